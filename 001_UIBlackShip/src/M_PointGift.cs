using UnityEngine;

using System;
using haxe.lang;

/// <summary>
/// The gift a stage point gives: one entry a gift, an item's entry opens its tips, Done takes the
/// gift and closes the window back to the stage points.
/// </summary>
[System.Serializable]
public class M_PointGift : MonoBehaviour
{
	public V_PointGift Viewer = null;
	public NotificationCenter Msger = null;

	public virtual void Init (  )
	{
		// The observer is registered before CreatePerfabDone is posted, so the Init it brings
		// reaches the handler.
		NotificationCenter.DefaultCenter().AddObserver(this,"on_HxPointGift");
		NotificationCenter.DefaultCenter().PostNotification(this,"CreatePerfabDone");
		Viewer.DoneBtn.onClick.Add(new EventDelegate(this,"on_click",new MVCPassObject(this,"Done")));
	}

	/// <summary>
	/// Init carries one entry a gift, in giftList's order: Name, Point (an item's icon) and Type.
	/// </summary>
	public virtual void on_HxPointGift (Notification e )
	{
		if(Reflect.field(e.data, "EventThingsName") as string != "Init") return;
		object gifts = Reflect.field(e.data, "EventParam");
		for(int i = 0;i < HxArray.getLength((Array)gifts);i++)
		{
			object gift = HxArray.getChildByIndex((Array)gifts,i);
			Viewer.GiftName[i].text = Reflect.field(gift, "Name") as string;
			if(Runtime.toInt(Reflect.field(gift, "Type")) == HxRewardType.GIFT_Bag) Viewer.GiftIcon[i].spriteName = Reflect.field(gift, "Point") as string;
			Viewer.GiftBtn[i].onClick.Add(new EventDelegate(this,"on_click",new MVCPassObject(this,"ClickPic",i)));
		}
	}

	/// <summary>
	/// Done goes to the module before the window closes back to the stage points.
	/// </summary>
	public virtual void on_click (MVCPassObject e)
	{
		DynamicObject obj = new DynamicObject();
		Reflect.setField(obj, "EventType", "click");
		Reflect.setField(obj, "EventNode", "GameMenu");
		Reflect.setField(obj, "EventFrom", "UIPointGift");
		Reflect.setField(obj, "EventThingsName", e.name);
		Reflect.setField(obj, "EventParam", e.data);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", obj);
		if(e.name == "Done") NotificationCenter.DefaultCenter().PostNotification(this, "SwitchState", WIN_ID.WIN_Duplicate);
	}
}
