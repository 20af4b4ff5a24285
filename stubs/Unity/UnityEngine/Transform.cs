// Stands in for the Unity engine: Transform (hierarchy and position) and Space.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum Space { World = 0, Self = 1 }

    public class Transform : Component, IEnumerable
    {
        internal Transform parentTr;
        internal readonly List<Transform> children = new List<Transform>();
        Vector3 lp, ls = Vector3.one;
        Quaternion lr = Quaternion.identity;

        public Vector3 localPosition { get { return lp; } set { lp = value; } }
        public Quaternion localRotation { get { return lr; } set { lr = value; } }
        public Vector3 localScale { get { return ls; } set { ls = value; } }
        public Vector3 localEulerAngles { get { return lr.eulerAngles; } set { lr = Quaternion.Euler(value); } }

        public Vector3 position
        {
            get { return parentTr == null ? lp : parentTr.TransformPoint(lp); }
            set { lp = parentTr == null ? value : parentTr.InverseTransformPoint(value); }
        }
        public Quaternion rotation
        {
            get { return parentTr == null ? lr : parentTr.rotation * lr; }
            set { lr = parentTr == null ? value : Quaternion.Inverse(parentTr.rotation) * value; }
        }
        public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
        public Vector3 lossyScale { get { return parentTr == null ? ls : Vector3.Scale(parentTr.lossyScale, ls); } }

        public Vector3 TransformPoint(Vector3 p)
        {
            var q = lp + lr * Vector3.Scale(ls, p);
            return parentTr == null ? q : parentTr.TransformPoint(q);
        }
        public Vector3 InverseTransformPoint(Vector3 p)
        {
            var q = parentTr == null ? p : parentTr.InverseTransformPoint(p);
            q = Quaternion.Inverse(lr) * (q - lp);
            return new Vector3(Div(q.x, ls.x), Div(q.y, ls.y), Div(q.z, ls.z));
        }
        public Vector3 TransformDirection(Vector3 d) { return rotation * d; }
        static float Div(float a, float b) { return b == 0 ? 0 : a / b; }

        public Transform parent { get { return parentTr; } set { SetParent(value, true); } }
        public void SetParent(Transform p) { SetParent(p, true); }
        public void SetParent(Transform p, bool worldPositionStays)
        {
            if (p == this) return;
            Vector3 wp = position, ws = lossyScale; Quaternion wr = rotation;
            Host.Reparent(this, p);
            if (!worldPositionStays) return;
            rotation = wr;
            position = wp;
            var ps = parentTr == null ? Vector3.one : parentTr.lossyScale;
            ls = new Vector3(Div(ws.x, ps.x), Div(ws.y, ps.y), Div(ws.z, ps.z));
        }
        public Transform root { get { var t = this; while (t.parentTr != null) t = t.parentTr; return t; } }
        public int childCount { get { return children.Count; } }
        /// <summary>
        /// An index out of range throws ArgumentOutOfRangeException from the list, while Unity
        /// throws a UnityException instead.
        /// </summary>
        public Transform GetChild(int i) { return children[i]; }
        public bool IsChildOf(Transform p) { for (var t = this; t != null; t = t.parentTr) if (t == p) return true; return false; }
        public void DetachChildren() { foreach (var c in children.ToArray()) c.parent = null; }
        public IEnumerator GetEnumerator() { return children.ToArray().GetEnumerator(); }

        public Transform Find(string path)
        {
            var t = this;
            foreach (var part in path.Split('/'))
            {
                Transform hit = null;
                foreach (var c in t.children) if (c.name == part) { hit = c; break; }
                if (hit == null)
                {
                    // A missing part gives null as in Unity, except when go.placeholder is set:
                    // then Host.PlaceholderChild supplies the child and the walk goes on.
                    if (!go.placeholder) return null;
                    hit = Host.PlaceholderChild(part, t, null, 1);
                }
                t = hit;
            }
            return t;
        }
        public Transform FindChild(string path) { return Find(path); }

        public void Translate(Vector3 d) { Translate(d, Space.Self); }
        public void Translate(Vector3 d, Space space) { position = position + (space == Space.World ? d : rotation * d); }
        public void Rotate(Vector3 euler) { Rotate(euler, Space.Self); }
        public void Rotate(Vector3 euler, Space space)
        {
            var q = Quaternion.Euler(euler);
            if (space == Space.Self) lr = lr * q; else rotation = q * rotation;
        }
        public void Rotate(Vector3 axis, float angle) { Rotate(axis, angle, Space.Self); }
        public void Rotate(Vector3 axis, float angle, Space space)
        {
            var q = Quaternion.AngleAxis(angle, axis);
            if (space == Space.Self) lr = lr * q; else rotation = q * rotation;
        }
    }
}
