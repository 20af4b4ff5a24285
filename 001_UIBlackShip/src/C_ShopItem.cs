/*
 * Wires one shop entry: the caller supplies the view GameObject, and a new model is parented under
 * _ModelParent and linked to that view and the messenger.
 */
using UnityEngine;

[System.Serializable]
public class C_ShopItem : ControlBase
{
	public C_ShopItem()
	{
	}
	
	public virtual void Build(NotificationCenter _perDefinedMsger, GameObject _gameObj, Transform _ModelParent)
	{
		name = "M_ShopItem";
		viewer = _gameObj;
		modeler = BuildModel("M_ShopItem");
		modeler.transform.parent = _ModelParent;
		NotificationCenter msger = BuildMsger(_perDefinedMsger);
		
		M_ShopItem m = modeler.GetComponent<M_ShopItem>();
		m.Viewer = viewer.GetComponent<V_ShopItem>();
		m.Msger = msger;
	}
}
