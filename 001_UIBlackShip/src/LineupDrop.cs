/*
 * A line-up drag item that is parented to a panel, set through SetParentPanel, while dragged. On
 * release it either drops into a UIDragObject target or swaps places with another LineupDrop.
 */
using System;
using haxe.lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class LineupDrop : UIDragDropItem
{
    private UnityEngine.Transform parentPanel = null;
    private UnityEngine.Transform lastParent = null;

    public virtual void SetParentPanel(UnityEngine.Transform _mP)
    {
        this.parentPanel = _mP;
    }

    protected override void OnDragDropRelease(UnityEngine.GameObject surface)
    {
        // Starts from the parent saved at drag start, so a drop on neither kind of target leaves
        // mParent pointing at the old slot.
        this.mParent = this.lastParent;
        if (surface != (UnityEngine.Object)null)
        {
            UIDragObject dragObject = surface.GetComponent<UIDragObject>();
            LineupDrop otherItem = surface.GetComponent<LineupDrop>();
            if (dragObject != (UnityEngine.Object)null)
            {
                this.mParent = surface.transform;
                this.mTrans.parent = surface.transform;
            }
            else
            {
                if (otherItem != (UnityEngine.Object)null)
                {
                    // Swap: this item takes the other item's parent, and the other moves to this
                    // item's old parent, centred at zero.
                    this.mTrans.parent = surface.transform.parent;
                    otherItem.mTrans.parent = this.mParent;
                    otherItem.mParent = this.mParent;
                    surface.transform.localPosition = UnityEngine.Vector3.zero;
                    this.mParent = this.mTrans.parent;
                }
            }
        }
        base.OnDragDropRelease(surface);
        // Zeroed after the base release so the item sits centred in its new parent.
        this.transform.localPosition = UnityEngine.Vector3.zero;
    }

    protected override void OnDragDropStart()
    {
        this.lastParent = this.transform.parent;
        this.transform.parent = this.parentPanel;
        base.OnDragDropStart();
    }
}
