/*
 * Controls one email entry. It wraps a view object the caller passes in, places the model under
 * the given parent transform, and hands it a messenger.
 */
using System;
using UnityEngine;

[Serializable]
public class C_EmailItem : ControlBase {
	public C_EmailItem():base() {
	}

	public virtual void Build ( NotificationCenter _perDefinedMsger,GameObject _gameObj,Transform _ModelParent  ) { 
		name = "M_EmailItem";
		viewer = _gameObj;
		modeler = BuildModel("M_EmailItem");
		modeler.transform.parent = _ModelParent;
		NotificationCenter msger = BuildMsger( _perDefinedMsger );
		M_EmailItem
		model = modeler.GetComponent<M_EmailItem>();
		model.Viewer = viewer.GetComponent<V_EmailItem>();
		model.Msger = msger;
	}
}
