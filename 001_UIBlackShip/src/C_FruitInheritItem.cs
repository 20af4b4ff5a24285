/*
 * Wraps one row of the inheritance item list. The caller passes the row's view and the parent for
 * its model, and Build links them. The remaining methods forward position, visibility, data and
 * selection-frame changes straight to the model.
 */
using UnityEngine;
using System;


/// <summary>
/// 传承道具条目
/// </summary>
[Serializable]
public class C_FruitInheritItem : ControlBase
{
    public C_FruitInheritItem() : base()
    {
    }
    public virtual void Build(NotificationCenter _perDefinedMsger = null, GameObject _viewer = null, Transform _parentObj = null)
    {
        name = "M_FruitInheritItem";
        this.viewer = _viewer;
        this.modeler = this.BuildModel("M_FruitInheritItem");
        // Parents the model object under _parentObj; a null parent places it at the scene root.
        this.modeler.transform.parent = _parentObj;

        NotificationCenter _inner_msger = this.BuildMsger(_perDefinedMsger);

        _model = this.modeler.GetComponent<M_FruitInheritItem>();
        _model.Viewer = this.viewer.GetComponent<V_FruitInheritItem>();
        _model.Msger = _inner_msger;
    }

    M_FruitInheritItem _model;
    public virtual void SetPosition(Vector3 _pos) { _model.SetPosition(_pos); }
    public virtual void SetActive(bool _active) { _model.SetActive(_active); }
    public virtual void SetInfo(object index, object _param) { _model.SetInfo(index, _param); }
    public virtual void SetSelectFrame(bool _flag) { _model.SetSelectFrame(_flag); }
}
