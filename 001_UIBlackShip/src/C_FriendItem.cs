/*
 * Wraps an existing friend-list row: the caller supplies the view object and a parent for the
 * model, and the model component is linked to that view and a messenger.
 */
using UnityEngine;
using System;



/// <summary>
/// 好友条目
/// </summary>
[Serializable]
public class C_FriendItem : ControlBase
{

    public C_FriendItem()
        : base()
    {
    }
    public virtual void Build(NotificationCenter _perDefinedMsger = null, GameObject _gameObj = null, Transform _ModelParent = null)
    {

        this.name = "M_FriendItem";
        // No view is built here, so _gameObj must be passed despite its null default, since
        // GetComponent is called on it below.
        this.viewer = _gameObj;
        this.modeler = this.BuildModel("M_FriendItem");

        this.modeler.transform.parent = _ModelParent;

        NotificationCenter _inner_msger = this.BuildMsger(_perDefinedMsger);
        M_FriendItem script_inner = this.modeler.GetComponent<M_FriendItem>();
        script_inner.Viewer = this.viewer.GetComponent<V_FriendItem>();
        script_inner.Msger = _inner_msger;

    }
}
