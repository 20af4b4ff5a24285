/*
 * Builds the settings page on DEPTH_MENU_LAYER: the view comes from BuildView, and the
 * M_SettingPage model receives that view and the messenger.
 */
using UnityEngine;

[System.Serializable]
public class C_SettingPage : ControlBase
{
	public C_SettingPage()
	{
	}
	
	public override void Build(NotificationCenter _perDefinedMsger)
	{
		name = "M_SettingPage";
		viewer = BuildView("V_SettingPage", SceneConfig.DEPTH_MENU_LAYER);
		modeler = BuildModel("M_SettingPage");
		NotificationCenter msger = BuildMsger(_perDefinedMsger);
		
		M_SettingPage m = modeler.GetComponent<M_SettingPage>();
		m.Viewer = viewer.GetComponent<V_SettingPage>();
		m.Msger = msger;
	}
}
