/*
 * Shows one gang fight reward row and turns a click on its box button into a request to hand a box
 * to that row's player. SetRewardInfo stores the record's id, and on_click later sends that id as
 * EventParam of a handOutBox event posted to the default center.
 */
using System;
using UnityEngine;

[Serializable]
public class M_GangFightRewardItem : MonoBehaviour
{
	public V_GangFightRewardItem Viewer;
	public NotificationCenter Msger;
	
	private int PlayerId;
	
	public virtual void AddEvent()
	{
		// The click is wired in Init rather than Start, so the owner must call Init once before
		// clicks do anything; calling it twice adds a second delegate.
		Viewer.PlayerBox.onClick.Add(new EventDelegate(this,"on_click",new MVCPassObject(this,"GiveBox")));
	}

	public virtual void Init()
	{
		AddEvent();
	}

	public virtual void SetRewardInfo(object _param, int index)
	{
		Viewer.RankNum.text = (index + 1) + string.Empty;

		object playerName = Reflect.field(_param, "name");
		if (!(playerName is string)) playerName = Boo.Lang.Runtime.RuntimeServices.Coerce(playerName, typeof(string));
		Viewer.PlayerName.text = (string)playerName;
		// Kept for on_click, which sends whichever id was set by the latest SetRewardInfo.
		PlayerId = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(_param, "id"));
	}

	public virtual void on_click(MVCPassObject _v)
	{
		if(_v.name == "GiveBox")
		{
			var jsonObj=new haxe.lang.DynamicObject();
			Reflect.setField(jsonObj, "EventType", "click");
			Reflect.setField(jsonObj, "EventNode", "GangFight");
			Reflect.setField(jsonObj, "EventFrom", "UIGangFight");
			Reflect.setField(jsonObj, "EventThingsName", "handOutBox");
			Reflect.setField(jsonObj, "EventParam", PlayerId);
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", jsonObj);
		}
	}
}
