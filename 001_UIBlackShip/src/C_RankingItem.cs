/*
 * Wraps one ranking row: the caller supplies the row's view object, and a model is created under
 * the given parent. SetInfo and SetType pass straight to that model, so Build must run first.
 */
using UnityEngine;

[System.Serializable]
public class C_RankingItem : ControlBase
{
	private M_RankingItem _model;
	
	public C_RankingItem()
	{
	}
	
	public virtual void Build(NotificationCenter _perDefinedMsger, GameObject _viewer, Transform _parentObj)
	{
		name = "M_RankingItem";
		viewer = _viewer;
		modeler = BuildModel("M_RankingItem");
		modeler.transform.parent = _parentObj;
		NotificationCenter msger = BuildMsger(_perDefinedMsger);
		
		_model = modeler.GetComponent<M_RankingItem>();
		_model.Viewer = viewer.GetComponent<V_RankingItem>();
		_model.Msger = msger;
	}

	public virtual void SetInfo(object data, object color)
	{
		_model.SetInfo(data, color);
	}

	public virtual void SetType(int type)
	{
		_model.SetType(type);
	}
}
