/*
 * Renders one row of the mission list and maps its clicks to events. MissionListInit reads the
 * task fields, fills the texts, and derives a private state code from the State and Type pair.
 * on_click uses that code to choose the event name and node, then posts main_on_event with the row
 * index and task id. getTaskId lets the owning panel find a row by id.
 */
using UnityEngine;
using System;
using haxe.lang;

[Serializable]
public class M_Mission_Item : MonoBehaviour
{
	public V_Mission_Item Viewer;
	public NotificationCenter Msger;
	private int itemIndex;
	private string taskId;
	/// <summary>
	/// 1 is open non-daily, 2 complete non-daily, 3 open daily and 4 complete daily; it is 0 until
	/// MissionListInit runs.
	/// </summary>
	private int state;

	/// <summary>
	/// Any State other than exactly "COMPLETE" counts as open. Open daily rows show DailyUpBtn,
	/// take their icon from Point and get state 3. Open non-daily rows show in-progress text, get
	/// state 1 and take their icon from set_button_state. Both open kinds share the orange button
	/// styling. The method always returns 0.
	/// </summary>
	public virtual float MissionListInit(DynamicObject _info, int _index)
	{
		this.itemIndex = _index;
		taskId = (string)Reflect.@field((object)(_info), System.Convert.ToString("TaskId"));
		string taskState = (string)Reflect.@field((object)(_info), System.Convert.ToString("State"));
		string type = (string)Reflect.@field((object)(_info), System.Convert.ToString("Type"));
		string title = (string)Reflect.@field((object)(_info), System.Convert.ToString("TaskName"));
		string typename = (string)Reflect.@field((object)(_info), System.Convert.ToString("TypeName"));
		string desc = (string)Reflect.@field((object)(_info), System.Convert.ToString("Content"));
		Viewer.TypeText.text = typename;
		Viewer.NameText.text = title;
		Viewer.ContentText.text = desc;
		if (taskState != "COMPLETE")
		{
			if (type == "DAILY") {
				Viewer.DailyUpBtn.SetActive(true);
				Viewer.ButtonLabel.text = "一键完成";
				Viewer.Icon.spriteName = (string)Reflect.@field((object)(_info), System.Convert.ToString("Point"));
				state = 3;
			} else {
				Viewer.ButtonLabel.text = "前  往";
				Viewer.StateText.text = "进行中";
				state = 1;
				set_button_state(type);
			}

			// The colour components are fractions of 255: 107/255 red and 55/255 green, with no
			// blue.
			Viewer.ButtonLabel.effectColor = new Color(0.41960785f, 0.21568628f, (float)(0));
			Viewer.ButtonSprite.spriteName = "9_0001_btn_orange";
			Viewer.ButtonBtn.normalSprite = "9_0001_btn_orange";
		}
		else if (type == "DAILY") {
			// Complete daily rows keep the prefab's default button and label text; only the icon
			// and the state change.
			state = 4;
			Viewer.Icon.spriteName = (string)Reflect.@field((object)(_info), System.Convert.ToString("Point"));
		}
		else
		{
			state = 2;
			set_button_state(type);
		}

		Viewer.Button.onClick.Add(new EventDelegate((MonoBehaviour)(this), "on_click", new MVCPassObject((object)(Viewer.Button), System.Convert.ToString("Button"))));
		return 0;
	}

	public virtual string getTaskId()
	{
		return taskId;
	}

	/// <summary>
	/// A type outside the four listed cases leaves the icon sprite unchanged.
	/// </summary>
	public virtual void set_button_state(string _type)
	{
		switch (_type)
		{
		case "TRUNK":
			Viewer.Icon.spriteName = System.Convert.ToString("zhu");
			break;
		case "BRANCH":
			Viewer.Icon.spriteName = System.Convert.ToString("zhi");
			break;
		case "BAIHUAN":
			Viewer.Icon.spriteName = System.Convert.ToString("bai");
			break;
		case "BREAK":
			Viewer.Icon.spriteName = System.Convert.ToString("mi");
			break;

		}
	}

	/// <summary>
	/// Only the name "Button" is handled; M_Mission replays guide clicks through this same path
	/// with a null sender. For state 0, or any code outside 1 to 4, the event is still posted but
	/// has no EventThingsName.
	/// </summary>
	public virtual void on_click(MVCPassObject e)
	{
		if (e.name == "Button") {
			DynamicObject info = new DynamicObject();
			DynamicObject btn = new DynamicObject();
			Reflect.setField((object)(btn), System.Convert.ToString("Index"), (object)(itemIndex));
			Reflect.setField((object)(btn), System.Convert.ToString("TaskId"), (object)(taskId));
			Reflect.setField((object)(info), System.Convert.ToString("EventType"), (object)("click"));
			Reflect.setField((object)(info), System.Convert.ToString("EventNode"), (object)("Mission"));
			Reflect.setField((object)(info), System.Convert.ToString("EventFrom"), (object)("UIMission"));
			Reflect.setField((object)(info), System.Convert.ToString("EventParam"), (object)(btn));
			int watcher = state;
			if(watcher == 1) {
				Reflect.setField((object)(info), System.Convert.ToString("EventThingsName"), (object)("Mission_Link"));
			} else if( watcher == 2 ) {
				Reflect.setField((object)(info), System.Convert.ToString("EventThingsName"), (object)("Mission_Get_Praise"));
			} else if( watcher == 3 ) {
				// Daily states override the Mission node and UIMission source set above.
				Reflect.setField((object)(info), System.Convert.ToString("EventNode"), (object)("Daily"));
				Reflect.setField((object)(info), System.Convert.ToString("EventFrom"), (object)("UIDaily"));
				Reflect.setField((object)(info), System.Convert.ToString("EventThingsName"), (object)("QuickComplete"));
			} else if( watcher == 4) {
				Reflect.setField((object)(info), System.Convert.ToString("EventNode"), (object)("Daily"));
				Reflect.setField((object)(info), System.Convert.ToString("EventFrom"), (object)("UIDaily"));
				Reflect.setField((object)(info), System.Convert.ToString("EventThingsName"), (object)("GainReward"));
			}

			NotificationCenter.DefaultCenter().PostNotification((object)(this), System.Convert.ToString("main_on_event"), (object)(info));
		}
	}
}
