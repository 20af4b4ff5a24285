/// <summary>
/// Builds the magic-strength view and model, wires the view component and a child messenger into
/// the model, and stores the model in _model.
/// </summary>
public class C_MagicStrength : ControlBase {
	private M_MagicStrength _model;

	public override void Build(NotificationCenter _perDefinedMsger)
	{
		name = "M_MagicStrength";
		viewer = BuildView("V_MagicStrength", 5);
		modeler = BuildModel("M_MagicStrength");
		NotificationCenter tSubMsger = BuildMsger(_perDefinedMsger);

		_model = modeler.GetComponent<M_MagicStrength>();
     	_model.Viewer = viewer.GetComponent<V_MagicStrength>();
     	_model.Msger = tSubMsger;
	}
}
