// Stands in for the Haxe C# runtime: haxe.lang.DynamicObject, an anonymous object whose fields are found by name.
using System.Collections.Generic;

namespace haxe.lang
{
	public class DynamicObject : HxObject
	{
		// Fields in the order they were first set. A field made from a hash alone gets its name once the name is seen.
		readonly List<string> names = new List<string>();
		readonly List<int> hashes = new List<int>();
		readonly List<object> values = new List<object>();

		public DynamicObject() { }

		public DynamicObject(Array<int> hashes, Array<object> values, Array<int> floatHashes, Array<double> floatValues)
		{
			for (int i = 0; i < hashes.length; i++) add(null, hashes[i], values[i]);
			for (int i = 0; i < floatHashes.length; i++) add(null, floatHashes[i], floatValues[i]);
		}

		public DynamicObject(int[] hashes, object[] values, int[] floatHashes, double[] floatValues)
			: this(new Array<int>(hashes), new Array<object>(values), new Array<int>(floatHashes), new Array<double>(floatValues)) { }

		void add(string name, int hash, object value)
		{
			names.Add(name ?? Runtime.nameOf(hash));
			hashes.Add(hash);
			values.Add(value);
		}

		int find(string field)
		{
			int i = names.IndexOf(field);
			if (i >= 0) return i;
			int h = Runtime.hash(field);
			for (i = 0; i < hashes.Count; i++)
				if (names[i] == null && hashes[i] == h) { names[i] = field; return i; }
			return -1;
		}

		public bool __hx_hasField(string field) { return find(field) >= 0; }

		/// <summary>
		/// The hash argument is ignored here and in the other accessors: lookup goes by field name,
		/// and a name is hashed only to match fields that arrived as hashes alone. The Haxe
		/// runtime's DynamicObject looks fields up by the hash.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			int i = find(field);
			return i >= 0 ? values[i] : isCheck ? Runtime.undefined : null;
		}

		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			int i = find(field);
			return i >= 0 ? Runtime.toDouble(values[i]) : 0.0;
		}

		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			value = Runtime.unwrap(value);
			int i = find(field);
			if (i >= 0) values[i] = value; else add(field, Runtime.hash(field), value);
			return value;
		}

		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			__hx_setField(field, hash, value, handleProperties);
			return value;
		}

		public override object __hx_invokeField(string field, int hash, Array dynargs)
		{
			object f = __hx_getField(field, hash, true, false, false);
			if (f is Function fn) return fn.__hx_invokeDynamic(dynargs);
			throw new System.MissingMethodException("DynamicObject", field);
		}

		public override bool __hx_deleteField(string field, int hash)
		{
			int i = find(field);
			if (i < 0) return false;
			names.RemoveAt(i); hashes.RemoveAt(i); values.RemoveAt(i);
			return true;
		}

		public override void __hx_getFields(Array<object> baseArr)
		{
			for (int i = 0; i < names.Count; i++) baseArr.push(names[i] ?? Runtime.nameOf(hashes[i]) ?? hashes[i].ToString());
		}

		public override string ToString()
		{
			var sb = new System.Text.StringBuilder("{ ");
			for (int i = 0; i < names.Count; i++)
				sb.Append(i > 0 ? ", " : "").Append(names[i] ?? Runtime.nameOf(hashes[i])).Append(" : ").Append(global::Std.@string(values[i]));
			return sb.Append(names.Count > 0 ? " }" : "}").ToString();
		}
	}
}
