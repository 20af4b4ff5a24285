/*
 * Runs the client side of a tattoo roulette: it loads the player's open roulettes, builds a view
 * model for the selected one, sends spin requests and turns spin results into a summary for a
 * result window. One lazily created instance is shared through instance(). Control passes along a
 * chain: MenuOpen creates the window, UICreated sends the init request, D_InitTattooTable feeds
 * SetRoulettes, and DataReady receives the roulette records and then that roulette's tattoos
 * before showing it. UI events arrive in event_in, and outgoing events go to root through
 * ResultOut and RouletteOut. The flags Show and ShowRou and the current-roulette fields carry
 * state between these asynchronous steps.
 */
using haxe.lang;
using System;

/// <summary>
/// Extends HxObject so the Haxe runtime can read, write and call its members by field hash through
/// the overrides below. The usual route to an instance is instance(), which also runs init.
/// </summary>
public class HxTattooGo : global::haxe.lang.HxObject {
	/// <summary>
	/// Runs __hx_ctor, which resets the flags, the roulette index and CurRoulette. It does not call
	/// init, so tatooPack stays unset until init runs.
	/// </summary>
	public    HxTattooGo() {
		global::HxTattooGo.__hx_ctor(this);
	}
	
	
	/// <summary>
	/// Skips __hx_ctor entirely; __hx_createEmpty uses it to get an instance with every field at
	/// its C# default.
	/// </summary>
	public    HxTattooGo(global::haxe.lang.EmptyObject empty) {
	}
	
	
	/// <summary>
	/// Sets the two Mark strings that tag data-load requests; DataReady compares an incoming Mark
	/// against them to tell roulette data from tattoo data.
	/// </summary>
	static HxTattooGo() {
		global::HxTattooGo.ROULETTE = "ROULETTE";
		global::HxTattooGo.RouletteTATTOO = "RouletteTattoo";
	}
	
	
	/// <summary>
	/// Field reset for the normal constructor. ShowRou and Show start false, so no DataReady
	/// callback shows the roulette until a later step sets them.
	/// </summary>
	public static   void __hx_ctor(global::HxTattooGo __temp_me333) {
		__temp_me333.GuideNext = false;
		__temp_me333.ShowRou = false;
		__temp_me333.Show = false;
		__temp_me333.CurRouletteIndex = default(int);
		__temp_me333.CurRoulette = string.Empty;
	}
	
	
	/// <summary>
	/// Lazily creates the shared instance and runs init on it once; every later call returns the
	/// same object.
	/// </summary>
	public static   global::HxTattooGo instance() {
		if (( global::HxTattooGo.m_instance == default(global::HxTattooGo) )) {
			global::HxTattooGo.m_instance = new global::HxTattooGo();
			global::HxTattooGo.m_instance.init();
		}
		
		return global::HxTattooGo.m_instance;
	}
	
	
	/// <summary>
	/// Produces an instance with neither __hx_ctor nor init run.
	/// </summary>
	public static object __hx_createEmpty() {
		return new global::HxTattooGo(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	/// <summary>
	/// Ignores arr and builds through the normal constructor.
	/// </summary>
	public static object __hx_create(global::Array arr) {
		return new global::HxTattooGo();
	}
	
	
	/// <summary>
	/// Callback for data loads, told apart by the Mark field inside EventThingsName. ROULETTE means
	/// the roulette records for RouletteArr are ready. RouletteTATTOO means the current roulette's
	/// tattoos are ready, and the roulette is shown only while ShowRou is set. Any other Mark is
	/// ignored.
	/// </summary>
	public virtual   void DataReady(object _v) {
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), global::HxTattooGo.ROULETTE)) {
			// Rebuilds RouletteDArr from scratch, with one record per id in RouletteArr, pushed in
			// RouletteArr's order before sorting.
			this.RouletteDArr = new global::Array<object>(new object[]{});
			{
				int _g1 = default(int);
				int _g = this.RouletteArr.length;
				
				while (( _g1 < _g )) {
					int i = _g1++;
					// Each id is resolved through HxDataManager.getRouletteSO, and the lookup
					// result is pushed as it is.
					global::haxe.lang.Runtime.callField(this.RouletteDArr, "push", 1247875546, new global::Array<object>(new object[]{global::HxDataManager.instance().getRouletteSO(global::haxe.lang.Runtime.toString(this.RouletteArr[i]))}));
				}
			}
			
			// Sorts by each record's index field, so LeftBtn and RightBtn step through roulettes
			// in that order. Sorting moves records, so CurRouletteIndex is then found by looking
			// up CurRoulette in the id field. Example: ids nor, a, b with indexes 3, 1, 2 sort to
			// a, b, nor, and a CurRoulette of nor gives index 2.
			global::HxArraySort.sortByKey(this.RouletteDArr, "index", default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>));
			this.CurRouletteIndex = global::HxArraySort.GetArrayIndex(this.RouletteDArr, this.CurRoulette, "id");
			// Starts the tattoo load for the selected roulette; its completion comes back into
			// this method with the RouletteTATTOO mark.
			this.LoadTattoosByRoulette(this.RouletteDArr[this.CurRouletteIndex]);
		}
		else  {
			// ShowRou is cleared right after showing. A second tattoo load with the same mark
			// therefore does not redraw the roulette unless something sets ShowRou again, as
			// LoadTattoosByRoulette and the TattooEnd handler do.
			if (( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), global::HxTattooGo.RouletteTATTOO) && this.ShowRou )) {
				this.ShowRoulette();
				this.ShowRou = false;
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Picks at random one position in curList whose HxTattoo has the given protoId, skipping empty
	/// slots. Example: protoIds a, b, a with id a collect positions 0 and 2. Std.random(2) yields 0
	/// or 1, so the method returns 0 or 2.
	/// </summary>
	public virtual   int getIndex(string id) {
		global::Array<int> arr = new global::Array<int>(new int[]{});
		{
			int _g1 = default(int);
			int _g = ((int) (global::haxe.lang.Runtime.getField_f(this.curList, "length", 520590566, true)) );
			
			while (( _g1 < _g )) {
				int i = _g1++;
				if (( this.curList[i] == default(object) )) {
					continue;
				}
				
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.curList[i], "protoId", 2089727203, true), id)) {
					arr.push(i);
				}
				
			}
			
		}
		
		return arr[global::Std.random(arr.length)];
	}
	
	
	/// <summary>
	/// Handles the result of a spin. A nonzero code reports the error through HxTatooPack, releases
	/// the TattooGo loading lock and sends IsVIP. Otherwise it updates PlayCount, the purse and the
	/// points from content. It builds HarvesObj, the summary that the TattooEnd event later hands
	/// to the result window, then sends RefreshOwns and TattooStart.
	/// </summary>
	public virtual   void D_TurnTattoo(object _v) {
		if ( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0)) ) {
			global::HxTatooPack.instance().Exception(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)));
			global::HxLoading.Release(global::HxLoading.TattooGo, default(global::haxe.lang.Null<bool>));
			this.RouletteOut(new global::haxe.lang.Null<int>(6, true), default(object));
			return;
		}
		
		this.PlayCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "playCount", 1799844411, true));
		global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
		this.tatooPack.TattooShop.SetPoints(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "points", 1999508003, true), new global::haxe.lang.Null<bool>(true, true));
		// tattoos is the list of won entries; each entry carries a name, which is looked up as a
		// tattoo record, and a count under nums.
		global::Array arr = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "tattoos", 936670534, true)) );
		// HarvesObj is replaced on every successful spin, so only the latest result survives until
		// TattooEnd reads it.
		this.HarvesObj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		global::haxe.lang.Runtime.setField(this.HarvesObj, "openRoulettes", 2088846293, global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "openRoulettes", 2088846293, true));
		// A single tattoo with nums 1 counts as "One". openRoulettes is copied above for every
		// type, because the TattooEnd handler later reads it back.
		if (((( ((double) (global::haxe.lang.Runtime.getField_f(arr, "length", 520590566, true)) ) == 1.0 )) && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(arr[0], "nums", 1225695085, true), 1))) {
			// For One and Two, the point value and a name prefixed with its quality colour in
			// brackets come from the tattoo record, not from the server entry.
			global::haxe.lang.Runtime.setField(this.HarvesObj, "Type", 937565914, "One");
			object so = global::HxDataManager.instance().getTattooSO(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(arr[0], "name", 1224700491, true)));
			global::haxe.lang.Runtime.setField(this.HarvesObj, "TattooPoint", 1754961507, global::haxe.lang.Runtime.getField(so, "tattooPoint", 73924227, true));
			global::haxe.lang.Runtime.setField(this.HarvesObj, "TattooName", 1198371736, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", global::HxConstant.getColor(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(so, "quality", 1145832639, true)))), "]"), global::Std.@string(global::haxe.lang.Runtime.getField(so, "name", 1224700491, true))));
		}
		else if (( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "resultMap", 1920696767, true), "x2", 26810, true), 1) && (( ((double) (global::haxe.lang.Runtime.getField_f(arr, "length", 520590566, true)) ) == 1.0 )) && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(arr[0], "nums", 1225695085, true), 2) )) {
			global::haxe.lang.Runtime.setField(this.HarvesObj, "Type", 937565914, "Two");
			object so1 = global::HxDataManager.instance().getTattooSO(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(arr[0], "name", 1224700491, true)));
			global::haxe.lang.Runtime.setField(this.HarvesObj, "TattooPoint", 1754961507, global::haxe.lang.Runtime.getField(so1, "tattooPoint", 73924227, true));
			global::haxe.lang.Runtime.setField(this.HarvesObj, "TattooName", 1198371736, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", global::HxConstant.getColor(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(so1, "quality", 1145832639, true)))), "]"), global::Std.@string(global::haxe.lang.Runtime.getField(so1, "name", 1224700491, true))));
		}
		else  {
			// Many sums nums over all entries for the title. Example: nums 2, 1 and 3 give 6,
			// which replaces every X in text 81.
			global::haxe.lang.Runtime.setField(this.HarvesObj, "Type", 937565914, "Many");
			int num = 0;
			{
				int _g1 = default(int);
				int _g = ((int) (global::haxe.lang.Runtime.getField_f(arr, "length", 520590566, true)) );
				
				while (( _g1 < _g )) {
					int i = _g1++;
					num = ( num + global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(arr[i], "nums", 1225695085, true)) );
				}
				
			}
			
			string tattoosAll = "";
			global::haxe.lang.Runtime.setField(this.HarvesObj, "Title", 594052472, global::HxTEXT.OneString(81).Replace("X", global::Std.@string(((object) (num) ))));
			// Pairs each server entry, under Da, with its tattoo record, under Tattoo, so the list
			// can be sorted by the record's quality.
			global::Array tattoosD = new global::Array<object>(new object[]{});
			{
				int _g11 = default(int);
				int _g2 = ((int) (global::haxe.lang.Runtime.getField_f(arr, "length", 520590566, true)) );
				
				while (( _g11 < _g2 )) {
					int i1 = _g11++;
					object da = default(object);
					object tatoo = global::HxDataManager.instance().getTattooSO(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(arr[i1], "name", 1224700491, true)));
					da = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{15261, 1021164205}), new global::Array<object>(new object[]{arr[i1], tatoo}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					global::haxe.lang.Runtime.callField(tattoosD, "push", 1247875546, new global::Array<object>(new object[]{da}));
				}
				
			}
			
			// Sorts on the nested Tattoo.quality key; the extra argument 0 is passed straight
			// through to HxArraySort.
			tattoosD = global::HxArraySort.sortByKey(tattoosD, "Tattoo.quality", new global::haxe.lang.Null<int>(0, true), default(global::haxe.lang.Null<int>));
			{
				// j counts the entries written so far, and a line break follows every third one,
				// when j % 3 is 2. Example: with seven entries the breaks come after the third and
				// sixth, leaving the seventh alone on the last line. Each entry reads as the
				// quality colour in brackets, the name, X and the count.
				int j = default(int);
				int _g3 = default(int);
				int _g4 = ((int) (global::haxe.lang.Runtime.getField_f(tattoosD, "length", 520590566, true)) );
				
				while (( _g3 < _g4 )) {
					int k = _g3++;
					object tatoo1 = global::haxe.lang.Runtime.getField(tattoosD[k], "Tattoo", 1021164205, true);
					tattoosAll = global::haxe.lang.Runtime.concat(tattoosAll, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", global::HxConstant.getColor(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(tatoo1, "quality", 1145832639, true)))), "]   "), global::Std.@string(global::haxe.lang.Runtime.getField(tatoo1, "name", 1224700491, true))), " X "), global::Std.@string(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(tattoosD[k], "Da", 15261, true), "nums", 1225695085, true))), "   "));
					if (( ((double) (( j % 3 )) ) == 2.0 )) {
						tattoosAll = global::haxe.lang.Runtime.concat(tattoosAll, "\n");
					}
					
					j = ( j + 1 );
				}
				
			}
			
			global::haxe.lang.Runtime.setField(this.HarvesObj, "Desc", 759138929, tattoosAll);
		}
		
		// Both events go out only on success, and RefreshOwns, carrying the shop status, is sent
		// before TattooStart.
		this.ResultOut(new global::haxe.lang.Null<int>(5, true), this.tatooPack.TattooShop.GetStatus());
		this.RouletteOut(new global::haxe.lang.Null<int>(5, true), default(object));
	}
	
	
	/// <summary>
	/// Reads a code and content object. On a nonzero code it reports the error and releases the
	/// TattooGo loading lock, and no roulettes are loaded. On success it copies playCount, the exp
	/// pool and the points, then hands openRoulettes to SetRoulettes, which starts the roulette
	/// data load.
	/// </summary>
	public virtual   void D_InitTattooTable(object _v) {
		if ( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0)) ) {
			global::HxTatooPack.instance().Exception(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)));
			global::HxLoading.Release(global::HxLoading.TattooGo, default(global::haxe.lang.Null<bool>));
			return;
		}
		
		object obj = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		this.PlayCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(obj, "playCount", 1799844411, true));
		// expPool sits inside backpack, while points and openRoulettes are read from content
		// directly.
		this.tatooPack.SetExpPool(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(obj, "backpack", 578310272, true), "expPool", 350342169, true)));
		this.tatooPack.TattooShop.SetPoints(global::haxe.lang.Runtime.getField(obj, "points", 1999508003, true), new global::haxe.lang.Null<bool>(true, true));
		this.SetRoulettes(global::haxe.lang.Runtime.getField(obj, "openRoulettes", 2088846293, true));
	}
	
	
	/// <summary>
	/// Checks a spin multiplier against the VIP caps in arrayTatooHui, indexed by VIP level; levels
	/// of 4 and above skip the check. Example: at level 2 the cap is 5, so a multiplier of 10 is
	/// refused, and the notice names Vip3, the position of 10 in the array. A refusal releases the
	/// loading lock and sends IsVIP. An allowed multiplier goes to the server together with
	/// CurRoulette.
	/// </summary>
	public virtual   void ClickTatoo(object _v) {
		global::Array<int> arrayTatooHui = new global::Array<int>(new int[]{1, 1, 5, 10, 50});
		if (( ( global::HxRoleUser.instance().getviplevel() < 4 ) && ( global::haxe.lang.Runtime.compare(_v, ((object) (arrayTatooHui[global::HxRoleUser.instance().getviplevel()]) )) > 0 ) )) {
			global::HxMessageManager.Notice(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Vip", global::haxe.lang.Runtime.toString(((object) (global::HxArraySort.GetArrayIndex(arrayTatooHui, _v, null)) ))), global::HxTEXT.OneString(79)), global::Std.@string(_v)), global::HxTEXT.OneString(80)), null);
			global::HxLoading.Release(global::HxLoading.TattooGo, default(global::haxe.lang.Null<bool>));
			this.RouletteOut(new global::haxe.lang.Null<int>(6, true), default(object));
			return;
		}
		
		global::HxMessage sendMsg = new global::HxMessage();
		sendMsg.code = HxMessageCode.U_RUN_TATTOO;
		// The body is built by string concatenation. Example: multiplier 5 and CurRoulette r1 give
		// { "multip":5,"rou":"r1"}.
		sendMsg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"multip\":", global::Std.@string(_v)), ",\"rou\":\""), this.CurRoulette), "\"}");
		global::HxMessageManager.instance().sendMessage(sendMsg.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Show is set before the request so that the first ShowRoulette after it also runs the
	/// one-time opening steps.
	/// </summary>
	public virtual   void InitTattooTable() {
		this.Show = true;
		global::HxMessage sendMsg = new global::HxMessage();
		sendMsg.code = HxMessageCode.U_INIT_TATOO_TURNTABLE;
		global::HxMessageManager.instance().sendMessage(sendMsg.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Builds the view model for the roulette at CurRouletteIndex. As a side effect it rebuilds
	/// curList, which getIndex and the TattooClick event index into. If that slot holds no
	/// roulette, it returns an empty object and curList keeps its previous contents.
	/// </summary>
	public virtual   object getRouletteSample() {
		object roulette = this.RouletteDArr[this.CurRouletteIndex];
		if (( roulette != default(object) )) {
			object da = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			// LeftBtn and RightBtn say whether the index can move. Example: with three roulettes,
			// index 0 gives false and true, and index 2 gives true and false.
			global::haxe.lang.Runtime.setField(da, "LeftBtn", 1109989493, ( this.CurRouletteIndex > 0 ));
			global::haxe.lang.Runtime.setField(da, "RightBtn", 1036254208, ( this.CurRouletteIndex < ((int) (global::haxe.lang.Runtime.getField_f(this.RouletteDArr, "length", 520590566, true)) - 1 ) ));
			global::haxe.lang.Runtime.setField(da, "Type", 937565914, global::haxe.lang.Runtime.getField(roulette, "name", 1224700491, true));
			global::haxe.lang.Runtime.setField(da, "Tattoo", 1021164205, new global::Array<object>(new object[]{}));
			global::haxe.lang.Runtime.setField(da, "Index", 1363282674, string.Empty);
			// items is stored on the roulette as a JSON string and is parsed again on every call.
			global::Array items = ((global::Array) (global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(roulette, "items", 1108126720, true)))) );
			global::Array only = new global::Array<object>(new object[]{});
			this.curList = new global::Array<object>(new object[]{});
			{
				int _g1 = default(int);
				int _g = ((int) (global::haxe.lang.Runtime.getField_f(items, "length", 520590566, true)) );
				
				while (( _g1 < _g )) {
					int i = _g1++;
					// Entries with id shuangbei and ids already listed are skipped, so each tattoo
					// appears once. Example: items a, shuangbei, a, b give a curList of a and b.
					if (( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(items[i], "id", 23515, true), "shuangbei") || ( global::HxArraySort.GetArrayIndex(only, global::haxe.lang.Runtime.getField(items[i], "id", 23515, true), "SampleId") != -1 ) )) {
						continue;
					}
					
					global::HxTattoo tattoo = new global::HxTattoo();
					tattoo.protoId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(items[i], "id", 23515, true));
					global::haxe.lang.Runtime.callField(this.curList, "push", 1247875546, new global::Array<object>(new object[]{tattoo}));
					object obj = default(object);
					// Each entry stores its position in curList under Index, beside the HeadMap
					// result and protoId, so a position passed back with TattooClick finds the
					// same HxTattoo.
					int temp = ( ((int) (global::haxe.lang.Runtime.getField_f(this.curList, "length", 520590566, true)) ) - 1 );
					string temp1 = tattoo.HeadMap();
					obj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3850876, 645151429}), new global::Array<object>(new object[]{temp1, tattoo.protoId}), new global::Array<int>(new int[]{1363282674}), new global::Array<double>(new double[]{((double) (temp) )}));
					global::haxe.lang.Runtime.callField(only, "push", 1247875546, new global::Array<object>(new object[]{obj}));
				}
				
			}
			
			global::haxe.lang.Runtime.setField(da, "Tattoo", 1021164205, only);
			// Own carries the shop's GetStatus result, the same call D_TurnTattoo sends with
			// RefreshOwns.
			global::haxe.lang.Runtime.setField(da, "Own", 3955238, this.tatooPack.TattooShop.GetStatus());
			global::haxe.lang.Runtime.setField(da, "RouletteTips", 2029516268, global::haxe.lang.Runtime.getField(roulette, "tips", 1291636408, true));
			// Take starts with text 76. A roulette with a nonzero gold price appends the gold
			// amount and text 77; otherwise the copper cost and text 78 are appended.
			global::haxe.lang.Runtime.setField(da, "Take", 936371303, global::HxTEXT.OneString(76));
			if ( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(roulette, "gold", 1147769504, true), 0)) ) {
				global::haxe.lang.Runtime.setField(da, "Take", 936371303, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(da, "Take", 936371303, true)), global::haxe.lang.Runtime.concat(global::Std.@string(global::haxe.lang.Runtime.getField(roulette, "gold", 1147769504, true)), global::HxTEXT.OneString(77))));
			}
			else  {
				string take = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(da, "Take", 936371303, true));
				// The copper cost is copper plus copperLevelTime for each full 13 player levels,
				// with 2000 as the floor. Example: copper 1000, copperLevelTime 50 and level 40
				// give 1000 + 50 * 3 = 1150, shown as 2000. Copper 1800, copperLevelTime 100 and
				// level 39 give 2100.
				double temp2 = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.getField(roulette, "copper", 1227642649, true), ( global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(roulette, "copperLevelTime", 1811250520, true)) * ((int) (global::System.Math.Floor(((double)(global::HxRoleUser.instance().getLevel()) / (double)(13)))) ) )));
				double temp3 = ( ( temp2 > 2000 ) ? (((double) (temp2) )) : (((double) (2000) )) );
				string temp4 = global::HxTEXT.OneString(78);
				string temp5 = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(((object) (temp3) )), temp4);
				global::haxe.lang.Runtime.setField(da, "Take", 936371303, global::haxe.lang.Runtime.concat(take, temp5));
			}
			
			return da;
		}
		
		return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
	}
	
	
	/// <summary>
	/// Sends the roulette view model as TattooInit on every call. Only while Show is set, as after
	/// InitTattooTable, it also runs the opening steps. These are activity 5 on the main menu,
	/// releasing the TattooGo loading lock, sending Show and checking the BAG_GETTATTOO guide
	/// against the current task. Show is then cleared, so later roulette switches only refresh the
	/// view.
	/// </summary>
	public virtual   void ShowRoulette() {
		this.RouletteOut(new global::haxe.lang.Null<int>(1, true), this.getRouletteSample());
		if (this.Show) {
			global::HxMainMenu.instance().ActivityCommon(5);
			global::HxLoading.Release(global::HxLoading.TattooGo, default(global::haxe.lang.Null<bool>));
			this.Show = false;
			this.RouletteOut(new global::haxe.lang.Null<int>(3, true), default(object));
			global::HxNewGuideView.instance().checkGuide(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxTaskList.instance().getOnTask(), "Id", 16379, true)), new global::haxe.lang.Null<int>(global::HxGuideCondition.BAG_GETTATTOO, true));
		}
		
	}
	
	
	/// <summary>
	/// Makes the given roulette current by id and requests its tattoos; a null roulette does
	/// nothing. Because CurRoulette is set here, ClickTatoo spins the roulette whose tattoos were
	/// requested last, unless SetRoulettes has since reset it from nor.
	/// </summary>
	public virtual   void LoadTattoosByRoulette(object roulette) {
		if (( roulette != default(object) )) {
			global::Array<object> arrIds = new global::Array<object>(new object[]{});
			this.CurRoulette = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(roulette, "id", 23515, true));
			global::Array items = ((global::Array) (global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(roulette, "items", 1108126720, true)))) );
			{
				int _g1 = default(int);
				int _g = ((int) (global::haxe.lang.Runtime.getField_f(items, "length", 520590566, true)) );
				
				while (( _g1 < _g )) {
					int i = _g1++;
					arrIds.push(global::haxe.lang.Runtime.getField(items[i], "id", 23515, true));
				}
				
			}
			
			// ShowRou is set before the request, so the RouletteTATTOO callback in DataReady shows
			// this roulette when the data arrives.
			this.ShowRou = true;
			this.LoadTattoos(arrIds);
		}
		
	}
	
	
	/// <summary>
	/// Requests tattoo sample data for the ids. It is tagged with RouletteTATTOO under the field
	/// hash that DataReady reads as Mark, and with LOAD_TattooSample under the Id hash.
	/// </summary>
	public virtual   void LoadTattoos(global::Array<object> IdArr) {
		global::HxDataManager.instance().loadTattoosByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{global::HxTattooGo.RouletteTATTOO}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_TattooSample) )})), IdArr, default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Requests roulette records tagged with the ROULETTE mark, which DataReady answers by
	/// rebuilding RouletteDArr.
	/// </summary>
	public virtual   void LoadRoulette(global::Array<object> IdArr) {
		global::HxDataManager.instance().loadRouletteByIds(IdArr, new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{global::HxTattooGo.ROULETTE}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
	}
	
	
	/// <summary>
	/// Rebuilds RouletteArr in a fixed order, taking only the keys present: nor first, then adv0
	/// through adv8. Example: keys nor n, adv2 x and adv0 y give n, y, x. Only nor updates
	/// CurRoulette; without it, CurRoulette keeps its old value, which DataReady then looks up in
	/// the new list.
	/// </summary>
	public virtual   void SetRoulettes(object IdObj) {
		this.RouletteArr = new global::Array<object>(new object[]{});
		if (global::Reflect.hasField(IdObj, "nor")) {
			this.CurRoulette = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(IdObj, "nor", 5495057, false));
			this.RouletteArr.push(this.CurRoulette);
		}
		
		if (global::Reflect.hasField(IdObj, "adv0")) {
			this.RouletteArr.push(global::haxe.lang.Runtime.getField(IdObj, "adv0", 1080687261, false));
		}
		
		if (global::Reflect.hasField(IdObj, "adv1")) {
			this.RouletteArr.push(global::haxe.lang.Runtime.getField(IdObj, "adv1", 1080687262, false));
		}
		
		if (global::Reflect.hasField(IdObj, "adv2")) {
			this.RouletteArr.push(global::haxe.lang.Runtime.getField(IdObj, "adv2", 1080687263, false));
		}
		
		if (global::Reflect.hasField(IdObj, "adv3")) {
			this.RouletteArr.push(global::haxe.lang.Runtime.getField(IdObj, "adv3", 1080687264, false));
		}
		
		if (global::Reflect.hasField(IdObj, "adv4")) {
			this.RouletteArr.push(global::haxe.lang.Runtime.getField(IdObj, "adv4", 1080687265, false));
		}
		
		if (global::Reflect.hasField(IdObj, "adv5")) {
			this.RouletteArr.push(global::haxe.lang.Runtime.getField(IdObj, "adv5", 1080687266, false));
		}
		
		if (global::Reflect.hasField(IdObj, "adv6")) {
			this.RouletteArr.push(global::haxe.lang.Runtime.getField(IdObj, "adv6", 1080687267, false));
		}
		
		if (global::Reflect.hasField(IdObj, "adv7")) {
			this.RouletteArr.push(global::haxe.lang.Runtime.getField(IdObj, "adv7", 1080687268, false));
		}
		
		if (global::Reflect.hasField(IdObj, "adv8")) {
			this.RouletteArr.push(global::haxe.lang.Runtime.getField(IdObj, "adv8", 1080687269, false));
		}
		
		this.LoadRoulette(this.RouletteArr);
	}
	
	
	/// <summary>
	/// Returns null; it is still exposed through the reflective read and invoke tables.
	/// </summary>
	public virtual   object getRoulettesById() {
		return default(object);
	}
	
	
	/// <summary>
	/// Opens the tattoo window only when the tattoo task check passes and HxMainMenu.tattooOpen is
	/// set. A false tattooOpen shows notice 41, while a failed task check shows nothing. It
	/// registers the TattooGo loading lock, released by ShowRoulette or one of the error paths
	/// here, and passes itself with the WIN_Tattoo id to HxCreate.Create.
	/// </summary>
	public virtual   void MenuOpen() {
		if (global::HxMainMenu.CheckTaskOpen(global::HxMainMenu.TYPE_TATTOO, default(global::haxe.lang.Null<bool>))) {
			if (global::HxMainMenu.tattooOpen) {
				global::HxLoading.Register(global::HxLoading.TattooGo, default(global::haxe.lang.Null<bool>));
				object king = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (global::HxWinIds.WIN_Tattoo) )}));
				global::HxCreate.Create(king, new global::haxe.lang.Null<bool>(true, true));
			}
			else  {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(41), null);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Creation callback for the window; the Mark argument is unused, and the init request goes out
	/// at once.
	/// </summary>
	public virtual   void UICreated(object Mark) {
		this.InitTattooTable();
	}
	
	
	/// <summary>
	/// Routes UI events from the Tattoo node by EventFrom and then EventThingsName. From
	/// UITattooTurn, the wear and shop buttons open other windows, LeftBtn and RightBtn move
	/// between roulettes, TurnTattoo spins with EventParam as the multiplier, TattooClick shows a
	/// tip and TattooEnd shows the result. From UITattooGet only Hide is handled; anything else is
	/// ignored.
	/// </summary>
	public virtual   void event_in(object _v) {
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Tattoo")) {
			object _g = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
			if (global::haxe.lang.Runtime.eq(_g, "UITattooTurn")) {
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "WearTattoo")) {
					global::HxTatooPack.instance().OpenWindow();
				}
				else  {
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "TattooShop")) {
						// EventParam is stored on the shop before its MenuOpen runs.
						global::HxTatooPack.instance().TattooShop.UTattooGo = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
						global::HxTatooPack.instance().TattooShop.MenuOpen();
					}
					else  {
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "LeftBtn")) {
							// At the first or last roulette the index stays where it is, and a
							// notice is shown instead: text 72 on the left and text 73 on the
							// right.
							if (( this.CurRouletteIndex > 0 )) {
								this.CurRouletteIndex--;
								this.ShowRou = true;
								this.LoadTattoosByRoulette(this.RouletteDArr[this.CurRouletteIndex]);
							}
							else  {
								global::HxMessageManager.Notice(global::HxTEXT.OneString(72), null);
							}
							
						}
						else  {
							if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "RightBtn")) {
								if (( this.CurRouletteIndex < ((int) (global::haxe.lang.Runtime.getField_f(this.RouletteDArr, "length", 520590566, true)) - 1 ) )) {
									this.CurRouletteIndex++;
									this.ShowRou = true;
									this.LoadTattoosByRoulette(this.RouletteDArr[this.CurRouletteIndex]);
								}
								else  {
									global::HxMessageManager.Notice(global::HxTEXT.OneString(73), null);
								}
								
							}
							else  {
								if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "TurnTattoo")) {
									this.ClickTatoo(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
								}
								else  {
									if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "TattooClick")) {
										// EventParam is used as an index into curList, the list
										// that getRouletteSample built last.
										int idx = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
										if (( this.curList[idx] != default(object) )) {
											global::HxDes.CreateTips(this.curList[idx], new global::haxe.lang.Null<int>(idx, true), null);
										}
										
									}
									else  {
										if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "TattooEnd")) {
											// Hands the HarvesObj of the last successful spin to
											// the result window as TattooGet. When PlayCount is 1,
											// the roulettes are reloaded from the openRoulettes
											// that the spin returned, with ShowRou set so the
											// roulette is redrawn once its tattoos load.
											this.ResultOut(new global::haxe.lang.Null<int>(1, true), this.HarvesObj);
											if (( this.PlayCount == 1 )) {
												this.ShowRou = true;
												this.SetRoulettes(global::haxe.lang.Runtime.getField(this.HarvesObj, "openRoulettes", 2088846293, true));
											}
											
										}
										else  {
											if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide")) {
												// Hide from the roulette window goes back out as
												// RouletteOut(4), and Hide from the result window
												// goes out as ResultOut(4).
												this.RouletteOut(new global::haxe.lang.Null<int>(4, true), default(object));
											}
											else  {
												if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "TurnNow")) {
													global::HxMessageManager.Notice(global::HxTEXT.OneString(75), null);
												}
												
											}
											
										}
										
									}
									
								}
								
							}
							
						}
						
					}
					
				}
				
			}
			else  {
				if (global::haxe.lang.Runtime.eq(_g, "UITattooGet")) {
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide")) {
						this.ResultOut(new global::haxe.lang.Null<int>(4, true), default(object));
					}
					
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Sends one event_out to root, shaped like the events event_in reads: EventFrom, EventNode,
	/// EventParam, EventThingsName and one more field set to click. A missing mark means 1. Marks 1
	/// and 5 come from HxTattooTurnAccept as TattooGet and RefreshOwns; marks 3 and 4 come from
	/// HxTattooGet as Show and Hide. Other marks, such as 2, send nothing.
	/// </summary>
	public virtual   void ResultOut(global::haxe.lang.Null<int> __temp_mark331, object param) {
		int mark = ( ! (__temp_mark331.hasValue) ? ( 1 ) : ( __temp_mark331.@value ) );
		switch (mark) {
			case 1:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTattooTurnAccept", "Tattoo", "click", param, "TattooGet"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 3:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTattooGet", "Tattoo", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 4:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTattooGet", "Tattoo", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 5:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTattooTurnAccept", "Tattoo", "click", param, "RefreshOwns"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
		}
		
	}
	
	
	/// <summary>
	/// Uses the same event shape as ResultOut, always from HxTattooTurnAccept: 1 TattooInit, 3
	/// Show, 4 Hide, 5 TattooStart and 6 IsVIP. A missing mark means 1, and other marks send
	/// nothing.
	/// </summary>
	public virtual   void RouletteOut(global::haxe.lang.Null<int> __temp_mark332, object param) {
		int mark = ( ! (__temp_mark332.hasValue) ? ( 1 ) : ( __temp_mark332.@value ) );
		switch (mark) {
			case 1:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTattooTurnAccept", "Tattoo", "click", param, "TattooInit"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 3:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTattooTurnAccept", "Tattoo", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 4:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTattooTurnAccept", "Tattoo", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 5:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTattooTurnAccept", "Tattoo", "click", param, "TattooStart"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 6:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTattooTurnAccept", "Tattoo", "click", param, "IsVIP"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
		}
		
	}
	
	
	/// <summary>
	/// Caches the HxTatooPack singleton used for points, the exp pool and shop status. instance()
	/// calls this once after construction; an instance built with new needs it before any method
	/// touches tatooPack.
	/// </summary>
	public virtual   void init() {
		this.tatooPack = global::HxTatooPack.instance();
		this.GuideNext = false;
	}
	
	
	/// <summary>
	/// Reflective numeric write for root, GoldGoal, EvilGoal, PlayCount, CurRouletteIndex and
	/// HarvesObj only. Doubles are cast for the int fields, which drops the fraction, so 2.9
	/// becomes 2. Other hashes go to HxObject.
	/// </summary>
	public override   double __hx_setField_f(string field, int hash, double @value, bool handleProperties) {
		switch (hash) {
			case 1269755426:
			{
				return ((double) (global::haxe.lang.Runtime.toDouble(this.root = @value)) );
			}
			
			
			case 1454101491:
			{
				return ((double) (this.GoldGoal = ((int) (@value) )) );
			}
			
			
			case 1870642663:
			{
				return ((double) (this.EvilGoal = ((int) (@value) )) );
			}
			
			
			case 219828763:
			{
				return ((double) (this.PlayCount = ((int) (@value) )) );
			}
			
			
			case 2007345150:
			{
				return ((double) (this.CurRouletteIndex = ((int) (@value) )) );
			}
			
			
			case 644260844:
			{
				return global::haxe.lang.Runtime.toDouble(this.HarvesObj = @value);
			}
			
			
			default:
			{
				return base.__hx_setField_f(field, hash, @value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Reflective write by field hash for all 14 instance fields. Each value is converted to the
	/// field's type, and unknown hashes go to HxObject.
	/// </summary>
	public override   object __hx_setField(string field, int hash, object @value, bool handleProperties) {
		switch (hash) {
			case 1269755426:
			{
				return this.root = ((object) (@value) );
			}
			
			
			case 1454101491:
			{
				return this.GoldGoal = global::haxe.lang.Runtime.toInt(@value);
			}
			
			
			case 1870642663:
			{
				return this.EvilGoal = global::haxe.lang.Runtime.toInt(@value);
			}
			
			
			case 219828763:
			{
				return this.PlayCount = global::haxe.lang.Runtime.toInt(@value);
			}
			
			
			case 534347380:
			{
				return this.CurRoulette = global::haxe.lang.Runtime.toString(@value);
			}
			
			
			case 2007345150:
			{
				return this.CurRouletteIndex = global::haxe.lang.Runtime.toInt(@value);
			}
			
			
			case 133347757:
			{
				// RouletteArr is typed, so the incoming untyped Array is cast to Array<object>.
				return this.RouletteArr = ((global::Array<object>) (((global::Array) (@value) ).cast<object>()) );
			}
			
			
			case 1850094481:
			{
				return this.RouletteDArr = ((global::Array) (@value) );
			}
			
			
			case 427627968:
			{
				return this.tatooPack = ((global::HxTatooPack) (@value) );
			}
			
			
			case 925630749:
			{
				return this.Show = ((bool) (@value) );
			}
			
			
			case 1223977211:
			{
				return this.ShowRou = ((bool) (@value) );
			}
			
			
			case 852004350:
			{
				return this.curList = ((global::Array) (@value) );
			}
			
			
			case 173300143:
			{
				return this.GuideNext = ((bool) (@value) );
			}
			
			
			case 644260844:
			{
				return this.HarvesObj = ((object) (@value) );
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, @value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Reflective read by hash. Field hashes return the field's value, and method hashes return a
	/// Closure bound to this instance for later calls. Unknown hashes go to HxObject.
	/// </summary>
	public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		switch (hash) {
			case 133347757:
			{
				return this.RouletteArr;
			}
			
			
			case 1316815289:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "DataReady", 1316815289)) );
			}
			
			
			case 1169898256:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "init", 1169898256)) );
			}
			
			
			case 134044634:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "RouletteOut", 134044634)) );
			}
			
			
			case 340785041:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "ResultOut", 340785041)) );
			}
			
			
			case 1729822123:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "LoadTattoosByRoulette", 1729822123)) );
			}
			
			
			case 1850094481:
			{
				return this.RouletteDArr;
			}
			
			
			case 427627968:
			{
				return this.tatooPack;
			}
			
			
			case 852004350:
			{
				return this.curList;
			}
			
			
			case 1109513727:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "ClickTatoo", 1109513727)) );
			}
			
			
			case 501983900:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getIndex", 501983900)) );
			}
			
			
			case 1088435754:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "event_in", 1088435754)) );
			}
			
			
			case 772261681:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "ShowRoulette", 772261681)) );
			}
			
			
			case 944129524:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "UICreated", 944129524)) );
			}
			
			
			case 1004756314:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "LoadRoulette", 1004756314)) );
			}
			
			
			case 1104866235:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getRoulettesById", 1104866235)) );
			}
			
			
			case 1769810870:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "D_InitTattooTable", 1769810870)) );
			}
			
			
			case 1870642663:
			{
				return this.EvilGoal;
			}
			
			
			case 2007345150:
			{
				return this.CurRouletteIndex;
			}
			
			
			case 1293565213:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "SetRoulettes", 1293565213)) );
			}
			
			
			case 1454101491:
			{
				return this.GoldGoal;
			}
			
			
			case 1572131173:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "D_TurnTattoo", 1572131173)) );
			}
			
			
			case 1675810676:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getRouletteSample", 1675810676)) );
			}
			
			
			case 644260844:
			{
				return this.HarvesObj;
			}
			
			
			case 173300143:
			{
				return this.GuideNext;
			}
			
			
			case 219828763:
			{
				return this.PlayCount;
			}
			
			
			case 534347380:
			{
				return this.CurRoulette;
			}
			
			
			case 903487729:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "InitTattooTable", 903487729)) );
			}
			
			
			case 925630749:
			{
				return this.Show;
			}
			
			
			case 1223977211:
			{
				return this.ShowRou;
			}
			
			
			case 1822739360:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "LoadTattoos", 1822739360)) );
			}
			
			
			case 1269755426:
			{
				return this.root;
			}
			
			
			case 701820201:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "MenuOpen", 701820201)) );
			}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Numeric read for the same six fields the numeric setter handles.
	/// </summary>
	public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
		switch (hash) {
			case 1269755426:
			{
				return ((double) (global::haxe.lang.Runtime.toDouble(this.root)) );
			}
			
			
			case 1454101491:
			{
				return ((double) (this.GoldGoal) );
			}
			
			
			case 1870642663:
			{
				return ((double) (this.EvilGoal) );
			}
			
			
			case 219828763:
			{
				return ((double) (this.PlayCount) );
			}
			
			
			case 2007345150:
			{
				return ((double) (this.CurRouletteIndex) );
			}
			
			
			case 644260844:
			{
				return global::haxe.lang.Runtime.toDouble(this.HarvesObj);
			}
			
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Reflective call by method hash, with arguments taken from dynargs by position. getIndex,
	/// getRoulettesById and getRouletteSample return their results, and every other method here
	/// yields null.
	/// </summary>
	public override   object __hx_invokeField(string field, int hash, global::Array dynargs) {
		switch (hash) {
			case 1769810870:
			{
				this.D_InitTattooTable(dynargs[0]);
				break;
			}
			
			
			case 1316815289:
			{
				this.DataReady(dynargs[0]);
				break;
			}
			
			
			case 1169898256:
			{
				this.init();
				break;
			}
			
			
			case 134044634:
			{
				this.RouletteOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 340785041:
			{
				this.ResultOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 1729822123:
			{
				this.LoadTattoosByRoulette(dynargs[0]);
				break;
			}
			
			
			case 1109513727:
			{
				this.ClickTatoo(dynargs[0]);
				break;
			}
			
			
			case 1572131173:
			{
				this.D_TurnTattoo(dynargs[0]);
				break;
			}
			
			
			case 501983900:
			{
				return this.getIndex(global::haxe.lang.Runtime.toString(dynargs[0]));
			}
			
			
			case 1088435754:
			{
				this.event_in(dynargs[0]);
				break;
			}
			
			
			case 772261681:
			{
				this.ShowRoulette();
				break;
			}
			
			
			case 944129524:
			{
				this.UICreated(dynargs[0]);
				break;
			}
			
			
			case 1004756314:
			{
				this.LoadRoulette(((global::Array<object>) (((global::Array) (dynargs[0]) ).cast<object>()) ));
				break;
			}
			
			
			case 1104866235:
			{
				return this.getRoulettesById();
			}
			
			
			case 1293565213:
			{
				this.SetRoulettes(dynargs[0]);
				break;
			}
			
			
			case 1675810676:
			{
				return this.getRouletteSample();
			}
			
			
			case 1822739360:
			{
				this.LoadTattoos(((global::Array<object>) (((global::Array) (dynargs[0]) ).cast<object>()) ));
				break;
			}
			
			
			case 903487729:
			{
				this.InitTattooTable();
				break;
			}
			
			
			case 701820201:
			{
				this.MenuOpen();
				break;
			}
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
		return default(object);
	}
	
	
	/// <summary>
	/// Adds the 14 instance field names, then the base class's names, to the list used for field
	/// enumeration.
	/// </summary>
	public override   void __hx_getFields(global::Array<object> baseArr) {
		baseArr.push("HarvesObj");
		baseArr.push("GuideNext");
		baseArr.push("curList");
		baseArr.push("ShowRou");
		baseArr.push("Show");
		baseArr.push("tatooPack");
		baseArr.push("RouletteDArr");
		baseArr.push("RouletteArr");
		baseArr.push("CurRouletteIndex");
		baseArr.push("CurRoulette");
		baseArr.push("PlayCount");
		baseArr.push("EvilGoal");
		baseArr.push("GoldGoal");
		baseArr.push("root");
		base.__hx_getFields(baseArr);
	}
	
	
	/// <summary>
	/// Mark value for roulette-record loads, set by the static constructor.
	/// </summary>
	public static   string ROULETTE;
	
	/// <summary>
	/// Mark value for tattoo loads of one roulette, set by the static constructor.
	/// </summary>
	public static   string RouletteTATTOO;
	
	/// <summary>
	/// Backing field for instance(); null until the first call.
	/// </summary>
	public static   global::HxTattooGo m_instance;
	
	/// <summary>
	/// Spin summary built by D_TurnTattoo. It holds Type One, Two or Many, with either name and
	/// point fields or a title and description, plus openRoulettes. The TattooEnd event reads it.
	/// </summary>
	public  object HarvesObj;
	
	public  bool GuideNext;
	
	/// <summary>
	/// HxTattoo objects for the displayed roulette, one per distinct item id, rebuilt by
	/// getRouletteSample.
	/// </summary>
	public  global::Array curList;
	
	/// <summary>
	/// Set whenever a roulette's tattoos are requested; DataReady shows the roulette on the next
	/// RouletteTATTOO load and clears it.
	/// </summary>
	public  bool ShowRou;
	
	/// <summary>
	/// Set by InitTattooTable and cleared by the first ShowRoulette, which runs the opening steps
	/// only while it is set.
	/// </summary>
	public  bool Show;
	
	public  global::HxTatooPack tatooPack;
	
	/// <summary>
	/// Roulette records for RouletteArr's ids, sorted by index; CurRouletteIndex points into it.
	/// </summary>
	public  global::Array RouletteDArr;
	
	/// <summary>
	/// Roulette ids from the last SetRoulettes call, nor first and then adv0 to adv8.
	/// </summary>
	public  global::Array<object> RouletteArr;
	
	/// <summary>
	/// Position of the current roulette in RouletteDArr; the LeftBtn and RightBtn handlers keep it
	/// between 0 and length - 1 when moving.
	/// </summary>
	public  int CurRouletteIndex;
	
	/// <summary>
	/// Id of the current roulette, sent with spin requests and looked up again in DataReady after
	/// sorting.
	/// </summary>
	public  string CurRoulette;
	
	/// <summary>
	/// playCount from the last init or spin reply; the TattooEnd event reloads the roulettes when
	/// it is 1.
	/// </summary>
	public  int PlayCount;
	
	/// <summary>
	/// Reached only through the reflective members of this class.
	/// </summary>
	public  int EvilGoal;
	
	public  int GoldGoal;
	
	/// <summary>
	/// Receiver of every event_out call; in this class it is assigned only through the reflective
	/// setters.
	/// </summary>
	public  object root;
}
