/*
 * Runs the camp selection panel. Start wires the confirm, two camp and random buttons to on_click,
 * registers for the hide notification and announces that the prefab is created. A camp click
 * stores a selection index and slides the highlight border to a fixed x position. Confirm posts
 * that index in a "main_on_event" message. A "Hide" event makes the panel ask for its own
 * destruction. Both posts are asynchronous.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public partial class M_SelectCamp : MonoBehaviour
{
	public V_SelectCamp Viewer;
	public NotificationCenter Msger;
	/// <summary>
	/// Index sent on confirm: 1 or 2 from the camp buttons and 0 from the random button. It is
	/// still 0 if confirm comes before any camp click.
	/// </summary>
	private int selectIndex;
	public void Start()
	{
		AddEvent();
	}
	public void AddEvent()
	{
		// Every button routes to on_click. The MVCPassObject name identifies the button, so it
		// must match the strings that on_click compares.
		Viewer.ConfirmClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "ConfirmClick")));
		Viewer.Camp1ClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "Camp1Click")));
		Viewer.Camp2ClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "Camp2Click")));
		Viewer.CampRandClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "CampRandClick")));
		// The observer is found by method name, so renaming on_HxSelectWarCampShowClose would stop
		// it being called.
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxSelectWarCampShowClose");
		NotificationCenter.DefaultCenter().PostNotification(this, "CreatePerfabDone", "c_selectCamp");
	}
	public void on_click(MVCPassObject _v)
	{
		if ("ConfirmClick" == _v.name)
		{
			// The stored index travels as EventParam with node "SelectWarCamp" and things name
			// "Choose".
			sendMessage(selectIndex, "SelectWarCamp", "UISelectWarCamp", "Choose");
		}
		else
		{
			float x;
			Vector3 localPosition;
			if ("Camp1Click" == _v.name)
			{
				selectIndex = 1;
				x = -1.19f;
				// Vector3 is a struct, so the position is copied, its x is changed and it is
				// assigned back. Editing only the copy would not move the border.
				localPosition = Viewer.SelectedCampBorder.localPosition;
				float num2;
				localPosition.x = (num2 = x);
				Viewer.SelectedCampBorder.localPosition = localPosition;
			}
			else
			{
				float x2;
				Vector3 localPosition2;
				if ("Camp2Click" == _v.name)
				{
					selectIndex = 2;
					x2 = -198.93f;
					localPosition2 = Viewer.SelectedCampBorder.localPosition;
					float num4;
					localPosition2.x = (num4 = x2);
					Viewer.SelectedCampBorder.localPosition = localPosition2;
				}
				else
				{
					float x3;
					Vector3 localPosition3;
					if ("CampRandClick" == _v.name)
					{
						selectIndex = 0;
						x3 = 195.6938f;
						localPosition3 = Viewer.SelectedCampBorder.localPosition;
						float num6;
						localPosition3.x = (num6 = x3);
						Viewer.SelectedCampBorder.localPosition = localPosition3;
					}
				}
			}
		}
	}
	private void on_HxSelectWarCampShowClose(Notification e)
	{
		// Any value other than "Hide" is ignored.
		object obj = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(obj, "Hide"))
		{
			NotificationCenter.DefaultCenter().AsynPostNotification(this, "DestroyNormalControl", WIN_ID.M_c_selectCamp);
		}
	}
	private void sendMessage(object _param, string _node, string _from, string _thingsName)
	{
		// Builds a dynamic event object with type "click" plus node, sender, action name and
		// parameter. It is then posted asynchronously.
		haxe.lang.DynamicObject dynamicObject = new haxe.lang.DynamicObject();
		Reflect.setField(dynamicObject, "EventType", "click");
		Reflect.setField(dynamicObject, "EventNode", _node);
		Reflect.setField(dynamicObject, "EventFrom", _from);
		Reflect.setField(dynamicObject, "EventThingsName", _thingsName);
		Reflect.setField(dynamicObject, "EventParam", _param);
		NotificationCenter.DefaultCenter().AsynPostNotification(this, "main_on_event", dynamicObject);
	}
}
