/*
 * Controls the M_Backpack_baoshi_details model. Build wires the model to its view and a child
 * messenger without calling Init. Calls for position, info, active state and teardown are
 * forwarded to the model.
 */
using System;
using UnityEngine;

[Serializable]
public class C_Backpack_baoshi_details : ControlBase
{
    private M_Backpack_baoshi_details _model;
    public C_Backpack_baoshi_details()
    {
    }

    public override void  Build(NotificationCenter _perDefinedMsger)
    {
        this.name = "M_Backpack_baoshi_details";
        this.viewer = this.BuildView("V_Backpack_baoshi_details", 4);
        this.modeler = this.BuildModel("M_Backpack_baoshi_details");
        NotificationCenter msger = this.BuildMsger(_perDefinedMsger);
        this._model = this.modeler.GetComponent<M_Backpack_baoshi_details>();
        this._model.Viewer = this.viewer.GetComponent<V_Backpack_baoshi_details>();
        this._model.Msger = msger;
    }

    /// <summary>
    /// This forwarder and the ones below depend on _model being set by Build.
    /// </summary>
    public virtual void  SetPosition(UnityEngine.Vector3 _pos)
    {
        this._model.SetPosition(_pos);
    }

    public virtual void  SetInfo(object _param)
    {
        this._model.SetInfo(_param);
    }

    public virtual void  SetActive(bool _active)
    {
        this._model.SetActive(_active);
    }

    /// <summary>
    /// The model cleans up through its own Destroy first, and then the shared teardown in
    /// base.Destroy runs.
    /// </summary>
    public override void  Destroy()
    {
        this._model.Destroy();
        base.Destroy();
    }

}
