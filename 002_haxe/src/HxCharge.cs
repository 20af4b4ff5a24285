/*
 * Drives the recharge and VIP screens from one lazily created shared instance. It opens windows
 * through HxCreate, fills them in UICreated, reacts to UI events in event_in, and pushes Init,
 * Show and Hide events to the object in root through chargeOut and vipOut. DinitVip and
 * DRefreshVip copy reply data into shared fields (vipLevel, nowCharge, isRecharged, rechargelist,
 * firstrechargegoldlimit), and every later Init event reads those fields. The __hx_ overrides let
 * the Haxe runtime read, write and call the same members by field hash.
 */
using System;
using haxe.lang;

/// <summary>
/// Extends HxObject so the runtime's dynamic field access reaches the switch-based overrides below;
/// hashes not handled here fall through to the base class.
/// </summary>
public class HxCharge : HxObject
{
	/// <summary>
	/// Normal construction runs __hx_ctor, so firstrechargegoldlimit starts at 5000 until a reply
	/// overwrites it.
	/// </summary>
	public HxCharge()
	{
		global::HxCharge.__hx_ctor(this);
	}
	
	/// <summary>
	/// Skips __hx_ctor, so an instance made this way, as __hx_createEmpty does, keeps
	/// firstrechargegoldlimit at 0 and every other field at its default.
	/// </summary>
	public HxCharge(global::haxe.lang.EmptyObject empty)
	{
	}
	
	public static void __hx_ctor(global::HxCharge __temp_me55)
	{
		__temp_me55.firstrechargegoldlimit = 5000;
	}
	
