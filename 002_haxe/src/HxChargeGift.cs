/*
 * Runs the recharge-package screen through one lazily created shared instance. MenuOpen asks
 * HxCreate for the WIN_RechargePackage window. UICreated marks it open, sends Init with the
 * current charge gift data and then Show to the object in root, and updates the charge flash
 * flags. event_in handles Hide, Explain and ClickButton from the UI by hiding the screen, opening
 * reward tips, or handing off to HxCharge or HxOpenActivityManager. GiftOut builds every outgoing
 * event, and the __hx_ overrides expose root, isOpen and the methods to the runtime by hash.
 */
using System;
using haxe.lang;

public class HxChargeGift : HxObject
{
	public HxChargeGift()
	{
		global::HxChargeGift.__hx_ctor(this);
	}
	
	/// <summary>
	/// Skips __hx_ctor, which is empty here, so both constructors give the same initial state.
	/// </summary>
	public HxChargeGift(global::haxe.lang.EmptyObject empty)
	{
	}
	
	public static void __hx_ctor(global::HxChargeGift __temp_me57)
	{
	}
	
	public static object __hx_createEmpty()
	{
		return new global::HxChargeGift(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	/// <summary>
	/// The argument array is ignored.
	/// </summary>
	public static object __hx_create(global::Array arr)
	{
		return new global::HxChargeGift();
	}
	
	public static global::HxChargeGift m_instance;
	
	/// <summary>
	/// Creates the shared instance on the first call and returns that same object afterwards.
	/// </summary>
	public static global::HxChargeGift instance()
	{
		if (( global::HxChargeGift.m_instance == null ))
		{
			global::HxChargeGift.m_instance = new global::HxChargeGift();
		}
		
		return global::HxChargeGift.m_instance;
	}
	
	
	/// <summary>
	/// True from UICreated until a Hide event or init(); the runtime can read and write it through
	/// the field overrides.
	/// </summary>
	public bool isOpen;
	
	/// <summary>
	/// Sends a create request that holds this instance as an object field and WIN_RechargePackage
	/// as the numeric window id.
	/// </summary>
	public virtual void MenuOpen()
	{
		global::haxe.lang.DynamicObject createDynamic = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (global::HxWinIds.WIN_RechargePackage) )}));
		global::HxCreate.Create(createDynamic, default(global::haxe.lang.Null<bool>));
	}
	
	/// <summary>
	/// Mark is not examined, so every call is handled as the package window being created. Init
	/// goes out with the charge gift data before Show, and only then is setChargeFlash called with
	/// true and false.
	/// </summary>
	public virtual void UICreated(object Mark)
	{
		this.isOpen = true;
		global::HxMainMenu.instance().GiftCommonEvent(2);
		this.GiftOut(new global::haxe.lang.Null<int>(1, true), global::HxOpenActivityManager.instance().getChargeGift());
		this.GiftOut(new global::haxe.lang.Null<int>(3, true), default(global::haxe.lang.DynamicObject));
		global::HxOpenActivityManager.instance().setChargeFlash(((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(true, true)) ), ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(false, true)) ));
	}
	
	/// <summary>
	/// Only events with node RechargePackage and sender UIRechargePackage are handled; all others
	/// are ignored.
	/// </summary>
	public virtual void event_in(object _v)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "RechargePackage"))
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIRechargePackage"))
			{
				object thingsName = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if (global::haxe.lang.Runtime.eq(thingsName, "Hide"))
				{
					// Cleared before Hide is sent, matching the open flag set in UICreated.
					this.isOpen = false;
					this.GiftOut(new global::haxe.lang.Null<int>(4, true), default(global::haxe.lang.DynamicObject));
				}
				 else 
				{
					if (global::haxe.lang.Runtime.eq(thingsName, "Explain"))
					{
						// EventParam supplies Index, CurrentIndex and Type. CurrentIndex picks an
						// entry of getChargeGiftAll(), and that entry's RewardId, as a string, is
						// looked up in HxRewardManager. Type then picks which slot of the reward
						// to read (ITEM 1, TATTOO 2, HERO 3, anything else 0), and Index picks an
						// element of that slot's array.
						object eventParam = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
						int itemIndex = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(eventParam, "Index", 1363282674, true));
						int index = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(eventParam, "CurrentIndex", 1295174713, true));
						object reward = global::HxRewardManager.instance().getRewardById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxOpenActivityManager.instance().getChargeGiftAll()[index], "RewardId", 1948062026, true)));
						object type = global::haxe.lang.Runtime.getField(eventParam, "Type", 937565914, true);
						if (global::haxe.lang.Runtime.eq(type, "ITEM"))
						{
							// For example, Type ITEM with Index 2 opens tips for element 2 of the
							// array stored in slot 1 of the reward.
							global::HxDes.CreateTips(((global::Array<object>) (((global::Array) (global::haxe.lang.Runtime.callField(reward, "__get", 1915412854, new global::Array<object>(new object[]{1}))) ).cast<object>()) )[itemIndex], default(global::haxe.lang.Null<int>), null);
						}
						 else 
						{
							if (global::haxe.lang.Runtime.eq(type, "TATTOO"))
							{
								global::HxDes.CreateTips(((global::Array<object>) (((global::Array) (global::haxe.lang.Runtime.callField(reward, "__get", 1915412854, new global::Array<object>(new object[]{2}))) ).cast<object>()) )[itemIndex], default(global::haxe.lang.Null<int>), null);
							}
							 else 
							{
								if (global::haxe.lang.Runtime.eq(type, "HERO"))
								{
									// HERO entries use CreateHeroTips instead of CreateTips.
									global::HxDes.CreateHeroTips(((global::Array<object>) (((global::Array) (global::haxe.lang.Runtime.callField(reward, "__get", 1915412854, new global::Array<object>(new object[]{3}))) ).cast<object>()) )[itemIndex], default(global::haxe.lang.Null<bool>));
								}
								 else 
								{
									global::HxDes.CreateTips(((global::Array<object>) (((global::Array) (global::haxe.lang.Runtime.callField(reward, "__get", 1915412854, new global::Array<object>(new object[]{0}))) ).cast<object>()) )[itemIndex], default(global::haxe.lang.Null<int>), null);
								}
								
							}
							
						}
						
					}
					 else 
					{
						if (global::haxe.lang.Runtime.eq(thingsName, "ClickButton"))
						{
							// A Mark of 0 opens the WIN_Recharge variant of the recharge screen
							// through the shared HxCharge instance. Any other Mark passes the
							// event's Id, as a string, to activityFinish.
							if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Mark", 858745901, true), 0))
							{
								global::HxCharge.instance().OpenCharge(global::HxWinIds.WIN_Recharge);
							}
							 else 
							{
								global::HxOpenActivityManager.instance().activityFinish(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Id", 16379, true)));
							}
							
						}
						
					}
					
				}
				
			}
			
		}
		
	}
	
	/// <summary>
	/// Sends one event to root's event_out with sender HxRechargePackage and node RechargePackage.
	/// Marks are 1 Init, 3 Show, 4 Hide; a missing mark means 1, and 2 or any other value sends
	/// nothing.
	/// </summary>
	public virtual void GiftOut(global::haxe.lang.Null<int> __temp_mark56, object param)
	{
		int mark = ( (! (__temp_mark56).hasValue) ? (1) : (__temp_mark56).value );
		switch (mark)
		{
			case 1:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxRechargePackage", "RechargePackage", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 3:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxRechargePackage", "RechargePackage", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 4:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxRechargePackage", "RechargePackage", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
		}
		
	}
	
	/// <summary>
	/// Resets only isOpen.
	/// </summary>
	public virtual void init()
	{
		this.isOpen = false;
	}
	
	public virtual void destory()
	{
	}
	
	/// <summary>
	/// Only root can be written numerically here; every other hash goes to HxObject.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
	{
		unchecked 
		{
			switch (hash)
			{
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(this.root = @value);
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, @value, handleProperties);
				}
				
			}
			
		}
	}
	
	/// <summary>
	/// Object writes cover root and isOpen; isOpen uses a direct bool cast, so a non-bool value
	/// throws an invalid cast.
	/// </summary>
	public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
	{
		unchecked 
		{
			switch (hash)
			{
				case 1269755426:
				{
					return (this.root = @value);
				}
				
				
				case 1729808596:
				{
					this.isOpen = ((bool) (@value) );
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
	/// root and isOpen return their values, and each method hash returns a Closure bound to this
	/// instance.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked 
		{
			switch (hash)
			{
				case 612624596:
				{
					return new global::haxe.lang.Closure(this, "destory", 612624596);
				}
				
				
				case 1169898256:
				{
					return new global::haxe.lang.Closure(this, "init", 1169898256);
				}
				
				
				case 1269755426:
				{
					return this.root;
				}
				
				
				case 1729808596:
				{
					return this.isOpen;
				}
				
				
				case 196417118:
				{
					return new global::haxe.lang.Closure(this, "GiftOut", 196417118);
				}
				
				
				case 1088435754:
				{
					return new global::haxe.lang.Closure(this, "event_in", 1088435754);
				}
				
				
				case 944129524:
				{
					return new global::haxe.lang.Closure(this, "UICreated", 944129524);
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
	}
	
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		unchecked 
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
	}
	
	/// <summary>
	/// Calls a method by hash, with arguments from dynargs; every method here ends with null for
	/// the caller.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs)
	{
		unchecked 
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
				
				
				case 196417118:
				{
					this.GiftOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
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
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
	}
	
	/// <summary>
	/// Receives every GiftOut event through its event_out method, so it must be set before
	/// UICreated or event_in sends anything.
	/// </summary>
	public object root;
	
	/// <summary>
	/// Lists root and isOpen before the base class adds its own field names.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		baseArr.push("root");
		baseArr.push("isOpen");
		base.__hx_getFields(baseArr);
	}
	
}
