/*
 * Pairs a new model with an item view the caller already owns. Build reuses _viewer instead of
 * creating one and parents the model under _parentObj. SetInfo then forwards data to the model,
 * and SetPosition moves the view.
 */
using UnityEngine;

public class C_LimitActivityItem : ControlBase {
	private M_LimitActivityItem _model;

	public virtual void Build(NotificationCenter _perDefinedMsger, GameObject _viewer, Transform _parentObj)
	{
		name = "M_LimitActivityItem";
		viewer = _viewer;
		modeler = BuildModel("M_LimitActivityItem");
        modeler.transform.parent = _parentObj;
		NotificationCenter tSubMsger = BuildMsger(_perDefinedMsger);

		_model = modeler.GetComponent<M_LimitActivityItem>();
     	_model.Viewer = viewer.GetComponent<V_LimitActivityItem>();
	}

	public virtual void SetInfo(object _param){
		_model.SetInfo(_param);
	}

	public virtual void SetPosition(Vector3 _pos){
		viewer.transform.localPosition = _pos;
	}
}
