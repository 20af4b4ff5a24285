/// <summary>
/// Sets up the lineup screen by creating its view, model and child messenger and linking them. No
/// reference is kept; the model is reached only through modeler.
/// </summary>
public class C_Lineup : ControlBase {
	public override void Build(NotificationCenter _perDefinedMsger)
	{
		name = "M_Lineup";
		viewer = BuildView("V_Lineup", 3);
		modeler = BuildModel("M_Lineup");
		NotificationCenter tSubMsger = BuildMsger(_perDefinedMsger);

		M_Lineup tmodeler = modeler.GetComponent<M_Lineup>();
     	tmodeler.Viewer = viewer.GetComponent<V_Lineup>();
     	tmodeler.Msger = tSubMsger;
	}
}
