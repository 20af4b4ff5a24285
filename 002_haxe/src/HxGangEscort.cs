/*
 * Keeps the client state of the gang escort between the server and the escort screen. initEscort
 * loads the car and post tables once through HxDataManager, and loadMark counts the two DataReady
 * callbacks before the info request goes out; later openings ask for the info at once. Server
 * replies pass through Dinfo into escortInfo and reach the screen through showInfo and EscortOut
 * on root. The screen's clicks enter at event_in and leave as requests from sendCode. The end
 * account is held in endInfo, and the static endMark decides whether DfailureOut shows it now or
 * leaves it for a later CheckEnd.
 */
using System;
using haxe.lang;

/// <summary>
/// Gang escort (logic only; there is no view). 60_2 / 60_1 give the escort info,
/// 60_-1 pushes refreshed info, 60_-2 pushes the end account. An account that arrives during a
/// fight waits until HxFighter's FightEnd calls CheckEnd (endMark: 1 idle, 3 fighting, 4 waiting).
/// </summary>
public class HxGangEscort : haxe.lang.HxObject
{
	/// <summary>
	/// Runs the shared setup in __hx_ctor; the EmptyObject constructor below skips it, so its
	/// fields stay at their defaults.
	/// </summary>
	public HxGangEscort()
	{
		unchecked
		{
			global::HxGangEscort.__hx_ctor(this);
		}
	}
	
	
	/// <summary>
	/// Builds an object without running __hx_ctor; __hx_createEmpty uses this path.
	/// </summary>
	public HxGangEscort(haxe.lang.EmptyObject empty)
	{
	}
	
	
	/// <summary>
	/// endMark is static, so it is shared by every instance; it starts at 1, the idle mark.
	/// </summary>
	static HxGangEscort()
	{
		global::HxGangEscort.endMark = 1;
	}
	
	
	public static void __hx_ctor(global::HxGangEscort __temp_me)
	{
		unchecked
		{
			__temp_me.isShow = false;
			__temp_me.isInchat = false;
		}
	}
	
	
	/// <summary>
	/// Created on the first call of instance() and returned by every later call.
	/// </summary>
	public static global::HxGangEscort m_instance;
	
	public static int endMark;
	
	public static global::HxGangEscort instance()
	{
		unchecked
		{
			if (( global::HxGangEscort.m_instance == null ))
			{
				global::HxGangEscort.m_instance = new global::HxGangEscort();
			}
			
			return global::HxGangEscort.m_instance;
		}
	}
	
	
	public static object __hx_createEmpty()
	{
		unchecked
		{
			return new global::HxGangEscort(haxe.lang.EmptyObject.EMPTY);
		}
	}
	
	
	/// <summary>
	/// The arr argument is not read; the normal constructor runs.
	/// </summary>
	public static object __hx_create(Array arr)
	{
		unchecked
		{
			return new global::HxGangEscort();
		}
	}
	
	
	/// <summary>
	/// Target of every event_out call in CheckEnd and EscortOut; this class assigns it only through
	/// __hx_setField.
	/// </summary>
	public object root;
	
	/// <summary>
	/// True from initEscort until a Hide click, resetStatus or init; showInfo sends nothing while
	/// it is false.
	/// </summary>
	public bool isShow;
	
	/// <summary>
	/// Set through setIsInchat; while true, showInfo holds back even with the escort open.
	/// </summary>
	public bool isInchat;
	
	public bool isActivity;
	
	/// <summary>
	/// Counts DataReady calls since initEscort reset it to 0; the info request goes out when it
	/// reaches 2.
	/// </summary>
	public int loadMark;
	
	/// <summary>
	/// Last escort info from a reply or a push; showInfo sends it as Info.
	/// </summary>
	public object escortInfo;
	
	/// <summary>
	/// The end account from DfailureOut, kept until CheckEnd sends it and sets it back to null.
	/// </summary>
	public object endInfo;
	
	/// <summary>
	/// While this is null, initEscort starts the table load instead of requesting the info.
	/// </summary>
	public global::Array carSamples;
	
