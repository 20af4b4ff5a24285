/*
 * Fills one friend-list row from a dynamic record and turns presses on its three buttons into
 * notifications. InitData reads Icon, LoginState, PlayerId, Name and Location, writes them to the
 * view, and binds each button to a handler with the name or player id attached. The icon handler
 * posts viewPlayerInfo on Msger, while the delete and chat handlers post main_on_event click
 * events on the default notification center.
 */
using System;
using UnityEngine;

[Serializable]
public class M_FriendItem : MonoBehaviour
{
	public V_FriendItem Viewer;
	
	public NotificationCenter Msger;
	
	public virtual void InitData(haxe.lang.DynamicObject _info)
	{
		// Each string field is first tried as a string and coerced only when it holds some other
		// type; PlayerId is read with ToString instead, so that field must be present.
		string icon = (Reflect.field(_info, "Icon") as string) ?? ((string) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_info, "Icon"), typeof(string)));
		int loginstate = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(_info, "LoginState"));
		string playerid = Reflect.field(_info, "PlayerId").ToString();
		string name = (Reflect.field(_info, "Name") as string) ?? ((string) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_info, "Name"), typeof(string)));
		Viewer.Name.text = name;
		Viewer.LocationName.text = (Reflect.field(_info, "Location") as string) ?? ((string) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_info, "Location"), typeof(string)));
		Viewer.Icon.spriteName = icon;
		Viewer.IconButton.normalSprite = icon;
		// Any LoginState other than 1 turns the name blue; for 1 the label keeps whatever colour
		// it already has.
		if (loginstate != 1)
		{
			Viewer.Name.color = Color.blue;
		}
		// The icon and send handlers receive the friend's name as their data, and only the cancel
		// button carries the player id.
		Viewer.IconBtn.onClick.Add(new EventDelegate(this, "on_icon_click", new MVCPassObject(Viewer.IconBtn, "CheckHero", name)));
		Viewer.CancelBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(Viewer.CancelBtn, "Delete", playerid)));
		Viewer.SendBtn.onClick.Add(new EventDelegate(this, "on_chat_click", new MVCPassObject(Viewer.SendBtn, "send", name)));
	}
	
	public virtual void on_icon_click(MVCPassObject e)
	{
		haxe.lang.DynamicObject param = new haxe.lang.DynamicObject();
		Reflect.setField(param, "type", "friend");
		Reflect.setField(param, "param", e.data);
		Msger.PostNotification(null, "viewPlayerInfo", param);
	}
	
	public virtual void on_click(MVCPassObject e)
	{
		haxe.lang.DynamicObject param = new haxe.lang.DynamicObject();
		Reflect.setField(param, "EventType", "click");
		Reflect.setField(param, "EventNode", "Friend_Page");
		Reflect.setField(param, "EventThingsName", e.name);
		Reflect.setField(param, "EventParam", e.data);
		Reflect.setField(param, "EventFrom", "UIFriend_Page");
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", param);
	}
	
	/// <summary>
	/// Posts two main_on_event requests in order: first Get_Chat_Content with the fixed parameter
	/// 4, then Get_Private_Chat_Player with the data bound in InitData.
	/// </summary>
	public virtual void on_chat_click(MVCPassObject e)
	{
		haxe.lang.DynamicObject param = new haxe.lang.DynamicObject();
		Reflect.setField(param, "EventType", "click");
		Reflect.setField(param, "EventNode", "Chat_Page");
		Reflect.setField(param, "EventThingsName", "Get_Chat_Content");
		Reflect.setField(param, "EventParam", 4);
		Reflect.setField(param, "EventFrom", "UIChat_Page");
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", param);
		param = new haxe.lang.DynamicObject();
		Reflect.setField(param, "EventType", "click");
		Reflect.setField(param, "EventNode", "Chat_Page");
		Reflect.setField(param, "EventThingsName", "Get_Private_Chat_Player");
		Reflect.setField(param, "EventParam", e.data);
		Reflect.setField(param, "EventFrom", "UIChat_Page");
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", param);
	}
}
