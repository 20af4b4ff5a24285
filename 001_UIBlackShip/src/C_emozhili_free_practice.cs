/// <summary>
/// Builds the free-practice screen's view and model, wires the view component and messenger into
/// the model, and keeps the model for later SetInfo calls.
/// </summary>
[System.Serializable]
public class C_emozhili_free_practice : ControlBase
{
    private M_emozhili_free_practice _model;

    public C_emozhili_free_practice()
    {
    }

    public override void Build(NotificationCenter _perDefinedMsger)
    {
        name = "M_emozhili_free_practice";
        viewer = BuildView("V_emozhili_free_practice", 4);

        modeler = BuildModel("M_emozhili_free_practice");

        NotificationCenter msger = BuildMsger(_perDefinedMsger);

        _model = modeler.GetComponent<M_emozhili_free_practice>();

        _model.Viewer = viewer.GetComponent<V_emozhili_free_practice>();
        _model.Msger = msger;
    }

    /// <summary>
    /// Needs Build to have run first, since _model is only assigned there.
    /// </summary>
    public virtual void SetInfo(object _param)
    {
        _model.SetInfo(_param);
    }
}
