/*
 * Builds the toy screen on DEPTH_MENU_LAYER and caches its model in _model, whose cleanup Destroy
 * runs before the base teardown.
 */
using UnityEngine;

[System.Serializable]
public class C_Toy : ControlBase
{
	private M_Toy _model;
	
	public C_Toy()
	{
	}
	
	public override void Build(NotificationCenter _perDefinedMsger)
	{
		name = "M_Toy";
		viewer = BuildView("V_Toy", SceneConfig.DEPTH_MENU_LAYER);
		modeler = BuildModel("M_Toy");
		NotificationCenter msger = BuildMsger(_perDefinedMsger);
		
		_model = modeler.GetComponent<M_Toy>();
		_model.Viewer = viewer.GetComponent<V_Toy>();
		_model.Msger = msger;
	}
	
	public override void Destroy()
	{
		_model.Destroy();
		base.Destroy();
	}
}
