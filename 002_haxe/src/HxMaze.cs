/*
 * Holds the client state of a dice-and-board maze feature in one lazily created shared instance,
 * and links UI events, server requests and server replies. Request methods such as diceMaze or
 * attackBoss usually register an HxLoading indicator and send an HxMessage with a code and, for
 * some, a JSON serverData string. The D_ methods take a reply object, branch on its code field,
 * copy content fields into this object's public fields and release the matching indicator. Panel
 * updates are built by mazeOut, mazeTipOut and refreshTime and handed to root's event_out, while
 * event_in turns UI events back into requests. TimeRunning counts down two cool times and releases
 * itself from HxTimer once both are below zero, and the __hx_ overrides give the Haxe runtime
 * access to fields and methods by name hash.
 */
using System;

using haxe.lang;

/// <summary>
/// All state lives in public fields, so other code and the dynamic accessors at the end of the
/// class read and write the same values that the handlers set.
/// </summary>
public class HxMaze : haxe.lang.HxObject
{
	/// <summary>
	/// Builds an instance without running __hx_ctor; __hx_createEmpty uses this overload with
	/// EmptyObject.EMPTY.
	/// </summary>
	public HxMaze(haxe.lang.EmptyObject empty)
	{
	}
	
	
	/// <summary>
	/// Runs __hx_ctor, which has an empty body, so every field starts at its C# default (false, 0
	/// or null) until init or D_initMaze fills it.
	/// </summary>
	public HxMaze()
	{
		unchecked
		{{
				HxMaze.__hx_ctor(this);
			}}
	}
	
	
	public static void __hx_ctor(HxMaze __temp_me224)
	{
	}
	
	
	public static HxMaze m_instance;
	
