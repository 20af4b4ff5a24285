    /*
     * Represents one row in the mail list. Init fills the row from a mail's data. After that, the
     * row reports Look clicks and toggle changes as "main_on_event" requests from "UIMailMessage",
     * both carrying the mail's Index. It also observes "changeSelectValue" on Msger, so the list's
     * select-all and cancel buttons can set its toggle.
     */
    using System;
using UnityEngine;
using DynamicObject = haxe.lang.DynamicObject;

[System.Serializable]
public class M_EmailItem : MonoBehaviour {
	public V_EmailItem Viewer;
	public NotificationCenter Msger;
	/// <summary>
	/// The mail's Index from its data, sent with every request so the receiver can tell rows apart.
	/// </summary>
	private int index;
	public M_EmailItem () {}
	public virtual void Init (DynamicObject _data) {
		this.index = Convert.ToInt32(Reflect.field(_data, "Index"));
		bool Read = Convert.ToBoolean(Reflect.field(_data, "Read"));
		bool MailStatus =  Convert.ToBoolean(Reflect.field(_data, "MailStatus"));
		string sender = Reflect.field(_data, "Sender") as string;
		string theme = Reflect.field(_data, "Theme") as string;
		// Time is parsed from its string form and shown as month-day hour:minute.
		double timer = double.Parse(Reflect.field(_data, "Time").ToString());
		this.Viewer.EmailTime.text = HxDate.time_to_string_format_e8(timer, "MM-dd HH:mm");
		// The sender is wrapped in NGUI colour markup, where [-] ends the colour.
		this.Viewer.EmailTitle.text = "来自[00ff00]" + sender + "[-]消息：" + theme;
		if(Read == false)
		{
			this.Viewer.EmailState.spriteName = "b_0002_mail1";
			this.Viewer.EmailState.MakePixelPerfect();
		}
		if(MailStatus)
		{
			this.Viewer.Attachment.SetActive(true);
		}
		this.Viewer.LookBtn.onClick.Add(new EventDelegate(this, "on_click",
		                                                  new MVCPassObject(this.Viewer.LookBtn, "look"))
		                                );

		// Set replaces any earlier onChange callbacks, so the toggle reports only through
		// SelectChange.
		EventDelegate.Set(this.Viewer.SelectState.onChange, new EventDelegate.Callback(this.SelectChange));
		this.Msger.AddObserver(this, "changeSelectValue");
	}
	/// <summary>
	/// Setting the toggle value here can fire its onChange, so a select-all can produce a Select
	/// request from each row whose value actually changed.
	/// </summary>
	public virtual void changeSelectValue (Notification e) {
		if((e.data as string) == "SelectAll")
		this.Viewer.SelectState.value = true;
		else if((e.data as string) == "CancelSelect")
		this.Viewer.SelectState.value = false;
	}
	public virtual void setRead () {
		this.Viewer.EmailState.spriteName = "b_0000_mail2";
		this.Viewer.EmailState.MakePixelPerfect();
	}
	public virtual void on_click (MVCPassObject e) {
		DynamicObject HxEvent = new DynamicObject();
		Reflect.setField(HxEvent, "EventType", "click");
		Reflect.setField(HxEvent, "EventNode", "Mail");
		Reflect.setField(HxEvent, "EventFrom", "UIMailMessage");
		Reflect.setField(HxEvent, "EventParam", this.index);
		Reflect.setField(HxEvent, "EventThingsName", "Look");
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", HxEvent);
	}
	/// <summary>
	/// Sends the row's Index and its new toggle value. M_Email's "Select" reply then updates the
	/// bottom buttons.
	/// </summary>
	public virtual void SelectChange () {
		DynamicObject hIemSelect = new DynamicObject();
		Reflect.setField(hIemSelect, "Index", this.index);
		Reflect.setField(hIemSelect, "Value", this.Viewer.SelectState.value);
		
		DynamicObject HxEvent = new DynamicObject();
		Reflect.setField(HxEvent, "EventType", "click");
		Reflect.setField(HxEvent, "EventNode", "Mail");
		Reflect.setField(HxEvent, "EventFrom", "UIMailMessage");
		Reflect.setField(HxEvent, "EventParam", hIemSelect);
		Reflect.setField(HxEvent, "EventThingsName", "Select");
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", HxEvent);
	}
}
