/*
 * Sets up one stage entry in a level-selection list. Init copies a dynamic data record into the
 * view: map sprite, name, star progress, difficulty markers and lock state. It also keeps the gate
 * id and the lock flag. on_click later turns a button press into a main_on_event notification
 * carrying that gate id. Init must run before any click, or the posted EventParam is a null gate
 * id. A locked stage posts nothing on any click.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;
using haxe.lang;

[Serializable]
public class M_TollgateStage : MonoBehaviour
{
	public V_TollgateStage Viewer;

	public NotificationCenter Msger;

	/// <summary>
	/// Colours for the Easy, Normal and Hard markers once the matching stars are earned; set once
	/// in the constructor.
	/// </summary>
	private Color easyColor;

	private Color normalColor;

	private Color hardColor;

	/// <summary>
	/// Set by Init and sent as EventParam with every click notification.
	/// </summary>
	private string gateId;

	/// <summary>
	/// Set by Init; when true, on_click ignores every button.
	/// </summary>
	private bool isLock;

	public M_TollgateStage()
	{
		easyColor = new Color((float)0, (float)1, (float)0);
		normalColor = new Color((float)0, 0.81960785f, 0.93333334f);
		hardColor = new Color((float)1, (float)0, (float)1);
	}

	public virtual void Start()
	{
		// All three buttons pass Viewer.BgBtn as the sender and differ only by name, so on_click
		// tells them apart by e.name alone.
		Viewer.BgBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(Viewer.BgBtn, "stageClick")));
		Viewer.GangWeiIconBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(Viewer.BgBtn, "GangWeiIconClick")));
		Viewer.GangLiIconBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(Viewer.BgBtn, "GangLiIconClick")));
	}

	public virtual void Init(DynamicObject _data)
	{
		// CurrentStar and MaxStar are unboxed as ints; string fields are coerced whenever the
		// dynamic value is not already a string.
		int num = RuntimeServices.UnboxInt32(Reflect.field(_data, "CurrentStar"));
		int num2 = RuntimeServices.UnboxInt32(Reflect.field(_data, "MaxStar"));
		object mapNameObj = Reflect.field(_data, "MapName");
		if (!(mapNameObj is string))
		{
			mapNameObj = RuntimeServices.Coerce(mapNameObj, typeof(string));
		}
		string mapName = (string)mapNameObj;
		bool flag = RuntimeServices.UnboxBoolean(Reflect.field(_data, "GateNewTag"));
		isLock = RuntimeServices.UnboxBoolean(Reflect.field(_data, "IsLock"));
		object gateIdObj = Reflect.field(_data, "GateId");
		if (!(gateIdObj is string))
		{
			gateIdObj = RuntimeServices.Coerce(gateIdObj, typeof(string));
		}
		gateId = (string)gateIdObj;
		Viewer.StageBG.spriteName = mapName;
		Viewer.StageBgButton.normalSprite = mapName;
		Viewer.NewTag.SetActive(flag);
		object nameObj = Reflect.field(_data, "Name");
		if (!(nameObj is string))
		{
			nameObj = RuntimeServices.Coerce(nameObj, typeof(string));
		}
		Viewer.StageName.text = (string)nameObj;
		// Progress reads current over max, e.g. CurrentStar 2 and MaxStar 3 give "2/3".
		Viewer.ProgressText.text = string.Concat(RuntimeServices.op_Addition(num, "/"), num2);
		// Stars light cumulatively: 3 colours all three markers and shows PassObjs 0 to 2, 2 the
		// first two, 1 only Easy; 0 or any other value leaves the markers untouched. Example:
		// CurrentStar 2 colours Easy and Normal and shows PassObjs 0 and 1, while Hard keeps its
		// prefab colour.
		if (num == 3)
		{
			Viewer.Easy.color = easyColor;
			Viewer.Normal.color = normalColor;
			Viewer.Hard.color = hardColor;
			Viewer.PassObjs[0].SetActive(true);
			Viewer.PassObjs[1].SetActive(true);
			Viewer.PassObjs[2].SetActive(true);
		}
		else if (num == 2)
		{
			Viewer.Easy.color = easyColor;
			Viewer.Normal.color = normalColor;
			Viewer.PassObjs[0].SetActive(true);
			Viewer.PassObjs[1].SetActive(true);
		}
		else if (num == 1)
		{
			Viewer.Easy.color = easyColor;
			Viewer.PassObjs[0].SetActive(true);
		}
		// MaxStar hides the difficulties this gate lacks: 1 leaves only Easy visible, 2 hides
		// Hard, any other value hides none.
		if (num2 == 1)
		{
			Viewer.Normal.gameObject.SetActive(false);
			Viewer.Hard.gameObject.SetActive(false);
		}
		else if (num2 == 2)
		{
			Viewer.Hard.gameObject.SetActive(false);
		}
		if (UtilTools.GangWei)
		{
			Viewer.GangWeiIcon.active = true;
		}
		else
		{
			Viewer.GangWeiIcon.active = false;
		}
		if (UtilTools.GangLi)
		{
			Viewer.GangLiIcon.active = true;
		}
		else
		{
			Viewer.GangLiIcon.active = false;
		}
		// Only a locked stage is changed here, by greying it and showing the lock marker; an
		// unlocked one keeps whatever state the view already had.
		if (isLock)
		{
			Viewer.TurnGrey.ChangeGrey();
			Viewer.Lock.SetActive(true);
		}
	}

	/// <summary>
	/// Each branch posts a click to the default center with the same type and gateId param,
	/// differing only in EventNode, EventFrom and EventThingsName; an unknown name posts nothing.
	/// </summary>
	public virtual void on_click(MVCPassObject e)
	{
		if (isLock)
		{
			return;
		}
		DynamicObject _notification = new DynamicObject();
		if (e.name == "stageClick")
		{
			Reflect.setField(_notification, "EventType", "click");
			Reflect.setField(_notification, "EventNode", "GameLevels");
			Reflect.setField(_notification, "EventFrom", "UIGameLevels");
			Reflect.setField(_notification, "EventParam", gateId);
			Reflect.setField(_notification, "EventThingsName", "EnterScene");
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _notification);
		}
		else if ("GangLiIconClick" == e.name)
		{
			Reflect.setField(_notification, "EventType", "click");
			Reflect.setField(_notification, "EventNode", "GameMenu");
			Reflect.setField(_notification, "EventFrom", "UIGangAddition");
			Reflect.setField(_notification, "EventParam", gateId);
			Reflect.setField(_notification, "EventThingsName", "Click");
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _notification);
		}
		else if ("GangWeiIconClick" == e.name)
		{
			Reflect.setField(_notification, "EventType", "click");
			Reflect.setField(_notification, "EventNode", "GameMenu");
			Reflect.setField(_notification, "EventFrom", "UIGangPrestige");
			Reflect.setField(_notification, "EventParam", gateId);
			Reflect.setField(_notification, "EventThingsName", "Click");
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _notification);
		}
	}
}
