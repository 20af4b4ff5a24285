/// <summary>
/// Builds the V_LuckyTurnTable view and its model, then sets the model's Viewer and Msger. No typed
/// reference survives Build; the model is reachable only via modeler.
/// </summary>
public class C_LuckyTurnTable : ControlBase {
	public override void Build(NotificationCenter _perDefinedMsger)
	{
		name = "M_LuckyTurnTable";
		viewer = BuildView("V_LuckyTurnTable", 6);
		modeler = BuildModel("M_LuckyTurnTable");
		NotificationCenter tSubMsger = BuildMsger (_perDefinedMsger);

		M_LuckyTurnTable tmodeler = modeler.GetComponent<M_LuckyTurnTable>();
     	tmodeler.Viewer = viewer.GetComponent<V_LuckyTurnTable>();
     	tmodeler.Msger = tSubMsger;
	}
}
