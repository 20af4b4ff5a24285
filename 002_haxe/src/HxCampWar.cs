/*
 * Keeps the client-side state of a two-camp battle event and turns server replies and UI events
 * into named events for a view object. A lazily created shared instance holds a dynamic data
 * record with scores, strengths, streaks, buffs and countdown times, plus four player-name lists,
 * two growing log strings and the rank lists. Requests go out through HxMessageManager. The D_
 * handlers apply replies to that state and push updates through RefreshOut or CampOut, which send
 * to root only while IsIn is true. UICreated registers the timer that drives TimeRunning, and
 * D_Exit resets the state and releases that timer.
 */
using System;
using haxe.lang;

/// <summary>
/// Derives from HxObject so the haxe.lang runtime can read, write and invoke its members by hashed
/// name through the overrides at the end of the class; root and several handlers are reached that
/// way.
/// </summary>
public class HxCampWar : haxe.lang.HxObject
{
	/// <summary>
	/// Runs __hx_ctor so the mark fields and flags have their values before any use; instance()
	/// then adds init on top of this.
	/// </summary>
	public HxCampWar()
	{
		
		HxCampWar.__hx_ctor(this);
	}
	
	
	/// <summary>
	/// Bypass constructor used by __hx_createEmpty. It runs no initialisation, so every field keeps
	/// its C# default (false, 0 or null), including the mark fields that RefreshOut compares
	/// against.
	/// </summary>
	public HxCampWar(haxe.lang.EmptyObject empty)
	{
	}
	
	
	/// <summary>
	/// Sets the flags and the numeric marks that RefreshOut dispatches on. The marks are written as
	/// sums, e.g. WarInfo = 11 + 3 = 14 and PlayerLowLeft = 8, giving the distinct values 5 to 14.
	/// CampOut uses its own literal marks 1 to 5, so the two sets overlap only at 5 and are never
	/// compared with each other.
	/// </summary>
	public static void __hx_ctor(HxCampWar __temp_me52)
	{
		__temp_me52.IsIn = false;
		__temp_me52.Fighting = false;
		__temp_me52.CurTurn = - 1;
		__temp_me52.PlayFight = false;
		// init and ReInit replace this empty string with the log prefix; the constructor alone
		// leaves OneFight empty and AllFight null.
		__temp_me52.OneFight = "";
		__temp_me52.WarInfo = 11 + 3;
		__temp_me52.BattleInfo = 11 + 2;
		__temp_me52.Rank = 8 + 4;
		__temp_me52.PlayerHighRight = 8 + 3;
		__temp_me52.PlayerHighLeft = 8 + 2;
		__temp_me52.PlayerLowRight = 8 + 1;
		__temp_me52.PlayerLowLeft = 8;
		__temp_me52.RepPers = 6 + 1;
		__temp_me52.RepAll = 6;
		__temp_me52.FightScene = 5;
	}
	
	
	/// <summary>
	/// Shared instance, null until the first instance() call creates it.
	/// </summary>
	public static HxCampWar m_instance;
	
	/// <summary>
	/// Builds the shared object on first use: the constructor sets marks and flags, then init fills
	/// data, playerArr, RewardsIds and the log strings. Later calls return the same object without
	/// running init again.
	/// </summary>
	public static HxCampWar instance()
	{
		if (HxCampWar.m_instance == null)
		{
			HxCampWar.m_instance = new HxCampWar();
			HxCampWar.m_instance.init();
		}
		return HxCampWar.m_instance;
	}
	
	
	/// <summary>
	/// Returns an object made by the bypass constructor, so none of the __hx_ctor defaults are
	/// applied.
	/// </summary>
	public static object __hx_createEmpty()
	{
		return new HxCampWar(global::haxe.lang.EmptyObject.EMPTY);
	}
	
	
	/// <summary>
	/// Ignores the argument array and builds a fully initialised object through the normal
	/// constructor; init is not run here, only in instance().
	/// </summary>
	public static object __hx_create(global::Array arr)
	{
		return new HxCampWar();
	}
	
	
	/// <summary>
	/// True while the camp view is in use. RefreshOut and CampOut send nothing while it is false,
	/// so any path that hides the view must send its CampOut before clearing this flag.
	/// </summary>
	public  bool IsIn;
	
	/// <summary>
	/// Set by a successful join; InitUI and event_in use it to choose between rejoining and a fresh
	/// join, and FightEnd uses it to decide whether to leave after a replay.
	/// </summary>
	public  bool Fighting;
	
	/// <summary>
	/// Dynamic record accessed by field name: camp goals and powers, win streaks, Exp, Geste, Gold,
	/// AttAdd and the formatted Time and Startime strings. init, ReInit and JoinFACTION each
	/// replace it with a fresh zeroed record.
	/// </summary>
	public  object data;
	
	/// <summary>
	/// Item ids filled in init; getInitSample loads their goods and lists each one with its point
	/// value in the Reward field.
	/// </summary>
	public  global::Array<object> RewardsIds;
	
	public  int CurTurn;
	
	/// <summary>
	/// Last value sent by the UI's FightScene event; it is echoed back in the Rank refresh and in
	/// the initial data.
	/// </summary>
	public  bool PlayFight;
	
	public  int JusticePower;
	
	public  int HeroicPower;
	
	public  object rewards;
	
	/// <summary>
	/// Two entries: index 0 is the camp 1 rank list and index 1 the camp 2 rank list, both in the
	/// shape getRanks builds.
	/// </summary>
	public  global::Array rankArr;
	
	/// <summary>
	/// Personal battle log text grown by AddOneFight and trimmed by Sieve before each append.
	/// </summary>
	public  string OneFight;
	
	/// <summary>
	/// Shared round-by-round log grown by AddAllFight, trimmed the same way.
	/// </summary>
	public  string AllFight;
	
	/// <summary>
	/// Four name lists indexed by (camp - 1) * 2 + field, where field is 0 for campBattlefield1 and
	/// 1 otherwise: 0 is camp 1 field 1, 1 is camp 1 field 2, 2 is camp 2 field 1, 3 is camp 2
	/// field 2.
	/// </summary>
	public  global::Array playerArr;
	
	/// <summary>
	/// OverTime and StartTime come from the server's remainTime and startTime and are reduced by
	/// TimeRunning; a value below zero means that count has run out.
	/// </summary>
	public  int OverTime;
	
	public  int StartTime;
	
	/// <summary>
	/// WarInfo and the following int fields are marks passed to RefreshOut to choose which view
	/// event is sent; their values are set in __hx_ctor.
	/// </summary>
	public  int WarInfo;
	
	/// <summary>
	/// BattleInfo (13) has no branch in RefreshOut, so a refresh with this mark sends nothing.
	/// </summary>
	public  int BattleInfo;
	
	public  int Rank;
	
	public  int PlayerHighRight;
	
	public  int PlayerHighLeft;
	
	public  int PlayerLowRight;
	
	public  int PlayerLowLeft;
	
	public  int RepPers;
	
	public  int RepAll;
	
	public  int FightScene;
	
	/// <summary>
	/// Receiver of every event_out call made by RefreshOut and CampOut; within this class it is
	/// assigned only through the dynamic setters.
	/// </summary>
	public  object root;
	
	/// <summary>
	/// Set to the player's nickname when a join succeeds.
	/// </summary>
	public  string name;
	
	
	/// <summary>
	/// Timer tick: sends the current formatted times to the view, then counts both values down by
	/// _time. It keeps running while at least one count is still zero or above.
	/// </summary>
	public  virtual void TimeRunning(int _time)
	{
		// A count of exactly 0 still passes, so the final 00 display is sent once before the timer
		// stops.
		if ((this.OverTime > - 1) || (this.StartTime > - 1))
		{
			// Clamping before formatting keeps the display from showing a negative time for a
			// count that has already ended.
			if (this.OverTime < 0)
			{
				this.OverTime = 0;
			}
			
			if (this.StartTime < 0)
			{
				this.StartTime = 0;
			}
			
			// Mark 5 is CampOut's RefreshTime event; the object carries the formatted StartTime
			// and OverTime as they stand before this tick's subtraction.
			global::haxe.lang.Null<int> param = new global::haxe.lang.Null<int>(5, true);
			object param1 = new DynamicObject(new global::Array<int>(new int[]{475905279, 936769581}), new global::Array<object>(new object[]{HxMainPromptBean.getFormatTime(this.StartTime), HxMainPromptBean.getFormatTime(this.OverTime)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			this.CampOut(param, param1);
			// Example with _time 1, OverTime 1, StartTime -1: the tick shows 0 and 1, leaving
			// OverTime 0 and StartTime -1; the next tick shows 0 and 0 and leaves both at -1; the
			// tick after that takes the release branch.
			this.OverTime -= _time;
			this.StartTime -= _time;
		}
		else
		{
			// Both counts have run out, so this object stops receiving ticks; UICreated registers
			// it again on the next view creation.
			HxTimer.Release(this);
		}
	}
	
	
	/// <summary>
	/// Called when a fight replay ends. A missing type counts as 1; type 0 leaves the camp
	/// completely, any other type returns to the camp view.
	/// </summary>
	public  virtual void FightEnd(object _v, global::haxe.lang.Null<int> __temp_type49)
	{
		int type = ( ! __temp_type49.hasValue)?( 1):__temp_type49.value;
		// Drops the registration made in D_COMBAT before either branch runs, so a later report can
		// start a new replay.
		HxFighter.Release(this);
		// Type 0 path: leaves the view, clears Fighting and closes any hero-watch, equipment or
		// chat window that was opened over the replay.
		if (type == 0)
		{
			// A null argument makes D_Exit skip its error check and run the full reset.
			this.D_Exit(default(object));
			this.Fighting = false;
			if (HxWatchHero.GetState())
			{
				HxWatchHero.ClosePanel();
			}
			
			if (HxCreate.getCurWinId() == HxWinIds.WIN_ViewEquip)
			{
				HxCheckHero.ClosePanel();
			}
			
			if (HxCreate.getCurWinId() == HxWinIds.WIN_ChatPage)
			{
				HxChat.instance().ClosePanel();
			}
			
		}
		else
		{
			// The watch panel is closed in both branches because it may have been opened during
			// the replay.
			if (HxWatchHero.GetState())
			{
				HxWatchHero.ClosePanel();
			}
			
			// Shows the camp window again only if it is still the current window.
			if (HxCreate.getCurWinId() == HxWinIds.WIN_WarCamp)
			{
				this.CampOut(new global::haxe.lang.Null<int>(3, true), default(object));
			}
			
			// D_WarSTART and D_check_start clear Fighting when the event ends; if that happened
			// during the replay, the view is left now and notice 324 is shown.
			if ( ! this.Fighting)
			{
				this.D_Exit(default(object));
				HxMessageManager.Notice(HxTEXT.OneString(324), default(object));
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Applies a list of activity entries: content 1 marks the activity open, 2 marks it ended and
	/// clears Fighting, and any other value marks it timed out. A null list changes nothing.
	/// </summary>
	public  virtual void D_check_start(object _v)
	{
		global::Array arr = ((global::Array) (_v) );
		if (arr != null)
		{
			{
				int _g = 0;
				// The length is read through the runtime because arr is an untyped array.
				int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(((object) (arr) ), "length", 520590566, true)) );
				while (_g < _g1)
				{
					int i = _g++;
					object content = global::haxe.lang.Runtime.getField(arr[i], "content", 427265337, true);
					if (global::haxe.lang.Runtime.eq(content, 1))
					{
						HxActivity.instance().setActivityStatus(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(arr[i], "id", 23515, true)), HxActivity.STATUS_OPEN);
					}
					else if (global::haxe.lang.Runtime.eq(content, 2))
					{
						// Only the ended case clears Fighting; the open and timed-out cases leave
						// it as it is.
						this.Fighting = false;
						HxActivity.instance().setActivityStatus(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(arr[i], "id", 23515, true)), HxActivity.STATUS_END);
					}
					else
					{
						HxActivity.instance().setActivityStatus(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(arr[i], "id", 23515, true)), HxActivity.STATUS_TIMEOUT);
					}
					
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Handles an event start or end notice. A null argument is ignored; content 1 opens the
	/// activity, and any other value ends it.
	/// </summary>
	public  virtual void D_WarSTART(object _v)
	{
		if (_v != default(object))
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), 1))
			{
				HxActivity.instance().setActivityStatus(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "id", 23515, true)), HxActivity.STATUS_OPEN);
				HxMessageManager.Notice(HxTEXT.OneString(321), default(object));
			}
			else
			{
				HxActivity.instance().setActivityStatus(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "id", 23515, true)), HxActivity.STATUS_END);
				// The end notice differs for players inside the camp view (322) and players
				// outside it (323).
				if (this.IsIn)
				{
					HxMessageManager.Notice(HxTEXT.OneString(322), default(object));
					// If a replay is still running, leaving is deferred: FightEnd calls D_Exit
					// once the replay ends and sees Fighting false.
					if ( ! HxFighter.GetFightState())
					{
						this.D_Exit(default(object));
					}
					
				}
				else
				{
					HxMessageManager.Notice(HxTEXT.OneString(323), default(object));
				}
				
