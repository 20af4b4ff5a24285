/*
 * Builds the gang-creation screen with the button collider mask. On Destroy it asks the model to
 * remove its event listeners before ControlBase.Destroy runs.
 */
using UnityEngine;
using System;

[Serializable]
/// <summary>
/// 创建军团
/// </summary>
public class C_GangCreate : ControlBase
{
    public C_GangCreate() : base() { }

    M_GangCreate _model;
    public override void Build(NotificationCenter _perDefinedMsger = null)
    {
        this.name = "M_GangCreate";
        this.viewer = this.BuildView("V_GangCreate", FingerphysicColliderMask.button);
        this.modeler = this.BuildModel("M_GangCreate");
        NotificationCenter _inner_msger = this.BuildMsger(_perDefinedMsger);

        this._model = this.modeler.GetComponent<M_GangCreate>();
        this._model.Viewer = this.viewer.GetComponent<V_GangCreate>();
        this._model.Msger = _inner_msger;
    }
    
    public override void Destroy()
    {
        // Listener removal comes before base.Destroy and needs the _model set in Build.
        this._model.RemoveEventListener();
        base.Destroy();
    }
}
