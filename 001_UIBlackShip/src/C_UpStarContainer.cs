/*
 * Builds the up-star container, passing 4 where other screens pass a SceneConfig depth constant,
 * and links the cached model to its view and messenger.
 */
using UnityEngine;

[System.Serializable]
public class C_UpStarContainer : ControlBase
{
	private M_UpStarContainer _model;
	
	public C_UpStarContainer()
	{
	}
	
	public override void Build(NotificationCenter _perDefinedMsger)
	{
		name = "M_UpStarContainer";
		viewer = BuildView("V_UpStarContainer", 4);
		modeler = BuildModel("M_UpStarContainer");
		NotificationCenter msger = BuildMsger(_perDefinedMsger);
		
		_model = modeler.GetComponent<M_UpStarContainer>();
		_model.Viewer = viewer.GetComponent<V_UpStarContainer>();
		_model.Msger = msger;
	}
}
