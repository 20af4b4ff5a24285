/*
 * Builds the ranking screen on DEPTH_POP_LAYER and keeps its model in _model, which Destroy needs.
 */
using UnityEngine;

[System.Serializable]
public class C_Ranking : ControlBase
{
	private M_Ranking _model;
	
	public C_Ranking()
	{
	}
	
	public override void Build(NotificationCenter _perDefinedMsger)
	{
		name = "M_Ranking";
		viewer = BuildView("V_Ranking", SceneConfig.DEPTH_POP_LAYER);
		modeler = BuildModel("M_Ranking");
		NotificationCenter msger = BuildMsger(_perDefinedMsger);
		
		_model = modeler.GetComponent<M_Ranking>();
		_model.Viewer = viewer.GetComponent<V_Ranking>();
		_model.Msger = msger;
	}
	
	public override void Destroy()
	{
		// Model cleanup runs before the base teardown.
		_model.Destroy();
		base.Destroy();
	}
}
