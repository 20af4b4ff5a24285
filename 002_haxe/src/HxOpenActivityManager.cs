/*
 * Keeps the client's list of server activities and turns it into the display lists that the
 * activity tabs, the online-gift panel and the charge-gift panel read. Server replies arrive
 * through the D-prefixed handlers, which fill m_activityArray and m_activityStateArr.
 * setActivityData then rebuilds every display list from those two arrays plus a config sample per
 * activity, and setMenuStatu turns the resulting flash flags into menu-button flashes. currentType
 * remembers which panel last asked for data, so refresh paths redraw only that panel. init() must
 * run on the singleton before server data arrives, because it is the only method that creates
 * m_activityArray.
 */
using haxe.lang;

/// <summary>
/// Derives from HxObject so the Haxe runtime can read, write and call its members by name through
/// the hash-keyed overrides in the Methods region.
/// </summary>
public class HxOpenActivityManager : HxObject {
	/// <summary>
	/// Progress labels. COMPLETED holds the same text as the literal that setActivityData tests
	/// when it raises flash flags; a claimed entry is marked with the separate literal FINISHED,
	/// which has no constant here.
	/// </summary>
	public static string IN_PROGRESS;
	public static string NOT_PROGRESS;
	public static string COMPLETED;
	/// <summary>
	/// Numeric eventType codes carried by activity config samples. setActivityData routes each
	/// activity into a display list by comparing its sample's eventType with these, and
	/// m_activityStateArr entries are looked up by the same codes. The values are not contiguous,
	/// so a new type needs its own constant and its own branch in setActivityData.
	/// </summary>
	public static int TYPE_ADD_COPPER;
	public static int TYPE_REGISTER_GOLD;
	public static int TYPE_STAY_TIME;
	public static int TYPE_LEVEL_UP_S;
	public static int TYPE_ROLE_ZIZHI;
	public static int TYPE_CD_KEY;
	public static int TYPE_VIP_LEVEL_UP;
	public static int TYPE_RIYUE_FUTI;
	public static int TYPE_HERO_JUYI;
	public static int TYPE_GROWN_GEM;
	public static int TYPE_BUY_STAR;
	public static int TYPE_LEVEL_UP_E;
	public static int TYPE_LEVEL_UP_N;
	public static int TYPE_SOUL_CHANGE;
	/// <summary>
	/// Single shared instance, created on the first call to instance().
	/// </summary>
	public static HxOpenActivityManager m_instance;
	/// <summary>
	/// Wanted flash states, recomputed by each setActivityData: chargeFlash covers the charge
	/// gifts, onlineFlash the two online-gift lists and openFlash every other activity tab. Each
	/// starts at false and becomes true once any routed entry has State COMPLETED.
	/// </summary>
	public bool chargeFlash;
	public bool onlineFlash;
	public bool openFlash;
	/// <summary>
	/// Set by onlineGiftTime from its argument just before the online-time check request is sent.
	/// </summary>
	public bool isInit;
	/// <summary>
	/// Last flash state actually pushed to the main menu for each button group. setMenuStatu and
	/// setChargeFlash compare the wanted flag with these, so MenuButtonFlash is only called when
	/// the state changes, not on every rebuild.
	/// </summary>
	public bool isOpenSetFlash;
	public bool isChargeSetFlash;
	public bool isOnlineSetFlash;
	/// <summary>
	/// Substituted for the X placeholder in text 245 when online-gift data is packaged; within this
	/// class only the reflection setters assign it.
	/// </summary>
	public int onlineDays;
	/// <summary>
	/// Panel that last requested data: 1 to 6 are the activity tabs set by getActivityData, 7 is
	/// handled as the online-gift panel by refreshActivity, and 8 is the charge-gift panel set by
	/// both charge getters. Refresh paths branch on it to decide what to redraw.
	/// </summary>
	public int currentType;
	/// <summary>
	/// TYPE_SOUL_CHANGE entries; after each rebuild they are wrapped as the Data of one "soul"
	/// header placed in CelebrateOpen, and giftTips reads them for type 2.
	/// </summary>
	public Array SoulChange;
	/// <summary>
	/// TYPE_VIP_LEVEL_UP entries; wrapped in one "vip" header in RegisteTwentyEighth and read by
	/// giftTips for type 1.
	/// </summary>
	public Array VipLevel;
	/// <summary>
	/// TYPE_STAY_TIME entries, each with State, Id, RewardDes and CompleteCondition.
	/// </summary>
	public Array FirstOnlineGift;
	/// <summary>
	/// TYPE_REGISTER_GOLD entries with the same fields as FirstOnlineGift; onlineBtnHide requires
	/// both lists to be fully FINISHED.
	/// </summary>
	public Array OnlineGift;
	/// <summary>
	/// Every TYPE_ADD_COPPER entry with its expanded Reward list, whatever its state.
	/// </summary>
	public Array ChargeGiftAll;
	/// <summary>
	/// Subset of ChargeGiftAll whose activity state is not FINISHED; this is what the charge-gift
	/// panel is given.
	/// </summary>
	public Array ChargeGift;
	/// <summary>
	/// Holds only the "vip" header when VipLevel is non-empty.
	/// </summary>
	public Array RegisteTwentyEighth;
	/// <summary>
	/// "star" header, then "gem" header, then TYPE_LEVEL_UP_N entries, in that order after a
	/// rebuild.
	/// </summary>
	public Array RegisteTwentyFirst;
	/// <summary>
	/// "tatoo" header for TYPE_RIYUE_FUTI entries first, then TYPE_LEVEL_UP_E entries.
	/// </summary>
	public Array RegisteSeven;
	/// <summary>
	/// TYPE_LEVEL_UP_S entries.
	/// </summary>
	public Array RegisteThree;
	/// <summary>
	/// TYPE_ROLE_ZIZHI entries tagged "talent".
	/// </summary>
	public Array RegisteTwo;
	/// <summary>
	/// "gather" header, then "soul" header, then TYPE_CD_KEY entries tagged "card"; it is also the
	/// fallback list for any unknown tab number.
	/// </summary>
	public Array CelebrateOpen;
	/// <summary>
	/// Panel that refreshActivity draws tabs 1 to 6 into; within this class it is only assigned
	/// through the reflection setter.
	/// </summary>
	public HxOpenActivity openActivity;
	/// <summary>
	/// Per-type status rows from the init message's activitygroup field. Each row is read as an
	/// array: [0] the eventType code, [1] remaining count as an int, [2] a bool activity state.
	/// </summary>
	public Array m_activityStateArr;
	/// <summary>
	/// Raw activity records, each a dynamic object with configId, info and state; setAllActivity
	/// appends, refresh updates state, and the two ByConfigId methods edit or remove single
	/// records.
	/// </summary>
	public Array m_activityArray;

