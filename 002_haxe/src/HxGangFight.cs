/*
 * Holds the client-side state of a gang battle and turns server replies, timer ticks and UI events
 * into UI events sent through the root object. Server replies arrive in the D-prefixed handlers,
 * which update shared fields such as fightList, the record arrays, the ranking arrays and the wall
 * values. Most UI output then goes through gangRefreshOut or gangFightOut, and both drop every
 * event unless openPanel is 2. Requests to the server go out through small senders that wrap a
 * message code, and sometimes a JSON id, in an HxMessage. The fightListFine number works as a
 * handshake so that one copy of the attack list is pushed to the UI at a time, and the haxe.lang
 * reflection overrides at the end map field-name hashes onto these same members.
 */
using haxe.lang;

public class HxGangFight : HxObject
{
	
	/// <summary>
	/// Filled lazily by instance(); once set, every later instance() call returns this same object.
	/// </summary>
	public static HxGangFight m_intstance;
	
	/// <summary>
	/// Set to 1 by __hx_ctor and passed as the mark when refreshRecordInfo registers its one-shot
	/// timer; TimeOnePiece forces a record refresh only when the mark it receives equals this
	/// value.
	/// </summary>
	public int Log;
	
	/// <summary>
	/// Box count. DassortBox and DhandOutBox overwrite it, and initGangFight shows the box panel
	/// again when isbox is true and this is above zero.
	/// </summary>
	public int count;
	
	/// <summary>
	/// Set by DassortBox and cleared by init and joinGangFight. While true, refreshUIByState skips
	/// setEndPanel in state 5 and initGangFight sends the box panel again.
	/// </summary>
	public bool isbox;
	
	/// <summary>
	/// Counts record refreshes deferred by the throttle in refreshRecordInfo. Only a deferral that
	/// finds it below 1 registers a one-shot timer, and a refresh that gets through resets it to 0.
	/// </summary>
	public int RegisteNum;
	
	/// <summary>
	/// Current time in milliseconds, taken at the start of refreshRecordInfo from DateTime ticks
	/// divided by 10000.
	/// </summary>
	public double curtime;
	
	/// <summary>
	/// Time of the last record refresh that got through the throttle. init sets it to -1000, so the
	/// first refresh after init is not deferred.
	/// </summary>
	public double time;
	
	/// <summary>
	/// Set by the "attack" UI event and cleared when DAttackEnemy fails or FightEnd runs; while
	/// true, gangFightOut sends nothing.
	/// </summary>
	public bool isInfightScence;
	
	/// <summary>
	/// Cleared on a successful join or when the status message reports the battle as open, set when
	/// it reports the end.
	/// </summary>
	public bool isFightOver;
	
	public bool isInChat;
	
	/// <summary>
	/// Set by BackFromChat and cleared in UICreated after initGangFight has read it, so
	/// initGangFight calls refreshRank only when the window is rebuilt through BackFromChat.
	/// </summary>
	public bool backFromChat;
	
	/// <summary>
	/// Tick counter used by TimeRunning while the state is 4 and the panel is open: it counts up
	/// from 0, and at 15 it is reset and getRecord is sent, so the request goes out on every 16th
	/// such tick.
	/// </summary>
	public int refreshRecordTime;
	
	/// <summary>
	/// A value of 1 makes refreshRecordInfo show allRecordInfo; any other value shows
	/// personalRecordInfo. init and initGangFight set 1, and the "record" UI event sets it from
	/// EventParam.
	/// </summary>
	public int currentRecordType;
	
	/// <summary>
	/// Chooses the list refreshRank sends: 1 gangSorts, 2 fighterSorts, 3 allGangSorts; other
	/// values send only the score.
	/// </summary>
	public int currentRankType;
	
	/// <summary>
	/// This and the next two ranking lists are replaced together by a successful DrefreshRanking
	/// reply.
	/// </summary>
	public Array allGangSorts;
	
	/// <summary>
	/// Also sent as gangList with the box panel by DassortBox and initGangFight.
	/// </summary>
	public Array gangSorts;
	
	/// <summary>
	/// Entries carry at least a name and a defender flag, both read by refreshFiveRangking;
	/// setEndPanel takes the first three entries.
	/// </summary>
	public Array fighterSorts;
	
	/// <summary>
	/// Record lines about the local player only. refreshRecordInfo trims it to at most 14 entries
	/// before showing it.
	/// </summary>
	public Array<object> personalRecordInfo;
	
	/// <summary>
	/// Record lines about every duel. refreshRecordInfo trims it to at most 19 entries before
	/// showing it.
	/// </summary>
	public Array<object> allRecordInfo;
	
	/// <summary>
	/// Cooldown handled by TimeRunning in state 4. DreliveTime and setBaseValue set it and
	/// DClearCoolingTime zeroes it; while it is above zero each tick shows it with a cost and then
	/// subtracts the tick amount.
	/// </summary>
	public double remainingTime;
	
	/// <summary>
	/// Countdown shown on every tick while it is not negative. setBaseValue turns a server value of
	/// 0 into -1, which makes TimeRunning skip the countdown branch.
	/// </summary>
	public double remainTime;
	
	/// <summary>
	/// Entries carry targetId and targetName. DaddToFightList skips an entry whose targetId already
	/// exists, refreshList removes by targetName, and DremoveFightList removes the entry whose
	/// targetId equals a message userId.
	/// </summary>
	public Array fightList;
	
	/// <summary>
	/// Changed by setBaseValue only when the server sends it. setEndPanel uses it to decide whether
	/// boxInfo.status.success counts as a win for this player's side.
	/// </summary>
	public bool defender;
	
	/// <summary>
	/// Kept across updates when the server omits it; initGangFight sends a different init payload
	/// when it is null.
	/// </summary>
	public string defenderName;
	
	/// <summary>
	/// State number read by setBaseValue. refreshUIByState acts on 3, 4 and 5, and TimeRunning runs
	/// its cooldown branch only in 4.
	/// </summary>
	public int currentState;
	
	/// <summary>
	/// Dynamic object parsed from a JSON string in setBaseValue; setEndPanel reads status.success,
	/// status.successGangName and status.successName from it.
	/// </summary>
	public object boxInfo;
	
	/// <summary>
	/// Score. refreshRank sends it as text, and setEndPanel shows it and feeds it into the reward
	/// formula.
	/// </summary>
	public double point;
	
	/// <summary>
	/// This and the next three wall fields come from setBaseValue; refreshUIByState reports a
	/// wall's max value minus this kind of value as NowHp.
	/// </summary>
	public int outerHp;
	
	public int innerHp;
	
	public int outerMaxHp;
	
	public int innerMaxHp;
	
	/// <summary>
	/// A false value marks the wall refreshUIByState reports; the outer wall is checked before the
	/// inner one.
	/// </summary>
	public bool outerState;
	
	public bool innerState;
	
	/// <summary>
	/// Panel mode. init and DQuitFight set 1, initGangFight sets 2, quitting sets 3. Only 2 lets
	/// gangRefreshOut and gangFightOut send anything, and DrefreshRanking uses 1 to build the main
	/// scene instead of drawing rankings.
	/// </summary>
	public int openPanel;
	
	/// <summary>
	/// Attack-list handshake. 1 lets a wall click request the list and moves to 2;
	/// gangRefreshOut(2) pushes the list and moves to 5; a list change while at 5 moves to 3; the
	/// UI's "fightListFine" reply resends the list from 3 or moves 5 back to 2. 4 is set on join
	/// and relive and becomes 1 when the cooldown is over.
	/// </summary>
	public int fightListFine;

	
	/// <summary>
	/// Receiver of every UI event; set through the reflection setters and called by name for
	/// event_out and event_out_asyn.
	/// </summary>
	public object root;
	
