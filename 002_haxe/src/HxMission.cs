/*
 * Runs the mission and daily-task windows from a lazily created singleton. It hands task data to
 * HxTaskList and turns UI events into task actions or outgoing events. instance() creates the
 * object and runs init, which binds the HxTaskList singleton, points that list's mission field
 * back here and clears both flags. MenuOpen registers a Store loading state and asks HxCreate for
 * the WIN_Daily window, with a flag choosing the daily or mission view. UICreated releases that
 * loading state and fills the chosen view. event_in routes UIDaily and UIMission actions, while
 * missionOut and dailyMissionOut send numbered marks on to root's event_out.
 */
using System;



using haxe.lang;
using UnityEngine;

public class HxMission : haxe.lang.HxObject
{
	/// <summary>
	/// DAILY_INIT is the mark that dailyMissionOut treats as the daily Init event. It is set here
	/// as a static field, not a const.
	/// </summary>
	static HxMission()
	{
		HxMission.DAILY_INIT = 1;
	}
	
	
	public HxMission(haxe.lang.EmptyObject empty)
	{
	}
	
	
	public HxMission()
	{
		unchecked
		{
			HxMission.__hx_ctor(this);
		}
	}
	
	
	public static   void __hx_ctor(HxMission __temp_me233)
	{
	}
	
	
	/// <summary>
	/// m_instance is assigned before init runs. A call to instance() made during init therefore
	/// returns this same object instead of building a second one.
	/// </summary>
	public static   HxMission instance()
	{
		if (( HxMission.m_instance == null )) 
		{
			HxMission.m_instance = new HxMission();
			
			HxMission.m_instance.init();
		}
		
		return HxMission.m_instance;
	}
	
	
	public static new object __hx_createEmpty()
	{
		unchecked
		{
			return new HxMission(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
	}
	
	
	public static new object __hx_create(Array arr)
	{
		return new HxMission();
	}
	
	
	/// <summary>
	/// The optional flag defaults to false when absent. It is packed under the key UICreated reads
	/// as Param, next to WinId set to WIN_Daily. In UICreated, true leads to DailyOpen and false to
	/// the mission list. The Store loading state registered here is released in UICreated.
	/// </summary>
	public  virtual   void MenuOpen(global::haxe.lang.Null<bool> __temp__dailyopen230)
	{
		bool _dailyopen = ( (! (__temp__dailyopen230.hasValue)) ? (((bool) (false) )) : ((global::haxe.lang.Runtime.toBool(((bool) (__temp__dailyopen230.value) )))) );
		
		HxLoading.Register(HxLoading.Store, default(global::haxe.lang.Null<bool>));
		
		object dyn = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{3955238, 1350758509}), new Array<object>(new object[]{this, _dailyopen}), new Array<int>(new int[]{1570215671}), new Array<double>(new double[]{((double) (HxWinIds.WIN_Daily) )}));
		global::HxCreate.Create(dyn, default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Does nothing if HxMainMenu reports the everyday system as not open. If the system is open
	/// but taskdailyOpen is false, a notice text is shown instead of the daily list from
	/// taskList.initDailyMission.
	/// </summary>
	public  virtual   void DailyOpen()
	{
		if (global::HxMainMenu.CheckOpen(global::HxMainMenu.TYPE_EVERYDAY, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>)))
		{
			if (global::HxMainMenu.taskdailyOpen)
			{
				this.dailyMissionOut(new global::haxe.lang.Null<int>(HxMission.DAILY_INIT, true), this.taskList.initDailyMission());
			}
			else
			{
				HxMessageManager.Notice(HxTEXT.OneString(41), null);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Sends param out as an HxTaskReward event through missionOut mark 3.
	/// </summary>
	public  virtual   void TaskRewardOpen(object param)
	{
		this.missionOut(new global::haxe.lang.Null<int>(3, true), param);
	}
	
	
	/// <summary>
	/// Acts only when the created window is WIN_Daily. The Release pairs with the Register in
	/// MenuOpen. A true Param goes to DailyOpen; false sends the task list (mark 5) and then Show
	/// (mark 6). In both cases taskList.dailyFlash is then sent as a DailyEffect event (mark 7).
	/// </summary>
	public  virtual   void UICreated(object Mark)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(Mark, "WinId", 1570215671, true), ((object) (global::HxWinIds.WIN_Daily) )))
		{
			HxLoading.Release(HxLoading.Store, default(global::haxe.lang.Null<bool>));
			
			if (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.getField(Mark, "Param", 1350758509, true)))
			{
				this.DailyOpen();
			}
			else
			{
				this.missionOut(new global::haxe.lang.Null<int>(5, true), this.taskList.getTaskList());
				
				this.missionOut(new global::haxe.lang.Null<int>(6, true), null);
			}
			
			this.dailyMissionOut(new global::haxe.lang.Null<int>(7, true), ((object) (this.taskList.dailyFlash) ));
		}
		
	}
	
	
	/// <summary>
	/// Handles two sources: Daily events from UIDaily and Mission events from UIMission. A Daily
	/// node from any other source passes the first test and then matches nothing. It is dropped
	/// without reaching the Mission branch.
	/// </summary>
	public  virtual   void event_in(object _v)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Daily"))
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIDaily"))
			{
				object thingsName = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				
				if (global::haxe.lang.Runtime.eq(thingsName, "GainReward"))
				{
					// currDaily is set from the event's Index before finishTask runs with its
					// TaskId, so taskList already holds the row index when the finish call starts.
					this.taskList.currDaily = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Index", 1363282674, true));
					
					this.taskList.finishTask(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "TaskId", 1009618592, true)));
				}
				else if (global::haxe.lang.Runtime.eq(thingsName, "QuickComplete"))
				{
					// When dailyNotTips is true, quick completion goes straight to
					// completeDailyByGold. Otherwise the tip event is sent with mark 6, and
					// nothing is completed yet.
					if (this.dailyNotTips)
					{
						this.taskList.currDaily = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Index", 1363282674, true));
						
						this.taskList.completeDailyByGold(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "TaskId", 1009618592, true)));
					}
					else
					{
						this.dailyMissionOut(new global::haxe.lang.Null<int>(6, true), this.taskList.getCompleteDailyTips(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(thingsName, "QuickCompleteTips"))
				{
					// The CheckValue from the tip event is stored first. When it is true, later
					// QuickComplete events skip the tip. The task is then completed the same way
					// as in the direct path.
					this.dailyNotTips = global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "CheckValue", 945391017, true));
					
					this.taskList.currDaily = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Index", 1363282674, true));
					
					this.taskList.completeDailyByGold(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "TaskId", 1009618592, true)));
				}
				
			}
			
		}
		else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Mission") && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIMission"))
		{
			object thingsName = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
			
			if (global::haxe.lang.Runtime.eq(thingsName, "Hide"))
			{
				this.missionOut(new global::haxe.lang.Null<int>(7, true), null);
			}
			else if (global::haxe.lang.Runtime.eq(thingsName, "missionTab"))
			{
				this.missionOut(new global::haxe.lang.Null<int>(5, true), this.taskList.getTaskList());
			}
			else if (global::haxe.lang.Runtime.eq(thingsName, "dailyTab"))
			{
				this.DailyOpen();
			}
			else if (global::haxe.lang.Runtime.eq(thingsName, "Mission_Link"))
			{
				// Mission_Link passes only a row index. Mission_Get_Praise turns an index into a
				// task id with getTaskIdByIndex, while ReciverReward carries the task id itself as
				// EventParam.
				this.taskList.taskJump(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Index", 1363282674, true)));
			}
			else if (global::haxe.lang.Runtime.eq(thingsName, "Mission_Get_Praise"))
			{
				this.taskList.finishTask(this.taskList.getTaskIdByIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Index", 1363282674, true))));
			}
			else if (global::haxe.lang.Runtime.eq(thingsName, "ReciverReward"))
			{
				this.taskList.finishTask(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
			}
			else if (global::haxe.lang.Runtime.eq(thingsName, "CheckTaskComplete"))
			{
				this.taskCompleteTips();
			}
			else if (global::haxe.lang.Runtime.eq(thingsName, "TaskCompleteHide"))
			{
				// The guide check runs only when showCompleteTips is false, HxMainMenu has no open
				// entry and getIsNotRewardHero is true. checkOpenSystem runs either way.
				if ((! (this.showCompleteTips) && ( global::HxMainMenu.instance().open == null )) && global::HxDuplicate.instance().getIsNotRewardHero())
				{
					HxNewGuideView.instance().checkGuide(HxTollgateManager.instance().getMaxPoint(), default(global::haxe.lang.Null<int>));
				}
				
				global::HxMainMenu.instance().checkOpenSystem();
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Sends the completion tip for the current task only when all four tests hold: no level-up
	/// display, showCompleteTips set, task State equal to COMPLETE, and getIsNotRewardHero true.
	/// The flag is cleared right after the event, so the tip is sent at most once while the flag
	/// stays cleared. The guide then checks the task id against the MISSION_COMPLETE condition.
	/// </summary>
	public  virtual   void taskCompleteTips()
	{
		object task = this.taskList.getOnTask();
		
		if (( ((! (global::HxRoleUser.instance().showLevelup)) && this.showCompleteTips) && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(task, "State", 389604849, true), "COMPLETE") ) && global::HxDuplicate.instance().getIsNotRewardHero())
		{
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxMission_CompleteTips", "Main_Scence_Init", "click", task, "Mission_List_Init"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
			
			this.showCompleteTips = false;
			
			HxNewGuideView.instance().checkGuide(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(task, "Id", 16379, true)), new global::haxe.lang.Null<int>(HxGuideCondition.MISSION_COMPLETE, true));
		}
		
	}
	
	
	/// <summary>
	/// A missing mark becomes -1 and sends nothing. DAILY_INIT (1) sends Init, 6 sends
	/// QuickCompleteTips and 7 sends DailyEffect, all as HxDaily events on the Daily node; other
	/// marks send nothing. DAILY_INIT is a static field, not a const, so it can only be compared in
	/// an if, not used as a case label.
	/// </summary>
	public  virtual   void dailyMissionOut(global::haxe.lang.Null<int> __temp_mark231, object param)
	{
		int mark = ( (! (__temp_mark231.hasValue)) ? (((int) (- 1) )) : ((global::haxe.lang.Runtime.toInt(((int) (__temp_mark231.value) )))) );
		
		if (( mark == HxMission.DAILY_INIT ))
		{
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxDaily", "Daily", "click", param, "Init"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
		}
		else if (( mark == 6 ))
		{
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxDaily", "Daily", "click", param, "QuickCompleteTips"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
		}
		else if (( mark == 7 ))
		{
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxDaily", "Daily", "click", param, "DailyEffect"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
		}
		
	}
	
	
	/// <summary>
	/// A missing mark becomes -1 and matches no case. Marks 2 and 3 send HxMission_List and
	/// HxTaskReward events, both with thing Mission_List_Init, on the Main_Scence_Init node. Marks
	/// 5, 6, 7 and 8 send Init, Show, Hide and HeroInfo on the Mission node. Any other mark sends
	/// nothing.
	/// </summary>
	public  virtual   void missionOut(global::haxe.lang.Null<int> __temp_mark232, object param)
	{
		int mark = ( (! (__temp_mark232.hasValue)) ? (((int) (- 1) )) : ((global::haxe.lang.Runtime.toInt(((int) (__temp_mark232.value) )))) );
		
		switch (mark)
		{
			case 2:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxMission_List", "Main_Scence_Init", "click", param, "Mission_List_Init"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
				
				break;
			}
			
			
			case 3:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxTaskReward", "Main_Scence_Init", "click", param, "Mission_List_Init"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
				
				break;
			}
			
			
			case 5:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxMission", "Mission", "click", param, "Init"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
				
				// After the Init event, the guide is checked against the current task's id with
				// the MISSION condition.
				HxNewGuideView.instance().checkGuide(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.taskList.getOnTask(), "Id", 16379, true)), new global::haxe.lang.Null<int>(HxGuideCondition.MISSION, true));
				
				break;
			}
			
			
			case 6:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxMission", "Mission", "click", param, "Show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
				
				break;
			}
			
			
			case 7:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxMission", "Mission", "click", param, "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
				
				break;
			}
			
			
			case 8:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxMission", "Mission", "click", param, "HeroInfo"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
				
				break;
			}
			
			}
		
	}
	
	
	/// <summary>
	/// taskList.mission is set before taskList.init runs, so the task list already holds its
	/// reference to this object during its own init. Both flags start false: QuickComplete shows
	/// the tip first, and taskCompleteTips sends nothing until showCompleteTips is set.
	/// </summary>
	public  virtual   void init()
	{
		this.taskList = HxTaskList.instance();
		
		this.taskList.mission = this;
		
		this.taskList.init();
		
		this.dailyNotTips = false;
		
		this.showCompleteTips = false;
	}
	
	
	public  virtual   void destory()
	{
	}
	
	
	
	/// <summary>
	/// Only root accepts a numeric write, stored as a boxed double. Other hashes go to the base
	/// class.
	/// </summary>
	public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				this.root = ((object) (value) );
				
				return value;
			}
			
			
			default:
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// taskList is cast to HxTaskList, and the two flags go through Runtime.toBool. The incoming
	/// value is returned, not the converted bool.
	/// </summary>
	public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				this.root = value;
				
				return value;
			}
			
			
			case 1978961475:
			{
				this.taskList = ((HxTaskList) (value) );
				
				return value;
			}
			
			
			case 1598977198:
			{
				this.showCompleteTips = global::haxe.lang.Runtime.toBool(value);
				
				return value;
			}
			
			
			case 2009161362:
			{
				this.dailyNotTips = global::haxe.lang.Runtime.toBool(value);
				
				return value;
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Data hashes return the field. Method hashes return a Closure bound to this instance.
	/// </summary>
	public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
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
			
			
			case 1978961475:
			{
				return this.taskList;
			}
			
			
			case 1919668130:
			{
				return new global::haxe.lang.Closure(this, "missionOut", 1919668130);
			}
			
			
			case 552221915:
			{
				return new global::haxe.lang.Closure(this, "dailyMissionOut", 552221915);
			}
			
			
			case 1598977198:
			{
				return this.showCompleteTips;
			}
			
			
			case 1498196726:
			{
				return new global::haxe.lang.Closure(this, "taskCompleteTips", 1498196726);
			}
			
			
			case 2009161362:
			{
				return this.dailyNotTips;
			}
			
			
			case 1088435754:
			{
				return new global::haxe.lang.Closure(this, "event_in", 1088435754);
			}
			
			
			case 944129524:
			{
				return new global::haxe.lang.Closure(this, "UICreated", 944129524);
			}
			
			
			case 994061982:
			{
				return new global::haxe.lang.Closure(this, "TaskRewardOpen", 994061982);
			}
			
			
			case 1360998435:
			{
				return new global::haxe.lang.Closure(this, "DailyOpen", 1360998435);
			}
			
			
			case 701820201:
			{
				return new global::haxe.lang.Closure(this, "MenuOpen", 701820201);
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
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(((object) (this.root) ));
			}
			
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Optional int and bool arguments go through Null.ofDynamic. A null argument therefore reaches
	/// missionOut, dailyMissionOut or MenuOpen as no value and takes its default of -1 or false.
	/// Every matched call returns null.
	/// </summary>
	public override   object __hx_invokeField(string field, int hash, Array dynargs)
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
			
			
			case 1919668130:
			{
				this.missionOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
				
				break;
			}
			
			
			case 552221915:
			{
				this.dailyMissionOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
				
				break;
			}
			
			
			case 1498196726:
			{
				this.taskCompleteTips();
				
				break;
			}
			
			
			case 1088435754:
			{
				this.event_in(dynargs[0]);
				
				break;
			}
			
			
			case 944129524:
			{
				this.UICreated(dynargs[0]);
				
				break;
			}
			
			
			case 994061982:
			{
				this.TaskRewardOpen(dynargs[0]);
				
				break;
			}
			
			
			case 1360998435:
			{
				this.DailyOpen();
				
				break;
			}
			
			
			case 701820201:
			{
				this.MenuOpen(global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0]));
				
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
	/// Pushes the four data field names, then lets the base class append its own.
	/// </summary>
	public override   void __hx_getFields(Array<object> baseArr)
	{
		baseArr.push("root");
		
		baseArr.push("taskList");
		
		baseArr.push("showCompleteTips");
		
		baseArr.push("dailyNotTips");
		
		base.__hx_getFields(baseArr);
	}
	
	
	/// <summary>
	/// Shared instance created, and initialised, by instance().
	/// </summary>
	public static  HxMission m_instance;
	
	public static  int DAILY_INIT;
	
	/// <summary>
	/// When true, QuickComplete completes the daily task at once without the tip. It is set from
	/// the CheckValue of a QuickCompleteTips event.
	/// </summary>
	public  bool dailyNotTips;
	
	/// <summary>
	/// Gates taskCompleteTips and blocks the guide check on TaskCompleteHide while true. It is
	/// cleared once a completion tip is sent.
	/// </summary>
	public  bool showCompleteTips;
	
	/// <summary>
	/// HxTaskList singleton bound in init. It supplies task data and carries out the finish,
	/// complete and jump actions.
	/// </summary>
	public  HxTaskList taskList;
	
	/// <summary>
	/// Receiver of the events sent by missionOut, dailyMissionOut and taskCompleteTips.
	/// </summary>
	public  object root;
}
