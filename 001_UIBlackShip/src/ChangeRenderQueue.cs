/*
 * Puts a renderer and its direct children into the render queue just above an NGUI widget's draw
 * call, offset by Depth, so these renderers sort against that widget.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using haxe.lang;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class ChangeRenderQueue : UnityEngine.MonoBehaviour
{
    public int Depth = 0;
    public UIWidget TargetWidget = null;
    public UnityEngine.Transform TargetTransform = null;

    public virtual void Start()
    {
        // The handler is assigned rather than added, so it replaces any other onChange callback on
        // the widget until the first successful call clears it.
        this.TargetWidget.onChange = new UIWidget.OnDimensionsChanged(this.OnDimensionsChanged);
    }

    public virtual void changeChild()
    {
        // Enumerating a Transform yields only its immediate children, so grandchildren keep their
        // own render queue.
        IEnumerator childEnumerator = UnityRuntimeServices.GetEnumerator(this.TargetTransform);
        while (childEnumerator.MoveNext())
        {
            object current = childEnumerator.Current;
            UnityEngine.Transform child = ((UnityEngine.Transform)(RuntimeServices.Coerce( current, typeof(UnityEngine.Transform))));
            if (child.renderer != (UnityEngine.Object)null)
            {
                child.renderer.material.renderQueue = this.TargetWidget.drawCall.finalRenderQueue + this.Depth;
            }
            UnityRuntimeServices.Update(childEnumerator, child);
        }
    }

    public virtual void OnDimensionsChanged()
    {
        // Waits until the widget has a draw call, then unhooks itself so the queue is set once.
        // With finalRenderQueue 3000 and Depth 2, the queue becomes 3002.
        if (this.TargetWidget.drawCall != (UnityEngine.Object)null)
        {
            this.TargetWidget.onChange = null;
            if (this.TargetTransform.renderer != (UnityEngine.Object)null)
            {
                this.TargetTransform.renderer.material.renderQueue = this.TargetWidget.drawCall.finalRenderQueue + this.Depth;
            }
            this.changeChild();
        }
    }
}
