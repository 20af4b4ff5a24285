/*
 * Runs the point-hero feature between the view, the server and the data manager. initPointHero
 * marks the feature shown, then either asks the data manager for the general tables or, when
 * patterns are already held, sends the init request at once. DataReady keeps the generals rows and
 * then the patterns rows, and only the patterns rows trigger the init request. Replies 91_1..91_3
 * all go through Dinfo and reply 91_4 through DreceiveReward. event_in turns view events into
 * requests or a hide, and PointHeroOut reports results by calling event_out on root.
 */
using System;
using haxe.lang;

/// <summary>
/// Point hero ("callgeneral"; logic only, there is no view). sh_generalsample and
/// sh_generalpatternsample are loaded once before the first 91_1; 91_1..91_3 answer the current
/// state, 91_4 the reward taken.
/// </summary>
public class HxPointHero : haxe.lang.HxObject
{
	public HxPointHero()
	{
		unchecked
		{
			global::HxPointHero.__hx_ctor(this);
		}
	}
	
	
	public HxPointHero(haxe.lang.EmptyObject empty)
	{
	}
	
	
	/// <summary>
	/// The normal constructor runs this and the EmptyObject constructor does not, though both leave
	/// isShow false.
	/// </summary>
	public static void __hx_ctor(global::HxPointHero __temp_me)
	{
		unchecked
		{
			__temp_me.isShow = false;
		}
	}
	
	
	public static global::HxPointHero m_instance;
	
	/// <summary>
	/// Creates the instance on the first call and returns the same one after that, so every caller
	/// shares one isShow, info and set of tables.
	/// </summary>
	public static global::HxPointHero instance()
	{
		unchecked
		{
			if (( global::HxPointHero.m_instance == null ))
			{
				global::HxPointHero.m_instance = new global::HxPointHero();
			}
			
			return global::HxPointHero.m_instance;
		}
	}
	
	
	public static object __hx_createEmpty()
	{
		unchecked
		{
			return new global::HxPointHero(haxe.lang.EmptyObject.EMPTY);
		}
	}
	
	
	public static object __hx_create(Array arr)
	{
		unchecked
		{
			return new global::HxPointHero();
		}
	}
	
	
	public object root;
	
	/// <summary>
	/// True from initPointHero until a Hide event or init(). Dinfo only forwards the state to root
	/// while it is true.
	/// </summary>
	public bool isShow;
	
	/// <summary>
	/// The content of the last successful 91_1..91_3 reply. init() sets it back to null.
	/// </summary>
	public object info;
	
	public global::Array generals;
	
	/// <summary>
	/// Stays null until the patterns rows arrive. initPointHero uses that null to decide whether
	/// the tables still have to be loaded.
	/// </summary>
	public global::Array patterns;
	
	/// <summary>
	/// Resets the shown flag and the state but keeps generals and patterns, so a later
	/// initPointHero sends 91_1 without reloading the tables.
	/// </summary>
	public virtual void init()
	{
		unchecked
		{
			this.isShow = false;
			this.info = null;
		}
	}
	
	
	public virtual void initPointHero()
	{
		unchecked
		{
			this.isShow = true;
			// Only patterns is checked because the patterns rows arrive after the generals rows.
			if (( this.patterns == null ))
			{
				// HxDataManager loads the patterns itself once the generals have come.
				global::HxDataManager.instance().loadGeneralsample();
			}
			else
			{
				this.sendCode(global::HxMessageCode.POINTHERO_INIT, null);
			}
			
		}
	}
	
	
	public virtual void DataReady(object _v)
	{
		unchecked
		{
			global::Array rows = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
			// Rows whose EventThingsName Id equals LOAD_Generalsample are the generals. Rows under
			// any other Id are taken as the patterns.
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Id", 16379, true), global::HxDataManager.LOAD_Generalsample))
			{
				this.generals = rows;
			}
			else
			{
				this.patterns = rows;
				// At this point both tables are held, so Dinfo can forward them together with the
				// state.
				this.sendCode(global::HxMessageCode.POINTHERO_INIT, null);
			}
			
		}
	}
	
	
	/// <summary>
	/// Sends code with {"id": id} as server data, or no server data when id is null.
	/// </summary>
	public virtual void sendCode(string code, object id)
	{
		unchecked
		{
			global::HxMessage msg = new global::HxMessage();
			msg.code = code;
			if (( id != null ))
			{
				// id is turned to text with Std.string and put in quotes, so a number 7 gives
				// {"id":"7"}.
				msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"id\":\"", global::Std.@string(id)), "\"}");
			}
			
