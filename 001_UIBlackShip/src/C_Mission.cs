/// <summary>
/// Creates the mission view and model, then assigns the model its view component and a child
/// messenger; afterward it is reachable only through modeler.
/// </summary>
public class C_Mission : ControlBase {
	public override void Build(NotificationCenter _perDefinedMsger)
	{
		name = "M_Mission";
		viewer = BuildView("V_Mission", 4);
		modeler = BuildModel("M_Mission");
		NotificationCenter tSubMsger = BuildMsger(_perDefinedMsger);

		M_Mission tmodeler = modeler.GetComponent<M_Mission>();
     	tmodeler.Viewer = viewer.GetComponent<V_Mission>();
     	tmodeler.Msger = tSubMsger;
	}
}
