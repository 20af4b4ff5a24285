/// <summary>
/// Builds the prison view and model, wires them, and keeps the model. Destroy tears the model down
/// before the base cleanup, so Build must have run first.
/// </summary>
public class C_Prison : ControlBase {
	private M_Prison _model;

	public override void Build(NotificationCenter _perDefinedMsger)
	{
		name = "M_Prison";
		viewer = BuildView("V_Prison", 5);
		modeler = BuildModel("M_Prison");
		NotificationCenter subMsger = BuildMsger(_perDefinedMsger);

		_model = modeler.GetComponent<M_Prison>();
     	_model.Viewer = viewer.GetComponent<V_Prison>();
     	_model.Msger = subMsger;
	}

	public override void Destroy()
    {
    	_model.Destroy();
        base.Destroy();
	}
}
