/// <summary>
/// Creates the window's view and model, gives the model its view component and a messenger derived
/// from the supplied center, and keeps the model so SetInfo can reach it.
/// </summary>
[System.Serializable]
public class C_jingxiang_window : ControlBase
{
    private M_jingxiang_window _model;

    public C_jingxiang_window()
    {
    }

    public override void Build(NotificationCenter _perDefinedMsger)
    {
        name = "M_jingxiang_window";
        viewer = BuildView("V_jingxiang_window", 4);

        modeler = BuildModel("M_jingxiang_window");

        NotificationCenter msger = BuildMsger(_perDefinedMsger);

        _model = modeler.GetComponent<M_jingxiang_window>();

        _model.Viewer = viewer.GetComponent<V_jingxiang_window>();
        _model.Msger = msger;
    }

    public virtual void SetInfo(object _param)
    {
        _model.SetInfo(_param);
    }
}
