/*
 * Builds the property-icon container in one of two forms. Build and BuildMain differ only in the
 * view prefab and the object name; both use the M_PeoplePropertyIconContainer model. Every other
 * member forwards to the stored model, except SetPosition, which moves the view itself.
 */
using UnityEngine;

public class C_PeoplePropertyIconContainer : ControlBase {
	private M_PeoplePropertyIconContainer _model;

	public override void Build(NotificationCenter _perDefinedMsger)
	{
		name = "M_PeoplePropertyIconContainer";
		viewer = BuildView("V_PeoplePropertyIconContainer", 4);
		modeler = BuildModel("M_PeoplePropertyIconContainer");
		NotificationCenter subMsger = BuildMsger(_perDefinedMsger);

		_model = modeler.GetComponent<M_PeoplePropertyIconContainer>();
     	_model.Viewer = viewer.GetComponent<V_PeoplePropertyIconContainer>();
     	_model.Msger = subMsger;
	}

	public virtual void BuildMain(NotificationCenter _perDefinedMsger)
	{
		name = "M_PeoplePropertyIconContainerMain";
		// Only the view prefab and name differ from Build; the model component type and the wiring
		// are the same.
		viewer = BuildView("V_PeoplePropertyIconContainerMain", 4);
		modeler = BuildModel("M_PeoplePropertyIconContainer");
		NotificationCenter subMsger = BuildMsger(_perDefinedMsger);

		_model = modeler.GetComponent<M_PeoplePropertyIconContainer>();
     	_model.Viewer = viewer.GetComponent<V_PeoplePropertyIconContainer>();
     	_model.Msger = subMsger;
	}

	public override void SetViewerActive(bool _active){
		base.SetViewerActive(_active);
		_model.SetViewerActive(_active);
	}

	public virtual void SetMsger(NotificationCenter _msger){
		// This replaces the child messenger assigned in Build, so AddEvent is called after the new
		// one is in place.
		_model.Msger = _msger;
		_model.AddEvent();
	}

	public virtual void SetPosition(int _offset){
		// Uses integer math: with manualHeight 640 and _offset 100, y = 320 - 100 = 220; an odd
		// height such as 641 halves to 320.
		int y = UtilTools.manualHeight/2 - _offset;
		Vector3 pos = viewer.transform.localPosition;
		pos.y = y;
		viewer.transform.localPosition = pos;
	}

	public virtual void SetModelShow(bool _show){
		_model.SetModelShow(_show);
	}

	public virtual void SetInfo(object _param){
		_model.SetInfo(_param);
	}

	public virtual int getSelectIndex(){
		return _model.getSelectIndex();
	}

	public virtual int getSelectEquipPos(){
		return _model.getSelectEquipPos();
	}

    public override void Destroy()
    {
    	_model.Destroy();
        base.Destroy();
	}
}
