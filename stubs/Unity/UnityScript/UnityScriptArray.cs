// Stand-in for UnityScript's dynamic array (UnityScript.Lang.Array).
using System;
using System.Collections;
using System.Reflection;

namespace UnityScript.Lang
{
    public class Array : IList
    {
        readonly ArrayList items = new ArrayList();

        public Array() { }
        public Array(params object[] values) { items.AddRange(values); }
        public Array(IEnumerable values) { foreach (object o in values) items.Add(o); }

        // Any list-like value: a System.Array, an enumerable, or an object with a `length` and an int indexer (a Haxe array).
        public static Array From(object value)
        {
            if (value == null) return null;
            if (value is Array a) return a;
            if (value is IEnumerable e && !(value is string)) return new Array(e);
            Type t = value.GetType();
            const BindingFlags pub = BindingFlags.Public | BindingFlags.Instance;
            MemberInfo len = (MemberInfo)t.GetProperty("length", pub) ?? t.GetField("length", pub);
            PropertyInfo idx = t.GetProperty("Item", pub, null, null, new[] { typeof(int) }, null);
            if (len == null || idx == null) throw new InvalidCastException("Cannot cast " + t + " to UnityScript.Lang.Array");
            int n = Convert.ToInt32(len is PropertyInfo p ? p.GetValue(value) : ((FieldInfo)len).GetValue(value));
            var r = new Array();
            for (int i = 0; i < n; i++) r.items.Add(idx.GetValue(value, new object[] { i }));
            return r;
        }

        public static implicit operator Array(System.Array values) => values == null ? null : new Array((IEnumerable)values);

        public int length
        {
            get => items.Count;
            set { if (value < items.Count) items.RemoveRange(value, items.Count - value); else while (items.Count < value) items.Add(null); }
        }
        public int Count => items.Count;

        // Reading past the end gives null; writing past the end grows the array.
        public object this[int index]
        {
            get => index >= 0 && index < items.Count ? items[index] : null;
            set { if (index >= items.Count) length = index + 1; items[index] = value; }
        }

        public int push(object value) => items.Add(value) + 1;
        public int Push(object value) => push(value);
        public int Add(object value) => items.Add(value);
        public object pop() { if (items.Count == 0) return null; object o = items[items.Count - 1]; items.RemoveAt(items.Count - 1); return o; }
        public object Pop() => pop();
        public object shift() { if (items.Count == 0) return null; object o = items[0]; items.RemoveAt(0); return o; }
        public object Shift() => shift();
        public int unshift(object value) { items.Insert(0, value); return items.Count; }
        public int Unshift(object value) => unshift(value);
        public void Clear() => items.Clear();
        public void clear() => items.Clear();
        public System.Array ToBuiltin(Type type) => items.ToArray(type);

        public bool Contains(object value) => items.Contains(value);
        public int IndexOf(object value) => items.IndexOf(value);
        public void Insert(int index, object value) => items.Insert(index, value);
        public void Remove(object value) => items.Remove(value);
        public void RemoveAt(int index) => items.RemoveAt(index);
        public bool IsFixedSize => false;
        public bool IsReadOnly => false;
        public bool IsSynchronized => false;
        public object SyncRoot => items;
        public void CopyTo(System.Array array, int index) => items.CopyTo(array, index);
        public IEnumerator GetEnumerator() => items.GetEnumerator();
        public override string ToString() => string.Join(",", (object[])items.ToArray());
    }
}
