/*
 * Builds the tollgate point menu on DEPTH_MENU_LAYER. Destroy looks the M_TollgatePoint component
 * up again so its event listeners are removed before the base teardown.
 */
using UnityEngine;

[System.Serializable]
public class C_TollgatePoint : ControlBase
{
	public C_TollgatePoint()
	{
	}
	
	public override void Build(NotificationCenter _perDefinedMsger)
	{
		name = "M_TollgatePoint";
		viewer = BuildView("V_TollgatePoint", SceneConfig.DEPTH_MENU_LAYER);
		modeler = BuildModel("M_TollgatePoint");
		NotificationCenter msger = BuildMsger(_perDefinedMsger);
		
		M_TollgatePoint m = modeler.GetComponent<M_TollgatePoint>();
		m.Viewer = viewer.GetComponent<V_TollgatePoint>();
		m.Msger = msger;
	}
	
	public override void Destroy()
	{
		M_TollgatePoint m = modeler.GetComponent<M_TollgatePoint>();
		m.RemoveEventListener();
		base.Destroy();
	}
}
