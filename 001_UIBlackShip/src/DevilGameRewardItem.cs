/*
 * Relays a click on a reward icon to the shared notification hub: Start hooks on_click to the
 * trigger, and on_click posts main_on_event addressed to ManageUI, carrying this item's ItemId.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using haxe.lang;

[System.Serializable]
public class DevilGameRewardItem : MonoBehaviour {

	public MVCEventTrigger IconClickEvent;
	public string ItemId;
	public UISprite Icon;
	public M_DevilGame M_DevilGame;

	public DevilGameRewardItem() {}

	public virtual void Start() {
		// The pass object carries the Icon sprite and the tag "IconClick"; on_click ignores both
		// and always posts.
		IconClickEvent.onClick.Add( new EventDelegate(this,"on_click",new MVCPassObject(Icon,"IconClick") ) );
	}

	private void on_click(MVCPassObject e) {
		var _on_event_data = new haxe.lang.DynamicObject();
		Reflect.setField(_on_event_data,"EventNode","ManageUI");	
		Reflect.setField(_on_event_data,"EventFrom","UIManage");	
		Reflect.setField(_on_event_data,"EventThingsName","Des");	
		// ItemId must be set before a click, since it is sent as-is as the event parameter.
		Reflect.setField(_on_event_data,"EventParam",ItemId);	
		NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",_on_event_data);
	}

	public virtual void Main() {}
}
