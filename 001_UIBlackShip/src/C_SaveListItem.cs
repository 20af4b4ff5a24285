/*
 * Builds one save list entry: its view is created and moved under _viewParent at _pos, the model
 * goes under _modelParent, and Init receives the entry data last.
 */
using UnityEngine;

[System.Serializable]
public class C_SaveListItem : ControlBase
{
	public C_SaveListItem()
	{
	}
	
	public virtual void Build(NotificationCenter _perDefinedMsger,
		Transform _viewParent, Transform _modelParent, Vector3 _pos, haxe.lang.DynamicObject _data)
	{
		name = "M_SaveListItem";
		//初始化 View
		viewer = BuildView("V_SaveListItem", SceneConfig.DEPTH_POP_LAYER);
		// Parenting comes before positioning, so _pos is taken relative to _viewParent.
		viewer.transform.parent = _viewParent;
		viewer.transform.localPosition = _pos;
		
		//初始化 Modle
		modeler = BuildModel("M_SaveListItem");
		modeler.transform.parent = _modelParent;
		
		//初始化 Msger
		NotificationCenter msger = BuildMsger(_perDefinedMsger);
		
		M_SaveListItem m = modeler.GetComponent<M_SaveListItem>();
		m.Viewer = viewer.GetComponent<V_SaveListItem>();
		m.Msger = msger;
		m.Init(_data);
	}
}
