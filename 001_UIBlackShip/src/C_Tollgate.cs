/*
 * Builds the tollgate menu on DEPTH_MENU_LAYER. Destroy fetches the M_Tollgate component again and
 * removes its event listeners before the base teardown.
 */
using UnityEngine;

[System.Serializable]
public class C_Tollgate : ControlBase
{
	public C_Tollgate()
	{
	}
	
	public override void Build(NotificationCenter _perDefinedMsger)
	{
		name = "M_Tollgate";
		viewer = BuildView("V_Tollgate", SceneConfig.DEPTH_MENU_LAYER);
		modeler = BuildModel("M_Tollgate");
		NotificationCenter msger = BuildMsger(_perDefinedMsger);
		
		M_Tollgate m = modeler.GetComponent<M_Tollgate>();
		m.Viewer = viewer.GetComponent<V_Tollgate>();
		m.Msger = msger;
	}
	
	public override void Destroy()
	{
		M_Tollgate m = modeler.GetComponent<M_Tollgate>();
		m.RemoveEventListener();
		base.Destroy();
	}
}
