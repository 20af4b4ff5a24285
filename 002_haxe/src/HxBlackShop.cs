
/// <summary>
/// Keeps the client state of a five-slot industry screen and a plunder list, turning view events
/// into server requests and server replies into view payloads. event_in receives view actions and
/// calls the lower-case request methods, which send small JSON bodies built by string
/// concatenation. The D-prefixed reply handlers update domainData, robList, plotArr and
/// messageInfo, and often ask HxDataManager for industry samples tagged with a Mark string that
/// DataReady dispatches on. Outgoing view updates go through root's event_out via the *Out and
/// BlackShopControl methods, keyed by the static mark codes. init must run before the init replies,
/// since they index nameArr.
/// </summary>
public class HxBlackShop : haxe.lang.HxObject 
{
	/// <summary>
	/// Public constructor; it runs only the empty __hx_ctor hook, so the arrays and nameArr stay
	/// null until init is called on the instance.
	/// </summary>
	public    HxBlackShop()
	{
		unchecked 
		{
			HxBlackShop.__hx_ctor(this);
		}
	}
	
	
	/// <summary>
	/// Takes the runtime's EmptyObject marker and skips __hx_ctor entirely; __hx_createEmpty uses
	/// it to get a bare instance for reflective construction.
	/// </summary>
	public    HxBlackShop(haxe.lang.EmptyObject empty)
	{
	}
	
	
	public static   void __hx_ctor(HxBlackShop __temp_me40)
	{
	}
	
	
	/// <summary>
	/// The statics below are mark codes, set to 1 through 17 in the static constructor, that pick
	/// which view event BlackShopControl, industryOut and plunderOut emit. They are plain mutable
	/// fields, so reassigning one changes routing for every caller at once.
	/// </summary>
	public static  int INDUSTRY_SHOW;
	
	public static  int PLUNDER_SHOW;
	
	public static  int INFO_SHOW;
	
	public static  int ROB_ONE;
	
	public static  int ROB_LIST_REFRESH;
	
	public static  int INDUSTRY_OPEN;
	
	public static  int INDUSTRY_PLOT_SHOW;
	
	public static  int INDUSTRY_PLOT_SELECT;
	
	public static  int INDUSTRY_PLOT_HIDE;
	
	public static  int INDUSTRY_SPEED;
	
	public static  int INDUSTRY_GOLE_REFRESH;
	
	public static  int INDUSTRY_GAIN;
	
	public static  int INDUSTRY_BUY_DOMAIN;
	
	public static  int INDUSTRY_BUY_HIDE;
	
	public static  int INDUSTRY_GOLD_OPERATE;
	
	public static  int INDUSTRY_GOLD_HIDE;
	
	public static  int TIPS_POINT;
	
	/// <summary>
	/// Backing field for instance(); it stays null until the first call creates the shared object.
	/// </summary>
	public static  HxBlackShop BlackShop;
	
	/// <summary>
	/// Set to an empty string by init and only forwarded to the industry and plunder payloads by
	/// the code here; __hx_setField can replace it by name.
	/// </summary>
	public  string slaveIconInfo;
	
	/// <summary>
	/// Sent to the industry view as slaveInfo by showIndustry; init resets it to an empty string.
	/// </summary>
	public  string slaveCountStr;
	
	/// <summary>
	/// Set from the bool that the tip dialog's GoldRefresh event carries; once true, a GoldRefresh
	/// from the manage view calls goldRefresh directly instead of first showing tip 653.
	/// </summary>
	public  bool refreshNotTip;
	
	/// <summary>
	/// Starts from the server's cdCount and is raised by one after each successful DclearCD; the
	/// UpSpeed quote in event_in uses speedCount + 1, so each speed-up makes the next quote higher.
	/// </summary>
	public  int speedCount;
	
	/// <summary>
	/// Raw indVos list from the DgetPlotList or DgoldRefresh reply; DataReady passes it to
	/// setPlotListData to build the rows the manage view shows.
	/// </summary>
	public  Array plotArr;
	
	/// <summary>
	/// Filled from Hx_Hero_HeroManager.gatherHeroNum on each DinitBlackShop and sent to the view as
	/// level; isGray checks the role level from HxRoleUser instead.
	/// </summary>
	public  int level;
	
	/// <summary>
	/// Set from the UIGoldSales SureManage event; while true, choosing a plot with a non-zero gold
	/// cost runs it straight away without the gold confirmation.
	/// </summary>
	public  bool notTipAgain;
	
	/// <summary>
	/// Log entries with type, sampleId and parms, read by getInfor and DinitBlackShop; replaced
	/// from jsonLogs or logVos, and left as it was when a reply lacks them.
	/// </summary>
	public  Array messageInfo;
	
	/// <summary>
	/// View rows built by setPlotListData; DataReady sends them together with currentStoreId as the
	/// location.
	/// </summary>
	public  Array plotList;
	
	/// <summary>
	/// View rows built by setRobList from a server robIndustryVos list; sent to the plunder view on
	/// Show and on refresh.
	/// </summary>
	public  Array robList;
	
	/// <summary>
	/// Cleared by initBlackShop and set true once tempDomainNum reaches the number of stall states,
	/// in DinitBlackShop or in DinitDomain.
	/// </summary>
	public  bool isInitOk;
	
	/// <summary>
	/// Remaining time computed as the server's end time minus its sysTime at reply time; nothing
	/// here counts it down afterwards.
	/// </summary>
	public  double refreshTime;
	
	/// <summary>
	/// Server count sent as count to the plunder view, as "robCount/5" to the industry view, and as
	/// the first DotTips flag when above zero.
	/// </summary>
	public  int robCount;
	
	/// <summary>
	/// One object per slot with state, name, 1-based location and time; occupied slots also carry
	/// robCount, data, icon and color. DbuyLocation, DgainDomain and DrunDomain find a slot by its
	/// location value, while event_in indexes it as location − 1.
	/// </summary>
	public  Array domainData;
	
	/// <summary>
	/// The num value from the last PlunderOther event, echoed back as num in the data registered
	/// with HxFighter.
	/// </summary>
	public  int robId;
	
	/// <summary>
	/// The locInd value from the last Choose event; runDomain sends it with currentStoreId.
	/// </summary>
	public  int plotId;
	
	/// <summary>
	/// 1-based location of the slot last acted on. DbuyLocation and DgainDomain update the slot
	/// matching it and DclearCD gains it, so changing it between a request and its reply makes the
	/// reply act on a different slot.
	/// </summary>
	public  int currentStoreId;
	
	/// <summary>
	/// Counts slots placed into domainData during one init pass; both completion blocks fire only
	/// when it equals domainStaticArr.length.
	/// </summary>
	public  int tempDomainNum;
	
	/// <summary>
	/// The stall1 to stall5 states from the init reply, pushed in order, so index i holds the state
	/// of location i + 1.
	/// </summary>
	public  Array<int> domainStaticArr;
	
	/// <summary>
	/// Slot display names from init, indexed by location − 1 in DinitBlackShop, DinitDomain and
	/// getInfor.
	/// </summary>
	public  Array<object> nameArr;
	
	/// <summary>
	/// True from init until the first DinitRobList. While true, entry through DataRequest or
	/// UICreated also requests the rob list, and the BlackShop loading screen is neither registered
	/// in MenuOpen nor released at init completion.
	/// </summary>
	public  bool isFirst;
	
	/// <summary>
	/// The view object that receives every event_out and event_out_asyn call; in this class it is
	/// assigned only through the reflective setters.
	/// </summary>
	public  object root;
	
