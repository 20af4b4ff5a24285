/// <summary>
/// Reads reward definitions (sh_rewardconfig rows {id, fixed, randoms}; fixed is a JSON list
/// of {type, code, amount}).
/// setGateReward keeps the item and hero codes of the given rows' fixed lists for the stage
/// screens. LoadRewardById loads one reward with the samples it names (synchronously), after
/// which getRewardById gives its fixed list as four groups: [currencies, items, tattoos, heroes].
/// </summary>
public class HxRewardManager : global::haxe.lang.HxObject {
	
	public HxRewardManager() {
		global::HxRewardManager.__hx_ctor(this);
	}
	
	
	public HxRewardManager(global::haxe.lang.EmptyObject empty) {
	}
	
	
	public static void __hx_ctor(global::HxRewardManager __temp_me1) {
	}
	
	
	public static new object __hx_createEmpty() {
		return new global::HxRewardManager(global::haxe.lang.EmptyObject.EMPTY);
	}
	
	
	public static new object __hx_create(global::Array arr) {
		return new global::HxRewardManager();
	}
	
	
	public static global::HxRewardManager m_instance;
	
	public static global::HxRewardManager instance() {
		if (( global::HxRewardManager.m_instance == null )) {
			global::HxRewardManager.m_instance = new global::HxRewardManager();
		}
		
		return global::HxRewardManager.m_instance;
	}
	
	
	public global::Array<object> gateItems;
	
	public global::Array<object> gateHeros;
	
	/// <summary>
	/// Loaded reward rows by id.
	/// </summary>
	public object rewards;
	
