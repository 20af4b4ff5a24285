/*
 * Tracks whether each activity in a fixed set is open, ended or timed out, keyed by id strings
 * such as "huodong:1", and drives the activity window through events sent to root. MenuOpen
 * requests the activity list, DgetNewActivity stores it and creates the window, and UICreated
 * pushes the merged, sorted list that getActivityObj builds. Server replies (DinitPvptoken,
 * DgetPvptoken, DrefreshActivity) and UI clicks all pass status changes through setActivityStatus,
 * which also starts or stops the menu button flash depending on whether any activity is open. One
 * shared instance comes from instance(), and init gives the status fields and newActivity their
 * starting values. The __hx_ reflection overrides map field-name hashes to these members so the
 * haxe.lang runtime can read, write and call them by name.
 */
using System;
using haxe.lang;

public class HxActivity : HxObject
{
	/// <summary>
	/// Code compares status codes with == against the int fields. STATUS_OPEN is 0, which is also
	/// the value of every int field that neither init nor setActivityStatus has set. GUESS_ACTIVITY
	/// and GANG_ESCORT are the only static ids; the other ten ids are per instance and are set in
	/// __hx_ctor.
	/// </summary>
	static HxActivity()
	{
		HxActivity.GUESS_ACTIVITY = "huodong:7";
		HxActivity.GANG_ESCORT = "huodong:13";
		HxActivity.STATUS_OPEN = 0;
		HxActivity.STATUS_TIMEOUT = -1;
		HxActivity.STATUS_END = 1;
	}

	/// <summary>
	/// Runs __hx_ctor so the ten per-instance id strings are filled. Statuses and newActivity still
	/// need init.
	/// </summary>
	public HxActivity()
	{
		HxActivity.__hx_ctor(this);
	}

	/// <summary>
	/// Skips __hx_ctor, so every instance id string stays null until it is set through
	/// __hx_setField. __hx_createEmpty uses this constructor.
	/// </summary>
	public HxActivity(EmptyObject empty) { }

	/// <summary>
	/// setActivityStatus, getActivityObj and onClickActivity match incoming type strings against
	/// these exact values. Changing one here changes which activity a server or UI id reaches.
	/// </summary>
	public static void __hx_ctor(HxActivity __temp_me11)
	{
		__temp_me11.ANIMAL_BOSS = "huodong:5";
		__temp_me11.NEW_GANGFIGHT = "huodong:11";
		__temp_me11.NEW_CAMPFIGHT = "huodong:10";
		__temp_me11.NEW_BOSS = "huodong:9";
		__temp_me11.GET_PVETOKEN_NIGHT = "huodong:6";
		__temp_me11.GANG_FIGHT = "huodong:8";
		__temp_me11.CAMP_FIGHT = "huodong:4";
		__temp_me11.BOSS_SHIWENGONG = "huodong:3";
		__temp_me11.GET_PVETOKEN = "huodong:2";
		__temp_me11.BOSS_HUANHUN = "huodong:1";
	}

	/// <summary>
	/// The first call creates the shared instance with the full constructor but does not call init.
	/// Until init runs, callers see status fields of 0 and a null newActivity.
	/// </summary>
	public static HxActivity instance()
	{
		if (HxActivity.m_instance == null)
		{
			HxActivity.m_instance = new HxActivity();
		}
		return HxActivity.m_instance;
	}

	public static new object __hx_createEmpty()
	{
		return new HxActivity(EmptyObject.EMPTY);
	}

	/// <summary>
	/// Ignores the argument array; the result is the same as new HxActivity().
	/// </summary>
	public static new object __hx_create(Array arr)
	{
		return new HxActivity();
	}

