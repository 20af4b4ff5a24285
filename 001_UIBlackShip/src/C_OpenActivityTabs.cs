/// <summary>
/// Creates the activity tab bar's view and model, gives the model its view component and a child
/// messenger, and then calls Init, which depends on that wiring.
/// </summary>
public class  C_OpenActivityTabs : ControlBase{
    
    public override void Build(NotificationCenter _perDefinedMsger)
    {
        name = "M_OpenActivityTabs";
		viewer = BuildView("V_OpenActivityTabs", 5);
		modeler = BuildModel("M_OpenActivityTabs");
		NotificationCenter subMsger = BuildMsger(_perDefinedMsger);

		M_OpenActivityTabs model = modeler.GetComponent<M_OpenActivityTabs>();
     	model.Viewer = viewer.GetComponent<V_OpenActivityTabs>();
     	model.Msger = subMsger;
        
        model.Init();
    }
}
