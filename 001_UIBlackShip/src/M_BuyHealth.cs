/*
 * Runs a purchase confirmation popup whose view type is V_BuyStamina. SetInfo shows the title and
 * the times left. Confirm sends the toggle's value as a BuyHealth event to the SettingPage node.
 * Each of the three buttons then posts BuyHideClickEvent on Msger.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
using haxe.lang;

[Serializable]
public class M_BuyHealth : MonoBehaviour
{
	public V_BuyStamina Viewer;
	public NotificationCenter Msger;

	public virtual void Start()
	{
		AddEvent();
	}

	public virtual void AddEvent()
	{
		Viewer.HideClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "HideClick")));
		Viewer.ConfirmClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "ConfirmClick")));
		Viewer.CancelClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "CancelClick")));
	}

	public virtual void SetInfo(object _param)
	{
		Viewer.Des.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(_param, "Title"));
		Viewer.BuyTimes.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(_param, "TimesLeft"));
	}

	public virtual void on_click(MVCPassObject _v)
	{
		if ("HideClick" == _v.name)
		{
			Msger.PostNotification(this, "BuyHideClickEvent", null);
		}
		else if ("ConfirmClick" == _v.name)
		{
			// The toggle's bool is the whole parameter; no quantity is sent.
			sendMessage(Viewer.Toggle.value, "SettingPage", "UIPersonInfo", "BuyHealth");
			Msger.PostNotification(this, "BuyHideClickEvent", null);
		}
		else if ("CancelClick" == _v.name)
		{
			Msger.PostNotification(this, "BuyHideClickEvent", null);
		}
	}
	
	/// <summary>
	/// Same payload shape as the other panels' sendMessage, posted as main_on_event on the default
	/// center.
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
	public M_BuyHealth()
	{
	}
}
