/*
 * Wraps one tattoo entry: the caller supplies the view, and a model is created under _parentObj.
 * Position, info, visibility and selection-frame calls all pass through to that model.
 */
using UnityEngine;

[System.Serializable]
public class C_TattooItem : ControlBase
{
	private M_TattooItem _model;
	
	public C_TattooItem()
	{
	}
	
	public virtual void Build(NotificationCenter _perDefinedMsger, GameObject _viewer, Transform _parentObj)
	{
		name = "M_TattooItem";
		// The view is used as given; it is not instantiated here.
		viewer = _viewer;
		modeler = BuildModel("M_TattooItem");
		modeler.transform.parent = _parentObj;
		NotificationCenter msger = BuildMsger(_perDefinedMsger);
		
		_model = modeler.GetComponent<M_TattooItem>();
		_model.Viewer = viewer.GetComponent<V_TattooItem>();
		_model.Msger = msger;
	}

	public virtual void SetPosition(Vector3 _pos)
	{
		_model.SetPosition(_pos);
	}

	public virtual void SetInfo(object _param, bool _flag)
	{
		_model.SetInfo(_param, _flag);
	}
	
	public virtual void SetActive(bool _active)
	{
		_model.SetActive(_active);
	}
	
	public virtual void SetSelectFrame(int _type, bool _flag)
	{
		_model.SetSelectFrame(_type, _flag);
	}
}
