/*
 * Shows a short popup when an activity starts. SetInfo picks two tip texts from the activity key
 * and remembers that key. The close button, and CloseCheck called with the same key, ask Msger to
 * destroy the popup. The goto button first opens the activity menu through "main_on_event" and
 * then closes the popup the same way.
 */
using System;
using haxe.lang;
using UnityEngine;

[Serializable]
public class M_ActivityStartTips : MonoBehaviour
{
	public V_ActivityStartTips Viewer;
	public NotificationCenter Msger;
	/// <summary>
	/// Key passed to SetInfo. CloseCheck compares against it, so only the popup for that activity
	/// closes.
	/// </summary>
	private string activityType;

	public M_ActivityStartTips()
	{
	}

	public virtual void Start()
	{
		Viewer.CloseBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(Viewer.CloseBtn, "close")));
		Viewer.GotoBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(Viewer.GotoBtn, "goto")));
	}

	public virtual void on_click(MVCPassObject e)
	{
		if (e.name == "close")
		{
			Msger.PostNotification(this, "DestroyActivityStart");
			return;
		}
		if (e.name == "goto")
		{
			DynamicObject dynamicObject = new DynamicObject();
			Reflect.setField(dynamicObject, "EventType", "click");
			Reflect.setField(dynamicObject, "EventNode", "Menu");
			Reflect.setField(dynamicObject, "EventFrom", "UIActivity");
			Reflect.setField(dynamicObject, "EventThingsName", "Show");
			Reflect.setField(dynamicObject, "EventParam", null);
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject);
			Msger.PostNotification(this, "DestroyActivityStart");
		}
	}

	public virtual void SetInfo(string _info)
	{
		activityType = _info;
		string text = _info;
		// Several keys share one message pair. An unlisted key leaves both tips unchanged but
		// still sets activityType.
		if (text == "huodong:7")
		{
			Viewer.Tips1.text = "答题活动开启了";
			Viewer.Tips2.text = "开始参加吧！";
			return;
		}
		if (text == "huodong:4" || text == "huodong:10")
		{
			Viewer.Tips1.text = "阵营战即将开启";
			Viewer.Tips2.text = "开始参加吧！";
			return;
		}
		if (text == "huodong:8" || text == "huodong:11")
		{
			Viewer.Tips1.text = "联盟战即将开启";
			Viewer.Tips2.text = "开始参加吧！";
			return;
		}
		if (text == "huodong:2" || text == "huodong:6")
		{
			Viewer.Tips1.text = "海鲜炒饭开始领取了";
			Viewer.Tips2.text = "马上领取！";
			return;
		}
		if (text == "huodong:1" || text == "huodong:3" || text == "huodong:9" || text == "huodong:5")
		{
			Viewer.Tips1.text = "Boss已赶到PK现场";
			Viewer.Tips2.text = "开始战斗吧！";
		}
	}

	public virtual void CloseCheck(string _type)
	{
		if (_type == activityType)
		{
			Msger.PostNotification(this, "DestroyActivityStart");
		}
	}
}
