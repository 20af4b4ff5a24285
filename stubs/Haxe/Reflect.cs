// Stands in for the Haxe C# runtime: Haxe's global Reflect (fields of any object by name).
public static class Reflect
{
	public static object field(object o, string field)
	{
		return o == null ? null : haxe.lang.Runtime.getField(o, field, 0, false);
	}

	public static void setField(object o, string field, object value)
	{
		haxe.lang.Runtime.setField(o, field, 0, value);
	}

	public static bool hasField(object o, string field)
	{
		return haxe.lang.Runtime.hasField(o, field);
	}
}
