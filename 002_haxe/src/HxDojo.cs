/*
 * Drives a dojo panel: it sends dojo requests to the server, handles the replies, and keeps the
 * state the panel shows (member list, help record, enemy record, selected quality and a refresh
 * countdown). Panel events arrive in event_in, which either changes local state or calls a
 * SendCode method. Those methods build an HxMessage and hand it to HxMessageManager. The
 * D-prefixed handlers read each reply's "code" and "content" fields, update the shared fields, and
 * rebuild view records through getMembersSample, getEnemySample and getHelpSample. DojoOut turns
 * each numbered mark into an event_out call on root. The override methods at the end expose the
 * fields and methods to the haxe.lang runtime by name hash, so dynamic callers can reach them.
 */
using System;

public class HxDojo : global::haxe.lang.HxObject
{
	/// <summary>
	/// Full construction path; it runs the static __hx_ctor, whose body is empty here.
	/// </summary>
	public HxDojo()
	{
		global::HxDojo.__hx_ctor(this);
	}
	
	
	/// <summary>
	/// Skips __hx_ctor; the runtime uses this form through __hx_createEmpty to get an instance
	/// without running construction logic.
	/// </summary>
	public HxDojo(global::haxe.lang.EmptyObject empty)
	{
	}
	
	
	public static void __hx_ctor(global::HxDojo __temp_me97)
	{
	}
	
	
	/// <summary>
	/// Reflection factory that returns an instance built by the EmptyObject constructor.
	/// </summary>
	public static new object __hx_createEmpty()
	{
		return new global::HxDojo(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	/// <summary>
	/// Reflection factory; arr is ignored and the no-argument constructor runs.
	/// </summary>
	public static new object __hx_create(global::Array arr)
	{
		return new global::HxDojo();
	}
	
	
	/// <summary>
	/// Guards against duplicate challenge requests. SendCodeChallenge sets it; FightEnd, a failed
	/// DChallenge, DojoOut mark 3 and Init clear it.
	/// </summary>
	public bool ChallengePress;
	
	/// <summary>
	/// Set by SendCodeInit from its show argument; DInit reads it to decide whether to send the
	/// Show event (mark 3).
	/// </summary>
	public bool Show;
	
	/// <summary>
	/// Scratch index reused by DAddList, SendCodeRefuse and SendCodeHelp; -1 means no match.
	/// getMembersSample re-sorts MemberList, so any index into it is only valid until the next
	/// sort.
	/// </summary>
	public int curIndex;
	
	/// <summary>
	/// Help record from the init reply's "dv" field; its "list" holds helper entries, and its
	/// "name" and "strength" feed getHelpSample.
	/// </summary>
	public object HelpVO;
	
	/// <summary>
	/// Quality used for the enemy view and reward text. It is set from the server's "quanlity" in
	/// DInit and DRefreshQuality, and locally by the EnemyQualitySelect event.
	/// </summary>
	public int SelectedQuality;
	
	/// <summary>
	/// Countdown value shown on the panel. While it is nonzero, this object is registered with
	/// HxTimer, and TimeRunning counts it down.
	/// </summary>
	public int RefreshTime;
	
	/// <summary>
	/// Enemy record from the init reply's "vo" field; getEnemySample reads its index, name,
	/// quanlity, sex and time.
	/// </summary>
	public object enemyVO;
	
	/// <summary>
	/// Member entries from the init reply's list. Each entry carries playerId, team, index and
	/// name. null until DInit succeeds; DAddList and SendCodeHelp return early while it is null.
	/// </summary>
	public global::Array MemberList;
	
	/// <summary>
	/// Gold amount read from the DOJO_REFRESHGOLD config value on the Done event; shown in the
	/// EnemyLvUpNotice text.
	/// </summary>
	public int GoldRefresh;
	
	/// <summary>
	/// Gold amount read from the DOJO_NPC_GOLD config value on the Done event; shown in the
	/// FamousGeneralNotice text.
	/// </summary>
	public int GoldNpc;
	
	public object UIExplain;
	
	/// <summary>
	/// Target of every DojoOut event; its event_out method is called by hash through the runtime.
	/// </summary>
	public object root;
	
	/// <summary>
	/// Owning panel; used for the gang level check, the found-gang error display and GangPanelOut
	/// after a fight.
	/// </summary>
	public global::HxGangPanel GangPanel;
	
	/// <summary>
	/// Called with the fight result type. Every type releases the challenge guard; type 0 also
	/// stops the countdown timer and sends mark 4 out through the gang panel.
	/// </summary>
	public virtual void FightEnd(object param, int type)
	{
		this.ChallengePress = false;
		if (type == 0)
		{
			global::HxTimer.Release(this);
			this.GangPanel.GangPanelOut(new global::haxe.lang.Null<int>(4, true), null);
		}
		else
		{
		}
	}
	
	
	/// <summary>
	/// Timer tick: _time is subtracted from RefreshTime. The panel is shown the value from before
	/// the subtraction, so with RefreshTime 5 and _time 1 the panel shows 5 and RefreshTime becomes
	/// 4.
	/// </summary>
	public virtual void TimeRunning(int _time)
	{
		if (this.RefreshTime > 0)
		{
			this.DojoOut(new global::haxe.lang.Null<int>(8, true), global::HxMainPromptBean.getFormatShortTime(this.RefreshTime));
			this.RefreshTime -= ((int) (_time) );
		}
		else
		{
			// Once the count reaches zero or below, the timer is released and the value clamped to
			// 0. The enemy view is then pushed again; its RefreshBtnStatus is now true because
			// RefreshTime is no longer above zero.
			global::HxTimer.Release(this);
			this.RefreshTime = 0;
			this.DojoOut(new global::haxe.lang.Null<int>(6, true), this.getEnemySample());
		}
	}
	
	
	public virtual void showErroCode(int code)
	{
		switch (code)
		{
			default:
			{
				break;
			}
			
		}
	}
	
	
	/// <summary>
	/// Handles a reply that moves one member to another team slot: it finds the member by
	/// content.playerId and copies the new team and index onto that entry.
	/// </summary>
	public virtual void DAddList(object _v)
	{
		if (this.MemberList == default(global::Array))
		{
			return;
		}
		
		// GetArrayIndex is given the member list, the reply's playerId and the key name to match
		// on; a result of -1 leaves the list untouched and sends no update.
		this.curIndex = ((int) (global::HxArraySort.GetArrayIndex(this.MemberList, global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "playerId", 1213433244, true), "playerId")) );
		if (((int) (this.curIndex) ) != - 1)
		{
			global::haxe.lang.Runtime.setField(this.MemberList[this.curIndex], "team", 1291434141, global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "team", 1291434141, true));
			global::haxe.lang.Runtime.setField(this.MemberList[this.curIndex], "index", 1041537810, global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "index", 1041537810, true));
			this.DojoOut(new global::haxe.lang.Null<int>(5, true), this.getMembersSample());
		}
	}
	
	
	/// <summary>
	/// Handles new helpers. Appends happen only while the help list holds fewer than five entries,
	/// and the help view (mark 7) is refreshed whether or not anything was added.
	/// </summary>
	public virtual void DAddTeam(object _v)
	{
		if (this.HelpVO == default(object))
		{
			return;
		}
		
		// The list length is read dynamically and compared with 5 through Runtime.compare, because
		// HelpVO is an untyped record.
		if (global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.HelpVO, "list", 1202920542, true), "length", 520590566, true), ((object) (5) )) < 0)
		{
			// sieveOut is called to filter the incoming content against the current help list by
			// playerId. The loop below appends the entries it returns.
			global::Array sieve = ((global::Array) (global::HxJadeUtils.sieveOut(((global::Array) (global::haxe.lang.Runtime.getField(_v, "content", 427265337, true)) ), ((global::Array) (global::haxe.lang.Runtime.getField(this.HelpVO, "list", 1202920542, true)) ), new global::haxe.lang.Null<int>(0, true), "playerId", "playerId")) );
			{
				int _g1 = 0;
				int _g = ((int) (global::haxe.lang.Runtime.getField_f(sieve, "length", 520590566, true)) );
				while (_g1 < _g)
				{
					int i = ((int) (_g1++) );
					// Entries are pushed from the sieve result, so only entries not yet in the
					// help list are added.
					global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(this.HelpVO, "list", 1202920542, true), "push", 1247875546, new global::Array<object>(new object[]{sieve[i]}));
				}
				
			}
			
		}
		
		
		// Sent even when nothing was appended, so the panel always gets a current help list after
		// this reply.
		this.DojoOut(new global::haxe.lang.Null<int>(7, true), this.getHelpSample());
	}
	
	
	/// <summary>
	/// Reply to a help request: code 0 shows text 341; any other code goes to showErroCode.
	/// </summary>
	public virtual void DAskTeam(object _v)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) )))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(341), null);
		}
		else
		{
			this.showErroCode(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true))) ));
		}
		
	}
	
	
	/// <summary>
	/// Reply to a refusal: code 0 shows text 340; any other code goes to showErroCode.
	/// SendCodeRefuse has already removed the entry locally.
	/// </summary>
	public virtual void DRefuse(object _v)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) )))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(340), null);
		}
		else
		{
			this.showErroCode(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true))) ));
		}
		
	}
	
	
	/// <summary>
	/// Challenge reply. The loading indicator that SendCodeChallenge registered is released first,
	/// whatever the outcome.
	/// </summary>
	public virtual void DChallenge(object _v)
	{
		global::HxLoading.Release(global::HxLoading.Gang, default(global::haxe.lang.Null<bool>));
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) )))
		{
			// On success the purse is updated and the fight scene is set up from content.report
			// and content.rewardsResult. The fight starts with this object registered with
			// HxFighter.
			global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
			global::HxFighter.sceneId = 2;
			global::HxFighter.SetReport(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "report", 109329588, true)), global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "rewardsResult", 1984689697, true), default(global::haxe.lang.Null<int>));
			global::HxLoading.RegisterFight(null);
			global::HxFighter.Start();
			global::HxFighter.Register(this, null);
			// Reloads dojo data with show left false, so DInit skips mark 3 and ChallengePress
			// stays true until FightEnd clears it.
			this.SendCodeInit(default(global::haxe.lang.Null<bool>));
		}
		else
		{
			// Failure codes: -1 shows text 339 and reloads, -3 shows text 460 and opens the charge
			// screen, -4 shows text 336. Any failure clears ChallengePress so the player can try
			// again.
			object code = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
			if (global::haxe.lang.Runtime.eq(code, ((object) (- 1) )))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(339), null);
				this.SendCodeInit(default(global::haxe.lang.Null<bool>));
			}
			else if (global::haxe.lang.Runtime.eq(code, ((object) (- 2) )))
			{
			}
			else if (global::haxe.lang.Runtime.eq(code, ((object) (- 3) )))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(460), null);
				global::HxCharge.CallCharge();
			}
			else if (global::haxe.lang.Runtime.eq(code, ((object) (- 4) )))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(336), null);
			}
			
			
			this.ChallengePress = false;
		}
		
	}
	
	
	/// <summary>
	/// Reply to a quality refresh. On success the purse, RefreshTime, the enemy's quanlity and
	/// SelectedQuality all come from content, and the enemy view is pushed.
	/// </summary>
	public virtual void DRefreshQuality(object _v)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) )))
		{
			// content.flag picks which success text is shown: 337 when it is true, 338 when it is
			// false.
			if (((bool) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "flag", 1136528300, true)) ))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(337), null);
			}
			else
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(338), null);
			}
			
			global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
			this.RefreshTime = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "refreshTime", 1100503944, true))) );
			// Written into enemyVO as well as SelectedQuality, so that getEnemySample's Quality
			// and SelectedQuality fields agree after the refresh.
			global::haxe.lang.Runtime.setField(this.enemyVO, "quanlity", 653824659, global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "quanlity", 653824659, true));
			this.SelectedQuality = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "quanlity", 653824659, true))) );
			this.DojoOut(new global::haxe.lang.Null<int>(6, true), this.getEnemySample());
			// The countdown only restarts when the server returns a nonzero wait.
			if (this.RefreshTime != 0)
			{
				global::HxTimer.Register(this);
			}
			
		}
		else
		{
			// Failure codes: -1 shows text 334, -2 shows text 335, -3 shows text 386 and opens the
			// charge screen, -4 shows text 336.
			object code = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
			if (global::haxe.lang.Runtime.eq(code, ((object) (- 1) )))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(334), null);
			}
			else if (global::haxe.lang.Runtime.eq(code, ((object) (- 2) )))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(335), null);
			}
			else if (global::haxe.lang.Runtime.eq(code, ((object) (- 3) )))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(386), null);
				global::HxCharge.CallCharge();
			}
			else if (global::haxe.lang.Runtime.eq(code, ((object) (- 4) )))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(336), null);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Reply to a help action: code 0 shows text 333; -2 and -3 show texts 332 and 589.
	/// </summary>
	public virtual void DHelp(object _v)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) )))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(333), null);
		}
		else
		{
			object code = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
			if (global::haxe.lang.Runtime.eq(code, ((object) (- 1) )))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(331), null);
				// For -1 the reply carries the member's current record as content.list[0]. The
				// matching member is found by that entry's playerId, which undoes the local team
				// -3 that SendCodeHelp set.
				int memberIndex = ((int) (global::HxArraySort.GetArrayIndex(this.MemberList, global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "list", 1202920542, true), "__get", 1915412854, new global::Array<object>(new object[]{0})), "playerId", 1213433244, true), "playerId")) );
				if (((int) (memberIndex) ) != - 1)
				{
					// Replaces the whole entry rather than single fields, then rebuilds the member
					// view.
					this.MemberList[memberIndex] = global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "list", 1202920542, true), "__get", 1915412854, new global::Array<object>(new object[]{0}));
					this.DojoOut(new global::haxe.lang.Null<int>(5, true), this.getMembersSample());
				}
				
			}
			else if (global::haxe.lang.Runtime.eq(code, ((object) (- 2) )))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(332), null);
			}
			else if (global::haxe.lang.Runtime.eq(code, ((object) (- 3) )))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(589), null);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Init reply; it fills all dojo state and pushes every view. The loading indicator registered
	/// by SendCodeInit(true) is released first.
	/// </summary>
	public virtual void DInit(object _v)
	{
		global::HxLoading.Release(global::HxLoading.Gang, default(global::haxe.lang.Null<bool>));
		if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) )))
		{
			// An error code is shown through the gang panel's foundGang rather than this class's
			// showErroCode.
			this.GangPanel.foundGang.showErroCode(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true))) ));
		}
		else
		{
			// All three records are assigned before any sample is built, because getEnemySample
			// and getMembersSample read enemyVO, and getHelpSample reads HelpVO.
			this.MemberList = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "list", 1202920542, true)) );
			this.HelpVO = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "dv", 22418, true);
			this.enemyVO = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "vo", 26425, true);
			// SelectedQuality and RefreshTime start from the enemy record's quanlity and time
			// fields.
			this.SelectedQuality = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.enemyVO, "quanlity", 653824659, true))) );
			this.RefreshTime = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.enemyVO, "time", 1291635725, true))) );
			// The tag flag depends on enemy progress: Progress below 20 sends DojoRedPointTrue,
			// otherwise DojoRedPointFalse. For example, an index of 12 gives true and 20 gives
			// false.
			if (global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(this.getEnemySample(), "Progress", 1608299469, true), ((object) (20) )) < 0)
			{
				global::HxGangPanel.instance().TagToOut(new global::haxe.lang.Null<int>(6, true), "DojoRedPointTrue");
			}
			else
			{
				global::HxGangPanel.instance().TagToOut(new global::haxe.lang.Null<int>(6, true), "DojoRedPointFalse");
			}
			
			// Marks 5, 6 and 7 push members, enemy and help views in that order. The Show event
			// (mark 3) follows only if SendCodeInit was called with show true.
			this.DojoOut(new global::haxe.lang.Null<int>(5, true), this.getMembersSample());
			this.DojoOut(new global::haxe.lang.Null<int>(6, true), this.getEnemySample());
			this.DojoOut(new global::haxe.lang.Null<int>(7, true), this.getHelpSample());
			if (this.Show)
			{
				this.DojoOut(new global::haxe.lang.Null<int>(3, true), null);
			}
			
			// Starts the countdown only when the server reports a nonzero time; TimeRunning
			// releases the timer again when the count runs out.
			if (this.RefreshTime != 0)
			{
				global::HxTimer.Register(this);
			}
			
			global::HxSystemConfigure.instance().refreshUserInfo(default(global::haxe.lang.Null<int>));
		}
		
	}
	
	
	/// <summary>
	/// Sends the ask-team request with the member id as a one-field JSON body; DAskTeam handles the
	/// reply.
	/// </summary>
	public virtual void SendCodeAskTeam(string Id)
	{
		global::HxMessage message = new global::HxMessage();
		message.code = global::HxMessageCode.U_ASK_TEAM;
		message.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"id\":\"", Id), "\"}");
		global::HxMessageManager.instance().sendMessage(message.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Sends the reject-team request. It then removes the helper from HelpVO.list right away,
	/// without waiting for DRefuse.
	/// </summary>
	public virtual void SendCodeRefuse(string Id)
	{
		global::HxMessage message = new global::HxMessage();
		message.code = global::HxMessageCode.U_REJECT_TEAM;
		message.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"id\":\"", Id), "\"}");
		global::HxMessageManager.instance().sendMessage(message.gcontent(), default(global::haxe.lang.Null<bool>));
		this.curIndex = ((int) (global::HxArraySort.GetArrayIndex(((global::Array) (global::haxe.lang.Runtime.getField(this.HelpVO, "list", 1202920542, true)) ), Id, "playerId")) );
		if (((int) (this.curIndex) ) != - 1)
		{
			// splice(curIndex, 1) removes exactly the matched entry; the help view is only pushed
			// if an entry was removed.
			global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(this.HelpVO, "list", 1202920542, true), "splice", 1067353468, new global::Array<object>(new object[]{this.curIndex, 1}));
			this.DojoOut(new global::haxe.lang.Null<int>(7, true), this.getHelpSample());
		}
		
	}
	
	
	/// <summary>
	/// Sends a fight request unless one is already pending. The loading indicator and
	/// ChallengePress are set before sending, and DChallenge or FightEnd undo them.
	/// </summary>
	public virtual void SendCodeChallenge(int Quality, bool Gold)
	{
		if (this.ChallengePress)
		{
			return;
		}
		
		global::HxLoading.Register(global::HxLoading.Gang, default(global::haxe.lang.Null<bool>));
		this.ChallengePress = true;
		global::HxMessage message = new global::HxMessage();
		message.code = global::HxMessageCode.U_TO_DO_FIGHT;
		// Body is built by concatenation; for example, Gold false and Quality 3 give {
		// "god":false,"quality":3}.
		message.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"god\":", global::Std.@string(((object) (Gold) ))), ",\"quality\":"), global::haxe.lang.Runtime.toString(((object) (Quality) ))), "}");
		global::HxMessageManager.instance().sendMessage(message.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Sends the enemy quality refresh with type "free" or "gold", as chosen by event_in;
	/// DRefreshQuality handles the reply.
	/// </summary>
	public virtual void SendCodeRefreshQuality(string Type)
	{
		global::HxMessage message = new global::HxMessage();
		message.code = global::HxMessageCode.U_REFRESH_ENEMY_QUANLITY;
		message.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"type\":\"", Type), "\"}");
		global::HxMessageManager.instance().sendMessage(message.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Sends the team help request, then marks the member locally with team -3 before any reply
	/// arrives. DHelp may later overwrite that entry with the server's record.
	/// </summary>
	public virtual void SendCodeHelp(string Id)
	{
		global::HxMessage message = new global::HxMessage();
		message.code = global::HxMessageCode.U_TO_DO_TEAM;
		message.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"id\":\"", Id), "\"}");
		global::HxMessageManager.instance().sendMessage(message.gcontent(), default(global::haxe.lang.Null<bool>));
		// The request is still sent when the member list is not loaded; only the local marking is
		// skipped.
		if (this.MemberList == default(global::Array))
		{
			return;
		}
		
		this.curIndex = ((int) (global::HxArraySort.GetArrayIndex(this.MemberList, Id, "playerId")) );
		if (((int) (this.curIndex) ) != - 1)
		{
			global::haxe.lang.Runtime.setField(this.MemberList[this.curIndex], "team", 1291434141, ((object) (- 3) ));
			this.DojoOut(new global::haxe.lang.Null<int>(5, true), this.getMembersSample());
		}
		
	}
	
	
	/// <summary>
	/// Requests the dojo data. A null argument counts as false. Only a true value shows the loading
	/// indicator, and the value is kept in Show so DInit knows whether to send mark 3.
	/// </summary>
	public virtual void SendCodeInit(global::haxe.lang.Null<bool> __temp_show95)
	{
		bool show = (__temp_show95.hasValue?__temp_show95.value:default(bool));
		if (show)
		{
			global::HxLoading.Register(global::HxLoading.Gang, default(global::haxe.lang.Null<bool>));
		}
		
		this.Show = show;
		global::HxMessage message = new global::HxMessage();
		message.code = global::HxMessageCode.U_INIT_DOJOS_COMMAND;
		global::HxMessageManager.instance().sendMessage(message.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Builds the help view. It holds one record per helper (playerId, user point, sex, name, soul,
	/// strength) and a summary with the helper name, its strength, the player's own user point and
	/// a percentage.
	/// </summary>
	public virtual object getHelpSample()
	{
		global::Array _g1 = ((global::Array) (global::haxe.lang.Runtime.getField(this.HelpVO, "list", 1202920542, true)) );
		// Running total of the helpers' strength, used for the percentage below.
		double _g = 0.0;
		global::Array list = new global::Array<object>(new object[]{});
		{
			int _g11 = 0;
			int _g2 = ((int) (global::haxe.lang.Runtime.getField_f(_g1, "length", 520590566, true)) );
			while (_g11 < _g2)
			{
				int i = ((int) (_g11++) );
				object member = _g1[i];
				object listInfo = default(object);
				object name = global::haxe.lang.Runtime.getField(member, "name", 1224700491, true);
				object strength = global::haxe.lang.Runtime.getField(member, "strength", 244241025, true);
				object playerId = global::haxe.lang.Runtime.getField(member, "playerId", 1213433244, true);
				object sex = global::haxe.lang.Runtime.getField(member, "sex", 5741478, true);
				object soul = global::haxe.lang.Runtime.getField(member, "soul", 1280846323, true);
				// The user point is looked up from each entry's sex and soul; the summary uses the
				// current player's sex with no soul.
				object userPoint = global::HxSystemConfigure.instance().getUserPoint(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(member, "sex", 5741478, true))) ), global::haxe.lang.Runtime.getField(member, "soul", 1280846323, true));
				listInfo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{16379, 3850876, 4150150, 869834347, 925980179, 1016240181}), new global::Array<object>(new object[]{playerId, userPoint, sex, name, soul, strength}), new global::Array<int>(), new global::Array<double>());
				global::haxe.lang.Runtime.callField(list, "push", 1247875546, new global::Array<object>(new object[]{listInfo}));
				_g += ((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(member, "strength", 244241025, true))) );
			}
			
		}
		
		object helpName = global::haxe.lang.Runtime.getField(this.HelpVO, "name", 1224700491, true);
		// Percentage of HelpVO.strength covered by the helpers, rounded. For example, helpers with
		// 300 and 200 against a strength of 1000 give round(500 / 1000 * 100) = 50.
		int strengthAll = ((int) (global::Math.round(_g / global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(this.HelpVO, "strength", 244241025, true)) * 100.0)) );
		object helpUserPoint = global::HxSystemConfigure.instance().getUserPoint(global::HxRoleUser.instance().getsex(), null);
		object helpStrength = global::haxe.lang.Runtime.getField(this.HelpVO, "strength", 244241025, true);
		// strengthAll is kept in the record's numeric part, while the other summary values are
		// kept as objects.
		object vo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3850876, 869834347, 1016240181}), new global::Array<object>(new object[]{helpUserPoint, helpName, helpStrength}), new global::Array<int>(new int[]{275014348}), new global::Array<double>(new double[]{((double) (strengthAll) )}));
		// The returned record pairs the summary with the per-helper list; DojoOut mark 7 passes it
		// to root.
		return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{570772730, 848054398}), new global::Array<object>(new object[]{vo, list}), new global::Array<int>(), new global::Array<double>());
	}
	
	
	/// <summary>
	/// Builds the enemy view from enemyVO, SelectedQuality, RefreshTime and the player's level; its
	/// Progress field is the enemy record's index.
	/// </summary>
	public virtual object getEnemySample()
	{
		object sample = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		global::haxe.lang.Runtime.setField(sample, "Progress", 1608299469, global::haxe.lang.Runtime.getField(this.enemyVO, "index", 1041537810, true));
		// Difficulty is SelectedQuality times 100, so quality 3 gives 300.
		global::haxe.lang.Runtime.setField(sample, "Difficulty", 1044337243, ((object) (this.SelectedQuality * 100) ));
		// Reward joins two text entries with a newline. The first amount is 2^(q-1) * 5, so q 3
		// gives 20. The second is floor(sqrt(level * 10) * (q * 0.1 + 1) * 60), so level 10 and q
		// 3 give floor(10 * 1.3 * 60) = 780.
		global::haxe.lang.Runtime.setField(sample, "Reward", 1068404623, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(266), global::haxe.lang.Runtime.toString(((object) (global::System.Math.Pow(2.0, ((double) (this.SelectedQuality - 1) )) * 5.0) ))), global::HxTEXT.OneString(330)), "\n"), global::HxTEXT.OneString(46)), global::haxe.lang.Runtime.toString(((object) (((int) (global::System.Math.Floor(global::System.Math.Pow(((double) (global::HxRoleUser.instance().getLevel() * 10) ), 0.5) * (this.SelectedQuality * 0.1 + 1.0) * 60.0)) )) ))));
		global::haxe.lang.Runtime.setField(sample, "Name", 869834347, global::haxe.lang.Runtime.getField(this.enemyVO, "name", 1224700491, true));
		global::haxe.lang.Runtime.setField(sample, "Quality", 295513247, global::haxe.lang.Runtime.getField(this.enemyVO, "quanlity", 653824659, true));
		// Map holds the user point for the enemy's sex, looked up with no soul.
		global::haxe.lang.Runtime.setField(sample, "Map", 3850876, global::HxSystemConfigure.instance().getUserPoint(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.enemyVO, "sex", 5741478, true))) ), null));
		global::haxe.lang.Runtime.setField(sample, "SelectedQuality", 335797124, ((object) (this.SelectedQuality) ));
		global::haxe.lang.Runtime.setField(sample, "RefreshTime", 634057576, global::HxMainPromptBean.getFormatShortTime(this.RefreshTime));
		// The refresh button is enabled only once the countdown has reached zero or below.
		global::haxe.lang.Runtime.setField(sample, "RefreshBtnStatus", 235772275, ((object) (this.RefreshTime <= 0) ));
		return sample;
	}
	
	
	/// <summary>
	/// Builds the member view and, as a side effect, replaces MemberList with its sorted form. Any
	/// index taken into MemberList before this call no longer points to the same entry afterwards.
	/// </summary>
	public virtual object getMembersSample()
	{
		global::Array list = new global::Array<object>(new object[]{});
		// Numeric descending sort on team; for example, teams 0, 2 and -3 end up in the order 2,
		// 0, -3.
		this.MemberList = ((global::Array) (global::HxArraySort.sortArrayByKeys(this.MemberList, new global::Array<object>(new object[]{"team"}), new global::Array<int>(new int[]{global::HxArraySort.NUMERIC | global::HxArraySort.DESC}))) );
		{
			int _g1 = 0;
			int _g = ((int) (global::haxe.lang.Runtime.getField_f(this.MemberList, "length", 520590566, true)) );
			while (_g1 < _g)
			{
				int i = ((int) (_g1++) );
				object member = this.MemberList[i];
				object listInfo = default(object);
				object name = global::haxe.lang.Runtime.getField(member, "name", 1224700491, true);
				object index = global::haxe.lang.Runtime.getField(member, "index", 1041537810, true);
				// status is false only for members whose team is -4; every other team value,
				// including the -3 set by SendCodeHelp, gives true.
				object status = ((object) (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(member, "team", 1291434141, true), ((object) (- 4) ))) );
				object team = global::haxe.lang.Runtime.getField(member, "team", 1291434141, true);
				object playerId = global::haxe.lang.Runtime.getField(member, "playerId", 1213433244, true);
				listInfo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{16379, 830426173, 869834347, 982539090, 1608299469}), new global::Array<object>(new object[]{playerId, status, name, team, index}), new global::Array<int>(), new global::Array<double>());
				global::haxe.lang.Runtime.callField(list, "push", 1247875546, new global::Array<object>(new object[]{listInfo}));
			}
			
		}
		
		// The enemy's index goes into the record's second slot, whose key hash is the same one
		// getEnemySample uses for Progress.
		object enemyIndex = global::haxe.lang.Runtime.getField(this.enemyVO, "index", 1041537810, true);
		object sample = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{195330056, 1608299469}), new global::Array<object>(new object[]{list, enemyIndex}), new global::Array<int>(), new global::Array<double>());
		return sample;
	}
	
	
	/// <summary>
	/// Dispatches panel events by their EventThingsName. Names that match no branch are ignored.
	/// </summary>
	public virtual void event_in(object _v)
	{
		object name = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
		if (global::haxe.lang.Runtime.eq(name, "Show"))
		{
			// Opening the dojo needs a gang level of at least 4; below that, text 327 is shown and
			// nothing opens.
			if (this.GangPanel.m_gangLevl < 4)
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(327), null);
				return;
			}
			
			global::HxGangPanel.instance().TagToOut(new global::haxe.lang.Null<int>(4, true), null);
		}
		else if (global::haxe.lang.Runtime.eq(name, "Done"))
		{
			// Done resets escort status and loads dojo data with the loading indicator shown. It
			// then caches the two gold prices from config for the later notices.
			global::HxGangEscort.instance().resetStatus();
			this.SendCodeInit(new global::haxe.lang.Null<bool>(true, true));
			this.GoldNpc = global::Std.parseInt(global::haxe.lang.Runtime.toString(global::HxDataManager.instance().getConfigValue("DOJO_NPC_GOLD"))).value;
			this.GoldRefresh = global::Std.parseInt(global::haxe.lang.Runtime.toString(global::HxDataManager.instance().getConfigValue("DOJO_REFRESHGOLD"))).value;
			global::HxSystemConfigure.instance().refreshUserInfo(default(global::haxe.lang.Null<int>));
		}
		else if (global::haxe.lang.Runtime.eq(name, "Hide"))
		{
			this.DojoOut(new global::haxe.lang.Null<int>(4, true), null);
		}
		else if (global::haxe.lang.Runtime.eq(name, "StartChallenge"))
		{
			// StartChallenge and FamousGeneral both challenge at the chosen EnemyQuality; only
			// FamousGeneral sets the gold flag.
			this.SendCodeChallenge(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "EnemyQuality", 1623900023, true))) ), false);
		}
		else if (global::haxe.lang.Runtime.eq(name, "FamousGeneral"))
		{
			this.SendCodeChallenge(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "EnemyQuality", 1623900023, true))) ), true);
		}
		else if (global::haxe.lang.Runtime.eq(name, "RefuseHelp"))
		{
			this.SendCodeRefuse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "MemberId", 1634248949, true)));
		}
		else if (global::haxe.lang.Runtime.eq(name, "EnemyLvUp"))
		{
			// Only the exact Type "Free" maps to "free"; any other value requests the "gold"
			// refresh.
			this.SendCodeRefreshQuality(global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Type", 937565914, true), "Free") ? "free" : "gold");
		}
		else if (global::haxe.lang.Runtime.eq(name, "Help"))
		{
			this.SendCodeHelp(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "MemberId", 1634248949, true)));
		}
		else if (global::haxe.lang.Runtime.eq(name, "RequireHelp"))
		{
			this.SendCodeAskTeam(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "MemberId", 1634248949, true)));
		}
		else if (global::haxe.lang.Runtime.eq(name, "EnemyQualitySelect"))
		{
			// Selecting a quality is local only: it sets SelectedQuality and pushes the enemy
			// view, so difficulty and reward change without a server call.
			this.SelectedQuality = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "EnemyQuality", 1623900023, true))) );
			this.DojoOut(new global::haxe.lang.Null<int>(6, true), this.getEnemySample());
		}
		else if (global::haxe.lang.Runtime.eq(name, "FamousGeneralNotice"))
		{
			// Both notices replace the GGGG placeholder in their text with the cached gold price
			// before sending it as the record's single field.
			this.DojoOut(new global::haxe.lang.Null<int>(9, true), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1724429593}), new global::Array<object>(new object[]{global::HxTEXT.OneString(328).Replace("GGGG", global::Std.@string(((object) (this.GoldNpc) )))}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
		}
		else if (global::haxe.lang.Runtime.eq(name, "EnemyLvUpNotice"))
		{
			this.DojoOut(new global::haxe.lang.Null<int>(10, true), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1724429593}), new global::Array<object>(new object[]{global::HxTEXT.OneString(329).Replace("GGGG", global::Std.@string(((object) (this.GoldRefresh) )))}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
		}
		else if (global::haxe.lang.Runtime.eq(name, "RequireListBuild"))
		{
			this.DojoOut(new global::haxe.lang.Null<int>(5, true), this.getMembersSample());
		}
		
	}
	
	
	/// <summary>
	/// Sends one panel event to root for the given mark. A null mark counts as 1, and marks outside
	/// 1 to 10 send nothing. Each event record carries the same three fixed strings, the param and
	/// the event name chosen by the mark.
	/// </summary>
	public virtual void DojoOut(global::haxe.lang.Null<int> __temp_mark96, object param)
	{
		int mark = (__temp_mark96.hasValue?__temp_mark96.value:((int) (1) ));
		switch (mark)
		{
			case 1:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDoJo", "TongPanel", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			case 2:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDoJo", "TongPanel", "click", param, "Help"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			case 3:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDoJo", "TongPanel", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				// Showing the panel also releases the challenge guard.
				this.ChallengePress = false;
				break;
			}
			
			case 4:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDoJo", "TongPanel", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				// Hiding the panel also stops the refresh countdown.
				global::HxTimer.Release(this);
				break;
			}
			
			case 5:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDoJo", "TongPanel", "click", param, "MemberList"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			case 6:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDoJo", "TongPanel", "click", param, "EnemyVo"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			case 7:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDoJo", "TongPanel", "click", param, "HelpList"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			case 8:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDoJo", "TongPanel", "click", param, "RefreshTime"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			case 9:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDoJo", "TongPanel", "click", param, "FamousGeneralNotice"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			case 10:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDoJo", "TongPanel", "click", param, "EnemyLvUpNotice"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Drops loaded data and flags so that the next DInit repopulates them. It leaves RefreshTime,
	/// SelectedQuality, the gold prices and the timer registration unchanged.
	/// </summary>
	public virtual void Init()
	{
		this.Show = false;
		this.ChallengePress = false;
		this.MemberList = default(global::Array);
		this.HelpVO = default(object);
		this.enemyVO = default(object);
	}
	
	
	/// <summary>
	/// Numeric write by name hash. Integer fields take the double cast to int, and object fields
	/// store the double boxed. Fields that have no case here, such as GangPanel, MemberList, Show
	/// and ChallengePress, go to the base handler.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(((object) (this.root = ((object) (value) )) ));
			}
			
			
			case 1312075971:
			{
				return global::haxe.lang.Runtime.toDouble(((object) (this.UIExplain = ((object) (value) )) ));
			}
			
			
			case 1538034433:
			{
				return this.GoldNpc = ((int) (((double) (value) )) );
			}
			
			
			case 771267323:
			{
				return this.GoldRefresh = ((int) (((double) (value) )) );
			}
			
			
			case 1394245505:
			{
				return global::haxe.lang.Runtime.toDouble(((object) (this.enemyVO = ((object) (value) )) ));
			}
			
			
			case 634057576:
			{
				return this.RefreshTime = ((int) (((double) (value) )) );
			}
			
			
			case 335797124:
			{
				return this.SelectedQuality = ((int) (((double) (value) )) );
			}
			
			
			case 954393690:
			{
				return global::haxe.lang.Runtime.toDouble(((object) (this.HelpVO = ((object) (value) )) ));
			}
			
			
			case 96638322:
			{
				return this.curIndex = ((int) (((double) (value) )) );
			}
			
			
			default:
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Object write by name hash for every field of this class. Integer fields convert the value
	/// with Runtime.toInt, while GangPanel, MemberList and the two bools use direct casts, which
	/// throw if the value has the wrong type. Unknown hashes go to the base handler.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		switch (hash)
		{
			case 176978193:
			{
				return this.GangPanel = ((global::HxGangPanel) (((global::HxGangPanel) (value) )) );
			}
			
			
			case 1269755426:
			{
				return this.root = value;
			}
			
			
			case 1312075971:
			{
				return this.UIExplain = value;
			}
			
			
			case 1538034433:
			{
				return this.GoldNpc = global::haxe.lang.Runtime.toInt(value);
			}
			
			
			case 771267323:
			{
				return this.GoldRefresh = global::haxe.lang.Runtime.toInt(value);
			}
			
			
			case 228353016:
			{
				return this.MemberList = ((global::Array) (value) );
			}
			
			
			case 1394245505:
			{
				return this.enemyVO = value;
			}
			
			
			case 634057576:
			{
				return this.RefreshTime = global::haxe.lang.Runtime.toInt(value);
			}
			
			
			case 335797124:
			{
				return this.SelectedQuality = global::haxe.lang.Runtime.toInt(value);
			}
			
			
			case 954393690:
			{
				return this.HelpVO = value;
			}
			
			
			case 96638322:
			{
				return this.curIndex = global::haxe.lang.Runtime.toInt(value);
			}
			
			
			case 925630749:
			{
				return this.Show = ((bool) (value) );
			}
			
			
			case 1982307392:
			{
				return this.ChallengePress = ((bool) (value) );
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Read by name hash. Fields return their current value, and each method hash returns a new
	/// Closure bound to this instance, so every lookup of a method yields a separate closure
	/// object.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
			case 176978193:
			{
				return this.GangPanel;
			}
			
			
			case 1269755426:
			{
				return this.root;
			}
			
			
			case 1312075971:
			{
				return this.UIExplain;
			}
			
			
			case 815032112:
			{
				return new global::haxe.lang.Closure(this, "Init", 815032112);
			}
			
			
			case 1063591230:
			{
				return new global::haxe.lang.Closure(this, "DojoOut", 1063591230);
			}
			
			
			case 1088435754:
			{
				return new global::haxe.lang.Closure(this, "event_in", 1088435754);
			}
			
			
			case 1538034433:
			{
				return this.GoldNpc;
			}
			
			
			case 771267323:
			{
				return this.GoldRefresh;
			}
			
			
			case 228353016:
			{
				return this.MemberList;
			}
			
			
			case 982143853:
			{
				return new global::haxe.lang.Closure(this, "getMembersSample", 982143853);
			}
			
			
			case 1394245505:
			{
				return this.enemyVO;
			}
			
			
			case 634057576:
			{
				return this.RefreshTime;
			}
			
			
			case 335797124:
			{
				return this.SelectedQuality;
			}
			
			
			case 211492764:
			{
				return new global::haxe.lang.Closure(this, "getEnemySample", 211492764);
			}
			
			
			case 954393690:
			{
				return this.HelpVO;
			}
			
			
			case 1484548609:
			{
				return new global::haxe.lang.Closure(this, "getHelpSample", 1484548609);
			}
			
			
			case 96638322:
			{
				return this.curIndex;
			}
			
			
			case 925630749:
			{
				return this.Show;
			}
			
			
			case 48025701:
			{
				return new global::haxe.lang.Closure(this, "SendCodeInit", 48025701);
			}
			
			
			case 36489238:
			{
				return new global::haxe.lang.Closure(this, "SendCodeHelp", 36489238);
			}
			
			
			case 1208518073:
			{
				return new global::haxe.lang.Closure(this, "SendCodeRefreshQuality", 1208518073);
			}
			
			
			case 1982307392:
			{
				return this.ChallengePress;
			}
			
			
			case 1723591406:
			{
				return new global::haxe.lang.Closure(this, "SendCodeChallenge", 1723591406);
			}
			
			
			case 2023619945:
			{
				return new global::haxe.lang.Closure(this, "SendCodeRefuse", 2023619945);
			}
			
			
			case 853025345:
			{
				return new global::haxe.lang.Closure(this, "SendCodeAskTeam", 853025345);
			}
			
			
			case 1473501556:
			{
				return new global::haxe.lang.Closure(this, "DInit", 1473501556);
			}
			
			
			case 1461965093:
			{
				return new global::haxe.lang.Closure(this, "DHelp", 1461965093);
			}
			
			
			case 1988958088:
			{
				return new global::haxe.lang.Closure(this, "DRefreshQuality", 1988958088);
			}
			
			
			case 1744743295:
			{
				return new global::haxe.lang.Closure(this, "DChallenge", 1744743295);
			}
			
			
			case 1077192760:
			{
				return new global::haxe.lang.Closure(this, "DRefuse", 1077192760);
			}
			
			
			case 253160594:
			{
				return new global::haxe.lang.Closure(this, "DAskTeam", 253160594);
			}
			
			
			case 133067642:
			{
				return new global::haxe.lang.Closure(this, "DAddTeam", 133067642);
			}
			
			
			case 44554043:
			{
				return new global::haxe.lang.Closure(this, "DAddList", 44554043);
			}
			
			
			case 1808441812:
			{
				return new global::haxe.lang.Closure(this, "showErroCode", 1808441812);
			}
			
			
			case 1106357586:
			{
				return new global::haxe.lang.Closure(this, "TimeRunning", 1106357586);
			}
			
			
			case 258532363:
			{
				return new global::haxe.lang.Closure(this, "FightEnd", 258532363);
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
			
			
			case 1312075971:
			{
				return global::haxe.lang.Runtime.toDouble(this.UIExplain);
			}
			
			
			case 1538034433:
			{
				return ((double) (this.GoldNpc) );
			}
			
			
			case 771267323:
			{
				return ((double) (this.GoldRefresh) );
			}
			
			
			case 1394245505:
			{
				return global::haxe.lang.Runtime.toDouble(this.enemyVO);
			}
			
			
			case 634057576:
			{
				return ((double) (this.RefreshTime) );
			}
			
			
			case 335797124:
			{
				return ((double) (this.SelectedQuality) );
			}
			
			
			case 954393690:
			{
				return global::haxe.lang.Runtime.toDouble(this.HelpVO);
			}
			
			
			case 96638322:
			{
				return ((double) (this.curIndex) );
			}
			
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Invokes a method by name hash, unpacking dynargs by position. Nullable arguments are wrapped
	/// with ofDynamic so a null reaches DojoOut and SendCodeInit as "no value".
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs)
	{
		switch (hash)
		{
			case 815032112:
			{
				this.Init();
				break;
			}
			
			
			case 1063591230:
			{
				// A null first argument reaches DojoOut as an empty Null<int>, which selects mark
				// 1.
				this.DojoOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 1088435754:
			{
				this.event_in(dynargs[0]);
				break;
			}
			
			
			case 982143853:
			{
				// The three sample builders are the only methods here whose result is returned;
				// the other cases break out of the switch.
				return this.getMembersSample();
			}
			
			
			case 211492764:
			{
				return this.getEnemySample();
			}
			
			
			case 1484548609:
			{
				return this.getHelpSample();
			}
			
			
			case 48025701:
			{
				this.SendCodeInit(global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0]));
				break;
			}
			
			
			case 36489238:
			{
				this.SendCodeHelp(global::haxe.lang.Runtime.toString(dynargs[0]));
				break;
			}
			
			
			case 1208518073:
			{
				this.SendCodeRefreshQuality(global::haxe.lang.Runtime.toString(dynargs[0]));
				break;
			}
			
			
			case 1723591406:
			{
				this.SendCodeChallenge(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((bool) (dynargs[1]) ));
				break;
			}
			
			
			case 2023619945:
			{
				this.SendCodeRefuse(global::haxe.lang.Runtime.toString(dynargs[0]));
				break;
			}
			
			
			case 853025345:
			{
				this.SendCodeAskTeam(global::haxe.lang.Runtime.toString(dynargs[0]));
				break;
			}
			
			
			case 1473501556:
			{
				this.DInit(dynargs[0]);
				break;
			}
			
			
			case 1461965093:
			{
				this.DHelp(dynargs[0]);
				break;
			}
			
			
			case 1988958088:
			{
				this.DRefreshQuality(dynargs[0]);
				break;
			}
			
			
			case 1744743295:
			{
				this.DChallenge(dynargs[0]);
				break;
			}
			
			
			case 1077192760:
			{
				this.DRefuse(dynargs[0]);
				break;
			}
			
			
			case 253160594:
			{
				this.DAskTeam(dynargs[0]);
				break;
			}
			
			
			case 133067642:
			{
				this.DAddTeam(dynargs[0]);
				break;
			}
			
			
			case 44554043:
			{
				this.DAddList(dynargs[0]);
				break;
			}
			
			
			case 1808441812:
			{
				this.showErroCode(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				break;
			}
			
			
			case 1106357586:
			{
				this.TimeRunning(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				break;
			}
			
			
			case 258532363:
			{
				this.FightEnd(dynargs[0], ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
				break;
			}
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
		// Reached by every void method case, so callers receive null from those calls.
		return default(object);
	}
	
	
	/// <summary>
	/// Lists the names of the thirteen instance fields, then appends the base class's names.
	/// Methods are not listed.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		baseArr.push("GangPanel");
		baseArr.push("root");
		baseArr.push("UIExplain");
		baseArr.push("GoldNpc");
		baseArr.push("GoldRefresh");
		baseArr.push("MemberList");
		baseArr.push("enemyVO");
		baseArr.push("RefreshTime");
		baseArr.push("SelectedQuality");
		baseArr.push("HelpVO");
		baseArr.push("curIndex");
		baseArr.push("Show");
		baseArr.push("ChallengePress");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
}
