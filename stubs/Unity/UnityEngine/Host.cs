// Stand-in only: the engine player's side, driven by the Player program (not a Unity type).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        public static Action<int> LoadScene;
        public static float FrameTime = 1f / 30f;
        public static Dictionary<string, string> HostMap = new Dictionary<string, string>();
        public static string DataPath = ".";
        public static string PersistentDataPath = ".";
        public static string Account = "player1";
        public static bool QuitRequested;
        // a prefab's array lengths where its code relies on more than 6 blank elements ("V_X.Field" -> n); the Player sets them
        public static readonly Dictionary<string, int> ArrayLengths = new Dictionary<string, int>();
        // a prefab's label texts as set in the editor ("V_X.Field" -> text); the Player sets them
        public static readonly Dictionary<string, string> LabelTexts = new Dictionary<string, string>();
        // a prefab's objects that sit under another field's object ("V_X.Field" -> "V_X.ParentField"); the Player sets them
        public static readonly Dictionary<string, string> Parents = new Dictionary<string, string>();
        // whether a component type is ever part of a prefab (a field of a type that is not stays empty); the Player sets it
        public static Predicate<Type> InPrefabs = t => true;

        static List<GameObject> objects = new List<GameObject>();           // scene objects, creation order
        static List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static List<Coroutine> routines = new List<Coroutine>();
        static List<Invocation> invokes = new List<Invocation>();
        static List<KeyValuePair<Object, float>> doomed = new List<KeyValuePair<Object, float>>();
        internal static List<AsyncOperation> pendingLoads = new List<AsyncOperation>();
        internal static Dictionary<string, Object> loaded = new Dictionary<string, Object>();
        static List<Action> mainQueue = new List<Action>();
        static float fixedTime;
        static bool quitSent;

        class Invocation { public MonoBehaviour b; public string m; public float due, rate; public bool gone; }

        // ---- public contract ----
        public static IEnumerable<GameObject> Roots() { return objects.Where(g => !g.destroyed && g.transform.parentTr == null).ToList(); }

        public static GameObject Create(string name, Transform parent, params Type[] components)
        {
            var go = new GameObject(name, false);
            go.activeSelfFlag = go.live = false;
            if (parent != null) Reparent(go.transform, parent);
            foreach (var t in components) { var c = AddComponent(go, t, false); if (c != null) Fill(c, 0); }
            return go;
        }

        // A prefab as a scene file references it: an asset (not in the scene) holding the given components, blank fields filled.
        public static GameObject Prefab(string name, params Type[] components)
        {
            var g = new GameObject(name, true);
            g.placeholder = true;
            foreach (var t in components) { var c = AddComponent(g, t, false); if (c != null) Fill(c, 0); }
            return g;
        }

        public static void Reset() { Reset(0); }
        public static void Reset(int seed)
        {
            // Tears down the whole simulated player, which has no counterpart in Unity. Every
            // scene object, and every loaded asset with its children, is marked destroyed without
            // any OnDisable or OnDestroy call. Time, the random seed, the loaded level and the
            // quit flags then return to their starting values.
            foreach (var g in objects) { g.destroyed = true; foreach (var c in g.comps) c.destroyed = true; }
            foreach (var o in loaded.Values)
            {
                o.destroyed = true;
                if (o is GameObject a) foreach (var g in Subtree(a)) { g.destroyed = true; foreach (var c in g.comps) c.destroyed = true; }
            }
            objects.Clear(); behaviours.Clear(); routines.Clear(); invokes.Clear(); doomed.Clear(); pendingLoads.Clear(); loaded.Clear();
            lock (mainQueue) mainQueue.Clear();
            Time.time = Time.deltaTime = Time.realtimeSinceStartup = fixedTime = 0f; Time.timeScale = 1f; Time.frameCount = 0;
            Random.rng = new System.Random(seed);
            QuitRequested = quitSent = false;
            Application.loadedLevel = 0;
            TGameSDKStandIn.Paid = false;
        }

        public static void Step()
        {
            // Each frame is a fixed step rather than wall-clock time as in Unity. deltaTime is
            // FrameTime times timeScale, and realtimeSinceStartup advances by FrameTime. The order
            // is: posted actions, pending scene loads, Start, FixedUpdate catch-up, Update,
            // ordinary coroutine waits, Invoke calls, LateUpdate, WaitForEndOfFrame coroutines,
            // then timed destroys.
            Time.frameCount++;
            Time.deltaTime = FrameTime * Time.timeScale;
            Time.time += Time.deltaTime;
            Time.realtimeSinceStartup += FrameTime;
            List<Action> queued;
            lock (mainQueue) { queued = mainQueue.ToList(); mainQueue.Clear(); }
            foreach (var a in queued) Safe(a);

            foreach (var op in pendingLoads.ToList())
            {
                if (!op.additive)
                    foreach (var g in Roots().ToList()) if (!g.keep) DestroyNow(g);
                Application.loadedLevel = op.level;
                // No scene is read from data: the LoadScene callback builds the level, and with
                // none set only an error is logged. The operation is marked done within this same
                // Step.
                if (LoadScene != null) Safe(() => LoadScene(op.level)); else Debug.LogError("Host.LoadScene is not set: scene " + op.level);
                op.progress = 1f; op.isDone = true;
                pendingLoads.Remove(op);
            }

            // as in the engine, a behaviour added during another's Start is started in the same frame, before any Update
            for (bool any = true; any;)
            {
                any = false;
                foreach (var b in behaviours.ToList())
                    if (!b.started && b.awoken && !b.destroyed && b.isActiveAndEnabled) { any = b.started = true; CallHook(b, "Start"); }
            }
            while (Time.timeScale > 0 && fixedTime + Time.fixedDeltaTime <= Time.time)
            {
                fixedTime += Time.fixedDeltaTime;
                EachRunning("FixedUpdate");
            }
            EachRunning("Update");

            foreach (var c in routines.ToList())
                if (!c.done && Ready(c)) Advance(c);

            foreach (var inv in invokes.ToList())
            {
                if (inv.gone || inv.due > Time.time) continue;
                if (!Object.Alive(inv.b)) { inv.gone = true; continue; }
                if (inv.rate < 0) inv.gone = true; else inv.due += Math.Max(inv.rate, 1e-4f);
                CallByName(inv.b, inv.m, null, false);
            }
            invokes.RemoveAll(i => i.gone);

            EachRunning("LateUpdate");

            foreach (var c in routines.ToList())
                if (!c.done && c.kind == 2 && c.frame <= Time.frameCount) Advance(c);
            routines.RemoveAll(c => c.done);

            foreach (var d in doomed.ToList())
                if (d.Value <= Time.time) { doomed.Remove(d); DestroyNow(d.Key); }
            behaviours.RemoveAll(b => b.destroyed);
            objects.RemoveAll(g => g.destroyed);

            if (QuitRequested && !quitSent) { quitSent = true; EachRunning("OnApplicationQuit"); }
        }

        // ---- calls into scripts ----
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        internal static MethodInfo FindMethod(Type t, string name)
        {
            MethodInfo m;
            if (methods.TryGetValue((t, name), out m)) return m;
            for (var k = t; k != null && m == null; k = k.BaseType)
                foreach (var mi in k.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (mi.Name == name && mi.GetParameters().Length <= 1 && !mi.ContainsGenericParameters) { if (m == null || mi.GetParameters().Length == 0) m = mi; }
            methods[(t, name)] = m;
            return m;
        }

        internal static void LogException(Exception e)
        {
            while (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
            Console.Error.WriteLine(e.GetType().FullName + ": " + e.Message + "\n" + e.StackTrace);
        }
        internal static void Safe(Action a) { try { a(); } catch (Exception e) { LogException(e); } }

        internal static object Call(object target, MethodInfo m, object arg, bool hasArg, bool startRoutine = true)
        {
            object r = null;
            try
            {
                var ps = m.GetParameters();
                object[] args = null;
                if (ps.Length == 1)
                {
                    var pt = ps[0].ParameterType;
                    args = new[] { hasArg && arg != null ? arg : (pt.IsValueType ? Activator.CreateInstance(pt) : null) };
                }
                r = m.Invoke(target, args);
            }
            catch (Exception e) { LogException(e); return null; }
            if (startRoutine && r is IEnumerator en && target is MonoBehaviour mb) StartRoutine(mb, en);
            return r;
        }
        internal static object CallByName(MonoBehaviour b, string name, object arg, bool hasArg, bool startRoutine = true)
        {
            var m = FindMethod(b.GetType(), name);
            if (m == null) { Debug.LogError("Trying to Invoke method: " + b.GetType().Name + "." + name + " couldn't be called."); return null; }
            return Call(b, m, arg, hasArg, startRoutine);
        }
        static void CallHook(MonoBehaviour b, string name)
        {
            var m = FindMethod(b.GetType(), name);
            if (m != null && m.GetParameters().Length == 0) Call(b, m, null, false);
        }
        static void EachRunning(string hook)
        {
            foreach (var b in behaviours.ToList())
                if (b.started && !b.destroyed && b.isActiveAndEnabled) CallHook(b, hook);
        }

        internal static bool Send(GameObject go, string name, object arg, bool hasArg, SendMessageOptions o)
        {
            if (!Object.Alive(go) || !go.activeInHierarchy) return false;
            bool any = false;
            foreach (var c in go.comps.ToList())
            {
                if (!(c is MonoBehaviour) || c.destroyed) continue;
                var m = FindMethod(c.GetType(), name);
                if (m == null) continue;
                any = true;
                Call(c, m, arg, hasArg);
            }
            if (!any && o == SendMessageOptions.RequireReceiver) Debug.LogError("SendMessage " + name + " has no receiver!");
            return any;
        }

        // Runs an action on the main thread at the start of the next Step (for background work such as the SDK stand-in).
        public static void Post(Action a) { lock (mainQueue) mainQueue.Add(a); }

        // ---- life cycle ----
        internal static void Register(GameObject go) { if (!go.asset) objects.Add(go); }

        internal static Component AddComponent(GameObject go, Type t, bool wake)
        {
            if (t == null || !typeof(Component).IsAssignableFrom(t) || t.IsAbstract) { Debug.LogError("AddComponent: cannot add " + t); return null; }
            if (t == typeof(Transform)) return go.transform;
            var c = (Component)Activator.CreateInstance(t, true);
            c.go = go;
            go.comps.Add(c);
            if (c is MonoBehaviour mb) { behaviours.Add(mb); if (wake && go.live) Activate(mb); }
            return c;
        }

        internal static void Activate(MonoBehaviour b)
        {
            if (!b.awoken) { b.awoken = true; CallHook(b, "Awake"); }
            if (b.isEnabled && !b.onEnabled && !b.destroyed && b.go.live) { b.onEnabled = true; CallHook(b, "OnEnable"); }
        }
        internal static void Deactivate(MonoBehaviour b)
        {
            if (!b.onEnabled) return;
            b.onEnabled = false;
            CallHook(b, "OnDisable");
        }

        internal static void RefreshActive(GameObject go)
        {
            if (go.destroyed) return;
            bool now = go.activeInHierarchy;
            if (now != go.live)
            {
                go.live = now;
                foreach (var c in go.comps.ToList())
                    if (c is MonoBehaviour mb && !mb.destroyed)
                    {
                        if (now) Activate(mb);
                        else { Deactivate(mb); StopRoutines(mb); }
                        if (go.live != now) return;
                    }
            }
            foreach (var ch in go.transform.children.ToList()) RefreshActive(ch.go);
        }

        internal static void Reparent(Transform t, Transform p)
        {
            if (t.parentTr != null) t.parentTr.children.Remove(t);
            t.parentTr = p;
            if (p != null) p.children.Add(t);
            RefreshActive(t.go);
        }

        internal static IEnumerable<GameObject> Subtree(GameObject go)
        {
            var r = new List<GameObject>();
            void Walk(GameObject g) { r.Add(g); foreach (var c in g.transform.children) Walk(c.go); }
            Walk(go);
            return r;
        }

        internal static GameObject GoOf(Object o) { return o as GameObject ?? (o as Component)?.go; }

        internal static void DestroyLater(Object o, float t)
        {
            doomed.Add(new KeyValuePair<Object, float>(o, Time.time + t));
        }

        internal static void DestroyNow(Object o)
        {
            if ((object)o == null || o.destroyed) return;
            if (o is GameObject go)
            {
                foreach (var ch in go.transform.children.ToList()) DestroyNow(ch.go);
                foreach (var c in go.comps.ToList()) if (!(c is Transform)) DestroyComponent(c);
                go.destroyed = go.transform.destroyed = true;
                go.live = false;
                if (go.transform.parentTr != null) go.transform.parentTr.children.Remove(go.transform);
            }
            else if (o is Transform tr) DestroyNow(tr.go);
            else if (o is Component c) DestroyComponent(c);
            else o.destroyed = true;
        }
        static void DestroyComponent(Component c)
        {
            if (c.destroyed) return;
            if (c is MonoBehaviour mb)
            {
                Deactivate(mb);
                StopRoutines(mb);
                CancelInvoke(mb, null);
                if (mb.awoken) CallHook(mb, "OnDestroy");
            }
            c.destroyed = true;
            c.go.comps.Remove(c);
        }

        // ---- coroutines and invokes ----
        internal static Coroutine StartRoutine(MonoBehaviour b, IEnumerator r)
        {
            if (r == null) return null;
            if (!Object.Alive(b) || !b.go.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + b?.name + "' is inactive!");
                return null;
            }
            var c = new Coroutine { owner = b, routine = r };
            routines.Add(c);
            Advance(c);
            return c;
        }
        static void Advance(Coroutine c)
        {
            if (!Object.Alive(c.owner)) { c.done = true; return; }
            bool more;
            try { more = c.routine.MoveNext(); }
            catch (Exception e) { LogException(e); more = false; }
            if (!more || c.done) { c.done = true; return; }
            // WaitForSeconds counts scaled Time.time. WaitForEndOfFrame resumes right after
            // LateUpdate of the same Step, since nothing is rendered, whereas Unity resumes after
            // rendering. Any other yielded value, null included, waits one frame.
            var y = c.routine.Current;
            c.kind = 0; c.frame = Time.frameCount; c.inner = null; c.poll = null;
            if (y is WaitForSeconds ws) { c.kind = 1; c.until = Time.time + ws.seconds; }
            else if (y is WaitForEndOfFrame) c.kind = 2;
            else if (y is Coroutine co) { c.kind = 3; c.inner = co; }
            else if (y is IEnumerator ie) { c.kind = 3; c.inner = StartRoutine(c.owner, ie); if (c.inner == null) c.kind = 0; }
            else if (y is WWW w) { c.kind = 4; c.poll = () => w.isDone; }
            else if (y is AsyncOperation op) { c.kind = 4; c.poll = () => op.isDone; }
        }
        static bool Ready(Coroutine c)
        {
            switch (c.kind)
            {
                case 0: return Time.frameCount > c.frame;
                case 1: return Time.time >= c.until;
                case 3: return c.inner.done;
                case 4: return c.poll();
                default: return false;
            }
        }
        internal static void StopRoutines(MonoBehaviour b) { foreach (var c in routines) if (c.owner == (object)b) c.done = true; }

        internal static void AddInvoke(MonoBehaviour b, string m, float t, float rate) { invokes.Add(new Invocation { b = b, m = m, due = Time.time + t, rate = rate }); }
        internal static void CancelInvoke(MonoBehaviour b, string m) { foreach (var i in invokes) if (i.b == (object)b && (m == null || i.m == m)) i.gone = true; }
        internal static bool IsInvoking(MonoBehaviour b, string m) { return invokes.Any(i => !i.gone && i.b == (object)b && i.m == m); }

        // ---- lookups ----
        internal static Object[] FindLive(Type t)
        {
            var r = new List<Object>();
            foreach (var g in objects)
            {
                if (!g.activeInHierarchy) continue;
                if (t.IsInstanceOfType(g)) r.Add(g);
                else foreach (var c in g.comps) if (!c.destroyed && t.IsInstanceOfType(c)) r.Add(c);
            }
            var a = (Object[])Array.CreateInstance(typeof(Object).IsAssignableFrom(t) ? t : typeof(Object), r.Count);
            for (int i = 0; i < r.Count; i++) a[i] = r[i];
            return a;
        }

        internal static GameObject Find(string path)
        {
            bool rooted = path.StartsWith("/");
            var parts = path.Trim('/').Split('/');
            foreach (var g in objects)
            {
                if (!g.activeInHierarchy || g.name != parts[parts.Length - 1]) continue;
                var t = g.transform; bool ok = true;
                for (int i = parts.Length - 2; i >= 0 && ok; i--) { t = t.parentTr; ok = t != null && t.name == parts[i]; }
                if (ok && (!rooted || t.parentTr == null)) return g;
            }
            return null;
        }
        internal static GameObject FindTagged(string tag)
        {
            // Any tag string is accepted, and one with no active match gives null, whereas Unity
            // throws for a tag that is not defined. The first match in creation order wins.
            foreach (var g in objects) if (g.activeInHierarchy && g.tag == tag) return g;
            return null;
        }

        static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();
        internal static Type FindType(string name)
        {
            Type t;
            if (types.TryGetValue(name, out t)) return t;
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] all;
                try { all = asm.GetTypes(); } catch (ReflectionTypeLoadException e) { all = e.Types.Where(x => x != null).ToArray(); }
                foreach (var x in all)
                    if ((x.Name == name || x.FullName == name) && typeof(Component).IsAssignableFrom(x)) { t = x; break; }
                if (t != null) break;
            }
            if (t != null) types[name] = t;
            return t;
        }

        // ---- placeholders ----
        internal static bool CanAdd(Type t) { return typeof(Component).IsAssignableFrom(t) && !t.IsAbstract && t != typeof(Component) && t != typeof(Transform) && t != typeof(Behaviour) && t != typeof(MonoBehaviour); }

        internal static Component AddPlaceholder(GameObject go, Type t, int depth)
        {
            var c = AddComponent(go, t, false);
            Fill(c, depth);
            if (c is MonoBehaviour mb && go.live) Activate(mb);
            return c;
        }

        internal static Transform PlaceholderChild(string name, Transform parent, Type comp, int depth)
        {
            var g = new GameObject(name, parent.go.asset);
            g.placeholder = true;
            Reparent(g.transform, parent);
            if (comp != null && comp != typeof(Transform) && comp != typeof(GameObject)) AddPlaceholder(g, comp, depth);
            return g.transform;
        }

        internal static bool Serialized(FieldInfo f)
        {
            return !f.IsStatic && !f.IsInitOnly && !f.IsLiteral && !f.IsNotSerialized
                && (f.IsPublic || f.IsDefined(typeof(SerializeField), true));
        }
        internal static IEnumerable<FieldInfo> SerializedFields(Type t)
        {
            for (var k = t; k != null && k != typeof(MonoBehaviour) && k != typeof(Component) && k != typeof(Object); k = k.BaseType)
                foreach (var f in k.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (Serialized(f)) yield return f;
        }

        static bool IsAsset(Type t) { return typeof(Object).IsAssignableFrom(t) && !typeof(Component).IsAssignableFrom(t) && t != typeof(GameObject) && !t.IsAbstract && t != typeof(Object); }
        static bool Plain(Type t) { return t.IsClass && !t.IsGenericType && t.Assembly != typeof(object).Assembly && !typeof(Object).IsAssignableFrom(t) && t.IsDefined(typeof(SerializableAttribute), false) && t.GetConstructor(Type.EmptyTypes) != null; }
        // a [Serializable] class that only refers to objects is a slot (6 blank ones); one with data (names) is a table entry (none)
        static bool Slot(Type t) { return Plain(t) && t.GetFields().All(f => f.FieldType != typeof(string)); }
        static bool Fillable(Type t) { return t == typeof(GameObject) || t == typeof(Transform) || CanAdd(t) || IsAsset(t); }
        // a blank child object holding t; art (textures, sounds, clips, materials) is a blank asset named after the field
        static Object Blank(string name, Transform parent, Type t, int depth)
        {
            if (IsAsset(t)) { var o = (Object)Activator.CreateInstance(t, true); o.name = name; return o; }
            var tr = PlaceholderChild(name, parent, t, depth);
            if (t == typeof(GameObject)) return tr.go;
            if (t == typeof(Transform)) return tr;
            return tr.go.GetComponent(t);
        }

        // Fills every unset serialized field of c as a blank prefab deserializes: a Component/GameObject field gets a
        // blank child object (depth-limited), arrays of them 6 blank elements; other arrays and lists are empty,
        // strings "", and [Serializable] classes a blank instance filled the same way.
        internal static void Fill(Component c, int depth)
        {
            // Components whose types come from this assembly itself are left untouched. After
            // filling, each Parents entry keyed by this component's class name moves the first
            // field's blank object under the second field's object.
            if (c.GetType().Assembly == typeof(Host).Assembly) return;
            Fill(c, c.transform, "", depth);
            foreach (var p in Parents)
                if (p.Key.StartsWith(c.GetType().Name + ".")) Reparent(FieldTransform(c, p.Key), FieldTransform(c, p.Value));
        }
        static Transform FieldTransform(Component c, string key)
        {
            object v = c.GetType().GetField(key.Substring(key.IndexOf('.') + 1)).GetValue(c);
            return v is GameObject g ? g.transform : ((Component)v).transform;
        }
        static void Fill(object o, Transform owner, string prefix, int depth)
        {
            // In Unity an unassigned reference stays null, but here it is replaced unless
            // InPrefabs rejects the field type. Recursion stops once depth passes 3, so blanks
            // nested deeper keep their fields as constructed.
            if (depth > 3) return;
            for (var k = o.GetType(); k != null && k != typeof(MonoBehaviour) && k != typeof(Component) && k != typeof(Object); k = k.BaseType)
                foreach (var f in k.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!Serialized(f)) continue;
                    var ft = f.FieldType;
                    object v = f.GetValue(o);
                    string name = prefix + f.Name;
                    if (!InPrefabs(ft)) continue;
                    if (Fillable(ft))
                    {
                        if (!Object.Alive(v as Object)) f.SetValue(o, Blank(name, owner, ft, depth + 1));
                        string text;
                        if (LabelTexts.TryGetValue(o.GetType().Name + "." + f.Name, out text)) ((UILabel)f.GetValue(o)).text = text;
                    }
                    else if (ft.IsArray && ft.GetArrayRank() == 1)
                    {
                        var et = ft.GetElementType();
                        var a = v as Array;
                        int n;
                        // An array that is already set keeps its length and only has its dead or
                        // null elements replaced. A null array is created with the ArrayLengths
                        // entry, or with 6 elements for object or slot element types and 0 for
                        // others. For example, a null GameObject[] with no entry gets six blank
                        // children named after the field with suffixes 0 to 5.
                        if (!ArrayLengths.TryGetValue(o.GetType().Name + "." + f.Name, out n)) n = 6;
                        if (a == null) { a = Array.CreateInstance(et, Fillable(et) || Slot(et) ? n : 0); f.SetValue(o, a); }
                        for (int i = 0; i < a.Length; i++)
                            if (Fillable(et)) { if (!Object.Alive(a.GetValue(i) as Object)) a.SetValue(Blank(name + i, owner, et, depth + 1), i); }
                            else if (Slot(et) && a.GetValue(i) == null) { var e = Activator.CreateInstance(et); a.SetValue(e, i); Fill(e, owner, name + i + ".", depth + 1); }
                    }
                    else if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>))
                    {
                        // An existing list is left alone. A new one gets six blanks only when its
                        // element type is fillable, and stays empty otherwise.
                        if (v != null) continue;
                        var l = (IList)Activator.CreateInstance(ft);
                        if (Fillable(ft.GetGenericArguments()[0]))
                            for (int i = 0; i < 6; i++) l.Add(Blank(name + i, owner, ft.GetGenericArguments()[0], depth + 1));
                        f.SetValue(o, l);
                    }
                    else if (ft == typeof(string)) { if (v == null) f.SetValue(o, ""); }
                    else if (Plain(ft) && v == null)
                    {
                        v = Activator.CreateInstance(ft);
                        f.SetValue(o, v);
                        Fill(v, owner, name + ".", depth + 1);
                    }
                }
        }

        // Resources.Load: a MonoBehaviour class named like the path's last segment gives a placeholder prefab built from it.
        internal static Object Load(string path, Type type)
        {
            // Unity returns null for a path with no asset, but here a GameObject or component
            // request always builds a placeholder named after the last path segment. If a concrete
            // MonoBehaviour class of that name exists, the placeholder holds a filled instance of
            // it. A component request for a type not on the placeholder gives null. Any other
            // concrete Object type gets a blank instance with that name. Results are cached by
            // path and requested type.
            string key = path + "|" + type;
            Object o;
            if (loaded.TryGetValue(key, out o) && o) return o;
            string last = path.Substring(path.LastIndexOf('/') + 1);
            if (type == null || type == typeof(Object) || type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
            {
                var g = new GameObject(last, true);
                g.placeholder = true;
                var ct = FindType(last);
                if (ct != null && typeof(MonoBehaviour).IsAssignableFrom(ct) && !ct.IsAbstract) { var c = AddComponent(g, ct, false); Fill(c, 0); }
                o = g;
                if (type != null && typeof(Component).IsAssignableFrom(type)) o = g.GetComponent(type);
            }
            else if (typeof(Object).IsAssignableFrom(type) && !type.IsAbstract)
            {
                o = (Object)Activator.CreateInstance(type, true);
                o.name = last;
            }
            else return null;
            loaded[key] = o;
            return o;
        }

        // ---- Instantiate ----
        internal static Object Clone(Object original, bool place, Vector3 pos, Quaternion rot)
        {
            if (!Object.Alive(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            var srcGo = GoOf(original);
            if (srcGo == null)
            {
                // An Object with no GameObject, such as an asset, is a shallow MemberwiseClone, so
                // its arrays and other reference fields are shared with the original.
                var copy = (Object)CopyPlain(original);
                copy.id = Object.NextId(); copy.destroyed = false; copy.name = original.name + "(Clone)";
                return copy;
            }
            var map = new Dictionary<Object, Object>();
            var pairs = new List<KeyValuePair<Component, Component>>();
            var root = CloneTree(srcGo, null, map, pairs);
            root.name = srcGo.name + "(Clone)";
            foreach (var p in pairs) CopyFields(p.Key, p.Value, map);
            if (place) { root.transform.position = pos; root.transform.rotation = rot; }
            RefreshActive(root);
            return map[original];
        }

        static GameObject CloneTree(GameObject src, Transform parent, Dictionary<Object, Object> map, List<KeyValuePair<Component, Component>> pairs)
        {
            var g = new GameObject(src.name, false);
            g.activeSelfFlag = src.activeSelfFlag; g.live = false; g.tag = src.tag; g.layer = src.layer; g.placeholder = src.placeholder;
            map[src] = g; map[src.transform] = g.transform;
            var st = src.transform; var dt = g.transform;
            dt.localPosition = st.localPosition; dt.localRotation = st.localRotation; dt.localScale = st.localScale;
            if (parent != null) { dt.parentTr = parent; parent.children.Add(dt); }
            foreach (var c in src.comps)
            {
                if (c is Transform || c.destroyed) continue;
                var n = AddComponent(g, c.GetType(), false);
                if (c is Behaviour sb) ((Behaviour)n).isEnabled = sb.isEnabled;
                map[c] = n;
                pairs.Add(new KeyValuePair<Component, Component>(c, n));
            }
            foreach (var ch in st.children.ToList()) CloneTree(ch.go, dt, map, pairs);
            return g;
        }

        static void CopyFields(object src, object dst, Dictionary<Object, Object> map)
        {
            // stand-in types (this assembly) copy all their state but delegates; project types copy their serialized fields
            for (var k = src.GetType(); k != typeof(Behaviour) && k != typeof(Component) && k != typeof(MonoBehaviour); k = k.BaseType)
                foreach (var f in k.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (k.Assembly == typeof(Host).Assembly ? !f.IsInitOnly && !typeof(Delegate).IsAssignableFrom(f.FieldType) : Serialized(f))
                        f.SetValue(dst, CopyValue(f.GetValue(src), map, 0));
        }

        static object CopyValue(object v, Dictionary<Object, Object> map, int depth)
        {
            if (v == null || v is string || v.GetType().IsPrimitive || v.GetType().IsEnum) return v;
            if (v is Object o) { Object n; return map.TryGetValue(o, out n) ? n : o; }
            if (v is Array a)
            {
                var b = (Array)a.Clone();
                for (int i = 0; i < b.Length; i++) b.SetValue(CopyValue(a.GetValue(i), map, depth + 1), i);
                return b;
            }
            var t = v.GetType();
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                var l = (IList)Activator.CreateInstance(t);
                foreach (var x in (IList)v) l.Add(CopyValue(x, map, depth + 1));
                return l;
            }
            if (t.IsDefined(typeof(SerializableAttribute), false) && depth < 7 && !(v is Delegate))
            {
                var n = CopyPlain(v);
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                    if (Serialized(f)) f.SetValue(n, CopyValue(f.GetValue(v), map, depth + 1));
                return n;
            }
            return v;
        }

        static readonly MethodInfo memberwise = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);
        static object CopyPlain(object v) { return memberwise.Invoke(v, null); }
    }
}
