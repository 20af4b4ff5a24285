/*
 * Drives a maze board-game screen. Button clicks become event records posted as "main_on_event" on
 * the default NotificationCenter. Notifications handled by On_MazeInit and On_HxBossMazeShowClose
 * redraw the board, counters, boss panel, reward boxes and ranking. A board is one of five map
 * containers whose children "a0", "a1", ... are cells; logos placed on them are kept in array so
 * destroy can clear them. playerPosition walks the player logo cell by cell, asks for a new map on
 * reaching cell 30, and otherwise ends with "PlayEnd". Cost prompts use a C_GoldTips dialog
 * answered on Msger, and isNoTips lets later requests skip that dialog.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class M_Maze : MonoBehaviour
{
	/// <summary>
	/// roundNum starts at 1 so the round label and the reward rules have a value before the first
	/// "Init". isNoTips holds four zero flags, one per cost prompt, so every prompt is shown until
	/// its own confirmation sets the flag.
	/// </summary>
	public M_Maze():base(){
		this.roundNum = 1;
		this.levels = new string[]{ string.Empty, "一", "二", "三", "四", "五" };
		this.isNoTips = new int[4];
		this.boxPosition = new Vector3[]{ new Vector3((float)(- 190), (float)(- 163), (float)0), new Vector3((float)(- 95), (float)(- 163), (float)0), new Vector3((float)0, (float)(- 163), (float)0), new Vector3((float)95, (float)(- 163), (float)0), new Vector3((float)190, (float)(- 163), (float)0) };
		this.array = new global::System.Collections.ArrayList();
	}

	/// <summary>
	/// Posts "show_hide_maincore" with false asynchronously, subscribes to the two maze
	/// notifications, then posts "CreatePerfabDone". The observers are added before that post, so a
	/// notification sent in reaction to it finds them registered. Button wiring and the Msger
	/// subscriptions for the gold-tips dialog follow.
	/// </summary>
	public virtual void  Start()
	{
		global::NotificationCenter.DefaultCenter().AsynPostNotification(this, "show_hide_maincore", false);
		global::NotificationCenter.DefaultCenter().AddObserver(this, "On_MazeInit");
		global::NotificationCenter.DefaultCenter().AddObserver(this, "On_HxBossMazeShowClose");
		global::NotificationCenter.DefaultCenter().PostNotification(this, "CreatePerfabDone");
		this.addEventListener();
		this.Msger.AddObserver(this, "GoldTipsConfirm");
		this.Msger.AddObserver(this, "GoldTipsCancel");
	}
	
	/// <summary>
	/// Each EventDelegate names a handler method on this component and carries an MVCPassObject
	/// whose name is the key that handler branches on. For the dice and box buttons the name is
	/// built from the loop index at registration time, giving "select1" to "select6" and "boxBtn0"
	/// to "boxBtn4". Buttons sent to on_send_click always post a request; those sent to on_click
	/// either toggle panels or post, depending on the branch.
	/// </summary>
	public virtual void  addEventListener()
	{
		this.Viewer.ExplainBtn.onClick.Add(new global::EventDelegate(this, "on_click", new MVCPassObject(this.Viewer.ExplainBtn, "explainShow")));
		this.Viewer.ExplainHideBtn.onClick.Add(new global::EventDelegate(this, "on_click", new MVCPassObject(this.Viewer.ExplainHideBtn, "explainHide")));
		this.Viewer.ReturnBtn.onClick.Add(new global::EventDelegate(this, "on_click", new MVCPassObject(this.Viewer.ReturnBtn, "return")));
		this.Viewer.StartBtn.onClick.Add(new global::EventDelegate(this, "on_send_click", new MVCPassObject(this.Viewer.StartBtn, "start")));
		// The name uses i + 1 so it matches the 1-based selectNum values that on_dice_click
		// assigns.
		for (int i = 0; i < 6; i++)
			this.Viewer.DiceBtn[i].onClick.Add(new global::EventDelegate(this, "on_dice_click", new MVCPassObject(this.Viewer.DiceBtn[i], ("select" + (i + 1)))));
		this.Viewer.OneKeyClearanceBtn.onClick.Add(new global::EventDelegate(this, "on_send_click", new MVCPassObject(this.Viewer.OneKeyClearanceBtn, "oneKeyClearance")));
		this.Viewer.BuyActionNumBtn.onClick.Add(new global::EventDelegate(this, "on_send_click", new MVCPassObject(this.Viewer.BuyActionNumBtn, "buyActionNum")));
		this.Viewer.BuyKeyNumBtn.onClick.Add(new global::EventDelegate(this, "on_send_click", new MVCPassObject(this.Viewer.BuyKeyNumBtn, "buyKeyNum")));
		this.Viewer.HitBossConfirmBtn.onClick.Add(new global::EventDelegate(this, "on_click", new MVCPassObject(this.Viewer.HitBossConfirmBtn, "hitBossConfirm")));
		this.Viewer.HitBossCancelBtn.onClick.Add(new global::EventDelegate(this, "on_click", new MVCPassObject(this.Viewer.HitBossCancelBtn, "hitBossCancel")));
		this.Viewer.BoxBtn.onClick.Add(new global::EventDelegate(this, "on_send_click", new MVCPassObject(this.Viewer.BoxBtn, "getReward")));
		this.Viewer.RankingBtn.onClick.Add(new global::EventDelegate(this, "on_send_click", new MVCPassObject(this.Viewer.RankingBtn, "openRanking")));
		this.Viewer.FightingConfirmBtn.onClick.Add(new global::EventDelegate(this, "on_click", new MVCPassObject(this.Viewer.FightingConfirmBtn, "fightingConfirm")));
		this.Viewer.FightingCancelBtn.onClick.Add(new global::EventDelegate(this, "on_click", new MVCPassObject(this.Viewer.FightingCancelBtn, "fightingCancel")));
		this.Viewer.RankingDismissBtn.onClick.Add(new global::EventDelegate(this, "on_click", new MVCPassObject(this.Viewer.RankingDismissBtn, "rankingDismiss")));
		this.Viewer.DiceConfirmBtn.onClick.Add(new global::EventDelegate(this, "on_click", new MVCPassObject(this.Viewer.DiceConfirmBtn, "selectDiceConfirm")));
		this.Viewer.OpenDicePanelBtn.onClick.Add(new global::EventDelegate(this, "on_click", new MVCPassObject(this.Viewer.OpenDicePanelBtn, "openDicePanel")));
		this.Viewer.DicePanelDismissBtn.onClick.Add(new global::EventDelegate(this, "on_click", new MVCPassObject(this.Viewer.DicePanelDismissBtn, "dismissDicePanel")));
		this.Viewer.ClearBossCoolTimeBtn.onClick.Add(new global::EventDelegate(this, "on_click", new MVCPassObject(this.Viewer.ClearBossCoolTimeBtn, "clearBossCoolTime")));
		// The box buttons pass this component, not the button, as the MVCPassObject target;
		// on_Boxclick reads only the name.
		for (int i = 0; i < 5; i++)
			this.Viewer.boxBtn[i].onClick.Add(new global::EventDelegate(this, "on_Boxclick", new MVCPassObject(this, ("boxBtn" + i))));
		this.Viewer.InstructionHidebtn.onClick.Add(new global::EventDelegate(this, "on_click", new MVCPassObject(this, "InstructionHidebtn")));
		this.Viewer.RewardBtn.onClick.Add(new global::EventDelegate(this, "on_Reward", new MVCPassObject(this, "RewardBtn")));
		this.Viewer.boss_hidebtn.onClick.Add(new global::EventDelegate(this, "boss_hidebtn", new MVCPassObject(this, "boss_hidebtn")));
		// All four clear-cooldown buttons share ClearTime, which tells them apart by name.
		// "ClaerTimeCancel" matches no explicit check there and lands in the final else, which
		// hides the panel.
		this.Viewer.ClearTimebtn.onClick.Add(new global::EventDelegate(this, "ClearTime", new MVCPassObject(this, "ClearTimebtn")));
		this.Viewer.ClaerTimeCancel.onClick.Add(new global::EventDelegate(this, "ClearTime", new MVCPassObject(this, "ClaerTimeCancel")));
		this.Viewer.ClearTimeCertain.onClick.Add(new global::EventDelegate(this, "ClearTime", new MVCPassObject(this, "ClearTimeCertain")));
		this.Viewer.ClearTimeHide.onClick.Add(new global::EventDelegate(this, "ClearTime", new MVCPassObject(this, "ClearTimeHide")));
	}
	
	/// <summary>
	/// Handles the clear-cooldown flow in two steps. "ClearTimebtn" posts a "clearCDTips" request
	/// and opens ClearTimePanel, whose label is filled by the "ClearCDTips" branch of On_MazeInit.
	/// "ClearTimeCertain" posts "clearCD" and hides the panel together with the cooldown label and
	/// its button. Any other name closes the panel without posting.
	/// </summary>
	public virtual void  ClearTime(MVCPassObject e)
	{
		if (e.name == "ClearTimebtn") 
		{
			global::haxe.lang.DynamicObject eventData = new global::haxe.lang.DynamicObject();
			global::Reflect.setField(eventData, "EventType", "click");
			global::Reflect.setField(eventData, "EventNode", "Maze");
			global::Reflect.setField(eventData, "EventFrom", "UIMaze");
			global::Reflect.setField(eventData, "EventThingsName", "clearCDTips");
			global::Reflect.setField(eventData, "EventParam", null);
			global::NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventData);
			this.Viewer.ClearTimePanel.active = true;
		}
		else 
		{
			if (e.name == "ClearTimeHide") 
			{
				this.Viewer.ClearTimePanel.active = false;
			}
			else
			{
				if (e.name == "ClearTimeCertain") 
				{
					global::haxe.lang.DynamicObject eventData = new global::haxe.lang.DynamicObject();
					global::Reflect.setField(eventData, "EventType", "click");
					global::Reflect.setField(eventData, "EventNode", "Maze");
					global::Reflect.setField(eventData, "EventFrom", "UIMaze");
					global::Reflect.setField(eventData, "EventThingsName", "clearCD");
					global::Reflect.setField(eventData, "EventParam", null);
					global::NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventData);
					// Hiding CoolTime and ClearTimebtn is local only. The "coolTime" branch of
					// On_MazeInit shows both again whenever it receives any text other than
					// "00:00:00".
					this.Viewer.ClearTimePanel.active = false;
					this.Viewer.CoolTime.active = false;
					this.Viewer.ClearTimebtn.active = false;
				}
				else 
				{
					this.Viewer.ClearTimePanel.active = false;
				}
			}
		}
	}
	
	/// <summary>
	/// Reached only from the HitBoss panel's hide button. It closes the panel without posting,
	/// unlike hitBossCancel in on_click, which also posts "AttackBoss" with false.
	/// </summary>
	public virtual void  boss_hidebtn(MVCPassObject e)
	{
		if (e.name == "boss_hidebtn") 
		{
			this.Viewer.HitBoss.active = false;
		}
	}
	
	/// <summary>
	/// Closes the instruction panel that on_Boxclick opens when a box other than the claimable one
	/// is tapped.
	/// </summary>
	public virtual void  on_Reward(MVCPassObject e)
	{
		if (e.name == "RewardBtn") 
		{
			this.Viewer.InstructionPanel.active = false;
		}
	}
	
	/// <summary>
	/// Claims a reward only when the tapped box index equals temp, the box that refreshRewardStatu
	/// marked as claimable. Any other box, or every box while temp is -1, opens the instruction
	/// panel instead. For example, at round 7 with isGetReward 1, temp is 0, so "boxBtn0" posts
	/// "ReciveReward" and "boxBtn3" opens the panel.
	/// </summary>
	public virtual void  on_Boxclick(MVCPassObject e)
	{
		// All five box names are compared, and at most one can match, so at most one branch runs
		// per click.
		for (int i = 0; i < 5; i++)
		{
			if (e.name == ("boxBtn" + i)) 
			{
				if (this.temp == i) 
				{
					global::haxe.lang.DynamicObject eventData = new global::haxe.lang.DynamicObject();
					global::Reflect.setField(eventData, "EventType", "click");
					global::Reflect.setField(eventData, "EventNode", "Maze");
					global::Reflect.setField(eventData, "EventFrom", "UIMaze");
					global::Reflect.setField(eventData, "EventThingsName", "ReciveReward");
					global::Reflect.setField(eventData, "EventParam", null);
					global::NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventData);
				}
				else 
				{
					this.Viewer.InstructionPanel.active = true;
				}
			}
		}
	}
	
	/// <summary>
	/// Shows or hides panels by button name. For the fight, boss, return and clear-boss-cooldown
	/// buttons it fills the shared eventData record with the five event fields and posts it as
	/// "main_on_event". A name that matches no branch does nothing, and eventData is then dropped
	/// without being posted.
	/// </summary>
	public virtual void  on_click(MVCPassObject e)
	{
		global::haxe.lang.DynamicObject eventData = new global::haxe.lang.DynamicObject();
		string btnName = ((string) (e.name) );
		if (btnName == "explainShow") 
		{
			this.Viewer.Explain.active = true;
		}
		else if (btnName == "explainHide") 
			 {
				 this.Viewer.Explain.active = false;
			 }
		else if (btnName == "return") 
			 {
				 // "return" is the one branch here addressed to the "Menu" node from "UIAdventure"
				 // with a "Show" request, rather than to "Maze".
				 global::Reflect.setField(eventData, "EventType", "click");
				 global::Reflect.setField(eventData, "EventNode", "Menu");
				 global::Reflect.setField(eventData, "EventFrom", "UIAdventure");
				 global::Reflect.setField(eventData, "EventThingsName", "Show");
				 global::Reflect.setField(eventData, "EventParam", null);
				 global::NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventData);
			 }
		else if (btnName == "fightingConfirm") 
			 {
				 this.Viewer.Fighting.SetActive(false);
				 //选择判断是否道具破障
				 this.isUseKey = ((bool) (this.Viewer.isUseKey.value) );
				 global::Reflect.setField(eventData, "EventType", "click");
				 global::Reflect.setField(eventData, "EventNode", "Maze");
				 global::Reflect.setField(eventData, "EventFrom", "UIBreakMaze");
				 global::Reflect.setField(eventData, "EventThingsName", "Attack");
				 global::Reflect.setField(eventData, "EventParam", this.isUseKey);
				 global::NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventData);
			 }
		else if (btnName == "fightingCancel") 
			 {
				 // Both fight buttons close the Fighting panel that the "BreakMaze" branch of
				 // On_MazeInit opens. Cancel posts "Hide" from "UIBreakMaze" instead of "Attack".
				 this.Viewer.Fighting.SetActive(false);
				 global::Reflect.setField(eventData, "EventType", "click");
				 global::Reflect.setField(eventData, "EventNode", "Maze");
				 global::Reflect.setField(eventData, "EventFrom", "UIBreakMaze");
				 global::Reflect.setField(eventData, "EventThingsName", "Hide");
				 global::Reflect.setField(eventData, "EventParam", null);
				 global::NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventData);
			 }
		else if (btnName == "rankingDismiss") 
			 {
				this.Viewer.Ranking.SetActive(false);
			 }
		else if (btnName == "openDicePanel") 
			 {
				 this.Viewer.DicePanel.SetActive(true);
				 // The confirm button stays hidden until on_dice_click records a pick, so after
				 // the panel opens a face has to be chosen before confirming.
				 this.Viewer.DiceConfirmBtn.active = false;
			 }
		else if (btnName == "selectDiceConfirm") 
			 {
				 // Sends the chosen face from selectNum, then parks the highlight at x = 1000,
				 // beyond the row of dice whose positions run from -205 to 203. selectNum is not
				 // cleared, so it keeps the last pick.
				 this.sendMessage("HelpDice", this.selectNum);
				 this.Viewer.DicePanel.SetActive(false);
				 this.Viewer.SelectDiceEffect.localPosition = new Vector3((float)1000, (float)30, (float)0);
			 }
		else if (btnName == "hitBossConfirm") 
			 {
				 global::Reflect.setField(eventData, "EventType", "click");
				 global::Reflect.setField(eventData, "EventNode", "Maze");
				 global::Reflect.setField(eventData, "EventFrom", "UIBossMaze");
				 global::Reflect.setField(eventData, "EventThingsName", "AttackBoss");
				 // Confirm and cancel both post "AttackBoss"; only the parameter differs, true
				 // here and false for "hitBossCancel".
				 global::Reflect.setField(eventData, "EventParam", true);
				 global::NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventData);
				 this.Viewer.HitBoss.active = false;
			 }
		else if (btnName == "hitBossCancel") 
			 {
				 this.Viewer.HitBoss.active = false;
				 global::Reflect.setField(eventData, "EventType", "click");
				 global::Reflect.setField(eventData, "EventNode", "Maze");
				 global::Reflect.setField(eventData, "EventFrom", "UIBossMaze");
				 global::Reflect.setField(eventData, "EventThingsName", "AttackBoss");
				 global::Reflect.setField(eventData, "EventParam", false);
				 global::NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventData);
			 }
		else if (btnName == "dismissDicePanel") 
			 {
				this.Viewer.DicePanel.SetActive(false);
			 }
		else if (btnName == "clearBossCoolTime") 
			 {
				 // GoldTipsConfirm sets isNoTips[1] for prompt type 2. Once that flag is 1, the
				 // clear request goes straight out with a null parameter and no dialog. Otherwise
				 // showTips opens the dialog with type 2, so that its confirmation is routed to
				 // the "ClearBossCD" case.
				 if (this.isNoTips[1] == 1) 
				 {
					 global::Reflect.setField(eventData, "EventType", "click");
					 global::Reflect.setField(eventData, "EventNode", "Maze");
					 global::Reflect.setField(eventData, "EventFrom", "UIBossMaze");
					 global::Reflect.setField(eventData, "EventThingsName", "ClearBossCD");
					 global::Reflect.setField(eventData, "EventParam", null);
					 global::NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventData);
				 }
				 else 
				 {
					 this.showTips(2, "花费[00ff00]2[ffffff]钻石清除冷却时间");
				 }
			 }
		else if (btnName == "InstructionHidebtn") 
			 {
				 this.Viewer.InstructionPanel.active = false;
			 }
	}
	
	/// <summary>
	/// Turns a button into a request whose EventThingsName is chosen by the button name. Every path
	/// posts, and when no name matches, the name field is null. Several results
	/// ("GoldClearanceTips", "BuyActionCountTips", "BuyItemCountTips", "Ranking") match On_MazeInit
	/// branches that show a prompt or the ranking when a notification with that name arrives.
	/// </summary>
	public virtual void  on_send_click(MVCPassObject e)
	{
		object value = null;
		global::haxe.lang.DynamicObject eventData = new global::haxe.lang.DynamicObject();
		string btnName = ((string) (e.name) );
		if (btnName == "start") 
		{
			value = "Dice";
		}
		else if (btnName == "oneKeyClearance") 
		{
			value = "GoldClearanceTips";
		}
		else if (btnName == "buyActionNum") 
		{
			 value = "BuyActionCountTips";
		}
		else if (btnName == "buyKeyNum") 
		{
			 value = "BuyItemCountTips";
		}
		else if (btnName == "cleanCoolTime") 
		{
			 value = "clearCDTips";
		}
		else if (btnName == "openRanking") 
			 {
				 value = "Ranking";
			 }
		global::Reflect.setField(eventData, "EventType", "click");
		global::Reflect.setField(eventData, "EventNode", "Maze");
		global::Reflect.setField(eventData, "EventFrom", "UIMaze");
		global::Reflect.setField(eventData, "EventThingsName", value);
		global::Reflect.setField(eventData, "EventParam", null);
		global::NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventData);
	}
	
	/// <summary>
	/// Records the chosen face in selectNum and slides SelectDiceEffect over that die, at y = 30,
	/// with x running about 80 apart from -205 for face 1 to 203 for face 6. The confirm button is
	/// shown for any name. If the name matched no face, selectNum keeps its earlier value.
	/// </summary>
	public virtual void  on_dice_click(MVCPassObject e)
	{
		string btnName = ((string) (e.name) );
		if (btnName == "select1") 
		{
			this.selectNum = 1;
			this.Viewer.SelectDiceEffect.localPosition = new Vector3((float)- 205, (float)30, (float)0);
		}
		else if (btnName == "select2") 
		{
			this.selectNum = 2;
			this.Viewer.SelectDiceEffect.localPosition = new Vector3((float)- 123, (float)30, (float)0);
		}
		else if (btnName == "select3") 
		{
			this.selectNum = 3;
			this.Viewer.SelectDiceEffect.localPosition = new Vector3((float)- 40, (float)30, (float)0);
		}
		else if (btnName == "select4") 
		{
			this.selectNum = 4;
			this.Viewer.SelectDiceEffect.localPosition = new Vector3((float)40, (float)30, (float)0);
		}
		else 
		{
			if (btnName == "select5") 
			{
				this.selectNum = 5;
				this.Viewer.SelectDiceEffect.localPosition = new Vector3((float)120, (float)30, (float)0);
			}
			else if (btnName == "select6") 
					{
						this.selectNum = 6;
						this.Viewer.SelectDiceEffect.localPosition = new Vector3((float)203, (float)30, (float)0);
					}
		}
		this.Viewer.DiceConfirmBtn.gameObject.SetActive(true);
	}
	
	/// <summary>
	/// Dispatches maze notifications on EventThingsName and reads EventParam as a payload whose
	/// shape depends on the branch. It is a record for "Init", "PlayStart", "RefreshCount",
	/// "RefreshMap", "RewardRefresh" and "HitBoss", an array for "Ranking", and text for the
	/// cooldown and prompt branches. Because the method is an iterator, none of its body runs until
	/// the returned enumerator is advanced, which is what lets "PlayStart" pause for two seconds
	/// partway through.
	/// </summary>
	public virtual IEnumerator On_MazeInit(Notification e)
	{
		object infoData = global::Reflect.field(e.data, "EventParam");
		object value = global::Reflect.field(e.data, "EventThingsName");
		
		if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(value, "Init"))
		{
			// Order matters here. init_data rebuilds the map and sets CurrentPoint, mapType,
			// roundNum and isGetReward, and the zero-move playerPosition call and
			// refreshRewardStatu then read those values. With a move of 0, playerPosition visits
			// only the current cell, placing the logo without walking.
			this.init_data(infoData);
			StartCoroutine(this.playerPosition(this.CurrentPoint, 0));
			this.refreshRewardStatu(this.isGetReward);
		}
		else if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(value, "PlayStart")) 
				{
					// "move" must be 1 to 6, since it indexes DiceAnimation as move - 1. "current"
					// is the starting cell; playerPosition walks move cells from it after the
					// animation has shown for two seconds.
					this.MoveNum = global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(global::Reflect.field(infoData, "move"));
					this.CurrentPoint = global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(global::Reflect.field(infoData, "current"));
					this.Viewer.DiceAnimation[this.MoveNum - 1].gameObject.SetActive(true);
					yield return new WaitForSeconds((float)2);
					this.Viewer.DiceAnimation[this.MoveNum - 1].gameObject.SetActive(false);
					StartCoroutine(this.playerPosition(this.CurrentPoint, this.MoveNum));
				}
		else if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(value, "coolTime")) 
				{
					// The value arrives as a string or is coerced to one. Exactly "00:00:00" hides
					// the cooldown label and its clear button; any other text shows both.
					this.Viewer.CoolTime.text = (infoData as string) ?? ((string) global::Boo.Lang.Runtime.RuntimeServices.Coerce(infoData, typeof(string)));
					if (this.Viewer.CoolTime.text == "00:00:00") 
					{
						this.Viewer.CoolTime.active = false;
						this.Viewer.ClearTimebtn.active = false;
					}
					else 
					{
						this.Viewer.CoolTime.active = true;
						this.Viewer.ClearTimebtn.active = true;
					}
				}
		else if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(value, "RefreshCount")) 
				{
					this.Viewer.ActionNum.text = global::Reflect.field(infoData, "actionCount").ToString();
					this.Viewer.KeyNum.text = global::Reflect.field(infoData, "itemCount").ToString();
				}
		else if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(value, "GoldClearanceTips")) 
				{
					// Each cost prompt first checks its isNoTips flag. Once the flag is set, the
					// request is sent at once with true. Otherwise showTips opens the dialog with
					// the payload as its text and a type code (1 here, 3 and 4 below) that
					// GoldTipsConfirm maps back to this request.
					if (this.isNoTips[0] == 1) 
					{
						this.sendMessage("GoldClearance", true);
					}
					else 
					{
						this.showTips(1, (infoData as string) ?? ((string) global::Boo.Lang.Runtime.RuntimeServices.Coerce(infoData, typeof(string))));
					}
				}
		else if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(value, "BuyActionCountTips")) 
				{
					if (this.isNoTips[2] == 1) 
					{
						this.sendMessage("BuyActionCount", true);
					}
				else 
					{
						this.showTips(3, (infoData as string) ?? ((string) global::Boo.Lang.Runtime.RuntimeServices.Coerce(infoData, typeof(string))));
					}
				}
		else if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(value, "BuyItemCountTips")) 
				{
					if (this.isNoTips[3] == 1) 
					{
						this.sendMessage("BuyItemCount",true);
					}
					else 
					{
						this.showTips(4, (infoData as string) ?? ((string) global::Boo.Lang.Runtime.RuntimeServices.Coerce(infoData, typeof(string))));
					}
				}
		else if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(value, "BreakMaze")) 
				{
					// Only opens the Fighting panel; on_click's fightingConfirm or fightingCancel
					// sends the player's choice.
					this.Viewer.Fighting.SetActive(true);
				}
		else if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(value, "RefreshMap")) 
				{
					this.refreshMap(infoData);
					// Starts the walk on the new map at cell 0 with refreshMove, the steps left
					// over when the previous walk reached cell 30. For example, a walk from cell
					// 27 with move 5 stores refreshMove 2, so this call visits cells 0, 1 and 2.
					StartCoroutine(this.playerPosition(0, this.refreshMove));
					this.refreshRewardStatu(this.isGetReward);
				}
		else if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(value, "RewardRefresh")) 
				{
					// Updates only the reward state. The logo is not moved, even though
					// CurrentPoint changes, and refreshRewardStatu uses the new CurrentPoint for
					// the progress bar.
					this.isGetReward = global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(global::Reflect.field(infoData, "isGetReward"));
					this.CurrentPoint = global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(global::Reflect.field(infoData, "current"));
					this.refreshRewardStatu(this.isGetReward);
				}
		else if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(value, "ResetStute")) 
				{
				}
		else if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(value, "HitBoss")) 
				{
					this.Viewer.HitBoss.active = true;
					// The bar's x scale is bossHp / bossMaxHp, so 250 of 1000 gives 0.25. When
					// bossHp is 0 the panel is closed again, but the label and bar are still
					// updated.
					double bossMaxHp = global::Boo.Lang.Runtime.RuntimeServices.UnboxDouble(global::Reflect.field(infoData, "bossMaxHp"));
					double bossHp = global::Boo.Lang.Runtime.RuntimeServices.UnboxDouble(global::Reflect.field(infoData, "bossHp"));
					if (bossHp == 0) 
					{
						this.Viewer.HitBoss.active = false;
					}
					this.Viewer.BossHP.text = (bossHp + "/") + bossMaxHp;
					this.Viewer.BossHPBar.localScale = new Vector3((float)(bossHp / bossMaxHp), this.Viewer.BossHPBar.localScale.y, this.Viewer.BossHPBar.localScale.z);
				}
		else if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(value, "Ranking")) 
				{
					this.Viewer.Ranking.SetActive(true);
					this.initRanking(infoData);
				}
		else if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(value, "ClearCDTips")) 
				{
					this.Viewer.ClearTimelabel.text = (infoData as string) ?? ((string) global::Boo.Lang.Runtime.RuntimeServices.Coerce(infoData, typeof(string)));
				}
	}
	
	/// <summary>
	/// For "bossCoolTime", the time text shows the clear-cooldown control and then hides it again
	/// if the text is "00:00:00". For "ClearBossCD", the control is hidden outright.
	/// </summary>
	public virtual void  On_HxBossMazeShowClose(Notification e)
	{
		object infoData = global::Reflect.field(e.data, "EventParam");
		object value = global::Reflect.field(e.data, "EventThingsName");
		if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(value, "bossCoolTime")) 
		{
			this.Viewer.ClearBossCD.SetActive(true);
			this.Viewer.BossCoolTime.text = (infoData as string) ?? ((string) global::Boo.Lang.Runtime.RuntimeServices.Coerce(infoData, typeof(string)));
			if (this.Viewer.BossCoolTime.text == "00:00:00") 
			{
				this.Viewer.ClearBossCD.SetActive(false);
			}
		}
		else if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(value, "ClearBossCD")) 
				{
					this.Viewer.ClearBossCD.SetActive(false);
				}
	}
	
	/// <summary>
	/// Builds the screen from a full "Init" record. Old logos are destroyed first, so none stay on
	/// the previous map. The container for mapType is then activated and slid to its x offset,
	/// while the other four move to x = 750, each keeping its y and z. The cell logos, counters,
	/// CurrentPoint, isGetReward and roundNum come last.
	/// </summary>
	private void  init_data(object _infoData)
	{
		this.destroy();
		this.mapType = global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(global::Reflect.field(_infoData, "mapType"));
		for (int i = 0; i < 5; i++)
		{
			// Each map has its own x offset: 0 for map 0, -39 for maps 1 and 2, -48 for map 3 and
			// -80 for map 4. A mapType outside 0 to 4 matches no index, so all five containers go
			// to x = 750.
			if (i == this.mapType) 
			{
				this.Viewer.MapType[i].gameObject.SetActive(true);
				if (i == 0) 
				{
					this.Viewer.MapType[i].gameObject.transform.localPosition = new Vector3((float)0, this.Viewer.MapType[i].gameObject.transform.localPosition.y, this.Viewer.MapType[i].gameObject.transform.localPosition.z);
				}
				else 
				{
					if (i == 1) 
					{
						this.Viewer.MapType[i].gameObject.transform.localPosition = new Vector3((float)- 39, this.Viewer.MapType[i].gameObject.transform.localPosition.y, this.Viewer.MapType[i].gameObject.transform.localPosition.z);
					}
					else 
					{
						if (i == 2) 
						{
							this.Viewer.MapType[i].gameObject.transform.localPosition = new Vector3((float)- 39, this.Viewer.MapType[i].gameObject.transform.localPosition.y, this.Viewer.MapType[i].gameObject.transform.localPosition.z);
						}
						else 
						{
							if (i == 3) 
							{
								this.Viewer.MapType[i].gameObject.transform.localPosition = new Vector3((float)- 48, this.Viewer.MapType[i].gameObject.transform.localPosition.y, this.Viewer.MapType[i].gameObject.transform.localPosition.z);
							}
							else 
							{
								if (i == 4) 
								{
									this.Viewer.MapType[i].gameObject.transform.localPosition = new Vector3((float)- 80, this.Viewer.MapType[i].gameObject.transform.localPosition.y, this.Viewer.MapType[i].gameObject.transform.localPosition.z);
								}
							}
						}
					}
				}
			}
			else 
			{
				this.Viewer.MapType[i].gameObject.transform.localPosition = new Vector3((float)750, this.Viewer.MapType[i].gameObject.transform.localPosition.y, this.Viewer.MapType[i].gameObject.transform.localPosition.z);
			}
		}
		object mapData = global::Reflect.field(_infoData, "mapData");
		this.mapInit(mapData);
		object sex = global::Reflect.field(_infoData, "sex");
		this.Viewer.ActionNum.text = global::Reflect.field(_infoData, "actionCount").ToString();
		this.Viewer.KeyNum.text = global::Reflect.field(_infoData, "itemCount").ToString();
		this.CurrentPoint = global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(global::Reflect.field(_infoData, "current"));
		this.isGetReward = global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(global::Reflect.field(_infoData, "isGetReward"));
		this.roundNum = global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(global::Reflect.field(_infoData, "round"));
		// Rounds of 100 or more display as 99. roundNum itself keeps the real value, which
		// refreshRewardStatu uses.
		if (this.roundNum >= 100) 
		{
			this.Viewer.CurrentLevel.text = "第" + 99 + "关";
		}
		else 
		{
			this.Viewer.CurrentLevel.text = "第" + this.roundNum + "关";
		}
	}
	
	/// <summary>
	/// Places one logo per cell from the map array. Entry i is an index into Viewer.Logos, and the
	/// copy is parented to child "a" + i of the active map, 10 units above the cell at unit scale.
	/// Index 0 is skipped, so an array of length 30 fills cells 1 to 29 and cell 0 gets no logo.
	/// Each copy is stored in array for destroy.
	/// </summary>
	private void  mapInit(object _mapData)
	{
		double Length = global::HxArray.getLength(((global::Array) (_mapData) ));
		for (int i = 1; i < Length; i++)
		{
			object data = ((object) (global::HxArray.getChildByIndex(((global::Array) (_mapData) ), i)) );
			UnityEngine.Transform logoPrefab = ((UnityEngine.Transform) (global::UnityEngine.Object.Instantiate(this.Viewer.Logos[global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(data)])) );
			// The parent is set before localPosition and localScale, so those two values are taken
			// relative to the cell.
			logoPrefab.parent = ((global::UnityEngine.Component) (this.Viewer.MapType[this.mapType])).transform.Find("a" + i);
			logoPrefab.localPosition = new Vector3((float)0, (float)10, (float)0);
			logoPrefab.localScale = UnityEngine.Vector3.one;
			this.array.Add(logoPrefab);
		}
	}
	
	/// <summary>
	/// Schedules each tracked logo's GameObject for destruction 0.1 seconds later and empties the
	/// list at once. A following mapInit therefore starts a fresh list, while the old objects may
	/// still exist for that short delay.
	/// </summary>
	private void  destroy()
	{
		for (int i = 0; i < this.array.Count; i++)
		{
			UnityEngine.Transform tf = ((UnityEngine.Transform) (this.array[i]) );
			global::UnityEngine.Object.Destroy(((global::UnityEngine.Component) (tf) ).gameObject, 0.1f);
		}
		this.array.Clear();
	}
	
	/// <summary>
	/// Shared sender for requests from "UIMaze". It fills the same five fields that the handlers
	/// fill by hand and posts them as "main_on_event".
	/// </summary>
	private void  sendMessage(string _thingsName, object _param)
	{
		global::haxe.lang.DynamicObject eventData = new global::haxe.lang.DynamicObject();
		global::Reflect.setField(eventData, "EventType", "click");
		global::Reflect.setField(eventData, "EventNode", "Maze");
		global::Reflect.setField(eventData, "EventFrom", "UIMaze");
		global::Reflect.setField(eventData, "EventThingsName", _thingsName);
		global::Reflect.setField(eventData, "EventParam", _param);
		global::NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventData);
	}
	
	/// <summary>
	/// Fills one RankingItem row per array entry by setting its "order", "nickName" and "mapId"
	/// child labels, so the array must not be longer than RankingItem. A mapId of 100 or more is
	/// shown as 99, matching the round label rule in init_data and refreshMap.
	/// </summary>
	private void  initRanking(object _infoData)
	{
		int length = global::HxArray.getLength(((global::Array) (_infoData) ));
		int mapId = 1;
		for (int i = 0; i < length; i++)
		{
			object data = ((object) (global::HxArray.getChildByIndex(((global::Array) (_infoData) ), i)) );
			mapId = global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(global::Reflect.field(data, "mapId"));
			this.Viewer.RankingItem[i].SetActive(true);
			
			((global::UILabel) (((global::UILabel) (((global::UnityEngine.Component) (((global::UnityEngine.Component) (this.Viewer.RankingItem[i].transform.Find("order")) ).transform)).transform ).GetComponent(typeof(global::UILabel))) )).text = global::Reflect.field(data, "order") + string.Empty;
			((global::UILabel) (((global::UILabel) (((global::UnityEngine.Component) (((global::UnityEngine.Component) (this.Viewer.RankingItem[i].transform.Find("nickName")) ).transform)).transform ).GetComponent(typeof(global::UILabel))) )).text = ((string) (global::Reflect.field(data, "nickname")) );
			if (mapId >= 100) 
			{
				((global::UILabel) (((global::UILabel) (((global::UnityEngine.Component) (((global::UnityEngine.Component) (this.Viewer.RankingItem[i].transform.Find("mapId")) ).transform)).transform ).GetComponent(typeof(global::UILabel))) )).text = 99 + string.Empty;
			}
			else 
			{
				((global::UILabel) (((global::UILabel) (((global::UnityEngine.Component) (((global::UnityEngine.Component) (this.Viewer.RankingItem[i].transform.Find("mapId")) ).transform)).transform ).GetComponent(typeof(global::UILabel))) )).text = global::Reflect.field(data, "mapId") + string.Empty;
			}
		}
	}
	
	/// <summary>
	/// Same layout step as init_data, for a "RefreshMap" payload, except that it does not call
	/// SetActive on the chosen container and does not touch the counters. CurrentPoint is reset to
	/// 0 because the walk continues from the first cell of the new map.
	/// </summary>
	private void  refreshMap(object _infoData)
	{
		this.destroy();
		this.mapType = global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(global::Reflect.field(_infoData, "mapType"));
		for (int i = 0; i < 5; i++)
		{
			if (i == this.mapType) 
			{
				if (i == 0) 
				{
					this.Viewer.MapType[i].gameObject.transform.localPosition = new Vector3((float)0, this.Viewer.MapType[i].gameObject.transform.localPosition.y, this.Viewer.MapType[i].gameObject.transform.localPosition.z);
				}
				else 
				{
					if (i == 1) 
					{
						this.Viewer.MapType[i].gameObject.transform.localPosition = new Vector3((float)- 39, this.Viewer.MapType[i].gameObject.transform.localPosition.y, this.Viewer.MapType[i].gameObject.transform.localPosition.z);
					}
					else 
					{
						if (i == 2) 
						{
							this.Viewer.MapType[i].gameObject.transform.localPosition = new Vector3((float)- 39, this.Viewer.MapType[i].gameObject.transform.localPosition.y, this.Viewer.MapType[i].gameObject.transform.localPosition.z);
						}
						else 
						{
							if (i == 3) 
							{
								this.Viewer.MapType[i].gameObject.transform.localPosition = new Vector3((float)- 48, this.Viewer.MapType[i].gameObject.transform.localPosition.y, this.Viewer.MapType[i].gameObject.transform.localPosition.z);
							}
							else 
							{
								if (i == 4) 
								{
									this.Viewer.MapType[i].gameObject.transform.localPosition = new Vector3((float)- 80, this.Viewer.MapType[i].gameObject.transform.localPosition.y, this.Viewer.MapType[i].gameObject.transform.localPosition.z);
								}
							}
						}
					}
				}
			}
			else 
			{
				this.Viewer.MapType[i].gameObject.transform.localPosition = new Vector3((float)750, this.Viewer.MapType[i].gameObject.transform.localPosition.y, this.Viewer.MapType[i].gameObject.transform.localPosition.z);
			}
		}
		object mapData = global::Reflect.field(_infoData, "mapData");
		this.CurrentPoint = 0;
		this.mapInit(mapData);
		this.isGetReward = global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(global::Reflect.field(_infoData, "isGetReward"));
		this.roundNum = global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(global::Reflect.field(_infoData, "round"));
		if (this.roundNum >= 100) 
		{
			this.Viewer.CurrentLevel.text = "第" + 99 + "关";
		}
		else 
		{
			this.Viewer.CurrentLevel.text = "第" + this.roundNum + "关";
		}
	}
	
	/// <summary>
	/// Redraws the five reward boxes from roundIndex = roundNum % 5. First, labels 0 to 3 are set
	/// so that (roundNum - 1) mod 5 of them are on: round 8 turns on labels 0 and 1, and round 10
	/// turns on 0 to 3. If _isGetReward is 1, one StartEffect is placed near x = 0, the rest go to
	/// x = 10000, temp records that box and its label is turned off. Otherwise all effects go to
	/// 10000 and temp is -1. A refreshProgress variant then redraws the bar.
	/// </summary>
	private void  refreshRewardStatu(int _isGetReward)
	{
		int roundIndex = this.roundNum % 5;
		//刷新宝箱状
		if (this.roundNum % 5 == 0) 
		{
			this.Viewer.label[0].active = true;
			this.Viewer.label[1].active = true;
			this.Viewer.label[2].active = true;
			this.Viewer.label[3].active = true;
			this.Viewer.label[4].active = false;
		}
		else 
		{
			if (this.roundNum % 5 == 1) 
			{
				//第一个宝箱特殊显示
				this.Viewer.label[0].active = false;
				this.Viewer.label[1].active = false;
				this.Viewer.label[2].active = false;
				this.Viewer.label[3].active = false;
				this.Viewer.label[4].active = false;
				//刷新箱子进度条
				this.Viewer.GetRewardProgress.transform.localScale = new Vector3(this.CurrentPoint / 180f, this.Viewer.GetRewardProgress.transform.localScale.y, this.Viewer.GetRewardProgress.transform.localScale.z);
			}
			else 
			{
				if (this.roundNum % 5 == 2) 
				{
					this.Viewer.label[0].active = true;
					this.Viewer.label[1].active = false;
					this.Viewer.label[2].active = false;
					this.Viewer.label[3].active = false;
					this.Viewer.label[4].active = false;
				}
				else 
				{
					if (this.roundNum % 5 == 3) 
					{
						this.Viewer.label[0].active = true;
						this.Viewer.label[1].active = true;
						this.Viewer.label[2].active = false;
						this.Viewer.label[3].active = false;
						this.Viewer.label[4].active = false;
					}
					else 
					{
						if (this.roundNum % 5 == 4) 
						{
							this.Viewer.label[0].active = true;
							this.Viewer.label[1].active = true;
							this.Viewer.label[2].active = true;
							this.Viewer.label[3].active = false;
							this.Viewer.label[4].active = false;
						}
					}
				}
			}
		}
		if (_isGetReward == 1) 
		{
			// The claimable box follows roundIndex as (roundIndex + 3) mod 5: 0 gives box 3, 1
			// gives 4, 2 gives 0, 3 gives 1, 4 gives 2. For round 9, roundIndex is 4, so box 2
			// gets its StartEffect at x = 0 and temp becomes 2, and on_Boxclick accepts "boxBtn2".
			int boxIndex = roundIndex;
			if (boxIndex == 0) 
			{
				this.Viewer.StartEffect[3].transform.localPosition = new Vector3((float)5, this.Viewer.StartEffect[3].transform.localPosition.y, this.Viewer.StartEffect[3].transform.localPosition.z);
				this.temp = 3;
				this.Viewer.StartEffect[0].transform.localPosition = new Vector3(10000, this.Viewer.StartEffect[0].transform.localPosition.y, this.Viewer.StartEffect[0].transform.localPosition.z);
				this.Viewer.StartEffect[1].transform.localPosition = new Vector3(10000, this.Viewer.StartEffect[1].transform.localPosition.y, this.Viewer.StartEffect[1].transform.localPosition.z);
				this.Viewer.StartEffect[2].transform.localPosition = new Vector3(10000, this.Viewer.StartEffect[2].transform.localPosition.y, this.Viewer.StartEffect[2].transform.localPosition.z);
				this.Viewer.StartEffect[4].transform.localPosition = new Vector3(10000, this.Viewer.StartEffect[4].transform.localPosition.y, this.Viewer.StartEffect[4].transform.localPosition.z);
				this.Viewer.label[3].active = false;
			}
			else 
			{
				if (boxIndex == 1) 
				{
					this.Viewer.StartEffect[4].transform.localPosition = new Vector3((float)10, this.Viewer.StartEffect[4].transform.localPosition.y, this.Viewer.StartEffect[4].transform.localPosition.z);
					this.temp = 4;
					this.Viewer.StartEffect[0].transform.localPosition = new Vector3(10000, this.Viewer.StartEffect[0].transform.localPosition.y, this.Viewer.StartEffect[0].transform.localPosition.z);
					this.Viewer.StartEffect[1].transform.localPosition = new Vector3(10000, this.Viewer.StartEffect[1].transform.localPosition.y, this.Viewer.StartEffect[1].transform.localPosition.z);
					this.Viewer.StartEffect[2].transform.localPosition = new Vector3(10000, this.Viewer.StartEffect[2].transform.localPosition.y, this.Viewer.StartEffect[2].transform.localPosition.z);
					this.Viewer.StartEffect[3].transform.localPosition = new Vector3(10000, this.Viewer.StartEffect[3].transform.localPosition.y, this.Viewer.StartEffect[3].transform.localPosition.z);
					// For index 1 this branch leaves labels 0 to 3 on.
					this.Viewer.label[3].active = false;
					this.Viewer.label[0].active = true;
					this.Viewer.label[1].active = true;
					this.Viewer.label[2].active = true;
					this.Viewer.label[3].active = true;
				}
				else 
				{
					if (boxIndex == 2) 
					{
						this.Viewer.StartEffect[0].transform.localPosition = new Vector3((float)- 10, this.Viewer.StartEffect[0].transform.localPosition.y, this.Viewer.StartEffect[0].transform.localPosition.z);
						this.temp = 0;
						this.Viewer.StartEffect[3].transform.localPosition = new Vector3(10000, this.Viewer.StartEffect[3].transform.localPosition.y, this.Viewer.StartEffect[3].transform.localPosition.z);
						this.Viewer.StartEffect[1].transform.localPosition = new Vector3(10000, this.Viewer.StartEffect[1].transform.localPosition.y, this.Viewer.StartEffect[1].transform.localPosition.z);
						this.Viewer.StartEffect[2].transform.localPosition = new Vector3(10000, this.Viewer.StartEffect[2].transform.localPosition.y, this.Viewer.StartEffect[2].transform.localPosition.z);
						this.Viewer.StartEffect[4].transform.localPosition = new Vector3(10000, this.Viewer.StartEffect[4].transform.localPosition.y, this.Viewer.StartEffect[4].transform.localPosition.z);
						this.Viewer.label[0].active = false;
					}
					else 
					{
						if (boxIndex == 3) 
						{
							this.Viewer.StartEffect[1].transform.localPosition = new Vector3((float)- 5, this.Viewer.StartEffect[1].transform.localPosition.y, this.Viewer.StartEffect[1].transform.localPosition.z);
							this.temp = 1;
							this.Viewer.StartEffect[3].transform.localPosition = new Vector3(10000, this.Viewer.StartEffect[3].transform.localPosition.y, this.Viewer.StartEffect[3].transform.localPosition.z);
							this.Viewer.StartEffect[0].transform.localPosition = new Vector3(10000, this.Viewer.StartEffect[0].transform.localPosition.y, this.Viewer.StartEffect[0].transform.localPosition.z);
							this.Viewer.StartEffect[2].transform.localPosition = new Vector3(10000, this.Viewer.StartEffect[2].transform.localPosition.y, this.Viewer.StartEffect[2].transform.localPosition.z);
							this.Viewer.StartEffect[4].transform.localPosition = new Vector3(10000, this.Viewer.StartEffect[4].transform.localPosition.y, this.Viewer.StartEffect[4].transform.localPosition.z);
							this.Viewer.label[1].active = false;
						}
						else 
						{
							if (boxIndex == 4) 
							{
								this.Viewer.StartEffect[2].transform.localPosition = new Vector3((float)0, this.Viewer.StartEffect[2].transform.localPosition.y, this.Viewer.StartEffect[2].transform.localPosition.z);
								this.temp = 2;
								this.Viewer.StartEffect[3].transform.localPosition = new Vector3(10000, this.Viewer.StartEffect[3].transform.localPosition.y, this.Viewer.StartEffect[3].transform.localPosition.z);
								this.Viewer.StartEffect[1].transform.localPosition = new Vector3(10000, this.Viewer.StartEffect[1].transform.localPosition.y, this.Viewer.StartEffect[1].transform.localPosition.z);
								this.Viewer.StartEffect[0].transform.localPosition = new Vector3(10000, this.Viewer.StartEffect[0].transform.localPosition.y, this.Viewer.StartEffect[0].transform.localPosition.z);
								this.Viewer.StartEffect[4].transform.localPosition = new Vector3(10000, this.Viewer.StartEffect[4].transform.localPosition.y, this.Viewer.StartEffect[4].transform.localPosition.z);
								this.Viewer.label[2].active = false;
							}
						}
					}
				}
			}
			this.refreshProgress(roundIndex);
		}
		else 
		{
			this.Viewer.StartEffect[0].transform.localPosition = new Vector3(10000, this.Viewer.StartEffect[0].transform.localPosition.y, this.Viewer.StartEffect[0].transform.localPosition.z);
			this.Viewer.StartEffect[3].transform.localPosition = new Vector3(10000, this.Viewer.StartEffect[3].transform.localPosition.y, this.Viewer.StartEffect[3].transform.localPosition.z);
			this.Viewer.StartEffect[1].transform.localPosition = new Vector3(10000, this.Viewer.StartEffect[1].transform.localPosition.y, this.Viewer.StartEffect[1].transform.localPosition.z);
			this.Viewer.StartEffect[2].transform.localPosition = new Vector3(10000, this.Viewer.StartEffect[2].transform.localPosition.y, this.Viewer.StartEffect[2].transform.localPosition.z);
			this.Viewer.StartEffect[4].transform.localPosition = new Vector3(10000, this.Viewer.StartEffect[4].transform.localPosition.y, this.Viewer.StartEffect[4].transform.localPosition.z);
			// temp = -1 matches no box index, so every box tap opens the instruction panel until a
			// reward is pending again.
			this.temp = - 1;
			this.refreshProgress2(roundIndex);
		}
	}
	
	/// <summary>
	/// Sets the reward bar to currentProgress / 180, where currentProgress is CurrentPoint plus an
	/// offset for the round. Once roundNum is above 3, the offset comes from _roundNum (roundNum %
	/// 5): 0 adds 144, 1 adds 180, 2 adds 36, 3 adds 72, 4 adds 108. For roundNum 1 to 3 it is 30
	/// times (_roundNum - 1). For example, round 8 at cell 18 gives 18 + 72 = 90, a scale of 0.5;
	/// round 2 at cell 15 gives 45, a scale of 0.25.
	/// </summary>
	private void  refreshProgress(int _roundNum)
	{
		int currentProgress = 0;
		if (this.roundNum > 3) 
		{
			int index = _roundNum;
			if (index == 0) 
			{
				currentProgress = this.CurrentPoint + 144;
			}
			else 
			{
				if (index == 1) 
				{
					currentProgress = this.CurrentPoint + 180;
				}
				else 
				{
					if (index == 2) 
					{
						currentProgress = this.CurrentPoint + 36;
					}
					else 
					{
						if (index == 3) 
						{
							currentProgress = this.CurrentPoint + 72;
						}
						else 
						{
							if (index == 4) 
							{
								currentProgress = this.CurrentPoint + 108;
							}
						}
					}
				}
			}
		}
		else 
		{
			currentProgress = this.CurrentPoint + (30 * (_roundNum - 1));
		}
		this.Viewer.GetRewardProgress.transform.localScale = new Vector3((float)(currentProgress / 180f), this.Viewer.GetRewardProgress.transform.localScale.y, this.Viewer.GetRewardProgress.transform.localScale.z);
	}
	
	/// <summary>
	/// Same as refreshProgress, except that index 1 adds 0 instead of 180. It is used when
	/// isGetReward is not 1, so round 6 at cell 9 gives 9 / 180 = 0.05 here but 189 / 180 = 1.05 in
	/// refreshProgress.
	/// </summary>
	private void  refreshProgress2(int _roundNum)
	{
		int currentProgress = 0;
		if (this.roundNum > 3) 
		{
			int index = _roundNum;
			if (index == 0) 
			{
				currentProgress = this.CurrentPoint + 144;
			}
			else 
			{
				if (index == 1) 
				{
					currentProgress = this.CurrentPoint + 0;
				}
				else 
				{
					if (index == 2) 
					{
						currentProgress = this.CurrentPoint + 36;
					}
					else 
					{
						if (index == 3) 
						{
							currentProgress = this.CurrentPoint + 72;
						}
						else 
						{
							if (index == 4) 
							{
								currentProgress = this.CurrentPoint + 108;
							}
						}
					}
				}
			}
		}
		else 
		{
			currentProgress = this.CurrentPoint + (30 * (_roundNum - 1));
		}
		this.Viewer.GetRewardProgress.transform.localScale = new Vector3((float)(currentProgress / 180f), this.Viewer.GetRewardProgress.transform.localScale.y, this.Viewer.GetRewardProgress.transform.localScale.z);
	}
	
	/// <summary>
	/// Walks the player logo from _current to _current + _move inclusive, one cell per second, so a
	/// move of 0 only places it on _current. Each step finds child "a" + i on the active map, sets
	/// that map's PlayerLogo 10 units above it, waits a second, then springs the scroll view to an
	/// offset chosen by mapType and cell index. On reaching index 30 it stores the leftover steps,
	/// sends "RefreshMap" and stops without sending "PlayEnd". Otherwise it redraws the reward bar
	/// and sends "PlayEnd".
	/// </summary>
	private IEnumerator playerPosition(int _current, int _move)
	{
		for (int i = _current; i <= _current + _move; i++)
		{
			if (i == 30) 
			{
				// Cell 30 is reached only when the walk would go past cell 29, so refreshMove is
				// the count of cells still to walk on the new map. From cell 26 with move 6, cells
				// 26 to 29 are visited and refreshMove is 2.
				this.refreshMove = _current + _move - 30;
				this.sendMessage("RefreshMap", null);
				yield break;
			}
			
			UnityEngine.Transform temp = ((UnityEngine.Component) (this.Viewer.MapType[this.mapType])).transform.Find("a" + i);
			this.Viewer.PlayerLogo[this.mapType].localPosition = new Vector3(temp.localPosition.x, temp.localPosition.y + 10, (float)0);
			yield return new WaitForSeconds((float)1);
			//跟随滚动
			if (this.mapType == 0 && i >= 16) 
			{
				SpringPanel.Begin(this.Viewer.ScrollView.gameObject, new Vector3((float)0, (float)145, (float)0), (float)60);
			}
			else 
			{
				if (this.mapType == 1 && i >= 15) 
				{
					SpringPanel.Begin(this.Viewer.ScrollView.gameObject, new Vector3((float)0, (float)170, (float)0), (float)60);
				}
				else 
				{
					if (this.mapType == 3 && i >= 25) 
					{
						SpringPanel.Begin(this.Viewer.ScrollView.gameObject, new Vector3((float)0, (float)145, (float)0), (float)60);
					}
					else 
					{
						if (this.mapType == 4 && i >= 15) 
						{
							SpringPanel.Begin(this.Viewer.ScrollView.gameObject, new Vector3((float)0, (float)175, (float)0), (float)60);
						}
						else 
						{
							SpringPanel.Begin(this.Viewer.ScrollView.gameObject, new Vector3((float)0, (float)0, (float)0), (float)60);
						}
					}
				}
			}
		}
		//刷新进度条
		if (this.isGetReward == 1) 
		{
			this.refreshProgress(this.roundNum % 5);
		}
		else 
		{
			this.refreshProgress2(this.roundNum % 5);
		}
		this.sendMessage("PlayEnd", null);
	}
	
	private void  playerMove(int _current, int _move)
	{
	}
	
	/// <summary>
	/// Stores in btnClickType which request the dialog belongs to (1 gold clearance, 2 clear boss
	/// cooldown, 3 buy actions, 4 buy items), then builds a new C_GoldTips showing _txt. Build
	/// receives Msger, the center on which Start registered GoldTipsConfirm and GoldTipsCancel.
	/// </summary>
	private void  showTips(int _btnClickType, string _txt)
	{
		this.btnClickType = _btnClickType;
		this.c_tips = new C_GoldTips();
		this.c_tips.Build(this.Msger);
		this.c_tips.SetTips(_txt);
	}
	
	/// <summary>
	/// Answers the dialog for the request named by btnClickType. The request goes out with false
	/// (null for type 2), or with true when e.data converts to true; in that case the matching
	/// isNoTips flag is also set, so later requests skip the dialog. Type 2 is sent as
	/// "ClearBossCD" from "UIBossMaze", and the others are sent from "UIMaze". An unknown type
	/// still posts, with a null name.
	/// </summary>
	private void  GoldTipsConfirm(Notification e)
	{
		string thingsName = null;
		string nodeFrom = "UIMaze";
		object param = null;
		global::haxe.lang.DynamicObject eventData = new global::haxe.lang.DynamicObject();
		int clickType = this.btnClickType;
		if (clickType == 1) 
		{
			thingsName = "GoldClearance";
			param = false;
			if (global::Boo.Lang.Runtime.RuntimeServices.ToBool(e.data)) 
			{
				this.isNoTips[0] = 1;
				param = true;
			}
		}
		else 
		{
			if (clickType == 2) 
			{
				thingsName = "ClearBossCD";
				nodeFrom = "UIBossMaze";
				param = null;
				if (global::Boo.Lang.Runtime.RuntimeServices.ToBool(e.data)) 
				{
					this.isNoTips[1] = 1;
					param = true;
				}
			}
			else 
			{
				if (clickType == 3) 
				{
					thingsName = "BuyActionCount";
					param = false;
					if (global::Boo.Lang.Runtime.RuntimeServices.ToBool(e.data)) 
					{
						this.isNoTips[2] = 1;
						param = true;
					}
				}
				else 
				{
					if (clickType == 4) 
					{
						thingsName = "BuyItemCount";
						param = false;
						if (global::Boo.Lang.Runtime.RuntimeServices.ToBool(e.data)) 
						{
							this.isNoTips[3] = 1;
							param = true;
						}
					}
				}
			}
		}
		global::Reflect.setField(eventData, "EventType", "click");
		global::Reflect.setField(eventData, "EventNode", "Maze");
		global::Reflect.setField(eventData, "EventFrom", nodeFrom);
		global::Reflect.setField(eventData, "EventThingsName", thingsName);
		global::Reflect.setField(eventData, "EventParam", param);
		global::NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventData);
		// GoldTipsCancel ignores its argument, so passing null here just destroys the dialog.
		this.GoldTipsCancel(null);
	}
	
	/// <summary>
	/// Destroys the current dialog, if there is one, and clears c_tips, so a second call finds null
	/// and does nothing.
	/// </summary>
	private void  GoldTipsCancel(Notification e)
	{
		if (!object.ReferenceEquals(null, this.c_tips)) 
		{
			global::ControlBase tips = this.c_tips;
			tips.Destroy();
			this.c_tips = null;
		}
	}
	/// <summary>
	/// View holding every widget this component reads and writes. It must be assigned before Start,
	/// which wires its buttons.
	/// </summary>
	public global::V_Maze Viewer;
	/// <summary>
	/// Separate notification center for the gold-tips dialog; GoldTipsConfirm and GoldTipsCancel
	/// are observed here, not on the default center used for maze events.
	/// </summary>
	public global::NotificationCenter Msger;
	/// <summary>
	/// Move count from the last "PlayStart", 1 to 6, used to pick the dice animation.
	/// </summary>
	private int MoveNum;
	/// <summary>
	/// Player's cell on the current map. A walk that reaches 30 continues from 0 on a new map, and
	/// the reward bar adds this value to its round offset.
	/// </summary>
	private int CurrentPoint;
	/// <summary>
	/// Prompt type code, 1 to 4, set by showTips and read by GoldTipsConfirm.
	/// </summary>
	private int btnClickType;
	/// <summary>
	/// Open gold-tips dialog, or null when none is open.
	/// </summary>
	private global::C_GoldTips c_tips;
	/// <summary>
	/// Active map container, 0 to 4. It selects the map children, the player logo and the scroll
	/// offsets.
	/// </summary>
	private int mapType;
	private int actionCount;
	private int keyCount;
	/// <summary>
	/// Round from the last "Init" or "RefreshMap" record. It drives the round label and, through
	/// roundNum % 5, the reward boxes and bar.
	/// </summary>
	private int roundNum;
	/// <summary>
	/// 1 when a reward box is claimable; set from "Init", "RefreshMap" and "RewardRefresh".
	/// </summary>
	private int isGetReward;
	private string[] levels;
	/// <summary>
	/// Skip-dialog flags, indexed by prompt type minus one.
	/// </summary>
	private int[] isNoTips;
	/// <summary>
	/// Key toggle value last sent with "Attack".
	/// </summary>
	private bool isUseKey;
	private UnityEngine.Transform playerLogo;
	private UnityEngine.Vector3[] boxPosition;
	/// <summary>
	/// Die face picked in the dice panel, 1 to 6; 0 until the first pick.
	/// </summary>
	private int selectNum;
	private int rewardCount;
	/// <summary>
	/// Logo transforms created by mapInit and removed by destroy.
	/// </summary>
	private global::System.Collections.ArrayList array;
	/// <summary>
	/// Index of the claimable reward box, or -1 when none is claimable; on_Boxclick compares taps
	/// against it.
	/// </summary>
	private int temp;
	public bool status;
	/// <summary>
	/// Steps left over from a walk that reached cell 30, walked next on the new map.
	/// </summary>
	private int refreshMove;
}
