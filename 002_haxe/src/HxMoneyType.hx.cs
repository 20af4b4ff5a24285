/// <summary>
/// Holds shared currency constants: integer codes for six money kinds and string keys for five of
/// them, all set once by the static constructor.
/// </summary>
public class HxMoneyType : global::haxe.lang.HxObject {
	
	/// <summary>
	/// Codes run 0 to 4 plus 16 for MONEY_EXP, which has no string key; KEY_MONEY_MERIT holds
	/// "GESTE", not the field's word.
	/// </summary>
	static HxMoneyType() {
		global::HxMoneyType.MONEY_INTER = 3;
		global::HxMoneyType.MONEY_GIFT = 2;
		global::HxMoneyType.MONEY_GOLD = 1;
		global::HxMoneyType.MONEY_COPPER = 0;
		global::HxMoneyType.MONEY_MERIT = 4;
		global::HxMoneyType.MONEY_EXP = 16;
		global::HxMoneyType.KEY_MONEY_GOLD = "GOLD";
		global::HxMoneyType.KEY_MONEY_GIFT = "GIFT";
		global::HxMoneyType.KEY_MONEY_INTER = "INTER";
		global::HxMoneyType.KEY_MONEY_COPPER = "COPPER";
		global::HxMoneyType.KEY_MONEY_MERIT = "GESTE";
	}
	
	
	public HxMoneyType() {
		global::HxMoneyType.__hx_ctor(this);
	}
	
	
	public HxMoneyType(global::haxe.lang.EmptyObject empty) {
	}
	
	
	public static void __hx_ctor(global::HxMoneyType self) {
	}
	
	
	public static object __hx_createEmpty() {
		return new global::HxMoneyType(global::haxe.lang.EmptyObject.EMPTY);
	}
	
	
	public static object __hx_create(global::Array arr) {
		return new global::HxMoneyType();
	}
	
	
	public static int MONEY_INTER;
	
	public static int MONEY_GIFT;
	
	public static int MONEY_GOLD;
	
	public static int MONEY_COPPER;
	
	public static int MONEY_MERIT;
	
	public static int MONEY_EXP;
	
	public static string KEY_MONEY_GOLD;
	
	public static string KEY_MONEY_GIFT;
	
	public static string KEY_MONEY_INTER;
	
	public static string KEY_MONEY_COPPER;
	
	public static string KEY_MONEY_MERIT;
	
}
