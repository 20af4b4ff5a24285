/*
 * Controls the change-hero container. It builds and links the view and the model, and it keeps the
 * model so that SetType can forward a type value later.
 */
using System;
using UnityEngine;

[Serializable]
public class C_ChangeHeroContainer : ControlBase {
	private M_ChangeHeroContainer _model;
	public C_ChangeHeroContainer():base() {
	}

	public override void Build ( NotificationCenter _perDefinedMsger  ) { 
		name = "M_ChangeHeroContainer";
		viewer = BuildView("V_ChangeHeroContainer",4);
		modeler = BuildModel("M_ChangeHeroContainer");
		NotificationCenter msger = BuildMsger( _perDefinedMsger );
		_model = modeler.GetComponent<M_ChangeHeroContainer>();
		_model.Viewer = viewer.GetComponent<V_ChangeHeroContainer>();
		_model.Msger = msger;
	}

	/// <summary>
	/// Passes the type to the model unchanged. It needs Build to have run first.
	/// </summary>
	public virtual void SetType ( int _type  ) { 
		_model.SetType(_type);
	}
}