	/// <summary>
	/// Creates the shared object on the first call and returns the same one afterwards, so counters
	/// and cool times outlive the panel being hidden and shown again.
	/// </summary>
	public static HxMaze instance()
	{
		unchecked
		{{
				if (HxMaze.m_instance == null)
				{
					HxMaze.m_instance = new HxMaze();
				}
				
				return HxMaze.m_instance;
			}}
	}
	
	
	/// <summary>
	/// Lets the Haxe runtime make a bare instance that skips the constructor body.
	/// </summary>
	public static object __hx_createEmpty()
	{
		unchecked
		{{
				return new HxMaze(global::haxe.lang.EmptyObject.EMPTY);
			}}
	}
	
	
	/// <summary>
	/// The arr argument is ignored; the object is always built through the parameterless
	/// constructor.
	/// </summary>
	public static object __hx_create(global::Array arr)
	{
		unchecked
		{{
				return new HxMaze();
			}}
	}
	
	
	/// <summary>
	/// Set by D_initMaze to true exactly when the reply's actionCount is above zero, e.g. 3 gives
	/// true and 0 gives false.
	/// </summary>
	public bool isRedPoint;
	/// <summary>
	/// While true, the next D_initMaze stores the reply and clears this flag but returns before
	/// opening the window or redrawing the map; init sets it to true.
	/// </summary>
	public bool isFirst;
	/// <summary>
	/// Filled from the reply's mapLocation field, not from a field called mapType.
	/// </summary>
	public int mapType;
	public int mapId;
	/// <summary>
	/// Index into mapData of the cell the player stands on; D_diceMaze wraps it by subtracting 30
	/// once when it reaches 30 or more.
	/// </summary>
	public int current;
	/// <summary>
	/// Integer flag from the server; while it equals 1, checkMazeTask refuses every move, and a
	/// successful D_reciveReward sets it back to 0.
	/// </summary>
	public int isGetReward;
	public int buyActionCount;
	public int buyItemCount;
	public int clearBossCount;
	public int clearCount;
	public string bossId;
	/// <summary>
	/// Boss countdown in the same units as coolTime; D_initMaze stores non-positive values as -1000
	/// so that TimeRunning treats the countdown as finished.
	/// </summary>
	public double bossCoolTime;
	public double bossMaxHP;
	public double bossHp;
	/// <summary>
	/// Decides what checkMazeTask does: 0 shows the task of the current cell, 1 allows a roll, 2
	/// allows a roll only once coolTime is no longer positive; other values do nothing.
	/// </summary>
	public int actionState;
	/// <summary>
	/// Parsed from the reply's data JSON string and read by cell index through its __get method;
	/// getCurrentTaskTip and D_attackBoss branch on cell values 0 to 3.
	/// </summary>
	public object mapData;
	/// <summary>
	/// Main countdown, reduced by TimeRunning on every tick; negative means no countdown is
	/// running.
	/// </summary>
	public double coolTime;
	public int itemCount;
	public int actionCount;
	public int oneKeyGold;
	public bool isBossOpen;
	/// <summary>
	/// Copy of current taken just before a dice request, so D_diceMaze adds the rolled move to
	/// where the roll began even though current is overwritten by the reply.
	/// </summary>
	public int startLocation;
	/// <summary>
	/// False from a dice request until the UI reports PlayEnd or the dice reply fails; while false,
	/// a refreshing D_initMaze does not redraw the map.
	/// </summary>
	public bool isCanRefreshMap;
	/// <summary>
	/// True from UICreated until a Hide event or a FightEnd with type 0; TimeRunning only shows the
	/// main countdown and sends CountOver while it is set.
	/// </summary>
	public bool isOpen;
	/// <summary>
	/// Set from the BuyItemCount event's parameter; when true, BuyItemCountTips buys at once
	/// instead of showing the price prompt.
	/// </summary>
	public bool isItemNotTip;
	/// <summary>
	/// Same as isItemNotTip, but for buying action counts.
	/// </summary>
	public bool isActionNotTip;
	/// <summary>
	/// Receiver of every UI event built by mazeOut, mazeTipOut and refreshTime through its
	/// event_out method, so it must be set before any of them run.
	/// </summary>
	public object root;
	/// <summary>
	/// Timer tick; _time is subtracted from each countdown that has not yet gone below zero. With
	/// coolTime 2500 and _time 1000, the ticks show 2500, 1500 and 500 (the last also sending
	/// CountOver), leaving -500. On the following tick coolTime is below zero, and if bossCoolTime
	/// is too, the object releases itself from HxTimer.
	/// </summary>
	public virtual void TimeRunning(int _time)
	{
		unchecked
		{{
				// Only when both countdowns are below zero does the timer stop; a countdown
				// sitting at exactly zero still gets one more tick, which takes it below zero.
				if (this.coolTime < (long) 0 && this.bossCoolTime < (long) 0)
				{
					HxTimer.Release(((object) (this) ));
				}
				else
				{
					if (this.coolTime >= (long) 0)
					{
						// The display refresh and CountOver only happen while the main panel is
						// open, but the countdown still decreases while it is hidden.
						if (this.isOpen)
						{
							this.refreshTime(1, ((object) (HxMainPromptBean.getFormatTime(this.coolTime)) ));
							
							// A remaining time under 1000 means this tick is the last visible one,
							// so the panel is told the count is over (mazeOut mark 12).
							if (this.coolTime < (long) 1000)
							{
								this.mazeOut(12, default(object));
							}
						}
						// Subtracting after the display means the value shown is the time before
						// this tick.
						this.coolTime -= ((double) (_time) );
					}
					if (this.bossCoolTime >= (long) 0)
					{
						// The boss countdown follows the same steps but is shown only while the
						// boss panel is open (isBossOpen, set by mazeTipOut marks 3 and 4) and
						// ends with mazeTipOut mark 12.
						if (this.isBossOpen)
						{
							this.refreshTime(2, ((object) (HxMainPromptBean.getFormatTime(this.bossCoolTime)) ));
							if (this.bossCoolTime < (long) 1000)
							{
								this.mazeTipOut(12, default(object));
							}
						}
						this.bossCoolTime -= ((double) (_time) );
					}
				}
			}}
	}
	
	
	/// <summary>
	/// Reply to goldClearance. On code 0 it stores the new oneKeyGold price, refreshes the purse,
	/// applies the reward through HxRewardsResult and sends ResetStute to the main panel. On -1 it
	/// shows text 130 and calls HxCharge.CallCharge; -2, -3 and -4 each show one notice, and any
	/// other code does nothing beyond closing the loading indicator.
	/// </summary>
	public virtual void D_goldClearance(object _v)
	{
		unchecked
		{{
				// Released before the code is read, so the Common indicator closes on success and
				// on every error code alike.
				HxLoading.Release(HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
				// Read once into a local and compared with Runtime.eq, which compares the dynamic
				// value with the integer literals below.
				object code = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
				
				if (global::haxe.lang.Runtime.eq(code, 0))
				{
					object v_Content = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
					
					
					this.oneKeyGold = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(v_Content, "oneKeyGold", 8407577, true));
					HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(v_Content, "purse", 1250808991, true));
					
					// A new HxRewardsResult is built for each reply; setRewards takes the reward
					// field and Deal is called with no type value.
					HxRewardsResult _reward = new HxRewardsResult();
					_reward.setRewards(global::haxe.lang.Runtime.getField(v_Content, "reward", 186260335, true));
					_reward.Deal(default(global::haxe.lang.Null<int>));
					this.mazeOut(13, default(object));
				}
				else
				{
					if (global::haxe.lang.Runtime.eq(code, - 1))
					{
						HxMessageManager.Notice(HxTEXT.OneString(130), default(string));
						HxCharge.CallCharge();
					}
					else if (global::haxe.lang.Runtime.eq(code, - 2))
					{
						HxMessageManager.Notice(HxTEXT.OneString(793), default(string));
					}
					else if (global::haxe.lang.Runtime.eq(code, - 3))
					{
						HxMessageManager.Notice(HxTEXT.OneString(795), default(string));
					}
					else if (global::haxe.lang.Runtime.eq(code, - 4))
					{
						HxMessageManager.Notice(HxTEXT.OneString(38), default(string));
					}
				}
			}}
	}
	
	
	/// <summary>
	/// Reply to buyActionCounts. On code 0 it stores the purchase count (which BuyActionCountTips
	/// uses for its price) and the new action count, refreshes the purse, then pushes both counters
	/// to the panel through refreshCount. Only -1 has an error branch.
	/// </summary>
	public virtual void D_buyActionCount(object _v)
	{
		unchecked
		{{
				HxLoading.Release(HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
				{
					object v_Content = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
					
					
					// Both counts are copied before refreshCount, because refreshCount reads
					// actionCount and itemCount from this object at the time it runs.
					this.buyActionCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(v_Content, "buyActionCount", 2076767123, true));
					this.actionCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(v_Content, "actionCount", 482886969, true));
					HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(v_Content, "purse", 1250808991, true));
					this.refreshCount();
				}
				else
				{
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), - 1))
					{
						HxMessageManager.Notice(HxTEXT.OneString(130), default(string));
						HxCharge.CallCharge();
					}
				}
			}}
	}
	
	
	/// <summary>
	/// Reply to buykey, the same shape as D_buyActionCount but for buyItemCount and itemCount;
	/// BuyItemCountTips reads buyItemCount to build its price.
	/// </summary>
	public virtual void D_buykey(object _v)
	{
		unchecked
		{{
				HxLoading.Release(HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
				{
					object v_Content = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
					
					
					this.buyItemCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(v_Content, "buyItemCount", 1615015574, true));
					this.itemCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(v_Content, "itemCount", 1246669500, true));
					HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(v_Content, "purse", 1250808991, true));
					this.refreshCount();
				}
				else
				{
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), - 1))
					{
						HxMessageManager.Notice(HxTEXT.OneString(130), default(string));
						HxCharge.CallCharge();
					}
				}
			}}
	}
	
	
	/// <summary>
	/// Reply to clearBossCD. On code 0 it stores the new clearBossCount, which ClearBossCDTips uses
	/// for its price, resets the boss countdown, tells the boss panel ClearBossCD and refreshes the
	/// purse. Only -1 has an error branch.
	/// </summary>
	public virtual void D_clearBossCD(object _v)
	{
		unchecked
		{{
				HxLoading.Release(HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
				{
					object v_Content = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
					
					
					this.clearBossCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(v_Content, "clearBossCount", 1376685717, true));
					// The server value is lowered by 1000, e.g. 0 becomes -1000, which TimeRunning
					// sees as finished, and 5000 becomes 4000. This handler does not register the
					// timer, so a positive value only counts down if the object is already
					// registered.
					this.bossCoolTime = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(v_Content, "bossCoolTime", 2019198019, true)) - 1000;
					this.mazeTipOut(5, default(object));
					HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(v_Content, "purse", 1250808991, true));
				}
				else
				{
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), - 1))
					{
						HxMessageManager.Notice(HxTEXT.OneString(130), default(string));
						HxCharge.CallCharge();
					}
				}
			}}
	}
	
	
	/// <summary>
	/// Reply to clearCD, the same steps as D_clearBossCD for coolTime and clearCount, ending with
	/// mazeOut mark 11 (ClearCD) before the purse refresh.
	/// </summary>
	public virtual void D_clearCD(object _v)
	{
		unchecked
		{{
				HxLoading.Release(HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
				{
					object v_Content = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
					
					
					this.clearCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(v_Content, "clearCount", 527270914, true));
					// Same 1000 offset as the boss case: a returned 0 becomes -1000, and a state-2
					// player can roll again because checkMazeTask only blocks on coolTime above
					// zero.
					this.coolTime = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(v_Content, "coolTime", 1862945654, true)) - 1000;
					this.mazeOut(11, default(object));
					HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(v_Content, "purse", 1250808991, true));
				}
				else
				{
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), - 1))
					{
						HxMessageManager.Notice(HxTEXT.OneString(130), default(string));
						HxCharge.CallCharge();
					}
				}
			}}
	}
	
	
	/// <summary>
	/// Reply to ranking; releases the Ranking indicator and, only on code 0, passes the whole
	/// content object through as the Ranking event parameter. Other codes show nothing.
	/// </summary>
	public virtual void D_ranking(object _v)
	{
		unchecked
		{{
				HxLoading.Release(HxLoading.Ranking, new global::haxe.lang.Null<bool>(false, true));
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
				{
					this.mazeOut(8, global::haxe.lang.Runtime.getField(_v, "content", 427265337, true));
				}
			}}
	}
	
	
	/// <summary>
	/// Reply to reciveReward. On code 0 it shows text 602, applies the reward from content, clears
	/// isGetReward so checkMazeTask no longer blocks, and sends RewardRefresh with the current
	/// cell, the cleared flag and mapId.
	/// </summary>
	public virtual void D_reciveReward(object _v)
	{
		unchecked
		{{
				HxLoading.Release(HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
				{
					HxMessageManager.Notice(HxTEXT.OneString(602), default(string));
					HxRewardsResult _reward = new HxRewardsResult();
					_reward.setRewards(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true));
					_reward.Deal(default(global::haxe.lang.Null<int>));
					this.isGetReward = 0;
					// The three numbers go into the DynamicObject's numeric slots in the order
					// current, isGetReward, mapId; isGetReward is always 0 here, since it was set
					// on the line above.
					object rewardState = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{1273207865, 1710316379, 1835399246}), new global::Array<double>(new double[]{this.current, this.isGetReward, this.mapId}));
					this.mazeOut(9, ((object) (rewardState) ));
				}
			}}
	}
	
	
	/// <summary>
	/// Reply to attackBoss. On code 0 it stores the boss cool time and hp, starts the timer if
	/// needed, sends HitBoss with max and current hp, then starts a fight from the battle report.
	/// If the fight result is true on a boss cell (map value 1 or 2), the board goes back to state
	/// 1 and the boss panel closes. On -1 it shows a notice; on -2 it does the same reset without a
	/// fight.
	/// </summary>
	public virtual void D_attackBoss(object _v)
	{
		unchecked
		{{
				// Releases the Boss indicator that event_in registers before calling attackBoss;
				// it happens before the code check, so failures close it too.
				HxLoading.Release(HxLoading.Boss, new global::haxe.lang.Null<bool>(false, true));
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
				{
					this.bossCoolTime = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "bossCoolTime", 2019198019, true));
					this.bossHp = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "bossHp", 1691274261, true));
					// Only a positive cool time starts ticks; 0 or a negative value leaves the
					// timer as it is.
					if (this.bossCoolTime > (long) 0)
					{
						HxTimer.Register(((object) (this) ));
					}
					// The HitBoss parameter carries bossMaxHP then bossHp, the same layout
					// getCurrentTaskTip uses for boss cells.
					object bossState = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{1288450015, 1691274261}), new global::Array<double>(new double[]{this.bossMaxHP, this.bossHp}));
					this.mazeOut(6, ((object) (bossState) ));
					// The fight steps run in this order: register the fight loading, set scene 1,
					// load the report and reward, register this object so FightEnd is called back,
					// then Start.
					HxLoading.RegisterFight(null);
					HxFighter.sceneId = 1;
					HxFighter.SetReport(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "battleReport", 2064199692, true)), global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "reward", 186260335, true), default(global::haxe.lang.Null<int>));
					HxFighter.Register(((object) (this) ), null);
					HxFighter.Start();
					// The result is read right after Start returns, so the state change below
					// happens before FightEnd runs, if HxFighter calls it later.
					if (HxFighter.getFightResult())
					{
						// mapData.__get(current) is called twice for the two comparisons; a cell
						// of any value other than 1 or 2 leaves actionState unchanged.
						if (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(this.mapData, "__get", 1915412854, new global::Array<object>(new object[]{this.current}))) == 1 || global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(this.mapData, "__get", 1915412854, new global::Array<object>(new object[]{this.current}))) == 2)
						{
							this.actionState = 1;
							this.clearBossCount = 0;
							this.mazeTipOut(4, default(object));
						}
					}
				}
				else
				{
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), - 1))
					{
						HxMessageManager.Notice(HxTEXT.OneString(797), default(string));
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), - 2))
					{
						// Code -2 clears the boss the same way a won fight does, and also sets
						// bossCoolTime to -1 so the boss countdown counts as finished.
						this.actionState = 1;
						this.clearBossCount = 0;
						this.bossCoolTime = - 1;
						HxMessageManager.Notice(HxTEXT.OneString(804), default(string));
						this.mazeTipOut(4, default(object));
					}
				}
			}}
	}
	
	
	/// <summary>
	/// Callback registered with HxFighter by the fight-starting handlers. It always unregisters
	/// this object; only a type of 0 also closes the maze panel (isOpen false and Hide, which also
	/// calls cameraCloseOrOpen).
	/// </summary>
	public virtual void FightEnd(object _v, global::haxe.lang.Null<int> __temp_type221)
	{
		// A missing type counts as 1, so a call without a type value only unregisters.
		int _type = ( ! __temp_type221.hasValue ? 1 : __temp_type221.value );
		unchecked
		{{
				HxFighter.Release(((object) (this) ));
				if (_type == 0)
				{
					this.isOpen = false;
					this.mazeOut(3, default(object));
				}
			}}
	}
	
	
	/// <summary>
	/// Reply to breakMaze. It sets state 1 and hides the break panel before reading the code, so
	/// these two steps happen on every reply. On code 0 it merges any extra reward, updates
	/// itemCount and plays the fight with the reward; on -1 it ends the fight loading and shows a
	/// notice; on -2 it stores the new coolTime, starts the timer if positive and plays the fight
	/// without a reward.
	/// </summary>
	public virtual void D_breakMaze(object _v)
	{
		unchecked
		{{
				this.actionState = 1;
				this.mazeTipOut(2, default(object));
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
				{
					object _reward = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "reward", 186260335, true);
					// When addRewardInfo is present, its content array is concatenated onto
					// reward.content and written back, so the fight report shows both lists
					// together; without it the reward goes through unchanged.
					if (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "addRewardInfo", 1981525246, true) != null)
					{
						global::haxe.lang.Runtime.setField(_reward, "content", 427265337, global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(_reward, "content", 427265337, true), "concat", 1204816148, new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "addRewardInfo", 1981525246, true), "content", 427265337, true)})));
					}
					
					// Items can be spent on the attack (isItem), so the new count is taken from
					// the reply and pushed to the panel before the fight starts.
					this.itemCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "itemCount", 1246669500, true));
					this.refreshCount();
					HxFighter.sceneId = 1;
					HxFighter.SetReport(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "battleReport", 2064199692, true)), _reward, default(global::haxe.lang.Null<int>));
					HxFighter.Register(((object) (this) ), null);
					HxFighter.Start();
				}
				else
				{
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), - 1))
					{
						// This is the only branch here that calls ReleaseFight, matching the
						// RegisterFight that event_in makes before sending breakMaze.
						HxLoading.ReleaseFight(null);
						HxMessageManager.Notice(HxTEXT.OneString(798), default(string));
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), - 2))
					{
						// After -2 the board is in a waiting period; checkMazeTask in state 2
						// blocks rolls while this coolTime is above zero.
						this.coolTime = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "coolTime", 1862945654, true));
						if (this.coolTime > (long) 0)
						{
							HxTimer.Register(((object) (this) ));
						}
						HxFighter.sceneId = 1;
						HxFighter.SetReport(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "battleReport", 2064199692, true)), default(object), default(global::haxe.lang.Null<int>));
						HxFighter.Register(((object) (this) ), null);
						HxFighter.Start();
					}
				}
			}}
	}
	
	
	/// <summary>
	/// Reply to diceMaze and helpDiceMaze. On code 0 it picks the first present content section in
	/// the order FIGHT, TASK, BOSS, INIT, applies section-specific data, then copies the shared
	/// counters from that section and plays the move. On failure, codes -1 to -7 each show a notice
	/// (-7 also calls HxCharge.CallCharge) and isCanRefreshMap is set back to true.
	/// </summary>
	public virtual void D_diceMaze(object _v)
	{
		unchecked
		{{
				HxLoading.Release(HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
				{
					object v_data = default(object);
					// The purse is independent of the section chosen and is refreshed whenever
					// PURSE is present.
					if (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "PURSE", 1216089215, true) != null)
					{
						HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "PURSE", 1216089215, true));
					}
					// An else-if chain, so if several sections are present only the first in this
					// order is used; FIGHT only stores bossId, TASK passes taskVo to HxTaskList,
					// BOSS resets bossHp to bossMaxHP and stores bossId, and INIT needs no extra
					// data.
					if (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "FIGHT", 2122534320, true) != null)
					{
						v_data = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "FIGHT", 2122534320, true);
						
						this.bossId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(v_data, "bossId", 1691274472, true));
					}
					else if (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "TASK", 934774597, true) != null)
					{
						v_data = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "TASK", 934774597, true);
						
						HxTaskList.instance().setMazeTask(global::haxe.lang.Runtime.getField(v_data, "taskVo", 127477214, true));
					}
					else if (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "BOSS", 735858605, true) != null)
					{
						v_data = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "BOSS", 735858605, true);
						
						// The reply's key is bossMaxHp; hp is set to the full value, so a newly
						// reached boss starts undamaged.
						this.bossMaxHP = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(v_data, "bossMaxHp", 1288450015, true));
						this.bossHp = this.bossMaxHP;
						this.bossId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(v_data, "bossId", 1691274472, true));
					}
					else if (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "INIT", 813433616, true) != null)
					{
						v_data = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "INIT", 813433616, true);
					}
					
					
					// With code 0 but none of the four sections, nothing further runs: no counters
					// change, no move is played, and isCanRefreshMap stays false until PlayEnd
					// arrives.
					if (v_data != null)
					{
						this.actionCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(v_data, "actionCount", 482886969, true));
						// The section's state field becomes actionState, which decides what the
						// next checkMazeTask call does.
						this.actionState = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(v_data, "state", 67859985, true));
						this.itemCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(v_data, "itemCount", 1246669500, true));
						this.coolTime = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(v_data, "coolTime", 1862945654, true));
						// A positive cool time starts the ticks; the value is stored either way,
						// so a 0 or negative value leaves no running countdown.
						if (this.coolTime > (long) 0)
						{
							HxTimer.Register(((object) (this) ));
						}
						
						object _data = default(object);
						// The PlayStart parameter carries the move value as an object field and
						// startLocation as a number, so the panel animates from where the roll
						// began.
						object moveData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1214309137}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(v_data, "move", 1214309137, true)}), new global::Array<int>(new int[]{1273207865}), new global::Array<double>(new double[]{this.startLocation}));
						_data = ((object) (moveData) );
						
						// PlayStart is sent before current is moved, so the panel has only
						// startLocation and move to work from.
						this.mazeOut(4, _data);
						// Runtime.plus adds startLocation and the dynamic move value. Example:
						// startLocation 27 and move 5 give 32, which the check below turns into 2;
						// 10 and 4 give 14, left as is.
						this.current = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.plus(this.startLocation, global::haxe.lang.Runtime.getField(v_data, "move", 1214309137, true)));
						if (this.current >= 30)
						{
							this.current = this.current - 30;
						}
						
						this.refreshCount();
					}
				}
				else
				{
					object code = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
					if (global::haxe.lang.Runtime.eq(code, - 1))
					{
						HxMessageManager.Notice(HxTEXT.OneString(791), default(string));
					}
					else if (global::haxe.lang.Runtime.eq(code, - 2))
					{
						HxMessageManager.Notice(HxTEXT.OneString(792), default(string));
					}
					else if (global::haxe.lang.Runtime.eq(code, - 3))
					{
						HxMessageManager.Notice(HxTEXT.OneString(793), default(string));
					}
					else if (global::haxe.lang.Runtime.eq(code, - 4))
					{
						HxMessageManager.Notice(HxTEXT.OneString(794), default(string));
					}
					else if (global::haxe.lang.Runtime.eq(code, - 5))
					{
						HxMessageManager.Notice(HxTEXT.OneString(38), default(string));
					}
					else if (global::haxe.lang.Runtime.eq(code, - 6))
					{
						HxMessageManager.Notice(HxTEXT.OneString(795), default(string));
					}
					else if (global::haxe.lang.Runtime.eq(code, - 7))
					{
						HxMessageManager.Notice(HxTEXT.OneString(130), default(string));
						HxCharge.CallCharge();
					}
					// Only the failure path re-enables map refreshing here; on success it waits
					// for PlayEnd from the panel.
					this.isCanRefreshMap = true;
				}
			}}
	}
	
	
	/// <summary>
	/// Sends RefreshMap with mapData as an object field and mapType, isGetReward and mapId as
	/// numeric fields, all read from the current state.
	/// </summary>
	public virtual void refreshMap()
	{
		unchecked
		{{
				object mapState = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{660540134}), new global::Array<object>(new object[]{this.mapData}), new global::Array<int>(new int[]{839165814, 1710316379, 1835399246}), new global::Array<double>(new double[]{this.mapType, this.isGetReward, this.mapId}));
				this.mazeOut(10, ((object) (mapState) ));
			}}
	}
	
	
	/// <summary>
	/// Reply to initMaze, read without checking code. It copies every maze field from content,
	/// starts the timer for positive cool times, sets isRedPoint, and then chooses: on the first
	/// call after init it stops there; with isRefresh false it creates the maze window; with
	/// isRefresh true it redraws the map only when the panel is open and no dice move is in
	/// progress.
	/// </summary>
	public virtual void D_initMaze(object _v, global::haxe.lang.Null<bool> __temp_isRefresh222)
	{
		// A missing isRefresh counts as false, so a call without it opens the window.
		bool _isRefresh = ( ! __temp_isRefresh222.hasValue ? false : __temp_isRefresh222.value );
		unchecked
		{{
				object v_Data = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
				this.coolTime = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(v_Data, "coolTime", 1862945654, true));
				this.bossCoolTime = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(v_Data, "bossCoolTime", 2019198019, true));
				this.current = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(v_Data, "current", 1273207865, true));
				this.mapId = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(v_Data, "mapId", 52439447, true));
				// data is a JSON string, not an object; it is parsed with haxe.Json, and cells are
				// then read through __get.
				this.mapData = global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(v_Data, "data", 1113806378, true)));
				this.actionCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(v_Data, "actionCount", 482886969, true));
				this.itemCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(v_Data, "itemCount", 1246669500, true));
				this.isGetReward = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(v_Data, "isGetReward", 1710316379, true));
				this.oneKeyGold = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(v_Data, "oneKeyGold", 8407577, true));
				this.actionState = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(v_Data, "actionState", 1450210939, true));
				this.buyItemCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(v_Data, "buyItemCount", 1615015574, true));
				this.buyActionCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(v_Data, "buyActionCount", 2076767123, true));
				this.clearCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(v_Data, "clearCount", 527270914, true));
				this.clearBossCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(v_Data, "clearBossCount", 1376685717, true));
				this.bossHp = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(v_Data, "bossHp", 1691274261, true));
				this.bossMaxHP = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(v_Data, "bossMaxHp", 1288450015, true));
				this.bossId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(v_Data, "bossId", 1691274472, true));
				this.mapType = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(v_Data, "mapLocation", 1132540145, true));
				// Both cool times are normalized: a positive value starts the timer, and 0 or less
				// becomes -1000, so TimeRunning sees it as expired rather than at exactly zero.
				if (this.coolTime > (long) 0)
				{
					HxTimer.Register(((object) (this) ));
				}
				else
				{
					this.coolTime = - 1000;
				}
				
				// If both cool times are positive, HxTimer.Register is called twice with this
				// object in one pass.
				if (this.bossCoolTime > (long) 0)
				{
					HxTimer.Register(((object) (this) ));
				}
				else
				{
					this.bossCoolTime = - 1000;
				}
				
				if (this.actionCount > 0)
				{
					this.isRedPoint = true;
				}
				else
				{
					this.isRedPoint = false;
				}
				
				// Returns before any window or map work but after all fields are stored, so the
				// first reply after init only loads data (for example for isRedPoint).
				if (this.isFirst)
				{
					this.isFirst = false;
					return ;
				}
				
				if ( ! _isRefresh)
				{
					// The create parameter holds this object and HxWinIds.WIN_Maze; UICreated then
					// runs on this instance.
					object createParam = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{HxWinIds.WIN_Maze}));
					HxCreate.Create(((object) (createParam) ), default(global::haxe.lang.Null<bool>));
				}
				else
				{
					if (this.isOpen && this.isCanRefreshMap)
					{
						this.refreshMap();
					}
				}
			}}
	}
	
	
	/// <summary>
	/// Sends RefreshCount with actionCount and itemCount as they stand now; callers update those
	/// fields first.
	/// </summary>
	public virtual void refreshCount()
	{
		unchecked
		{{
				object countData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{482886969, 1246669500}), new global::Array<double>(new double[]{this.actionCount, this.itemCount}));
				this.mazeOut(7, ((object) (countData) ));
			}}
	}
	
	
	/// <summary>
	/// Entry point for moves, called by UICreated, PlayEnd and the Dice and HelpDice events.
	/// isGetReward equal to 1 blocks everything with a notice. In state 0 it shows the current
	/// cell's task. In state 1, and in state 2 once coolTime is at or below zero, a num of -1 rolls
	/// and a positive num asks for a chosen roll; num 0 does nothing there.
	/// </summary>
	public virtual void checkMazeTask(global::haxe.lang.Null<int> __temp_num223)
	{
		// A missing num means -1, a plain roll. UICreated and PlayEnd pass 0, so reopening the
		// panel or ending an animation never sends a roll and only shows the task in state 0.
		int _num = ( ! __temp_num223.hasValue ? -1 : __temp_num223.value );
		unchecked
		{{
				if (this.isGetReward == 1)
				{
					HxMessageManager.Notice(HxTEXT.OneString(795), default(string));
				}
				else
				{
					if (this.actionState == 0)
					{
						this.getCurrentTaskTip();
					}
					else
					{
						if (this.actionState == 1)
						{
							if (_num == - 1)
							{
								this.diceMaze();
							}
							else
							{
								if (_num > 0)
								{
									this.helpDiceMaze(_num);
								}
							}
						}
						else
						{
							if (this.actionState == 2)
							{
								// In state 2 a positive coolTime shows text 794 instead of
								// rolling; for example with coolTime 1500 nothing is sent until
								// TimeRunning takes it to 0 or below.
								if (this.coolTime > (long) 0)
								{
									HxMessageManager.Notice(HxTEXT.OneString(794), default(string));
								}
								else
								{
									if (_num == - 1)
									{
										this.diceMaze();
									}
									else
									{
										if (_num > 0)
										{
											this.helpDiceMaze(_num);
										}
									}
								}
							}
						}
					}
				}
			}}
	}
	
	
	/// <summary>
	/// Reads the cell value at current and picks a panel: 0 shows text 807, the BreakMaze event and
	/// the break panel; 1 or 2 show text 806, HitBoss with max and current hp, and the boss panel
	/// (which sets isBossOpen); 3 only shows text 805. Other values do nothing.
	/// </summary>
	public virtual void getCurrentTaskTip()
	{
		unchecked
		{{
				int _type = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(this.mapData, "__get", 1915412854, new global::Array<object>(new object[]{this.current})));
				
				switch (_type)
				{
					
					case 0:
					{
						HxMessageManager.Notice(HxTEXT.OneString(807), default(string));
						this.mazeOut(5, default(object));
						this.mazeTipOut(1, default(object));
						break;
					}
					
					
					case 1:
					case 2:
					{
						HxMessageManager.Notice(HxTEXT.OneString(806), default(string));
						object bossState = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{1288450015, 1691274261}), new global::Array<double>(new double[]{this.bossMaxHP, this.bossHp}));
						this.mazeOut(6, ((object) (bossState) ));
						this.mazeTipOut(3, default(object));
						break;
					}
					
					
					case 3:
					{
						HxMessageManager.Notice(HxTEXT.OneString(805), default(string));
						break;
					}
					
				}
			}}
	}
	
	
	/// <summary>
	/// Request methods from here to initMaze share the same shape: create an HxMessage, set its
	/// code, optionally set serverData, and send gcontent(); the reply comes back through the D_
	/// method with the matching name. This one and the six that follow register the Common
	/// indicator first (ranking uses Ranking), which the reply handler releases.
	/// </summary>
	public virtual void goldClearance()
	{
		unchecked
		{{
				HxLoading.Register(HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
				HxMessage _mg = new HxMessage();
				_mg.code = HxMessageCode.U_GOLD_CLEARANCE_MAZE;
				HxMessageManager.instance().sendMessage(_mg.gcontent(), default(global::haxe.lang.Null<bool>));
			}}
	}
	
	
	/// <summary>
	/// Pairs with D_buyActionCount; event_in calls it directly or after the price prompt.
	/// </summary>
	public virtual void buyActionCounts()
	{
		unchecked
		{{
				HxLoading.Register(HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
				HxMessage _mg = new HxMessage();
				_mg.code = HxMessageCode.U_BUY_ACTIONCOUNT_MAZE;
				HxMessageManager.instance().sendMessage(_mg.gcontent(), default(global::haxe.lang.Null<bool>));
			}}
	}
	
	
	/// <summary>
	/// Pairs with D_buykey, which updates itemCount and buyItemCount.
	/// </summary>
	public virtual void buykey()
	{
		unchecked
		{{
				HxLoading.Register(HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
				HxMessage _mg = new HxMessage();
				_mg.code = HxMessageCode.U_BUY_KEYCOUNT_MAZE;
				HxMessageManager.instance().sendMessage(_mg.gcontent(), default(global::haxe.lang.Null<bool>));
			}}
	}
	
	
	/// <summary>
	/// Pairs with D_clearBossCD.
	/// </summary>
	public virtual void clearBossCD()
	{
		unchecked
		{{
				HxLoading.Register(HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
				HxMessage _mg = new HxMessage();
				_mg.code = HxMessageCode.U_BOOS_CD_MAZE;
				HxMessageManager.instance().sendMessage(_mg.gcontent(), default(global::haxe.lang.Null<bool>));
			}}
	}
	
	
	/// <summary>
	/// Pairs with D_clearCD.
	/// </summary>
	public virtual void clearCD()
	{
		unchecked
		{{
				HxLoading.Register(HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
				HxMessage _mg = new HxMessage();
				_mg.code = HxMessageCode.U_CLEAN_CD_MAZE;
				HxMessageManager.instance().sendMessage(_mg.gcontent(), default(global::haxe.lang.Null<bool>));
			}}
	}
	
	
	/// <summary>
	/// Uses the Ranking indicator, not Common, because D_ranking releases Ranking.
	/// </summary>
	public virtual void ranking()
	{
		unchecked
		{{
				HxLoading.Register(HxLoading.Ranking, new global::haxe.lang.Null<bool>(false, true));
				HxMessage _mg = new HxMessage();
				_mg.code = HxMessageCode.U_RANKING_MAZE;
				HxMessageManager.instance().sendMessage(_mg.gcontent(), default(global::haxe.lang.Null<bool>));
			}}
	}
	
	
	/// <summary>
	/// Pairs with D_reciveReward.
	/// </summary>
	public virtual void reciveReward()
	{
		unchecked
		{{
				HxLoading.Register(HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
				HxMessage _mg = new HxMessage();
				_mg.code = HxMessageCode.U_RECIVER_REWARD_MAZE;
				HxMessageManager.instance().sendMessage(_mg.gcontent(), default(global::haxe.lang.Null<bool>));
			}}
	}
	
	
	/// <summary>
	/// Registers no indicator itself; event_in registers the Boss indicator before calling it, and
	/// D_attackBoss releases it.
	/// </summary>
	public virtual void attackBoss(bool isAttack)
	{
		unchecked
		{{
				HxMessage _mg = new HxMessage();
				_mg.code = HxMessageCode.U_ATTACKBOSS_MAZE;
				// Std.string on a bool gives true or false, so the body is {"isAttack":true} or
				// {"isAttack":false}.
				_mg.serverData = "{\"isAttack\":" + Std.@string(((object) (isAttack) )) + "}";
				HxMessageManager.instance().sendMessage(_mg.gcontent(), default(global::haxe.lang.Null<bool>));
			}}
	}
	
	
	/// <summary>
	/// Registers no HxLoading indicator; event_in calls HxLoading.RegisterFight before this, and
	/// the -1 branch of D_breakMaze calls ReleaseFight. The body is {"isItem":true} or
	/// {"isItem":false}.
	/// </summary>
	public virtual void breakMaze(bool isItem)
	{
		unchecked
		{{
				HxMessage _mg = new HxMessage();
				_mg.code = HxMessageCode.U_BREAK_MAZE;
				_mg.serverData = "{\"isItem\":" + Std.@string(((object) (isItem) )) + "}";
				HxMessageManager.instance().sendMessage(_mg.gcontent(), default(global::haxe.lang.Null<bool>));
			}}
	}
	
	
	/// <summary>
	/// Same as diceMaze but sends the chosen number, e.g. num 3 gives {"num":3}. startLocation and
	/// isCanRefreshMap are set before sending because D_diceMaze reads the first and PlayEnd
	/// restores the second.
	/// </summary>
	public virtual void helpDiceMaze(int num)
	{
		unchecked
		{{
				HxLoading.Register(HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
				this.startLocation = this.current;
				this.isCanRefreshMap = false;
				HxMessage _mg = new HxMessage();
				_mg.code = HxMessageCode.U_HELPDICE_MAZE;
				_mg.serverData = "{\"num\":" + num + "}";
				HxMessageManager.instance().sendMessage(_mg.gcontent(), default(global::haxe.lang.Null<bool>));
			}}
	}
	
	
	/// <summary>
	/// Saves current as startLocation so the reply's move is added to the roll's starting cell, and
	/// blocks map refreshes until the move animation ends.
	/// </summary>
	public virtual void diceMaze()
	{
		unchecked
		{{
				HxLoading.Register(HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
				this.startLocation = this.current;
				this.isCanRefreshMap = false;
				HxMessage _mg = new HxMessage();
				_mg.code = HxMessageCode.U_DICE_MAZE;
				HxMessageManager.instance().sendMessage(_mg.gcontent(), default(global::haxe.lang.Null<bool>));
			}}
	}
	
	
	/// <summary>
	/// Sends no indicator of its own; MenuOpen registers the Boss indicator, which UICreated
	/// releases once the window exists.
	/// </summary>
	public virtual void initMaze()
	{
		unchecked
		{{
				HxMessage _mg = new HxMessage();
				_mg.code = HxMessageCode.U_INIT_MAZE;
				HxMessageManager.instance().sendMessage(_mg.gcontent(), default(global::haxe.lang.Null<bool>));
			}}
	}
	
	
	/// <summary>
	/// Opening path: register the Boss indicator, request the maze data, then D_initMaze creates
	/// the window, which leads to UICreated.
	/// </summary>
	public virtual void MenuOpen()
	{
		unchecked
		{{
				HxLoading.Register(HxLoading.Boss, default(global::haxe.lang.Null<bool>));
				this.initMaze();
			}}
	}
	
	
	/// <summary>
	/// Runs once the maze window exists. It sends Init with the full board state and the player's
	/// sex, releases the Boss indicator registered by MenuOpen, sends Show, marks the panel open
	/// and checks the current task without rolling.
	/// </summary>
	public virtual void UICreated(object Mark)
	{
		unchecked
		{{
				object _dataList = default(object);
				int _sex = HxRoleUser.instance().getsex();
				// The Init parameter holds mapData as an object field and sex, actionCount,
				// mapType, itemCount, current, isGetReward and mapId as numeric fields.
				_dataList = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{660540134}), new global::Array<object>(new object[]{this.mapData}), new global::Array<int>(new int[]{5741478, 482886969, 839165814, 1246669500, 1273207865, 1710316379, 1835399246}), new global::Array<double>(new double[]{_sex, this.actionCount, this.mapType, this.itemCount, this.current, this.isGetReward, this.mapId}));
				this.mazeOut(1, _dataList);
				HxLoading.Release(HxLoading.Boss, default(global::haxe.lang.Null<bool>));
				this.mazeOut(2, default(object));
				// isOpen is set after Init and Show are sent, so TimeRunning only starts updating
				// the main countdown once the panel has its data.
				this.isOpen = true;
				this.checkMazeTask(new global::haxe.lang.Null<int>((0), true));
			}}
	}
	
	
	/// <summary>
	/// Dispatcher for UI events. Only events whose EventNode is Maze are handled, then split by
	/// EventFrom (UIMaze, UIBreakMaze, UIBossMaze) and EventThingsName; unknown names are ignored.
	/// </summary>
	public virtual void event_in(object _v)
	{
		unchecked
		{{
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Maze"))
				{
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIMaze"))
					{
						{
							object thingsName = default(object);
							
							thingsName = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
							
							if (global::haxe.lang.Runtime.eq(thingsName, "Hide"))
							{
								// Hiding keeps all data and timers; TimeRunning keeps counting but
								// stops sending the main countdown to the hidden panel.
								this.isOpen = false;
								this.mazeOut(3, default(object));
							}
							else if (global::haxe.lang.Runtime.eq(thingsName, "Dice"))
							{
								this.checkMazeTask(default(global::haxe.lang.Null<int>));
							}
							else if (global::haxe.lang.Runtime.eq(thingsName, "HelpDice"))
							{
								// HelpDice passes EventParam as the chosen number; a missing value
								// becomes -1 in checkMazeTask and results in a plain roll.
								this.checkMazeTask(global::haxe.lang.Null<object>.ofDynamic<int>(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
							}
							else if (global::haxe.lang.Runtime.eq(thingsName, "BuyActionCount"))
							{
								// The bool parameter is kept so later BuyActionCountTips events
								// skip the prompt; the purchase is sent and the prompt is hidden
								// in the same step.
								this.isActionNotTip = ((bool) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
								this.buyActionCounts();
								this.mazeTipOut(11, default(object));
							}
							else if (global::haxe.lang.Runtime.eq(thingsName, "BuyItemCount"))
							{
								this.isItemNotTip = ((bool) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
								this.buykey();
								this.mazeTipOut(10, default(object));
							}
							else if (global::haxe.lang.Runtime.eq(thingsName, "BuyActionCountTips"))
							{
								if (this.isActionNotTip)
								{
									this.buyActionCounts();
								}
								else
								{
									// Price shown is max(buyActionCount × 5, 5): 0 purchases shows
									// 5, 1 shows 5, 3 shows 15. It replaces X_ in text 808 and is
									// sent with mazeTipOut mark 9.
									double count = 0;
									double _temp_num = ((double) (this.buyActionCount * 5) );
									count = _temp_num > 5?_temp_num:5;
									string _count = Std.@string(((object) (count) ));
									string _text = HxTEXT.OneString(808);
									this.mazeTipOut(9, _text.Replace("X_", _count));
								}
							}
							else if (global::haxe.lang.Runtime.eq(thingsName, "BuyItemCountTips"))
							{
								if (this.isItemNotTip)
								{
									this.buykey();
								}
								else
								{
									// Same price rule for items with buyItemCount and text 809: 4
									// purchases shows 20.
									double count = 0;
									double _temp_num = ((double) (this.buyItemCount * 5) );
									count = _temp_num > 5?_temp_num:5;
									string _count = Std.@string(((object) (count) ));
									string _text = HxTEXT.OneString(809);
									this.mazeTipOut(8, _text.Replace("X_", _count));
								}
							}
							else if (global::haxe.lang.Runtime.eq(thingsName, "Ranking"))
							{
								this.ranking();
							}
							else if (global::haxe.lang.Runtime.eq(thingsName, "clearCD"))
							{
								this.clearCD();
							}
							else if (global::haxe.lang.Runtime.eq(thingsName, "clearCDTips"))
							{
								// Shown value is max(clearCount, 6), e.g. 2 shows 6 and 9 shows 9,
								// replacing X_ in text 810.
								double count = 0;
								double _temp_num = ((double) (this.clearCount) );
								count = _temp_num > 6?_temp_num:6;
								string _count = Std.@string(((object) (count) ));
								string _text = HxTEXT.OneString(810);
								this.mazeTipOut(6, _text.Replace("X_", _count));
							}
							else if (global::haxe.lang.Runtime.eq(thingsName, "ReciveReward"))
							{
								this.reciveReward();
							}
							else if (global::haxe.lang.Runtime.eq(thingsName, "PlayEnd"))
							{
								// End of the move animation: re-enables map refreshes and checks
								// the landing cell's task with num 0, so no new roll is sent.
								this.isCanRefreshMap = true;
								this.checkMazeTask(new global::haxe.lang.Null<int>((0), true));
							}
							else if (global::haxe.lang.Runtime.eq(thingsName, "RefreshMap"))
							{
								this.refreshMap();
							}
							else if (global::haxe.lang.Runtime.eq(thingsName, "GoldClearanceTips"))
							{
								// Inserts oneKeyGold, as stored by D_initMaze or D_goldClearance,
								// in place of $X in text 955.
								string _text = HxTEXT.OneString(955).Replace("$X", Std.@string(((object) (this.oneKeyGold) )));
								this.mazeTipOut(13, _text);
							}
							else if (global::haxe.lang.Runtime.eq(thingsName, "GoldClearance"))
							{
								// In state 0 the current cell's task is shown instead of sending
								// the request.
								if (this.actionState == 0)
								{
									this.getCurrentTaskTip();
								}
								else
								{
									this.goldClearance();
								}
							}
						}
					}
					else
					{
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIBreakMaze"))
						{
							if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide"))
							{
								this.mazeTipOut(2, default(object));
							}
							else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Attack"))
							{
								// Using an item with itemCount at 0 or below shows text 798 and
								// returns before RegisterFight, so nothing is sent and no fight
								// loading needs releasing.
								bool _isItem = ((bool) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
								if (_isItem && this.itemCount <= 0)
								{
									HxMessageManager.Notice(HxTEXT.OneString(798), default(string));
									return ;
								}
								
								HxLoading.RegisterFight(null);
								this.breakMaze(_isItem);
							}
						}
						else
						{
							if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIBossMaze"))
							{
								if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide"))
								{
									this.mazeTipOut(4, default(object));
								}
								else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "AttackBoss"))
								{
									// The Boss indicator registered here is released at the start
									// of D_attackBoss.
									HxLoading.Register(HxLoading.Boss, new global::haxe.lang.Null<bool>(false, true));
									this.attackBoss(((bool) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) ));
								}
								else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "ClearBossCD"))
								{
									this.clearBossCD();
								}
								else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "ClearBossCDTips"))
								{
									// Shown value is max(clearBossCount, 2), e.g. 0 shows 2 and 5
									// shows 5, replacing X_ in text 811.
									double count = 0;
									double _temp_num = ((double) (this.clearBossCount) );
									count = _temp_num > 2?_temp_num:2;
									string _count = Std.@string(((object) (count) ));
									string _text = HxTEXT.OneString(811);
									this.mazeTipOut(7, _text.Replace("X_", _count));
								}
							}
						}
					}
				}
			}}
	}
	
	
	/// <summary>
	/// Sends the formatted countdown to a panel: mark 1 goes to HxMaze as coolTime, and any other
	/// mark to HxBossMaze as bossCoolTime. Each event carries EventFrom, EventNode, EventParam and
	/// EventThingsName in the same fields event_in reads, plus a fixed click value.
	/// </summary>
	public virtual void refreshTime(int mark, object param)
	{
		unchecked
		{{
				if (mark == 1)
				{
					object eventData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxMaze", "Maze", "click", param, "coolTime"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					object[] dynArgs = new object[]{((object) (eventData) )};
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(((object[]) (dynArgs) )));
				}
				else
				{
					object eventData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBossMaze", "Maze", "click", param, "bossCoolTime"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					object[] dynArgs = new object[]{((object) (eventData) )};
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(((object[]) (dynArgs) )));
				}
			}}
	}
	
	
	/// <summary>
	/// Sends tip and sub-panel events to the break panel (marks 1 and 2), the boss panel (3, 4, 5,
	/// 7, 12) or the main panel (6, 8, 9, 10, 11, 13), with param as EventParam; marks outside 1 to
	/// 13 send nothing.
	/// </summary>
	public virtual void mazeTipOut(int mark, object param)
	{
		unchecked
		{{
				switch (mark)
				{
					
					case 1:
					{
						object eventData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBreakMaze", "Maze", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
						object[] dynArgs = new object[]{((object) (eventData) )};
						global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(((object[]) (dynArgs) )));
						break;
					}
					
					
					case 2:
					{
						object eventData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBreakMaze", "Maze", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
						object[] dynArgs = new object[]{((object) (eventData) )};
						global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(((object[]) (dynArgs) )));
						break;
					}
					
					
					case 3:
					{
						// Marks 3 and 4 are the only places isBossOpen changes, and TimeRunning
						// only shows the boss countdown while it is true.
						this.isBossOpen = true;
						object eventData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBossMaze", "Maze", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
						object[] dynArgs = new object[]{((object) (eventData) )};
						global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(((object[]) (dynArgs) )));
						break;
					}
					
					
					case 4:
					{
						this.isBossOpen = false;
						object eventData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBossMaze", "Maze", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
						object[] dynArgs = new object[]{((object) (eventData) )};
						global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(((object[]) (dynArgs) )));
						break;
					}
					
					
					case 5:
					{
						object eventData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBossMaze", "Maze", "click", param, "ClearBossCD"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
						object[] dynArgs = new object[]{((object) (eventData) )};
						global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(((object[]) (dynArgs) )));
						break;
					}
					
					
					// Boss-panel CountOver, sent by TimeRunning when bossCoolTime drops under 1000
					// while the boss panel is open.
					case 12:
					{
						object eventData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBossMaze", "Maze", "click", param, "CountOver"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
						object[] dynArgs = new object[]{((object) (eventData) )};
						global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(((object[]) (dynArgs) )));
						break;
					}
					
					
					case 6:
					{
						object eventData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxMaze", "Maze", "click", param, "ClearCDTips"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
						object[] dynArgs = new object[]{((object) (eventData) )};
						global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(((object[]) (dynArgs) )));
						break;
					}
					
					
					case 7:
					{
						object eventData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBossMaze", "Maze", "click", param, "ClearBossCDTips"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
						object[] dynArgs = new object[]{((object) (eventData) )};
						global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(((object[]) (dynArgs) )));
						break;
					}
					
					
					case 8:
					{
						object eventData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxMaze", "Maze", "click", param, "BuyItemCountTips"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
						object[] dynArgs = new object[]{((object) (eventData) )};
						global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(((object[]) (dynArgs) )));
						break;
					}
					
					
					case 9:
					{
						object eventData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxMaze", "Maze", "click", param, "BuyActionCountTips"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
						object[] dynArgs = new object[]{((object) (eventData) )};
						global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(((object[]) (dynArgs) )));
						break;
					}
					
					
					case 10:
					{
						object eventData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxMaze", "Maze", "click", param, "BuyItemCountTipsHide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
						object[] dynArgs = new object[]{((object) (eventData) )};
						global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(((object[]) (dynArgs) )));
						break;
					}
					
					
					case 11:
					{
						object eventData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxMaze", "Maze", "click", param, "BuyActionCountTipsHide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
						object[] dynArgs = new object[]{((object) (eventData) )};
						global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(((object[]) (dynArgs) )));
						break;
					}
					
					
					case 13:
					{
						object eventData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxMaze", "Maze", "click", param, "GoldClearanceTips"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
						object[] dynArgs = new object[]{((object) (eventData) )};
						global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(((object[]) (dynArgs) )));
						break;
					}
					
				}
			}}
	}
	
	
	/// <summary>
	/// Sends main-panel events named by mark: 1 Init, 2 Show, 3 Hide, 4 PlayStart, 5 BreakMaze, 6
	/// HitBoss, 7 RefreshCount, 8 Ranking, 9 RewardRefresh, 10 RefreshMap, 11 ClearCD, 12
	/// CountOver, 13 ResetStute; other marks send nothing.
	/// </summary>
	public virtual void mazeOut(int mark, object param)
	{
		unchecked
		{{
				switch (mark)
				{
					
					case 1:
					{
						object eventData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxMaze", "Maze", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
						object[] dynArgs = new object[]{((object) (eventData) )};
						global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(((object[]) (dynArgs) )));
						break;
					}
					
					
					case 2:
					{
						object eventData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxMaze", "Maze", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
						object[] dynArgs = new object[]{((object) (eventData) )};
						global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(((object[]) (dynArgs) )));
						break;
					}
					
					
					case 3:
					{
						// Hiding also calls HxMainMenu's cameraCloseOrOpen with SHmain before the
						// Hide event is sent.
						HxMainMenu.instance().cameraCloseOrOpen("SHmain");
						object eventData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxMaze", "Maze", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
						object[] dynArgs = new object[]{((object) (eventData) )};
						global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(((object[]) (dynArgs) )));
						break;
					}
					
					
					case 4:
					{
						object eventData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxMaze", "Maze", "click", param, "PlayStart"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
						object[] dynArgs = new object[]{((object) (eventData) )};
						global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(((object[]) (dynArgs) )));
						break;
					}
					
					
					case 5:
					{
						object eventData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxMaze", "Maze", "click", param, "BreakMaze"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
						object[] dynArgs = new object[]{((object) (eventData) )};
						global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(((object[]) (dynArgs) )));
						break;
					}
					
					
					case 6:
					{
						object eventData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxMaze", "Maze", "click", param, "HitBoss"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
						object[] dynArgs = new object[]{((object) (eventData) )};
						global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(((object[]) (dynArgs) )));
						break;
					}
					
					
					case 7:
					{
						object eventData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxMaze", "Maze", "click", param, "RefreshCount"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
						object[] dynArgs = new object[]{((object) (eventData) )};
						global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(((object[]) (dynArgs) )));
						break;
					}
					
					
					case 8:
					{
						object eventData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxMaze", "Maze", "click", param, "Ranking"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
						object[] dynArgs = new object[]{((object) (eventData) )};
						global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(((object[]) (dynArgs) )));
						break;
					}
					
					
					case 9:
					{
						object eventData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxMaze", "Maze", "click", param, "RewardRefresh"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
						object[] dynArgs = new object[]{((object) (eventData) )};
						global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(((object[]) (dynArgs) )));
						break;
					}
					
					
					case 10:
					{
						object eventData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxMaze", "Maze", "click", param, "RefreshMap"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
						object[] dynArgs = new object[]{((object) (eventData) )};
						global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(((object[]) (dynArgs) )));
						break;
					}
					
					
					case 11:
					{
						object eventData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxMaze", "Maze", "click", param, "ClearCD"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
						object[] dynArgs = new object[]{((object) (eventData) )};
						global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(((object[]) (dynArgs) )));
						break;
					}
					
					
					case 12:
					{
						object eventData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxMaze", "Maze", "click", param, "CountOver"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
						object[] dynArgs = new object[]{((object) (eventData) )};
						global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(((object[]) (dynArgs) )));
						break;
					}
					
					
					case 13:
					{
						object eventData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxMaze", "Maze", "click", param, "ResetStute"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
						object[] dynArgs = new object[]{((object) (eventData) )};
						global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(((object[]) (dynArgs) )));
						break;
					}
					
				}
			}}
	}
	
	
	/// <summary>
	/// Resets the UI flags before first use: state 1 so the first roll is allowed, panels marked
	/// closed, prompts shown again, map refreshing on, and isFirst set so the next D_initMaze only
	/// loads data.
	/// </summary>
	public virtual void init()
	{
		unchecked
		{{
				this.actionState = 1;
				this.isOpen = false;
				this.isActionNotTip = false;
				this.isItemNotTip = false;
				this.isBossOpen = false;
				this.isCanRefreshMap = true;
				this.isRedPoint = false;
				this.isFirst = true;
			}}
	}
	
	
	/// <summary>
	/// Empty; getField and invokeField still expose it under its own name.
	/// </summary>
	public virtual void destory()
	{
	}
	
	
	/// <summary>
	/// Numeric write by field hash for the runtime; int fields take the double cast to int (3.7
	/// becomes 3), double fields take it as is, and unknown hashes go to the base class.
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
				
				
				case 1778503863:
				{
					return this.startLocation = ((int) (@value) );
				}
				
				
				case 8407577:
				{
					return this.oneKeyGold = ((int) (@value) );
				}
				
				
				case 482886969:
				{
					return this.actionCount = ((int) (@value) );
				}
				
				
				case 1246669500:
				{
					return this.itemCount = ((int) (@value) );
				}
				
				
				case 1862945654:
				{
					return this.coolTime = @value;
				}
				
				
				case 660540134:
				{
					return global::haxe.lang.Runtime.toDouble(this.mapData = @value);
				}
				
				
				case 1450210939:
				{
					return this.actionState = ((int) (@value) );
				}
				
				
				case 1691274261:
				{
					return this.bossHp = @value;
				}
				
				
				case 1288449983:
				{
					return this.bossMaxHP = @value;
				}
				
				
				case 2019198019:
				{
					return this.bossCoolTime = @value;
				}
				
				
				case 527270914:
				{
					return this.clearCount = ((int) (@value) );
				}
				
				
				case 1376685717:
				{
					return this.clearBossCount = ((int) (@value) );
				}
				
				
				case 1615015574:
				{
					return this.buyItemCount = ((int) (@value) );
				}
				
				
				case 2076767123:
				{
					return this.buyActionCount = ((int) (@value) );
				}
				
				
				case 1710316379:
				{
					return this.isGetReward = ((int) (@value) );
				}
				
				
				case 1273207865:
				{
					return this.current = ((int) (@value) );
				}
				
				
				case 52439447:
				{
					return this.mapId = ((int) (@value) );
				}
				
				
				case 839165814:
				{
					return this.mapType = ((int) (@value) );
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, @value, handleProperties);
				}
				
			}
		}
	}
	
	
	public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				
				case 1269755426:
				{
					return this.root = @value;
				}
				
				
				case 1850091880:
				{
					return this.isActionNotTip = ((bool) (@value) );
				}
				
				
				case 1909841925:
				{
					return this.isItemNotTip = ((bool) (@value) );
				}
				
				
				case 1729808596:
				{
					return this.isOpen = ((bool) (@value) );
				}
				
				
				case 392608103:
				{
					return this.isCanRefreshMap = ((bool) (@value) );
				}
				
				
				case 1778503863:
				{
					return this.startLocation = global::haxe.lang.Runtime.toInt(@value);
				}
				
				
				case 1316594721:
				{
					return this.isBossOpen = ((bool) (@value) );
				}
				
				
				case 8407577:
				{
					return this.oneKeyGold = global::haxe.lang.Runtime.toInt(@value);
				}
				
				
				case 482886969:
				{
					return this.actionCount = global::haxe.lang.Runtime.toInt(@value);
				}
				
				
				case 1246669500:
				{
					return this.itemCount = global::haxe.lang.Runtime.toInt(@value);
				}
				
				
				case 1862945654:
				{
					return this.coolTime = global::haxe.lang.Runtime.toDouble(@value);
				}
				
				
				case 660540134:
				{
					return this.mapData = @value;
				}
				
				
				case 1450210939:
				{
					return this.actionState = global::haxe.lang.Runtime.toInt(@value);
				}
				
				
				case 1691274261:
				{
					return this.bossHp = global::haxe.lang.Runtime.toDouble(@value);
				}
				
				
				case 1288449983:
				{
					return this.bossMaxHP = global::haxe.lang.Runtime.toDouble(@value);
				}
				
				
				case 2019198019:
				{
					return this.bossCoolTime = global::haxe.lang.Runtime.toDouble(@value);
				}
				
				
				case 1691274472:
				{
					return this.bossId = global::haxe.lang.Runtime.toString(@value);
				}
				
				
				case 527270914:
				{
					return this.clearCount = global::haxe.lang.Runtime.toInt(@value);
				}
				
				
				case 1376685717:
				{
					return this.clearBossCount = global::haxe.lang.Runtime.toInt(@value);
				}
				
				
				case 1615015574:
				{
					return this.buyItemCount = global::haxe.lang.Runtime.toInt(@value);
				}
				
				
				case 2076767123:
				{
					return this.buyActionCount = global::haxe.lang.Runtime.toInt(@value);
				}
				
				
				case 1710316379:
				{
					return this.isGetReward = global::haxe.lang.Runtime.toInt(@value);
				}
				
				
				case 1273207865:
				{
					return this.current = global::haxe.lang.Runtime.toInt(@value);
				}
				
				
				case 52439447:
				{
					return this.mapId = global::haxe.lang.Runtime.toInt(@value);
				}
				
				
				case 839165814:
				{
					return this.mapType = global::haxe.lang.Runtime.toInt(@value);
				}
				
				
				case 488840166:
				{
					return this.isFirst = ((bool) (@value) );
				}
				
				
				case 814413641:
				{
					return this.isRedPoint = ((bool) (@value) );
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Read by hash: fields return their value, methods return a Closure bound to this object with
	/// the method name, and unknown hashes go to the base class.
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
				
				
				case 1269755426:
				{
					return this.root;
				}
				
				
				case 1169898256:
				{
					return new global::haxe.lang.Closure(this, "init", 1169898256);
				}
				
				
				case 2133015247:
				{
					return new global::haxe.lang.Closure(this, "mazeOut", 2133015247);
				}
				
				
				case 1283556946:
				{
					return new global::haxe.lang.Closure(this, "mazeTipOut", 1283556946);
				}
				
				
				case 1100503944:
				{
					return new global::haxe.lang.Closure(this, "refreshTime", 1100503944);
				}
				
				
				case 1088435754:
				{
					return new global::haxe.lang.Closure(this, "event_in", 1088435754);
				}
				
				
				case 1850091880:
				{
					return this.isActionNotTip;
				}
				
				
				case 1909841925:
				{
					return this.isItemNotTip;
				}
				
				
				case 944129524:
				{
					return new global::haxe.lang.Closure(this, "UICreated", 944129524);
				}
				
				
				case 701820201:
				{
					return new global::haxe.lang.Closure(this, "MenuOpen", 701820201);
				}
				
				
				case 1292727855:
				{
					return new global::haxe.lang.Closure(this, "initMaze", 1292727855);
				}
				
				
				case 1442778118:
				{
					return new global::haxe.lang.Closure(this, "diceMaze", 1442778118);
				}
				
				
				case 641606631:
				{
					return new global::haxe.lang.Closure(this, "helpDiceMaze", 641606631);
				}
				
				
				case 948331358:
				{
					return new global::haxe.lang.Closure(this, "breakMaze", 948331358);
				}
				
				
				case 2067936149:
				{
					return new global::haxe.lang.Closure(this, "attackBoss", 2067936149);
				}
				
				
				case 95851031:
				{
					return new global::haxe.lang.Closure(this, "reciveReward", 95851031);
				}
				
				
				case 1783272118:
				{
					return new global::haxe.lang.Closure(this, "ranking", 1783272118);
				}
				
				
				case 725936494:
				{
					return new global::haxe.lang.Closure(this, "clearCD", 725936494);
				}
				
				
				case 2025575675:
				{
					return new global::haxe.lang.Closure(this, "clearBossCD", 2025575675);
				}
				
				
				case 1562875417:
				{
					return new global::haxe.lang.Closure(this, "buykey", 1562875417);
				}
				
				
				case 1410084224:
				{
					return new global::haxe.lang.Closure(this, "buyActionCounts", 1410084224);
				}
				
				
				case 2022389276:
				{
					return new global::haxe.lang.Closure(this, "goldClearance", 2022389276);
				}
				
				
				case 510564115:
				{
					return new global::haxe.lang.Closure(this, "getCurrentTaskTip", 510564115);
				}
				
				
				case 726235852:
				{
					return new global::haxe.lang.Closure(this, "checkMazeTask", 726235852);
				}
				
				
				case 1575305460:
				{
					return new global::haxe.lang.Closure(this, "refreshCount", 1575305460);
				}
				
				
				case 1729808596:
				{
					return this.isOpen;
				}
				
				
				case 392608103:
				{
					return this.isCanRefreshMap;
				}
				
				
				case 1778503863:
				{
					return this.startLocation;
				}
				
				
				case 1316594721:
				{
					return this.isBossOpen;
				}
				
				
				case 8407577:
				{
					return this.oneKeyGold;
				}
				
				
				case 482886969:
				{
					return this.actionCount;
				}
				
				
				case 1246669500:
				{
					return this.itemCount;
				}
				
				
				case 1862945654:
				{
					return this.coolTime;
				}
				
				
				case 660540134:
				{
					return this.mapData;
				}
				
				
				case 1450210939:
				{
					return this.actionState;
				}
				
				
				case 1691274261:
				{
					return this.bossHp;
				}
				
				
				case 1288449983:
				{
					return this.bossMaxHP;
				}
				
				
				case 2019198019:
				{
					return this.bossCoolTime;
				}
				
				
				case 1691274472:
				{
					return this.bossId;
				}
				
				
				case 527270914:
				{
					return this.clearCount;
				}
				
				
				case 1376685717:
				{
					return this.clearBossCount;
				}
				
				
				case 1615015574:
				{
					return this.buyItemCount;
				}
				
				
				case 2076767123:
				{
					return this.buyActionCount;
				}
				
				
				case 1710316379:
				{
					return this.isGetReward;
				}
				
				
				case 1273207865:
				{
					return this.current;
				}
				
				
				case 52439447:
				{
					return this.mapId;
				}
				
				
				case 839165814:
				{
					return this.mapType;
				}
				
				
				case 488840166:
				{
					return this.isFirst;
				}
				
				
				case 814413641:
				{
					return this.isRedPoint;
				}
				
				
				case 678118602:
				{
					return new global::haxe.lang.Closure(this, "D_initMaze", 678118602);
				}
				
				
				case 120144769:
				{
					return new global::haxe.lang.Closure(this, "refreshMap", 120144769);
				}
				
				
				case 828168865:
				{
					return new global::haxe.lang.Closure(this, "D_diceMaze", 828168865);
				}
				
				
				case 1329421411:
				{
					return new global::haxe.lang.Closure(this, "D_breakMaze", 1329421411);
				}
				
				
				case 258532363:
				{
					return new global::haxe.lang.Closure(this, "FightEnd", 258532363);
				}
				
				
				case 1151672048:
				{
					return new global::haxe.lang.Closure(this, "D_attackBoss", 1151672048);
				}
				
				
				case 506415666:
				{
					return new global::haxe.lang.Closure(this, "D_reciveReward", 506415666);
				}
				
				
				case 740479099:
				{
					return new global::haxe.lang.Closure(this, "D_ranking", 740479099);
				}
				
				
				case 1830627123:
				{
					return new global::haxe.lang.Closure(this, "D_clearCD", 1830627123);
				}
				
				
				case 1709627712:
				{
					return new global::haxe.lang.Closure(this, "D_clearBossCD", 1709627712);
				}
				
				
				case 2097477620:
				{
					return new global::haxe.lang.Closure(this, "D_buykey", 2097477620);
				}
				
				
				case 770975854:
				{
					return new global::haxe.lang.Closure(this, "D_buyActionCount", 770975854);
				}
				
				
				case 1236506017:
				{
					return new global::haxe.lang.Closure(this, "D_goldClearance", 1236506017);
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
				
				
				case 1778503863:
				{
					return ((long) (this.startLocation) );
				}
				
				
				case 8407577:
				{
					return ((long) (this.oneKeyGold) );
				}
				
				
				case 482886969:
				{
					return ((long) (this.actionCount) );
				}
				
				
				case 1246669500:
				{
					return ((long) (this.itemCount) );
				}
				
				
				case 1862945654:
				{
					return this.coolTime;
				}
				
				
				case 660540134:
				{
					return global::haxe.lang.Runtime.toDouble(this.mapData);
				}
				
				
				case 1450210939:
				{
					return ((long) (this.actionState) );
				}
				
				
				case 1691274261:
				{
					return this.bossHp;
				}
				
				
				case 1288449983:
				{
					return this.bossMaxHP;
				}
				
				
				case 2019198019:
				{
					return this.bossCoolTime;
				}
				
				
				case 527270914:
				{
					return ((long) (this.clearCount) );
				}
				
				
				case 1376685717:
				{
					return ((long) (this.clearBossCount) );
				}
				
				
				case 1615015574:
				{
					return ((long) (this.buyItemCount) );
				}
				
				
				case 2076767123:
				{
					return ((long) (this.buyActionCount) );
				}
				
				
				case 1710316379:
				{
					return ((long) (this.isGetReward) );
				}
				
				
				case 1273207865:
				{
					return ((long) (this.current) );
				}
				
				
				case 52439447:
				{
					return ((long) (this.mapId) );
				}
				
				
				case 839165814:
				{
					return ((long) (this.mapType) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Calls a method by hash with arguments taken from dynargs in order; methods return nothing,
	/// so the result is null unless the base class handled the hash.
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
				
				
				case 2133015247:
				{
					this.mazeOut(global::haxe.lang.Runtime.toInt(dynargs[0]), dynargs[1]);
					break;
				}
				
				
				case 1283556946:
				{
					this.mazeTipOut(global::haxe.lang.Runtime.toInt(dynargs[0]), dynargs[1]);
					break;
				}
				
				
				case 1100503944:
				{
					this.refreshTime(global::haxe.lang.Runtime.toInt(dynargs[0]), dynargs[1]);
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
				
				
				case 1292727855:
				{
					this.initMaze();
					break;
				}
				
				
				case 1442778118:
				{
					this.diceMaze();
					break;
				}
				
				
				case 641606631:
				{
					this.helpDiceMaze(global::haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 948331358:
				{
					this.breakMaze(((bool) (dynargs[0]) ));
					break;
				}
				
				
				case 2067936149:
				{
					this.attackBoss(((bool) (dynargs[0]) ));
					break;
				}
				
				
				case 95851031:
				{
					this.reciveReward();
					break;
				}
				
				
				case 1783272118:
				{
					this.ranking();
					break;
				}
				
				
				case 725936494:
				{
					this.clearCD();
					break;
				}
				
				
				case 2025575675:
				{
					this.clearBossCD();
					break;
				}
				
				
				case 1562875417:
				{
					this.buykey();
					break;
				}
				
				
				case 1410084224:
				{
					this.buyActionCounts();
					break;
				}
				
				
				case 2022389276:
				{
					this.goldClearance();
					break;
				}
				
				
				case 510564115:
				{
					this.getCurrentTaskTip();
					break;
				}
				
				
				case 726235852:
				{
					// A missing or null argument becomes an empty Null<int>, so checkMazeTask
					// falls back to -1 and rolls.
					this.checkMazeTask(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]));
					break;
				}
				
				
				case 1575305460:
				{
					this.refreshCount();
					break;
				}
				
				
				case 678118602:
				{
					// D_initMaze's second argument goes through the same conversion, so leaving it
					// out means isRefresh is false and the window is created.
					this.D_initMaze(dynargs[0], global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]));
					break;
				}
				
				
				case 120144769:
				{
					this.refreshMap();
					break;
				}
				
				
				case 828168865:
				{
					this.D_diceMaze(dynargs[0]);
					break;
				}
				
				
				case 1329421411:
				{
					this.D_breakMaze(dynargs[0]);
					break;
				}
				
				
				case 258532363:
				{
					// FightEnd without a second argument uses type 1, which only unregisters from
					// HxFighter.
					this.FightEnd(dynargs[0], global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
					break;
				}
				
				
				case 1151672048:
				{
					this.D_attackBoss(dynargs[0]);
					break;
				}
				
				
				case 506415666:
				{
					this.D_reciveReward(dynargs[0]);
					break;
				}
				
				
				case 740479099:
				{
					this.D_ranking(dynargs[0]);
					break;
				}
				
				
				case 1830627123:
				{
					this.D_clearCD(dynargs[0]);
					break;
				}
				
				
				case 1709627712:
				{
					this.D_clearBossCD(dynargs[0]);
					break;
				}
				
				
				case 2097477620:
				{
					this.D_buykey(dynargs[0]);
					break;
				}
				
				
				case 770975854:
				{
					this.D_buyActionCount(dynargs[0]);
					break;
				}
				
				
				case 1236506017:
				{
					this.D_goldClearance(dynargs[0]);
					break;
				}
				
				
				case 1106357586:
				{
					this.TimeRunning(global::haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
	}
	
	
	/// <summary>
	/// Adds the instance field names for runtime reflection, then lets the base class add its own.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		unchecked
		{
			baseArr.push("root");
			baseArr.push("isActionNotTip");
			baseArr.push("isItemNotTip");
			baseArr.push("isOpen");
			baseArr.push("isCanRefreshMap");
			baseArr.push("startLocation");
			baseArr.push("isBossOpen");
			baseArr.push("oneKeyGold");
			baseArr.push("actionCount");
			baseArr.push("itemCount");
			baseArr.push("coolTime");
			baseArr.push("mapData");
			baseArr.push("actionState");
			baseArr.push("bossHp");
			baseArr.push("bossMaxHP");
			baseArr.push("bossCoolTime");
			baseArr.push("bossId");
			baseArr.push("clearCount");
			baseArr.push("clearBossCount");
			baseArr.push("buyItemCount");
			baseArr.push("buyActionCount");
			baseArr.push("isGetReward");
			baseArr.push("current");
			baseArr.push("mapId");
			baseArr.push("mapType");
			baseArr.push("isFirst");
			baseArr.push("isRedPoint");
			{
				base.__hx_getFields(baseArr);
			}
		}
	}
	
	
}
