/*
 * Builds the up-tattoo screen, passing 3 where other screens pass a SceneConfig depth constant.
 * SetInfo passes through to the cached model and needs Build first.
 */
using UnityEngine;

[System.Serializable]
public class C_UpTattoo : ControlBase
{
	private M_UpTattoo _model;
	
	public C_UpTattoo()
	{
	}
	
	public override void Build(NotificationCenter _perDefinedMsger)
	{
		name = "M_UpTattoo";
		viewer = BuildView("V_UpTattoo", 3);
		modeler = BuildModel("M_UpTattoo");
		NotificationCenter msger = BuildMsger(_perDefinedMsger);
		
		_model = modeler.GetComponent<M_UpTattoo>();
		_model.Viewer = viewer.GetComponent<V_UpTattoo>();
		_model.Msger = msger;
	}

	public virtual void SetInfo(object _param)
	{
		_model.SetInfo(_param);
	}	
}
