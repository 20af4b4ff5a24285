/*
 * Runs the activity menu bar of nine buttons, each opening the screen named at its index in
 * eventNameArr through a "main_on_event" post. An "on_HxActivityCommon" event supplies the
 * selected tab, the currency labels, the effect flags and whether the first three buttons are
 * open. Shown buttons are then packed into the leftmost iconX slots, and the selection marker
 * follows the selected button. Player-info events refresh the currency labels, and menu-flash
 * events toggle single effect objects by window id.
 */
using System;
using UnityScript.Lang;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;

[Serializable]
public class M_ActivityCommon : MonoBehaviour
{
	public V_ActivityCommon Viewer;
	public NotificationCenter Msger;
	private int currentSelect;
	/// <summary>
	/// iconX, BtnType and eventNameArr are parallel arrays of nine, indexed by button number. iconX
	/// holds the x slots in display order, BtnType marks a button shown (1) or hidden (0), and
	/// eventNameArr names the screen it opens. Only BtnType[0] to BtnType[2] change at run time;
	/// entries 3 to 8 stay shown.
	/// </summary>
	private int[] iconX;
	private int[] BtnType;
	private int xFlag;
	private string[] eventNameArr;

	public M_ActivityCommon()
	{
		iconX = new int[]{-239, -121, 0, 121, 240, 360, 480, 600, 720};
		BtnType = new int[]{0, 0, 0, 1, 1, 1, 1, 1, 1};
		eventNameArr = new string[]{"UILimitActivity", "UIDiscountShop", "UITurnTable", "UIActivity", "UIDiamondsTable", "UIMenuTattoo", "UIZodia", "UIMenuServicePacks", "UIGroupBuy"};
	}

	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxActivityCommon");
		NotificationCenter.DefaultCenter().AsynPostNotification(this, "show_hide_maincore", false);
	}

	public virtual void Start()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxPlayer_Info");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGameMenuFlash");
		int num = Extensions.get_length(Viewer.Btns);
		for (int i = 0; i < num; i++)
		{
			// Each button carries its own index as data. on_click unboxes that index to pick the
			// eventNameArr entry.
			Viewer.Btns[i].onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(Viewer.Btns[i], i.ToString(), i)));
		}
	}

	public virtual void on_HxGameMenuFlash(Notification e)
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
			// Only these five window ids map to an effect here; other ids are ignored.
			switch (num)
			{
			case 17:
				Viewer.OpenServerEffect.SetActive(activeState);
				break;
			case 29:
				Viewer.ActivityEffect.SetActive(activeState);
				break;
			case 40:
				Viewer.BuyHeroEffect.SetActive(activeState);
				break;
			case 52:
				Viewer.LimitActivityEffect.SetActive(activeState);
				break;
			case 78:
				Viewer.LoginTurntableEffect.SetActive(activeState);
				break;
			}
		}
	}

	public virtual void on_click(MVCPassObject e)
	{
		int num = RuntimeServices.UnboxInt32(e.data);
		// Clicking the button that is already selected does nothing. Below level 70, button 1
		// shows a tip and opens nothing.
		if (num != currentSelect)
		{
			if (num == 1 && HxRoleUser.instance().getLevel() < 70)
			{
				NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "[ffff00]等级到达70级以后开启折扣商店!");
				return;
			}
			DynamicObject dynamicObject = new DynamicObject();
			Reflect.setField(dynamicObject, "EventType", "click");
			Reflect.setField(dynamicObject, "EventNode", "Menu");
			Reflect.setField(dynamicObject, "EventThingsName", "Show");
			Reflect.setField(dynamicObject, "EventParam", null);
			Reflect.setField(dynamicObject, "EventFrom", eventNameArr[num]);
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject);
		}
	}

	public virtual void on_HxActivityCommon(Notification e)
	{
		object param = Reflect.field(e.data, "EventParam");
		if (!(param is DynamicObject))
		{
			param = RuntimeServices.Coerce(param, typeof(DynamicObject));
		}
		DynamicObject tmp = (DynamicObject)param;
		// Select is later used to index Viewer.Btns, so it must be a button number from 0 to 8.
		currentSelect = RuntimeServices.UnboxInt32(Reflect.field(tmp, "Select"));
		Viewer.Power.text = Reflect.field(tmp, "Power").ToString();
		Viewer.Gold.text = Reflect.field(tmp, "Gold").ToString();
		Viewer.Copper.text = Reflect.field(tmp, "Copper").ToString();
		bool activeState = RuntimeServices.UnboxBoolean(Reflect.field(tmp, "ActivityEffect"));
		Viewer.ActivityEffect.SetActive(activeState);
		activeState = RuntimeServices.UnboxBoolean(Reflect.field(tmp, "OpenActivityEffect"));
		Viewer.OpenServerEffect.SetActive(activeState);
		activeState = RuntimeServices.UnboxBoolean(Reflect.field(tmp, "LoginTurntableEffect"));
		Viewer.LoginTurntableEffect.SetActive(activeState);
		activeState = RuntimeServices.UnboxBoolean(Reflect.field(tmp, "LimitActivityEffect"));
		Viewer.LimitActivityEffect.SetActive(activeState);
		if (RuntimeServices.ToBool(Reflect.field(tmp, "LimitActivityIsOpen")))
		{
			BtnType[0] = 1;
		}
		else
		{
			BtnType[0] = 0;
		}
		if (RuntimeServices.ToBool(Reflect.field(tmp, "DiscountShopIsOpen")))
		{
			BtnType[1] = 1;
		}
		else
		{
			BtnType[1] = 0;
		}
		// The third button needs both its open flag and a player level of at least 30.
		if (RuntimeServices.ToBool(Reflect.field(tmp, "LuckyTurnTableIsOpen")) && HxRoleUser.instance().getLevel() >= 30)
		{
			BtnType[2] = 1;
		}
		else
		{
			BtnType[2] = 0;
		}
		int i = 0;
		int num = 0;
		// Layout takes two passes: shown buttons take iconX slots first, in button order, then
		// hidden ones take the slots left over. For example, with button 0 closed, buttons 1 to 8
		// land at -239 through 600 and hidden button 0 lands at 720.
		for (i = 0; i <= Extensions.get_length(BtnType) - 1; i++)
		{
			if (BtnType[i] == 1)
			{
				Viewer.Btns[i].gameObject.SetActive(true);
				int num2 = iconX[num];
				Vector3 localPosition = Viewer.Btns[i].transform.localPosition;
				float x = (float)num2;
				localPosition.x = x;
				Viewer.Btns[i].transform.localPosition = localPosition;
				num++;
			}
		}
		for (i = 0; i <= Extensions.get_length(BtnType) - 1; i++)
		{
			if (BtnType[i] == 0)
			{
				int num3 = iconX[num];
				Vector3 localPosition2 = Viewer.Btns[i].transform.localPosition;
				float x2 = (float)num3;
				localPosition2.x = x2;
				Viewer.Btns[i].transform.localPosition = localPosition2;
				Viewer.Btns[i].gameObject.SetActive(false);
				num++;
			}
		}
		// The marker copies the selected button's new x, so this must run after both layout loops.
		float x3 = Viewer.Btns[currentSelect].transform.localPosition.x;
		Vector3 localPosition3 = Viewer.SelectEffect.localPosition;
		float x4 = x3;
		localPosition3.x = x4;
		Viewer.SelectEffect.localPosition = localPosition3;
	}

	public virtual void on_HxPlayer_Info(Notification e)
	{
		object param = Reflect.field(e.data, "EventParam");
		if (!(param is DynamicObject))
		{
			param = RuntimeServices.Coerce(param, typeof(DynamicObject));
		}
		DynamicObject tmp = (DynamicObject)param;
		// Only the three labels are refreshed. The copper label reads the Money field here, while
		// on_HxActivityCommon reads Copper.
		Viewer.Gold.text = Reflect.field(tmp, "Gold").ToString();
		Viewer.Copper.text = Reflect.field(tmp, "Money").ToString();
		Viewer.Power.text = Reflect.field(tmp, "Power").ToString();
	}
}
