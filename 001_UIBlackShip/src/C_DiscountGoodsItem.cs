/*
 * Controls one discounted goods entry. It reuses a view the caller passes in, parents the model
 * under the given transform, and passes entry data to the model through SetInfo.
 */
using System;
using UnityEngine;

[Serializable]
public class C_DiscountGoodsItem : ControlBase {
	private M_DiscountGoodsItem _model;
	public C_DiscountGoodsItem():base() {
	}

	public virtual void Build ( NotificationCenter _perDefinedMsger ,GameObject _viewer ,Transform _parentObj  ) { 
		name = "M_DiscountGoodsItem";
		viewer = _viewer;
		modeler = BuildModel("M_DiscountGoodsItem");
		modeler.transform.parent = _parentObj;
		NotificationCenter msger = BuildMsger( _perDefinedMsger );
		_model = modeler.GetComponent<M_DiscountGoodsItem>();
		_model.Viewer = viewer.GetComponent<V_DiscountGoodsItem>();
		_model.Msger = msger;
	}

	/// <summary>
	/// Passes the data to the model unchanged. It is usable only after Build.
	/// </summary>
	public virtual void SetInfo ( object _param  ) { 
		_model.SetInfo(_param);
	}

	public virtual void SetPosition ( Vector3 _pos  ) { 
	}
}
