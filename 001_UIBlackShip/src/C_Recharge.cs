/*
 * Builds the recharge menu on DEPTH_MENU_LAYER. The parameterless Build uses the "V_Recharge"
 * view, and the string overload accepts another view prefab name.
 */
using UnityEngine;

[System.Serializable]
public class C_Recharge : ControlBase
{
	public C_Recharge()
	{
	}
	
	public virtual void Build(string _viewName)
	{
		name = "M_Recharge";
		viewer = BuildView(_viewName, SceneConfig.DEPTH_MENU_LAYER);
		modeler = BuildModel("M_Recharge");
		NotificationCenter msger = BuildMsger(null);
		
		M_Recharge m = modeler.GetComponent<M_Recharge>();
		m.Viewer = viewer.GetComponent<V_Recharge>();
		m.Msger = msger;
	}
	
	public override void Build()
	{
	    Build("V_Recharge");
	}
}
