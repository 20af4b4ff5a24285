/// <summary>
/// Creates the property container's view and model and keeps the model. Destroy tears the model
/// down before the base cleanup and needs Build to have set _model first.
/// </summary>
public class C_PeoplePropertyContainer : ControlBase {
	private M_PeoplePropertyContainer _model;

	public override void Build(NotificationCenter _perDefinedMsger)
	{
		name = "M_PeoplePropertyContainer";
		viewer = BuildView("V_PeoplePropertyContainer", 5);
		modeler = BuildModel("M_PeoplePropertyContainer");
		NotificationCenter subMsger = BuildMsger(_perDefinedMsger);

		_model = modeler.GetComponent<M_PeoplePropertyContainer>();
     	_model.Viewer = viewer.GetComponent<V_PeoplePropertyContainer>();
     	_model.Msger = subMsger;
	}

    public override void Destroy()
    {
    	_model.Destroy();
        base.Destroy();
	}
}
