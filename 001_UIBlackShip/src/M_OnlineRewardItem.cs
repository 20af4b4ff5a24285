/*
 * Shows one online-reward row. Init fills the title as TitleDes, a colon and CompleteCondition,
 * fills the description from RewardDes, then sets visibility by State. A click posts a GainReward
 * event with the row's Id from UIOnlineReward to the default NotificationCenter without checking
 * State.
 */
using UnityEngine;

using System;

[System.Serializable]
public class M_OnlineRewardItem : MonoBehaviour
{
	public V_OnlineRewardItem Viewer = null;
	public NotificationCenter Msger = null;
	private string ItemId;

	public virtual void Init ( object _data  )
	{
		Viewer.RecieveBtn.onClick.Add(new EventDelegate(this,"on_click",new MVCPassObject(this,"RecieveBtn")));
		ItemId = (string)Reflect.field(_data, "Id");
		string _State = Reflect.field(_data, "State") as string;
		object _RewardDes = Reflect.field(_data, "RewardDes");
		object _CompleteCondition = Reflect.field(_data, "CompleteCondition");
		object _TitleDes = Reflect.field(_data, "TitleDes");
		Viewer.GiftTitle.text = _TitleDes + ":" +  _CompleteCondition;
		Viewer.GiftDes.text = (string)_RewardDes;

		// IN_PROGRESS hides the claim button and shows the unfinished marker, so only rows in
		// other states can be clicked. COMPLETED hides the marker, and FINISHED changes nothing.
		switch(_State)
		{

			case "COMPLETED":
			Viewer.UnfinishObj.SetActive(false);
			break;
			case "IN_PROGRESS":
			Viewer.RecieveBtn.gameObject.SetActive(false);
			Viewer.UnfinishObj.SetActive(true);
			break;
			case "FINISHED":

			break;
				
		}

	}

	public virtual void on_click ( MVCPassObject e  )
	{
		haxe.lang.DynamicObject _obj = new haxe.lang.DynamicObject();
		Reflect.setField(_obj, "EventFrom", "UIOnlineReward");
		Reflect.setField(_obj, "EventNode", "OnlineReward");
		Reflect.setField(_obj, "EventType", "click");
		Reflect.setField(_obj, "EventParam", ItemId);
		Reflect.setField(_obj, "EventThingsName", "GainReward");
		NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",_obj);
	}
}
