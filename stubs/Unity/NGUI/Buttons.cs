// Stand-in for NGUI's clickable controls (UIWidgetContainer, UIButtonColor, UIButton, UIToggle, UIProgressBar, UISlider, UICenterOnClick).
using System;
using System.Collections.Generic;
using UnityEngine;

public abstract class UIWidgetContainer : MonoBehaviour
{
    // The widget of this object, found without adding one.
    protected T Own<T>() where T : Component
    {
        T[] a = gameObject.GetComponents<T>();
        return a.Length > 0 ? a[0] : null;
    }
}

public class UIButtonColor : UIWidgetContainer
{
    [SerializeField] protected Color mDefaultColor = Color.white;
    [NonSerialized] bool mColorSet;

    // The colour the button's widget shows in its normal state; setting it recolours the widget.
    public Color defaultColor
    {
        get { if (!mColorSet) { UIWidget w = Own<UIWidget>(); if (w != null) mDefaultColor = w.color; mColorSet = true; } return mDefaultColor; }
        set { mDefaultColor = value; mColorSet = true; UIWidget w = Own<UIWidget>(); if (w != null) w.color = value; }
    }

    public virtual bool isEnabled { get { return enabled; } set { enabled = value; } }
}

public class UIButton : UIButtonColor
{
    public static UIButton current;
    public List<EventDelegate> onClick = new List<EventDelegate>();
    [SerializeField] string mNormalSprite;

    // Setting it shows the sprite on the button's own UISprite.
    public string normalSprite
    {
        get { if (mNormalSprite == null) { UISprite s = Own<UISprite>(); mNormalSprite = s != null ? s.spriteName : ""; } return mNormalSprite; }
        set { mNormalSprite = value; UISprite s = Own<UISprite>(); if (s != null && isEnabled) s.spriteName = value; }
    }

    // A click (sent by UICamera) runs the onClick list, with current set to this button; a disabled button ignores it.
    protected virtual void OnClick()
    {
        if (current != null || !isEnabled) return;
        current = this;
        try { EventDelegate.Execute(onClick); }
        finally { current = null; }
    }
}

public class UIToggle : UIWidgetContainer
{
    public static UIToggle current;

    public int group;
    public bool optionCanBeNone;
    public List<EventDelegate> onChange = new List<EventDelegate>();
    [SerializeField] bool mIsActive;

    // Changing it runs onChange (current set to this); switching one on in a group switches the others off.
    public bool value
    {
        get { return mIsActive; }
        set
        {
            if (mIsActive == value) return;
            if (!value && group != 0 && !optionCanBeNone && !AnyOtherOn()) return;
            mIsActive = value;
            if (value && group != 0)
                foreach (UIToggle t in Group())
                    if (t != this && t != null && t.group == group && t.mIsActive) t.value = false;
            UIToggle prev = current;
            current = this;
            try { EventDelegate.Execute(onChange); }
            finally { current = prev; }
        }
    }

    bool AnyOtherOn()
    {
        foreach (UIToggle t in Group()) if (t != this && t.mIsActive) return true;
        return false;
    }

    List<UIToggle> Group()
    {
        var r = new List<UIToggle>();
        foreach (UnityEngine.Object o in FindObjectsOfType(typeof(UIToggle))) if (((UIToggle)o).group == group) r.Add((UIToggle)o);
        return r;
    }

    protected virtual void OnClick() { if (enabled) value = !value; }
}

public class UIProgressBar : UIWidgetContainer
{
    public static UIProgressBar current;
    public List<EventDelegate> onChange = new List<EventDelegate>();
    [SerializeField] protected float mValue = 1f;

    // 0..1; a change runs onChange with current set to this.
    public float value
    {
        get { return mValue; }
        set
        {
            float v = Mathf.Clamp01(value);
            if (v == mValue) return;
            mValue = v;
            UIProgressBar prev = current;
            current = this;
            try { EventDelegate.Execute(onChange); }
            finally { current = prev; }
        }
    }
}

public class UISlider : UIProgressBar { }

// Clicking the object scrolls its panel so that the object comes to the panel's centre.
public class UICenterOnClick : MonoBehaviour
{
    void OnClick()
    {
        Transform t = transform.parent;
        Vector3 offset = transform.localPosition;
        while (t != null && t.gameObject.GetComponents<UIPanel>().Length == 0) { offset += t.localPosition; t = t.parent; }
        if (t == null) return;
        UIPanel panel = t.gameObject.GetComponents<UIPanel>()[0];
        Vector4 clip = panel.clipRange;
        Vector3 target = t.localPosition - offset + new Vector3(clip.x, clip.y, 0);
        target.z = t.localPosition.z;
        SpringPanel.Begin(t.gameObject, target, 6f);
    }
}