	public virtual void init() {
		this.gateItems = new global::Array<object>(new object[]{});
		this.gateHeros = new global::Array<object>(new object[]{});
		this.rewards = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
	}
	
	
	public virtual global::Array getFixed(object row) {
		return ((global::Array) (global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(row, "fixed", 10615156, true)))) );
	}
	
	
	/// <summary>
	/// Replaces the kept codes with the ITEM and HERO codes of the rows' fixed lists, in order.
	/// </summary>
	public virtual void setGateReward(global::Array rows) {
		this.gateItems = new global::Array<object>(new object[]{});
		this.gateHeros = new global::Array<object>(new object[]{});
		int len = ((int) (global::haxe.lang.Runtime.getField_f(rows, "length", 520590566, true)) );
		for (int i = 0; i < len; i++) {
			global::Array list = this.getFixed(rows[i]);
			int count = ((int) (global::haxe.lang.Runtime.getField_f(list, "length", 520590566, true)) );
			for (int j = 0; j < count; j++) {
				object type = global::haxe.lang.Runtime.getField(list[j], "type", 1292432058, true);
				if (global::haxe.lang.Runtime.eq(type, global::HxRewardType.TYPE_ITEM)) {
					this.gateItems.push(global::haxe.lang.Runtime.getField(list[j], "code", 1103409453, true));
				}
				else if (global::haxe.lang.Runtime.eq(type, global::HxRewardType.TYPE_HERO)) {
					this.gateHeros.push(global::haxe.lang.Runtime.getField(list[j], "code", 1103409453, true));
				}
				
			}
			
		}
		
	}
	
	
	public virtual global::Array<object> getGateItemReward() {
		return this.gateItems;
	}
	
	
	public virtual global::Array<object> getGateHeroReward() {
		return this.gateHeros;
	}
	
	
	public virtual void LoadRewardById(string id) {
		global::HxDataManager.instance().loadRewardsByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"LoadReward"}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_RewardByIds) )})), new global::Array<object>(new object[]{id}));
	}
	
	
	/// <summary>
	/// The rows of a LoadRewardById: each is kept, and the items, tattoos and heroes of its fixed
	/// list are loaded at once, so getRewardById can build them.
	/// </summary>
	public virtual void DataReady(object _v) {
		global::Array rows = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
		global::Array<object> items = new global::Array<object>(new object[]{});
		global::Array<object> tattoos = new global::Array<object>(new object[]{});
		global::Array<object> heros = new global::Array<object>(new object[]{});
		int len = ((int) (global::haxe.lang.Runtime.getField_f(rows, "length", 520590566, true)) );
		for (int i = 0; i < len; i++) {
			global::Reflect.setField(this.rewards, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(rows[i], "id", 23515, true)), rows[i]);
			global::Array list = this.getFixed(rows[i]);
			int count = ((int) (global::haxe.lang.Runtime.getField_f(list, "length", 520590566, true)) );
			for (int j = 0; j < count; j++) {
				object type = global::haxe.lang.Runtime.getField(list[j], "type", 1292432058, true);
				object code = global::haxe.lang.Runtime.getField(list[j], "code", 1103409453, true);
				if (global::haxe.lang.Runtime.eq(type, global::HxRewardType.TYPE_ITEM)) {
					items.push(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.toString(code)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
				}
				else if (global::haxe.lang.Runtime.eq(type, global::HxRewardType.TYPE_TATTOO)) {
					tattoos.push(global::haxe.lang.Runtime.toString(code));
				}
				else if (global::haxe.lang.Runtime.eq(type, global::HxRewardType.TYPE_HERO)) {
					heros.push(global::haxe.lang.Runtime.toString(code));
				}
				
			}
			
		}
		
		global::HxDataManager.instance().loadGoodByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), items, new global::haxe.lang.Null<bool>(true, true));
		global::HxDataManager.instance().loadEquipByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_EquipByIds_ID) )})), items, new global::haxe.lang.Null<bool>(true, true));
		global::HxDataManager.instance().loadTattoosByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), tattoos, new global::haxe.lang.Null<bool>(true, true));
		global::HxDataManager.instance().loadHeroByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), heros, new global::haxe.lang.Null<bool>(true, true));
	}
	
	
	/// <summary>
	/// [currencies, items, tattoos, heroes] of the reward's fixed list, each in list order. A
	/// currency is a goods object with the currency code as protoId, its icon as point and the
	/// amount; an item is the goods of its code with the amount; a tattoo an HxTattoo with the
	/// amount; a hero an Hx_Hero_Hero of its code. An unknown id gives four empty groups.
	/// </summary>
	public virtual object getRewardById(string id) {
		global::Array<object> currencys = new global::Array<object>(new object[]{});
		global::Array<object> items = new global::Array<object>(new object[]{});
		global::Array<object> tattoos = new global::Array<object>(new object[]{});
		global::Array<object> heros = new global::Array<object>(new object[]{});
		object row = global::Reflect.field(this.rewards, id);
		global::Array list = ( (row == null) ? new global::Array<object>(new object[]{}) : this.getFixed(row) );
		int count = ((int) (global::haxe.lang.Runtime.getField_f(list, "length", 520590566, true)) );
		for (int j = 0; j < count; j++) {
			object type = global::haxe.lang.Runtime.getField(list[j], "type", 1292432058, true);
			object code = global::haxe.lang.Runtime.getField(list[j], "code", 1103409453, true);
			int amount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(list[j], "amount", 1426264536, false));
			if (global::haxe.lang.Runtime.eq(type, global::HxRewardType.TYPE_CURRENCY)) {
				global::Hx_Goods_Goods money = new global::Hx_Goods_Goods();
				money.protoId = global::Std.@string(code);
				money.SetPoint(global::HxRewardManager.getCurrencyPoint(code));
				money.setAmount(amount);
				currencys.push(money);
			}
			else if (global::haxe.lang.Runtime.eq(type, global::HxRewardType.TYPE_ITEM)) {
				object goods = global::Hx_Goods_GoodsParser.GetGoods(global::haxe.lang.Runtime.toString(code));
				if (( goods != null )) {
					global::haxe.lang.Runtime.callField(goods, "setAmount", 883590938, new global::Array<object>(new object[]{amount}));
					items.push(goods);
				}
				
			}
			else if (global::haxe.lang.Runtime.eq(type, global::HxRewardType.TYPE_TATTOO)) {
				global::HxTattoo tattoo = new global::HxTattoo();
				tattoo.protoId = global::haxe.lang.Runtime.toString(code);
				tattoo.amount = amount;
				tattoos.push(tattoo);
			}
			else if (global::haxe.lang.Runtime.eq(type, global::HxRewardType.TYPE_HERO)) {
				global::Hx_Hero_Hero hero = new global::Hx_Hero_Hero();
				hero.hmodel.setProto(global::haxe.lang.Runtime.toString(code));
				heros.push(hero);
			}
			
		}
		
		return new global::Array<object>(new object[]{currencys, items, tattoos, heros});
	}
	
	
	/// <summary>
	/// The icon of a currency code, as the chapter star rewards show them (copper, merit, gift);
	/// other codes have none.
	/// </summary>
	public static string getCurrencyPoint(object code) {
		if (global::haxe.lang.Runtime.eq(code, global::HxMoneyType.MONEY_COPPER)) {
			return "items_icons_01_r4_c30";
		}
		else if (global::haxe.lang.Runtime.eq(code, global::HxMoneyType.MONEY_MERIT)) {
			return "items_icons_01_r2_c42";
		}
		else if (global::haxe.lang.Runtime.eq(code, global::HxMoneyType.MONEY_GIFT)) {
			return "items_icons_01_r2_c32";
		}
		
		return "";
	}
	
	
}
