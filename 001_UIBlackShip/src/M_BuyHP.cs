/*
 * Runs the HP-purchase popup. The quantity picker keeps buyNum between 1 and 99, and SetInfo shows
 * the two prices and the current count. Buying sends the quantity and the chosen package type as a
 * BuyHp event, then posts BuyHideClickEvent on Msger. The close button posts the same
 * notification.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
using haxe.lang;

[Serializable]
public class M_BuyHP : MonoBehaviour
{
	public V_BuyHP Viewer;
	public NotificationCenter Msger;
	/// <summary>
	/// Quantity to buy. It starts at 1 and the add and reduce buttons clamp it to 1..99.
	/// </summary>
	private int buyNum;

	public M_BuyHP()
	{
		buyNum = 1;
	}

	public virtual void Start()
	{
		AddEvent();
	}

	public virtual void AddEvent()
	{
		Viewer.HideClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "HideClick")));
		Viewer.BuyClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "BuyClickEvent")));
		Viewer.AddBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "AddBtnClick")));
		Viewer.ReduceBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "ReduceBtnClick")));
	}

	public virtual void SetInfo(object _param)
	{
		Viewer.CopperPrice.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(_param, "SmallPrice"));
		Viewer.GoldPrice.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(_param, "BigPrice"));
		Viewer.BuyNum.text = RuntimeServices.op_Addition(string.Empty, buyNum);
	}

	public virtual void on_click(MVCPassObject _v)
	{
		if ("HideClick" == _v.name)
		{
			Msger.PostNotification(this, "BuyHideClickEvent", null);
		}
		else if ("BuyClickEvent" == _v.name)
		{
			DynamicObject dynamicObject = new DynamicObject();
			Reflect.setField(dynamicObject, "PackageNum", buyNum);
			// The copper toggle selects package type 0; otherwise type 1 is sent.
			if (Viewer.CopperToggle.value)
			{
				Reflect.setField(dynamicObject, "PackageType", 0);
			}
			else
			{
				Reflect.setField(dynamicObject, "PackageType", 1);
			}
			sendMessage(dynamicObject, "SettingPage", "UIPersonInfo", "BuyHp");
			// The hide request follows the send immediately, without waiting for any result.
			Msger.PostNotification(this, "BuyHideClickEvent", null);
		}
		else if ("AddBtnClick" == _v.name)
		{
			buyNum++;
			// At 99 another add comes back to 99: 99 becomes 100, then is clamped to 99.
			if (99 < buyNum)
			{
				buyNum = 99;
			}
			Viewer.BuyNum.text = RuntimeServices.op_Addition(string.Empty, buyNum);
		}
		else if ("ReduceBtnClick" == _v.name)
		{
			buyNum--;
			// At 1 a reduce gives 0, which is clamped back to 1.
			if (buyNum < 1)
			{
				buyNum = 1;
			}
			Viewer.BuyNum.text = RuntimeServices.op_Addition(string.Empty, buyNum);
		}
	}

	/// <summary>
	/// Wraps the purchase in the main_on_event payload: type "click", node, source panel, action
	/// name and parameter.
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
}
