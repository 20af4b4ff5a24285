/*
 * Builds the tattoo box menu on DEPTH_MENU_LAYER: the view comes from BuildView, and the
 * M_TattooBox model receives that view and the messenger.
 */
using UnityEngine;

[System.Serializable]
public class C_TattooBox : ControlBase
{
	public C_TattooBox()
	{
	}
	
	public override void Build(NotificationCenter _perDefinedMsger)
	{
		name = "M_TattooBox";
		viewer = BuildView("V_TattooBox", SceneConfig.DEPTH_MENU_LAYER);
		modeler = BuildModel("M_TattooBox");
		NotificationCenter msger = BuildMsger(_perDefinedMsger);
		
		M_TattooBox m = modeler.GetComponent<M_TattooBox>();
		m.Viewer = viewer.GetComponent<V_TattooBox>();
		m.Msger = msger;
	}
}
