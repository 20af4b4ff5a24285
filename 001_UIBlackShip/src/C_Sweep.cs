/*
 * Builds the sweep screen on DEPTH_POP_LAYER and caches its model in _model. Destroy needs that
 * model to run its cleanup before the base teardown.
 */
using UnityEngine;

[System.Serializable]
public class C_Sweep : ControlBase
{
	private M_Sweep _model;
	
	public C_Sweep()
	{
	}
	
	public override void Build(NotificationCenter _perDefinedMsger)
	{
		name = "M_Sweep";
		viewer = BuildView("V_Sweep", SceneConfig.DEPTH_POP_LAYER);
		modeler = BuildModel("M_Sweep");
		NotificationCenter msger = BuildMsger(_perDefinedMsger);
		
		_model = modeler.GetComponent<M_Sweep>();
		_model.Viewer = viewer.GetComponent<V_Sweep>();
		_model.Msger = msger;
	}
	
	public override void Destroy()
	{
		_model.Destroy();
		base.Destroy();
	}
}