	/// <summary>
	/// Returns the shared object, creating it on first use; init is not called here, so the caller
	/// must run it before the object receives replies.
	/// </summary>
	public static  HxBlackShop instance()
	{
		unchecked 
		{
			return ( ( HxBlackShop.BlackShop != null ) ? HxBlackShop.BlackShop : HxBlackShop.BlackShop = new HxBlackShop() );
		}
	}
	
	
	/// <summary>
	/// Returns an instance built through the EmptyObject constructor, without running __hx_ctor.
	/// </summary>
	public static  object __hx_createEmpty()
	{
		unchecked 
		{
			return new HxBlackShop(haxe.lang.EmptyObject.EMPTY);
		}
	}
	
	
	/// <summary>
	/// Ignores arr and builds a normal instance with the public constructor.
	/// </summary>
	public static  object __hx_create(Array arr)
	{
		unchecked 
		{
			return new HxBlackShop();
		}
	}
	
	
	/// <summary>
	/// Assigns the mark codes 1 to 17 once, before any static member of the class is used.
	/// </summary>
	static HxBlackShop()
	{
		unchecked 
		{
			HxBlackShop.INDUSTRY_SHOW = 1;
			HxBlackShop.PLUNDER_SHOW = 2;
			HxBlackShop.INFO_SHOW = 3;
			HxBlackShop.ROB_ONE = 4;
			HxBlackShop.ROB_LIST_REFRESH = 5;
			HxBlackShop.INDUSTRY_OPEN = 6;
			HxBlackShop.INDUSTRY_PLOT_SHOW = 7;
			HxBlackShop.INDUSTRY_PLOT_SELECT = 8;
			HxBlackShop.INDUSTRY_PLOT_HIDE = 9;
			HxBlackShop.INDUSTRY_SPEED = 10;
			HxBlackShop.INDUSTRY_GOLE_REFRESH = 11;
			HxBlackShop.INDUSTRY_GAIN = 12;
			HxBlackShop.INDUSTRY_BUY_DOMAIN = 13;
			HxBlackShop.INDUSTRY_BUY_HIDE = 14;
			HxBlackShop.INDUSTRY_GOLD_OPERATE = 15;
			HxBlackShop.INDUSTRY_GOLD_HIDE = 16;
			HxBlackShop.TIPS_POINT = 17;
		}
	}
	/// <summary>
	/// Builds a two-flag list for the tips view: index 0 is whether robCount is above zero, index 1
	/// is whether HxGripServant reports the "SLAVE" identity. UICreated sends it with TIPS_POINT;
	/// both flags are pushed on every call, so the list always has exactly two entries.
	/// </summary>
	public  virtual  Array DotTips()
	{
		unchecked 
		{
			Array @as = new Array<object>(new object[]{});
			if (this.robCount > 0)
			{
				haxe.lang.Runtime.callField(@as, "push", 1247875546, new Array<object>(new object[]{true}));
			}
			else
			{
				haxe.lang.Runtime.callField(@as, "push", 1247875546, new Array<object>(new object[]{false}));
			}
			
			if (haxe.lang.Runtime.eq(HxGripServant.instance().getIndentity(), "SLAVE"))
			{
				haxe.lang.Runtime.callField(@as, "push", 1247875546, new Array<object>(new object[]{true}));
			}
			else
			{
				haxe.lang.Runtime.callField(@as, "push", 1247875546, new Array<object>(new object[]{false}));
			}
			
			return @as;
		}
	}
	
	
	/// <summary>
	/// Dispatches on the Mark field of _v. The Mark values match the tags given to
	/// loadIndustryByIds by DgetPlotList ("plot"), DgoldRefresh ("refreshplot") and DinitRobList or
	/// DrefreshRobList ("RobList"). Loads tagged with no Mark or another Mark match no branch and
	/// do nothing.
	/// </summary>
	public  virtual  void DataReady(object _v)
	{
		unchecked 
		{
			if (haxe.lang.Runtime.eq(((object) (haxe.lang.Runtime.getField(_v, "Mark", 858745901, true)) ), ((object) ("plot") ) ))
			{
				// Both plot branches rebuild plotList from plotArr first, because the payload
				// {data: plotList, location: currentStoreId} reads the rebuilt list; "plot" opens
				// the manage view, while "refreshplot" only refreshes it through
				// INDUSTRY_GOLE_REFRESH.
				this.setPlotListData(this.plotArr);
				this.industryOut(new haxe.lang.Null<int>(HxBlackShop.INDUSTRY_PLOT_SHOW, true), new haxe.lang.DynamicObject(new int[]{((int) (1113806378) )}, new object[]{this.plotList}, new int[]{((int) (1699114549) )}, new double[]{((double) (this.currentStoreId) )}));
				// After asking the manage view to open, runs the BOAT_MANAGE guide check for the
				// current task's Id.
				HxNewGuideView.instance().checkGuide(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(HxTaskList.instance().getOnTask(), "Id", 16379, true)), new haxe.lang.Null<int>(HxGuideCondition.BOAT_MANAGE, true));
			}
			else if (haxe.lang.Runtime.eq(((object) (haxe.lang.Runtime.getField(_v, "Mark", 858745901, true)) ), ((object) ("refreshplot") ) ))
			{
				this.setPlotListData(this.plotArr);
				this.industryOut(new haxe.lang.Null<int>(HxBlackShop.INDUSTRY_GOLE_REFRESH, true), new haxe.lang.DynamicObject(new int[]{((int) (1113806378) )}, new object[]{this.plotList}, new int[]{((int) (1699114549) )}, new double[]{((double) (this.currentStoreId) )}));
			}
			else if (haxe.lang.Runtime.eq(((object) (haxe.lang.Runtime.getField(_v, "Mark", 858745901, true)) ), ((object) ("RobList") ) ))
			{
				// Param is the raw robIndustryVos list that DinitRobList and DrefreshRobList
				// attached to the load, so setRobList reads the same entries whose samples were
				// requested.
				this.setRobList(((Array) (haxe.lang.Runtime.getField(_v, "Param", 1350758509, true)) ));
			}
			
		}
	}
	
	
	/// <summary>
	/// Builds one reward label for a value. The first non-zero of param2 to param5, or else a
	/// non-empty param6, selects a text entry that is put in front of param1 as text; a non-empty
	/// param7 uses the item's name instead. With none set it returns an empty string. Example:
	/// param2 = 0, param3 = 40 and param1 = 120 give OneString(675) followed by "120".
	/// </summary>
	public  virtual  string getStrData(int param1, int param2, int param3, int param4, int param5, string param6, string param7)
	{
		unchecked 
		{
			string text = string.Empty;
			// param1 is turned into text once here, and every branch appends this same text.
			string text2 = ((string) (global::haxe.lang.Runtime.toString(((object) (param1) ))) );
			if (param2 != 0)
			{
				text = haxe.lang.Runtime.concat(((string) (global::haxe.lang.Runtime.toString(global::HxTEXT.OneString(166))) ), text2);
			}
			else if (param3 != 0)
			{
				text = haxe.lang.Runtime.concat(((string) (global::haxe.lang.Runtime.toString(global::HxTEXT.OneString(675))) ), text2);
			}
			else if (param4 != 0)
			{
				text = haxe.lang.Runtime.concat(((string) (global::haxe.lang.Runtime.toString(global::HxTEXT.OneString(676))) ), text2);
			}
			else if (param5 != 0)
			{
				text = haxe.lang.Runtime.concat(((string) (global::haxe.lang.Runtime.toString(global::HxTEXT.OneString(677))) ), text2);
			}
			else if (!string.Equals(param6, string.Empty))
			{
				text = haxe.lang.Runtime.concat(((string) (global::haxe.lang.Runtime.toString(global::HxTEXT.OneString(678))) ), text2);
			}
			else if (!string.Equals(param7, string.Empty))
			{
				object obj = haxe.Json.parse(param7);
				text = haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(((string) (global::haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(global::HxDataManager.instance().getItemSO(haxe.lang.Runtime.toString(haxe.lang.Runtime.callField(obj, "__get", 1915412854, new Array<object>(new object[]{0})))), "name", 1224700491, true))) ), "："), haxe.lang.Runtime.toString(((object) (param1) )));
			}
			
			return text;
		}
	}
	
	
	/// <summary>
	/// Turns messageInfo into display rows and sends them with INFO_SHOW. Each row gets type and
	/// time from its entry; ROB and ROBBED rows also get a name and a reward text, HARVEST entries
	/// are dropped, and any other type keeps only type and time.
	/// </summary>
	public  virtual  void getInfor()
	{
		Array @as = this.messageInfo;
		int num = 0;
		object obj;
		Array array = new Array<object>(new object[]{});
		// The bound is read through getField_f on every pass, and the Runtime.compare test ends
		// the loop when num reaches the length; both the skip path and the normal path advance
		// num.
		while (haxe.lang.Runtime.compare(((object) (num) ), ((object) (((int) (haxe.lang.Runtime.getField_f(@as, "length", 520590566, true)) )) )) < 0)
		{
			// The hashes in this constructor belong to content, storeName, name and type, so all
			// four fields exist as "" even when no branch below sets them.
			object obj2 = new haxe.lang.DynamicObject(new int[]{((int) (427265337) ), ((int) (622638796) ), ((int) (1224700491) ), ((int) (1292432058) )}, new object[]{"", "", "", ""}, new int[]{}, new double[]{});
			haxe.lang.Runtime.setField(obj2, "type", 1292432058, haxe.lang.Runtime.getField(((object) (@as[num]) ), "type", 1292432058, true));
			haxe.lang.Runtime.setField(obj2, "time", 1291635725, haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(((object) (@as[num]) ), "parms", 1029016327, true), "time", 1291635725, true));
			// The industry sample and reward text are computed before the type test, for every
			// entry, HARVEST ones included.
			obj = HxDataManager.instance().getIndustrySO(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(((object) (@as[num]) ), "sampleId", 1287814821, true)));
			string text = this.getStrData(((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(((object) (@as[num]) ), "parms", 1029016327, true), "value", 834174833, true))) ), ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(obj, "exp", 5049501, true))) ), ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(obj, "copper", 1227642649, true))) ), ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(obj, "geste", 291501382, true))) ), ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(obj, "physical", 1220568599, true))) ), haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(obj, "endurance", 925807559, true)), haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(obj, "item", 1170195731, true)));
			if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(((object) (@as[num]) ), "type", 1292432058, true), ((object) ("ROB") )))
			{
				// ROB rows show parms.target as the name, with text 673 put in front of the reward
				// text.
				haxe.lang.Runtime.setField(obj2, "name", 1224700491, haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(((object) (@as[num]) ), "parms", 1029016327, true), "target", 116192081, true));
				haxe.lang.Runtime.setField(obj2, "content", 427265337, haxe.lang.Runtime.concat(((string) (global::haxe.lang.Runtime.toString(global::HxTEXT.OneString(673))) ), text));
			}
			else
			{
				if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(((object) (@as[num]) ), "type", 1292432058, true), ((object) ("HARVEST") )))
				{
					// HARVEST entries are not pushed; num is advanced here because the continue
					// skips the increment at the end of the loop.
					num++;
					continue;
				}
				
				if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(((object) (@as[num]) ), "type", 1292432058, true), ((object) ("ROBBED") )))
				{
					haxe.lang.Runtime.setField(obj2, "name", 1224700491, haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(((object) (@as[num]) ), "parms", 1029016327, true), "robber", 1060840554, true));
					haxe.lang.Runtime.setField(obj2, "content", 427265337, haxe.lang.Runtime.concat(((string) (global::haxe.lang.Runtime.toString(global::HxTEXT.OneString(674))) ), text));
					// storeName is set only when parms.loc is present; loc is 1-based, so loc 2
					// reads nameArr[1].
					if (haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(((object) (@as[num]) ), "parms", 1029016327, true), "loc", 5395584, true) != null)
					{
						int num2 = ((int) (haxe.lang.Runtime.toDouble(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(((object) (@as[num]) ), "parms", 1029016327, true), "loc", 5395584, true)) - 1.0) );
						haxe.lang.Runtime.setField(obj2, "storeName", 622638796, haxe.lang.Runtime.toString(((object) (this.nameArr[num2]) )));
					}
					
				}
				
			}
			
			haxe.lang.Runtime.callField(array, "push", 1247875546, new Array<object>(new object[]{obj2}));
			num++;
		}
		
		// The list is sent even when it is empty, so the info view is always redrawn.
		this.BlackShopControl(new haxe.lang.Null<int>(HxBlackShop.INFO_SHOW, true), array);
	}
	
	
	/// <summary>
	/// Scans domainData and publishes three summary values to HxMainPromptBean: whether any slot
	/// has state 1, whether any has state 3, and the smallest positive time. BlackShopMark is only
	/// set to true here, when the TYPE_HAPPYFOREST check passes; this method does not clear it.
	/// </summary>
	public  virtual  void sendMessageObj()
	{
		object obj = new haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
		bool flag = false;
		bool flag2 = false;
		// num starts at -10 as a "nothing found" marker and stays -10 when no slot has a positive
		// time.
		double num = -10.0;
		int i = 0;
		int length = ((int) (haxe.lang.Runtime.getField_f(this.domainData, "length", 520590566, true)) );
		while (i < length)
		{
			// i is advanced inside the body through num3, so the slot read is domainData[i] before
			// the increment.
			int num3 = i++;
			obj = this.domainData[num3];
			// Each flag turns true once and stays true for the rest of the scan; duplicate states
			// change nothing.
			if (!flag && haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(obj, "state", 67859985, true), ((object) (1) )))
			{
				flag = true;
			}
			
			if (!flag2 && haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(obj, "state", 67859985, true), ((object) (3) )))
			{
				flag2 = true;
			}
			
			// Minimum tracking: a positive time replaces num when it is smaller, or when num is
			// still non-positive. Example: times 0, 5000 and 2000 leave num at -10, then 5000
			// through the second branch, then 2000 through the first.
			if (haxe.lang.Runtime.compare(((object) (num) ), haxe.lang.Runtime.getField(obj, "time", 1291635725, true)) > 0 && haxe.lang.Runtime.compare(haxe.lang.Runtime.getField(obj, "time", 1291635725, true), ((object) (0) )) > 0)
			{
				num = haxe.lang.Runtime.toDouble(haxe.lang.Runtime.getField(obj, "time", 1291635725, true));
			}
			else if (num <= 0.0 && haxe.lang.Runtime.compare(haxe.lang.Runtime.getField(obj, "time", 1291635725, true), ((object) (0) )) > 0)
			{
				num = haxe.lang.Runtime.toDouble(haxe.lang.Runtime.getField(obj, "time", 1291635725, true));
			}
			
		}
		
		// The three values are written every time, so a scan with no state-1 or state-3 slot
		// clears the earlier flags.
		HxMainPromptBean.instance().isHaveOpen = flag;
		HxMainPromptBean.instance().isPickUP = flag2;
		HxMainPromptBean.instance().blackShopTime = num;
		if (HxMainMenu.CheckTaskOpen(HxMainMenu.TYPE_HAPPYFOREST, new haxe.lang.Null<bool>(false, true)))
		{
			HxMainPromptBean.instance().BlackShopMark = true;
		}
		
	}
	
	
	/// <summary>
	/// Returns true while the role level is below the given requirement; an equal level counts as
	/// reached, so isGray(20) is false at level 20 and true at level 19.
	/// </summary>
	public  virtual  bool isGray(int level)
	{
		unchecked 
		{
			if (HxRoleUser.instance().getLevel() >= level)
			{
				return false;
			}
			
			return true;
		}
	}
	
	
	/// <summary>
	/// Builds the industry view payload from the current state and sends it with INDUSTRY_SHOW,
	/// then rebuilds the log list through getInfor. power, gold and copper are read fresh from
	/// HxRoleUser on each call.
	/// </summary>
	public  virtual  void showIndustry()
	{
		object obj = new haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
		haxe.lang.Runtime.setField(obj, "data", 1113806378, this.domainData);
		haxe.lang.Runtime.setField(obj, "level", 1919096196, this.level);
		haxe.lang.Runtime.setField(obj, "slaveInfo", 730193637, this.slaveCountStr);
		haxe.lang.Runtime.setField(obj, "slaveIconInfo", 243772030, this.slaveIconInfo);
		// robInfo is the count over a fixed 5, so robCount 3 gives "3/5".
		haxe.lang.Runtime.setField(obj, "robInfo", 67448083, haxe.lang.Runtime.concat(((string) (global::haxe.lang.Runtime.toString(this.robCount))), "/5"));
		haxe.lang.Runtime.setField(obj, "power", 1184517125, HxRoleUser.instance().getSumFightPower(default(haxe.lang.Null<bool>)));
		haxe.lang.Runtime.setField(obj, "gold", 1147769504, HxRoleUser.instance().getgold());
		haxe.lang.Runtime.setField(obj, "copper", 1227642649, HxRoleUser.instance().getcopper());
		this.BlackShopControl(new haxe.lang.Null<int>(HxBlackShop.INDUSTRY_SHOW, true), obj);
		this.getInfor();
	}
	
	
	/// <summary>
	/// Handles the initial reply. It resets domainData, domainStaticArr and the counter, reads
	/// content.tavern, and builds one domainData entry per stall state. A state-2 slot is not added
	/// here; it triggers getCurrentDomain, and DinitDomain later adds one entry and raises the same
	/// counter. The completion steps run only once every slot is counted.
	/// </summary>
	public  virtual  void DinitBlackShop(object msg)
	{
		// level is refreshed from gatherHeroNum before anything else, so showIndustry at
		// completion sends the current value.
		this.level = Hx_Hero_HeroManager.gatherHeroNum;
		this.domainData = new Array<object>(new object[]{});
		this.domainStaticArr = new Array<int>(new int[]{});
		this.tempDomainNum = 0;
		// All values below come from content.tavern; refreshTime is stored relative to sysTime, so
		// a refreshTime of 90000 with sysTime 60000 gives 30000.
		object obj = haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(msg, "content", 427265337, true), "tavern", 160453784, true);
		if (haxe.lang.Runtime.getField(obj, "refreshTime", 1100503944, true) != null)
		{
			this.refreshTime = haxe.lang.Runtime.toDouble(haxe.lang.Runtime.getField(obj, "refreshTime", 1100503944, true)) - haxe.lang.Runtime.toDouble(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(msg, "content", 427265337, true), "sysTime", 2117971898, true));
		}
		
		// jsonLogs arrives as a JSON string and is parsed into an array; when it is absent
		// messageInfo keeps its earlier contents.
		if (haxe.lang.Runtime.getField(obj, "jsonLogs", 1195983287, true) != null)
		{
			this.messageInfo = ((Array) (haxe.Json.parse(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(obj, "jsonLogs", 1195983287, true)))) );
		}
		
		// cdCount and robCount are converted with Runtime.toInt, so a missing field becomes
		// whatever toInt gives for null.
		this.speedCount = ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(obj, "cdCount", 1846392430, true))) );
		this.robCount = ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(obj, "robCount", 214917258, true))) );
		// The five stall fields are pushed in order after the reset, so domainStaticArr always has
		// five entries here and index i is the state of location i + 1.
		this.domainStaticArr.push(((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(obj, "stall1", 99994897, true))) ));
		this.domainStaticArr.push(((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(obj, "stall2", 99994898, true))) ));
		this.domainStaticArr.push(((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(obj, "stall3", 99994899, true))) ));
		this.domainStaticArr.push(((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(obj, "stall4", 99994900, true))) ));
		this.domainStaticArr.push(((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(obj, "stall5", 99994901, true))) ));
		for (int i = 0; i < this.domainStaticArr.length; i++)
		{
			object obj2 = new haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
			// Every slot object gets state, name, 1-based location and time 0 before the state-2
			// test, but only the objects of slots other than state 2 are kept.
			haxe.lang.Runtime.setField(obj2, "state", 67859985, ((object) (this.domainStaticArr[i]) ));
			haxe.lang.Runtime.setField(obj2, "name", 1224700491, haxe.lang.Runtime.toString(((object) (this.nameArr[i]) )));
			haxe.lang.Runtime.setField(obj2, "location", 1699114549, ((object) (i + 1) ));
			haxe.lang.Runtime.setField(obj2, "time", 1291635725, ((object) (0.0) ));
			// A state-2 slot is requested by its location and left out of domainData;
			// tempDomainNum does not rise for it, so both completion blocks below wait for
			// DinitDomain.
			if (this.domainStaticArr[i] == 2)
			{
				this.getCurrentDomain(((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(obj2, "location", 1699114549, true))) ));
			}
			else
			{
				// Unlock levels by index are 0→9, 1→20, 2→30, 3→40 and 4→70; isGray stores true
				// while the role is below that level, and event_in reads it when the slot's Open
				// is pressed.
				switch (i)
				{
					case 0:
					{
						haxe.lang.Runtime.setField(obj2, "isGray", 1641190637, this.isGray(9));
						break;
					}
					
					
					case 1:
					{
						haxe.lang.Runtime.setField(obj2, "isGray", 1641190637, this.isGray(20));
						break;
					}
					
					
					case 2:
					{
						haxe.lang.Runtime.setField(obj2, "isGray", 1641190637, this.isGray(30));
						break;
					}
					
					
					case 3:
					{
						haxe.lang.Runtime.setField(obj2, "isGray", 1641190637, this.isGray(40));
						break;
					}
					
					
					case 4:
					{
						haxe.lang.Runtime.setField(obj2, "isGray", 1641190637, this.isGray(70));
						break;
					}
					
					
				}
				
				// Only slots that are not state 2 are appended and counted here.
				haxe.lang.Runtime.callField(this.domainData, "push", 1247875546, new Array<object>(new object[]{obj2}));
				this.tempDomainNum++;
			}
			
		}
		
		// With no state-2 slot the counter reaches five now and the summary and the left panel are
		// published at once; otherwise DinitDomain does it when the last slot arrives. Example:
		// states 1, 2, 0, 0, 0 leave tempDomainNum at 4, so completion waits for one DinitDomain.
		if (this.tempDomainNum == this.domainStaticArr.length)
		{
			this.isInitOk = true;
			this.sendMessageObj();
			HxMainPromptBean.instance().initLeftInfo();
		}
		
		// Collects each log entry's sampleId as {id: sampleId} and requests those industry
		// samples; this load carries no Mark, so none of DataReady's branches match it.
		int num = 0;
		Array array = new Array<object>(new object[]{});
		while (num < ((int) (haxe.lang.Runtime.getField_f(this.messageInfo, "length", 520590566, true)) ))
		{
			object obj3 = null;
			object obj4 = haxe.lang.Runtime.getField(((object) (this.messageInfo[num]) ), "sampleId", 1287814821, true);
			obj3 = new haxe.lang.DynamicObject(new int[]{((int) (23515) )}, new object[]{obj4}, new int[]{}, new double[]{});
			haxe.lang.Runtime.callField(array, "push", 1247875546, new Array<object>(new object[]{obj3}));
			num++;
		}
		
		// The sample load is requested before showIndustry, whose getInfor call reads an industry
		// sample for every log entry.
		HxDataManager.instance().loadIndustryByIds(new haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{((int) (16379) )}, new double[]{HxDataManager.LOAD_IndustrySample_ID}), array);
		if (this.tempDomainNum == this.domainStaticArr.length)
		{
			// domainData is sorted on location because slots added by DinitDomain can come after
			// the others. Then the industry and shop views are shown (INFO_SHOW is 3, the Show
			// case of BlackShopOut), and the BlackShop loading is released only when isFirst is
			// false, the same condition under which MenuOpen registers it.
			this.domainData = HxArraySort.sortByKey(this.domainData, "location", new haxe.lang.Null<int>(1, true), default(haxe.lang.Null<int>));
			this.showIndustry();
			this.BlackShopOut(new haxe.lang.Null<int>(HxBlackShop.INFO_SHOW, true), "blackshop");
			if (!this.isFirst)
			{
				HxLoading.Release(HxLoading.BlackShop, default(haxe.lang.Null<bool>));
			}
			
			// The BOAT guide check runs for the current task's Id after the views are shown.
			HxNewGuideView.instance().checkGuide(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(HxTaskList.instance().getOnTask(), "Id", 16379, true)), new haxe.lang.Null<int>(HxGuideCondition.BOAT, true));
		}
		
	}
	
	
	/// <summary>
	/// Handles one slot's detail reply from content.industry and appends it to domainData. An empty
	/// sampleId is stored as state 1 with time 0 and isGray false. Otherwise the sample is loaded
	/// and the entry gets robCount, remaining time, name, state, reward text, hero icon and color.
	/// </summary>
	public  virtual  void DinitDomain(object msg)
	{
		object obj = haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(msg, "content", 427265337, true), "industry", 2044181598, true);
		object obj2 = new haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
		Array @as = new Array<object>(new object[]{});
		haxe.lang.Runtime.setField(obj2, "location", 1699114549, haxe.lang.Runtime.getField(obj, "location", 1699114549, true));
		if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(obj, "sampleId", 1287814821, true), string.Empty))
		{
			// location is 1-based, so location 3 reads nameArr[2].
			int num = ((int) (haxe.lang.Runtime.toDouble(haxe.lang.Runtime.getField(obj, "location", 1699114549, true)) - 1.0) );
			haxe.lang.Runtime.setField(obj2, "state", 67859985, ((object) (1) ));
			haxe.lang.Runtime.setField(obj2, "name", 1224700491, haxe.lang.Runtime.toString(((object) (this.nameArr[num]) )));
			haxe.lang.Runtime.setField(obj2, "time", 1291635725, ((object) (0.0) ));
			haxe.lang.Runtime.setField(obj2, "isGray", 1641190637, false);
		}
		else
		{
			object obj3 = null;
			object obj4 = haxe.lang.Runtime.getField(obj, "sampleId", 1287814821, true);
			// The single sample id goes out in the same {id} form as the other load requests, with
			// no Mark.
			obj3 = new haxe.lang.DynamicObject(new int[]{((int) (23515) )}, new object[]{obj4}, new int[]{}, new double[]{});
			haxe.lang.Runtime.callField(@as, "push", 1247875546, new Array<object>(new object[]{obj3}));
			HxDataManager.instance().loadIndustryByIds(new haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{((int) (16379) )}, new double[]{HxDataManager.LOAD_IndustrySample_ID}), @as);
			haxe.lang.Runtime.setField(obj2, "robCount", 214917258, haxe.lang.Runtime.getField(obj, "robCount", 214917258, true));
			// Remaining time is endTime − sysTime, so 70000 − 60000 gives 10000.
			haxe.lang.Runtime.setField(obj2, "time", 1291635725, haxe.lang.Runtime.toDouble(haxe.lang.Runtime.getField(obj, "endTime", 790726024, true)) - haxe.lang.Runtime.toDouble(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(msg, "content", 427265337, true), "sysTime", 2117971898, true)));
			int num2 = ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(obj2, "location", 1699114549, true)) - 1 ) );
			haxe.lang.Runtime.setField(obj2, "name", 1224700491, haxe.lang.Runtime.toString(((object) (this.nameArr[num2]) )));
			// A remaining time of zero or less forces state 3; otherwise the stall state from the
			// init reply for this location is kept.
			if (haxe.lang.Runtime.compare(haxe.lang.Runtime.getField(obj2, "time", 1291635725, true), ((object) (0) )) <= 0)
			{
				haxe.lang.Runtime.setField(obj2, "state", 67859985, ((object) (3) ));
			}
			else
			{
				haxe.lang.Runtime.setField(obj2, "state", 67859985, ((object) (this.domainStaticArr[num2]) ));
			}
			
			object obj5 = HxDataManager.instance().getIndustrySO(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(obj, "sampleId", 1287814821, true)));
			// The reward text is built from the reply's value and the sample's reward fields, the
			// same way getInfor and setRobList build theirs.
			haxe.lang.Runtime.setField(obj2, "data", 1113806378, this.getStrData(((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(obj, "value", 834174833, true))) ), ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(obj5, "exp", 5049501, true))) ), ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(obj5, "copper", 1227642649, true))) ), ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(obj5, "geste", 291501382, true))) ), ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(obj5, "physical", 1220568599, true))) ), haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(obj5, "endurance", 925807559, true)), haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(obj5, "item", 1170195731, true))));
			object value = haxe.lang.Runtime.getField(obj, "heroSampleId", 1271856319, true);
			// The icon comes from the hero found by heroSampleId through getHeroByProtoId.
			haxe.lang.Runtime.setField(obj2, "icon", 1169352569, Hx_Hero_HeroManager.instance().getHeroByProtoId(haxe.lang.Runtime.toString(value)).getHeroPoint());
			// item holds JSON text. The two-character string "" (a pair of quote marks) counts as
			// no item, and the color then comes from the reply's own quality instead of the first
			// item's quality.
			if (!haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(obj5, "item", 1170195731, true), ((object) ("\"\"") )))
			{
				haxe.lang.Runtime.setField(obj2, "color", 1247572323, HxConstant.getEColorbyIndex(((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(HxDataManager.instance().getItemSO(haxe.lang.Runtime.toString(haxe.lang.Runtime.callField(haxe.Json.parse(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(obj5, "item", 1170195731, true))), "__get", 1915412854, new Array<object>(new object[]{0})))), "quality", 1145832639, true))) )));
			}
			else
			{
				haxe.lang.Runtime.setField(obj2, "color", 1247572323, HxConstant.getEColorbyIndex(((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(obj, "quality", 1145832639, true))) )));
			}
			
		}
		
		// Both branches append and count. A second reply for the same slot appends a second entry
		// and raises tempDomainNum past the length, so the equality tests below do not match again
		// until the next DinitBlackShop resets the counter.
		haxe.lang.Runtime.callField(this.domainData, "push", 1247875546, new Array<object>(new object[]{obj2}));
		this.tempDomainNum++;
		// These completion steps are the same as in DinitBlackShop; the one whose reply completes
		// the count runs them.
		if (this.tempDomainNum == this.domainStaticArr.length)
		{
			this.isInitOk = true;
			this.sendMessageObj();
			HxMainPromptBean.instance().initLeftInfo();
		}
		
		if (this.tempDomainNum == this.domainStaticArr.length)
		{
			this.domainData = HxArraySort.sortByKey(this.domainData, "location", new haxe.lang.Null<int>(1, true), default(haxe.lang.Null<int>));
			this.showIndustry();
			this.BlackShopOut(new haxe.lang.Null<int>(HxBlackShop.INFO_SHOW, true), "blackshop");
			if (!this.isFirst)
			{
				HxLoading.Release(HxLoading.BlackShop, default(haxe.lang.Null<bool>));
			}
			
			HxNewGuideView.instance().checkGuide(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(HxTaskList.instance().getOnTask(), "Id", 16379, true)), new haxe.lang.Null<int>(HxGuideCondition.BOAT, true));
		}
		
	}
	
	
	/// <summary>
	/// Replaces robList with one view row per server entry; each row starts with empty content and
	/// name. Reward text comes from getStrData with the entry's value and its industry sample.
	/// DinitRobList and DrefreshRobList request those samples, and DataReady calls this method with
	/// the list they attached.
	/// </summary>
	public  virtual  void setRobList(Array arr)
	{
		int i = 0;
		this.robList = new Array<object>(new object[]{});
		for (; i < ((int) (haxe.lang.Runtime.getField_f(arr, "length", 520590566, true)) ); i++)
		{
			object obj = new haxe.lang.DynamicObject(new int[]{((int) (427265337) ), ((int) (1224700491) )}, new object[]{"", ""}, new int[]{}, new double[]{});
			object obj2 = HxDataManager.instance().getIndustrySO(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(((object) (arr[i]) ), "sampleId", 1287814821, true)));
			// Server fields are renamed for the view: playerName to name, playerLevel to level and
			// fightNameVo to namePoint.
			haxe.lang.Runtime.setField(obj, "name", 1224700491, haxe.lang.Runtime.getField(((object) (arr[i]) ), "playerName", 734088780, true));
			haxe.lang.Runtime.setField(obj, "strength", 244241025, haxe.lang.Runtime.getField(((object) (arr[i]) ), "strength", 244241025, true));
			haxe.lang.Runtime.setField(obj, "content", 427265337, this.getStrData(((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(((object) (arr[i]) ), "value", 834174833, true))) ), ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(obj2, "exp", 5049501, true))) ), ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(obj2, "copper", 1227642649, true))) ), ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(obj2, "geste", 291501382, true))) ), ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(obj2, "physical", 1220568599, true))) ), haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(obj2, "endurance", 925807559, true)), haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(obj2, "item", 1170195731, true))));
			haxe.lang.Runtime.setField(obj, "id", 23515, haxe.lang.Runtime.getField(((object) (arr[i]) ), "id", 23515, true));
			haxe.lang.Runtime.setField(obj, "level", 1919096196, haxe.lang.Runtime.getField(((object) (arr[i]) ), "playerLevel", 2034350691, true));
			haxe.lang.Runtime.setField(obj, "namePoint", 1078231557, haxe.lang.Runtime.getField(((object) (arr[i]) ), "fightNameVo", 2089872468, true));
			// quality is turned into a color through HxConstant.getEColorbyIndex, and headPoint
			// comes from getUserPoint with the entry's sex and soul.
			haxe.lang.Runtime.setField(obj, "quality", 1145832639, HxConstant.getEColorbyIndex(((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(((object) (arr[i]) ), "quality", 1145832639, true))) )));
			haxe.lang.Runtime.setField(obj, "headPoint", 1510532880, HxSystemConfigure.instance().getUserPoint(((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(((object) (arr[i]) ), "sex", 5741478, true))) ), haxe.lang.Runtime.getField(((object) (arr[i]) ), "soul", 1280846323, true)));
			haxe.lang.Runtime.callField(this.robList, "push", 1247875546, new Array<object>(new object[]{obj}));
		}
		
	}
	
	
	/// <summary>
	/// Clears isFirst, so later entries through DataRequest or UICreated skip getRobMessage and
	/// MenuOpen starts registering the loading screen. An empty robIndustryVos returns early and
	/// leaves robList as it was.
	/// </summary>
	public  virtual  void DinitRobList(object msg)
	{
		if (this.isFirst)
		{
			this.isFirst = false;
		}
		
		Array @as = ((Array) (haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(msg, "content", 427265337, true), "robIndustryVos", 136941399, true)) );
		if (((int) (haxe.lang.Runtime.getField_f(@as, "length", 520590566, true)) ) == 0)
		{
			return ;
		}
		
		int i = 0;
		Array array = new Array<object>(new object[]{});
		// Each entry's sampleId becomes an {id} item in the load list, in the same order as the
		// raw list.
		while (haxe.lang.Runtime.compare(((object) (i) ), ((object) (((int) (haxe.lang.Runtime.getField_f(@as, "length", 520590566, true)) )) )) < 0)
		{
			object obj = null;
			object obj2 = haxe.lang.Runtime.getField(((object) (@as[i]) ), "sampleId", 1287814821, true);
			obj = new haxe.lang.DynamicObject(new int[]{((int) (23515) )}, new object[]{obj2}, new int[]{}, new double[]{});
			haxe.lang.Runtime.callField(array, "push", 1247875546, new Array<object>(new object[]{obj}));
			i++;
		}
		
		// The Mark "RobList" and Param (the raw list) ride along with the load, so DataReady can
		// pass the list on to setRobList.
		HxDataManager.instance().loadIndustryByIds(new haxe.lang.DynamicObject(new int[]{((int) (858745901) ), ((int) (1350758509) )}, new object[]{"RobList", @as}, new int[]{((int) (16379) )}, new double[]{HxDataManager.LOAD_IndustrySample_ID}), array);
	}
	
	
	/// <summary>
	/// Reply to refreshRobData. Code -9 only shows notice 671 and keeps refreshTime and robList.
	/// Any other code resets refreshTime when refreshEndTime is present and requests the samples as
	/// DinitRobList does, even when the code is not 0.
	/// </summary>
	public  virtual  void DrefreshRobList(object msg)
	{
		if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((object) (-9.0) )))
		{
			HxMessageManager.Notice(HxTEXT.OneString(671), null);
			return ;
		}
		
		if (haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(msg, "content", 427265337, true), "refreshEndTime", 607556845, true) != null)
		{
			// refreshTime is stored relative to sysTime, as in DinitBlackShop.
			this.refreshTime = haxe.lang.Runtime.toDouble(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(msg, "content", 427265337, true), "refreshEndTime", 607556845, true)) - haxe.lang.Runtime.toDouble(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(msg, "content", 427265337, true), "sysTime", 2117971898, true));
		}
		
		Array @as = ((Array) (haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(msg, "content", 427265337, true), "robIndustryVos", 136941399, true)) );
		int i = 0;
		Array array = new Array<object>(new object[]{});
		while (haxe.lang.Runtime.compare(((object) (i) ), ((object) (((int) (haxe.lang.Runtime.getField_f(@as, "length", 520590566, true)) )) )) < 0)
		{
			object obj = null;
			object obj2 = haxe.lang.Runtime.getField(((object) (@as[i]) ), "sampleId", 1287814821, true);
			obj = new haxe.lang.DynamicObject(new int[]{((int) (23515) )}, new object[]{obj2}, new int[]{}, new double[]{});
			haxe.lang.Runtime.callField(array, "push", 1247875546, new Array<object>(new object[]{obj}));
			i++;
		}
		
		HxDataManager.instance().loadIndustryByIds(new haxe.lang.DynamicObject(new int[]{((int) (858745901) ), ((int) (1350758509) )}, new object[]{"RobList", @as}, new int[]{((int) (16379) )}, new double[]{HxDataManager.LOAD_IndustrySample_ID}), array);
		// Only code 0 pushes the refresh to the plunder view and shows 672. The payload uses
		// robList as it is when this line runs, so it holds the new rows only if setRobList has
		// already run through DataReady.
		if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((object) (0) )))
		{
			object obj3 = new haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
			haxe.lang.Runtime.setField(obj3, "data", 1113806378, this.robList);
			haxe.lang.Runtime.setField(obj3, "count", 1248019663, this.robCount);
			haxe.lang.Runtime.setField(obj3, "refreshTime", 1100503944, this.refreshTime);
			this.plunderOut(new haxe.lang.Null<int>(HxBlackShop.ROB_LIST_REFRESH, true), obj3);
			HxMessageManager.Notice(HxTEXT.OneString(672), null);
		}
		
	}
	
	
	/// <summary>
	/// Reply to buyLocation. On code 0 the slot whose location equals currentStoreId becomes state
	/// 1 with time 0 and is sent to the view, the purse is refreshed, notice 667 shows and the buy
	/// dialog is closed. Codes -13, -4, -16, -1 and -2 each show one notice, and -4 also opens
	/// charging; any other code does nothing.
	/// </summary>
	public  virtual  void DbuyLocation(object msg)
	{
		unchecked 
		{
			object obj = haxe.lang.Runtime.getField(msg, "code", 1103409453, true);
			if (haxe.lang.Runtime.eq(obj, ((object) (0) )))
			{
				int i = 0;
				while (haxe.lang.Runtime.compare(((object) (i) ), ((object) (((int) (haxe.lang.Runtime.getField_f(this.domainData, "length", 520590566, true)) )) )) < 0)
				{
					// location is compared with the int currentStoreId through Runtime.eq, and the
					// loop stops at the first match.
					if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(((object) (this.domainData[i]) ), "location", 1699114549, true), ((object) (this.currentStoreId) )))
					{
						haxe.lang.Runtime.setField(((object) (this.domainData[i]) ), "state", 67859985, ((object) (1) ));
						haxe.lang.Runtime.setField(((object) (this.domainData[i]) ), "time", 1291635725, ((object) (0) ));
						this.industryOut(new haxe.lang.Null<int>(HxBlackShop.INDUSTRY_BUY_DOMAIN, true), ((object) (this.domainData[i]) ));
						break;
					}
					
					i++;
				}
				
				// The purse refresh and the success notice run even when no slot matched
				// currentStoreId.
				HxRoleUser.instance().refreshPurse(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(msg, "content", 427265337, true), "purse", 1250808991, true));
				HxMessageManager.Notice(HxTEXT.OneString(667), null);
				this.industryOut(new haxe.lang.Null<int>(HxBlackShop.INDUSTRY_BUY_HIDE, true), null);
			}
			else if (haxe.lang.Runtime.eq(obj, ((object) (-13) )))
			{
				HxMessageManager.Notice(HxTEXT.OneString(122), null);
			}
			else if (haxe.lang.Runtime.eq(obj, ((object) (-4) )))
			{
				HxMessageManager.Notice(HxTEXT.OneString(123), null);
				HxCharge.CallCharge();
			}
			else if (haxe.lang.Runtime.eq(obj, ((object) (-16) )))
			{
				HxMessageManager.Notice(HxTEXT.OneString(668), null);
			}
			else if (haxe.lang.Runtime.eq(obj, ((object) (-1) )))
			{
				HxMessageManager.Notice(HxTEXT.OneString(669), null);
			}
			else if (haxe.lang.Runtime.eq(obj, ((object) (-2) )))
			{
				HxMessageManager.Notice(HxTEXT.OneString(670), null);
			}
			
		}
	}
	
	
	/// <summary>
	/// Rebuilds plotList from the given raw plots; the parameter hides the field of the same name,
	/// and DataReady passes the field. Each row takes hero name, star, point, career and quality
	/// color from the hero with heroId, and gold and costTime from the industry sample; content is
	/// the sample's des with "%" replaced by a reward text.
	/// </summary>
	public  virtual  void setPlotListData(Array plotArr)
	{
		int i = 0;
		this.plotList = new Array<object>(new object[]{});
		for (; i < ((int) (haxe.lang.Runtime.getField_f(plotArr, "length", 520590566, true)) ); i++)
		{
			object obj = new haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
			object obj2 = HxDataManager.instance().getIndustrySO(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(((object) (plotArr[i]) ), "industrySampleId", 218924323, true)));
			// The hero is looked up by heroId through getHeroById, unlike DinitDomain and
			// DrunDomain, which look heroes up by proto id.
			Hx_Hero_Hero hero = Hx_Hero_HeroManager.instance().getHeroById(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(((object) (plotArr[i]) ), "heroId", 138734197, true)));
			haxe.lang.Runtime.setField(obj, "name", 1224700491, hero.getName());
			haxe.lang.Runtime.setField(obj, "star", 1281090514, hero.hmodel.getStar());
			haxe.lang.Runtime.setField(obj, "point", 1183822928, hero.getHeroPoint());
			int num = hero.hmodel.getQuality();
			haxe.lang.Runtime.setField(obj, "color", 1247572323, HxConstant.getEColorbyIndex(((int) (num) )));
			haxe.lang.Runtime.setField(obj, "career", 987384958, hero.hmodel.getCareer());
			string text;
			string text2 = string.Empty;
			// With an item (neither empty nor the "" JSON literal), the reward text is the first
			// item's label color plus its name, and text2 holds that label color as the content
			// prefix.
			if (!haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(obj2, "item", 1170195731, true), ((object) ("\"\"") )) && !haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(obj2, "item", 1170195731, true), ((object) (string.Empty) )))
			{
				object obj3 = haxe.Json.parse(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(obj2, "item", 1170195731, true)));
				object obj4 = HxDataManager.instance().getItemSO(haxe.lang.Runtime.toString(haxe.lang.Runtime.callField(obj3, "__get", 1915412854, new Array<object>(new object[]{0}))));
				text2 = HxConstant.getLabelColorbyIndex(((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(obj4, "quality", 1145832639, true))) ));
				text = haxe.lang.Runtime.concat(((string) (global::haxe.lang.Runtime.toString(HxConstant.getLabelColorbyIndex(((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(obj4, "quality", 1145832639, true))) )))) ), Std.@string(haxe.lang.Runtime.getField(obj4, "name", 1224700491, true)));
			}
			else
			{
				// With no item, the reward text is the plot's raw value, and the prefix below
				// comes from the hero's quality.
				text = Std.@string(haxe.lang.Runtime.getField(((object) (plotArr[i]) ), "value", 834174833, true));
			}
			
			// des is a template whose "%" is replaced; a des of "get %" with value 300 gives the
			// prefix followed by "get 300".
			string text3 = haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(obj2, "des", 4995538, true));
			haxe.lang.Runtime.setField(obj, "gold", 1147769504, haxe.lang.Runtime.getField(obj2, "gold", 1147769504, true));
			if (!haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(obj2, "item", 1170195731, true), ((object) ("\"\"") )) && !haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(obj2, "item", 1170195731, true), ((object) (string.Empty) )))
			{
				haxe.lang.Runtime.setField(obj, "content", 427265337, haxe.lang.Runtime.concat(((string) (global::haxe.lang.Runtime.toString(text2)) ), ((string) (global::haxe.lang.Runtime.toString(text3.Replace("%", text))) )));
			}
			else
			{
				haxe.lang.Runtime.setField(obj, "content", 427265337, haxe.lang.Runtime.concat(((string) (global::haxe.lang.Runtime.toString(HxConstant.getLabelColorbyIndex(((int) (num) )))) ), ((string) (global::haxe.lang.Runtime.toString(text3.Replace("%", text))) )));
			}
			
			// The row's time is the sample's costTime, not a server end time.
			haxe.lang.Runtime.setField(obj, "time", 1291635725, haxe.lang.Runtime.getField(obj2, "costTime", 598499578, true));
			haxe.lang.Runtime.callField(this.plotList, "push", 1247875546, new Array<object>(new object[]{obj}));
		}
		
	}
	
	
	/// <summary>
	/// Reply to getPlotList. It releases the BlackShopManager loading that the ManageShow event
	/// registered, whatever the code. Code -3 shows notice 666; code 0 stores indVos in plotArr and
	/// loads each industrySampleId with Mark "plot", the tag for which DataReady builds plotList
	/// and opens the manage view. Other codes do nothing more.
	/// </summary>
	public  virtual  void DgetPlotList(object msg)
	{
		HxLoading.Release(HxLoading.BlackShopManager, default(haxe.lang.Null<bool>));
		if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((object) (-3) )))
		{
			HxMessageManager.Notice(HxTEXT.OneString(666), null);
		}
		else if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((object) (0) )))
		{
			this.plotArr = ((Array) (new Array<object>(new object[]{})) );
			this.plotArr = ((Array) (haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(msg, "content", 427265337, true), "indVos", 333949819, true)) );
			int i = 0;
			Array array = new Array<object>(new object[]{});
			while (haxe.lang.Runtime.compare(((object) (i) ), ((object) (((int) (haxe.lang.Runtime.getField_f(this.plotArr, "length", 520590566, true)) )) )) < 0)
			{
				object obj = null;
				object obj2 = haxe.lang.Runtime.getField(((object) (this.plotArr[i]) ), "industrySampleId", 218924323, true);
				obj = new haxe.lang.DynamicObject(new int[]{((int) (23515) )}, new object[]{obj2}, new int[]{}, new double[]{});
				haxe.lang.Runtime.callField(array, "push", 1247875546, new Array<object>(new object[]{obj}));
				i++;
			}
			
			// The raw plots stay in plotArr until DataReady turns them into rows, so the order of
			// the rows follows indVos.
			HxDataManager.instance().loadIndustryByIds(new haxe.lang.DynamicObject(new int[]{((int) (858745901) )}, new object[]{"plot"}, new int[]{((int) (16379) )}, new double[]{HxDataManager.LOAD_IndustrySample_ID}), array);
		}
		
	}
	
	
	/// <summary>
	/// Reply to gainDomain. On code 0 the slot at currentStoreId returns to state 1 with time 0 and
	/// is sent to the view, the summary is recomputed, notice 602 shows, messageInfo is replaced by
	/// logVos, rewards are applied through HxRewardsResult and the log list is rebuilt. Codes -5
	/// and -6 show notices; others do nothing.
	/// </summary>
	public  virtual  void DgainDomain(object msg)
	{
		unchecked 
		{
			if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((object) (0) )))
			{
				int i = 0;
				while (haxe.lang.Runtime.compare(((object) (i) ), ((object) (((int) (haxe.lang.Runtime.getField_f(this.domainData, "length", 520590566, true)) )) )) < 0)
				{
					if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(((object) (this.domainData[i]) ), "location", 1699114549, true), ((object) (this.currentStoreId) )))
					{
						haxe.lang.Runtime.setField(((object) (this.domainData[i]) ), "state", 67859985, ((object) (1) ));
						haxe.lang.Runtime.setField(((object) (this.domainData[i]) ), "time", 1291635725, ((object) (0) ));
						this.industryOut(new haxe.lang.Null<int>(HxBlackShop.INDUSTRY_GAIN, true), ((object) (this.domainData[i]) ));
						break;
					}
					
					i++;
				}
				
				// sendMessageObj runs after the slot is reset, so the summary no longer counts
				// that slot's timer or state.
				this.sendMessageObj();
				HxMessageManager.Notice(HxTEXT.OneString(602), null);
				this.messageInfo = ((Array) (haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(msg, "content", 427265337, true), "logVos", 1549531382, true)) );
				HxRewardsResult hxRewardsResult = new HxRewardsResult();
				hxRewardsResult.setRewards(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(msg, "content", 427265337, true), "rewardsResult", 1984689697, true));
				hxRewardsResult.Deal(default(haxe.lang.Null<int>));
				// getInfor runs last so the log list reflects the logVos stored above.
				this.getInfor();
			}
			else if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((object) (-5.0) )))
			{
				HxMessageManager.Notice(HxTEXT.OneString(664), null);
			}
			else if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((object) (-6.0) )))
			{
				HxMessageManager.Notice(HxTEXT.OneString(665), null);
			}
			
		}
	}
	
	
	/// <summary>
	/// Reply to runDomain; it releases the BlackShop loading first, whatever the code. Code 0 loads
	/// the chosen industry sample and fills the slot with the matching location: state 2, robCount,
	/// endTime − sysTime, hero icon, reward text and color. It then selects the slot in the manage
	/// view, closes that view, refreshes the purse and recomputes the summary.
	/// </summary>
	public  virtual  void DrunDomain(object msg)
	{
		HxLoading.Release(HxLoading.BlackShop, new haxe.lang.Null<bool>(false, true));
		object obj = haxe.lang.Runtime.getField(msg, "code", 1103409453, true);
		if (haxe.lang.Runtime.eq(obj, ((object) (-1) )))
		{
			HxMessageManager.Notice(HxTEXT.OneString(662), null);
		}
		else if (haxe.lang.Runtime.eq(obj, ((object) (-4) )))
		{
			HxMessageManager.Notice(HxTEXT.OneString(22), null);
			HxCharge.CallCharge();
		}
		else if (haxe.lang.Runtime.eq(obj, ((object) (-3) )))
		{
			HxMessageManager.Notice(HxTEXT.OneString(663), null);
		}
		else if (haxe.lang.Runtime.eq(obj, ((object) (0) )))
		{
			object obj2 = haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(msg, "content", 427265337, true), "industry", 2044181598, true);
			object data = new haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{((int) (16379) )}, new double[]{HxDataManager.LOAD_IndustrySample_ID});
			object obj3 = null;
			object obj4 = haxe.lang.Runtime.getField(obj2, "sampleId", 1287814821, true);
			obj3 = new haxe.lang.DynamicObject(new int[]{((int) (23515) )}, new object[]{obj4}, new int[]{}, new double[]{});
			HxDataManager.instance().loadIndustryByIds(data, new Array<object>(new object[]{((object) (obj3) )}));
			int num = 0;
			while (haxe.lang.Runtime.compare(((object) (num) ), ((object) (((int) (haxe.lang.Runtime.getField_f(this.domainData, "length", 520590566, true)) )) )) < 0)
			{
				// The slot is matched by the reply's location, and only the first match is
				// updated.
				if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(((object) (this.domainData[num]) ), "location", 1699114549, true), haxe.lang.Runtime.getField(obj2, "location", 1699114549, true)))
				{
					haxe.lang.Runtime.setField(((object) (this.domainData[num]) ), "state", 67859985, ((object) (2) ));
					haxe.lang.Runtime.setField(((object) (this.domainData[num]) ), "name", 1224700491, haxe.lang.Runtime.toString(((object) (this.nameArr[num]) )));
					haxe.lang.Runtime.setField(((object) (this.domainData[num]) ), "robCount", 214917258, haxe.lang.Runtime.getField(obj2, "robCount", 214917258, true));
					haxe.lang.Runtime.setField(((object) (this.domainData[num]) ), "time", 1291635725, haxe.lang.Runtime.toDouble(haxe.lang.Runtime.getField(obj2, "endTime", 790726024, true)) - haxe.lang.Runtime.toDouble(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(msg, "content", 427265337, true), "sysTime", 2117971898, true)));
					haxe.lang.Runtime.setField(((object) (this.domainData[num]) ), "icon", 1169352569, Hx_Hero_HeroManager.instance().getHeroByProtoId(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(obj2, "heroSampleId", 1271856319, true))).getHeroPoint());
					object obj5 = HxDataManager.instance().getIndustrySO(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(obj2, "sampleId", 1287814821, true)));
					// value arrives here as text and is parsed with Std.parseInt before
					// getStrData, while DinitDomain converts it with Runtime.toInt.
					string data2 = this.getStrData(Std.parseInt(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(obj2, "value", 834174833, true))).@value, ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(obj5, "exp", 5049501, true))) ), ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(obj5, "copper", 1227642649, true))) ), ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(obj5, "geste", 291501382, true))) ), ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(obj5, "physical", 1220568599, true))) ), Std.@string(haxe.lang.Runtime.getField(obj5, "endurance", 925807559, true)), Std.@string(haxe.lang.Runtime.getField(obj5, "item", 1170195731, true)));
					// The same "" literal rule as in DinitDomain picks between item quality and
					// the reply's quality.
					if (!haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(obj5, "item", 1170195731, true), ((object) ("\"\"") )))
					{
						haxe.lang.Runtime.setField(((object) (this.domainData[num]) ), "color", 1247572323, HxConstant.getEColorbyIndex(((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(HxDataManager.instance().getItemSO(haxe.lang.Runtime.toString(haxe.lang.Runtime.callField(haxe.Json.parse(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(obj5, "item", 1170195731, true))), "__get", 1915412854, new Array<object>(new object[]{0})))), "quality", 1145832639, true))) )));
					}
					else
					{
						haxe.lang.Runtime.setField(((object) (this.domainData[num]) ), "color", 1247572323, HxConstant.getEColorbyIndex(((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(obj2, "quality", 1145832639, true))) )));
					}
					
					haxe.lang.Runtime.setField(((object) (this.domainData[num]) ), "data", 1113806378, data2);
					// The selected slot is sent before the manage view is closed, in this order.
					this.industryOut(new haxe.lang.Null<int>(HxBlackShop.INDUSTRY_PLOT_SELECT, true), ((object) (this.domainData[num]) ));
					this.industryOut(new haxe.lang.Null<int>(HxBlackShop.INDUSTRY_PLOT_HIDE, true), null);
					break;
				}
				
				num++;
			}
			
			// The purse refresh and summary run on code 0 even when no slot matched the location.
			HxRoleUser.instance().refreshPurse(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(msg, "content", 427265337, true), "purse", 1250808991, true));
			this.sendMessageObj();
		}
		
	}
	
	
	/// <summary>
	/// Takes _v and an optional type that defaults to 1. It releases this object from HxFighter,
	/// then type 0 hides the shop window, while any other type forwards _v unchanged to the plunder
	/// view as PlunderOther and rebuilds the log list.
	/// </summary>
	public  virtual  void FightEnd(object _v, haxe.lang.Null<int> __temp_type32)
	{
		int type = ( (  ! __temp_type32.hasValue ) ? 1 : ((int) (__temp_type32.@value) ) );
		HxFighter.Release(this);
		if (type == 0)
		{
			this.BlackShopOut(new haxe.lang.Null<int>(4, true), null);
		}
		else
		{
			this.plunderOut(new haxe.lang.Null<int>(HxBlackShop.ROB_ONE, true), _v);
			this.getInfor();
		}
		
	}
	
	
	/// <summary>
	/// Reply to robOtherDomain. Any non-zero code releases the fight loading that robOtherDomain
	/// registered, and -11, -7 and -10 show notices. On code 0 it stores robCount, rebuilds
	/// robList, and starts a fight with the battle report and rewards, registering this object with
	/// {robCount, num: robId, result: "success" or "fail"}.
	/// </summary>
	public  virtual  void DrobOtherDomain(object msg)
	{
		unchecked 
		{
			if (!haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((object) (0) )))
			{
				HxLoading.ReleaseFight(default(haxe.lang.Null<int>));
			}
			
			object obj = haxe.lang.Runtime.getField(msg, "code", 1103409453, true);
			if (haxe.lang.Runtime.eq(obj, ((object) (-11) )))
			{
				HxMessageManager.Notice(HxTEXT.OneString(659), null);
			}
			else if (haxe.lang.Runtime.eq(obj, ((object) (-7) )))
			{
				HxMessageManager.Notice(HxTEXT.OneString(660), null);
			}
			else if (haxe.lang.Runtime.eq(obj, ((object) (-10) )))
			{
				HxMessageManager.Notice(HxTEXT.OneString(661), null);
			}
			else if (haxe.lang.Runtime.eq(obj, ((object) (0) )))
			{
				this.robCount = ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(msg, "content", 427265337, true), "robCount", 214917258, true))) );
				// messageInfo is replaced by logVos only when robIndustryVos is present in the
				// reply.
				if (haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(msg, "content", 427265337, true), "robIndustryVos", 136941399, true) != null)
				{
					this.messageInfo = ((Array) (haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(msg, "content", 427265337, true), "logVos", 1549531382, true)) );
				}
				
				object data = new haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
				haxe.lang.Runtime.setField(data, "robCount", 214917258, this.robCount);
				haxe.lang.Runtime.setField(data, "num", 5496390, this.robId);
				// isSuccess is unboxed straight to bool, so on code 0 the reply must carry it as a
				// boolean; a missing value throws.
				if (((bool) (haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(msg, "content", 427265337, true), "isSuccess", 1011655417, true)) ))
				{
					haxe.lang.Runtime.setField(data, "result", 142895325, "success");
				}
				else
				{
					haxe.lang.Runtime.setField(data, "result", 142895325, "fail");
				}
				
				this.setRobList(((Array) (haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(msg, "content", 427265337, true), "robIndustryVos", 136941399, true)) ));
				// sceneId is set to 0 before the report is set and the fight starts; on this path
				// the fight loading is left registered.
				HxFighter.sceneId = 0;
				HxFighter.SetReport(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(msg, "content", 427265337, true), "battleReport", 2064199692, true)), haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(msg, "content", 427265337, true), "rewardsResult", 1984689697, true), default(haxe.lang.Null<int>));
				HxFighter.Register(this, data);
				HxFighter.Start();
			}
			
		}
	}
	
	
	/// <summary>
	/// Reply to goldRefresh; it releases the BlackShop loading first. Code 0 does what DgetPlotList
	/// does but with Mark "refreshplot", so DataReady refreshes the open manage view instead of
	/// opening it; it also refreshes the purse and shows 657. Code -4 shows 22 and opens charging;
	/// every other code shows 658.
	/// </summary>
	public  virtual  void DgoldRefresh(object msg)
	{
		unchecked 
		{
			HxLoading.Release(HxLoading.BlackShop, new haxe.lang.Null<bool>(false, true));
			if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((object) (0) )))
			{
				this.plotArr = ((Array) (new Array<object>(new object[]{})) );
				this.plotArr = ((Array) (haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(msg, "content", 427265337, true), "indVos", 333949819, true)) );
				int i = 0;
				Array array = new Array<object>(new object[]{});
				while (haxe.lang.Runtime.compare(((object) (i) ), ((object) (((int) (haxe.lang.Runtime.getField_f(this.plotArr, "length", 520590566, true)) )) )) < 0)
				{
					object obj = null;
					object obj2 = haxe.lang.Runtime.getField(((object) (this.plotArr[i]) ), "industrySampleId", 218924323, true);
					obj = new haxe.lang.DynamicObject(new int[]{((int) (23515) )}, new object[]{obj2}, new int[]{}, new double[]{});
					haxe.lang.Runtime.callField(array, "push", 1247875546, new Array<object>(new object[]{obj}));
					i++;
				}
				
				HxDataManager.instance().loadIndustryByIds(new haxe.lang.DynamicObject(new int[]{((int) (858745901) )}, new object[]{"refreshplot"}, new int[]{((int) (16379) )}, new double[]{HxDataManager.LOAD_IndustrySample_ID}), array);
				HxRoleUser.instance().refreshPurse(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(msg, "content", 427265337, true), "purse", 1250808991, true));
				HxMessageManager.Notice(HxTEXT.OneString(657), null);
			}
			else if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((object) (-4.0) )))
			{
				HxMessageManager.Notice(HxTEXT.OneString(22), null);
				HxCharge.CallCharge();
			}
			else
			{
				HxMessageManager.Notice(HxTEXT.OneString(658), null);
			}
			
		}
	}
	
	
	/// <summary>
	/// Reply to clearCD. On code 0 it refreshes the purse when one is sent, raises speedCount so
	/// the next UpSpeed quote uses the higher count, recomputes the summary and at once requests
	/// gainDomain for currentStoreId. Code -4 shows 22 and opens charging; other codes do nothing.
	/// </summary>
	public  virtual  void DclearCD(object msg)
	{
		unchecked 
		{
			if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((object) (0) )))
			{
				if (haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(msg, "content", 427265337, true), "purse", 1250808991, true) != null)
				{
					HxRoleUser.instance().refreshPurse(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(msg, "content", 427265337, true), "purse", 1250808991, true));
				}
				
				this.speedCount++;
				this.sendMessageObj();
				this.gainDomain(this.currentStoreId);
			}
			else if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((object) (-4) )))
			{
				HxMessageManager.Notice(HxTEXT.OneString(22), null);
				HxCharge.CallCharge();
			}
			
		}
	}
	
	
	/// <summary>
	/// Sends U_INIT_DOMIAN_LIST with the location as JSON, so loc 2 gives {"loc":2}; DinitBlackShop
	/// calls it once for each state-2 slot.
	/// </summary>
	public  virtual  void getCurrentDomain(int loc)
	{
		unchecked 
		{
			HxMessage hxMessage = new HxMessage();
			hxMessage.code = HxMessageCode.U_INIT_DOMIAN_LIST;
			hxMessage.serverData = haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("{\"loc\":", haxe.lang.Runtime.toString(((object) (loc) ))), "}");
			HxMessageManager.instance().sendMessage(hxMessage.gcontent(), default(haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Clears isInitOk before sending U_INIT_HAPPYFOREST, so it stays false until the slot list is
	/// complete again; it is the only request here sent with true as the second sendMessage
	/// argument.
	/// </summary>
	public  virtual  void initBlackShop()
	{
		unchecked 
		{
			this.isInitOk = false;
			HxMessage hxMessage = new HxMessage();
			hxMessage.code = HxMessageCode.U_INIT_HAPPYFOREST;
			HxMessageManager.instance().sendMessage(hxMessage.gcontent(), new haxe.lang.Null<bool>(true, true));
		}
	}
	
	
	/// <summary>
	/// Requests the rob list with no payload; DataRequest and UICreated call it only while isFirst
	/// is true.
	/// </summary>
	public  virtual  void getRobMessage()
	{
		unchecked 
		{
			HxMessage hxMessage = new HxMessage();
			hxMessage.code = HxMessageCode.U_GET_ROB_LIST;
			HxMessageManager.instance().sendMessage(hxMessage.gcontent(), default(haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Sends U_ROD_UPDATE with no payload, for the plunder view's Refresh event.
	/// </summary>
	public  virtual  void refreshRobData()
	{
		unchecked 
		{
			HxMessage hxMessage = new HxMessage();
			hxMessage.code = HxMessageCode.U_ROD_UPDATE;
			HxMessageManager.instance().sendMessage(hxMessage.gcontent(), default(haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Sends U_BUY_LOCATION with {"loc":loc}. DbuyLocation finds the slot through currentStoreId,
	/// which the SureBuy event sets to this same loc before calling here.
	/// </summary>
	public  virtual  void buyLocation(int loc)
	{
		unchecked 
		{
			HxMessage hxMessage = new HxMessage();
			hxMessage.code = HxMessageCode.U_BUY_LOCATION;
			hxMessage.serverData = haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("{\"loc\":", haxe.lang.Runtime.toString(((object) (loc) ))), "}");
			HxMessageManager.instance().sendMessage(hxMessage.gcontent(), default(haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Sends U_GET_DOMIAN_LIST for one location; the ManageShow event registers the
	/// BlackShopManager loading before calling it, and DgetPlotList releases that loading.
	/// </summary>
	public  virtual  void getPlotList(int loc)
	{
		unchecked 
		{
			HxMessage hxMessage = new HxMessage();
			hxMessage.code = HxMessageCode.U_GET_DOMIAN_LIST;
			hxMessage.serverData = haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("{\"loc\":", haxe.lang.Runtime.toString(((object) (loc) ))), "}");
			HxMessageManager.instance().sendMessage(hxMessage.gcontent(), default(haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Sends U_GET_DOMIAN with {"loc":loc}; called from the Gain event and from DclearCD after a
	/// successful speed-up.
	/// </summary>
	public  virtual  void gainDomain(int loc)
	{
		unchecked 
		{
			HxMessage hxMessage = new HxMessage();
			hxMessage.code = HxMessageCode.U_GET_DOMIAN;
			hxMessage.serverData = haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("{\"loc\":", haxe.lang.Runtime.toString(((object) (loc) ))), "}");
			HxMessageManager.instance().sendMessage(hxMessage.gcontent(), default(haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Registers the BlackShop loading before sending U_GET_DOMIAN_EXP, which DrunDomain releases.
	/// The body carries both values, so loc 2 with locInd 5 gives {"loc":2,"locInd":5}.
	/// </summary>
	public  virtual  void runDomain(int loc, int locInd)
	{
		unchecked 
		{
			HxLoading.Register(HxLoading.BlackShop, new haxe.lang.Null<bool>(false, true));
			HxMessage hxMessage = new HxMessage();
			hxMessage.code = HxMessageCode.U_GET_DOMIAN_EXP;
			hxMessage.serverData = haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("{\"loc\":", haxe.lang.Runtime.toString(((object) (loc) ))), ",\"locInd\":"), haxe.lang.Runtime.toString(((object) (locInd) ))), "}");
			HxMessageManager.instance().sendMessage(hxMessage.gcontent(), default(haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Sends {"indId":locInd} and registers the fight loading after the send; DrobOtherDomain
	/// releases it for any non-zero code.
	/// </summary>
	public  virtual  void robOtherDomain(int locInd)
	{
		unchecked 
		{
			HxMessage hxMessage = new HxMessage();
			hxMessage.code = HxMessageCode.U_ROB_HAPPYFOREST;
			hxMessage.serverData = haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("{\"indId\":", haxe.lang.Runtime.toString(((object) (locInd) ))), "}");
			HxMessageManager.instance().sendMessage(hxMessage.gcontent(), default(haxe.lang.Null<bool>));
			HxLoading.RegisterFight(default(haxe.lang.Null<int>));
		}
	}
	
	
	/// <summary>
	/// A VIP level below 6 shows notice 655 and sends nothing, so no loading is registered.
	/// Otherwise it registers the BlackShop loading, which DgoldRefresh releases, and sends
	/// {"loc":loc}.
	/// </summary>
	public  virtual  void goldRefresh(int loc)
	{
		unchecked 
		{
			if (HxRoleUser.instance().getviplevel() < 6)
			{
				HxMessageManager.Notice(HxTEXT.OneString(655), null);
				return ;
			}
			
			HxLoading.Register(HxLoading.BlackShop, new haxe.lang.Null<bool>(false, true));
			HxMessage hxMessage = new HxMessage();
			hxMessage.code = HxMessageCode.U_GOLD_UPDATE;
			hxMessage.serverData = haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("{\"loc\":", haxe.lang.Runtime.toString(((object) (loc) ))), "}");
			HxMessageManager.instance().sendMessage(hxMessage.gcontent(), default(haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Checks no level itself; the UpSpeed path of the tip in event_in requires a VIP level above 5
	/// before calling it, the same threshold as goldRefresh's below-6 test.
	/// </summary>
	public  virtual  void clearCD(int loc)
	{
		unchecked 
		{
			HxMessage hxMessage = new HxMessage();
			hxMessage.code = HxMessageCode.U_CLEAR_CD;
			hxMessage.serverData = haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("{\"loc\":", haxe.lang.Runtime.toString(((object) (loc) ))), "}");
			HxMessageManager.instance().sendMessage(hxMessage.gcontent(), default(haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// isGrip defaults to false. Nothing happens unless the TYPE_HAPPYFOREST check passes, and a
	/// closed industry menu shows notice 41. Otherwise the BlackShop loading is registered only for
	/// a non-grip open while isFirst is false, matching the condition under which init completion
	/// releases it, and the window is created with this object, isGrip and the window id.
	/// </summary>
	public  virtual  void MenuOpen(haxe.lang.Null<bool> __temp_isGrip33)
	{
		unchecked 
		{
			bool isGrip = ( (  ! __temp_isGrip33.hasValue ) ? false : ((bool) (__temp_isGrip33.@value) ) );
			if (HxMainMenu.CheckTaskOpen(HxMainMenu.TYPE_HAPPYFOREST, default(haxe.lang.Null<bool>)))
			{
				if (HxMainMenu.industryOpen)
				{
					if (!isGrip)
					{
						if (!this.isFirst)
						{
							HxLoading.Register(HxLoading.BlackShop, default(haxe.lang.Null<bool>));
						}
						
					}
					
					// 375853052 is the hash of IsGrip, the field that DataRequest and UICreated
					// read from the same object.
					object param = new haxe.lang.DynamicObject(new int[]{((int) (3955238) ), ((int) (375853052) )}, new object[]{this, isGrip}, new int[]{((int) (1570215671) )}, new double[]{HxWinIds.WIN_BlackShop});
					HxCreate.Create(param, default(haxe.lang.Null<bool>));
				}
				else
				{
					HxMessageManager.Notice(HxTEXT.OneString(41), null);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Grip mode releases the Common loading, refreshes the grip servant's data and log, and shows
	/// the window with "grip". Normal mode requests the rob list while isFirst is true, then sends
	/// initBlackShop. In both modes, when the hang-up check passes, an open hang-up is shown and
	/// refreshed, and a closed one gets Locked plus notice 41.
	/// </summary>
	public  virtual  void DataRequest(object Mark)
	{
		// IsGrip is unboxed straight to bool, so Mark must carry it; the BlackShopInit event
		// builds such an object with false.
		if (((bool) (haxe.lang.Runtime.getField(Mark, "IsGrip", 375853052, true)) ))
		{
			HxLoading.Release(HxLoading.Common, default(haxe.lang.Null<bool>));
			HxGripServant.instance().initUIdata();
			HxGripServant.instance().refreshLog();
			this.BlackShopOut(new haxe.lang.Null<int>(HxBlackShop.INFO_SHOW, true), ((object) ("grip") ));
		}
		else
		{
			if (this.isFirst)
			{
				this.getRobMessage();
			}
			
			this.initBlackShop();
		}
		
		if (HxMainMenu.CheckOpen(HxMainMenu.TYPE_HANGUP, default(haxe.lang.Null<bool>), default(haxe.lang.Null<int>)))
		{
			if (HxMainMenu.hangupOpen)
			{
				HxHangUp.instance().setHangUpShow(true);
				HxHangUp.instance().refreshHungUp();
			}
			else
			{
				this.HangUpOut(new haxe.lang.Null<int>(1, true), null);
				HxMessageManager.Notice(HxTEXT.OneString(41), null);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Runs the same steps as DataRequest as a separate copy, then sends the DotTips flags with
	/// TIPS_POINT, so the tips view reflects robCount as it is now.
	/// </summary>
	public  virtual  void UICreated(object Mark)
	{
		if (((bool) (haxe.lang.Runtime.getField(Mark, "IsGrip", 375853052, true)) ))
		{
			HxLoading.Release(HxLoading.Common, default(haxe.lang.Null<bool>));
			HxGripServant.instance().initUIdata();
			HxGripServant.instance().refreshLog();
			this.BlackShopOut(new haxe.lang.Null<int>(HxBlackShop.INFO_SHOW, true), ((object) ("grip") ));
		}
		else
		{
			if (this.isFirst)
			{
				this.getRobMessage();
			}
			
			this.initBlackShop();
		}
		
		if (HxMainMenu.CheckOpen(HxMainMenu.TYPE_HANGUP, default(haxe.lang.Null<bool>), default(haxe.lang.Null<int>)))
		{
			if (HxMainMenu.hangupOpen)
			{
				HxHangUp.instance().setHangUpShow(true);
				HxHangUp.instance().refreshHungUp();
			}
			else
			{
				this.HangUpOut(new haxe.lang.Null<int>(1, true), null);
				HxMessageManager.Notice(HxTEXT.OneString(41), null);
			}
			
		}
		
		this.BlackShopControl(new haxe.lang.Null<int>(HxBlackShop.TIPS_POINT, true), this.DotTips());
	}
	
	
	/// <summary>
	/// Entry for view events. It acts only when EventNode is "BlackShop", then dispatches on
	/// EventFrom (the sending view) and EventThingsName (the action). EventParam is an int location
	/// for most actions, an object for PlunderOther and Choose, and a bool for SureManage and the
	/// tip's GoldRefresh. Combinations not listed are ignored.
	/// </summary>
	public  virtual  void event_in(object _v)
	{
		unchecked 
		{
			if (haxe.lang.Runtime.eq(((object) (haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true)) ), ((object) ("BlackShop") )))
			{
				object obj = haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
				if (haxe.lang.Runtime.eq(obj, ((object) ("UIBlackShopIndustry") )))
				{
					if (haxe.lang.Runtime.eq(((object) (haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true)) ), ((object) ("Show") )))
					{
						// Show stops the grip servant's timer, then rebuilds the industry payload
						// from the current state.
						HxGripServant.instance().releaseTimer();
						this.showIndustry();
					}
					else if (haxe.lang.Runtime.eq(((object) (haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true)) ), ((object) ("Open") )))
					{
						int num = ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true))) );
						// EventParam is the 1-based location, so the slot is domainData[num − 1];
						// its isGray is unboxed to bool, so that slot must carry isGray, which
						// DinitBlackShop sets on slots other than state 2 and DinitDomain sets on
						// slots with an empty sampleId.
						if (((bool) (haxe.lang.Runtime.getField(((object) (this.domainData[num - 1]) ), "isGray", 1641190637, true)) ))
						{
							// Required level for the message: location 3 → 30, 4 → 40, 5 → 70, and
							// any other location → 20; it replaces "LLLL" in text 650.
							int num2 = 20;
							switch (num)
							{
								case 3:
								{
									num2 = 30;
									break;
								}
								
								
								case 4:
								{
									num2 = 40;
									break;
								}
								
								
								case 5:
								{
									num2 = 70;
									break;
								}
								
								
							}
							
							string text = HxTEXT.OneString(650).Replace("LLLL", Std.@string(((object) (num2) )));
							HxMessageManager.Notice(text, null);
						}
						else
						{
							// The open cost is 10 raised to the location, so location 3 gives 1000
							// in place of "COPPER"; the dialog's SureBuy event then sends
							// buyLocation.
							string text2 = HxTEXT.OneString(651).Replace("COPPER", Std.@string(((object) (global::System.Math.Pow(10.0, (double) num)) )));
							this.industryOut(new haxe.lang.Null<int>(HxBlackShop.INDUSTRY_OPEN, true), ((object) (text2) ));
						}
						
					}
					else if (haxe.lang.Runtime.eq(((object) (haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true)) ), ((object) ("ManageShow") )))
					{
						// Registers the BlackShopManager loading that DgetPlotList releases, and
						// remembers the slot so later manage actions apply to it.
						HxLoading.Register(HxLoading.BlackShopManager, default(haxe.lang.Null<bool>));
						this.currentStoreId = ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true))) );
						this.getPlotList(this.currentStoreId);
					}
					else if (haxe.lang.Runtime.eq(((object) (haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true)) ), ((object) ("UpSpeed") )))
					{
						this.currentStoreId = ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true))) );
						// UpSpeed quote: minutes = time / 60000 and cost = floor(minutes × 2 ×
						// √(speedCount + 1)). Example: time 300000 with speedCount 3 gives 5 × 2 ×
						// 2 = 20 for "GOLD" and 4 for "COUNT". Nothing is sent until the tip's
						// UpSpeed event.
						double num3 = haxe.lang.Runtime.toDouble(haxe.lang.Runtime.getField(((object) (this.domainData[this.currentStoreId - 1]) ), "time", 1291635725, true)) / 60000.0;
						int num4 = ((int) (global::System.Math.Floor(num3 * 2.0 * global::System.Math.Pow(((double) (this.speedCount + 1) ), 0.5))) );
						string text3 = HxTEXT.OneString(652).Replace("GOLD", Std.@string(((object) (num4) ))).Replace("COUNT", Std.@string(((object) (this.speedCount + 1) )));
						this.goldTipOut(new haxe.lang.Null<int>(3, true), ((object) (text3) ));
					}
					else if (haxe.lang.Runtime.eq(((object) (haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true)) ), ((object) ("Gain") )))
					{
						this.currentStoreId = ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true))) );
						// Gain stores the location in currentStoreId, which DgainDomain matches
						// against domainData.
						this.gainDomain(this.currentStoreId);
					}
					else if (haxe.lang.Runtime.eq(((object) (haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true)) ), ((object) ("BlackShopInit") )))
					{
						// BlackShopInit goes through DataRequest with IsGrip false, the same path
						// as a normal window open.
						object param = new haxe.lang.DynamicObject(new int[]{((int) (3955238) ), ((int) (375853052) )}, new object[]{this, false}, new int[]{((int) (1570215671) )}, new double[]{HxWinIds.WIN_BlackShop});
						this.DataRequest(param);
					}
					
				}
				else if (haxe.lang.Runtime.eq(obj, ((object) ("UIBlackShopPlunder") )))
				{
					if (haxe.lang.Runtime.eq(((object) (haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true)) ), ((object) ("Show") )))
					{
						// Plunder Show sends robList, robCount, slaveIconInfo and refreshTime,
						// rebuilds the log, stops the grip timer and switches off the rob notice.
						object data = new haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
						haxe.lang.Runtime.setField(data, "data", 1113806378, this.robList);
						haxe.lang.Runtime.setField(data, "count", 1248019663, this.robCount);
						haxe.lang.Runtime.setField(data, "slaveIconInfo", 243772030, this.slaveIconInfo);
						haxe.lang.Runtime.setField(data, "refreshTime", 1100503944, this.refreshTime);
						this.BlackShopControl(new haxe.lang.Null<int>(HxBlackShop.PLUNDER_SHOW, true), data);
						this.getInfor();
						HxGripServant.instance().releaseTimer();
						HxMainPromptBean.instance().robNotice(false);
					}
					else if (haxe.lang.Runtime.eq(((object) (haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true)) ), ((object) ("Refresh") )))
					{
						this.refreshRobData();
					}
					else if (haxe.lang.Runtime.eq(((object) (haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true)) ), ((object) ("PlunderOther") )))
					{
						// PlunderOther's EventParam carries num, kept as robId for the fight data,
						// and indId, which is sent to the server.
						this.robId = ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "num", 5496390, true))) );
						this.robOtherDomain(((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "indId", 1041531546, true))) ));
					}
					
				}
				else if (haxe.lang.Runtime.eq(obj, ((object) ("UIBlackShopInfo") )))
				{
					if (haxe.lang.Runtime.eq(((object) (haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true)) ), ((object) ("Show") )))
					{
						this.getInfor();
					}
					
				}
				else if (haxe.lang.Runtime.eq(obj, ((object) ("UIBlackShopHide") )))
				{
					if (haxe.lang.Runtime.eq(((object) (haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true)) ), ((object) ("Hide") )))
					{
						this.BlackShopOut(new haxe.lang.Null<int>(4, true), null);
					}
					
				}
				else if (haxe.lang.Runtime.eq(obj, ((object) ("UIManage") )))
				{
					if (haxe.lang.Runtime.eq(((object) (haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true)) ), ((object) ("Hide") )))
					{
						this.industryOut(new haxe.lang.Null<int>(HxBlackShop.INDUSTRY_PLOT_HIDE, true), null);
					}
					else if (haxe.lang.Runtime.eq(((object) (haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true)) ), ((object) ("GoldRefresh") )))
					{
						// With refreshNotTip set, the refresh is sent at once; otherwise tip 653
						// opens and its own GoldRefresh event sends it.
						if (this.refreshNotTip)
						{
							this.goldRefresh(this.currentStoreId);
						}
						else
						{
							string text4 = HxTEXT.OneString(653);
							this.goldTipOut(new haxe.lang.Null<int>(2, true), ((object) (text4) ));
						}
						
					}
					else if (haxe.lang.Runtime.eq(((object) (haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true)) ), ((object) ("Choose") )))
					{
						// Choose keeps location and locInd for runDomain. A gold cost of 0 or a
						// set notTipAgain runs the plot at once; otherwise the cost replaces
						// "GOLD" in text 654 and the gold confirmation opens, whose SureManage
						// event later runs the same plot.
						this.currentStoreId = ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "location", 1699114549, true))) );
						this.plotId = ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "locInd", 1504526399, true))) );
						if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "gold", 1147769504, true), ((object) (0) )) || this.notTipAgain)
						{
							this.runDomain(this.currentStoreId, this.plotId);
						}
						else if (!haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "gold", 1147769504, true), ((object) (0) )) && !this.notTipAgain)
						{
							string text5 = HxTEXT.OneString(654).Replace("GOLD", Std.@string(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "gold", 1147769504, true)));
							this.industryOut(new haxe.lang.Null<int>(HxBlackShop.INDUSTRY_GOLD_OPERATE, true), ((object) (text5) ));
						}
						
					}
					
				}
				else if (haxe.lang.Runtime.eq(obj, ((object) ("UIIndustry") )))
				{
					if (haxe.lang.Runtime.eq(((object) (haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true)) ), ((object) ("SureBuy") )))
					{
						// SureBuy stores the location before buyLocation, so DbuyLocation can find
						// the slot.
						this.currentStoreId = ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true))) );
						this.buyLocation(this.currentStoreId);
					}
					else if (haxe.lang.Runtime.eq(((object) (haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true)) ), ((object) ("Hide") )))
					{
						this.industryOut(new haxe.lang.Null<int>(HxBlackShop.INDUSTRY_BUY_HIDE, true), null);
					}
					
				}
				else if (haxe.lang.Runtime.eq(obj, ((object) ("UIGoldSales") )))
				{
					if (haxe.lang.Runtime.eq(((object) (haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true)) ), ((object) ("SureManage") )))
					{
						// SureManage's bool EventParam sets notTipAgain for later choices, then
						// runs the remembered plot and closes the confirmation.
						this.notTipAgain = ((bool) (haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
						this.runDomain(this.currentStoreId, this.plotId);
						this.industryOut(new haxe.lang.Null<int>(HxBlackShop.INDUSTRY_GOLD_HIDE, true), null);
					}
					else if (haxe.lang.Runtime.eq(((object) (haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true)) ), ((object) ("Hide") )))
					{
						this.industryOut(new haxe.lang.Null<int>(HxBlackShop.INDUSTRY_GOLD_HIDE, true), null);
					}
					
				}
				else if (haxe.lang.Runtime.eq(obj, ((object) ("UIBlackShopTip") )))
				{
					if (haxe.lang.Runtime.eq(((object) (haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true)) ), ((object) ("GoldRefresh") )))
					{
						// The tip's GoldRefresh stores its bool as refreshNotTip, so later
						// GoldRefresh events from the manage view skip the tip.
						this.refreshNotTip = ((bool) (haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
						this.goldRefresh(this.currentStoreId);
					}
					else if (haxe.lang.Runtime.eq(((object) (haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true)) ), ((object) ("UpSpeed") )))
					{
						// A VIP level of 6 or more is needed to clear the timer; below it notice
						// 656 shows and nothing is sent.
						if (HxRoleUser.instance().getviplevel() > 5)
						{
							this.clearCD(this.currentStoreId);
						}
						else
						{
							HxMessageManager.Notice(HxTEXT.OneString(656), null);
						}
						
					}
					
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// mark 2 opens the gold refresh tip and mark 3 the speed-up tip; the default mark 1 and any
	/// other value emit nothing.
	/// </summary>
	public  virtual  void goldTipOut(haxe.lang.Null<int> __temp_mark34, object param)
	{
		int mark = ( (  ! __temp_mark34.hasValue ) ? 1 : ((int) (__temp_mark34.@value) ) );
		switch (mark)
		{
			case 2:
			{
				haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new int[]{((int) (346197636) ), ((int) (434762524) ), ((int) (501799892) ), ((int) (811699763) ), ((int) (1171064394) )}, new object[]{"HxBlackShopTip", "BlackShop", "click", param, "GoldRefreshTip"}, new int[]{}, new double[]{})}));
				break;
			}
			
			
			case 3:
			{
				haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new int[]{((int) (346197636) ), ((int) (434762524) ), ((int) (501799892) ), ((int) (811699763) ), ((int) (1171064394) )}, new object[]{"HxBlackShopTip", "BlackShop", "click", param, "UpSpeedTip"}, new int[]{}, new double[]{})}));
				break;
			}
			
			
		}
		
	}
	
	
	/// <summary>
	/// Maps each INDUSTRY_* mark to one target window and action name on root; only
	/// INDUSTRY_PLOT_SHOW uses event_out_asyn. The default mark 1 equals INDUSTRY_SHOW, which has
	/// no case here, so a call without a mark does nothing.
	/// </summary>
	public  virtual  void industryOut(haxe.lang.Null<int> __temp_mark35, object param)
	{
		int mark = ( (  ! __temp_mark35.hasValue ) ? 1 : ((int) (__temp_mark35.@value) ) );
		int num = mark;
		if (num == HxBlackShop.INDUSTRY_OPEN)
		{
			// Every event has the same shape: EventFrom (the target name), EventNode "BlackShop",
			// a field holding "click", EventParam and EventThingsName, with the same hashes
			// event_in reads.
			haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new int[]{((int) (346197636) ), ((int) (434762524) ), ((int) (501799892) ), ((int) (811699763) ), ((int) (1171064394) )}, new object[]{"HxBlackShopIndustry", "BlackShop", "click", param, "Open"}, new int[]{}, new double[]{})}));
			return ;
		}
		
		if (num == HxBlackShop.INDUSTRY_BUY_DOMAIN)
		{
			haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new int[]{((int) (346197636) ), ((int) (434762524) ), ((int) (501799892) ), ((int) (811699763) ), ((int) (1171064394) )}, new object[]{"HxIndustry", "BlackShop", "click", param, "SureBuy"}, new int[]{}, new double[]{})}));
			return ;
		}
		
		if (num == HxBlackShop.INDUSTRY_BUY_HIDE)
		{
			haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new int[]{((int) (346197636) ), ((int) (434762524) ), ((int) (501799892) ), ((int) (811699763) ), ((int) (1171064394) )}, new object[]{"HxIndustry", "BlackShop", "click", param, "Hide"}, new int[]{}, new double[]{})}));
			return ;
		}
		
		if (num == HxBlackShop.INDUSTRY_GAIN)
		{
			haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new int[]{((int) (346197636) ), ((int) (434762524) ), ((int) (501799892) ), ((int) (811699763) ), ((int) (1171064394) )}, new object[]{"HxBlackShopIndustry", "BlackShop", "click", param, "Gain"}, new int[]{}, new double[]{})}));
			return ;
		}
		
		if (num == HxBlackShop.INDUSTRY_PLOT_SHOW)
		{
			// The manage view's ManageShow goes through event_out_asyn, unlike every other event
			// in this class.
			haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, new Array<object>(new object[]{new haxe.lang.DynamicObject(new int[]{((int) (346197636) ), ((int) (434762524) ), ((int) (501799892) ), ((int) (811699763) ), ((int) (1171064394) )}, new object[]{"HxBlackShopIndustry", "BlackShop", "click", param, "ManageShow"}, new int[]{}, new double[]{})}));
			return ;
		}
		
		if (num == HxBlackShop.INDUSTRY_PLOT_SELECT)
		{
			haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new int[]{((int) (346197636) ), ((int) (434762524) ), ((int) (501799892) ), ((int) (811699763) ), ((int) (1171064394) )}, new object[]{"HxManage", "BlackShop", "click", param, "Choose"}, new int[]{}, new double[]{})}));
			return ;
		}
		
		if (num == HxBlackShop.INDUSTRY_PLOT_HIDE)
		{
			haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new int[]{((int) (346197636) ), ((int) (434762524) ), ((int) (501799892) ), ((int) (811699763) ), ((int) (1171064394) )}, new object[]{"HxManage", "BlackShop", "click", param, "Hide"}, new int[]{}, new double[]{})}));
			return ;
		}
		
		if (num == HxBlackShop.INDUSTRY_SPEED)
		{
			haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new int[]{((int) (346197636) ), ((int) (434762524) ), ((int) (501799892) ), ((int) (811699763) ), ((int) (1171064394) )}, new object[]{"HxBlackShopIndustry", "BlackShop", "click", param, "UpSpeed"}, new int[]{}, new double[]{})}));
			return ;
		}
		
		if (num == HxBlackShop.INDUSTRY_GOLE_REFRESH)
		{
			haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new int[]{((int) (346197636) ), ((int) (434762524) ), ((int) (501799892) ), ((int) (811699763) ), ((int) (1171064394) )}, new object[]{"HxManage", "BlackShop", "click", param, "GoldRefresh"}, new int[]{}, new double[]{})}));
			return ;
		}
		
		if (num == HxBlackShop.INDUSTRY_GOLD_OPERATE)
		{
			haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new int[]{((int) (346197636) ), ((int) (434762524) ), ((int) (501799892) ), ((int) (811699763) ), ((int) (1171064394) )}, new object[]{"HxGoldSales", "BlackShop", "click", param, "Show"}, new int[]{}, new double[]{})}));
			return ;
		}
		
		if (num == HxBlackShop.INDUSTRY_GOLD_HIDE)
		{
			haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new int[]{((int) (346197636) ), ((int) (434762524) ), ((int) (501799892) ), ((int) (811699763) ), ((int) (1171064394) )}, new object[]{"HxGoldSales", "BlackShop", "click", param, "Hide"}, new int[]{}, new double[]{})}));
			return ;
		}
		
	}
	
	
	/// <summary>
	/// Only mark 1, the default, emits Locked to the hang-up view; DataRequest and UICreated call
	/// it when hang-up is closed.
	/// </summary>
	public  virtual  void HangUpOut(haxe.lang.Null<int> __temp_mark36, object param)
	{
		unchecked 
		{
			int mark = ( (  ! __temp_mark36.hasValue ) ? 1 : ((int) (__temp_mark36.@value) ) );
			int num = mark;
			if (num == 1)
			{
				haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new int[]{((int) (346197636) ), ((int) (434762524) ), ((int) (501799892) ), ((int) (811699763) ), ((int) (1171064394) )}, new object[]{"HxHangUp", "HangUp", "click", param, "Locked"}, new int[]{}, new double[]{})}));
			}
			
		}
	}
	
	
	/// <summary>
	/// ROB_LIST_REFRESH emits Refresh and ROB_ONE emits PlunderOther on the plunder view; the
	/// default mark 1 emits nothing.
	/// </summary>
	public  virtual  void plunderOut(haxe.lang.Null<int> __temp_mark37, object param)
	{
		int mark = ( (  ! __temp_mark37.hasValue ) ? 1 : ((int) (__temp_mark37.@value) ) );
		int num = mark;
		if (num == HxBlackShop.ROB_LIST_REFRESH)
		{
			haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new int[]{((int) (346197636) ), ((int) (434762524) ), ((int) (501799892) ), ((int) (811699763) ), ((int) (1171064394) )}, new object[]{"HxBlackShopPlunder", "BlackShop", "click", param, "Refresh"}, new int[]{}, new double[]{})}));
			return ;
		}
		
		if (num == HxBlackShop.ROB_ONE)
		{
			haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new int[]{((int) (346197636) ), ((int) (434762524) ), ((int) (501799892) ), ((int) (811699763) ), ((int) (1171064394) )}, new object[]{"HxBlackShopPlunder", "BlackShop", "click", param, "PlunderOther"}, new int[]{}, new double[]{})}));
			return ;
		}
		
	}
	
	
	/// <summary>
	/// INDUSTRY_SHOW, PLUNDER_SHOW, INFO_SHOW and TIPS_POINT each send param to their own view;
	/// since INDUSTRY_SHOW is 1, a call without a mark shows the industry view.
	/// </summary>
	public  virtual  void BlackShopControl(haxe.lang.Null<int> __temp_mark38, object param)
	{
		int mark = ( (  ! __temp_mark38.hasValue ) ? 1 : ((int) (__temp_mark38.@value) ) );
		int num = mark;
		if (num == HxBlackShop.INDUSTRY_SHOW)
		{
			haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new int[]{((int) (346197636) ), ((int) (434762524) ), ((int) (501799892) ), ((int) (811699763) ), ((int) (1171064394) )}, new object[]{"HxBlackShopIndustry", "BlackShop", "click", param, "onBlackShopIndustry"}, new int[]{}, new double[]{})}));
			return ;
		}
		
		if (num == HxBlackShop.PLUNDER_SHOW)
		{
			haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new int[]{((int) (346197636) ), ((int) (434762524) ), ((int) (501799892) ), ((int) (811699763) ), ((int) (1171064394) )}, new object[]{"HxBlackShopPlunder", "BlackShop", "click", param, "onBlackShopPlunder"}, new int[]{}, new double[]{})}));
			return ;
		}
		
		if (num == HxBlackShop.INFO_SHOW)
		{
			haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new int[]{((int) (346197636) ), ((int) (434762524) ), ((int) (501799892) ), ((int) (811699763) ), ((int) (1171064394) )}, new object[]{"HxBlackShopInfo", "BlackShop", "click", param, "onBlackShopInfo"}, new int[]{}, new double[]{})}));
			return ;
		}
		
		if (num == HxBlackShop.TIPS_POINT)
		{
			haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new int[]{((int) (346197636) ), ((int) (434762524) ), ((int) (501799892) ), ((int) (811699763) ), ((int) (1171064394) )}, new object[]{"HxBlackShopTipsInfo", "BlackShop", "click", param, "onBlackShopTipsInfo"}, new int[]{}, new double[]{})}));
			return ;
		}
		
	}
	
	
	/// <summary>
	/// Switches on the literals 3 and 4; callers pass INFO_SHOW (equal to 3) for Show and a literal
	/// 4 for Hide. Hide stops the grip timer first and runs the MENU_BUTTON guide check afterwards;
	/// other marks emit nothing.
	/// </summary>
	public  virtual  void BlackShopOut(haxe.lang.Null<int> __temp_mark39, object param)
	{
		int mark = ( (  ! __temp_mark39.hasValue ) ? 1 : ((int) (__temp_mark39.@value) ) );
		switch (mark)
		{
			case 3:
			{
				haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new int[]{((int) (346197636) ), ((int) (434762524) ), ((int) (501799892) ), ((int) (811699763) ), ((int) (1171064394) )}, new object[]{"HxBlackShop", "BlackShop", "click", param, "Show"}, new int[]{}, new double[]{})}));
				break;
			}
			
			
			case 4:
			{
				HxGripServant.instance().releaseTimer();
				haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new int[]{((int) (346197636) ), ((int) (434762524) ), ((int) (501799892) ), ((int) (811699763) ), ((int) (1171064394) )}, new object[]{"HxBlackShop", "BlackShop", "click", param, "Hide"}, new int[]{}, new double[]{})}));
				HxNewGuideView.instance().checkGuide(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(HxTaskList.instance().getOnTask(), "Id", 16379, true)), new haxe.lang.Null<int>(HxGuideCondition.MENU_BUTTON, true));
				break;
			}
			
			
		}
		
	}
	
	
	/// <summary>
	/// Resets every list, flag and counter to its starting value, with isFirst true, and fills
	/// nameArr with five slot names. It must run before DinitBlackShop and DinitDomain, which index
	/// nameArr by location − 1. It also asks HxDataManager to load a fixed list of item samples.
	/// </summary>
	public  virtual  void init()
	{
		this.nameArr = new Array<object>(new object[]{HxTEXT.OneString(645), HxTEXT.OneString(646), HxTEXT.OneString(647), HxTEXT.OneString(648), HxTEXT.OneString(649)});
		this.domainStaticArr = new Array<int>(new int[]{});
		this.domainData = new Array<object>(new object[]{});
		this.robList = new Array<object>(new object[]{});
		this.messageInfo = new Array<object>(new object[]{});
		this.notTipAgain = false;
		this.refreshNotTip = false;
		this.isFirst = true;
		this.tempDomainNum = 0;
		this.speedCount = 0;
		this.plotId = 0;
		this.robId = 0;
		this.currentStoreId = 0;
		this.slaveCountStr = string.Empty;
		this.slaveIconInfo = string.Empty;
		// The list uses the same {id} entry shape as the industry loads, with LOAD_ItemSample_ID
		// as the load type and HxBagControl.ZiZhiProtectID among the ids.
		Array objArr = new Array<object>(new object[]{new haxe.lang.DynamicObject(new int[]{((int) (23515) )}, new object[]{"it:zisexingjieshisuipian"}, new int[]{}, new double[]{}), new haxe.lang.DynamicObject(new int[]{((int) (23515) )}, new object[]{"it:hongsexingjieshisuipian"}, new int[]{}, new double[]{}), new haxe.lang.DynamicObject(new int[]{((int) (23515) )}, new object[]{"it:chengsexingjieshisuipian"}, new int[]{}, new double[]{}), new haxe.lang.DynamicObject(new int[]{((int) (23515) )}, new object[]{"it:jinsexingjieshisuipian"}, new int[]{}, new double[]{}), new haxe.lang.DynamicObject(new int[]{((int) (23515) )}, new object[]{"it:lingdan"}, new int[]{}, new double[]{}), new haxe.lang.DynamicObject(new int[]{((int) (23515) )}, new object[]{"it:taozhuangcailiao"}, new int[]{}, new double[]{}), new haxe.lang.DynamicObject(new int[]{((int) (23515) )}, new object[]{"it:lvsesuodingfu"}, new int[]{}, new double[]{}), new haxe.lang.DynamicObject(new int[]{((int) (23515) )}, new object[]{"it:lansesuodingfu"}, new int[]{}, new double[]{}), new haxe.lang.DynamicObject(new int[]{((int) (23515) )}, new object[]{"it:zisesuodingfu"}, new int[]{}, new double[]{}), new haxe.lang.DynamicObject(new int[]{((int) (23515) )}, new object[]{"it:chengsesuodingfu"}, new int[]{}, new double[]{}), new haxe.lang.DynamicObject(new int[]{((int) (23515) )}, new object[]{"it:hongsesuodingfu"}, new int[]{}, new double[]{}), new haxe.lang.DynamicObject(new int[]{((int) (23515) )}, new object[]{global::HxBagControl.ZiZhiProtectID}, new int[]{}, new double[]{}), new haxe.lang.DynamicObject(new int[]{((int) (23515) )}, new object[]{"it:111001sp"}, new int[]{}, new double[]{}), new haxe.lang.DynamicObject(new int[]{((int) (23515) )}, new object[]{"it:tongqian"}, new int[]{}, new double[]{}), new haxe.lang.DynamicObject(new int[]{((int) (23515) )}, new object[]{"it:tianmingcanpian"}, new int[]{}, new double[]{})});
		HxDataManager.instance().loadGoodByIds(new haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{((int) (16379) )}, new double[]{HxDataManager.LOAD_ItemSample_ID}), objArr, default(haxe.lang.Null<bool>));
	}
	
	
	public  virtual  void destory()
	{
	}
	
	
	/// <summary>
	/// Numeric reflective setter: matches the field hash and stores the value into the int or
	/// double field, truncating toward zero for ints, so 2.9 becomes 2 for robCount; unknown hashes
	/// go to the base class.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
	{
		unchecked 
		{
			switch (hash)
			{
				case 1269755426:
				{
					this.root = ((object) (@value) );
					return haxe.lang.Runtime.toDouble(this.root);
				}
				
				case 457974190:
				{
					this.tempDomainNum = ((int) (@value) );
					return this.tempDomainNum;
				}
				
				case 1379943139:
				{
					this.currentStoreId = ((int) (@value) );
					return this.currentStoreId;
				}
				
				case 1089864796:
				{
					this.plotId = ((int) (@value) );
					return this.plotId;
				}
				
				case 1834446144:
				{
					this.robId = ((int) (@value) );
					return this.robId;
				}
				
				case 214917258:
				{
					this.robCount = ((int) (@value) );
					return this.robCount;
				}
				
				case 1100503944:
				{
					this.refreshTime = @value;
					return this.refreshTime;
				}
				
				case 1919096196:
				{
					this.level = ((int) (@value) );
					return this.level;
				}
				
				case 2100392904:
				{
					this.speedCount = ((int) (@value) );
					return this.speedCount;
				}
				
				default:
				{
					return base.__hx_setField_f(field, hash, @value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Object reflective setter for each instance field. Ints go through Runtime.toInt, typed
	/// arrays through cast&lt;T&gt;(), and bools by a direct unboxing cast, so a null sent to a
	/// bool field throws.
	/// </summary>
	public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
	{
		unchecked 
		{
			switch (hash)
			{
				case 1269755426:
				{
					this.root = @value;
					return this.root;
				}
				
				case 488840166:
				{
					this.isFirst = ((bool) (@value) );
					return this.isFirst;
				}
				
				case 746095830:
				{
					this.nameArr = ((Array<object>) (((Array) (@value) ).cast<object>()) );
					return this.nameArr;
				}
				
				case 1543921775:
				{
					this.domainStaticArr = ((Array<int>) (((Array) (@value) ).cast<int>()) );
					return this.domainStaticArr;
				}
				
				case 457974190:
				{
					this.tempDomainNum = ((int) (haxe.lang.Runtime.toInt(@value)) );
					return this.tempDomainNum;
				}
				
				case 1379943139:
				{
					this.currentStoreId = ((int) (haxe.lang.Runtime.toInt(@value)) );
					return this.currentStoreId;
				}
				
				case 1089864796:
				{
					this.plotId = ((int) (haxe.lang.Runtime.toInt(@value)) );
					return this.plotId;
				}
				
				case 1834446144:
				{
					this.robId = ((int) (haxe.lang.Runtime.toInt(@value)) );
					return this.robId;
				}
				
				case 782837134:
				{
					this.domainData = ((Array) (@value) );
					return this.domainData;
				}
				
				case 214917258:
				{
					this.robCount = ((int) (haxe.lang.Runtime.toInt(@value)) );
					return this.robCount;
				}
				
				case 1100503944:
				{
					this.refreshTime = haxe.lang.Runtime.toDouble(@value);
					return this.refreshTime;
				}
				
				case 1874198486:
				{
					this.isInitOk = ((bool) (@value) );
					return this.isInitOk;
				}
				
				case 100471043:
				{
					this.robList = ((Array) (@value) );
					return this.robList;
				}
				
				case 1875158815:
				{
					this.plotList = ((Array) (@value) );
					return this.plotList;
				}
				
				case 2023852501:
				{
					this.messageInfo = ((Array) (@value) );
					return this.messageInfo;
				}
				
				case 561895992:
				{
					this.notTipAgain = ((bool) (@value) );
					return this.notTipAgain;
				}
				
				case 1919096196:
				{
					this.level = ((int) (haxe.lang.Runtime.toInt(@value)) );
					return this.level;
				}
				
				case 373802688:
				{
					this.plotArr = ((Array) (@value) );
					return this.plotArr;
				}
				
				case 2100392904:
				{
					this.speedCount = ((int) (haxe.lang.Runtime.toInt(@value)) );
					return this.speedCount;
				}
				
				case 803443267:
				{
					this.refreshNotTip = ((bool) (@value) );
					return this.refreshNotTip;
				}
				
				case 752252185:
				{
					this.slaveCountStr = haxe.lang.Runtime.toString(@value);
					return this.slaveCountStr;
				}
				
				case 243772030:
				{
					this.slaveIconInfo = haxe.lang.Runtime.toString(@value);
					return this.slaveIconInfo;
				}
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Returns field values by hash and wraps each method as a Closure bound to this. The hashes
	/// here must stay the same as in __hx_invokeField and the setters, or by-name reads and dynamic
	/// calls stop resolving.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked 
		{
			switch (hash)
			{
				case 612624596: return new haxe.lang.Closure(this, "destory", 612624596);
				case 1269755426: return this.root;
				case 1169898256: return new haxe.lang.Closure(this, "init", 1169898256);
				case 488840166: return this.isFirst;
				case 746095830: return this.nameArr;
				case 1543921775: return this.domainStaticArr;
				case 457974190: return this.tempDomainNum;
				case 1379943139: return this.currentStoreId;
				case 1089864796: return this.plotId;
				case 1834446144: return this.robId;
				case 782837134: return this.domainData;
				case 214917258: return this.robCount;
				case 1100503944: return this.refreshTime;
				case 1874198486: return this.isInitOk;
				case 100471043: return this.robList;
				case 1875158815: return this.plotList;
				case 2023852501: return this.messageInfo;
				case 561895992: return this.notTipAgain;
				case 1919096196: return this.level;
				case 373802688: return this.plotArr;
				case 2100392904: return this.speedCount;
				case 803443267: return this.refreshNotTip;
				case 752252185: return this.slaveCountStr;
				case 243772030: return this.slaveIconInfo;
				case 1831462233: return new haxe.lang.Closure(this, "BlackShopOut", 1831462233);
				case 916484520: return new haxe.lang.Closure(this, "BlackShopControl", 916484520);
				case 259212370: return new haxe.lang.Closure(this, "plunderOut", 259212370);
				case 1213301761: return new haxe.lang.Closure(this, "HangUpOut", 1213301761);
				case 151268048: return new haxe.lang.Closure(this, "industryOut", 151268048);
				case 161398963: return new haxe.lang.Closure(this, "goldTipOut", 161398963);
				case 1088435754: return new haxe.lang.Closure(this, "event_in", 1088435754);
				case 944129524: return new haxe.lang.Closure(this, "UICreated", 944129524);
				case 1789051429: return new haxe.lang.Closure(this, "DataRequest", 1789051429);
				case 701820201: return new haxe.lang.Closure(this, "MenuOpen", 701820201);
				case 725936494: return new haxe.lang.Closure(this, "clearCD", 725936494);
				case 1237713691: return new haxe.lang.Closure(this, "goldRefresh", 1237713691);
				case 720151087: return new haxe.lang.Closure(this, "robOtherDomain", 720151087);
				case 1406998255: return new haxe.lang.Closure(this, "runDomain", 1406998255);
				case 23985955: return new haxe.lang.Closure(this, "gainDomain", 23985955);
				case 364407253: return new haxe.lang.Closure(this, "getPlotList", 364407253);
				case 708879259: return new haxe.lang.Closure(this, "buyLocation", 708879259);
				case 1975671348: return new haxe.lang.Closure(this, "refreshRobData", 1975671348);
				case 1090146936: return new haxe.lang.Closure(this, "getRobMessage", 1090146936);
				case 112518437: return new haxe.lang.Closure(this, "initBlackShop", 112518437);
				case 2063457255: return new haxe.lang.Closure(this, "getCurrentDomain", 2063457255);
				case 1554725290: return new haxe.lang.Closure(this, "DclearCD", 1554725290);
				case 1084170583: return new haxe.lang.Closure(this, "DgoldRefresh", 1084170583);
				case 1036194163: return new haxe.lang.Closure(this, "DrobOtherDomain", 1036194163);
				case 258532363: return new haxe.lang.Closure(this, "FightEnd", 258532363);
				case 1738862123: return new haxe.lang.Closure(this, "DrunDomain", 1738862123);
				case 1015184487: return new haxe.lang.Closure(this, "DgainDomain", 1015184487);
				case 210864145: return new haxe.lang.Closure(this, "DgetPlotList", 210864145);
				case 839022507: return new haxe.lang.Closure(this, "setPlotListData", 839022507);
				case 555336151: return new haxe.lang.Closure(this, "DbuyLocation", 555336151);
				case 233344940: return new haxe.lang.Closure(this, "DrefreshRobList", 233344940);
				case 893427215: return new haxe.lang.Closure(this, "DinitRobList", 893427215);
				case 1490826625: return new haxe.lang.Closure(this, "setRobList", 1490826625);
				case 1826261432: return new haxe.lang.Closure(this, "DinitDomain", 1826261432);
				case 1019152993: return new haxe.lang.Closure(this, "DinitBlackShop", 1019152993);
				case 627380859: return new haxe.lang.Closure(this, "showIndustry", 627380859);
				case 1641190637: return new haxe.lang.Closure(this, "isGray", 1641190637);
				case 1497736152: return new haxe.lang.Closure(this, "sendMessageObj", 1497736152);
				case 502085582: return new haxe.lang.Closure(this, "getInfor", 502085582);
				case 802577797: return new haxe.lang.Closure(this, "getStrData", 802577797);
				case 1316815289: return new haxe.lang.Closure(this, "DataReady", 1316815289);
				case 1872879041: return new haxe.lang.Closure(this, "DotTips", 1872879041);
				default: return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
	}
	
	
	/// <summary>
	/// Numeric getter covering the int and double fields; other hashes, including non-numeric
	/// fields, go to the base class.
	/// </summary>
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		unchecked 
		{
			switch (hash)
			{
				case 1269755426: return haxe.lang.Runtime.toDouble(this.root);
				case 457974190: return this.tempDomainNum;
				case 1379943139: return this.currentStoreId;
				case 1089864796: return this.plotId;
				case 1834446144: return this.robId;
				case 214917258: return this.robCount;
				case 1100503944: return this.refreshTime;
				case 1919096196: return this.level;
				case 2100392904: return this.speedCount;
				default: return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
	}
	
	
	/// <summary>
	/// Dynamic call entry that unpacks dynargs by position. Ints go through Runtime.toInt and
	/// optional marks through ofDynamic, so a missing mark keeps each method's default. isGray,
	/// getStrData and DotTips return their results; all other methods return null.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, Array dynargs)
	{
		unchecked 
		{
			switch (hash)
			{
				case 612624596: this.destory(); return null;
				case 1169898256: this.init(); return null;
				case 1831462233: this.BlackShopOut(haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]); return null;
				case 916484520: this.BlackShopControl(haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]); return null;
				case 259212370: this.plunderOut(haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]); return null;
				case 1213301761: this.HangUpOut(haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]); return null;
				case 151268048: this.industryOut(haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]); return null;
				case 161398963: this.goldTipOut(haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]); return null;
				case 1088435754: this.event_in(dynargs[0]); return null;
				case 944129524: this.UICreated(dynargs[0]); return null;
				case 1789051429: this.DataRequest(dynargs[0]); return null;
				case 701820201: this.MenuOpen(haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0])); return null;
				case 725936494: this.clearCD(haxe.lang.Runtime.toInt(dynargs[0])); return null;
				case 1237713691: this.goldRefresh(haxe.lang.Runtime.toInt(dynargs[0])); return null;
				case 720151087: this.robOtherDomain(haxe.lang.Runtime.toInt(dynargs[0])); return null;
				case 1406998255: this.runDomain(haxe.lang.Runtime.toInt(dynargs[0]), haxe.lang.Runtime.toInt(dynargs[1])); return null;
				case 23985955: this.gainDomain(haxe.lang.Runtime.toInt(dynargs[0])); return null;
				case 364407253: this.getPlotList(haxe.lang.Runtime.toInt(dynargs[0])); return null;
				case 708879259: this.buyLocation(haxe.lang.Runtime.toInt(dynargs[0])); return null;
				case 1975671348: this.refreshRobData(); return null;
				case 1090146936: this.getRobMessage(); return null;
				case 112518437: this.initBlackShop(); return null;
				case 2063457255: this.getCurrentDomain(haxe.lang.Runtime.toInt(dynargs[0])); return null;
				case 1554725290: this.DclearCD(dynargs[0]); return null;
				case 1084170583: this.DgoldRefresh(dynargs[0]); return null;
				case 1036194163: this.DrobOtherDomain(dynargs[0]); return null;
				case 258532363: this.FightEnd(dynargs[0], haxe.lang.Null<object>.ofDynamic<int>(dynargs[1])); return null;
				case 1738862123: this.DrunDomain(dynargs[0]); return null;
				case 1015184487: this.DgainDomain(dynargs[0]); return null;
				case 210864145: this.DgetPlotList(dynargs[0]); return null;
				case 839022507: this.setPlotListData(((Array) (dynargs[0]) )); return null;
				case 555336151: this.DbuyLocation(dynargs[0]); return null;
				case 233344940: this.DrefreshRobList(dynargs[0]); return null;
				case 893427215: this.DinitRobList(dynargs[0]); return null;
				case 1490826625: this.setRobList(((Array) (dynargs[0]) )); return null;
				case 1826261432: this.DinitDomain(dynargs[0]); return null;
				case 1019152993: this.DinitBlackShop(dynargs[0]); return null;
				case 627380859: this.showIndustry(); return null;
				case 1641190637: return this.isGray(haxe.lang.Runtime.toInt(dynargs[0]));
				case 1497736152: this.sendMessageObj(); return null;
				case 502085582: this.getInfor(); return null;
				case 802577797: return this.getStrData(haxe.lang.Runtime.toInt(dynargs[0]), haxe.lang.Runtime.toInt(dynargs[1]), haxe.lang.Runtime.toInt(dynargs[2]), haxe.lang.Runtime.toInt(dynargs[3]), haxe.lang.Runtime.toInt(dynargs[4]), haxe.lang.Runtime.toString(dynargs[5]), haxe.lang.Runtime.toString(dynargs[6]));
				case 1316815289: this.DataReady(dynargs[0]); return null;
				case 1872879041: return this.DotTips();
				default: return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
	}
	
	
	/// <summary>
	/// Adds the name of each instance field declared above before the base class adds its own; a
	/// new field needs an entry here as well as in the setters and getters.
	/// </summary>
	public override void __hx_getFields(Array<object> baseArr)
	{
		baseArr.push("root");
		baseArr.push("isFirst");
		baseArr.push("nameArr");
		baseArr.push("domainStaticArr");
		baseArr.push("tempDomainNum");
		baseArr.push("currentStoreId");
		baseArr.push("plotId");
		baseArr.push("robId");
		baseArr.push("domainData");
		baseArr.push("robCount");
		baseArr.push("refreshTime");
		baseArr.push("isInitOk");
		baseArr.push("robList");
		baseArr.push("plotList");
		baseArr.push("messageInfo");
		baseArr.push("notTipAgain");
		baseArr.push("level");
		baseArr.push("plotArr");
		baseArr.push("speedCount");
		baseArr.push("refreshNotTip");
		baseArr.push("slaveCountStr");
		baseArr.push("slaveIconInfo");
		base.__hx_getFields(baseArr);
	}
	
	
}