				// Cleared after the exit decision in both end cases, so later joins start fresh
				// and FightEnd knows the event is over.
				this.Fighting = false;
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Applies one player joining or leaving: adjusts the camp's total power in data, updates the
	/// matching name list, and refreshes that list's panel with both camp totals.
	/// </summary>
	public  virtual void D_PlayerInOut(object _v)
	{
		// joinOrLeave is 1 for a join and 2 for a leave; any other value changes no power and does
		// not re-add the name.
		int type = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "joinOrLeave", 1147333130, true))) );
		if ((global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "camp", 1102715265, true), 1)) && (type == 1))
		{
			// Camp 1 join adds the player's strength to HeroicPower, e.g. 300 + 50 gives 350.
			object _g2_obj = this.data;
			string _g2_field = "HeroicPower";
			int _g2_hash = 1438244075 + 6;
			global::haxe.lang.Runtime.setField(_g2_obj, _g2_field, _g2_hash, global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.getField(_g2_obj, _g2_field, _g2_hash, true), global::haxe.lang.Runtime.getField(_v, "strength", 244241025, true)));
		}
		else if ((global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "camp", 1102715265, true), 1)) && (type == 2))
		{
			// Camp 1 leave subtracts the strength after converting both values to double, e.g. 300
			// - 50 gives 250.
			object _g2_obj1 = this.data;
			string _g2_field1 = "HeroicPower";
			int _g2_hash1 = 1438244075 + 6;
			global::haxe.lang.Runtime.setField(_g2_obj1, _g2_field1, _g2_hash1, (double) ((global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(_g2_obj1, _g2_field1, _g2_hash1, true)) - global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(_v, "strength", 244241025, true))) ));
		}
		else if ((global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "camp", 1102715265, true), 2)) && (type == 1))
		{
			// Camp 2 uses JusticePower with the same add and subtract rules.
			object _g2_obj2 = this.data;
			string _g2_field2 = "JusticePower";
			int _g2_hash2 = 606407425 + 5;
			global::haxe.lang.Runtime.setField(_g2_obj2, _g2_field2, _g2_hash2, global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.getField(_g2_obj2, _g2_field2, _g2_hash2, true), global::haxe.lang.Runtime.getField(_v, "strength", 244241025, true)));
		}
		else if ((global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "camp", 1102715265, true), 2)) && (type == 2))
		{
			object _g2_obj3 = this.data;
			string _g2_field3 = "JusticePower";
			int _g2_hash3 = 606407425 + 5;
			global::haxe.lang.Runtime.setField(_g2_obj3, _g2_field3, _g2_hash3, (double) ((global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(_g2_obj3, _g2_field3, _g2_hash3, true)) - global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(_v, "strength", 244241025, true))) ));
		}
		
		// Same layout as setPlayers. Example: camp 2 on campBattlefield2 gives (2 - 1) * 2 + 1 =
		// 3, the camp 2 field 2 list; camp 1 on campBattlefield1 gives 0.
		int index = ((int) ((global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(_v, "camp", 1102715265, true)) - 1.0) * 2.0) ) + ( (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "fieldId", 2083387189, true), "campBattlefield1"))?( 0):( 1) );
		// A missing list stops here, after the power change but before any refresh.
		global::Array<object> heros_arr = ((global::Array<object>) (((global::Array) (this.playerArr[index]) )?.cast<object>()) );
		if (heros_arr == null)
		{
			return ;
		}
		
		// Removing first and pushing again on a join keeps each name at most once and moves a
		// rejoining player to the end; a leave only removes.
		heros_arr.@remove(global::haxe.lang.Runtime.getField(_v, "playerName", 734088780, true));
		if (type == 1)
		{
			heros_arr.push(global::haxe.lang.Runtime.getField(_v, "playerName", 734088780, true));
		}
		
		// Indexes 0 and 1 are camp 1 lists and get the camp 1 color through PlayerStringHeroic; 2
		// and 3 are camp 2 lists and use PlayerStringJustice. Each refresh carries both camp
		// totals, a false flag and the colored names.
		switch (index)
		{
			case 0:
			{
				object param1 = new DynamicObject(new global::Array<int>(new int[]{606407430, 1280496893, 1438244081, 1466315218}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(this.data, "JusticePower", 606407430, true), false, global::haxe.lang.Runtime.getField(this.data, "HeroicPower", 1438244081, true), this.PlayerStringHeroic(heros_arr)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				this.RefreshOut(new global::haxe.lang.Null<int>(this.PlayerLowLeft, true), param1);
				break;
			}
			
			
			case 1:
			{
				object param3 = new DynamicObject(new global::Array<int>(new int[]{606407430, 1280496893, 1438244081, 1466315218}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(this.data, "JusticePower", 606407430, true), false, global::haxe.lang.Runtime.getField(this.data, "HeroicPower", 1438244081, true), this.PlayerStringHeroic(heros_arr)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				this.RefreshOut(new global::haxe.lang.Null<int>(this.PlayerHighLeft, true), param3);
				break;
			}
			
			
			case 2:
			{
				object param5 = new DynamicObject(new global::Array<int>(new int[]{606407430, 1280496893, 1438244081, 1466315218}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(this.data, "JusticePower", 606407430, true), false, global::haxe.lang.Runtime.getField(this.data, "HeroicPower", 1438244081, true), this.PlayerStringJustice(heros_arr)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				this.RefreshOut(new global::haxe.lang.Null<int>(this.PlayerLowRight, true), param5);
				break;
			}
			
			
			case 3:
			{
				object param7 = new DynamicObject(new global::Array<int>(new int[]{606407430, 1280496893, 1438244081, 1466315218}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(this.data, "JusticePower", 606407430, true), false, global::haxe.lang.Runtime.getField(this.data, "HeroicPower", 1438244081, true), this.PlayerStringJustice(heros_arr)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				this.RefreshOut(new global::haxe.lang.Null<int>(this.PlayerHighRight, true), param7);
				break;
			}
			
			
		}
		
	}
	
	
	/// <summary>
	/// Handles the reply to AddBuff. On code 0 it shows a notice, applies rewards and purse,
	/// recomputes Gold and AttAdd from content.buffCount and refreshes the war info; other codes
	/// only show notices.
	/// </summary>
	public  virtual void D_Buff(object _v)
	{
		// Releases the loading state that AddBuff registered, whatever the reply code.
		HxLoading.Release(HxLoading.CampWar, new global::haxe.lang.Null<bool>(false, true));
		object code = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
		if (global::haxe.lang.Runtime.eq(code, 0))
		{
			object content = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
			int buffCount = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "buffCount", 469577212, true))) );
			HxMessageManager.Notice(HxTEXT.OneString(121), default(object));
			HxRewardsResult result = new HxRewardsResult();
			result.setRewards(global::haxe.lang.Runtime.getField(content, "rewardResult", 1661449644, true));
			result.Deal(default(global::haxe.lang.Null<int>));
			HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(content, "purse", 1250808991, true));
			// Gold is 5 per buff plus 5, e.g. buffCount 2 gives 5 * 2 + 5 = 15.
			global::haxe.lang.Runtime.setField(this.data, "Gold", 792903360, global::Std.@string((((double) (5) ) * global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(content, "buffCount", 469577212, true))) + (5)));
			// AttAdd is 20 per buff with a percent sign, e.g. buffCount 2 gives 40 followed by %.
			global::haxe.lang.Runtime.setField(this.data, "AttAdd", 344729760, global::haxe.lang.Runtime.toString(((double) (20 * global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(content, "buffCount", 469577212, true))) )) + "%");
			this.RefreshOut(new global::haxe.lang.Null<int>(this.WarInfo, true), this.data);
		}
		else if (global::haxe.lang.Runtime.eq(code, - 1))
		{
			// Code -1 shows notice 123 and opens the charge screen.
			HxMessageManager.Notice(HxTEXT.OneString(123), default(object));
			HxCharge.CallCharge();
		}
		else if (global::haxe.lang.Runtime.eq(code, - 4))
		{
			// Code -4 and any unlisted code share notice 320; -100 has its own notice 319.
			HxMessageManager.Notice(HxTEXT.OneString(320), default(object));
		}
		else if (global::haxe.lang.Runtime.eq(code, - 100))
		{
			HxMessageManager.Notice(HxTEXT.OneString(319), default(object));
		}
		else
		{
			HxMessageManager.Notice(HxTEXT.OneString(320), default(object));
		}
		
	}
	
	
	public  virtual void D_look_fight(object _v)
	{
	}
	
	
	/// <summary>
	/// Applies a combat update: adds the player's gained geste and exp to the user, refreshes camp
	/// scores, powers, streaks, buffs and times in data, rebuilds the ranks, appends to both logs,
	/// and starts the replay when a report is present.
	/// </summary>
	public  virtual void D_COMBAT(object _v)
	{
		// roundLogs feeds the shared log and privateLog the personal log; the replay report is
		// nested inside privateLog.
		object roundlog = global::haxe.lang.Runtime.getField(_v, "roundLogs", 2140406493, true);
		object log = global::haxe.lang.Runtime.getField(_v, "privateLog", 113288001, true);
		object report = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "privateLog", 113288001, true), "battleReport", 2064199692, true);
		HxRoleUser user = HxRoleUser.instance();
		// Purse update: geste is the user's current geste plus this fight's geste, sent with the
		// user's current gold and copper and two fields set to 0.
		object value = new DynamicObject(new global::Array<int>(new int[]{291501382}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.plus(user.getGeste(), global::haxe.lang.Runtime.getField(log, "geste", 291501382, true))}), new global::Array<int>(new int[]{1042333468, 1147469808, 1147769504, 1227642649}), new global::Array<double>(new double[]{(double) (0), (double) (0), (double) (user.getgold()), (double) (user.getcopper())}));
		user.refreshPurse(value);
		user.setexp(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.plus(user.getexp(), global::haxe.lang.Runtime.getField(log, "exp", 5049501, true))))) );
		// A present danCount is wrapped in a one-element array for the bag update.
		if (global::haxe.lang.Runtime.getField(log, "danCount", 1915287742, true) != default(object))
		{
			global::Array arr = ((global::Array) (new global::Array<object>(new object[]{})) );
			global::haxe.lang.Runtime.callField(((object) (arr) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(log, "danCount", 1915287742, true)})) ));
			HxBagControl.instance().updateBagList(arr);
		}
		
		// campPoints and campStrengths are keyed by camp number as the strings "1" and "2"; these
		// values replace the stored ones.
		object _g31_obj = this.data;
		string _g31_field = "HeroicGoals";
		int _g31_hash = 655227113 + 3;
		global::haxe.lang.Runtime.setField(_g31_obj, _g31_field, _g31_hash, global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "campPoints", 31864452, true), "1", 49, false));
		object _g32_obj = this.data;
		string _g32_field = "JusticeGoals";
		int _g32_hash = 1970874110 + 3;
		global::haxe.lang.Runtime.setField(_g32_obj, _g32_field, _g32_hash, global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "campPoints", 31864452, true), "2", 50, false));
		object _g33_obj = this.data;
		string _g33_field = "HeroicPower";
		int _g33_hash = 1438244075 + 6;
		global::haxe.lang.Runtime.setField(_g33_obj, _g33_field, _g33_hash, global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "campStrengths", 847080721, true), "1", 49, false));
		object _g34_obj = this.data;
		string _g34_field = "JusticePower";
		int _g34_hash = 606407425 + 5;
		global::haxe.lang.Runtime.setField(_g34_obj, _g34_field, _g34_hash, global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "campStrengths", 847080721, true), "2", 50, false));
		object _g35_obj = this.data;
		string _g35_field = "HightVictory";
		int _g35_hash = 357629757 + 3;
		global::haxe.lang.Runtime.setField(_g35_obj, _g35_field, _g35_hash, global::haxe.lang.Runtime.getField(_v, "continuousWin", 579251789, true));
		object _g36_obj = this.data;
		string _g36_field = "CurrentVictory";
		int _g36_hash = 737440950 + 3;
		global::haxe.lang.Runtime.setField(_g36_obj, _g36_field, _g36_hash, global::haxe.lang.Runtime.getField(_v, "currentWin", 1194683747, true));
		object _g37_obj = this.data;
		string _g37_field = "Exp";
		int _g37_hash = 3458173;
		// Exp and Geste accumulate across fights, unlike the fields above, which are overwritten.
		global::haxe.lang.Runtime.setField(_g37_obj, _g37_field, _g37_hash, global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.getField(_g37_obj, _g37_field, _g37_hash, true), global::haxe.lang.Runtime.getField(log, "exp", 5049501, true)));
		object _g38_obj = this.data;
		string _g38_field = "Geste";
		int _g38_hash = 613246243 + 3;
		global::haxe.lang.Runtime.setField(_g38_obj, _g38_field, _g38_hash, global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.getField(_g38_obj, _g38_field, _g38_hash, true), global::haxe.lang.Runtime.getField(log, "geste", 291501382, true)));
		object _g39_obj = this.data;
		string _g39_field = "Gold";
		int _g39_hash = 792903357 + 3;
		// Here buffCount is read from the top level of the update, not from a content object as in
		// D_Buff; the formulas are the same, e.g. 1 buff gives Gold 10 and AttAdd 20%.
		global::haxe.lang.Runtime.setField(_g39_obj, _g39_field, _g39_hash, global::Std.@string((((double) (5) ) * global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(_v, "buffCount", 469577212, true))) + (5)));
		object _g40_obj = this.data;
		string _g40_field = "AttAdd";
		int _g40_hash = 344729760;
		global::haxe.lang.Runtime.setField(_g40_obj, _g40_field, _g40_hash, global::haxe.lang.Runtime.toString(((double) (20 * global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(_v, "buffCount", 469577212, true))) )) + "%");
		// Resetting the counts here also lets TimeRunning continue from the new values on its next
		// tick.
		this.OverTime = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "remainTime", 2145849241, true))) );
		this.StartTime = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "startTime", 99632527, true))) );
		object _g41_obj = this.data;
		string _g41_field = "Time";
		int _g41_hash = 936769579 + 2;
		global::haxe.lang.Runtime.setField(_g41_obj, _g41_field, _g41_hash, global::Std.@string(HxMainPromptBean.getFormatTime(this.OverTime)));
		object _g42_obj = this.data;
		string _g42_field = "Startime";
		int _g42_hash = 475905277 + 2;
		global::haxe.lang.Runtime.setField(_g42_obj, _g42_field, _g42_hash, global::Std.@string(HxMainPromptBean.getFormatTime(this.StartTime)));
		// The war info refresh goes out after data holds every new value.
		this.RefreshOut(new global::haxe.lang.Null<int>(this.WarInfo, true), this.data);
		// rankArr keeps camp 1 at index 0 and camp 2 at index 1, matching the order of the Rank
		// refresh.
		this.rankArr = new global::Array<object>(new object[]{this.getRanks(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "ranks", 1679796551, true), "1", 49, false)) )), this.getRanks(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "ranks", 1679796551, true), "2", 50, false)) ))});
		global::haxe.lang.Null<int> param = new global::haxe.lang.Null<int>(this.Rank, true);
		object param1 = new DynamicObject(new global::Array<int>(new int[]{18300480, 1129063192 + 4, 1362766280 + 3}), new global::Array<object>(new object[]{this.rankArr[0], this.PlayFight, this.rankArr[1]}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		this.RefreshOut(param, param1);
		// The shared log is refreshed only when round logs arrived.
		if (roundlog != default(object))
		{
			global::haxe.lang.Null<int> param2 = new global::haxe.lang.Null<int>(this.RepAll, true);
			object param3 = this.AddAllFight(roundlog);
			this.RefreshOut(param2, param3);
		}
		
		// The personal log is always refreshed; AddOneFight returns it unchanged when the log has
		// no result.
		global::haxe.lang.Null<int> param4 = new global::haxe.lang.Null<int>(this.RepPers, true);
		object param5 = this.AddOneFight(log);
		this.RefreshOut(param4, param5);
		// A replay starts only for a player in the view, with a report, and when no other fight is
		// running.
		if (((this.IsIn && (report != default(object))) && ! HxFighter.GetFightState()))
		{
			// The order matters: the report and loading are set up, this object is registered so
			// FightEnd is called back, and only then does the fight start.
			HxFighter.sceneId = 3;
			HxFighter.SetReport(global::haxe.lang.Runtime.toString(report), default(object), default(global::haxe.lang.Null<int>));
			HxLoading.RegisterFight(default(object));
			HxFighter.Register(this, default(object));
			HxFighter.Start();
		}
		
	}
	
	
	/// <summary>
	/// Leaves the camp view. A non-null reply with a nonzero code only shows the error; a null
	/// argument or code 0 runs the full reset.
	/// </summary>
	public  virtual void D_Exit(object _v)
	{
		if ((_v != default(object)) && ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0)))
		{
			this.Exception(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true))) ));
			return ;
		}
		
		// The Hide event must go out before IsIn is cleared, because CampOut sends nothing once
		// IsIn is false.
		this.CampOut(new global::haxe.lang.Null<int>(4, true), default(object));
		// Resets data, player lists and logs so a later join starts from zero.
		this.ReInit();
		this.IsIn = false;
		this.Fighting = false;
		this.PlayFight = false;
		// Stops TimeRunning ticks.
		HxTimer.Release(this);
	}
	
	
	/// <summary>
	/// Restores the data, player lists and logs to the same shape init builds, without touching the
	/// flags or RewardsIds.
	/// </summary>
	public  virtual void ReInit()
	{
		// One string field starts as 00:00:00 and ten numeric fields start at 0.
		this.data = new DynamicObject(new global::Array<int>(new int[]{475905279}), new global::Array<object>(new object[]{"00:00:00"}), new global::Array<int>(new int[]{3458173, 357629760, 606407430, 613246246, 655227116, 737440953, 792903360, 936769581, 1438244081, 1970874113}), new global::Array<double>(new double[]{(double) (0), (double) (0), (double) (0), (double) (0), (double) (0), (double) (0), (double) (0), (double) (0), (double) (0), (double) (0)}));
		this.playerArr = new global::Array<object>(new object[]{new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{})});
		// Both logs restart from the same prefix, dropping any earlier text.
		this.OneFight = this.AllFight = "[ffffff]";
	}
	
	
	/// <summary>
	/// Handles the join reply. On error it shows the message, releases loading and hides the view;
	/// on success it marks the player in and fighting and shows the camp window, creating it first
	/// if it is not current.
	/// </summary>
	public  virtual void D_JoinFraction(object _v)
	{
		if ( ! global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
		{
			this.Exception(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true))) ));
			HxLoading.Release(HxLoading.CampWar, default(global::haxe.lang.Null<bool>));
			// The Hide event is sent only if IsIn was already true, as on a rejoin.
			this.CampOut(new global::haxe.lang.Null<int>(4, true), default(object));
			return ;
		}
		
		// IsIn is set before the view calls below so their events are not dropped.
		this.name = HxRoleUser.instance().nickName;
		this.IsIn = true;
		this.Fighting = true;
		if (HxCreate.getCurWinId() != HxWinIds.WIN_WarCamp)
		{
			// The creation request carries this object, the server reply under the Param key and
			// the window id.
			object param = new DynamicObject(new global::Array<int>(new int[]{3955238, 1350758509}), new global::Array<object>(new object[]{this, _v}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{(double) (HxWinIds.WIN_WarCamp)}));
			HxCreate.Create(param, default(global::haxe.lang.Null<bool>));
		}
		else
		{
			// The window already exists, so UICreated runs directly with the reply wrapped under
			// the same Param key it reads.
			this.UICreated(new DynamicObject(new global::Array<int>(new int[]{1350758509}), new global::Array<object>(new object[]{_v}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
		}
		
	}
	
	
	/// <summary>
	/// Sends the leave request; it changes no local state.
	/// </summary>
	public  virtual void QuitWar()
	{
		HxMessage con_req = new HxMessage();
		con_req.code = HxMessageCode.U_EXIT_FACTION;
		HxMessageManager.instance().sendMessage(con_req.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Registers the loading state that D_Buff releases, then sends the buff request.
	/// </summary>
	public  virtual void AddBuff()
	{
		HxLoading.Register(HxLoading.CampWar, new global::haxe.lang.Null<bool>(false, true));
		HxMessage con_req = new HxMessage();
		con_req.code = HxMessageCode.U_RE_BLOOD;
		HxMessageManager.instance().sendMessage(con_req.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Sends the start-status request; it changes no local state.
	/// </summary>
	public  virtual void check_start()
	{
		HxMessage con_req = new HxMessage();
		con_req.code = HxMessageCode.U_CAMP_START;
		HxMessageManager.instance().sendMessage(con_req.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Builds a one-field JSON body, e.g. param1 1 gives { "open":1}.
	/// </summary>
	public  virtual void battle_report(int param1)
	{
		HxMessage con_req = new HxMessage();
		con_req.code = HxMessageCode.U_BATTLE_REPORT;
		con_req.serverData = ((( "{ \"open\":" + param1) ) + "}");
		HxMessageManager.instance().sendMessage(con_req.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Entry point for showing the camp: a player already fighting rejoins with IsIn set; otherwise
	/// loading is registered and a fresh join begins.
	/// </summary>
	public  virtual void InitUI()
	{
		if (this.Fighting)
		{
			this.IsIn = true;
			this.ReIn();
		}
		else
		{
			HxLoading.Register(HxLoading.CampWar, default(global::haxe.lang.Null<bool>));
			this.JoinFACTION();
		}
		
	}
	
	
	public  virtual void sendCodeJoinFACTION()
	{
		HxMessage con_req = new HxMessage();
		con_req.code = HxMessageCode.U_JOIN_FACTION;
		HxMessageManager.instance().sendMessage(con_req.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Fresh join: zeroes data and the player lists, but not the logs or flags, before sending the
	/// join request.
	/// </summary>
	public  virtual void JoinFACTION()
	{
		this.data = new DynamicObject(new global::Array<int>(new int[]{475905279}), new global::Array<object>(new object[]{"00:00:00"}), new global::Array<int>(new int[]{3458173, 357629760, 606407430, 613246246, 655227116, 737440953, 792903360, 936769581, 1438244081, 1970874113}), new global::Array<double>(new double[]{(double) (0), (double) (0), (double) (0), (double) (0), (double) (0), (double) (0), (double) (0), (double) (0), (double) (0), (double) (0)}));
		this.playerArr = new global::Array<object>(new object[]{new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{})});
		this.sendCodeJoinFACTION();
	}
	
	
	/// <summary>
	/// Called once the camp window exists: releases loading, then sends Create, Init with the full
	/// initial data, and Show, in that order, and starts the countdown timer.
	/// </summary>
	public  virtual void UICreated(object Mark)
	{
		HxLoading.Release(HxLoading.CampWar, default(global::haxe.lang.Null<bool>));
		this.CampOut(new global::haxe.lang.Null<int>(2, true), default(object));
		// Mark.Param holds the join reply, which getInitSample unwraps.
		this.CampOut(new global::haxe.lang.Null<int>(1, true), this.getInitSample(global::haxe.lang.Runtime.getField(Mark, "Param", 1350758509, true)));
		this.CampOut(new global::haxe.lang.Null<int>(3, true), default(object));
		HxTimer.Register(this);
	}
	
	
	/// <summary>
	/// Maps a server error code to a notice: 0 is silent, six codes have their own text, and any
	/// other code shows notice 317.
	/// </summary>
	public  virtual void Exception(int code)
	{
		switch (code)
		{
			case 0:
			{
				break;
			}
			
			
			case - 1:
			{
				HxMessageManager.Notice(HxTEXT.OneString(311), default(object));
				break;
			}
			
			
			case 4:
			{
				HxMessageManager.Notice(HxTEXT.OneString(312), default(object));
				break;
			}
			
			
			case 5:
			{
				HxMessageManager.Notice(HxTEXT.OneString(313), default(object));
				break;
			}
			
			
			case 6:
			{
				HxMessageManager.Notice(HxTEXT.OneString(314), default(object));
				break;
			}
			
			
			case - 7:
			{
				HxMessageManager.Notice(HxTEXT.OneString(315), default(object));
				break;
			}
			
			
			case - 8:
			{
				HxMessageManager.Notice(HxTEXT.OneString(316), default(object));
				break;
			}
			
			
			default:
			{
				HxMessageManager.Notice(HxTEXT.OneString(317), default(object));
				break;
			}
			
		}
		
	}
	
	
	public  virtual void TipsQuit()
	{
	}
	
	
	/// <summary>
	/// Rejoin sends the same join request without resetting data or the player lists.
	/// </summary>
	public  virtual void ReIn()
	{
		this.sendCodeJoinFACTION();
	}
	
	
	/// <summary>
	/// Converts one camp's rank entries into display entries holding the name, the rank plus one
	/// and the win streak.
	/// </summary>
	public  virtual object getRanks(global::Array content)
	{
		global::Array array_rank = new global::Array<object>(new object[]{});
		int _g = 0;
		int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(((object) (content) ), "length", 520590566, true)) );
		while (_g < _g1)
		{
			int i = _g++;
			object rank_data = content[i];
			// The stored rank is the server value plus one, e.g. 0 becomes 1.
			object rank_entry = new DynamicObject(new global::Array<int>(new int[]{869834346 + 1, 914192844, 1421199515 + 3}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(rank_data, "name", 1224700488 + 3, true), global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.getField(rank_data, "rank", 1269058987 + 1, true), 1), global::haxe.lang.Runtime.getField(rank_data, "continuWin", 1577370749 + 1, true)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::haxe.lang.Runtime.callField(((object) (array_rank) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{rank_entry})) ));
		}
		
		return array_rank;
	}
	
	
	/// <summary>
	/// Caps a log's growth: text longer than 3000 characters is cut to its last 50
	/// newline-separated pieces; shorter text is returned unchanged.
	/// </summary>
	public  virtual string Sieve(string str)
	{
		if (( str.Length > 3000 ))
		{
			global::Array tempstr = ((global::Array) (global::haxe.lang.StringExt.split(str, "\n")) );
			global::Array tepmdaa = ((global::Array) (new global::Array<object>(new object[]{})) );
			{
				// Start index is count minus 50, floored at 0. Example: 120 pieces keep pieces 70
				// to 119.
				int _g = ((int) (global::haxe.lang.Runtime.getField_f(((object) (tempstr) ), "length", 520590566, true)) - 50);
				if (_g < 0)
				{
					_g = 0;
				}
				
				int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(((object) (tempstr) ), "length", 520590566, true)) );
				while (( _g < _g1 ))
				{
					int j = _g++;
					global::haxe.lang.Runtime.callField(((object) (tepmdaa) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{tempstr[j]})) ));
				}
				
			}
			
			// Because the logs end in a newline, the last kept piece is empty, so the join keeps
			// the trailing newline and leaves 49 lines of text; the leading prefix is dropped with
			// the first lines.
			return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(((object) (tepmdaa) ), "join", 1181037546, ((global::Array) (new global::Array<object>(new object[]{"\n"})) )));
		}
		
		return str;
	}
	
	
	/// <summary>
	/// Appends one personal result line and returns the whole log; a log without a result returns
	/// the current text unchanged.
	/// </summary>
	public  virtual object AddOneFight(object log)
	{
		if (global::haxe.lang.Runtime.getField(log, "result", 142895325, true) == default(object))
		{
			return this.OneFight;
		}
		
		// Trimming happens before the append, so the text can pass 3000 characters until the next
		// call.
		this.OneFight = this.Sieve(this.OneFight);
		// The stored round is the server value plus one, e.g. 0 becomes 1.
		int tempround = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.getField(log, "round", 1835399244 + 2, true), 1))) );
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(log, "result", 142895325, true), 0))
		{
			// Result 0 uses template 632. Each Replace substitutes every occurrence and runs in
			// order, so the text inserted for R is then scanned by the G and E replacements.
			this.OneFight = global::haxe.lang.Runtime.concat(this.OneFight, HxTEXT.OneString(632).Replace("R", global::Std.@string(tempround)).Replace("G", global::Std.@string(global::haxe.lang.Runtime.getField(log, "geste", 291501382, true))).Replace("E", global::Std.@string(global::haxe.lang.Runtime.getField(log, "exp", 5049501, true))));
		}
		else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(log, "result", 142895325, true), - 1))
		{
			// Result -1 uses template 633 and any other result uses 634; both color the target by
			// its camp.
			this.OneFight = global::haxe.lang.Runtime.concat(this.OneFight, HxTEXT.OneString(633).Replace("ROUND", global::Std.@string(tempround)).Replace("COLOR", HxConstant.getSideColor(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(log, "targetCamp", 468366704 + 2, true))) ), default(global::haxe.lang.Null<bool>))).Replace("TARGET", global::Std.@string(global::haxe.lang.Runtime.getField(log, "target", 116192081, true))).Replace("GESTE", global::Std.@string(global::haxe.lang.Runtime.getField(log, "geste", 291501382, true))).Replace("EXP", global::Std.@string(global::haxe.lang.Runtime.getField(log, "exp", 5049501, true))));
		}
		else
		{
			this.OneFight = global::haxe.lang.Runtime.concat(this.OneFight, HxTEXT.OneString(634).Replace("ROUND", global::Std.@string(tempround)).Replace("COLOR", HxConstant.getSideColor(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(log, "targetCamp", 468366704 + 2, true))) ), default(global::haxe.lang.Null<bool>))).Replace("TARGET", global::Std.@string(global::haxe.lang.Runtime.getField(log, "target", 116192081, true))).Replace("GESTE", global::Std.@string(global::haxe.lang.Runtime.getField(log, "geste", 291501382, true))).Replace("EXP", global::Std.@string(global::haxe.lang.Runtime.getField(log, "exp", 5049501, true))));
		}
		
		// A danCount adds template 884 with its count in place of $X.
		if (global::haxe.lang.Runtime.getField(log, "danCount", 1915287742, true) != default(object))
		{
			this.OneFight = global::haxe.lang.Runtime.concat(this.OneFight, HxTEXT.OneString(884).Replace("$X", global::Std.@string(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(log, "danCount", 1915287742, true), "count", 1248019660 + 3, true))));
		}
		
		// Every entry ends in a newline, which Sieve relies on to split lines.
		this.OneFight = global::haxe.lang.Runtime.concat(this.OneFight, "\n");
		return this.OneFight;
	}
	
	
	/// <summary>
	/// Appends one line per round report and returns the whole log; an empty list only trims.
	/// </summary>
	public  virtual object AddAllFight(object Roundlog)
	{
		this.AllFight = this.Sieve(this.AllFight);
		object roundreport = default(object);
		int temproundId = default(int);
		int _g = 0;
		// The length and items are read through runtime calls because the round list is untyped.
		int _g1 = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(Roundlog, "length", 520590566, true))) );
		while (( _g < _g1 ))
		{
			int i = _g++;
			roundreport = global::haxe.lang.Runtime.callField(Roundlog, "__get", 1915412854, ((global::Array) (new global::Array<object>(new object[]{i})) ));
			temproundId = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.getField(roundreport, "round", 1835399244 + 2, true), 1))) );
			// A round with no defender, null or empty, gets a one-sided line: the attacker in
			// their camp color followed by text 304.
			if (((global::haxe.lang.Runtime.getField(roundreport, "defensive", 221526451, true) == default(object)) || global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(roundreport, "defensive", 221526451, true), "")))
			{
				this.AllFight = global::haxe.lang.Runtime.concat(this.AllFight, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[ffd700]", HxTEXT.OneString(635).Replace("A", global::Std.@string(temproundId))), "[ffffff]["), HxConstant.getSideColor(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(roundreport, "attackerCamp", 265280086, true))) ), default(global::haxe.lang.Null<bool>))), global::Std.@string(global::haxe.lang.Runtime.getField(roundreport, "attacker", 14472648 + 109, true))), "[ffffff]]"), HxTEXT.OneString(304)), "\n"));
			}
			else
			{
				// Otherwise attacker vs defender, then the winner colored by the attacker's camp
				// if the winner equals the attacker, else by the defender's camp, followed by text
				// 305.
				this.AllFight = global::haxe.lang.Runtime.concat(this.AllFight, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[ffd700]", HxTEXT.OneString(635).Replace("A", global::Std.@string(temproundId))), " [ffffff]["), HxConstant.getSideColor(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(roundreport, "attackerCamp", 265280086, true))) ), default(global::haxe.lang.Null<bool>))), global::Std.@string(global::haxe.lang.Runtime.getField(roundreport, "attacker", 14472648 + 109, true))), "[ffffff]] vs ["), HxConstant.getSideColor(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(roundreport, "defensiveCamp", 1267848404, true))) ), default(global::haxe.lang.Null<bool>))), global::Std.@string(global::haxe.lang.Runtime.getField(roundreport, "defensive", 221526451, true))), "[ffffff]]，["), HxConstant.getSideColor(( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(roundreport, "attacker", 14472648 + 109, true), global::haxe.lang.Runtime.getField(roundreport, "winner", 1385439676 + 3, true)) )?( ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(roundreport, "attackerCamp", 265280086, true))) )):( ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(roundreport, "defensiveCamp", 1267848404, true))) )), default(global::haxe.lang.Null<bool>))), global::Std.@string(global::haxe.lang.Runtime.getField(roundreport, "winner", 1385439676 + 3, true))), "[ffffff]]"), HxTEXT.OneString(305)), "\n"));
			}
			
		}
		
		return this.AllFight;
	}
	
	
	/// <summary>
	/// Prefixes each name with the camp 2 side color; a null or empty list gives a new empty list.
	/// </summary>
	public  virtual global::Array<object> PlayerStringJustice(global::Array<object> arr)
	{
		if (( ( arr == default(global::Array<object>) ) || ( arr.length == 0 ) ))
		{
			return new global::Array<object>(new object[]{});
		}
		
		global::Array<object> list = new global::Array<object>(new object[]{});
		string teamcolor = HxConstant.getSideColor(2, default(global::haxe.lang.Null<bool>));
		int _g = 0;
		int _g1 = arr.length;
		while (( _g < _g1 ))
		{
			int i = _g++;
			list.push(teamcolor + global::haxe.lang.Runtime.toString(arr[i]));
		}
		
		return list;
	}
	
	
	/// <summary>
	/// Same as PlayerStringJustice but with the camp 1 color; used for the camp 1 lists.
	/// </summary>
	public  virtual global::Array<object> PlayerStringHeroic(global::Array<object> arr)
	{
		if (( ( arr == default(global::Array<object>) ) || ( arr.length == 0 ) ))
		{
			return new global::Array<object>(new object[]{});
		}
		
		global::Array<object> list = new global::Array<object>(new object[]{});
		string teamcolor = HxConstant.getSideColor(1, default(global::haxe.lang.Null<bool>));
		int _g = 0;
		int _g1 = arr.length;
		while (( _g < _g1 ))
		{
			int i = _g++;
			list.push(teamcolor + global::haxe.lang.Runtime.toString(arr[i]));
		}
		
		return list;
	}
	
	
	/// <summary>
	/// Fills playerArr from the server's per-field, per-camp name lists and returns the four
	/// colored lists under the HeroicLowLv, HeroicHighLv, JusticeLowLv and JusticeHighLv names.
	/// </summary>
	public  virtual object setPlayers(object content)
	{
		object json = new DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		// Field 1 supplies indexes 0 (camp 1) and 2 (camp 2); field 2 supplies indexes 1 and 3.
		object temp = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(content, "players", 169150958 + 4, true), "campBattlefield1", 1804349580 + 4, false);
		this.playerArr[0] = global::haxe.lang.Runtime.getField(temp, "1", 49, false);
		this.playerArr[2] = global::haxe.lang.Runtime.getField(temp, "2", 50, false);
		temp = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(content, "players", 169150958 + 4, true), "campBattlefield2", 1804349581 + 4, false);
		this.playerArr[1] = global::haxe.lang.Runtime.getField(temp, "1", 49, false);
		this.playerArr[3] = global::haxe.lang.Runtime.getField(temp, "2", 50, false);
		// Camp 1 lists get the camp 1 color and camp 2 lists the camp 2 color; the casts go
		// through ?. so a missing list becomes an empty result.
		global::haxe.lang.Runtime.setField(json, "HeroicLowLv", 136279335 + 3, this.PlayerStringHeroic(((global::Array<object>) (((global::Array) (this.playerArr[0]) )?.cast<object>()) )));
		global::haxe.lang.Runtime.setField(json, "HeroicHighLv", 2064897053 + 3, this.PlayerStringHeroic(((global::Array<object>) (((global::Array) (this.playerArr[1]) )?.cast<object>()) )));
		global::haxe.lang.Runtime.setField(json, "JusticeLowLv", 1451926332 + 3, this.PlayerStringJustice(((global::Array<object>) (((global::Array) (this.playerArr[2]) )?.cast<object>()) )));
		global::haxe.lang.Runtime.setField(json, "JusticeHighLv", 1248917608 + 3, this.PlayerStringJustice(((global::Array<object>) (((global::Array) (this.playerArr[3]) )?.cast<object>()) )));
		return json;
	}
	
	
	/// <summary>
	/// Builds the initial view object from a join reply: refreshes data from the content, then adds
	/// the two logs, the four player lists, both rank lists, PlayFight and the reward list.
	/// </summary>
	public  virtual object getInitSample(object _v)
	{
		object content = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		Hx_Goods_Goods goods = default(Hx_Goods_Goods);
		// setPlayers must run first because it also fills playerArr, which D_PlayerInOut and
		// event_in later read.
		object referees = this.setPlayers(content);
		object _new_data = new DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		object _g55_obj = this.data;
		string _g55_field = "HeroicGoals";
		int _g55_hash = 655227113 + 3;
		global::haxe.lang.Runtime.setField(_g55_obj, _g55_field, _g55_hash, global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(content, "campPoints", 31864452, true), "1", 49, false));
		object _g56_obj = this.data;
		string _g56_field = "JusticeGoals";
		int _g56_hash = 1970874110 + 3;
		global::haxe.lang.Runtime.setField(_g56_obj, _g56_field, _g56_hash, global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(content, "campPoints", 31864452, true), "2", 50, false));
		object _g57_obj = this.data;
		string _g57_field = "HeroicPower";
		int _g57_hash = 1438244075 + 6;
		global::haxe.lang.Runtime.setField(_g57_obj, _g57_field, _g57_hash, global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(content, "campStrengths", 847080721, true), "1", 49, false));
		object _g58_obj = this.data;
		string _g58_field = "JusticePower";
		int _g58_hash = 606407425 + 5;
		global::haxe.lang.Runtime.setField(_g58_obj, _g58_field, _g58_hash, global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(content, "campStrengths", 847080721, true), "2", 50, false));
		object _g59_obj = this.data;
		string _g59_field = "HightVictory";
		int _g59_hash = 357629757 + 3;
		global::haxe.lang.Runtime.setField(_g59_obj, _g59_field, _g59_hash, global::haxe.lang.Runtime.getField(content, "continuousWin", 579251789, true));
		object _g60_obj = this.data;
		string _g60_field = "CurrentVictory";
		int _g60_hash = 737440950 + 3;
		global::haxe.lang.Runtime.setField(_g60_obj, _g60_field, _g60_hash, global::haxe.lang.Runtime.getField(content, "currentWin", 1194683747, true));
		object _g61_obj = this.data;
		string _g61_field = "Exp";
		int _g61_hash = 3458173;
		// Exp and Geste are written back with 0 added, so earlier totals in data are kept.
		global::haxe.lang.Runtime.setField(_g61_obj, _g61_field, _g61_hash, global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.getField(_g61_obj, _g61_field, _g61_hash, true), 0));
		object _g62_obj = this.data;
		string _g62_field = "Geste";
		int _g62_hash = 613246243 + 3;
		global::haxe.lang.Runtime.setField(_g62_obj, _g62_field, _g62_hash, global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.getField(_g62_obj, _g62_field, _g62_hash, true), 0));
		object _g63_obj = this.data;
		string _g63_field = "Gold";
		int _g63_hash = 792903357 + 3;
		// Same Gold and AttAdd formulas as in D_Buff, e.g. buffCount 0 gives Gold 5 and AttAdd 0%.
		global::haxe.lang.Runtime.setField(_g63_obj, _g63_field, _g63_hash, global::Std.@string(((int) (5) * ((int) (global::haxe.lang.Runtime.getField_f(((object) (content) ), "buffCount", 469577212, true))) ) + (5)));
		object _g64_obj = this.data;
		string _g64_field = "AttAdd";
		int _g64_hash = 344729760;
		global::haxe.lang.Runtime.setField(_g64_obj, _g64_field, _g64_hash, global::haxe.lang.Runtime.toString(( 20 * ((int) (global::haxe.lang.Runtime.getField_f(((object) (content) ), "buffCount", 469577212, true))) )) + "%");
		// Loading both counts here gives TimeRunning its starting values before UICreated
		// registers the timer.
		this.OverTime = ((int) (global::haxe.lang.Runtime.getField_f(((object) (content) ), "remainTime", 2145849241, true)) );
		this.StartTime = ((int) (global::haxe.lang.Runtime.getField_f(((object) (content) ), "startTime", 99632527, true)) );
		object _g65_obj = this.data;
		string _g65_field = "Time";
		int _g65_hash = 936769579 + 2;
		global::haxe.lang.Runtime.setField(_g65_obj, _g65_field, _g65_hash, global::Std.@string(HxMainPromptBean.getFormatTime(this.OverTime)));
		object _g66_obj = this.data;
		string _g66_field = "Startime";
		int _g66_hash = 475905277 + 2;
		global::haxe.lang.Runtime.setField(_g66_obj, _g66_field, _g66_hash, global::Std.@string(HxMainPromptBean.getFormatTime(this.StartTime)));
		// State carries the data record itself.
		global::haxe.lang.Runtime.setField(_new_data, "State", 389604846 + 3, this.data);
		this.rewards = this.RewardsIds;
		HxBagControl.instance().LoadGoodSample(this.RewardsIds, ".");
		// Both logs are extended with the reply's history before being sent.
		global::haxe.lang.Runtime.setField(_new_data, "All", 3256577, this.AddAllFight(global::haxe.lang.Runtime.getField(content, "roundLogs", 2140406493, true)));
		global::haxe.lang.Runtime.setField(_new_data, "Person", 1874291634 + 3, this.AddOneFight(global::haxe.lang.Runtime.getField(content, "privateLog", 113288001, true)));
		global::haxe.lang.Runtime.setField(_new_data, "HeroicLowLv", 136279335 + 3, global::haxe.lang.Runtime.getField(referees, "HeroicLowLv", 136279335 + 3, true));
		global::haxe.lang.Runtime.setField(_new_data, "HeroicHighLv", 2064897053 + 3, global::haxe.lang.Runtime.getField(referees, "HeroicHighLv", 2064897053 + 3, true));
		global::haxe.lang.Runtime.setField(_new_data, "JusticeHighLv", 1248917608 + 3, global::haxe.lang.Runtime.getField(referees, "JusticeHighLv", 1248917608 + 3, true));
		global::haxe.lang.Runtime.setField(_new_data, "JusticeLowLv", 1451926332 + 3, global::haxe.lang.Runtime.getField(referees, "JusticeLowLv", 1451926332 + 3, true));
		// Ranks are keyed "1" for camp 1 and "2" for camp 2.
		global::haxe.lang.Runtime.setField(_new_data, "HeroicRank", 18300480, this.getRanks(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(content, "ranks", 1679796551, true), "1", 49, false)) )));
		global::haxe.lang.Runtime.setField(_new_data, "JusticeRank", 1362766280 + 3, this.getRanks(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(content, "ranks", 1679796551, true), "2", 50, false)) )));
		global::haxe.lang.Runtime.setField(_new_data, "PlayFight", 1129063192 + 4, this.PlayFight);
		global::haxe.lang.Runtime.setField(_new_data, "Reward", 1068404620 + 3, new global::Array<object>(new object[]{}));
		// rankArr reuses the same lists just stored in the view object.
		this.rankArr = new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(_new_data, "HeroicRank", 18300480, true), global::haxe.lang.Runtime.getField(_new_data, "JusticeRank", 1362766280 + 3, true)});
		{
			// Each reward id gets an entry holding the id and its goods point value, pushed onto
			// the Reward list created above.
			int _g1 = 0;
			int _g11 = this.RewardsIds.length;
			while (( _g1 < _g11 ))
			{
				int i1 = _g1++;
				goods = ((Hx_Goods_Goods) (Hx_Goods_GoodsParser.GetGoods(global::haxe.lang.Runtime.toString(this.RewardsIds[i1]))) );
				object reward_list = global::haxe.lang.Runtime.getField(_new_data, "Reward", 1068404620 + 3, true);
				object reward_item = new DynamicObject(new global::Array<int>(new int[]{645151429, 803493184}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.toString(this.RewardsIds[i1]), goods.getPoint()}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.callField(reward_list, "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{reward_item})) ));
			}
			
		}
		
		return _new_data;
	}
	
	
	/// <summary>
	/// Routes UI events by EventNode, then EventFrom, then EventThingsName; unmatched combinations
	/// are ignored.
	/// </summary>
	public  virtual void event_in(object _v)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762521 + 3, true), "CurActivity"))
		{
			object _sw_from = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197632 + 4, true);
			if (global::haxe.lang.Runtime.eq(_sw_from, "UIWarCamp"))
			{
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064390 + 4, true), "Show"))
				{
					// Show from the activity list works like InitUI, except that the fresh join
					// registers no loading.
					if (this.Fighting)
					{
						this.IsIn = true;
						this.ReIn();
					}
					else
					{
						this.JoinFACTION();
					}
					
				}
				
			}
			
		}
		else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762521 + 3, true), "WarCamp"))
		{
			object _sw_from1 = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197632 + 4, true);
			if (global::haxe.lang.Runtime.eq(_sw_from1, "UIWarCamp"))
			{
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064390 + 4, true), "AttAdd"))
				{
					this.AddBuff();
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064390 + 4, true), "Quit"))
				{
					this.QuitWar();
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064390 + 4, true), "FightScene"))
				{
					// EventParam must hold a bool here; it is stored and sent as 1 or 0.
					this.PlayFight = ((bool) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699760 + 3, true)) );
					this.battle_report(this.PlayFight?( 1):( 0));
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064390 + 4, true), "All"))
				{
					global::haxe.lang.Null<int> param = new global::haxe.lang.Null<int>(this.RepAll, true);
					// An empty list appends nothing, so this re-sends the current shared log after
					// trimming.
					object param1 = this.AddAllFight(new global::Array<object>(new object[]{}));
					this.RefreshOut(param, param1);
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064390 + 4, true), "Person"))
				{
					global::haxe.lang.Null<int> param2 = new global::haxe.lang.Null<int>(this.RepPers, true);
					// An object without a result leaves the log unchanged, so this re-sends the
					// current personal log.
					object param3 = this.AddOneFight(new DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
					this.RefreshOut(param2, param3);
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064390 + 4, true), "HeroicLowLv"))
				{
					global::haxe.lang.Null<int> param4 = new global::haxe.lang.Null<int>(this.PlayerLowLeft, true);
					// The four list requests send both camp totals, the UI's EventParam and the
					// matching colored list, using the same index layout as D_PlayerInOut.
					object param5 = new DynamicObject(new global::Array<int>(new int[]{606407430, 1280496893, 1438244081, 1466315218}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(this.data, "JusticePower", 606407430, true), global::haxe.lang.Runtime.getField(_v, "EventParam", 811699760 + 3, true), global::haxe.lang.Runtime.getField(this.data, "HeroicPower", 1438244081, true), this.PlayerStringHeroic(((global::Array<object>) (((global::Array) (this.playerArr[0]) )?.cast<object>()) ))}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					this.RefreshOut(param4, param5);
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064390 + 4, true), "HeroicHighLv"))
				{
					global::haxe.lang.Null<int> param6 = new global::haxe.lang.Null<int>(this.PlayerHighLeft, true);
					object param7 = new DynamicObject(new global::Array<int>(new int[]{606407430, 1280496893, 1438244081, 1466315218}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(this.data, "JusticePower", 606407430, true), global::haxe.lang.Runtime.getField(_v, "EventParam", 811699760 + 3, true), global::haxe.lang.Runtime.getField(this.data, "HeroicPower", 1438244081, true), this.PlayerStringHeroic(((global::Array<object>) (((global::Array) (this.playerArr[1]) )?.cast<object>()) ))}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					this.RefreshOut(param6, param7);
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064390 + 4, true), "JusticeLowLv"))
				{
					global::haxe.lang.Null<int> param8 = new global::haxe.lang.Null<int>(this.PlayerLowRight, true);
					object param9 = new DynamicObject(new global::Array<int>(new int[]{606407430, 1280496893, 1438244081, 1466315218}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(this.data, "JusticePower", 606407430, true), global::haxe.lang.Runtime.getField(_v, "EventParam", 811699760 + 3, true), global::haxe.lang.Runtime.getField(this.data, "HeroicPower", 1438244081, true), this.PlayerStringJustice(((global::Array<object>) (((global::Array) (this.playerArr[2]) )?.cast<object>()) ))}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					this.RefreshOut(param8, param9);
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064390 + 4, true), "JusticeHighLv"))
				{
					global::haxe.lang.Null<int> param10 = new global::haxe.lang.Null<int>(this.PlayerHighRight, true);
					object param11 = new DynamicObject(new global::Array<int>(new int[]{606407430, 1280496893, 1438244081, 1466315218}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(this.data, "JusticePower", 606407430, true), global::haxe.lang.Runtime.getField(_v, "EventParam", 811699760 + 3, true), global::haxe.lang.Runtime.getField(this.data, "HeroicPower", 1438244081, true), this.PlayerStringJustice(((global::Array<object>) (((global::Array) (this.playerArr[3]) )?.cast<object>()) ))}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					this.RefreshOut(param10, param11);
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064390 + 4, true), "Hide"))
				{
					// Hide is sent before IsIn is cleared so it is not dropped; unlike D_Exit, the
					// state and Fighting are kept for a later rejoin.
					this.CampOut(new global::haxe.lang.Null<int>(4, true), default(object));
					this.IsIn = false;
				}
				
			}
			else if (global::haxe.lang.Runtime.eq(_sw_from1, "UIWarCampWatch"))
			{
				// A watch request passes its EventParam straight to HxWatchHero.
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064390 + 4, true), "WatchHero"))
				{
					HxWatchHero.Watch(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699760 + 3, true));
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Sends one view update chosen by comparing the mark with the mark fields. A missing mark
	/// counts as 1, which matches none of them, so nothing is sent.
	/// </summary>
	public  virtual void RefreshOut(global::haxe.lang.Null<int> __temp_mark50, object param)
	{
		int mark = ( ! __temp_mark50.hasValue)?( 1):__temp_mark50.value;
		// No updates go out while the player is outside the view.
		if (( ! this.IsIn ))
		{
			return ;
		}
		
		int _g = mark;
		// An if chain is used because the marks are instance fields, not constants.
		if (( _g == this.FightScene ))
		{
			// Every update sends the sender name, the WarCamp node, a click value, the payload and
			// an event name, under the same keys event_in reads as EventFrom, EventNode,
			// EventParam and EventThingsName.
			object param1 = new DynamicObject(new global::Array<int>(new int[]{346197632 + 4, 434762521 + 3, 501799889 + 3, 811699760 + 3, 1171064390 + 4}), new global::Array<object>(new object[]{"HxWarCamp", "WarCamp", "click", param, "FightScene"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{param1})) ));
		}
		else if (( _g == this.RepAll ))
		{
			object param2 = new DynamicObject(new global::Array<int>(new int[]{346197632 + 4, 434762521 + 3, 501799889 + 3, 811699760 + 3, 1171064390 + 4}), new global::Array<object>(new object[]{"HxWarCamp", "WarCamp", "click", param, "All"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{param2})) ));
		}
		else if (( _g == this.RepPers ))
		{
			object param3 = new DynamicObject(new global::Array<int>(new int[]{346197632 + 4, 434762521 + 3, 501799889 + 3, 811699760 + 3, 1171064390 + 4}), new global::Array<object>(new object[]{"HxWarCamp", "WarCamp", "click", param, "Person"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{param3})) ));
		}
		else if (( _g == this.PlayerLowLeft ))
		{
			object param4 = new DynamicObject(new global::Array<int>(new int[]{346197632 + 4, 434762521 + 3, 501799889 + 3, 811699760 + 3, 1171064390 + 4}), new global::Array<object>(new object[]{"HxWarCamp", "WarCamp", "click", param, "HeroicLow"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{param4})) ));
		}
		else if (( _g == this.PlayerHighLeft ))
		{
			object param5 = new DynamicObject(new global::Array<int>(new int[]{346197632 + 4, 434762521 + 3, 501799889 + 3, 811699760 + 3, 1171064390 + 4}), new global::Array<object>(new object[]{"HxWarCamp", "WarCamp", "click", param, "HeroicHigh"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{param5})) ));
		}
		else if (( _g == this.PlayerLowRight ))
		{
			object param6 = new DynamicObject(new global::Array<int>(new int[]{346197632 + 4, 434762521 + 3, 501799889 + 3, 811699760 + 3, 1171064390 + 4}), new global::Array<object>(new object[]{"HxWarCamp", "WarCamp", "click", param, "JusticeLow"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{param6})) ));
		}
		else if (( _g == this.PlayerHighRight ))
		{
			object param7 = new DynamicObject(new global::Array<int>(new int[]{346197632 + 4, 434762521 + 3, 501799889 + 3, 811699760 + 3, 1171064390 + 4}), new global::Array<object>(new object[]{"HxWarCamp", "WarCamp", "click", param, "JusticeHigh"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{param7})) ));
		}
		else if (( _g == this.Rank ))
		{
			object param8 = new DynamicObject(new global::Array<int>(new int[]{346197632 + 4, 434762521 + 3, 501799889 + 3, 811699760 + 3, 1171064390 + 4}), new global::Array<object>(new object[]{"HxWarCamp", "WarCamp", "click", param, "Rank"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{param8})) ));
		}
		else if (( _g == this.WarInfo ))
		{
			object param9 = new DynamicObject(new global::Array<int>(new int[]{346197632 + 4, 434762521 + 3, 501799889 + 3, 811699760 + 3, 1171064390 + 4}), new global::Array<object>(new object[]{"HxWarCamp", "WarCamp", "click", param, "WarInfo"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{param9})) ));
		}
		
	}
	
	
	/// <summary>
	/// Sends a view lifecycle event: 1 Init, 2 Create, 3 Show, 4 Hide, 5 RefreshTime. A missing
	/// mark counts as 1, and other values send nothing.
	/// </summary>
	public  virtual void CampOut(global::haxe.lang.Null<int> __temp_mark51, object param)
	{
		int mark = ( ! __temp_mark51.hasValue)?( 1):__temp_mark51.value;
		// Same IsIn gate as RefreshOut.
		if (( ! this.IsIn ))
		{
			return ;
		}
		
		switch (mark)
		{
			case 1:
			{
				object param1 = new DynamicObject(new global::Array<int>(new int[]{346197632 + 4, 434762521 + 3, 501799889 + 3, 811699760 + 3, 1171064390 + 4}), new global::Array<object>(new object[]{"HxWarCamp", "WarCamp", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{param1})) ));
				break;
			}
			
			
			case 2:
			{
				// Only Create names HxCreate as its sender; the other events name HxWarCamp.
				object param2 = new DynamicObject(new global::Array<int>(new int[]{346197632 + 4, 434762521 + 3, 501799889 + 3, 811699760 + 3, 1171064390 + 4}), new global::Array<object>(new object[]{"HxCreate", "WarCamp", "click", param, "Create"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{param2})) ));
				break;
			}
			
			
			case 3:
			{
				object param3 = new DynamicObject(new global::Array<int>(new int[]{346197632 + 4, 434762521 + 3, 501799889 + 3, 811699760 + 3, 1171064390 + 4}), new global::Array<object>(new object[]{"HxWarCamp", "WarCamp", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{param3})) ));
				break;
			}
			
			
			case 4:
			{
				object param4 = new DynamicObject(new global::Array<int>(new int[]{346197632 + 4, 434762521 + 3, 501799889 + 3, 811699760 + 3, 1171064390 + 4}), new global::Array<object>(new object[]{"HxWarCamp", "WarCamp", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{param4})) ));
				break;
			}
			
			
			case 5:
			{
				object param5 = new DynamicObject(new global::Array<int>(new int[]{346197632 + 4, 434762521 + 3, 501799889 + 3, 811699760 + 3, 1171064390 + 4}), new global::Array<object>(new object[]{"HxWarCamp", "WarCamp", "click", param, "RefreshTime"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{param5})) ));
				break;
			}
			
		}
		
	}
	
	
	
	/// <summary>
	/// Full state setup run once by instance(): reward ids, a zeroed data record, empty player
	/// lists, both log prefixes and cleared flags.
	/// </summary>
	public  virtual void init()
	{
		this.RewardsIds = ((global::Array<object>) (new global::Array<object>(new object[]{"it:zizhibaohufu", "it:gongxun", "it:tongqian"})) );
		this.data = new DynamicObject(new global::Array<int>(new int[]{475905279}), new global::Array<object>(new object[]{"00:00:00"}), new global::Array<int>(new int[]{3458173, 357629760, 606407430, 613246246, 655227116, 737440953, 792903360, 936769581, 1438244081, 1970874113}), new global::Array<double>(new double[]{(double) (0), (double) (0), (double) (0), (double) (0), (double) (0), (double) (0), (double) (0), (double) (0), (double) (0), (double) (0)}));
		this.playerArr = new global::Array<object>(new object[]{new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{})});
		this.OneFight = this.AllFight = "[ffffff]";
		// Both flags start false, so the first InitUI or Show event takes the fresh-join path.
		this.Fighting = this.IsIn = false;
		this.PlayFight = false;
	}
	
	
	/// <summary>
	/// Numeric setter for dynamic access, chosen by name hash; values are truncated to int for int
	/// fields. Fields not listed, such as name, the arrays, the logs and the flags, go to the base
	/// class.
	/// </summary>
	public  override double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				this.root = @value;
				return @value;
			}
			
			
			case 1858741628:
			{
				this.FightScene = ((int) (@value) );
				return @value;
			}
			
			
			case 989184996:
			{
				this.RepAll = ((int) (@value) );
				return @value;
			}
			
			
			case 1710918867:
			{
				this.RepPers = ((int) (@value) );
				return @value;
			}
			
			
			case 1665961274:
			{
				this.PlayerLowLeft = ((int) (@value) );
				return @value;
			}
			
			
			case 1992037193:
			{
				this.PlayerLowRight = ((int) (@value) );
				return @value;
			}
			
			
			case 1247791402:
			{
				this.PlayerHighLeft = ((int) (@value) );
				return @value;
			}
			
			
			case 1081952601:
			{
				this.PlayerHighRight = ((int) (@value) );
				return @value;
			}
			
			
			case 914192844:
			{
				this.Rank = ((int) (@value) );
				return @value;
			}
			
			
			case 1238968806:
			{
				this.BattleInfo = ((int) (@value) );
				return @value;
			}
			
			
			case 1051451798:
			{
				this.WarInfo = ((int) (@value) );
				return @value;
			}
			
			
			case 667100527:
			{
				this.StartTime = ((int) (@value) );
				return @value;
			}
			
			
			case 252018593:
			{
				this.OverTime = ((int) (@value) );
				return @value;
			}
			
			
			case 733865508:
			{
				this.rewards = @value;
				return @value;
			}
			
			
			case 1438244081:
			{
				this.HeroicPower = ((int) (@value) );
				return @value;
			}
			
			
			case 606407430:
			{
				this.JusticePower = ((int) (@value) );
				return @value;
			}
			
			
			case 90998013:
			{
				this.CurTurn = ((int) (@value) );
				return @value;
			}
			
			
			case 1113806378:
			{
				this.data = @value;
				return @value;
			}
			
			
			default:
			{
				// Unknown hashes fall through to HxObject's handling.
				return base.__hx_setField_f(field, hash, @value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// General setter for dynamic access: converts the value to each field's type through the
	/// runtime and returns the value as given.
	/// </summary>
	public  override object __hx_setField(string field, int hash, object @value, bool handleProperties)
	{
		switch (hash)
		{
			case 1224700491:
			{
				this.name = global::haxe.lang.Runtime.toString(@value);
				return @value;
			}
			
			
			case 1269755426:
			{
				this.root = @value;
				return @value;
			}
			
			
			case 1858741628:
			{
				this.FightScene = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				return @value;
			}
			
			
			case 989184996:
			{
				this.RepAll = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				return @value;
			}
			
			
			case 1710918867:
			{
				this.RepPers = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				return @value;
			}
			
			
			case 1665961274:
			{
				this.PlayerLowLeft = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				return @value;
			}
			
			
			case 1992037193:
			{
				this.PlayerLowRight = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				return @value;
			}
			
			
			case 1247791402:
			{
				this.PlayerHighLeft = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				return @value;
			}
			
			
			case 1081952601:
			{
				this.PlayerHighRight = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				return @value;
			}
			
			
			case 914192844:
			{
				this.Rank = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				return @value;
			}
			
			
			case 1238968806:
			{
				this.BattleInfo = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				return @value;
			}
			
			
			case 1051451798:
			{
				this.WarInfo = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				return @value;
			}
			
			
			case 667100527:
			{
				this.StartTime = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				return @value;
			}
			
			
			case 252018593:
			{
				this.OverTime = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				return @value;
			}
			
			
			case 12279168:
			{
				this.playerArr = ((global::Array) (@value) );
				return @value;
			}
			
			
			case 1395298575:
			{
				this.AllFight = global::haxe.lang.Runtime.toString(@value);
				return @value;
			}
			
			
			case 2056795562:
			{
				this.OneFight = global::haxe.lang.Runtime.toString(@value);
				return @value;
			}
			
			
			case 1781283861:
			{
				this.rankArr = ((global::Array) (@value) );
				return @value;
			}
			
			
			case 733865508:
			{
				this.rewards = @value;
				return @value;
			}
			
			
			case 1438244081:
			{
				this.HeroicPower = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				return @value;
			}
			
			
			case 606407430:
			{
				this.JusticePower = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				return @value;
			}
			
			
			case 1129063192 + 4:
			{
				this.PlayFight = ((bool) (@value) );
				return @value;
			}
			
			
			case 90998013:
			{
				this.CurTurn = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
				return @value;
			}
			
			
			case 506087572:
			{
				// A plain Array is cast to an object array before storing.
				this.RewardsIds = ((global::Array<object>) (((global::Array) (@value) ).cast<object>()) );
				return @value;
			}
			
			
			case 1113806378:
			{
				this.data = @value;
				return @value;
			}
			
			
			case 260322610:
			{
				this.Fighting = ((bool) (@value) );
				return @value;
			}
			
			
			case 815273615:
			{
				this.IsIn = ((bool) (@value) );
				return @value;
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, @value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Getter for dynamic access: fields return their values and methods return a Closure bound to
	/// this object with the method's name and hash, so they can be stored and called later.
	/// </summary>
	public  override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
			case 1224700491:
			{
				return this.name;
			}
			
			
			case 1269755426:
			{
				return this.root;
			}
			
			
			case 1169898256:
			{
				return new global::haxe.lang.Closure(this, "init", 1169898256);
			}
			
			
			case 934120813:
			{
				return new global::haxe.lang.Closure(this, "CampOut", 934120813);
			}
			
			
			case 1858741628:
			{
				return this.FightScene;
			}
			
			
			case 989184996:
			{
				return this.RepAll;
			}
			
			
			case 1710918867:
			{
				return this.RepPers;
			}
			
			
			case 1665961274:
			{
				return this.PlayerLowLeft;
			}
			
			
			case 1992037193:
			{
				return this.PlayerLowRight;
			}
			
			
			case 1247791402:
			{
				return this.PlayerHighLeft;
			}
			
			
			case 1081952601:
			{
				return this.PlayerHighRight;
			}
			
			
			case 914192844:
			{
				return this.Rank;
			}
			
			
			case 1238968806:
			{
				return this.BattleInfo;
			}
			
			
			case 1051451798:
			{
				return this.WarInfo;
			}
			
			
			case 2111561107:
			{
				return new global::haxe.lang.Closure(this, "RefreshOut", 2111561107);
			}
			
			
			case 1088435754:
			{
				return new global::haxe.lang.Closure(this, "event_in", 1088435754);
			}
			
			
			case 667100527:
			{
				return this.StartTime;
			}
			
			
			case 252018593:
			{
				return this.OverTime;
			}
			
			
			case 2114066320:
			{
				return new global::haxe.lang.Closure(this, "getInitSample", 2114066320);
			}
			
			
			case 12279168:
			{
				return this.playerArr;
			}
			
			
			case 1559506544:
			{
				return new global::haxe.lang.Closure(this, "setPlayers", 1559506544);
			}
			
			
			case 672071462:
			{
				return new global::haxe.lang.Closure(this, "PlayerStringHeroic", 672071462);
			}
			
			
			case 883268493:
			{
				return new global::haxe.lang.Closure(this, "PlayerStringJustice", 883268493);
			}
			
			
			case 1395298575:
			{
				return this.AllFight;
			}
			
			
			case 252158992:
			{
				return new global::haxe.lang.Closure(this, "AddAllFight", 252158992);
			}
			
			
			case 2056795562:
			{
				return this.OneFight;
			}
			
			
			case 913655979:
			{
				return new global::haxe.lang.Closure(this, "AddOneFight", 913655979);
			}
			
			
			case 267818974:
			{
				return new global::haxe.lang.Closure(this, "Sieve", 267818974);
			}
			
			
			case 1781283861:
			{
				return this.rankArr;
			}
			
			
			case 1140242641:
			{
				return new global::haxe.lang.Closure(this, "getRanks", 1140242641);
			}
			
			
			case 733865508:
			{
				return this.rewards;
			}
			
			
			case 914383512:
			{
				return new global::haxe.lang.Closure(this, "ReIn", 914383512);
			}
			
			
			case 130790087:
			{
				return new global::haxe.lang.Closure(this, "TipsQuit", 130790087);
			}
			
			
			case 1802301487:
			{
				return new global::haxe.lang.Closure(this, "Exception", 1802301487);
			}
			
			
			case 944129524:
			{
				return new global::haxe.lang.Closure(this, "UICreated", 944129524);
			}
			
			
			case 1626174898:
			{
				return new global::haxe.lang.Closure(this, "JoinFACTION", 1626174898);
			}
			
			
			case 294147389:
			{
				return new global::haxe.lang.Closure(this, "sendCodeJoinFACTION", 294147389);
			}
			
			
			case 1273027972:
			{
				return new global::haxe.lang.Closure(this, "InitUI", 1273027972);
			}
			
			
			case 662315035:
			{
				return new global::haxe.lang.Closure(this, "battle_report", 662315035);
			}
			
			
			case 762321515:
			{
				return new global::haxe.lang.Closure(this, "check_start", 762321515);
			}
			
			
			case 1252947060:
			{
				return new global::haxe.lang.Closure(this, "AddBuff", 1252947060);
			}
			
			
			case 839765113:
			{
				return new global::haxe.lang.Closure(this, "QuitWar", 839765113);
			}
			
			
			case 1438244081:
			{
				return this.HeroicPower;
			}
			
			
			case 606407430:
			{
				return this.JusticePower;
			}
			
			
			case 1129063192 + 4:
			{
				return ((bool) (this.PlayFight) );
			}
			
			
			case 90998013:
			{
				return this.CurTurn;
			}
			
			
			case 506087572:
			{
				return this.RewardsIds;
			}
			
			
			case 1113806378:
			{
				return this.data;
			}
			
			
			case 992314439:
			{
				return new global::haxe.lang.Closure(this, "D_JoinFraction", 992314439);
			}
			
			
			case 558929027:
			{
				return new global::haxe.lang.Closure(this, "ReInit", 558929027);
			}
			
			
			case 290244697:
			{
				return new global::haxe.lang.Closure(this, "D_Exit", 290244697);
			}
			
			
			case 428219919:
			{
				return new global::haxe.lang.Closure(this, "D_COMBAT", 428219919);
			}
			
			
			case 172916747:
			{
				return new global::haxe.lang.Closure(this, "D_look_fight", 172916747);
			}
			
			
			case 256826126:
			{
				return new global::haxe.lang.Closure(this, "D_Buff", 256826126);
			}
			
			
			case 373357229:
			{
				return new global::haxe.lang.Closure(this, "D_PlayerInOut", 373357229);
			}
			
			
			case 260322610:
			{
				return ((bool) (this.Fighting) );
			}
			
			
			case 815273615:
			{
				return ((bool) (this.IsIn) );
			}
			
			
			case 600663253:
			{
				return new global::haxe.lang.Closure(this, "D_WarSTART", 600663253);
			}
			
			
			case 446373552:
			{
				return new global::haxe.lang.Closure(this, "D_check_start", 446373552);
			}
			
			
			case 258532363:
			{
				return new global::haxe.lang.Closure(this, "FightEnd", 258532363);
			}
			
			
			case 1106357586:
			{
				return new global::haxe.lang.Closure(this, "TimeRunning", 1106357586);
			}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Numeric getter: int fields are widened to double, and object fields are converted through
	/// the runtime.
	/// </summary>
	public  override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root);
			}
			
			
			case 1858741628:
			{
				return ((double) (this.FightScene) );
			}
			
			
			case 989184996:
			{
				return ((double) (this.RepAll) );
			}
			
			
			case 1710918867:
			{
				return ((double) (this.RepPers) );
			}
			
			
			case 1665961274:
			{
				return ((double) (this.PlayerLowLeft) );
			}
			
			
			case 1992037193:
			{
				return ((double) (this.PlayerLowRight) );
			}
			
			
			case 1247791402:
			{
				return ((double) (this.PlayerHighLeft) );
			}
			
			
			case 1081952601:
			{
				return ((double) (this.PlayerHighRight) );
			}
			
			
			case 914192844:
			{
				return ((double) (this.Rank) );
			}
			
			
			case 1238968806:
			{
				return ((double) (this.BattleInfo) );
			}
			
			
			case 1051451798:
			{
				return ((double) (this.WarInfo) );
			}
			
			
			case 667100527:
			{
				return ((double) (this.StartTime) );
			}
			
			
			case 252018593:
			{
				return ((double) (this.OverTime) );
			}
			
			
			case 733865508:
			{
				return global::haxe.lang.Runtime.toDouble(this.rewards);
			}
			
			
			case 1438244081:
			{
				return ((double) (this.HeroicPower) );
			}
			
			
			case 606407430:
			{
				return ((double) (this.JusticePower) );
			}
			
			
			case 90998013:
			{
				return ((double) (this.CurTurn) );
			}
			
			
			case 1113806378:
			{
				return global::haxe.lang.Runtime.toDouble(this.data);
			}
			
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Calls a method by hash with untyped arguments. Methods that return a value return it
	/// directly; the others break out and return null.
	/// </summary>
	public  override object __hx_invokeField(string field, int hash, global::Array dynargs)
	{
		switch (hash)
		{
			case 1169898256:
			{
				this.init();
				break;
			}
			
			
			case 934120813:
			{
				// Nullable int arguments are unwrapped from the dynamic values, so a missing mark
				// reaches CampOut or RefreshOut as no value and takes its default of 1.
				this.CampOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 2111561107:
			{
				this.RefreshOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 1088435754:
			{
				this.event_in(dynargs[0]);
				break;
			}
			
			
			case 2114066320:
			{
				return this.getInitSample(dynargs[0]);
			}
			
			
			case 1559506544:
			{
				return this.setPlayers(dynargs[0]);
			}
			
			
			case 672071462:
			{
				return this.PlayerStringHeroic(((global::Array<object>) (((global::Array) (dynargs[0]) ).cast<object>()) ));
			}
			
			
			case 883268493:
			{
				return this.PlayerStringJustice(((global::Array<object>) (((global::Array) (dynargs[0]) ).cast<object>()) ));
			}
			
			
			case 252158992:
			{
				return this.AddAllFight(dynargs[0]);
			}
			
			
			case 913655979:
			{
				return this.AddOneFight(dynargs[0]);
			}
			
			
			case 267818974:
			{
				return this.Sieve(global::haxe.lang.Runtime.toString(dynargs[0]));
			}
			
			
			case 1140242641:
			{
				return this.getRanks(((global::Array) (dynargs[0]) ));
			}
			
			
			case 914383512:
			{
				this.ReIn();
				break;
			}
			
			
			case 130790087:
			{
				this.TipsQuit();
				break;
			}
			
			
			case 1802301487:
			{
				this.Exception(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				break;
			}
			
			
			case 944129524:
			{
				this.UICreated(dynargs[0]);
				break;
			}
			
			
			case 1626174898:
			{
				this.JoinFACTION();
				break;
			}
			
			
			case 294147389:
			{
				this.sendCodeJoinFACTION();
				break;
			}
			
			
			case 1273027972:
			{
				this.InitUI();
				break;
			}
			
			
			case 662315035:
			{
				this.battle_report(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				break;
			}
			
			
			case 762321515:
			{
				this.check_start();
				break;
			}
			
			
			case 1252947060:
			{
				this.AddBuff();
				break;
			}
			
			
			case 839765113:
			{
				this.QuitWar();
				break;
			}
			
			
			case 992314439:
			{
				this.D_JoinFraction(dynargs[0]);
				break;
			}
			
			
			case 558929027:
			{
				this.ReInit();
				break;
			}
			
			
			case 290244697:
			{
				this.D_Exit(dynargs[0]);
				break;
			}
			
			
			case 428219919:
			{
				this.D_COMBAT(dynargs[0]);
				break;
			}
			
			
			case 172916747:
			{
				this.D_look_fight(dynargs[0]);
				break;
			}
			
			
			case 256826126:
			{
				this.D_Buff(dynargs[0]);
				break;
			}
			
			
			case 373357229:
			{
				this.D_PlayerInOut(dynargs[0]);
				break;
			}
			
			
			case 600663253:
			{
				this.D_WarSTART(dynargs[0]);
				break;
			}
			
			
			case 446373552:
			{
				this.D_check_start(dynargs[0]);
				break;
			}
			
			
			case 258532363:
			{
				this.FightEnd(dynargs[0], global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
				break;
			}
			
			
			case 1106357586:
			{
				this.TimeRunning(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				break;
			}
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
		// Reached only by methods with no return value.
		return null;
	}
	
	
	/// <summary>
	/// Lists this class's field names for reflection, then adds the base class's names.
	/// </summary>
	public  override void __hx_getFields(global::Array<object> baseArr)
	{
		baseArr.push("name");
		baseArr.push("root");
		baseArr.push("FightScene");
		baseArr.push("RepAll");
		baseArr.push("RepPers");
		baseArr.push("PlayerLowLeft");
		baseArr.push("PlayerLowRight");
		baseArr.push("PlayerHighLeft");
		baseArr.push("PlayerHighRight");
		baseArr.push("Rank");
		baseArr.push("BattleInfo");
		baseArr.push("WarInfo");
		baseArr.push("StartTime");
		baseArr.push("OverTime");
		baseArr.push("playerArr");
		baseArr.push("AllFight");
		baseArr.push("OneFight");
		baseArr.push("rankArr");
		baseArr.push("rewards");
		baseArr.push("HeroicPower");
		baseArr.push("JusticePower");
		baseArr.push("PlayFight");
		baseArr.push("CurTurn");
		baseArr.push("RewardsIds");
		baseArr.push("data");
		baseArr.push("Fighting");
		baseArr.push("IsIn");
		base.__hx_getFields(baseArr);
	}
}
