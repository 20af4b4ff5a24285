/*
 * Drives the game's main menu. A lazily created shared instance receives UI events in event_in,
 * turns them into calls that open feature panels, and sends events back to the UI by calling
 * event_out on root. Static and instance *Open switches gate many of those panels: init sets them
 * to true and setButtonStatus overwrites them. CheckOpen and CheckTaskOpen test unlock conditions
 * against ConfigValue, which DataReady loads when it is called with null. DataReady also turns
 * loaded drug and prop buff data into parallel object and time lists. TimeRunning counts those
 * lists down and contacts the server when an entry expires.
 */
using System;
/// <summary>
/// Derives from haxe.lang.HxObject, so the __hx_ overrides near the end let the runtime read, write
/// and call this class's members by name and hash.
/// </summary>
public class HxMainMenu : haxe.lang.HxObject
{
	/// <summary>
	/// Runs once, before the type is first used. Each TYPE_ string is a "name,number" pair.
	/// CheckOpenTask searches each config row's content list for these exact strings, and
	/// gotoSystem compares the jump target against them, so the text must match the data character
	/// for character.
	/// </summary>
	static HxMainMenu()
	{
		global::HxMainMenu.TYPE_BAG = "bag,7";
		global::HxMainMenu.TYPE_USER = "user,2";
		global::HxMainMenu.TYPE_FORCE = "force,8";
		global::HxMainMenu.TYPE_FIRE = "fire,6";
		global::HxMainMenu.TYPE_LINEUP = "lineup,4";
		global::HxMainMenu.TYPE_TATTOO = "tattoo,14";
		global::HxMainMenu.TYPE_MAP = "map,21";
		global::HxMainMenu.TYPE_RANK = "rank,12";
		// The string here does not start with the constant's name. Lookups and comparisons use the
		// string as written, so renaming the constant changes nothing at run time.
		global::HxMainMenu.TYPE_LEGEND = "tips,3";
		global::HxMainMenu.TYPE_HANGUP = "hang,9";
		global::HxMainMenu.TYPE_ACTIVITY = "activity,29";
		global::HxMainMenu.TYPE_MALL = "mall,19";
		global::HxMainMenu.TYPE_EVERYDAY = "everyday,22";
		global::HxMainMenu.TYPE_HAPPYFOREST = "actionforest,5";
		global::HxMainMenu.TYPE_MONEYTREE = "moneytree,23";
		global::HxMainMenu.TYPE_MOPUP = "mopup,10";
		global::HxMainMenu.TYPE_GANG = "gang,11";
		global::HxMainMenu.TYPE_GIFT = "gift,17";
		global::HxMainMenu.TYPE_ZAIXIAN_GIFT = "zaixian_gift,44";
		global::HxMainMenu.TYPE_GEM = "gem,32";
		global::HxMainMenu.TYPE_BUY_HERO = "buy_hero,40";
		global::HxMainMenu.TYPE_SUPPRESS = "suppress,39";
		global::HxMainMenu.TYPE_CHICKEN = "chicken,38";
		global::HxMainMenu.TYPE_ZODIAC = "zodiac,34";
		global::HxMainMenu.TYPE_SOUL = "hero_soul,55";
		global::HxMainMenu.TYPE_MAZE = "maze,57";
		global::HxMainMenu.TYPE_HUNMING = "hunming,56";
		global::HxMainMenu.TYPE_TIANMING = "tianming,58";
		global::HxMainMenu.TYPE_DANSOUL = "dansoul,60";
		global::HxMainMenu.TYPE_LOYALTY = "loyalty,61";
		global::HxMainMenu.TYPE_ADVANTURE = "advanture,82";
		global::HxMainMenu.TYPE_LOGINTURNTABLE = "loginTurntable,78";
		global::HxMainMenu.TYPE_CHARGEGIFT = "chargeGift,45";
		// Null means no open-task config has been loaded yet. In that state CheckOpenTask returns
		// empty strings, so CheckOpen and CheckTaskOpen report every feature as open.
		global::HxMainMenu.ConfigValue = default(global::Array);
	}
	
	
	/// <summary>
	/// Takes the runtime's EmptyObject marker and skips __hx_ctor entirely. __hx_createEmpty uses
	/// it to get an instance with no setup done.
	/// </summary>
	public HxMainMenu(haxe.lang.EmptyObject empty)
	{
	}
	
	
	/// <summary>
	/// The normal constructor hands off to the static __hx_ctor, whose body is empty. A new object
	/// therefore has null arrays, false instance switches and a null root until init runs and
	/// something assigns root.
	/// </summary>
	public HxMainMenu()
	{
		HxMainMenu.__hx_ctor(this);
	}
	
	
	public static   void __hx_ctor(HxMainMenu __temp_me50)
	{
	}
	
	
	/// <summary>
	/// Creates the shared instance on the first call and returns that same object on every later
	/// call. It does not call init, so the buff lists stay null until some caller runs init on the
	/// returned object.
	/// </summary>
	public static   HxMainMenu instance()
	{
		if (HxMainMenu.m_instance == null)
		{
			HxMainMenu.m_instance = new HxMainMenu();
		}
		
		return HxMainMenu.m_instance;
	}
	
	
	/// <summary>
	/// Finds the first ConfigValue row whose JSON "content" list contains key and returns that
	/// row's id and tips as a two-element array. Rows are scanned from index 0, so when a key
	/// appears in several rows the earliest one wins. With no config loaded or no matching row, the
	/// result is ["", ""], which both callers read as "not gated". Example: if row 2's content
	/// holds "maze,57" and rows 0 and 1 do not, CheckOpenTask(TYPE_MAZE) returns [row2.id,
	/// row2.tips].
	/// </summary>
	public static   global::Array<object> CheckOpenTask(string key)
	{
		if (( global::HxMainMenu.ConfigValue != default(global::Array) ))
		{
			int _g1 = 0;
			// ConfigValue is an untyped Array, so its length is read through the dynamic runtime
			// rather than as a typed property.
			int _g = ((int) (global::haxe.lang.Runtime.getField_f(global::HxMainMenu.ConfigValue, "length", 520590566, true)) );
			while (( _g1 < _g ))
			{
				int i = _g1++;
				// The row keeps its content as a JSON string. It is parsed again on every call and
				// every loop pass, and the result is the list that key is searched in.
				global::Array content = ((global::Array) (global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxMainMenu.ConfigValue[i], "content", 427265337, true)))) );
				// A result other than -1 counts as found, and the scan stops at this row.
				if (( global::HxArraySort.GetArrayIndex(content, key, null) != -1 ))
				{
					// Element 0 is the row's id, which holds the unlock condition, and element 1
					// is its tips text, which is shown when that condition fails.
					return new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(global::HxMainMenu.ConfigValue[i], "id", 23515, true), global::haxe.lang.Runtime.getField(global::HxMainMenu.ConfigValue[i], "tips", 1291636408, true)});
				}
				
			}
			
		}
		
		// Both fields are empty strings. Callers compare taskId with "" to detect that no row
		// gates this key.
		return new global::Array<object>(new object[]{"", ""});
	}
	
	
	/// <summary>
	/// Decides whether a stage-gated feature is open. The gating row's id is split on "&amp;" into
	/// a tollgate id, a point field and a difficulty ("EASY" or "NORMAL"). The method returns true
	/// when no row gates the key, or when the tollgate's pass count for that difficulty is at least
	/// the needed value. Otherwise it shows the row's tips as a notice, unless showTips is false,
	/// and returns false. The type parameter is never read.
	/// </summary>
	public static   bool CheckOpen(string key, global::haxe.lang.Null<bool> showTips, global::haxe.lang.Null<int> type)
	{
		// An omitted showTips counts as true, so a refusal shows a notice by default.
		bool show = ( ( ! (showTips.hasValue) ) ? (true) : (showTips.@value) );
		global::Array<object> task = global::HxMainMenu.CheckOpenTask(key);
		string taskId = global::haxe.lang.Runtime.toString(task[0]);
		string tips = global::haxe.lang.Runtime.toString(task[1]);
		// No gating row was found, so the feature is open and no tollgate lookup happens.
		if (global::System.String.Equals(taskId, ""))
		{
			return true;
		}
		
		global::Array<object> parts = global::haxe.lang.StringExt.split(taskId, "&");
		// The first "&" part names the tollgate, which the tollgate manager looks up by gate id.
		global::HxTollgate tollgate = global::HxTollgateManager.instance().getTollgateByGateId(global::haxe.lang.Runtime.toString(parts[0]));
		// passed stays 0 when the difficulty is neither EASY nor NORMAL, so in that case only a
		// need of 0 or less passes.
		int passed = 0;
		string point = global::haxe.lang.Runtime.toString(parts[1]);
		int need = global::Std.parseInt(global::haxe.lang.StringExt.charAt(point, ( point.Length - 1 ))).@value;
		// If the tollgate record is missing, the comparison is skipped and the method falls
		// through to the refusal path.
		if (( tollgate != default(global::HxTollgate) ))
		{
			switch (global::haxe.lang.Runtime.toString(parts[2]))
			{
				case "EASY":
				{
					passed = tollgate.easyPointPass;
					break;
				}
				
				
				case "NORMAL":
				{
					passed = tollgate.normalPointPass;
					break;
				}
				
				
			}
			
			// Example: need 3 and easyPointPass 3 with difficulty EASY returns true. With
			// easyPointPass 2, the tips notice is shown and the method returns false.
			if (( need <= passed ))
			{
				return true;
			}
			
		}
		
		// The notice shows the tips text from the same config row that gated the key.
		if (show)
		{
			global::HxMessageManager.Notice(tips, default(global::haxe.lang.Null<int>));
		}
		
		return false;
	}
	
	
	/// <summary>
	/// Same flow as CheckOpen, but the condition is task progress. The integer after ":" in the
	/// current task's Id, taken from HxTaskList.getOnTask, is compared with the integer after ":"
	/// in the gating row's id. Example: a current Id ending ":12" and a row id ending ":10" gives
	/// 12 &gt;= 10, so the method returns true. Against ":15" it shows tips and returns false.
	/// </summary>
	public static   bool CheckTaskOpen(string key, global::haxe.lang.Null<bool> showTips)
	{
		// As in CheckOpen, a showTips left unset means a notice is shown on refusal.
		bool show = ( ( ! (showTips.hasValue) ) ? (true) : (showTips.@value) );
		global::Array<object> task = global::HxMainMenu.CheckOpenTask(key);
		string taskId = global::haxe.lang.Runtime.toString(task[0]);
		string tips = global::haxe.lang.Runtime.toString(task[1]);
		// No gating row was found, so the method returns true without reading task progress.
		if (global::System.String.Equals(taskId, ""))
		{
			return true;
		}
		
		// Reads the Id field of the task currently in progress, dynamically by name.
		string onTaskId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxTaskList.instance().getOnTask(), "Id", 16379, true));
		// Both ids need a ":" followed by an integer, because the second split part is parsed and
		// its .value is used directly.
		int current = global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.StringExt.split(onTaskId, ":")[1])).@value;
		int need = global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.StringExt.split(taskId, ":")[1])).@value;
		if (( current >= need ))
		{
			return true;
		}
		
		if (show)
		{
			global::HxMessageManager.Notice(tips, default(global::haxe.lang.Null<int>));
		}
		
		return false;
	}
	
	
	/// <summary>
	/// Static factory that builds an instance through the EmptyObject constructor, skipping normal
	/// construction.
	/// </summary>
	public static   object __hx_createEmpty()
	{
		return new global::HxMainMenu(global::haxe.lang.EmptyObject.EMPTY);
	}
	
	
	/// <summary>
	/// Static factory that ignores its argument array and runs the normal constructor.
	/// </summary>
	public static   object __hx_create(global::Array arr)
	{
		return new global::HxMainMenu();
	}
	
	/// <summary>
	/// Returns limitactivityOpen. Only setButtonStatus sets it, and init does not, so it stays
	/// false on a fresh object until the server's switches arrive.
	/// </summary>
	public virtual   bool getFlag()
	{
		return this.limitactivityOpen;
	}
	
	
	/// <summary>
	/// Finds the PropArr entry whose "id" matches id. DPropsBuff must have set PropArr first,
	/// because DataReady's PropBuff branch calls this while it builds remaining times.
	/// </summary>
	public virtual   object getPropBuff(string id)
	{
		int index = global::HxArraySort.GetArrayIndex(this.PropArr, id, "id");
		return this.PropArr[index];
	}
	
	
	/// <summary>
	/// Finds the BuffArr entry whose "id" matches Id. DataReady sets BuffArr from the loaded
	/// DrugBuff data just before it calls this for each drug.
	/// </summary>
	public virtual   object getDrugBuff(string Id)
	{
		int index = global::HxArraySort.GetArrayIndex(this.BuffArr, Id, "id");
		return this.BuffArr[index];
	}
	
	
	/// <summary>
	/// Handles the server's prop buff reply. It stores the reply's content list in PropArr,
	/// collects every entry's id, and turns HxActivity auto-join on only if some id equals 1. It
	/// then asks HxDataManager to load configuration for those ids under the Mark "PropBuff", which
	/// is the value DataReady's second branch matches. That branch reads lefttime through
	/// getPropBuff, so PropArr has to be stored here before the load finishes.
	/// </summary>
	public virtual   void DPropsBuff(object _v)
	{
		this.PropArr = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "content", 427265337, true)) ) ;
		// flag ends true if at least one entry's id compares equal to 1. With an empty list it
		// stays false, and auto-join is switched off.
		bool flag = false;
		global::Array cfg = new global::Array<object>();
		{
			int _g1 = 0;
			int _g = ((int) (global::haxe.lang.Runtime.getField_f(this.PropArr, "length", 520590566, true)) );
			while (( _g1 < _g ))
			{
				int i = _g1++;
				// cfg gets one id per entry, in PropArr order, including duplicates.
				global::haxe.lang.Runtime.callField(cfg, "push", 1247875546, new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(this.PropArr[i], "id", 23515, true)}));
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.PropArr[i], "id", 23515, true), 1))
				{
					flag = true;
				}
				
			}
			
		}
		
		global::HxActivity.instance().setAutoJoin(flag);
		// The tag object sets one field under the hash that DataReady reads as Mark, and gives it
		// the value "PropBuff".
		global::HxDataManager.instance().loadTrusteeshipByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"PropBuff"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), cfg);
	}
	
	
	/// <summary>
	/// Asks the server for the prop buff list with a message that carries only a code. TimeRunning
	/// calls this each time a prop timer expires, so the list is requested again after every
	/// expiry.
	/// </summary>
	public virtual   void SendCodePropsInit()
	{
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.D_PROPS_GET_BUFF;
		global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Asks the server for the drug buff list with a message that carries only a code.
	/// </summary>
	public virtual   void SendCodeDrugBuffInit()
	{
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.U_DRUG_GET_BUFF;
		global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Tells the server that one drug buff has run out. The body is a one-field JSON object built
	/// by string concatenation with id inserted as is. For example, id 1005 produces {
	/// "sampleId":"1005"}. TimeRunning passes the SampleId of the expired entry.
	/// </summary>
	public virtual   void SendCodeTimeOut(string id)
	{
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.U_DRUG_DURATION_TIMEOUT;
		msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"sampleId\":\"", id), "\"}");
		global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Takes content.colls from the reply and hands it to addDrugBuff, which rebuilds the drug list
	/// and starts the config loads.
	/// </summary>
	public virtual   void DDrugBuffInit(object _v)
	{
		this.addDrugBuff(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "colls", 1247571655, true));
	}
	
	
	/// <summary>
	/// Does exactly the same as DDrugBuffInit, so a timeout reply replaces the whole drug list just
	/// as the first load does.
	/// </summary>
	public virtual   void DDrugTimeOut(object _v)
	{
		this.addDrugBuff(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "colls", 1247571655, true));
	}
	
	
	/// <summary>
	/// Timer tick. Subtracts _time from each remaining time in TimeArr (drugs) and TimePropArr
	/// (props). An entry at zero or below is removed along with the ObjArr or ObjPropArr entry at
	/// the same index. Removing a drug reports its SampleId through SendCodeTimeOut, and removing a
	/// prop asks for the prop list again. Both loops run from the last index down, so a splice
	/// never shifts an index the loop has still to visit.
	/// </summary>
	public virtual   void TimeRunning(int _time)
	{
		// When both time lists are empty, the object removes itself from HxTimer, and the loops
		// below have nothing to do.
		if (( ( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField_f(this.TimeArr, "length", 520590566, true), 0) <= 0 ) && ( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField_f(this.TimePropArr, "length", 520590566, true), 0) <= 0 ) ))
		{
			global::HxTimer.Release(this);
		}
		
		{
			int _g = ((int) (global::haxe.lang.Runtime.getField_f(this.TimeArr, "length", 520590566, true)) ) - 1;
			while (( _g >= 0 ))
			{
				int i = _g--;
				// A positive time is only decreased here; removal waits for a tick that finds it
				// at zero or below. Example with _time 3 and time 5: the first tick leaves 2, the
				// second leaves -1, and the third removes the entry.
				if (( global::haxe.lang.Runtime.compare(this.TimeArr[i], 0) > 0 ))
				{
					global::Array __temp_odecl51 = this.TimeArr;
					int __temp_index10 = i;
					// The old value is converted to a double before the subtraction, because the
					// array holds untyped values.
					this.TimeArr[__temp_index10] = ( global::haxe.lang.Runtime.toDouble(__temp_odecl51[__temp_index10]) - _time );
				}
				else
				{
					// The time entry is removed first. ObjArr is spliced at the same index on the
					// next line, which keeps the two lists aligned.
					global::haxe.lang.Runtime.callField(this.TimeArr, "splice", 1067353468, new global::Array<object>(new object[]{i, 1}));
					// splice returns an array of the removed elements. Element 0 is the display
					// object, and its SampleId goes to the server.
					string temp = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((global::Array) (global::haxe.lang.Runtime.callField(this.ObjArr, "splice", 1067353468, new global::Array<object>(new object[]{i, 1}))) )[0], "SampleId", 645151429, true));
					this.SendCodeTimeOut(temp);
				}
				
			}
			
		}
		
		{
			int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(this.TimePropArr, "length", 520590566, true)) ) - 1;
			while (( _g1 >= 0 ))
			{
				int i = _g1--;
				// Prop times follow the same rule: a positive time is decreased, and zero or below
				// means removal.
				if (( global::haxe.lang.Runtime.compare(this.TimePropArr[i], 0) > 0 ))
				{
					global::Array __temp_odecl52 = this.TimePropArr;
					int __temp_index11 = i;
					this.TimePropArr[__temp_index11] = ( global::haxe.lang.Runtime.toDouble(__temp_odecl52[__temp_index11]) - _time );
				}
				else
				{
					global::haxe.lang.Runtime.callField(this.TimePropArr, "splice", 1067353468, new global::Array<object>(new object[]{i, 1}));
					// Removing from both lists keeps TimePropArr and ObjPropArr aligned, which
					// ShowBuff and the UIBuffDrug click handler depend on.
					global::haxe.lang.Runtime.callField(this.ObjPropArr, "splice", 1067353468, new global::Array<object>(new object[]{i, 1}));
					// The request is sent once for each prop that expires on this tick.
					this.SendCodePropsInit();
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Builds a single list of Point values, props first and then drugs, and sends it to the UI
	/// through mainMenuOut(5). The order matters: the UIBuffDrug click handler in event_in treats
	/// an index below ObjPropArr.length as a prop and the following indexes as drugs. Example: with
	/// 2 props and 3 drugs, indexes 0-1 are props and 2-4 are drugs.
	/// </summary>
	public virtual   void ShowBuff()
	{
		global::Array current = new global::Array<object>();
		{
			int _g1 = 0;
			int _g = ((int) (global::haxe.lang.Runtime.getField_f(this.ObjPropArr, "length", 520590566, true)) );
			while (( _g1 < _g ))
			{
				int i = _g1++;
				// Point is one of the fields DataReady put into each display object: goodPoint for
				// drugs, res for props.
				global::haxe.lang.Runtime.callField(current, "push", 1247875546, new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(this.ObjPropArr[i], "Point", 1505567792, true)}));
			}
			
		}
		
		{
			int _g11 = 0;
			int _g2 = ((int) (global::haxe.lang.Runtime.getField_f(this.ObjArr, "length", 520590566, true)) );
			while (( _g11 < _g2 ))
			{
				int i1 = _g11++;
				global::haxe.lang.Runtime.callField(current, "push", 1247875546, new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(this.ObjArr[i1], "Point", 1505567792, true)}));
			}
			
		}
		
		// Mark 5 sends this list as the HxBuffDrug Show event.
		this.mainMenuOut(5, current);
	}


	
	/// <summary>
	/// Callback for finished data loads. A null argument means the open-task config is ready, and
	/// it is copied into ConfigValue. Otherwise EventThingsName.Mark picks the branch. "DrugBuff"
	/// rebuilds ObjArr and TimeArr from BuffDrug using the details in EventParam. "PropBuff"
	/// rebuilds ObjPropArr and TimePropArr from EventParam. Each branch registers the timer when it
	/// has entries and refreshes the buff display. Any other Mark is ignored.
	/// </summary>
	public virtual   void DataReady(object _v)
	{
		if (( _v != default(object) ))
		{
			// The Mark value is the one addDrugBuff attached to its load requests.
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "DrugBuff"))
			{
				// Both drug lists are replaced, not appended to, so this load fully defines the
				// current drug display.
				this.ObjArr = new global::Array<object>();
				this.TimeArr = new global::Array<object>();
				// BuffArr must be set before the loop, because getDrugBuff searches it.
				this.BuffArr = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) ) ;
				{
					int _g1 = 0;
					// The loop runs over BuffDrug, the server's list saved by addDrugBuff, and not
					// over the loaded details. Each server entry gets a display object, matched to
					// its details by sampleId.
					int _g = ((int) (global::haxe.lang.Runtime.getField_f(this.BuffDrug, "length", 520590566, true)) );
					while (( _g1 < _g ))
					{
						int i = _g1++;
						object drug = this.getDrugBuff(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.BuffDrug[i], "sampleId", 1287814821, true)));
						object temp = default(object);
						object temp1 = global::haxe.lang.Runtime.getField(drug, "name", 1224700491, true);
						object temp2 = global::haxe.lang.Runtime.getField(drug, "desc", 1114005073, true);
						// Point comes from the item record for the same sampleId, read as
						// goodPoint.
						object temp3 = global::haxe.lang.Runtime.getField(global::HxDataManager.instance().getItemSO(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.BuffDrug[i], "sampleId", 1287814821, true))), "goodPoint", 154956243, true);
						object temp4 = global::haxe.lang.Runtime.getField(this.BuffDrug[i], "sampleId", 1287814821, true);
						// The display object's keys are the ones TimeRunning reads as SampleId,
						// the click handler as Desc, and ShowBuff as Point. The remaining key
						// holds the drug's name.
						temp = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{645151429, 759138929, 869834347, 1505567792}), new global::Array<object>(new object[]{temp4, temp2, temp1, temp3}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
						global::haxe.lang.Runtime.callField(this.ObjArr, "push", 1247875546, new global::Array<object>(new object[]{temp}));
						// TimeArr receives the server's duration at the same index as the object
						// just pushed, which keeps the pair aligned.
						global::haxe.lang.Runtime.callField(this.TimeArr, "push", 1247875546, new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(this.BuffDrug[i], "duration", 344854356, true)}));
					}
					
				}
				
				// The timer is registered only when there is something to count down. TimeRunning
				// unregisters once both lists are empty.
				if (( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField_f(this.TimeArr, "length", 520590566, true), 0) > 0 ))
				{
					global::HxTimer.Register(this);
				}
				
				this.ShowBuff();
			}
			else
			{
				// Mark "PropBuff" is the value DPropsBuff attached to its load request.
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "PropBuff"))
				{
					// This local shadows the field of the same name. The loaded list drives the
					// loop, while getPropBuff still searches the PropArr field that DPropsBuff
					// stored.
					global::Array PropArr = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) ) ;
					this.ObjPropArr = new global::Array<object>();
					this.TimePropArr = new global::Array<object>();
					{
						int _g11 = 0;
						int _g2 = ((int) (global::haxe.lang.Runtime.getField_f(PropArr, "length", 520590566, true)) );
						while (( _g11 < _g2 ))
						{
							int i1 = _g11++;
							object temp5 = default(object);
							object temp6 = global::haxe.lang.Runtime.getField(PropArr[i1], "name", 1224700491, true);
							object temp7 = global::haxe.lang.Runtime.getField(PropArr[i1], "memo", 1213809850, true);
							object temp8 = global::haxe.lang.Runtime.getField(PropArr[i1], "res", 5691744, true);
							object temp9 = global::haxe.lang.Runtime.getField(PropArr[i1], "id", 23515, true);
							// For props, the SampleId key holds the id, Desc holds memo, Point
							// holds res, and the remaining key holds the name.
							temp5 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{645151429, 759138929, 869834347, 1505567792}), new global::Array<object>(new object[]{temp9, temp7, temp6, temp8}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
							global::haxe.lang.Runtime.callField(this.ObjPropArr, "push", 1247875546, new global::Array<object>(new object[]{temp5}));
							// The remaining time is lefttime from the matching PropArr entry,
							// looked up by this entry's id.
							global::haxe.lang.Runtime.callField(this.TimePropArr, "push", 1247875546, new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(this.getPropBuff(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(PropArr[i1], "id", 23515, true))), "lefttime", 1763632020, true)}));
						}
						
					}
					
					// As in the drug branch, the timer is registered only when a prop time exists.
					if (( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField_f(this.TimePropArr, "length", 520590566, true), 0) > 0 ))
					{
						global::HxTimer.Register(this);
					}
					
					this.ShowBuff();
				}
				
			}
			
		}
		else
		{
			// A null payload marks the open-task config load. The rows stored here are what
			// CheckOpenTask, checkNewMenu and checkTaskNewMenu read.
			global::HxMainMenu.ConfigValue = ((global::Array) (global::HxDataManager.instance().getOpenTaskSO()) ) ;
		}
		
	}
	
	
	/// <summary>
	/// Asks HxCreate to build the cross war window. The param object carries this menu object and a
	/// WinId, under the same key UICreated reads back.
	/// </summary>
	public virtual   void MatchMenuOpen()
	{
		global::haxe.lang.DynamicObject param = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_CrossWar}));
		global::HxCreate.Create(param, default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Same as MatchMenuOpen, but for the sign activity window. It is reached from the
	/// UISignActivity event when signinOpen is set.
	/// </summary>
	public virtual   void SignMenuOpen()
	{
		global::haxe.lang.DynamicObject param = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_SignActivity}));
		global::HxCreate.Create(param, default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Same pattern for the GameNewMenu window. Once that window exists, UICreated sends it the
	/// pending new-system row.
	/// </summary>
	public virtual   void NewMenuOpen()
	{
		global::haxe.lang.DynamicObject param = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_GameNewMenu}));
		global::HxCreate.Create(param, default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Reacts only to creation of the GameNewMenu window. It then sends the pending open row
	/// through mainMenuOut(2). open may already be null if checkOpenSystem has consumed it.
	/// </summary>
	public virtual   void UICreated(object Mark)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(Mark, "WinId", 1570215671, true), global::HxWinIds.WIN_GameNewMenu))
		{
			this.mainMenuOut(2, this.open);
		}
		
	}
	
	
	/// <summary>
	/// Shows a newly unlocked system held in open only when nothing else is on screen: no level-up
	/// popup, no mission completion tip, and HxDuplicate.getIsNotRewardHero true. It then sends
	/// open to the UI, starts guide checks with the row's content, and clears open so the row is
	/// shown only once. If any condition blocks, open is kept, and a later call such as the
	/// NewSystem/UICheck event can try again.
	/// </summary>
	public virtual   void checkOpenSystem()
	{
		if ((( ( ( this.open != default(object) ) && ( !global::HxRoleUser.instance().showLevelup ) ) && ( !global::HxMission.instance().showCompleteTips ) ) && global::HxDuplicate.instance().getIsNotRewardHero() ))
		{
			this.mainMenuOut(2, this.open);
			// The guide check receives the row's raw content string, the same JSON list
			// CheckOpenTask parses.
			global::HxNewGuideView.instance().checkGuide(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.open, "content", 427265337, true)), default(global::haxe.lang.Null<int>));
			this.open = default(object);
		}
		
	}
	
	
	/// <summary>
	/// Finds the config row whose id, split on "&amp;", has _point as its second part and _diff as
	/// its third. It stores that row in open and then tries to show it. With no match, open keeps
	/// its previous value, and checkOpenSystem may still show that older row. Example: an id of the
	/// form "gate&amp;p2&amp;EASY" matches _point "p2" with _diff "EASY".
	/// </summary>
	public virtual   void checkNewMenu(string _point, string _diff)
	{
		global::Array<object> arr = new global::Array<object>();
		{
			int _g1 = 0;
			int _g = ((int) (global::haxe.lang.Runtime.getField_f(global::HxMainMenu.ConfigValue, "length", 520590566, true)) );
			while (( _g1 < _g ))
			{
				int i = _g1++;
				// split is called dynamically on the id value. The first part, the tollgate id
				// that CheckOpen uses, is not compared here.
				arr = ((global::Array<object>) (((global::Array) (global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(global::HxMainMenu.ConfigValue[i], "id", 23515, true), "split", 24046298, new global::Array<object>(new object[]{"&"}))) ).cast<object>()) ) ;
				if ((global::System.String.Equals(global::haxe.lang.Runtime.toString(arr[1]), _point) && global::System.String.Equals(global::haxe.lang.Runtime.toString(arr[2]), _diff)))
				{
					this.open = global::HxMainMenu.ConfigValue[i];
					// The first matching row wins, and the search stops there.
					break;
				}
				
			}
			
		}
		
		this.checkOpenSystem();
	}
	
	
	/// <summary>
	/// Task-gated version of checkNewMenu. It matches the whole row id against taskid as an exact
	/// string, stores the first match in open, and then tries to show it.
	/// </summary>
	public virtual   void checkTaskNewMenu(string taskid)
	{
		{
			int _g1 = 0;
			int _g = ((int) (global::haxe.lang.Runtime.getField_f(global::HxMainMenu.ConfigValue, "length", 520590566, true)) );
			while (( _g1 < _g ))
			{
				int i = _g1++;
				string taskId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxMainMenu.ConfigValue[i], "id", 23515, true));
				if (global::System.String.Equals(taskId, taskid))
				{
					this.open = global::HxMainMenu.ConfigValue[i];
					break;
				}
				
			}
			
		}
		
		this.checkOpenSystem();
	}
	
	
	/// <summary>
	/// Forwards param to the main scene camera through root.event_out. Nothing is sent while
	/// HxGangFight.openPanel equals 2.
	/// </summary>
	public virtual   void cameraCloseOrOpen(string param)
	{
		if (( global::HxGangFight.instance().openPanel == 2 ))
		{
			return;
		}
		
		// Every outgoing event has five fields. Judging by the names event_in reads, these are
		// EventFrom, EventNode, a field holding "click", EventParam and EventThingsName. Here
		// EventFrom is "HxMainSenceCamera", EventNode is "MainSenceCamera", EventParam is param
		// and EventThingsName is "on_switch_cam".
		global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxMainSenceCamera", "MainSenceCamera", "click", param, "on_switch_cam"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
	}
	
	
	/// <summary>
	/// Replaces BuffDrug with the server list sorted by sampleId. It then requests goods and drug
	/// config for those ids, both tagged with Mark "DrugBuff". When the data arrives, DataReady's
	/// DrugBuff branch builds the display from the BuffDrug saved here. Because of the sort,
	/// display order follows sampleId and not the server's order.
	/// </summary>
	public virtual   void addDrugBuff(object _v)
	{
		this.BuffDrug = ((global::Array) (((global::Array) (global::HxArraySort.sortByKey(((global::Array) (_v) ), "sampleId", default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>)))) ) ) ;
		global::Array ConfigIdList = new global::Array<object>();
		global::Array param = new global::Array<object>();
		{
			int _g1 = 0;
			int _g = ((int) (global::haxe.lang.Runtime.getField_f(this.BuffDrug, "length", 520590566, true)) );
			while (( _g1 < _g ))
			{
				int i = _g1++;
				// ConfigIdList holds bare sampleIds for loadDrugByIds. param wraps each id in an
				// object with one field, under the hash the class reads as "id", for
				// loadGoodByIds.
				global::haxe.lang.Runtime.callField(ConfigIdList, "push", 1247875546, new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(this.BuffDrug[i], "sampleId", 1287814821, true)}));
				object temp = default(object);
				object temp1 = global::haxe.lang.Runtime.getField(this.BuffDrug[i], "sampleId", 1287814821, true);
				temp = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{temp1}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.callField(param, "push", 1247875546, new global::Array<object>(new object[]{temp}));
			}
			
		}
		
		// The goods request and the drug request carry the same Mark, and DataReady handles both
		// under the DrugBuff branch.
		global::HxDataManager.instance().loadGoodByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"DrugBuff"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), param, default(global::haxe.lang.Null<bool>));
		global::HxDataManager.instance().loadDrugByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"DrugBuff"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), ConfigIdList);
	}
	
	
	/// <summary>
	/// Sends the GameMenu event that sets the lucky turntable button, with EventFrom
	/// "HxGameMenuAccept", Flag as EventParam and "LuckyTurnBtn" as EventThingsName.
	/// </summary>
	public virtual   void luckyTurnButton(bool Flag)
	{
		global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGameMenuAccept", "GameMenu", "click", Flag, "LuckyTurnBtn"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
	}
	
	
	/// <summary>
	/// Same event shape as luckyTurnButton, for the discount button ("DiscountBtn").
	/// </summary>
	public virtual   void discountButton(bool Flag)
	{
		global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGameMenuAccept", "GameMenu", "click", Flag, "DiscountBtn"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
	}
	
	
	/// <summary>
	/// Same event shape, for the limit activity effect ("LimitEffect"). Flag is passed unchanged.
	/// </summary>
	public virtual   void limitEffect(bool Flag)
	{
		global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGameMenuAccept", "GameMenu", "click", Flag, "LimitEffect"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
	}
	
	
	/// <summary>
	/// The button event carries true only when Flag and limitactivityOpen are both true. While the
	/// server switch is off, the UI always receives false.
	/// </summary>
	public virtual   void limitButton(bool Flag)
	{
		global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGameMenuAccept", "GameMenu", "click", ( ( Flag && this.limitactivityOpen ) ), "LimitBtn"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
	}
	
	
	/// <summary>
	/// Sends the OnlineGift event with a null EventParam.
	/// </summary>
	public virtual   void onlineGiftButton()
	{
		global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGameMenuAccept", "GameMenu", "click", default(object), "OnlineGift"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
	}
	
	
	/// <summary>
	/// Sends the ChargeGift event with a null EventParam.
	/// </summary>
	public virtual   void chargeButton()
	{
		global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGameMenuAccept", "GameMenu", "click", default(object), "ChargeGift"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
	}
	
	
	/// <summary>
	/// Passes param to the UI unchanged, as the HxGameMenuFlash LevelUp event.
	/// </summary>
	public virtual   void LevelUp(object param)
	{
		global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGameMenuFlash", "GameMenu", "click", param, "LevelUp"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
	}
	
	
	/// <summary>
	/// Wraps flash and winId into one object, with winId converted to an int and stored as a number
	/// under the WinId key. It sends this object as the HxGameMenuFlash Flash event. checkEffect
	/// and activityCommonFlash use this to switch button highlights.
	/// </summary>
	public virtual   void MenuButtonFlash(object winId, bool flash)
	{
		global::haxe.lang.DynamicObject obj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{364488080}), new global::Array<object>(new object[]{flash}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::haxe.lang.Runtime.toInt(winId)}));
		global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGameMenuFlash", "GameMenu", "click", obj, "Flash"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
	}
	
	
	/// <summary>
	/// Turns the ActivityCommon button's flash off only when none of the five listed activity
	/// states wants attention. It never turns the flash on.
	/// </summary>
	public virtual   void activityCommonFlash()
	{
		if ((((!global::HxActivity.instance().isSetFlash && !global::HxOpenActivityManager.instance().isOpenSetFlash) && !global::HxTurnTable.instance().diamondsTableFlash) && !global::HxLimitActivity.instance().isSetMenuState) && !global::HxBuyHero.instance().isRedPot)
		{
			this.MenuButtonFlash(global::HxWinIds.WIN_ActivityCommon, false);
		}
		
	}
	
	
	/// <summary>
	/// Builds the ActivityCommon panel's init data: the player's power, gold and copper, the
	/// selected tab, and each activity's flash and open state. It sends this as the
	/// HxActivityCommon Init event.
	/// </summary>
	public virtual   void ActivityCommon(int select)
	{
		// getRedPot is called before any field is filled. Its result is not read here.
		global::HxBuyHero.instance().getRedPot();
		global::haxe.lang.DynamicObject obj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		global::HxRoleUser roleUser = global::HxRoleUser.instance();
		global::haxe.lang.Runtime.setField(obj, "Power", 1506261989, roleUser.getSumFightPower(new global::haxe.lang.Null<bool>(true, true)));
		global::haxe.lang.Runtime.setField(obj, "Gold", 792903360, roleUser.getgold());
		global::haxe.lang.Runtime.setField(obj, "Copper", 2109786937, roleUser.getcopper());
		global::haxe.lang.Runtime.setField(obj, "Select", 516394780, select);
		global::haxe.lang.Runtime.setField(obj, "ActivityEffect", 1551521248, global::HxActivity.instance().isSetFlash);
		global::haxe.lang.Runtime.setField(obj, "OpenActivityEffect", 1847315274, global::HxOpenActivityManager.instance().isOpenSetFlash);
		global::haxe.lang.Runtime.setField(obj, "LoginTurntableEffect", 353835417, global::HxTurnTable.instance().diamondsTableFlash);
		// checkMenuState is called just before isSetMenuState is read on the next line. Keep that
		// order, so the flag is read after the check.
		global::HxLimitActivity.instance().checkMenuState();
		global::haxe.lang.Runtime.setField(obj, "LimitActivityEffect", 1575943739, global::HxLimitActivity.instance().isSetMenuState);
		// True only when the activity reports itself open and the server's limitactivity switch is
		// on.
		global::haxe.lang.Runtime.setField(obj, "LimitActivityIsOpen", 1684434046, ( global::HxLimitActivity.instance().isActivityOpen && this.limitactivityOpen ));
		global::haxe.lang.Runtime.setField(obj, "DiscountShopIsOpen", 1137852075, global::HxDiscountShop.instance().DiscountIsOpen);
		// luckyTufnTableOpen comes from the same server key as activitytableOpen in
		// setButtonStatus.
		global::haxe.lang.Runtime.setField(obj, "LuckyTurnTableIsOpen", 1769555485, this.luckyTufnTableOpen);
		global::haxe.lang.Runtime.setField(obj, "TuanGouIsOpen", 1321110355, global::HxMainMenu.tuanOpen);
		global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxActivityCommon", "GameMenu", "click", obj, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
	}
	
	
	/// <summary>
	/// Builds the gift panel's init data in the same way as ActivityCommon, and adds recharge
	/// status and charge gift counts.
	/// </summary>
	public virtual   void GiftCommonEvent(int select)
	{
		global::haxe.lang.DynamicObject obj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		global::HxRoleUser roleUser = global::HxRoleUser.instance();
		global::haxe.lang.Runtime.setField(obj, "Power", 1506261989, roleUser.getSumFightPower(new global::haxe.lang.Null<bool>(true, true)));
		global::haxe.lang.Runtime.setField(obj, "Gold", 792903360, roleUser.getgold());
		global::haxe.lang.Runtime.setField(obj, "Copper", 2109786937, roleUser.getcopper());
		global::haxe.lang.Runtime.setField(obj, "Select", 516394780, select);
		global::haxe.lang.Runtime.setField(obj, "IsRecharged", 311206579, global::HxCharge.instance().isRecharged);
		global::Array getData = global::HxOpenActivityManager.instance().getChargeGift();
		// ChargeGiftShow is true when at least one charge gift record exists.
		global::haxe.lang.Runtime.setField(obj, "ChargeGiftShow", 1655846849, ( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField_f(getData, "length", 520590566, true), 0) > 0 ));
		int ChargeCanGetNum = 0;
		int _g = 0;
		int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(getData, "length", 520590566, true)) );
		while (( _g < _g1 ))
		{
			int i = _g++;
			// Counts the records whose State is "COMPLETED". Example: states COMPLETED, DOING and
			// COMPLETED give ChargeGiftNum 2 and ChargeGiftShow true.
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(getData[i], "State", 389604849, true), "COMPLETED"))
			{
				ChargeCanGetNum++;
			}
			
		}
		
		global::haxe.lang.Runtime.setField(obj, "ChargeGiftNum", 1750204418, ChargeCanGetNum);
		global::haxe.lang.Runtime.setField(obj, "ChargeGiftFlashShow", 1267525001, global::HxOpenActivityManager.instance().isChargeSetFlash);
		global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGiftCommon", "GameMenu", "click", obj, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
	}
	
	
	/// <summary>
	/// The UIActivityCommon event comes here, and the activity menu opens with no switch check.
	/// </summary>
	public virtual   void activityCommon()
	{
		global::HxActivity.instance().MenuOpen();
	}
	
	
	/// <summary>
	/// Opens the toy menu and then recomputes the menu button flashes.
	/// </summary>
	public virtual   void giftCommon()
	{
		global::HxToy.instance().MenuOpen();
		this.checkEffect();
	}
	
	
	/// <summary>
	/// Sets button highlights from feature states. Adventure flashes if fire fighting, money tree,
	/// suppress or maze wants attention, and Market flashes during game init or while the charge
	/// gift flash is set. Both can be switched off here. PeopleProperty is only ever switched on
	/// here. The gang panel's main effects are refreshed last.
	/// </summary>
	public virtual   void checkEffect()
	{
		if ((( ( global::HxFireFighting.instance().isSetFlash || global::HxMoneyTree.instance().checkFlash() ) || global::HxSuppress.instance().isRed ) || global::HxMaze.instance().isRedPoint ))
		{
			this.MenuButtonFlash(global::HxWinIds.WIN_Adventure, true);
		}
		else
		{
			this.MenuButtonFlash(global::HxWinIds.WIN_Adventure, false);
		}
		
		if ((global::HxLaucher.isGameInit || global::HxOpenActivityManager.instance().isChargeSetFlash))
		{
			this.MenuButtonFlash(global::HxWinIds.WIN_Market, true);
		}
		else
		{
			this.MenuButtonFlash(global::HxWinIds.WIN_Market, false);
		}
		
		if (global::HxPeopleProperty.instance().TypeMain)
		{
			// Goes through the shared instance rather than this. That is the same object whenever
			// this object came from instance().
			global::HxMainMenu.instance().MenuButtonFlash(global::HxWinIds.WIN_PeopleProperty, true);
		}
		
		global::HxGangPanel.instance().initMainEffect();
	}
	
	
	/// <summary>
	/// Handles the jump to a feature requested by the NewSystem/UIGoto event. The first element of
	/// the JSON array in param is compared against TYPE_ constants and three literal strings. Most
	/// targets first check a server switch and show the shared notice HxTEXT.OneString(41) when it
	/// is off. The TYPE_GANG, TATTOO, GEM, LOGINTURNTABLE, ADVANTURE, HAPPYFOREST, FIRE, MONEYTREE,
	/// EVERYDAY, CHARGEGIFT and CHICKEN targets open without a switch check. An unmatched string
	/// does nothing.
	/// </summary>
	public virtual   void gotoSystem(string param)
	{
		// Example: a param of ["maze,57"] yields "maze,57", which equals TYPE_MAZE, so the maze
		// opens if mazeOpen is set.
		string arr = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.Json.parse(param), "__get", 1915412854, new global::Array<object>(new object[]{0})));
		string __temp_stmt15 = arr;
		if (global::System.String.Equals(__temp_stmt15, global::HxMainMenu.TYPE_GANG))
		{
			global::HxFoundGang.instance().ClickGang();
		}
		else
		{
			if (global::System.String.Equals(__temp_stmt15, global::HxMainMenu.TYPE_TATTOO))
			{
				global::HxTattooGo.instance().MenuOpen();
			}
			else
			{
				if (global::System.String.Equals(__temp_stmt15, global::HxMainMenu.TYPE_SUPPRESS))
				{
					// This branch tests only the server switch. CheckOpen is not consulted here,
					// unlike the matching UISuppress event in event_in.
					if (global::HxMainMenu.suppressOpen)
					{
						global::HxSuppress.instance().MenuOpen();
					}
					else
					{
						global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
					}
					
				}
				else
				{
					if (global::System.String.Equals(__temp_stmt15, global::HxMainMenu.TYPE_BUY_HERO))
					{
						if (global::HxMainMenu.tuanOpen)
						{
							global::HxBuyHero.instance().MenuOpen();
						}
						else
						{
							global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
						}
						
					}
					else
					{
						if (global::System.String.Equals(__temp_stmt15, global::HxMainMenu.TYPE_MAZE))
						{
							if (global::HxMainMenu.mazeOpen)
							{
								global::HxMaze.instance().MenuOpen();
							}
							else
							{
								global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
							}
							
						}
						else
						{
							// Three targets are matched by literal strings, not by TYPE_
							// constants. Their gates are instance switches set by setButtonStatus,
							// not statics.
							if (global::System.String.Equals(__temp_stmt15, "dianjiang,72"))
							{
								if (this.callgeneralOpen)
								{
									global::HxPointHero.instance().initPointHero();
								}
								else
								{
									global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
								}
								
							}
							else
							{
								if (global::System.String.Equals(__temp_stmt15, global::HxMainMenu.TYPE_GEM))
								{
									// The gem target opens the people property panel with argument
									// 1, with no switch check.
									global::HxPeopleProperty.instance().MenuOpen(new global::haxe.lang.Null<int>(1, true));
								}
								else
								{
									if (global::System.String.Equals(__temp_stmt15, global::HxMainMenu.TYPE_SOUL))
									{
										if (global::HxMainMenu.soulOpen)
										{
											global::HxSoul.instance().OpenPanel();
										}
										else
										{
											global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
										}
										
									}
									else
									{
										if (global::System.String.Equals(__temp_stmt15, "artifact,71"))
										{
											if (this.magicalOpen)
											{
												global::HxArtifact.instance().MenuOpen();
											}
											else
											{
												global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
											}
											
										}
										else
										{
											if (global::System.String.Equals(__temp_stmt15, "ghostland,73"))
											{
												if (this.ghostspaceOpen)
												{
													global::HxGhostlands.instance().ghostlandInit();
												}
												else
												{
													global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
												}
												
											}
											else
											{
												if (global::System.String.Equals(__temp_stmt15, global::HxMainMenu.TYPE_HUNMING))
												{
													if (global::HxMainMenu.knightOpen)
													{
														global::HxSobriquet.instance().MenuOpen();
													}
													else
													{
														global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
													}
													
												}
												else
												{
													if (global::System.String.Equals(__temp_stmt15, global::HxMainMenu.TYPE_ZODIAC))
													{
														if (global::HxMainMenu.guessnumOpen)
														{
															global::HxZodia.instance().MenuOpen();
														}
														else
														{
															global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
														}
														
													}
													else
													{
														if (global::System.String.Equals(__temp_stmt15, global::HxMainMenu.TYPE_DANSOUL))
														{
															if (global::HxMainMenu.drugsoulOpen)
															{
																// For TYPE_DANSOUL and TYPE_LOYALTY, the loading
																// indicator is registered before the shared
																// initializer runs. DANSOUL passes 2 and LOYALTY
																// passes 1.
																global::HxLoading.Register(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
																global::HxDrugSoulAndHeart.instance().initDrugHeartAndSoul(2);
															}
															else
															{
																global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
															}
															
														}
														else
														{
															if (global::System.String.Equals(__temp_stmt15, global::HxMainMenu.TYPE_LOYALTY))
															{
																if (global::HxMainMenu.drugheartOpen)
																{
																	global::HxLoading.Register(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
																	global::HxDrugSoulAndHeart.instance().initDrugHeartAndSoul(1);
																}
																else
																{
																	global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
																}
																
															}
															else
															{
																if (global::System.String.Equals(__temp_stmt15, global::HxMainMenu.TYPE_LOGINTURNTABLE))
																{
																	// The login turntable opens with the loading
																	// indicator and no switch check.
																	global::HxLoading.Register(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
																	global::HxTurnTable.instance().initDiamondsTable(true);
																}
																else
																{
																	if (global::System.String.Equals(__temp_stmt15, global::HxMainMenu.TYPE_ADVANTURE))
																	{
																		global::HxAdventure.instance().MenuOpen();
																	}
																	else
																	{
																		if (global::System.String.Equals(__temp_stmt15, global::HxMainMenu.TYPE_HAPPYFOREST))
																		{
																			global::HxBlackShop.instance().MenuOpen(default(global::haxe.lang.Null<bool>));
																		}
																		else
																		{
																			if (global::System.String.Equals(__temp_stmt15, global::HxMainMenu.TYPE_FIRE))
																			{
																				global::HxFireFighting.instance().MenuOpen();
																			}
																			else
																			{
																				if (global::System.String.Equals(__temp_stmt15, global::HxMainMenu.TYPE_MONEYTREE))
																				{
																					global::HxMoneyTree.instance().MenuOpen();
																				}
																				else
																				{
																					if (global::System.String.Equals(__temp_stmt15, global::HxMainMenu.TYPE_EVERYDAY))
																					{
																						global::HxMission.instance().MenuOpen(new global::haxe.lang.Null<bool>(true, true));
																					}
																					else
																					{
																						if (global::System.String.Equals(__temp_stmt15, global::HxMainMenu.TYPE_CHARGEGIFT))
																						{
																							global::HxChargeGift.instance().MenuOpen();
																						}
																						else
																						{
																							if (global::System.String.Equals(__temp_stmt15, global::HxMainMenu.TYPE_MOPUP))
																							{
																								if (global::HxMainMenu.sweepOpen)
																								{
																									global::HxSweep.instance().MenuOpen(default(global::haxe.lang.Null<int>));
																								}
																								else
																								{
																									global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
																								}
																								
																							}
																							else
																							{
																								// TYPE_CHICKEN opens the black shop and also
																								// initializes HxGripServant with both arguments
																								// false.
																								if (global::System.String.Equals(__temp_stmt15, global::HxMainMenu.TYPE_CHICKEN))
																								{
																									global::HxBlackShop.instance().MenuOpen(default(global::haxe.lang.Null<bool>));
																									global::HxGripServant.instance().initGrip(false, new global::haxe.lang.Null<bool>(false, true));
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
					
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Main UI event dispatcher. With EventNode "Menu", EventThingsName "Show" opens the panel
	/// named by EventFrom, and "Hide" closes only the gang panel. With EventNode "GameMenu", the
	/// method handles Done (menu ready), Click (buff and gang tip popups) and NewSystem (check or
	/// jump to unlocked systems). Any other combination is ignored.
	/// </summary>
	public virtual   void event_in(object _v)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Menu"))
		{
			object __temp_stmt16 = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
			if (global::haxe.lang.Runtime.eq(__temp_stmt16, "Show"))
			{
				object __temp_stmt17 = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
				if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UIAdventure"))
				{
					global::HxAdventure.instance().MenuOpen();
				}
				else
				{
					if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UIMenuLineUp"))
					{
						global::HxLineUp.instance().MenuOpen();
					}
					else
					{
						if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UIRanking"))
						{
							global::HxRanking.instance().MenuOpen();
						}
						else
						{
							if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UIMenuBagFrame"))
							{
								// The Gem tab of the bag is refused with the shared notice only
								// when CheckOpen passes and gemOpen is off. If CheckOpen fails, it
								// has already shown its own tips, and the bag still opens.
								if (( global::haxe.lang.Runtime.eq("Gem", global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) && global::HxMainMenu.CheckOpen(global::HxMainMenu.TYPE_GEM, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>)) && ( !global::HxMainMenu.gemOpen ) ))
								{
									global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
									return ;
								}
								
								// EventParam names the bag page to open and is passed as a string.
								global::HxBagControl.instance().DO_OpenBag(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)), default(global::haxe.lang.Null<int>), default(string));
							}
							else
							{
								if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UITongPanel"))
								{
									global::HxFoundGang.instance().ClickGang();
								}
								else
								{
									if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UIMenuMarket"))
									{
										if (global::HxMainMenu.storeOpen)
										{
											global::HxStore.instance().MenuOpen();
										}
										else
										{
											global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
										}
										
									}
									else
									{
										if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UIMenuTattoo"))
										{
											global::HxTattooGo.instance().MenuOpen();
										}
										else
										{
											if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UIActivity"))
											{
												global::HxActivity.instance().MenuOpen();
											}
											else
											{
												if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UIGameLevelsReward"))
												{
													global::HxTollgateReward.instance().MenuOpen();
												}
												else
												{
													if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UIMenuDaily"))
													{
														global::HxMission.instance().MenuOpen(default(global::haxe.lang.Null<bool>));
													}
													else
													{
														if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UIGameLevels"))
														{
															// The world map opens only while battleOpen is set.
															// Otherwise the shared notice text appears.
															if (global::HxMainMenu.battleOpen)
															{
																global::HxWorldMap.instance().MenuOpen(default(global::haxe.lang.Null<int>));
															}
															else
															{
																global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
															}
															
														}
														else
														{
															if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UIMenuHangUp"))
															{
																global::HxHangUp.instance().MenuOpen();
															}
															else
															{
																// An EventFrom of "UIMenuStrengthen" matches here
																// and does nothing. Every other value continues down
																// the chain.
																if (( global::haxe.lang.Runtime.eq(__temp_stmt17, "UIMenuStrengthen") == false ))
																{
																	if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UISelectWarCamp"))
																	{
																		global::HxNewFaction.instance().MenuOpen();
																	}
																	else
																	{
																		if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UIMenuSweep"))
																		{
																			if (global::HxMainMenu.sweepOpen)
																			{
																				global::HxSweep.instance().MenuOpen(default(global::haxe.lang.Null<int>));
																			}
																			else
																			{
																				global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
																			}
																			
																		}
																		else
																		{
																			if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UIMenuMoneyTree"))
																			{
																				global::HxMoneyTree.instance().MenuOpen();
																			}
																			else
																			{
																				if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UIMenuPeopleProperty"))
																				{
																					// EventParam is passed to the people property panel
																					// as a nullable int.
																					global::HxPeopleProperty.instance().MenuOpen(global::haxe.lang.Null<object>.ofDynamic<int>(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
																				}
																				else
																				{
																					if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UIMenuFireFight"))
																					{
																						global::HxFireFighting.instance().MenuOpen();
																					}
																					else
																					{
																						if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UIMenuBlackShop"))
																						{
																							global::HxBlackShop.instance().MenuOpen(default(global::haxe.lang.Null<bool>));
																						}
																						else
																						{
																							if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UIRecharge"))
																							{
																								// The recharge window opens with the WIN_Recharge
																								// id, with no switch check.
																								global::HxCharge.instance().OpenCharge(global::HxWinIds.WIN_Recharge);
																							}
																							else
																							{
																								if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UIZodia"))
																								{
																									// Several panels below use two gates. CheckOpen runs
																									// first and shows its own tips when it fails, then
																									// the server switch decides, showing the shared
																									// notice when the switch is off.
																									if (global::HxMainMenu.CheckOpen(global::HxMainMenu.TYPE_ZODIAC, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>)))
																									{
																										if (global::HxMainMenu.guessnumOpen)
																										{
																											global::HxZodia.instance().MenuOpen();
																										}
																										else
																										{
																											global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
																										}
																										
																									}
																									
																								}
																								else
																								{
																									if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UIMenuServicePacks"))
																									{
																										if (global::HxMainMenu.opengiftOpen)
																										{
																											global::HxOpenActivity.instance().MenuOpen();
																										}
																										else
																										{
																											global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
																										}
																										
																									}
																									else
																									{
																										if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UIMenuMail"))
																										{
																											global::HxMailPanel.instance().MenuOpen();
																										}
																										else
																										{
																											if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UIMenuGatherHero"))
																											{
																												global::HxGatherHero.instance().MenuOpen(default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>));
																											}
																											else
																											{
																												if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UISettingPage"))
																												{
																													global::HxSystemConfigure.instance().MenuOpen();
																												}
																												else
																												{
																													if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UIRechargePackage"))
																													{
																														global::HxChargeGift.instance().MenuOpen();
																													}
																													else
																													{
																														if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UIOnlineReward"))
																														{
																															if (global::HxMainMenu.onlinegiftOpen)
																															{
																																global::HxOnlineGift.instance().MenuOpen();
																															}
																															else
																															{
																																global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
																															}
																															
																														}
																														else
																														{
																															// An EventFrom of "UIGrip" matches here and does
																															// nothing, in the same way as UIMenuStrengthen
																															// above.
																															if (( global::haxe.lang.Runtime.eq(__temp_stmt17, "UIGrip") == false ))
																															{
																																if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UIGemPanel"))
																																{
																																	// EventParam is passed through untouched to the gem
																																	// panel.
																																	global::HxGemPanel.instance().MenuOpen(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
																																}
																																else
																																{
																																	if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UISuppress"))
																																	{
																																		if (global::HxMainMenu.CheckOpen(global::HxMainMenu.TYPE_SUPPRESS, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>)))
																																		{
																																			if (global::HxMainMenu.suppressOpen)
																																			{
																																				global::HxSuppress.instance().MenuOpen();
																																			}
																																			else
																																			{
																																				global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
																																			}
																																			
																																		}
																																		
																																	}
																																	else
																																	{
																																		if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UIGroupBuy"))
																																		{
																																			if (global::HxMainMenu.CheckOpen(global::HxMainMenu.TYPE_BUY_HERO, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>)))
																																			{
																																				if (global::HxMainMenu.tuanOpen)
																																				{
																																					global::HxBuyHero.instance().MenuOpen();
																																				}
																																				else
																																				{
																																					global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
																																				}
																																				
																																			}
																																			
																																		}
																																		else
																																		{
																																			if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UISignActivity"))
																																			{
																																				if (global::HxMainMenu.signinOpen)
																																				{
																																					// SignMenuOpen asks HxCreate for the sign window,
																																					// and this object receives the creation callbacks.
																																					this.SignMenuOpen();
																																				}
																																				else
																																				{
																																					global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
																																				}
																																				
																																			}
																																			else
																																			{
																																				if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UILimitActivity"))
																																				{
																																					// The limit activity and discount shop gates are
																																					// instance fields, set only by setButtonStatus. They
																																					// stay false on a fresh object, so these panels stay
																																					// refused until the server's switches arrive.
																																					if (this.limitactivityOpen)
																																					{
																																						global::HxLimitActivity.instance().MenuOpen();
																																					}
																																					else
																																					{
																																						global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
																																					}
																																					
																																				}
																																				else
																																				{
																																					if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UIDiscountShop"))
																																					{
																																						if (this.discountshopOpen)
																																						{
																																							global::HxDiscountShop.instance().MenuOpen();
																																						}
																																						else
																																						{
																																							global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
																																						}
																																						
																																					}
																																					else
																																					{
																																						if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UIMenuNickName"))
																																						{
																																							if (global::HxMainMenu.CheckOpen(global::HxMainMenu.TYPE_HUNMING, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>)))
																																							{
																																								if (global::HxMainMenu.knightOpen)
																																								{
																																									global::HxSobriquet.instance().MenuOpen();
																																								}
																																								else
																																								{
																																									global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
																																								}
																																								
																																							}
																																							
																																						}
																																						else
																																						{
																																							if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UIMenuDanSoul"))
																																							{
																																								if (global::HxMainMenu.CheckOpen(global::HxMainMenu.TYPE_DANSOUL, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>)))
																																								{
																																									if (global::HxMainMenu.drugsoulOpen)
																																									{
																																										global::HxLoading.Register(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
																																										global::HxDrugSoulAndHeart.instance().initDrugHeartAndSoul(2);
																																									}
																																									else
																																									{
																																										global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
																																									}
																																									
																																								}
																																								
																																							}
																																							else
																																							{
																																								if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UIMenuLoyalty"))
																																								{
																																									if (global::HxMainMenu.CheckOpen(global::HxMainMenu.TYPE_LOYALTY, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>)))
																																									{
																																										if (global::HxMainMenu.drugheartOpen)
																																										{
																																											global::HxLoading.Register(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
																																											global::HxDrugSoulAndHeart.instance().initDrugHeartAndSoul(1);
																																										}
																																										else
																																										{
																																											global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
																																										}
																																										
																																									}
																																									
																																								}
																																								else
																																								{
																																									if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UISoul"))
																																									{
																																										// For UISoul the order is reversed. soulOpen is
																																										// checked first, and when it is on but CheckOpen
																																										// fails, only CheckOpen's tips appear.
																																										if (global::HxMainMenu.soulOpen)
																																										{
																																											if (global::HxMainMenu.CheckOpen(global::HxMainMenu.TYPE_SOUL, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>)))
																																											{
																																												global::HxSoul.instance().OpenPanel();
																																											}
																																											
																																										}
																																										else
																																										{
																																											global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
																																										}
																																										
																																									}
																																									else
																																									{
																																										if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UIBecomeStrong"))
																																										{
																																											global::HxBecomeStrong.instance().MenuOpen();
																																										}
																																										else
																																										{
																																											if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UITurnTable"))
																																											{
																																												global::HxTurnTable.instance().turntableInit(true);
																																											}
																																											else
																																											{
																																												if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UIArtifact"))
																																												{
																																													if (this.magicalOpen)
																																													{
																																														global::HxArtifact.instance().MenuOpen();
																																													}
																																													else
																																													{
																																														global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
																																													}
																																													
																																												}
																																												else
																																												{
																																													if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UIPointHero"))
																																													{
																																														if (this.callgeneralOpen)
																																														{
																																															global::HxPointHero.instance().initPointHero();
																																														}
																																														else
																																														{
																																															global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
																																														}
																																														
																																													}
																																													else
																																													{
																																														if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UIGhostLands"))
																																														{
																																															if (this.ghostspaceOpen)
																																															{
																																																global::HxGhostlands.instance().ghostlandInit();
																																															}
																																															else
																																															{
																																																global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
																																															}
																																															
																																														}
																																														else
																																														{
																																															if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UICrossWar"))
																																															{
																																																// The cross war window opens through MatchMenuOpen
																																																// when matchOpen is set. init turns that switch on.
																																																if (this.matchOpen)
																																																{
																																																	this.MatchMenuOpen();
																																																}
																																																else
																																																{
																																																	global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
																																																}
																																																
																																															}
																																															else
																																															{
																																																if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UIMining"))
																																																{
																																																	global::HxMining.instance().InitMining();
																																																}
																																																else
																																																{
																																																	if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UIVipTable"))
																																																	{
																																																		// The VIP table has no switch check. It shows the
																																																		// loading indicator and then initializes.
																																																		global::HxLoading.Register(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
																																																		global::HxTurnTable.instance().vipTableInit(true);
																																																	}
																																																	else
																																																	{
																																																		if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UIDiamondsTable"))
																																																		{
																																																			// The diamonds table is gated only by CheckOpen. No
																																																			// server switch is consulted.
																																																			if (global::HxMainMenu.CheckOpen(global::HxMainMenu.TYPE_LOGINTURNTABLE, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>)))
																																																			{
																																																				global::HxLoading.Register(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
																																																				global::HxTurnTable.instance().initDiamondsTable(true);
																																																			}
																																																			
																																																		}
																																																		else
																																																		{
																																																			if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UIToy"))
																																																			{
																																																				global::HxToy.instance().MenuOpen();
																																																			}
																																																			else
																																																			{
																																																				if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UIActivityCommon"))
																																																				{
																																																					this.activityCommon();
																																																				}
																																																				else
																																																				{
																																																					if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UIGiftCommon"))
																																																					{
																																																						this.giftCommon();
																																																					}
																																																					else
																																																					{
																																																						if (global::haxe.lang.Runtime.eq(__temp_stmt17, "UIMaze"))
																																																						{
																																																							if (global::HxMainMenu.CheckOpen(global::HxMainMenu.TYPE_MAZE, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>)))
																																																							{
																																																								if (global::HxMainMenu.mazeOpen)
																																																								{
																																																									global::HxMaze.instance().MenuOpen();
																																																								}
																																																								else
																																																								{
																																																									global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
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
							
						}
						
					}
					
				}
				
			}
			else
			{
				// Hide events close only the gang panel. Every other EventFrom is ignored.
				if (global::haxe.lang.Runtime.eq(__temp_stmt16, "Hide"))
				{
					object __temp_stmt18 = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
					if (global::haxe.lang.Runtime.eq(__temp_stmt18, "UITongPanel"))
					{
						global::HxFoundGang.instance().ClosePanel();
					}
					
				}
				
			}
			
		}
		else
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "GameMenu"))
			{
				object __temp_stmt19 = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if (global::haxe.lang.Runtime.eq(__temp_stmt19, "Done"))
				{
					object __temp_stmt20 = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
					if (global::haxe.lang.Runtime.eq(__temp_stmt20, "UIGameMenu"))
					{
						object param = default(object);
						// lv is taken from getexp and max from getLevelExp. Both are sent as
						// numbers to refreshMainExp, and the flashes are then recomputed.
						int lv = global::HxRoleUser.instance().getexp();
						int max = global::HxRoleUser.instance().getLevelExp();
						param = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{1037620740, 1927244921}), new global::Array<double>(new double[]{((double) (lv) ), ((double) (max) )}));
						global::HxSystemConfigure.instance().refreshMainExp(param);
						this.checkEffect();
					}
					
				}
				else
				{
					if (global::haxe.lang.Runtime.eq(__temp_stmt19, "Click"))
					{
						object __temp_stmt21 = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
						if (global::haxe.lang.Runtime.eq(__temp_stmt21, "UIBuffDrug"))
						{
							// EventParam is the index of the clicked icon in the list ShowBuff
							// sent. Indexes below ObjPropArr.length are props, and the next
							// ObjArr.length indexes are drugs. Example: with 2 props and 3 drugs,
							// a click on 3 shows drug index 1.
							int i = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
							if (( global::haxe.lang.Runtime.compare(i, ((int) (global::haxe.lang.Runtime.getField_f(this.ObjPropArr, "length", 520590566, true)) )) < 0 ))
							{
								// The notice joins the entry's Desc in yellow markup, a space,
								// HxTEXT string 587 and the remaining time formatted by
								// getFormatTime.
								global::HxMessageManager.Notice(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[ffff00]", global::Std.@string(global::haxe.lang.Runtime.getField(this.ObjPropArr[i], "Desc", 759138929, true))), " "), global::HxTEXT.OneString(587)), global::HxMainPromptBean.getFormatTime(((double) (global::haxe.lang.Runtime.toDouble(this.TimePropArr[i])) ))), default(global::haxe.lang.Null<int>));
							}
							else
							{
								// An index past both lists shows nothing.
								if (( ( global::haxe.lang.Runtime.compare(i, ((int) (global::haxe.lang.Runtime.getField_f(this.ObjPropArr, "length", 520590566, true)) )) >= 0 ) && ( i < ( ((int) (global::haxe.lang.Runtime.getField_f(this.ObjArr, "length", 520590566, true)) ) + ((int) (global::haxe.lang.Runtime.getField_f(this.ObjPropArr, "length", 520590566, true)) ) ) ) ))
								{
									int idx = ( i - ((int) (global::haxe.lang.Runtime.getField_f(this.ObjPropArr, "length", 520590566, true)) ) );
									global::HxMessageManager.Notice(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[ffff00]", global::Std.@string(global::haxe.lang.Runtime.getField(this.ObjArr[idx], "Desc", 759138929, true))), " "), global::HxTEXT.OneString(587)), global::HxMainPromptBean.getFormatTime(((double) (global::haxe.lang.Runtime.toDouble(this.TimeArr[idx])) ))), default(global::haxe.lang.Null<int>));
								}
								
							}
							
						}
						else
						{
							if (global::haxe.lang.Runtime.eq(__temp_stmt21, "UIGangPrestige"))
							{
								// The numeric field is set to 1 here and to 2 in the
								// UIGangAddition case. Both objects go out through
								// mainGangBuffOut(8).
								object param1 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{937565914}), new global::Array<double>(new double[]{1}));
								object obj = global::HxGangPanel.instance().getGateWeiMing(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)), new global::haxe.lang.Null<bool>(true, true));
								string des1 = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(obj, "des1", 1114005023, true));
								// When the gang lookup returns an empty des1, HxTEXT string 542 is
								// shown instead of a tip.
								if (global::System.String.Equals(des1, ""))
								{
									global::HxMessageManager.Notice(global::HxTEXT.OneString(542), default(global::haxe.lang.Null<int>));
								}
								else
								{
									// Tips is des1 followed by des2 in parentheses with color
									// markup. For example, des1 "A" and des2 "B" give
									// "A[00c8ff](B)".
									global::haxe.lang.Runtime.setField(param1, "Tips", 936770264, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(des1, "[00c8ff]("), global::Std.@string(global::haxe.lang.Runtime.getField(obj, "des2", 1114005024, true))), ")"));
									this.mainGangBuffOut(8, param1);
								}
								
							}
							else
							{
								if (global::haxe.lang.Runtime.eq(__temp_stmt21, "UIGangAddition"))
								{
									object param2 = default(object);
									string json = global::HxGangPanel.instance().getGangAddition();
									// Here Tips holds the string returned by getGangAddition.
									param2 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{936770264}), new global::Array<object>(new object[]{json}), new global::Array<int>(new int[]{937565914}), new global::Array<double>(new double[]{2}));
									this.mainGangBuffOut(8, param2);
								}
								
							}
							
						}
						
					}
					else
					{
						if (global::haxe.lang.Runtime.eq(__temp_stmt19, "NewSystem"))
						{
							object __temp_stmt22 = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
							if (global::haxe.lang.Runtime.eq(__temp_stmt22, "UICheck"))
							{
								// UICheck retries showing a pending new-system row. UIGoto passes
								// EventParam as a string to gotoSystem.
								this.checkOpenSystem();
							}
							else
							{
								if (global::haxe.lang.Runtime.eq(__temp_stmt22, "UIGoto"))
								{
									this.gotoSystem(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
								}
								
							}
							
						}
						
					}
					
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Maps a mark to a gang tip event: 6 and 9 show and hide HxGangPrestige, 7 and 10 show and
	/// hide HxGangAddition, and 8 shows HxGangMainTips. Any other mark sends nothing. Within this
	/// class, only mark 8 is passed.
	/// </summary>
	public virtual   void mainGangBuffOut(int mark, object param)
	{
		switch (mark)
		{
			case 6:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangPrestige", "GameMenu", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 9:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangPrestige", "GameMenu", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 7:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangAddition", "GameMenu", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 8:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangMainTips", "GameMenu", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 10:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangAddition", "GameMenu", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
		}
		
	}
	
	
	/// <summary>
	/// Maps a mark to a GameMenu event. 1 sends HxGameMenuAccept Init. 2 sends HxGameMenuFlash
	/// NewSystemInit, used by checkOpenSystem and UICreated. 5 sends HxBuffDrug Show, used by
	/// ShowBuff. 6 sends HxRechargeManage OpenParam, used by setButtonStatus. Any other mark sends
	/// nothing.
	/// </summary>
	public virtual   void mainMenuOut(int mark, object param)
	{
		switch (mark)
		{
			case 1:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGameMenuAccept", "GameMenu", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 2:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGameMenuFlash", "GameMenu", "click", param, "NewSystemInit"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 5:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBuffDrug", "GameMenu", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 6:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxRechargeManage", "GameMenu", "click", param, "OpenParam"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
		}
		
	}
	
	
	/// <summary>
	/// Applies the server's feature switches. A null value or the string "null" leaves every switch
	/// as it was. Each key is read and cast directly to bool, so every listed key must be present
	/// as a boolean. Most switches are statics shared across instances; the ones from match onward
	/// that are written through this are per instance.
	/// </summary>
	public virtual   void setButtonStatus(object _v)
	{
		if (( ( _v != default(object) ) && ( !global::haxe.lang.Runtime.eq(_v, "null") ) ))
		{
			global::HxMainMenu.heroOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "hero", 1158363130, true)) );
			global::HxMainMenu.loyOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "loy", 5395606, true)) );
			global::HxMainMenu.lineupOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "lineup", 1822450511, true)) );
			global::HxMainMenu.industryOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "industry", 2044181598, true)) );
			global::HxMainMenu.rankOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "rank", 1269058988, true)) );
			global::HxMainMenu.backpackOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "backpack", 578310272, true)) );
			global::HxMainMenu.strengthOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "strength", 244241025, true)) );
			// Some keys differ from the switch names: hook sets hangupOpen, powerful sets
			// failureOpen, discountstore sets discountshopOpen, luckywheel sets viptableOpen and
			// gemwheel sets goldtableOpen.
			global::HxMainMenu.hangupOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "hook", 1158859747, true)) );
			global::HxMainMenu.gangOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "gang", 1147073747, true)) );
			global::HxMainMenu.rankingOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "ranking", 1783272118, true)) );
			global::HxMainMenu.tattooOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "tattoo", 139019917, true)) );
			global::HxMainMenu.battleOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "battle", 1440531768, true)) );
			global::HxMainMenu.sweepOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "sweep", 101324268, true)) );
			global::HxMainMenu.slaveOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "slave", 2126627543, true)) );
			global::HxMainMenu.taskdailyOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "taskdaily", 206866036, true)) );
			global::HxMainMenu.taskloopOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "taskloop", 186641449, true)) );
			global::HxMainMenu.activityOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "activity", 1706175951, true)) );
			global::HxMainMenu.mammonOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "mammon", 925102547, true)) );
			global::HxMainMenu.storeOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "store", 68555745, true)) );
			global::HxMainMenu.gemOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "gem", 5144719, true)) );
			global::HxMainMenu.guessnumOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "guessnum", 1779613647, true)) );
			global::HxMainMenu.suppressOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "suppress", 1132021557, true)) );
			global::HxMainMenu.signinOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "signin", 881210722, true)) );
			global::HxMainMenu.opengiftOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "opengift", 2059907258, true)) );
			global::HxMainMenu.onlinegiftOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "onlinegift", 448412163, true)) );
			global::HxMainMenu.tuanOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "tuan", 1292229806, true)) );
			global::HxMainMenu.drugsoulOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "drugsoul", 1050842963, true)) );
			global::HxMainMenu.drugheartOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "drugheart", 864953894, true)) );
			global::HxMainMenu.knightOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "knight", 1677284749, true)) );
			global::HxMainMenu.gembuffOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "gembuff", 553352674, true)) );
			global::HxMainMenu.escortOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "escort", 1524950236, true)) );
			global::HxMainMenu.mazeOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "maze", 1213613823, true)) );
			global::HxMainMenu.soulOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "soul", 1280846323, true)) );
			this.matchOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "match", 52644165, true)) );
			global::HxMainMenu.failureOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "powerful", 360255832, true)) );
			this.callgeneralOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "callgeneral", 129417802, true)) );
			this.ghostspaceOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "ghostspace", 1842945815, true)) );
			this.magicalOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "magical", 289024856, true)) );
			this.discountshopOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "discountstore", 1440426880, true)) );
			this.limitactivityOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "limitactivity", 487424010, true)) );
			this.viptableOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "luckywheel", 849555891, true)) );
			this.activitytableOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "roulettehuodong", 1461382098, true)) );
			this.goldtableOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "gemwheel", 1239698860, true)) );
			this.firstrechargeOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "firstrecharge", 872246935, true)) );
			// roulettehuodong feeds both activitytableOpen and luckyTufnTableOpen, so after this
			// call the two always hold the same value.
			this.luckyTufnTableOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "roulettehuodong", 1461382098, true)) );
			// Four recharge channel values are copied under capitalized keys and sent to the
			// recharge manager through mainMenuOut(6).
			object param = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::haxe.lang.Runtime.setField(param, "IGame", 930642139, global::haxe.lang.Runtime.getField(_v, "igame", 963763419, true));
			global::haxe.lang.Runtime.setField(param, "Recharge", 1905656455, global::haxe.lang.Runtime.getField(_v, "recharge", 400836199, true));
			global::haxe.lang.Runtime.setField(param, "Appstore", 54619072, global::haxe.lang.Runtime.getField(_v, "appstore", 697282464, true));
			global::haxe.lang.Runtime.setField(param, "Iuugame", 1168172891, global::haxe.lang.Runtime.getField(_v, "iuugame", 2018492283, true));
			this.mainMenuOut(6, param);
		}
		
	}
	
	
	/// <summary>
	/// Resets the five buff lists to empty and turns on every static switch, plus matchOpen,
	/// magicalOpen, ghostspaceOpen and callgeneralOpen, so those features stay open until
	/// setButtonStatus narrows them. The remaining instance switches (limit activity, discount
	/// shop, the three tables, first recharge and lucky turntable) keep their values, which are
	/// false on a fresh object. PropArr and BuffArr are left as they are, and any pending
	/// new-system row is dropped.
	/// </summary>
	public virtual   void init()
	{
		this.BuffDrug = new global::Array<object>();
		this.ObjArr = new global::Array<object>();
		this.TimeArr = new global::Array<object>();
		this.ObjPropArr = new global::Array<object>();
		this.TimePropArr = new global::Array<object>();
		global::HxMainMenu.heroOpen = true;
		global::HxMainMenu.loyOpen = true;
		global::HxMainMenu.lineupOpen = true;
		global::HxMainMenu.industryOpen = true;
		global::HxMainMenu.rankOpen = true;
		global::HxMainMenu.backpackOpen = true;
		global::HxMainMenu.strengthOpen = true;
		global::HxMainMenu.hangupOpen = true;
		global::HxMainMenu.gangOpen = true;
		global::HxMainMenu.rankingOpen = true;
		global::HxMainMenu.tattooOpen = true;
		global::HxMainMenu.battleOpen = true;
		global::HxMainMenu.sweepOpen = true;
		global::HxMainMenu.slaveOpen = true;
		global::HxMainMenu.taskdailyOpen = true;
		global::HxMainMenu.taskloopOpen = true;
		global::HxMainMenu.activityOpen = true;
		global::HxMainMenu.mammonOpen = true;
		global::HxMainMenu.storeOpen = true;
		global::HxMainMenu.gemOpen = true;
		global::HxMainMenu.guessnumOpen = true;
		global::HxMainMenu.suppressOpen = true;
		global::HxMainMenu.signinOpen = true;
		global::HxMainMenu.opengiftOpen = true;
		global::HxMainMenu.onlinegiftOpen = true;
		global::HxMainMenu.tuanOpen = true;
		global::HxMainMenu.drugsoulOpen = true;
		global::HxMainMenu.drugheartOpen = true;
		global::HxMainMenu.knightOpen = true;
		global::HxMainMenu.gembuffOpen = true;
		global::HxMainMenu.escortOpen = true;
		global::HxMainMenu.mazeOpen = true;
		global::HxMainMenu.soulOpen = true;
		this.matchOpen = true;
		global::HxMainMenu.failureOpen = true;
		this.magicalOpen = true;
		this.ghostspaceOpen = true;
		this.callgeneralOpen = true;
		// Clearing open discards a row that checkOpenSystem had not yet managed to show.
		this.open = default(object);
	}
	
	
	/// <summary>
	/// Numeric setter used by dynamic access. Only open and root are handled, and each stores the
	/// value as a boxed double. Any other hash goes to the base class.
	/// </summary>
	public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		switch (hash)
		{
			case 1236534218:
			{
				return ((double) (global::haxe.lang.Runtime.toDouble(this.open = ((double) (value) ))) );
			}
			
			
			case 1269755426:
			{
				return ((double) (global::haxe.lang.Runtime.toDouble(this.root = ((double) (value) ))) );
			}
			
			
			default:
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Dynamic setter. Each instance field's hash is matched and the value is assigned with a cast
	/// to the field's type, so a wrong type throws at the cast. Statics and unmatched hashes go to
	/// HxObject.
	/// </summary>
	public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		switch (hash)
		{
			case 2126936622:
			{
				this.BuffArr = ((global::Array) (value) ) ;
				return value;
			}
			
			
			case 1192771166:
			{
				this.PropArr = ((global::Array) (value) ) ;
				return value;
			}
			
			
			case 1347376593:
			{
				this.TimePropArr = ((global::Array) (value) ) ;
				return value;
			}
			
			
			case 224440167:
			{
				this.ObjPropArr = ((global::Array) (value) ) ;
				return value;
			}
			
			
			case 639981620:
			{
				this.TimeArr = ((global::Array) (value) ) ;
				return value;
			}
			
			
			case 1236840138:
			{
				this.ObjArr = ((global::Array) (value) ) ;
				return value;
			}
			
			
			case 1893733619:
			{
				this.BuffDrug = ((global::Array) (value) ) ;
				return value;
			}
			
			
			case 1236534218:
			{
				this.open = ((object) (value) );
				return value;
			}
			
			
			case 766525863:
			{
				this.luckyTufnTableOpen = ((bool) (value) );
				return value;
			}
			
			
			case 811283969:
			{
				this.firstrechargeOpen = ((bool) (value) );
				return value;
			}
			
			
			case 1151869016:
			{
				this.goldtableOpen = ((bool) (value) );
				return value;
			}
			
			
			case 513812297:
			{
				this.activitytableOpen = ((bool) (value) );
				return value;
			}
			
			
			case 22281595:
			{
				this.viptableOpen = ((bool) (value) );
				return value;
			}
			
			
			case 1750891764:
			{
				this.limitactivityOpen = ((bool) (value) );
				return value;
			}
			
			
			case 499707297:
			{
				this.discountshopOpen = ((bool) (value) );
				return value;
			}
			
			
			case 661905204:
			{
				this.callgeneralOpen = ((bool) (value) );
				return value;
			}
			
			
			case 756622977:
			{
				this.ghostspaceOpen = ((bool) (value) );
				return value;
			}
			
			
			case 1358686018:
			{
				this.magicalOpen = ((bool) (value) );
				return value;
			}
			
			
			case 3080111:
			{
				this.matchOpen = ((bool) (value) );
				return value;
			}
			
			
			case 1269755426:
			{
				this.root = ((object) (value) );
				return value;
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Dynamic getter. A field hash returns the field's value. A method hash returns a
	/// haxe.lang.Closure bound to this, so a method fetched by name can be called later. Anything
	/// else goes to the base class.
	/// </summary>
	public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
			case 2126936622:
			{
				return this.BuffArr;
			}
			
			
			case 1192771166:
			{
				return this.PropArr;
			}
			
			
			case 1347376593:
			{
				return this.TimePropArr;
			}
			
			
			case 224440167:
			{
				return this.ObjPropArr;
			}
			
			
			case 639981620:
			{
				return this.TimeArr;
			}
			
			
			case 1236840138:
			{
				return this.ObjArr;
			}
			
			
			case 1893733619:
			{
				return this.BuffDrug;
			}
			
			
			case 1236534218:
			{
				return this.open;
			}
			
			
			case 766525863:
			{
				return this.luckyTufnTableOpen;
			}
			
			
			case 811283969:
			{
				return this.firstrechargeOpen;
			}
			
			
			case 1151869016:
			{
				return this.goldtableOpen;
			}
			
			
			case 513812297:
			{
				return this.activitytableOpen;
			}
			
			
			case 22281595:
			{
				return this.viptableOpen;
			}
			
			
			case 1750891764:
			{
				return this.limitactivityOpen;
			}
			
			
			case 499707297:
			{
				return this.discountshopOpen;
			}
			
			
			case 661905204:
			{
				return this.callgeneralOpen;
			}
			
			
			case 756622977:
			{
				return this.ghostspaceOpen;
			}
			
			
			case 1358686018:
			{
				return this.magicalOpen;
			}
			
			
			case 3080111:
			{
				return this.matchOpen;
			}
			
			
			case 1269755426:
			{
				return this.root;
			}
			
			
			// From here on, each case returns a bound method instead of a value. The hash in the
			// case must match the one used in __hx_invokeField.
			case 1169898256:
			{
				return new global::haxe.lang.Closure(this, "init", 1169898256);
			}
			
			
			case 1282380166:
			{
				return new global::haxe.lang.Closure(this, "setButtonStatus", 1282380166);
			}
			
			
			case 1531082998:
			{
				return new global::haxe.lang.Closure(this, "mainMenuOut", 1531082998);
			}
			
			
			case 1321435183:
			{
				return new global::haxe.lang.Closure(this, "mainGangBuffOut", 1321435183);
			}
			
			
			case 1088435754:
			{
				return new global::haxe.lang.Closure(this, "event_in", 1088435754);
			}
			
			
			case 1858339058:
			{
				return new global::haxe.lang.Closure(this, "gotoSystem", 1858339058);
			}
			
			
			case 1119169913:
			{
				return new global::haxe.lang.Closure(this, "checkEffect", 1119169913);
			}
			
			
			case 9469243:
			{
				return new global::haxe.lang.Closure(this, "giftCommon", 9469243);
			}
			
			
			case 414178394:
			{
				return new global::haxe.lang.Closure(this, "activityCommon", 414178394);
			}
			
			
			case 303492287:
			{
				return new global::haxe.lang.Closure(this, "GiftCommonEvent", 303492287);
			}
			
			
			case 1124429946:
			{
				return new global::haxe.lang.Closure(this, "ActivityCommon", 1124429946);
			}
			
			
			case 573227766:
			{
				return new global::haxe.lang.Closure(this, "activityCommonFlash", 573227766);
			}
			
			
			case 1470990047:
			{
				return new global::haxe.lang.Closure(this, "MenuButtonFlash", 1470990047);
			}
			
			
			case 1858597087:
			{
				return new global::haxe.lang.Closure(this, "LevelUp", 1858597087);
			}
			
			
			case 215203718:
			{
				return new global::haxe.lang.Closure(this, "chargeButton", 215203718);
			}
			
			
			case 1091041397:
			{
				return new global::haxe.lang.Closure(this, "onlineGiftButton", 1091041397);
			}
			
			
			case 1762235277:
			{
				return new global::haxe.lang.Closure(this, "limitButton", 1762235277);
			}
			
			
			case 1875676204:
			{
				return new global::haxe.lang.Closure(this, "limitEffect", 1875676204);
			}
			
			
			case 1227123091:
			{
				return new global::haxe.lang.Closure(this, "discountButton", 1227123091);
			}
			
			
			case 383487319:
			{
				return new global::haxe.lang.Closure(this, "luckyTurnButton", 383487319);
			}
			
			
			case 1335876244:
			{
				return new global::haxe.lang.Closure(this, "addDrugBuff", 1335876244);
			}
			
			
			case 749354432:
			{
				return new global::haxe.lang.Closure(this, "cameraCloseOrOpen", 749354432);
			}
			
			
			case 1709154674:
			{
				return new global::haxe.lang.Closure(this, "checkTaskNewMenu", 1709154674);
			}
			
			
			case 1705814583:
			{
				return new global::haxe.lang.Closure(this, "checkNewMenu", 1705814583);
			}
			
			
			case 970484033:
			{
				return new global::haxe.lang.Closure(this, "checkOpenSystem", 970484033);
			}
			
			
			case 944129524:
			{
				return new global::haxe.lang.Closure(this, "UICreated", 944129524);
			}
			
			
			case 1496495465:
			{
				return new global::haxe.lang.Closure(this, "NewMenuOpen", 1496495465);
			}
			
			
			case 1473302150:
			{
				return new global::haxe.lang.Closure(this, "SignMenuOpen", 1473302150);
			}
			
			
			case 32166734:
			{
				return new global::haxe.lang.Closure(this, "MatchMenuOpen", 32166734);
			}
			
			
			case 1316815289:
			{
				return new global::haxe.lang.Closure(this, "DataReady", 1316815289);
			}
			
			
			case 39356816:
			{
				return new global::haxe.lang.Closure(this, "ShowBuff", 39356816);
			}
			
			
			case 1106357586:
			{
				return new global::haxe.lang.Closure(this, "TimeRunning", 1106357586);
			}
			
			
			case 1692917533:
			{
				return new global::haxe.lang.Closure(this, "DDrugTimeOut", 1692917533);
			}
			
			
			case 375083623:
			{
				return new global::haxe.lang.Closure(this, "DDrugBuffInit", 375083623);
			}
			
			
			case 2069332044:
			{
				return new global::haxe.lang.Closure(this, "SendCodeTimeOut", 2069332044);
			}
			
			
			case 428745304:
			{
				return new global::haxe.lang.Closure(this, "SendCodeDrugBuffInit", 428745304);
			}
			
			
			case 769441067:
			{
				return new global::haxe.lang.Closure(this, "SendCodePropsInit", 769441067);
			}
			
			
			case 713313407:
			{
				return new global::haxe.lang.Closure(this, "DPropsBuff", 713313407);
			}
			
			
			case 1144481289:
			{
				return new global::haxe.lang.Closure(this, "getDrugBuff", 1144481289);
			}
			
			
			case 990629324:
			{
				return new global::haxe.lang.Closure(this, "getPropBuff", 990629324);
			}
			
			
			case 373341026:
			{
				return new global::haxe.lang.Closure(this, "getFlag", 373341026);
			}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		switch (hash)
		{
			case 1236534218:
			{
				return ((double) (global::haxe.lang.Runtime.toDouble(this.open)) );
			}
			
			
			case 1269755426:
			{
				return ((double) (global::haxe.lang.Runtime.toDouble(this.root)) );
			}
			
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Dynamic call entry. Each dynargs element is converted to the parameter type (toString, toInt
	/// or a bool cast) before the matching method is called. getPropBuff, getDrugBuff and getFlag
	/// return their results directly. The other methods break out and return null, and unmatched
	/// hashes go to the base class.
	/// </summary>
	public override   object __hx_invokeField(string field, int hash, global::Array dynargs)
	{
		switch (hash)
		{
			case 990629324:
			{
				return this.getPropBuff(global::haxe.lang.Runtime.toString(dynargs[0]));
			}
			
			
			case 1144481289:
			{
				return this.getDrugBuff(global::haxe.lang.Runtime.toString(dynargs[0]));
			}
			
			
			case 373341026:
			{
				return ((bool) (this.getFlag()) );
			}
			
			
			case 713313407:
			{
				this.DPropsBuff(dynargs[0]);
				break;
			}
			
			
			case 769441067:
			{
				this.SendCodePropsInit();
				break;
			}
			
			
			case 428745304:
			{
				this.SendCodeDrugBuffInit();
				break;
			}
			
			
			case 2069332044:
			{
				this.SendCodeTimeOut(global::haxe.lang.Runtime.toString(dynargs[0]));
				break;
			}
			
			
			case 375083623:
			{
				this.DDrugBuffInit(dynargs[0]);
				break;
			}
			
			
			case 1692917533:
			{
				this.DDrugTimeOut(dynargs[0]);
				break;
			}
			
			
			case 1106357586:
			{
				this.TimeRunning(global::haxe.lang.Runtime.toInt(dynargs[0]));
				break;
			}
			
			
			case 39356816:
			{
				this.ShowBuff();
				break;
			}
			
			
			case 1316815289:
			{
				this.DataReady(dynargs[0]);
				break;
			}
			
			
			case 32166734:
			{
				this.MatchMenuOpen();
				break;
			}
			
			
			case 1473302150:
			{
				this.SignMenuOpen();
				break;
			}
			
			
			case 1496495465:
			{
				this.NewMenuOpen();
				break;
			}
			
			
			case 944129524:
			{
				this.UICreated(dynargs[0]);
				break;
			}
			
			
			case 970484033:
			{
				this.checkOpenSystem();
				break;
			}
			
			
			case 1705814583:
			{
				this.checkNewMenu(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
				break;
			}
			
			
			case 1709154674:
			{
				this.checkTaskNewMenu(global::haxe.lang.Runtime.toString(dynargs[0]));
				break;
			}
			
			
			case 749354432:
			{
				this.cameraCloseOrOpen(global::haxe.lang.Runtime.toString(dynargs[0]));
				break;
			}
			
			
			case 1335876244:
			{
				this.addDrugBuff(dynargs[0]);
				break;
			}
			
			
			case 383487319:
			{
				this.luckyTurnButton(((bool) (dynargs[0]) ));
				break;
			}
			
			
			case 1227123091:
			{
				this.discountButton(((bool) (dynargs[0]) ));
				break;
			}
			
			
			case 1875676204:
			{
				this.limitEffect(((bool) (dynargs[0]) ));
				break;
			}
			
			
			case 1762235277:
			{
				this.limitButton(((bool) (dynargs[0]) ));
				break;
			}
			
			
			case 1091041397:
			{
				this.onlineGiftButton();
				break;
			}
			
			
			case 215203718:
			{
				this.chargeButton();
				break;
			}
			
			
			case 1858597087:
			{
				this.LevelUp(dynargs[0]);
				break;
			}
			
			
			case 1470990047:
			{
				// winId is converted to an int before the call, even though the parameter is an
				// object.
				this.MenuButtonFlash(global::haxe.lang.Runtime.toInt(dynargs[0]), ((bool) (dynargs[1]) ));
				break;
			}
			
			
			case 573227766:
			{
				this.activityCommonFlash();
				break;
			}
			
			
			case 1124429946:
			{
				this.ActivityCommon(global::haxe.lang.Runtime.toInt(dynargs[0]));
				break;
			}
			
			
			case 303492287:
			{
				this.GiftCommonEvent(global::haxe.lang.Runtime.toInt(dynargs[0]));
				break;
			}
			
			
			case 414178394:
			{
				this.activityCommon();
				break;
			}
			
			
			case 9469243:
			{
				this.giftCommon();
				break;
			}
			
			
			case 1119169913:
			{
				this.checkEffect();
				break;
			}
			
			
			case 1858339058:
			{
				this.gotoSystem(global::haxe.lang.Runtime.toString(dynargs[0]));
				break;
			}
			
			
			case 1088435754:
			{
				this.event_in(dynargs[0]);
				break;
			}
			
			
			case 1321435183:
			{
				this.mainGangBuffOut(global::haxe.lang.Runtime.toInt(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 1531082998:
			{
				this.mainMenuOut(global::haxe.lang.Runtime.toInt(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 1282380166:
			{
				this.setButtonStatus(dynargs[0]);
				break;
			}
			
			
			case 1169898256:
			{
				this.init();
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
	/// Lists the instance field names for reflection, then lets the base class add its own. Statics
	/// are not included.
	/// </summary>
	public override   void __hx_getFields(global::Array<object> baseArr)
	{
		baseArr.push("root");
		baseArr.push("matchOpen");
		baseArr.push("magicalOpen");
		baseArr.push("ghostspaceOpen");
		baseArr.push("callgeneralOpen");
		baseArr.push("discountshopOpen");
		baseArr.push("limitactivityOpen");
		baseArr.push("viptableOpen");
		baseArr.push("activitytableOpen");
		baseArr.push("goldtableOpen");
		baseArr.push("firstrechargeOpen");
		baseArr.push("luckyTufnTableOpen");
		baseArr.push("open");
		baseArr.push("BuffDrug");
		baseArr.push("ObjArr");
		baseArr.push("TimeArr");
		baseArr.push("ObjPropArr");
		baseArr.push("TimePropArr");
		baseArr.push("PropArr");
		baseArr.push("BuffArr");
		base.__hx_getFields(baseArr);
	}
	
	
	/// <summary>
	/// Feature key strings assigned in the static constructor and compared as exact text.
	/// </summary>
	public static string TYPE_BAG;
	
	public static string TYPE_USER;
	
	public static string TYPE_FORCE;
	
	public static string TYPE_FIRE;
	
	public static string TYPE_LINEUP;
	
	public static string TYPE_TATTOO;
	
	public static string TYPE_MAP;
	
	public static string TYPE_RANK;
	
	public static string TYPE_LEGEND;
	
	public static string TYPE_HANGUP;
	
	public static string TYPE_ACTIVITY;
	
	public static string TYPE_MALL;
	
	public static string TYPE_EVERYDAY;
	
	public static string TYPE_HAPPYFOREST;
	
	public static string TYPE_MONEYTREE;
	
	public static string TYPE_MOPUP;
	
	public static string TYPE_GANG;
	
	public static string TYPE_GIFT;
	
	public static string TYPE_ZAIXIAN_GIFT;
	
	public static string TYPE_GEM;
	
	public static string TYPE_BUY_HERO;
	
	public static string TYPE_SUPPRESS;
	
	public static string TYPE_CHICKEN;
	
	public static string TYPE_ZODIAC;
	
	public static string TYPE_SOUL;
	
	public static string TYPE_MAZE;
	
	public static string TYPE_HUNMING;
	
	public static string TYPE_TIANMING;
	
	public static string TYPE_DANSOUL;
	
	public static string TYPE_LOYALTY;
	
	public static string TYPE_ADVANTURE;
	
	public static string TYPE_LOGINTURNTABLE;
	
	public static string TYPE_CHARGEGIFT;
	
	/// <summary>
	/// Server switches shared by all instances. init sets each one to true, and setButtonStatus
	/// overwrites them with the server's values.
	/// </summary>
	public static bool heroOpen;
	
	public static bool loyOpen;
	
	public static bool lineupOpen;
	
	public static bool industryOpen;
	
	public static bool rankOpen;
	
	public static bool backpackOpen;
	
	public static bool strengthOpen;
	
	public static bool hangupOpen;
	
	public static bool gangOpen;
	
	public static bool rankingOpen;
	
	public static bool tattooOpen;
	
	public static bool battleOpen;
	
	public static bool sweepOpen;
	
	public static bool slaveOpen;
	
	public static bool taskdailyOpen;
	
	public static bool taskloopOpen;
	
	public static bool activityOpen;
	
	public static bool mammonOpen;
	
	public static bool storeOpen;
	
	public static bool gemOpen;
	
	public static bool guessnumOpen;
	
	public static bool suppressOpen;
	
	public static bool signinOpen;
	
	public static bool opengiftOpen;
	
	public static bool onlinegiftOpen;
	
	public static bool tuanOpen;
	
	public static bool drugsoulOpen;
	
	public static bool drugheartOpen;
	
	public static bool knightOpen;
	
	public static bool gembuffOpen;
	
	public static bool escortOpen;
	
	public static bool mazeOpen;
	
	public static bool soulOpen;
	
	public static bool failureOpen;
	
	/// <summary>
	/// Cached object returned by instance(). It is created on first use and never replaced.
	/// </summary>
	public static  HxMainMenu m_instance;
	
	/// <summary>
	/// Open-task config rows. Each row is read for content (a JSON list of keys), id (the unlock
	/// condition) and tips. Null until DataReady is called with null.
	/// </summary>
	public static global::Array ConfigValue;
	
	/// <summary>
	/// Drug details from the DrugBuff load, searched by getDrugBuff on id.
	/// </summary>
	public global::Array BuffArr;
	
	/// <summary>
	/// Prop buff list from the server reply's content, searched by getPropBuff when DataReady needs
	/// lefttime.
	/// </summary>
	public global::Array PropArr;
	
	/// <summary>
	/// Remaining prop times, aligned index for index with ObjPropArr. TimeRunning decreases them
	/// and removes the expired ones.
	/// </summary>
	public global::Array TimePropArr;
	
	/// <summary>
	/// Prop display objects holding SampleId, Desc, Point and a name.
	/// </summary>
	public global::Array ObjPropArr;
	
	/// <summary>
	/// Remaining drug times, aligned index for index with ObjArr.
	/// </summary>
	public global::Array TimeArr;
	
	/// <summary>
	/// Drug display objects. TimeRunning reads SampleId from an entry when it expires.
	/// </summary>
	public global::Array ObjArr;
	
	/// <summary>
	/// Server drug list sorted by sampleId. DataReady iterates it to build ObjArr and TimeArr.
	/// </summary>
	public global::Array BuffDrug;
	
	/// <summary>
	/// Pending config row for a newly unlocked system. checkNewMenu and checkTaskNewMenu set it,
	/// and checkOpenSystem clears it once it has been shown.
	/// </summary>
	public object open;
	
	/// <summary>
	/// Set from the roulettehuodong key and sent as LuckyTurnTableIsOpen in ActivityCommon.
	/// </summary>
	public   bool luckyTufnTableOpen;
	
	public   bool firstrechargeOpen;
	
	public   bool goldtableOpen;
	
	public   bool activitytableOpen;
	
	public   bool viptableOpen;
	
	/// <summary>
	/// Gates the limit activity panel, limitButton's event value, LimitActivityIsOpen and getFlag.
	/// </summary>
	public   bool limitactivityOpen;
	
	public   bool discountshopOpen;
	
	public   bool callgeneralOpen;
	
	public   bool ghostspaceOpen;
	
	public   bool magicalOpen;
	
	public   bool matchOpen;
	
	/// <summary>
	/// Receiver of every outgoing UI event. Each send calls its event_out method dynamically, so
	/// root must be assigned before any method that sends.
	/// </summary>
	public object root;
}
