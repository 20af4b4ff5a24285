/// <summary>
/// Builds the VIP screen by creating its view and model, making a messenger from the given center,
/// and wiring the V_Vip component and that messenger into the model.
/// </summary>
[System.Serializable]
public class C_Vip : ControlBase
{
    public C_Vip()
    {
    }

    public override void Build(NotificationCenter _perDefinedMsger)
    {
        name = "M_Vip";
        viewer = BuildView("V_Vip", 6);

        modeler = BuildModel("M_Vip");

        NotificationCenter msger = BuildMsger(_perDefinedMsger);

        M_Vip _model = modeler.GetComponent<M_Vip>();

        _model.Viewer = viewer.GetComponent<V_Vip>();
        _model.Msger = msger;
    }
}