	public static object __hx_createEmpty()
	{
		return new global::HxCharge(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	/// <summary>
	/// The argument array is ignored; the result is the same as calling the parameterless
	/// constructor.
	/// </summary>
	public static object __hx_create(global::Array arr)
	{
		return new global::HxCharge();
	}
	
	/// <summary>
	/// Backing field for instance(); it stays null until instance() is first called.
	/// </summary>
	public static global::HxCharge m_instance;
	
	/// <summary>
	/// True when the recharge screen was created as WIN_RechargeWindow (the CallCharge route) and
	/// false for WIN_Recharge; UICreated sets it, and every recharge Init payload carries it.
	/// </summary>
	public bool isRechargeWindow;
	
	/// <summary>
	/// Static object whose chargeCallback method DRefreshVip calls with the reply's orderId and
	/// gold; when this is null, the call is skipped.
	/// </summary>
	public static object chargeCallback;
	
	/// <summary>
	/// Creates the shared instance on the first call and returns that same object afterwards, so
	/// all state below is shared by every caller that goes through here.
	/// </summary>
	public static global::HxCharge instance()
	{
		if (( global::HxCharge.m_instance == null ))
		{
			global::HxCharge.m_instance = new global::HxCharge();
		}
		
		return global::HxCharge.m_instance;
	}
	
	
	/// <summary>
	/// Static entry point that opens the WIN_RechargeWindow variant of the recharge screen through
	/// the shared instance.
	/// </summary>
	public static void CallCharge()
	{
		global::HxCharge.instance().OpenCharge(global::HxWinIds.WIN_RechargeWindow);
	}
	
	/// <summary>
	/// Recharge entries taken from the content of a DinitVip reply and handed to the recharge UI
	/// inside each Init payload.
	/// </summary>
	public global::Array rechargelist;
	
	/// <summary>
	/// Sent to the recharge UI as the only numeric field of the Init payload; it is 5000 from
	/// __hx_ctor unless DinitVip has replaced it.
	/// </summary>
	public int firstrechargegoldlimit;
	
	/// <summary>
	/// Set by both DinitVip and DRefreshVip from the reply's recharged field and forwarded in each
	/// recharge Init payload.
	/// </summary>
	public bool isRecharged;
	
	/// <summary>
	/// Tracks whether the VIP window is showing. UICreated sets it for WIN_Vip, and init() and the
	/// VIP Hide event clear it. DRefreshVip refreshes the VIP UI only while it is true.
	/// </summary>
	public bool isOpen;
	
	/// <summary>
	/// Builds the VIP Init payload, with VipLevel and Current copied from the fields. At vipLevel
	/// 10 or higher, NextLevel is vipLevel itself. Otherwise it is the needGold field of
	/// HxDataManager's VIP record for vipLevel + 1. For example, vipLevel 3 yields the needGold of
	/// level 4's record, while vipLevel 12 yields 12.
	/// </summary>
	public virtual object getVipObj()
	{
		global::haxe.lang.DynamicObject @object = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		global::haxe.lang.Runtime.setField(@object, "VipLevel", 315161223, ((object) (this.vipLevel) ));
		global::haxe.lang.Runtime.setField(@object, "Current", 422888473, ((object) (this.nowCharge) ));
		if (( this.vipLevel >= 10 ))
		{
			global::haxe.lang.Runtime.setField(@object, "NextLevel", 997920625, ((object) (this.vipLevel) ));
		}
		 else 
		{
			global::haxe.lang.Runtime.setField(@object, "NextLevel", 997920625, global::haxe.lang.Runtime.getField(global::HxDataManager.instance().getVip(( this.vipLevel + 1 )), "needGold", 553981462, true));
		}
		
		return @object;
	}
	
	/// <summary>
	/// VIP level from the latest DinitVip or DRefreshVip reply; both methods also pass it to
	/// HxRoleUser.setviplevel.
	/// </summary>
	public int vipLevel;
	
	/// <summary>
	/// Filled from the reply's max field and reported as Current by getVipObj.
	/// </summary>
	public int nowCharge;
	
	/// <summary>
	/// The WinId field of Mark chooses which screen to fill, and a WinId matching none of the three
	/// ids does nothing. Each branch sends Init with current data before Show, so the UI has its
	/// content before it is shown.
	/// </summary>
	public virtual void UICreated(object Mark)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(Mark, "WinId", 1570215671, true), global::HxWinIds.WIN_Recharge))
		{
			global::HxMainMenu.instance().GiftCommonEvent(4);
			// Must be set before the payload below is built, because the payload copies the flag's
			// value at this moment.
			this.isRechargeWindow = false;
			// Init payload: isRecharged, isRechargeWindow and rechargelist as object fields, plus
			// firstrechargegoldlimit converted to double as the numeric field.
			this.chargeOut(new global::haxe.lang.Null<int>(2, true), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{311206579, 532326241, 1057173778}), new global::Array<object>(new object[]{this.isRecharged, this.isRechargeWindow, this.rechargelist}), new global::Array<int>(new int[]{137269019}), new global::Array<double>(new double[]{((double) (this.firstrechargegoldlimit) )})));
			// Show carries no data, so its payload is null.
			this.chargeOut(new global::haxe.lang.Null<int>(3, true), default(global::haxe.lang.DynamicObject));
		}
		 else 
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(Mark, "WinId", 1570215671, true), global::HxWinIds.WIN_RechargeWindow))
			{
				// Same sequence as the WIN_Recharge branch, except that the flag is true and
				// GiftCommonEvent is not called.
				this.isRechargeWindow = true;
				this.chargeOut(new global::haxe.lang.Null<int>(2, true), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{311206579, 532326241, 1057173778}), new global::Array<object>(new object[]{this.isRecharged, this.isRechargeWindow, this.rechargelist}), new global::Array<int>(new int[]{137269019}), new global::Array<double>(new double[]{((double) (this.firstrechargegoldlimit) )})));
				this.chargeOut(new global::haxe.lang.Null<int>(3, true), default(global::haxe.lang.DynamicObject));
			}
			 else 
			{
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(Mark, "WinId", 1570215671, true), global::HxWinIds.WIN_Vip))
				{
					// Marked open before Init, so a DRefreshVip arriving later keeps this window
					// up to date.
					this.isOpen = true;
					global::HxMainMenu.instance().GiftCommonEvent(3);
					this.vipOut(new global::haxe.lang.Null<int>(1, true), this.getVipObj());
					this.vipOut(new global::haxe.lang.Null<int>(2, true), default(global::haxe.lang.DynamicObject));
				}
				
			}
			
		}
		
	}
	
	/// <summary>
	/// Sends HxCreate a request that holds this instance as an object field and WIN_Vip as the
	/// numeric window id; UICreated's WIN_Vip branch is the code that fills such a window.
	/// </summary>
	public virtual void CallVip()
	{
		global::haxe.lang.DynamicObject createDynamic = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (global::HxWinIds.WIN_Vip) )}));
		global::HxCreate.Create(createDynamic, default(global::haxe.lang.Null<bool>));
	}
	
	/// <summary>
	/// Same request as CallVip but with a caller-chosen id. The id used here, WIN_Recharge or
	/// WIN_RechargeWindow, is what UICreated later tests to set isRechargeWindow.
	/// </summary>
	public virtual void OpenCharge(int winid)
	{
		global::haxe.lang.DynamicObject createDynamic = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (winid) )}));
		global::HxCreate.Create(createDynamic, default(global::haxe.lang.Null<bool>));
	}
	
	/// <summary>
	/// Routes UI events by EventNode, then EventFrom, then EventThingsName. Events from any other
	/// node or sender, or with an unknown name, are ignored.
	/// </summary>
	public virtual void event_in(object _v)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Vip"))
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIVip"))
			{
				object thingsName = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if (global::haxe.lang.Runtime.eq(thingsName, "Charge"))
				{
					// Charge from the VIP screen opens the WIN_Recharge variant, so
					// isRechargeWindow will be false for that window.
					this.OpenCharge(global::HxWinIds.WIN_Recharge);
				}
				 else 
				{
					if (global::haxe.lang.Runtime.eq(thingsName, "Show"))
					{
						// Show builds the same WIN_Vip create request that CallVip sends.
						global::haxe.lang.DynamicObject createDynamic = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (global::HxWinIds.WIN_Vip) )}));
						global::HxCreate.Create(createDynamic, default(global::haxe.lang.Null<bool>));
					}
					 else 
					{
						if (global::haxe.lang.Runtime.eq(thingsName, "Hide"))
						{
							// Cleared before Hide is sent, so DRefreshVip stops pushing VIP
							// updates to the closed window.
							this.isOpen = false;
							this.vipOut(new global::haxe.lang.Null<int>(3, true), default(global::haxe.lang.DynamicObject));
						}
						
					}
					
				}
				
			}
			
		}
		 else 
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Recharge"))
			{
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIRecharge"))
				{
					object thingsName = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
					if (global::haxe.lang.Runtime.eq(thingsName, "Hide"))
					{
						this.chargeOut(new global::haxe.lang.Null<int>(4, true), default(global::haxe.lang.DynamicObject));
					}
					 else 
					{
						if (global::haxe.lang.Runtime.eq(thingsName, "Recharge"))
						{
							// The UI's EventParam is forwarded unchanged as the param of the
							// outgoing Recharge event.
							this.chargeOut(new global::haxe.lang.Null<int>(1, true), global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
						}
						
					}
					
				}
				
			}
			
		}
		
	}
	
	/// <summary>
	/// Sends one event to root's event_out, naming HxRecharge as sender and Recharge as node, with
	/// param attached. The mark picks the action: 1 Recharge, 2 Init, 3 Show, 4 Hide. Any other
	/// mark sends nothing.
	/// </summary>
	public virtual void chargeOut(global::haxe.lang.Null<int> __temp_mark53, object param)
	{
		// A Null<int> without a value counts as 1, so a missing mark sends Recharge.
		int mark = ( (! (__temp_mark53).hasValue) ? (1) : (__temp_mark53).value );
		switch (mark)
		{
			case 1:
			{
				// The outgoing object uses the same field hashes that event_in reads for
				// EventFrom, EventNode, EventParam and EventThingsName, plus one more field fixed
				// to click.
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxRecharge", "Recharge", "click", param, "Recharge"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 2:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxRecharge", "Recharge", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 3:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxRecharge", "Recharge", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 4:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxRecharge", "Recharge", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
		}
		
	}
	
	/// <summary>
	/// Same shape as chargeOut for the VIP screen, with sender HxVip and node Vip. Marks are 1
	/// Init, 2 Show, 3 Hide; a missing mark means 1, and any other mark sends nothing.
	/// </summary>
	public virtual void vipOut(global::haxe.lang.Null<int> __temp_mark54, object param)
	{
		int mark = ( (! (__temp_mark54).hasValue) ? (1) : (__temp_mark54).value );
		switch (mark)
		{
			case 1:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxVip", "Vip", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 2:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxVip", "Vip", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 3:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxVip", "Vip", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
		}
		
	}
	
	/// <summary>
	/// Acts only when the reply's code is 0; any other code changes nothing. It stores the new
	/// level, charge and recharged flag, then passes level and purse to HxRoleUser and rebuilds its
	/// user info. It then shows a notice and re-sends recharge Init so the recharge UI gets the new
	/// values.
	/// </summary>
	public virtual void DRefreshVip(object msg)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), 0))
		{
			this.vipLevel = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(msg, "vipLevel", 957824615, true));
			this.nowCharge = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(msg, "max", 5442212, true));
			this.isRecharged = ((bool) (global::haxe.lang.Runtime.getField(msg, "recharged", 1339642909, true)) );
			global::HxRoleUser.instance().setviplevel(this.vipLevel);
			global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(msg, "purse", 1250808991, true));
			global::HxRoleUser.instance().initUserInfo();
			global::HxMessageManager.Notice(global::HxTEXT.OneString(281), default(global::haxe.lang.DynamicObject));
			// Only Init is sent here, unlike UICreated, which follows it with Show.
			this.chargeOut(new global::haxe.lang.Null<int>(2, true), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{311206579, 532326241, 1057173778}), new global::Array<object>(new object[]{this.isRecharged, this.isRechargeWindow, this.rechargelist}), new global::Array<int>(new int[]{137269019}), new global::Array<double>(new double[]{((double) (this.firstrechargegoldlimit) )})));
			global::HxMainMenu.instance().GiftCommonEvent(4);
			// VIP data is re-sent only while isOpen is true, so a closed VIP screen gets no Init.
			if (this.isOpen)
			{
				this.vipOut(new global::haxe.lang.Null<int>(1, true), this.getVipObj());
				global::HxMainMenu.instance().GiftCommonEvent(3);
			}
			
			// The callback runs only when the reply carries an orderId and chargeCallback has been
			// assigned.
			if (( ( global::haxe.lang.Runtime.getField(msg, "orderId", 1940451337, true) != null ) && ( global::HxCharge.chargeCallback != null ) ))
			{
				object obj = global::HxCharge.chargeCallback;
				global::haxe.lang.Runtime.callField(obj, "chargeCallback", 1539015769, new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(msg, "orderId", 1940451337, true), global::haxe.lang.Runtime.getField(msg, "gold", 1147769504, true)}));
			}
			
		}
		
	}
	
	/// <summary>
	/// Loads recharge and VIP state from the reply's content object when code is 0; with any other
	/// code, every field keeps its old value. Unlike DRefreshVip it sends no UI events, so the new
	/// data reaches the UI with the next Init from UICreated or DRefreshVip.
	/// </summary>
	public virtual void DinitVip(object msg)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), 0))
		{
			this.rechargelist = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "rechargelist", 2088247877, true)) );
			this.isRecharged = ((bool) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "recharged", 1339642909, true)) );
			this.firstrechargegoldlimit = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "firstrechargegoldlimit", 2006028068, true));
			this.vipLevel = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "vipLevel", 957824615, true));
			this.nowCharge = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "max", 5442212, true));
			global::HxRoleUser.instance().setviplevel(this.vipLevel);
		}
		
	}
	
	/// <summary>
	/// Only sends the U_INIT_VIP_CHARGE request through HxMessageManager; no field changes here.
	/// </summary>
	public virtual void initVip()
	{
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.U_INIT_VIP_CHARGE;
		global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	/// <summary>
	/// Resets only isOpen; VIP and recharge data are left as they are.
	/// </summary>
	public virtual void init()
	{
		this.isOpen = false;
	}
	
	/// <summary>
	/// Does nothing, but it can still be reached by name through __hx_getField and
	/// __hx_invokeField.
	/// </summary>
	public virtual void destory()
	{
	}
	
	/// <summary>
	/// Numeric writes by hash cover root, vipLevel, nowCharge and firstrechargegoldlimit. The int
	/// fields truncate the double with a cast, so 7.9 stores 7. Other hashes go to HxObject.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
	{
		unchecked 
		{
			switch (hash)
			{
				case 1269755426:
				{
					// root stores the boxed double itself.
					return global::haxe.lang.Runtime.toDouble(this.root = @value);
				}
				
				
				case 957824615:
				{
					this.vipLevel = ((int) (@value) );
					return @value;
				}
				
				
				case 824106026:
				{
					this.nowCharge = ((int) (@value) );
					return @value;
				}
				
				
				case 2006028068:
				{
					this.firstrechargegoldlimit = ((int) (@value) );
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
	/// Object writes by hash for each stored field. Ints go through Runtime.toInt, while the bools
	/// and rechargelist use direct casts, so a value of the wrong type throws an invalid cast.
	/// Unknown hashes go to HxObject.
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
				
				
				case 824106026:
				{
					this.nowCharge = global::haxe.lang.Runtime.toInt(@value);
					return @value;
				}
				
				
				case 957824615:
				{
					this.vipLevel = global::haxe.lang.Runtime.toInt(@value);
					return @value;
				}
				
				
				case 1729808596:
				{
					this.isOpen = ((bool) (@value) );
					return @value;
				}
				
				
				case 777652947:
				{
					this.isRecharged = ((bool) (@value) );
					return @value;
				}
				
				
				case 2006028068:
				{
					this.firstrechargegoldlimit = global::haxe.lang.Runtime.toInt(@value);
					return @value;
				}
				
				
				case 2088247877:
				{
					this.rechargelist = ((global::Array) (@value) );
					return @value;
				}
				
				
				case 96455489:
				{
					this.isRechargeWindow = ((bool) (@value) );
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
	/// Data field hashes return their values, with ints and bools boxed. Each method hash returns a
	/// Closure bound to this instance and the method name, so the runtime can call it later.
	/// Unknown hashes go to HxObject.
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
				
				
				case 824106026:
				{
					return this.nowCharge;
				}
				
				
				case 957824615:
				{
					return this.vipLevel;
				}
				
				
				case 1729808596:
				{
					return this.isOpen;
				}
				
				
				case 777652947:
				{
					return this.isRecharged;
				}
				
				
				case 2006028068:
				{
					return this.firstrechargegoldlimit;
				}
				
				
				case 2088247877:
				{
					return this.rechargelist;
				}
				
				
				case 96455489:
				{
					return this.isRechargeWindow;
				}
				
				
				case 1267772589:
				{
					return new global::haxe.lang.Closure(this, "initVip", 1267772589);
				}
				
				
				case 2096561385:
				{
					return new global::haxe.lang.Closure(this, "DinitVip", 2096561385);
				}
				
				
				case 955621414:
				{
					return new global::haxe.lang.Closure(this, "DRefreshVip", 955621414);
				}
				
				
				case 1836300977:
				{
					return new global::haxe.lang.Closure(this, "vipOut", 1836300977);
				}
				
				
				case 930070138:
				{
					return new global::haxe.lang.Closure(this, "chargeOut", 930070138);
				}
				
				
				case 1088435754:
				{
					return new global::haxe.lang.Closure(this, "event_in", 1088435754);
				}
				
				
				case 2076379646:
				{
					return new global::haxe.lang.Closure(this, "OpenCharge", 2076379646);
				}
				
				
				case 564618175:
				{
					return new global::haxe.lang.Closure(this, "CallVip", 564618175);
				}
				
				
				case 944129524:
				{
					return new global::haxe.lang.Closure(this, "UICreated", 944129524);
				}
				
				
				case 1774859088:
				{
					return new global::haxe.lang.Closure(this, "getVipObj", 1774859088);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
	}
	
	/// <summary>
	/// Numeric reads cover only root and the three int fields; other hashes, the bools included, go
	/// to HxObject.
	/// </summary>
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
				
				
				case 824106026:
				{
					return ((double) (this.nowCharge) );
				}
				
				
				case 957824615:
				{
					return ((double) (this.vipLevel) );
				}
				
				
				case 2006028068:
				{
					return ((double) (this.firstrechargegoldlimit) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
	}
	
	/// <summary>
	/// Calls a method by hash, taking arguments in order from dynargs. For chargeOut and vipOut,
	/// the first argument is converted to the Null&lt;int&gt; mark. Only getVipObj passes its
	/// result back; every other method ends with null.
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
				
				
				case 1267772589:
				{
					this.initVip();
					break;
				}
				
				
				case 2096561385:
				{
					this.DinitVip(dynargs[0]);
					break;
				}
				
				
				case 955621414:
				{
					this.DRefreshVip(dynargs[0]);
					break;
				}
				
				
				case 1836300977:
				{
					this.vipOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
					break;
				}
				
				
				case 930070138:
				{
					this.chargeOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
					break;
				}
				
				
				case 1088435754:
				{
					this.event_in(dynargs[0]);
					break;
				}
				
				
				case 2076379646:
				{
					this.OpenCharge(global::haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 564618175:
				{
					this.CallVip();
					break;
				}
				
				
				case 944129524:
				{
					this.UICreated(dynargs[0]);
					break;
				}
				
				
				case 1774859088:
				{
					return this.getVipObj();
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
	/// Receives every outgoing event: chargeOut and vipOut call its event_out method, so it must be
	/// assigned before either of them runs.
	/// </summary>
	public object root;
	
	/// <summary>
	/// Adds the eight data field names and then lets HxObject add its own; method names are not
	/// listed.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		baseArr.push("root");
		baseArr.push("nowCharge");
		baseArr.push("vipLevel");
		baseArr.push("isOpen");
		baseArr.push("isRecharged");
		baseArr.push("firstrechargegoldlimit");
		baseArr.push("rechargelist");
		baseArr.push("isRechargeWindow");
		base.__hx_getFields(baseArr);
	}
	
}
