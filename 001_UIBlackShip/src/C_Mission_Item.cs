/*
 * Attaches a new model to an existing mission item view. A local BuildModel overload creates a
 * GameObject named after the current name field, adds the component by its type name and parents
 * it under _ModelParent.
 */
using UnityEngine;

public class C_Mission_Item : ControlBase {
    
	public virtual void Build(NotificationCenter _perDefinedMsger,GameObject _gameObj,Transform _ModelParent)
	{
		// This must be set before BuildModel, which uses name for the new object.
		name = "M_Mission_Item";
        viewer = _gameObj;
		modeler = BuildModel("M_Mission_Item",_ModelParent);
		NotificationCenter subMsger = BuildMsger(_perDefinedMsger);

		M_Mission_Item model = modeler.GetComponent<M_Mission_Item>();
     	model.Viewer = viewer.GetComponent<V_Mission_Item>();
     	model.Msger = subMsger;
	}

	public virtual GameObject BuildModel(string _ModelName, Transform _ModelParent)
	{
		GameObject model = new GameObject(name);
		model.AddComponent(_ModelName);
		model.transform.parent = _ModelParent;
		return model;
	}
}
