/*
 * Builds the up-quality container, passing 4 where other screens pass a SceneConfig depth
 * constant, and links the cached model to its view and messenger.
 */
using UnityEngine;

[System.Serializable]
public class C_UpQualityContainer : ControlBase
{
	private M_UpQualityContainer _model;
	
	public C_UpQualityContainer()
	{
	}
	
	public override void Build(NotificationCenter _perDefinedMsger)
	{
		name = "M_UpQualityContainer";
		viewer = BuildView("V_UpQualityContainer", 4);
		modeler = BuildModel("M_UpQualityContainer");
		NotificationCenter msger = BuildMsger(_perDefinedMsger);
		
		_model = modeler.GetComponent<M_UpQualityContainer>();
		_model.Viewer = viewer.GetComponent<V_UpQualityContainer>();
		_model.Msger = msger;
	}
}
