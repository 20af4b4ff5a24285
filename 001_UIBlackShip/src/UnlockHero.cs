/*
 * Shows a newly unlocked hero and closes on confirm. setRewards fills the icon, the quality border
 * and background, the career, and a name prefixed by a quality-based string. on_click
 * asynchronously asks the Toy node to hide and then destroys the panel.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

using Type = System.Type;
using DynamicObject = haxe.lang.DynamicObject;

[Serializable()]
public class UnlockHero : MonoBehaviour
{
	public MVCEventTrigger ConfirmBtn;
	public UISprite HeroIcon;
	public UISprite HeroIconBg;
	public UISprite HeroIconBorder;
	public UILabel HeroCareer;
	public UILabel HeroName;

	public virtual void Start ()
	{
		this.ConfirmBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this.ConfirmBtn, "ConfirmBtn")));
	}

	public virtual void on_click (MVCPassObject e)
	{
		DynamicObject _data = new DynamicObject();
		Reflect.setField(_data, "EventType", "click");
		Reflect.setField(_data, "EventNode", "Toy");
		Reflect.setField(_data, "EventParam", null);
		Reflect.setField(_data, "EventThingsName", "Hide");
		Reflect.setField(_data, "EventFrom", "UIUnlockHero");
		NotificationCenter.DefaultCenter().AsynPostNotification(this, "main_on_event", _data);
		UnityEngine.Object.Destroy(base.gameObject);
	}

	public virtual void setRewards (DynamicObject _info)
	{
		// The icon's sprite name is read from the Coordinate field.
		this.HeroIcon.spriteName = RuntimeServices.op_Addition(string.Empty, Reflect.field(_info, "Coordinate"));
		string _quality = RuntimeServices.op_Addition(string.Empty, Reflect.field(_info, "Quality"));
		this.HeroIconBorder.spriteName = UtilTools.GetMapBorderByQuality(_quality);
		// Only the exact quality Gold picks the gold card background; any other value picks the
		// common one.
		if ("Gold" == _quality)
		{
			this.HeroIconBg.spriteName = "t_0002_jincard";
		}
		else
		{
			this.HeroIconBg.spriteName = "t_0009_othercard";
		}
		this.HeroCareer.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(_info, "Occupation"));
		// The name is prefixed by whatever string GetLabelColorByQuality returns for the same
		// quality.
		this.HeroName.text = RuntimeServices.op_Addition(UtilTools.GetLabelColorByQuality(_quality), Reflect.field(_info, "HeroName"));
	}
}
