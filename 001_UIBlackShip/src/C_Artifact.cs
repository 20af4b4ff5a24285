public class C_Artifact : ControlBase {
	private M_Artifact _model;

	/// <summary>
	/// Loads the artifact view onto layer 5 and connects its model to a sub-channel.
	/// </summary>
	public override void Build(NotificationCenter _perDefinedMsger)
	{
		name = "M_Artifact";
		viewer = BuildView("V_Artifact", SceneConfig.DEPTH_MENU_LAYER);
		modeler = BuildModel("M_Artifact");
		NotificationCenter tSubMsger = BuildMsger(_perDefinedMsger);

		_model = modeler.GetComponent<M_Artifact>();
     	_model.Viewer = viewer.GetComponent<V_Artifact>();
     	_model.Msger = tSubMsger;
	}
}
