// Stand-in for the Boo/UnityScript runtime helpers (Boo.Lang.Runtime.RuntimeServices, UnityScript.Lang.Extensions, UnityScript.Lang.UnityRuntimeServices).
using System;
using System.Collections;
using System.Globalization;
using System.Reflection;

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        static bool IsNumber(object o)
        {
            if (o == null) return false;
            switch (Type.GetTypeCode(o.GetType()))
            {
                case TypeCode.SByte: case TypeCode.Byte: case TypeCode.Int16: case TypeCode.UInt16:
                case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64:
                case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal: case TypeCode.Char:
                    return true;
            }
            return false;
        }

        static bool IsIntegral(object o) => IsNumber(o) && !(o is float || o is double || o is decimal);

        // Numbers, numeric strings, bools and enums as IConvertible; anything else is not a number.
        static IConvertible Num(object value)
        {
            if (value is string s)
            {
                s = s.Trim();
                if (long.TryParse(s, NumberStyles.Integer, Inv, out long l)) return l;
                return double.Parse(s, NumberStyles.Float, Inv);
            }
            if (value is IConvertible c) return c;
            throw new InvalidCastException("Cannot convert " + value.GetType() + " to a number");
        }

        static string Str(object value) => value == null ? null : value is IFormattable f ? f.ToString(null, Inv) : value.ToString();

        public static object Coerce(object value, Type toType)
        {
            if (value == null || toType.IsInstanceOfType(value)) return value;
            if (toType == typeof(string)) return Str(value);
            if (toType == typeof(bool)) return ToBool(value);
            if (toType.IsEnum) return Enum.ToObject(toType, Convert.ChangeType(Num(value), Enum.GetUnderlyingType(toType), Inv));
            if (toType.IsPrimitive || toType == typeof(decimal)) return Convert.ChangeType(Num(value), toType, Inv);
            if (toType.IsArray && value is IEnumerable seq)
            {
                Type et = toType.GetElementType();
                var items = new ArrayList();
                foreach (object o in seq) items.Add(Coerce(o, et));
                System.Array arr = System.Array.CreateInstance(et, items.Count);
                items.CopyTo(arr);
                return arr;
            }
            MethodInfo op = FindConversion(toType, value.GetType(), toType) ?? FindConversion(value.GetType(), value.GetType(), toType);
            if (op != null) return op.Invoke(null, new object[] { value });
            if (toType == typeof(UnityScript.Lang.Array)) return UnityScript.Lang.Array.From(value);
            throw new InvalidCastException("Cannot cast " + value.GetType() + " to " + toType);
        }

        static MethodInfo FindConversion(Type on, Type from, Type to)
        {
            foreach (MethodInfo m in on.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy))
            {
                if (m.Name != "op_Implicit" && m.Name != "op_Explicit") continue;
                ParameterInfo[] ps = m.GetParameters();
                if (ps.Length == 1 && ps[0].ParameterType.IsAssignableFrom(from) && to.IsAssignableFrom(m.ReturnType)) return m;
            }
            return null;
        }

        public static bool ToBool(object value)
        {
            if (value == null) return false;
            if (value is bool b) return b;
            if (value is string s) return s.Length > 0;
            if (IsNumber(value)) return ((IConvertible)value).ToDouble(Inv) != 0;
            // objects with a truth test of their own (a destroyed engine object is false)
            MethodInfo op = FindConversion(value.GetType(), value.GetType(), typeof(bool));
            return op == null || (bool)op.Invoke(null, new[] { value });
        }

        public static bool UnboxBoolean(object value)
        {
            if (value == null) return false;
            if (value is bool b) return b;
            if (value is string s && bool.TryParse(s.Trim(), out bool r)) return r;
            return Num(value).ToDouble(Inv) != 0;
        }

        public static int UnboxInt32(object value) => value == null ? 0 : value is int i ? i : Num(value).ToInt32(Inv);
        public static long UnboxInt64(object value) => value == null ? 0 : Num(value).ToInt64(Inv);
        public static float UnboxSingle(object value) => value == null ? 0 : Num(value).ToSingle(Inv);
        public static double UnboxDouble(object value) => value == null ? 0 : Num(value).ToDouble(Inv);
        public static string UnboxString(object value) => Str(value);

        public static bool EqualityOperator(object lhs, object rhs)
        {
            if (lhs == rhs) return true;
            // a destroyed engine object equals null (its Equals says so)
            if (lhs == null) return rhs.Equals(null);
            if (rhs == null) return lhs.Equals(null);
            if (IsNumber(lhs) && IsNumber(rhs))
            {
                if (IsIntegral(lhs) && IsIntegral(rhs))
                    return ((IConvertible)lhs).ToDecimal(Inv) == ((IConvertible)rhs).ToDecimal(Inv);
                return ((IConvertible)lhs).ToDouble(Inv) == ((IConvertible)rhs).ToDouble(Inv);
            }
            MethodInfo op = lhs.GetType().GetMethod("op_Equality", new[] { lhs.GetType(), rhs.GetType() });
            if (op != null && op.ReturnType == typeof(bool)) return (bool)op.Invoke(null, new[] { lhs, rhs });
            return lhs.Equals(rhs);
        }

        public static string op_Addition(string lhs, string rhs) => lhs + rhs;
        public static string op_Addition(string lhs, object rhs) => lhs + Str(rhs);
        public static string op_Addition(object lhs, string rhs) => Str(lhs) + rhs;

        public static object op_Addition(object lhs, object rhs)
        {
            if (lhs is string || rhs is string) return Str(lhs) + Str(rhs);
            if (IsNumber(lhs) && IsNumber(rhs))
            {
                if (!IsIntegral(lhs) || !IsIntegral(rhs))
                {
                    double d = ((IConvertible)lhs).ToDouble(Inv) + ((IConvertible)rhs).ToDouble(Inv);
                    return lhs is double || rhs is double || lhs is decimal || rhs is decimal ? d : (object)(float)d;
                }
                long l = ((IConvertible)lhs).ToInt64(Inv) + ((IConvertible)rhs).ToInt64(Inv);
                return lhs is long || rhs is long || lhs is ulong || rhs is ulong ? l : (object)(int)l;
            }
            if (lhs != null && rhs != null)
            {
                MethodInfo op = lhs.GetType().GetMethod("op_Addition", new[] { lhs.GetType(), rhs.GetType() });
                if (op != null) return op.Invoke(null, new[] { lhs, rhs });
            }
            throw new InvalidOperationException("Operator + cannot be applied to " + lhs?.GetType() + " and " + rhs?.GetType());
        }

        const BindingFlags Inst = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.FlattenHierarchy;

        public static object SetProperty(object target, string name, object value)
        {
            Type t = target.GetType();
            PropertyInfo p = t.GetProperty(name, Inst);
            if (p != null && p.CanWrite) { p.SetValue(target, Coerce(value, p.PropertyType)); return value; }
            FieldInfo f = t.GetField(name, Inst);
            if (f == null) throw new MissingMemberException(t.Name, name);
            f.SetValue(target, Coerce(value, f.FieldType));
            return value;
        }

        public static object GetProperty(object target, string name)
        {
            Type t = target.GetType();
            PropertyInfo p = t.GetProperty(name, Inst);
            if (p != null) return p.GetValue(target);
            FieldInfo f = t.GetField(name, Inst);
            if (f == null) throw new MissingMemberException(t.Name, name);
            return f.GetValue(target);
        }
    }
}

namespace UnityScript.Lang
{
    public static class Extensions
    {
        public static int get_length(this System.Array a) => a.Length;
    }

    public static class UnityRuntimeServices
    {
        // An enumerator over a list that lets the loop write back its variable (UnityScript for-in over an Array).
        class ListEnumerator : IEnumerator
        {
            readonly IList list; int i = -1;
            public ListEnumerator(IList l) { list = l; }
            public bool MoveNext() => ++i < list.Count;
            public object Current => list[i];
            public void Reset() => i = -1;
            public void Set(object v) { if (!list.IsReadOnly) list[i] = v; }
        }

        public static IEnumerator GetEnumerator(object obj)
        {
            if (obj == null) return new object[0].GetEnumerator();
            if (obj is IList l) return new ListEnumerator(l);
            if (obj is IEnumerable e) return e.GetEnumerator();
            if (obj is IEnumerator en) return en;
            throw new ArgumentException("Cannot iterate over " + obj.GetType());
        }

        public static void Update(IEnumerator e, object newValue)
        {
            if (e is ListEnumerator le && !Equals(le.Current, newValue)) le.Set(newValue);
        }
    }
}
