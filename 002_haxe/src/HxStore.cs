using System;
using haxe.lang;

/// <summary>
/// The shop (window 19). The goods list comes from the server with 1_2 (asked at login and on each
/// menu open), its item records from sh_itemsample; a purchase is 1_1. The screen is M_Shop: tab
/// lists go out as Market/HxMarket, the buy panel as Market/HxMarketInfo.
/// </summary>
public class HxStore : HxObject {
	public HxStore() {
		HxStore.__hx_ctor(this);
	}


	public HxStore(EmptyObject empty) {
	}


	public static void __hx_ctor(HxStore __temp_me300) {
	}


	public static HxStore instance() {
		if (HxStore.m_instance == null) {
			HxStore.m_instance = new HxStore();
		}
		return HxStore.m_instance;
	}


	public static object __hx_createEmpty() {
		return new HxStore(EmptyObject.EMPTY);
	}


	public static object __hx_create(Array arr) {
		return new HxStore();
	}


	public static HxStore m_instance;

	/// <summary>
	/// The goods of the last 1_2 reply: entries {id, price, hot}.
	/// </summary>
	public static Array goods;

	/// <summary>
	/// Set by getShopInfo: 1 opens the window once the list and its item records are in.
	/// </summary>
	public static int state;

	public object root;

	/// <summary>
	/// The good shown in the buy panel; "Buy" carries only the count.
	/// </summary>
	public string currentGoodId;

	/// <summary>
	/// Asks for the goods list. A missing state only refreshes the list.
	/// </summary>
	public static void getShopInfo(Null<int> __temp_state300) {
		HxStore.state = ( ! (__temp_state300.hasValue) ? 0 : __temp_state300.@value );
		HxMessage hxMessage = new HxMessage();
		hxMessage.code = HxMessageCode.U_STORE_LIST;
		HxMessageManager.instance().sendMessage(hxMessage.gcontent(), default(Null<bool>));
	}


