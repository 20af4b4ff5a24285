/*
 * Drives one receiver slot in the inheritance row. It shows a fruit's level and sprite and
 * remembers its Id. When pressed, it becomes the only highlighted slot and requests that fruit's
 * details as a ClickName event. Start calls AddEvent, which binds the press and listens for
 * passPassId on Msger.
 */
using System;
using UnityEngine;

[Serializable]
public class M_FruitInheritItem : MonoBehaviour
{
	public V_FruitInheritItem Viewer;

	public NotificationCenter Msger;
	
	/// <summary>
	/// Id of the fruit shown here, sent as the ClickName Id when the slot is pressed.
	/// </summary>
	private string clickId;
	
	private string passId;
	
	public virtual void AddEvent()
	{
		this.Viewer.ClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "Click")));
		this.Msger.AddObserver(this, "passPassId");
	}
	
	public virtual void Start()
	{
		this.AddEvent();
	}
	
	public virtual void SetActive(bool _active)
	{
		this.Viewer.active = _active;
	}
	
	public virtual void SetPosition(UnityEngine.Vector3 _pos)
	{
		this.Viewer.transform.localPosition = _pos;
	}
	
	public virtual void SetInfo(object index, object _param)
	{
		// Level is read with ToString, so that field must be present.
		this.Viewer.Level.text = Boo.Lang.Runtime.RuntimeServices.op_Addition("Lv.", Reflect.field(_param, "Level").ToString());
		this.Viewer.Icon.spriteName = (Reflect.field(_param, "Point") as string) ?? ((string) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_param, "Point"), typeof(string)));
		this.clickId = (Reflect.field(_param, "Id") as string) ?? ((string) Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(_param, "Id"), typeof(string)));
		// Only the slot at index 0 highlights itself when filled. HideShine is posted before Shine
		// is turned on, so clearing the other slots does not undo this one.
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(index, 0))
		{
			this.Msger.PostNotification(this, "HideShine");
			this.Viewer.Shine.active = true;
		}
	}
	
	private void passPassId(Notification e)
	{
		// Stores the posted data as a string, coercing it when it is not one already.
		this.passId = (e.data as string) ?? ((string) Boo.Lang.Runtime.RuntimeServices.Coerce(e.data, typeof(string)));
	}
	
	private void on_click(MVCPassObject _v)
	{
		if ("Click" == _v.name)
		{
			// Uses the same hide-then-show order as SetInfo, so the pressed slot ends up as the
			// only one highlighted.
			this.Msger.PostNotification(this, "HideShine");
			this.Viewer.Shine.active = true;
			haxe.lang.DynamicObject param = new haxe.lang.DynamicObject();
			Reflect.setField(param, "Id", this.clickId);
			Reflect.setField(param, "isInherit", true);
			this.sendMessage(param, "Sobriquet", "UIInherit", "ClickName");
		}
	}
	
	public virtual void SetSelectFrame(bool _flag)
	{
		this.Viewer.Shine.active = _flag;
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
