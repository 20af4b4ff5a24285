/*
 * Builds the tattoo wear screen on DEPTH_POP_LAYER and caches its model, whose cleanup Destroy
 * runs before the base teardown.
 */
using UnityEngine;

[System.Serializable]
public class C_TattooWear : ControlBase
{
	private M_TattooWear _model;
	
	public C_TattooWear()
	{
	}
	
	public override void Build(NotificationCenter _perDefinedMsger)
	{
		name = "M_TattooWear";
		viewer = BuildView("V_TattooWear", SceneConfig.DEPTH_POP_LAYER);
		modeler = BuildModel("M_TattooWear");
		NotificationCenter msger = BuildMsger(_perDefinedMsger);
		
		_model = modeler.GetComponent<M_TattooWear>();
		_model.Viewer = viewer.GetComponent<V_TattooWear>();
		_model.Msger = msger;
	}
	
	public override void Destroy()
	{
		_model.Destroy();
		base.Destroy();
	}
}