	/// <summary>
	/// Reply to getShopInfo. The goods are kept and their item records loaded; DataInGood goes on.
	/// A failed reply during a menu open releases the loading mark.
	/// </summary>
	public static void DgetShopList(object _v) {
		if (Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0)) {
			HxStore.goods = ((Array) (Runtime.getField(_v, "content", 427265337, true)) );
			Array ids = new Array<object>(new object[]{});
			int _g1 = ((int) (Runtime.getField_f(HxStore.goods, "length", 520590566, true)) );
			for (int i = 0; i < _g1; i++) {
				Runtime.callField(ids, "push", 1247875546, new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{23515}), new Array<object>(new object[]{Runtime.getField(HxStore.goods[i], "id", 23515, true)}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
			}
			HxDataManager.instance().loadGoodByIds(new DynamicObject(new Array<int>(new int[]{3955238}), new Array<object>(new object[]{HxStore.instance()}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), ids, default(Null<bool>));
		}
		else if (HxStore.state == 1) {
			HxStore.state = 0;
			HxLoading.Release(HxLoading.Store, default(Null<bool>));
		}
	}


	/// <summary>
	/// The buy panel's data for one good: price, intro text, icon and, for drugs, the level taken
	/// from the last two characters of the id. A missing price takes the shop's price. HxDiscountShop
	/// uses it with its own price.
	/// </summary>
	public static object getBuyGoods(string goodId, Null<int> __temp_price301) {
		object price = ( __temp_price301.hasValue ? ((object) (__temp_price301.@value) ) : Runtime.getField(HxStore.goods[HxArraySort.GetArrayIndex(HxStore.goods, goodId, "id")], "price", 1217089161, true) );
		object sample = HxDataManager.instance().getItemSO(goodId);
		object info = new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
		Runtime.setField(info, "IteamPrice", 768072515, price);
		Runtime.setField(info, "Content", 1724429593, Runtime.getField(sample, "desc1", 1462511808, true));
		Runtime.setField(info, "point", 1183822928, Runtime.getField(sample, "goodPoint", 154956243, true));
		if (Hx_Goods_GoodsType.IsDrug(Runtime.toInt(Runtime.getField(sample, "itemType", 704997741, true)))) {
			Runtime.setField(info, "Level", 93357412, Std.parseInt(StringExt.substr(goodId, goodId.Length - 2, new Null<int>(2, true))).toDynamic());
		}
		return info;
	}


	/// <summary>
	/// The item records of the goods are in; a pending menu open now creates the window.
	/// </summary>
	public virtual void DataInGood(object _v) {
		if (HxStore.state == 1) {
			HxStore.state = 0;
			object t = new DynamicObject(new Array<int>(new int[]{3955238}), new Array<object>(new object[]{this}), new Array<int>(new int[]{1570215671}), new Array<double>(new double[]{HxWinIds.WIN_Market}));
			HxCreate.Create(t, default(Null<bool>));
		}
	}


	/// <summary>
	/// The rows of one tab: All, Hots (hot goods), Drugs, Groceries (the goods that are no drug).
	/// </summary>
	public virtual Array getGoodsList(string tab) {
		Array list = new Array<object>(new object[]{});
		int _g1 = ((int) (Runtime.getField_f(HxStore.goods, "length", 520590566, true)) );
		for (int i = 0; i < _g1; i++) {
			object good = HxStore.goods[i];
			string id = Runtime.toString(Runtime.getField(good, "id", 23515, true));
			object sample = HxDataManager.instance().getItemSO(id);
			bool isDrug = Hx_Goods_GoodsType.IsDrug(Runtime.toInt(Runtime.getField(sample, "itemType", 704997741, true)));
			if (( ( string.Equals(tab, "Hots") && ! (Runtime.toBool(Runtime.getField(good, "hot", 5196685, true))) ) || ( string.Equals(tab, "Drugs") && ! (isDrug) ) ) || ( string.Equals(tab, "Groceries") && isDrug )) {
				continue;
			}
			object row = new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			Runtime.setField(row, "ItemId", 1033774062, id);
			Runtime.setField(row, "ItemName", 2142086430, Runtime.getField(sample, "name", 1224700491, true));
			Runtime.setField(row, "ItemPrice", 1783206998, Runtime.getField(good, "price", 1217089161, true));
			Runtime.setField(row, "point", 1183822928, Runtime.getField(sample, "goodPoint", 154956243, true));
			Runtime.setField(row, "IsHot", 1417340323, Runtime.toBool(Runtime.getField(good, "hot", 5196685, true)));
			if (isDrug) {
				Runtime.setField(row, "Level", 93357412, Std.parseInt(StringExt.substr(id, id.Length - 2, new Null<int>(2, true))).toDynamic());
			}
			Runtime.callField(list, "push", 1247875546, new Array<object>(new object[]{row}));
		}
		return list;
	}


	/// <summary>
	/// Reply to buyGood. Code 0 applies purse and items; -3 (not enough gold) offers the charge
	/// screen. The texts are the discount shop's.
	/// </summary>
	public virtual void DbuyGood(object msg) {
		object code = Runtime.getField(msg, "code", 1103409453, true);
		if (Runtime.eq(code, 0)) {
			HxRoleUser.instance().refreshPurse(Runtime.getField(Runtime.getField(msg, "content", 427265337, true), "purse", 1250808991, true));
			HxBagControl.instance().updateBagList(((Array) (Runtime.getField(Runtime.getField(msg, "content", 427265337, true), "items", 1108126720, true)) ));
			HxMessageManager.Notice(HxTEXT.OneString(121), default(string));
		}
		else if (Runtime.eq(code, -3)) {
			HxMessageManager.Notice(HxTEXT.OneString(130), default(string));
			HxCharge.CallCharge();
		}
	}


	public virtual void buyGood(string goodId, int count) {
		HxMessage hxMessage = new HxMessage();
		hxMessage.code = HxMessageCode.U_STORE_BUY;
		hxMessage.serverData = Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat("{\"goodid\":\"", goodId), "\",\"count\":"), Runtime.toString(count)), "}");
		HxMessageManager.instance().sendMessage(hxMessage.gcontent(), default(Null<bool>));
	}


	/// <summary>
	/// The list is asked for again; its reply opens the window.
	/// </summary>
	public virtual void MenuOpen() {
		HxLoading.Register(HxLoading.Store, default(Null<bool>));
		HxStore.getShopInfo(new Null<int>(1, true));
	}


	public virtual void UICreated(object Mark) {
		HxLoading.Release(HxLoading.Store, default(Null<bool>));
		this.marketOut("HxMarket", "All", this.getGoodsList("All"));
	}


	/// <summary>
	/// Market events: tab names and the row buttons from UIMarket, the buy panel from UIMarketInfo.
	/// </summary>
	public virtual void event_in(object _v) {
		if (Runtime.eq(Runtime.getField(_v, "EventNode", 434762524, true), "Market")) {
			object eventFrom = Runtime.getField(_v, "EventFrom", 346197636, true);
			string thingsName = Runtime.toString(Runtime.getField(_v, "EventThingsName", 1171064394, true));
			if (Runtime.eq(eventFrom, "UIMarket")) {
				if (string.Equals(thingsName, "QuickBuy")) {
					this.currentGoodId = Runtime.toString(Runtime.getField(_v, "EventParam", 811699763, true));
					this.marketOut("HxMarketInfo", "MarketInfo", HxStore.getBuyGoods(this.currentGoodId, default(Null<int>)));
				}
				else if (string.Equals(thingsName, "CheckInfo")) {
					HxDes.CreateTips(Hx_Goods_GoodsParser.GetGoods(Runtime.getField(_v, "EventParam", 811699763, true)), default(Null<int>), null);
				}
				else {
					this.marketOut("HxMarket", thingsName, this.getGoodsList(thingsName));
				}
			}
			else if (Runtime.eq(eventFrom, "UIMarketInfo")) {
				if (string.Equals(thingsName, "Buy")) {
					this.marketOut("HxMarketInfo", "Hide", null);
					this.buyGood(this.currentGoodId, Runtime.toInt(Runtime.getField(_v, "EventParam", 811699763, true)));
				}
				else if (string.Equals(thingsName, "Hide")) {
					this.marketOut("HxMarketInfo", "Hide", null);
				}
			}
		}
	}


	public virtual void marketOut(string eventFrom, string thingsName, object param) {
		Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{eventFrom, "Market", "click", param, thingsName}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
	}


	public virtual void init() {
		HxStore.goods = new Array<object>(new object[]{});
	}


	public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
		switch (hash) {
			case 1269755426:
				return Runtime.toDouble(this.root = ((object) (value) ));
			default:
				return base.__hx_setField_f(@field, hash, value, handleProperties);
		}
	}

	public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
		switch (hash) {
			case 1269755426:
				return this.root = ((object) (value) );
			case 1162076049:
				return this.currentGoodId = Runtime.toString(value);
			default:
				return base.__hx_setField(@field, hash, value, handleProperties);
		}
	}

	public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		switch (hash) {
			case 1269755426:
				return this.root;
			case 1162076049:
				return this.currentGoodId;
			case 1663188396:
				return new Closure(this, "DataInGood", 1663188396);
			case 678881438:
				return new Closure(this, "getGoodsList", 678881438);
			case 1058926559:
				return new Closure(this, "DbuyGood", 1058926559);
			case 230137763:
				return new Closure(this, "buyGood", 230137763);
			case 701820201:
				return new Closure(this, "MenuOpen", 701820201);
			case 944129524:
				return new Closure(this, "UICreated", 944129524);
			case 1088435754:
				return new Closure(this, "event_in", 1088435754);
			case 1040654386:
				return new Closure(this, "marketOut", 1040654386);
			case 1169898256:
				return new Closure(this, "init", 1169898256);
			default:
				return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
		}
	}

	public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
		switch (hash) {
			case 1269755426:
				return Runtime.toDouble(this.root);
			default:
				return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
		}
	}

	public override object __hx_invokeField(string @field, int hash, Array dynargs) {
		switch (hash) {
			case 1663188396:
				this.DataInGood(((object) (dynargs[0]) ));
				break;
			case 678881438:
				return this.getGoodsList(Runtime.toString(dynargs[0]));
			case 1058926559:
				this.DbuyGood(((object) (dynargs[0]) ));
				break;
			case 230137763:
				this.buyGood(Runtime.toString(dynargs[0]), ((int) (Runtime.toInt(dynargs[1])) ));
				break;
			case 701820201:
				this.MenuOpen();
				break;
			case 944129524:
				this.UICreated(((object) (dynargs[0]) ));
				break;
			case 1088435754:
				this.event_in(((object) (dynargs[0]) ));
				break;
			case 1040654386:
				this.marketOut(Runtime.toString(dynargs[0]), Runtime.toString(dynargs[1]), ((object) (dynargs[2]) ));
				break;
			case 1169898256:
				this.init();
				break;
			default:
				return base.__hx_invokeField(@field, hash, dynargs);
		}
		return null;
	}

	public override void __hx_getFields(Array<object> baseArr) {
		baseArr.push("root");
		baseArr.push("currentGoodId");
		base.__hx_getFields(baseArr);
	}
}
