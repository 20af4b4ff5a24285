/*
 * Fills one ranking row from a record object and reports clicks on its view button. SetInfo stores
 * the nickname and shows the name with its colour prefix, the damage and the rank. It also picks
 * icon, border and background from gender and quality. on_click posts ViewPlayerClickEvent with
 * that name on Msger, and Start wires the button through AddEvent.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
using haxe.lang;

[Serializable]
public class M_BossBattleRankListItem : MonoBehaviour
{
	public V_BossBattleRankListItem Viewer;
	public NotificationCenter Msger;
	private string playerId;
	private string playerName;
	
	public virtual void AddEvent()
	{
		Viewer.ViewClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "ViewClick")));
	}
	
	public virtual void Start()
	{
		AddEvent();
	}
	
	public virtual void SetInfo(object _param)
	{
		playerName = (string) RuntimeServices.Coerce(Reflect.field(_param, "NickName"), typeof(string));
		Viewer.Name.text = RuntimeServices.op_Addition(Reflect.field(_param, "Color"), playerName);
		Viewer.ReduceBlood.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(_param, "Hurt"));
		Viewer.RankingCount.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(_param, "Rank"));
		int gender = RuntimeServices.UnboxInt32(Reflect.field(_param, "Gender"));
		Viewer.HeroIcon.spriteName = UtilTools.GetSpriteNameByGender(gender);
		string text = (string) RuntimeServices.Coerce(Reflect.field(_param, "Quality"), typeof(string));
		Viewer.HeroIconBorder.spriteName = UtilTools.GetMapBorderByQuality(text);
		// Only quality "Gold" gets the gold card background; every other value gets the other
		// card.
		if ("Gold" == text)
		{
			Viewer.HeroIconBg.spriteName = "t_0002_jincard";
		}
		else
		{
			Viewer.HeroIconBg.spriteName = "t_0009_othercard";
		}
		// The player's own row moves its view button far out to x = -10000, and other rows put it
		// back at x = 213. Because M_BossBattle reuses rows, both branches are needed, so a reused
		// row never keeps the wrong position.
		if (RuntimeServices.ToBool(Reflect.field(_param, "Myself")))
		{
			int num = -10000;
			Vector3 localPosition = Viewer.ViewClickEvent.transform.localPosition;
			localPosition.x = num;
			Viewer.ViewClickEvent.transform.localPosition = localPosition;
		}
		else
		{
			int num4 = 213;
			Vector3 localPosition2 = Viewer.ViewClickEvent.transform.localPosition;
			localPosition2.x = num4;
			Viewer.ViewClickEvent.transform.localPosition = localPosition2;
		}
	}

	public virtual void on_click(MVCPassObject _v)
	{
		if ("ViewClick" == _v.name)
		{
			// Sends the name stored by the most recent SetInfo.
			Msger.PostNotification(this, "ViewPlayerClickEvent", playerName);
		}
	}
	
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
