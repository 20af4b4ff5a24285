/*
 * Wires one recharge entry: the view GameObject comes from the caller, and a new model is created
 * and parented under _ModelParent before it is linked to the view and messenger.
 */
using UnityEngine;

[System.Serializable]
public class C_RechargeItem : ControlBase
{
	public C_RechargeItem()
	{
	}
	
	public virtual void Build(NotificationCenter _perDefinedMsger, GameObject _gameObj, Transform _ModelParent)
	{
		name = "M_RechargeItem";
		viewer = _gameObj;
		modeler = BuildModel("M_RechargeItem");
		modeler.transform.parent = _ModelParent;
		NotificationCenter msger = BuildMsger(_perDefinedMsger);
		
		M_RechargeItem m = modeler.GetComponent<M_RechargeItem>();
		m.Viewer = viewer.GetComponent<V_RechargeItem>();
		m.Msger = msger;
	}
}
