/*
 * Holds the tollgate difficulty constants, both as levels 1 to 4 and as the phase strings EASY,
 * NORMAL, HARD and PASS, and converts between them or to color tags. The static constructor fills
 * all eight values before any static member is used. Every helper compares against these fields,
 * so changing one changes every lookup.
 */
using System;

public class HxTollgateType : haxe.lang.HxObject {
	static HxTollgateType(){
	global::HxTollgateType.LEVEL_EASY = 1;
	global::HxTollgateType.LEVEL_NORMAL = 2;
	global::HxTollgateType.LEVEL_HARD = 3;
	global::HxTollgateType.LEVEL_PASS = 4;
	global::HxTollgateType.SERVER_PHASE_EASY = "EASY";
	global::HxTollgateType.SERVER_PHASE_NORMAL = "NORMAL";
	global::HxTollgateType.SERVER_PHASE_HARD = "HARD";
	global::HxTollgateType.SERVER_PHASE_PASS = "PASS";
	}
	
	
	public HxTollgateType(){
    global::HxTollgateType.__hx_ctor(this);
	}
	
	
	public HxTollgateType(haxe.lang.EmptyObject empty) {
	}
	
	public static int LEVEL_EASY;
	
	
	public static int LEVEL_NORMAL;
	
	
	public static int LEVEL_HARD;
	
	
	public static int LEVEL_PASS;
	
	
	public static string SERVER_PHASE_EASY;
	
	
	public static string SERVER_PHASE_NORMAL;
	
	
	public static string SERVER_PHASE_HARD;
	
	public static string SERVER_PHASE_PASS;


	public static void __hx_ctor(HxTollgateType __temp_me347) {
	}
	
	
	/// <summary>
	/// Returns a color tag for EASY, NORMAL or HARD; PASS, null or any other string gives an empty
	/// string.
	/// </summary>
	public static string getColorByDiff(string diff) {
		string color = string.Empty;
		string _switch_1 = (diff);
		if ( ( string.Equals(_switch_1,global::HxTollgateType.SERVER_PHASE_EASY) ) ) {
			color = "[00ff00]";
		}
		else if ( ( string.Equals(_switch_1,global::HxTollgateType.SERVER_PHASE_NORMAL) ) ) {
			color = "[00c8ff]";
		}
		else if ( ( string.Equals(_switch_1,global::HxTollgateType.SERVER_PHASE_HARD) ) ) {
			color = "[ff00ff]";
		}
		
		return color;
	}
	
	
	/// <summary>
	/// Uses the same three tags keyed by level number against the LEVEL constants, so quality 1
	/// gives the EASY tag and quality 4 gives an empty string.
	/// </summary>
	public static string getColorByQuality(int quality) {
		string color = string.Empty;
		int _switch_2 = (quality);
		if ( ( _switch_2 == global::HxTollgateType.LEVEL_EASY ) ) {
			color = "[00ff00]";
		}
		else if ( ( _switch_2 == global::HxTollgateType.LEVEL_NORMAL ) ) {
			color = "[00c8ff]";
		}
		else if ( ( _switch_2 == global::HxTollgateType.LEVEL_HARD ) ) {
			color = "[ff00ff]";
		}
		
		return color;
	}
	
	
	/// <summary>
	/// Maps a phase string to its level. Unknown or null input falls back to 1, the same as EASY.
	/// The comparison is case-sensitive, so "PASS" gives 4 but "pass" gives 1.
	/// </summary>
	public static int getLevelByServer(string diff) {
		int level = 1;
		string _switch_3 = (diff);
		if ( ( string.Equals(_switch_3,global::HxTollgateType.SERVER_PHASE_EASY) ) ) {
			level = global::HxTollgateType.LEVEL_EASY;
		}
		else if ( ( string.Equals(_switch_3,global::HxTollgateType.SERVER_PHASE_NORMAL) ) ) {
			level = global::HxTollgateType.LEVEL_NORMAL;
		}
		else if ( ( string.Equals(_switch_3,global::HxTollgateType.SERVER_PHASE_HARD) ) ) {
			level = global::HxTollgateType.LEVEL_HARD;
		}
		else if ( ( string.Equals(_switch_3,global::HxTollgateType.SERVER_PHASE_PASS) ) ) {
			level = global::HxTollgateType.LEVEL_PASS;
		}
		
		return level;
	}
	
	
	/// <summary>
	/// Inverse of getLevelByServer; any level outside 1 to 4, such as 0, gives EASY.
	/// </summary>
	public static string getServerByLevel(int _level) {
		string server = global::HxTollgateType.SERVER_PHASE_EASY;
		int _switch_4 = (_level);
		if ( ( _switch_4 == global::HxTollgateType.LEVEL_EASY ) ) {
			server = global::HxTollgateType.SERVER_PHASE_EASY;
		}
		else if ( ( _switch_4 == global::HxTollgateType.LEVEL_NORMAL ) ) {
			server = global::HxTollgateType.SERVER_PHASE_NORMAL;
		}
		else if ( ( _switch_4 == global::HxTollgateType.LEVEL_HARD ) ) {
			server = global::HxTollgateType.SERVER_PHASE_HARD;
		}
		else if ( ( _switch_4 == global::HxTollgateType.LEVEL_PASS ) ) {
			server = global::HxTollgateType.SERVER_PHASE_PASS;
		}
		
		return server;
	}
	
	
	public static new object __hx_createEmpty() {
		return new HxTollgateType(global::haxe.lang.EmptyObject.EMPTY);
	}
	
	
	public static new object __hx_create(global::Array arr) {
		return new HxTollgateType();
	}
	
	
}
