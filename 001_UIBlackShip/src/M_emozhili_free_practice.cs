/*
 * A confirmation dialog: Start wires cancel and confirm and posts MVCCreateDone, and SetInfo fills
 * four labels. on_click either just closes, or first records the checkbox choice in a static
 * M_lianmeng_emozhili flag, sends a WuhonStrengthen event and then closes. The static temp value
 * picks the flag and is passed on as the event parameter.
 */
using System;
using haxe.lang;
using UnityEngine;
[System.Serializable]
public class M_emozhili_free_practice : UnityEngine.MonoBehaviour
{
	public V_lianmeng_emozhili sprite;

	public V_emozhili_free_practice Viewer;

	public NotificationCenter Msger;

	public M_lianmeng_emozhili Temp;

	public M_lianmeng_emozhili Temp2;

	public M_emozhili_free_practice()
	{
	}

	public virtual void  Start()
	{
		Viewer.btn_cancel.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "btn_cancel")));
		Viewer.btn_certain.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "btn_certain")));
		Msger.PostNotification(this, "MVCCreateDone");
	}

	public virtual void  on_click(MVCPassObject e)
	{
		if (e.name == "btn_certain")
		{
			// temp 0, 1 and 2 select windowShowFree, windowShowGold and windowShowDim; a ticked
			// gou_kuang sets the chosen flag to false, an unticked one to true. Any other temp
			// sets no flag, but the event below is still sent.
			if (M_lianmeng_emozhili.temp == 0)
			{
				if (Viewer.gou_kuang.value)
				{
					M_lianmeng_emozhili.windowShowFree = false;
				}
				else
				{
					M_lianmeng_emozhili.windowShowFree = true;
				}
			}
			else if (M_lianmeng_emozhili.temp == 1)
			{
				if (Viewer.gou_kuang.value)
				{
					M_lianmeng_emozhili.windowShowGold = false;
				}
				else
				{
					M_lianmeng_emozhili.windowShowGold = true;
				}
			}
			else if (M_lianmeng_emozhili.temp == 2)
			{
				if (Viewer.gou_kuang.value)
				{
					M_lianmeng_emozhili.windowShowDim = false;
				}
				else
				{
					M_lianmeng_emozhili.windowShowDim = true;
				}
			}
			haxe.lang.DynamicObject deDetail = new haxe.lang.DynamicObject();
			Reflect.setField(deDetail, "EventType", "click");
			Reflect.setField(deDetail, "EventNode", "TongPanel");
			Reflect.setField(deDetail, "EventFrom", "UIWuhon");
			Reflect.setField(deDetail, "EventThingsName", "WuhonStrengthen");
			Reflect.setField(deDetail, "EventParam", (object)M_lianmeng_emozhili.temp);
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", deDetail);
			Msger.PostNotification(this, "CloseMVC");
		}
		else
		{
			// Any button other than confirm only closes the dialog.
			Msger.PostNotification(this, "CloseMVC");
		}
	}

	public virtual void  SetInfo(object _param)
	{
		Viewer.Title.text = global::Boo.Lang.Runtime.RuntimeServices.UnboxString((Reflect.field(_param, "Title")));
		Viewer.Info.text = global::Boo.Lang.Runtime.RuntimeServices.UnboxString((Reflect.field(_param, "GetInfo")));
		Viewer.info2.text = global::Boo.Lang.Runtime.RuntimeServices.UnboxString((Reflect.field(_param, "CostInfo")));
		Viewer.remaining_num.text = global::Boo.Lang.Runtime.RuntimeServices.UnboxString((Reflect.field(_param, "TimesLeft")));
	}
}
