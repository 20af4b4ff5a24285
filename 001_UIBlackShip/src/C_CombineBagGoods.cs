/*
 * Controls the combine-bag-goods panel. It builds the view and the model and hands the model its
 * view component and messenger.
 */
using System;
using UnityEngine;

[Serializable]
public class C_CombineBagGoods : ControlBase {
	public C_CombineBagGoods():base() {
	}

	public override void Build ( NotificationCenter _perDefinedMsger  ) { 
		name = "M_CombineBagGoods";
		viewer = BuildView("V_CombineBagGoods",3);
		modeler = BuildModel("M_CombineBagGoods");
		NotificationCenter msger = BuildMsger( _perDefinedMsger );
		M_CombineBagGoods
		model = modeler.GetComponent<M_CombineBagGoods>();
		model.Viewer = viewer.GetComponent<V_CombineBagGoods>();
		model.Msger = msger;
	}
}
