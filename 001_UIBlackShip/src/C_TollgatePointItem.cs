/*
 * Wires one tollgate point with a view supplied by the caller. Its own BuildModel creates a
 * GameObject named after the name field, adds the model component by type name, and parents it.
 */
using UnityEngine;

[System.Serializable]
public class C_TollgatePointItem : ControlBase
{
	public C_TollgatePointItem()
	{
	}
	
	public virtual void Build(NotificationCenter _perDefinedMsger, GameObject _gameObj, Transform _ModelParent)
	{
		// This must be set before BuildModel, which names the new object from it.
		name = "M_TollgatePointItem";
		viewer = _gameObj;
		modeler = BuildModel("M_TollgatePointItem", _ModelParent);
		NotificationCenter msger = BuildMsger(_perDefinedMsger);

		M_TollgatePointItem m = modeler.GetComponent<M_TollgatePointItem>();
		m.Viewer = viewer.GetComponent<V_TollgatePointItem>();
		m.Msger = msger;
	}
	
	public virtual GameObject BuildModel(string _ModelName, Transform _ModelParent)
	{
		GameObject o = new GameObject(name);
		o.AddComponent(_ModelName);
		o.transform.parent = _ModelParent;
		return o;
	}
}
