/*
 * Handles an alliance invitation prompt. Confirm and cancel both send one AnswerRequest, carrying
 * true or false, synchronously through the default center. Every click then asks asynchronously
 * for the GangInvite window to be destroyed.
 */
using System;
using UnityEngine;

[Serializable]
public class M_GangInvite : MonoBehaviour
{
	public V_GangInvite Viewer;

	public NotificationCenter Msger;

	public void Start()
	{
		this.AddEvent();
	}
	
	public void AddEvent()
	{
		this.Viewer.ConfirmClickEvent.onClick.Add( new EventDelegate(this,"on_click",new MVCPassObject(this,"ConfirmClick")));
		this.Viewer.CancelClickEvent.onClick.Add( new EventDelegate(this,"on_click",new MVCPassObject(this,"CancelClick"))); 
	}
	public void on_click(MVCPassObject _v)
	{
		if ("ConfirmClick" == _v.name)
		{
			sendMessage(true,"TongInvite", "UITongInvite", "AnswerRequest");
		}
		else if ("CancelClick" == _v.name)
		{
			sendMessage(false,"TongInvite", "UITongInvite", "AnswerRequest");
		}
		else if ("HideClick" == _v.name) 
		{
		}
		
		// This runs for any click name, so the prompt closes after both answers and after
		// HideClick.
		NotificationCenter.DefaultCenter().AsynPostNotification(this,"DestroyNormalControl",WIN_ID.GangInvite);
	}

	
	private void sendMessage(object _param, string _node, string _from, string _thingsName)
	{
			object eventParam = new haxe.lang.DynamicObject();
			Reflect.setField(eventParam, "EventType", "click");
			Reflect.setField(eventParam, "EventNode", _node);
			Reflect.setField(eventParam, "EventFrom", _from);
			Reflect.setField(eventParam, "EventThingsName", _thingsName);
			Reflect.setField(eventParam, "EventParam", _param);
			NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",eventParam);
	}
}
