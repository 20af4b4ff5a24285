/*
 * Wraps one toy hero entry with a view supplied by the caller and a model under _ModelParent.
 * Data, sell-selection display, selection state and sample id all go through that model.
 */
using UnityEngine;

[System.Serializable]
public class C_ToyHeroItem : ControlBase
{
	/// <summary>
	/// This is public, so callers can reach the model directly; only Build sets it.
	/// </summary>
	public M_ToyHeroItem _model;
	
	public C_ToyHeroItem()
	{
	}
	
	public virtual void Build(NotificationCenter _perDefinedMsger, GameObject _gameObj, Transform _ModelParent)
	{
		name = "M_ToyHeroItem";
		viewer = _gameObj;
		modeler = BuildModel("M_ToyHeroItem");
		modeler.transform.parent = _ModelParent;
		NotificationCenter msger = BuildMsger(_perDefinedMsger);
		
		_model = modeler.GetComponent<M_ToyHeroItem>();
		_model.Viewer = viewer.GetComponent<V_ToyHeroItem>();
		_model.Msger = msger;
	}

	public virtual void SetData(haxe.lang.DynamicObject _info) 
	{
		_model.SetData(_info); 		
	}
	
	public virtual void ShowHideSellSelect(bool _state)
	{
		_model.ShowHideSellSelect(_state);
	}
	
	public virtual bool getSelectState()
	{
		return _model.getSelectState();
	}
	
	public virtual string getSampleId()
	{
		return _model.getSampleId();
	}
}