	/// <summary>
	/// Normal construction runs __hx_ctor, which sets Log to 1; all other state is set up by init.
	/// </summary>
	public HxGangFight()
	{
		unchecked
		{
			HxGangFight.__hx_ctor(this);
		}
	}
	
	
	/// <summary>
	/// Allocates without running __hx_ctor, so every field keeps its default value, Log included at
	/// 0.
	/// </summary>
	public HxGangFight(EmptyObject empty)
	{
		unchecked
		{
		}
	}
	
	
	/// <summary>
	/// Body of the normal constructor; it sets only Log, and the rest of the state waits for init.
	/// </summary>
	public static void __hx_ctor(global::HxGangFight __temp_me130)
	{
		unchecked
		{
			__temp_me130.Log = 1;
		}
	}
	
	
	/// <summary>
	/// Lazy singleton accessor. The first call builds the instance through the normal constructor,
	/// so Log is 1; it does not call init.
	/// </summary>
	public static global::HxGangFight instance()
	{
		unchecked
		{
			if (( global::HxGangFight.m_intstance == null ))
			{
				global::HxGangFight.m_intstance = new global::HxGangFight();
			}
			
			return global::HxGangFight.m_intstance;
		}
	}
	
	
	/// <summary>
	/// Used by the haxe runtime to get an instance without running the constructor body.
	/// </summary>
	public static new object __hx_createEmpty()
	{
		unchecked
		{
			return new global::HxGangFight(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
	}
	
	
	/// <summary>
	/// The argument array is ignored; the result is the same as new HxGangFight(), with Log set to
	/// 1.
	/// </summary>
	public static new object __hx_create(global::Array arr)
	{
		unchecked
		{
			return new global::HxGangFight();
		}
	}
	
	
	/// <summary>
	/// Timer callback; _time is the amount taken off each active countdown per tick. Order:
	/// unregister once both countdowns are negative, then in state 4 update the relive cooldown,
	/// then show and count down remainTime if it is not negative.
	/// </summary>
	public virtual void TimeRunning(int _time)
	{
		unchecked
		{
			// Both values must be below zero; a countdown sitting at exactly 0 keeps the timer
			// registered.
			if (( ( this.remainingTime < 0 ) && ( this.remainTime < 0 ) ))
			{
				global::HxTimer.Release(this);
				return;
			}
			
			if (( this.currentState == 4 ))
			{
				if (( this.remainingTime > 0 ))
				{
					object param = null;
					string formatTime = global::HxMainPromptBean.getFormatTime(this.remainingTime);
					// Cost starts at 2 and grows by one per 6 whole units of remainingTime/1000:
					// remainingTime 30000 gives floor(30000/1000)=30, floor(30/6)=5, cost 7; 5999
					// gives 5, then 0, cost 2.
					int cost = ( ((int) (global::System.Math.Floor(((double) (((int) (global::System.Math.Floor(( this.remainingTime / 1000d ))) )) ) / 6d)) ) + 2 );
					// Carries the formatted time string and the cost together as the payload of
					// the collingTime event.
					param = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1291635725}), new global::Array<object>(new object[]{formatTime}), new global::Array<int>(new int[]{1147769504}), new global::Array<double>(new double[]{cost}));
					this.gangRefreshOut(4, param);
					// Subtracted after the event, so the UI shows the value from before this tick.
					this.remainingTime -= _time;
				}
				else
				{
					// Once the cooldown is at or below zero, the relive display is hidden on each
					// such tick, and a list state of 4 is freed to 1 so a wall click can request
					// the list again.
					this.gangFightOut(7, null);
					if (( this.fightListFine == 4 ))
					{
						this.fightListFine = 1;
					}
					
				}
				
			}
			
			if (( this.remainTime >= 0 ))
			{
				object param = null;
				string formatTime = global::HxMainPromptBean.getFormatTime(this.remainTime);
				// Payload holds the formatted remainTime and the current state number for the
				// countDown event.
				param = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1291635725}), new global::Array<object>(new object[]{formatTime}), new global::Array<int>(new int[]{67859985}), new global::Array<double>(new double[]{this.currentState}));
				this.gangFightOut(10, param);
				// Records are refreshed from the server on a fixed tick count, but only in state 4
				// with the panel open.
				if (( ( this.currentState == 4 ) && ( this.openPanel == 2 ) ))
				{
					if (( this.refreshRecordTime >= 15 ))
					{
						this.refreshRecordTime = 0;
						this.getRecord();
					}
					else
					{
						this.refreshRecordTime++;
					}
					
				}
				
				// Subtracted after the event, so the shown value lags one tick behind the field.
				this.remainTime -= _time;
				return;
			}
			
		}
	}
	
	
	/// <summary>
	/// Callback of the one-shot timer registered by refreshRecordInfo. When the mark equals Log it
	/// forces the deferred refresh past the 1000 ms throttle; any other mark does nothing.
	/// </summary>
	public virtual void TimeOnePiece(object mark, object param)
	{
		unchecked
		{
			if (global::haxe.lang.Runtime.eq(mark, ((object) (this.Log) )))
			{
				this.refreshRecordInfo(new global::haxe.lang.Null<bool>(true, true));
				return;
			}
			
		}
	}
	
	
	/// <summary>
	/// Removes the first fightList entry whose targetName equals name and then follows the
	/// handshake: at 2 it pushes the list at once, at 5 it marks the pushed copy as out of date
	/// with 3. If no entry matches, nothing changes.
	/// </summary>
	public virtual void refreshList(string name)
	{
		unchecked
		{
			{
				int index = 0;
				// length is read once, but the loop breaks right after the splice, so no index
				// past the removal is read.
				int length = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.fightList) ), "length", 520590566, true)) );
				while (( index < length ))
				{
					int i = index++;
					if (global::haxe.lang.Runtime.eq(name, global::haxe.lang.Runtime.getField(this.fightList[i], "targetName", 590351932, true)))
					{
						// splice(i, 1) removes exactly one entry in place, shortening the shared
						// array.
						global::haxe.lang.Runtime.callField(((object) (this.fightList) ), "splice", 1067353468, ((global::Array) (new global::Array<object>(new object[]{i, 1})) ));
						if (( this.fightListFine == 2 ))
						{
							this.gangRefreshOut(2, ((object) (this.fightList) ));
						}
						else if (( this.fightListFine == 5 ))
						{
							this.fightListFine = 3;
						}
						
						break;
					}
					
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Server push of the wall state. It is ignored unless the panel is open; otherwise
	/// setBaseValue stores it and refreshUIByState redraws from the new fields.
	/// </summary>
	public virtual void DrefreshWallState(object _v)
	{
		unchecked
		{
			if (( this.openPanel != 2 ))
			{
				return;
			}
			
			this.setBaseValue(_v);
			this.refreshUIByState();
		}
	}
	
	
	/// <summary>
	/// Appends msg to fightList unless an entry with the same targetId is present; a duplicate
	/// returns without any UI update.
	/// </summary>
	public virtual void DaddToFightList(object msg)
	{
		unchecked
		{
			int i = 0;
			int length = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.fightList) ), "length", 520590566, true)) );
			while (( i < length ))
			{
				int ii = i++;
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "targetId", 1384999308, true), global::haxe.lang.Runtime.getField(this.fightList[ii], "targetId", 1384999308, true)))
				{
					return;
				}
				
			}
			
			global::haxe.lang.Runtime.callField(((object) (this.fightList) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{msg})) ));
			// Same handshake as refreshList: push at once when the state is 2, mark the pushed
			// copy as out of date when it is 5, and in other states only store the entry.
			if (( this.fightListFine == 2 ))
			{
				this.gangRefreshOut(2, ((object) (this.fightList) ));
				return;
			}
			else if (( this.fightListFine == 5 ))
			{
				this.fightListFine = 3;
				return;
			}
			
		}
	}
	
	
	/// <summary>
	/// msg itself is the box count. isbox and count are stored even when the panel is closed, so
	/// initGangFight can show the box panel later.
	/// </summary>
	public virtual void DassortBox(object msg)
	{
		unchecked
		{
			this.isbox = true;
			this.count = global::haxe.lang.Runtime.toInt(msg);
			if (( this.openPanel != 2 ))
			{
				return;
			}
			
			// Empty dynamic object that setField then fills with count and gangList.
			object boxParam = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::haxe.lang.Runtime.setField(boxParam, "count", 1248019663, msg);
			global::haxe.lang.Runtime.setField(boxParam, "gangList", 1090626257, ((object) (this.gangSorts) ));
			this.gangRefreshOut(11, boxParam);
		}
	}
	
	
	/// <summary>
	/// Removes the entry whose targetId equals msg.userId, with the same UI handshake as
	/// refreshList; no match leaves the list as it is.
	/// </summary>
	public virtual void DremoveFightList(object msg)
	{
		unchecked
		{
			{
				int index = 0;
				int length = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.fightList) ), "length", 520590566, true)) );
				while (( index < length ))
				{
					int i = index++;
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "userId", 1106197254, true), global::haxe.lang.Runtime.getField(this.fightList[i], "targetId", 1384999308, true)))
					{
						global::haxe.lang.Runtime.callField(((object) (this.fightList) ), "splice", 1067353468, ((global::Array) (new global::Array<object>(new object[]{i, 1})) ));
						if (( this.fightListFine == 2 ))
						{
							this.gangRefreshOut(2, ((object) (this.fightList) ));
						}
						else if (( this.fightListFine == 5 ))
						{
							this.fightListFine = 3;
						}
						
						break;
					}
					
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Starts a relive cooldown. List state 4 blocks wall clicks until TimeRunning or
	/// DClearCoolingTime frees it, and registering the timer lets TimeRunning count remainingTime
	/// down.
	/// </summary>
	public virtual void DreliveTime(object msg)
	{
		unchecked
		{
			this.fightListFine = 4;
			global::HxTimer.Register(this);
			this.remainingTime = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(msg, "remainingTime", 1669689891, true));
		}
	}
	
	
	/// <summary>
	/// Sends the record text chosen by currentRecordType, at most one refresh per 1000 ms unless
	/// forced. A call inside the window is deferred: when RegisteNum is below 1 a one-shot timer is
	/// registered whose callback, TimeOnePiece, forces the refresh; later calls only raise
	/// RegisteNum. Example: a refresh at 5000 ms and an unforced call at 5400 ms give 400 &lt;
	/// 1000, so it is deferred; a call at 6200 ms goes through.
	/// </summary>
	public virtual void refreshRecordInfo(global::haxe.lang.Null<bool> __temp_mark128)
	{
		unchecked
		{
			// A Null<bool> with no value counts as not forced.
			bool forceRefresh = ( (!( __temp_mark128.hasValue ))) ? false : __temp_mark128.value;
			this.curtime = ( global::Date.now().date.Ticks / 10000d );
			// A time of exactly 0 skips the throttle test, so the refresh goes through at once.
			if (( ( ( !( forceRefresh ) ) && ( this.time != 0.0 ) ) && ( ( this.curtime - this.time ) < 1000.0 ) ))
			{
				if (( this.RegisteNum < 1 ))
				{
					// Registered with this, 1000 and Log; TimeOnePiece compares its mark with Log
					// to recognise this timer.
					global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 1000, this.Log, null}));
				}
				
				this.RegisteNum++;
				return;
			}
			
			this.RegisteNum = 0;
			this.time = this.curtime;
			// Drops the oldest lines until fewer than 20 remain, so at most 19 are shown: 22 lines
			// lose their 3 oldest.
			while (( this.allRecordInfo.length >= 20 ))
			{
				this.allRecordInfo.shift();
			}
			
			// Same trimming for the personal lines, leaving at most 14.
			while (( this.personalRecordInfo.length >= 15 ))
			{
				this.personalRecordInfo.shift();
			}
			
			string info;
			if (( this.currentRecordType == 1 ))
			{
				// Lines are joined with newlines behind a color prefix; the arrays keep their
				// entries for later refreshes.
				info = global::haxe.lang.Runtime.concat("[ffffff]", this.allRecordInfo.join("\n"));
			}
			else
			{
				info = global::haxe.lang.Runtime.concat("[ffffff]", this.personalRecordInfo.join("\n"));
			}
			
			// Sent as recordInfo through event_out_asyn, and only when the panel is open and no
			// fight scene is running.
			this.gangFightOut(5, ((object) (info) ));
		}
	}
	
	
	/// <summary>
	/// Appends the result lines for one finished duel: text 503 to allRecordInfo, plus text 504
	/// when deadDamage is above 0. When the local nickname is the winner (texts 505 and 506) or the
	/// loser (texts 507 and 508) it also adds personal lines.
	/// </summary>
	public virtual void setInfo(string winner, string failure, double deadDamage)
	{
		unchecked
		{
			// Placeholders in the template are replaced in turn with the winner and loser names.
			string str = global::HxTEXT.OneString(503).Replace("W", winner).Replace("FAILURE", failure);
			this.allRecordInfo.push(str);
			if (( deadDamage > 0 ))
			{
				str = global::HxTEXT.OneString(504).Replace("FAIL", failure).Replace("WIN", winner).Replace("DDAMAGE", global::Std.@string(((object) (deadDamage) )));
				this.allRecordInfo.push(str);
			}
			
			// A player who is neither the winner nor the loser gets no personal line.
			if (string.Equals(global::HxRoleUser.getNickName(), winner))
			{
				str = global::HxTEXT.OneString(505).Replace("FAIL", failure);
				this.personalRecordInfo.push(str);
				if (( deadDamage > 0 ))
				{
					str = global::HxTEXT.OneString(506).Replace("FAIL", failure).Replace("DDAMAGE", global::Std.@string(((object) (deadDamage) )));
					this.personalRecordInfo.push(str);
					return;
				}
				
			}
			else if (string.Equals(global::HxRoleUser.getNickName(), failure))
			{
				str = global::HxTEXT.OneString(507).Replace("WIN", winner);
				this.personalRecordInfo.push(str);
				if (( deadDamage > 0 ))
				{
					str = global::HxTEXT.OneString(508).Replace("WIN", winner).Replace("DDAMAGE", global::Std.@string(((object) (deadDamage) )));
					this.personalRecordInfo.push(str);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Turns one server log into record lines, removes the fighters involved from fightList, then
	/// asks refreshRecordInfo for an unforced, throttled refresh. logType 0 is a damage log with
	/// atkName and damage; other types use result: 2 treats defName as the winner, 1 atkName, and 0
	/// removes both names and picks the winner by logType 4 (defName) or 5 (atkName).
	/// </summary>
	public virtual void buildRecordInfo(object record)
	{
		unchecked
		{
			string nickname = global::HxRoleUser.getNickName();
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(record, "logType", 1926432094, true), ((object) (0) )))
			{
				// A damage log removes only the attacker from the attack list.
				this.refreshList(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(record, "atkName", 1925220995, true)));
				// Attacker name in its own color block, followed by text 500.
				string str = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[ffffff]", global::Std.@string(global::haxe.lang.Runtime.getField(record, "atkName", 1925220995, true))), "[ffffff]"), global::HxTEXT.OneString(500));
				this.allRecordInfo.push(str);
				str = global::HxTEXT.OneString(501).Replace("ATKNAME", global::Std.@string(global::haxe.lang.Runtime.getField(record, "atkName", 1925220995, true))).Replace("DEMAGE", global::Std.@string(global::haxe.lang.Runtime.getField(record, "damage", 501518447, true)));
				this.allRecordInfo.push(str);
				// Personal damage lines are added only when the local player is the attacker.
				if (global::haxe.lang.Runtime.eq(nickname, global::haxe.lang.Runtime.getField(record, "atkName", 1925220995, true)))
				{
					str = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[ffffff]", global::HxTEXT.OneString(306)), "[ffffff]"), global::HxTEXT.OneString(500));
					this.personalRecordInfo.push(str);
					str = global::HxTEXT.OneString(502).Replace("DEM", global::Std.@string(global::haxe.lang.Runtime.getField(record, "damage", 501518447, true)));
					this.personalRecordInfo.push(str);
				}
				
			}
			else
			{
				// Read once so the three result checks compare the same value.
				object result = global::haxe.lang.Runtime.getField(record, "result", 142895325, true);
				if (global::haxe.lang.Runtime.eq(result, ((object) (2) )))
				{
					this.refreshList(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(record, "atkName", 1925220995, true)));
					this.setInfo(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(record, "defName", 254123696, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(record, "atkName", 1925220995, true)), global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(record, "deadDamage", 323872307, true)));
				}
				else if (global::haxe.lang.Runtime.eq(result, ((object) (1) )))
				{
					this.refreshList(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(record, "defName", 254123696, true)));
					this.setInfo(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(record, "atkName", 1925220995, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(record, "defName", 254123696, true)), global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(record, "deadDamage", 323872307, true)));
				}
				else if (global::haxe.lang.Runtime.eq(result, ((object) (0) )))
				{
					// Result 0 removes both fighters; with a logType other than 4 or 5 no line is
					// added, but the refresh below still runs.
					this.refreshList(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(record, "atkName", 1925220995, true)));
					this.refreshList(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(record, "defName", 254123696, true)));
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(record, "logType", 1926432094, true), ((object) (4) )))
					{
						this.setInfo(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(record, "defName", 254123696, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(record, "atkName", 1925220995, true)), global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(record, "deadDamage", 323872307, true)));
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(record, "logType", 1926432094, true), ((object) (5) )))
					{
						this.setInfo(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(record, "atkName", 1925220995, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(record, "defName", 254123696, true)), global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(record, "deadDamage", 323872307, true)));
					}
					
				}
				
			}
			
			// Passing no force flag lets a burst of logs collapse into one deferred refresh.
			this.refreshRecordInfo(default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Same texts as setInfo's lines for allRecordInfo, but sent straight to root as Barrage
	/// events, so the openPanel and fight-scene checks of gangFightOut do not apply.
	/// </summary>
	public virtual void setBarrage(string winner, string failure, double deadDamage)
	{
		unchecked
		{
			string str = global::HxTEXT.OneString(503).Replace("W", winner).Replace("FAILURE", failure);
			// Five-field event: source "HxGangFight", node "GangFight", type "click", the text as
			// parameter, and "Barrage" as the thing name; the other UI events use the same shape
			// with another parameter and name.
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangFight", "GangFight", "click", str, "Barrage"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
			if (( deadDamage > 0 ))
			{
				str = global::HxTEXT.OneString(504).Replace("FAIL", failure).Replace("WIN", winner).Replace("DDAMAGE", global::Std.@string(((object) (deadDamage) )));
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangFight", "GangFight", "click", str, "Barrage"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				return;
			}
			
		}
	}
	
	
	/// <summary>
	/// Follows the same winner choice as buildRecordInfo but only sends barrage events; it changes
	/// neither fightList nor the record arrays.
	/// </summary>
	public virtual void sentBarrage(object record)
	{
		unchecked
		{
			// A damage log sends one line, text 501, and returns.
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(record, "logType", 1926432094, true), ((object) (0) )))
			{
				string str = global::HxTEXT.OneString(501).Replace("ATKNAME", global::Std.@string(global::haxe.lang.Runtime.getField(record, "atkName", 1925220995, true))).Replace("DEMAGE", global::Std.@string(global::haxe.lang.Runtime.getField(record, "damage", 501518447, true)));
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangFight", "GangFight", "click", str, "Barrage"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				return;
			}
			
			object result = global::haxe.lang.Runtime.getField(record, "result", 142895325, true);
			if (global::haxe.lang.Runtime.eq(result, ((object) (2) )))
			{
				this.setBarrage(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(record, "defName", 254123696, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(record, "atkName", 1925220995, true)), global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(record, "deadDamage", 323872307, true)));
				return;
			}
			
			if (global::haxe.lang.Runtime.eq(result, ((object) (1) )))
			{
				this.setBarrage(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(record, "atkName", 1925220995, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(record, "defName", 254123696, true)), global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(record, "deadDamage", 323872307, true)));
				return;
			}
			
			// Result 0 with a logType other than 4 or 5 sends nothing.
			if (global::haxe.lang.Runtime.eq(result, ((object) (0) )))
			{
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(record, "logType", 1926432094, true), ((object) (4) )))
				{
					this.setBarrage(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(record, "defName", 254123696, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(record, "atkName", 1925220995, true)), global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(record, "deadDamage", 323872307, true)));
					return;
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(record, "logType", 1926432094, true), ((object) (5) )))
				{
					this.setBarrage(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(record, "atkName", 1925220995, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(record, "defName", 254123696, true)), global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(record, "deadDamage", 323872307, true)));
					return;
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Record lines and list removal come first, then the barrage; both read the same msg.
	/// </summary>
	public virtual void DrefreshRecord(object msg)
	{
		unchecked
		{
			this.buildRecordInfo(msg);
			this.sentBarrage(msg);
		}
	}
	
	
	/// <summary>
	/// Sends the score first, then the list chosen by currentRankType if it has at least one entry;
	/// for an empty list or another type no ranking event is sent.
	/// </summary>
	public virtual void refreshRank()
	{
		unchecked
		{
			this.gangFightOut(13, ((object) (global::Std.@string(((object) (this.point) ))) ));
			switch (this.currentRankType)
			{
				case 1:
				{
					// The length is compared with 0 through the runtime; above 0 means at least
					// one entry.
					if (( global::haxe.lang.Runtime.compare(((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (this.gangSorts) ), "length", 520590566, true)) )) ), ((object) (0) )) > 0 ))
					{
						this.gangFightOut(6, ((object) (this.gangSorts) ));
					}
					
					break;
				}
				
				case 2:
				{
					if (( global::haxe.lang.Runtime.compare(((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (this.fighterSorts) ), "length", 520590566, true)) )) ), ((object) (0) )) > 0 ))
					{
						this.gangFightOut(6, ((object) (this.fighterSorts) ));
					}
					
					break;
				}
				
				case 3:
				{
					if (( global::haxe.lang.Runtime.compare(((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (this.allGangSorts) ), "length", 520590566, true)) )) ), ((object) (0) )) > 0 ))
					{
						this.gangFightOut(6, ((object) (this.allGangSorts) ));
					}
					
					break;
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Reply to handOutBox. Code 0 uses content as both the gangBoxRefresh payload and the new box
	/// count, then shows text 498; code -1 shows text 499; other codes do nothing.
	/// </summary>
	public virtual void DhandOutBox(object msg)
	{
		unchecked
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((object) (0) )))
			{
				this.gangFightOut(12, global::haxe.lang.Runtime.getField(msg, "content", 427265337, true));
				// count is converted to int after the raw content has gone out in the event.
				this.count = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true));
				global::HxMessageManager.Notice(global::HxTEXT.OneString(498), null);
				return;
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((object) (-1) )))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(499), null);
				return;
			}
			
		}
	}
	
	
	/// <summary>
	/// Walks fighterSorts in order, keeping the names of the first five entries flagged as
	/// defenders and the first five others; later names are skipped but the loop still runs to the
	/// end. Example: 8 defenders and 3 attackers give 5 and 3 names.
	/// </summary>
	public virtual void refreshFiveRangking()
	{
		unchecked
		{
			global::Array<object> defenderRankList = new global::Array<object>(new object[]{});
			global::Array<object> attackerRankList = new global::Array<object>(new object[]{});
			int i = 0;
			global::Array sorts = this.fighterSorts;
			// The length is read through the runtime on each pass.
			while (( global::haxe.lang.Runtime.compare(((object) (i) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (sorts) ), "length", 520590566, true)) )) )) < 0 ))
			{
				object item = sorts[i];
				++ i;
				if (((bool) (global::haxe.lang.Runtime.getField(item, "defender", 2022540579, true)) ))
				{
					if (( defenderRankList.length < 5 ))
					{
						defenderRankList.push(global::haxe.lang.Runtime.getField(item, "name", 1224700491, true));
					}
					
				}
				else if (( attackerRankList.length < 5 ))
				{
					attackerRankList.push(global::haxe.lang.Runtime.getField(item, "name", 1224700491, true));
				}
				
			}
			
			// Payload holds the attacker names first and the defender names second, sent as
			// refreshRanking.
			this.gangFightOut(14, ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{14472757, 2022540579}), new global::Array<object>(new object[]{attackerRankList, defenderRankList}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) ));
		}
	}
	
	
	/// <summary>
	/// On code 0 all three lists and the score are replaced before any drawing, so
	/// refreshFiveRangking and refreshRank read the new data. With openPanel 1 the main scene is
	/// built through HxDuplicate instead; with 3 the data is only stored. Other codes change
	/// nothing.
	/// </summary>
	public virtual void DrefreshRanking(object msg)
	{
		unchecked
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((object) (0) )))
			{
				this.fighterSorts = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "fighterSorts", 419625944, true)) );
				this.gangSorts = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "gangSorts", 741435778, true)) );
				this.allGangSorts = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "allGangSorts", 885826593, true)) );
				this.point = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "point", 1183822928, true));
				if (( this.openPanel == 1 ))
				{
					global::HxDuplicate.instance().CreatMainScene(new global::haxe.lang.Null<int>(1, true));
					return;
				}
				else if (( this.openPanel == 2 ))
				{
					this.refreshFiveRangking();
					this.refreshRank();
					return;
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Ends the fight-scene state set by the "attack" event, letting gangFightOut send again, and
	/// unregisters this object from HxFighter; neither argument is read.
	/// </summary>
	public virtual void FightEnd(object _v, global::haxe.lang.Null<int> __temp_type129)
	{
		unchecked
		{
			this.isInfightScence = false;
			global::HxFighter.Release(this);
		}
	}
	
	
	/// <summary>
	/// Reply to attackEnemy. Any nonzero code undoes the attack start: the fight flag and fight
	/// loading are cleared and a notice is shown, with -1 and -3 sharing text 496 and unknown codes
	/// showing none. On success the battleReport string goes to HxFighter, this object is
	/// registered, and playback starts; isInfightScence stays true until FightEnd.
	/// </summary>
	public virtual void DAttackEnemy(object msg)
	{
		unchecked
		{
			if (( !( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((object) (0) )) ) ))
			{
				this.isInfightScence = false;
				global::HxLoading.ReleaseFight(null);
				object code = global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true);
				if (global::haxe.lang.Runtime.eq(code, ((object) (-1) )))
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(496), null);
				}
				else if (global::haxe.lang.Runtime.eq(code, ((object) (-2) )))
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(497), null);
				}
				else if (global::haxe.lang.Runtime.eq(code, ((object) (-3) )))
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(496), null);
				}
				else if (global::haxe.lang.Runtime.eq(code, ((object) (-4) )))
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(494), null);
				}
				
				return;
			}
			
			// Scene id is reset before the report is set and playback begins.
			global::HxFighter.sceneId = 0;
			global::HxFighter.SetReport(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "battleReport", 2064199692, true)), null, default(global::haxe.lang.Null<int>));
			global::HxFighter.Register(this, null);
			global::HxFighter.Start();
		}
	}
	
	
	/// <summary>
	/// Reply to clearTime. The Boss loading registered by the "relive" event is released for every
	/// code. Success zeroes remainingTime, frees the list state to 1, updates the purse, shows text
	/// 495 and hides the relive display; -1 shows text 130.
	/// </summary>
	public virtual void DClearCoolingTime(object msg)
	{
		unchecked
		{
			global::HxLoading.Release(global::HxLoading.Boss, default(global::haxe.lang.Null<bool>));
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((object) (0) )))
			{
				this.remainingTime = 0;
				this.fightListFine = 1;
				global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "purse", 1250808991, true));
				global::HxMessageManager.Notice(global::HxTEXT.OneString(495), null);
				this.gangFightOut(7, null);
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((object) (-1) )))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(130), null);
			}
			
		}
	}
	
	
	/// <summary>
	/// Reply to attackFightList. On success the list is rebuilt from fighters, or left empty when
	/// content.empty is true, and gangRefreshOut(2) pushes it and moves the handshake to 5. The
	/// known failure codes reset the state to 1 so another wall click can retry; other codes leave
	/// it at 2.
	/// </summary>
	public virtual void DAttackList(object msg)
	{
		unchecked
		{
			global::HxLoading.Release(global::HxLoading.Gang, default(global::haxe.lang.Null<bool>));
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((object) (0) )))
			{
				// Replaces the shared array rather than clearing it, so references taken from the
				// old list keep their entries.
				this.fightList = new global::Array<object>(new object[]{});
				if (( !( ((bool) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "empty", 1876572813, true)) ) ) ))
				{
					this.fightList = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "fighters", 902787990, true)) );
				}
				
				this.gangRefreshOut(2, ((object) (this.fightList) ));
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((object) (-1) )))
			{
				this.fightListFine = 1;
				global::HxMessageManager.Notice(global::HxTEXT.OneString(493), null);
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((object) (-2) )))
			{
				this.fightListFine = 1;
				global::HxMessageManager.Notice(global::HxTEXT.OneString(494), null);
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((object) (-3) )))
			{
				this.fightListFine = 1;
				global::HxMessageManager.Notice(global::HxTEXT.OneString(497), null);
			}
			
		}
	}
	
	
	/// <summary>
	/// On code 0 the panel mode goes back to 1 and the hide event is sent straight to root; through
	/// gangFightOut it would be dropped, because openPanel is no longer 2.
	/// </summary>
	public virtual void DQuitFight(object msg)
	{
		unchecked
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((object) (0) )))
			{
				this.openPanel = 1;
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangFight", "GangFight", "click", null, "hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
			}
			
		}
	}
	
	
	/// <summary>
	/// Builds the end panel payload: the top three gangs and players, a win flag, this player's
	/// gang line with its rank, the winner line, this player's score line and the reward text. It
	/// reads boxInfo.status, so setBaseValue must have stored a boxInfo with a status object first.
	/// </summary>
	public virtual void setEndPanel()
	{
		unchecked
		{
			object param = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
			// slice(0, 3) gives up to three entries, fewer when the list is shorter.
			global::Array gangList = ((global::Array) (global::haxe.lang.Runtime.callField(((object) (this.allGangSorts) ), "slice", 2127021138, ((global::Array) (new global::Array<object>(new object[]{0, 3})) ))) );
			global::haxe.lang.Runtime.setField(param, "gangList", 1090626257, ((object) (gangList) ));
			global::Array playerList = ((global::Array) (global::haxe.lang.Runtime.callField(((object) (this.fighterSorts) ), "slice", 2127021138, ((global::Array) (new global::Array<object>(new object[]{0, 3})) ))) );
			global::haxe.lang.Runtime.setField(param, "playerList", 712308831, ((object) (playerList) ));
			// A defender keeps this flag as it is; the attacking side gets it inverted.
			bool success = ((bool) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.boxInfo, "status", 100394802, true), "success", 944645571, true)) );
			if (this.defender)
			{
				if (success)
				{
					global::haxe.lang.Runtime.setField(param, "success", 944645571, ((object) (true) ));
				}
				else
				{
					global::haxe.lang.Runtime.setField(param, "success", 944645571, ((object) (false) ));
				}
				
			}
			else if (success)
			{
				global::haxe.lang.Runtime.setField(param, "success", 944645571, ((object) (false) ));
			}
			else
			{
				global::haxe.lang.Runtime.setField(param, "success", 944645571, ((object) (true) ));
			}
			
			int index = 0;
			int length = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.allGangSorts) ), "length", 520590566, true)) );
			while (( index < length ))
			{
				int i = index++;
				// Gang ids are compared as strings. The rank shown is index + 1, so a match at
				// index 2 shows rank 3; if the gang is not in the list, gangDamage stays unset.
				if (string.Equals(global::Std.@string(global::haxe.lang.Runtime.getField(this.allGangSorts[i], "id", 23515, true)), global::HxRoleUser.instance().getgangId()))
				{
					string gangDamage = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[ffffff]", global::Std.@string(global::haxe.lang.Runtime.getField(this.allGangSorts[i], "name", 1224700491, true))), "[ffffff]  "), global::HxTEXT.OneString(490)), "[ffffff]"), global::Std.@string(global::haxe.lang.Runtime.getField(this.allGangSorts[i], "point", 1183822928, true))), "[ffffff]  "), global::HxTEXT.OneString(489)), "[ffffff]"), global::haxe.lang.Runtime.toString(((object) (( i + 1 )) )));
					global::haxe.lang.Runtime.setField(param, "gangDamage", 1823988130, ((object) (gangDamage) ));
					break;
				}
				
			}
			
			// Template 491 with the winning gang and player names from boxInfo.status.
			string topInfo = global::HxTEXT.OneString(491).Replace("GangNAME", global::Std.@string(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.boxInfo, "status", 100394802, true), "successGangName", 1683871137, true))).Replace("successName", global::Std.@string(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.boxInfo, "status", 100394802, true), "successName", 1170235822, true)));
			global::haxe.lang.Runtime.setField(param, "topInfo", 1724660131, ((object) (topInfo) ));
			// Name colored by the player's side, followed by text 490 and the score.
			string playerDamage = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxConstant.getSideColor(global::HxRoleUser.instance().side, default(global::haxe.lang.Null<bool>)), global::HxRoleUser.getNickName()), "[ffffff] "), global::HxTEXT.OneString(490)), "[ffffff]"), global::haxe.lang.Runtime.toString(((object) (this.point) )));
			global::haxe.lang.Runtime.setField(param, "playerDamage", 433467056, ((object) (playerDamage) ));
			// A score of exactly 0 shows both rewards as 0 without using the formula.
			if (( this.point == 0 ))
			{
				string rewardInfo = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(166), "0   "), global::HxTEXT.OneString(492)), "0");
				global::haxe.lang.Runtime.setField(param, "rewardInfo", 198337405, ((object) (rewardInfo) ));
			}
			else
			{
				// Rewards are floor((sqrt(level*10) + (point/1200)^0.1) * 1440) and
				// floor((sqrt(level*20) + (point/1200)^0.1) * 3000). Level 10, point 1200:
				// sqrt(100)=10, 1^0.1=1, 11*1440=15840; sqrt(200)=14.142, plus 1, times 3000 is
				// 45426.4, floored to 45426.
				string rewardInfo = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(166), global::haxe.lang.Runtime.toString(((object) (((int) (global::System.Math.Floor(( ( global::System.Math.Pow(((double) (( global::HxRoleUser.instance().getLevel() * 10 )) ), 0.5) + global::System.Math.Pow(( this.point / 1200d ), 0.1) ) * 1440d ))) )) ))), "   "), global::HxTEXT.OneString(492)), global::haxe.lang.Runtime.toString(((object) (((int) (global::System.Math.Floor(( ( global::System.Math.Pow(((double) (( global::HxRoleUser.instance().getLevel() * 20 )) ), 0.5) + global::System.Math.Pow(( this.point / 1200d ), 0.1) ) * 3000d ))) )) )));
				global::haxe.lang.Runtime.setField(param, "rewardInfo", 198337405, ((object) (rewardInfo) ));
			}
			
			// Sent through gangRefreshOut, which closes the chat panel first and needs the panel
			// open.
			this.gangRefreshOut(8, param);
		}
	}
	
	
	/// <summary>
	/// Redraws by currentState: 3 sends readyPanel; 4 sends the HP of the first wall whose state is
	/// false; 5 requests rankings, sends the end wall view and, unless isbox is set, the end panel.
	/// Other states send nothing.
	/// </summary>
	public virtual void refreshUIByState()
	{
		unchecked
		{
			object param = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
			// State 3 returns early, so the shared param object is not used.
			if (( this.currentState == 3 ))
			{
				this.gangFightOut(9, null);
				return;
			}
			
			if (( this.currentState == 4 ))
			{
				// If both walls are true, state 4 sends no wall update at all.
				if (( ( this.outerState == false ) ))
				{
					global::haxe.lang.Runtime.setField(param, "MaxHp", 374581932, ((object) (this.outerMaxHp) ));
					// NowHp is max minus the HP field: outerMaxHp 1000 and outerHp 700 give 300.
					global::haxe.lang.Runtime.setField(param, "NowHp", 855275934, ((object) (( this.outerMaxHp - this.outerHp )) ));
					global::haxe.lang.Runtime.setField(param, "CurrentWall", 1807142339, ((object) ("out") ));
					this.gangRefreshOut(3, param);
				}
				else if (( ( this.innerState == false ) ))
				{
					global::haxe.lang.Runtime.setField(param, "MaxHp", 374581932, ((object) (this.innerMaxHp) ));
					global::haxe.lang.Runtime.setField(param, "NowHp", 855275934, ((object) (( this.innerMaxHp - this.innerHp )) ));
					global::haxe.lang.Runtime.setField(param, "CurrentWall", 1807142339, ((object) ("inner") ));
					this.gangRefreshOut(3, param);
				}
				
			}
			else if (( this.currentState == 5 ))
			{
				// Entering state 5 requests rankings from the server and sets the list state to 2.
				this.getRecord();
				this.fightListFine = 2;
				// MaxHp 10 and NowHp 0 remain only when both walls are true; otherwise the values
				// of the first false wall replace them, and CurrentWall stays "end" either way.
				global::haxe.lang.Runtime.setField(param, "MaxHp", 374581932, ((object) (10) ));
				global::haxe.lang.Runtime.setField(param, "NowHp", 855275934, ((object) (0) ));
				global::haxe.lang.Runtime.setField(param, "CurrentWall", 1807142339, ((object) ("end") ));
				global::haxe.lang.Runtime.setField(param, "OutState", 545210051, ((object) (this.outerState) ));
				if (( ( this.outerState == false ) ))
				{
					global::haxe.lang.Runtime.setField(param, "MaxHp", 374581932, ((object) (this.outerMaxHp) ));
					global::haxe.lang.Runtime.setField(param, "NowHp", 855275934, ((object) (( this.outerMaxHp - this.outerHp )) ));
				}
				else if (( ( this.innerState == false ) ))
				{
					global::haxe.lang.Runtime.setField(param, "MaxHp", 374581932, ((object) (this.innerMaxHp) ));
					global::haxe.lang.Runtime.setField(param, "NowHp", 855275934, ((object) (( this.innerMaxHp - this.innerHp )) ));
				}
				
				this.gangRefreshOut(3, param);
				// With a box pending, the end panel waits; the "hideAwordList" UI event builds it
				// later.
				if (( this.isbox == false ))
				{
					this.setEndPanel();
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Copies server state into fields. The wall values, state and remainTime are read every time;
	/// point, defenderName, defender, remainingTime and boxInfo change only when the server sends
	/// them and keep their old values otherwise.
	/// </summary>
	public virtual void setBaseValue(object content)
	{
		unchecked
		{
			this.innerState = ((bool) (global::haxe.lang.Runtime.getField(content, "innerState", 701707419, true)) );
			this.outerState = ((bool) (global::haxe.lang.Runtime.getField(content, "outerState", 1197117334, true)) );
			this.innerMaxHp = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "innerMaxHp", 686684502, true));
			this.outerMaxHp = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "outerMaxHp", 1182094417, true));
			this.innerHp = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "innerHp", 582779454, true));
			this.outerHp = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "outerHp", 1562659939, true));
			// The state number is read from the field named "state".
			this.currentState = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "state", 67859985, true));
			if (( global::haxe.lang.Runtime.getField(content, "point", 1183822928, true) != null ))
			{
				this.point = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(content, "point", 1183822928, true));
			}
			
			if (( global::haxe.lang.Runtime.getField(content, "defenderName", 1762849038, true) != null ))
			{
				this.defenderName = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(content, "defenderName", 1762849038, true));
			}
			
			if (( global::haxe.lang.Runtime.getField(content, "defender", 2022540579, true) != null ))
			{
				this.defender = ((bool) (global::haxe.lang.Runtime.getField(content, "defender", 2022540579, true)) );
			}
			
			if (( global::haxe.lang.Runtime.getField(content, "remainingTime", 1669689891, true) != null ))
			{
				this.remainingTime = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(content, "remainingTime", 1669689891, true));
			}
			
			this.remainTime = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(content, "remainTime", 2145849241, true));
			// 0 becomes -1 so TimeRunning skips the countdown branch and, once remainingTime is
			// negative too, unregisters the timer.
			if (( this.remainTime == 0 ))
			{
				this.remainTime = -1;
			}
			
			if (( global::haxe.lang.Runtime.getField(content, "boxInfo", 360612889, true) != null ))
			{
				// boxInfo arrives as a JSON string and is parsed into a dynamic object for
				// setEndPanel.
				this.boxInfo = global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(content, "boxInfo", 360612889, true)));
			}
			
		}
	}
	
	
	/// <summary>
	/// Reply to joinGangFight. A failure releases the Gang loading and maps codes -1 to -5 to
	/// notices. On success the battle is marked open, rankings are requested, the record arrays
	/// start empty, the content is stored, the timer is registered and the gang-fight window is
	/// created with this object in its parameters.
	/// </summary>
	public virtual void DJoinFight(object msg)
	{
		unchecked
		{
			if (( !( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((object) (0) )) ) ))
			{
				global::HxLoading.Release(global::HxLoading.Gang, default(global::haxe.lang.Null<bool>));
				object code = global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true);
				if (global::haxe.lang.Runtime.eq(code, ((object) (-1) )))
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(486), null);
				}
				else if (global::haxe.lang.Runtime.eq(code, ((object) (-2) )))
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(487), null);
				}
				else if (global::haxe.lang.Runtime.eq(code, ((object) (-3) )))
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(488), null);
				}
				else if (global::haxe.lang.Runtime.eq(code, ((object) (-4) )))
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(66), null);
				}
				else if (global::haxe.lang.Runtime.eq(code, ((object) (-5) )))
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(99), null);
				}
				
				return;
			}
			
			this.isFightOver = false;
			this.getRecord();
			// Each join starts with empty record arrays, so lines from an earlier battle are not
			// shown.
			this.allRecordInfo = new global::Array<object>(new object[]{});
			this.personalRecordInfo = new global::Array<object>(new object[]{});
			this.setBaseValue(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true));
			// Registering the timer lets TimeRunning drive the countdowns set from the content
			// just stored.
			global::HxTimer.Register(this);
			// Window parameters: this object as owner and HxWinIds.WIN_GangFight as the window id.
			object createParam = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_GangFight}));
			global::HxCreate.Create(createParam, default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// content is an array of activity entries: an entry whose content is 1 marks its id as open,
	/// any other value as timed out. A null array is ignored.
	/// </summary>
	public virtual void DgetGangFightStatus(object msg)
	{
		unchecked
		{
			global::Array arr = ((global::Array) (global::haxe.lang.Runtime.getField(msg, "content", 427265337, true)) );
			if (( arr != null ))
			{
				{
					int index = 0;
					int length = ((int) (global::haxe.lang.Runtime.getField_f(((object) (arr) ), "length", 520590566, true)) );
					while (( index < length ))
					{
						int i = index++;
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(arr[i], "content", 427265337, true), ((object) (1) )))
						{
							global::HxActivity.instance().setActivityStatus(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(arr[i], "id", 23515, true)), global::HxActivity.STATUS_OPEN);
						}
						else
						{
							global::HxActivity.instance().setActivityStatus(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(arr[i], "id", 23515, true)), global::HxActivity.STATUS_TIMEOUT);
						}
						
					}
					
				}
			}
			
		}
	}
	
	
	/// <summary>
	/// content 1 marks the activity open; content 2 marks it ended, sets openPanel to 3, sends a
	/// quit request, shows text 986 and turns refreshing off. Null or other values do nothing.
	/// </summary>
	public virtual void DrefreshGangFightStatus(object msg)
	{
		unchecked
		{
			if (( msg != null ))
			{
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), ((object) (1) )))
				{
					this.isFightOver = false;
					global::HxActivity.instance().setActivityStatus(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(msg, "id", 23515, true)), global::HxActivity.STATUS_OPEN);
					return;
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), ((object) (2) )))
				{
					global::HxActivity.instance().setActivityStatus(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(msg, "id", 23515, true)), global::HxActivity.STATUS_END);
					this.isFightOver = true;
					// openPanel becomes 3 before the quit request, so later gated UI events are
					// dropped.
					this.openPanel = 3;
					this.quitGangFight();
					global::HxMessageManager.Notice(global::HxTEXT.OneString(986), null);
					global::HxSystemConfigure.instance().SetRefreshAble(false);
					return;
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Sends only a message code, with no serverData.
	/// </summary>
	public virtual void getGangFightStatus()
	{
		unchecked
		{
			global::HxMessage msg = new global::HxMessage();
			msg.code = global::HxMessageCode.U_LOGIN_GANGFIGHT_STATUS;
			global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// serverData is a small JSON object: id 42 gives {"id":42}; DhandOutBox handles the reply.
	/// </summary>
	public virtual void handOutBox(int id)
	{
		unchecked
		{
			global::HxMessage msg = new global::HxMessage();
			msg.code = global::HxMessageCode.U_SEND_CHEST;
			msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"id\":", global::haxe.lang.Runtime.toString(((object) (id) ))), "}");
			global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Sends U_REFRESH_RANKING with no serverData; the ranking data is stored by DrefreshRanking.
	/// </summary>
	public virtual void getRecord()
	{
		unchecked
		{
			global::HxMessage msg = new global::HxMessage();
			msg.code = global::HxMessageCode.U_REFRESH_RANKING;
			global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Fight loading is registered before the request; DAttackEnemy releases it when the reply is a
	/// failure.
	/// </summary>
	public virtual void attackEnemy(int id)
	{
		unchecked
		{
			global::HxLoading.RegisterFight(null);
			global::HxMessage msg = new global::HxMessage();
			msg.code = global::HxMessageCode.U_ATTACK_ENEMY;
			// Same {"id":N} form as handOutBox.
			msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"id\":", global::haxe.lang.Runtime.toString(((object) (id) ))), "}");
			global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Asks the server to end the relive cooldown; DClearCoolingTime handles the reply.
	/// </summary>
	public virtual void clearTime()
	{
		unchecked
		{
			global::HxMessage msg = new global::HxMessage();
			msg.code = global::HxMessageCode.U_CLEAR_COOLINGTIME;
			global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Asks for the attack list; DAttackList handles the reply.
	/// </summary>
	public virtual void attackFightList()
	{
		unchecked
		{
			global::HxMessage msg = new global::HxMessage();
			msg.code = global::HxMessageCode.U_ATTACK_LIST;
			global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Sends the quit request; DQuitFight handles the reply.
	/// </summary>
	public virtual void quitGangFight()
	{
		unchecked
		{
			global::HxMessage msg = new global::HxMessage();
			msg.code = global::HxMessageCode.U_QUIT_GANGFIGHT;
			global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// With the panel already open, the window is rebuilt through BackFromChat without a new join
	/// request. Otherwise isbox is cleared, the list state is set to 4, Gang loading is shown and
	/// the join request is sent.
	/// </summary>
	public virtual void joinGangFight()
	{
		unchecked
		{
			if (( this.openPanel == 2 ))
			{
				this.BackFromChat();
				return;
			}
			
			this.isbox = false;
			// State 4 keeps wall clicks from requesting the list until the cooldown check in
			// TimeRunning or initGangFight frees it.
			this.fightListFine = 4;
			global::HxLoading.Register(global::HxLoading.Gang, default(global::haxe.lang.Null<bool>));
			global::HxMessage msg = new global::HxMessage();
			msg.code = global::HxMessageCode.U_JOIN_GANGFIGHT;
			global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Recreates the gang-fight window from the state already held; backFromChat makes
	/// initGangFight send the rankings again once the window is ready.
	/// </summary>
	public virtual void BackFromChat()
	{
		unchecked
		{
			this.backFromChat = true;
			global::HxLoading.Register(global::HxLoading.Gang, default(global::haxe.lang.Null<bool>));
			object param = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_GangFight}))) );
			global::HxCreate.Create(param, default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Sets up the open panel: openPanel becomes 2 first, because every gangFightOut and
	/// gangRefreshOut call below would be dropped otherwise. Then it sends init, redraws by state,
	/// frees a finished cooldown, shows a pending box and, after BackFromChat, the rankings.
	/// </summary>
	public virtual void initGangFight()
	{
		unchecked
		{
			global::HxSystemConfigure.instance().SetRefreshAble(true);
			this.openPanel = 2;
			this.currentRankType = 1;
			this.currentRecordType = 1;
			this.refreshRecordTime = 0;
			global::HxLoading.Release(global::HxLoading.Gang, default(global::haxe.lang.Null<bool>));
			// string.Equals with null is true only when defenderName is null, so this branch needs
			// a defender name.
			if (( !( string.Equals(this.defenderName, ((string) (null) )) ) ))
			{
				object param1 = null;
				string param2 = global::HxGangPanel.instance().getGangName();
				param1 = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{824524078, 925678007, 937068180}), new global::Array<object>(new object[]{this.defenderName, this.defender, param2}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
				this.gangFightOut(1, param1);
			}
			else
			{
				object param1 = null;
				string param2 = global::HxGangPanel.instance().getGangName();
				// Same init event, but with the defender name field explicitly null.
				param1 = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{925678007, 937068180, 1762849038}), new global::Array<object>(new object[]{this.defender, param2, null}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
				this.gangFightOut(1, param1);
			}
			
			// Drawn before the cooldown check below, so a state-4 redraw here still sees the old
			// list state.
			this.refreshUIByState();
			// A cooldown already over in state 4 frees the list state so a wall click can request
			// the list.
			if (( ( this.remainingTime <= 0 ) && ( this.currentState == 4 ) ))
			{
				this.fightListFine = 1;
			}
			
			// A box assorted while the panel was closed is shown now.
			if (( this.isbox && ( this.count > 0 ) ))
			{
				object param1 = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
				global::haxe.lang.Runtime.setField(param1, "count", 1248019663, ((object) (this.count) ));
				global::haxe.lang.Runtime.setField(param1, "gangList", 1090626257, ((object) (this.gangSorts) ));
				this.gangRefreshOut(11, param1);
			}
			
			// Read here before UICreated clears it.
			if (this.backFromChat)
			{
				this.refreshRank();
			}
			
		}
	}
	
	
	/// <summary>
	/// Handles UI events only when EventNode is "GangFight" and EventFrom is "UIGangFight"; others
	/// are ignored. EventThingsName picks the action and EventParam carries its number; unknown
	/// names do nothing.
	/// </summary>
	public virtual void event_in(object _v)
	{
		unchecked
		{
			if (( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "GangFight") && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIGangFight") ))
			{
				object thingsName = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if (global::haxe.lang.Runtime.eq(thingsName, "quit"))
				{
					// openPanel 3 stops the gated senders before the quit request goes out.
					this.openPanel = 3;
					this.quitGangFight();
					global::HxSystemConfigure.instance().SetRefreshAble(false);
				}
				else if (global::haxe.lang.Runtime.eq(thingsName, "clickWall"))
				{
					// A wall click requests the list only in state 1; moving to 2 keeps a second
					// click from sending another request before the reply.
					if (( this.fightListFine == 1 ))
					{
						this.fightListFine = 2;
						global::HxLoading.Register(global::HxLoading.Gang, default(global::haxe.lang.Null<bool>));
						this.attackFightList();
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(thingsName, "fightListFine"))
				{
					// The UI's acknowledgement of a pushed list: from 3 the newer list is pushed
					// again, from 5 the state returns to 2.
					if (( this.fightListFine == 3 ))
					{
						this.gangRefreshOut(2, ((object) (this.fightList) ));
					}
					else if (( this.fightListFine == 5 ))
					{
						this.fightListFine = 2;
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(thingsName, "attack"))
				{
					// The flag is set before the request, so gangFightOut is silent from the start
					// of the attack.
					this.isInfightScence = true;
					this.fightListFine = 1;
					this.attackEnemy(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
				}
				else if (global::haxe.lang.Runtime.eq(thingsName, "record"))
				{
					this.currentRecordType = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
					// Forced, so switching the record tab is not held back by the 1000 ms
					// throttle.
					this.refreshRecordInfo(new global::haxe.lang.Null<bool>(true, true));
				}
				else if (global::haxe.lang.Runtime.eq(thingsName, "ranking"))
				{
					this.currentRankType = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
					this.refreshRank();
				}
				else if (global::haxe.lang.Runtime.eq(thingsName, "relive"))
				{
					// Boss loading is released again in DClearCoolingTime.
					global::HxLoading.Register(global::HxLoading.Boss, new global::haxe.lang.Null<bool>(false, true));
					this.clearTime();
				}
				else if (global::haxe.lang.Runtime.eq(thingsName, "handOutBox"))
				{
					// EventParam is sent as the id of the box request.
					this.handOutBox(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
				}
				else if (global::haxe.lang.Runtime.eq(thingsName, "hideFightList"))
				{
					// Hiding the list frees the state so a later wall click can request it again.
					this.fightListFine = 1;
				}
				else if (global::haxe.lang.Runtime.eq(thingsName, "hideAwordList"))
				{
					// Builds the end panel that refreshUIByState held back while a box was
					// pending.
					this.setEndPanel();
				}
				
				return;
			}
			
		}
	}
	
	
	/// <summary>
	/// Sends fight-list, cooldown, wall, end-panel and box events. Like gangFightOut it needs
	/// openPanel 2, but it is not blocked during a fight scene. Marks other than 2, 3, 4, 8 and 11
	/// send nothing.
	/// </summary>
	public virtual void gangRefreshOut(int mark, object param)
	{
		unchecked
		{
			if (( this.openPanel != 2 ))
			{
				return;
			}
			
			switch (mark)
			{
				case 2:
				{
					// The handshake moves to 5 before the list goes out; until the UI replies,
					// list changes only mark it with 3.
					this.fightListFine = 5;
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangFight", "GangFight", "click", param, "refreshFightList"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
					break;
				}
				
				case 4:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangFight", "GangFight", "click", param, "collingTime"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
					break;
				}
				
				case 3:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangFight", "GangFight", "click", param, "refreshWallHp"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
					break;
				}
				
				case 8:
				{
					// The chat panel is closed before the end panel is shown; the box panel below
					// does the same.
					global::HxChat.instance().ClosePanel();
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangFight", "GangFight", "click", param, "endPanel"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
					break;
				}
				
				case 11:
				{
					global::HxChat.instance().ClosePanel();
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangFight", "GangFight", "click", param, "gangBox"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
					break;
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Sends init, record, ranking, relive, ready, countdown, box-refresh and score events by mark.
	/// It sends nothing unless openPanel is 2 and no fight scene is running. Marks 5 and 6 go
	/// through event_out_asyn, the rest through event_out, and unknown marks send nothing.
	/// </summary>
	public virtual void gangFightOut(int mark, object param)
	{
		unchecked
		{
			if (( ( this.openPanel != 2 ) || this.isInfightScence ))
			{
				return;
			}
			
			switch (mark)
			{
				case 1:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangFight", "GangFight", "click", param, "init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
					break;
				}
				
				case 5:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangFight", "GangFight", "click", param, "recordInfo"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
					break;
				}
				
				case 6:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangFight", "GangFight", "click", param, "ranking"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
					break;
				}
				
				case 7:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangFight", "GangFight", "click", param, "hideRelive"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
					break;
				}
				
				case 9:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangFight", "GangFight", "click", param, "readyPanel"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
					break;
				}
				
				case 10:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangFight", "GangFight", "click", param, "countDown"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
					break;
				}
				
				case 12:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangFight", "GangFight", "click", param, "gangBoxRefresh"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
					break;
				}
				
				case 13:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangFight", "GangFight", "click", param, "refreshScore"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
					break;
				}
				
				case 14:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangFight", "GangFight", "click", param, "refreshRanking"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
					break;
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Releases the Gang loading and runs initGangFight; backFromChat is cleared only afterwards,
	/// so initGangFight still sees it. User info is set up last.
	/// </summary>
	public virtual void UICreated(object Mark)
	{
		unchecked
		{
			global::HxLoading.Release(global::HxLoading.Gang, default(global::haxe.lang.Null<bool>));
			this.initGangFight();
			this.backFromChat = false;
			global::HxSystemConfigure.instance().initUserInfo();
		}
	}
	
	
	/// <summary>
	/// Resets the per-session state. It leaves the wall values, countdowns, ranking arrays and the
	/// timer registration as they are.
	/// </summary>
	public virtual void init()
	{
		unchecked
		{
			this.openPanel = 1;
			this.isbox = false;
			this.fightList = new global::Array<object>(new object[]{});
			this.currentRankType = 1;
			this.currentRecordType = 1;
			this.refreshRecordTime = 0;
			this.allRecordInfo = new global::Array<object>(new object[]{});
			this.personalRecordInfo = new global::Array<object>(new object[]{});
			// -1000 makes the first refreshRecordInfo pass the throttle, since its elapsed time is
			// far above 1000.
			this.time = - 1000;
			this.curtime = 0;
			this.RegisteNum = 0;
			this.isInfightScence = false;
			this.backFromChat = false;
		}
	}
	
	
	public virtual void destory()
	{
		unchecked
		{
		}
	}
	
	
	/// <summary>
	/// Numeric setter for the haxe runtime: maps a field-name hash to a field and casts the double
	/// to int where needed. The object fields root and boxInfo take the boxed double. Hashes not
	/// listed here go to the base class.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(this.root = value);
				}
				
				
				case 1287242152:
				{
					return this.fightListFine = ((int) (value) );
				}
				
				
				case 813165274:
				{
					return this.openPanel = ((int) (value) );
				}
				
				
				case 686684502:
				{
					return this.innerMaxHp = ((int) (value) );
				}
				
				
				case 1182094417:
				{
					return this.outerMaxHp = ((int) (value) );
				}
				
				
				case 582779454:
				{
					return this.innerHp = ((int) (value) );
				}
				
				
				case 1562659939:
				{
					return this.outerHp = ((int) (value) );
				}
				
				
				case 1183822928:
				{
					return this.point = ((double) (value) );
				}
				
				
				case 360612889:
				{
					return global::haxe.lang.Runtime.toDouble(this.boxInfo = value);
				}
				
				
				case 1259821848:
				{
					return this.currentState = ((int) (value) );
				}
				
				
				case 2145849241:
				{
					return this.remainTime = ((double) (value) );
				}
				
				
				case 1669689891:
				{
					return this.remainingTime = ((double) (value) );
				}
				
				
				case 1567517663:
				{
					return this.currentRankType = ((int) (value) );
				}
				
				
				case 949040004:
				{
					return this.currentRecordType = ((int) (value) );
				}
				
				
				case 877684985:
				{
					return this.refreshRecordTime = ((int) (value) );
				}
				
				
				case 1291635725:
				{
					return this.time = value;
				}
				
				
				case 1295585677:
				{
					return this.curtime = value;
				}
				
				
				case 1798725239:
				{
					return this.RegisteNum = ((int) (value) );
				}
				
				
				case 1248019663:
				{
					return this.count = ((int) (value) );
				}
				
				
				case 3804260:
				{
					return this.Log = ((int) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
	}
	
	
	public override object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					return this.root = value;
				}
				
				
				case 1287242152:
				{
					return this.fightListFine = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 813165274:
				{
					return this.openPanel = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 701707419:
				{
					return this.innerState = ((bool) (value) );
				}
				
				
				case 1197117334:
				{
					return this.outerState = ((bool) (value) );
				}
				
				
				case 686684502:
				{
					return this.innerMaxHp = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 1182094417:
				{
					return this.outerMaxHp = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 582779454:
				{
					return this.innerHp = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 1562659939:
				{
					return this.outerHp = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 1183822928:
				{
					return this.point = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
				}
				
				
				case 360612889:
				{
					return this.boxInfo = value;
				}
				
				
				case 1259821848:
				{
					return this.currentState = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 1762849038:
				{
					return this.defenderName = global::haxe.lang.Runtime.toString(value);
				}
				
				
				case 2022540579:
				{
					return this.defender = ((bool) (value) );
				}
				
				
				case 1328055886:
				{
					return this.fightList = ((global::Array) (value) );
				}
				
				
				case 2145849241:
				{
					return this.remainTime = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
				}
				
				
				case 1669689891:
				{
					return this.remainingTime = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
				}
				
				
				case 1497761824:
				{
					// cast<object>() gives the Array<object> type the record field needs.
					return this.allRecordInfo = ((global::Array<object>) (((global::Array) (value) ).cast<object>()) );
				}
				
				
				case 1348421503:
				{
					return this.personalRecordInfo = ((global::Array<object>) (((global::Array) (value) ).cast<object>()) );
				}
				
				
				case 419625944:
				{
					return this.fighterSorts = ((global::Array) (value) );
				}
				
				
				case 741435778:
				{
					return this.gangSorts = ((global::Array) (value) );
				}
				
				
				case 885826593:
				{
					return this.allGangSorts = ((global::Array) (value) );
				}
				
				
				case 1567517663:
				{
					return this.currentRankType = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 949040004:
				{
					return this.currentRecordType = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 877684985:
				{
					return this.refreshRecordTime = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 8307369:
				{
					return this.backFromChat = ((bool) (value) );
				}
				
				
				case 1452202215:
				{
					return this.isInChat = ((bool) (value) );
				}
				
				
				case 799977978:
				{
					return this.isFightOver = ((bool) (value) );
				}
				
				
				case 1360653244:
				{
					return this.isInfightScence = ((bool) (value) );
				}
				
				
				case 1291635725:
				{
					return this.time = global::haxe.lang.Runtime.toDouble(value);
				}
				
				
				case 1295585677:
				{
					return this.curtime = global::haxe.lang.Runtime.toDouble(value);
				}
				
				
				case 1798725239:
				{
					return this.RegisteNum = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 1096888417:
				{
					return this.isbox = ((bool) (value) );
				}
				
				
				case 1248019663:
				{
					return this.count = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 3804260:
				{
					return this.Log = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Returns a field's value, or for a method hash a Closure bound to this object;
	/// __hx_invokeField runs such a call by the same hash. Hashes not listed go to the base class.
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
				
				
				case 944129524:
				{
					return new global::haxe.lang.Closure(this, "UICreated", 944129524);
				}
				
				
				case 1457324177:
				{
					return new global::haxe.lang.Closure(this, "gangFightOut", 1457324177);
				}
				
				
				case 1497774118:
				{
					return new global::haxe.lang.Closure(this, "gangRefreshOut", 1497774118);
				}
				
				
				case 1088435754:
				{
					return new global::haxe.lang.Closure(this, "event_in", 1088435754);
				}
				
				
				case 654046925:
				{
					return new global::haxe.lang.Closure(this, "initGangFight", 654046925);
				}
				
				
				case 1217466057:
				{
					return new global::haxe.lang.Closure(this, "BackFromChat", 1217466057);
				}
				
				
				case 750588595:
				{
					return new global::haxe.lang.Closure(this, "joinGangFight", 750588595);
				}
				
				
				case 557572654:
				{
					return new global::haxe.lang.Closure(this, "quitGangFight", 557572654);
				}
				
				
				case 1421980006:
				{
					return new global::haxe.lang.Closure(this, "attackFightList", 1421980006);
				}
				
				
				case 1086174266:
				{
					return new global::haxe.lang.Closure(this, "clearTime", 1086174266);
				}
				
				
				case 405459296:
				{
					return new global::haxe.lang.Closure(this, "attackEnemy", 405459296);
				}
				
				
				case 2051211207:
				{
					return new global::haxe.lang.Closure(this, "getRecord", 2051211207);
				}
				
				
				case 515604204:
				{
					return new global::haxe.lang.Closure(this, "handOutBox", 515604204);
				}
				
				
				case 498125593:
				{
					return new global::haxe.lang.Closure(this, "getGangFightStatus", 498125593);
				}
				
				
				case 1759705784:
				{
					return new global::haxe.lang.Closure(this, "DrefreshGangFightStatus", 1759705784);
				}
				
				
				case 1965698141:
				{
					return new global::haxe.lang.Closure(this, "DgetGangFightStatus", 1965698141);
				}
				
				
				case 1287242152:
				{
					return this.fightListFine;
				}
				
				
				case 813165274:
				{
					return this.openPanel;
				}
				
				
				case 701707419:
				{
					return this.innerState;
				}
				
				
				case 1197117334:
				{
					return this.outerState;
				}
				
				
				case 686684502:
				{
					return this.innerMaxHp;
				}
				
				
				case 1182094417:
				{
					return this.outerMaxHp;
				}
				
				
				case 582779454:
				{
					return this.innerHp;
				}
				
				
				case 1562659939:
				{
					return this.outerHp;
				}
				
				
				case 1183822928:
				{
					return this.point;
				}
				
				
				case 360612889:
				{
					return this.boxInfo;
				}
				
				
				case 1259821848:
				{
					return this.currentState;
				}
				
				
				case 1762849038:
				{
					return this.defenderName;
				}
				
				
				case 2022540579:
				{
					return this.defender;
				}
				
				
				case 1328055886:
				{
					return this.fightList;
				}
				
				
				case 2145849241:
				{
					return this.remainTime;
				}
				
				
				case 1669689891:
				{
					return this.remainingTime;
				}
				
				
				case 1497761824:
				{
					return this.allRecordInfo;
				}
				
				
				case 1348421503:
				{
					return this.personalRecordInfo;
				}
				
				
				case 419625944:
				{
					return this.fighterSorts;
				}
				
				
				case 741435778:
				{
					return this.gangSorts;
				}
				
				
				case 885826593:
				{
					return this.allGangSorts;
				}
				
				
				case 1567517663:
				{
					return this.currentRankType;
				}
				
				
				case 949040004:
				{
					return this.currentRecordType;
				}
				
				
				case 877684985:
				{
					return this.refreshRecordTime;
				}
				
				
				case 8307369:
				{
					return this.backFromChat;
				}
				
				
				case 1452202215:
				{
					return this.isInChat;
				}
				
				
				case 799977978:
				{
					return this.isFightOver;
				}
				
				
				case 2009176226:
				{
					return new global::haxe.lang.Closure(this, "DJoinFight", 2009176226);
				}
				
				
				case 1710025118:
				{
					return new global::haxe.lang.Closure(this, "setBaseValue", 1710025118);
				}
				
				
				case 413869963:
				{
					return new global::haxe.lang.Closure(this, "refreshUIByState", 413869963);
				}
				
				
				case 1806751467:
				{
					return new global::haxe.lang.Closure(this, "setEndPanel", 1806751467);
				}
				
				
				case 2041466525:
				{
					return new global::haxe.lang.Closure(this, "DQuitFight", 2041466525);
				}
				
				
				case 866077098:
				{
					return new global::haxe.lang.Closure(this, "DAttackList", 866077098);
				}
				
				
				case 171313725:
				{
					return new global::haxe.lang.Closure(this, "DClearCoolingTime", 171313725);
				}
				
				
				case 1360653244:
				{
					return this.isInfightScence;
				}
				
				
				case 1932953468:
				{
					return new global::haxe.lang.Closure(this, "DAttackEnemy", 1932953468);
				}
				
				
				case 258532363:
				{
					return new global::haxe.lang.Closure(this, "FightEnd", 258532363);
				}
				
				
				case 1916146015:
				{
					return new global::haxe.lang.Closure(this, "DrefreshRanking", 1916146015);
				}
				
				
				case 1219312332:
				{
					return new global::haxe.lang.Closure(this, "refreshFiveRangking", 1219312332);
				}
				
				
				case 1506802736:
				{
					return new global::haxe.lang.Closure(this, "DhandOutBox", 1506802736);
				}
				
				
				case 1077927207:
				{
					return new global::haxe.lang.Closure(this, "refreshRank", 1077927207);
				}
				
				
				case 842088456:
				{
					return new global::haxe.lang.Closure(this, "DrefreshRecord", 842088456);
				}
				
				
				case 1079727208:
				{
					return new global::haxe.lang.Closure(this, "sentBarrage", 1079727208);
				}
				
				
				case 1980171102:
				{
					return new global::haxe.lang.Closure(this, "setBarrage", 1980171102);
				}
				
				
				case 31513709:
				{
					return new global::haxe.lang.Closure(this, "buildRecordInfo", 31513709);
				}
				
				
				case 188709168:
				{
					return new global::haxe.lang.Closure(this, "setInfo", 188709168);
				}
				
				
				case 1291635725:
				{
					return this.time;
				}
				
				
				case 1295585677:
				{
					return this.curtime;
				}
				
				
				case 1798725239:
				{
					return this.RegisteNum;
				}
				
				
				case 755946842:
				{
					return new global::haxe.lang.Closure(this, "refreshRecordInfo", 755946842);
				}
				
				
				case 1383942416:
				{
					return new global::haxe.lang.Closure(this, "DreliveTime", 1383942416);
				}
				
				
				case 2031226278:
				{
					return new global::haxe.lang.Closure(this, "DremoveFightList", 2031226278);
				}
				
				
				case 1096888417:
				{
					return this.isbox;
				}
				
				
				case 1248019663:
				{
					return this.count;
				}
				
				
				case 859349463:
				{
					return new global::haxe.lang.Closure(this, "DassortBox", 859349463);
				}
				
				
				case 1589342198:
				{
					return new global::haxe.lang.Closure(this, "DaddToFightList", 1589342198);
				}
				
				
				case 65945488:
				{
					return new global::haxe.lang.Closure(this, "DrefreshWallState", 65945488);
				}
				
				
				case 1011788761:
				{
					return new global::haxe.lang.Closure(this, "refreshList", 1011788761);
				}
				
				
				case 3804260:
				{
					return this.Log;
				}
				
				
				case 1133897461:
				{
					return new global::haxe.lang.Closure(this, "TimeOnePiece", 1133897461);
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
				
				
				case 1287242152:
				{
					return this.fightListFine;
				}
				
				
				case 813165274:
				{
					return this.openPanel;
				}
				
				
				case 686684502:
				{
					return this.innerMaxHp;
				}
				
				
				case 1182094417:
				{
					return this.outerMaxHp;
				}
				
				
				case 582779454:
				{
					return this.innerHp;
				}
				
				
				case 1562659939:
				{
					return this.outerHp;
				}
				
				
				case 1183822928:
				{
					return this.point;
				}
				
				
				case 360612889:
				{
					return global::haxe.lang.Runtime.toDouble(this.boxInfo);
				}
				
				
				case 1259821848:
				{
					return this.currentState;
				}
				
				
				case 2145849241:
				{
					return this.remainTime;
				}
				
				
				case 1669689891:
				{
					return this.remainingTime;
				}
				
				
				case 1567517663:
				{
					return this.currentRankType;
				}
				
				
				case 949040004:
				{
					return this.currentRecordType;
				}
				
				
				case 877684985:
				{
					return this.refreshRecordTime;
				}
				
				
				case 1291635725:
				{
					return this.time;
				}
				
				
				case 1295585677:
				{
					return this.curtime;
				}
				
				
				case 1798725239:
				{
					return this.RegisteNum;
				}
				
				
				case 1248019663:
				{
					return this.count;
				}
				
				
				case 3804260:
				{
					return this.Log;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Runs a method chosen by hash, reading its arguments from dynargs by position and converting
	/// them to the parameter types. Every method here returns void, so the result is null; hashes
	/// not listed go to the base class.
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
				
				
				case 944129524:
				{
					this.UICreated(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 1457324177:
				{
					this.gangFightOut(global::haxe.lang.Runtime.toInt(((object) (dynargs[0]) )), ((object) (dynargs[1]) ));
					break;
				}
				
				
				case 1497774118:
				{
					this.gangRefreshOut(global::haxe.lang.Runtime.toInt(((object) (dynargs[0]) )), ((object) (dynargs[1]) ));
					break;
				}
				
				
				case 1088435754:
				{
					this.event_in(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 654046925:
				{
					this.initGangFight();
					break;
				}
				
				
				case 1217466057:
				{
					this.BackFromChat();
					break;
				}
				
				
				case 750588595:
				{
					this.joinGangFight();
					break;
				}
				
				
				case 557572654:
				{
					this.quitGangFight();
					break;
				}
				
				
				case 1421980006:
				{
					this.attackFightList();
					break;
				}
				
				
				case 1086174266:
				{
					this.clearTime();
					break;
				}
				
				
				case 405459296:
				{
					this.attackEnemy(global::haxe.lang.Runtime.toInt(((object) (dynargs[0]) )));
					break;
				}
				
				
				case 2051211207:
				{
					this.getRecord();
					break;
				}
				
				
				case 515604204:
				{
					this.handOutBox(global::haxe.lang.Runtime.toInt(((object) (dynargs[0]) )));
					break;
				}
				
				
				case 498125593:
				{
					this.getGangFightStatus();
					break;
				}
				
				
				case 1759705784:
				{
					this.DrefreshGangFightStatus(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 1965698141:
				{
					this.DgetGangFightStatus(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 2009176226:
				{
					this.DJoinFight(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 1710025118:
				{
					this.setBaseValue(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 413869963:
				{
					this.refreshUIByState();
					break;
				}
				
				
				case 1806751467:
				{
					this.setEndPanel();
					break;
				}
				
				
				case 2041466525:
				{
					this.DQuitFight(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 866077098:
				{
					this.DAttackList(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 171313725:
				{
					this.DClearCoolingTime(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 1932953468:
				{
					this.DAttackEnemy(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 258532363:
				{
					// The second argument becomes a Null<int>; FightEnd does not read it.
					this.FightEnd(((object) (dynargs[0]) ), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
					break;
				}
				
				
				case 1916146015:
				{
					this.DrefreshRanking(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 1219312332:
				{
					this.refreshFiveRangking();
					break;
				}
				
				
				case 1506802736:
				{
					this.DhandOutBox(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 1077927207:
				{
					this.refreshRank();
					break;
				}
				
				
				case 842088456:
				{
					this.DrefreshRecord(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 1079727208:
				{
					this.sentBarrage(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 1980171102:
				{
					this.setBarrage(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )), global::haxe.lang.Runtime.toString(((object) (dynargs[1]) )), global::haxe.lang.Runtime.toDouble(((object) (dynargs[2]) )));
					break;
				}
				
				
				case 31513709:
				{
					this.buildRecordInfo(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 188709168:
				{
					this.setInfo(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )), global::haxe.lang.Runtime.toString(((object) (dynargs[1]) )), global::haxe.lang.Runtime.toDouble(((object) (dynargs[2]) )));
					break;
				}
				
				
				case 755946842:
				{
					// The dynamic argument becomes the optional force flag of refreshRecordInfo.
					this.refreshRecordInfo(global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0]));
					break;
				}
				
				
				case 1383942416:
				{
					this.DreliveTime(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 2031226278:
				{
					this.DremoveFightList(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 859349463:
				{
					this.DassortBox(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 1589342198:
				{
					this.DaddToFightList(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 65945488:
				{
					this.DrefreshWallState(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 1011788761:
				{
					this.refreshList(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )));
					break;
				}
				
				
				case 1133897461:
				{
					this.TimeOnePiece(((object) (dynargs[0]) ), ((object) (dynargs[1]) ));
					break;
				}
				
				
				case 1106357586:
				{
					this.TimeRunning(global::haxe.lang.Runtime.toInt(((object) (dynargs[0]) )));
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
	/// Adds the instance field names to baseArr, then lets the base class add its own.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		unchecked
		{
			baseArr.push("root");
			baseArr.push("fightListFine");
			baseArr.push("openPanel");
			baseArr.push("innerState");
			baseArr.push("outerState");
			baseArr.push("innerMaxHp");
			baseArr.push("outerMaxHp");
			baseArr.push("innerHp");
			baseArr.push("outerHp");
			baseArr.push("point");
			baseArr.push("boxInfo");
			baseArr.push("currentState");
			baseArr.push("defenderName");
			baseArr.push("defender");
			baseArr.push("fightList");
			baseArr.push("remainTime");
			baseArr.push("remainingTime");
			baseArr.push("allRecordInfo");
			baseArr.push("personalRecordInfo");
			baseArr.push("fighterSorts");
			baseArr.push("gangSorts");
			baseArr.push("allGangSorts");
			baseArr.push("currentRankType");
			baseArr.push("currentRecordType");
			baseArr.push("refreshRecordTime");
			baseArr.push("backFromChat");
			baseArr.push("isInChat");
			baseArr.push("isFightOver");
			baseArr.push("isInfightScence");
			baseArr.push("time");
			baseArr.push("curtime");
			baseArr.push("RegisteNum");
			baseArr.push("isbox");
			baseArr.push("count");
			baseArr.push("Log");
			base.__hx_getFields(baseArr);
		}
	}
}
