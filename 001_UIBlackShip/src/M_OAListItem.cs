/*
 * Drives one row of a reward list whose two buttons share one click handler, told apart by the
 * name carried in MVCPassObject. Init reads the entry's Id, State, Request and Award into fields
 * and labels, and styles the claim button by State. It keeps DesType only when DesState is true.
 * on_click turns a claim press into a GainReward event and a description press into an event named
 * by DesType, and posts both with the Id to the default NotificationCenter.
 */
using UnityEngine;

using System;

[System.Serializable]
public class M_OAListItem : MonoBehaviour
{
	public V_OAListItem Viewer = null;
	public NotificationCenter Msger = null;
	private string ItemId;
	private string State;
	private bool DesState;
	private string DesType;

	public virtual void Init ( haxe.lang.DynamicObject _data  )
	{
		Viewer.RecieveBtn.onClick.Add(new EventDelegate(this,"on_click",new MVCPassObject(this,"RecieveBtn")));
		Viewer.DesBtn.onClick.Add(new EventDelegate(this,"on_click",new MVCPassObject(this,"DesBtn")));
		ItemId =  (string)Reflect.field(_data, "Id");
		State =  (string)Reflect.field(_data, "State");
		// Convert.ToBoolean gives false for a missing (null) field and throws on a string other
		// than true or false, so DesState must be absent, a bool or such a string.
		DesState =  Convert.ToBoolean(Reflect.field(_data, "DesState"));
		if(DesState)
		{
			DesType =  (string)Reflect.field(_data, "DesType");
		}
		string Request =  (string)Reflect.field(_data, "Request");
		string Award =  (string)Reflect.field(_data, "Award");
		Viewer.Name.text = Request;
		Viewer.Des.text = Award;

		switch(State)
		{
			case "IN_PROGRESS":
			Viewer.RecieveSprite.color = Color.blue;
			Viewer.RecieveText.effectColor = Color.black;
			Viewer.RecieveUIBtn.enabled = false;


			break;
			case "COMPLETED":

			Viewer.RecieveSprite.color = new Color(1,1,1);
			break;
			case "EXPIRED":

			Viewer.RecieveSprite.color = Color.blue;
			Viewer.RecieveText.effectColor = Color.black;
			Viewer.RecieveUIBtn.enabled = false;
			
			break;
			case "FINISHED":

			Viewer.RecieveSprite.color = Color.blue;
			Viewer.RecieveText.effectColor = Color.black;


			Viewer.RecieveText.text = "已领取";
			Viewer.RecieveUIBtn.enabled = false;


			break;
				
		}

	}

	private void on_click(MVCPassObject e)
	{
	    haxe.lang.DynamicObject _obj = new haxe.lang.DynamicObject();
		// Both posts are gated: a claim needs State COMPLETED and a description press needs
		// DesState true; otherwise the fresh _obj is dropped without being posted.
		switch(e.name)
		{
			case "RecieveBtn":
			if(State == "COMPLETED")
			{
			
				Reflect.setField(_obj, "EventFrom", "UIServicePacks");
				Reflect.setField(_obj, "EventNode", "ServicePacks");
				Reflect.setField(_obj, "EventType", "click");
				Reflect.setField(_obj, "EventThingsName", "GainReward");
				Reflect.setField(_obj, "EventParam", ItemId);
				NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",_obj);
			}
			break;
			case "DesBtn":
			if(DesState)
			{
				Reflect.setField(_obj, "EventFrom", "UIServicePacks");
				Reflect.setField(_obj, "EventNode", "ServicePacks");
				Reflect.setField(_obj, "EventType", "click");
				Reflect.setField(_obj, "EventThingsName", DesType);
				Reflect.setField(_obj, "EventParam", ItemId);
				NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",_obj);
			}
			break;

		}
	}
}
