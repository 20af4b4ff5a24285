// Stands in for the Haxe C# runtime: Haxe's global Std, Math and StringTools.
using System.Globalization;

public static class Std
{
	public static string @string(object s)
	{
		return haxe.lang.Runtime.toString(s) ?? "null";
	}

	// Leading blanks, a sign, then decimal digits (or 0x and hex digits); what follows is ignored; no digits gives null.
	public static haxe.lang.Null<int> parseInt(string x)
	{
		if (x == null) return default(haxe.lang.Null<int>);
		int i = 0, n = x.Length;
		while (i < n && char.IsWhiteSpace(x[i])) i++;
		bool neg = i < n && x[i] == '-';
		if (i < n && (x[i] == '-' || x[i] == '+')) i++;
		bool hex = i + 1 < n && x[i] == '0' && (x[i + 1] == 'x' || x[i + 1] == 'X');
		if (hex) i += 2;
		int start = i;
		long v = 0;
		for (; i < n; i++)
		{
			int d = x[i] >= '0' && x[i] <= '9' ? x[i] - '0' : hex && char.IsAsciiHexDigit(x[i]) ? (char.ToLowerInvariant(x[i]) - 'a' + 10) : -1;
			if (d < 0) break;
			v = unchecked(v * (hex ? 16 : 10) + d);
		}
		if (i == start) return default(haxe.lang.Null<int>);
		return new haxe.lang.Null<int>(unchecked((int)(neg ? -v : v)), true);
	}

	// The longest number at the start (after blanks); NaN when there is none.
	public static double parseFloat(string x)
	{
		if (x == null) return double.NaN;
		string s = x.TrimStart();
		for (int len = s.Length; len > 0; len--)
			if (double.TryParse(s.Substring(0, len), NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowExponent, CultureInfo.InvariantCulture, out double d))
				return d;
		return double.NaN;
	}

	public static int random(int x)
	{
		return x <= 0 ? 0 : Math.rand.Next(x);
	}
}

public static class Math
{
	public static System.Random rand = new System.Random();

	// Haxe's Math.round: to the nearest integer, halves upward.
	public static int round(double v) { return (int)System.Math.Floor(v + 0.5); }

	// The members the engine scripts reach through the name Math (System.Math's).
	public static double Round(double v) { return System.Math.Round(v); }
	public static double Round(double v, int digits) { return System.Math.Round(v, digits); }
	public static double Floor(double v) { return System.Math.Floor(v); }
	public static float Abs(float v) { return System.Math.Abs(v); }
	public static double Abs(double v) { return System.Math.Abs(v); }
}

public static class StringTools
{
	public static string rpad(string s, string c, int l)
	{
		if (c.Length <= 0) return s;
		while (s.Length < l) s += c;
		return s;
	}
}
