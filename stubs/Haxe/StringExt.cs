// Stands in for the Haxe C# runtime: haxe.lang.StringExt, Haxe's String methods on C# strings.
namespace haxe.lang
{
	public static class StringExt
	{
		public static string charAt(string me, int index)
		{
			return index < 0 || index >= me.Length ? "" : me.Substring(index, 1);
		}

		public static Null<int> charCodeAt(string me, int index)
		{
			return index < 0 || index >= me.Length ? default(Null<int>) : new Null<int>(me[index], true);
		}

		public static int indexOf(string me, string str, Null<int> startIndex = default(Null<int>))
		{
			int s = startIndex.hasValue ? startIndex.value : 0;
			if (s < 0) s = System.Math.Max(0, s + me.Length);
			if (s > me.Length) return -1;
			return me.IndexOf(str, s, System.StringComparison.Ordinal);
		}

		public static int lastIndexOf(string me, string str, Null<int> startIndex = default(Null<int>))
		{
			int s = startIndex.hasValue ? startIndex.value : me.Length;
			if (s < 0) return -1;
			int from = System.Math.Min(s, me.Length - str.Length);
			for (int i = from; i >= 0; i--) if (string.CompareOrdinal(me, i, str, 0, str.Length) == 0) return i;
			return -1;
		}

		public static Array<object> split(string me, string delimiter)
		{
			Array<object> r = new Array<object>();
			if (delimiter.Length == 0) { foreach (char c in me) r.push(c.ToString()); return r; }
			foreach (string s in me.Split(delimiter)) r.push(s);
			return r;
		}

		public static string substr(string me, int pos, Null<int> len = default(Null<int>))
		{
			int n = len.hasValue ? len.value : me.Length;
			if (pos < 0) pos = System.Math.Max(0, me.Length + pos);
			if (pos > me.Length) return "";
			if (n < 0) n = System.Math.Max(0, me.Length + n - pos);
			if (pos + n > me.Length) n = me.Length - pos;
			return me.Substring(pos, n);
		}

		public static string substring(string me, int startIndex, Null<int> endIndex = default(Null<int>))
		{
			int e = endIndex.hasValue ? endIndex.value : me.Length;
			int s = System.Math.Min(System.Math.Max(startIndex, 0), me.Length);
			e = System.Math.Min(System.Math.Max(e, 0), me.Length);
			return s <= e ? me.Substring(s, e - s) : me.Substring(e, s - e);
		}

		public static string toUpperCase(string me) { return me.ToUpperInvariant(); }

		public static string toLowerCase(string me) { return me.ToLowerInvariant(); }
	}
}
