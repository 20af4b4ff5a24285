/*
 * Builds one cheat entry. The view is placed under a parent at a given position, and the model is
 * initialised with the entry's id and data string.
 */
using System;
using UnityEngine;

[Serializable]
public class C_CheatsItem : ControlBase {
	public C_CheatsItem():base() {
	}

	public virtual void Build ( NotificationCenter _perDefinedMsger ,Transform _viewParent ,Transform _modelParent ,int _id ,Vector3 _pos ,string _data  ) { 
		name = "M_CheatsItem";
		viewer = BuildView("V_CheatsItem",5);
		viewer.transform.parent = _viewParent;
		// Position is applied after parenting, so _pos is relative to _viewParent.
		viewer.transform.localPosition = _pos;
		modeler = BuildModel("M_CheatsItem");
		modeler.transform.parent = _modelParent;
		NotificationCenter msger = BuildMsger( _perDefinedMsger );
		M_CheatsItem
		model = modeler.GetComponent<M_CheatsItem>();
		model.Viewer = viewer.GetComponent<V_CheatsItem>();
		model.Msger = msger;
		model.Init(_id,_data);
	}
}
