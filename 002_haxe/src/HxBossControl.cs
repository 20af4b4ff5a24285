/*
 * Runs a boss-fight activity on the client. Request methods (bossStart, startBossFight,
 * attackBoss, clearColdTime) send messages through HxMessageManager. The methods whose names start
 * with D read the code and content fields of a reply object. State reaches the shared HxBossFight
 * panel through FightOut calls with numeric modes. A typical path is startBossFight, then
 * DgetBossInfor, InitPanel, UICreated and getBossSample; getBossSample registers this object with
 * HxTimer, so TimeRunning counts the timers down and asks for fresh info every fifth tick. init
 * must run before the handlers, because only init sets BossPanel; the __hx_ methods expose fields
 * and methods to the Haxe runtime by name hash.
 */
using System;
using haxe.lang;

public class HxBossControl : global::haxe.lang.HxObject
{
	
	/// <summary>
	/// The normal constructor sends all field defaults through __hx_ctor, so defaults live in one
	/// place.
	/// </summary>
	public HxBossControl()
	{
		unchecked
		{
			global::HxBossControl.__hx_ctor(this);
		}
	}
	
	
	/// <summary>
	/// Skips __hx_ctor entirely and leaves every field at its CLR default (LeftTime 0, ASKCOOL 0).
	/// __hx_createEmpty uses this path.
	/// </summary>
	public HxBossControl(global::haxe.lang.EmptyObject empty)
	{
	}
	
	
	/// <summary>
	/// Sets the starting values. CooldownTime and LeftTime are in whole seconds throughout this
	/// class: getBossSample divides server milliseconds by 1000, and display code multiplies by
	/// 1000 again.
	/// </summary>
	public static   void __hx_ctor(global::HxBossControl __temp_me44)
	{
		unchecked
		{
			// ASKCOOL is the mark value passed to the one-shot timer in DclearBossColdTime;
			// TimeOnePiece compares incoming marks against it.
			__temp_me44.ASKCOOL = ((int) (1) );
			__temp_me44.count = ((int) (0) );
			__temp_me44.AskCoolState = false;
			__temp_me44.AskCool = false;
			__temp_me44.CooldownTime = ((int) (0) );
			// 1800 seconds is only a placeholder until getBossSample overwrites LeftTime from the
			// server's leftTime.
			__temp_me44.LeftTime = ((int) (1800) );
		}
	}
	
	
	/// <summary>
	/// Lazily creates the shared instance on the first call and returns that same object
	/// afterwards. It does not call init, so BossPanel stays null until a caller runs init once.
	/// </summary>
	public static   global::HxBossControl instance()
	{
		unchecked
		{
			if (( global::HxBossControl.m_instance == default(global::HxBossControl) ))
			{
				global::HxBossControl.m_instance = new global::HxBossControl();
			}
			
			return global::HxBossControl.m_instance;
		}
	}
	
	
	/// <summary>
	/// Reflection factory that builds an instance without running __hx_ctor.
	/// </summary>
	public static  new object __hx_createEmpty()
	{
		unchecked
		{
			return new global::HxBossControl(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
	}
	
	
	/// <summary>
	/// Reflection factory that ignores arr and runs the normal constructor.
	/// </summary>
	public static  new object __hx_create(global::Array arr)
	{
		unchecked
		{
			return new global::HxBossControl();
		}
	}
	
	
	/// <summary>
	/// Callback for the one-shot timer registered in DclearBossColdTime. param is not read.
	/// </summary>
	public  virtual   void TimeOnePiece(object mark, object param)
	{
		unchecked
		{
			object a = mark;
			// Only the ASKCOOL mark clears AskCoolState, which clearColdTime set to true before
			// its request went out.
			if (global::haxe.lang.Runtime.eq(a, ((object) (this.ASKCOOL) )))
			{
				this.AskCoolState = false;
			}
		}
	}
	
	
	/// <summary>
	/// Per-tick countdown. _time is treated as elapsed milliseconds and floored to whole seconds,
	/// so _time 1000 subtracts 1 and _time 2500 subtracts 2 from both timers. The panel is shown
	/// the values from before this tick's subtraction.
	/// </summary>
	public  virtual   void TimeRunning(int _time)
	{
		unchecked
		{
			// Negative values are clamped to 0 before display, so a timer that went below zero
			// shows 00:00:00 on the next tick instead of a negative time.
			if (( ( this.CooldownTime > ((int) (- 1) ) ) || ( this.LeftTime > ((int) (- 1) ) ) ))
			{
				if (( this.CooldownTime < ((double) (0) ) ))
				{
					this.CooldownTime = ((int) (0) );
				}
				
				if (( this.LeftTime < ((double) (0) ) ))
				{
					this.LeftTime = ((int) (0) );
				}
				
				// Mode 2 carries two formatted strings. They use the same field hashes that
				// getBossSample uses for OverTime (from LeftTime) and CoolingTime (from
				// CooldownTime).
				global::haxe.lang.Null<int> a = new global::haxe.lang.Null<int>(2, true);
				object b = ((object) (default(object)) );
				string c = global::HxMainPromptBean.getFormatTime(( this.LeftTime * 1000 ));
				string d = global::HxMainPromptBean.getFormatTime(( this.CooldownTime * 1000 ));
				// The first array holds field hashes and the second holds their values, in the
				// same order; the empty int and double arrays mean there are no unboxed numeric
				// fields.
				b = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{252018593, 1109382726}), new global::Array<object>(new object[]{((object) (c) ), ((object) (d) )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				this.BossPanel.FightOut(a, b);
				// Timers are stored as ints, so the floor result is truncated before subtracting.
				// For example, LeftTime 10 with _time 999 stays at 10.
				this.CooldownTime = ((int) (( this.CooldownTime - ((int) (global::System.Math.Floor((( (double) (_time) ) / 1000.0)))) )) );
				this.LeftTime = ((int) (( this.LeftTime - ((int) (global::System.Math.Floor((( (double) (_time) ) / 1000.0)))) )) );
			}
			
			// Once DbossOver or another handler sets isEnd, the timer registration is dropped, the
			// panel is shown zeroed times, and the refresh counter restarts.
			if (this.isEnd)
			{
				global::HxTimer.Release(this);
				// The same mode-2 payload as above, but with both times fixed to zero.
				this.BossPanel.FightOut(new global::haxe.lang.Null<int>(2, true), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{252018593, 1109382726}), new global::Array<object>(new object[]{"00:00:00", "00:00:00"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
				this.count = ((int) (0) );
			}
			
			// count starts at 0 and is incremented after this check, so the first refresh happens
			// on the sixth tick; after each reset to 0 the increment makes it 1, and a refresh
			// then follows every fifth tick.
			if (( ( this.count == 5 ) && ( ! (this.isEnd) ) ))
			{
				this.startBossFight(default(global::haxe.lang.Null<bool>));
				this.count = ((int) (0) );
			}
			
			// This runs on every tick, including the tick that just reset count, so count is at
			// least 1 after any tick.
			this.count++;
		}
	}
	
	
	/// <summary>
	/// Drops this object's HxTimer registration, which stops TimeRunning ticks; nothing else is
	/// reset.
	/// </summary>
	public  virtual   void RemoveCooling()
	{
		unchecked
		{
			global::HxTimer.Release(this);
		}
	}
	
	
	/// <summary>
	/// Called when a fight finishes. A missing type defaults to 1. Type 0 also stops the timer; any
	/// other type only closes the panel when the boss is already over.
	/// </summary>
	public  virtual   void FightEnd(object _v, global::haxe.lang.Null<int> __temp_type41)
	{
		unchecked
		{
			int type = ( ( ! (__temp_type41.hasValue) ) ? (1) : ((__temp_type41).@value) );
			// The fight registration made in DattackBoss is released first, whichever branch runs.
			global::HxFighter.Release(this);
			// Type 0 closes the panel (mode 4) and stops the countdowns even if the boss is still
			// running.
			if (( type == 0 ))
			{
				this.RemoveCooling();
				this.BossPanel.FightOut(new global::haxe.lang.Null<int>(4, true), default(object));
			}
			else if (this.isEnd)
			{
				// Reached when DbossOver arrived during a fight: DbossOver skips closing the panel
				// while IsFight is true and leaves the close to this branch.
				this.BossPanel.FightOut(new global::haxe.lang.Null<int>(4, true), default(object));
				global::HxMessageManager.Notice(global::HxTEXT.OneString(725), default(string));
			}
			
			// Cleared last in every branch, so DbossOver and the other handlers see that the fight
			// is over.
			this.IsFight = false;
		}
	}
	
	
	/// <summary>
	/// Handles the attack reply. The loading indicator registered in attackBoss is always released
	/// first, so it does not stay on screen after an error.
	/// </summary>
	public  virtual   void DattackBoss(object _v)
	{
		unchecked
		{
			global::HxLoading.Release(global::HxLoading.Boss, new global::haxe.lang.Null<bool>(false, true));
			// Any negative code aborts. Codes -1 through -5 each show their own text; other
			// negative codes return without a notice.
			if (( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) )) < 0 ))
			{
				object a = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
				if (global::haxe.lang.Runtime.eq(a, ((object) (- 1) )))
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(730), default(string));
				}
				else if (global::haxe.lang.Runtime.eq(a, ((object) (- 2) )))
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(729), default(string));
				}
				else if (global::haxe.lang.Runtime.eq(a, ((object) (- 3) )))
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(728), default(string));
				}
				else if (global::haxe.lang.Runtime.eq(a, ((object) (- 4) )))
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(727), default(string));
				}
				else if (global::haxe.lang.Runtime.eq(a, ((object) (- 5) )))
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(726), default(string));
				}
				
				// On error no fight state changes, so IsFight keeps its prior value.
				return;
			}
			
			// On success the fight is set up in this order: loading registration, scene id, report
			// and rewards, start, then registering this object for fight callbacks such as
			// FightEnd.
			global::HxLoading.RegisterFight(default(global::HxFighter));
			object content = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
			// Scene id 4 is set on HxFighter before SetReport and Start read it.
			global::HxFighter.sceneId = ((int) (4) );
			global::HxFighter.SetReport(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(content, "report", 109329588, true)), global::haxe.lang.Runtime.getField(content, "rewardsResult", 1984689697, true), default(global::haxe.lang.Null<int>));
			global::HxFighter.Start();
			this.IsFight = true;
			// IsFight is set just before this registration, so a DbossOver arriving mid-fight does
			// not close the panel under the fight.
			global::HxFighter.Register(this, default(object));
			// The server's remainHp is converted to an int for the role's hp pack.
			global::HxRoleUser.instance().sethpPack(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "remainHp", 351167380, true))) ));
			// While the boss is active, the panel info is requested again right after the attack;
			// startBossFight with no argument leaves Show false.
			if ( ! (this.isEnd) )
			{
				this.startBossFight(default(global::haxe.lang.Null<bool>));
			}
		}
	}
	
	
	/// <summary>
	/// Handles the boss-over reply. Codes 0 and -5 are handled the same way: mark the activity
	/// ended and set isEnd; other codes only reset the flags below.
	/// </summary>
	public  virtual   void DbossOver(object _v)
	{
		unchecked
		{
			// The panel is closed here only when no fight is running; otherwise FightEnd closes it
			// later, because isEnd is now true.
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) )))
			{
				if ( ! (this.IsFight) )
				{
					this.BossPanel.FightOut(new global::haxe.lang.Null<int>(4, true), default(object));
				}
				
				global::HxActivity.instance().setActivityStatus(global::haxe.lang.Runtime.toString(this.bossStr), global::HxActivity.STATUS_END);
				this.isEnd = true;
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (- 5) )))
			{
				if ( ! (this.IsFight) )
				{
					this.BossPanel.FightOut(new global::haxe.lang.Null<int>(4, true), default(object));
				}
				
				global::HxActivity.instance().setActivityStatus(global::haxe.lang.Runtime.toString(this.bossStr), global::HxActivity.STATUS_END);
				this.isEnd = true;
			}
			
			// Both flags are reset for every code, including codes that leave isEnd unchanged.
			this.IsFight = false;
			this.AskCool = false;
		}
	}
	
	
	/// <summary>
	/// Handles the boss-info reply. On success it stores the clear cost and the raw content, then
	/// opens or refreshes the panel through InitPanel.
	/// </summary>
	public  virtual   void DgetBossInfor(object _v)
	{
		unchecked
		{
			// On an error code, the loading indicator is released here, because InitPanel and
			// UICreated will not run.
			if (( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) ))) ))
			{
				global::HxLoading.Release(global::HxLoading.Boss, default(global::haxe.lang.Null<bool>));
				object a = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
				if (global::haxe.lang.Runtime.eq(a, ((object) (- 1) )))
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(732), default(string));
				}
				else if (global::haxe.lang.Runtime.eq(a, ((object) (- 2) )))
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(731), default(string));
				}
				else if (global::haxe.lang.Runtime.eq(a, ((object) (- 3) )))
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(730), default(string));
				}
				
				// Show is only true when the caller asked for the panel to open; in that case the
				// error also marks the boss ended and closes the panel with mode 4.
				if (this.Show)
				{
					this.isEnd = true;
					this.Show = false;
					this.BossPanel.FightOut(new global::haxe.lang.Null<int>(4, true), default(object));
				}
				
				return;
			}
			
			// ClearCost is read before Content is stored; clearColdTime compares gold against it.
			this.ClearCost = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "cooldownCost", 575072152, true))) );
			this.Content = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
			// Content must be set before this call, because UICreated passes it to getBossSample.
			this.InitPanel();
		}
	}
	
	
	/// <summary>
	/// Handles the clear-cooldown reply. Code 0 zeroes CooldownTime, refreshes the purse and
	/// applies the rewards; code -5 only shows a notice.
	/// </summary>
	public  virtual   void DclearBossColdTime(object _v)
	{
		unchecked
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) )))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(733), default(string));
				// Zeroing the timer locally makes the panel update below show 00:00:00 for cooling
				// without waiting for the server.
				this.CooldownTime = ((int) (0) );
				global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
				global::HxRewardsResult rewardResult = new global::HxRewardsResult();
				rewardResult.setRewards(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "rewardResult", 1661449644, true));
				rewardResult.Deal(default(global::haxe.lang.Null<int>));
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (- 5) )))
			{
				// Whatever the code, execution continues below, so the panel is refreshed and the
				// one-shot timer is registered in every case.
				global::HxMessageManager.Notice(global::HxTEXT.OneString(523), default(string));
			}
			
			// The mode-2 update is built the same way as in TimeRunning, so both paths fill the
			// panel identically.
			global::haxe.lang.Null<int> a = new global::haxe.lang.Null<int>(2, true);
			object b = ((object) (default(object)) );
			string c = global::HxMainPromptBean.getFormatTime(( this.LeftTime * 1000 ));
			string d = global::HxMainPromptBean.getFormatTime(( this.CooldownTime * 1000 ));
			b = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{252018593, 1109382726}), new global::Array<object>(new object[]{((object) (c) ), ((object) (d) )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			this.BossPanel.FightOut(a, b);
			// The array holds the target, the 1000 delay, the ASKCOOL mark and a null slot; when
			// it fires, TimeOnePiece clears AskCoolState.
			global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, ((object) (1000) ), this.ASKCOOL, default(object)}));
		}
	}
	
	
	/// <summary>
	/// Handles the boss-start reply. Non-zero codes change nothing. On success it records the
	/// current boss id, opens that activity when a fight exists, and updates the status of each
	/// listed past boss.
	/// </summary>
	public  virtual   void DbossStart(object msg)
	{
		unchecked
		{
			if (( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((object) (0) ))) ))
			{
				return;
			}
			
			// bossStr is overwritten before the check, so a reply without sampleId sets it to
			// null, and later requests then send that null id.
			this.bossStr = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "sampleId", 1287814821, true);
			// The cast throws if hasBossFight is missing or not a bool. When it is true and an id
			// exists, isEnd becomes false, which enables the refreshes in TimeRunning and
			// DattackBoss.
			if (( ((bool) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "hasBossFight", 1468854313, true)) ) && ( this.bossStr != default(object) ) ))
			{
				this.isEnd = false;
				global::HxActivity.instance().setActivityStatus(global::haxe.lang.Runtime.toString(this.bossStr), global::HxActivity.STATUS_OPEN);
			}
			
			// The vo list is optional. Entries with state 1 become STATUS_END, entries with state
			// 2 become STATUS_TIMEOUT, and any other state leaves that activity as it was.
			global::Array vos = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "vo", 26425, true)) );
			if (( vos != null ))
			{
				int i = ((int) (0) );
				int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(((object) (vos) ), "length", 520590566, true)) );
				while (( i < _g1 ))
				{
					int j = i++;
					// state is read twice per entry, once for each branch, by dynamic field
					// lookup.
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(vos[j], "state", 67859985, true), ((object) (1) )))
					{
						global::HxActivity.instance().setActivityStatus(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(vos[j], "sampleId", 1287814821, true)), global::HxActivity.STATUS_END);
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(vos[j], "state", 67859985, true), ((object) (2) )))
					{
						global::HxActivity.instance().setActivityStatus(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(vos[j], "sampleId", 1287814821, true)), global::HxActivity.STATUS_TIMEOUT);
					}
				}
			}
		}
	}
	
	
	/// <summary>
	/// Sends the boss-start request without a payload; the answer is expected in DbossStart.
	/// </summary>
	public  virtual   void bossStart()
	{
		unchecked
		{
			global::HxMessage message = new global::HxMessage();
			message.code = global::HxMessageCode.U_BOSS_START;
			global::HxMessageManager.instance().sendMessage(message.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// askCool defaults to false. It is kept in AskCool and reported to the panel as NotTipsAgain
	/// by getBossSample.
	/// </summary>
	public  virtual   void clearColdTime(global::haxe.lang.Null<bool> __temp_askCool42)
	{
		unchecked
		{
			// A missing argument, as when the call comes through __hx_invokeField with null,
			// becomes false.
			bool askCool = ( ( ! (__temp_askCool42.hasValue) ) ? (false) : ((__temp_askCool42).@value) );
			this.AskCool = askCool;
			this.AskCoolState = true;
			// When gold is short, a notice is shown and the charge screen opens, and no request is
			// sent. AskCool and AskCoolState have already been set by then.
			if (( global::HxRoleUser.instance().getgold() < this.ClearCost ))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(386), default(string));
				global::HxCharge.CallCharge();
				return;
			}
			
			// A request is only sent while cooling is still running; with CooldownTime 0 nothing
			// goes out, and no DclearBossColdTime follows.
			if (( this.CooldownTime > ((double) (0) ) ))
			{
				global::HxMessage message = new global::HxMessage();
				message.code = global::HxMessageCode.U_CLEAR_BOSS_COLDTIME;
				// Builds {"id":"<bossStr>"} by plain concatenation; for example, bossStr x gives
				// {"id":"x"}.
				message.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"id\":\"", global::Std.@string(this.bossStr)), "\"}");
				global::HxMessageManager.instance().sendMessage(message.gcontent(), default(global::haxe.lang.Null<bool>));
			}
		}
	}
	
	
	/// <summary>
	/// Asks the server for boss info; the reply goes to DgetBossInfor. show is stored so that
	/// UICreated or the error path knows the caller wanted the panel to open.
	/// </summary>
	public  virtual   void startBossFight(global::haxe.lang.Null<bool> __temp_show43)
	{
		unchecked
		{
			// A missing argument means false. TimeRunning and DattackBoss always pass none, so
			// their refreshes never force the panel open.
			bool show = ( ( ! (__temp_show43.hasValue) ) ? (false) : ((__temp_show43).@value) );
			this.Show = show;
			global::HxMessage message = new global::HxMessage();
			message.code = global::HxMessageCode.U_GET_BOSS_INFRO;
			message.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"id\":\"", global::Std.@string(this.bossStr)), "\"}");
			global::HxMessageManager.instance().sendMessage(message.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Shows the boss loading indicator before sending the attack request; DattackBoss releases it
	/// on every reply.
	/// </summary>
	public  virtual   void attackBoss()
	{
		unchecked
		{
			global::HxLoading.Register(global::HxLoading.Boss, new global::haxe.lang.Null<bool>(false, true));
			global::HxMessage message = new global::HxMessage();
			message.code = global::HxMessageCode.U_ATTACK_BOSS;
			message.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"id\":\"", global::Std.@string(this.bossStr)), "\"}");
			global::HxMessageManager.instance().sendMessage(message.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Converts a boss-info content object into the panel's sample object. It also updates
	/// CooldownTime, LeftTime and priorBlood, and registers this object with HxTimer, so each info
	/// refresh keeps the countdown ticking.
	/// </summary>
	public  virtual   object getBossSample(object _v)
	{
		unchecked
		{
			object ranks = global::haxe.lang.Runtime.getField(_v, "rankVo", 932469765, true);
			global::Array<object> items = new global::Array<object>(new object[]{});
			object item = ((object) (default(object)) );
			object sample = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
			// Server times are in milliseconds and rounded up to whole seconds; coolingTime 2500
			// becomes 3, and 2000 stays 2.
			this.CooldownTime = ((int) (global::System.Math.Ceiling((( global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(_v, "coolingTime", 1575829094, true)) ) / 1000.0))) );
			this.LeftTime = ((int) (global::System.Math.Ceiling((( global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(_v, "leftTime", 1408765876, true)) ) / 1000.0))) );
			// ReduceBlood is the drop since the previous sample. With priorBlood 1000 and leftHp
			// 800 it is 200; after init, priorBlood is 0, so the first value is minus leftHp.
			global::haxe.lang.Runtime.setField(sample, "ReduceBlood", 1845305364, ((object) (( this.priorBlood - global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(_v, "leftHp", 432510703, true)) )) ));
			// priorBlood is updated after ReduceBlood is computed, so the next sample measures
			// from this leftHp.
			this.priorBlood = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(_v, "leftHp", 432510703, true));
			global::haxe.lang.Runtime.setField(sample, "CurrentBlood", 1142599905, global::haxe.lang.Runtime.getField(_v, "leftHp", 432510703, true));
			global::haxe.lang.Runtime.setField(sample, "BossName", 751287480, global::haxe.lang.Runtime.getField(_v, "name", 1224700491, true));
			global::haxe.lang.Runtime.setField(sample, "BossIcon", 695939558, global::haxe.lang.Runtime.getField(_v, "bossIcon", 1338602950, true));
			global::haxe.lang.Runtime.setField(sample, "SampleId", 645151429, global::haxe.lang.Runtime.getField(_v, "sampleId", 1287814821, true));
			global::haxe.lang.Runtime.setField(sample, "MaxBlood", 952864406, global::haxe.lang.Runtime.getField(_v, "totalHp", 1145179116, true));
			global::haxe.lang.Runtime.setField(sample, "CoolingTime", 1109382726, ((object) (global::HxMainPromptBean.getFormatTime(( this.CooldownTime * 1000 ))) ));
			global::haxe.lang.Runtime.setField(sample, "OverTime", 252018593, ((object) (global::HxMainPromptBean.getFormatTime(( this.LeftTime * 1000 ))) ));
			global::haxe.lang.Runtime.setField(sample, "Hurt", 804292655, global::haxe.lang.Runtime.getField(_v, "hitHp", 661389371, true));
			global::haxe.lang.Runtime.setField(sample, "Rank", 914192844, global::haxe.lang.Runtime.getField(_v, "rank", 1269058988, true));
			global::haxe.lang.Runtime.setField(sample, "NotTipsAgain", 356684821, ((object) (this.AskCool) ));
			global::haxe.lang.Runtime.setField(sample, "CooldownCost", 1784230840, ((object) (this.ClearCost) ));
			// Iterates rankVo by index through its __get method. A null rankVo would make the
			// length lookup fail, so the content is expected to always carry one.
			int _g2 = ((int) (0) );
			int _g3 = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(ranks, "length", 520590566, true))) );
			while (( _g2 < _g3 ))
			{
				int i = _g2++;
				// Each rank row is copied field by field into a new dynamic object rather than
				// passed through.
				item = global::haxe.lang.Runtime.callField(ranks, "__get", 1915412854, new global::Array<object>(new object[]{((object) (i) )}));
				object id = global::haxe.lang.Runtime.getField(item, "id", 23515, true);
				object name = global::haxe.lang.Runtime.getField(item, "name", 1224700491, true);
				object hurt = global::haxe.lang.Runtime.getField(item, "hitHp", 661389371, true);
				object gender = global::haxe.lang.Runtime.getField(item, "gender", 524055361, true);
				object soul = global::haxe.lang.Runtime.getField(item, "soul", 1280846323, true);
				string eColor = ((string) (global::HxConstant.getEColorbyIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(item, "quality", 1145832639, true)))) );
				string colors = ((string) (global::HxConstant.getLabelColorbyIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(item, "quality", 1145832639, true)))) );
				object rank = global::haxe.lang.Runtime.getField(item, "rank", 1269058988, true);
				// The nine hashes are paired by position with the values. The sixth value, false,
				// sits under the same hash that is set as Myself below, so every row has a Myself
				// flag.
				object rankEntry = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{295513247, 570769852, 804292655, 914192844, 925980179, 1095206168, 1406199649, 1569317187, 1622795182}), new global::Array<object>(new object[]{((object) (eColor) ), ((object) (id) ), ((object) (hurt) ), ((object) (rank) ), ((object) (soul) ), ((object) (false) ), ((object) (gender) ), ((object) (colors) ), ((object) (name) )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				// Only the row whose id equals the current user's id gets Myself set to true.
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(item, "id", 23515, true), global::HxRoleUser.getUserId()))
				{
					global::haxe.lang.Runtime.setField(rankEntry, "Myself", 1095206168, ((object) (true) ));
				}
				
				global::haxe.lang.Runtime.callField(items, "push", 1247875546, new global::Array<object>(new object[]{rankEntry}));
			}
			
			// RankVos keeps the server's order; no sorting is done here.
			global::haxe.lang.Runtime.setField(sample, "RankVos", 932008110, ((object) (items) ));
			global::HxTimer.Register(this);
			return ((object) (sample) );
		}
	}
	
	
	/// <summary>
	/// Lets the panel set AskCool directly; it does not touch AskCoolState.
	/// </summary>
	public  virtual   void SetAskCool(bool val)
	{
		unchecked
		{
			this.AskCool = val;
		}
	}
	
	
	/// <summary>
	/// Opens the boss window the first time; when the panel already exists, it goes straight to
	/// UICreated to refill it.
	/// </summary>
	public  virtual   void InitPanel()
	{
		unchecked
		{
			// IsPanelExist is set to false by init and to true here, so the creation branch runs
			// once after each init.
			if ( ! (this.BossPanel.IsPanelExist) )
			{
				// The dynamic object carries this controller as an object field and WIN_BossFight
				// as a numeric field; HxCreate uses it to build the window.
				global::haxe.lang.DynamicObject __temp_anonymous29 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{((object) (this) )}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (global::HxWinIds.WIN_BossFight) )}));
				global::HxCreate.Create(__temp_anonymous29, default(global::haxe.lang.Null<bool>));
				this.AskCoolState = false;
				// The flag is set right after the create call, so a second InitPanel before the
				// window appears takes the UICreated branch.
				this.BossPanel.IsPanelExist = true;
			}
			else
			{
				// Passes a null mark, because Mark is not read by UICreated.
				this.UICreated(default(object));
			}
		}
	}
	
	
	/// <summary>
	/// Fills the panel. It releases the boss loading indicator, sends mode 1 with a fresh sample,
	/// and sends mode 3 once when an open was requested and the boss is still active.
	/// </summary>
	public  virtual   void UICreated(object Mark)
	{
		unchecked
		{
			global::HxLoading.Release(global::HxLoading.Boss, default(global::haxe.lang.Null<bool>));
			// getBossSample runs inside this call, so the countdowns and the timer registration
			// are updated before the panel gets the data.
			this.BossPanel.FightOut(new global::haxe.lang.Null<int>(1, true), this.getBossSample(this.Content));
			// Show is cleared after use, so later refreshes from TimeRunning do not repeat mode 3.
			if (( this.Show && ( ! (this.isEnd) ) ))
			{
				this.Show = false;
				this.BossPanel.FightOut(new global::haxe.lang.Null<int>(3, true), default(object));
			}
		}
	}
	
	
	/// <summary>
	/// Must run once before the other methods: it binds the shared HxBossFight panel in both
	/// directions and resets the fight state.
	/// </summary>
	public  virtual   void init()
	{
		unchecked
		{
			// The panel receives this controller as control, so panel actions can call back into
			// it.
			this.BossPanel = global::HxBossFight.instance();
			this.BossPanel.control = this;
			// A fixed default boss id, used until DbossStart replaces it from the server.
			this.bossStr = ((object) ("shiwengong:2") );
			this.IsFight = false;
			this.priorBlood = ((double) (0) );
			this.AskCoolState = false;
			this.BossPanel.IsPanelExist = false;
			// isEnd starts true, so there are no timed or post-attack refreshes until DbossStart
			// opens a boss.
			this.isEnd = true;
		}
	}
	
	
	/// <summary>
	/// Numeric setter used by the Haxe runtime. Each case matches a field name hash, stores the
	/// value converted to the field's type, and returns it as a double; unknown hashes go to the
	/// base class.
	/// </summary>
	public override   double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case (int) (1324191748):
				{
					return ((double) (( this.m_status = ((int) (@value) )) ) );
				}
				
				
				case (int) (1465419354):
				{
					return ((double) (( this.ClearCost = ((int) (@value) )) ) );
				}
				
				
				case (int) (766102484):
				{
					return ((double) (( this.LeftTime = ((int) (@value) )) ) );
				}
				
				
				case (int) (1972453752):
				{
					return ((double) (( this.CooldownTime = ((int) (@value) )) ) );
				}
				
				
				// Object-typed fields are included too: the double is boxed into bossStr or
				// Content and converted back for the return value.
				case (int) (1345069828):
				{
					return ((double) (global::haxe.lang.Runtime.toDouble(this.bossStr = ((object) (@value) ))) );
				}
				
				
				case (int) (1724429593):
				{
					return global::haxe.lang.Runtime.toDouble(this.Content = @value);
				}
				
				
				case (int) (1785565776):
				{
					return this.priorBlood = @value;
				}
				
				
				case (int) (1248019663):
				{
					return ((double) (this.count = ((int) (@value) )) );
				}
				
				
				case (int) (438640226):
				{
					return ((double) (this.ASKCOOL = ((int) (@value) )) );
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, @value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Object setter keyed by field name hash. Bool and reference fields use direct casts, which
	/// throw on a value of the wrong type; int and double fields go through Runtime conversions.
	/// </summary>
	public override   object __hx_setField(string field, int hash, object @value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case (int) (1324191748):
				{
					return ((object) (( this.m_status = global::haxe.lang.Runtime.toInt(@value) )) );
				}
				
				
				case (int) (1465419354):
				{
					return ((object) (( this.ClearCost = global::haxe.lang.Runtime.toInt(@value) )) );
				}
				
				
				case (int) (766102484):
				{
					return ((object) (( this.LeftTime = global::haxe.lang.Runtime.toInt(@value) )) );
				}
				
				
				case (int) (1972453752):
				{
					return ((object) (( this.CooldownTime = global::haxe.lang.Runtime.toInt(@value) )) );
				}
				
				
				case (int) (925630749):
				{
					return ((object) (this.Show = ((bool) (@value) )) );
				}
				
				
				case (int) (1095446033):
				{
					return ((object) (this.isEnd = ((bool) (@value) )) );
				}
				
				
				case (int) (1383833218):
				{
					return ((object) (this.AskCool = ((bool) (@value) )) );
				}
				
				
				case (int) (1145401391):
				{
					return ((object) (this.AskCoolState = ((bool) (@value) )) );
				}
				
				
				case (int) (684412919):
				{
					return ((object) (this.BossPanel = ((global::HxBossFight) (@value) )) );
				}
				
				
				case (int) (1345069828):
				{
					return this.bossStr = ((object) (@value) );
				}
				
				
				case (int) (1724429593):
				{
					return this.Content = ((object) (@value) );
				}
				
				
				case (int) (1785565776):
				{
					return ((object) (this.priorBlood = global::haxe.lang.Runtime.toDouble(@value)) );
				}
				
				
				case (int) (1785454950):
				{
					return ((object) (this.IsFight = ((bool) (@value) )) );
				}
				
				
				case (int) (1248019663):
				{
					return ((object) (this.count = global::haxe.lang.Runtime.toInt(@value)) );
				}
				
				
				case (int) (438640226):
				{
					return ((object) (this.ASKCOOL = global::haxe.lang.Runtime.toInt(@value)) );
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Getter keyed by field name hash. Fields return their boxed values; method names return a new
	/// Closure bound to this instance, so each lookup creates a separate closure object.
	/// </summary>
	public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				// Each method case pairs the method name with the same hash used by
				// __hx_invokeField.
				case (int) (1169898256):
				{
					return ((object) (new global::haxe.lang.Closure(this, "init", 1169898256)) );
				}
				
				
				case (int) (1324191748):
				{
					return ((object) (this.m_status) );
				}
				
				
				case (int) (1465419354):
				{
					return ((object) (this.ClearCost) );
				}
				
				
				case (int) (766102484):
				{
					return ((object) (this.LeftTime) );
				}
				
				
				case (int) (1972453752):
				{
					return ((object) (this.CooldownTime) );
				}
				
				
				case (int) (925630749):
				{
					return ((object) (this.Show) );
				}
				
				
				case (int) (1095446033):
				{
					return ((object) (this.isEnd) );
				}
				
				
				case (int) (1383833218):
				{
					return ((object) (this.AskCool) );
				}
				
				
				case (int) (1145401391):
				{
					return ((object) (this.AskCoolState) );
				}
				
				
				case (int) (684412919):
				{
					return ((object) (this.BossPanel) );
				}
				
				
				case (int) (1345069828):
				{
					return ((object) (this.bossStr) );
				}
				
				
				case (int) (1724429593):
				{
					return ((object) (this.Content) );
				}
				
				
				case (int) (944129524):
				{
					return ((object) (new global::haxe.lang.Closure(this, "UICreated", 944129524)) );
				}
				
				
				case (int) (2058843572):
				{
					return ((object) (new global::haxe.lang.Closure(this, "InitPanel", 2058843572)) );
				}
				
				
				case (int) (1320853312):
				{
					return ((object) (new global::haxe.lang.Closure(this, "SetAskCool", 1320853312)) );
				}
				
				
				case (int) (1785565776):
				{
					return this.priorBlood;
				}
				
				
				case (int) (558708717):
				{
					return ((object) (new global::haxe.lang.Closure(this, "getBossSample", 558708717)) );
				}
				
				
				case (int) (2067936149):
				{
					return ((object) (new global::haxe.lang.Closure(this, "attackBoss", 2067936149)) );
				}
				
				
				case (int) (1769331233):
				{
					return ((object) (new global::haxe.lang.Closure(this, "startBossFight", 1769331233)) );
				}
				
				
				case (int) (1411421438):
				{
					return ((object) (new global::haxe.lang.Closure(this, "clearColdTime", 1411421438)) );
				}
				
				
				case (int) (1303472501):
				{
					return ((object) (new global::haxe.lang.Closure(this, "bossStart", 1303472501)) );
				}
				
				
				case (int) (1635336369):
				{
					return ((object) (new global::haxe.lang.Closure(this, "DbossStart", 1635336369)) );
				}
				
				
				case (int) (469212039):
				{
					return ((object) (new global::haxe.lang.Closure(this, "DclearBossColdTime", 469212039)) );
				}
				
				
				case (int) (506728485):
				{
					return ((object) (new global::haxe.lang.Closure(this, "DgetBossInfor", 506728485)) );
				}
				
				
				case (int) (1542390757):
				{
					return ((object) (new global::haxe.lang.Closure(this, "DbossOver", 1542390757)) );
				}
				
				
				case (int) (1785454950):
				{
					return ((object) (this.IsFight) );
				}
				
				
				case (int) (911651033):
				{
					return ((object) (new global::haxe.lang.Closure(this, "DattackBoss", 911651033)) );
				}
				
				
				case (int) (258532363):
				{
					return ((object) (new global::haxe.lang.Closure(this, "FightEnd", 258532363)) );
				}
				
				
				case (int) (1212293557):
				{
					return ((object) (new global::haxe.lang.Closure(this, "RemoveCooling", 1212293557)) );
				}
				
				
				case (int) (1248019663):
				{
					return ((object) (this.count) );
				}
				
				
				case (int) (1106357586):
				{
					return ((object) (new global::haxe.lang.Closure(this, "TimeRunning", 1106357586)) );
				}
				
				
				case (int) (438640226):
				{
					return ((object) (this.ASKCOOL) );
				}
				
				
				case (int) (1133897461):
				{
					return ((object) (new global::haxe.lang.Closure(this, "TimeOnePiece", 1133897461)) );
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
	}
	
	
	public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case (int) (1324191748):
				{
					return ((double) (this.m_status) );
				}
				
				
				case (int) (1465419354):
				{
					return ((double) (this.ClearCost) );
				}
				
				
				case (int) (766102484):
				{
					return ((double) (this.LeftTime) );
				}
				
				
				case (int) (1972453752):
				{
					return ((double) (this.CooldownTime) );
				}
				
				
				case (int) (1345069828):
				{
					return global::haxe.lang.Runtime.toDouble(this.bossStr);
				}
				
				
				case (int) (1724429593):
				{
					return global::haxe.lang.Runtime.toDouble(this.Content);
				}
				
				
				case (int) (1785565776):
				{
					return this.priorBlood;
				}
				
				
				case (int) (1248019663):
				{
					return ((double) (this.count) );
				}
				
				
				case (int) (438640226):
				{
					return ((double) (this.ASKCOOL) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Dynamic call dispatcher keyed by method hash. Arguments come from dynargs by position.
	/// getBossSample is the only case whose result is returned; the other cases return null.
	/// </summary>
	public override   object __hx_invokeField(string field, int hash, global::Array dynargs)
	{
		unchecked
		{
			switch (hash)
			{
				case (int) (1169898256):
				{
					this.init();
					break;
				}
				
				
				case (int) (944129524):
				{
					this.UICreated(((object) (dynargs[0]) ));
					break;
				}
				
				
				case (int) (2058843572):
				{
					this.InitPanel();
					break;
				}
				
				
				case (int) (1320853312):
				{
					this.SetAskCool(((bool) (dynargs[0]) ));
					break;
				}
				
				
				case (int) (558708717):
				{
					// The sample is returned directly, instead of leaving the switch with a break.
					return ((object) (this.getBossSample(((object) (dynargs[0]) ))) );
				}
				
				
				case (int) (2067936149):
				{
					this.attackBoss();
					break;
				}
				
				
				case (int) (1769331233):
				{
					// ofDynamic turns a null argument into an empty Null<bool>, which
					// startBossFight treats as false.
					this.startBossFight(global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0]));
					break;
				}
				
				
				case (int) (1411421438):
				{
					this.clearColdTime(global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0]));
					break;
				}
				
				
				case (int) (1303472501):
				{
					this.bossStart();
					break;
				}
				
				
				case (int) (1635336369):
				{
					this.DbossStart(dynargs[0]);
					break;
				}
				
				
				case (int) (469212039):
				{
					this.DclearBossColdTime(((object) (dynargs[0]) ));
					break;
				}
				
				
				case (int) (506728485):
				{
					this.DgetBossInfor(((object) (dynargs[0]) ));
					break;
				}
				
				
				case (int) (1542390757):
				{
					this.DbossOver(((object) (dynargs[0]) ));
					break;
				}
				
				
				case (int) (911651033):
				{
					this.DattackBoss(((object) (dynargs[0]) ));
					break;
				}
				
				
				case (int) (258532363):
				{
					// The second argument may be null, which FightEnd then treats as type 1.
					this.FightEnd(((object) (dynargs[0]) ), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
					break;
				}
				
				
				case (int) (1212293557):
				{
					this.RemoveCooling();
					break;
				}
				
				
				case (int) (1106357586):
				{
					this.TimeRunning(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					break;
				}
				
				
				case (int) (1133897461):
				{
					this.TimeOnePiece(((object) (dynargs[0]) ), ((object) (dynargs[1]) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			// Reached by every void-method case that ended with a break.
			return default(object);
		}
	}
	
	
	/// <summary>
	/// Adds the 15 instance field names to baseArr and then the base class's names; the static
	/// m_instance is not listed.
	/// </summary>
	public override   void __hx_getFields(global::Array<object> baseArr)
	{
		unchecked
		{
			baseArr.push("m_status");
			baseArr.push("ClearCost");
			baseArr.push("LeftTime");
			baseArr.push("CooldownTime");
			baseArr.push("Show");
			baseArr.push("isEnd");
			baseArr.push("AskCool");
			baseArr.push("AskCoolState");
			baseArr.push("BossPanel");
			baseArr.push("bossStr");
			baseArr.push("Content");
			baseArr.push("priorBlood");
			baseArr.push("IsFight");
			baseArr.push("count");
			baseArr.push("ASKCOOL");
			{
				// The base fields are appended after this class's own fields.
				base.__hx_getFields(baseArr);
			}
			
		}
	}
	
	
	/// <summary>
	/// The single shared controller, created lazily by instance().
	/// </summary>
	public static global::HxBossControl m_instance;
	
	/// <summary>
	/// Mark value that identifies the clear-cooldown one-shot timer; it is 1 after __hx_ctor.
	/// </summary>
	public int ASKCOOL;
	
	/// <summary>
	/// TimeRunning tick counter that triggers an info refresh when it reaches 5.
	/// </summary>
	public int count;
	
	/// <summary>
	/// True from a successful DattackBoss until FightEnd or DbossOver; DbossOver uses it to decide
	/// whether to close the panel.
	/// </summary>
	public bool IsFight;
	
	/// <summary>
	/// leftHp from the previous getBossSample, used to compute ReduceBlood.
	/// </summary>
	public double priorBlood;
	
	/// <summary>
	/// Raw content of the last successful boss-info reply, read by UICreated.
	/// </summary>
	public object Content;
	
	/// <summary>
	/// Boss sample id. Each request sends it as the id value, and activity status updates use it.
	/// </summary>
	public object bossStr;
	
	/// <summary>
	/// The shared panel bound in init. Every FightOut call goes through it, so it must be set
	/// before any handler runs.
	/// </summary>
	public global::HxBossFight BossPanel;
	
	/// <summary>
	/// True between a clear-cooldown attempt and the ASKCOOL one-shot callback; InitPanel also
	/// resets it when it creates the window.
	/// </summary>
	public bool AskCoolState;
	
	/// <summary>
	/// Stored choice from clearColdTime or SetAskCool, shown to the panel as NotTipsAgain and reset
	/// by DbossOver.
	/// </summary>
	public bool AskCool;
	
	/// <summary>
	/// True when no boss is active. It blocks the refreshes in TimeRunning and DattackBoss and
	/// triggers the timer release and zeroed display.
	/// </summary>
	public bool isEnd;
	
	/// <summary>
	/// One-shot request to open the panel, set by startBossFight and cleared by UICreated or the
	/// error path in DgetBossInfor.
	/// </summary>
	public bool Show;
	
	/// <summary>
	/// Remaining cooling time in whole seconds, counted down by TimeRunning and zeroed after a
	/// successful clear.
	/// </summary>
	public int CooldownTime;
	
	/// <summary>
	/// Remaining boss time in whole seconds, counted down by TimeRunning.
	/// </summary>
	public int LeftTime;
	
	/// <summary>
	/// Gold cost for clearing the cooldown, taken from cooldownCost and checked against the
	/// player's gold before a request is sent.
	/// </summary>
	public int ClearCost;
	
	public int m_status;
}
