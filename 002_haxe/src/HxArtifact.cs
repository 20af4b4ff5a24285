/*
 * Keeps the artifact's level and the flat attribute bonus it gives every hero, and drives its
 * window. Opening calls initArtifact, whose U_ARTIFACT_INIT reply reaches DinitArtifact. An
 * upgrade click goes out as U_ARTIFACT_UPGRADE and returns through DupgradeArtifact. Both replies
 * pass through setLevel, which asks HxDataManager for the weapon sample rows. DataReady then sums
 * those rows into the hero bonus and either opens the window (isOpen) or refreshes it (isShow).
 * Everything shown on screen leaves through ArtifactOut, which calls event_out on root.
 */
using System;
using haxe.lang;

/// <summary>
/// Artifact ("magical", window 71). 64_1 / 64_3 give content {level}; the sh_magicalweaponsample
/// rows up to that level add up, column by hero attribute (attack, armor, health, speed, accuracy,
/// miss, crit, ignore), to artifactAddAttrArr.
/// </summary>
public class HxArtifact : haxe.lang.HxObject
{
	/// <summary>
	/// Runs __hx_ctor, so a new instance starts at level 0.
	/// </summary>
	public HxArtifact()
	{
		unchecked
		{
			global::HxArtifact.__hx_ctor(this);
		}
	}
	
	
	/// <summary>
	/// Leaves every field at its default and skips __hx_ctor; __hx_createEmpty builds instances
	/// this way.
	/// </summary>
	public HxArtifact(haxe.lang.EmptyObject empty)
	{
	}
	
	
	/// <summary>
	/// The bonus starts as nine zeros, one for each index 0 to 8, before any level is known.
	/// </summary>
	static HxArtifact()
	{
		global::HxArtifact.artifactAddAttrArr = new global::Array<int>(new int[9]);
	}
	
	
	public static void __hx_ctor(global::HxArtifact __temp_me)
	{
		unchecked
		{
			__temp_me.level = 0;
		}
	}
	
	
	public static global::HxArtifact m_instance;
	
	/// <summary>
	/// Flat bonus per HxHeroAttributeKey slot (1 attack .. 8 ignore), added to every hero.
	/// </summary>
	public static global::Array<int> artifactAddAttrArr;
	
	/// <summary>
	/// Creates the shared instance on the first call; every later call returns that same object.
	/// </summary>
	public static global::HxArtifact instance()
	{
		unchecked
		{
			if (( global::HxArtifact.m_instance == null ))
			{
				global::HxArtifact.m_instance = new global::HxArtifact();
			}
			
			return global::HxArtifact.m_instance;
		}
	}
	
	
	public static object __hx_createEmpty()
	{
		unchecked
		{
			return new global::HxArtifact(haxe.lang.EmptyObject.EMPTY);
		}
	}
	
	
	/// <summary>
	/// The argument array is ignored; this runs the normal constructor.
	/// </summary>
	public static object __hx_create(Array arr)
	{
		unchecked
		{
			return new global::HxArtifact();
		}
	}
	
	
	/// <summary>
	/// Receiver of every event_out call from ArtifactOut. Within this class only __hx_setField
	/// writes it, so the owner sets it before the first reply or window event.
	/// </summary>
	public object root;
	
	/// <summary>
	/// The window is open: set by UICreated, cleared by Hide.
	/// </summary>
	public bool isShow;
	
	/// <summary>
	/// The menu asked for the window: the next data opens it.
	/// </summary>
	public bool isOpen;
	
	/// <summary>
	/// Only reported to the window through getInfo; no logic in this class branches on it.
	/// </summary>
	public bool autoSuppress;
	
	/// <summary>
	/// Artifact level from the last successful reply; it decides which sample rows DataReady sums.
	/// </summary>
	public int level;
	
	/// <summary>
	/// Per-attribute sums from the last DataReady, handed to the window as Attrs; null until the
	/// first rows arrive.
	/// </summary>
	public object attrs;
	
