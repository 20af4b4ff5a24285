/*
 * Controls the adventure hub screen. Init hooks six buttons to on_click, subscribes to player-info
 * and menu-flash events, fills the power and currency labels, sets M_GameMenu.currentTab to 3 and
 * posts "CreatePerfabDone". Each click becomes a "main_on_event" Menu/Show request that names a
 * screen. The guide system can ask for the positions of three buttons through getGuidePos, or
 * press them through GuideClick. Those two guide observers are added in Awake, while everything
 * else waits for Init.
 */
using System;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;

[Serializable]
public class M_Adventure : MonoBehaviour
{
	public V_Adventure Viewer;
	public NotificationCenter Msger;

	public M_Adventure()
	{
	}

	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "getGuidePos");
		NotificationCenter.DefaultCenter().AddObserver(this, "GuideClick");
	}

	private void getGuidePos(Notification e)
	{
		// Only guide requests of type 16 concern this screen. The param names the button, and any
		// other name gets no reply.
		int type = RuntimeServices.UnboxInt32(Reflect.field(e.data, "type"));
		if (type == 16)
		{
			object param = Reflect.field(e.data, "param");
			if (!(param is string))
			{
				param = RuntimeServices.Coerce(param, typeof(string));
			}
			string str = (string)param;
			if (str == "arena")
			{
				NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", Viewer.ArenaBtn.transform.position);
				return;
			}
			if (str == "mopup")
			{
				NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", Viewer.SweepBtn.transform.position);
				return;
			}
			if (str == "treasure")
			{
				NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", Viewer.TreasureBtn.transform.position);
			}
		}
	}

	private void GuideClick(Notification e)
	{
		// Presses the button for the guide by calling on_click with the same name the real button
		// passes, so the same routing applies.
		int type = RuntimeServices.UnboxInt32(Reflect.field(e.data, "type"));
		if (type == 16)
		{
			object param = Reflect.field(e.data, "param");
			if (!(param is string))
			{
				param = RuntimeServices.Coerce(param, typeof(string));
			}
			string str = (string)param;
			if (str == "arena")
			{
				on_click(new MVCPassObject(this, "ArenaBtn"));
				return;
			}
			if (str == "mopup")
			{
				on_click(new MVCPassObject(this, "SweepBtn"));
				return;
			}
			if (str == "treasure")
			{
				on_click(new MVCPassObject(this, "TreasureBtn"));
			}
		}
	}

	public virtual void Init()
	{
		// Init is a public entry point that this class's own Unity callbacks don't call, so the
		// creator of the screen must call it once Viewer is assigned.
		NotificationCenter.DefaultCenter().PostNotification(this, "show_hide_maincore", false);
		Viewer.ArenaBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "ArenaBtn")));
		Viewer.SweepBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "SweepBtn")));
		Viewer.TreasureBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "TreasureBtn")));
		Viewer.DeepJailBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "DeepJailBtn")));
		Viewer.MazeBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "MazeBtn")));
		Viewer.BestAnemyBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "BestAnemyBtn")));
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxPlayer_Info");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGameMenuFlash");
		InitView();
		// Set before CreatePerfabDone is posted, so listeners of that event already see tab 3.
		M_GameMenu.currentTab = 3;
		NotificationCenter.DefaultCenter().PostNotification(this, "CreatePerfabDone");
	}

	private void on_HxGameMenuFlash(Notification e)
	{
		object thingsName = Reflect.field(e.data, "EventThingsName");
		if (!(thingsName is string))
		{
			thingsName = RuntimeServices.Coerce(thingsName, typeof(string));
		}
		string tmp = (string)thingsName;
		object param = Reflect.field(e.data, "EventParam");
		if (!(param is DynamicObject))
		{
			param = RuntimeServices.Coerce(param, typeof(DynamicObject));
		}
		DynamicObject tmp2 = (DynamicObject)param;
		if (tmp == "Flash")
		{
			int num = RuntimeServices.UnboxInt32(Reflect.field(tmp2, "WinId"));
			bool activeState = RuntimeServices.UnboxBoolean(Reflect.field(tmp2, "Flash"));
			switch (num)
			{
			case 6:
				Viewer.ArenaEffect.SetActive(activeState);
				break;
			case 23:
				Viewer.TreasureEffect.SetActive(activeState);
				break;
			case 39:
				Viewer.PrisonEffect.SetActive(activeState);
				break;
			case 57:
				Viewer.MazeEffect.SetActive(activeState);
				break;
			}
		}
	}

	public virtual void RemoveEventListener()
	{
		// Undoes the tab marker set in Init and stops player-info updates.
		M_GameMenu.currentTab = 0;
		NotificationCenter.DefaultCenter().RemoveObserver(this, "on_HxPlayer_Info");
	}

	public virtual void on_click(MVCPassObject e)
	{
		DynamicObject dynamicObject = new DynamicObject();
		// Every case fills the same five fields with a different EventFrom. DeepJailBtn first
		// checks for level 69; below it, a tip is shown and the method returns without posting
		// anything.
		string text = e.name;
		switch (text)
		{
		case "ArenaBtn":
			Reflect.setField(dynamicObject, "EventFrom", "UIMenuFireFight");
			Reflect.setField(dynamicObject, "EventNode", "Menu");
			Reflect.setField(dynamicObject, "EventType", "click");
			Reflect.setField(dynamicObject, "EventParam", null);
			Reflect.setField(dynamicObject, "EventThingsName", "Show");
			break;
		case "SweepBtn":
			Reflect.setField(dynamicObject, "EventFrom", "UIMenuSweep");
			Reflect.setField(dynamicObject, "EventNode", "Menu");
			Reflect.setField(dynamicObject, "EventType", "click");
			Reflect.setField(dynamicObject, "EventParam", null);
			Reflect.setField(dynamicObject, "EventThingsName", "Show");
			break;
		case "TreasureBtn":
			Reflect.setField(dynamicObject, "EventFrom", "UIMenuMoneyTree");
			Reflect.setField(dynamicObject, "EventNode", "Menu");
			Reflect.setField(dynamicObject, "EventType", "click");
			Reflect.setField(dynamicObject, "EventParam", null);
			Reflect.setField(dynamicObject, "EventThingsName", "Show");
			break;
		case "DeepJailBtn":
		{
			int userLevel = UtilTools.GetUserLevel();
			if (userLevel < 69)
			{
				NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "[ffff00]要等级达到69且通关第五章雨地绿洲才能开启");
				return;
			}
			Reflect.setField(dynamicObject, "EventFrom", "UISuppress");
			Reflect.setField(dynamicObject, "EventNode", "Menu");
			Reflect.setField(dynamicObject, "EventType", "click");
			Reflect.setField(dynamicObject, "EventParam", null);
			Reflect.setField(dynamicObject, "EventThingsName", "Show");
			break;
		}
		case "MazeBtn":
			Reflect.setField(dynamicObject, "EventFrom", "UIMaze");
			Reflect.setField(dynamicObject, "EventNode", "Menu");
			Reflect.setField(dynamicObject, "EventType", "click");
			Reflect.setField(dynamicObject, "EventParam", null);
			Reflect.setField(dynamicObject, "EventThingsName", "Show");
			break;
		case "BestAnemyBtn":
			Reflect.setField(dynamicObject, "EventFrom", "UIGhostLands");
			Reflect.setField(dynamicObject, "EventNode", "Menu");
			Reflect.setField(dynamicObject, "EventType", "click");
			Reflect.setField(dynamicObject, "EventParam", null);
			Reflect.setField(dynamicObject, "EventThingsName", "Show");
			break;
		}
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject);
	}

	public virtual void InitView()
	{
		// Initial values come from HxAdventure and UtilTools; later updates arrive through
		// on_HxPlayer_Info.
		Viewer.ForceText.text = RuntimeServices.op_Addition("总战力:", HxAdventure.instance().GetFightPower());
		Viewer.DiamondText.text = RuntimeServices.op_Addition(string.Empty, UtilTools.GetUserGold());
		Viewer.MoneyText.text = RuntimeServices.op_Addition(string.Empty, UtilTools.GetUserCopper());
	}

	public virtual void on_HxPlayer_Info(Notification e)
	{
		// The payload is read without type coercion. Adding an empty string through op_Addition
		// turns the raw gold and money values into text.
		object data = e.data;
		object param = Reflect.field(data, "EventParam");
		object money = Reflect.field(param, "Money");
		object gold = Reflect.field(param, "Gold");
		object power = Reflect.field(param, "Power");
		Viewer.ForceText.text = RuntimeServices.op_Addition("总战力:", power);
		Viewer.DiamondText.text = RuntimeServices.op_Addition(gold, string.Empty);
		Viewer.MoneyText.text = RuntimeServices.op_Addition(money, string.Empty);
	}
}
