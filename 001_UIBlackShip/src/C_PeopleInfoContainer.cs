/// <summary>
/// Builds the people-info container and keeps its model. Hero setup, parent type, info, change-hero
/// teardown, visibility and destruction are all forwarded to that model.
/// </summary>
public class C_PeopleInfoContainer : ControlBase {
	private M_PeopleInfoContainer _model;

	public override void Build(NotificationCenter _perDefinedMsger)
	{
		name = "M_PeopleInfoContainer";
		viewer = BuildView("V_PeopleInfoContainer", 4);
		modeler = BuildModel("M_PeopleInfoContainer");
		NotificationCenter subMsger = BuildMsger(_perDefinedMsger);

		_model = modeler.GetComponent<M_PeopleInfoContainer>();
     	_model.Viewer = viewer.GetComponent<V_PeopleInfoContainer>();
     	_model.Msger = subMsger;
	}

	public virtual void SetChangeHeroDestroy(){
		 _model.SetChangeHeroDestroy();
	}

	public virtual void SetParentType(int _type){
		_model.SetParentType(_type);
	}

	public virtual void HeroInfoInit(Notification e)
    {
    	_model.HeroInfoInit(e);
    }

	public virtual void SetInfo(object _param){
		_model.SetInfo(_param);
	}

	public override void SetViewerActive(bool _active){
		// The base visibility change happens first, and the model is told afterward.
		base.SetViewerActive(_active);
		_model.SetViewerActive(_active);
	}

    public override void Destroy()
    {
    	// The model is destroyed before the base cleanup. This and every forwarding method throw
    	// if Build has not set _model.
    	_model.Destroy();
        base.Destroy();
	}
}
