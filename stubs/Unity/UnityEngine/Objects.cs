// Stands in for the Unity engine: Object, Component, Behaviour, GameObject.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        static int nextId;
        internal int id = ++nextId;
        internal bool destroyed;
        string objName = "";

        public virtual string name { get { return objName; } set { objName = value ?? ""; } }
        public int GetInstanceID() { return id; }
        public override string ToString() { return name + " (" + GetType().FullName + ")"; }
        public override bool Equals(object o) { var x = o as Object; return (o == null || (object)x != null) && this == x; }
        public override int GetHashCode() { return id; }

        internal static int NextId() { return ++nextId; }
        internal static bool Alive(Object o) { return (object)o != null && !o.destroyed; }
        public static implicit operator bool(Object o) { return Alive(o); }
        public static bool operator ==(Object a, Object b)
        {
            bool la = Alive(a), lb = Alive(b);
            if (!la || !lb) return la == lb;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }

        public static void Destroy(Object obj) { Destroy(obj, 0f); }
        public static void Destroy(Object obj, float t) { if ((object)obj != null) Host.DestroyLater(obj, t); }
        public static void DestroyImmediate(Object obj) { if ((object)obj != null) Host.DestroyNow(obj); }
        public static void DontDestroyOnLoad(Object obj) { var go = Host.GoOf(obj); if (go != null) go.keep = true; }
        public static Object Instantiate(Object original) { return Host.Clone(original, false, Vector3.zero, Quaternion.identity); }
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) { return Host.Clone(original, true, position, rotation); }
        public static T Instantiate<T>(T original) where T : Object { return (T)Instantiate((Object)original); }
        public static Object[] FindObjectsOfType(Type type) { return Host.FindLive(type); }
        public static Object FindObjectOfType(Type type) { var a = Host.FindLive(type); return a.Length > 0 ? a[0] : null; }
    }

    public class Component : Object
    {
        internal GameObject go;
        public GameObject gameObject { get { return go; } }
        public Transform transform { get { return go == null ? null : go.transform; } }
        public override string name { get { return go == null ? "" : go.name; } set { if (go != null) go.name = value; } }
        public string tag { get { return go.tag; } set { go.tag = value; } }
        public bool active { get { return go.active; } set { go.active = value; } }
        public Animation animation { get { return go.animation; } }
        public Camera camera { get { return go.camera; } }
        public Renderer renderer { get { return go.renderer; } }
        public ParticleEmitter particleEmitter { get { return go.particleEmitter; } }
        public bool CompareTag(string t) { return go.tag == t; }
        public T GetComponent<T>() { return go.GetComponent<T>(); }
        public Component GetComponent(Type t) { return go.GetComponent(t); }
        public Component GetComponent(string t) { return go.GetComponent(t); }
        public T GetComponentInChildren<T>() { return go.GetComponentInChildren<T>(); }
        public Component GetComponentInChildren(Type t) { return go.GetComponentInChildren(t); }
        public T[] GetComponents<T>() { return go.GetComponents<T>(); }
        public T[] GetComponentsInChildren<T>() { return go.GetComponentsInChildren<T>(); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return go.GetComponentsInChildren<T>(includeInactive); }
        public void SendMessage(string m) { go.SendMessage(m); }
        public void SendMessage(string m, object v) { go.SendMessage(m, v); }
        public void SendMessage(string m, SendMessageOptions o) { go.SendMessage(m, o); }
        public void SendMessage(string m, object v, SendMessageOptions o) { go.SendMessage(m, v, o); }
        public void BroadcastMessage(string m) { go.BroadcastMessage(m); }
        public void BroadcastMessage(string m, object v) { go.BroadcastMessage(m, v); }
        public void BroadcastMessage(string m, object v, SendMessageOptions o) { go.BroadcastMessage(m, v, o); }
    }

    public class Behaviour : Component
    {
        internal bool isEnabled = true;
        public bool enabled
        {
            get { return isEnabled; }
            set { if (isEnabled == value) return; isEnabled = value; if (this is MonoBehaviour mb && go != null && go.live) { if (value) Host.Activate(mb); else Host.Deactivate(mb); } }
        }
        public bool isActiveAndEnabled { get { return isEnabled && go != null && go.activeInHierarchy; } }
    }

    public enum SendMessageOptions { RequireReceiver = 0, DontRequireReceiver = 1 }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> comps = new List<Component>();
        internal bool activeSelfFlag = true, asset, placeholder, keep, live;
        Transform tr;
        public string tag = "Untagged";
        public int layer;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, false) { }
        public GameObject(string name, params Type[] components) : this(name, false) { foreach (var t in components) AddComponent(t); }
        internal GameObject(string name, bool asAsset)
        {
            this.name = name;
            asset = asAsset;
            live = !asAsset;
            tr = new Transform();
            tr.go = this;
            comps.Add(tr);
            Host.Register(this);
        }

        public Transform transform { get { return tr; } }
        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return activeSelfFlag; } }
        public bool activeInHierarchy { get { return !destroyed && !asset && activeSelfFlag && (tr.parentTr == null || tr.parentTr.go.activeInHierarchy); } }
        public bool active { get { return activeInHierarchy; } set { SetActive(value); } }
        public void SetActive(bool value)
        {
            if (activeSelfFlag == value) return;
            activeSelfFlag = value;
            Host.RefreshActive(this);
        }
        public void SetActiveRecursively(bool value)
        {
            foreach (var g in Host.Subtree(this)) g.activeSelfFlag = value;
            Host.RefreshActive(this);
        }
        /// <summary>
        /// This stub compares any string with the tag. Unity logs an error when the tag is not
        /// defined in its tag list.
        /// </summary>
        public bool CompareTag(string t) { return tag == t; }

        public Animation animation { get { return GetComponent<Animation>(); } }
        public Camera camera { get { return GetComponent<Camera>(); } }
        public Renderer renderer { get { return GetComponent<Renderer>(); } }
        public ParticleEmitter particleEmitter { get { return GetComponent<ParticleEmitter>(); } }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public Component AddComponent(string type)
        {
            var t = Host.FindType(type);
            if (t == null) { Debug.LogError("AddComponent: class '" + type + "' not found"); return null; }
            return AddComponent(t);
        }
        public Component AddComponent(Type t) { return Host.AddComponent(this, t, true); }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
        public Component GetComponent(string type)
        {
            var t = Host.FindType(type);
            return t == null ? null : GetComponent(t);
        }
        public Component GetComponent(Type t)
        {
            foreach (var c in comps) if (!c.destroyed && t.IsInstanceOfType(c)) return c;
            // On a placeholder object, a missing component of a type that Host.CanAdd accepts is
            // made by Host.AddPlaceholder and returned instead of null. Unity's GetComponent
            // returns null when no such component exists.
            if (placeholder && Host.CanAdd(t)) return Host.AddPlaceholder(this, t, 1);
            return null;
        }
        public T GetComponentInChildren<T>() { return (T)(object)GetComponentInChildren(typeof(T)); }
        public Component GetComponentInChildren(Type t)
        {
            foreach (var g in Host.Subtree(this))
            {
                if (!g.activeInHierarchy && !asset) continue;
                foreach (var c in g.comps) if (!c.destroyed && t.IsInstanceOfType(c)) return c;
            }
            return placeholder && Host.CanAdd(t) ? Host.AddPlaceholder(this, t, 1) : null;
        }
        public T[] GetComponents<T>()
        {
            var r = new List<T>();
            foreach (var c in comps) if (!c.destroyed && c is T x) r.Add(x);
            return r.ToArray();
        }
        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            var r = new List<T>();
            foreach (var g in Host.Subtree(this))
                if (includeInactive || asset || g.activeInHierarchy)
                    foreach (var c in g.comps) if (!c.destroyed && c is T x) r.Add(x);
            return r.ToArray();
        }

        public void SendMessage(string m) { Host.Send(this, m, null, false, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string m, object v) { Host.Send(this, m, v, true, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string m, SendMessageOptions o) { Host.Send(this, m, null, false, o); }
        public void SendMessage(string m, object v, SendMessageOptions o) { Host.Send(this, m, v, true, o); }
        public void BroadcastMessage(string m) { BroadcastMessage(m, null, SendMessageOptions.RequireReceiver); }
        public void BroadcastMessage(string m, object v) { BroadcastMessage(m, v, SendMessageOptions.RequireReceiver); }
        public void BroadcastMessage(string m, object v, SendMessageOptions o)
        {
            bool any = false;
            foreach (var g in Host.Subtree(this)) if (g.activeInHierarchy) any |= Host.Send(g, m, v, v != null, SendMessageOptions.DontRequireReceiver);
            if (!any && o == SendMessageOptions.RequireReceiver && activeInHierarchy) Debug.LogError("BroadcastMessage " + m + " has no receiver!");
        }

        public static GameObject Find(string name) { return Host.Find(name); }
        public static GameObject FindWithTag(string tag) { return Host.FindTagged(tag); }
        public static GameObject FindGameObjectWithTag(string tag) { return Host.FindTagged(tag); }
    }

    [AttributeUsage(AttributeTargets.Field)] public sealed class SerializeField : Attribute { }
    [AttributeUsage(AttributeTargets.Field)] public sealed class HideInInspector : Attribute { }
    [AttributeUsage(AttributeTargets.Class)] public sealed class ExecuteInEditMode : Attribute { }
    [AttributeUsage(AttributeTargets.Class)] public sealed class AddComponentMenu : Attribute { public AddComponentMenu() { } public AddComponentMenu(string menu) { } }
    /// <summary>
    /// The Type argument is discarded and nothing is stored, so this attribute never causes a
    /// component to be added. Unity adds the required component when a component carrying the
    /// attribute is added to a GameObject.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)] public sealed class RequireComponent : Attribute { public RequireComponent() { } public RequireComponent(Type t) { } }
}
