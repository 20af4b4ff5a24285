/*
 * Builds the player-info screen as a view and model pair and keeps the model, so callers can pass
 * it a parent type, an id and a devote value. On teardown the model is destroyed before the base
 * cleanup runs.
 */
using UnityEngine;

[System.Serializable]
public class C_ViewPlayerInfo : ControlBase
{
    private M_ViewPlayerInfo _model;

    public C_ViewPlayerInfo()
    {
    }

    public override void Build(NotificationCenter _perDefinedMsger)
    {
        name = "M_ViewPlayerInfo";
        viewer = BuildView("V_ViewPlayerInfo", 3);
        // Vector3 is a struct, so the view's local position is copied, its z is set to -1000 and
        // the copy is assigned back.
        int z = -1000;
        Vector3 localPosition = viewer.transform.localPosition;
        localPosition.z = z;
        viewer.transform.localPosition = localPosition;
        modeler = BuildModel("M_ViewPlayerInfo");
        NotificationCenter msger = BuildMsger(_perDefinedMsger);
        _model = modeler.GetComponent<M_ViewPlayerInfo>();
        _model.Viewer = viewer.GetComponent<V_ViewPlayerInfo>();
        _model.Msger = msger;
    }

    public virtual void SetParentType(int _type)
    {
        _model.SetParentType(_type);
    }

    public virtual void SetSetInfo(string _id)
    {
        _model.SetSetInfo(_id);
    }

    public virtual void SetSetDevote(int _devote)
    {
        _model.SetSetDevote(_devote);
    }

    public override void Destroy()
    {
        _model.Destroy();
        base.Destroy();
    }
}
