// Stands in for the Haxe C# runtime: haxe.lang.Runtime (dynamic field access by name, dynamic operators, conversions).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace haxe.lang
{
	// A boxed Null<T> gives its plain value back through this.
	public interface INullValue { object toDynamic(); }

	public static class Runtime
	{
		public static readonly object undefined = new object();
		static readonly Dictionary<int, string> names = new Dictionary<int, string>();
		const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy;

		// Haxe's field hash: h = 223 * h + c over the name's chars, kept to 31 bits. Every name seen is remembered by its hash.
		public static int hash(string s)
		{
			int h = 0;
			foreach (char c in s) h = unchecked(h * 223 + c) & 0x7fffffff;
			lock (names) names[h] = s;
			return h;
		}

		public static string nameOf(int hash)
		{
			lock (names) return names.TryGetValue(hash, out string s) ? s : null;
		}

		// A value stored into a Haxe object becomes a Haxe value: Null<T> gives its content, and a 64-bit integer
		// (as the database hands back) that fits becomes Haxe's Int.
		public static object unwrap(object o) { return o is INullValue n ? n.toDynamic() : o is long l && l >= int.MinValue && l <= int.MaxValue ? (int)l : o; }

		// ---- fields by name ----
		public static object getField(object obj, string field, int hash, bool throwErrors)
		{
			// Here and in the other field calls below, the hash argument is ignored and recomputed
			// from the name, which also records the name for nameOf; the Haxe runtime passes the
			// given hash on.
			if (obj is IHxObject hx) return hx.__hx_getField(field, Runtime.hash(field), throwErrors, false, false);
			if (obj == null) { if (throwErrors) throw new NullReferenceException("Cannot access field '" + field + "' of null"); return null; }
			if (obj is string s && field == "length") return s.Length;
			return slowGetField(obj, field, throwErrors, false);
		}

		public static double getField_f(object obj, string field, int hash, bool throwErrors)
		{
			if (obj is IHxObject hx) return hx.__hx_getField_f(field, Runtime.hash(field), throwErrors, false);
			return toDouble(getField(obj, field, hash, throwErrors));
		}

		public static object setField(object obj, string field, int hash, object value)
		{
			if (obj is IHxObject hx) return hx.__hx_setField(field, Runtime.hash(field), unwrap(value), false);
			if (obj == null) throw new NullReferenceException("Cannot set field '" + field + "' of null");
			return slowSetField(obj, field, value);
		}

		public static double setField_f(object obj, string field, int hash, double value)
		{
			if (obj is IHxObject hx) return hx.__hx_setField_f(field, Runtime.hash(field), value, false);
			setField(obj, field, hash, value);
			return value;
		}

		public static object callField(object obj, string field, int hash, Array args)
		{
			if (obj is IHxObject hx) return hx.__hx_invokeField(field, Runtime.hash(field), args);
			if (obj == null) throw new NullReferenceException("Cannot call field '" + field + "' of null");
			return slowCallField(obj, field, args);
		}

		public static bool hasField(object obj, string field)
		{
			if (obj is DynamicObject d) return d.__hx_hasField(field);
			if (obj is IHxObject hx) return hx.__hx_getField(field, hash(field), false, true, false) != undefined;
			if (obj == null) return false;
			return slowGetField(obj, field, false, true) != undefined;
		}

		// ---- plain objects by reflection ----
		static MemberInfo member(Type t, string field, MemberTypes kind)
		{
			MemberInfo[] ms = t.GetMember(field, kind, All);
			return ms.Length > 0 ? ms[0] : null;
		}

		public static object slowGetField(object obj, string field, bool throwErrors, bool isCheck = false)
		{
			if (obj == null) { if (throwErrors) throw new NullReferenceException("Cannot access field '" + field + "' of null"); return null; }
			Type t = obj as Type ?? obj.GetType();
			object target = obj is Type ? null : obj;
			MemberInfo m = member(t, field, MemberTypes.Field | MemberTypes.Property);
			if (m is FieldInfo fi) return fi.GetValue(target);
			if (m is PropertyInfo pi && pi.GetIndexParameters().Length == 0) return pi.GetValue(target);
			if (obj is string && slowHasMethod(typeof(StringExt), field)) return new Closure(obj, field, 0);
			if (slowHasMethod(obj, field)) return new Closure(obj, field, 0);
			if (isCheck) return undefined;
			if (throwErrors) throw new MissingFieldException(t.Name, field);
			return null;
		}

		public static object slowSetField(object obj, string field, object value)
		{
			Type t = obj as Type ?? obj.GetType();
			object target = obj is Type ? null : obj;
			MemberInfo m = member(t, field, MemberTypes.Field | MemberTypes.Property);
			if (m is FieldInfo fi) fi.SetValue(target, convert(value, fi.FieldType));
			else if (m is PropertyInfo pi) pi.SetValue(target, convert(value, pi.PropertyType));
			else throw new MissingFieldException(t.Name, field);
			return value;
		}

		public static bool slowHasMethod(object obj, string field)
		{
			Type t = obj as Type ?? obj.GetType();
			return member(t, field, MemberTypes.Method) != null;
		}

		public static object slowCallField(object obj, string field, Array args)
		{
			object[] a = args == null ? new object[0] : toArray(args);
			if (obj is string s)
			{
				object[] sa = new object[a.Length + 1];
				sa[0] = s; System.Array.Copy(a, 0, sa, 1, a.Length);
				return invoke(typeof(StringExt), null, field, sa);
			}
			if (obj is Type st) return invoke(st, null, field, a);
			return invoke(obj.GetType(), obj, field, a);
		}

		static object invoke(Type t, object target, string field, object[] a)
		{
			MethodInfo best = null;
			// This stub chooses an overload by parameter count alone. It takes the first method
			// with exactly as many parameters as arguments, else the first with more, whose extra
			// parameters get defaults. Argument types play no part here, while the Haxe runtime
			// also matches them.
			foreach (MethodInfo m in t.GetMethods(All))
			{
				if (m.Name != field || m.IsGenericMethodDefinition || (target == null && !m.IsStatic)) continue;
				int n = m.GetParameters().Length;
				if (n < a.Length) continue;
				if (best == null || n == a.Length && best.GetParameters().Length != a.Length) best = m;
			}
			if (best == null) throw new MissingMethodException(t.Name, field);
			ParameterInfo[] ps = best.GetParameters();
			object[] call = new object[ps.Length];
			for (int i = 0; i < ps.Length; i++)
				call[i] = i < a.Length ? convert(a[i], ps[i].ParameterType) : ps[i].HasDefaultValue ? ps[i].DefaultValue : defaultOf(ps[i].ParameterType);
			try { return unwrap(best.Invoke(target, call)); }
			catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
		}

		static object defaultOf(Type t) { return t.IsValueType ? Activator.CreateInstance(t) : null; }

		internal static object[] toArray(Array a)
		{
			if (a is IHxArray h) return h.__objects();
			return new object[0];
		}

		// Turns a dynamic value into a value of a declared C# type (arguments and fields reached by reflection).
		public static object convert(object v, Type t)
		{
			v = unwrap(v);
			if (t == typeof(object) || (v != null && t.IsInstanceOfType(v))) return v;
			if (v == null) return defaultOf(t);
			if (t == typeof(int)) return toInt(v);
			if (t == typeof(double)) return toDouble(v);
			if (t == typeof(float)) return (float)toDouble(v);
			if (t == typeof(long)) return (long)toDouble(v);
			if (t == typeof(bool)) return toBool(v);
			if (t == typeof(string)) return toString(v);
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Null<>))
				return t.GetMethod("ofDynamic").MakeGenericMethod(t.GetGenericArguments()[0]).Invoke(null, new[] { v });
			if (v is global::Array ha && t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Array<>))
				return v.GetType().GetMethod("cast").MakeGenericMethod(t.GetGenericArguments()[0]).Invoke(v, null);
			if (t.IsEnum) return Enum.ToObject(t, toInt(v));
			if (v is IConvertible && typeof(IConvertible).IsAssignableFrom(t)) return Convert.ChangeType(v, t, CultureInfo.InvariantCulture);
			return v;
		}

		// ---- numbers ----
		public static bool isInt(object o) { o = unwrap(o); return o is int || o is short || o is byte || o is sbyte || o is ushort || (o is long l && l >= int.MinValue && l <= int.MaxValue) || (o is uint u && u <= int.MaxValue); }
		public static bool isNumber(object o) { o = unwrap(o); return o is int || o is double || o is float || o is long || o is short || o is byte || o is sbyte || o is uint || o is ushort || o is ulong || o is decimal; }

		public static int toInt(object o)
		{
			o = unwrap(o);
			switch (o)
			{
				case null: return 0;
				case int i: return i;
				case double d: return unchecked((int)d);
				case float f: return unchecked((int)f);
				case long l: return unchecked((int)l);
				case bool b: return b ? 1 : 0;
				case string s: return unchecked((int)toDouble(s));
				case IConvertible c: return unchecked((int)c.ToDouble(CultureInfo.InvariantCulture));
			}
			return 0;
		}

		public static double toDouble(object o)
		{
			o = unwrap(o);
			switch (o)
			{
				case null: return 0.0;
				case double d: return d;
				case int i: return i;
				case float f: return f;
				case bool b: return b ? 1 : 0;
				case string s: return double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out double r) ? r : 0.0;
				case IConvertible c: return c.ToDouble(CultureInfo.InvariantCulture);
			}
			return 0.0;
		}

		public static bool toBool(object o)
		{
			o = unwrap(o);
			if (o == null) return false;
			if (o is bool b) return b;
			if (o is string s) return s == "true" || (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out double d) && d != 0);
			return isNumber(o) && toDouble(o) != 0;
		}

		// ---- operators ----
		public static bool eq(object a, object b)
		{
			a = unwrap(a); b = unwrap(b);
			if (a == b) return true;
			if (a == null || b == null) return false;
			if (isNumber(a) && isNumber(b)) return toDouble(a) == toDouble(b);
			if (a is string sa && b is string sb) return string.Equals(sa, sb);
			return a.Equals(b);
		}

		public static bool refEq(object a, object b)
		{
			a = unwrap(a); b = unwrap(b);
			if (a is string || b is string || (isNumber(a) && isNumber(b))) return eq(a, b);
			return a == b;
		}

		public static int compare(object a, object b)
		{
			a = unwrap(a); b = unwrap(b);
			if (a == b) return 0;
			if (a == null) return -1;
			if (b == null) return 1;
			if (a is string sa && b is string sb) return System.Math.Sign(string.CompareOrdinal(sa, sb));
			double x = toDouble(a), y = toDouble(b);
			return x < y ? -1 : x > y ? 1 : 0;
		}

		public static object plus(object a, object b)
		{
			a = unwrap(a); b = unwrap(b);
			if (a is string || b is string) return global::Std.@string(a) + global::Std.@string(b);
			if (a == null && b == null) return null;
			if ((a == null || isInt(a)) && (b == null || isInt(b))) return unchecked(toInt(a) + toInt(b));
			return toDouble(a) + toDouble(b);
		}

		public static string concat(string a, string b) { return (a ?? "null") + (b ?? "null"); }

		public static string toString(object o)
		{
			o = unwrap(o);
			switch (o)
			{
				case null: return null;
				case string s: return s;
				case bool b: return b ? "true" : "false";
				case double d: return numString(d);
				case float f: return numString(f);
				case HxObject _:
					MethodInfo ts = o.GetType().GetMethod("toString", Type.EmptyTypes);
					if (ts != null && ts.ReturnType == typeof(string)) return (string)ts.Invoke(o, null);
					break;
				case IFormattable fm: return fm.ToString(null, CultureInfo.InvariantCulture);
			}
			return o.ToString();
		}

		static string numString(double d)
		{
			if (double.IsNaN(d)) return "NaN";
			if (double.IsPositiveInfinity(d)) return "Infinity";
			if (double.IsNegativeInfinity(d)) return "-Infinity";
			return d.ToString("R", CultureInfo.InvariantCulture);
		}
	}
}
