/*
 * Drives the world-map screen through a lazily created shared instance. It turns incoming UI
 * events into calls on HxWorldMapControl and other singletons, and sends commands back to the UI
 * through the dynamic root object. init must run before MenuOpen, UICreated, event_in or initMap
 * case 3, because those dereference worldControl, which only init (or a dynamic set) assigns.
 * event_in routes events by their EventNode, EventFrom and EventThingsName fields. initMap and
 * SelectGateOut build outgoing event objects for the level and level-select panels, and the __hx_
 * overrides expose fields and methods to the Haxe dynamic runtime by field hash.
 */
using System;
using haxe.lang;

public class HxWorldMap : haxe.lang.HxObject
{
	/// <summary>
	/// Runs the static __hx_ctor, whose body is empty here, so no field gets a value until init is
	/// called.
	/// </summary>
	public HxWorldMap()
	{
		unchecked
		{
			HxWorldMap.__hx_ctor(this);
		}
	}
	
	/// <summary>
	/// Skips __hx_ctor entirely; __hx_createEmpty uses it to allocate an instance without
	/// constructor logic.
	/// </summary>
	public HxWorldMap(haxe.lang.EmptyObject empty)
	{
	}
	
	public static void __hx_ctor(HxWorldMap __temp_me354)
	{
	}
	
	/// <summary>
	/// Shared instance returned by instance(); it is public, so other code can replace it, and
	/// instance() builds a new one only while it is null.
	/// </summary>
	public static HxWorldMap m_instance;
	
	/// <summary>
	/// Creates the instance on first call without calling init, so callers still need init before
	/// the event handlers work.
	/// </summary>
	public static HxWorldMap instance()
	{
		if (HxWorldMap.m_instance == default(HxWorldMap))
		{
			HxWorldMap.m_instance = new HxWorldMap();
		}
		
		return HxWorldMap.m_instance;
	}
	
	
	public static object __hx_createEmpty()
	{
		return new HxWorldMap(haxe.lang.EmptyObject.EMPTY);
	}
	
	
	/// <summary>
	/// Ignores arr and runs the normal constructor.
	/// </summary>
	public static object __hx_create(Array arr)
	{
		return new HxWorldMap();
	}
	
	
	/// <summary>
	/// Set to -1 by init; event_in passes it to MenuOpen when a level-select Hide event has no
	/// EventParam.
	/// </summary>
	public    int chapter;
	
	public    HxWorldMapControl worldControl;
	
	/// <summary>
	/// Receiver of every outgoing event_out and event_out_asyn call; it is typed object, so calls
	/// on it are resolved by the runtime.
	/// </summary>
	public    object root;
	
