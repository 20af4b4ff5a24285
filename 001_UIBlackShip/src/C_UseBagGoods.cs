/// <summary>
/// Sets up the bag-goods-use screen: builds a view from "V_UseBagGoods" and a model from
/// "M_UseBagGoods", derives a messenger from the passed-in center, then gives the model its view
/// component and that messenger.
/// </summary>
[System.Serializable]
public class C_UseBagGoods : ControlBase
{
    public C_UseBagGoods()
    {
    }

    public override void Build(NotificationCenter _perDefinedMsger)
    {
        name = "M_UseBagGoods";
        viewer = BuildView("V_UseBagGoods", 3);

        modeler = BuildModel("M_UseBagGoods");

        NotificationCenter msger = BuildMsger(_perDefinedMsger);

        M_UseBagGoods _model = modeler.GetComponent<M_UseBagGoods>();

        _model.Viewer = viewer.GetComponent<V_UseBagGoods>();
        _model.Msger = msger;
    }
}
