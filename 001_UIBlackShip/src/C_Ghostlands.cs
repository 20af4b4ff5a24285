/*
 * Builds the ghostlands menu on the menu layer. It loads the view and the model, then gives the
 * model that view and a notification centre made by BuildMsger.
 */
using UnityEngine;

/// <summary>
/// Controller for the ghostlands menu.
/// </summary>
[System.Serializable]
public class C_Ghostlands : ControlBase
{
	private M_Ghostlands _model;

	public C_Ghostlands()
	{
	}

	public override void Build(NotificationCenter _perDefinedMsger)
	{
		name = "M_Ghostlands";
		viewer = BuildView("V_Ghostlands", SceneConfig.DEPTH_MENU_LAYER);
		modeler = BuildModel("M_Ghostlands");
		NotificationCenter msger = BuildMsger(_perDefinedMsger);

		_model = modeler.GetComponent<M_Ghostlands>();
		_model.Viewer = viewer.GetComponent<V_Ghostlands>();
		_model.Msger = msger;
		// Init goes last because it adds handlers to Viewer's buttons and observers on Msger, so
		// both must already be set.
		_model.Init();
	}
}
