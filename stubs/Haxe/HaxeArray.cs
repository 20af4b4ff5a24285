// Stands in for the Haxe C# runtime: the global Array<T> (Haxe's Array), growing on write, with Haxe's methods.
using System.Collections.Generic;
using System.Text;

namespace haxe.lang
{
	// Any Array<T> read as plain objects (call arguments, casts between element types).
	public interface IHxArray { int __length { get; } object[] __objects(); }
}

public class Array<T> : haxe.lang.HxObject, global::Array, haxe.lang.IHxArray
{
	public T[] __a;
	public int length;

	public Array() { __a = new T[0]; }

	public Array(T[] native) { __a = native ?? new T[0]; length = __a.Length; }

	public T this[int key]
	{
		get { return key >= 0 && key < length ? __a[key] : default(T); }
		set
		{
			if (key >= __a.Length) System.Array.Resize(ref __a, System.Math.Max(key + 1, __a.Length * 2));
			__a[key] = value;
			if (key >= length) length = key + 1;
		}
	}

	public T __get(int idx) { return this[idx]; }
	public T __set(int idx, T v) { return this[idx] = v; }

	object global::Array.this[int key]
	{
		get { return this[key]; }
		set { this[key] = conv(value); }
	}

	static T conv(object v) { return (T)haxe.lang.Runtime.convert(v, typeof(T)); }

	static bool same(T a, T b) { return typeof(T) == typeof(object) ? haxe.lang.Runtime.eq(a, b) : EqualityComparer<T>.Default.Equals(a, b); }

	int haxe.lang.IHxArray.__length { get { return length; } }

	object[] haxe.lang.IHxArray.__objects()
	{
		object[] r = new object[length];
		for (int i = 0; i < length; i++) r[i] = __a[i];
		return r;
	}

	public object cast<T1>()
	{
		if (typeof(T1) == typeof(T)) return this;
		T1[] r = new T1[length];
		for (int i = 0; i < length; i++) r[i] = (T1)haxe.lang.Runtime.convert(__a[i], typeof(T1));
		return new Array<T1>(r);
	}

	public int push(T x)
	{
		this[length] = x;
		return length;
	}

	public haxe.lang.Null<T> pop()
	{
		if (length == 0) return default(haxe.lang.Null<T>);
		T x = __a[--length];
		__a[length] = default(T);
		return new haxe.lang.Null<T>(x, true);
	}

	public haxe.lang.Null<T> shift()
	{
		if (length == 0) return default(haxe.lang.Null<T>);
		T x = __a[0];
		System.Array.Copy(__a, 1, __a, 0, length - 1);
		__a[--length] = default(T);
		return new haxe.lang.Null<T>(x, true);
	}

	public void unshift(T x) { insert(0, x); }

	/// <summary>
	/// A negative pos counts as pos + length here, so insert(-1, x) on [a, b] gives [a, x, b].
	/// Haxe's Array.insert counts it as pos + length + 1 and gives [a, b, x].
	/// </summary>
	public void insert(int pos, T x)
	{
		if (pos < 0) pos = System.Math.Max(0, pos + length);
		if (pos > length) pos = length;
		push(x);
		System.Array.Copy(__a, pos, __a, pos + 1, length - 1 - pos);
		__a[pos] = x;
	}

	public bool remove(T x)
	{
		int i = indexOf(x, default(haxe.lang.Null<int>));
		if (i < 0) return false;
		splice(i, 1);
		return true;
	}

	public Array<T> splice(int pos, int len)
	{
		if (len < 0) return new Array<T>();
		if (pos < 0) pos = System.Math.Max(0, pos + length);
		if (pos > length) { pos = length; len = 0; }
		if (pos + len > length) len = length - pos;
		T[] r = new T[len];
		System.Array.Copy(__a, pos, r, 0, len);
		System.Array.Copy(__a, pos + len, __a, pos, length - pos - len);
		for (int i = length - len; i < length; i++) __a[i] = default(T);
		length -= len;
		return new Array<T>(r);
	}

	public Array<T> slice(int pos, haxe.lang.Null<int> end = default(haxe.lang.Null<int>))
	{
		if (pos < 0) pos = System.Math.Max(0, pos + length);
		int e = end.hasValue ? end.value : length;
		if (e < 0) e += length; else if (e > length) e = length;
		if (e <= pos) return new Array<T>();
		T[] r = new T[e - pos];
		System.Array.Copy(__a, pos, r, 0, e - pos);
		return new Array<T>(r);
	}

	public Array<T> concat(Array<T> a)
	{
		T[] r = new T[length + a.length];
		System.Array.Copy(__a, 0, r, 0, length);
		System.Array.Copy(a.__a, 0, r, length, a.length);
		return new Array<T>(r);
	}

	public Array<T> copy() { return slice(0); }

	public string join(string sep)
	{
		StringBuilder sb = new StringBuilder();
		for (int i = 0; i < length; i++) sb.Append(i > 0 ? sep : "").Append(global::Std.@string(__a[i]));
		return sb.ToString();
	}

	public void reverse() { System.Array.Reverse(__a, 0, length); }

	public int indexOf(T x, haxe.lang.Null<int> fromIndex = default(haxe.lang.Null<int>))
	{
		int i = fromIndex.hasValue ? fromIndex.value : 0;
		if (i < 0) i = System.Math.Max(0, i + length);
		for (; i < length; i++) if (same(__a[i], x)) return i;
		return -1;
	}

	public int lastIndexOf(T x, haxe.lang.Null<int> fromIndex = default(haxe.lang.Null<int>))
	{
		int i = fromIndex.hasValue ? fromIndex.value : length - 1;
		if (i < 0) i += length; else if (i >= length) i = length - 1;
		for (; i >= 0; i--) if (same(__a[i], x)) return i;
		return -1;
	}

	public string toString() { return "[" + join(",") + "]"; }

	public override string ToString() { return toString(); }

	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		return field == "length" ? length : base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
	}

	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		return field == "length" ? length : base.__hx_getField_f(field, hash, throwErrors, handleProperties);
	}
}
