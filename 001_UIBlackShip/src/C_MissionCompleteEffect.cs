/*
 * Builds the completion-effect view and model, wires them, and keeps the model. SetInfo passes a
 * DynamicObject straight through to the model, so it needs Build to have run first.
 */
using haxe.lang;

public class C_MissionCompleteEffect : ControlBase {
	private M_MissionCompleteEffect _model;

	public override void Build(NotificationCenter _perDefinedMsger)
	{
		name = "M_MissionCompleteEffect";
		viewer = BuildView("V_MissionCompleteEffect", 6);
		modeler = BuildModel("M_MissionCompleteEffect");
		NotificationCenter subMsger = BuildMsger(_perDefinedMsger);

		_model = modeler.GetComponent<M_MissionCompleteEffect>();
     	_model.Viewer = viewer.GetComponent<V_MissionCompleteEffect>();
     	_model.Msger = subMsger;
	}

	public virtual void SetInfo(DynamicObject _info){
		_model.SetInfo(_info);
	}
}
