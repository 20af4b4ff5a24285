/*
 * Binds a fresh model to a member view that the caller supplies. Build parents the model under
 * _parentObj and assigns its view and messenger. SetPosition moves the view, and SetInfo hands
 * data to the model.
 */
using UnityEngine;

public class C_MemberInfo : ControlBase {
	private M_MemberInfo _model;

	public virtual void Build(NotificationCenter _perDefinedMsger, GameObject _viewer, Transform _parentObj)
	{
		name = "M_MemberInfo";
		viewer = _viewer;
		modeler = BuildModel("M_MemberInfo");
        modeler.transform.parent = _parentObj;
		NotificationCenter tSubMsger = BuildMsger(_perDefinedMsger);
		_model = modeler.GetComponent<M_MemberInfo>();
		_model.Viewer = viewer.GetComponent<V_MemberInfo>();
		_model.Msger = tSubMsger;
	}

	public virtual void SetPosition(Vector3 _pos){
		viewer.transform.localPosition = _pos;
	}

	public virtual void SetInfo(object _param){
		_model.SetInfo(_param);
	}

}
