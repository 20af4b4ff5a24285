/// <summary>
/// Sets up the online-reward view and model and wires the view and a child messenger into the
/// model. It then calls Init, which follows that wiring.
/// </summary>
public class  C_OnlineReward : ControlBase{
    public override void Build(NotificationCenter _perDefinedMsger)
    {
        name = "M_OnlineReward";
		viewer = BuildView("V_OnlineReward", 5);
        modeler = BuildModel("M_OnlineReward");
        NotificationCenter subMsger = BuildMsger(_perDefinedMsger);

		M_OnlineReward model = modeler.GetComponent<M_OnlineReward>();
     	model.Viewer = viewer.GetComponent<V_OnlineReward>();
     	model.Msger = subMsger;
        
        model.Init();
    }
}
