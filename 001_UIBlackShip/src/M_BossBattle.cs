/*
 * Controls the boss-battle screen. Start creates the rank-row list and calls AddEvent, which hides
 * the main core UI, wires buttons to on_click by tag, and registers for boss info on the default
 * center and for popup and lineup notifications on Msger. on_HxBossBattleInfo fills boss name,
 * icon, HP, cooldown cost, ranking rows and timers. User actions leave through sendMessage as
 * main_on_event payloads. Popup controllers are held in fields and built only when the field is
 * null, and damage chunks are queued and shown one every three seconds by Update.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
using haxe.lang;

[Serializable]
public class M_BossBattle : MonoBehaviour
{
	public V_BossBattle Viewer;
	public NotificationCenter Msger;
	private C_Lineup lineup;
	private C_GoldTips c_goldTips;
	private C_ViewPlayerInfo c_viewPlayer;
	private string viewPlayerName;
	/// <summary>
	/// Taken from NotTipsAgain; when true, speed-up skips the diamond confirmation popup.
	/// </summary>
	private bool notTipsAgain;
	private ArrayList playerList;
	private int costGold;
	private long reduceBloodNum;
	/// <summary>
	/// Damage chunks waiting to be shown. on_HxBossBattleInfo fills it and Update drains it from
	/// the front.
	/// </summary>
	private UnityScript.Lang.Array drophpQueue;
	/// <summary>
	/// Time.time of the last chunk shown; Update compares against it to space drops 3 seconds
	/// apart.
	/// </summary>
	private float lastDropTime;
	
	public virtual void AddEvent()
	{
		NotificationCenter.DefaultCenter().PostNotification(this, "show_hide_maincore", false);
		Viewer.BossBattleHideClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "HideClick")));
		Viewer.FightingClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "FightingClick")));
		Viewer.InstructionsClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "InstructionsClick")));
		Viewer.SpeedUpClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "SpeedUpClick")));
		// The boss icon reuses the FightingClick tag, so tapping it starts a challenge just like
		// the fight button.
		Viewer.BossIconClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "FightingClick")));
		Viewer.BattleArrayClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "BattleArrayClick")));
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxBossBattleInfo");
		Msger.AddObserver(this, "GoldTipsCancel");
		Msger.AddObserver(this, "GoldTipsConfirm");
		Msger.AddObserver(this, "ViewPlayerClickEvent");
		Msger.AddObserver(this, "ViewPlayerInfoCreate");
		Msger.AddObserver(this, "ViewPlayerInfoClickEvent");
		Msger.AddObserver(this, "LineupCreateDone");
		Msger.AddObserver(this, "CloseLineup");
		// Posted last, once every observer above is registered.
		NotificationCenter.DefaultCenter().PostNotification(this, "CreatePerfabDone", "c_bossBattle");
	}

	public virtual void Start()
	{
		// Must exist before any boss info is handled, because initUserRank reads its Count.
		playerList = new ArrayList();
		AddEvent();
	}

	public virtual void Destroy()
	{
		// Tears down any open gold-tips or player-view popup; the fields themselves are not reset
		// here.
		if (!RuntimeServices.EqualityOperator(null, c_goldTips))
		{
			((ControlBase) c_goldTips).Destroy();
		}
		if (!RuntimeServices.EqualityOperator(null, c_viewPlayer))
		{
			c_viewPlayer.Destroy();
		}
	}

	private void GoldTipsConfirm(Notification e)
	{
		// Forwards the popup's data as the SpeedUp parameter, then drops the popup so the next
		// speed-up click can build a fresh one. Expects a popup to be open.
		sendMessage(e.data, "BossBattle", "UIBossBattle", "SpeedUp");
		((ControlBase) c_goldTips).Destroy();
		c_goldTips = null;
	}

	private void GoldTipsCancel(Notification e)
	{
		((ControlBase) c_goldTips).Destroy();
		c_goldTips = null;
	}

	private void ViewPlayerClickEvent(Notification e)
	{
		// The name is kept for ViewPlayerInfoCreate, which asks for that player's equipment once
		// the viewer reports it was built.
		viewPlayerName = (string) RuntimeServices.Coerce(e.data, typeof(string));
		if (RuntimeServices.EqualityOperator(null, c_viewPlayer))
		{
			c_viewPlayer = new C_ViewPlayerInfo();
			c_viewPlayer.Build(Msger);
		}
		// The battle view stays hidden until ViewPlayerInfoClickEvent destroys the viewer and
		// shows it again.
		Viewer.active = false;
	}

	public virtual void LineupCreateDone(Notification e)
	{
		sendMessage(null, "Menu", "UIMenuLineUp", "Show");
	}

	public virtual void CloseLineup(Notification e)
	{
		if (!RuntimeServices.EqualityOperator(null, lineup))
		{
			((ControlBase) lineup).Destroy();
			lineup = null;
		}
	}

	private void ViewPlayerInfoClickEvent(Notification e)
	{
		if (!RuntimeServices.EqualityOperator(null, c_viewPlayer))
		{
			c_viewPlayer.Destroy();
			c_viewPlayer = null;
		}
		Viewer.active = true;
	}

	private void ViewPlayerInfoCreate(Notification e)
	{
		DynamicObject dynamicObject = new DynamicObject();
		Reflect.setField(dynamicObject, "Name", viewPlayerName);
		sendMessage(dynamicObject, "GameContainer", "UIGameContainer", "ViewEquip");
	}

	public virtual void on_click(MVCPassObject _v)
	{
		if ("HideClick" == _v.name)
		{
			sendMessage(null, "BossBattle", "UIBossBattle", "Hide");
			sendMessage(null, "Menu", "UIActivity", "Show");
		}
		else if ("FightingClick" == _v.name)
		{
			sendMessage(null, "BossBattle", "UIBossBattle", "Challenge");
		}
		else if ("InstructionsClick" == _v.name)
		{
			if (Viewer.InstrctionsObj.active)
			{
				Viewer.InstrctionsObj.active = false;
			}
			else
			{
				Viewer.InstrctionsObj.active = true;
			}
		}
		else if ("SpeedUpClick" == _v.name)
		{
			// With NotTipsAgain set, SpeedUp is sent at once with false. Otherwise a confirmation
			// popup is built, only if none is open, with costGold placed between colour tags in
			// its text.
			if (notTipsAgain)
			{
				sendMessage(false, "BossBattle", "UIBossBattle", "SpeedUp");
			}
			else if (RuntimeServices.EqualityOperator(null, c_goldTips))
			{
				c_goldTips = new C_GoldTips();
				c_goldTips.Build(Msger);
				c_goldTips.SetTips(RuntimeServices.op_Addition(RuntimeServices.op_Addition("清除冷却时间需要消耗[00ff00]", costGold), "钻石[ffffff]，确定要执行此操作吗？"));
			}
		}
		else if ("BattleArrayClick" == _v.name && RuntimeServices.EqualityOperator(null, lineup))
		{
			lineup = new C_Lineup();
			lineup.Build(Msger);
		}
	}

	private void on_HxBossBattleInfo(Notification e)
	{
		// Dispatches on EventThingsName. Init fills the screen, Hide does nothing, and RefreshTime
		// updates both timers; any other name is ignored.
		object obj = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(obj, "Init"))
		{
			object obj2 = Reflect.field(e.data, "EventParam");
			Viewer.BossName.text = (string) RuntimeServices.Coerce(Reflect.field(obj2, "BossName"), typeof(string));
			string text = (string) RuntimeServices.Coerce(Reflect.field(obj2, "SampleId"), typeof(string));
			Viewer.BossIcon.spriteName = UtilTools.GetBossIconBySampleId(text);
			Viewer.BossIconUIButton.normalSprite = UtilTools.GetBossIconBySampleId(text);
			long num = RuntimeServices.UnboxInt64(Reflect.field(obj2, "CurrentBlood"));
			long num2 = RuntimeServices.UnboxInt64(Reflect.field(obj2, "MaxBlood"));
			Viewer.BossHp.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(num, "/"), num2);
			// Bar width is the HP fraction of 180 pixels; for example 4500 of 9000 gives 90.
			Viewer.BossHpBar.width = (int)(1f * (float)num / (float)num2 * 180f);
			long num3 = RuntimeServices.UnboxInt64(Reflect.field(obj2, "Hurt"));
			Viewer.ReduceBlood.text = RuntimeServices.op_Addition(string.Empty, num3);
			reduceBloodNum = RuntimeServices.UnboxInt64(Reflect.field(obj2, "ReduceBlood"));
			costGold = RuntimeServices.UnboxInt32(Reflect.field(obj2, "CooldownCost"));
			Viewer.CooldownCost.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("清除CD每次消耗[00ff00]", costGold), "钻石");
			initUserRank(Reflect.field(obj2, "RankVos"));
			notTipsAgain = RuntimeServices.UnboxBoolean(Reflect.field(obj2, "NotTipsAgain"));
			// Positive damage is split into three random parts and queued, so Update shows them as
			// separate hits.
			if (reduceBloodNum > 0)
			{
				ArrayList arrayList = new ArrayList();
				arrayList = RandomThreeNum((int) reduceBloodNum);
				drophpQueue.Push(arrayList[0]);
				drophpQueue.Push(arrayList[1]);
				drophpQueue.Push(arrayList[2]);
			}
		}
		else
		{
			if (RuntimeServices.EqualityOperator(obj, "Hide"))
			{
				return;
			}
			if (RuntimeServices.EqualityOperator(obj, "RefreshTime"))
			{
				object obj3 = Reflect.field(e.data, "EventParam");
				string text2 = (string) RuntimeServices.Coerce(Reflect.field(obj3, "CoolingTime"), typeof(string));
				// A zeroed cooldown hides the timer and restores the button colour. Any other
				// value greys the button and shows the remaining time.
				if ("00:00:00" == text2)
				{
					Viewer.CoolingTimeObj.active = false;
					Viewer.SetGrey.ResetColor();
				}
				else
				{
					Viewer.CoolingTimeObj.active = true;
					Viewer.SetGrey.ChangeGrey();
					Viewer.CoolingTime.text = RuntimeServices.op_Addition("冷却时间：", text2);
				}
				// A zeroed remaining time ends the activity: a tip is posted and the common
				// activity menu is shown, instead of updating the countdown.
				if (RuntimeServices.EqualityOperator(Reflect.field(obj3, "OverTime"), "00:00:00"))
				{
					NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "[ffff00]活动已结束");
					sendMessage(null, "Menu", "UIActivityCommon", "Show");
				}
				else
				{
					Viewer.OverTime.text = RuntimeServices.op_Addition("剩余时间:", Reflect.field(obj3, "OverTime"));
				}
			}
		}
	}

	private void initUserRank(object _param)
	{
		// Existing row items are reused by index and new ones are instantiated only past the
		// current count, so the list only grows.
		ArrayList arrayList = playerList;
		Transform transform = null;
		C_BossBattleRankListItem c_BossBattleRankListItem = null;
		int length = HxArray.getLength((Array) RuntimeServices.Coerce(_param, typeof(Array)));
		int count = arrayList.Count;
		for (int i = 0; i < length; i++)
		{
			if (i < count)
			{
				c_BossBattleRankListItem = (playerList[i] as C_BossBattleRankListItem);
			}
			else
			{
				transform = (RuntimeServices.Coerce(Instantiate(Viewer.RankingItemObj, new Vector3(0, 0, 0), Quaternion.identity), typeof(Transform)) as Transform);
				transform.parent = Viewer.RankingScrollView;
				transform.localScale = new Vector3(1, 1, 1);
				// Row i sits at y = -85 * i under RankingScrollView; for example the third row (i
				// = 2) is at -170.
				transform.localPosition = new Vector3(0, 85 * -i, 0);
				c_BossBattleRankListItem = new C_BossBattleRankListItem();
				c_BossBattleRankListItem.Build(Msger, transform.gameObject, this.transform);
				playerList.Add(c_BossBattleRankListItem);
			}
			c_BossBattleRankListItem.SetInfo(HxArray.getChildByIndex((Array) RuntimeServices.Coerce(_param, typeof(Array)), i));
		}
	}

	/// <summary>
	/// Wraps a UI action in the event shape posted as main_on_event: type "click", target node,
	/// source panel, action name and parameter.
	/// </summary>
	private void sendMessage(object _param, string _node, string _from, string _thingsName)
	{
		DynamicObject dynamicObject = new DynamicObject();
		Reflect.setField(dynamicObject, "EventType", "click");
		Reflect.setField(dynamicObject, "EventNode", _node);
		Reflect.setField(dynamicObject, "EventFrom", _from);
		Reflect.setField(dynamicObject, "EventThingsName", _thingsName);
		Reflect.setField(dynamicObject, "EventParam", _param);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject);
	}

	public virtual void Update()
	{
		// Each call shows at most one chunk, and only when more than 3 seconds have passed since
		// the last one.
		if (drophpQueue.Count > 0 && !(Time.time - lastDropTime <= 3))
		{
			StartCoroutine_Auto(DropAnimation(RuntimeServices.UnboxInt32(drophpQueue[0])));
			drophpQueue.Shift();
			lastDropTime = Time.time;
		}
	}

	private ArrayList RandomThreeNum(int a)
	{
		ArrayList arrayList = new ArrayList();
		// Splits a into three parts that always sum to a. Here a / 3 and a / 2 are integer
		// divisions, so for a = 10 num is 3 and the first part is 0..2, num3 is 5 and the second
		// part is 3..4. The third part is the remainder, e.g. 10 - 1 - 4 = 5.
		int num = (int)Mathf.Ceil((float)(a / 3));
		int num2 = UnityEngine.Random.Range(0, num);
		arrayList.Add(num2);
		int num3 = (int)Mathf.Ceil((float)(a / 2));
		int num4 = UnityEngine.Random.Range(num, num3);
		arrayList.Add(num4);
		int num5 = a - num2 - num4;
		arrayList.Add(num5);
		return arrayList;
	}

	private System.Collections.IEnumerator DropAnimation(int blood)
	{
		C_FightDrop c_FightDrop = new C_FightDrop();
		// Shows the damage number in red with a hurt effect, both 200 units above the view's
		// origin, then waits one second before the coroutine ends.
		c_FightDrop.Build(RuntimeServices.op_Addition("- ", blood), new Vector3(0, 200, 0), Viewer.gameObject.transform, Color.red, 9);
		C_SkillEffect2D c_SkillEffect2D = new C_SkillEffect2D();
		c_SkillEffect2D.Build(null, "fx_boss_hurt_base", Viewer.gameObject.transform, new Vector3(0, 200, 0), 2f, 0, 9);
		yield return new WaitForSeconds(1);
	}

	public M_BossBattle()
	{
		// The queue is created here so Update can read its Count from the first frame.
		drophpQueue = new UnityScript.Lang.Array();
	}
}
