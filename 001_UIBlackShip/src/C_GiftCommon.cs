/*
 * Builds the shared gift panel with the blocker collider mask and connects the M_GiftCommon model
 * to its V_GiftCommon view and a messenger. No reference to the model is kept after Build.
 */
using UnityEngine;
using System;


[Serializable]



/// <summary>
/// 豪华面板{通用界面}
/// </summary>
public class C_GiftCommon : ControlBase
{

	public C_GiftCommon() : base()
    {
	}

    public override void Build(NotificationCenter _perDefinedMsger = null)
    {
        this.name = "M_GiftCommon";

        this.viewer = this.BuildView("V_GiftCommon",FingerphysicColliderMask.blocker);
        this.modeler = this.BuildModel("M_GiftCommon");
        NotificationCenter _inner_msger = this.BuildMsger(_perDefinedMsger);

        M_GiftCommon script_inner = this.modeler.GetComponent<M_GiftCommon>();
        script_inner.Viewer = this.viewer.GetComponent<V_GiftCommon>();
        script_inner.Msger = _inner_msger;

    }
}
