/*
 * Builds the tattoo turn screen on DEPTH_POP_LAYER and caches its model in _model, linked to the
 * V_TattooTurn view and the messenger.
 */
using UnityEngine;

[System.Serializable]
public class C_TattooTurn : ControlBase
{
	private M_TattooTurn _model;
	
	public C_TattooTurn()
	{
	}
	
	public override void Build(NotificationCenter _perDefinedMsger)
	{
		name = "M_TattooTurn";
		viewer = BuildView("V_TattooTurn", SceneConfig.DEPTH_POP_LAYER);
		modeler = BuildModel("M_TattooTurn");
		NotificationCenter msger = BuildMsger(_perDefinedMsger);
		
		_model = modeler.GetComponent<M_TattooTurn>();
		_model.Viewer = viewer.GetComponent<V_TattooTurn>();
		_model.Msger = msger;
	}
}
