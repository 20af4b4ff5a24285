/*
 * Controls the inheritance confirmation dialog: it shows how much experience will be passed on and
 * what share is kept, then reports the player's choice. AddEvent binds the OK and cancel buttons,
 * subscribes to the experience notification on the default center and to DealSendGem on Msger,
 * then posts ConfirmtipsDone and SendUseGem to ask for that data.
 */
using System;
using UnityEngine;

[Serializable]
public class M_FruitInheritConfirmTips : MonoBehaviour
{
	public V_FruitInheritConfirmTips Viewer;
	
	public NotificationCenter Msger;
	
	public virtual void AddEvent()
	{
		this.Viewer.OkBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "OkBtnClick")));
		this.Viewer.CancelBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "CancelBtnClick")));
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxInherit_InheritExp");
		this.Msger.AddObserver(this, "DealSendGem");
		this.Msger.PostNotification(this, "ConfirmtipsDone", null);
		// DealSendGem is subscribed before SendUseGem is posted, so a reply sent in response can
		// reach this dialog.
		this.Msger.PostNotification(this, "SendUseGem", null);
	}
	
	public virtual void Destroy()
	{}
	
	public virtual void Start()
	{
		this.AddEvent();
	}
	
	private void on_click(MVCPassObject _v)
	{
		if ("OkBtnClick" == _v.name)
		{
			// Confirming sends ComfirmInherit, closes this dialog and the inheritance panel, then
			// requests fresh data with RequestInfo.
			this.sendMessage(null, "Sobriquet", "UIInherit", "ComfirmInherit");
			this.Msger.PostNotification(this, "CancelFruitInheritDialog", null);
			this.Msger.PostNotification(this, "CloseFruitInherit");
			this.sendMessage(null, "Sobriquet", "UISobriquet", "RequestInfo");
		}
		else if ("CancelBtnClick" == _v.name)
		{
			this.Msger.PostNotification(this, "CancelFruitInheritDialog", null);
		}
	}
	
	private void on_HxInherit_InheritExp(Notification e)
	{
		// The experience value is read with ToString, so EventParam must be present.
		this.Viewer.Exp.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("[ffffff]传承经验值为", "[00ff00]"), Reflect.field(e.data, "EventParam").ToString()), "[ffffff]点，确定传承吗?");
	}
	
	private void DealSendGem(Notification e)
	{
		// A gem option of 0 shows the 50% text; any other value shows 100%.
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(e.data, 0))
		{
			this.Viewer.Percent.text = "[ffffff]传承后，会自动继承[00ff00]50%[ffffff]的经验值";
		}
		else
		{
			this.Viewer.Percent.text = "[ffffff]传承后，会自动继承[00ff00]100%[ffffff]的经验值";
		}
	}
	
	private void sendMessage(object _param, string _node, string _from, string _thingsName)
	{
		haxe.lang.DynamicObject _c_param = new haxe.lang.DynamicObject();
		Reflect.setField(_c_param, "EventType", "click");
		Reflect.setField(_c_param, "EventNode", _node);
		Reflect.setField(_c_param, "EventFrom", _from);
		Reflect.setField(_c_param, "EventThingsName", _thingsName);
		Reflect.setField(_c_param, "EventParam", _param);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _c_param);
	}
}
