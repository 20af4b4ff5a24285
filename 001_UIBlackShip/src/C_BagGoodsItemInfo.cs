/*
 * Builds the M_BagGoodsItemInfo model with its view and a child messenger, and skips Init. Destroy
 * runs the model's own cleanup before the base teardown.
 */
using System;
using UnityEngine;

[Serializable]
public class C_BagGoodsItemInfo : ControlBase
{
    private M_BagGoodsItemInfo _model;
    public C_BagGoodsItemInfo()
    {
    }

    public override void  Build(NotificationCenter _perDefinedMsger)
    {
        this.name = "M_BagGoodsItemInfo";
        this.viewer = this.BuildView("V_BagGoodsItemInfo", 4);
        this.modeler = this.BuildModel("M_BagGoodsItemInfo");
        NotificationCenter msger = this.BuildMsger(_perDefinedMsger);
        this._model = this.modeler.GetComponent<M_BagGoodsItemInfo>();
        this._model.Viewer = this.viewer.GetComponent<V_BagGoodsItemInfo>();
        this._model.Msger = msger;
    }

    /// <summary>
    /// The model is cleaned up first, then base.Destroy runs.
    /// </summary>
    public override void  Destroy()
    {
        this._model.Destroy();
        base.Destroy();
    }

}
