// Stands in for the Haxe C# runtime: Haxe's global Date and DateTools.
public class Date
{
	public System.DateTime date;

	public Date(System.DateTime date) { this.date = date; }

	public static Date now() { return new Date(System.DateTime.Now); }
}

public static class DateTools
{
	// Splits a duration in milliseconds into ms, seconds, minutes, hours and days.
	public static object parse(double t)
	{
		double s = t / 1000, m = s / 60, h = m / 60;
		haxe.lang.DynamicObject o = new haxe.lang.DynamicObject();
		haxe.lang.Runtime.setField(o, "ms", 0, t % 1000);
		haxe.lang.Runtime.setField(o, "seconds", 0, (int)(s % 60));
		haxe.lang.Runtime.setField(o, "minutes", 0, (int)(m % 60));
		haxe.lang.Runtime.setField(o, "hours", 0, (int)(h % 24));
		haxe.lang.Runtime.setField(o, "days", 0, (int)(h / 24));
		return o;
	}
}
