/// <summary>
/// Builds the point gift popup on the popup layer. It hands the model its view and a notification
/// centre from BuildMsger, then calls Init once both are set.
/// </summary>
public class  C_PointGift : ControlBase{
    public override void Build(NotificationCenter _perDefinedMsger)
    {
        name = "M_PointGift";
		viewer = BuildView("V_PointGift", SceneConfig.DEPTH_POP_LAYER);
        modeler = BuildModel("M_PointGift");
        NotificationCenter subMsger = BuildMsger(_perDefinedMsger);

		M_PointGift model = modeler.GetComponent<M_PointGift>();
     	model.Viewer = viewer.GetComponent<V_PointGift>();
     	model.Msger = subMsger;
        
        model.Init();
    }
}
