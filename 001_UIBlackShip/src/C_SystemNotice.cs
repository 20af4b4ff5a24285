/*
 * Builds the system notice, passing 1 where other screens pass a SceneConfig depth constant, and
 * gives the M_SystemNotice model its view and messenger.
 */
using UnityEngine;

[System.Serializable]
public class C_SystemNotice : ControlBase
{
	public C_SystemNotice()
	{
	}
	
	public override void Build(NotificationCenter _perDefinedMsger)
	{
		name = "M_SystemNotice";
		viewer = BuildView("V_SystemNotice", 1);
		modeler = BuildModel("M_SystemNotice");
		NotificationCenter msger = BuildMsger(_perDefinedMsger);
		
		M_SystemNotice m = modeler.GetComponent<M_SystemNotice>();
		m.Viewer = viewer.GetComponent<V_SystemNotice>();
		m.Msger = msger;
	}
}
