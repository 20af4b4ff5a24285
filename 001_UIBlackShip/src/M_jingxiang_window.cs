/*
 * A confirmation window for two actions picked by the static M_lianmeng_jingxiang.temp: confirm
 * stores the checkbox choice in a static flag, posts a main_on_event for the TongPanel node from
 * UIDoJo and posts CloseWindow, while cancel only closes. Start posts WindowCreateDone after
 * wiring both buttons; SetInfo shows the Content text.
 */
using System;
using haxe.lang;
using UnityEngine;
[System.Serializable]
public class M_jingxiang_window : UnityEngine.MonoBehaviour
{
	public V_lianmeng_jingxiang sprite;

	public V_jingxiang_window Viewer;

	public NotificationCenter Msger;

	public M_lianmeng_jingxiang Temp;

	public M_lianmeng_jingxiang Temp2;

	public M_lianmeng_jingxiang Temp3;

	public M_jingxiang_window()
	{
	}

	public virtual void  Start()
	{
		Viewer.btn_cancel.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "btn_cancel")));
		Viewer.btn_certain.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "btn_certain")));
		Msger.PostNotification(this, "WindowCreateDone");
	}

	public virtual void  on_click(MVCPassObject e)
	{
		// Confirm acts only for temp 0 or 1; with any other temp it sends nothing and leaves the
		// window open.
		if (e.name == "btn_certain")
		{
			// temp 0 sets windowShowPromote from gou_kuang (ticked gives false) and sends
			// EnemyLvUp with a parameter object whose Type is Gold.
			if (M_lianmeng_jingxiang.temp == 0)
			{
				if (Viewer.gou_kuang.value)
				{
					M_lianmeng_jingxiang.windowShowPromote = false;
				}
				else
				{
					M_lianmeng_jingxiang.windowShowPromote = true;
				}
				haxe.lang.DynamicObject deDetail = new haxe.lang.DynamicObject();
				haxe.lang.DynamicObject temp = new haxe.lang.DynamicObject();
				Reflect.setField(temp, "Type", "Gold");
				Reflect.setField(deDetail, "EventType", "click");
				Reflect.setField(deDetail, "EventNode", "TongPanel");
				Reflect.setField(deDetail, "EventFrom", "UIDoJo");
				Reflect.setField(deDetail, "EventThingsName", "EnemyLvUp");
				Reflect.setField(deDetail, "EventParam", temp);
				NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", deDetail);
				Msger.PostNotification(this, "CloseWindow");
			}
			else if (M_lianmeng_jingxiang.temp == 1)
			{
				// For temp 1, windowShowSupport is set the same way and FamousGeneral is sent
				// carrying the static SelectNum as EnemyQuality.
				if (Viewer.gou_kuang.value)
				{
					M_lianmeng_jingxiang.windowShowSupport = false;
				}
				else
				{
					M_lianmeng_jingxiang.windowShowSupport = true;
				}
				haxe.lang.DynamicObject deDetail = new haxe.lang.DynamicObject();
				haxe.lang.DynamicObject temp = new haxe.lang.DynamicObject();
				Reflect.setField(temp, "EnemyQuality", M_lianmeng_jingxiang.SelectNum);
				Reflect.setField(deDetail, "EventType", "click");
				Reflect.setField(deDetail, "EventNode", "TongPanel");
				Reflect.setField(deDetail, "EventFrom", "UIDoJo");
				Reflect.setField(deDetail, "EventThingsName", "FamousGeneral");
				Reflect.setField(deDetail, "EventParam", temp);
				NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", deDetail);
				Msger.PostNotification(this, "CloseWindow");
			}
		}
		else
		{
			Msger.PostNotification(this, "CloseWindow");
		}
	}

	public virtual void  SetInfo(object _param)
	{
		Viewer.info.text = global::Boo.Lang.Runtime.RuntimeServices.UnboxString((Reflect.field(_param, "Content")));
	}
}
