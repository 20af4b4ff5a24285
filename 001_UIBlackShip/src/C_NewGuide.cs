/*
 * Builds the guide overlay and exposes its model publicly, then forwards guide data to that model.
 * HideGuide and ReShow change visibility only by moving the view's local x.
 */
using UnityEngine;
using haxe.lang;

public class C_NewGuide : ControlBase {
	public M_NewGuide _model;

	public override void Build(NotificationCenter _perDefinedMsger)
	{
		name = "M_NewGuide";
		viewer = BuildView("V_NewGuide", 1);
		modeler = BuildModel("M_NewGuide");
		NotificationCenter subMsger = BuildMsger(_perDefinedMsger);

		_model = modeler.GetComponent<M_NewGuide>();
     	_model.Viewer = viewer.GetComponent<V_NewGuide>();
     	_model.Msger = subMsger;
	}

	public virtual void SetInfo(DynamicObject _info){
		_model.SetInfo(_info);
	}

	public virtual void HideGuide(){
		// Nothing is deactivated here: y and z are kept and x becomes 10000, while ReShow puts x
		// back to 0.
		int x = 10000;
		Vector3 pos = viewer.transform.localPosition;
		pos.x = x;
		viewer.transform.localPosition = pos;
	}

	public virtual void ReShow(){
		int x = 0;
		Vector3 pos = viewer.transform.localPosition;
		pos.x = x;
		viewer.transform.localPosition = pos;
	}
}