	/// <summary>
	/// Numeric-write path of the reflection API: the hash of the field name picks the field. Double
	/// values are cast to int for the status fields, which truncates toward zero, so 2.9 stores 2.
	/// root is stored as a boxed double. Non-numeric fields (flags, newActivity, id strings) are
	/// not handled here and go to the base class.
	/// </summary>
	public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
	{
		switch (hash) {
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root = value);
			}
			
			
			case 951278069:
			{
				return this.boss_huanhun = ((int) (value) );
			}
			
			
			case 2092241887:
			{
				return this.boss_shiwengong = ((int) (value) );
			}
			
			
			case 1156515346:
			{
				return this.boos_new = ((int) (value) );
			}
			
			
			case 1039958416:
			{
				return this.campfight_new = ((int) (value) );
			}
			
			
			case 322874366:
			{
				return this.gangfight_new = ((int) (value) );
			}
			
			
			case 2111445536:
			{
				return this.get_physical = ((int) (value) );
			}
			
			
			case 1439265593:
			{
				return this.get_physical_night = ((int) (value) );
			}
			
			
			case 468238039:
			{
				return this.guess = ((int) (value) );
			}
			
			
			case 1386220882:
			{
				return this.camp_fight = ((int) (value) );
			}
			
			
			case 381366820:
			{
				return this.gang_fight = ((int) (value) );
			}
			
			
			case 1530352600:
			{
				return this.gang_escortcard = ((int) (value) );
			}
			
			
			case 941517008:
			{
				return this.animal_boss = ((int) (value) );
			}
			
			
			case 1273207865:
			{
				return this.current = ((int) (value) );
			}
			
			
			default:
			{
				return base.__hx_setField_f(@field, hash, value, handleProperties);
			}
			
		}
		
	}


	/// <summary>
	/// Object-write path: id strings pass through Runtime.toString and status ints through
	/// Runtime.toInt. isSetFlash and isAuto are unboxed directly and throw unless the value is a
	/// boxed bool. newActivity is cast to Array. Unknown hashes go to the base class.
	/// </summary>
	public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
	{
		switch (hash) {
			case 1269755426:
			{
				return this.root = value;
			}
			
			
			case 2102392277:
			{
				return this.BOSS_HUANHUN = global::haxe.lang.Runtime.toString(value);
			}
			
			
			case 1489160995:
			{
				return this.GET_PVETOKEN = global::haxe.lang.Runtime.toString(value);
			}
			
			
			case 161660895:
			{
				return this.BOSS_SHIWENGONG = global::haxe.lang.Runtime.toString(value);
			}
			
			
			case 269815090:
			{
				return this.CAMP_FIGHT = global::haxe.lang.Runtime.toString(value);
			}
			
			
			case 1412444676:
			{
				return this.GANG_FIGHT = global::haxe.lang.Runtime.toString(value);
			}
			
			
			case 544964700:
			{
				return this.GET_PVETOKEN_NIGHT = global::haxe.lang.Runtime.toString(value);
			}
			
			
			case 1252104012:
			{
				return this.NEW_BOSS = global::haxe.lang.Runtime.toString(value);
			}
			
			
			case 1484394640:
			{
				return this.NEW_CAMPFIGHT = global::haxe.lang.Runtime.toString(value);
			}
			
			
			case 882830334:
			{
				return this.NEW_GANGFIGHT = global::haxe.lang.Runtime.toString(value);
			}
			
			
			case 2066547920:
			{
				return this.ANIMAL_BOSS = global::haxe.lang.Runtime.toString(value);
			}
			
			
			case 951278069:
			{
				return this.boss_huanhun = ((int) (global::haxe.lang.Runtime.toInt(value)) );
			}
			
			
			case 2092241887:
			{
				return this.boss_shiwengong = ((int) (global::haxe.lang.Runtime.toInt(value)) );
			}
			
			
			case 1156515346:
			{
				return this.boos_new = ((int) (global::haxe.lang.Runtime.toInt(value)) );
			}
			
			
			case 1039958416:
			{
				return this.campfight_new = ((int) (global::haxe.lang.Runtime.toInt(value)) );
			}
			
			
			case 322874366:
			{
				return this.gangfight_new = ((int) (global::haxe.lang.Runtime.toInt(value)) );
			}
			
			
			case 2111445536:
			{
				return this.get_physical = ((int) (global::haxe.lang.Runtime.toInt(value)) );
			}
			
			
			case 1439265593:
			{
				return this.get_physical_night = ((int) (global::haxe.lang.Runtime.toInt(value)) );
			}
			
			
			case 468238039:
			{
				return this.guess = ((int) (global::haxe.lang.Runtime.toInt(value)) );
			}
			
			
			case 1386220882:
			{
				return this.camp_fight = ((int) (global::haxe.lang.Runtime.toInt(value)) );
			}
			
			
			case 381366820:
			{
				return this.gang_fight = ((int) (global::haxe.lang.Runtime.toInt(value)) );
			}
			
			
			case 1530352600:
			{
				return this.gang_escortcard = ((int) (global::haxe.lang.Runtime.toInt(value)) );
			}
			
			
			case 941517008:
			{
				return this.animal_boss = ((int) (global::haxe.lang.Runtime.toInt(value)) );
			}
			
			
			case 1273207865:
			{
				return this.current = ((int) (global::haxe.lang.Runtime.toInt(value)) );
			}
			
			
			case 191869112:
			{
				return this.isSetFlash = ((bool) (value) );
			}
			
			
			case 177150543:
			{
				return this.newActivity = ((Array) (value) );
			}
			
			
			case 1574806649:
			{
				return this.isAuto = ((bool) (value) );
			}
			
			
			default:
			{
				return base.__hx_setField(@field, hash, value, handleProperties);
			}
			
		}
		
	}


	/// <summary>
	/// Read path: a field hash returns the stored value. A method-name hash returns a new Closure
	/// bound to this that carries the method name and the same hash.
	/// </summary>
	public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash) {
			case 612624596:
			{
				return ((Closure) (new Closure(this, "destory", 612624596)) );
			}
			
			
			case 1269755426:
			{
				return this.root;
			}
			
			
			case 1169898256:
			{
				return ((Closure) (new Closure(this, "init", 1169898256)) );
			}
			
			
			case 2102392277:
			{
				return this.BOSS_HUANHUN;
			}
			
			
			case 1489160995:
			{
				return this.GET_PVETOKEN;
			}
			
			
			case 161660895:
			{
				return this.BOSS_SHIWENGONG;
			}
			
			
			case 269815090:
			{
				return this.CAMP_FIGHT;
			}
			
			
			case 1412444676:
			{
				return this.GANG_FIGHT;
			}
			
			
			case 544964700:
			{
				return this.GET_PVETOKEN_NIGHT;
			}
			
			
			case 1252104012:
			{
				return this.NEW_BOSS;
			}
			
			
			case 1484394640:
			{
				return this.NEW_CAMPFIGHT;
			}
			
			
			case 882830334:
			{
				return this.NEW_GANGFIGHT;
			}
			
			
			case 2066547920:
			{
				return this.ANIMAL_BOSS;
			}
			
			
			case 951278069:
			{
				return this.boss_huanhun;
			}
			
			
			case 2092241887:
			{
				return this.boss_shiwengong;
			}
			
			
			case 1156515346:
			{
				return this.boos_new;
			}
			
			
			case 1039958416:
			{
				return this.campfight_new;
			}
			
			
			case 322874366:
			{
				return this.gangfight_new;
			}
			
			
			case 2111445536:
			{
				return this.get_physical;
			}
			
			
			case 1439265593:
			{
				return this.get_physical_night;
			}
			
			
			case 468238039:
			{
				return this.guess;
			}
			
			
			case 1386220882:
			{
				return this.camp_fight;
			}
			
			
			case 381366820:
			{
				return this.gang_fight;
			}
			
			
			case 1530352600:
			{
				return this.gang_escortcard;
			}
			
			
			case 941517008:
			{
				return this.animal_boss;
			}
			
			
			case 1273207865:
			{
				return this.current;
			}
			
			
			case 191869112:
			{
				return this.isSetFlash;
			}
			
			
			case 2100786687:
			{
				return ((Closure) (new Closure(this, "activityOut", 2100786687)) );
			}
			
			
			case 1088435754:
			{
				return ((Closure) (new Closure(this, "event_in", 1088435754)) );
			}
			
			
			case 944129524:
			{
				return ((Closure) (new Closure(this, "UICreated", 944129524)) );
			}
			
			
			case 701820201:
			{
				return ((Closure) (new Closure(this, "MenuOpen", 701820201)) );
			}
			
			
			case 835788351:
			{
				return ((Closure) (new Closure(this, "initPvptoken", 835788351)) );
			}
			
			
			case 856578501:
			{
				return ((Closure) (new Closure(this, "getPvptoken", 856578501)) );
			}
			
			
			case 304967001:
			{
				return ((Closure) (new Closure(this, "getNewActivity", 304967001)) );
			}
			
			
			case 955413635:
			{
				return ((Closure) (new Closure(this, "DinitPvptoken", 955413635)) );
			}
			
			
			case 703035393:
			{
				return ((Closure) (new Closure(this, "DgetPvptoken", 703035393)) );
			}
			
			
			case 177150543:
			{
				return this.newActivity;
			}
			
			
			case 621010077:
			{
				return ((Closure) (new Closure(this, "DgetNewActivity", 621010077)) );
			}
			
			
			case 1272283910:
			{
				return ((Closure) (new Closure(this, "DrefreshActivity", 1272283910)) );
			}
			
			
			case 1611158936:
			{
				return ((Closure) (new Closure(this, "onClickActivity", 1611158936)) );
			}
			
			
			case 81115250:
			{
				return ((Closure) (new Closure(this, "getActivityObj", 81115250)) );
			}
			
			
			case 1574806649:
			{
				return this.isAuto;
			}
			
			
			case 1508633787:
			{
				return ((Closure) (new Closure(this, "setAutoJoin", 1508633787)) );
			}
			
			
			case 996405458:
			{
				return ((Closure) (new Closure(this, "getHtmlString", 996405458)) );
			}
			
			
			case 1834931619:
			{
				return ((Closure) (new Closure(this, "setActivityStatus", 1834931619)) );
			}
			
			
			case 1770350042:
			{
				return ((Closure) (new Closure(this, "checkActivityMenuFlash", 1770350042)) );
			}
			
			
			default:
			{
				return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}


	public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
	{
		switch (hash) {
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root);
			}
			
			
			case 951278069:
			{
				return this.boss_huanhun;
			}
			
			
			case 2092241887:
			{
				return this.boss_shiwengong;
			}
			
			
			case 1156515346:
			{
				return this.boos_new;
			}
			
			
			case 1039958416:
			{
				return this.campfight_new;
			}
			
			
			case 322874366:
			{
				return this.gangfight_new;
			}
			
			
			case 2111445536:
			{
				return this.get_physical;
			}
			
			
			case 1439265593:
			{
				return this.get_physical_night;
			}
			
			
			case 468238039:
			{
				return this.guess;
			}
			
			
			case 1386220882:
			{
				return this.camp_fight;
			}
			
			
			case 381366820:
			{
				return this.gang_fight;
			}
			
			
			case 1530352600:
			{
				return this.gang_escortcard;
			}
			
			
			case 941517008:
			{
				return this.animal_boss;
			}
			
			
			case 1273207865:
			{
				return this.current;
			}
			
			
			default:
			{
				return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}


	/// <summary>
	/// Dynamic call dispatch: arguments are taken from dynargs by position and converted to the
	/// parameter types; for example, activityOut gets dynargs[0] through Runtime.toInt and
	/// dynargs[1] unchanged. Only getActivityObj and getHtmlString return a value. Every other
	/// matched method breaks out, and the call yields null.
	/// </summary>
	public override object __hx_invokeField(string @field, int hash, Array dynargs)
	{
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
			
			
			case 2100786687:
			{
				this.activityOut(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), dynargs[1]);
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
				this.MenuOpen();
				break;
			}
			
			
			case 835788351:
			{
				this.initPvptoken();
				break;
			}
			
			
			case 856578501:
			{
				this.getPvptoken(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				break;
			}
			
			
			case 304967001:
			{
				this.getNewActivity();
				break;
			}
			
			
			case 955413635:
			{
				this.DinitPvptoken(dynargs[0]);
				break;
			}
			
			
			case 703035393:
			{
				this.DgetPvptoken(dynargs[0]);
				break;
			}
			
			
			case 621010077:
			{
				this.DgetNewActivity(dynargs[0]);
				break;
			}
			
			
			case 1272283910:
			{
				this.DrefreshActivity(dynargs[0]);
				break;
			}
			
			
			case 1611158936:
			{
				this.onClickActivity(global::haxe.lang.Runtime.toString(dynargs[0]));
				break;
			}
			
			
			case 81115250:
			{
				return this.getActivityObj();
			}
			
			
			case 1508633787:
			{
				// Unboxes dynargs[0] directly, so it must already be a bool.
				this.setAutoJoin(((bool) (dynargs[0]) ));
				break;
			}
			
			
			case 996405458:
			{
				return this.getHtmlString(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), global::haxe.lang.Runtime.toString(dynargs[2]), global::haxe.lang.Runtime.toString(dynargs[3]), global::haxe.lang.Runtime.toString(dynargs[4]));
			}
			
			
			case 1834931619:
			{
				this.setActivityStatus(global::haxe.lang.Runtime.toString(dynargs[0]), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
				break;
			}
			
			
			case 1770350042:
			{
				this.checkActivityMenuFlash();
				break;
			}
			
			
			default:
			{
				return base.__hx_invokeField(@field, hash, dynargs);
			}
			
		}
		
		// Each void method case reaches this line after break.
		return null;
	}


	/// <summary>
	/// Lists the 27 instance fields, then lets the base class append its own. Static fields such as
	/// STATUS_OPEN and m_instance are not included.
	/// </summary>
	public override void __hx_getFields(Array<object> baseArr)
	{
		baseArr.push("root");
		baseArr.push("BOSS_HUANHUN");
		baseArr.push("GET_PVETOKEN");
		baseArr.push("BOSS_SHIWENGONG");
		baseArr.push("CAMP_FIGHT");
		baseArr.push("GANG_FIGHT");
		baseArr.push("GET_PVETOKEN_NIGHT");
		baseArr.push("NEW_BOSS");
		baseArr.push("NEW_CAMPFIGHT");
		baseArr.push("NEW_GANGFIGHT");
		baseArr.push("ANIMAL_BOSS");
		baseArr.push("boss_huanhun");
		baseArr.push("boss_shiwengong");
		baseArr.push("boos_new");
		baseArr.push("campfight_new");
		baseArr.push("gangfight_new");
		baseArr.push("get_physical");
		baseArr.push("get_physical_night");
		baseArr.push("guess");
		baseArr.push("camp_fight");
		baseArr.push("gang_fight");
		baseArr.push("gang_escortcard");
		baseArr.push("animal_boss");
		baseArr.push("current");
		baseArr.push("isSetFlash");
		baseArr.push("newActivity");
		baseArr.push("isAuto");
		base.__hx_getFields(baseArr);
	}


	public virtual void destory()
	{
	}
	
	
	/// <summary>
	/// Clears both flags and sets five status fields to -1, the STATUS_TIMEOUT value. The other
	/// seven status fields and current keep whatever they held, which on a fresh instance is 0,
	/// equal to STATUS_OPEN. newActivity becomes an empty array, which getActivityObj appends to
	/// the config list.
	/// </summary>
	public virtual void init()
	{
		this.isSetFlash = false;
		this.isAuto = false;
		this.newActivity = new Array<object>(new object[]{});
		this.boos_new = - 1;
		this.campfight_new = - 1;
		this.gangfight_new = - 1;
		this.gang_escortcard = - 1;
		this.animal_boss = - 1;
	}
	
	
	/// <summary>
	/// Sends one event object to root's event_out. Its field hashes match the ones event_in reads:
	/// EventFrom, EventNode, EventParam and EventThingsName carry the first, second, fourth and
	/// fifth values, and one more field carries "click". Marks 1, 2 and 3 send Init (with param),
	/// Show and Hide from "HxActivity" to node "Activity". Mark 4 sends ActivityStart from
	/// "HxGameMenuAccept" to node "GameMenu". Any other mark sends nothing.
	/// </summary>
	public virtual void activityOut(int mark, object param)
	{
		switch (mark)
		{
			case 1:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxActivity", "Activity", "click", param, "Init"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 2:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxActivity", "Activity", "click", param, "Show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 3:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxActivity", "Activity", "click", param, "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 4:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGameMenuAccept", "GameMenu", "click", param, "ActivityStart"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
				break;
			}
			
			
		}
		
	}
	
	
	/// <summary>
	/// Only events from "UIActivity" are handled. On node Menu, only Hide is acted on, and it
	/// closes the window through activityOut(3). On node Activity, Hide does the same, and Join
	/// passes EventParam, converted to a string, to onClickActivity as the activity id. Events from
	/// any other source, or with other names, are ignored.
	/// </summary>
	public virtual void event_in(object _v)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Menu"))
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIActivity"))
			{
				object name = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if (global::haxe.lang.Runtime.eq(name, "Hide"))
				{
					this.activityOut(3, null);
				}
			}
		}
		else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Activity"))
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIActivity"))
			{
				object name1 = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if (global::haxe.lang.Runtime.eq(name1, "Hide"))
				{
					this.activityOut(3, null);
				}
				else if (global::haxe.lang.Runtime.eq(name1, "Join"))
				{
					// A param matching none of the id strings makes onClickActivity do nothing.
					this.onClickActivity(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Ignores the Mark argument. Releases the OnlineGift loading entry that MenuOpen registers,
	/// then sends the activity list (Init) and Show. Last it sends an ActivityStart event whose
	/// only field is numeric, under the hash getActivityObj uses for Status, set to STATUS_END.
	/// </summary>
	public virtual void UICreated(object Mark)
	{
		HxLoading.Release(HxLoading.OnlineGift, default(global::haxe.lang.Null<bool>));
		HxMainMenu.instance().ActivityCommon(3);
		this.activityOut(1, this.getActivityObj());
		this.activityOut(2, null);
		this.activityOut(4, new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{982539090}), new Array<double>(new double[]{((double) (HxActivity.STATUS_END) )})));
	}
	
	
	/// <summary>
	/// Two checks must pass: the activity menu type must pass CheckOpen, and
	/// HxMainMenu.activityOpen must be true. Only then is the OnlineGift loading entry registered
	/// and the list requested. Each failed check shows its own notice text (586 for the first, 41
	/// for the second) and sends nothing.
	/// </summary>
	public virtual void MenuOpen()
	{
		if (HxMainMenu.CheckOpen(HxMainMenu.TYPE_ACTIVITY, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>)))
		{
			if (HxMainMenu.activityOpen)
			{
				HxLoading.Register(HxLoading.OnlineGift, default(global::haxe.lang.Null<bool>));
				this.getNewActivity();
			}
			else
			{
				HxMessageManager.Notice(HxTEXT.OneString(41), null);
			}
			
		}
		else
		{
			HxMessageManager.Notice(HxTEXT.OneString(586), null);
		}
		
	}
	
	
	public virtual void initPvptoken()
	{
		HxMessage msg = new HxMessage();
		msg.code = HxMessageCode.U_ACTIVITY_INIT;
		HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// The payload is a one-key JSON object; for example, type 6 gives {"sign":6}. onClickActivity
	/// sends only 2 or 6, the same keys that DinitPvptoken and DrefreshActivity read from their
	/// messages.
	/// </summary>
	public virtual void getPvptoken(int type)
	{
		HxMessage msg = new HxMessage();
		msg.code = HxMessageCode.U_GET_PVETOKEN;
		msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"sign\":", global::haxe.lang.Runtime.toString(type)), "}");
		HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	public virtual void getNewActivity()
	{
		HxMessage msg = new HxMessage();
		msg.code = HxMessageCode.D_GET_NEWACTIVITY;
		HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Acts only on code 0. Content field "2" sets the GET_PVETOKEN status and field "6" sets the
	/// GET_PVETOKEN_NIGHT status, each converted with Runtime.toInt. Any other code leaves all
	/// statuses unchanged.
	/// </summary>
	public virtual void DinitPvptoken(object msg)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), 0))
		{
			this.setActivityStatus(this.GET_PVETOKEN, global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "2", 50, false)));
			this.setActivityStatus(this.GET_PVETOKEN_NIGHT, global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "6", 54, false)));
		}
		
	}
	
	
	/// <summary>
	/// Handles the result of a token claim. On code 0 with content.receive equal to 1,
	/// content.physical is added to the user's token count, the activity picked by current is set
	/// to STATUS_END, and the refreshed list is sent again. Code 0 with any other receive value
	/// does nothing. Codes -2 and -1 show notice 262 or 263, and other codes are ignored.
	/// </summary>
	public virtual void DgetPvptoken(object msg)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), 0))
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "receive", 710435299, true), 1))
			{
				// Runtime.plus adds the current count and content.physical, and toInt converts the
				// sum; holding 40 and receiving 20 stores 60.
				HxRoleUser.instance().setpvpToken(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.plus(HxRoleUser.instance().getpvpToken(), global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "physical", 1220568599, true))));
				// onClickActivity sets current just before the request. A value other than 2 or 6
				// skips the status change but still resends the list, shows the notice and
				// refreshes user info.
				if (this.current == 2)
				{
					this.setActivityStatus(this.GET_PVETOKEN, HxActivity.STATUS_END);
				}
				else if (this.current == 6)
				{
					this.setActivityStatus(this.GET_PVETOKEN_NIGHT, HxActivity.STATUS_END);
				}
				
				this.activityOut(1, this.getActivityObj());
				HxMessageManager.Notice(HxTEXT.OneString(261), null);
				HxSystemConfigure.instance().refreshUserInfo(default(global::haxe.lang.Null<int>));
			}
			
		}
		else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), -2))
		{
			HxMessageManager.Notice(HxTEXT.OneString(262), null);
		}
		else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), -1))
		{
			HxMessageManager.Notice(HxTEXT.OneString(263), null);
		}
		
	}
	
	
	/// <summary>
	/// A null argument keeps the previous newActivity, so the window still opens with the last
	/// list. The create descriptor holds this as its object field and WIN_Activity as its numeric
	/// field for HxCreate.
	/// </summary>
	public virtual void DgetNewActivity(object _v)
	{
		if (_v != null)
		{
			this.newActivity = ((Array) (_v) );
		}
		
		object create = new DynamicObject(new Array<int>(new int[]{3955238}), new Array<object>(new object[]{this}), new Array<int>(new int[]{1570215671}), new Array<double>(new double[]{((double) (HxWinIds.WIN_Activity) )}));
		HxCreate.Create(create, default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Applies at most one update. If both "2" and "6" are present, only "2" is used; a message
	/// with neither changes nothing.
	/// </summary>
	public virtual void DrefreshActivity(object msg)
	{
		if (Reflect.hasField(msg, "2"))
		{
			this.setActivityStatus(this.GET_PVETOKEN, global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(msg, "2", 50, false)));
		}
		else if (Reflect.hasField(msg, "6"))
		{
			this.setActivityStatus(this.GET_PVETOKEN_NIGHT, global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(msg, "6", 54, false)));
		}
		
	}
	
	
	/// <summary>
	/// Stores status in the int field whose id string equals type. An unmatched type stores nothing
	/// but still runs the flash and event steps below. string.Equals makes the match exact and case
	/// sensitive.
	/// </summary>
	public virtual void setActivityStatus(string type, int status)
	{
		string __temp_stmt239 = type;
		if (string.Equals(__temp_stmt239, this.BOSS_HUANHUN))
		{
			this.boss_huanhun = status;
		}
		else if (string.Equals(__temp_stmt239, this.GET_PVETOKEN))
		{
			this.get_physical = status;
		}
		else if (string.Equals(__temp_stmt239, this.BOSS_SHIWENGONG))
		{
			this.boss_shiwengong = status;
		}
		else if (string.Equals(__temp_stmt239, this.CAMP_FIGHT))
		{
			this.camp_fight = status;
		}
		else if (string.Equals(__temp_stmt239, this.GANG_FIGHT))
		{
			this.gang_fight = status;
		}
		else if (string.Equals(__temp_stmt239, this.GET_PVETOKEN_NIGHT))
		{
			this.get_physical_night = status;
		}
		else if (string.Equals(__temp_stmt239, HxActivity.GUESS_ACTIVITY))
		{
			this.guess = status;
		}
		else if (string.Equals(__temp_stmt239, this.NEW_BOSS))
		{
			this.boos_new = status;
		}
		else if (string.Equals(__temp_stmt239, this.NEW_CAMPFIGHT))
		{
			this.campfight_new = status;
		}
		else if (string.Equals(__temp_stmt239, this.NEW_GANGFIGHT))
		{
			this.gangfight_new = status;
		}
		else if (string.Equals(__temp_stmt239, HxActivity.GANG_ESCORT))
		{
			this.gang_escortcard = status;
		}
		else if (string.Equals(__temp_stmt239, this.ANIMAL_BOSS))
		{
			this.animal_boss = status;
		}
		
		// The flash is turned on at most once while isSetFlash is false. A status that is not
		// open, or an open one arriving while already flashing, goes to checkActivityMenuFlash,
		// which clears the flash only when no status field is STATUS_OPEN.
		if (status == HxActivity.STATUS_OPEN && ! this.isSetFlash)
		{
			if (HxMainMenu.CheckOpen(HxMainMenu.TYPE_ACTIVITY, new global::haxe.lang.Null<bool>(false, true), default(global::haxe.lang.Null<int>)))
			{
				this.isSetFlash = true;
				HxMainMenu.instance().MenuButtonFlash(HxWinIds.WIN_ActivityCommon, true);
				HxMainMenu.instance().MenuButtonFlash(HxWinIds.WIN_Activity, true);
			}
			
		}
		else if (this.isSetFlash)
		{
			this.checkActivityMenuFlash();
		}
		
		// Below level 30 the status is still stored, but no ActivityStart event is sent. The event
		// carries type as its object field and the new status under the Status hash.
		if (HxRoleUser.instance().getLevel() >= 30)
		{
			this.activityOut(4, new DynamicObject(new Array<int>(new int[]{1588800585}), new Array<object>(new object[]{((string) (type) )}), new Array<int>(new int[]{982539090}), new Array<double>(new double[]{((double) (status) )})));
		}
		
	}
	
	
	/// <summary>
	/// Builds a markup string: the size and white prefix, YELLOW name, "&lt;n&gt;", WHITE label
	/// text 248, then green time, two spaces and the start–end range, then "&lt;n&gt;", a green tag
	/// and rewardIntro. startTime and endTime must be non-null because Replace is called on them.
	/// </summary>
	public virtual string getHtmlString(string name, string time, string startTime, string endTime, string rewardIntro)
	{
		string result = "<s:0.048><c:ffffff>";
		// Each "-" becomes ":", so startTime "12-30" and endTime "13-00" appear as "12:30 -
		// 13:00".
		startTime = startTime.Replace("-", ":");
		endTime = endTime.Replace("-", ":");
		result = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(result, HxChat.YELLOW), name), "<n>"), HxChat.WHITE), HxTEXT.OneString(248)), "<c:00ff00>"), time), "  "), startTime), " - "), endTime), "<n><c:00ff00>"), rewardIntro);
		return result;
	}
	
	
	public virtual void setAutoJoin(bool state)
	{
		this.isAuto = state;
	}
	
	
	/// <summary>
	/// Builds the list the window shows: config entries from HxDataManager followed by newActivity.
	/// Each entry maps to a fresh object with Id, Head, Name, Time, RewardIntro and Tip, plus
	/// Status, Type and Auto when its Id matches a known activity. Entries with an unmatched Id
	/// keep only the first six fields.
	/// </summary>
	public virtual Array getActivityObj()
	{
		Array newActivityArr = new Array<object>(new object[]{});
		object info;
		Array temp = HxDataManager.instance().getActivityConfig(null);
		// newActivity must be an array here. init gives it an empty one, and DgetNewActivity never
		// replaces it with null.
		temp = ((Array) (global::haxe.lang.Runtime.callField(temp, "concat", 1204816148, new Array<object>(new object[]{this.newActivity}))) );
		{
			int _g = 0;
			int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(temp, "length", 520590566, true)) );
			while (_g < _g1)
			{
				int i = _g++;
				info = new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
				global::haxe.lang.Runtime.setField(info, "Id", 16379, global::haxe.lang.Runtime.getField(temp[i], "id", 23515, true));
				global::haxe.lang.Runtime.setField(info, "Head", 803493184, global::haxe.lang.Runtime.getField(temp[i], "activityPoint", 1642563585, true));
				global::haxe.lang.Runtime.setField(info, "Name", 869834347, global::haxe.lang.Runtime.getField(temp[i], "name", 1224700491, true));
				// Time joins the time field, three spaces and the start–end range with "-" turned
				// into ":"; for example, "X", "12-00" and "13-00" give "X   12:00 - 13:00".
				global::haxe.lang.Runtime.setField(info, "Time", 936769581, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(Std.@string(global::haxe.lang.Runtime.getField(temp[i], "time", 1291635725, true)), "   "), Std.@string(global::haxe.lang.Runtime.getField(temp[i], "startTimeString", 1664350144, true)).Replace("-", ":")), " - "), Std.@string(global::haxe.lang.Runtime.getField(temp[i], "endTimeString", 1103034489, true)).Replace("-", ":")));
				global::haxe.lang.Runtime.setField(info, "RewardIntro", 813818973, global::haxe.lang.Runtime.getField(temp[i], "rewardIntro", 1280265341, true));
				global::haxe.lang.Runtime.setField(info, "Tip", 4200763, global::haxe.lang.Runtime.getField(temp[i], "tips", 1291636408, true));
				// Type is 0 for the four boss ids and the guess id, 1 for the two token ids, and 2
				// for the camp, gang and escort ids. Auto copies isAuto only for BOSS_HUANHUN,
				// BOSS_SHIWENGONG, CAMP_FIGHT, NEW_BOSS and NEW_CAMPFIGHT; the rest get false.
				object __temp_stmt240 = global::haxe.lang.Runtime.getField(info, "Id", 16379, true);
				if (global::haxe.lang.Runtime.eq(__temp_stmt240, this.BOSS_HUANHUN))
				{
					global::haxe.lang.Runtime.setField(info, "Status", 982539090, this.boss_huanhun);
					global::haxe.lang.Runtime.setField(info, "Type", 937565914, 0);
					global::haxe.lang.Runtime.setField(info, "Auto", 726666127, this.isAuto);
				}
				else if (global::haxe.lang.Runtime.eq(__temp_stmt240, this.GET_PVETOKEN))
				{
					global::haxe.lang.Runtime.setField(info, "Status", 982539090, this.get_physical);
					global::haxe.lang.Runtime.setField(info, "Type", 937565914, 1);
					global::haxe.lang.Runtime.setField(info, "Auto", 726666127, false);
				}
				else if (global::haxe.lang.Runtime.eq(__temp_stmt240, this.BOSS_SHIWENGONG))
				{
					global::haxe.lang.Runtime.setField(info, "Status", 982539090, this.boss_shiwengong);
					global::haxe.lang.Runtime.setField(info, "Type", 937565914, 0);
					global::haxe.lang.Runtime.setField(info, "Auto", 726666127, this.isAuto);
				}
				else if (global::haxe.lang.Runtime.eq(__temp_stmt240, this.CAMP_FIGHT))
				{
					global::haxe.lang.Runtime.setField(info, "Type", 937565914, 2);
					global::haxe.lang.Runtime.setField(info, "Status", 982539090, this.camp_fight);
					global::haxe.lang.Runtime.setField(info, "Auto", 726666127, this.isAuto);
				}
				else if (global::haxe.lang.Runtime.eq(__temp_stmt240, this.GANG_FIGHT))
				{
					global::haxe.lang.Runtime.setField(info, "Status", 982539090, this.gang_fight);
					global::haxe.lang.Runtime.setField(info, "Type", 937565914, 2);
					global::haxe.lang.Runtime.setField(info, "Auto", 726666127, false);
				}
				else if (global::haxe.lang.Runtime.eq(__temp_stmt240, this.GET_PVETOKEN_NIGHT))
				{
					global::haxe.lang.Runtime.setField(info, "Status", 982539090, this.get_physical_night);
					global::haxe.lang.Runtime.setField(info, "Type", 937565914, 1);
					global::haxe.lang.Runtime.setField(info, "Auto", 726666127, false);
				}
				else if (global::haxe.lang.Runtime.eq(__temp_stmt240, HxActivity.GUESS_ACTIVITY))
				{
					global::haxe.lang.Runtime.setField(info, "Type", 937565914, 0);
					global::haxe.lang.Runtime.setField(info, "Status", 982539090, this.guess);
					global::haxe.lang.Runtime.setField(info, "Auto", 726666127, false);
				}
				else if (global::haxe.lang.Runtime.eq(__temp_stmt240, this.NEW_BOSS))
				{
					global::haxe.lang.Runtime.setField(info, "Type", 937565914, 0);
					global::haxe.lang.Runtime.setField(info, "Status", 982539090, this.boos_new);
					global::haxe.lang.Runtime.setField(info, "Auto", 726666127, this.isAuto);
				}
				else if (global::haxe.lang.Runtime.eq(__temp_stmt240, this.NEW_CAMPFIGHT))
				{
					global::haxe.lang.Runtime.setField(info, "Type", 937565914, 2);
					global::haxe.lang.Runtime.setField(info, "Status", 982539090, this.campfight_new);
					global::haxe.lang.Runtime.setField(info, "Auto", 726666127, this.isAuto);
				}
				else if (global::haxe.lang.Runtime.eq(__temp_stmt240, this.NEW_GANGFIGHT))
				{
					global::haxe.lang.Runtime.setField(info, "Type", 937565914, 2);
					global::haxe.lang.Runtime.setField(info, "Status", 982539090, this.gangfight_new);
					global::haxe.lang.Runtime.setField(info, "Auto", 726666127, false);
				}
				else if (global::haxe.lang.Runtime.eq(__temp_stmt240, HxActivity.GANG_ESCORT))
				{
					global::haxe.lang.Runtime.setField(info, "Type", 937565914, 2);
					global::haxe.lang.Runtime.setField(info, "Status", 982539090, this.gang_escortcard);
					global::haxe.lang.Runtime.setField(info, "Auto", 726666127, false);
				}
				else if (global::haxe.lang.Runtime.eq(__temp_stmt240, this.ANIMAL_BOSS))
				{
					global::haxe.lang.Runtime.setField(info, "Type", 937565914, 0);
					global::haxe.lang.Runtime.setField(info, "Status", 982539090, this.animal_boss);
					global::haxe.lang.Runtime.setField(info, "Auto", 726666127, false);
				}
				
				global::haxe.lang.Runtime.callField(newActivityArr, "push", 1247875546, new Array<object>(new object[]{info}));
			}
			
		}
		
		// Orders the list by the Status key with HxArraySort's ASC and NUMERIC options, before
		// open entries are pulled forward.
		newActivityArr = HxArraySort.sortByKey(((Array) (newActivityArr) ), "Status", new global::haxe.lang.Null<int>(HxArraySort.ASC, true), new global::haxe.lang.Null<int>(HxArraySort.NUMERIC, true));
		{
			int _g2 = 0;
			int _g3 = ((int) (global::haxe.lang.Runtime.getField_f(newActivityArr, "length", 520590566, true)) );
			// Each STATUS_OPEN entry is cut out and put at index 0. Only entries before k shift
			// right, so the next index still lands on the next unvisited entry, and the length
			// never changes. With statuses -1, 0, 0, 1 on A, B, C, D, the result is C, B, A, D:
			// open entries come first, in reverse of their sorted order.
			while (_g2 < _g3)
			{
				int k = _g2++;
				object tmp = newActivityArr[k];
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(newActivityArr[k], "Status", 982539090, true), HxActivity.STATUS_OPEN))
				{
					global::haxe.lang.Runtime.callField(newActivityArr, "splice", 1067353468, new Array<object>(new object[]{((object) (k) ), ((object) (1) )}));
					global::haxe.lang.Runtime.callField(newActivityArr, "unshift", 2025055113, new Array<object>(new object[]{((object) (tmp) )}));
				}
				
			}
			
		}
		
		return newActivityArr;
	}
	
	
	/// <summary>
	/// Routes a clicked id to its feature. Every branch except the two token ids first hides the
	/// window with activityOut(3). The token ids keep the window open, record 2 or 6 in current for
	/// DgetPvptoken, and send the claim request. Unmatched ids do nothing.
	/// </summary>
	public virtual void onClickActivity(string type)
	{
		string __temp_stmt244 = type;
		if (string.Equals(__temp_stmt244, this.CAMP_FIGHT) || string.Equals(__temp_stmt244, this.NEW_CAMPFIGHT))
		{
			this.activityOut(3, null);
			HxCampWar.instance().InitUI();
		}
		else if (string.Equals(__temp_stmt244, this.GANG_FIGHT) || string.Equals(__temp_stmt244, this.NEW_GANGFIGHT))
		{
			this.activityOut(3, null);
			HxGangFight.instance().getRecord();
			// Calls getRecord before joinGangFight.
			HxGangFight.instance().joinGangFight();
		}
		else if (string.Equals(__temp_stmt244, this.GET_PVETOKEN))
		{
			this.current = 2;
			this.getPvptoken(2);
		}
		else if (string.Equals(__temp_stmt244, this.GET_PVETOKEN_NIGHT))
		{
			this.current = 6;
			this.getPvptoken(6);
		}
		else if (string.Equals(__temp_stmt244, this.BOSS_SHIWENGONG) || string.Equals(__temp_stmt244, this.BOSS_HUANHUN) || string.Equals(__temp_stmt244, this.NEW_BOSS) || string.Equals(__temp_stmt244, this.ANIMAL_BOSS))
		{
			this.activityOut(3, null);
			HxBossFight.instance().InitPanel();
		}
		else if (string.Equals(__temp_stmt244, HxActivity.GUESS_ACTIVITY))
		{
			this.activityOut(3, null);
			HxGuessActivity.instance().OpenGuess();
		}
		else if (string.Equals(__temp_stmt244, HxActivity.GANG_ESCORT))
		{
			this.activityOut(3, null);
			HxGangEscort.instance().initEscort(true);
		}
		
	}
	
	
	/// <summary>
	/// Clears isSetFlash and turns off both flashes only when none of the twelve status fields
	/// equals STATUS_OPEN. It does not read isSetFlash itself, so calling it while nothing flashes
	/// still runs the menu calls.
	/// </summary>
	public virtual void checkActivityMenuFlash()
	{
		if (this.boss_huanhun != HxActivity.STATUS_OPEN && this.get_physical != HxActivity.STATUS_OPEN && this.get_physical_night != HxActivity.STATUS_OPEN && this.boss_shiwengong != HxActivity.STATUS_OPEN && this.camp_fight != HxActivity.STATUS_OPEN && this.gang_fight != HxActivity.STATUS_OPEN && this.guess != HxActivity.STATUS_OPEN && this.boos_new != HxActivity.STATUS_OPEN && this.campfight_new != HxActivity.STATUS_OPEN && this.gangfight_new != HxActivity.STATUS_OPEN && this.gang_escortcard != HxActivity.STATUS_OPEN && this.animal_boss != HxActivity.STATUS_OPEN)
		{
			this.isSetFlash = false;
			HxMainMenu.instance().activityCommonFlash();
			HxMainMenu.instance().MenuButtonFlash(HxWinIds.WIN_Activity, false);
		}
		
	}
	
	
	/// <summary>
	/// Static ids, unlike the ten instance ids below, exist without an instance and are not set by
	/// __hx_ctor.
	/// </summary>
	public static string GUESS_ACTIVITY;
	public static string GANG_ESCORT;
	public static int STATUS_OPEN;
	public static int STATUS_TIMEOUT;
	public static int STATUS_END;
	/// <summary>
	/// Set by instance() on first use; nothing in this class clears it.
	/// </summary>
	public static HxActivity m_instance;
	/// <summary>
	/// getActivityObj copies this into Auto for five activity ids. It is set by setAutoJoin, init
	/// and the reflective setters.
	/// </summary>
	public bool isAuto;
	/// <summary>
	/// Extra activity entries from DgetNewActivity, appended after the config entries in
	/// getActivityObj.
	/// </summary>
	public Array newActivity;
	/// <summary>
	/// True from when setActivityStatus starts the menu flash until checkActivityMenuFlash clears
	/// it.
	/// </summary>
	public bool isSetFlash;
	/// <summary>
	/// Holds 2 or 6 after a token click; DgetPvptoken reads it to decide which token activity to
	/// end.
	/// </summary>
	public int current;
	/// <summary>
	/// One status field per activity id, each holding the last status stored for that id.
	/// checkActivityMenuFlash tests every one of these except current.
	/// </summary>
	public int animal_boss;
	public int gang_escortcard;
	public int gang_fight;
	public int camp_fight;
	public int guess;
	public int get_physical_night;
	public int get_physical;
	public int gangfight_new;
	public int campfight_new;
	public int boos_new;
	public int boss_shiwengong;
	public int boss_huanhun;
	/// <summary>
	/// Per-instance id strings set by __hx_ctor and compared by value wherever the class branches
	/// on an activity id.
	/// </summary>
	public string ANIMAL_BOSS;
	public string NEW_GANGFIGHT;
	public string NEW_CAMPFIGHT;
	public string NEW_BOSS;
	public string GET_PVETOKEN_NIGHT;
	public string GANG_FIGHT;
	public string CAMP_FIGHT;
	public string BOSS_SHIWENGONG;
	public string GET_PVETOKEN;
	public string BOSS_HUANHUN;
	/// <summary>
	/// Target of every event_out call from activityOut. Within this class only the reflective
	/// setters assign it, so it must be set before any event is sent.
	/// </summary>
	public object root;
}
