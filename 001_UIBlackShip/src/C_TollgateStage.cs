/*
 * Wires one tollgate stage with a view supplied by the caller, using its own BuildModel, which
 * creates a GameObject named from the name field, adds the component by type name, and parents it.
 */
using UnityEngine;

[System.Serializable]
public class C_TollgateStage : ControlBase
{
	public C_TollgateStage()
	{
	}
	
	public virtual void Build(NotificationCenter _perDefinedMsger, GameObject _gameObj, Transform _ModelParent)
	{
		// This is set first because BuildModel reads it to name the model object.
		name = "M_TollgateStage";
		viewer = _gameObj;
		modeler = BuildModel("M_TollgateStage", _ModelParent);
		NotificationCenter msger = BuildMsger(_perDefinedMsger);
		
		M_TollgateStage m = modeler.GetComponent<M_TollgateStage>();
		m.Viewer = viewer.GetComponent<V_TollgateStage>();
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
