/*
 * Holds a pending action behind a confirm dialog. on_UIConfirmTips caches the action's
 * EventThingsName, EventFrom, EventNode and EventParam and shows EventTips in the CostNum label. A
 * Confirm click later replays those values as a "main_on_event" click. Confirm and Cancel both
 * then ask Msger to destroy the "ConfirmTips" controller, so the dialog closes either way. The
 * cache must be filled before Confirm, or the posted fields are null.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class M_BlackShipConfirmTips : MonoBehaviour
{
	public V_BlackShipConfirmTips Viewer;

	public NotificationCenter Msger;

	private string EventThingsName;

	private string EventFrom;

	private string EventNode;

	private object EventParam;

	public virtual void Init()
	{
		// This listens on its own Msger rather than the default center, so the tip notification
		// must be posted there.
		this.Msger.AddObserver(this, "on_UIConfirmTips");
		this.Viewer.ConfirmBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "Confirm")));
		this.Viewer.CancelBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "Cancel")));
	}

	public virtual void on_UIConfirmTips(Notification e)
	{
		object data = e.data;
		// EventParam is kept as it arrives, while the three names and the tip are coerced to
		// strings.
		this.EventParam = Reflect.field(data, "EventParam");
		object tips = Reflect.field(data, "EventTips");
		M_BlackShipConfirmTips thingsNameTarget = this;
		object thingsName = Reflect.field(data, "EventThingsName");
		object thingsNameText = thingsName;
		if (!(thingsNameText is string))
		{
			thingsNameText = RuntimeServices.Coerce(thingsNameText, typeof(string));
		}
		thingsNameTarget.EventThingsName = (string)thingsNameText;
		M_BlackShipConfirmTips fromTarget = this;
		object from = Reflect.field(data, "EventFrom");
		object fromText = from;
		if (!(fromText is string))
		{
			fromText = RuntimeServices.Coerce(fromText, typeof(string));
		}
		fromTarget.EventFrom = (string)fromText;
		M_BlackShipConfirmTips nodeTarget = this;
		object node = Reflect.field(data, "EventNode");
		object nodeText = node;
		if (!(nodeText is string))
		{
			nodeText = RuntimeServices.Coerce(nodeText, typeof(string));
		}
		nodeTarget.EventNode = (string)nodeText;
		UILabel costNum = this.Viewer.CostNum;
		object tipsText = tips;
		if (!(tipsText is string))
		{
			tipsText = RuntimeServices.Coerce(tipsText, typeof(string));
		}
		costNum.text = (string)tipsText;
	}

	public virtual void on_click(MVCPassObject e)
	{
		string name = e.name;
		string clicked = name;
		if (clicked == "Confirm")
		{
			haxe.lang.DynamicObject eventData = new haxe.lang.DynamicObject();
			Reflect.setField(eventData, "EventType", "click");
			Reflect.setField(eventData, "EventNode", this.EventNode);
			Reflect.setField(eventData, "EventFrom", this.EventFrom);
			Reflect.setField(eventData, "EventParam", this.EventParam);
			Reflect.setField(eventData, "EventThingsName", this.EventThingsName);
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventData);
			// The action goes to the default center, while the close request goes to Msger.
			this.Msger.PostNotification(this, "on_BlackShipDestroyController", "ConfirmTips");
		}
		else
		{
			bool isCancel = clicked == "Cancel";
			if (isCancel)
			{
				this.Msger.PostNotification(this, "on_BlackShipDestroyController", "ConfirmTips");
			}
		}
	}
}
