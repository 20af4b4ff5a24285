/*
 * Builds this screen's view and model and forwards info to the model. On teardown it also destroys
 * the model's List and MVC objects before the base cleanup.
 */
using Boo.Lang.Runtime;

[System.Serializable]
public class C_lianmeng_emozhili : ControlBase
{
    private M_lianmeng_emozhili _model;

    public C_lianmeng_emozhili()
    {
    }

    public override void Build(NotificationCenter _perDefinedMsger)
    {
        name = "M_lianmeng_emozhili";
        viewer = BuildView("V_lianmeng_emozhili", 4);

        modeler = BuildModel("M_lianmeng_emozhili");

        NotificationCenter msger = BuildMsger(_perDefinedMsger);

        _model = modeler.GetComponent<M_lianmeng_emozhili>();

        _model.Viewer = viewer.GetComponent<V_lianmeng_emozhili>();
        _model.Msger = msger;
    }

    public virtual void SetInfo(object _param)
    {
        _model.SetInfo(_param);
    }

    public override void Destroy()
    {
        // Each child is destroyed only when present, so a model that never created List or MVC is
        // still torn down.
        if (!RuntimeServices.EqualityOperator(_model.List, null)) _model.List.Destroy();
        if (!RuntimeServices.EqualityOperator(_model.MVC, null)) _model.MVC.Destroy();
        base.Destroy();
    }
}
