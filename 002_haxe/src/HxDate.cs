/// <summary>
/// Times in milliseconds. timestamp_utc is this device's clock (Unix time, ms); SynServerTime
/// measures the server's offset from it. time_to_string_format shows a duration;
/// the _e8 forms show a Unix time (ms) as the date and time at UTC+8.
/// Format letters: yyyy year, MM month, dd day, HH hours, mm minutes, ss seconds (two digits
/// each; HH of a duration counts all its hours).
/// </summary>
public class HxDate : global::haxe.lang.HxObject {
	
	public HxDate() {
		global::HxDate.__hx_ctor(this);
	}
	
	
	public HxDate(global::haxe.lang.EmptyObject empty) {
	}
	
	
	public static void __hx_ctor(global::HxDate __temp_me1) {
	}
	
	
	public static new object __hx_createEmpty() {
		return new global::HxDate(global::haxe.lang.EmptyObject.EMPTY);
	}
	
	
	public static new object __hx_create(global::Array arr) {
		return new global::HxDate();
	}
	
	
	public static double timestamp_utc {
		get {
			return ((double) (global::System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds()) );
		}
		
	}
	
	
	/// <summary>
	/// A duration: 3723000 with "HH:mm:ss" gives "01:02:03". Below zero counts as zero.
	/// </summary>
	public static string time_to_string_format(double time, string format) {
		long s = ( (time > 0) ? ((long) (global::System.Math.Floor(( time / 1000 ))) ) : 0L );
		return global::HxDate.format(format, 0, 0, 0, ( s / 3600 ), ( ( s / 60 ) % 60 ), ( s % 60 ));
	}
	
	
	/// <summary>
	/// A moment: 0 with "MM-dd HH:mm" gives "01-01 08:00".
	/// </summary>
	public static string time_to_string_format_e8(double time, string format) {
		global::System.DateTime d = global::System.DateTimeOffset.FromUnixTimeMilliseconds(((long) (time) )).UtcDateTime.AddHours(8);
		return global::HxDate.format(format, d.Year, d.Month, d.Day, d.Hour, d.Minute, d.Second);
	}
	
	
	public static string time_to_string_e8(double time) {
		return global::HxDate.time_to_string_format_e8(time, "yyyy-MM-dd HH:mm:ss");
	}
	
	
	public static string format(string format, long year, long month, long day, long hour, long minute, long second) {
		return format.Replace("yyyy", year.ToString("0000")).Replace("MM", month.ToString("00")).Replace("dd", day.ToString("00")).Replace("HH", hour.ToString("00")).Replace("mm", minute.ToString("00")).Replace("ss", second.ToString("00"));
	}
	
	
}
