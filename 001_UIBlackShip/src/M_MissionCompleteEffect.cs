/*
 * Shows a mission-complete popup. SetInfo fills the name and content and wires two buttons: one
 * opens the daily menu, the other claims the reward for the task Id taken from the info. Both
 * paths post main_on_event and then ask Msger to destroy this effect through DestroyMissionEffect.
 * For guide type 4 it reports the claim button's position, and on a guide click it claims using
 * the guide's condition as the task id.
 */
using UnityEngine;
using System;
using haxe.lang;

[Serializable]
public class M_MissionCompleteEffect : MonoBehaviour
{
	public V_MissionCompleteEffect Viewer;
	public NotificationCenter Msger;

	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver((object)(this), System.Convert.ToString("getGuidePos"));
		NotificationCenter.DefaultCenter().AddObserver((object)(this), System.Convert.ToString("GuideClick"));
	}

	private void getGuidePos(Notification e)
	{
		// Only guide type 4 is answered; other types are left to other observers.
		if ((int)Reflect.@field((object)(e.data), System.Convert.ToString("type")) == 4)
			NotificationCenter.DefaultCenter().PostNotification((object)(this), System.Convert.ToString("setGuidePos"), (object)(((MonoBehaviour)Viewer.ReciveBtn).transform.position));
	}

	private void GuideClick(Notification e)
	{
		if ((int)Reflect.@field((object)(e.data), System.Convert.ToString("type")) == 4)
		{
			string sourse = ((string)(Reflect.@field((object)(e.data), System.Convert.ToString("condition"))));
			// The guide path passes condition as the data, where a button click passes the Id from
			// SetInfo; on_reciver_click does not read the empty name.
			on_reciver_click(new MVCPassObject((object)(this), System.Convert.ToString(string.Empty), (object)(sourse)));
		}
	}

	/// <summary>
	/// SetInfo must run before either button does anything, because it is what registers their
	/// handlers.
	/// </summary>
	public virtual void SetInfo(DynamicObject _info)
	{
		Viewer.MissionName.text = (string)Reflect.@field((object)(_info), System.Convert.ToString("TaskName"));
		Viewer.MissionContent.text = (string)Reflect.@field((object)(_info), System.Convert.ToString("Content"));
		Viewer.MissionListBtn.onClick.Add(new EventDelegate((MonoBehaviour)(this), "on_list_click", new MVCPassObject((object)(Viewer.MissionListBtn), System.Convert.ToString("list"))));
		Viewer.ReciveBtn.onClick.Add(new EventDelegate((MonoBehaviour)(this), "on_reciver_click", new MVCPassObject((object)(Viewer.ReciveBtn), System.Convert.ToString("reciver"), (object)(Reflect.@field((object)(_info), System.Convert.ToString("Id"))))));
	}

	private void on_list_click(MVCPassObject e)
	{
		DynamicObject btn = new DynamicObject();
		Reflect.setField((object)(btn), System.Convert.ToString("EventType"), (object)("click"));
		Reflect.setField((object)(btn), System.Convert.ToString("EventNode"), (object)("Menu"));
		Reflect.setField((object)(btn), System.Convert.ToString("EventParam"), (object)(null));
		Reflect.setField((object)(btn), System.Convert.ToString("EventThingsName"), (object)("Show"));
		Reflect.setField((object)(btn), System.Convert.ToString("EventFrom"), (object)("UIMenuDaily"));
		NotificationCenter.DefaultCenter().PostNotification((object)(this), System.Convert.ToString("main_on_event"), (object)(btn));
		// Also posted so that a listening M_Mission closes its hero info and releases its Store
		// loading entry.
		NotificationCenter.DefaultCenter().PostNotification((object)(this), System.Convert.ToString("onHideHeroInfo"));
		// Posted after the main event, so the popup is torn down only once the event has been
		// sent.
		Msger.PostNotification((object)(this), System.Convert.ToString("DestroyMissionEffect"));
	}

	private void on_reciver_click(MVCPassObject e)
	{
		DynamicObject btn = new DynamicObject();
		Reflect.setField((object)(btn), System.Convert.ToString("EventType"), (object)("click"));
		Reflect.setField((object)(btn), System.Convert.ToString("EventNode"), (object)("Mission"));
		// The EventParam is the task id from SetInfo's Id field, or the guide's condition string.
		Reflect.setField((object)(btn), System.Convert.ToString("EventParam"), (object)e.data);
		Reflect.setField((object)(btn), System.Convert.ToString("EventThingsName"), (object)("ReciverReward"));
		Reflect.setField((object)(btn), System.Convert.ToString("EventFrom"), (object)("UIMission"));
		NotificationCenter.DefaultCenter().PostNotification((object)(this), System.Convert.ToString("main_on_event"), (object)(btn));
		Msger.PostNotification((object)(this), System.Convert.ToString("DestroyMissionEffect"));
	}
}
