/*
 * Shows sweep results and closes on confirm. setRewards fills gold, exp and up to five reward
 * labels from a dynamic record. on_click first posts a guide check, with point as its parameter,
 * to the main event handler, and only then destroys the panel.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

using Type = System.Type;
using DynamicObject = haxe.lang.DynamicObject;

[Serializable()]
public class SweepSuccess : MonoBehaviour
{
	public MVCEventTrigger ConfirmBtn;
	public UILabel Gold;
	public UILabel Exp;
	public UILabel[] Reward;

	public virtual void Start ()
	{
		this.ConfirmBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this.ConfirmBtn, "ConfirmBtn")));
	}

	public virtual void on_click (MVCPassObject e)
	{
		this.checkGuide();
		UnityEngine.Object.Destroy(base.gameObject);
	}

	private void checkGuide ()
	{
		DynamicObject _obj = new DynamicObject();
		Reflect.setField(_obj, "EventType", "click");
		Reflect.setField(_obj, "EventNode", "Guide");
		Reflect.setField(_obj, "EventThingsName", "UICheck");
		Reflect.setField(_obj, "EventParam", "point");
		Reflect.setField(_obj, "EventFrom", "UIGuide");
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _obj);
	}

	public virtual void setRewards (DynamicObject _info)
	{
		this.Gold.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(_info, "gold"));
		this.Exp.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(_info, "exp"));
		object _rewards = Reflect.field(_info, "reward");
		object _rewardArray = _rewards;
		if (!(_rewards is Array))
		_rewardArray = RuntimeServices.Coerce(_rewardArray, typeof(Array));
		int reward = HxArray.getLength((Array)_rewardArray);
		// The loop runs over exactly five slots. Entries in reward fill the first slots and the
		// remaining slots are blanked. A list of 2 sets Reward[0] and Reward[1] and clears
		// Reward[2] to Reward[4]. Entries beyond the fifth are not shown.
		for (int i = 0; i < 5; i++)
		{
			if (i < reward)
			{
				UILabel _label = this.Reward[i];
				object _items = _rewards;
				if (!(_rewards is Array))
				_items = RuntimeServices.Coerce(_items, typeof(Array));
				_label.text = RuntimeServices.op_Addition(string.Empty, HxArray.getChildByIndex((Array)_items, i));
			}
			else
			{
				this.Reward[i].text = string.Empty;
			}
		}
	}
}
