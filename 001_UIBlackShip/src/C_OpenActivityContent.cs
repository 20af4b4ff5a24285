/// <summary>
/// Builds the open-activity content view and model, gives the model its view component and
/// messenger, and only then calls the model's Init.
/// </summary>
public class C_OpenActivityContent : ControlBase {
	public override void Build(NotificationCenter _perDefinedMsger)
	{
		name = "M_OpenActivityContent";
		viewer = BuildView("V_OpenActivityContent", 5);
		modeler = BuildModel("M_OpenActivityContent");
		NotificationCenter tSubMsger = BuildMsger(_perDefinedMsger);

		M_OpenActivityContent tmodeler = modeler.GetComponent<M_OpenActivityContent>();
		tmodeler.Viewer = viewer.GetComponent<V_OpenActivityContent>();
		tmodeler.Msger = tSubMsger;
        
        tmodeler.Init();
	}
}
