/*
 * Builds one store entry. Its own BuildView overload places the view under a parent at a flattened
 * local position. The model goes under another parent and is initialised with the data coerced to
 * DynamicObject.
 */
using System;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;
using UIBlackShip;

[Serializable]
public class C_BlackShipStoreItem : ControlBase
{
    public C_BlackShipStoreItem()
    {
    }

    public virtual void  Build(NotificationCenter _perDefinedMsger, UnityEngine.Transform _parentModel, UnityEngine.Transform _parentView, UnityEngine.Vector3 _pos, object _data)
    {
        this.name = "M_BlackShipStoreItem";
        this.viewer = this.BuildView("V_BlackShipStoreItem", _parentView, _pos);
        this.modeler = this.BuildModel("M_BlackShipStoreItem");
        this.modeler.transform.parent = _parentModel;
        NotificationCenter msger = this.BuildMsger(_perDefinedMsger);
        M_BlackShipStoreItem model = this.modeler.GetComponent<M_BlackShipStoreItem>();
        model.Viewer = this.viewer.GetComponent<V_BlackShipStoreItem>();
        model.Msger = msger;
        object itemData = _data;
        // Data that is not already a DynamicObject goes through the Boo runtime's coercion before
        // the cast for Init.
        if (!(_data is DynamicObject))
        {
            itemData = Boo.Lang.Runtime.RuntimeServices.Coerce(itemData, typeof(DynamicObject));
        }

        model.Init((DynamicObject)itemData);
    }

    /// <summary>
    /// Instantiates the named view loaded through SceneConfig and reparents it. Assigning
    /// transform.parent keeps world position and scale, so the local values are re-set afterwards.
    /// </summary>
    public virtual UnityEngine.GameObject BuildView(string _ViewName, UnityEngine.Transform _parentView, UnityEngine.Vector3 _pos)
    {
        SceneConfig sceneConfig = SceneConfig.instance();
        UnityEngine.GameObject ChildView = (UnityEngine.GameObject) UnityEngine.Object.Instantiate(sceneConfig.LoadView(_ViewName));
        ChildView.transform.parent = _parentView;
        ChildView.transform.localPosition = _pos;
        Vector3 localPos = ChildView.transform.localPosition;
        // z is forced to 0 whatever _pos holds: (10, -20, 5) ends as (10, -20, 0).
        localPos.z = 0;
        ChildView.transform.localPosition = localPos;
        ChildView.transform.localScale = new Vector3(1, 1, 1);
        return ChildView;
    }

}