			// No value is given for the second argument.
			global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Replies 91_1..91_3: content is the point-hero state.
	/// </summary>
	public virtual void Dinfo(object _v)
	{
		unchecked
		{
			// Only a reply whose code is 0 is used. Any other code leaves info and the view
			// unchanged.
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
			{
				object content = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
				// The non-throwing lookup makes purse optional. The purse is only refreshed when
				// the reply carries one.
				if (( global::haxe.lang.Runtime.getField(content, "purse", 1250808991, false) != null ))
				{
					global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(content, "purse", 1250808991, true));
				}
				
				this.info = content;
				// While hidden, the reply is still stored in info but nothing is sent to root.
				if (this.isShow)
				{
					// Builds {Info, Generals, Patterns}, which PointHeroOut passes on as the event
					// parameter of Init.
					object obj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					global::haxe.lang.Runtime.setField(obj, "Info", 815031438, this.info);
					global::haxe.lang.Runtime.setField(obj, "Generals", 861148267, this.generals);
					global::haxe.lang.Runtime.setField(obj, "Patterns", 274742339, this.patterns);
					this.PointHeroOut(1, obj);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Reply 91_1. Like the start and change replies, it is handled entirely by Dinfo.
	/// </summary>
	public virtual void DinitPointHero(object _v)
	{
		unchecked
		{
			this.Dinfo(_v);
		}
	}
	
	
	public virtual void DstartPointHero(object _v)
	{
		unchecked
		{
			this.Dinfo(_v);
		}
	}
	
	
	public virtual void DchangePointHero(object _v)
	{
		unchecked
		{
			this.Dinfo(_v);
		}
	}
	
	
	/// <summary>
	/// Reply 91_4: content {purse, items} of the reward taken.
	/// </summary>
	public virtual void DreceiveReward(object _v)
	{
		unchecked
		{
			// As in Dinfo, only code 0 is used. Unlike Dinfo there is no isShow check, so root is
			// told of the reward even while hidden.
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
			{
				object content = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
				if (( global::haxe.lang.Runtime.getField(content, "purse", 1250808991, false) != null ))
				{
					global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(content, "purse", 1250808991, true));
				}
				
				// items is optional like purse. When present, it is passed to the bag as an array.
				if (( global::haxe.lang.Runtime.getField(content, "items", 1108126720, false) != null ))
				{
					global::HxBagControl.instance().updateBagList(((global::Array) (global::haxe.lang.Runtime.getField(content, "items", 1108126720, true)) ));
				}
				
				this.PointHeroOut(2, content);
			}
			
		}
	}
	
	
	public virtual void event_in(object _v)
	{
		unchecked
		{
			// Events count only when both the node and the sender match. All others are ignored.
			if (( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "PointHero") && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIPointHero") ))
			{
				object name = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				// Read without throwing, so a missing parameter becomes null, and sendCode then
				// sends no server data.
				object param = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, false);
				if (global::haxe.lang.Runtime.eq(name, "Start"))
				{
					this.sendCode(global::HxMessageCode.POINTHERO_START, param);
				}
				else if (global::haxe.lang.Runtime.eq(name, "Change"))
				{
					this.sendCode(global::HxMessageCode.POINTHERO_CHANGE, param);
				}
				else if (global::haxe.lang.Runtime.eq(name, "Reward"))
				{
					this.sendCode(global::HxMessageCode.POINTHERO_REWARD, param);
				}
				else if (global::haxe.lang.Runtime.eq(name, "Hide"))
				{
					// The flag is cleared before root hears of the hide, so replies that arrive
					// later update info without reaching the view.
					this.isShow = false;
					this.PointHeroOut(3, null);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// 1 Init, 2 Reward, 3 Hide on the PointHero node; other marks send nothing.
	/// </summary>
	public virtual void PointHeroOut(int mark, object param)
	{
		unchecked
		{
			string things = null;
			// Mark 1 becomes "Init", 2 becomes "Reward" and 3 becomes "Hide". Any other mark
			// returns before root is called.
			switch (mark)
			{
				case 1:
				{
					things = "Init";
					break;
				}
				
				
				case 2:
				{
					things = "Reward";
					break;
				}
				
				
				case 3:
				{
					things = "Hide";
					break;
				}
				
				
				default:
				{
					return;
				}
				
			}
			
			// The event has EventFrom "HxPointHero", EventNode "PointHero", a field set to
			// "click", EventParam param and EventThingsName things.
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxPointHero", "PointHero", "click", param, things}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
		}
	}
	
	
	/// <summary>
	/// Each hash here has to match the hash the getField and setField calls use for the same name.
	/// For example, 1169897582 is info in all three switches.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426: { return this.root = ((object) (value) ); }
				case 1773771271: { return this.isShow = global::haxe.lang.Runtime.toBool(value); }
				case 1169897582: { return this.info = ((object) (value) ); }
				case 1503811659: { return this.generals = ((global::Array) (value) ); }
				case 917405731: { return this.patterns = ((global::Array) (value) ); }
				default: { return base.__hx_setField(field, hash, value, handleProperties); }
			}
			
		}
	}
	
	
	/// <summary>
	/// Field hashes return the current values, and method hashes return closures bound to this
	/// instance.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426: { return this.root; }
				case 1773771271: { return this.isShow; }
				case 1169897582: { return this.info; }
				case 1503811659: { return this.generals; }
				case 917405731: { return this.patterns; }
				case 1169898256: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "init", 1169898256)) ); }
				case 359416634: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "initPointHero", 359416634)) ); }
				case 1316815289: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "DataReady", 1316815289)) ); }
				case 1435676309: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "sendCode", 1435676309)) ); }
				case 1828367026: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "Dinfo", 1828367026)) ); }
				case 1266051190: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "DinitPointHero", 1266051190)) ); }
				case 1283309292: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "DstartPointHero", 1283309292)) ); }
				case 1037176086: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "DchangePointHero", 1037176086)) ); }
				case 1939350254: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "DreceiveReward", 1939350254)) ); }
				case 1088435754: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "event_in", 1088435754)) ); }
				case 1522713188: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "PointHeroOut", 1522713188)) ); }
				default: { return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties); }
			}
			
		}
	}
	
	
	/// <summary>
	/// Each argument is taken from dynargs by position. Strings and ints are converted first, as
	/// sendCode and PointHeroOut need. Every method here returns nothing, so the call gives null.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, Array dynargs)
	{
		unchecked
		{
			switch (hash)
			{
				case 1169898256: { this.init(); break; }
				case 359416634: { this.initPointHero(); break; }
				case 1316815289: { this.DataReady(dynargs[0]); break; }
				case 1435676309: { this.sendCode(global::haxe.lang.Runtime.toString(dynargs[0]), dynargs[1]); break; }
				case 1828367026: { this.Dinfo(dynargs[0]); break; }
				case 1266051190: { this.DinitPointHero(dynargs[0]); break; }
				case 1283309292: { this.DstartPointHero(dynargs[0]); break; }
				case 1037176086: { this.DchangePointHero(dynargs[0]); break; }
				case 1939350254: { this.DreceiveReward(dynargs[0]); break; }
				case 1088435754: { this.event_in(dynargs[0]); break; }
				case 1522713188: { this.PointHeroOut(global::haxe.lang.Runtime.toInt(dynargs[0]), dynargs[1]); break; }
				default: { return base.__hx_invokeField(field, hash, dynargs); }
			}
			
			return null;
		}
	}
	
	
	/// <summary>
	/// Lists only the five data fields, and then the base class adds its own.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		unchecked
		{
			baseArr.push("patterns");
			baseArr.push("generals");
			baseArr.push("info");
			baseArr.push("isShow");
			baseArr.push("root");
			base.__hx_getFields(baseArr);
		}
	}
	
}
