/*
 * Drives a cage-and-servant feature on the client. UI events enter through event_in, which shows a
 * notice or calls a request method. A request method raises the common loading indicator and sends
 * an HxMessage with a code and, for targeted actions, a small JSON body. Handlers named with a
 * leading D read a reply's "code", treat 0 as success and otherwise pass it to errorCodeHandle. On
 * success they store "slaveInfoVO" and "slaveFenceVO" through setSlaveInfo and setSlaveFence, play
 * a fight report through HxFighter, or send data to the UI via gripOut and root's event_out. The
 * __hx_ methods let the Haxe runtime reach members by name hash.
 */
using System;
using haxe.lang;

/// <summary>
/// One object keeps all state between requests and replies. The reply handlers overwrite these
/// fields, and initUIdata and refreshLog read them back, so a handler must store new data before it
/// redraws.
/// </summary>
public class HxGripServant : HxObject
{

	/// <summary>
	/// Set lazily by instance(); once set, instance() keeps returning this same object.
	/// </summary>
	public static HxGripServant m_instance;
	/// <summary>
	/// Log templates stored by DataReady; refreshLog looks each one up by its "id" field and reads
	/// its "value" text and its "type".
	/// </summary>
	public Array slaveLog;
	/// <summary>
	/// Copied from "freeResistTime" in setSlaveInfo and only passed on to the UI in initUIdata;
	/// unlike freeHuntTime it is not counted down in this class.
	/// </summary>
	public double FreeResistTime;
	/// <summary>
	/// Remaining time copied by setSlaveInfo; while it is above zero, TimeRunning shows it and
	/// subtracts the elapsed amount on each tick.
	/// </summary>
	public double freeHuntTime;
	/// <summary>
	/// Cage chosen by the UI through the "ServantList" event; dekaron tries this cage first.
	/// </summary>
	public int cageId;
	/// <summary>
	/// Servant records from the fence data. Each item carries a "cageId", and setMyservant replaces
	/// its "endTime" with display text.
	/// </summary>
	public Array myServant;
	public double slaveEndtime;
	public String master;
	public String identity;
	/// <summary>
	/// Log entries from the info field "items". Each has a "sampleId" pointing into slaveLog and a
	/// "value" object that supplies the placeholder text.
	/// </summary>
	public Array logArr;
	/// <summary>
	/// Filled from the reply field "slaughterCount", not from a field called count.
	/// </summary>
	public int count;
	public int helps;
	public int saves;
	public int hunts;
	public int helpRemains;
	public int saveRemains;
	public int huntRemains;
	/// <summary>
	/// Both flags are set by initGrip and read by DinitGrip to decide how the loading indicator and
	/// the UI are handled once the init reply arrives.
	/// </summary>
	public bool isCreat;
	public bool isInitGame;
	/// <summary>
	/// Receiver of every outgoing event: gripOut and TimeRunning call its "event_out" field
	/// dynamically, so it must be set before either of them runs.
	/// </summary>
	public object root;

	/// <summary>
	/// Normal construction runs __hx_ctor, which has an empty body, so all fields start at their
	/// defaults: null arrays and strings, zero counters and false flags.
	/// </summary>
	public HxGripServant()
	{
		HxGripServant.__hx_ctor(this);
	}

	/// <summary>
	/// Runtime-only constructor used by __hx_createEmpty; it skips __hx_ctor.
	/// </summary>
	public HxGripServant( EmptyObject empty )
	{
	}

	public static void __hx_ctor( HxGripServant __temp_me180 )
	{
	}

	/// <summary>
	/// Returns the shared instance, creating it on the first call; nothing in this class resets it
	/// afterwards.
	/// </summary>
	public static HxGripServant instance()
	{
		if (( HxGripServant.m_instance == null ))
		{
			HxGripServant.m_instance = new HxGripServant();
		}
		
		return HxGripServant.m_instance;
	}

	public static object __hx_createEmpty()
	{
		return new HxGripServant( ((EmptyObject) (EmptyObject.EMPTY) ) );
	}

	/// <summary>
	/// Ignores the argument array and builds an object exactly as the default constructor does.
	/// </summary>
	public static object __hx_create( Array arr )
	{
		return new HxGripServant();
	}

	public virtual  String getIndentity()
	{
		return this.identity;
	}

	/// <summary>
	/// Looks only at cages 1 and 2 and returns the one that holds no servant when the other one
	/// does. Cage ids [1] give 2 and [2] give 1. An empty list or [1, 2] give 0, which dekaron
	/// treats as no free cage. Servants in any other cage do not affect the result.
	/// </summary>
	public virtual  int getEmptyCage()
	{
		bool noGrey = true;
		bool noGreen = true;
		{
			int _g1 = 0;
			int _g = ((int) (Runtime.getField_f(((Array) (this.myServant) ), "length", 520590566, true)) );
			while (( _g1 < _g ))
			{
				int i = _g1++;
				object pitem = this.myServant[i];
				int currCageId = ((int) (Runtime.getField_f(pitem, "cageId", 865393463, true)) );
				if (( currCageId == 1 ))
				{
					noGrey = false;
				}
				
				if (( currCageId == 2 ))
				{
					noGreen = false;
				}
				
			}
			
		}
		
		if (( noGrey && !noGreen ))
		{
			return 1;
		}
		
		if (( !noGrey && noGreen ))
		{
			return 2;
		}
		
		return 0;
	}

	/// <summary>
	/// Returns false as soon as any servant sits in the given cage, and true otherwise, including
	/// when myServant has no items.
	/// </summary>
	public virtual  bool isCageEmpty( int _cage )
	{
		{
			int _g1 = 0;
			int _g = ((int) (Runtime.getField_f(((Array) (this.myServant) ), "length", 520590566, true)) );
			while (( _g1 < _g ))
			{
				int i = _g1++;
				object pitem = this.myServant[i];
				int currCageId = ((int) (Runtime.getField_f(pitem, "cageId", 865393463, true)) );
				if (( currCageId == _cage ))
				{
					return false;
				}
				
			}
			
		}
		
		return true;
	}

	/// <summary>
	/// Maps each listed negative reply code to a fixed HxTEXT string and shows it as a notice; any
	/// other code is shown as its own number, so code 7 shows "7". The optional change value is 0
	/// when absent and only matters for code -100.
	/// </summary>
	public virtual  void errorCodeHandle( int _code, Null<int> __temp_change177 )
	{
		int change = ( (! (__temp_change177).hasValue ) ? (0) : (((int) (__temp_change177).value )) );
		switch (((int) (_code) ))
		{
			case -1:
			{
				HxMessageManager.Notice(HxTEXT.OneString(928), null);
				break;
			}
			
			
			case -2:
			{
				HxMessageManager.Notice(HxTEXT.OneString(461), null);
				break;
			}
			
			
			case -3:
			{
				HxMessageManager.Notice(HxTEXT.OneString(586), null);
				break;
			}
			
			
			case -4:
			{
				HxMessageManager.Notice(HxTEXT.OneString(929), null);
				break;
			}
			
			
			case -5:
			{
				HxMessageManager.Notice(HxTEXT.OneString(930), null);
				break;
			}
			
			
			case -6:
			{
				HxMessageManager.Notice(HxTEXT.OneString(931), null);
				break;
			}
			
			
			case -7:
			{
				HxMessageManager.Notice(HxTEXT.OneString(932), null);
				break;
			}
			
			
			case -8:
			{
				HxMessageManager.Notice(HxTEXT.OneString(933), null);
				break;
			}
			
			
			case -9:
			{
				HxMessageManager.Notice(HxTEXT.OneString(934), null);
				break;
			}
			
			
			case -10:
			{
				HxMessageManager.Notice(HxTEXT.OneString(22), null);
				break;
			}
			
			
			case -11:
			{
				HxMessageManager.Notice(HxTEXT.OneString(66), null);
				break;
			}
			
			
			// Code -100 also retries. Change 1 resends the init request with a fresh loading
			// indicator, and change 2 asks for the save list again. Dpress, Dsave, Dreceive and
			// Drelease pass 1, Ddekaron passes 2, and the other callers pass nothing.
			case -100:
			{
				HxMessageManager.Notice(HxTEXT.OneString(935), null);
				if (( change == 1 ))
				{
					this.initGrip(false, new Null<bool>(false, true));
				}
				else
				{
					if (( change == 2 ))
					{
						this.saveList();
					}
					
				}
				
				break;
			}
			
			
			// Fallback for every unlisted code, including positive ones.
			default:
			{
				HxMessageManager.Notice(Std.@string(_code), null);
				break;
			}
			
		}
		
	}

