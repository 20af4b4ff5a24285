// Stand-in for NGUI's input side (UICamera's event sending, UIInput, UIDragDropItem, UIDragObject).
using System;
using System.Collections.Generic;
using UnityEngine;

// NGUI's event camera: it sends OnPress/OnClick/OnDrag... to the touched object (SendMessage).
public class UICamera : MonoBehaviour
{
    public class MouseOrTouch
    {
        public Vector2 pos, lastPos, delta, totalDelta;
        public GameObject current, pressed, dragged;
        public int clickCount;
    }

    public static Camera currentCamera;
    public static MouseOrTouch currentTouch;
    public static RaycastHit lastHit;
    public static GameObject hoveredObject;
    public static Vector2 lastTouchPosition;

    public Camera cachedCamera { get { Camera[] c = gameObject.GetComponents<Camera>(); return c.Length > 0 ? c[0] : null; } }

    void Awake() { if (currentCamera == null) currentCamera = cachedCamera; }

    public static void Notify(GameObject go, string funcName, object obj)
    {
        if (go == null || !go.activeInHierarchy) return;
        if (obj == null) go.SendMessage(funcName, SendMessageOptions.DontRequireReceiver);
        else go.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
    }

    static void Touch(GameObject go)
    {
        if (currentCamera == null) currentCamera = Camera.main;
        Vector3 world = go.transform.position;
        Vector2 screen = currentCamera != null ? (Vector2)currentCamera.WorldToScreenPoint(world) : (Vector2)world;
        hoveredObject = go;
        lastTouchPosition = screen;
        lastHit = new RaycastHit { point = world };
        currentTouch = new MouseOrTouch { pos = screen, lastPos = screen, current = go, pressed = go, clickCount = 1 };
    }

    // Stand-in only (the Player's tap): press, release and click on go, as the camera does for a touch on it.
    public static void Click(GameObject go)
    {
        Touch(go);
        try
        {
            Notify(go, "OnPress", true);
            Notify(go, "OnPress", false);
            Notify(go, "OnClick", null);
        }
        finally { currentTouch = null; }
    }

    // Stand-in only (the Player's drag): drags go and drops it on the object `onto` (may be null).
    public static void Drag(GameObject go, GameObject onto)
    {
        Touch(go);
        try
        {
            currentTouch.dragged = go;
            Notify(go, "OnPress", true);
            Notify(go, "OnDragStart", null);
            hoveredObject = onto;
            if (onto != null) { Touch(onto); currentTouch.dragged = go; hoveredObject = onto; Notify(onto, "OnDrop", go); }
            Notify(go, "OnPress", false);
            Notify(go, "OnDragEnd", null);
        }
        finally { currentTouch = null; }
    }
}

// A text field: value shows in its label; setting it runs onChange, Submit runs onSubmit (current set to this).
public class UIInput : MonoBehaviour
{
    public static UIInput current;
    public UILabel label;
    public string defaultText = "";
    public int characterLimit;
    public List<EventDelegate> onSubmit = new List<EventDelegate>();
    public List<EventDelegate> onChange = new List<EventDelegate>();
    [SerializeField] string mValue = "";

    public string value
    {
        get { return mValue; }
        set
        {
            value = value ?? "";
            if (characterLimit > 0 && value.Length > characterLimit) value = value.Substring(0, characterLimit);
            if (value == mValue) { UpdateLabel(); return; }
            mValue = value;
            UpdateLabel();
            Run(onChange);
        }
    }
    public string text { get { return value; } set { this.value = value; } }

    public void UpdateLabel()
    {
        if (label != null) label.text = string.IsNullOrEmpty(mValue) ? defaultText : mValue;
    }

    public void Submit() { Run(onSubmit); }

    void Run(List<EventDelegate> list)
    {
        UIInput prev = current;
        current = this;
        try { EventDelegate.Execute(list); }
        finally { current = prev; }
    }
}

// A draggable item: while dragged it follows the touch; released, it goes back under mParent (subclasses pick it).
public class UIDragDropItem : MonoBehaviour
{
    [NonSerialized] protected Transform mTrans;
    [NonSerialized] protected Transform mParent;
    [NonSerialized] protected bool mDragging;

    protected virtual void Awake() { mTrans = transform; }

    protected virtual void OnDragStart()
    {
        if (!enabled) return;
        if (mTrans == null) mTrans = transform;
        mParent = mTrans.parent;
        mDragging = true;
        OnDragDropStart();
    }

    protected virtual void OnDrag(Vector2 delta)
    {
        if (mDragging) mTrans.localPosition += (Vector3)delta;
    }

    protected virtual void OnDragEnd()
    {
        if (mDragging) OnDragDropRelease(UICamera.hoveredObject);
    }

    protected virtual void OnDragDropStart() { }

    protected virtual void OnDragDropRelease(GameObject surface)
    {
        mDragging = false;
        mTrans.parent = mParent;
    }
}

// Lets an object be dragged by the touch (moves its target, or itself).
public class UIDragObject : MonoBehaviour
{
    [NonSerialized] public Transform target;

    void OnDrag(Vector2 delta)
    {
        Transform t = target != null ? target : transform;
        t.localPosition += (Vector3)delta;
    }
}
