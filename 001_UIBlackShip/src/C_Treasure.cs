/*
 * Builds the treasure screen on DEPTH_POP_LAYER, caches its model, and runs that model's cleanup
 * on Destroy before the base teardown.
 */
using UnityEngine;

[System.Serializable]
public class C_Treasure : ControlBase
{
	private M_Treasure _model;
	
	public C_Treasure()
	{
	}
	
	public override void Build(NotificationCenter _perDefinedMsger)
	{
		name = "M_Treasure";
		viewer = BuildView("V_Treasure", SceneConfig.DEPTH_POP_LAYER);
		modeler = BuildModel("M_Treasure");
		NotificationCenter msger = BuildMsger(_perDefinedMsger);
		
		_model = modeler.GetComponent<M_Treasure>();
		_model.Viewer = viewer.GetComponent<V_Treasure>();
		_model.Msger = msger;
		// This runs after Viewer and Msger are assigned, so both are in place when Init starts.
		_model.Init();
	}
	
	public override void Destroy()
	{
		_model.Destroy();
		base.Destroy();
	}
}
