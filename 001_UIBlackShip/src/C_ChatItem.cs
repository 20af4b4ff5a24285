/*
 * Controls one chat entry. It wraps a view object the caller already has, places the model under
 * the given parent transform, and gives the model its messenger.
 */
using System;
using UnityEngine;

[Serializable]
public class C_ChatItem : ControlBase {
	public C_ChatItem():base() {
	}

	public virtual void Build ( NotificationCenter _perDefinedMsger,GameObject _gameObj,Transform _ModelParent  ) { 
		name = "M_ChatItem";
		viewer = _gameObj;
		modeler = BuildModel("M_ChatItem");
		modeler.transform.parent = _ModelParent;
		NotificationCenter msger = BuildMsger( _perDefinedMsger );
		M_ChatItem
		model = modeler.GetComponent<M_ChatItem>();
		model.Viewer = viewer.GetComponent<V_ChatItem>();
		model.Msger = msger;
	}
}
