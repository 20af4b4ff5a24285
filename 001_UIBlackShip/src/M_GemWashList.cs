/*
 * Shows the list of gems for washing. One GemWashItem per gem is laid out in a grid, and the three
 * buttons become a hide notification or "main_on_event" requests. Data arrives either by a direct
 * SetInfo call or by the "GemWashListInit" notification on Msger.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class M_GemWashList : UnityEngine.MonoBehaviour
{

	public V_GemWashList Viewer;

	public NotificationCenter Msger;

	public virtual void AddEvent()
	{
		Viewer.HideClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "HideClickEvent")));
		Viewer.EmoGameClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "EmoGameClick")));
		Viewer.HaiDiClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "HaiDiClick")));
		Msger.AddObserver(this, "GemWashListInit");
	}

	public virtual void Start()
	{
		AddEvent();
	}

	public virtual void on_click(MVCPassObject _v)
	{
		M_GemWashList mGemWashList = this;
		if ("HideClickEvent" == _v.name)
		{
			// Posted on Msger under the name M_GemWash observes to destroy the list.
			Msger.PostNotification(this, "GemWashListHideEvent");
		}
		else
		{
			if ("EmoGameClick" == _v.name)
			{
				mGemWashList.sendMessage(null, "Menu", "UIZodia", "Show");
			}
			else
			{
				if ("HaiDiClick" == _v.name)
				{
					mGemWashList.sendMessage(null, "Menu", "UISuppress", "Show");
				}
			}
		}
	}

	public virtual void GemWashListInit(Notification e)
	{
		SetInfo(Reflect.field(e.data, "Gems"));
	}

	/// <summary>
	/// Turns on EmptyObj when Gems is empty. Otherwise it instantiates a new item for each gem
	/// under ScrollView, and items from earlier calls stay in place.
	/// </summary>
	public virtual void SetInfo(object _param)
	{
		object items = _param;
		if (!(items is Array))
			items = RuntimeServices.Coerce(items, typeof(Array));
		int length = HxArray.getLength((Array)items);
		if (length == 0)
		{
			Viewer.EmptyObj.active = true;
		}
		UnityEngine.Transform item = null;
		GemWashItem gemWashItem = null;
		int num = default(int);
		int num2 = default(int);
		for (int i = 0; i < length; i++)
		{
			// Five columns 120 apart, starting at (-250, 270), with rows going down: gem 7 sits in
			// column 2, row 1, at (-10, 150).
			num = i % 5;
			num2 = i / 5;
			item = (UnityEngine.Transform)UnityEngine.Object.Instantiate(Viewer.Item);
			item.parent = Viewer.ScrollView;
			item.localScale = new UnityEngine.Vector3(1, 1, 1);
			item.localPosition = new UnityEngine.Vector3(-250 + num * 120, 270 - num2 * 120, 0);
			gemWashItem = (GemWashItem)item.GetComponent(typeof(GemWashItem));
			gemWashItem.SetIcon(HxArray.getChildByIndex((Array)items, i));
		}
	}

	private void sendMessage(object _param, string _node, string _from, string _thingsName)
	{
		haxe.lang.DynamicObject dynamicObject = new haxe.lang.DynamicObject();
		Reflect.setField(dynamicObject, "EventType", "click");
		Reflect.setField(dynamicObject, "EventNode", _node);
		Reflect.setField(dynamicObject, "EventFrom", _from);
		Reflect.setField(dynamicObject, "EventThingsName", _thingsName);
		Reflect.setField(dynamicObject, "EventParam", _param);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject);
	}
}
