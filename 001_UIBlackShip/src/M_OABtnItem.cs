/*
 * Drives a single claim button from a reward entry. Init wires the button's click to on_click,
 * stores the entry's Id and State, and styles the sprite, text and button for the state. A click
 * posts a GainReward event carrying the Id to the default NotificationCenter, but only while State
 * is COMPLETED.
 */
using UnityEngine;

using System;

[System.Serializable]
public class M_OABtnItem : MonoBehaviour
{
	public V_OABtnItem Viewer = null;
	public NotificationCenter Msger = null;
	private string ItemId;
	private string State;

	/// <summary>
	/// Expects _data to carry the string fields Id and State. A State outside the four cases leaves
	/// the view styling untouched, and the stored State still decides whether clicks post anything.
	/// </summary>
	public virtual void Init ( haxe.lang.DynamicObject _data  )
	{
		Viewer.RecieveBtn.onClick.Add(new EventDelegate(this,"on_click",new MVCPassObject(this,"RecieveBtn")));
		ItemId =  (string)Reflect.field(_data, "Id");
		State =  (string)Reflect.field(_data, "State");

		switch(State)
		{
			case "IN_PROGRESS":
			Viewer.RecieveSprite.color = Color.blue;
			Viewer.RecieveText.effectColor = Color.black;
			Viewer.RecieveText.text = "领取";
			Viewer.RecieveUIBtn.enabled = false;

			break;

			case "COMPLETED":

			Viewer.RecieveSprite.color = new Color(1,1,1);
			Viewer.RecieveText.text = "领取";
			

			break;
			case "EXPIRED":
			Viewer.RecieveSprite.color = Color.blue;
			Viewer.RecieveText.effectColor = Color.black;
			Viewer.RecieveUIBtn.enabled = false;
			Viewer.RecieveText.text = "已过期";
			break;

			case "FINISHED":

			Viewer.RecieveSprite.color = Color.blue;
			Viewer.RecieveText.effectColor = Color.black;


			Viewer.RecieveText.text = "已领取";


			break;
				
		}

	}

	private void on_click(MVCPassObject e)
	{
		if(State == "COMPLETED")
		{
			haxe.lang.DynamicObject _obj = new haxe.lang.DynamicObject();
			Reflect.setField(_obj, "EventFrom", "UIServicePacks");
			Reflect.setField(_obj, "EventNode", "ServicePacks");
			Reflect.setField(_obj, "EventType", "click");
			Reflect.setField(_obj, "EventThingsName", "GainReward");
			Reflect.setField(_obj, "EventParam", ItemId);
			NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",_obj);
		}
	}
}
