/*
 * Controls one row of the boss battle ranking list. The caller passes in the row's view, the model
 * is parented under the given transform, and row data reaches the model through SetInfo.
 */
using System;
using UnityEngine;

[Serializable]
public class C_BossBattleRankListItem : ControlBase {
	private M_BossBattleRankListItem _model;
	public C_BossBattleRankListItem():base() {
	}

	public virtual void Build ( NotificationCenter _perDefinedMsger,GameObject _viewer,Transform _parentObj  ) { 
		name = "M_BossBattleRankListItem";
		viewer = _viewer;
		modeler = BuildModel("M_BossBattleRankListItem");
		modeler.transform.parent = _parentObj;
		NotificationCenter msger = BuildMsger( _perDefinedMsger );
		_model = modeler.GetComponent<M_BossBattleRankListItem>();
		_model.Viewer = viewer.GetComponent<V_BossBattleRankListItem>();
		_model.Msger = msger;
	}

	/// <summary>
	/// Passes the row data to the model unchanged. Build must run first, or _model is still null
	/// and this call throws.
	/// </summary>
	public virtual void SetInfo ( object _param  ) { 
		_model.SetInfo(_param);
	}
}
