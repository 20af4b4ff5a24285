/// <summary>
/// Creates the magic-source view and model, gives the model its view component and a child
/// messenger, and keeps the model in _model for later use.
/// </summary>
public class C_MagicSource : ControlBase {
	private M_MagicSource _model;

	public override void Build(NotificationCenter _perDefinedMsger)
	{
		name = "M_MagicSource";
		viewer = BuildView("V_MagicSource", 5);
		modeler = BuildModel("M_MagicSource");
		NotificationCenter tSubMsger = BuildMsger (_perDefinedMsger);

		_model = modeler.GetComponent<M_MagicSource>();
     	_model.Viewer = viewer.GetComponent<V_MagicSource>();
     	_model.Msger = tSubMsger;
	}
}
