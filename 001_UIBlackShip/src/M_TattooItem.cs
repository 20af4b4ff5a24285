/*
 * Drives one tattoo slot in a grid. SetInfo either fills the slot from a data object or blanks it,
 * and SetSelectFrame toggles the sell overlay. Clicking the icon or the select button sends
 * Right_Click with the slot's Id and Index to main_on_event. saleStatus links these parts: a slot
 * that shows the sell overlay still sends the click but skips the local tattooItemInfo
 * notification.
 */
using System;

using UnityEngine;
using Boo.Lang.Runtime;

using haxe.lang;

[System.SerializableAttribute()]
public class M_TattooItem : MonoBehaviour
{
	public V_TattooItem Viewer; 

	public NotificationCenter Msger;
	
	private string tattooId;
	
	private int index;
	
	private int level_num;
	
	/// <summary>
	/// True only between a SetSelectFrame(_, true) call and the next SetInfo or SetSelectFrame(_,
	/// false) call.
	/// </summary>
	private bool saleStatus;
	
	public new virtual void AddEvent()
	{
		Viewer.IconClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "IconClick")));
		Viewer.SelectTattooClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "SelectTattooClick")));
	}
	public virtual new void Start()
	{
		AddEvent();
	}
	
	public virtual void on_click(MVCPassObject _v)
	{
		// Both buttons share one path, so clicking the icon and clicking the select button behave
		// the same way.
		if ("IconClick" == _v.name || "SelectTattooClick" == _v.name)
		{
			DynamicObject para=new DynamicObject();
			Reflect.setField((object)para, "Id", this.tattooId);
			Reflect.setField((object)para, "Index", this.index);
			this.sendMessage(para, "TattooPack", "UITattooFrameRight", "Right_Click");
			if (!this.saleStatus)
			{
				Msger.PostNotification(this, "tattooItemInfo");
			}
		}
	}
	
	public virtual void SetActive(bool _active)
	{
		Viewer.active = _active;
	}
	
	public virtual void SetPosition(Vector3 _pos)
	{
		Viewer.transform.localPosition = _pos;
	}
	
	/// <summary>
	/// _flag false marks an empty slot: the text is cleared and the icon hidden, but tattooId and
	/// index keep the values from the last fill.
	/// </summary>
	public virtual void SetInfo(object _param, bool _flag)
	{
		// The sell overlay is hidden on every refresh, and saleStatus is cleared with it;
		// SetSelectFrame must be called after SetInfo to show it.
		this.saleStatus = false;
		this.Viewer.TattooSellSectionObj.active = false;
		if (_flag)
		{
			this.tattooId = (string)Reflect.field(_param, "SampleId");
			this.index = RuntimeServices.UnboxInt32(Reflect.field(_param, "Index"));
			this.Viewer.TattooIconSprite.gameObject.active = true;
			this.Viewer.TattooName.text = (string)Reflect.field(_param, "Name");
			int _num = RuntimeServices.UnboxInt32(Reflect.field(_param, "Num"));
			// A count of 0 or less shows nothing, so 3 shows "x3" and 0 shows an empty label.
			this.Viewer.TattooNum.text = 0 >= _num ? string.Empty : string.Concat("x", _num);
			// Level is concatenated as an object, so a numeric field is shown through its
			// ToString.
			this.Viewer.TattooLevel.text = string.Concat(string.Empty, Reflect.field(_param, "Level"));
			this.Viewer.TattooIconSprite.spriteName = (string)Reflect.field(_param, "Map");
			this.Viewer.TattooIconBtn.normalSprite = (string)Reflect.field(_param, "Map");
			// The label text is set when the Activate field is true and cleared when it is false.
			if (RuntimeServices.UnboxBoolean(Reflect.field(_param, "Activate")))
			{
                Viewer.Activate.text = "未激活";
			}
			else
			{
			    Viewer.Activate.text = string.Empty;
			}
		}
		else
		{
			this.Viewer.TattooIconSprite.gameObject.active = false;
			this.Viewer.TattooNum.text = string.Empty;
			this.Viewer.TattooName.text = string.Empty;
			this.Viewer.TattooLevel.text = string.Empty;
            this.Viewer.Activate.text = string.Empty;
		}
	}
	
	/// <summary>
	/// When the overlay is shown, the sell toggle is reset to unchecked, because !true is false.
	/// </summary>
	public virtual void SetSelectFrame(int _type, bool _flag)
	{
		this.saleStatus = _flag;
		this.Viewer.TattooSellSectionObj.active = _flag;
		if (_flag)
		{
			this.Viewer.TattooSellToggle.value = !_flag;
		}
	}
	
	private void sendMessage(object _param, string _node, string _from, string _thingsName)
	{
		DynamicObject	_body = new DynamicObject();
		Reflect.setField((object)_body, "EventType", "click");
		Reflect.setField((object)_body, "EventNode", _node);
		Reflect.setField((object)_body, "EventFrom", _from);
		Reflect.setField((object)_body, "EventThingsName", _thingsName);
		Reflect.setField((object)_body, "EventParam", _param);
		NotificationCenter.DefaultCenter().AsynPostNotification(this, "main_on_event", _body);
	}
}
