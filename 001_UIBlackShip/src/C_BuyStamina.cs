/*
 * Controls the buy-stamina dialog. It builds and links the view and the model, and it caches the
 * model so that SetInfo can forward data later.
 */
using System;
using UnityEngine;

[Serializable]
public class C_BuyStamina : ControlBase {
	private M_BuyStamina _model;
	public C_BuyStamina():base() {
	}

	public override void Build ( NotificationCenter _perDefinedMsger  ) { 
		name = "M_BuyStamina";
		viewer = BuildView("V_BuyStamina",3);
		modeler = BuildModel("M_BuyStamina");
		NotificationCenter msger = BuildMsger( _perDefinedMsger );
		_model = modeler.GetComponent<M_BuyStamina>();
		_model.Viewer = viewer.GetComponent<V_BuyStamina>();
		_model.Msger = msger;
	}

	/// <summary>
	/// Both arguments go to the model unchanged, and nothing here checks _type. Build must have run
	/// first.
	/// </summary>
	public virtual void SetInfo ( object _param ,int _type ) { 
		_model.SetInfo(_param,_type);
	}
}
