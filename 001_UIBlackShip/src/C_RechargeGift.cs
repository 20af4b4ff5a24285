/*
 * Builds the recharge gift menu on DEPTH_MENU_LAYER: the view comes from the base BuildView and
 * the model from BuildModel, and the model then receives the view component and the messenger.
 */
using UnityEngine;

[System.Serializable]
public class C_RechargeGift : ControlBase
{
	public C_RechargeGift()
	{
	}
	
	public override void Build(NotificationCenter _perDefinedMsger)
	{
		name = "M_RechargeGift";
		viewer = BuildView("V_RechargeGift", SceneConfig.DEPTH_MENU_LAYER);
		modeler = BuildModel("M_RechargeGift");
		NotificationCenter msger = BuildMsger(_perDefinedMsger);
		
		M_RechargeGift m = modeler.GetComponent<M_RechargeGift>();
		m.Viewer = viewer.GetComponent<V_RechargeGift>();
		m.Msger = msger;
	}
}