	/// <summary>
	/// Runs the empty __hx_ctor, so every list stays null until init() and setActivityData fill
	/// them.
	/// </summary>
	public HxOpenActivityManager() {
		unchecked {
			HxOpenActivityManager.__hx_ctor(this);
		}
	}

	
	/// <summary>
	/// Skips __hx_ctor entirely; used by __hx_createEmpty when the runtime needs a blank instance.
	/// </summary>
	public HxOpenActivityManager(EmptyObject empty) {
		unchecked {
		}
	}

	
	/// <summary>
	/// Fills the label and type constants once, before the class is first used.
	/// </summary>
	static HxOpenActivityManager() {
		unchecked {
			HxOpenActivityManager.IN_PROGRESS = "IN_PROGRESS";
			HxOpenActivityManager.NOT_PROGRESS = "NOT_PROGRESS";
			HxOpenActivityManager.COMPLETED = "COMPLETED";
			HxOpenActivityManager.TYPE_ADD_COPPER = 1;
			HxOpenActivityManager.TYPE_REGISTER_GOLD = 2;
			HxOpenActivityManager.TYPE_STAY_TIME = 3;
			HxOpenActivityManager.TYPE_LEVEL_UP_S = 5;
			HxOpenActivityManager.TYPE_ROLE_ZIZHI = 8;
			HxOpenActivityManager.TYPE_CD_KEY = 10;
			HxOpenActivityManager.TYPE_VIP_LEVEL_UP = 12;
			HxOpenActivityManager.TYPE_RIYUE_FUTI = 13;
			HxOpenActivityManager.TYPE_HERO_JUYI = 15;
			HxOpenActivityManager.TYPE_GROWN_GEM = 25;
			HxOpenActivityManager.TYPE_BUY_STAR = 29;
			HxOpenActivityManager.TYPE_LEVEL_UP_E = 32;
			HxOpenActivityManager.TYPE_LEVEL_UP_N = 33;
			HxOpenActivityManager.TYPE_SOUL_CHANGE = 49;
		}
	}

	
	public static void __hx_ctor(HxOpenActivityManager __hx_this) {
		unchecked {
		}
	}

	
	/// <summary>
	/// Creates the singleton with the plain constructor on first call and returns the same object
	/// afterwards. It does not call init(), so whoever first obtains the instance must call init()
	/// before any activity message is handled.
	/// </summary>
	public static HxOpenActivityManager instance() {
		unchecked {
			if (( HxOpenActivityManager.m_instance == null )){
				HxOpenActivityManager.m_instance = new HxOpenActivityManager();
			}
			
			return HxOpenActivityManager.m_instance;
		}
	}

	
	/// <summary>
	/// Runtime hook for creating an instance without running __hx_ctor.
	/// </summary>
	public static object __hx_createEmpty() {
		unchecked {
			return new HxOpenActivityManager(EmptyObject.EMPTY);
		}
	}

	
	/// <summary>
	/// Runtime hook for creating an instance by reflection; the argument array is ignored.
	/// </summary>
	public static object __hx_create(Array arr) {
		unchecked {
			return new HxOpenActivityManager();
		}
	}

	
	/// <summary>
	/// Looks up the remaining count for an eventType in m_activityStateArr. The loop does not stop
	/// at the first match, so if several rows share the type the last one wins; with no match, or
	/// an empty array, it returns -1. Example: rows [[29,3,true],[29,5,false]] give 5 for type 29.
	/// </summary>
	public virtual int getActivityLeftTimes(int eventType) {
		unchecked {
			int ret = -1;
			{
				int _g1 = 0;
				// Length is read through the runtime because the field is typed as the untyped
				// Array.
				int _g = ((int) (global::haxe.lang.Runtime.getField_f(this.m_activityStateArr, "length", 520590566, true)) );
				while (( _g1 < _g )){
					int i = _g1++;
					Array item = ((Array) (this.m_activityStateArr[i]) );
					// Runtime.eq compares the boxed row value with the int code, so a row whose
					// type is stored as a different numeric box still matches.
					if (global::haxe.lang.Runtime.eq(item[0], eventType)){
						ret = ((int) (global::haxe.lang.Runtime.toInt(item[1])) );
					}
					
				}
				
			}
			
			return ret;
		}
	}

	
	/// <summary>
	/// Returns the state of the first m_activityArray record whose configId equals id, or an empty
	/// string when none matches. setActivityData uses it to split charge gifts into claimable and
	/// finished.
	/// </summary>
	public virtual string getActivityItemState(string id) {
		unchecked {
			string ret = string.Empty;
			{
				int _g1 = 0;
				int _g = ((int) (global::haxe.lang.Runtime.getField_f(this.m_activityArray, "length", 520590566, true)) );
				while (( _g1 < _g )){
					int i = _g1++;
					object item = this.m_activityArray[i];
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(item, "configId", 573000509, true), id)){
						ret = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(item, "state", 67859985, true));
						return ret;
					}
					
				}
				
			}
			
			return ret;
		}
	}

	
	/// <summary>
	/// Returns the bool in column 2 of the first m_activityStateArr row for eventType, or false
	/// when no row matches. The direct cast means that column must really hold a bool.
	/// </summary>
	public virtual bool getActivityState(int eventType) {
		unchecked {
			bool ret = false;
			{
				int _g1 = 0;
				int _g = ((int) (global::haxe.lang.Runtime.getField_f(this.m_activityStateArr, "length", 520590566, true)) );
				while (( _g1 < _g )){
					int i = _g1++;
					Array item = ((Array) (this.m_activityStateArr[i]) );
					if (global::haxe.lang.Runtime.eq(item[0], eventType)){
						ret = ((bool) (item[2]) );
						return ret;
					}
					
				}
				
			}
			
			return ret;
		}
	}

	
	/// <summary>
	/// Maps an eventType to a description text id for the third line of getConstansString. Only
	/// eight types have their own text; every other code, including TYPE_GROWN_GEM and
	/// TYPE_LEVEL_UP_N, gets text 258.
	/// </summary>
	public virtual string getStrByType(int type) {
		unchecked {
			string str = string.Empty;
			int typeValue = type;
			if (( typeValue == HxOpenActivityManager.TYPE_HERO_JUYI )){
				str = global::HxTEXT.OneString(251);
			}
			else if (( typeValue == HxOpenActivityManager.TYPE_CD_KEY )){
				str = global::HxTEXT.OneString(252);
			}
			else if (( typeValue == HxOpenActivityManager.TYPE_ROLE_ZIZHI )){
				str = global::HxTEXT.OneString(253);
			}
			else if (( typeValue == HxOpenActivityManager.TYPE_LEVEL_UP_S )){
				str = global::HxTEXT.OneString(254);
			}
			else if (( typeValue == HxOpenActivityManager.TYPE_RIYUE_FUTI )){
				str = global::HxTEXT.OneString(255);
			}
			else if (( typeValue == HxOpenActivityManager.TYPE_VIP_LEVEL_UP )){
				str = global::HxTEXT.OneString(256);
			}
			else if (( typeValue == HxOpenActivityManager.TYPE_BUY_STAR )){
				str = global::HxTEXT.OneString(257);
			}
			else if (( typeValue == HxOpenActivityManager.TYPE_SOUL_CHANGE )){
				str = global::HxTEXT.OneString(310);
			}
			else {
				str = global::HxTEXT.OneString(258);
			}
			
			return str;
		}
	}

	
	/// <summary>
	/// Builds the body text: a yellow heading from text 250, then white text. A non-empty reward
	/// appends content followed by reward; otherwise a non-empty content is appended alone; with
	/// both empty or null only the heading remains. Example: content "A", reward "" gives heading
	/// plus "A"; content "A", reward "B" gives heading plus "AB".
	/// </summary>
	public virtual string getContent(string content, string reward) {
		unchecked {
			// Nulls are turned into empty strings first so the string comparisons below treat null
			// and empty the same way.
			if (string.Equals(reward, ((string) (null) ))){
				reward = string.Empty;
			}
			
			if (string.Equals(content, ((string) (null) ))){
				content = string.Empty;
			}
			
			string basicStr = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[ffff00]", global::HxTEXT.OneString(250)), "[ffffff]");
			if (( ! (string.Equals(reward, string.Empty)) )){
				basicStr = global::haxe.lang.Runtime.concat(basicStr, global::haxe.lang.Runtime.concat(content, reward));
			}
			else if (( ! (string.Equals(content, string.Empty)) )){
				basicStr = global::haxe.lang.Runtime.concat(basicStr, content);
			}
			
			return basicStr;
		}
	}

	
	/// <summary>
	/// Builds a three-line header in bracketed colour tags: text 247 then the name, text 248 then
	/// the time, text 249 then getStrByType(type). Each line starts with the [ffff00] tag and
	/// switches colour before its value, so the label and value are drawn in different colours.
	/// </summary>
	public virtual string getConstansString(string name, string time, int type) {
		unchecked {
			string ret = "[ffff00]";
			ret = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(ret, global::HxTEXT.OneString(247)), "[00ff00]"), name), "\n[ffff00]"), global::HxTEXT.OneString(248)), "[ffffff]"), time), "\n[ffff00]"), global::HxTEXT.OneString(249)), "[ffffff]"), this.getStrByType(type));
			return ret;
		}
	}

	
	/// <summary>
	/// Reacts to a data object whose EventThingsName.Mark is "init" or "newList", the same marks
	/// that DinitActivity and DactivityFinish pass to setAllActivity. Both rebuild the lists and
	/// menu flashes; "init" also checks whether the online-gift button should go, and "newList"
	/// redraws the open panel. Any other mark does nothing.
	/// </summary>
	public virtual void DataReady(object _v) {
		unchecked {
			object mark = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true);
			if (global::haxe.lang.Runtime.eq(mark, "init")){
				this.setActivityData();
				this.setMenuStatu();
				this.onlineBtnHide();
			}
			else if (global::haxe.lang.Runtime.eq(mark, "newList")){
				// The charge panel is skipped for the redraw because refreshActivity has no case
				// for 8 and would draw CelebrateOpen into the activity panel instead.
				if (( this.currentType == 8 )){
					this.setActivityData();
					this.setMenuStatu();
				}
				else {
					this.setActivityData();
					this.setMenuStatu();
					this.refreshActivity();
				}
				
			}
			
		}
	}

	
	/// <summary>
	/// Removes the first record whose configId equals id. The loop must stop after splice, because
	/// the length was read once up front and the removal shifts later records down by one.
	/// </summary>
	public virtual void deleteActivityByConfigId(string id) {
		unchecked {
			{
				int _g1 = 0;
				int _g = ((int) (global::haxe.lang.Runtime.getField_f(this.m_activityArray, "length", 520590566, true)) );
				while (( _g1 < _g )){
					int i = _g1++;
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.m_activityArray[i], "configId", 573000509, true), id)){
						global::haxe.lang.Runtime.callField(this.m_activityArray, "splice", 1067353468, new Array<object>(new object[]{i, 1}));
						break;
					}
					
				}
				
			}
			
		}
	}

	
	/// <summary>
	/// Marks the first matching record FINISHED so the next rebuild keeps it out of ChargeGift and
	/// onlineBtnHide counts it as done.
	/// </summary>
	public virtual void setFinishActivityByConfigId(string id) {
		unchecked {
			{
				int _g1 = 0;
				int _g = ((int) (global::haxe.lang.Runtime.getField_f(this.m_activityArray, "length", 520590566, true)) );
				while (( _g1 < _g )){
					int i = _g1++;
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.m_activityArray[i], "configId", 573000509, true), id)){
						global::haxe.lang.Runtime.setField(this.m_activityArray[i], "state", 67859985, "FINISHED");
						break;
					}
					
				}
				
			}
			
		}
	}

	
	/// <summary>
	/// Builds tooltip text for one entry of VipLevel (type 1) or SoulChange (type 2). For any other
	/// type the search array is empty and only the opening colour tag is returned. Every entry with
	/// a matching Id is appended: its Award, a colon, the RewardInfo with each comma turned into a
	/// line break, then text 246 and the entry's Intro. Example: RewardInfo "x,y" is shown as x and
	/// y on two lines.
	/// </summary>
	public virtual string giftTips(string id, int type) {
		unchecked {
			string ret = "[ffff00]";
			Array arr = new Array<object>(new object[]{});
			if (( type == 1 )){
				arr = this.VipLevel;
			}
			else if (( type == 2 )){
				arr = this.SoulChange;
			}
			
			{
				int _g1 = 0;
				int _g = ((int) (global::haxe.lang.Runtime.getField_f(arr, "length", 520590566, true)) );
				while (( _g1 < _g )){
					int i = _g1++;
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(arr[i], "Id", 16379, true), id)){
						string extractStr = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(arr[i], "RewardInfo", 42166173, true));
						ret = global::haxe.lang.Runtime.concat(ret, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(Std.@string(global::haxe.lang.Runtime.getField(arr[i], "Award", 1006507773, true)), "：\n[ffffff]"), extractStr.Replace(",", "\n")), "\n\n[ffff00]"), global::HxTEXT.OneString(246)), "：\n[ffffff]"), Std.@string(global::haxe.lang.Runtime.getField(arr[i], "Intro", 1364081228, true))));
					}
					
				}
				
			}
			
			return ret;
		}
	}

	
	/// <summary>
	/// Redraws the panel named by currentType from the lists built by setActivityData. Tabs 2 to 6
	/// map to activityOut codes 4 to 8 with their lists; 7 goes to the online-gift panel;
	/// everything else, including 1 and 8, draws CelebrateOpen with code 1. It does not rebuild
	/// anything itself, so callers run setActivityData first.
	/// </summary>
	public virtual void refreshActivity() {
		unchecked {
			switch (this.currentType){
				case 2:
				{
					this.openActivity.activityOut(4, this.RegisteTwo);
					break;
				}
				
				
				case 3:
				{
					this.openActivity.activityOut(5, this.RegisteThree);
					break;
				}
				
				
				case 4:
				{
					this.openActivity.activityOut(6, this.RegisteSeven);
					break;
				}
				
				
				case 5:
				{
					this.openActivity.activityOut(7, this.RegisteTwentyFirst);
					break;
				}
				
				
				case 6:
				{
					this.openActivity.activityOut(8, this.RegisteTwentyEighth);
					break;
				}
				
				
				case 7:
				{
					// Packages the same three fields as getOnlineData, but without changing
					// currentType.
					object obj = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
					global::haxe.lang.Runtime.setField(obj, "OnlineDays", 2051196138, global::HxTEXT.OneString(245).Replace("X", Std.@string(this.onlineDays)));
					global::haxe.lang.Runtime.setField(obj, "OnlineGift", 2084858435, this.OnlineGift);
					global::haxe.lang.Runtime.setField(obj, "FirstOnlineGift", 262669907, this.FirstOnlineGift);
					HxOnlineGift.instance().onlineGiftOut(1, obj);
					// Hides the online-gift menu button once every online gift has been claimed.
					this.onlineBtnHide();
					break;
				}
				
				
				default:
				{
					this.openActivity.activityOut(1, this.CelebrateOpen);
					break;
				}
				
			}
			
		}
	}

	
	/// <summary>
	/// Calls onlineGiftButton on the main menu only when every entry of OnlineGift and of
	/// FirstOnlineGift has State FINISHED; any other state, including COMPLETED, returns early. Two
	/// empty lists pass the check.
	/// </summary>
	public virtual void onlineBtnHide() {
		unchecked {
			{
				int _g1 = 0;
				int _g = ((int) (global::haxe.lang.Runtime.getField_f(this.OnlineGift, "length", 520590566, true)) );
				while (( _g1 < _g )){
					int i = _g1++;
					if (( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.OnlineGift[i], "State", 389604849, true), "FINISHED")) )){
						return;
					}
					
				}
				
			}
			
			{
				int _g11 = 0;
				int _g2 = ((int) (global::haxe.lang.Runtime.getField_f(this.FirstOnlineGift, "length", 520590566, true)) );
				while (( _g11 < _g2 )){
					int i1 = _g11++;
					if (( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.FirstOnlineGift[i1], "State", 389604849, true), "FINISHED")) )){
						return;
					}
					
				}
				
			}
			
			HxMainMenu.instance().onlineGiftButton();
		}
	}

	
	/// <summary>
	/// Sets currentType to the given type and returns an object with the OnlineDays text plus
	/// references to both online-gift lists.
	/// </summary>
	public virtual object getOnlineData(int type) {
		unchecked {
			this.currentType = type;
			object obj = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			global::haxe.lang.Runtime.setField(obj, "OnlineDays", 2051196138, global::HxTEXT.OneString(245).Replace("X", Std.@string(this.onlineDays)));
			global::haxe.lang.Runtime.setField(obj, "OnlineGift", 2084858435, this.OnlineGift);
			global::haxe.lang.Runtime.setField(obj, "FirstOnlineGift", 262669907, this.FirstOnlineGift);
			return obj;
		}
	}

	
	/// <summary>
	/// Returns the display list for a tab and remembers it in currentType. A missing argument is
	/// treated as 1; 2 to 6 map to the Registe lists, every other value to CelebrateOpen, mirroring
	/// refreshActivity.
	/// </summary>
	public virtual Array getActivityData(global::haxe.lang.Null<int> __hx_type) {
		unchecked {
			int type = ( ! (__hx_type.hasValue) ) ? 1 : __hx_type.@value;
			this.currentType = type;
			switch (type){
				case 2:
				{
					return this.RegisteTwo;
				}
				
				
				case 3:
				{
					return this.RegisteThree;
				}
				
				
				case 4:
				{
					return this.RegisteSeven;
				}
				
				
				case 5:
				{
					return this.RegisteTwentyFirst;
				}
				
				
				case 6:
				{
					return this.RegisteTwentyEighth;
				}
				
				
				default:
				{
					return this.CelebrateOpen;
				}
				
			}
			
		}
	}

	
	/// <summary>
	/// Marks the charge panel as current. The array returned is the one held now; the next
	/// setActivityData assigns a new array, so callers must fetch again after a rebuild.
	/// </summary>
	public virtual Array getChargeGiftAll() {
		unchecked {
			this.currentType = 8;
			return this.ChargeGiftAll;
		}
	}

	
	/// <summary>
	/// Same as getChargeGiftAll but returns only the not-yet-finished gifts.
	/// </summary>
	public virtual Array getChargeGift() {
		unchecked {
			this.currentType = 8;
			return this.ChargeGift;
		}
	}

	
	/// <summary>
	/// Both arguments default to false. With isSet true it stores flash as chargeFlash, unless
	/// ChargeGift is empty, in which case it returns without touching anything. In every other case
	/// it then pushes chargeFlash to the recharge button only if it differs from isChargeSetFlash.
	/// </summary>
	public virtual void setChargeFlash(global::haxe.lang.Null<bool> __hx_isSet, global::haxe.lang.Null<bool> __hx_flash) {
		unchecked {
			bool flash = ! ( __hx_flash.hasValue ) ? false : __hx_flash.@value;
			bool isSet = ! ( __hx_isSet.hasValue ) ? false : __hx_isSet.@value;
			if (isSet){
				if (( global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(this.ChargeGift, "length", 520590566, true)) ), 0) <= 0 )){
					return;
				}
				
				this.chargeFlash = flash;
			}
			
			// Example: chargeFlash true and isChargeSetFlash false turns flashing on and records
			// it; a second call with the same values sends nothing.
			if (( this.chargeFlash && ( ! (this.isChargeSetFlash) ) )){
				this.isChargeSetFlash = true;
				HxMainMenu.instance().MenuButtonFlash(HxWinIds.WIN_RechargePackage, true);
			}
			else if (( ( ! (this.chargeFlash) ) && this.isChargeSetFlash )){
				this.isChargeSetFlash = false;
				HxMainMenu.instance().MenuButtonFlash(HxWinIds.WIN_RechargePackage, false);
			}
			
		}
	}

	
	/// <summary>
	/// Pushes the wanted flash states from the last setActivityData to the main menu, again only
	/// where they differ from what was last sent. openFlash drives two buttons at once.
	/// </summary>
	public virtual void setMenuStatu() {
		unchecked {
			if (( this.openFlash && ( ! (this.isOpenSetFlash) ) )){
				this.isOpenSetFlash = true;
				HxMainMenu.instance().MenuButtonFlash(HxWinIds.WIN_ActivityCommon, true);
				HxMainMenu.instance().MenuButtonFlash(HxWinIds.WIN_ServicePacks, true);
			}
			else if (( ( ! (this.openFlash) ) && this.isOpenSetFlash )){
				this.isOpenSetFlash = false;
				// Turning the activity flash off goes through activityCommonFlash rather than
				// MenuButtonFlash with false.
				HxMainMenu.instance().activityCommonFlash();
				HxMainMenu.instance().MenuButtonFlash(HxWinIds.WIN_ServicePacks, false);
			}
			
			if (( this.onlineFlash && ( ! (this.isOnlineSetFlash) ) )){
				this.isOnlineSetFlash = true;
				HxMainMenu.instance().MenuButtonFlash(HxWinIds.WIN_OnLinePackage, true);
			}
			else if (( ( ! (this.onlineFlash) ) && this.isOnlineSetFlash )){
				this.isOnlineSetFlash = false;
				HxMainMenu.instance().MenuButtonFlash(HxWinIds.WIN_OnLinePackage, false);
			}
			
			// Called with no arguments, so it only syncs the charge button with the chargeFlash
			// that setActivityData computed.
			this.setChargeFlash(default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<bool>));
		}
	}

	
	/// <summary>
	/// Rebuilds every display list from m_activityArray. Each record's config sample is fetched by
	/// configId and its eventType decides which list gets a display entry and which flash flag a
	/// COMPLETED state raises. Types that share one header are gathered into local lists first and
	/// wrapped after the loop; ADD_COPPER entries get their rewards expanded last. Records of any
	/// unlisted type are skipped.
	/// </summary>
	public virtual void setActivityData() {
		unchecked {
			// Every flag and list is reset, so results from a previous rebuild never leak into
			// this one; VipLevel is reset further down with the same effect.
			this.openFlash = false;
			this.onlineFlash = false;
			this.chargeFlash = false;
			this.CelebrateOpen = new Array<object>(new object[]{});
			this.RegisteTwo = new Array<object>(new object[]{});
			this.RegisteThree = new Array<object>(new object[]{});
			this.RegisteSeven = new Array<object>(new object[]{});
			this.RegisteTwentyFirst = new Array<object>(new object[]{});
			this.RegisteTwentyEighth = new Array<object>(new object[]{});
			this.ChargeGift = new Array<object>(new object[]{});
			this.ChargeGiftAll = new Array<object>(new object[]{});
			this.OnlineGift = new Array<object>(new object[]{});
			this.FirstOnlineGift = new Array<object>(new object[]{});
			this.SoulChange = new Array<object>(new object[]{});
			object activityCommonTemp;
			object activityCommonTempList;
			string nameStr;
			string introStr;
			string soulName = string.Empty;
			string soulTime = string.Empty;
			this.VipLevel = new Array<object>(new object[]{});
			string vipName = string.Empty;
			string vipTime = string.Empty;
			// The local lists and name/time strings feed the group headers built after the loop.
			// Each name and time is overwritten by every matching record, so a header shows the
			// values of the last record of its type.
			Array gatherList = new Array<object>(new object[]{});
			string gatherName = string.Empty;
			string gatherTime = string.Empty;
			Array gemList = new Array<object>(new object[]{});
			string gemName = string.Empty;
			string gemTime = string.Empty;
			Array rewardList = new Array<object>(new object[]{});
			Array tatooList = new Array<object>(new object[]{});
			string tatooName = string.Empty;
			string tatooTime = string.Empty;
			Array starList = new Array<object>(new object[]{});
			string starName = string.Empty;
			string starTime = string.Empty;
			{
				int _g1 = 0;
				int _g = ((int) (global::haxe.lang.Runtime.getField_f(this.m_activityArray, "length", 520590566, true)) );
				while (( _g1 < _g )){
					int i = _g1++;
					activityCommonTemp = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
					activityCommonTempList = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
					// Requires a config sample for every configId; its name, time, intro and
					// rewardinfo fields drive the display text below.
					activityCommonTemp = HxDataManager.instance().getActivitySampleSO(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.m_activityArray[i], "configId", 573000509, true)));
					object eventType = global::haxe.lang.Runtime.getField(activityCommonTemp, "eventType", 2081815540, true);
					if (global::haxe.lang.Runtime.eq(eventType, HxOpenActivityManager.TYPE_HERO_JUYI)){
						// Names of grouped types are written as text followed by a parenthesised
						// part. Example: "Abc(Def)" splits into "Abc" and "Def)"; the part before
						// the bracket becomes the header name and the second part, minus its last
						// character, becomes Request ("Def").
						Array splitStr = ((Array) (global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(activityCommonTemp, "name", 1224700491, true), "split", 24046298, new Array<object>(new object[]{"("}))) );
						global::haxe.lang.Runtime.setField(activityCommonTempList, "Request", 299239215, global::haxe.lang.StringExt.substr(global::haxe.lang.Runtime.toString(splitStr[1]), 0, new global::haxe.lang.Null<int>(( global::haxe.lang.Runtime.toString(splitStr[1]).Length - 1 ), true)));
						gatherName = global::haxe.lang.Runtime.toString(splitStr[0]);
						gatherTime = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(activityCommonTemp, "time", 1291635725, true));
						global::haxe.lang.Runtime.setField(activityCommonTempList, "Award", 1006507773, global::haxe.lang.Runtime.getField(activityCommonTemp, "rewardinfo", 553203549, true));
						global::haxe.lang.Runtime.setField(activityCommonTempList, "State", 389604849, global::haxe.lang.Runtime.getField(this.m_activityArray[i], "state", 67859985, true));
						global::haxe.lang.Runtime.setField(activityCommonTempList, "Id", 16379, global::haxe.lang.Runtime.getField(this.m_activityArray[i], "configId", 573000509, true));
						global::haxe.lang.Runtime.callField(gatherList, "push", 1247875546, new Array<object>(new object[]{activityCommonTempList}));
						// Each branch checks the copied State, so any COMPLETED entry makes the
						// activity menu flash.
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(activityCommonTempList, "State", 389604849, true), "COMPLETED")){
							this.openFlash = true;
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(eventType, HxOpenActivityManager.TYPE_SOUL_CHANGE)){
						Array splitStr1 = ((Array) (global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(activityCommonTemp, "name", 1224700491, true), "split", 24046298, new Array<object>(new object[]{"("}))) );
						global::haxe.lang.Runtime.setField(activityCommonTempList, "Request", 299239215, global::haxe.lang.StringExt.substr(global::haxe.lang.Runtime.toString(splitStr1[1]), 0, new global::haxe.lang.Null<int>(( global::haxe.lang.Runtime.toString(splitStr1[1]).Length - 1 ), true)));
						soulName = global::haxe.lang.Runtime.toString(splitStr1[0]);
						soulTime = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(activityCommonTemp, "time", 1291635725, true));
						// Award is the Request text with text 244 appended; giftTips shows this
						// Award above the reward lines.
						global::haxe.lang.Runtime.setField(activityCommonTempList, "Award", 1006507773, global::haxe.lang.Runtime.concat(Std.@string(global::haxe.lang.Runtime.getField(activityCommonTempList, "Request", 299239215, true)), global::HxTEXT.OneString(244)));
						global::haxe.lang.Runtime.setField(activityCommonTempList, "RewardInfo", 42166173, global::haxe.lang.Runtime.getField(activityCommonTemp, "rewardinfo", 553203549, true));
						global::haxe.lang.Runtime.setField(activityCommonTempList, "State", 389604849, global::haxe.lang.Runtime.getField(this.m_activityArray[i], "state", 67859985, true));
						global::haxe.lang.Runtime.setField(activityCommonTempList, "Intro", 1364081228, global::haxe.lang.Runtime.getField(activityCommonTemp, "intro", 1042336364, true));
						global::haxe.lang.Runtime.setField(activityCommonTempList, "Id", 16379, global::haxe.lang.Runtime.getField(this.m_activityArray[i], "configId", 573000509, true));
						global::haxe.lang.Runtime.callField(this.SoulChange, "push", 1247875546, new Array<object>(new object[]{activityCommonTempList}));
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(activityCommonTempList, "State", 389604849, true), "COMPLETED")){
							this.openFlash = true;
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(eventType, HxOpenActivityManager.TYPE_CD_KEY)){
						// Card entries are single items in CelebrateOpen with their own header
						// text, body text and a Data object holding the configId.
						global::haxe.lang.Runtime.setField(activityCommonTempList, "Name", 869834347, global::haxe.lang.Runtime.getField(activityCommonTemp, "name", 1224700491, true));
						// Every entry and header gets an identical Icon object built from the same
						// fixed numbers.
						global::haxe.lang.Runtime.setField(activityCommonTempList, "Icon", 814486425, new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{88, 89}), new Array<double>(new double[]{((double) (1458) ), ((double) (810) )})));
						global::haxe.lang.Runtime.setField(activityCommonTempList, "Contents", 148226362, this.getConstansString(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(activityCommonTemp, "name", 1224700491, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(activityCommonTemp, "time", 1291635725, true)), HxOpenActivityManager.TYPE_CD_KEY));
						global::haxe.lang.Runtime.setField(activityCommonTempList, "ContentText", 245280358, this.getContent(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(activityCommonTemp, "intro", 1042336364, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(activityCommonTemp, "rewardinfo", 553203549, true))));
						object cardData = null;
						object cardConfigId = global::haxe.lang.Runtime.getField(this.m_activityArray[i], "configId", 573000509, true);
						// The Data object has one field, keyed by the same hash as the Id field,
						// holding the configId.
						cardData = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{16379}), new Array<object>(new object[]{cardConfigId}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
						global::haxe.lang.Runtime.setField(activityCommonTempList, "Data", 758940234, cardData);
						global::haxe.lang.Runtime.setField(activityCommonTempList, "Type", 937565914, "card");
						global::haxe.lang.Runtime.callField(this.CelebrateOpen, "push", 1247875546, new Array<object>(new object[]{activityCommonTempList}));
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(activityCommonTempList, "State", 389604849, true), "COMPLETED")){
							this.openFlash = true;
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(eventType, HxOpenActivityManager.TYPE_ROLE_ZIZHI)){
						global::haxe.lang.Runtime.setField(activityCommonTempList, "Name", 869834347, global::haxe.lang.Runtime.getField(activityCommonTemp, "name", 1224700491, true));
						global::haxe.lang.Runtime.setField(activityCommonTempList, "Icon", 814486425, new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{88, 89}), new Array<double>(new double[]{((double) (1458) ), ((double) (810) )})));
						introStr = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(activityCommonTemp, "intro", 1042336364, true));
						// Intro text loses its first six characters before display. Example:
						// "abcdefghij" becomes "ghij".
						introStr = global::haxe.lang.StringExt.substring(introStr, 6, default(global::haxe.lang.Null<int>));
						global::haxe.lang.Runtime.setField(activityCommonTempList, "Contents", 148226362, this.getConstansString(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(activityCommonTemp, "name", 1224700491, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(activityCommonTemp, "time", 1291635725, true)), HxOpenActivityManager.TYPE_ROLE_ZIZHI));
						global::haxe.lang.Runtime.setField(activityCommonTempList, "ContentText", 245280358, this.getContent(introStr, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(activityCommonTemp, "rewardinfo", 553203549, true))));
						object talentData = null;
						object talentConfigId = global::haxe.lang.Runtime.getField(this.m_activityArray[i], "configId", 573000509, true);
						// The role hero's growth value is read at rebuild time and stored in the
						// talent Data object next to configId, state and the sample's complete
						// value.
						double growth = Hx_Hero_HeroManager.instance().getRoleHero().hmodel.getGrowth();
						object complete = global::haxe.lang.Runtime.getField(activityCommonTemp, "complete", 2143813817, true);
						object talentState = global::haxe.lang.Runtime.getField(this.m_activityArray[i], "state", 67859985, true);
						talentData = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{16379, 389604849, 660587428}), new Array<object>(new object[]{talentConfigId, talentState, complete}), new Array<int>(new int[]{422888473}), new Array<double>(new double[]{growth}));
						global::haxe.lang.Runtime.setField(activityCommonTempList, "Data", 758940234, talentData);
						global::haxe.lang.Runtime.setField(activityCommonTempList, "Type", 937565914, "talent");
						// ActivityState comes from column 2 of the matching m_activityStateArr
						// row, or false when no row exists.
						global::haxe.lang.Runtime.setField(activityCommonTempList, "ActivityState", 1733532066, this.getActivityState(HxOpenActivityManager.TYPE_ROLE_ZIZHI));
						global::haxe.lang.Runtime.callField(this.RegisteTwo, "push", 1247875546, new Array<object>(new object[]{activityCommonTempList}));
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(activityCommonTempList, "State", 389604849, true), "COMPLETED")){
							this.openFlash = true;
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(eventType, HxOpenActivityManager.TYPE_LEVEL_UP_S)){
						nameStr = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(activityCommonTemp, "name", 1224700491, true));
						introStr = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(activityCommonTemp, "intro", 1042336364, true));
						introStr = global::haxe.lang.StringExt.substring(introStr, 6, default(global::haxe.lang.Null<int>));
						// The display name drops its last five characters. Example: a
						// ten-character name keeps its first five; a name shorter than five
						// characters gets a negative length here.
						global::haxe.lang.Runtime.setField(activityCommonTempList, "Name", 869834347, global::haxe.lang.StringExt.substr(nameStr, 0, new global::haxe.lang.Null<int>(( nameStr.Length - 5 ), true)));
						global::haxe.lang.Runtime.setField(activityCommonTempList, "Icon", 814486425, new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{88, 89}), new Array<double>(new double[]{((double) (1458) ), ((double) (810) )})));
						// The header line uses the trimmed Name just stored, not the raw sample
						// name.
						global::haxe.lang.Runtime.setField(activityCommonTempList, "Contents", 148226362, this.getConstansString(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(activityCommonTempList, "Name", 869834347, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(activityCommonTemp, "time", 1291635725, true)), HxOpenActivityManager.TYPE_LEVEL_UP_S));
						global::haxe.lang.Runtime.setField(activityCommonTempList, "ContentText", 245280358, this.getContent(introStr, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(activityCommonTemp, "rewardinfo", 553203549, true))));
						object levelData = null;
						object levelConfigId = global::haxe.lang.Runtime.getField(this.m_activityArray[i], "configId", 573000509, true);
						object levelState = global::haxe.lang.Runtime.getField(this.m_activityArray[i], "state", 67859985, true);
						levelData = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{16379, 389604849}), new Array<object>(new object[]{levelConfigId, levelState}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
						global::haxe.lang.Runtime.setField(activityCommonTempList, "Data", 758940234, levelData);
						global::haxe.lang.Runtime.setField(activityCommonTempList, "Type", 937565914, string.Empty);
						global::haxe.lang.Runtime.setField(activityCommonTempList, "ActivityState", 1733532066, this.getActivityState(HxOpenActivityManager.TYPE_LEVEL_UP_S));
						global::haxe.lang.Runtime.callField(this.RegisteThree, "push", 1247875546, new Array<object>(new object[]{activityCommonTempList}));
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(activityCommonTempList, "State", 389604849, true), "COMPLETED")){
							this.openFlash = true;
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(eventType, HxOpenActivityManager.TYPE_RIYUE_FUTI)){
						// Entries are collected into tatooList and shown under one "tatoo" header
						// in RegisteSeven.
						Array splitStr2 = ((Array) (global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(activityCommonTemp, "name", 1224700491, true), "split", 24046298, new Array<object>(new object[]{"("}))) );
						global::haxe.lang.Runtime.setField(activityCommonTempList, "Id", 16379, global::haxe.lang.Runtime.getField(this.m_activityArray[i], "configId", 573000509, true));
						global::haxe.lang.Runtime.setField(activityCommonTempList, "Request", 299239215, global::haxe.lang.StringExt.substr(global::haxe.lang.Runtime.toString(splitStr2[1]), 0, new global::haxe.lang.Null<int>(( global::haxe.lang.Runtime.toString(splitStr2[1]).Length - 1 ), true)));
						tatooName = global::haxe.lang.Runtime.toString(splitStr2[0]);
						tatooTime = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(activityCommonTemp, "time", 1291635725, true));
						global::haxe.lang.Runtime.setField(activityCommonTempList, "Award", 1006507773, global::haxe.lang.Runtime.getField(activityCommonTemp, "rewardinfo", 553203549, true));
						global::haxe.lang.Runtime.setField(activityCommonTempList, "State", 389604849, global::haxe.lang.Runtime.getField(this.m_activityArray[i], "state", 67859985, true));
						global::haxe.lang.Runtime.callField(tatooList, "push", 1247875546, new Array<object>(new object[]{activityCommonTempList}));
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(activityCommonTempList, "State", 389604849, true), "COMPLETED")){
							this.openFlash = true;
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(eventType, HxOpenActivityManager.TYPE_LEVEL_UP_E)){
						// Built like the LEVEL_UP_S entries and added to RegisteSeven behind the
						// tatoo header.
						nameStr = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(activityCommonTemp, "name", 1224700491, true));
						introStr = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(activityCommonTemp, "intro", 1042336364, true));
						introStr = global::haxe.lang.StringExt.substring(introStr, 6, default(global::haxe.lang.Null<int>));
						global::haxe.lang.Runtime.setField(activityCommonTempList, "Name", 869834347, global::haxe.lang.StringExt.substr(nameStr, 0, new global::haxe.lang.Null<int>(( nameStr.Length - 5 ), true)));
						global::haxe.lang.Runtime.setField(activityCommonTempList, "Icon", 814486425, new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{88, 89}), new Array<double>(new double[]{((double) (1458) ), ((double) (810) )})));
						global::haxe.lang.Runtime.setField(activityCommonTempList, "Contents", 148226362, this.getConstansString(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(activityCommonTempList, "Name", 869834347, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(activityCommonTemp, "time", 1291635725, true)), HxOpenActivityManager.TYPE_LEVEL_UP_S));
						global::haxe.lang.Runtime.setField(activityCommonTempList, "ContentText", 245280358, this.getContent(introStr, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(activityCommonTemp, "rewardinfo", 553203549, true))));
						global::haxe.lang.Runtime.setField(activityCommonTempList, "ActivityState", 1733532066, this.getActivityState(HxOpenActivityManager.TYPE_LEVEL_UP_E));
						object levelData1 = null;
						object levelConfigId1 = global::haxe.lang.Runtime.getField(this.m_activityArray[i], "configId", 573000509, true);
						object levelState1 = global::haxe.lang.Runtime.getField(this.m_activityArray[i], "state", 67859985, true);
						levelData1 = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{16379, 389604849}), new Array<object>(new object[]{levelConfigId1, levelState1}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
						global::haxe.lang.Runtime.setField(activityCommonTempList, "Data", 758940234, levelData1);
						global::haxe.lang.Runtime.setField(activityCommonTempList, "Type", 937565914, string.Empty);
						global::haxe.lang.Runtime.callField(this.RegisteSeven, "push", 1247875546, new Array<object>(new object[]{activityCommonTempList}));
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(activityCommonTempList, "State", 389604849, true), "COMPLETED")){
							this.openFlash = true;
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(eventType, HxOpenActivityManager.TYPE_GROWN_GEM)){
						// Entries are collected into gemList and shown under one "gem" header in
						// RegisteTwentyFirst.
						Array splitStr3 = ((Array) (global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(activityCommonTemp, "name", 1224700491, true), "split", 24046298, new Array<object>(new object[]{"("}))) );
						global::haxe.lang.Runtime.setField(activityCommonTempList, "Id", 16379, global::haxe.lang.Runtime.getField(this.m_activityArray[i], "configId", 573000509, true));
						global::haxe.lang.Runtime.setField(activityCommonTempList, "Request", 299239215, global::haxe.lang.StringExt.substr(global::haxe.lang.Runtime.toString(splitStr3[1]), 0, new global::haxe.lang.Null<int>(( global::haxe.lang.Runtime.toString(splitStr3[1]).Length - 1 ), true)));
						gemName = global::haxe.lang.Runtime.toString(splitStr3[0]);
						gemTime = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(activityCommonTemp, "time", 1291635725, true));
						global::haxe.lang.Runtime.setField(activityCommonTempList, "Award", 1006507773, global::haxe.lang.Runtime.getField(activityCommonTemp, "rewardinfo", 553203549, true));
						global::haxe.lang.Runtime.setField(activityCommonTempList, "State", 389604849, global::haxe.lang.Runtime.getField(this.m_activityArray[i], "state", 67859985, true));
						global::haxe.lang.Runtime.callField(gemList, "push", 1247875546, new Array<object>(new object[]{activityCommonTempList}));
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(activityCommonTempList, "State", 389604849, true), "COMPLETED")){
							this.openFlash = true;
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(eventType, HxOpenActivityManager.TYPE_BUY_STAR)){
						// Star entries are shown only on one day of their run. The current day is
						// expiredays minus the remaining count plus one; example: expiredays 30
						// and 20 left gives day 11, which shows only if 11 is above 7 and equals
						// the sample's specialday. With no remaining count (0 or the -1 default)
						// nothing is shown.
						int getLeftTime = this.getActivityLeftTimes(HxOpenActivityManager.TYPE_BUY_STAR);
						if (( getLeftTime > 0 )){
							double date2 = ( global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(activityCommonTemp, "expiredays", 1366637046, true)) - getLeftTime + 1 );
							if (( ( date2 > 7 ) && global::haxe.lang.Runtime.eq(((object) (date2) ), global::haxe.lang.Runtime.getField(activityCommonTemp, "specialday", 1842095555, true)) )){
								Array splitStr4 = ((Array) (global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(activityCommonTemp, "name", 1224700491, true), "split", 24046298, new Array<object>(new object[]{"("}))) );
								global::haxe.lang.Runtime.setField(activityCommonTempList, "Id", 16379, global::haxe.lang.Runtime.getField(this.m_activityArray[i], "configId", 573000509, true));
								global::haxe.lang.Runtime.setField(activityCommonTempList, "Request", 299239215, global::haxe.lang.StringExt.substr(global::haxe.lang.Runtime.toString(splitStr4[1]), 0, new global::haxe.lang.Null<int>(( global::haxe.lang.Runtime.toString(splitStr4[1]).Length - 1 ), true)));
								starName = global::haxe.lang.Runtime.toString(splitStr4[0]);
								starTime = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(activityCommonTemp, "time", 1291635725, true));
								global::haxe.lang.Runtime.setField(activityCommonTempList, "Award", 1006507773, global::haxe.lang.Runtime.getField(activityCommonTemp, "rewardinfo", 553203549, true));
								// The time is kept on the entry itself because the star header
								// takes its time from the first star entry.
								global::haxe.lang.Runtime.setField(activityCommonTempList, "time", 1291635725, global::haxe.lang.Runtime.getField(activityCommonTemp, "time", 1291635725, true));
								global::haxe.lang.Runtime.setField(activityCommonTempList, "State", 389604849, global::haxe.lang.Runtime.getField(this.m_activityArray[i], "state", 67859985, true));
								global::haxe.lang.Runtime.callField(starList, "push", 1247875546, new Array<object>(new object[]{activityCommonTempList}));
								if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(activityCommonTempList, "State", 389604849, true), "COMPLETED")){
									this.openFlash = true;
								}
								
							}
							
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(eventType, HxOpenActivityManager.TYPE_LEVEL_UP_N)){
						// Built like the other level entries and added to RegisteTwentyFirst
						// behind the star and gem headers.
						nameStr = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(activityCommonTemp, "name", 1224700491, true));
						introStr = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(activityCommonTemp, "intro", 1042336364, true));
						introStr = global::haxe.lang.StringExt.substring(introStr, 6, default(global::haxe.lang.Null<int>));
						global::haxe.lang.Runtime.setField(activityCommonTempList, "Name", 869834347, global::haxe.lang.StringExt.substr(nameStr, 0, new global::haxe.lang.Null<int>(( nameStr.Length - 5 ), true)));
						global::haxe.lang.Runtime.setField(activityCommonTempList, "Icon", 814486425, new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{88, 89}), new Array<double>(new double[]{((double) (1458) ), ((double) (810) )})));
						global::haxe.lang.Runtime.setField(activityCommonTempList, "Contents", 148226362, this.getConstansString(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(activityCommonTempList, "Name", 869834347, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(activityCommonTemp, "time", 1291635725, true)), HxOpenActivityManager.TYPE_LEVEL_UP_N));
						global::haxe.lang.Runtime.setField(activityCommonTempList, "ContentText", 245280358, this.getContent(introStr, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(activityCommonTemp, "rewardinfo", 553203549, true))));
						object levelData2 = null;
						object levelConfigId2 = global::haxe.lang.Runtime.getField(this.m_activityArray[i], "configId", 573000509, true);
						object levelState2 = global::haxe.lang.Runtime.getField(this.m_activityArray[i], "state", 67859985, true);
						levelData2 = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{16379, 389604849}), new Array<object>(new object[]{levelConfigId2, levelState2}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
						global::haxe.lang.Runtime.setField(activityCommonTempList, "Data", 758940234, levelData2);
						global::haxe.lang.Runtime.setField(activityCommonTempList, "Type", 937565914, string.Empty);
						global::haxe.lang.Runtime.setField(activityCommonTempList, "ActivityState", 1733532066, this.getActivityState(HxOpenActivityManager.TYPE_LEVEL_UP_N));
						global::haxe.lang.Runtime.callField(this.RegisteTwentyFirst, "push", 1247875546, new Array<object>(new object[]{activityCommonTempList}));
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(activityCommonTempList, "State", 389604849, true), "COMPLETED")){
							this.openFlash = true;
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(eventType, HxOpenActivityManager.TYPE_VIP_LEVEL_UP)){
						// VIP entries go straight into VipLevel and are wrapped under a "vip"
						// header after the loop.
						Array splitStr5 = ((Array) (global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(activityCommonTemp, "name", 1224700491, true), "split", 24046298, new Array<object>(new object[]{"("}))) );
						global::haxe.lang.Runtime.setField(activityCommonTempList, "Id", 16379, global::haxe.lang.Runtime.getField(this.m_activityArray[i], "configId", 573000509, true));
						global::haxe.lang.Runtime.setField(activityCommonTempList, "Request", 299239215, global::haxe.lang.StringExt.substr(global::haxe.lang.Runtime.toString(splitStr5[1]), 0, new global::haxe.lang.Null<int>(( global::haxe.lang.Runtime.toString(splitStr5[1]).Length - 1 ), true)));
						vipName = global::haxe.lang.Runtime.toString(splitStr5[0]);
						vipTime = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(activityCommonTemp, "time", 1291635725, true));
						global::haxe.lang.Runtime.setField(activityCommonTempList, "Award", 1006507773, global::haxe.lang.Runtime.concat(Std.@string(global::haxe.lang.Runtime.getField(activityCommonTempList, "Request", 299239215, true)), global::HxTEXT.OneString(244)));
						global::haxe.lang.Runtime.setField(activityCommonTempList, "RewardInfo", 42166173, global::haxe.lang.Runtime.getField(activityCommonTemp, "rewardinfo", 553203549, true));
						introStr = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(activityCommonTemp, "intro", 1042336364, true));
						// Only the Intro is trimmed by six characters here; the intro is not run
						// through getContent.
						global::haxe.lang.Runtime.setField(activityCommonTempList, "Intro", 1364081228, global::haxe.lang.StringExt.substring(introStr, 6, default(global::haxe.lang.Null<int>)));
						global::haxe.lang.Runtime.setField(activityCommonTempList, "State", 389604849, global::haxe.lang.Runtime.getField(this.m_activityArray[i], "state", 67859985, true));
						global::haxe.lang.Runtime.setField(activityCommonTempList, "ActivityState", 1733532066, this.getActivityState(HxOpenActivityManager.TYPE_VIP_LEVEL_UP));
						global::haxe.lang.Runtime.callField(this.VipLevel, "push", 1247875546, new Array<object>(new object[]{activityCommonTempList}));
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(activityCommonTempList, "State", 389604849, true), "COMPLETED")){
							this.openFlash = true;
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(eventType, HxOpenActivityManager.TYPE_ADD_COPPER)){
						// Three configIds pick a Type of 0, 1 or 2 for the charge panel; any other
						// configId of this type gets no Type field.
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.m_activityArray[i], "configId", 573000509, true), "huodong:1")){
							global::haxe.lang.Runtime.setField(activityCommonTempList, "Type", 937565914, 0);
						}
						else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.m_activityArray[i], "configId", 573000509, true), "huodong:34")){
							global::haxe.lang.Runtime.setField(activityCommonTempList, "Type", 937565914, 1);
						}
						else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.m_activityArray[i], "configId", 573000509, true), "huodong:35")){
							global::haxe.lang.Runtime.setField(activityCommonTempList, "Type", 937565914, 2);
						}
						
						global::haxe.lang.Runtime.setField(activityCommonTempList, "RewardId", 1948062026, global::haxe.lang.Runtime.getField(activityCommonTemp, "reward", 186260335, true));
						// The reward is loaded now so that getRewardById can return it when
						// rewardList is expanded after the loop.
						HxRewardManager.instance().LoadRewardById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(activityCommonTempList, "RewardId", 1948062026, true)));
						global::haxe.lang.Runtime.setField(activityCommonTempList, "Id", 16379, global::haxe.lang.Runtime.getField(this.m_activityArray[i], "configId", 573000509, true));
						global::haxe.lang.Runtime.setField(activityCommonTempList, "State", 389604849, global::haxe.lang.Runtime.getField(this.m_activityArray[i], "state", 67859985, true));
						global::haxe.lang.Runtime.setField(activityCommonTempList, "RewardDes", 625886595, global::haxe.lang.Runtime.getField(activityCommonTemp, "rewardinfo", 553203549, true));
						global::haxe.lang.Runtime.setField(activityCommonTempList, "Gold", 792903360, global::haxe.lang.Runtime.getField(activityCommonTemp, "complete", 2143813817, true));
						global::haxe.lang.Runtime.callField(rewardList, "push", 1247875546, new Array<object>(new object[]{activityCommonTempList}));
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(activityCommonTempList, "State", 389604849, true), "COMPLETED")){
							// Only charge gifts raise chargeFlash; they never touch openFlash.
							this.chargeFlash = true;
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(eventType, HxOpenActivityManager.TYPE_REGISTER_GOLD)){
						// Online gifts carry State, Id, reward text and a CompleteCondition taken
						// from the bracketed part of the name, and raise onlineFlash when
						// COMPLETED.
						global::haxe.lang.Runtime.setField(activityCommonTempList, "State", 389604849, global::haxe.lang.Runtime.getField(this.m_activityArray[i], "state", 67859985, true));
						global::haxe.lang.Runtime.setField(activityCommonTempList, "Id", 16379, global::haxe.lang.Runtime.getField(this.m_activityArray[i], "configId", 573000509, true));
						global::haxe.lang.Runtime.setField(activityCommonTempList, "RewardDes", 625886595, global::haxe.lang.Runtime.getField(activityCommonTemp, "rewardinfo", 553203549, true));
						Array splitStr6 = ((Array) (global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(activityCommonTemp, "name", 1224700491, true), "split", 24046298, new Array<object>(new object[]{"("}))) );
						// Same split as Request: "Abc(Def)" gives CompleteCondition "Def".
						global::haxe.lang.Runtime.setField(activityCommonTempList, "CompleteCondition", 2090150274, global::haxe.lang.StringExt.substr(global::haxe.lang.Runtime.toString(splitStr6[1]), 0, new global::haxe.lang.Null<int>(( global::haxe.lang.Runtime.toString(splitStr6[1]).Length - 1 ), true)));
						global::haxe.lang.Runtime.callField(this.OnlineGift, "push", 1247875546, new Array<object>(new object[]{activityCommonTempList}));
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(activityCommonTempList, "State", 389604849, true), "COMPLETED")){
							this.onlineFlash = true;
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(eventType, HxOpenActivityManager.TYPE_STAY_TIME)){
						// Built exactly like the REGISTER_GOLD entries but stored in
						// FirstOnlineGift.
						global::haxe.lang.Runtime.setField(activityCommonTempList, "State", 389604849, global::haxe.lang.Runtime.getField(this.m_activityArray[i], "state", 67859985, true));
						global::haxe.lang.Runtime.setField(activityCommonTempList, "Id", 16379, global::haxe.lang.Runtime.getField(this.m_activityArray[i], "configId", 573000509, true));
						global::haxe.lang.Runtime.setField(activityCommonTempList, "RewardDes", 625886595, global::haxe.lang.Runtime.getField(activityCommonTemp, "rewardinfo", 553203549, true));
						Array splitStr7 = ((Array) (global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(activityCommonTemp, "name", 1224700491, true), "split", 24046298, new Array<object>(new object[]{"("}))) );
						global::haxe.lang.Runtime.setField(activityCommonTempList, "CompleteCondition", 2090150274, global::haxe.lang.StringExt.substr(global::haxe.lang.Runtime.toString(splitStr7[1]), 0, new global::haxe.lang.Null<int>(( global::haxe.lang.Runtime.toString(splitStr7[1]).Length - 1 ), true)));
						global::haxe.lang.Runtime.callField(this.FirstOnlineGift, "push", 1247875546, new Array<object>(new object[]{activityCommonTempList}));
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(activityCommonTempList, "State", 389604849, true), "COMPLETED")){
							this.onlineFlash = true;
						}
						
					}
					
				}
				
			}
			
			// Headers are inserted with unshift, so in a shared list the one added last ends up
			// first. Soul is added before gather, leaving CelebrateOpen ordered gather, soul, then
			// cards.
			if (( global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(this.SoulChange, "length", 520590566, true)) ), 0) > 0 )){
				object obl = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
				global::haxe.lang.Runtime.setField(obl, "Contents", 148226362, this.getConstansString(soulName, soulTime, HxOpenActivityManager.TYPE_SOUL_CHANGE));
				// With both arguments null the body is only the text-250 heading.
				global::haxe.lang.Runtime.setField(obl, "ContentText", 245280358, this.getContent(null, null));
				global::haxe.lang.Runtime.setField(obl, "Name", 869834347, soulName);
				global::haxe.lang.Runtime.setField(obl, "Icon", 814486425, new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{88, 89}), new Array<double>(new double[]{((double) (1458) ), ((double) (810) )})));
				global::haxe.lang.Runtime.setField(obl, "Data", 758940234, this.SoulChange);
				global::haxe.lang.Runtime.setField(obl, "Type", 937565914, "soul");
				global::haxe.lang.Runtime.setField(obl, "ActivityState", 1733532066, this.getActivityState(HxOpenActivityManager.TYPE_SOUL_CHANGE));
				global::haxe.lang.Runtime.callField(this.CelebrateOpen, "unshift", 2025055113, new Array<object>(new object[]{obl}));
			}
			
			if (( global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(gatherList, "length", 520590566, true)) ), 0) > 0 )){
				object iObj = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
				global::haxe.lang.Runtime.setField(iObj, "Contents", 148226362, this.getConstansString(gatherName, gatherTime, HxOpenActivityManager.TYPE_HERO_JUYI));
				global::haxe.lang.Runtime.setField(iObj, "ContentText", 245280358, this.getContent(null, null));
				global::haxe.lang.Runtime.setField(iObj, "Name", 869834347, gatherName);
				global::haxe.lang.Runtime.setField(iObj, "Icon", 814486425, new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{88, 89}), new Array<double>(new double[]{((double) (1458) ), ((double) (810) )})));
				global::haxe.lang.Runtime.setField(iObj, "Data", 758940234, gatherList);
				global::haxe.lang.Runtime.setField(iObj, "Type", 937565914, "gather");
				global::haxe.lang.Runtime.setField(iObj, "ActivityState", 1733532066, this.getActivityState(HxOpenActivityManager.TYPE_HERO_JUYI));
				// Added after the soul header, so gather becomes the first entry of CelebrateOpen.
				global::haxe.lang.Runtime.callField(this.CelebrateOpen, "unshift", 2025055113, new Array<object>(new object[]{iObj}));
			}
			
			if (( global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(tatooList, "length", 520590566, true)) ), 0) > 0 )){
				object obj = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
				global::haxe.lang.Runtime.setField(obj, "Name", 869834347, tatooName);
				global::haxe.lang.Runtime.setField(obj, "Icon", 814486425, new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{88, 89}), new Array<double>(new double[]{((double) (1458) ), ((double) (810) )})));
				global::haxe.lang.Runtime.setField(obj, "Contents", 148226362, this.getConstansString(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(obj, "Name", 869834347, true)), tatooTime, HxOpenActivityManager.TYPE_RIYUE_FUTI));
				global::haxe.lang.Runtime.setField(obj, "ContentText", 245280358, this.getContent(null, null));
				global::haxe.lang.Runtime.setField(obj, "Data", 758940234, tatooList);
				global::haxe.lang.Runtime.setField(obj, "Type", 937565914, "tatoo");
				global::haxe.lang.Runtime.setField(obj, "ActivityState", 1733532066, this.getActivityState(HxOpenActivityManager.TYPE_RIYUE_FUTI));
				// The tatoo header goes in front of the LEVEL_UP_E entries in RegisteSeven.
				global::haxe.lang.Runtime.callField(this.RegisteSeven, "unshift", 2025055113, new Array<object>(new object[]{obj}));
			}
			
			if (( global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(gemList, "length", 520590566, true)) ), 0) > 0 )){
				object gemObj = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
				global::haxe.lang.Runtime.setField(gemObj, "Name", 869834347, gemName);
				global::haxe.lang.Runtime.setField(gemObj, "Icon", 814486425, new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{88, 89}), new Array<double>(new double[]{((double) (1458) ), ((double) (810) )})));
				global::haxe.lang.Runtime.setField(gemObj, "Contents", 148226362, this.getConstansString(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(gemObj, "Name", 869834347, true)), gemTime, HxOpenActivityManager.TYPE_GROWN_GEM));
				global::haxe.lang.Runtime.setField(gemObj, "ContentText", 245280358, this.getContent(null, null));
				global::haxe.lang.Runtime.setField(gemObj, "Data", 758940234, gemList);
				global::haxe.lang.Runtime.setField(gemObj, "Type", 937565914, "gem");
				global::haxe.lang.Runtime.setField(gemObj, "ActivityState", 1733532066, this.getActivityState(HxOpenActivityManager.TYPE_GROWN_GEM));
				// Gem goes first here, then the star header is pushed in front of it below.
				global::haxe.lang.Runtime.callField(this.RegisteTwentyFirst, "unshift", 2025055113, new Array<object>(new object[]{gemObj}));
			}
			
			if (( global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(starList, "length", 520590566, true)) ), 0) > 0 )){
				object star = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
				global::haxe.lang.Runtime.setField(star, "Name", 869834347, starName);
				global::haxe.lang.Runtime.setField(star, "Icon", 814486425, new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{88, 89}), new Array<double>(new double[]{((double) (1458) ), ((double) (810) )})));
				// Unlike the other headers, the time comes from the first star entry rather than
				// the last one seen.
				global::haxe.lang.Runtime.setField(star, "Contents", 148226362, this.getConstansString(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(star, "Name", 869834347, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(starList[0], "time", 1291635725, true)), HxOpenActivityManager.TYPE_BUY_STAR));
				global::haxe.lang.Runtime.setField(star, "ContentText", 245280358, this.getContent(null, null));
				global::haxe.lang.Runtime.setField(star, "Data", 758940234, starList);
				global::haxe.lang.Runtime.setField(star, "Type", 937565914, "star");
				global::haxe.lang.Runtime.setField(star, "ActivityState", 1733532066, this.getActivityState(HxOpenActivityManager.TYPE_BUY_STAR));
				// Inserted after gem, so RegisteTwentyFirst starts with star, then gem, then level
				// entries.
				global::haxe.lang.Runtime.callField(this.RegisteTwentyFirst, "unshift", 2025055113, new Array<object>(new object[]{star}));
			}
			
			if (( global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(this.VipLevel, "length", 520590566, true)) ), 0) > 0 )){
				object viP = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
				global::haxe.lang.Runtime.setField(viP, "Name", 869834347, vipName);
				global::haxe.lang.Runtime.setField(viP, "Icon", 814486425, new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{88, 89}), new Array<double>(new double[]{((double) (1458) ), ((double) (810) )})));
				global::haxe.lang.Runtime.setField(viP, "Contents", 148226362, this.getConstansString(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(viP, "Name", 869834347, true)), vipTime, HxOpenActivityManager.TYPE_VIP_LEVEL_UP));
				global::haxe.lang.Runtime.setField(viP, "ContentText", 245280358, this.getContent(null, null));
				global::haxe.lang.Runtime.setField(viP, "Data", 758940234, this.VipLevel);
				global::haxe.lang.Runtime.setField(viP, "Type", 937565914, "vip");
				global::haxe.lang.Runtime.setField(viP, "ActivityState", 1733532066, this.getActivityState(HxOpenActivityManager.TYPE_VIP_LEVEL_UP));
				// RegisteTwentyEighth is otherwise empty, so it holds just this header when any
				// VIP entry exists.
				global::haxe.lang.Runtime.callField(this.RegisteTwentyEighth, "unshift", 2025055113, new Array<object>(new object[]{viP}));
			}
			
			{
				// Each charge gift gets a Reward list built from its reward object. The loop
				// re-reads the length on every pass, but nothing is added to rewardList inside it.
				int k = 0;
				while (( global::haxe.lang.Runtime.compare(k, ((int) (global::haxe.lang.Runtime.getField_f(rewardList, "length", 520590566, true)) )) < 0 )){
					object tempObj = rewardList[k];
					k++;
					Array tempArr = new Array<object>(new object[]{});
					// The reward object is read as four sub-lists by index: 3 heroes, 0
					// currencies, 1 items, 2 tattoos. Display entries are appended in that order.
					object rewardObj = HxRewardManager.instance().getRewardById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempObj, "RewardId", 1948062026, true)));
					{
						int _g3 = 0;
						// Hero rewards read hmodel.prototypeId and getHeroPoint(); each display
						// object also stores its position within the sub-list as a number.
						int _g21 = ((int) (global::haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.callField(rewardObj, "__get", 1915412854, new Array<object>(new object[]{3})), "length", 520590566, true)) );
						while (( _g3 < _g21 )){
							int i1 = _g3++;
							object obj1 = null;
							object heroProtoId = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(((Array) (global::haxe.lang.Runtime.callField(rewardObj, "__get", 1915412854, new Array<object>(new object[]{3}))) )[i1], "hmodel", 561359425, true), "prototypeId", 1124458013, true);
							object heroPoint = global::haxe.lang.Runtime.callField(((Array) (global::haxe.lang.Runtime.callField(rewardObj, "__get", 1915412854, new Array<object>(new object[]{3}))) )[i1], "getHeroPoint", 305749632, null);
							// The second object field uses the same hash as Type and holds the
							// kind tag HERO, CURRENCY, ITEM or TATTOO; the numeric field holds the
							// index i1.
							obj1 = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{645151429, 937565914, 1505567792}), new Array<object>(new object[]{heroProtoId, "HERO", heroPoint}), new Array<int>(new int[]{1363282674}), new Array<double>(new double[]{((double) (i1) )}));
							global::haxe.lang.Runtime.callField(tempArr, "push", 1247875546, new Array<object>(new object[]{obj1}));
						}
						
					}
					
					{
						int _g4 = 0;
						// Currency rewards contribute protoId, getPoint() and getAmount().
						int _g22 = ((int) (global::haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.callField(rewardObj, "__get", 1915412854, new Array<object>(new object[]{0})), "length", 520590566, true)) );
						while (( _g4 < _g22 )){
							int i2 = _g4++;
							object obj2 = null;
							object currencyAmount = global::haxe.lang.Runtime.callField(((Array) (global::haxe.lang.Runtime.callField(rewardObj, "__get", 1915412854, new Array<object>(new object[]{0}))) )[i2], "getAmount", 1364826894, null);
							object currencyProtoId = global::haxe.lang.Runtime.getField(((Array) (global::haxe.lang.Runtime.callField(rewardObj, "__get", 1915412854, new Array<object>(new object[]{0}))) )[i2], "protoId", 2089727203, true);
							object currencyPoint = global::haxe.lang.Runtime.callField(((Array) (global::haxe.lang.Runtime.callField(rewardObj, "__get", 1915412854, new Array<object>(new object[]{0}))) )[i2], "getPoint", 644269018, null);
							obj2 = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{645151429, 937565914, 1505567792, 1569764527}), new Array<object>(new object[]{currencyProtoId, "CURRENCY", currencyPoint, currencyAmount}), new Array<int>(new int[]{1363282674}), new Array<double>(new double[]{((double) (i2) )}));
							global::haxe.lang.Runtime.callField(tempArr, "push", 1247875546, new Array<object>(new object[]{obj2}));
						}
						
					}
					
					{
						int _g5 = 0;
						// Item rewards are read the same way as currencies and tagged ITEM.
						int _g23 = ((int) (global::haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.callField(rewardObj, "__get", 1915412854, new Array<object>(new object[]{1})), "length", 520590566, true)) );
						while (( _g5 < _g23 )){
							int i3 = _g5++;
							object obj3 = null;
							object itemAmount = global::haxe.lang.Runtime.callField(((Array) (global::haxe.lang.Runtime.callField(rewardObj, "__get", 1915412854, new Array<object>(new object[]{1}))) )[i3], "getAmount", 1364826894, null);
							object itemProtoId = global::haxe.lang.Runtime.getField(((Array) (global::haxe.lang.Runtime.callField(rewardObj, "__get", 1915412854, new Array<object>(new object[]{1}))) )[i3], "protoId", 2089727203, true);
							object itemPoint = global::haxe.lang.Runtime.callField(((Array) (global::haxe.lang.Runtime.callField(rewardObj, "__get", 1915412854, new Array<object>(new object[]{1}))) )[i3], "getPoint", 644269018, null);
							obj3 = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{645151429, 937565914, 1505567792, 1569764527}), new Array<object>(new object[]{itemProtoId, "ITEM", itemPoint, itemAmount}), new Array<int>(new int[]{1363282674}), new Array<double>(new double[]{((double) (i3) )}));
							global::haxe.lang.Runtime.callField(tempArr, "push", 1247875546, new Array<object>(new object[]{obj3}));
						}
						
					}
					
					{
						int _g6 = 0;
						// Tattoo rewards take amount as a field rather than a method, and
						// HeadMap() in the place the others use a point.
						int _g24 = ((int) (global::haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.callField(rewardObj, "__get", 1915412854, new Array<object>(new object[]{2})), "length", 520590566, true)) );
						while (( _g6 < _g24 )){
							int i4 = _g6++;
							object obj4 = null;
							object tattooAmount = global::haxe.lang.Runtime.getField(((Array) (global::haxe.lang.Runtime.callField(rewardObj, "__get", 1915412854, new Array<object>(new object[]{2}))) )[i4], "amount", 1426264536, true);
							object tattooProtoId = global::haxe.lang.Runtime.getField(((Array) (global::haxe.lang.Runtime.callField(rewardObj, "__get", 1915412854, new Array<object>(new object[]{2}))) )[i4], "protoId", 2089727203, true);
							object tattooHead = global::haxe.lang.Runtime.callField(((Array) (global::haxe.lang.Runtime.callField(rewardObj, "__get", 1915412854, new Array<object>(new object[]{2}))) )[i4], "HeadMap", 809973052, null);
							obj4 = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{645151429, 937565914, 1505567792, 1569764527}), new Array<object>(new object[]{tattooProtoId, "TATTOO", tattooHead, tattooAmount}), new Array<int>(new int[]{1363282674}), new Array<double>(new double[]{((double) (i4) )}));
							global::haxe.lang.Runtime.callField(tempArr, "push", 1247875546, new Array<object>(new object[]{obj4}));
						}
						
					}
					
					// The built list is attached to the same entry object that goes into both
					// charge lists.
					global::haxe.lang.Runtime.setField(tempObj, "Reward", 1068404623, tempArr);
					// State is looked up again in m_activityArray by Id; anything other than
					// FINISHED, including an empty string for a missing record, keeps the gift
					// claimable.
					string stateStr = this.getActivityItemState(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempObj, "Id", 16379, true)));
					if (( ! (string.Equals(stateStr, "FINISHED")) )){
						global::haxe.lang.Runtime.callField(this.ChargeGift, "push", 1247875546, new Array<object>(new object[]{tempObj}));
					}
					
					// ChargeGiftAll gets every gift, claimable or not.
					global::haxe.lang.Runtime.callField(this.ChargeGiftAll, "push", 1247875546, new Array<object>(new object[]{tempObj}));
				}
				
			}
			
		}
	}

	
	/// <summary>
	/// Applies a server list of {configId, state} updates to records already in m_activityArray,
	/// then rebuilds and redraws. Updates for configIds not yet present are ignored, because
	/// GetArrayIndex returns -1 for them.
	/// </summary>
	public virtual void refresh(Array arr) {
		unchecked {
			int listIndex = default(int);
			Array<object> newArr = new Array<object>(new object[]{});
			{
				int _g1 = 0;
				int _g = ((int) (global::haxe.lang.Runtime.getField_f(arr, "length", 520590566, true)) );
				while (( _g1 < _g )){
					int i = _g1++;
					listIndex = ((int) (HxArraySort.GetArrayIndex(this.m_activityArray, global::haxe.lang.Runtime.getField(arr[i], "configId", 573000509, true), "configId")) );
					if (( listIndex != -1 )){
						global::haxe.lang.Runtime.setField(this.m_activityArray[listIndex], "state", 67859985, global::haxe.lang.Runtime.getField(arr[i], "state", 67859985, true));
						// This one configId also carries an infoMap, which is stored as the
						// record's info.
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(arr[i], "configId", 573000509, true), "huodong:10")){
							global::haxe.lang.Runtime.setField(this.m_activityArray[listIndex], "info", 1169897582, global::haxe.lang.Runtime.getField(arr[i], "infoMap", 235406030, true));
						}
						
					}
					
				}
				
			}
			
			// The rebuild must come before the redraw so the panels get lists reflecting the new
			// states.
			this.setActivityData();
			this.setMenuStatu();
			// Only the online (7) or charge (8) panel is redrawn, and only while that panel is
			// open; other tabs are not redrawn here.
			if (( this.currentType == 7 )){
				if (HxOnlineGift.instance().isOpen){
					this.refreshActivity();
				}
				
			}
			else if (( this.currentType == 8 )){
				if (HxChargeGift.instance().isOpen){
					HxChargeGift.instance().GiftOut(new global::haxe.lang.Null<int>(1, true), this.getChargeGift());
				}
				
			}
			
		}
	}

	
	/// <summary>
	/// Appends one record per [configId, state] pair to m_activityArray and asks the data manager
	/// to load the config samples for those ids. A null mark becomes empty. Existing records are
	/// kept, so this relies on init() having created m_activityArray.
	/// </summary>
	public virtual void setAllActivity(Array arr, string mark) {
		unchecked {
			if (string.Equals(mark, ((string) (null) ))){
				mark = string.Empty;
			}
			
			Array<object> actLIst = new Array<object>(new object[]{});
			object actObj;
			Array actArr = new Array<object>(new object[]{});
			{
				int _g1 = 0;
				int _g = ((int) (global::haxe.lang.Runtime.getField_f(arr, "length", 520590566, true)) );
				while (( _g1 < _g )){
					int i = _g1++;
					actObj = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
					actArr = ((Array) (arr[i]) );
					global::haxe.lang.Runtime.setField(actObj, "configId", 573000509, actArr[0]);
					actLIst.push(global::haxe.lang.Runtime.getField(actObj, "configId", 573000509, true));
					// info starts null; refresh fills it for the one configId that carries an
					// infoMap.
					global::haxe.lang.Runtime.setField(actObj, "info", 1169897582, default(object));
					global::haxe.lang.Runtime.setField(actObj, "state", 67859985, actArr[1]);
					global::haxe.lang.Runtime.callField(this.m_activityArray, "push", 1247875546, new Array<object>(new object[]{actObj}));
				}
				
			}
			
			// The load request carries the mark and LOAD_ActivitySample_ID; DataReady later reads
			// the same Mark field to choose between "init" and "newList" handling.
			HxDataManager.instance().loadActivitySample(new global::haxe.lang.DynamicObject(new Array<int>(new int[]{858745901}), new Array<object>(new object[]{mark}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{HxDataManager.LOAD_ActivitySample_ID})), actLIst);
		}
	}

	
	/// <summary>
	/// Handles the initial activity message. Nothing happens when it has no activitylist; otherwise
	/// the per-type rows come from the separate activitygroup field, the records are loaded with
	/// the "init" mark and the online-gift timer is given the message's next-time value.
	/// </summary>
	public virtual void DinitActivity(object msg) {
		unchecked {
			if (( global::haxe.lang.Runtime.getField(msg, "activitylist", 644996525, true) != null )){
				this.m_activityStateArr = ((Array) (global::haxe.lang.Runtime.getField(msg, "activitygroup", 572462864, true)) );
				this.setAllActivity(((Array) (global::haxe.lang.Runtime.getField(msg, "activitylist", 644996525, true)) ), "init");
				HxOnlineGift.instance().checkTime(global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(msg, "toClinetNextTime", 1473561944, true)));
			}
			
		}
	}

	
	/// <summary>
	/// The message itself is the update array for refresh.
	/// </summary>
	public virtual void DactivityRefresh(object msg) {
		unchecked {
			this.refresh(((Array) (msg) ));
		}
	}

	
	public virtual void DonlineGiftRefresh(object msg) {
		unchecked {
			if (this.isInit){
			}
			
		}
	}

	
	/// <summary>
	/// Handles the reply to activityFinish. On code 0 it shows a notice, deals the rewards, marks
	/// the record FINISHED and updates whichever view is current; on any other code it shows a text
	/// chosen by the code.
	/// </summary>
	public virtual void DactivityFinish(object msg) {
		unchecked {
			// Releases the GiftReceive loading state that activityFinish registered, before the
			// result is checked, so the loader closes on both success and failure.
			HxLoading.Release(HxLoading.GiftReceive, default(global::haxe.lang.Null<bool>));
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), 0)){
				object activityCommonSO = HxDataManager.instance().getActivitySampleSO(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "id", 23515, true)));
				string okTxt = global::HxTEXT.OneString(239);
				HxMessageManager.Notice(okTxt, default(global::haxe.lang.Null<bool>));
				HxRewardsResult rm = new HxRewardsResult();
				rm.setRewards(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "rewardsResult", 1984689697, true));
				rm.Deal(default(global::haxe.lang.Null<int>));
				// Marking the record FINISHED before any rebuild moves the gift out of ChargeGift
				// and counts it for onlineBtnHide.
				this.setFinishActivityByConfigId(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "id", 23515, true)));
				Array arrView = ((Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "newList", 2004863198, true)) );
				// On the charge panel the claimed record is removed outright, the lists are
				// rebuilt, and the panel is either given the remaining gifts or told with code 4
				// that none are left.
				if (( this.currentType == 8 )){
					this.deleteActivityByConfigId(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "id", 23515, true)));
					this.setActivityData();
					this.setMenuStatu();
					if (( global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(this.ChargeGift, "length", 520590566, true)) ), 0) > 0 )){
						HxMainMenu.instance().GiftCommonEvent(2);
						HxChargeGift.instance().GiftOut(new global::haxe.lang.Null<int>(1, true), this.getChargeGift());
					}
					else {
						HxChargeGift.instance().GiftOut(new global::haxe.lang.Null<int>(4, true), null);
					}
					
				}
				else if (( global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(arrView, "length", 520590566, true)) ), 0) > 0 )){
					this.setAllActivity(arrView, "newList");
				}
				else {
					// With no new activities the current tab is rebuilt and redrawn at once.
					this.setActivityData();
					this.setMenuStatu();
					this.refreshActivity();
				}
				
			}
			else {
				// Codes -1, -2, -5, -35 and -15 each have a message; any other failure code shows
				// the same text as -1.
				object code = global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true);
				if (global::haxe.lang.Runtime.eq(code, -(1))){
					HxMessageManager.Notice(global::HxTEXT.OneString(605), default(global::haxe.lang.Null<bool>));
				}
				else if (global::haxe.lang.Runtime.eq(code, -(2))){
					HxMessageManager.Notice(global::HxTEXT.OneString(681), default(global::haxe.lang.Null<bool>));
				}
				else if (global::haxe.lang.Runtime.eq(code, -(5))){
					HxMessageManager.Notice(global::HxTEXT.OneString(240), default(global::haxe.lang.Null<bool>));
				}
				else if (global::haxe.lang.Runtime.eq(code, -(35))){
					HxMessageManager.Notice(global::HxTEXT.OneString(241), default(global::haxe.lang.Null<bool>));
				}
				else if (global::haxe.lang.Runtime.eq(code, -(15))){
					HxMessageManager.Notice(global::HxTEXT.OneString(242), default(global::haxe.lang.Null<bool>));
				}
				else {
					HxMessageManager.Notice(global::HxTEXT.OneString(605), default(global::haxe.lang.Null<bool>));
				}
				
			}
			
		}
	}

	
	/// <summary>
	/// On code 0 shows text 232 and deals the rewards in content; otherwise shows the server's msg
	/// text.
	/// </summary>
	public virtual void DgetNewCard(object msg) {
		unchecked {
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), 0)){
				HxMessageManager.Notice(global::HxTEXT.OneString(232), default(global::haxe.lang.Null<bool>));
				HxRewardsResult rm = new HxRewardsResult();
				rm.setRewards(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true));
				rm.Deal(default(global::haxe.lang.Null<int>));
			}
			else {
				HxMessageManager.Notice(Std.@string(global::haxe.lang.Runtime.getField(msg, "msg", 5446209, true)), default(global::haxe.lang.Null<bool>));
			}
			
		}
	}

	
	/// <summary>
	/// Sends U_GET_CARD with a body of the form {"cardSeq":"&lt;seq&gt;"} built by string
	/// concatenation.
	/// </summary>
	public virtual void getNewCard(string seq) {
		unchecked {
			HxMessage msg = new HxMessage();
			msg.code = HxMessageCode.U_GET_CARD;
			msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"cardSeq\":\"", seq), "\"}");
			HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}

	
	/// <summary>
	/// Stores the flag in isInit, then asks the server to check online time.
	/// </summary>
	public virtual void onlineGiftTime(bool init) {
		unchecked {
			this.isInit = init;
			HxMessage msg = new HxMessage();
			msg.code = HxMessageCode.U_ACTIVITY_CHECK_ONLINETIME;
			HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}

	
	/// <summary>
	/// Registers the GiftReceive loading state, then sends U_ACTIVITY_FINISH with
	/// {"configId":"&lt;id&gt;"}; DactivityFinish releases that state.
	/// </summary>
	public virtual void activityFinish(string activityId) {
		unchecked {
			HxLoading.Register(HxLoading.GiftReceive, default(global::haxe.lang.Null<bool>));
			HxMessage msg = new HxMessage();
			msg.code = HxMessageCode.U_ACTIVITY_FINISH;
			msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"configId\":\"", activityId), "\"}");
			HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}

	
	/// <summary>
	/// Asks the server for the current activities; the request has no body.
	/// </summary>
	public virtual void initActivity() {
		unchecked {
			HxMessage msg = new HxMessage();
			msg.code = HxMessageCode.U_ACTIVITY_GETCURRENTS;
			HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}

	
	/// <summary>
	/// Must run once before activity data arrives: it creates m_activityArray and ChargeGift and
	/// clears the sent-flash flags and isInit. The other display lists and m_activityStateArr are
	/// left as they are until setActivityData or DinitActivity sets them.
	/// </summary>
	public virtual void init() {
		unchecked {
			this.m_activityArray = new Array<object>(new object[]{});
			this.isChargeSetFlash = false;
			this.isOnlineSetFlash = false;
			this.isOpenSetFlash = false;
			this.isInit = false;
			this.ChargeGift = new Array<object>(new object[]{});
		}
	}

	
	#region Methods
	
	/// <summary>
	/// Numeric write path used by the runtime; only currentType and onlineDays are stored here, all
	/// other hashes go to the base class.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 94030739:
				{
					this.currentType = ((int) (@value) );
					return @value;
				}
				
				
				case 59883722:
				{
					this.onlineDays = ((int) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, @value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Writes a field chosen by its name hash. Every instance field has a case; values are cast to
	/// the field's type, so a wrong type fails the cast. Adding a field means adding a case here,
	/// in both getters and in __hx_getFields.
	/// </summary>
	public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1851537080:
				{
					this.m_activityArray = ((Array) (@value) );
					return @value;
				}
				
				
				case 243602705:
				{
					this.m_activityStateArr = ((Array) (@value) );
					return @value;
				}
				
				
				case 600819641:
				{
					this.openActivity = ((HxOpenActivity) (@value) );
					return @value;
				}
				

				case 621561873:
				{
					this.CelebrateOpen = ((Array) (@value) );
					return @value;
				}
				
				
				case 1799024061:
				{
					this.RegisteTwo = ((Array) (@value) );
					return @value;
				}
				
				
				case 1480065743:
				{
					this.RegisteThree = ((Array) (@value) );
					return @value;
				}
				
				
				case 1121506174:
				{
					this.RegisteSeven = ((Array) (@value) );
					return @value;
				}
				
				
				case 312263280:
				{
					this.RegisteTwentyFirst = ((Array) (@value) );
					return @value;
				}
				
				
				case 1222922745:
				{
					this.RegisteTwentyEighth = ((Array) (@value) );
					return @value;
				}
				
				
				case 1001723044:
				{
					this.ChargeGift = ((Array) (@value) );
					return @value;
				}
				
				
				case 1749555933:
				{
					this.ChargeGiftAll = ((Array) (@value) );
					return @value;
				}
				
				
				case 2084858435:
				{
					this.OnlineGift = ((Array) (@value) );
					return @value;
				}
				
				
				case 262669907:
				{
					this.FirstOnlineGift = ((Array) (@value) );
					return @value;
				}
				
				
				case 315161223:
				{
					this.VipLevel = ((Array) (@value) );
					return @value;
				}
				
				
				case 1777642467:
				{
					this.SoulChange = ((Array) (@value) );
					return @value;
				}
				
				
				case 94030739:
				{
					this.currentType = global::haxe.lang.Runtime.toInt(@value);
					return @value;
				}
				
				
				case 59883722:
				{
					this.onlineDays = global::haxe.lang.Runtime.toInt(@value);
					return @value;
				}
				
				
				case 128503787:
				{
					this.isOnlineSetFlash = ((bool) (@value) );
					return @value;
				}
				
				
				case 932495052:
				{
					this.isChargeSetFlash = ((bool) (@value) );
					return @value;
				}
				
				
				case 1166022562:
				{
					this.isOpenSetFlash = ((bool) (@value) );
					return @value;
				}
				
				
				case 1663172634:
				{
					this.isInit = ((bool) (@value) );
					return @value;
				}
				
				
				case 1974576518:
				{
					this.openFlash = ((bool) (@value) );
					return @value;
				}
				
				
				case 1240939549:
				{
					this.onlineFlash = ((bool) (@value) );
					return @value;
				}
				
				
				case 219915932:
				{
					this.chargeFlash = ((bool) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Reads a field or method by name hash. Fields return their current value; methods return a
	/// new Closure bound to this instance on every read, which the runtime can then call.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1974576518:
				{
					return this.openFlash;
				}
				
				
				case 1240939549:
				{
					return this.onlineFlash;
				}
				
				
				case 219915932:
				{
					return this.chargeFlash;
				}
				

				case 1169898256:
				{
					return new global::haxe.lang.Closure(this, "init", 1169898256);
				}
				
				
				case 1851537080:
				{
					return this.m_activityArray;
				}
				
				
				case 243602705:
				{
					return this.m_activityStateArr;
				}
				
				
				case 600819641:
				{
					return this.openActivity;
				}
				
				
				case 621561873:
				{
					return this.CelebrateOpen;
				}
				
				
				case 1799024061:
				{
					return this.RegisteTwo;
				}
				
				
				case 1480065743:
				{
					return this.RegisteThree;
				}
				
				
				case 1121506174:
				{
					return this.RegisteSeven;
				}
				
				
				case 312263280:
				{
					return this.RegisteTwentyFirst;
				}
				
				
				case 1222922745:
				{
					return this.RegisteTwentyEighth;
				}
				
				
				case 1001723044:
				{
					return this.ChargeGift;
				}
				
				
				case 1749555933:
				{
					return this.ChargeGiftAll;
				}
				
				
				case 2084858435:
				{
					return this.OnlineGift;
				}
				
				
				case 262669907:
				{
					return this.FirstOnlineGift;
				}
				
				
				case 315161223:
				{
					return this.VipLevel;
				}
				
				
				case 1777642467:
				{
					return this.SoulChange;
				}
				
				
				case 94030739:
				{
					return this.currentType;
				}
				
				
				case 59883722:
				{
					return this.onlineDays;
				}
				
				
				case 128503787:
				{
					return this.isOnlineSetFlash;
				}
				
				
				case 932495052:
				{
					return this.isChargeSetFlash;
				}
				
				
				case 1166022562:
				{
					return this.isOpenSetFlash;
				}
				
				
				case 1663172634:
				{
					return this.isInit;
				}
				
				
				case 174634239:
				{
					return new global::haxe.lang.Closure(this, "initActivity", 174634239);
				}
				
				
				case 1476437890:
				{
					return new global::haxe.lang.Closure(this, "activityFinish", 1476437890);
				}
				
				
				case 152742864:
				{
					return new global::haxe.lang.Closure(this, "onlineGiftTime", 152742864);
				}
				
				
				case 1088966746:
				{
					return new global::haxe.lang.Closure(this, "getNewCard", 1088966746);
				}
				
				
				case 2080165278:
				{
					return new global::haxe.lang.Closure(this, "DgetNewCard", 2080165278);
				}
				
				
				case 1792480966:
				{
					return new global::haxe.lang.Closure(this, "DactivityFinish", 1792480966);
				}
				
				
				case 724068660:
				{
					return new global::haxe.lang.Closure(this, "DonlineGiftRefresh", 724068660);
				}
				
				
				case 1436854280:
				{
					return new global::haxe.lang.Closure(this, "DactivityRefresh", 1436854280);
				}
				
				
				case 294259523:
				{
					return new global::haxe.lang.Closure(this, "DinitActivity", 294259523);
				}
				
				
				case 1487644558:
				{
					return new global::haxe.lang.Closure(this, "setAllActivity", 1487644558);
				}
				
				
				case 1830869467:
				{
					return new global::haxe.lang.Closure(this, "refresh", 1830869467);
				}
				
				
				case 716248667:
				{
					return new global::haxe.lang.Closure(this, "setActivityData", 716248667);
				}
				
				
				case 1127456768:
				{
					return new global::haxe.lang.Closure(this, "setMenuStatu", 1127456768);
				}
				
				
				case 886694426:
				{
					return new global::haxe.lang.Closure(this, "setChargeFlash", 886694426);
				}
				
				
				case 561409210:
				{
					return new global::haxe.lang.Closure(this, "getChargeGift", 561409210);
				}
				
				
				case 175666311:
				{
					return new global::haxe.lang.Closure(this, "getChargeGiftAll", 175666311);
				}
				
				
				case 786798927:
				{
					return new global::haxe.lang.Closure(this, "getActivityData", 786798927);
				}
				
				
				case 1610881171:
				{
					return new global::haxe.lang.Closure(this, "getOnlineData", 1610881171);
				}
				
				
				case 262388971:
				{
					return new global::haxe.lang.Closure(this, "onlineBtnHide", 262388971);
				}
				
				
				case 1661638346:
				{
					return new global::haxe.lang.Closure(this, "refreshActivity", 1661638346);
				}
				
				
				case 1548858056:
				{
					return new global::haxe.lang.Closure(this, "giftTips", 1548858056);
				}
				
				
				case 321034712:
				{
					return new global::haxe.lang.Closure(this, "setFinishActivityByConfigId", 321034712);
				}
				
				
				case 617153006:
				{
					return new global::haxe.lang.Closure(this, "deleteActivityByConfigId", 617153006);
				}
				
				
				case 1316815289:
				{
					return new global::haxe.lang.Closure(this, "DataReady", 1316815289);
				}
				
				
				case 887732682:
				{
					return new global::haxe.lang.Closure(this, "getConstansString", 887732682);
				}
				
				
				case 1759056707:
				{
					return new global::haxe.lang.Closure(this, "getContent", 1759056707);
				}
				
				
				case 136282188:
				{
					return new global::haxe.lang.Closure(this, "getStrByType", 136282188);
				}
				
				
				case 159642444:
				{
					return new global::haxe.lang.Closure(this, "getActivityState", 159642444);
				}
				
				
				case 882250425:
				{
					return new global::haxe.lang.Closure(this, "getActivityItemState", 882250425);
				}
				
				
				case 1437918458:
				{
					return new global::haxe.lang.Closure(this, "getActivityLeftTimes", 1437918458);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Numeric read path; only currentType and onlineDays are returned as doubles, the rest go to
	/// the base class.
	/// </summary>
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 94030739:
				{
					return ((double) (this.currentType) );
				}
				
				
				case 59883722:
				{
					return ((double) (this.onlineDays) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Calls a method chosen by name hash, converting each dynamic argument to the parameter type.
	/// Nullable parameters of getActivityData and setChargeFlash are wrapped with ofDynamic so the
	/// methods' hasValue checks decide the defaults.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, Array dynargs) {
		unchecked {
			switch (hash) {
				case 1169898256:
				{
					this.init();
					break;
				}
				
				
				case 174634239:
				{
					this.initActivity();
					break;
				}
				
				
				case 1476437890:
				{
					this.activityFinish(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 152742864:
				{
					this.onlineGiftTime(((bool) (dynargs[0]) ));
					break;
				}
				
				
				case 1088966746:
				{
					this.getNewCard(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 2080165278:
				{
					this.DgetNewCard(dynargs[0]);
					break;
				}
				
				
				case 1792480966:
				{
					this.DactivityFinish(dynargs[0]);
					break;
				}
				
				
				case 724068660:
				{
					this.DonlineGiftRefresh(dynargs[0]);
					break;
				}
				
				
				case 1436854280:
				{
					this.DactivityRefresh(dynargs[0]);
					break;
				}
				
				
				case 294259523:
				{
					this.DinitActivity(dynargs[0]);
					break;
				}
				
				
				case 1487644558:
				{
					this.setAllActivity(((Array) (dynargs[0]) ), global::haxe.lang.Runtime.toString(dynargs[1]));
					break;
				}
				
				
				case 1830869467:
				{
					this.refresh(((Array) (dynargs[0]) ));
					break;
				}
				
				
				case 716248667:
				{
					this.setActivityData();
					break;
				}
				
				
				case 1127456768:
				{
					this.setMenuStatu();
					break;
				}
				
				
				case 886694426:
				{
					this.setChargeFlash(global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]));
					break;
				}
				
				
				case 561409210:
				{
					return this.getChargeGift();
				}
				
				
				case 175666311:
				{
					return this.getChargeGiftAll();
				}
				
				
				case 786798927:
				{
					return this.getActivityData(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]));
				}
				
				
				case 1610881171:
				{
					return this.getOnlineData(global::haxe.lang.Runtime.toInt(dynargs[0]));
				}
				
				
				case 262388971:
				{
					this.onlineBtnHide();
					break;
				}
				
				
				case 1661638346:
				{
					this.refreshActivity();
					break;
				}
				
				
				case 1548858056:
				{
					return this.giftTips(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]));
				}
				
				
				case 321034712:
				{
					this.setFinishActivityByConfigId(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 617153006:
				{
					this.deleteActivityByConfigId(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 1316815289:
				{
					this.DataReady(dynargs[0]);
					break;
				}
				
				
				case 887732682:
				{
					return this.getConstansString(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), global::haxe.lang.Runtime.toInt(dynargs[2]));
				}
				
				
				case 1759056707:
				{
					return this.getContent(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
				}
				
				
				case 136282188:
				{
					return this.getStrByType(global::haxe.lang.Runtime.toInt(dynargs[0]));
				}
				
				
				case 159642444:
				{
					return this.getActivityState(global::haxe.lang.Runtime.toInt(dynargs[0]));
				}
				
				
				case 882250425:
				{
					return this.getActivityItemState(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1437918458:
				{
					return this.getActivityLeftTimes(global::haxe.lang.Runtime.toInt(dynargs[0]));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			// Methods with no result leave the switch through break and reach this line, so they
			// return null to the runtime.
			return null;
		}
	}
	
	
	/// <summary>
	/// Lists all twenty-four instance field names for runtime field enumeration, before the base
	/// class adds its own.
	/// </summary>
	public override void __hx_getFields(Array<object> baseArr) {
		unchecked {
			baseArr.push("m_activityArray");
			baseArr.push("m_activityStateArr");
			baseArr.push("openActivity");
			baseArr.push("CelebrateOpen");
			baseArr.push("RegisteTwo");
			baseArr.push("RegisteThree");
			baseArr.push("RegisteSeven");
			baseArr.push("RegisteTwentyFirst");
			baseArr.push("RegisteTwentyEighth");
			baseArr.push("ChargeGift");
			baseArr.push("ChargeGiftAll");
			baseArr.push("OnlineGift");
			baseArr.push("FirstOnlineGift");
			baseArr.push("VipLevel");
			baseArr.push("SoulChange");
			baseArr.push("currentType");
			baseArr.push("onlineDays");
			baseArr.push("isOnlineSetFlash");
			baseArr.push("isChargeSetFlash");
			baseArr.push("isOpenSetFlash");
			baseArr.push("isInit");
			baseArr.push("openFlash");
			baseArr.push("onlineFlash");
			baseArr.push("chargeFlash");
			base.__hx_getFields(baseArr);
		}
	}
	
	#endregion
	
}
