/*
 * Runs three reward draws from one shared object: a timed activity draw, a level-gated VIP draw
 * and a diamonds draw. For each draw, a request method sends a message code through
 * HxMessageManager, and a matching handler (DturntableInit, DrunTurntable, DvipTableInit,
 * DrunVipTable, DinitDiamondsTable, DrunDiamondsTable) reads the reply's code and content and
 * caches display data in fields. A handler can also pass a window id to HxCreate.Create. UICreated
 * pushes the cached data into a window once it reports creation, and event_in turns later UI
 * events into requests or panel updates. Every outgoing UI message is built by turnTableOut,
 * vipTableOut or diamondsTableOut and delivered through root's event_out.
 */
using System;
using haxe.lang;

public class HxTurnTable : haxe.lang.HxObject
{
	/// <summary>
	/// Receiver of every outgoing UI message: each *Out method and refreshVipTableButton call its
	/// event_out field. In this class it is assigned only through the dynamic field setters.
	/// </summary>
	public object root;
	/// <summary>
	/// Set by turntableInit. When true, a successful DturntableInit opens the window and a failed
	/// one releases the TattooGo loading state and reports the error code.
	/// </summary>
	public bool show;
	/// <summary>
	/// Cached activity record copied from the first entry of the init reply; null means not loaded
	/// yet. DturntableInit rebuilds it only while it is null, so init() must clear it to force a
	/// reload.
	/// </summary>
	public object huodongRoulettes;
	/// <summary>
	/// Slot entries of the activity draw, each a dynamic object with the slot's position under
	/// Index and the prize id under SampleId. getIndex and the GoodsClick event read it.
	/// </summary>
	public global::Array itemList;
	/// <summary>
	/// Points value shown by getUserInfo; refreshed from the init reply when the activity is loaded
	/// and from every successful spin reply.
	/// </summary>
	public int goldPoint;
	/// <summary>
	/// Result of the last successful spin. It holds Type "One" (with Index, quality and name) or
	/// "Many" (with Desc), and the TurnEnd event reads it back.
	/// </summary>
	public object HarvesObj;
	public string startTime;
	public string endTime;
	/// <summary>
	/// Copied from HxMainMenu on every DturntableInit call and used to show or hide the lucky-turn
	/// menu button on a successful reply.
	/// </summary>
	public bool luckyTurnTableOpen;
	/// <summary>
	/// Lazily created shared instance returned by instance().
	/// </summary>
	public static HxTurnTable m_instance;
	/// <summary>
	/// Allocates the object without running __hx_ctor; __hx_createEmpty uses this path.
	/// </summary>
	public HxTurnTable(EmptyObject empty) {
	}
	
	public HxTurnTable() {
		global::HxTurnTable.__hx_ctor(this);
	}
	
	/// <summary>
	/// Shared constructor body for the public constructor; it sets nothing, so every field starts
	/// at its C# default.
	/// </summary>
	public static void __hx_ctor(HxTurnTable __temp_me349) {
	}
	
	/// <summary>
	/// Creates the instance on the first call and returns that same object on every later call.
	/// </summary>
	public static HxTurnTable instance() {
		if ((global::HxTurnTable.m_instance == null)) {
			global::HxTurnTable.m_instance = new HxTurnTable();
		}
		
		return global::HxTurnTable.m_instance;
	}
	
