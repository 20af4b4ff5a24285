/// <summary>
/// Creates the list screen's view and model, hands the model its V_emozhili_list component and a
/// messenger built from the given center, and keeps the model.
/// </summary>
[System.Serializable]
public class C_emozhili_list : ControlBase
{
    private M_emozhili_list _model;

    public C_emozhili_list()
    {
    }

    public override void Build(NotificationCenter _perDefinedMsger)
    {
        name = "M_emozhili_list";
        viewer = BuildView("V_emozhili_list", 4);

        modeler = BuildModel("M_emozhili_list");

        NotificationCenter msger = BuildMsger(_perDefinedMsger);

        _model = modeler.GetComponent<M_emozhili_list>();

        _model.Viewer = viewer.GetComponent<V_emozhili_list>();
        _model.Msger = msger;
    }

    /// <summary>
    /// Passes the parameter straight to the model; call it only after Build.
    /// </summary>
    public virtual void SetInfo(object _param)
    {
        _model.SetInfo(_param);
    }
}
