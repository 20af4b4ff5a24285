/*
 * Shows the result screen after a hero is strengthened and closes it on confirm. setRewards fills
 * the icon, quality art, career, name, new level and one label per changed attribute from a
 * dynamic record. Start hooks the confirm trigger to on_click. While sendMessage is true, which
 * the constructor sets, on_click asynchronously asks the Mission node to check task completion
 * before it destroys the panel.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

using Type = System.Type;
using DynamicObject = haxe.lang.DynamicObject;

[Serializable()]
public class StrengthenHeroSuccess : MonoBehaviour
{
	public MVCEventTrigger ConfirmBtn;
	public UISprite HeroIcon;
	public UISprite HeroIconBg;
	public UISprite HeroIconBorder;
	public UILabel HeroCareer;
	public UILabel HeroName;
	public UILabel StrengthenLv;
	public UILabel[] Bouns;
	/// <summary>
	/// Set this to false to close the panel without posting the mission check.
	/// </summary>
	public bool sendMessage;

	public StrengthenHeroSuccess ()
	{
		this.sendMessage = true;
	}

	public virtual void Start ()
	{
		this.ConfirmBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this.ConfirmBtn, "ConfirmBtn")));
	}

	public virtual void on_click (MVCPassObject e)
	{
		if (this.sendMessage)
		{
			DynamicObject _data = new DynamicObject();
			Reflect.setField(_data, "EventType", "click");
			Reflect.setField(_data, "EventNode", "Mission");
			Reflect.setField(_data, "EventParam", null);
			Reflect.setField(_data, "EventThingsName", "CheckTaskComplete");
			Reflect.setField(_data, "EventFrom", "UIMission");
			NotificationCenter.DefaultCenter().AsynPostNotification(this, "main_on_event", _data);
		}
		UnityEngine.Object.Destroy(base.gameObject);
	}

	public virtual void setRewards (DynamicObject _info)
	{
		this.HeroIcon.spriteName = RuntimeServices.op_Addition(string.Empty, Reflect.field(_info, "HeadMap"));
		string _quality = RuntimeServices.op_Addition(string.Empty, Reflect.field(_info, "Quality"));
		this.HeroIconBorder.spriteName = UtilTools.GetMapBorderByQuality(_quality);
		// Only the exact string Gold gets the gold card background; any other quality, including
		// an empty one, gets the common background.
		if ("Gold" == _quality)
		{
			this.HeroIconBg.spriteName = "t_0002_jincard";
		}
		else
		{
			this.HeroIconBg.spriteName = "t_0009_othercard";
		}
		this.HeroCareer.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(_info, "Career"));
		this.HeroName.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("强化伙伴【", Reflect.field(_info, "Name")), "[ffffff]】挑战成功。");
		this.StrengthenLv.text = RuntimeServices.op_Addition("+", Reflect.field(_info, "StrengthenLevel"));
		object _changValue = Reflect.field(_info, "StrengthenAttr");
		object _attrArray = _changValue;
		// StrengthenAttr is coerced to an array only when it is not already one. Its length sets
		// how many Bouns labels are written.
		if (!(_changValue is Array))
		_attrArray = RuntimeServices.Coerce(_attrArray, typeof(Array));
		int _bounsItem = HxArray.getLength((Array)_attrArray);
		string _bounsName = string.Empty;
		string _lastBouns = null;
		string _nowBouns = null;
		object _item = null;
		for (int i = 0; i < _bounsItem; i++)
		{
			object _itemArray = _changValue;
			if (!(_changValue is Array))
			_itemArray = RuntimeServices.Coerce(_itemArray, typeof(Array));
			_item = HxArray.getChildByIndex((Array)_itemArray, i);
			_bounsName = RuntimeServices.op_Addition(string.Empty, Reflect.field(_item, "NameText"));
			_lastBouns = RuntimeServices.op_Addition(string.Empty, Reflect.field(_item, "LastLv"));
			_nowBouns = RuntimeServices.op_Addition(string.Empty, Reflect.field(_item, "NowLv"));
			// Each label shows the name, the old level, an arrow, and then the new level in green
			// markup. For example NameText Atk, LastLv 3 and NowLv 5 give Atk3->[00ff00]5. Labels
			// past the array length keep their previous text.
			this.Bouns[i].text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(_bounsName, _lastBouns), "->[00ff00]"), _nowBouns);
		}
	}
}
