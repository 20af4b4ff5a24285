/*
 * Builds the top-info view and model and replaces the visibility behaviour. SetViewerActive moves
 * the view along x and toggles the view's Bg object, and it never calls the base version.
 */
using UnityEngine;

public class C_MainSceneTopInfo : ControlBase {
	private M_MainSceneTopInfo model;

	public override void Build(NotificationCenter _perDefinedMsger)
	{
		name = "M_MainSceneTopInfo";
		viewer = BuildView("V_MainSceneTopInfo", 7);
		modeler = BuildModel("M_MainSceneTopInfo");
		NotificationCenter subMsger = BuildMsger(_perDefinedMsger);

		model = modeler.GetComponent<M_MainSceneTopInfo>();
     	model.Viewer = viewer.GetComponent<V_MainSceneTopInfo>();
     	model.Msger = subMsger;
	}

	public override void SetViewerActive(bool _active){
		if(_active){
			int x = 0;
			Vector3 pos = viewer.transform.localPosition;
			pos.x = x;
			viewer.transform.localPosition = pos;
		}else{
			// In the hidden state, y and z stay as they were and only x changes, to 10000; when
			// shown, x returns to 0.
			int x = 10000;
			Vector3 pos = viewer.transform.localPosition;
			pos.x = x;
			viewer.transform.localPosition = pos;
		}
		model.Viewer.Bg.active = _active;
	}
}
