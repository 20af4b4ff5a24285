/*
 * Builds one view-model pair for a control: a view prefab instance under a scene layer, a model
 * object under the Model layout node, and a NotificationCenter messenger parented under the model.
 * Build wires the model's Viewer and Msger. Destroy tears both objects down, taking the messenger
 * object with the model.
 */
using System;
using haxe.lang;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class ControlBase
{
    public string name;
    public UnityEngine.GameObject viewer;
    public UnityEngine.GameObject modeler;

    public ControlBase()
    {
        this.name = "TestControl";
    }

    public virtual void Destroy()
    {
        UnityEngine.Object.Destroy(this.modeler);
        UnityEngine.Object.Destroy(this.viewer);
        this.modeler = null;
        this.viewer = null;
    }

    public virtual void Build()
    {
        this.Build(((NotificationCenter)(null)));
    }

    /// <summary>
    /// The model must exist before BuildMsger runs, because the messenger object is parented under
    /// modeler.transform.
    /// </summary>
    public virtual void Build(NotificationCenter _perDefinedMsger)
    {
        // Uses the prefab named GameObject, parented to layer index 1.
        this.viewer = this.BuildView("GameObject",1);
        this.modeler = this.BuildModel("Model");
        NotificationCenter msger = this.BuildMsger(_perDefinedMsger);
        Model model = ((Model)(this.modeler.GetComponent<Model>()));
        model.Viewer = ((View)(this.viewer.GetComponent<View>()));
        model.Msger = msger;
    }

    public virtual UnityEngine.GameObject BuildView(string _ViewName, int _Layer)
    {
        SceneConfig config = SceneConfig.instance();
        UnityEngine.GameObject view = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(config.LoadView(_ViewName))));
        // Reparenting keeps the world transform, so local z and scale are reset afterwards to sit
        // flat at scale 1 inside the layer.
        view.transform.parent = config.Layer[_Layer];
        int z = 0;
        UnityEngine.Vector3 localPos = view.transform.localPosition;
        localPos.z = ((float)(z));
        view.transform.localPosition = localPos;
        view.transform.localScale = new UnityEngine.Vector3((float)1,(float)1,(float)1);
        return view;
    }

    public virtual UnityEngine.GameObject BuildModel(string _ModelName)
    {
        SceneConfig config = SceneConfig.instance();
        UnityEngine.GameObject model = new UnityEngine.GameObject(this.name);
        // Adds the component by its type name, so _ModelName must name a component class.
        model.AddComponent(_ModelName);
        model.transform.parent = config.Layout["Model"];
        return model;
    }

    public virtual NotificationCenter BuildMsger(NotificationCenter _perDefinedMsger)
    {
        // A Msg object is created in every case; with a predefined messenger it stays as an empty
        // child of the model.
        UnityEngine.GameObject msgObj = new UnityEngine.GameObject("Msg");
        NotificationCenter msger = null;
        if (_perDefinedMsger == (UnityEngine.Object)null)
        {
            msger = (NotificationCenter)msgObj.AddComponent(typeof(NotificationCenter));
        }
        else
        {
            msger = _perDefinedMsger;
        }
        msgObj.transform.parent = this.modeler.transform;
        return msger;
    }

    public virtual void SetViewerActive(bool _active)
    {
        this.viewer.SetActive(_active);
    }
}
