/*
 * Shows one gem choice from a dynamic record and, on click, asks the main event handler to select
 * that gem by its Index. SetIcon stores the Index that on_click sends, so a click before SetIcon
 * sends the default 0. The click goes out through the default notification center, not through a
 * center passed in from outside.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

using Type = System.Type;
using DynamicObject = haxe.lang.DynamicObject;

[Serializable()]
public class GemWashItem : MonoBehaviour
{
	public UISprite Icon;
	public UIButton IconButton;
	public UILabel Bouns;
	public MVCEventTrigger IconClickEvent;
	public Transform PerfectGem;
	private int Index;

	public virtual void Start ()
	{
		// on_click never reads the tag passed here, so every click on this trigger selects the
		// gem.
		this.IconClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "ConversionTattooClick")));
	}

	public virtual void SetIcon (object _param)
	{
		this.Icon.spriteName = RuntimeServices.op_Addition(string.Empty, Reflect.field(_param, "HeadPoint"));
		this.IconButton.normalSprite = RuntimeServices.op_Addition(string.Empty, Reflect.field(_param, "HeadPoint"));
		this.Bouns.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(_param, "Property"));
		this.Index = RuntimeServices.UnboxInt32(Reflect.field(_param, "Index"));
		// IsPerfect switches the perfect-gem marker on or off in both cases, so an item that is
		// filled again does not keep the marker from its previous record.
		if (RuntimeServices.UnboxBoolean(Reflect.field(_param, "IsPerfect")))
		{
			this.PerfectGem.active = true;
		}
		else
		{
			this.PerfectGem.active = false;
		}
	}

	private void on_click (MVCPassObject _v)
	{
		DynamicObject _index = new DynamicObject();
		Reflect.setField(_index, "Index", this.Index);
		DynamicObject _param = new DynamicObject();
		Reflect.setField(_param, "EventType", "click");
		Reflect.setField(_param, "EventNode", "GemSuccinct");
		Reflect.setField(_param, "EventFrom", "UIGemSuccinct");
		Reflect.setField(_param, "EventThingsName", "SelectGem");
		Reflect.setField(_param, "EventParam", _index);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _param);
	}
}