	/// <summary>
	/// Resets per-session state and replaces the bonus array with a new zero-filled one, rather
	/// than clearing the old array in place.
	/// </summary>
	public virtual void init()
	{
		unchecked
		{
			this.isShow = false;
			this.isOpen = false;
			this.autoSuppress = false;
			this.level = 0;
			this.attrs = null;
			global::HxArtifact.artifactAddAttrArr = new global::Array<int>(new int[9]);
		}
	}
	
	
	public virtual void MenuOpen()
	{
		unchecked
		{
			// Opening from the menu is an init request with isOpen set, so the window appears only
			// once the level data is ready.
			this.initArtifact(true);
		}
	}
	
	
	public virtual void initArtifact(bool isOpen)
	{
		unchecked
		{
			// isOpen is set before the request goes out because DataReady checks it when the rows
			// come back. With false, the data and hero bonus refresh, but no window is created.
			this.isOpen = isOpen;
			global::HxMessage msg = new global::HxMessage();
			msg.code = global::HxMessageCode.U_ARTIFACT_INIT;
			global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Asks the server for one upgrade, with no local check of cost or level; the answer arrives in
	/// DupgradeArtifact.
	/// </summary>
	public virtual void sendCodeUpgrade()
	{
		unchecked
		{
			global::HxMessage msg = new global::HxMessage();
			msg.code = global::HxMessageCode.U_ARTIFACT_UPGRADE;
			global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// HxSuppress sets this while its auto challenge runs.
	/// </summary>
	public virtual void setAutoSuppress(bool b)
	{
		unchecked
		{
			this.autoSuppress = b;
		}
	}
	
	
	public virtual void DinitArtifact(object _v)
	{
		unchecked
		{
			// Only code 0 sets the level and starts the sample load. Any other code is dropped,
			// and isOpen stays as it was.
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
			{
				this.setLevel(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true));
			}
			
		}
	}
	
	
	public virtual void DupgradeArtifact(object _v)
	{
		unchecked
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
			{
				object content = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
				// The purse is refreshed only when the content carries one. The level is reloaded
				// either way, and the open window is refreshed later by DataReady through isShow.
				if (( global::haxe.lang.Runtime.getField(content, "purse", 1250808991, false) != null ))
				{
					global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(content, "purse", 1250808991, true));
				}
				
				this.setLevel(content);
			}
			
		}
	}
	
	
	public virtual void setLevel(object content)
	{
		unchecked
		{
			// The level is stored before the load request so that getInfo reports the new value
			// once the rows arrive.
			this.level = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "level", 1919096196, false));
			// Nothing is read back from this call; the rows arrive later in DataReady's
			// EventParam.
			global::HxDataManager.instance().loadMagicalweapon(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), this.level);
		}
	}
	
	
	/// <summary>
	/// Rows of sh_magicalweaponsample with level up to the artifact's: their attribute columns are
	/// summed and given to the heroes.
	/// </summary>
	public virtual void DataReady(object _v)
	{
		unchecked
		{
			global::Array rows = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
			object sum = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			// Each entry is an array whose first element names both the sample column and the
			// field written into sum.
			global::Array<object> keys = global::HxHeroAttributeKey.legendChineseName;
			for (int i = 0; i < keys.length; i++)
			{
				string key = global::haxe.lang.Runtime.toString(((global::Array) (keys[i]) )[0]);
				int total = 0;
				// Each column is summed over all rows, so two rows with attack 10 and 15 give
				// attack 25.
				for (int j = 0; j < ((int) (global::haxe.lang.Runtime.getField_f(rows, "length", 520590566, true)) ); j++)
				{
					total += global::haxe.lang.Runtime.toInt(global::Reflect.field(rows[j], key));
				}
				
				global::Reflect.setField(sum, key, total);
			}
			
			this.attrs = sum;
			// The hero bonus is updated before any window work, so it applies even when no window
			// is open.
			global::HxSobriquet.setHeroAddAttr(sum, global::HxArtifact.artifactAddAttrArr);
			// isOpen is consumed here, so a later reload, such as after an upgrade, refreshes the
			// window instead of creating it again. isShow stays false until UICreated runs.
			if (this.isOpen)
			{
				this.isOpen = false;
				// The mark carries this object and WIN_Artifact as its window id.
				object Mark = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (global::HxWinIds.WIN_Artifact) )}));
				global::HxCreate.Create(Mark, default(global::haxe.lang.Null<bool>));
			}
			else if (this.isShow)
			{
				this.ArtifactOut(1, this.getInfo());
			}
			
		}
	}
	
	
	/// <summary>
	/// Marks the window as shown and fills it with what DataReady has already gathered.
	/// </summary>
	public virtual void UICreated(object Mark)
	{
		unchecked
		{
			this.isShow = true;
			this.ArtifactOut(1, this.getInfo());
		}
	}
	
	
	public virtual object getInfo()
	{
		unchecked
		{
			// The window gets Level, Attrs and AutoSuppress, for example Level 3, the summed
			// attributes, and false.
			object obj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::haxe.lang.Runtime.setField(obj, "Level", 93357412, this.level);
			global::haxe.lang.Runtime.setField(obj, "Attrs", 974183938, this.attrs);
			global::haxe.lang.Runtime.setField(obj, "AutoSuppress", 1289205220, this.autoSuppress);
			return obj;
		}
	}
	
	
	public virtual void event_in(object _v)
	{
		unchecked
		{
			// Only events from UIArtifact on the Artifact node are handled. Upgrade sends the
			// request; Hide clears isShow so that later data is no longer pushed to a closed
			// window.
			if (( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Artifact") && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIArtifact") ))
			{
				object info = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if (global::haxe.lang.Runtime.eq(info, "Upgrade"))
				{
					this.sendCodeUpgrade();
				}
				else if (global::haxe.lang.Runtime.eq(info, "Hide"))
				{
					this.isShow = false;
					this.ArtifactOut(2, null);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// 1 Init, 2 Hide on the Artifact node; other marks send nothing.
	/// </summary>
	public virtual void ArtifactOut(int mark, object param)
	{
		unchecked
		{
			if (( ( mark == 1 ) || ( mark == 2 ) ))
			{
				// The event names HxArtifact as EventFrom and Artifact as EventNode, carries
				// "click" and param, and names Init for mark 1 or Hide for mark 2 as
				// EventThingsName.
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxArtifact", "Artifact", "click", param, (( mark == 1 ) ? "Init" : "Hide")}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			
		}
	}
	
	
	/// <summary>
	/// Numeric setter for the dynamic runtime; only level has a case. The double is truncated, so
	/// 3.9 becomes 3.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1919096196: { this.level = ((int) (value) ); return value; }
				default: { return base.__hx_setField_f(field, hash, value, handleProperties); }
			}
			
		}
	}
	
	
	/// <summary>
	/// Each case maps one field's name hash to that field; any other hash goes to the base class.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426: { return this.root = ((object) (value) ); }
				case 1773771271: { return this.isShow = global::haxe.lang.Runtime.toBool(value); }
				case 1729808596: { return this.isOpen = global::haxe.lang.Runtime.toBool(value); }
				case 80046532: { return this.autoSuppress = global::haxe.lang.Runtime.toBool(value); }
				case 1919096196: { return this.level = global::haxe.lang.Runtime.toInt(value); }
				case 652439074: { return this.attrs = ((object) (value) ); }
				default: { return base.__hx_setField(field, hash, value, handleProperties); }
			}
			
		}
	}
	
	
	/// <summary>
	/// Data fields return their values, and method names return closures bound to this instance so
	/// they can be stored and called later.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426: { return this.root; }
				case 1773771271: { return this.isShow; }
				case 1729808596: { return this.isOpen; }
				case 80046532: { return this.autoSuppress; }
				case 1919096196: { return this.level; }
				case 652439074: { return this.attrs; }
				case 1169898256: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "init", 1169898256)) ); }
				case 701820201: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "MenuOpen", 701820201)) ); }
				case 1871781762: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "initArtifact", 1871781762)) ); }
				case 622746247: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "sendCodeUpgrade", 622746247)) ); }
				case 595278982: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "setAutoSuppress", 595278982)) ); }
				case 1991407046: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "DinitArtifact", 1991407046)) ); }
				case 1383657802: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "DupgradeArtifact", 1383657802)) ); }
				case 9928322: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "setLevel", 9928322)) ); }
				case 1316815289: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "DataReady", 1316815289)) ); }
				case 944129524: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "UICreated", 944129524)) ); }
				case 406710308: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getInfo", 406710308)) ); }
				case 1088435754: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "event_in", 1088435754)) ); }
				case 209114940: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "ArtifactOut", 209114940)) ); }
				default: { return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties); }
			}
			
		}
	}
	
	
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1919096196: { return ((double) (this.level) ); }
				default: { return base.__hx_getField_f(field, hash, throwErrors, handleProperties); }
			}
			
		}
	}
	
	
	/// <summary>
	/// Converts dynargs to each method's parameter types. Only getInfo returns a value; every other
	/// call yields null.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, Array dynargs)
	{
		unchecked
		{
			switch (hash)
			{
				case 1169898256: { this.init(); break; }
				case 701820201: { this.MenuOpen(); break; }
				case 1871781762: { this.initArtifact(global::haxe.lang.Runtime.toBool(dynargs[0])); break; }
				case 622746247: { this.sendCodeUpgrade(); break; }
				case 595278982: { this.setAutoSuppress(global::haxe.lang.Runtime.toBool(dynargs[0])); break; }
				case 1991407046: { this.DinitArtifact(dynargs[0]); break; }
				case 1383657802: { this.DupgradeArtifact(dynargs[0]); break; }
				case 9928322: { this.setLevel(dynargs[0]); break; }
				case 1316815289: { this.DataReady(dynargs[0]); break; }
				case 944129524: { this.UICreated(dynargs[0]); break; }
				case 406710308: { return this.getInfo(); }
				case 1088435754: { this.event_in(dynargs[0]); break; }
				case 209114940: { this.ArtifactOut(global::haxe.lang.Runtime.toInt(dynargs[0]), dynargs[1]); break; }
				default: { return base.__hx_invokeField(field, hash, dynargs); }
			}
			
			return null;
		}
	}
	
	
	/// <summary>
	/// Adds this class's data fields, then lets the base class add its own.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		unchecked
		{
			baseArr.push("attrs");
			baseArr.push("level");
			baseArr.push("autoSuppress");
			baseArr.push("isOpen");
			baseArr.push("isShow");
			baseArr.push("root");
			base.__hx_getFields(baseArr);
		}
	}
	
}