	/// <summary>
	/// Stores the "EventParam" array as the log templates. refreshLog indexes into slaveLog, so
	/// this must have run before refreshLog is called.
	/// </summary>
	public virtual  void DataReady( object _v )
	{
		this.slaveLog = ((Array) (Runtime.getField(_v, "EventParam", 811699763, true)) );
	}

	/// <summary>
	/// Formats a duration in milliseconds as "HH:MM" from the hours and minutes parts given by
	/// DateTools.parse; days and seconds are dropped. For t = 3,900,000 the parts are 1 hour and 5
	/// minutes, giving "01:05". Any part under 10 gets a leading zero.
	/// </summary>
	public virtual  String getFormatTime( double t )
	{
		object time = DateTools.parse(t);
		String h = ( ( Runtime.compare(Runtime.getField(time, "hours", 727985871, true), 10) < 0 ) ? (Runtime.concat("0", Std.@string(Runtime.getField(time, "hours", 727985871, true)))) : (Runtime.toString(Runtime.getField(time, "hours", 727985871, true))) );
		String m = ( ( Runtime.compare(Runtime.getField(time, "minutes", 1407096607, true), 10) < 0 ) ? (Runtime.concat("0", Std.@string(Runtime.getField(time, "minutes", 1407096607, true)))) : (Runtime.toString(Runtime.getField(time, "minutes", 1407096607, true))) );
		return Runtime.concat(Runtime.concat(h, ":"), m);
	}

	/// <summary>
	/// Overwrites each servant's numeric "endTime" in place with the getFormatTime text. After
	/// setSlaveFence, the items in myServant therefore hold strings in that field, not numbers.
	/// </summary>
	public virtual  void setMyservant()
	{
		int num = 0;
		Array _g = this.myServant;
		while (( Runtime.compare(num, ((int) (Runtime.getField_f(((Array) (_g) ), "length", 520590566, true)) )) < 0 ))
		{
			object item = _g[num];
			++num;
			Runtime.setField(item, "endTime", 790726024, this.getFormatTime(Runtime.toDouble(Runtime.getField(item, "endTime", 790726024, true))));
		}
		
	}

