/*
 * Builds a view and model pair. On teardown it destroys the model, then its List when one exists,
 * then runs the base cleanup.
 */
using Boo.Lang.Runtime;

[System.Serializable]
public class C_lianmeng_jingxiang : ControlBase
{
    private M_lianmeng_jingxiang _model;

    public C_lianmeng_jingxiang()
    {
    }

    public override void Build(NotificationCenter _perDefinedMsger)
    {
        name = "M_lianmeng_jingxiang";
        viewer = BuildView("V_lianmeng_jingxiang", 4);

        modeler = BuildModel("M_lianmeng_jingxiang");

        NotificationCenter msger = BuildMsger(_perDefinedMsger);

        _model = modeler.GetComponent<M_lianmeng_jingxiang>();

        _model.Viewer = viewer.GetComponent<V_lianmeng_jingxiang>();
        _model.Msger = msger;
    }

    public virtual void SetInfo(object _param)
    {
    }

    public override void Destroy()
    {
        // _model is not null-checked here, so Destroy is only valid after Build.
        _model.Destroy();
        if (!RuntimeServices.EqualityOperator(_model.List, null)) _model.List.Destroy();
        base.Destroy();
    }
}
