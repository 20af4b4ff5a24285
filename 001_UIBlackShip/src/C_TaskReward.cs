/*
 * Builds the task reward menu on DEPTH_MENU_LAYER. SetInfo looks up the M_TaskReward component on
 * every call instead of caching it, so it only works after Build.
 */
using UnityEngine;

[System.Serializable]
public class C_TaskReward : ControlBase
{
	public C_TaskReward()
	{
	}
	
	public override void Build(NotificationCenter _perDefinedMsger)
	{
		name = "M_TaskReward";
		viewer = BuildView("V_TaskReward", SceneConfig.DEPTH_MENU_LAYER);
		modeler = BuildModel("M_TaskReward");
		NotificationCenter msger = BuildMsger(_perDefinedMsger);
		
		M_TaskReward m = modeler.GetComponent<M_TaskReward>();
		m.Viewer = viewer.GetComponent<V_TaskReward>();
		m.Msger = msger;
	}

	public virtual void SetInfo(haxe.lang.DynamicObject _info)
	{
		M_TaskReward m = modeler.GetComponent<M_TaskReward>();
		m.SetInfo(_info);
	}
}
