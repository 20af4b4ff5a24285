/*
 * Builds an item description view with the button collider mask and initialises its model with the
 * caller's data object.
 */
using UnityEngine;
using System;

[Serializable]

public class C_ItemDes : ControlBase
{
    public C_ItemDes() : base()
    {
    }

    public virtual void Build(NotificationCenter _perDefinedMsger = null,object _data=null)
    {
        this.name = "M_ItemDes";
        this.viewer = this.BuildView("V_ItemDes", FingerphysicColliderMask.button);
        this.modeler = this.BuildModel("M_ItemDes");
        NotificationCenter _inner_msger = this.BuildMsger(_perDefinedMsger);

        M_ItemDes _model = this.modeler.GetComponent<M_ItemDes>();
        _model.Viewer = this.viewer.GetComponent<V_ItemDes>();
        _model.Msger = _inner_msger;

        // Init gets _data after the wiring; the model is held only in a local, so this class
        // cannot reach it later.
        _model.Init(_data);

    }

}
