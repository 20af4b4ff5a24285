/*
 * Relays a click on a buff icon: Start hooks on_click to ClickEvent, and on_click posts a
 * main_on_event click aimed at GameMenu, from UIBuffDrug, carrying this icon's Num.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using haxe.lang;

[System.Serializable]
public class DrugBuffIcon : MonoBehaviour {

	public UISprite Icon;
	public MVCEventTrigger ClickEvent;
	public int Num;

	public DrugBuffIcon() {}

	public virtual void Start() {
		// The pass object's name "ClickEvent" is what on_click checks, so the two strings must
		// stay identical.
		ClickEvent.onClick.Add( new EventDelegate( this,"on_click",new MVCPassObject(null,"ClickEvent") ) );
	}

	public virtual void on_click(MVCPassObject _v) {
		// Any pass object with another name is ignored and nothing is posted.
		if( "ClickEvent" == _v.name ) {
			var _on_event_data = new haxe.lang.DynamicObject();
			Reflect.setField(_on_event_data,"EventType","click");			
			Reflect.setField(_on_event_data,"EventNode","GameMenu");			
			Reflect.setField(_on_event_data,"EventFrom","UIBuffDrug");			
			Reflect.setField(_on_event_data,"EventThingsName","Click");			
			// Num is sent as-is; it is whatever value was assigned to the icon before the click.
			Reflect.setField(_on_event_data,"EventParam",Num);			
			NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",_on_event_data);
		}
	}

	public virtual void Main() {}
}