	/// <summary>
	/// Builds the display log. For each entry in logArr it finds the slaveLog template whose "id"
	/// equals the entry's "sampleId", then takes the template's "value" as text. It fills in any of
	/// five placeholders from the entry's "value" object. A template "$name$ freed $slaveName$"
	/// with name "A" and slaveName "B" becomes "A freed B". The finished list goes to the UI as the
	/// "RefreshLog" event.
	/// </summary>
	public virtual  void refreshLog()
	{
		Array rtn = new Array<object>(new object[]{});
		{
			int _g1 = 0;
			int _g = ((int) (Runtime.getField_f(((Array) (this.logArr) ), "length", 520590566, true)) );
			while (( _g1 < _g ))
			{
				int j = _g1++;
				object sid = Runtime.getField(this.logArr[j], "sampleId", 1287814821, true);
				object sample = this.slaveLog[HxArraySort.GetArrayIndex(this.slaveLog, sid, "id")];
				String log = Runtime.concat(global::System.String.Empty, Std.@string(Runtime.getField(sample, "value", 834174833, true)));
				// Each placeholder check is done separately, and string Replace swaps every
				// occurrence of that placeholder, not just the first.
				if (( StringExt.indexOf(log, "$name$", default(Null<int>)) != -1 ))
				{
					log = log.Replace("$name$", Std.@string(Runtime.getField(Runtime.getField(this.logArr[j], "value", 834174833, true), "name", 1224700491, true)));
				}
				
				if (( StringExt.indexOf(log, "$slaveName$", default(Null<int>)) != -1 ))
				{
					log = log.Replace("$slaveName$", Std.@string(Runtime.getField(Runtime.getField(this.logArr[j], "value", 834174833, true), "slaveName", 784996546, true)));
				}
				
				if (( StringExt.indexOf(log, "$gangName$", default(Null<int>)) != -1 ))
				{
					log = log.Replace("$gangName$", Std.@string(Runtime.getField(Runtime.getField(this.logArr[j], "value", 834174833, true), "gangName", 1112406206, true)));
				}
				
				if (( StringExt.indexOf(log, "$kingName$", default(Null<int>)) != -1 ))
				{
					log = log.Replace("$kingName$", Std.@string(Runtime.getField(Runtime.getField(this.logArr[j], "value", 834174833, true), "kingName", 1942189890, true)));
				}
				
				if (( StringExt.indexOf(log, "$geste$", default(Null<int>)) != -1 ))
				{
					log = log.Replace("$geste$", Std.@string(Runtime.getField(Runtime.getField(this.logArr[j], "value", 834174833, true), "geste", 291501382, true)));
				}
				
				object data = null;
				{
					object value = log;
					// The two hashes match the "content" and "type" lookups used elsewhere in this
					// class, so each row carries the filled text and the template's type.
					data = new DynamicObject(new Array<int>(new int[]{427265337, 1292432058}), new Array<object>(new object[]{value, ((object) (Runtime.getField(sample, "type", 1292432058, true)) )}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
				}
				
				Runtime.callField(rtn, "push", 1247875546, new Array<object>(new object[]{((object) (data) )}));
			}
			
		}
		
		// Mark 2 sends the rows to the UI as the "RefreshLog" event.
		this.gripOut(2, rtn);
	}

	/// <summary>
	/// Packs the current state into one dynamic object for the "Init" UI event. It reads the
	/// counters set by setSlaveInfo, plus the identity, servants, master and slaveIconInfo set by
	/// setSlaveFence, so both must run first, as each reply handler that calls this does.
	/// </summary>
	public virtual  void initUIdata()
	{
		int level = HxRoleUser.instance().getLevel();
		object data = null;
		{
			String roleName = HxRoleUser.getNickName();
			String slaveIcon = HxBlackShop.instance().slaveIconInfo;
			// open_year2 is true from level 40 and open_year3 from level 70; the "lockedCage"
			// notice in event_in quotes the same two levels.
			bool open_year2 = ( level >= 40 );
			bool open_year3 = ( level >= 70 );
			int helps = this.helps;
			String identity = this.identity;
			int saveRemains = this.saveRemains;
			double FreeResistTime = this.FreeResistTime;
			int saves = this.saves;
			int huntRemains = this.huntRemains;
			int hunts = this.hunts;
			int count = this.count;
			int helpRemains = this.helpRemains;
			double slaveEndtime = this.slaveEndtime;
			String master = this.master;
			// Object-typed values go in the first value array, and numbers go in the second, with
			// ints widened to double. Each value pairs by position with the hash list before it.
			// Both hash lists are in ascending order, because fields are looked up by hash, so a
			// new field must go at its sorted position with its value at the same index.
			data = new DynamicObject(new Array<int>(new int[]{316735838, 1257030053, 1413812309, 1413812310, 1450703454, 1622795182, 1874130114}), new Array<object>(new object[]{identity, ((object) (this.myServant) ), open_year2, open_year3, slaveIcon, roleName, master}), new Array<int>(new int[]{179944054, 241929527, 616642194, 663229354, 1115920480, 1569764527, 1714699540, 1923976390, 2087890280}), new Array<double>(new double[]{saves, FreeResistTime, helps, saveRemains, hunts, count, huntRemains, helpRemains, slaveEndtime}));
		}
		
		this.gripOut(1, data);
	}

	/// <summary>
	/// Copies identity, end time and the servant list from the fence data, and also master when it
	/// is present; a missing master leaves the earlier value in place. It then sets the shared icon
	/// text on HxBlackShop from the identity. "KING" shows the servant count, so 3 servants give
	/// "3", and "SLAVE" and "CIVY" show fixed texts. Any other identity leaves the icon text
	/// unchanged.
	/// </summary>
	public virtual  void setSlaveFence( object _vo )
	{
		this.identity = Runtime.toString(Runtime.getField(_vo, "identity", 959399230, true));
		this.slaveEndtime = Runtime.toDouble(Runtime.getField(_vo, "endTime", 790726024, true));
		this.myServant = ((Array) (Runtime.getField(_vo, "slaves", 1791539644, true)) );
		// Runs after myServant is replaced, so only the new items have their end times
		// reformatted.
		this.setMyservant();
		if (( Runtime.getField(_vo, "master", 991985826, true) != null ))
		{
			this.master = Runtime.toString(Runtime.getField(_vo, "master", 991985826, true));
		}
		
		switch (this.identity)
		{
			case ((System.String) ("KING") ):
			{
				HxBlackShop.instance().slaveIconInfo = Std.@string(((int) (Runtime.getField_f(((Array) (this.myServant) ), "length", 520590566, true)) ));
				break;
			}
			
			
			case ((System.String) ("SLAVE") ):
			{
				HxBlackShop.instance().slaveIconInfo = HxTEXT.OneString(625);
				break;
			}
			
			
			case ((System.String) ("CIVY") ):
			{
				HxBlackShop.instance().slaveIconInfo = HxTEXT.OneString(626);
				break;
			}
			
			
		}
		
	}

	/// <summary>
	/// Copies the action counters and remaining times from the info data. The slaughter count comes
	/// from "slaughterCount" and the log entries from "items".
	/// </summary>
	public virtual  void setSlaveInfo( object _slaveinfo )
	{
		this.huntRemains = Runtime.toInt(Runtime.getField(_slaveinfo, "huntRemains", 33662260, true));
		this.saveRemains = Runtime.toInt(Runtime.getField(_slaveinfo, "saveRemains", 1129675722, true));
		this.helpRemains = Runtime.toInt(Runtime.getField(_slaveinfo, "helpRemains", 1923976390, true));
		this.freeHuntTime = Runtime.toDouble(Runtime.getField(_slaveinfo, "freeHuntTime", 1090747148, true));
		this.FreeResistTime = Runtime.toDouble(Runtime.getField(_slaveinfo, "freeResistTime", 2004433123, true));
		// Starts the countdown only when there is hunt time left; TimeRunning releases the timer
		// once the time reaches zero.
		if (( this.freeHuntTime > 0 ))
		{
			HxTimer.Register(this);
		}
		
		this.hunts = Runtime.toInt(Runtime.getField(_slaveinfo, "hunts", 794175616, true));
		this.helps = Runtime.toInt(Runtime.getField(_slaveinfo, "helps", 616642194, true));
		this.saves = Runtime.toInt(Runtime.getField(_slaveinfo, "saves", 2005682838, true));
		this.count = Runtime.toInt(Runtime.getField(_slaveinfo, "slaughterCount", 89996892, true));
		this.logArr = ((Array) (Runtime.getField(_slaveinfo, "items", 1108126720, true)) );
		// When the menu check passes, the shop shows remaining over total hunts, so huntRemains 3
		// and hunts 5 give "3/5"; otherwise it shows a fixed text.
		if (HxMainMenu.CheckOpen(global::HxMainMenu.TYPE_CHICKEN, new Null<bool>(false, true), default(Null<int>)))
		{
			HxBlackShop.instance().slaveCountStr = Runtime.concat(Runtime.concat(Runtime.toString(this.huntRemains), "/"), Runtime.toString(this.hunts));
		}
		else
		{
			HxBlackShop.instance().slaveCountStr = HxTEXT.OneString(613);
		}
		
	}

	public virtual  void releaseTimer()
	{
		HxTimer.Release(this);
	}

	/// <summary>
	/// Called on each tick with the elapsed amount. While freeHuntTime is above zero, it sends the
	/// formatted time to the UI as a "HuntTime" event and then subtracts. With freeHuntTime 3 and
	/// ticks of 1, it shows 3, 2 and 1, and the fourth tick finds 0 and releases the timer. The
	/// value shown is always the one before the subtraction.
	/// </summary>
	public virtual  void TimeRunning( int _time )
	{
		if (( this.freeHuntTime > 0 ))
		{
			object data = null;
			String t = HxMainPromptBean.getFormatTime(this.freeHuntTime);
			{
				String EventParam = t;
				data = new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGripServant", "GripServant", "click", EventParam, "HuntTime"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			}
			
			Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{((object) (data) )}));
			this.freeHuntTime -= _time;
		}
		else
		{
			HxTimer.Release(this);
		}
		
	}

	/// <summary>
	/// Fight finish callback; type defaults to 1 when absent, and the fighter registration is
	/// released first in both branches. Type 0 hands control to the shop through BlackShopOut(4).
	/// For any other type, when _v is true and HxFighter reports a positive result, the list is
	/// hidden with the "HideList" event. The UI data and the log are then refreshed in every
	/// non-zero case.
	/// </summary>
	public virtual  void FightEnd( object _v, Null<int> __temp_type178 )
	{
		int type = ( (! (__temp_type178).hasValue ) ? (1) : (((int) (__temp_type178).value )) );
		HxFighter.Release(this);
		if (( type == 0 ))
		{
			HxBlackShop.instance().BlackShopOut(new Null<int>(4, true), null);
		}
		else
		{
			if (( ((bool) (_v) ) && HxFighter.getFightResult() ))
			{
				this.gripOut(6, null);
			}
			
			this.initUIdata();
			this.refreshLog();
		}
		
	}

	/// <summary>
	/// Revolt reply. On success it stores the new info and fence data, then plays the fight report,
	/// registered with false as the second argument. Code -6 shows a notice with the free-resist
	/// time read straight from the reply, without storing it. Other codes go to errorCodeHandle
	/// with no retry.
	/// </summary>
	public virtual  void Drevolt( object _v )
	{
		// The indicator is released before the code is checked, so it is cleared on failure as
		// well as on success.
		HxLoading.Release(HxLoading.Common, new Null<bool>(false, true));
		if (( Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0) ))
		{
			HxLoading.RegisterFight(null);
			this.setSlaveInfo(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "slaveInfoVO", 2145873246, true));
			this.setSlaveFence(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "slaveFenceVO", 1743986195, true));
			// The report text sits two levels deep, at content.report.report; every handler here
			// that starts a fight uses the same path.
			String content = Runtime.toString(Runtime.getField(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "report", 109329588, true), "report", 109329588, true));
			// sceneId is reset, the report loaded and this object registered before Start is
			// called; the other fight handlers use the same order.
			HxFighter.sceneId = 0;
			HxFighter.SetReport(content, null, default(Null<int>));
			HxFighter.Register(this, false);
			HxFighter.Start();
		}
		else
		{
			int _g = ((int) (Runtime.toInt(Runtime.getField(_v, "code", 1103409453, true))) );
			if (( _g == -6 ))
			{
				HxMessageManager.Notice(Runtime.concat(HxTEXT.OneString(938), HxMainPromptBean.getFormatShortTime(Runtime.toDouble(Runtime.getField(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "slaveInfoVO", 2145873246, true), "freeResistTime", 2004433123, true)))), null);
			}
			else
			{
				this.errorCodeHandle(Runtime.toInt(Runtime.getField(_v, "code", 1103409453, true)), default(Null<int>));
			}
			
		}
		
	}

	/// <summary>
	/// On success it plays the fight report and refreshes the purse from "purse". Unlike Drevolt it
	/// stores no info or fence data, and it registers with null as the second argument.
	/// </summary>
	public virtual  void DgripServant( object _v )
	{
		HxLoading.Release(HxLoading.Common, new Null<bool>(false, true));
		if (( Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0) ))
		{
			HxLoading.RegisterFight(null);
			String content = Runtime.toString(Runtime.getField(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "report", 109329588, true), "report", 109329588, true));
			HxFighter.sceneId = 0;
			HxFighter.SetReport(content, null, default(Null<int>));
			HxFighter.Register(this, null);
			HxFighter.Start();
			HxRoleUser.instance().refreshPurse(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
		}
		else
		{
			this.errorCodeHandle(Runtime.toInt(Runtime.getField(_v, "code", 1103409453, true)), default(Null<int>));
		}
		
	}

	/// <summary>
	/// Success does nothing beyond releasing the loading indicator; only a failure produces a
	/// notice.
	/// </summary>
	public virtual  void Dsearch( object _v )
	{
		HxLoading.Release(HxLoading.Common, new Null<bool>(false, true));
		if (( Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0) ))
		{
		}
		else
		{
			this.errorCodeHandle(Runtime.toInt(Runtime.getField(_v, "code", 1103409453, true)), default(Null<int>));
		}
		
	}

	/// <summary>
	/// On success it stores the new info and fence data, shows a fixed notice, refreshes the purse,
	/// and then rebuilds the UI and the log. The stores come first because initUIdata and
	/// refreshLog read them.
	/// </summary>
	public virtual  void Dpress( object _v )
	{
		HxLoading.Release(HxLoading.Common, new Null<bool>(false, true));
		if (( Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0) ))
		{
			this.setSlaveInfo(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "slaveInfoVO", 2145873246, true));
			this.setSlaveFence(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "slaveFenceVO", 1743986195, true));
			HxMessageManager.Notice(HxTEXT.OneString(940), null);
			HxRoleUser.instance().refreshPurse(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
			this.initUIdata();
			this.refreshLog();
		}
		else
		{
			this.errorCodeHandle(Runtime.toInt(Runtime.getField(_v, "code", 1103409453, true)), new Null<int>(1, true));
		}
		
	}

	/// <summary>
	/// On success it plays the fight report, registered with true. No state is stored here, so the
	/// redraw happens later in FightEnd.
	/// </summary>
	public virtual  void Dhelp( object _v )
	{
		HxLoading.Release(HxLoading.Common, new Null<bool>(false, true));
		if (( Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0) ))
		{
			HxLoading.RegisterFight(null);
			String content = Runtime.toString(Runtime.getField(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "report", 109329588, true), "report", 109329588, true));
			HxFighter.sceneId = 0;
			HxFighter.SetReport(content, null, default(Null<int>));
			HxFighter.Register(this, true);
			HxFighter.Start();
		}
		else
		{
			this.errorCodeHandle(Runtime.toInt(Runtime.getField(_v, "code", 1103409453, true)), default(Null<int>));
		}
		
	}

	/// <summary>
	/// An empty "gangMemberVOs" list shows a notice instead of the list, so the UI receives
	/// "HelpList" only with at least one member.
	/// </summary>
	public virtual  void DhelpList( object _v )
	{
		HxLoading.Release(HxLoading.Common, new Null<bool>(false, true));
		if (( Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0) ))
		{
			Array v = ((Array) (Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "gangMemberVOs", 297292205, true)) );
			if (( Runtime.eq(Runtime.getField(v, "length", 520590566, true), 0) ))
			{
				HxMessageManager.Notice(HxTEXT.OneString(943), null);
			}
			else
			{
				this.gripOut(4, v);
			}
			
		}
		else
		{
			this.errorCodeHandle(Runtime.toInt(Runtime.getField(_v, "code", 1103409453, true)), default(Null<int>));
		}
		
	}

	/// <summary>
	/// The fence data is stored after the fight has started, and no info data is stored.
	/// </summary>
	public virtual  void Dsave( object _v )
	{
		HxLoading.Release(HxLoading.Common, new Null<bool>(false, true));
		if (( Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0) ))
		{
			HxLoading.RegisterFight(null);
			String content = Runtime.toString(Runtime.getField(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "report", 109329588, true), "report", 109329588, true));
			HxFighter.sceneId = 0;
			HxFighter.SetReport(content, null, default(Null<int>));
			HxFighter.Register(this, true);
			HxFighter.Start();
			this.setSlaveFence(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "slaveFenceVO", 1743986195, true));
		}
		else
		{
			this.errorCodeHandle(Runtime.toInt(Runtime.getField(_v, "code", 1103409453, true)), new Null<int>(1, true));
		}
		
	}

	/// <summary>
	/// Same shape as DhelpList, but with its own empty-list notice and the "SaveList" event.
	/// </summary>
	public virtual  void DsaveList( object _v )
	{
		HxLoading.Release(HxLoading.Common, new Null<bool>(false, true));
		if (( Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0) ))
		{
			Array v = ((Array) (Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "gangMemberVOs", 297292205, true)) );
			if (( Runtime.eq(Runtime.getField(v, "length", 520590566, true), 0) ))
			{
				HxMessageManager.Notice(HxTEXT.OneString(942), null);
			}
			else
			{
				this.gripOut(5, v);
			}
			
		}
		else
		{
			this.errorCodeHandle(Runtime.toInt(Runtime.getField(_v, "code", 1103409453, true)), default(Null<int>));
		}
		
	}

	public virtual  void Dreceive( object _v )
	{
		HxLoading.Release(HxLoading.Common, new Null<bool>(false, true));
		if (( Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0) ))
		{
			this.setSlaveInfo(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "slaveInfoVO", 2145873246, true));
			this.setSlaveFence(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "slaveFenceVO", 1743986195, true));
			// The notice has "$X" replaced by the reply's "geste" value, so geste 50 makes it read
			// "50".
			HxMessageManager.Notice(HxTEXT.OneString(939).Replace("$X", Std.@string(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "geste", 291501382, true))), null);
			HxRoleUser.instance().refreshPurse(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
			this.initUIdata();
			this.refreshLog();
		}
		else
		{
			this.errorCodeHandle(Runtime.toInt(Runtime.getField(_v, "code", 1103409453, true)), new Null<int>(1, true));
		}
		
	}

	/// <summary>
	/// Same steps as Dpress, without the notice.
	/// </summary>
	public virtual  void Drelease( object _v )
	{
		HxLoading.Release(HxLoading.Common, new Null<bool>(false, true));
		if (( Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0) ))
		{
			this.setSlaveInfo(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "slaveInfoVO", 2145873246, true));
			this.setSlaveFence(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "slaveFenceVO", 1743986195, true));
			HxRoleUser.instance().refreshPurse(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
			this.initUIdata();
			this.refreshLog();
		}
		else
		{
			this.errorCodeHandle(Runtime.toInt(Runtime.getField(_v, "code", 1103409453, true)), new Null<int>(1, true));
		}
		
	}

	/// <summary>
	/// Catch reply. On success it stores the info and fence data before starting the fight. On code
	/// -6 it stores only the info data, which refreshes freeHuntTime and may start the countdown,
	/// and then quotes that time. Other failures go to errorCodeHandle with change 2.
	/// </summary>
	public virtual  void Ddekaron( object _v )
	{
		HxLoading.Release(HxLoading.Common, new Null<bool>(false, true));
		if (( Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0) ))
		{
			this.setSlaveInfo(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "slaveInfoVO", 2145873246, true));
			this.setSlaveFence(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "slaveFenceVO", 1743986195, true));
			HxLoading.RegisterFight(null);
			String content = Runtime.toString(Runtime.getField(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "report", 109329588, true), "report", 109329588, true));
			HxFighter.sceneId = 0;
			HxFighter.SetReport(content, null, default(Null<int>));
			HxFighter.Register(this, true);
			HxFighter.Start();
		}
		else
		{
			int _g = ((int) (Runtime.toInt(Runtime.getField(_v, "code", 1103409453, true))) );
			if (( _g == -6 ))
			{
				this.setSlaveInfo(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "slaveInfoVO", 2145873246, true));
				HxMessageManager.Notice(Runtime.concat(HxTEXT.OneString(938), HxMainPromptBean.getFormatShortTime(this.freeHuntTime)), null);
			}
			else
			{
				this.errorCodeHandle(Runtime.toInt(Runtime.getField(_v, "code", 1103409453, true)), new Null<int>(2, true));
			}
			
		}
		
	}

	/// <summary>
	/// The list comes from "huntingVOs"; an empty list shows a notice, and otherwise the UI
	/// receives it as "ServantList".
	/// </summary>
	public virtual  void DservantList( object _v )
	{
		HxLoading.Release(HxLoading.Common, new Null<bool>(false, true));
		if (( Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0) ))
		{
			Array v = ((Array) (Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "huntingVOs", 132103243, true)) );
			if (( Runtime.eq(Runtime.getField(v, "length", 520590566, true), 0) ))
			{
				HxMessageManager.Notice(HxTEXT.OneString(941), null);
			}
			else
			{
				this.gripOut(3, v);
			}
			
		}
		else
		{
			this.errorCodeHandle(Runtime.toInt(Runtime.getField(_v, "code", 1103409453, true)), default(Null<int>));
		}
		
	}

	/// <summary>
	/// Init reply. Nothing is released before the code check, because the release depends on the
	/// flags set by initGrip. At game start (isInitGame) no indicator was raised: success fills the
	/// side panel and asks for the log data, and failure shows nothing. With isCreat, success opens
	/// the shop menu, and failure releases the indicator with no second argument, matching how
	/// initGrip raised it. Otherwise the indicator is released and the UI and log are redrawn.
	/// </summary>
	public virtual  void DinitGrip( object _v )
	{
		if (( Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0) ))
		{
			this.setSlaveInfo(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "slaveInfoVO", 2145873246, true));
			this.setSlaveFence(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "slaveFenceVO", 1743986195, true));
			if (this.isInitGame)
			{
				HxMainPromptBean.instance().initLeftInfo();
				HxDataManager.instance().loadSlaveLogPost();
			}
			else
			{
				if (this.isCreat)
				{
					HxBlackShop.instance().MenuOpen(new Null<bool>(true, true));
				}
				else
				{
					HxLoading.Release(HxLoading.Common, new Null<bool>(false, true));
					this.initUIdata();
					this.refreshLog();
				}
				
			}
			
		}
		else
		{
			if (!( this.isInitGame ))
			{
				if (this.isCreat)
				{
					HxLoading.Release(HxLoading.Common, default(Null<bool>));
				}
				else
				{
					HxLoading.Release(HxLoading.Common, new Null<bool>(false, true));
				}
				
				this.errorCodeHandle(Runtime.toInt(Runtime.getField(_v, "code", 1103409453, true)), default(Null<int>));
			}
			
		}
		
	}

	/// <summary>
	/// The request methods from here to servantList share one pattern: raise the common loading
	/// indicator, set the message code, add a JSON body when an id or name is needed, and send. The
	/// D-prefixed handlers release that indicator when they handle a reply.
	/// </summary>
	public virtual  void revolt()
	{
		HxLoading.Register(HxLoading.Common, new Null<bool>(false, true));
		HxMessage message = new HxMessage();
		message.code = HxMessageCode.U_CHICKEN_REVOLT;
		HxMessageManager.instance().sendMessage(message.gcontent(), default(Null<bool>));
	}

	public virtual  void gripServant( String targetName )
	{
		HxLoading.Register(HxLoading.Common, new Null<bool>(false, true));
		HxMessage message = new HxMessage();
		message.code = HxMessageCode.U_KILL_TARGET_CHICKEN;
		// The body is built by string concatenation, so targetName "abc" gives
		// {"targetName":"abc"}.
		message.serverData = Runtime.concat(Runtime.concat("{\"targetName\":\"", targetName), "\"}");
		HxMessageManager.instance().sendMessage(message.gcontent(), default(Null<bool>));
	}

	public virtual  void search( String targetName )
	{
		HxLoading.Register(HxLoading.Common, new Null<bool>(false, true));
		HxMessage message = new HxMessage();
		message.code = HxMessageCode.U_GET_TARGET_CHICKEN;
		message.serverData = Runtime.concat(Runtime.concat("{\"targetName\":\"", targetName), "\"}");
		HxMessageManager.instance().sendMessage(message.gcontent(), default(Null<bool>));
	}

	public virtual  void press( String targetId )
	{
		HxLoading.Register(HxLoading.Common, new Null<bool>(false, true));
		HxMessage message = new HxMessage();
		message.code = HxMessageCode.U_SLAUGHTER_CHICKEN;
		message.serverData = Runtime.concat(Runtime.concat("{\"targetId\":\"", targetId), "\"}");
		HxMessageManager.instance().sendMessage(message.gcontent(), default(Null<bool>));
	}

	public virtual  void help( String targetId )
	{
		HxLoading.Register(HxLoading.Common, new Null<bool>(false, true));
		HxMessage message = new HxMessage();
		message.code = HxMessageCode.U_SAVE_CHICKEN;
		message.serverData = Runtime.concat(Runtime.concat("{\"targetId\":\"", targetId), "\"}");
		HxMessageManager.instance().sendMessage(message.gcontent(), default(Null<bool>));
	}

	public virtual  void helpList()
	{
		HxLoading.Register(HxLoading.Common, new Null<bool>(false, true));
		HxMessage message = new HxMessage();
		// No body: this list request carries only the message code.
		message.code = HxMessageCode.U_GANGM_CHICKEN_LIST;
		HxMessageManager.instance().sendMessage(message.gcontent(), default(Null<bool>));
	}

	public virtual  void save( String targetId )
	{
		HxLoading.Register(HxLoading.Common, new Null<bool>(false, true));
		HxMessage message = new HxMessage();
		message.code = HxMessageCode.U_GANGMEMBER_HELP;
		message.serverData = Runtime.concat(Runtime.concat("{\"targetId\":\"", targetId), "\"}");
		HxMessageManager.instance().sendMessage(message.gcontent(), default(Null<bool>));
	}

	public virtual  void saveList()
	{
		HxLoading.Register(HxLoading.Common, new Null<bool>(false, true));
		HxMessage message = new HxMessage();
		message.code = HxMessageCode.U_GANG_HELP_LIST;
		HxMessageManager.instance().sendMessage(message.gcontent(), default(Null<bool>));
	}

	public virtual  void receive( String targetId )
	{
		HxLoading.Register(HxLoading.Common, new Null<bool>(false, true));
		HxMessage message = new HxMessage();
		message.code = HxMessageCode.U_GET_GESTE;
		message.serverData = Runtime.concat(Runtime.concat("{\"targetId\":\"", targetId), "\"}");
		HxMessageManager.instance().sendMessage(message.gcontent(), default(Null<bool>));
	}

	public virtual  void release( String targetId )
	{
		HxLoading.Register(HxLoading.Common, new Null<bool>(false, true));
		HxMessage message = new HxMessage();
		message.code = HxMessageCode.U_FREE_CHICKEN;
		message.serverData = Runtime.concat(Runtime.concat("{\"targetId\":\"", targetId), "\"}");
		HxMessageManager.instance().sendMessage(message.gcontent(), default(Null<bool>));
	}

	/// <summary>
	/// Catch request. It sends the cage held in cageId when that cage is empty. If that cage is
	/// taken and the level is above 69, getEmptyCage may offer the other one of cages 1 and 2.
	/// Otherwise, or when no cage is free, it shows the same text errorCodeHandle uses for code -5
	/// and sends nothing. Example: cage 1 is occupied, cage 2 is empty and the level is 75, so the
	/// body becomes {"targetId":"x","cageId":2}.
	/// </summary>
	public virtual  void dekaron( String targetId )
	{
		int level = HxRoleUser.instance().getLevel();
		if (this.isCageEmpty(this.cageId))
		{
			HxLoading.Register(HxLoading.Common, new Null<bool>(false, true));
			HxMessage message = new HxMessage();
			message.code = HxMessageCode.U_CATCH_CHICKEN;
			// cageId is written without quotes, so it appears in the body as a JSON number.
			message.serverData = Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat("{\"targetId\":\"", targetId), "\",\"cageId\":"), Runtime.toString(this.cageId)), "}");
			HxMessageManager.instance().sendMessage(message.gcontent(), default(Null<bool>));
		}
		else
		{
			if (( level > 69 ))
			{
				int emptyCage = this.getEmptyCage();
				if (( emptyCage != 0 ))
				{
					HxLoading.Register(HxLoading.Common, new Null<bool>(false, true));
					HxMessage message1 = new HxMessage();
					message1.code = HxMessageCode.U_CATCH_CHICKEN;
					message1.serverData = Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat("{\"targetId\":\"", targetId), "\",\"cageId\":"), Runtime.toString(emptyCage)), "}");
					HxMessageManager.instance().sendMessage(message1.gcontent(), default(Null<bool>));
				}
				else
				{
					HxMessageManager.Notice(HxTEXT.OneString(930), null);
				}
				
			}
			else
			{
				HxMessageManager.Notice(HxTEXT.OneString(930), null);
			}
			
		}
		
	}

	public virtual  void servantList()
	{
		HxLoading.Register(HxLoading.Common, new Null<bool>(false, true));
		HxMessage message = new HxMessage();
		message.code = HxMessageCode.U_CATCH_CHICKEN_LIST;
		HxMessageManager.instance().sendMessage(message.gcontent(), default(Null<bool>));
	}

	/// <summary>
	/// isc defaults to false, and both flags are stored for DinitGrip to read when the reply
	/// arrives. At game start no loading indicator is raised. Otherwise it is raised with no second
	/// argument when isc is true and with false when it is not, and DinitGrip releases it the same
	/// way.
	/// </summary>
	public virtual  void initGrip( bool isInit, Null<bool> __temp_isc179 )
	{
		bool isc = ( (! (__temp_isc179).hasValue ) ? (false) : (((bool) (__temp_isc179).value )) );
		this.isInitGame = isInit;
		this.isCreat = isc;
		if (!( isInit ))
		{
			if (isc)
			{
				HxLoading.Register(HxLoading.Common, default(Null<bool>));
			}
			else
			{
				HxLoading.Register(HxLoading.Common, new Null<bool>(false, true));
			}
			
		}
		
		HxMessage message = new HxMessage();
		message.code = HxMessageCode.U_INIT_CATCH_CHICKEN;
		HxMessageManager.instance().sendMessage(message.gcontent(), default(Null<bool>));
	}

	/// <summary>
	/// Handles only events whose node is "GripServant" and whose sender is "UIGripServant"; events
	/// sent by gripOut name "HxGripServant" as sender, so this method rejects them if they are
	/// passed back. EventThingsName picks the action, and EventParam carries its argument. That
	/// argument is a cage id for "ServantList", a target id for the targeted actions, and 1 or
	/// another value for "lockedCage". Unknown action names are ignored.
	/// </summary>
	public virtual  void event_in( object _v )
	{
		if (( Runtime.eq(Runtime.getField(_v, "EventNode", 434762524, true), "GripServant") && Runtime.eq(Runtime.getField(_v, "EventFrom", 346197636, true), "UIGripServant") ))
		{
			object node = Runtime.getField(_v, "EventThingsName", 1171064394, true);
			if (( Runtime.eq(node, "Init") ))
			{
				this.initGrip(false, new Null<bool>(false, true));
			}
			else
			{
				if (( Runtime.eq(node, "ServantList") ))
				{
					// dekaron reads this field later, so a "Dekaron" event uses the cage from the
					// most recent "ServantList" event.
					this.cageId = Runtime.toInt(Runtime.getField(_v, "EventParam", 811699763, true));
					this.servantList();
				}
				else
				{
					if (( Runtime.eq(node, "Dekaron") ))
					{
						this.dekaron(Runtime.toString(Runtime.getField(_v, "EventParam", 811699763, true)));
					}
					else
					{
						if (( Runtime.eq(node, "Help") ))
						{
							this.help(Runtime.toString(Runtime.getField(_v, "EventParam", 811699763, true)));
						}
						else
						{
							if (( Runtime.eq(node, "HelpList") ))
							{
								this.helpList();
							}
							else
							{
								if (( Runtime.eq(node, "Receive") ))
								{
									this.receive(Runtime.toString(Runtime.getField(_v, "EventParam", 811699763, true)));
								}
								else
								{
									if (( Runtime.eq(node, "Release") ))
									{
										this.release(Runtime.toString(Runtime.getField(_v, "EventParam", 811699763, true)));
									}
									else
									{
										if (( Runtime.eq(node, "Press") ))
										{
											this.press(Runtime.toString(Runtime.getField(_v, "EventParam", 811699763, true)));
										}
										else
										{
											if (( Runtime.eq(node, "SaveList") ))
											{
												this.saveList();
											}
											else
											{
												if (( Runtime.eq(node, "Save") ))
												{
													this.save(Runtime.toString(Runtime.getField(_v, "EventParam", 811699763, true)));
												}
												else
												{
													if (( Runtime.eq(node, "Revolt") ))
													{
														this.revolt();
													}
													else
													{
														if (( Runtime.eq(node, "lockedCage") ))
														{
															String msg = null;
															// A parameter of 1 quotes level 40 and any other
															// value quotes level 70; these are the levels that
															// set open_year2 and open_year3 in initUIdata.
															if (( Runtime.eq(Runtime.getField(_v, "EventParam", 811699763, true), 1) ))
															{
																msg = HxTEXT.OneString(937).Replace("$X", "40");
															}
															else
															{
																msg = HxTEXT.OneString(937).Replace("$X", "70");
															}
															
															HxMessageManager.Notice(msg, null);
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
	/// Wraps param in the outgoing event shape and passes it to root's event_out. The mark picks
	/// the action name: 1 "Init", 2 "RefreshLog", 3 "ServantList", 4 "HelpList", 5 "SaveList" and 6
	/// "HideList". Any other mark sends nothing.
	/// </summary>
	public virtual  void gripOut( int mark, object param )
	{
		switch (mark)
		{
			case 1:
			{
				{
					object EventParam = param;
					// Values pair by position with the hashes: sender "HxGripServant", node
					// "GripServant", "click", the parameter, then the action name. The sender,
					// node, parameter and action-name hashes are the same ones event_in reads.
					object data = new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGripServant", "GripServant", "click", EventParam, "Init"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
					Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{((object) (data) )}));
				}
				
				break;
			}
			
			
			case 2:
			{
				{
					object EventParam1 = param;
					object data1 = new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGripServant", "GripServant", "click", EventParam1, "RefreshLog"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
					Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{((object) (data1) )}));
				}
				
				break;
			}
			
			
			case 3:
			{
				{
					object EventParam2 = param;
					object data2 = new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGripServant", "GripServant", "click", EventParam2, "ServantList"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
					Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{((object) (data2) )}));
				}
				
				break;
			}
			
			
			case 4:
			{
				{
					object EventParam3 = param;
					object data3 = new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGripServant", "GripServant", "click", EventParam3, "HelpList"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
					Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{((object) (data3) )}));
				}
				
				break;
			}
			
			
			case 5:
			{
				{
					object EventParam4 = param;
					object data4 = new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGripServant", "GripServant", "click", EventParam4, "SaveList"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
					Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{((object) (data4) )}));
				}
				
				break;
			}
			
			
			case 6:
			{
				{
					object EventParam5 = param;
					object data5 = new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGripServant", "GripServant", "click", EventParam5, "HideList"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
					Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{((object) (data5) )}));
				}
				
				break;
			}
			
		}
		
	}

	/// <summary>
	/// init and destory have empty bodies, whether they are called directly or by name through
	/// __hx_invokeField.
	/// </summary>
	public virtual  void init()
	{
	}

	public virtual  void destory()
	{
	}

	/// <summary>
	/// Writes a numeric value by field-name hash. Int fields are cast from the double, and unknown
	/// hashes go to the base class.
	/// </summary>
	public override double __hx_setField_f( String field, int hash, double value, bool handleProperties )
	{
		switch (hash)
		{
			case 1269755426:
			{
				return Runtime.toDouble((this.root = value));
			}
			
			
			case 33662260:
			{
				return ((double) (this.huntRemains = ((int) (value) )) );
			}
			
			
			case 1129675722:
			{
				return ((double) (this.saveRemains = ((int) (value) )) );
			}
			
			
			case 1923976390:
			{
				return ((double) (this.helpRemains = ((int) (value) )) );
			}
			
			
			case 794175616:
			{
				return ((double) (this.hunts = ((int) (value) )) );
			}
			
			
			case 2005682838:
			{
				return ((double) (this.saves = ((int) (value) )) );
			}
			
			
			case 616642194:
			{
				return ((double) (this.helps = ((int) (value) )) );
			}
			
			
			case 1248019663:
			{
				return ((double) (this.count = ((int) (value) )) );
			}
			
			
			case 550623057:
			{
				return ((double) (this.slaveEndtime = ((double) (value) )) );
			}
			
			
			case 865393463:
			{
				return ((double) (this.cageId = ((int) (value) )) );
			}
			
			
			case 1090747148:
			{
				return ((double) (this.freeHuntTime = ((double) (value) )) );
			}
			
			
			case 567201027:
			{
				return ((double) (this.FreeResistTime = ((double) (value) )) );
			}
			
			
			default:
			{
				return base.__hx_setField_f(@field, hash, value, handleProperties);
			}
			
		}
		
	}

	public override object __hx_setField( String field, int hash, object value, bool handleProperties )
	{
		switch (hash)
		{
			case 1269755426:
			{
				return (this.root = value);
			}
			
			
			case 1136997676:
			{
				return (this.isInitGame = ((bool) (value) ));
			}
			
			
			case 1759010047:
			{
				return (this.isCreat = ((bool) (value) ));
			}
			
			
			case 33662260:
			{
				return (this.huntRemains = ((int) (Runtime.toInt(value)) ));
			}
			
			
			case 1129675722:
			{
				return (this.saveRemains = ((int) (Runtime.toInt(value)) ));
			}
			
			
			case 1923976390:
			{
				return (this.helpRemains = ((int) (Runtime.toInt(value)) ));
			}
			
			
			case 794175616:
			{
				return (this.hunts = ((int) (Runtime.toInt(value)) ));
			}
			
			
			case 2005682838:
			{
				return (this.saves = ((int) (Runtime.toInt(value)) ));
			}
			
			
			case 616642194:
			{
				return (this.helps = ((int) (Runtime.toInt(value)) ));
			}
			
			
			case 1248019663:
			{
				return (this.count = ((int) (Runtime.toInt(value)) ));
			}
			
			
			case 1548487741:
			{
				return (this.logArr = ((Array) (value) ));
			}
			
			
			case 959399230:
			{
				return (this.identity = Runtime.toString(value));
			}
			
			
			case 991985826:
			{
				return (this.master = Runtime.toString(value));
			}
			
			
			case 550623057:
			{
				return ((object) (this.slaveEndtime = ((double) (Runtime.toDouble(value)) )) );
			}
			
			
			case 689562053:
			{
				return (this.myServant = ((Array) (value) ));
			}
			
			
			case 865393463:
			{
				return (this.cageId = ((int) (Runtime.toInt(value)) ));
			}
			
			
			case 1090747148:
			{
				return ((object) (this.freeHuntTime = ((double) (Runtime.toDouble(value)) )) );
			}
			
			
			case 567201027:
			{
				return ((object) (this.FreeResistTime = ((double) (Runtime.toDouble(value)) )) );
			}
			
			
			case 966420973:
			{
				return (this.slaveLog = ((Array) (value) ));
			}
			
			
			default:
			{
				return base.__hx_setField(@field, hash, value, handleProperties);
			}
			
		}
		
	}

	/// <summary>
	/// Reads by field-name hash. Fields return their current value, and methods return a Closure
	/// bound to this object, so a method read by name can be called later.
	/// </summary>
	public override object __hx_getField( String field, int hash, bool throwErrors, bool isCheck, bool handleProperties )
	{
		switch (hash)
		{
			case 612624596:
			{
				return new Closure(this, "destory", 612624596);
			}
			
			
			case 1269755426:
			{
				return this.root;
			}
			
			
			case 1169898256:
			{
				return new Closure(this, "init", 1169898256);
			}
			
			
			case 254349532:
			{
				return new Closure(this, "gripOut", 254349532);
			}
			
			
			case 1088435754:
			{
				return new Closure(this, "event_in", 1088435754);
			}
			
			
			case 1136997676:
			{
				return this.isInitGame;
			}
			
			
			case 1759010047:
			{
				return this.isCreat;
			}
			
			
			case 1227032066:
			{
				return new Closure(this, "initGrip", 1227032066);
			}
			
			
			case 1207441615:
			{
				return new Closure(this, "servantList", 1207441615);
			}
			
			
			case 2093120282:
			{
				return new Closure(this, "dekaron", 2093120282);
			}
			
			
			case 1491961287:
			{
				return new Closure(this, "release", 1491961287);
			}
			
			
			case 710435299:
			{
				return new Closure(this, "receive", 710435299);
			}
			
			
			case 2070722107:
			{
				return new Closure(this, "saveList", 2070722107);
			}
			
			
			case 1280150333:
			{
				return new Closure(this, "save", 1280150333);
			}
			
			
			case 40791999:
			{
				return new Closure(this, "helpList", 40791999);
			}
			
			
			case 1158361793:
			{
				return new Closure(this, "help", 1158361793);
			}
			
			
			case 1216893827:
			{
				return new Closure(this, "press", 1216893827);
			}
			
			
			case 1660395368:
			{
				return new Closure(this, "search", 1660395368);
			}
			
			
			case 1429521183:
			{
				return new Closure(this, "gripServant", 1429521183);
			}
			
			
			case 175865652:
			{
				return new Closure(this, "revolt", 175865652);
			}
			
			
			case 1363339846:
			{
				return new Closure(this, "DinitGrip", 1363339846);
			}
			
			
			case 1053898507:
			{
				return new Closure(this, "DservantList", 1053898507);
			}
			
			
			case 774425430:
			{
				return new Closure(this, "Ddekaron", 774425430);
			}
			
			
			case 173266435:
			{
				return new Closure(this, "Drelease", 173266435);
			}
			
			
			case 1539224095:
			{
				return new Closure(this, "Dreceive", 1539224095);
			}
			
			
			case 59546239:
			{
				return new Closure(this, "DsaveList", 59546239);
			}
			
			
			case 1938619777:
			{
				return new Closure(this, "Dsave", 1938619777);
			}
			
			
			case 177099779:
			{
				return new Closure(this, "DhelpList", 177099779);
			}
			
			
			case 1816831237:
			{
				return new Closure(this, "Dhelp", 1816831237);
			}
			
			
			case 2026691775:
			{
				return new Closure(this, "Dpress", 2026691775);
			}
			
			
			case 1856711340:
			{
				return new Closure(this, "Dsearch", 1856711340);
			}
			
			
			case 1275978075:
			{
				return new Closure(this, "DgripServant", 1275978075);
			}
			
			
			case 372181624:
			{
				return new Closure(this, "Drevolt", 372181624);
			}
			
			
			case 258532363:
			{
				return new Closure(this, "FightEnd", 258532363);
			}
			
			
			case 1106357586:
			{
				return new Closure(this, "TimeRunning", 1106357586);
			}
			
			
			case 1465407614:
			{
				return new Closure(this, "releaseTimer", 1465407614);
			}
			
			
			case 33662260:
			{
				return this.huntRemains;
			}
			
			
			case 1129675722:
			{
				return this.saveRemains;
			}
			
			
			case 1923976390:
			{
				return this.helpRemains;
			}
			
			
			case 794175616:
			{
				return this.hunts;
			}
			
			
			case 2005682838:
			{
				return this.saves;
			}
			
			
			case 616642194:
			{
				return this.helps;
			}
			
			
			case 1248019663:
			{
				return this.count;
			}
			
			
			case 1548487741:
			{
				return this.logArr;
			}
			
			
			case 959399230:
			{
				return this.identity;
			}
			
			
			case 991985826:
			{
				return this.master;
			}
			
			
			case 550623057:
			{
				return this.slaveEndtime;
			}
			
			
			case 689562053:
			{
				return this.myServant;
			}
			
			
			case 865393463:
			{
				return this.cageId;
			}
			
			
			case 1090747148:
			{
				return this.freeHuntTime;
			}
			
			
			case 567201027:
			{
				return this.FreeResistTime;
			}
			
			
			case 1339399907:
			{
				return new Closure(this, "setSlaveInfo", 1339399907);
			}
			
			
			case 1257555612:
			{
				return new Closure(this, "setSlaveFence", 1257555612);
			}
			
			
			case 380256654:
			{
				return new Closure(this, "initUIdata", 380256654);
			}
			
			
			case 120098153:
			{
				return new Closure(this, "refreshLog", 120098153);
			}
			
			
			case 1604067:
			{
				return new Closure(this, "setMyservant", 1604067);
			}
			
			
			case 1758743322:
			{
				return new Closure(this, "getFormatTime", 1758743322);
			}
			
			
			case 966420973:
			{
				return this.slaveLog;
			}
			
			
			case 1316815289:
			{
				return new Closure(this, "DataReady", 1316815289);
			}
			
			
			case 1671537309:
			{
				return new Closure(this, "errorCodeHandle", 1671537309);
			}
			
			
			case 1043297127:
			{
				return new Closure(this, "isCageEmpty", 1043297127);
			}
			
			
			case 233366003:
			{
				return new Closure(this, "getEmptyCage", 233366003);
			}
			
			
			case 1803955660:
			{
				return new Closure(this, "getIndentity", 1803955660);
			}
			
			
			default:
			{
				return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}

	/// <summary>
	/// Numeric read for the fields that have numeric types; int fields are widened to double.
	/// </summary>
	public override double __hx_getField_f( String field, int hash, bool throwErrors, bool handleProperties )
	{
		switch (hash)
		{
			case 1269755426:
			{
				return Runtime.toDouble(this.root);
			}
			
			
			case 33662260:
			{
				return ((double) (this.huntRemains) );
			}
			
			
			case 1129675722:
			{
				return ((double) (this.saveRemains) );
			}
			
			
			case 1923976390:
			{
				return ((double) (this.helpRemains) );
			}
			
			
			case 794175616:
			{
				return ((double) (this.hunts) );
			}
			
			
			case 2005682838:
			{
				return ((double) (this.saves) );
			}
			
			
			case 616642194:
			{
				return ((double) (this.helps) );
			}
			
			
			case 1248019663:
			{
				return ((double) (this.count) );
			}
			
			
			case 550623057:
			{
				return this.slaveEndtime;
			}
			
			
			case 865393463:
			{
				return ((double) (this.cageId) );
			}
			
			
			case 1090747148:
			{
				return this.freeHuntTime;
			}
			
			
			case 567201027:
			{
				return this.FreeResistTime;
			}
			
			
			default:
			{
				return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}

	/// <summary>
	/// Calls a method by hash, taking its arguments from dynargs by position. Methods with a result
	/// (getFormatTime, isCageEmpty, getEmptyCage, getIndentity) return it directly. The others
	/// break out of the switch, and the method then returns null.
	/// </summary>
	public override object __hx_invokeField( String field, int hash, Array dynargs )
	{
		switch (hash)
		{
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
			
			
			case 254349532:
			{
				this.gripOut(Runtime.toInt(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 1088435754:
			{
				this.event_in(dynargs[0]);
				break;
			}
			
			
			case 1227032066:
			{
				// The optional second argument becomes a Null<bool>, so a missing value takes the
				// default of false inside initGrip.
				this.initGrip(((bool) (dynargs[0]) ), Null<object>.ofDynamic<bool>(dynargs[1]));
				break;
			}
			
			
			case 1207441615:
			{
				this.servantList();
				break;
			}
			
			
			case 2093120282:
			{
				this.dekaron(Runtime.toString(dynargs[0]));
				break;
			}
			
			
			case 1491961287:
			{
				this.release(Runtime.toString(dynargs[0]));
				break;
			}
			
			
			case 710435299:
			{
				this.receive(Runtime.toString(dynargs[0]));
				break;
			}
			
			
			case 2070722107:
			{
				this.saveList();
				break;
			}
			
			
			case 1280150333:
			{
				this.save(Runtime.toString(dynargs[0]));
				break;
			}
			
			
			case 40791999:
			{
				this.helpList();
				break;
			}
			
			
			case 1158361793:
			{
				this.help(Runtime.toString(dynargs[0]));
				break;
			}
			
			
			case 1216893827:
			{
				this.press(Runtime.toString(dynargs[0]));
				break;
			}
			
			
			case 1660395368:
			{
				this.search(Runtime.toString(dynargs[0]));
				break;
			}
			
			
			case 1429521183:
			{
				this.gripServant(Runtime.toString(dynargs[0]));
				break;
			}
			
			
			case 175865652:
			{
				this.revolt();
				break;
			}
			
			
			case 1363339846:
			{
				this.DinitGrip(dynargs[0]);
				break;
			}
			
			
			case 1053898507:
			{
				this.DservantList(dynargs[0]);
				break;
			}
			
			
			case 774425430:
			{
				this.Ddekaron(dynargs[0]);
				break;
			}
			
			
			case 173266435:
			{
				this.Drelease(dynargs[0]);
				break;
			}
			
			
			case 1539224095:
			{
				this.Dreceive(dynargs[0]);
				break;
			}
			
			
			case 59546239:
			{
				this.DsaveList(dynargs[0]);
				break;
			}
			
			
			case 1938619777:
			{
				this.Dsave(dynargs[0]);
				break;
			}
			
			
			case 177099779:
			{
				this.DhelpList(dynargs[0]);
				break;
			}
			
			
			case 1816831237:
			{
				this.Dhelp(dynargs[0]);
				break;
			}
			
			
			case 2026691775:
			{
				this.Dpress(dynargs[0]);
				break;
			}
			
			
			case 1856711340:
			{
				this.Dsearch(dynargs[0]);
				break;
			}
			
			
			case 1275978075:
			{
				this.DgripServant(dynargs[0]);
				break;
			}
			
			
			case 372181624:
			{
				this.Drevolt(dynargs[0]);
				break;
			}
			
			
			case 258532363:
			{
				// As with initGrip, a missing second argument makes FightEnd use its default type
				// of 1.
				this.FightEnd(dynargs[0], Null<object>.ofDynamic<int>(dynargs[1]));
				break;
			}
			
			
			case 1106357586:
			{
				this.TimeRunning(Runtime.toInt(dynargs[0]));
				break;
			}
			
			
			case 1465407614:
			{
				this.releaseTimer();
				break;
			}
			
			
			case 1339399907:
			{
				this.setSlaveInfo(dynargs[0]);
				break;
			}
			
			
			case 1257555612:
			{
				this.setSlaveFence(dynargs[0]);
				break;
			}
			
			
			case 380256654:
			{
				this.initUIdata();
				break;
			}
			
			
			case 120098153:
			{
				this.refreshLog();
				break;
			}
			
			
			case 1604067:
			{
				this.setMyservant();
				break;
			}
			
			
			case 1758743322:
			{
				return this.getFormatTime(Runtime.toDouble(dynargs[0]));
			}
			
			
			case 1316815289:
			{
				this.DataReady(dynargs[0]);
				break;
			}
			
			
			case 1671537309:
			{
				this.errorCodeHandle(Runtime.toInt(dynargs[0]), Null<object>.ofDynamic<int>(dynargs[1]));
				break;
			}
			
			
			case 1043297127:
			{
				return this.isCageEmpty(Runtime.toInt(dynargs[0]));
			}
			
			
			case 233366003:
			{
				return this.getEmptyCage();
			}
			
			
			case 1803955660:
			{
				return this.getIndentity();
			}
			
			
			default:
			{
				return base.__hx_invokeField(@field, hash, dynargs);
			}
			
		}
		
		return null;
	}

	/// <summary>
	/// Adds the names of all 19 instance fields, leaving out the static m_instance, and then lets
	/// the base class add its own.
	/// </summary>
	public override void __hx_getFields( Array<object> baseArr )
	{
		baseArr.push("root");
		baseArr.push("isInitGame");
		baseArr.push("isCreat");
		baseArr.push("huntRemains");
		baseArr.push("saveRemains");
		baseArr.push("helpRemains");
		baseArr.push("hunts");
		baseArr.push("saves");
		baseArr.push("helps");
		baseArr.push("count");
		baseArr.push("logArr");
		baseArr.push("identity");
		baseArr.push("master");
		baseArr.push("slaveEndtime");
		baseArr.push("myServant");
		baseArr.push("cageId");
		baseArr.push("freeHuntTime");
		baseArr.push("FreeResistTime");
		baseArr.push("slaveLog");
		base.__hx_getFields(baseArr);
	}

}
