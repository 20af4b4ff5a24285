/*
 * Wraps one tattoo turn entry with a view supplied by the caller and a model parented under
 * _parentObj. SetActive, SetInfo and Destroy all go through the cached model, so Build must run
 * first.
 */
using UnityEngine;

[System.Serializable]
public class C_TattooTurnItem : ControlBase
{
	private M_TattooTurnItem _model;
	
	public C_TattooTurnItem()
	{
	}
	
	public virtual void Build(NotificationCenter _perDefinedMsger, GameObject _viewer, Transform _parentObj)
	{
		name = "M_TattooTurnItem";
		viewer = _viewer;
		modeler = BuildModel("M_TattooTurnItem");
		modeler.transform.parent = _parentObj;
		NotificationCenter msger = BuildMsger(_perDefinedMsger);
		
		_model = modeler.GetComponent<M_TattooTurnItem>();
		_model.Viewer = viewer.GetComponent<V_TattooTurnItem>();
		_model.Msger = msger;
	}

	public virtual void SetActive(bool _active)
	{
		_model.SetActive(_active);
	}

	public virtual void SetInfo(object _param, object avaliable)
	{
		_model.SetInfo(_param, avaliable);
	}
	
	public override void Destroy()
	{
		// Model cleanup runs before the base teardown.
		_model.Destroy();
		base.Destroy();
	}
}
