/*
 * Builds the soul change screen on DEPTH_POP_LAYER: the view comes from BuildView, and the
 * M_SoulChange model receives that view and the messenger.
 */
using UnityEngine;

[System.Serializable]
public class C_SoulChange : ControlBase
{
	public C_SoulChange()
	{
	}
	
	public override void Build(NotificationCenter _perDefinedMsger)
	{
		name = "M_SoulChange";
		viewer = BuildView("V_SoulChange", SceneConfig.DEPTH_POP_LAYER);
		modeler = BuildModel("M_SoulChange");
		NotificationCenter msger = BuildMsger(_perDefinedMsger);
		
		M_SoulChange m = modeler.GetComponent<M_SoulChange>();
		m.Viewer = viewer.GetComponent<V_SoulChange>();
		m.Msger = msger;
	}
}
