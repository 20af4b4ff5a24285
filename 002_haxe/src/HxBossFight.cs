/*
 * Connects a boss-battle panel to an HxBossControl object through dynamic event records. A shared
 * instance, created lazily by instance(), initialises the boss control once. InitPanel registers a
 * loading entry and starts the fight, and UICreated starts it again. event_in reads string fields
 * from an incoming record and forwards Challenge, SpeedUp and Hide to control, while FightOut
 * builds an outgoing record and calls event_out on root. The __hx_ overrides let the haxe.lang
 * runtime reach root, IsPanelExist, control and the public methods by hashed name.
 */
using System;
using haxe.lang;

public class HxBossFight : haxe.lang.HxObject
{
	
	/// <summary>
	/// Normal construction goes through __hx_ctor, so the same setup runs as for __hx_create.
	/// </summary>
	public HxBossFight()
	{
		global::HxBossFight.__hx_ctor(this);
	}
	
	
	/// <summary>
	/// Skips __hx_ctor, so IsPanelExist keeps the bool default of false and root and control stay
	/// null; __hx_createEmpty uses this path.
	/// </summary>
	public HxBossFight(haxe.lang.EmptyObject empty)
	{
	}
	
	
	public static void __hx_ctor(global::HxBossFight __temp_me46)
	{
		__temp_me46.IsPanelExist = false;
	}
	
	
	/// <summary>
	/// Null until the first call to instance(), which then stores and reuses one object.
	/// </summary>
	public static global::HxBossFight m_instance;
	