	public global::Array posts;
	
	/// <summary>
	/// Clears the show flags, both infos and endMark, but keeps carSamples and posts, so the tables
	/// are not loaded again.
	/// </summary>
	public virtual void init()
	{
		unchecked
		{
			this.isShow = false;
			this.isInchat = false;
			this.escortInfo = null;
			this.endInfo = null;
			global::HxGangEscort.endMark = 1;
		}
	}
	
	
	/// <summary>
	/// Opens the escort (from the gang panel, or from the activity list when isActivity). The car
	/// and post tables are loaded once before the first 60_2.
	/// </summary>
	public virtual void initEscort(bool isActivity)
	{
		unchecked
		{
			this.isActivity = isActivity;
			this.isShow = true;
			// A null carSamples stands for tables not loaded yet; posts is not checked.
			if (( this.carSamples == null ))
			{
				// Each of the two loads brings one DataReady call, so the count goes from 0 to 2
				// before 60_2 is sent.
				this.loadMark = 0;
				// The request object carries Id set to the load constant; DataReady reads it back
				// from EventThingsName to tell the two replies apart.
				global::HxDataManager.instance().loadEscortcarSample(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_Escortcarsample) )})));
				global::HxDataManager.instance().loadEscortPost(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_Escortpost) )})));
			}
			else
			{
				// The tables are already in memory, so the info is asked for at once.
				this.sendCode(global::HxMessageCode.D_INIT_GANGESCORT, null);
			}
			
		}
	}
	
	
	public virtual void DataReady(object _v)
	{
		unchecked
		{
			global::Array rows = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
			// Only the car sample Id is tested; a reply with any other Id is stored as the post
			// table.
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Id", 16379, true), global::HxDataManager.LOAD_Escortcarsample))
			{
				this.carSamples = rows;
			}
			else
			{
				this.posts = rows;
			}
			
			this.loadMark++;
			// Sending only at exactly 2 means the request goes out once, after both tables,
			// whatever order they arrive in.
			if (( this.loadMark == 2 ))
			{
				this.sendCode(global::HxMessageCode.D_INIT_GANGESCORT, null);
			}
			
		}
	}
	
	
	public virtual void Joincar()
	{
		unchecked
		{
			this.sendCode(global::HxMessageCode.D_JOIN_GANGESCORT, null);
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
			// With id 5 the server data becomes the text {"id":"5"}; with id null, serverData is
			// left unset.
			if (( id != null ))
			{
				msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"id\":\"", global::Std.@string(id)), "\"}");
			}
			
			// The message goes out as gcontent(), with the second argument left without a value.
			global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	public virtual void resetStatus()
	{
		unchecked
		{
			// Only isShow is cleared; escortInfo stays, and infos arriving after a Hide are stored
			// but not shown.
			this.isShow = false;
		}
	}
	
	
	public virtual void setIsInchat(bool b)
	{
		unchecked
		{
			this.isInchat = b;
		}
	}
	
	
	/// <summary>
	/// Replies 60_1, 60_2, 60_3, 60_9 and 60_13: content is the escort info, with the purse when
	/// gold was spent.
	/// </summary>
	public virtual void Dinfo(object _v)
	{
		unchecked
		{
			// A reply whose code is not 0 is dropped: escortInfo keeps its old value and nothing
			// is shown.
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
			{
				object content = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
				// The first read does not throw on a missing purse, so replies without one skip
				// the purse refresh.
				if (( global::haxe.lang.Runtime.getField(content, "purse", 1250808991, false) != null ))
				{
					global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(content, "purse", 1250808991, true));
				}
				
				// Stored before showInfo, so this call and any later showInfo use this reply.
				this.escortInfo = content;
				this.showInfo();
			}
			
		}
	}
	
	
	/// <summary>
	/// The join, init, clear-CD, hit and double-rewards replies all share Dinfo's handling.
	/// </summary>
	public virtual void DjoinEscortcar(object _v)
	{
		unchecked
		{
			this.Dinfo(_v);
		}
	}
	
	
	public virtual void DinitEscort(object _v)
	{
		unchecked
		{
			this.Dinfo(_v);
		}
	}
	
	
	public virtual void DclearCD(object _v)
	{
		unchecked
		{
			this.Dinfo(_v);
		}
	}
	
	
	public virtual void DhitEscortCar(object _v)
	{
		unchecked
		{
			this.Dinfo(_v);
		}
	}
	
	
	public virtual void DdoubleRewards(object _v)
	{
		unchecked
		{
			this.Dinfo(_v);
		}
	}
	
	
	/// <summary>
	/// Reply 60_7: content {report, rewardsResult} is played as a fight.
	/// </summary>
	public virtual void DescortFight(object _v)
	{
		unchecked
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
			{
				object content = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
				// sceneId is set to 0 first; SetReport then runs before Start.
				global::HxFighter.sceneId = 0;
				// rewardsResult is read without the throwing flag that report uses.
				global::HxFighter.SetReport(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(content, "report", 109329588, true)), global::haxe.lang.Runtime.getField(content, "rewardsResult", 1984689697, false), default(global::haxe.lang.Null<int>));
				global::HxFighter.Start();
			}
			
		}
	}
	
	
	/// <summary>
	/// Reply 60_8: the escort ranking.
	/// </summary>
	public virtual void DgetEscortInfo(object _v)
	{
		unchecked
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
			{
				// Sent straight to the screen with mark 2, whether or not the escort is shown.
				this.EscortOut(2, global::haxe.lang.Runtime.getField(_v, "content", 427265337, true));
			}
			
		}
	}
	
	
	/// <summary>
	/// Push 60_-1: the refreshed escort info.
	/// </summary>
	public virtual void DrefreshEscortInfo(object _v)
	{
		unchecked
		{
			// Unlike Dinfo, no code is checked and no content is unwrapped: the whole pushed value
			// is stored as the info.
			this.escortInfo = _v;
			this.showInfo();
		}
	}
	
	
	/// <summary>
	/// Push 60_-2: the escort is over for this player; the account waits for a running fight.
	/// </summary>
	public virtual void DfailureOut(object _v)
	{
		unchecked
		{
			this.endInfo = _v;
			// Mark 3 means a fight is running, so the account is kept and endMark moves to 4 until
			// CheckEnd; with any other mark it is shown now.
			if (( global::HxGangEscort.endMark == 3 ))
			{
				global::HxGangEscort.endMark = 4;
			}
			else
			{
				this.CheckEnd();
			}
			
		}
	}
	
	
	public virtual void CheckEnd()
	{
		unchecked
		{
			// endMark goes back to idle even when there is no account to send.
			global::HxGangEscort.endMark = 1;
			if (( this.endInfo != null ))
			{
				object info = this.endInfo;
				// Cleared before the event goes out, so a second CheckEnd does not send the same
				// account again.
				this.endInfo = null;
				// Sent on the GangEscortEnd node with things name Init, not through EscortOut.
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangEscort", "GangEscortEnd", "click", info, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			
		}
	}
	
	
	/// <summary>
	/// Shown only while the escort is open and the chat page is not over it.
	/// </summary>
	public virtual void showInfo()
	{
		unchecked
		{
			// When held back, the info stays in escortInfo for the next showInfo.
			if (( this.isShow && ! (this.isInchat) ))
			{
				// Cars and Posts are null if an info arrives after initEscort while the tables are
				// still loading.
				object obj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.setField(obj, "Info", 815031438, this.escortInfo);
				global::haxe.lang.Runtime.setField(obj, "Cars", 747850239, this.carSamples);
				global::haxe.lang.Runtime.setField(obj, "Posts", 1506066419, this.posts);
				global::haxe.lang.Runtime.setField(obj, "IsActivity", 1460814841, this.isActivity);
				this.EscortOut(1, obj);
			}
			
		}
	}
	
	
	/// <summary>
	/// The escort view's clicks come on the gang panel's node; Show and Join are HxGangPanel's.
	/// </summary>
	public virtual void event_in(object _v)
	{
		unchecked
		{
			// Both the node and the source must match; all other events are ignored here.
			if (( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "TongPanel") && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIGangEscort") ))
			{
				object info = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				// Read without throwing; only Fight and Hit use it.
				object param = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, false);
				if (global::haxe.lang.Runtime.eq(info, "Hide"))
				{
					// Clears isShow first, then tells the screen to hide.
					this.resetStatus();
					this.EscortOut(3, null);
				}
				else if (global::haxe.lang.Runtime.eq(info, "ClearCD"))
				{
					this.sendCode(global::HxMessageCode.D_CREAR_ESCORT_CD, null);
				}
				else if (global::haxe.lang.Runtime.eq(info, "Fight"))
				{
					// Fight and Hit send their param as the id; the other requests carry no server
					// data.
					this.sendCode(global::HxMessageCode.D_ESCORT_FIGHT, param);
				}
				else if (global::haxe.lang.Runtime.eq(info, "Ranking"))
				{
					this.sendCode(global::HxMessageCode.D_ESCORT_RANKING, null);
				}
				else if (global::haxe.lang.Runtime.eq(info, "Hit"))
				{
					this.sendCode(global::HxMessageCode.D_HIT_ESCORTCAR, param);
				}
				else if (global::haxe.lang.Runtime.eq(info, "DoubleGift"))
				{
					this.sendCode(global::HxMessageCode.D_ESCORT_DOUBLEGIFT, null);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// 1 Init, 2 Ranking, 3 Hide on the GangEscort node; other marks send nothing.
	/// </summary>
	public virtual void EscortOut(int mark, object param)
	{
		unchecked
		{
			string things = null;
			switch (mark)
			{
				case 1:
				{
					things = "Init";
					break;
				}
				
				
				case 2:
				{
					things = "Ranking";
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
			
			// The event carries from HxGangEscort, node GangEscort, the param and the things name
			// in the same fields event_in reads, plus "click".
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangEscort", "GangEscort", "click", param, things}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
		}
	}
	
	
	/// <summary>
	/// Only loadMark is handled as a number here; the double is truncated to int, so 2.9 stores 2.
	/// Other names go to the base class.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 955650387: { this.loadMark = ((int) (value) ); return value; }
				default: { return base.__hx_setField_f(field, hash, value, handleProperties); }
			}
			
		}
	}
	
	
	/// <summary>
	/// Matches on the hash passed with the name. Booleans and loadMark go through the Runtime
	/// conversions, while arrays and objects are cast.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426: { return this.root = ((object) (value) ); }
				case 1773771271: { return this.isShow = global::haxe.lang.Runtime.toBool(value); }
				case 1807068359: { return this.isInchat = global::haxe.lang.Runtime.toBool(value); }
				case 1616986073: { return this.isActivity = global::haxe.lang.Runtime.toBool(value); }
				case 955650387: { return this.loadMark = global::haxe.lang.Runtime.toInt(value); }
				case 1440933738: { return this.escortInfo = ((object) (value) ); }
				case 668987881: { return this.endInfo = ((object) (value) ); }
				case 332850005: { return this.carSamples = ((global::Array) (value) ); }
				case 1184321555: { return this.posts = ((global::Array) (value) ); }
				default: { return base.__hx_setField(field, hash, value, handleProperties); }
			}
			
		}
	}
	
	
	/// <summary>
	/// A field hash returns the field's value; a method hash returns a Closure bound to this, which
	/// can be called later by name.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426: { return this.root; }
				case 1773771271: { return this.isShow; }
				case 1807068359: { return this.isInchat; }
				case 1616986073: { return this.isActivity; }
				case 955650387: { return this.loadMark; }
				case 1440933738: { return this.escortInfo; }
				case 668987881: { return this.endInfo; }
				case 332850005: { return this.carSamples; }
				case 1184321555: { return this.posts; }
				case 1169898256: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "init", 1169898256)) ); }
				case 1596604428: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "initEscort", 1596604428)) ); }
				case 1316815289: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "DataReady", 1316815289)) ); }
				case 619001418: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "Joincar", 619001418)) ); }
				case 1435676309: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "sendCode", 1435676309)) ); }
				case 638610017: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "resetStatus", 638610017)) ); }
				case 471234185: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "setIsInchat", 471234185)) ); }
				case 1828367026: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "Dinfo", 1828367026)) ); }
				case 146998442: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "DjoinEscortcar", 146998442)) ); }
				case 440319312: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "DinitEscort", 440319312)) ); }
				case 1554725290: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "DclearCD", 1554725290)) ); }
				case 764462601: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "DhitEscortCar", 764462601)) ); }
				case 20118607: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "DdoubleRewards", 20118607)) ); }
				case 167747984: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "DescortFight", 167747984)) ); }
				case 1751083228: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "DgetEscortInfo", 1751083228)) ); }
				case 191838305: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "DrefreshEscortInfo", 191838305)) ); }
				case 1969631144: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "DfailureOut", 1969631144)) ); }
				case 110201875: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "CheckEnd", 110201875)) ); }
				case 759299083: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "showInfo", 759299083)) ); }
				case 1088435754: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "event_in", 1088435754)) ); }
				case 1941685490: { return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "EscortOut", 1941685490)) ); }
				default: { return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties); }
			}
			
		}
	}
	
	
	/// <summary>
	/// loadMark is the only field served as a double; other requests go to the base.
	/// </summary>
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 955650387: { return ((double) (this.loadMark) ); }
				default: { return base.__hx_getField_f(field, hash, throwErrors, handleProperties); }
			}
			
		}
	}
	
	
	/// <summary>
	/// Converts the dynamic arguments for each method and returns null, since all these methods are
	/// void; unknown hashes go to the base.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, Array dynargs)
	{
		unchecked
		{
			switch (hash)
			{
				case 1169898256: { this.init(); break; }
				case 1596604428: { this.initEscort(global::haxe.lang.Runtime.toBool(dynargs[0])); break; }
				case 1316815289: { this.DataReady(dynargs[0]); break; }
				case 619001418: { this.Joincar(); break; }
				case 1435676309: { this.sendCode(global::haxe.lang.Runtime.toString(dynargs[0]), dynargs[1]); break; }
				case 638610017: { this.resetStatus(); break; }
				case 471234185: { this.setIsInchat(global::haxe.lang.Runtime.toBool(dynargs[0])); break; }
				case 1828367026: { this.Dinfo(dynargs[0]); break; }
				case 146998442: { this.DjoinEscortcar(dynargs[0]); break; }
				case 440319312: { this.DinitEscort(dynargs[0]); break; }
				case 1554725290: { this.DclearCD(dynargs[0]); break; }
				case 764462601: { this.DhitEscortCar(dynargs[0]); break; }
				case 20118607: { this.DdoubleRewards(dynargs[0]); break; }
				case 167747984: { this.DescortFight(dynargs[0]); break; }
				case 1751083228: { this.DgetEscortInfo(dynargs[0]); break; }
				case 191838305: { this.DrefreshEscortInfo(dynargs[0]); break; }
				case 1969631144: { this.DfailureOut(dynargs[0]); break; }
				case 110201875: { this.CheckEnd(); break; }
				case 759299083: { this.showInfo(); break; }
				case 1088435754: { this.event_in(dynargs[0]); break; }
				case 1941685490: { this.EscortOut(global::haxe.lang.Runtime.toInt(dynargs[0]), dynargs[1]); break; }
				default: { return base.__hx_invokeField(field, hash, dynargs); }
			}
			
			return null;
		}
	}
	
	
	/// <summary>
	/// Adds this class's field names, then lets the base add its own.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		unchecked
		{
			baseArr.push("posts");
			baseArr.push("carSamples");
			baseArr.push("endInfo");
			baseArr.push("escortInfo");
			baseArr.push("loadMark");
			baseArr.push("isActivity");
			baseArr.push("isInchat");
			baseArr.push("isShow");
			baseArr.push("root");
			base.__hx_getFields(baseArr);
		}
	}
	
}
