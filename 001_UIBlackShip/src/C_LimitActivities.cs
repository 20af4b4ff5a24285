/// <summary>
/// Creates the V_LimitActivities view, the M_LimitActivities model and a child messenger, then
/// gives the model both. Destroy depends on Build having run, because _model is only set there.
/// </summary>
public class C_LimitActivities : ControlBase {
	private M_LimitActivities _model;

	public override  void Build(NotificationCenter _perDefinedMsger)
	{
		name = "M_LimitActivities";
		viewer = BuildView("V_LimitActivities", 4);
		modeler = BuildModel("M_LimitActivities");
		NotificationCenter tSubMsger = BuildMsger(_perDefinedMsger);

		_model = modeler.GetComponent<M_LimitActivities>();
     	_model.Viewer = viewer.GetComponent<V_LimitActivities>();
     	_model.Msger = tSubMsger;
	}

	public override void Destroy()
    {
		_model.Destroy();
        base.Destroy();
	}
}
