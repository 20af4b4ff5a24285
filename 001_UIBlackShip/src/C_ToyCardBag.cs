/*
 * Builds the toy card bag on DEPTH_MENU_LAYER, shows and hides it by moving its view, and runs
 * model cleanup on Destroy.
 */
using UnityEngine;

[System.Serializable]
public class C_ToyCardBag : ControlBase
{
	private M_ToyCardBag _model;
	
	public C_ToyCardBag()
	{
	}
	
	public override void Build(NotificationCenter _perDefinedMsger)
	{
		name = "M_ToyCardBag";
		viewer = BuildView("V_ToyCardBag", SceneConfig.DEPTH_MENU_LAYER);
		modeler = BuildModel("M_ToyCardBag");
		NotificationCenter msger = BuildMsger(_perDefinedMsger);
		
		_model = modeler.GetComponent<M_ToyCardBag>();
		_model.Viewer = viewer.GetComponent<V_ToyCardBag>();
		_model.Msger = msger;
	}
	
	/// <summary>
	/// Shows or hides the view by moving it along x, to 0 or to 10000, while keeping y and z. The
	/// GameObject is never deactivated here.
	/// </summary>
	public override void SetViewerActive(bool _active)
	{
		if (_active)
		{
			Vector3 pos = viewer.transform.localPosition;
			pos.x = 0;
			viewer.transform.localPosition = pos;
		}
		else 
		{
			Vector3 pos = viewer.transform.localPosition;
			pos.x = 10000;
			viewer.transform.localPosition = pos;
		}
	}
	
	public override void Destroy()
	{
		_model.Destroy();
		base.Destroy();
	}
}
