/*
 * Drives a story dialogue panel from notifications. Init wires the skip button, registers for
 * on_HxSenceDialogueAccept, then announces CreatePerfabDone. An "Init" event fills either the left
 * or the right speaker panel with text and a portrait loaded from Resources. A "Hide" event
 * reports "Done" to main_on_event and then asks for the SenceDialogue window to be destroyed. The
 * skip button only posts a "Skip" event; closing the window is left to whatever handles that
 * event.
 */
using System;
using haxe.lang;
using UnityEngine;

[Serializable]
public class M_Dialogue : MonoBehaviour
{
	public V_Dialogue Viewer;

	public NotificationCenter Msger;

	public virtual void Init()
	{
		// The MVCPassObject carries the name "SkipBtn", which is how on_click tells this button
		// apart.
		EventDelegate item = new EventDelegate(this, "on_click", new MVCPassObject(this, "SkipBtn"));
		Viewer.SkipBtn.onClick.Add(item);
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxSenceDialogueAccept");
		NotificationCenter.DefaultCenter().PostNotification(this, "CreatePerfabDone");
	}

	public virtual void on_HxSenceDialogueAccept(Notification e)
	{
		object eventParam = e.data;
		// Payloads are untyped objects read by field name; EventThingsName selects the action, and
		// any value other than "Init" or "Hide" is ignored.
		object eventThingsName = Reflect.@field(eventParam, "EventThingsName");
		if (object.Equals(eventThingsName, "Init"))
		{
			object eventParam2 = Reflect.@field(eventParam, "EventParam");
			object des = Reflect.@field(eventParam2, "Des");
			object name = Reflect.@field(eventParam2, "Name");
			object type = Reflect.@field(eventParam2, "Type");
			object headPoint = Reflect.@field(eventParam2, "HeadPoint");
			object page = Reflect.@field(headPoint, "Page");
			// The portrait path is "story/" plus HeadPoint.Page, so page 12 loads story/12; the
			// as-cast leaves null if nothing loads as a Texture.
			Texture texture = Resources.Load("story/" + page, typeof(Texture)) as Texture;
			object obj = type;
			// Only "Left" or "Right" change the view; any other Type leaves both panels as they
			// were.
			if (object.Equals(obj, "Left"))
			{
				Viewer.RightObj.gameObject.SetActive(false);
				Viewer.LeftObj.gameObject.SetActive(true);
				Viewer.LeftText.text = (string)des;
				Viewer.LeftPic.mainTexture = texture;
				Viewer.LeftPic.MakePixelPerfect();
			}
			else if (object.Equals(obj, "Right"))
			{
				Viewer.LeftObj.gameObject.SetActive(false);
				Viewer.RightObj.gameObject.SetActive(true);
				Viewer.RightText.text = (string)des;
				Viewer.RightPic.mainTexture = texture;
				Viewer.RightPic.MakePixelPerfect();
			}
		}
		else if (object.Equals(eventThingsName, "Hide"))
		{
			DynamicObject dynamicObject = new DynamicObject();
			Reflect.setField(dynamicObject, "EventType", "click");
			Reflect.setField(dynamicObject, "EventNode", "SenceDialogue");
			Reflect.setField(dynamicObject, "EventFrom", "UISenceDialogue");
			Reflect.setField(dynamicObject, "EventThingsName", "Done");
			Reflect.setField(dynamicObject, "EventParam", null);
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject);
			NotificationCenter.DefaultCenter().PostNotification(this, "DestroyNormalControl", WIN_ID.SenceDialogue);
		}
	}

	public virtual void on_click(MVCPassObject e)
	{
		if (e.name == "SkipBtn")
		{
			DynamicObject dynamicObject = new DynamicObject();
			Reflect.setField(dynamicObject, "EventFrom", "UISkip");
			Reflect.setField(dynamicObject, "EventNode", "SenceDialogue");
			Reflect.setField(dynamicObject, "EventType", "click");
			Reflect.setField(dynamicObject, "EventParam", null);
			Reflect.setField(dynamicObject, "EventThingsName", "Skip");
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject);
		}
	}
}
