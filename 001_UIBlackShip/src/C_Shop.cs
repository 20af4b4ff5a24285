/*
 * Builds the shop menu on DEPTH_MENU_LAYER. Destroy fetches the M_Shop component from modeler
 * again and runs its cleanup before the base teardown.
 */
using UnityEngine;

[System.Serializable]
public class C_Shop : ControlBase
{
	public C_Shop()
	{
	}
	
	public override void Build(NotificationCenter _perDefinedMsger)
	{
		name = "M_Shop";
		viewer = BuildView("V_Shop", SceneConfig.DEPTH_MENU_LAYER);
		modeler = BuildModel("M_Shop");
		NotificationCenter msger = BuildMsger(_perDefinedMsger);
		
		M_Shop m = modeler.GetComponent<M_Shop>();
		m.Viewer = viewer.GetComponent<V_Shop>();
		m.Msger = msger;
	}
	
	public override void Destroy()
	{
		M_Shop m = modeler.GetComponent<M_Shop>();
		m.Destroy();
		base.Destroy();
	}
}
