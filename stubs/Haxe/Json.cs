// Stands in for the Haxe C# runtime: haxe.Json (JSON text to DynamicObject / Array<object> / int, double, string, bool, null).
using System.Globalization;
using System.Text;

namespace haxe
{
	public static class Json
	{
		public static object parse(string text)
		{
			int p = 0;
			object v = value(text, ref p);
			ws(text, ref p);
			if (p < text.Length) throw new System.FormatException("Invalid char " + text[p] + " at position " + p);
			return v;
		}

		static void ws(string s, ref int p) { while (p < s.Length && char.IsWhiteSpace(s[p])) p++; }

		static System.Exception bad(string s, int p) { return new System.FormatException(p < s.Length ? "Invalid char " + s[p] + " at position " + p : "Unexpected end of JSON"); }

		static object value(string s, ref int p)
		{
			ws(s, ref p);
			if (p >= s.Length) throw bad(s, p);
			char c = s[p];
			if (c == '{')
			{
				haxe.lang.DynamicObject o = new haxe.lang.DynamicObject();
				p++; ws(s, ref p);
				if (p < s.Length && s[p] == '}') { p++; return o; }
				while (true)
				{
					ws(s, ref p);
					if (p >= s.Length || s[p] != '"') throw bad(s, p);
					string k = str(s, ref p);
					ws(s, ref p);
					if (p >= s.Length || s[p++] != ':') throw bad(s, p - 1);
					haxe.lang.Runtime.setField(o, k, 0, value(s, ref p));
					ws(s, ref p);
					if (p < s.Length && s[p] == ',') { p++; continue; }
					if (p < s.Length && s[p] == '}') { p++; return o; }
					throw bad(s, p);
				}
			}
			if (c == '[')
			{
				Array<object> a = new Array<object>();
				p++; ws(s, ref p);
				if (p < s.Length && s[p] == ']') { p++; return a; }
				while (true)
				{
					a.push(value(s, ref p));
					ws(s, ref p);
					if (p < s.Length && s[p] == ',') { p++; continue; }
					if (p < s.Length && s[p] == ']') { p++; return a; }
					throw bad(s, p);
				}
			}
			if (c == '"') return str(s, ref p);
			if (word(s, ref p, "true")) return true;
			if (word(s, ref p, "false")) return false;
			if (word(s, ref p, "null")) return null;
			int start = p;
			while (p < s.Length && "+-0123456789.eE".IndexOf(s[p]) >= 0) p++;
			if (!double.TryParse(s.Substring(start, p - start), NumberStyles.Float, CultureInfo.InvariantCulture, out double d)) throw bad(s, start);
			// A whole number that fits an Int is an Int, as in Haxe.
			int i = (int)d;
			return i == d ? (object)i : d;
		}

		static bool word(string s, ref int p, string w)
		{
			if (string.CompareOrdinal(s, p, w, 0, w.Length) != 0) return false;
			p += w.Length;
			return true;
		}

		static string str(string s, ref int p)
		{
			StringBuilder sb = new StringBuilder();
			p++;
			while (true)
			{
				if (p >= s.Length) throw bad(s, p);
				char c = s[p++];
				if (c == '"') return sb.ToString();
				if (c != '\\') { sb.Append(c); continue; }
				if (p >= s.Length) throw bad(s, p);
				c = s[p++];
				switch (c)
				{
					case 'n': sb.Append('\n'); break;
					case 't': sb.Append('\t'); break;
					case 'r': sb.Append('\r'); break;
					case 'b': sb.Append('\b'); break;
					case 'f': sb.Append('\f'); break;
					case 'u': sb.Append((char)int.Parse(s.Substring(p, 4), NumberStyles.HexNumber)); p += 4; break;
					// Unknown escapes keep the char as it is in this stub, whereas Haxe's JSON
					// parser throws on them.
					default: sb.Append(c); break;
				}
			}
		}
	}
}
