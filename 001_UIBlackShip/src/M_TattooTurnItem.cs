/*
 * Drives one entry in the exchange shop. SetInfo shows the icon, either the level or a not-active
 * marker, the name colored by Quality, and the cost, and it stores the index, available points and
 * cost string. The exchange button compares the points with the cost: if they fall short it posts
 * a tip, otherwise it opens a C_ExchangeTattoo built on first use and posts SaveIndex with this
 * entry's index on Msger. The detail button requests Tips for the index. The confirmation panel is
 * released by CloseExchangeTattoo, on_HxTattooTurnClose or Destroy.
 */
using System;

using UnityEngine;
using Boo.Lang.Runtime;

using haxe.lang;

[System.SerializableAttribute()]
public class M_TattooTurnItem : MonoBehaviour
{
    public V_TattooTurnItem Viewer;
	
	public NotificationCenter Msger;
	
	private C_ExchangeTattoo c_ExchangeTattoo;
	
	private int index;
	
	/// <summary>
	/// The shop's point total, passed in by SetInfo and compared on every exchange click.
	/// </summary>
	private int avaliableScore;
	
	//确认兑换按钮上的兑换积分
	private string leastScore;
	
	public new virtual void AddEvent()
	{
		Viewer.DetailInfoClick.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "DetailInfoClick")));
		Viewer.ExchangeBtnClick.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "ExchangeBtnClick")));
		Msger.AddObserver(this, "CloseExchangeTattoo");
		// This observer is on the default center, while CloseExchangeTattoo arrives on Msger.
		// Either one releases the panel.
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxTattooTurnClose");
	}
	public virtual new void Start()
	{
		AddEvent();
	}
	
	public virtual void on_click(MVCPassObject _v)
	{
		if ("ExchangeBtnClick" == _v.name)
		{
			// Drops the first five characters of the Points string and parses the rest. The string
			// therefore needs only digits after those five characters, or int.Parse throws.
			string num = this.leastScore.Substring(5);
			//在创建兑换界面的时候就判断
			if (this.avaliableScore < int.Parse(num))
			{
				NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "[ffff00]兑换纹身所需积分不足");
			}
			else
			{
				if (null == c_ExchangeTattoo)
				{
					c_ExchangeTattoo = new C_ExchangeTattoo();
					c_ExchangeTattoo.Build(Msger);
				}
				// A panel that was already built is just shown again. SaveIndex follows, so
				// M_TattooTurn holds this entry's index before any Buy request.
				c_ExchangeTattoo.SetViewerActive(true);
				Msger.PostNotification(this, "SaveIndex", this.index);
			}
		}
		else if ("DetailInfoClick" == _v.name)
		{
			sendMessage(index, "TattooShop", "UITattooShop", "Tips");
		}
	}
	
	private void CloseExchangeTattoo(Notification e)
	{
		if (null != c_ExchangeTattoo)
		{
			c_ExchangeTattoo.Destroy();
			c_ExchangeTattoo = null;
		}
	}
	
	private void on_HxTattooTurnClose(Notification e)
	{
		if (null != c_ExchangeTattoo)
		{
			c_ExchangeTattoo.Destroy();
			c_ExchangeTattoo = null;
		}
	}
	
	public new virtual void Destroy()
	{
		if (null != c_ExchangeTattoo)
		{
			c_ExchangeTattoo.Destroy();
			c_ExchangeTattoo = null;
		}
	}
	
	public virtual void SetActive(bool _active)
	{
		Viewer.active = _active;
	}
	
	/// <summary>
	/// M_TattooTurn reuses controllers, so this method can run many times on the same entry. Each
	/// call overwrites the index, the points and the cost.
	/// </summary>
	public virtual void SetInfo(object _param, object avaliable)
	{
		this.avaliableScore = RuntimeServices.UnboxInt32(avaliable);
		this.index = RuntimeServices.UnboxInt32(Reflect.field(_param, "Index"));
		this.Viewer.Icon.spriteName = (string)Reflect.field(_param, "Map");
		string level = (string)Reflect.field(_param, "Level");
		// The string "NoActive" swaps the level label for the ActiveState marker. Any other value
		// is shown as the level.
		if (level == "NoActive")
		{
			this.Viewer.ActiveState.active = true;
			this.Viewer.Level.active = false;
		}
		else
		{
			this.Viewer.Level.active = true;
			this.Viewer.ActiveState.active = false;
			this.Viewer.Level.text = level;
		}
		this.Viewer.Name.text = (string)Reflect.field(_param, "Name");
		this.leastScore = (string)Reflect.field(_param, "Points");
		// The cost label shows the full Points string, including the leading characters that
		// on_click strips.
		this.Viewer.CostGem.text = leastScore.ToString();
		String c = (String)Reflect.field(_param, "Quality");
		// A Quality value that matches no case leaves the name color from the previous SetInfo
		// call.
		switch(c)
		{
			case "Orange":
				Viewer.Name.color = new UnityEngine.Color(1, (float)0.56, 0, 1);
				break;
			case "Red":
				Viewer.Name.color = UnityEngine.Color.red;
				break;
			case "Purple":
				Viewer.Name.color = new UnityEngine.Color(1, 0, 1, 1);
				break;
			case "Gold":
				Viewer.Name.color = new UnityEngine.Color((float)0.92, (float)0.82, (float)0.294, 1);
				break;
		}
	}
	
	/// <summary>
	/// Posted at once with PostNotification, unlike the asynchronous post in M_TattooTurn.
	/// </summary>
	private void sendMessage(object _param, string _node, string _from, string _thingsName)
	{
		DynamicObject _body = new DynamicObject();
		Reflect.setField((object)_body, "EventType", "click");
		Reflect.setField((object)_body, "EventNode", _node);
		Reflect.setField((object)_body, "EventFrom", _from);
		Reflect.setField((object)_body, "EventThingsName", _thingsName);
		Reflect.setField((object)_body, "EventParam", _param);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _body);
	}
}
