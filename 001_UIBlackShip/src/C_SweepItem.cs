/*
 * Wraps one sweep entry with a view supplied by the caller and a model parented under _parentObj.
 * SetPosition, SetInfo and SetActive only pass through to the model, so Build must run first.
 */
using UnityEngine;

[System.Serializable]
public class C_SweepItem : ControlBase
{
	private M_SweepItem _model;
	
	public C_SweepItem()
	{
	}
	
	public virtual void Build(NotificationCenter _perDefinedMsger, GameObject _viewer, Transform _parentObj)
	{
		name = "M_SweepItem";
		viewer = _viewer;
		modeler = BuildModel("M_SweepItem");
		modeler.transform.parent = _parentObj;
		NotificationCenter msger = BuildMsger(_perDefinedMsger);
		
		_model = modeler.GetComponent<M_SweepItem>();
		_model.Viewer = viewer.GetComponent<V_SweepItem>();
		_model.Msger = msger;
	}

	public virtual void SetPosition(Vector3 _pos)
	{
		_model.SetPosition(_pos);
	}

	public virtual void SetInfo(object _param)
	{
		_model.SetInfo(_param);
	}
	
	public virtual void SetActive(bool _active)
	{
		_model.SetActive(_active);
	}
}
