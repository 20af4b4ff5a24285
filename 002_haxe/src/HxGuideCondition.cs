/*
 * Defines thirty guide-condition codes as public static ints, numbered 1 through 30 in declaration
 * order, so each code is distinct and can be compared against a named constant. The class has no
 * instance state; its constructors and factory methods only produce empty objects.
 */
using System;
using haxe.lang;

public class HxGuideCondition : global::haxe.lang.HxObject {
	public HxGuideCondition() {
		global::HxGuideCondition.__hx_ctor(this);
	}
	
	public HxGuideCondition(global::haxe.lang.EmptyObject empty) {
	}
	
	/// <summary>
	/// Nothing to set up, since the class holds only static values.
	/// </summary>
	public static void __hx_ctor(global::HxGuideCondition __temp_me184) {
	}
	
	/// <summary>
	/// The values are set here rather than at the declarations, and they hold from the first access
	/// to the class. The fields are not readonly, so any code can reassign them.
	/// </summary>
	static HxGuideCondition() {
		global::HxGuideCondition.MENU_BUTTON = 1;
		global::HxGuideCondition.TOLLGATE = 2;
		global::HxGuideCondition.TOLLGATE_POINT = 3;
		global::HxGuideCondition.MISSION_COMPLETE = 4;
		global::HxGuideCondition.BATTLE_LOST = 5;
		global::HxGuideCondition.CARD_OPEN = 6;
		global::HxGuideCondition.HERO_INFO = 7;
		global::HxGuideCondition.BUG_HERO = 8;
		global::HxGuideCondition.GATHER_HERO = 9;
		global::HxGuideCondition.PEOPLE_PROPERTY = 10;
		global::HxGuideCondition.LINEUP = 11;
		global::HxGuideCondition.LINEUP_CLICK = 12;
		global::HxGuideCondition.NEW_SYSTEM = 13;
		global::HxGuideCondition.DIAMONDS = 14;
		global::HxGuideCondition.TOY = 15;
		global::HxGuideCondition.ADVANTURE = 16;
		global::HxGuideCondition.ARENA = 17;
		global::HxGuideCondition.BOAT = 18;
		global::HxGuideCondition.BOAT_MANAGE = 19;
		global::HxGuideCondition.EQUIP_INFO = 20;
		global::HxGuideCondition.STRENGTH_CLICK = 21;
		global::HxGuideCondition.SWEEP = 22;
		global::HxGuideCondition.BAG = 23;
		global::HxGuideCondition.BAG_GETTATTOO = 24;
		global::HxGuideCondition.BAG_CHANGETATTOO = 25;
		global::HxGuideCondition.BAG_UPTATTOO = 26;
		global::HxGuideCondition.MISSION = 27;
		global::HxGuideCondition.HUNGUP = 28;
		global::HxGuideCondition.MONEYTREE = 29;
		global::HxGuideCondition.GEM = 30;
	}
	
	public static object __hx_createEmpty() {
		return new global::HxGuideCondition(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	/// <summary>
	/// arr is ignored.
	/// </summary>
	public static object __hx_create(global::Array arr) {
		return new global::HxGuideCondition();
	}
	
	
	/// <summary>
	/// Codes rise in steps of one from MENU_BUTTON (1) to GEM (30), so 31 is the next unused value.
	/// </summary>
	public static int MENU_BUTTON;
	
	public static int TOLLGATE;
	
	public static int TOLLGATE_POINT;
	
	public static int MISSION_COMPLETE;
	
	public static int BATTLE_LOST;
	
	public static int CARD_OPEN;
	
	public static int HERO_INFO;
	
	public static int BUG_HERO;
	
	public static int GATHER_HERO;
	
	public static int PEOPLE_PROPERTY;
	
	public static int LINEUP;
	
	public static int LINEUP_CLICK;
	
	public static int NEW_SYSTEM;
	
	public static int DIAMONDS;
	
	public static int TOY;
	
	public static int ADVANTURE;
	
	public static int ARENA;
	
	public static int BOAT;
	
	public static int BOAT_MANAGE;
	
	public static int EQUIP_INFO;
	
	public static int STRENGTH_CLICK;
	
	public static int SWEEP;
	
	public static int BAG;
	
	public static int BAG_GETTATTOO;
	
	public static int BAG_CHANGETATTOO;
	
	public static int BAG_UPTATTOO;
	
	public static int MISSION;
	
	public static int HUNGUP;
	
	public static int MONEYTREE;
	
	public static int GEM;
	
}
