/*
 * Controls one daily activity entry. It wraps a view the caller passes in and parents the model
 * under the given transform. Data goes to the model, while SetPosition moves the view itself.
 */
using System;
using UnityEngine;

[Serializable]
public class C_DailyActivityItem : ControlBase {
	private M_DailyActivityItem _model;
	public C_DailyActivityItem():base() {
	}

	public virtual void Build ( NotificationCenter _perDefinedMsger ,GameObject _viewer ,Transform _parentObj  ) { 
		name = "M_DailyActivityItem";
		viewer = _viewer;
		modeler = BuildModel("M_DailyActivityItem");
		modeler.transform.parent = _parentObj;
		NotificationCenter msger = BuildMsger( _perDefinedMsger );
		_model = modeler.GetComponent<M_DailyActivityItem>();
		_model.Viewer = viewer.GetComponent<V_DailyActivityItem>();
		_model.Msger = msger;
	}

	/// <summary>
	/// Passes the data to the model unchanged. It requires Build to have set _model.
	/// </summary>
	public virtual void SetInfo ( object _param  ) { 
		_model.SetInfo(_param);
	}

	/// <summary>
	/// Sets the view's local position relative to its current parent, and the model is not
	/// involved. For example, (0, -80, 0) places the entry 80 units below the parent's origin.
	/// </summary>
	public virtual void SetPosition ( Vector3 _pos  ) { 
		viewer.transform.localPosition = _pos;
	}
	
	public virtual void ReflashStatus(object _param)
	{		
	}
}
