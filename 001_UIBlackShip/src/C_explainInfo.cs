/// <summary>
/// Builds the explanation screen's view and model, connects them through the model's Viewer and
/// Msger, and keeps the model so that setInfo can forward data.
/// </summary>
[System.Serializable]
public class C_explainInfo : ControlBase
{
    private M_explainInfo _model;

    public C_explainInfo()
    {
    }

    public override void Build(NotificationCenter _perDefinedMsger)
    {
        name = "M_explainInfo";
        viewer = BuildView("V_explainInfo", 8);

        modeler = BuildModel("M_explainInfo");

        NotificationCenter msger = BuildMsger(_perDefinedMsger);

        _model = modeler.GetComponent<M_explainInfo>();

        _model.Viewer = viewer.GetComponent<V_explainInfo>();
        _model.Msger = msger;
    }

    /// <summary>
    /// Forwards to the model; _model is null until Build runs.
    /// </summary>
    public virtual void setInfo(object _param)
    {
        _model.setInfo(_param);
    }
}
