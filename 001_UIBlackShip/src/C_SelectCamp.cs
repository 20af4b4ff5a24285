/*
 * Builds the camp selection screen, passing 4 where other screens pass a SceneConfig depth
 * constant, and links the cached model to its view and messenger.
 */
using UnityEngine;

[System.Serializable]
public class C_SelectCamp : ControlBase
{
	private M_SelectCamp _model;
	
	public C_SelectCamp()
	{
	}
	
	public override void Build(NotificationCenter _perDefinedMsger)
	{
		name = "M_SelectCamp";
		viewer = BuildView("V_SelectCamp", 4);
		modeler = BuildModel("M_SelectCamp");
		NotificationCenter msger = BuildMsger(_perDefinedMsger);
		
		_model = modeler.GetComponent<M_SelectCamp>();
		_model.Viewer = viewer.GetComponent<V_SelectCamp>();
		_model.Msger = msger;
	}
}
