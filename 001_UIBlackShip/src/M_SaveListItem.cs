/*
 * Represents one selectable list row: Init fills name, level and strength from a record and keeps
 * its playerId, and clicking Save posts that id as a Save event for GripServant through
 * "main_on_event".
 */
using System;
using UnityEngine;

[Serializable]
public class M_SaveListItem : MonoBehaviour {
	public V_SaveListItem Viewer;
	public NotificationCenter Msger;
 
	private double playerId;

	public virtual void Init (haxe.lang.DynamicObject e) { 
		// The listener is attached here rather than in Start, so the row reacts to clicks only
		// after Init has run.
		Viewer.SaveBtn.onClick.Add (new EventDelegate (this, "on_click", new MVCPassObject (this, "SaveBtn")));
		playerId = Boo.Lang.Runtime.RuntimeServices.UnboxDouble(Reflect.field (e, "playerId"));
		// Concatenating with string.Empty turns the field value into text, and a null value
		// becomes an empty label.
		Viewer.Name.text = string.Empty + Reflect.field (e, "name");
		Viewer.LevelNum.text = "LV." + Reflect.field (e, "level");
		Viewer.StrengthValue.text = string.Empty + Reflect.field (e, "strength");
	}

	public virtual void on_click (MVCPassObject e) {
		if (e.name == "SaveBtn") {
			haxe.lang.DynamicObject eData = new haxe.lang.DynamicObject ();
			Reflect.setField (eData, "EventFrom", "UIGripServant");
			Reflect.setField (eData, "EventNode", "GripServant");
			Reflect.setField (eData, "EventType", "click");
			Reflect.setField (eData, "EventParam", playerId);
			Reflect.setField (eData, "EventThingsName", "Save");
			NotificationCenter.DefaultCenter ().PostNotification (this, "main_on_event", eData);
		}
	}
}
