/*
 * Singleton controller for the adventure menu. When the menu opens and HxMainMenu.CheckOpen passes
 * for the adventure type, it asks HxCreate to build the adventure window. When the UI is created,
 * it refreshes the flash or red-point state of several main-menu buttons and runs a guide check
 * for the current task. The remaining overrides route dynamic field reads, writes and calls by
 * integer hash to the single root field and the six public methods, and fall back to HxObject for
 * any other hash.
 */
using System;
using haxe.lang;
using UnityEngine;

public class HxAdventure : HxObject
{
	/// <summary>
	/// Shared instance, null until the first instance() call creates it.
	/// </summary>
	public static HxAdventure m_instance;

	public HxAdventure() : base()
	{
	   
		global::HxAdventure.__hx_ctor(this);
	}
	
	
	public static void __hx_ctor(global::HxAdventure __temp_me12)
	{
	}
	
	
	/// <summary>
	/// Lazily builds the shared object on first call and returns that same object on every later
	/// call.
	/// </summary>
	public static global::HxAdventure instance()
	{
		if ((HxAdventure.m_instance == null))
		{
			HxAdventure.m_instance = new global::HxAdventure();
		}
		
		return HxAdventure.m_instance;
	}
	
	
	public  object root;
	
	/// <summary>
	/// Skips __hx_ctor entirely, so __hx_createEmpty can make an instance without running
	/// construction logic.
	/// </summary>
	public HxAdventure(EmptyObject empty)
	{
	}
	
	
	public new static object __hx_createEmpty()
	{
		return new global::HxAdventure(EmptyObject.EMPTY);
	}
	
	
	/// <summary>
	/// The argument array is ignored; this always runs the normal constructor.
	/// </summary>
	public new static object __hx_create(global::Array arr)
	{
		return new global::HxAdventure();
	}
	
	
	public virtual int GetFightPower()
	{
		// Passing a default Null<bool> leaves the optional flag unset rather than true or false.
		return HxRoleUser.instance().getSumFightPower(default(Null<bool>));
	}
	
	
	public virtual void UICreated(object Mark)
	{
		HxMainMenu.instance().MenuButtonFlash(HxWinIds.WIN_Putdown, HxSuppress.instance().isRed);
		// Reads the current task's Id field dynamically and converts it to a string, then pairs it
		// with the ADVANTURE guide condition.
		HxNewGuideView.instance().checkGuide(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(HxTaskList.instance().getOnTask(), "Id", 16379, true)), new Null<int>(HxGuideCondition.ADVANTURE, true));
		HxMainMenu.instance().MenuButtonFlash(HxWinIds.WIN_FireFighting, HxFireFighting.instance().isSetFlash);
		HxMainMenu.instance().MenuButtonFlash(HxWinIds.WIN_MoneyTree, HxMoneyTree.instance().checkFlash());
		HxMainMenu.instance().MenuButtonFlash(HxWinIds.WIN_Maze, HxMaze.instance().isRedPoint);
	}
	
	
	public virtual void MenuOpen()
	{
		// Both optional arguments are passed as empty Null values, so CheckOpen uses its own
		// defaults.
		bool onCreated = HxMainMenu.CheckOpen(HxMainMenu.TYPE_ADVANTURE, default(Null<bool>), default(Null<int>));
		if (onCreated)
		{
			// Builds a dynamic object with one object field holding this controller and one
			// numeric field holding WIN_Adventure.
			object task = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{HxWinIds.WIN_Adventure}));
			HxCreate.Create(task, new Null<bool>(true, true));
		}
		
	}
	
	
	public virtual void event_in(object _v)
	{
	}
	
	
	public virtual void init()
	{
	}
	
	
	public virtual void destory()
	{
	}
	
	
	/// <summary>
	/// The double is stored boxed in root and returned converted back to a double.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root = value);
			}
			
			
			default:
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	public override object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return this.root = value;
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Method hashes return a Closure bound to this, so the method can be passed around and called
	/// later as a value.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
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
			
			
			case 1088435754:
			{
				return new global::haxe.lang.Closure(this, "event_in", 1088435754);
			}
			
			
			case 701820201:
			{
				return new global::haxe.lang.Closure(this, "MenuOpen", 701820201);
			}
			
			
			case 944129524:
			{
				return new global::haxe.lang.Closure(this, "UICreated", 944129524);
			}
			
			
			case 1782857771:
			{
				return new global::haxe.lang.Closure(this, "GetFightPower", 1782857771);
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
	/// Void methods break out and return null, while GetFightPower returns its int. event_in and
	/// UICreated read dynargs[0], so those calls need at least one argument.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs)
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
			
			
			case 1088435754:
			{
				this.event_in(dynargs[0]);
				break;
			}
			
			
			case 701820201:
			{
				this.MenuOpen();
				break;
			}
			
			
			case 944129524:
			{
				this.UICreated(dynargs[0]);
				break;
			}
			
			
			case 1782857771:
			{
				return this.GetFightPower();
			}
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
		return null;
	}
	
	
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		// Adds root ahead of the base class's field names.
		baseArr.push("root");
		base.__hx_getFields(baseArr);
	}
	
}
