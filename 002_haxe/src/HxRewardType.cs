/// <summary>
/// Reward kinds as the server and the reward table name them in a reward's "type" field
/// ({"type":"ITEM","code":...,"amount":...}), and the "status" of a reward (new or changed).
/// GIFT_Coin and GIFT_Bag tell a gift entry's icon kind (currency or bag item) to the view.
/// </summary>
public class HxRewardType : global::haxe.lang.HxObject {
	
	static HxRewardType() {
		global::HxRewardType.TYPE_CURRENCY = "CURRENCY";
		global::HxRewardType.TYPE_EXP = "EXP";
		global::HxRewardType.TYPE_ITEM = "ITEM";
		global::HxRewardType.TYPE_GEM = "GEM";
		global::HxRewardType.TYPE_HERO = "HERO";
		global::HxRewardType.TYPE_TATTOO = "TATTOO";
		global::HxRewardType.TYPE_HP_PACK = "HP_PACK";
		global::HxRewardType.TYPE_PHYSICAL = "PHYSICAL";
		global::HxRewardType.TYPE_ENDURANCE = "ENDURANCE";
		global::HxRewardType.TYPE_NICKNAME = "NICKNAME";
		global::HxRewardType.ACTION_INSERT = "INSERT";
		global::HxRewardType.ACTION_UPDATE = "UPDATE";
		global::HxRewardType.GIFT_Coin = 0;
		global::HxRewardType.GIFT_Bag = 1;
	}
	
	
	public HxRewardType() {
		global::HxRewardType.__hx_ctor(this);
	}
	
	
	public HxRewardType(global::haxe.lang.EmptyObject empty) {
	}
	
	
	public static void __hx_ctor(global::HxRewardType __temp_me1) {
	}
	
	
	public static new object __hx_createEmpty() {
		return new global::HxRewardType(global::haxe.lang.EmptyObject.EMPTY);
	}
	
	
	public static new object __hx_create(global::Array arr) {
		return new global::HxRewardType();
	}
	
	
	public static string TYPE_CURRENCY;
	
	public static string TYPE_EXP;
	
	public static string TYPE_ITEM;
	
	public static string TYPE_GEM;
	
	public static string TYPE_HERO;
	
	public static string TYPE_TATTOO;
	
	public static string TYPE_HP_PACK;
	
	public static string TYPE_PHYSICAL;
	
	public static string TYPE_ENDURANCE;
	
	public static string TYPE_NICKNAME;
	
	public static string ACTION_INSERT;
	
	public static string ACTION_UPDATE;
	
	public static int GIFT_Coin;
	
	public static int GIFT_Bag;
	
}
