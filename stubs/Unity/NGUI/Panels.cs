// Stand-in for NGUI's panels, scrolling and layout (UIRoot, UIPanel, UIScrollView, SpringPanel, UITable).
using System;
using UnityEngine;

public class UIRoot : MonoBehaviour
{
    public int manualHeight = 720;
    public int minimumHeight = 320;
    public int maximumHeight = 1536;
}

// A panel clips its children to a region (centre XY, size ZW) that moves opposite to the panel (clipOffset), so the content scrolls under it.
public class UIPanel : UIRect
{
    [SerializeField] float mAlpha = 1f;
    [SerializeField] Vector4 mClipRange = new Vector4(0, 0, 300, 200);
    [SerializeField] Vector2 mClipOffset;
    public int depth;

    public override float alpha { get { return mAlpha; } set { mAlpha = Mathf.Clamp01(value); } }
    public Vector2 clipOffset { get { return mClipOffset; } set { mClipOffset = value; } }
    public Vector4 baseClipRegion { get { return mClipRange; } set { mClipRange = value; } }
    public Vector4 clipRange
    {
        get { return new Vector4(mClipRange.x + mClipOffset.x, mClipRange.y + mClipOffset.y, mClipRange.z, mClipRange.w); }
        set { mClipRange = new Vector4(value.x - mClipOffset.x, value.y - mClipOffset.y, value.z, value.w); }
    }
    public float width { get { return mClipRange.z; } }
    public float height { get { return mClipRange.w; } }

    // (x, y) is the region's bottom-left corner.
    public void SetRect(float x, float y, float width, float height)
    {
        mClipRange = new Vector4(x + width * 0.5f, y + height * 0.5f, width, height);
    }

    public void Refresh() { }

    // Applies the top anchor: the region's top edge sits `absolute` above the anchor target (or the panel's origin); the bottom edge stays.
    public void Update()
    {
        if (topAnchor.target == null && topAnchor.absolute == 0) return;
        float bottom = mClipRange.y - mClipRange.w * 0.5f;
        float top = (topAnchor.target != null ? topAnchor.target.localPosition.y : 0f) + topAnchor.absolute;
        if (top <= bottom) return;
        mClipRange.w = top - bottom;
        mClipRange.y = bottom + mClipRange.w * 0.5f;
    }
}

// A scroll view moves its panel; ResetPosition brings the content back to where it started.
public class UIScrollView : MonoBehaviour
{
    public UIWidget.Pivot contentPivot = UIWidget.Pivot.TopLeft;
    [NonSerialized] bool mInit;
    [NonSerialized] Vector3 mStartPos;
    [NonSerialized] Vector2 mStartClip;

    public UIPanel panel { get { UIPanel[] p = gameObject.GetComponents<UIPanel>(); return p.Length > 0 ? p[0] : null; } }

    void Awake() { Init(); }

    void Init()
    {
        if (mInit) return;
        mInit = true;
        mStartPos = transform.localPosition;
        UIPanel p = panel;
        if (p != null) mStartClip = p.clipOffset;
    }

    public void ResetPosition()
    {
        Init();
        foreach (SpringPanel sp in gameObject.GetComponents<SpringPanel>()) sp.enabled = false;
        transform.localPosition = mStartPos;
        UIPanel p = panel;
        if (p != null) p.clipOffset = mStartClip;
    }
}

// Springs a panel's object to a target local position, shifting the panel's clip offset with it.
public class SpringPanel : MonoBehaviour
{
    public static SpringPanel current;
    public Vector3 target = Vector3.zero;
    public float strength = 10f;
    public delegate void OnFinished();
    [NonSerialized] public OnFinished onFinished;

    void Update()
    {
        Vector3 before = transform.localPosition;
        float k = 1f - (float)Math.Exp(-strength * Time.deltaTime);
        Vector3 after = before + (target - before) * k;
        bool done = (target - after).magnitude < 0.01f;
        if (done) after = target;
        transform.localPosition = after;
        UIPanel[] panels = gameObject.GetComponents<UIPanel>();
        if (panels.Length > 0)
        {
            Vector2 cr = panels[0].clipOffset;
            cr.x -= after.x - before.x;
            cr.y -= after.y - before.y;
            panels[0].clipOffset = cr;
        }
        if (!done) return;
        enabled = false;
        if (onFinished != null) { current = this; onFinished(); current = null; }
    }

    public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
    {
        SpringPanel sp = null;
        foreach (SpringPanel s in go.GetComponents<SpringPanel>()) { sp = s; break; }
        if (sp == null) sp = go.AddComponent<SpringPanel>();
        sp.target = pos;
        sp.strength = strength;
        sp.onFinished = null;
        sp.enabled = true;
        return sp;
    }
}

// Lays its active children out in a table (columns 0: one row), each cell sized by the child's widget, going down; repositionNow asks for it at the frame's end.
public class UITable : MonoBehaviour
{
    public int columns;
    public Vector2 padding = Vector2.zero;
    public bool hideInactive = true;
    public bool repositionNow;

    void LateUpdate() { if (repositionNow) { repositionNow = false; Reposition(); } }

    public virtual void Reposition()
    {
        var cells = new System.Collections.Generic.List<Transform>();
        for (int i = 0; i < transform.childCount; i++)
        {
            Transform c = transform.GetChild(i);
            if (!hideInactive || c.gameObject.activeSelf) cells.Add(c);
        }
        float x = 0, y = 0, rowHeight = 0;
        for (int i = 0; i < cells.Count; i++)
        {
            UIWidget[] w = cells[i].gameObject.GetComponents<UIWidget>();
            float cw = w.Length > 0 ? w[0].width : 0, ch = w.Length > 0 ? w[0].height : 0;
            cells[i].localPosition = new Vector3(x + padding.x, y - padding.y, cells[i].localPosition.z);
            x += cw + padding.x * 2;
            rowHeight = Math.Max(rowHeight, ch + padding.y * 2);
            if (columns > 0 && (i + 1) % columns == 0) { x = 0; y -= rowHeight; rowHeight = 0; }
        }
    }
}
