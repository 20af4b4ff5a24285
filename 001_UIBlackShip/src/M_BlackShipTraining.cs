/*
 * Drives the training-room panel from notifications. Init subscribes to room notifications and
 * wires the reap button. on_TrainingRoomInit passes the payload to SetRoom, which sets the lock,
 * light and work-sign visuals through three switch helpers. For a room in use, SetRoom also calls
 * RefreshExp to fill the experience label and bar. Clicking reap posts on_UITrainingInit on Msger.
 * Init needs Viewer and Msger assigned first.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
using haxe.lang;

[Serializable]
public class M_BlackShipTraining : MonoBehaviour
{
	public V_BlackShipTraining Viewer;
	public NotificationCenter Msger;

	public virtual void Init()
	{
		Msger.AddObserver(this, "on_TrainingRoomInit");
		Msger.AddObserver(this, "on_TrainingRoomRefresh");
		// The tag "Reap" carried by MVCPassObject is the value on_click compares against.
		Viewer.ReapBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "Reap")));
	}

	public virtual void on_TrainingRoomInit(Notification e)
	{
		SetRoom((DynamicObject) RuntimeServices.Coerce(e.data, typeof(DynamicObject)));
	}

	private void SetRoom(DynamicObject e)
	{
		// States 1 and 2 give the same display. State 0 shows the lock sign and black background.
		// Any other value leaves the panel unchanged.
		object obj = Reflect.field(e, "state");
		object obj2 = obj;
		if (RuntimeServices.EqualityOperator(obj2, 0))
		{
			LockSwitch("On");
			LightSwitch("Off");
			WorkSignSwitch("Off");
			return;
		}
		if (RuntimeServices.EqualityOperator(obj2, 1))
		{
			LockSwitch("Off");
			LightSwitch("On");
			WorkSignSwitch("On");
			RefreshExp(e);
			return;
		}
		if (RuntimeServices.EqualityOperator(obj2, 2))
		{
			LockSwitch("Off");
			LightSwitch("On");
			WorkSignSwitch("On");
			RefreshExp(e);
		}
	}

	/// <summary>
	/// Unknown states are ignored. "Lock" uses the same sprite as "Off" but tints it blue instead
	/// of white.
	/// </summary>
	private void LightSwitch(string state)
	{
		string text = state;
		switch (text)
		{
		case "On":
			Viewer.RoomLightOn.spriteName = "z_0001_greenball1";
			Viewer.RoomLightOn.color = Color.white;
			break;
		case "Off":
			Viewer.RoomLightOn.spriteName = "z_0000_greenball0";
			Viewer.RoomLightOn.color = Color.white;
			break;
		case "Lock":
			Viewer.RoomLightOn.spriteName = "z_0000_greenball0";
			Viewer.RoomLightOn.color = Color.blue;
			break;
		}
	}

	private void WorkSignSwitch(string state)
	{
		switch (state)
		{
		case "On":
			Viewer.WorkSign.SetActive(true);
			break;
		case "Off":
			Viewer.WorkSign.SetActive(false);
			break;
		}
	}

	private void LockSwitch(string state)
	{
		string text = state;
		switch (text)
		{
		case "On":
			Viewer.LockSign.SetActive(true);
			Viewer.BlackBg.SetActive(true);
			break;
		case "Off":
			Viewer.LockSign.SetActive(false);
			Viewer.BlackBg.SetActive(false);
			break;
		}
	}

	private void on_click(MVCPassObject e)
	{
		if ("Reap" == e.name)
		{
			Msger.PostNotification((object) this, "on_UITrainingInit");
		}
	}

	private void RefreshExp(DynamicObject e)
	{
		// EventParam must carry CurrentExp and MaxExp; for example 30 and 120 give the label
		// "30/120".
		object obj = Reflect.field(e, "EventParam");
		float num = RuntimeServices.UnboxSingle(Reflect.field(obj, "CurrentExp"));
		float num2 = RuntimeServices.UnboxSingle(Reflect.field(obj, "MaxExp"));
		string value = RuntimeServices.op_Addition(RuntimeServices.op_Addition(num, "/"), num2);
		Viewer.ExpLabel.text = value;
		// Only the width changes, taken from getBarScaleData with 196 passed in; the sprite keeps
		// its current height.
		int barScaleData = UtilTools.getBarScaleData(num, num2, 196);
		Viewer.RestExp.SetDimensions(barScaleData, Viewer.RestExp.height);
		// This is exact float equality, so FullSign shows only when current exp equals max
		// exactly.
		if (num == num2)
		{
			Viewer.FullSign.SetActive(true);
		}
		else
		{
			Viewer.FullSign.SetActive(false);
		}
	}

	public M_BlackShipTraining()
	{
	}
}
