/*
 * Drives one gem slot. SetInfo either fills the slot from a dynamic record, storing its index, or
 * empties it. Both the icon and the select button send a RightClick event carrying that stored
 * index. SetSelectFrame shows or hides the sell section.
 */
using System;
using UnityEngine;
using StringBuilder=System.Text.StringBuilder;
[Serializable]
public class M_GemItem : MonoBehaviour
{
	public V_GemItem Viewer;
	
	public NotificationCenter Msger;
	
	private int level;
	
	private bool isPerfect;
	
	private int index;
	
	private bool sellStatus;
	
	public virtual void  AddEvent()
	{
		Viewer.IconClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "IconClick")));
		Viewer.SelectGemClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "SelectGemClick")));
	}
	
	public virtual void  Start()
	{
		AddEvent();
	}
	
	public virtual void  on_click(MVCPassObject _v)
	{
		M_GemItem self = this;
		// Both buttons lead to the same event, so the receiver tells gems apart only by Index.
		if ("IconClick" == _v.name || "SelectGemClick" == _v.name)
		{
			object dyn = new haxe.lang.DynamicObject();
			Reflect.setField(dyn, "Index", index);
			self.sendMessage(dyn, "GemPanel", "UIGemPanel", "RightClick");
		}
	}
	
	public virtual void  SetActive(bool _active)
	{
		Viewer.active = _active;
	}
	
	public virtual void  SetPosition(Vector3 _pos)
	{
		Viewer.transform.localPosition = _pos;
	}
	
	/// <summary>
	/// Records the flag and shows or hides the sell section; when shown, the toggle is reset to
	/// unchecked (value = !true).
	/// </summary>
	public virtual void  SetSelectFrame(int _type, bool _flag)
	{
		sellStatus = _flag;
		Viewer.GemSellSectionObj.active = _flag;
		if (_flag)
		{
			Viewer.GemSellToggle.value = !_flag;
		}
	}
	
	/// <summary>
	/// With _flag true the slot is filled; with false it is emptied, and level, index and the other
	/// fields keep their previous values.
	/// </summary>
	public virtual void  SetInfo(object _param, bool _flag)
	{
		// perfectFlag is always true, so the check below reduces to isPerfect itself.
		bool perfectFlag = true;
		// The sell section is hidden on every call, even though SellStatus is read from the record
		// into sellStatus.
		Viewer.GemSellSectionObj.active = false;
		if (_flag)
		{
			level = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(_param, "Level"));
			isPerfect = Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(Reflect.field(_param, "IsPerfect"));
			index = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(_param, "Index"));
			sellStatus = Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(Reflect.field(_param, "SellStatus"));
			Viewer.GemIconBtn.active = true;
			Viewer.GemIconBtn.normalSprite = (string) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_param, "HeadPoint"), typeof(string));
			Viewer.GemIconSprite.gameObject.active = true;
			Viewer.GemEffect.text = (string) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_param, "Property"), typeof(string));
			Viewer.GemName.text = Boo.Lang.Runtime.RuntimeServices.op_Addition("", Reflect.field(_param, "Name"));
			// PerfectEffect follows the current gem's perfect state.
			if (perfectFlag == isPerfect)
			{
				Viewer.PerfectEffect.active = true;
			}
			else
			{
				Viewer.PerfectEffect.active = false;
			}
		}
		else
		{
			Viewer.GemIconBtn.active = false;
			Viewer.GemName.text = String.Empty;
			Viewer.PerfectEffect.active = false;
		}
	}
	
	private void  sendMessage(object _param, string _node, string _from, string _thingsName)
	{
		object dyn = new haxe.lang.DynamicObject();
		Reflect.setField(dyn, "EventType", "click");
		Reflect.setField(dyn, "EventNode", _node);
		Reflect.setField(dyn, "EventFrom", _from);
		Reflect.setField(dyn, "EventThingsName", _thingsName);
		Reflect.setField(dyn, "EventParam", _param);
		NotificationCenter.DefaultCenter().AsynPostNotification(this, "main_on_event", dyn);
	}
}