	public virtual void InitPanel()
	{
		// The second argument is an empty Null<bool>, so its hasValue is false.
		global::HxLoading.Register(global::HxLoading.Boss, default(global::haxe.lang.Null<bool>));
		// control must already be assigned, which in this class happens only through
		// __hx_setField, or this call throws a null reference.
		this.control.startBossFight(new global::haxe.lang.Null<bool>(true, true));
	}
	
	
	public virtual void UICreated(object Mark)
	{
		this.control.startBossFight(new global::haxe.lang.Null<bool>(true, true));
	}
	
	
	public virtual void event_in(object _v)
	{
		// Records whose EventNode isn't BossBattle, or whose EventFrom isn't UIBossBattle, fall
		// through with no effect.
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "BossBattle"))
		{
			object a = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
			if (global::haxe.lang.Runtime.eq(a, "UIBossBattle"))
			{
				// EventThingsName is read again in each branch; a name other than Challenge,
				// SpeedUp or Hide does nothing.
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Challenge"))
				{
					this.control.attackBoss();
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "SpeedUp"))
				{
					object param = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
					// EventParam is converted to a nullable bool before clearColdTime, so a raw
					// true arrives as a Null<bool> holding true.
					this.control.clearColdTime(global::haxe.lang.Null<object>.ofDynamic<bool>(param));
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide"))
				{
					// Cooling is removed before the Hide message goes out, and FightOut with mark
					// 4 also clears IsPanelExist.
					this.control.RemoveCooling();
					this.FightOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(4, true)) ), default(object));
				}
			}
		}
	}
	
	
	public virtual void FightOut(global::haxe.lang.Null<int> __temp_mark45, object param)
	{
		// A missing mark falls back to 1, so FightOut(null, p) sends Init; marks outside 1 to 4
		// send nothing.
		int Mark = ( (!(__temp_mark45.hasValue)) ? (1) : (__temp_mark45.@value) );
		if ((Mark == 1))
		{
			// Hashes pair in order with values, so the record carries EventFrom HxBossBattle,
			// EventNode BossBattle, a click value, EventParam param and EventThingsName Init.
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBossBattle", "BossBattle", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
		}
		else if ((Mark == 2))
		{
			// Same record as the Init case, with RefreshTime as the things name.
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBossBattle", "BossBattle", "click", param, "RefreshTime"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
		}
		else if ((Mark == 3))
		{
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBossBattle", "BossBattle", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
		}
		else if ((Mark == 4))
		{
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBossBattle", "BossBattle", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
			// Only the Hide path clears IsPanelExist, and it does so after the message is sent.
			this.IsPanelExist = false;
		}
	}
	
	
	public virtual void init()
	{
		// Called by instance() right after the singleton is built.
		global::HxBossControl.instance().init();
	}
	
	
	public static global::HxBossFight instance()
	{
		// The first call builds and initialises the object; later calls return it without calling
		// init again.
		if (( global::HxBossFight.m_instance == default(global::HxBossFight) ))
		{
			global::HxBossFight.m_instance = new global::HxBossFight();
			global::HxBossFight.m_instance.init();
		}
		
		return global::HxBossFight.m_instance;
	}
	
	
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				// A double assigned to root is stored boxed, and the stored value is returned as a
				// double.
				return global::haxe.lang.Runtime.toDouble(this.root = value);
			}
			
			
			default:
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Each case casts value to the field's type and returns it unchanged; for IsPanelExist, a
	/// value that isn't a boxed bool makes the cast throw.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				this.root = value;
				return value;
			}
			
			
			case 1555447229:
			{
				this.IsPanelExist = ((bool) (value) );
				return value;
			}
			
			
			case 427912029:
			{
				this.control = ((global::HxBossControl) (value) );
				return value;
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Data fields return their current value, while method hashes return a new Closure bound to
	/// this on every lookup; unknown hashes go to the base class.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return this.root;
			}
			
			
			case 1555447229:
			{
				return this.IsPanelExist;
			}
			
			
			case 1169898256:
			{
				return new global::haxe.lang.Closure(this, "init", 1169898256);
			}
			
			
			case 427912029:
			{
				return this.control;
			}
			
			
			case 259031230:
			{
				return new global::haxe.lang.Closure(this, "FightOut", 259031230);
			}
			
			
			case 1088435754:
			{
				return new global::haxe.lang.Closure(this, "event_in", 1088435754);
			}
			
			
			case 944129524:
			{
				return new global::haxe.lang.Closure(this, "UICreated", 944129524);
			}
			
			
			case 2058843572:
			{
				return new global::haxe.lang.Closure(this, "InitPanel", 2058843572);
			}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root);
			}
			
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Known methods take arguments from dynargs by position and return null; FightOut reads two
	/// entries, converting the first to a nullable int.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs)
	{
		switch (hash)
		{
			case 1169898256:
			{
				this.init();
				break;
			}
			
			
			case 259031230:
			{
				this.FightOut(global::haxe.lang.Null<object>.ofDynamic<int>(((object) (dynargs[0]) )), ((object) (dynargs[1]) ));
				break;
			}
			
			
			case 1088435754:
			{
				this.event_in(((object) (dynargs[0]) ));
				break;
			}
			
			
			case 944129524:
			{
				this.UICreated(((object) (dynargs[0]) ));
				break;
			}
			
			
			case 2058843572:
			{
				this.InitPanel();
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
	/// Adds this class's three data field names before the base class adds its own.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		baseArr.push("root");
		baseArr.push("IsPanelExist");
		baseArr.push("control");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
	
	/// <summary>
	/// InitPanel, UICreated and event_in call into this object.
	/// </summary>
	public global::HxBossControl control;
	
	public bool IsPanelExist;
	
	/// <summary>
	/// Builds through the empty-object constructor, so __hx_ctor does not run.
	/// </summary>
	public static object __hx_createEmpty()
	{
		return new global::HxBossFight(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	/// <summary>
	/// Builds through the parameterless constructor, so __hx_ctor runs and IsPanelExist starts
	/// false.
	/// </summary>
	public static object __hx_create(global::Array arr)
	{
		return new global::HxBossFight();
	}
	
	
	/// <summary>
	/// Target of FightOut's event_out calls; it can hold any value, including a boxed double from
	/// __hx_setField_f.
	/// </summary>
	public object root;
}
