/*
 * Fills one arena report row from a data object and posts a main_on_event notification with the
 * row's stored Url when its check button is clicked. Init must run first, because it wires the
 * button and calls InitView, which saves Url for the later click.
 */
using System;
using UnityEngine;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class M_ArenaReportItem : UnityEngine.MonoBehaviour
{
	public V_ArenaReportItem Viewer;

	public NotificationCenter Msger;

	private object url;

	public M_ArenaReportItem()
	{
	}

	public virtual void Init(haxe.lang.DynamicObject _data)
	{
		M_ArenaReportItem self = this;
		// The button is tagged "CheckBtn", and on_click acts only on that name.
		Viewer.CheckBtn.onClick.Add(new EventDelegate((UnityEngine.MonoBehaviour)this, "on_click", new MVCPassObject((object)this, "CheckBtn")));
		self.InitView(_data);
	}

	private void InitView(haxe.lang.DynamicObject _data)
	{
		haxe.lang.DynamicObject data = _data;
		// Url is kept in a field because on_click runs later and has no access to the data object.
		url = Reflect.@field((object)data, "Url");
		object time = Reflect.@field((object)data, "Time");
		object report = Reflect.@field((object)data, "Report");
		Viewer.Time.text = HxDate.time_to_string_e8(Boo.Lang.Runtime.RuntimeServices.UnboxDouble(time));
		// Adding an empty string turns the untyped Report value into label text.
		Viewer.Des.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(report, string.Empty);
	}

	private void on_click(MVCPassObject e)
	{
		if (e.name == "CheckBtn")
		{
			haxe.lang.DynamicObject evt = new haxe.lang.DynamicObject();
			Reflect.setField((object)evt, "EventFrom", (object)"UIFireFighting");
			Reflect.setField((object)evt, "EventNode", (object)"FireFighting");
			Reflect.setField((object)evt, "EventType", (object)"click");
			Reflect.setField((object)evt, "EventParam", url);
			Reflect.setField((object)evt, "EventThingsName", (object)"View");
			NotificationCenter.DefaultCenter().PostNotification((object)this, "main_on_event", (object)evt);
		}
	}
}