	public static object __hx_createEmpty() {
		return new HxTurnTable(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	/// <summary>
	/// Ignores arr and returns a new instance built through the public constructor.
	/// </summary>
	public static object __hx_create(global::Array arr) {
		return new global::HxTurnTable();
	}
	
	/// <summary>
	/// Packs this object and the window id into the dynamic object HxCreate.Create expects. The id
	/// is stored under WinId, the key UICreated reads back to tell which window reported creation.
	/// </summary>
	public virtual void openTable(int winId) {
		object param = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (winId) )}));
		global::HxCreate.Create(((object) (param) ), default(global::haxe.lang.Null<bool>));
	}
	
	/// <summary>
	/// Set by vipTableInit. When true, DvipTableInit updates the cached vipTableInfo and opens the
	/// window; when false, it rebuilds vipTableInfo and decides on the menu button flash.
	/// </summary>
	public bool vipTableShow;
	/// <summary>
	/// VIP panel data holding Logs, Items, Count and other fields from the init reply. DrunVipTable
	/// and the show branch of DvipTableInit write into this object, so it must already be built by
	/// a non-show init.
	/// </summary>
	public object vipTableInfo;
	/// <summary>
	/// Player level the VIP draw needs, taken from the init reply; used by the deferred flash and
	/// in the level notice for error code -2.
	/// </summary>
	public int vipTableLevel;
	/// <summary>
	/// Pending-flash flag: set when draws remain but the player is below vipTableLevel.
	/// checkVipTableFlash consumes it once the level is reached.
	/// </summary>
	public bool showVipTableFlash;
	/// <summary>
	/// Sends a RefreshVipTable message to HxGameMenuAccept with param as its EventParam.
	/// DrunVipTable passes the remaining draw count as text.
	/// </summary>
	public virtual void refreshVipTableButton(string param) {
		object msg = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGameMenuAccept", "GameMenu", "click", param, "RefreshVipTable"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{msg})) ));
	}
	
	/// <summary>
	/// Builds one string from all log entries: a fixed prefix followed by text 952 once per log
	/// entry. In each copy, $X becomes the side color of campId followed by playerName, and $Y
	/// becomes the quality color, the item name, " X" and itemNums. For example, a log with
	/// itemNums 3 adds a line ending in "name X3". An empty logs array returns only the prefix.
	/// </summary>
	public virtual string getLogStr(global::Array logs) {
		string logstr = "[db953f]";
		{
			int _g1 = 0;
			// The length is read through the dynamic runtime on every pass, and the index advances
			// inside the element read below.
			while ((_g1 < ((int) (global::haxe.lang.Runtime.getField_f(logs, "length", 520590566, true)) ))) {
				object log = ((object) (((global::Array<object>) (logs) )[_g1++] ) );
				logstr = global::haxe.lang.Runtime.concat(logstr, global::HxTEXT.OneString(952).Replace("$X", global::haxe.lang.Runtime.concat(global::HxConstant.getSideColor(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(log, "campId", 932477884, true))) ), default(global::haxe.lang.Null<bool>)), global::Std.@string(((object) (global::haxe.lang.Runtime.getField(log, "playerName", 734088780, true)) )))).Replace("$Y", global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxConstant.getLabelColorbyIndex(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(log, "itemInfo", 582463265, true), "quality", 1145832639, true))) )), global::Std.@string(((object) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(log, "itemInfo", 582463265, true), "name", 1224700491, true)) ))), " X"), global::Std.@string(((object) (global::haxe.lang.Runtime.getField(log, "itemNums", 638260768, true)) )))));
			}
			
		}
		
		return logstr;
	}
	
	/// <summary>
	/// Converts a server item list into panel slot entries, registering each item with
	/// HxDataManager.setItemSO along the way. Each entry keeps goodPoint, the parsed item count
	/// under Num, the id under SampleId, a quality-colored name, the raw name under protoName, and
	/// its position under Index. getIndex later matches Num and SampleId, and DrunDiamondsTable
	/// reads protoName back.
	/// </summary>
	public virtual global::Array getItems(global::Array itemlist) {
		global::Array allItem = new global::Array<object>(new object[]{});
		{
			int _g1 = 0;
			int _g = ((int) (global::haxe.lang.Runtime.getField_f(itemlist, "length", 520590566, true)) );
			while (((int) (_g1) < _g)) {
				int j = ((int) (_g1++) );
				global::HxDataManager.instance().setItemSO(((object) (((global::Array<object>) (itemlist) )[j] ) ));
				object ctemp = ((object) (global::haxe.lang.Runtime.getField(((object) (((global::Array<object>) (itemlist) )[j] ) ), "id", 23515, true)) );
				// itemNums is turned into text and parsed as an integer; the nullable result is
				// stored as-is through toDynamic.
				global::haxe.lang.Null<int> ctemp_num = global::Std.parseInt(global::haxe.lang.Runtime.toString(((object) (global::haxe.lang.Runtime.getField(((object) (((global::Array<object>) (itemlist) )[j] ) ), "itemNums", 638260768, true)) )));
				// Taken before the push, so Index equals the slot's position: the first entry gets
				// 0, the second 1, and so on.
				int ctemp_index = ((int) (global::haxe.lang.Runtime.getField_f(allItem, "length", 520590566, true)) );
				object ctemp_goodPoint = ((object) (global::haxe.lang.Runtime.getField(((object) (((global::Array<object>) (itemlist) )[j] ) ), "goodPoint", 154956243, true)) );
				object ctemp_SampleName = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3850876, 3905062, 645151429, 869834347, 1218190675}), new global::Array<object>(new object[]{ctemp_goodPoint, ctemp_num.toDynamic(), ctemp, global::haxe.lang.Runtime.concat(global::HxConstant.getLabelColorbyIndex(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(((object) (((global::Array<object>) (itemlist) )[j] ) ), "quality", 1145832639, true))) )), global::Std.@string(((object) (global::haxe.lang.Runtime.getField(((object) (((global::Array<object>) (itemlist) )[j] ) ), "name", 1224700491, true)) ))), global::haxe.lang.Runtime.getField(((object) (((global::Array<object>) (itemlist) )[j] ) ), "name", 1224700491, true)}), new global::Array<int>(new int[]{1363282674}), new global::Array<double>(new double[]{((double) (ctemp_index) )}))) );
				global::haxe.lang.Runtime.callField(allItem, "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{ctemp_SampleName})) ));
			}
			
		}
		
		return allItem;
	}
	
	/// <summary>
	/// Fires the deferred VIP button flash once. It runs only while showVipTableFlash is set and
	/// level has reached vipTableLevel, and it clears the flag first so later calls do nothing.
	/// With vipTableLevel 30, level 29 does nothing and level 30 starts the flash.
	/// </summary>
	public virtual void checkVipTableFlash(int level) {
		if ((this.showVipTableFlash && (level >= this.vipTableLevel))) {
			this.showVipTableFlash = false;
			global::HxMainMenu.instance().MenuButtonFlash(((object) (global::HxWinIds.WIN_VipTable) ), true);
		}
		
	}
	
	/// <summary>
	/// Rewards from the last successful diamonds draw. They are dealt only when the panel sends its
	/// End event, not when the reply arrives, so End depends on a previous successful run having
	/// set this.
	/// </summary>
	public global::HxRewardsResult laterReward;
	/// <summary>
	/// Level the diamonds draw needs, shown in the notice for error code -4.
	/// </summary>
	public int diamondsTableLevel;
	/// <summary>
	/// True while the activity menu button flashes for the diamonds draw. It is set when an init
	/// reply reports gotnum above 0 and cleared by the handlers when gotnum is 0 or less.
	/// </summary>
	public bool diamondsTableFlash;
	/// <summary>
	/// Diamonds panel data with GainTips, Logs and Items. The run handler and the show branch of
	/// DinitDiamondsTable update it in place, so a non-show init must build it first.
	/// </summary>
	public object diamondsTableInfo;
	/// <summary>
	/// Set by initDiamondsTable; chooses whether DinitDiamondsTable opens the window or only caches
	/// data and sets the flash.
	/// </summary>
	public bool DiamondsTableShow;
	/// <summary>
	/// Handles the diamonds run reply. It releases the Common loading state registered by
	/// runDiamondsTable before looking at the result code, so the indicator clears on success and
	/// on every error.
	/// </summary>
	public virtual void DrunDiamondsTable(object _v) {
		global::HxLoading.Release(((object) (global::HxLoading.Common) ), new global::haxe.lang.Null<bool>(false, true));
		if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)) ), ((object) (0) ))) {
			object content = ((object) (global::haxe.lang.Runtime.getField(_v, "content", 427265337, true)) );
			int gotnum = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "gotnum", 1698507898, true))) );
			string Desc;
			// With gotnum above 0 the tip is text 958 holding "gotnum/maxnum", for example "2/5".
			// Otherwise it is text 291 holding pergold, and any pending diamonds flash is stopped.
			if ((gotnum > 0)) {
				Desc = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(gotnum), "/"), global::Std.@string(((object) (global::haxe.lang.Runtime.getField(content, "maxnum", 1047138850, true)) )));
				Desc = global::HxTEXT.OneString(958).Replace("$X", Desc);
			}
			else {
				Desc = global::Std.@string(((object) (global::haxe.lang.Runtime.getField(content, "pergold", 2072451581, true)) ));
				Desc = global::HxTEXT.OneString(291).Replace("$X", Desc);
				if (this.diamondsTableFlash) {
					this.diamondsTableFlash = false;
					global::HxMainMenu.instance().activityCommonFlash();
					global::HxMainMenu.instance().MenuButtonFlash(((object) (global::HxWinIds.WIN_DiamondsTable) ), false);
				}
				
			}
			
			global::haxe.lang.Runtime.setField(this.diamondsTableInfo, "GainTips", 671240951, ((object) (Desc) ));
			global::haxe.lang.Runtime.setField(this.diamondsTableInfo, "Logs", 848350095, ((object) (this.getLogStr(((global::Array) (((global::Array) (global::haxe.lang.Runtime.getField(content, "log", 5395588, true)) )) ))) ));
			// The winning slot is looked up directly by the server's index in the cached Items
			// list, unlike the VIP draw, which searches with getIndex.
			global::Array ctemp_allitem = ((global::Array) (((global::Array) (global::haxe.lang.Runtime.getField(this.diamondsTableInfo, "Items", 1429871584, true)) )) );
			int ctemp_index = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "index", 1041537810, true))) );
			object ctemp_item = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{869834347}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(((object) (((global::Array<object>) (ctemp_allitem) )[ctemp_index] ) ), "protoName", 1218190675, true)}), new global::Array<int>(new int[]{1363282674}), new global::Array<double>(new double[]{((double) (ctemp_index) )}))) );
			// The gold value set on the role is the purse's gold minus the integer parsed from the
			// winning slot's protoName. For example, purse gold "500" and protoName "120" give
			// 380. Parsing relies on both values being numeric text.
			int diamondTxt = ((int) (global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(content, "purse", 1250808991, true), "gold", 1147769504, true))).@value) - ((int) (global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (((global::Array<object>) (ctemp_allitem) )[ctemp_index] ) ), "protoName", 1218190675, true))).@value) ));
			global::HxRoleUser.instance().setgold(diamondTxt);
			// Runs after setgold so the user info shown elsewhere picks up the new gold value.
			global::HxSystemConfigure.instance().initUserInfo();
			// RunResult gets a small object holding the slot's protoName and its Index, so the
			// panel can land on that slot.
			this.diamondsTableOut(4, ((object) (ctemp_item) ));
			// The rewards object is built here but dealt later by event_in when the panel reports
			// End.
			this.laterReward = new global::HxRewardsResult();
			this.laterReward.setRewards(((object) (global::haxe.lang.Runtime.getField(content, "rewardsResult", 1984689697, true)) ));
		}
		else {
			// Error codes -1, -3, -4, -5 and -6 each show a notice; -4 inserts diamondsTableLevel
			// and -6 also opens the charge flow. Any other non-zero code is ignored.
			object code = ((object) (global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)) );
			if (global::haxe.lang.Runtime.eq(code, ((object) (- 1) ))) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(951), null);
			}
			else if (global::haxe.lang.Runtime.eq(code, ((object) (- 4) ))) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(948).Replace("$X", global::Std.@string(((object) (this.diamondsTableLevel) ))), null);
			}
			else if (global::haxe.lang.Runtime.eq(code, ((object) (- 3) ))) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(949), null);
			}
			else if (global::haxe.lang.Runtime.eq(code, ((object) (- 5) ))) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(134), null);
			}
			else if (global::haxe.lang.Runtime.eq(code, ((object) (- 6) ))) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(22), null);
				global::HxCharge.CallCharge();
			}
			
		}
		
	}
	
	/// <summary>
	/// Handles the diamonds init reply; any code other than -1 counts as data. The tip text is
	/// built the same way as in DrunDiamondsTable.
	/// </summary>
	public virtual void DinitDiamondsTable(object _v) {
		if ( ! (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)) ), ((object) (- 1) ))) ) {
			object content = ((object) (global::haxe.lang.Runtime.getField(_v, "content", 427265337, true)) );
			int gotnum = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "gotnum", 1698507898, true))) );
			string Desc;
			if ((gotnum > 0)) {
				Desc = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(gotnum), "/"), global::Std.@string(((object) (global::haxe.lang.Runtime.getField(content, "maxnum", 1047138850, true)) )));
				Desc = global::HxTEXT.OneString(958).Replace("$X", Desc);
			}
			else {
				Desc = global::Std.@string(((object) (global::haxe.lang.Runtime.getField(content, "pergold", 2072451581, true)) ));
				Desc = global::HxTEXT.OneString(291).Replace("$X", Desc);
				if (this.diamondsTableFlash) {
					this.diamondsTableFlash = false;
					global::HxMainMenu.instance().activityCommonFlash();
					global::HxMainMenu.instance().MenuButtonFlash(((object) (global::HxWinIds.WIN_DiamondsTable) ), false);
				}
				
			}
			
			// When the panel was asked for, only Logs and GainTips are refreshed before the window
			// opens; Items stay as cached by an earlier non-show init.
			if (this.DiamondsTableShow) {
				global::haxe.lang.Runtime.setField(this.diamondsTableInfo, "Logs", 848350095, ((object) (this.getLogStr(((global::Array) (((global::Array) (global::haxe.lang.Runtime.getField(content, "log", 5395588, true)) )) ))) ));
				global::haxe.lang.Runtime.setField(this.diamondsTableInfo, "GainTips", 671240951, ((object) (Desc) ));
				this.openTable(global::HxWinIds.WIN_DiamondsTable);
			}
			else {
				// Without a window, a positive gotnum starts the activity button flash, and the
				// level, items and logs are cached in a new diamondsTableInfo.
				if ((gotnum > 0)) {
					this.diamondsTableFlash = true;
					global::HxMainMenu.instance().MenuButtonFlash(((object) (global::HxWinIds.WIN_ActivityCommon) ), true);
				}
				
				this.diamondsTableLevel = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "level", 1919096196, true))) );
				global::Array allItems = ((global::Array) (this.getItems(((global::Array) (((global::Array) (global::haxe.lang.Runtime.getField(content, "item", 1170195731, true)) )) ))) );
				string logs = ((string) (this.getLogStr(((global::Array) (((global::Array) (global::haxe.lang.Runtime.getField(content, "log", 5395588, true)) )) ))) );
				this.diamondsTableInfo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{671240951, 848350095, 1429871584}), new global::Array<object>(new object[]{Desc, logs, allItems}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			}
			
		}
		else if (this.DiamondsTableShow) {
			global::HxLoading.Release(((object) (global::HxLoading.Common) ), default(global::haxe.lang.Null<bool>));
			global::HxMessageManager.Notice(global::HxTEXT.OneString(732), null);
		}
		
	}
	
	/// <summary>
	/// Registers the Common loading state before sending DIAMOND_TABLE_RUN; DrunDiamondsTable
	/// releases it when the reply arrives.
	/// </summary>
	public virtual void runDiamondsTable() {
		global::HxLoading.Register(((object) (global::HxLoading.Common) ), new global::haxe.lang.Null<bool>(false, true));
		global::HxMessage send = new global::HxMessage();
		send.code = ((object) (global::HxMessageCode.DIAMOND_TABLE_RUN) );
		global::HxMessageManager.instance().sendMessage(send.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	/// <summary>
	/// The flag must be stored before sending, because DinitDiamondsTable reads it to decide
	/// between opening the window and caching data.
	/// </summary>
	public virtual void initDiamondsTable(bool _show) {
		this.DiamondsTableShow = _show;
		global::HxMessage send = new global::HxMessage();
		send.code = ((object) (global::HxMessageCode.DIAMOND_TABLE_INIT) );
		global::HxMessageManager.instance().sendMessage(send.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	/// <summary>
	/// Handles the VIP run reply. It releases the Common loading state from runVipTable first, so
	/// every outcome clears the indicator.
	/// </summary>
	public virtual void DrunVipTable(object _v) {
		global::HxLoading.Release(((object) (global::HxLoading.Common) ), new global::haxe.lang.Null<bool>(false, true));
		if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)) ), ((object) (0) ))) {
			object content = ((object) (global::haxe.lang.Runtime.getField(_v, "content", 427265337, true)) );
			// Remaining draws are total minus used, worked out as doubles and turned into text;
			// for example total 5 and used 2 give "3". The same text feeds the menu button
			// refresh, the Count field and the zero check below.
			string changdNum = global::Std.@string(((object) ((((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(content, "total", 338842564, true))) ) - ((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(content, "used", 1303220797, true))) )))) );
			this.refreshVipTableButton(changdNum);
			global::haxe.lang.Runtime.setField(this.vipTableInfo, "Logs", 848350095, ((object) (this.getLogStr(((global::Array) (((global::Array) (global::haxe.lang.Runtime.getField(content, "logs", 1203216239, true)) )) ))) ));
			global::haxe.lang.Runtime.setField(this.vipTableInfo, "Count", 1569764527, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(changdNum, "/"), global::Std.@string(((object) (global::haxe.lang.Runtime.getField(content, "total", 338842564, true)) ))))) );
			// The result slot is found in the Items list the panel already shows, before Items is
			// replaced further down. Swapping the order would search the new list instead.
			global::Array allItem = ((global::Array) (((global::Array) (global::haxe.lang.Runtime.getField(this.vipTableInfo, "Items", 1429871584, true)) )) );
			// getIndex matches itemId against SampleId and itemNums against Num, and picks one of
			// the matching slots at random.
			int geneIndex = ((int) (this.getIndex(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(content, "itemId", 151629774, true)), ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "itemNums", 638260768, true))) ), allItem)) );
			this.vipTableOut(4, ((object) (((global::Array<object>) (allItem) )[geneIndex] ) ));
			global::haxe.lang.Runtime.setField(this.vipTableInfo, "Items", 1429871584, ((object) (this.getItems(((global::Array) (((global::Array) (global::haxe.lang.Runtime.getField(content, "itemlist", 970352369, true)) )) ))) ));
			// Unlike the diamonds draw, the VIP rewards are dealt at once rather than held until
			// the panel's End event.
			global::HxRewardsResult reward = new global::HxRewardsResult();
			reward.setRewards(((object) (global::haxe.lang.Runtime.getField(content, "rewardsResult", 1984689697, true)) ));
			reward.Deal(new global::haxe.lang.Null<int>(0, true));
			// A remaining count of "0" stops the VIP menu button flash.
			if (global::System.String.Equals(changdNum, "0")) {
				global::HxMainMenu.instance().MenuButtonFlash(((object) (global::HxWinIds.WIN_VipTable) ), false);
			}
			
		}
		else {
			// Code -2 reports the level requirement using vipTableLevel, -3 shows a notice and
			// sends the panel its VIP action, and -4 and -1 show notices. Other codes are ignored.
			object code = ((object) (global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)) );
			if (global::haxe.lang.Runtime.eq(code, ((object) (- 2) ))) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(948).Replace("$X", global::Std.@string(((object) (this.vipTableLevel) ))), null);
			}
			else if (global::haxe.lang.Runtime.eq(code, ((object) (- 3) ))) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(949), null);
				this.vipTableOut(5, null);
			}
			else if (global::haxe.lang.Runtime.eq(code, ((object) (- 4) ))) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(950), null);
			}
			else if (global::haxe.lang.Runtime.eq(code, ((object) (- 1) ))) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(951), null);
			}
			
		}
		
	}
	
	/// <summary>
	/// Handles the VIP init reply; any code other than -1 is treated as data. The remaining count
	/// text is worked out as in DrunVipTable.
	/// </summary>
	public virtual void DvipTableInit(object _v) {
		if ( ! (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)) ), ((object) (- 1) ))) ) {
			object content = ((object) (global::haxe.lang.Runtime.getField(_v, "content", 427265337, true)) );
			string changdNum = global::Std.@string(((object) ((((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(content, "total", 338842564, true))) ) - ((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(content, "used", 1303220797, true))) )))) );
			// With the panel requested, only Logs and Count are written into the existing
			// vipTableInfo before the window opens.
			if (this.vipTableShow) {
				global::haxe.lang.Runtime.setField(this.vipTableInfo, "Logs", 848350095, ((object) (this.getLogStr(((global::Array) (((global::Array) (global::haxe.lang.Runtime.getField(content, "logs", 1203216239, true)) )) ))) ));
				global::haxe.lang.Runtime.setField(this.vipTableInfo, "Count", 1569764527, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(changdNum, "/"), global::Std.@string(((object) (global::haxe.lang.Runtime.getField(content, "total", 338842564, true)) ))))) );
				this.openTable(global::HxWinIds.WIN_VipTable);
			}
			else {
				// Without a window, the whole vipTableInfo is rebuilt from name, info, itemlist,
				// logs and the "remaining/total" count, and the required level is stored.
				object title = ((object) (global::haxe.lang.Runtime.getField(content, "name", 1224700491, true)) );
				object content1 = ((object) (global::haxe.lang.Runtime.getField(content, "info", 1169897582, true)) );
				string reminingChangceNum = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(changdNum, "/"), global::Std.@string(((object) (global::haxe.lang.Runtime.getField(content, "total", 338842564, true)) )));
				global::Array items = ((global::Array) (this.getItems(((global::Array) (((global::Array) (global::haxe.lang.Runtime.getField(content, "itemlist", 970352369, true)) )) ))) );
				string logs = ((string) (this.getLogStr(((global::Array) (((global::Array) (global::haxe.lang.Runtime.getField(content, "logs", 1203216239, true)) )) ))) );
				this.vipTableInfo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{848350095, 869834347, 1429871584, 1432885056, 1569764527}), new global::Array<object>(new object[]{logs, title, items, content1, reminingChangceNum}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				this.vipTableLevel = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "level", 1919096196, true))) );
				// When draws remain, the button flashes now if the player's level already reaches
				// vipTableLevel. Otherwise showVipTableFlash is set, so checkVipTableFlash can
				// start it once the level is reached.
				if ( ! (global::System.String.Equals(changdNum, "0")) ) {
					if ((this.vipTableLevel > global::HxRoleUser.instance().getLevel())) {
						this.showVipTableFlash = true;
					}
					else {
						global::HxMainMenu.instance().MenuButtonFlash(((object) (global::HxWinIds.WIN_VipTable) ), true);
					}
					
				}
				
			}
			
		}
		else if (this.vipTableShow) {
			global::HxLoading.Release(((object) (global::HxLoading.Common) ), default(global::haxe.lang.Null<bool>));
			global::HxMessageManager.Notice(global::HxTEXT.OneString(732), null);
		}
		
	}
	
	/// <summary>
	/// Registers the Common loading state that DrunVipTable releases before it handles the reply.
	/// </summary>
	public virtual void runVipTable() {
		global::HxLoading.Register(((object) (global::HxLoading.Common) ), new global::haxe.lang.Null<bool>(false, true));
		global::HxMessage send = new global::HxMessage();
		send.code = ((object) (global::HxMessageCode.VIP_TABLE_RUN) );
		global::HxMessageManager.instance().sendMessage(send.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	/// <summary>
	/// Stores the show flag before sending VIP_TABLE_INIT, since DvipTableInit branches on it.
	/// </summary>
	public virtual void vipTableInit(bool _show) {
		this.vipTableShow = _show;
		global::HxMessage send = new global::HxMessage();
		send.code = ((object) (global::HxMessageCode.VIP_TABLE_INIT) );
		global::HxMessageManager.instance().sendMessage(send.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	/// <summary>
	/// Called when a window reports creation; the WinId in Mark chooses which panel gets its data.
	/// Each branch sends Init with the cached data first and then Show.
	/// </summary>
	public virtual void UICreated(object Mark) {
		if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(Mark, "WinId", 1570215671, true)) ), ((object) (global::HxWinIds.WIN_TurnTable) ))) {
			// For the activity draw, the Init payload bundles the slot list, start and end times
			// and the getUserInfo text. The TattooGo loading state from turntableInit is released
			// here.
			global::HxMainMenu.instance().ActivityCommon(2);
			object param = null;
			string UserInfo = ((string) (this.getUserInfo()) );
			param = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{615486225, 667100527, 1169897582, 2087890280}), new global::Array<object>(new object[]{this.itemList, this.startTime, UserInfo, this.endTime}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::HxLoading.Release(((object) (global::HxLoading.TattooGo) ), default(global::haxe.lang.Null<bool>));
			this.turnTableOut(1, ((object) (param) ));
			this.turnTableOut(2, null);
		}
		else if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(Mark, "WinId", 1570215671, true)) ), ((object) (global::HxWinIds.WIN_VipTable) ))) {
			// The Common loading state is released only when the VIP panel was opened through an
			// init request.
			if (this.vipTableShow) {
				global::HxLoading.Release(((object) (global::HxLoading.Common) ), default(global::haxe.lang.Null<bool>));
			}
			
			this.vipTableOut(1, ((object) (this.vipTableInfo) ));
			this.vipTableOut(2, null);
		}
		else if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(Mark, "WinId", 1570215671, true)) ), ((object) (global::HxWinIds.WIN_DiamondsTable) ))) {
			global::HxLoading.Release(((object) (global::HxLoading.Common) ), default(global::haxe.lang.Null<bool>));
			global::HxMainMenu.instance().ActivityCommon(4);
			this.diamondsTableOut(1, ((object) (this.diamondsTableInfo) ));
			this.diamondsTableOut(2, null);
			// After the diamonds panel is shown, the guide for the current task is checked with
			// the DIAMONDS condition.
			global::HxNewGuideView.instance().checkGuide(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxTaskList.instance().getOnTask(), "Id", 16379, true)), new global::haxe.lang.Null<int>(global::HxGuideCondition.DIAMONDS, true));
		}
		
	}
	
	/// <summary>
	/// Two-line text in the chat's yellow color. The first line is text 911 with $X replaced by the
	/// activity's gold, and the second is text 64 followed by goldPoint; with goldPoint 150 the
	/// second line ends in "150". It needs huodongRoulettes to be loaded.
	/// </summary>
	public virtual string getUserInfo() {
		string PointStr = global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, "" + global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(911).Replace("$X", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.huodongRoulettes, "gold", 1147769504, true))), "\n" + global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(64), global::haxe.lang.Runtime.toString(this.goldPoint))));
		return PointStr;
	}
	
	/// <summary>
	/// Collects every slot position whose SampleId equals id and whose Num equals num, skipping
	/// null entries, and returns one of them at random. If slots 2 and 5 both hold the same id and
	/// count, the result is 2 or 5.
	/// </summary>
	public virtual int getIndex(string id, int num, global::Array tempArr) {
		global::Array<int> indexs = new global::Array<int>(new int[]{});
		{
			int _g1 = 0;
			int _g = ((int) (global::haxe.lang.Runtime.getField_f(tempArr, "length", 520590566, true)) );
			while (((int) (_g1) < _g)) {
				int i = ((int) (_g1++) );
				if ((((global::Array<object>) (tempArr) )[i] == null)) {
					continue;
				}
				
				if ((global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(((object) (((global::Array<object>) (tempArr) )[i] ) ), "SampleId", 645151429, true), id) && global::haxe.lang.Runtime.eq(((object) (num) ), global::haxe.lang.Runtime.getField(((object) (((global::Array<object>) (tempArr) )[i] ) ), "Num", 3905062, true)))) {
					indexs.push(((int) (i) ));
				}
				
			}
			
		}
		
		// Std.random(n) yields an integer from 0 to n-1, so the pick always falls inside the
		// collected list.
		return indexs[global::Std.random(indexs.length)];
	}
	
	/// <summary>
	/// Handles the activity spin reply. Code 0 starts a new HarvesObj, refreshes the purse, bag and
	/// goldPoint, and builds the result text. Code -2 shows a notice, and any other code goes to
	/// HxTatooPack.Exception and sends the panel IsVIP.
	/// </summary>
	public virtual void DrunTurntable(object _v) {
		if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)) ), ((object) (0) ))) {
			this.HarvesObj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
			global::Array itemList = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "rouletteHuodong", 611062706, true), "items", 1108126720, true)) );
			global::HxBagControl.instance().updateBagList(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "item", 1170195731, true)) ));
			this.goldPoint = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "goldPoint", 209456528, true))) );
			// A single prize is marked "One" and keeps its slot position (chosen by getIndex over
			// this.itemList), its quality and "name  xN". The panel gets a quality-colored name,
			// Type and Index so it can stop on that slot.
			if ((((int) (global::haxe.lang.Runtime.getField_f(itemList, "length", 520590566, true)) ) == 1)) {
				global::haxe.lang.Runtime.setField(this.HarvesObj, "Type", 937565914, "One");
				global::haxe.lang.Runtime.setField(this.HarvesObj, "Index", 1363282674, this.getIndex(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (((global::Array<object>) (itemList) )[0] ) ), "id", 23515, true)), ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(((object) (((global::Array<object>) (itemList) )[0] ) ), "nums", 1225695085, true))) ), ((global::Array) (this.itemList) )));
				global::haxe.lang.Runtime.setField(this.HarvesObj, "quality", 1145832639, global::haxe.lang.Runtime.getField(((object) (((global::Array<object>) (itemList) )[0] ) ), "quality", 1145832639, true));
				global::haxe.lang.Runtime.setField(this.HarvesObj, "name", 1224700491, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::Std.@string(((object) (global::haxe.lang.Runtime.getField(((object) (((global::Array<object>) (itemList) )[0] ) ), "name", 1224700491, true)) )), "  x"), global::Std.@string(((object) (global::haxe.lang.Runtime.getField(((object) (((global::Array<object>) (itemList) )[0] ) ), "nums", 1225695085, true)) ))));
				object text = null;
				object ctemp_type = ((object) (global::haxe.lang.Runtime.getField(this.HarvesObj, "Type", 937565914, true)) );
				object ctemp_index = ((object) (global::haxe.lang.Runtime.getField(this.HarvesObj, "Index", 1363282674, true)) );
				object ctemp_quality = ((object) (global::haxe.lang.Runtime.concat(global::HxConstant.getLabelColorbyIndex(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.HarvesObj, "quality", 1145832639, true))) )), global::Std.@string(((object) (global::haxe.lang.Runtime.getField(this.HarvesObj, "name", 1224700491, true)) )))) );
				text = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{869834347, 937565914, 1363282674}), new global::Array<object>(new object[]{ctemp_quality, ctemp_type, ctemp_index}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
				this.turnTableOut(6, ((object) (text) ));
			}
			else {
				// Several prizes are marked "Many" with a summary text. The header is text 900
				// holding the total of all nums, followed by one colored "name xN" entry per
				// prize.
				global::haxe.lang.Runtime.setField(this.HarvesObj, "Type", 937565914, "Many");
				int between = 0;
				{
					int _g1 = 0;
					int _g = ((int) (global::haxe.lang.Runtime.getField_f(itemList, "length", 520590566, true)) );
					while (((int) (_g1) < _g)) {
						int i = ((int) (_g1++) );
						// Sums every prize's nums; for example, prizes of 2, 3 and 5 give a total
						// of 10 for the header.
						between += ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(((object) (((global::Array<object>) (itemList) )[i] ) ), "nums", 1225695085, true))) );
					}
					
				}
				
				string text1 = ((string) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[ffff00]", global::HxTEXT.OneString(900).Replace("X", global::Std.@string(((object) (between) )))), ":\n")) );
				int index = 0;
				{
					int _g1 = 0;
					int _g = ((int) (global::haxe.lang.Runtime.getField_f(itemList, "length", 520590566, true)) );
					while (((int) (_g1) < _g)) {
						object i = ((object) (((global::Array<object>) (itemList) )[_g1++] ) );
						text1 = global::haxe.lang.Runtime.concat(text1, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxConstant.getLabelColorbyIndex(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(i, "quality", 1145832639, true))) )), "   "), global::Std.@string(((object) (global::haxe.lang.Runtime.getField(i, "name", 1224700491, true)) ))), " x"), global::Std.@string(((object) (global::haxe.lang.Runtime.getField(i, "nums", 1225695085, true)) ))), "   "));
						// A line break follows every third entry (positions 2, 5, 8 and so on).
						// Seven prizes therefore give rows of 3, 3 and 1.
						if (((index % 3) == 2)) {
							text1 = global::haxe.lang.Runtime.concat(text1, "\n");
						}
						
						index++;
					}
					
				}
				
				global::haxe.lang.Runtime.setField(this.HarvesObj, "Desc", 759138929, ((object) (text1) ));
				object text = null;
				object ctemp1 = ((object) (global::haxe.lang.Runtime.getField(this.HarvesObj, "Type", 937565914, true)) );
				object ctemp2 = ((object) (global::haxe.lang.Runtime.getField(this.HarvesObj, "Desc", 759138929, true)) );
				text = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{869834347, 937565914}), new global::Array<object>(new object[]{ctemp2, ctemp1}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
				this.turnTableOut(6, ((object) (text) ));
			}
			
			// RefreshOwns gets the new getUserInfo text, which reads the goldPoint updated above,
			// on every successful spin.
			this.turnTableOut(11, ((object) (this.getUserInfo()) ));
		}
		else if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)) ), ((object) (- 2) ))) {
			global::HxMessageManager.Notice(global::HxTEXT.OneString(702), null);
		}
		else {
			global::HxTatooPack.instance().Exception(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true))) ));
			this.turnTableOut(10, null);
		}
		
	}
	
	/// <summary>
	/// Handles the activity init reply. The lucky-turn flag is always copied from HxMainMenu, and
	/// the menu button follows it on success and is hidden on failure.
	/// </summary>
	public virtual void DturntableInit(object _v) {
		this.luckyTurnTableOpen = global::HxMainMenu.instance().luckyTufnTableOpen;
		if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)) ), ((object) (0) ))) {
			if (this.luckyTurnTableOpen) {
				global::HxMainMenu.instance().luckyTurnButton(true);
			}
			else {
				global::HxMainMenu.instance().luckyTurnButton(false);
			}
			
			if (this.show) {
				// The activity is loaded only once. While huodongRoulettes is set, later inits
				// just reopen the window with the cached slots, times and points.
				if ((this.huodongRoulettes == null)) {
					// Only the first entry of the huodong list is used.
					object value = ((object) (global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "huodong", 1482803782, true), "__get", 1915412854, ((global::Array) (new global::Array<object>(new object[]{0})) ))) );
					this.goldPoint = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "goldPoint", 209456528, true))) );
					this.startTime = ((string) (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(value, "startTimeStr", 1250803298, true))) );
					this.endTime = ((string) (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(value, "endTimeStr", 2130968585, true))) );
					object ctemp_gold = ((object) (global::haxe.lang.Runtime.getField(value, "gold", 1147769504, true)) );
					object ctemp_id = ((object) (global::haxe.lang.Runtime.getField(value, "id", 23515, true)) );
					object ctemp_tips = ((object) (global::haxe.lang.Runtime.getField(value, "tips", 1291636408, true)) );
					object ctemp_copper = ((object) (global::haxe.lang.Runtime.getField(value, "copper", 1227642649, true)) );
					object ctemp_startTimeStr = ((object) (global::haxe.lang.Runtime.getField(value, "startTimeStr", 1250803298, true)) );
					object ctemp_endTimeStr = ((object) (global::haxe.lang.Runtime.getField(value, "endTimeStr", 2130968585, true)) );
					object ctemp_name = ((object) (global::haxe.lang.Runtime.getField(value, "name", 1224700491, true)) );
					object ctemp_level = ((object) (global::haxe.lang.Runtime.getField(value, "level", 1919096196, true)) );
					object ctemp_des = ((object) (global::haxe.lang.Runtime.getField(value, "des", 4995538, true)) );
					// Copies nine fields of the activity entry into a new object; runTurntable
					// reads id, getUserInfo reads gold and the TipsShow event reads tips.
					this.huodongRoulettes = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515, 4995538, 1147769504, 1224700491, 1227642649, 1250803298, 1291636408, 1919096196, 2130968585}), new global::Array<object>(new object[]{ctemp_id, ctemp_des, ctemp_gold, ctemp_name, ctemp_copper, ctemp_startTimeStr, ctemp_tips, ctemp_level, ctemp_endTimeStr}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
					global::Array itemList = ((global::Array) (global::haxe.lang.Runtime.getField(value, "items", 1108126720, true)) );
					this.itemList = new global::Array<object>(new object[]{});
					{
						int _g1 = 0;
						int _g = ((int) (global::haxe.lang.Runtime.getField_f(itemList, "length", 520590566, true)) );
						while (((int) (_g1) < _g)) {
							int m = ((int) (_g1++) );
							// Each item's iteminfo is registered with HxDataManager, and its
							// goodPoint, id and parsed num become one slot entry. Index is the
							// slot's position, as in getItems.
							global::HxDataManager.instance().setItemSO(((object) (global::haxe.lang.Runtime.getField(((object) (((global::Array<object>) (itemList) )[m] ) ), "iteminfo", 937329409, true)) ));
							object item = null;
							object ctemp_goodPoint = ((object) (global::haxe.lang.Runtime.getField(((object) (global::haxe.lang.Runtime.getField(((object) (((global::Array<object>) (itemList) )[m] ) ), "iteminfo", 937329409, true)) ), "goodPoint", 154956243, true)) );
							object ctemp1 = ((object) (global::haxe.lang.Runtime.getField(((object) (((global::Array<object>) (itemList) )[m] ) ), "id", 23515, true)) );
							global::haxe.lang.Null<int> ctemp_num = global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (((global::Array<object>) (itemList) )[m] ) ), "num", 5496390, true)));
							int ctemp_index = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.itemList) ), "length", 520590566, true)) );
							item = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3850876, 3905062, 645151429}), new global::Array<object>(new object[]{ctemp_goodPoint, ctemp_num.toDynamic(), ctemp1}), new global::Array<int>(new int[]{1363282674}), new global::Array<double>(new double[]{((double) (ctemp_index) )}))) );
							global::haxe.lang.Runtime.callField(this.itemList, "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{item})) ));
						}
						
					}
					
					this.MenuOpen();
				}
				else {
					this.MenuOpen();
				}
				
			}
			
		}
		else {
			global::HxMainMenu.instance().luckyTurnButton(false);
			// On failure, the TattooGo loading state from turntableInit is released and the code
			// is reported only when the window was requested.
			if (this.show) {
				global::HxLoading.Release(((object) (global::HxLoading.TattooGo) ), default(global::haxe.lang.Null<bool>));
				global::HxTatooPack.instance().Exception(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true))) ));
			}
			
		}
		
	}
	
	/// <summary>
	/// Sends AROUND_TURNTABLE with hand-built JSON holding the multiplier and the activity id. For
	/// _v 10 and id 3 the data is { "multip":10,"rou":"3"}. It needs huodongRoulettes to be loaded.
	/// </summary>
	public virtual void runTurntable(int _v) {
		global::HxMessage send = new global::HxMessage();
		send.code = ((object) (global::HxMessageCode.AROUND_TURNTABLE) );
		send.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"multip\":", global::haxe.lang.Runtime.toString(_v)), ",\"rou\":\""), global::Std.@string(((object) (global::haxe.lang.Runtime.getField(this.huodongRoulettes, "id", 23515, true)) ))), "\"}");
		global::HxMessageManager.instance().sendMessage(send.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	/// <summary>
	/// Registers the TattooGo loading state only when a window is wanted. UICreated releases it on
	/// success and DturntableInit releases it on an error reply.
	/// </summary>
	public virtual void turntableInit(bool _s) {
		this.show = _s;
		if (this.show) {
			global::HxLoading.Register(((object) (global::HxLoading.TattooGo) ), default(global::haxe.lang.Null<bool>));
		}
		
		global::HxMessage send = new global::HxMessage();
		send.code = ((object) (global::HxMessageCode.TURNTABLE_INIT) );
		global::HxMessageManager.instance().sendMessage(send.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	/// <summary>
	/// Same as openTable with the activity window id.
	/// </summary>
	public virtual void MenuOpen() {
		object param = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (global::HxWinIds.WIN_TurnTable) )}));
		global::HxCreate.Create(((object) (param) ), default(global::haxe.lang.Null<bool>));
	}
	
	/// <summary>
	/// Routes UI events by EventNode, then EventFrom, then EventThingsName. Unknown combinations
	/// are ignored.
	/// </summary>
	public virtual void event_in(object _v) {
		if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true)) ), "TurnTable")) {
			if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true)) ), "UITurnTable")) {
				object thingsName = ((object) (global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true)) );
				if (global::haxe.lang.Runtime.eq(thingsName, "TipsShow")) {
					this.turnTableOut(4, global::haxe.lang.Runtime.getField(this.huodongRoulettes, "tips", 1291636408, true));
				}
				else if (global::haxe.lang.Runtime.eq(thingsName, "Hide")) {
					this.turnTableOut(3, null);
				}
				else if (global::haxe.lang.Runtime.eq(thingsName, "TipsHide")) {
					this.turnTableOut(5, null);
				}
				else if (global::haxe.lang.Runtime.eq(thingsName, "GoodsClick")) {
					// The clicked slot's position comes from EventParam.Index, and a tooltip is
					// shown for that slot's SampleId when the entry is not null.
					int _index = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Index", 1363282674, true))) );
					if (((global::Array<object>) (this.itemList) )[_index] != null) {
						global::HxDes.CreateTips(global::Hx_Goods_GoodsParser.GetGoods(global::haxe.lang.Runtime.getField(((object) (((global::Array<object>) (this.itemList) )[_index] ) ), "SampleId", 645151429, true)), default(global::haxe.lang.Null<int>), null);
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(thingsName, "TurnGoods")) {
					// EventParam is the multiplier sent with the spin request.
					this.runTurntable(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true))) ));
				}
				else if (global::haxe.lang.Runtime.eq(thingsName, "TurnEnd")) {
					// When the spin animation ends, the stored result goes to the panel. A "Many"
					// result also opens the HxGoodGet panel, while a "One" result is announced by
					// two notices, the second in the prize's quality color.
					this.turnTableOut(7, ((object) (this.HarvesObj) ));
					if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(this.HarvesObj, "Type", 937565914, true)) ), ((object) ("Many") ))) {
						this.turnTableOut(8, null);
					}
					else {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(628), global::HxChat.BLUE);
						global::HxMessageManager.Notice(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.HarvesObj, "name", 1224700491, true)), global::HxConstant.getLabelColorbyIndex(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.HarvesObj, "quality", 1145832639, true))) )));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(thingsName, "TurnNow")) {
					global::HxMessageManager.Notice(global::HxTEXT.OneString(914), null);
				}
				
			}
			else if ((global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true)) ), "UIGoodGet") && global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true)) ), "Hide"))) {
				this.turnTableOut(9, null);
			}
			
		}
		else if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true)) ), "VipTable")) {
			if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true)) ), "UIVipTable")) {
				object thingsName1 = ((object) (global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true)) );
				if (global::haxe.lang.Runtime.eq(thingsName1, "Turn")) {
					this.runVipTable();
				}
				else if (global::haxe.lang.Runtime.eq(thingsName1, "End")) {
					// End on the VIP panel resends Init with the current vipTableInfo, which
					// DrunVipTable has already updated with the new Items.
					this.vipTableOut(1, ((object) (this.vipTableInfo) ));
				}
				else if (global::haxe.lang.Runtime.eq(thingsName1, "Hide")) {
					this.vipTableOut(3, null);
				}
				
			}
			
		}
		else if ((global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true)) ), "DiamondsTable") && global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true)) ), "UIDiamondsTable"))) {
			object thingsName2 = ((object) (global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true)) );
			if (global::haxe.lang.Runtime.eq(thingsName2, "Turn")) {
				this.runDiamondsTable();
			}
			else if (global::haxe.lang.Runtime.eq(thingsName2, "End")) {
				// End deals the rewards held since DrunDiamondsTable, refreshes the panel and
				// checks the guide with the MENU_BUTTON condition.
				this.laterReward.Deal(new global::haxe.lang.Null<int>(0, true));
				this.diamondsTableOut(5, ((object) (this.diamondsTableInfo) ));
				global::HxNewGuideView.instance().checkGuide(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxTaskList.instance().getOnTask(), "Id", 16379, true)), new global::haxe.lang.Null<int>(global::HxGuideCondition.MENU_BUTTON, true));
			}
			else if (global::haxe.lang.Runtime.eq(thingsName2, "Hide")) {
				this.diamondsTableOut(3, null);
			}
			
		}
		
	}
	
	/// <summary>
	/// Maps a mark to a diamonds panel action: 1 Init, 2 Show, 3 Hide, 4 RunResult, 5 Refresh. Any
	/// other mark sends nothing. Each message is addressed to HxDiamondsTable with node
	/// DiamondsTable and param as EventParam, and is passed to root's event_out.
	/// </summary>
	public virtual void diamondsTableOut(int mark, object param) {
		switch (mark) {
			case 1:
			{
				object msg = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDiamondsTable", "DiamondsTable", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{msg})) ));
				break;
			}
			
			
			case 2:
			{
				object msg1 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDiamondsTable", "DiamondsTable", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{msg1})) ));
				break;
			}
			
			
			case 3:
			{
				object msg2 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDiamondsTable", "DiamondsTable", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{msg2})) ));
				break;
			}
			
			
			case 4:
			{
				object msg3 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDiamondsTable", "DiamondsTable", "click", param, "RunResult"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{msg3})) ));
				break;
			}
			
			
			case 5:
			{
				object msg4 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDiamondsTable", "DiamondsTable", "click", param, "Refresh"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{msg4})) ));
				break;
			}
			
			
			default:
			{
				break;
			}
			
		}
		
	}
	
	/// <summary>
	/// Maps a mark to a VIP panel action: 1 Init, 2 Show, 3 Hide, 4 RunResult, 5 VIP. Other marks
	/// send nothing. Messages go to HxVipTable through root's event_out.
	/// </summary>
	public virtual void vipTableOut(int mark, object param) {
		switch (mark) {
			case 1:
			{
				object msg = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxVipTable", "VipTable", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{msg})) ));
				break;
			}
			
			
			case 2:
			{
				object msg1 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxVipTable", "VipTable", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{msg1})) ));
				break;
			}
			
			
			case 3:
			{
				object msg2 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxVipTable", "VipTable", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{msg2})) ));
				break;
			}
			
			
			case 4:
			{
				object msg3 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxVipTable", "VipTable", "click", param, "RunResult"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{msg3})) ));
				break;
			}
			
			
			case 5:
			{
				object msg4 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxVipTable", "VipTable", "click", param, "VIP"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{msg4})) ));
				break;
			}
			
			
			default:
			{
				break;
			}
			
		}
		
	}
	
	/// <summary>
	/// Maps a mark to an activity panel action: 1 Init, 2 Show, 3 Hide, 4 TipsShow, 5 TipsHide, 6
	/// Start, 7 GoodGet, 10 IsVIP, 11 RefreshOwns. Marks 8 and 9 address HxGoodGet with Show and
	/// Hide instead, and unknown marks send nothing.
	/// </summary>
	public virtual void turnTableOut(int mark, object param) {
		switch (mark) {
			case 1:
			{
				object msg = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTurnTable", "TurnTable", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{msg})) ));
				break;
			}
			
			
			case 2:
			{
				object msg1 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTurnTable", "TurnTable", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{msg1})) ));
				break;
			}
			
			
			case 3:
			{
				object msg2 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTurnTable", "TurnTable", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{msg2})) ));
				break;
			}
			
			
			case 4:
			{
				object msg3 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTurnTable", "TurnTable", "click", param, "TipsShow"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{msg3})) ));
				break;
			}
			
			
			case 5:
			{
				object msg4 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTurnTable", "TurnTable", "click", param, "TipsHide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{msg4})) ));
				break;
			}
			
			
			case 6:
			{
				object msg5 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTurnTable", "TurnTable", "click", param, "Start"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{msg5})) ));
				break;
			}
			
			
			case 7:
			{
				object msg6 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTurnTable", "TurnTable", "click", param, "GoodGet"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{msg6})) ));
				break;
			}
			
			
			case 8:
			{
				object msg7 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGoodGet", "TurnTable", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{msg7})) ));
				break;
			}
			
			
			case 9:
			{
				object msg8 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGoodGet", "TurnTable", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{msg8})) ));
				break;
			}
			
			
			case 10:
			{
				object msg9 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTurnTable", "TurnTable", "click", param, "IsVIP"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{msg9})) ));
				break;
			}
			
			
			case 11:
			{
				object msg10 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTurnTable", "TurnTable", "click", param, "RefreshOwns"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{msg10})) ));
				break;
			}
			
			
			default:
			{
				break;
			}
			
		}
		
	}
	
	/// <summary>
	/// Resets the points and the pending flashes, and clears huodongRoulettes so the next
	/// DturntableInit loads the activity again. Cached VIP and diamonds panel data is left in
	/// place.
	/// </summary>
	public virtual void init() {
		this.goldPoint = 0;
		this.huodongRoulettes = null;
		this.vipTableShow = false;
		this.showVipTableFlash = false;
		this.diamondsTableFlash = false;
	}
	
	public virtual void destory() {
	}
	
	/// <summary>
	/// Numeric write by field hash. Object fields store the boxed value and return it as a double,
	/// while int fields truncate, so 3.7 stores 3. Other hashes go to the base class.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
		switch (hash) {
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root = value);
			}
			
			
			case 1828507097:
			{
				return global::haxe.lang.Runtime.toDouble(this.huodongRoulettes = value);
			}
			
			
			case 209456528:
			{
				return this.goldPoint = ((int) (value) );
			}
			
			
			case 644260844:
			{
				return global::haxe.lang.Runtime.toDouble(this.HarvesObj = value);
			}
			
			
			case 523112959:
			{
				return global::haxe.lang.Runtime.toDouble(this.vipTableInfo = value);
			}
			
			
			case 1567529683:
			{
				return this.vipTableLevel = ((int) (value) );
			}
			
			
			case 1028869373:
			{
				return global::haxe.lang.Runtime.toDouble(this.diamondsTableInfo = value);
			}
			
			
			case 534576661:
			{
				return this.diamondsTableLevel = ((int) (value) );
			}
			
			
			default:
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	/// <summary>
	/// Dynamic write by field hash. Strings go through Runtime.toString and ints through
	/// Runtime.toInt, while bool and HxRewardsResult fields use plain casts, which throw
	/// InvalidCastException for a value of another type. root is assigned only here or in
	/// __hx_setField_f.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
		switch (hash) {
			case 1269755426:
			{
				return this.root = value;
			}
			
			
			case 1280496893:
			{
				return this.show = ((bool) (value) );
			}
			
			
			case 1828507097:
			{
				return this.huodongRoulettes = value;
			}
			
			
			case 615486225:
			{
				return this.itemList = ((global::Array) (value) );
			}
			
			
			case 209456528:
			{
				return this.goldPoint = ((int) (global::haxe.lang.Runtime.toInt(value)) );
			}
			
			
			case 644260844:
			{
				return this.HarvesObj = value;
			}
			
			
			case 99632527:
			{
				return this.startTime = global::haxe.lang.Runtime.toString(value);
			}
			
			
			case 790726024:
			{
				return this.endTime = global::haxe.lang.Runtime.toString(value);
			}
			
			
			case 941443251:
			{
				return this.luckyTurnTableOpen = ((bool) (value) );
			}
			
			
			case 633712270:
			{
				return this.vipTableShow = ((bool) (value) );
			}
			
			
			case 523112959:
			{
				return this.vipTableInfo = value;
			}
			
			
			case 1567529683:
			{
				return this.vipTableLevel = ((int) (global::haxe.lang.Runtime.toInt(value)) );
			}
			
			
			case 206314434:
			{
				return this.showVipTableFlash = ((bool) (value) );
			}
			
			
			case 1701882220:
			{
				return this.DiamondsTableShow = ((bool) (value) );
			}
			
			
			case 1028869373:
			{
				return this.diamondsTableInfo = value;
			}
			
			
			case 534576661:
			{
				return this.diamondsTableLevel = ((int) (global::haxe.lang.Runtime.toInt(value)) );
			}
			
			
			case 805707329:
			{
				return this.diamondsTableFlash = ((bool) (value) );
			}
			
			
			case 613725979:
			{
				return this.laterReward = ((global::HxRewardsResult) (value) );
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	/// <summary>
	/// Dynamic read by hash: fields return their current value, and methods return a Closure bound
	/// to this instance so they can be called later. Unknown hashes go to the base class.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		switch (hash) {
			case 612624596:
			{
				return new global::haxe.lang.Closure(this, "destory", 612624596);
			}
			
			
			case 1269755426:
			{
				return this.root;
			}
			
			
			case 1169898256:
			{
				return new global::haxe.lang.Closure(this, "init", 1169898256);
			}
			
			
			case 481790397:
			{
				return new global::haxe.lang.Closure(this, "turnTableOut", 481790397);
			}
			
			
			case 907863069:
			{
				return new global::haxe.lang.Closure(this, "vipTableOut", 907863069);
			}
			
			
			case 1227920095:
			{
				return new global::haxe.lang.Closure(this, "diamondsTableOut", 1227920095);
			}
			
			
			case 1088435754:
			{
				return new global::haxe.lang.Closure(this, "event_in", 1088435754);
			}
			
			
			case 701820201:
			{
				return new global::haxe.lang.Closure(this, "MenuOpen", 701820201);
			}
			
			
			case 1280496893:
			{
				return this.show;
			}
			
			
			case 1578203937:
			{
				return new global::haxe.lang.Closure(this, "turntableInit", 1578203937);
			}
			
			
			case 853425830:
			{
				return new global::haxe.lang.Closure(this, "runTurntable", 853425830);
			}
			
			
			case 1828507097:
			{
				return this.huodongRoulettes;
			}
			
			
			case 615486225:
			{
				return this.itemList;
			}
			
			
			case 209456528:
			{
				return this.goldPoint;
			}
			
			
			case 644260844:
			{
				return this.HarvesObj;
			}
			
			
			case 99632527:
			{
				return this.startTime;
			}
			
			
			case 790726024:
			{
				return this.endTime;
			}
			
			
			case 941443251:
			{
				return this.luckyTurnTableOpen;
			}
			
			
			case 337354845:
			{
				return new global::haxe.lang.Closure(this, "DturntableInit", 337354845);
			}
			
			
			case 973051114:
			{
				return new global::haxe.lang.Closure(this, "DrunTurntable", 973051114);
			}
			
			
			case 501983900:
			{
				return new global::haxe.lang.Closure(this, "getIndex", 501983900);
			}
			
			
			case 779369231:
			{
				return new global::haxe.lang.Closure(this, "getUserInfo", 779369231);
			}
			
			
			case 944129524:
			{
				return new global::haxe.lang.Closure(this, "UICreated", 944129524);
			}
			
			
			case 633712270:
			{
				return this.vipTableShow;
			}
			
			
			case 523112959:
			{
				return this.vipTableInfo;
			}
			
			
			case 1567529683:
			{
				return this.vipTableLevel;
			}
			
			
			case 206314434:
			{
				return this.showVipTableFlash;
			}
			
			
			case 523113633:
			{
				return new global::haxe.lang.Closure(this, "vipTableInit", 523113633);
			}
			
			
			case 337200988:
			{
				return new global::haxe.lang.Closure(this, "runVipTable", 337200988);
			}
			
			
			case 642738917:
			{
				return new global::haxe.lang.Closure(this, "DvipTableInit", 642738917);
			}
			
			
			case 183657880:
			{
				return new global::haxe.lang.Closure(this, "DrunVipTable", 183657880);
			}
			
			
			case 1701882220:
			{
				return this.DiamondsTableShow;
			}
			
			
			case 1028869373:
			{
				return this.diamondsTableInfo;
			}
			
			
			case 534576661:
			{
				return this.diamondsTableLevel;
			}
			
			
			case 805707329:
			{
				return this.diamondsTableFlash;
			}
			
			
			case 613725979:
			{
				return this.laterReward;
			}
			
			
			case 854175679:
			{
				return new global::haxe.lang.Closure(this, "initDiamondsTable", 854175679);
			}
			
			
			case 90487460:
			{
				return new global::haxe.lang.Closure(this, "runDiamondsTable", 90487460);
			}
			
			
			case 359998203:
			{
				return new global::haxe.lang.Closure(this, "DinitDiamondsTable", 359998203);
			}
			
			
			case 1311277800:
			{
				return new global::haxe.lang.Closure(this, "DrunDiamondsTable", 1311277800);
			}
			
			
			case 385586455:
			{
				return new global::haxe.lang.Closure(this, "checkVipTableFlash", 385586455);
			}
			
			
			case 568572810:
			{
				return new global::haxe.lang.Closure(this, "getItems", 568572810);
			}
			
			
			case 1487945667:
			{
				return new global::haxe.lang.Closure(this, "getLogStr", 1487945667);
			}
			
			
			case 638277886:
			{
				return new global::haxe.lang.Closure(this, "refreshVipTableButton", 638277886);
			}
			
			
			case 2114529252:
			{
				return new global::haxe.lang.Closure(this, "openTable", 2114529252);
			}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	/// <summary>
	/// Numeric read covering the int and object fields listed; other hashes, including the bool
	/// fields, go to the base class.
	/// </summary>
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
		switch (hash) {
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root);
			}
			
			
			case 1828507097:
			{
				return global::haxe.lang.Runtime.toDouble(this.huodongRoulettes);
			}
			
			
			case 209456528:
			{
				return ((double) (this.goldPoint) );
			}
			
			
			case 644260844:
			{
				return global::haxe.lang.Runtime.toDouble(this.HarvesObj);
			}
			
			
			case 523112959:
			{
				return global::haxe.lang.Runtime.toDouble(this.vipTableInfo);
			}
			
			
			case 1567529683:
			{
				return ((double) (this.vipTableLevel) );
			}
			
			
			case 1028869373:
			{
				return global::haxe.lang.Runtime.toDouble(this.diamondsTableInfo);
			}
			
			
			case 534576661:
			{
				return ((double) (this.diamondsTableLevel) );
			}
			
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	/// <summary>
	/// Dynamic call by hash with arguments converted from dynargs. getIndex, getUserInfo, getItems
	/// and getLogStr return their results, while the void methods fall through to return null.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
		switch (hash) {
			case 612624596:
			{
				this.destory();
				break;
			}
			
			
			case 1169898256:
			{
				this.init();
				break;
			}
			
			
			case 481790397:
			{
				this.turnTableOut(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), dynargs[1]);
				break;
			}
			
			
			case 907863069:
			{
				this.vipTableOut(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), dynargs[1]);
				break;
			}
			
			
			case 1227920095:
			{
				this.diamondsTableOut(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), dynargs[1]);
				break;
			}
			
			
			case 1088435754:
			{
				this.event_in(dynargs[0]);
				break;
			}
			
			
			case 701820201:
			{
				this.MenuOpen();
				break;
			}
			
			
			case 1578203937:
			{
				this.turntableInit(((bool) (dynargs[0]) ));
				break;
			}
			
			
			case 853425830:
			{
				this.runTurntable(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				break;
			}
			
			
			case 337354845:
			{
				this.DturntableInit(dynargs[0]);
				break;
			}
			
			
			case 973051114:
			{
				this.DrunTurntable(dynargs[0]);
				break;
			}
			
			
			case 501983900:
			{
				return this.getIndex(global::haxe.lang.Runtime.toString(dynargs[0]), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ), ((global::Array) (dynargs[2]) ));
			}
			
			
			case 779369231:
			{
				return this.getUserInfo();
			}
			
			
			case 944129524:
			{
				this.UICreated(dynargs[0]);
				break;
			}
			
			
			case 523113633:
			{
				this.vipTableInit(((bool) (dynargs[0]) ));
				break;
			}
			
			
			case 337200988:
			{
				this.runVipTable();
				break;
			}
			
			
			case 642738917:
			{
				this.DvipTableInit(dynargs[0]);
				break;
			}
			
			
			case 183657880:
			{
				this.DrunVipTable(dynargs[0]);
				break;
			}
			
			
			case 854175679:
			{
				this.initDiamondsTable(((bool) (dynargs[0]) ));
				break;
			}
			
			
			case 90487460:
			{
				this.runDiamondsTable();
				break;
			}
			
			
			case 359998203:
			{
				this.DinitDiamondsTable(dynargs[0]);
				break;
			}
			
			
			case 1311277800:
			{
				this.DrunDiamondsTable(dynargs[0]);
				break;
			}
			
			
			case 385586455:
			{
				this.checkVipTableFlash(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				break;
			}
			
			
			case 568572810:
			{
				return this.getItems(((global::Array) (dynargs[0]) ));
			}
			
			
			case 1487945667:
			{
				return this.getLogStr(((global::Array) (dynargs[0]) ));
			}
			
			
			case 638277886:
			{
				this.refreshVipTableButton(global::haxe.lang.Runtime.toString(dynargs[0]));
				break;
			}
			
			
			case 2114529252:
			{
				this.openTable(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				break;
			}
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
		return null;
	}
	
	/// <summary>
	/// Adds the 18 instance field names to baseArr before the base class adds its own; the static
	/// m_instance is not listed.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr) {
		baseArr.push("root");
		baseArr.push("show");
		baseArr.push("huodongRoulettes");
		baseArr.push("itemList");
		baseArr.push("goldPoint");
		baseArr.push("HarvesObj");
		baseArr.push("startTime");
		baseArr.push("endTime");
		baseArr.push("luckyTurnTableOpen");
		baseArr.push("vipTableShow");
		baseArr.push("vipTableInfo");
		baseArr.push("vipTableLevel");
		baseArr.push("showVipTableFlash");
		baseArr.push("DiamondsTableShow");
		baseArr.push("diamondsTableInfo");
		baseArr.push("diamondsTableLevel");
		baseArr.push("diamondsTableFlash");
		baseArr.push("laterReward");
		base.__hx_getFields(baseArr);
	}
	
}
