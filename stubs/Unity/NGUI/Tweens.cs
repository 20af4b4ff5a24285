// Stand-in for NGUI's tweens (UITweener, TweenPosition, TweenScale, TweenRotation, TweenAlpha): each frame moves a value from `from` to `to`.
using System;
using System.Collections.Generic;
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
    public enum Style { Once, Loop, PingPong }

    public static UITweener current;
    public Style style = Style.Once;
    public float delay;
    public float duration = 1f;
    public List<EventDelegate> onFinished = new List<EventDelegate>();
    [SerializeField] float mFactor;
    [SerializeField] float mDirection = 1f;
    [NonSerialized] bool mStarted;
    [NonSerialized] float mDelayLeft;

    public float tweenFactor { get { return mFactor; } set { mFactor = Mathf.Clamp01(value); } }

    // Advances by the frame's time after the delay; on reaching the end (style Once) it stops and runs onFinished.
    protected virtual void Update()
    {
        float dt = Time.deltaTime;
        if (!mStarted) { mStarted = true; mDelayLeft = delay; }
        if (mDelayLeft > 0) { mDelayLeft -= dt; if (mDelayLeft > 0) return; dt = -mDelayLeft; }
        float step = duration > 0 ? dt / duration : 1f;
        mFactor += step * mDirection;
        bool finished = false;
        if (style == Style.Loop) { if (mFactor > 1f) mFactor -= (float)Math.Floor(mFactor); }
        else if (style == Style.PingPong)
        {
            if (mFactor > 1f) { mFactor = 2f - mFactor; mDirection = -mDirection; }
            else if (mFactor < 0f) { mFactor = -mFactor; mDirection = -mDirection; }
        }
        else if (mDirection > 0 ? mFactor >= 1f : mFactor <= 0f) { mFactor = Mathf.Clamp01(mFactor); finished = true; }
        OnUpdate(mFactor, finished);
        if (!finished) return;
        enabled = false;
        UITweener prev = current;
        current = this;
        try { EventDelegate.Execute(onFinished); }
        finally { current = prev; }
    }

    public void Sample(float factor, bool isFinished) { OnUpdate(Mathf.Clamp01(factor), isFinished); }
    protected abstract void OnUpdate(float factor, bool isFinished);

    public void SetOnFinished(EventDelegate.Callback del) { EventDelegate.Set(onFinished, del); }
    public void SetOnFinished(EventDelegate del) { EventDelegate.Set(onFinished, del); }
    public void AddOnFinished(EventDelegate.Callback del) { EventDelegate.Add(onFinished, del); }
    public void AddOnFinished(EventDelegate del) { EventDelegate.Add(onFinished, del); }

    public void PlayForward() { Play(true); }
    public void PlayReverse() { Play(false); }
    public void Play(bool forward)
    {
        mDirection = forward ? 1f : -1f;
        if (forward ? mFactor >= 1f : mFactor <= 0f) mFactor = forward ? 0f : 1f;
        mStarted = false;
        enabled = true;
    }

    // Back to the start of the current direction, showing the start value.
    public void ResetToBeginning()
    {
        mStarted = false;
        mFactor = mDirection < 0 ? 1f : 0f;
        Sample(mFactor, false);
    }

    // The tween of type T on go (added if missing), set to run from the current value to the given one.
    public static T Begin<T>(GameObject go, float duration) where T : UITweener
    {
        T comp = null;
        foreach (T t in go.GetComponents<T>()) { comp = t; break; }
        if (comp == null) comp = go.AddComponent<T>();
        comp.mStarted = false;
        comp.duration = duration;
        comp.mFactor = 0f;
        comp.mDirection = 1f;
        comp.style = Style.Once;
        comp.enabled = true;
        return comp;
    }

    protected void BeginEnd()
    {
        if (duration <= 0f) { Sample(1f, true); enabled = false; }
    }
}

public class TweenPosition : UITweener
{
    public Vector3 from, to;
    public bool worldSpace;
    public Vector3 value
    {
        get { return worldSpace ? transform.position : transform.localPosition; }
        set { if (worldSpace) transform.position = value; else transform.localPosition = value; }
    }
    protected override void OnUpdate(float f, bool finished) { value = from * (1f - f) + to * f; }

    public static TweenPosition Begin(GameObject go, float duration, Vector3 pos)
    {
        TweenPosition comp = Begin<TweenPosition>(go, duration);
        comp.from = comp.value;
        comp.to = pos;
        comp.BeginEnd();
        return comp;
    }
}

public class TweenScale : UITweener
{
    public Vector3 from = Vector3.one, to = Vector3.one;
    public Vector3 value { get { return transform.localScale; } set { transform.localScale = value; } }
    protected override void OnUpdate(float f, bool finished) { value = from * (1f - f) + to * f; }

    public static TweenScale Begin(GameObject go, float duration, Vector3 scale)
    {
        TweenScale comp = Begin<TweenScale>(go, duration);
        comp.from = comp.value;
        comp.to = scale;
        comp.BeginEnd();
        return comp;
    }
}

public class TweenRotation : UITweener
{
    public Vector3 from, to;
    public Quaternion value { get { return transform.localRotation; } set { transform.localRotation = value; } }
    protected override void OnUpdate(float f, bool finished) { value = Quaternion.Euler(from * (1f - f) + to * f); }

    public static TweenRotation Begin(GameObject go, float duration, Quaternion rot)
    {
        TweenRotation comp = Begin<TweenRotation>(go, duration);
        comp.from = comp.value.eulerAngles;
        comp.to = rot.eulerAngles;
        comp.BeginEnd();
        return comp;
    }
}

// Fades the widget (or panel) on the same object.
public class TweenAlpha : UITweener
{
    public float from = 1f, to = 1f;
    UIRect Rect() { UIRect[] r = gameObject.GetComponents<UIRect>(); return r.Length > 0 ? r[0] : null; }
    public float value
    {
        get { UIRect r = Rect(); return r != null ? r.alpha : 1f; }
        set { UIRect r = Rect(); if (r != null) r.alpha = value; }
    }
    protected override void OnUpdate(float f, bool finished) { value = Mathf.Lerp(from, to, f); }

    public static TweenAlpha Begin(GameObject go, float duration, float alpha)
    {
        TweenAlpha comp = Begin<TweenAlpha>(go, duration);
        comp.from = comp.value;
        comp.to = alpha;
        comp.BeginEnd();
        return comp;
    }
}