	public virtual   void MenuOpen(haxe.lang.Null<int> __temp_curPage353)
	{
		// A missing page becomes -1; for example an empty Null<int> gives -1, while a value of 4
		// gives 4.
		int curPage = ((int) (((!(__temp_curPage353).hasValue)) ? (-1) : ((__temp_curPage353).@value) ));
		// Registers the WorldMap loading state before the data check and window creation that
		// follow.
		HxLoading.Register(HxLoading.WorldMap, default(haxe.lang.Null<bool>));
		this.worldControl.DataReadyCheck();
		// Carries this in one object slot and two numeric slots: curPage as a double under the
		// same hash that UICreated reads back as "Param", and HxWinIds.WIN_GameLevels. A page of
		// -1 is stored as -1.0.
		object @event = new haxe.lang.DynamicObject(new Array<int>(new int[]{3955238}), new Array<object>(new object[]{((object) (this) )}), new Array<int>(new int[]{1350758509, 1570215671}), new Array<double>(new double[]{((double) (curPage) ), HxWinIds.WIN_GameLevels}));
		HxCreate.Create(@event, default(haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Takes the "Param" value off the mark object, so the page chosen in MenuOpen comes back here
	/// once the UI exists.
	/// </summary>
	public virtual   void UICreated(object Mark)
	{
		HxGangPanel.instance().checkGang(default(haxe.lang.Null<int>));
		// Passes the page as a nullable int and true as the second argument when asking the
		// control for the current map.
		this.worldControl.getCurrentMap(haxe.lang.Null<object>.ofDynamic<int>(Runtime.getField(((object) (Mark) ), "Param", 1350758509, true)), new haxe.lang.Null<bool>(true, true), default(haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Compares string fields of _v in turn; any combination not matched below falls through and
	/// does nothing.
	/// </summary>
	public virtual   void event_in(object _v)
	{
		if (Runtime.eq(Runtime.getField(((object) (_v) ), "EventNode", 434762524, true), ((object) ("GameLevels") )))
		{
			if (Runtime.eq(Runtime.getField(((object) (_v) ), "EventFrom", 346197636, true), ((object) ("UIGameLevels") )))
			{
				object thingsName = Runtime.getField(((object) (_v) ), "EventThingsName", 1171064394, true);
				if (Runtime.eq(thingsName, ((object) ("Hide") )))
				{
					// Hide from the level panel goes through initMap(3), which releases the
					// control's timer before sending Hide.
					this.initMap(3, default(object));
				}
				else if (Runtime.eq(thingsName, ((object) ("Stars") )))
				{
					this.worldControl.ChapterStarRewards(Runtime.toInt(Runtime.getField(((object) (_v) ), "EventParam", 811699763, true)));
					// After star rewards are handled, the guide is rechecked against the highest
					// point reached.
					HxNewGuideView.instance().checkGuide(HxTollgateManager.instance().getMaxPoint(), default(haxe.lang.Null<int>));
				}
				else if (Runtime.eq(thingsName, ((object) ("ReceiveReward") )))
				{
					// Registers the Common loading state, with its flag set to false, before the
					// reward request.
					HxLoading.Register(HxLoading.Common, new haxe.lang.Null<bool>(false, true));
					this.worldControl.getStarReward(Runtime.toInt(Runtime.getField(((object) (_v) ), "EventParam", 811699763, true)));
				}
				else if (Runtime.eq(thingsName, ((object) ("SwitchChapter") )))
				{
					// EventParam is read as the area id; the same id feeds both the map switch and
					// the renown query.
					int oId = Runtime.toInt(Runtime.getField(((object) (_v) ), "EventParam", 811699763, true));
					this.worldControl.getCurrentMap(new haxe.lang.Null<int>(oId, true), default(haxe.lang.Null<bool>), default(haxe.lang.Null<bool>));
					// Gang renown is requested only when the gang level is above zero.
					if (0 < HxGangPanel.instance().m_gangLevl)
					{
						HxGangPanel.instance().getGangRenownByArea(oId, default(haxe.lang.Null<int>));
					}
				}
				else if (Runtime.eq(thingsName, ((object) ("EnterScene") )))
				{
					string oName = Runtime.toString(Runtime.getField(((object) (_v) ), "EventParam", 811699763, true));
					HxTollgate tollgate = HxTollgateManager.instance().getTollgateByGateId(oName);
					int level = tollgate.getPassStatus();
					// A pass status above LEVEL_HARD uses the tollgate's own difficulty; otherwise
					// the status is mapped to a server through getServerByLevel.
					string server = (level > HxTollgateType.LEVEL_HARD) ? tollgate.getDifficulty() : HxTollgateType.getServerByLevel(level);
					HxDuplicate.instance().setSceneInfo(oName, server);
				}
			}
			else if (Runtime.eq(Runtime.getField(((object) (_v) ), "EventFrom", 346197636, true), ((object) ("UIGameLevelsSelect") )))
			{
				object selectThingsName = Runtime.getField(((object) (_v) ), "EventThingsName", 1171064394, true);
				if (Runtime.eq(selectThingsName, ((object) ("SwitchDiff") )))
				{
					HxDuplicate.instance().SwitchDiff(Runtime.toString(Runtime.getField(((object) (_v) ), "EventParam", 811699763, true)));
				}
				else if (Runtime.eq(selectThingsName, ((object) ("Hide") )))
				{
					// When EventParam is null, the chapter field is used instead, which is -1
					// after init unless it was set through __hx_setField.
					if (Runtime.getField(((object) (_v) ), "EventParam", 811699763, true) != default(object))
					{
						int area = Runtime.toInt(Runtime.getField(((object) (_v) ), "EventParam", 811699763, true));
						this.MenuOpen(new haxe.lang.Null<int>(area, true));
					}
					else
					{
						this.MenuOpen(new haxe.lang.Null<int>(this.chapter, true));
					}
					
					// Runs after either Hide branch, once MenuOpen has been called.
					HxNewGuideView.instance().checkGuide("game", default(haxe.lang.Null<int>));
				}
				
			}
			
		}
		else if (Runtime.eq(Runtime.getField(((object) (_v) ), "EventNode", 434762524, true), ((object) ("GameLevelsSelect") )))
		{
			// The level-select node handles only Equip, passing EventParam as an int.
			if (Runtime.eq(Runtime.getField(((object) (_v) ), "EventThingsName", 1171064394, true), ((object) ("Equip") )))
			{
				this.worldControl.equipTips(Runtime.toInt(Runtime.getField(((object) (_v) ), "EventParam", 811699763, true)));
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Marks 1 to 4 send Init, Show, Hide and ShowNextPanel to root; any other mark does nothing.
	/// Each event carries EventFrom "HxGameLevelsSelect", EventNode "GameLevels", a third field
	/// "click", param as EventParam, and the action as EventThingsName.
	/// </summary>
	public virtual   void SelectGateOut(int mark, object param)
	{
		switch (mark)
		{
			case 1:
			{
				Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{((object) (new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{((object) ("HxGameLevelsSelect") ), ((object) ("GameLevels") ), ((object) ("click") ), param, ((object) ("Init") )}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) )}) )));
				// The guide check runs only when mission completion tips are not shown, the main
				// menu's open field is null, and getIsNotRewardHero returns true.
				if (((!(HxMission.instance().showCompleteTips)) && (HxMainMenu.instance().open == default(object))) && HxDuplicate.instance().getIsNotRewardHero())
				{
					HxNewGuideView.instance().checkGuide(HxTollgateManager.instance().getMaxPoint(), default(haxe.lang.Null<int>));
				}
				
				break;
			}
			
			
			case 2:
			{
				Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{((object) (new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{((object) ("HxGameLevelsSelect") ), ((object) ("GameLevels") ), ((object) ("click") ), param, ((object) ("Show") )}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) )}) )));
				break;
			}
			
			
			case 3:
			{
				Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{((object) (new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{((object) ("HxGameLevelsSelect") ), ((object) ("GameLevels") ), ((object) ("click") ), param, ((object) ("Hide") )}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) )}) )));
				break;
			}
			
			
			case 4:
			{
				Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{((object) (new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{((object) ("HxGameLevelsSelect") ), ((object) ("GameLevels") ), ((object) ("click") ), param, ((object) ("ShowNextPanel") )}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) )}) )));
				break;
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Same event layout as SelectGateOut, with EventFrom "HxGameLevels". Marks 1 to 4 go through
	/// the synchronous event_out, marks 5 to 7 through event_out_asyn, and other marks do nothing.
	/// </summary>
	public virtual   void initMap(int mark, object param)
	{
		switch (mark)
		{
			case 1:
			{
				Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{((object) (new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{((object) ("HxGameLevels") ), ((object) ("GameLevels") ), ((object) ("click") ), param, ((object) ("Init") )}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) )}) )));
				// Init rechecks the guide against the highest stage id.
				HxNewGuideView.instance().checkGuide(HxTollgateManager.instance().getMaxStageId(), default(haxe.lang.Null<int>));
				break;
			}
			
			
			case 2:
			{
				Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{((object) (new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{((object) ("HxGameLevels") ), ((object) ("GameLevels") ), ((object) ("click") ), param, ((object) ("Show") )}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) )}) )));
				break;
			}
			
			
			case 3:
			{
				// The control's timer is released before the panel is told to hide.
				this.worldControl.releaseTimer();
				Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{((object) (new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{((object) ("HxGameLevels") ), ((object) ("GameLevels") ), ((object) ("click") ), param, ((object) ("Hide") )}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) )}) )));
				break;
			}
			
			
			case 4:
			{
				Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{((object) (new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{((object) ("HxGameLevels") ), ((object) ("GameLevels") ), ((object) ("click") ), param, ((object) ("TurnPage") )}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) )}) )));
				break;
			}
			
			
			case 5:
			{
				Runtime.callField(this.root, "event_out_asyn", 1369666525, ((Array) (new Array<object>(new object[]{((object) (new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{((object) ("HxGameLevels") ), ((object) ("GameLevels") ), ((object) ("click") ), param, ((object) ("SeaRoute") )}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) )}) )));
				break;
			}
			
			
			case 6:
			{
				Runtime.callField(this.root, "event_out_asyn", 1369666525, ((Array) (new Array<object>(new object[]{((object) (new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{((object) ("HxGameLevels") ), ((object) ("GameLevels") ), ((object) ("click") ), param, ((object) ("StarRewards") )}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) )}) )));
				break;
			}
			
			
			case 7:
			{
				Runtime.callField(this.root, "event_out_asyn", 1369666525, ((Array) (new Array<object>(new object[]{((object) (new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{((object) ("HxGameLevels") ), ((object) ("GameLevels") ), ((object) ("click") ), param, ((object) ("ChapterRewardRefresh") )}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) )}) )));
				break;
			}
			
		}
		
	}
	
	
	public virtual   void init()
	{
		// Links the control singleton and this map to each other so the control can call back into
		// the map.
		this.worldControl = HxWorldMapControl.instance();
		// Resets the control's area to 0 each time init runs.
		this.worldControl.areaId = 0;
		this.worldControl.worldMap = this;
		this.chapter = - 1;
	}
	
	
	/// <summary>
	/// Empty; invoking it dynamically through __hx_invokeField has no effect.
	/// </summary>
	public virtual   void destory()
	{
	}
	
	
	/// <summary>
	/// Numeric setter used by the runtime. root stores the double as a boxed value. chapter is
	/// truncated by the int cast, so 2.9 becomes 2. worldControl has no case here and goes to the
	/// base class.
	/// </summary>
	public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					this.root = value;
					return value;
				}
				
				
				case 1311308685:
				{
					return this.chapter = ((int) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Object setter. worldControl uses a plain C# cast, so a non-null value of another type throws
	/// InvalidCastException. chapter goes through Runtime.toInt.
	/// </summary>
	public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					this.root = value;
					return value;
				}
				
				
				case 1307921195:
				{
					this.worldControl = ((HxWorldMapControl) (value) );
					return value;
				}
				
				
				case 1311308685:
				{
					return this.chapter = ((int) (Runtime.toInt(value)) );
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Fields are returned directly; each method name returns a new Closure bound to this, which
	/// __hx_invokeField later dispatches on the same hash.
	/// </summary>
	public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
			case 612624596:
			{
				return new haxe.lang.Closure(this, "destory", 612624596);
			}
			
			
			case 1269755426:
			{
				return this.root;
			}
			
			
			case 1169898256:
			{
				return new haxe.lang.Closure(this, "init", 1169898256);
			}
			
			
			case 1307921195:
			{
				return this.worldControl;
			}
			
			
			case 1267323244:
			{
				return new haxe.lang.Closure(this, "initMap", 1267323244);
			}
			
			
			case 636021639:
			{
				return new haxe.lang.Closure(this, "SelectGateOut", 636021639);
			}
			
			
			case 1088435754:
			{
				return new haxe.lang.Closure(this, "event_in", 1088435754);
			}
			
			
			case 1311308685:
			{
				return this.chapter;
			}
			
			
			case 944129524:
			{
				return new haxe.lang.Closure(this, "UICreated", 944129524);
			}
			
			
			case 701820201:
			{
				return new haxe.lang.Closure(this, "MenuOpen", 701820201);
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
				return Runtime.toDouble(this.root);
			}
			
			
			case 1311308685:
			{
				return ((double) (this.chapter) );
			}
			
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Arguments are read by position from dynargs, so initMap and SelectGateOut need two entries,
	/// and event_in, UICreated and MenuOpen need one.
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
			
			
			case 1267323244:
			{
				this.initMap(Runtime.toInt(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 636021639:
			{
				this.SelectGateOut(Runtime.toInt(dynargs[0]), dynargs[1]);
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
			
			
			case 701820201:
			{
				// Converts the dynamic argument to a nullable int so MenuOpen can apply its -1
				// default.
				this.MenuOpen(haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]));
				break;
			}
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
		// Every handled method returns null, because none of them has a return value.
		return default(object);
	}
	
	
	public override   void __hx_getFields(Array<object> baseArr)
	{
		// Lists the three instance fields before adding the base class's fields.
		baseArr.push("root");
		baseArr.push("worldControl");
		baseArr.push("chapter");
		base.__hx_getFields(baseArr);
	}
	
}
