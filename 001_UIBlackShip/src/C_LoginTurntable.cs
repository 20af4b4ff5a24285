/// <summary>
/// Creates the V_LoginTurntable view and the M_LoginTurntable model, then assigns the model its
/// view component and a child messenger. Nothing beyond modeler keeps the model.
/// </summary>
public class C_LoginTurntable : ControlBase {
	public override void Build(NotificationCenter _perDefinedMsger)
	{
		name = "M_LoginTurntable";
		viewer = BuildView("V_LoginTurntable", 6);
		modeler = BuildModel("M_LoginTurntable");
		NotificationCenter tSubMsger = BuildMsger(_perDefinedMsger);

		M_LoginTurntable tmodeler = modeler.GetComponent<M_LoginTurntable>();
     	tmodeler.Viewer = viewer.GetComponent<V_LoginTurntable>();
     	tmodeler.Msger = tSubMsger;
	}
}
