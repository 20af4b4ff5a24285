/*
 * Runs a bar of five tab buttons: clicking a tab other than the current one posts a
 * "main_on_event" that opens the matching panel. The "on_HxGiftCommon" data sets the current tab,
 * the currency labels and the charge-gift button; "on_HxPlayer_Info" later refreshes only the
 * currency labels. Awake hides the main UI and registers the data observer, and Start then wires
 * the buttons.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class M_GiftCommon : UnityEngine.MonoBehaviour
{
	public V_GiftCommon Viewer;

	public NotificationCenter Msger;

	private int currentSelect;

	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AsynPostNotification(this, "show_hide_maincore", false);
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGiftCommon");
	}

	public virtual void Start()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxPlayer_Info");
		for (int i = 0; i < UnityScript.Lang.Extensions.get_length((System.Array)Viewer.Btns); i++)
			Viewer.Btns[i].onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(Viewer.Btns[i], i.ToString(), i)));
	}

	public virtual void on_HxPlayer_Info(Notification e)
	{
		object b = Reflect.field(e.data, "EventParam");
		if (!(b is haxe.lang.DynamicObject))
			b = RuntimeServices.Coerce(b, typeof(haxe.lang.DynamicObject));
		haxe.lang.DynamicObject dynamicObject = (haxe.lang.DynamicObject)b;
		// Here Copper is filled from the "Money" field, while initDate reads "Copper".
		Viewer.Gold.text = Reflect.field(dynamicObject, "Gold").ToString();
		Viewer.Copper.text = Reflect.field(dynamicObject, "Money").ToString();
		Viewer.Power.text = Reflect.field(dynamicObject, "Power").ToString();
	}

	public virtual void on_HxGiftCommon(Notification e)
	{
		M_GiftCommon mGiftCommon = this;
		object b = Reflect.field(e.data, "EventParam");
		if (!(b is haxe.lang.DynamicObject))
			b = RuntimeServices.Coerce(b, typeof(haxe.lang.DynamicObject));
		mGiftCommon.initDate((haxe.lang.DynamicObject)b);
	}

	/// <summary>
	/// Clicking the selected tab does nothing; currentSelect changes only in initDate. Indexes 0 to
	/// 2 open Menu panels, 3 opens the VIP panel and 4 opens it with Charge. Any other index posts
	/// Menu/Show with no EventFrom.
	/// </summary>
	public virtual void on_click(MVCPassObject e)
	{
		int num = RuntimeServices.UnboxInt32(e.data);
		if (num == currentSelect)
			return;
		haxe.lang.DynamicObject dynamicObject = new haxe.lang.DynamicObject();
		Reflect.setField(dynamicObject, "EventType", "click");
		Reflect.setField(dynamicObject, "EventNode", "Menu");
		Reflect.setField(dynamicObject, "EventThingsName", "Show");
		Reflect.setField(dynamicObject, "EventParam", null);
		int num2 = num;
		if (num2 == 0)
		{
			Reflect.setField(dynamicObject, "EventFrom", "UIToy");
		}
		else
		{
			if (num2 == 1)
			{
				Reflect.setField(dynamicObject, "EventFrom", "UIMenuMarket");
			}
			else
			{
				if (num2 == 2)
				{
					Reflect.setField(dynamicObject, "EventFrom", "UIRechargePackage");
				}
				else
				{
					if (num2 == 3)
					{
						Reflect.setField(dynamicObject, "EventNode", "Vip");
						Reflect.setField(dynamicObject, "EventFrom", "UIVip");
					}
					else
					{
						if (num2 == 4)
						{
							Reflect.setField(dynamicObject, "EventNode", "Vip");
							Reflect.setField(dynamicObject, "EventFrom", "UIVip");
							Reflect.setField(dynamicObject, "EventThingsName", "Charge");
						}
					}
				}
			}
		}
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject);
	}

	private void initDate(haxe.lang.DynamicObject _data)
	{
		bool flag = RuntimeServices.UnboxBoolean(Reflect.field(_data, "ChargeGiftShow"));
		int num = RuntimeServices.UnboxInt32(Reflect.field(_data, "ChargeGiftNum"));
		bool flag2 = RuntimeServices.UnboxBoolean(Reflect.field(_data, "ChargeGiftFlashShow"));
		bool bl = RuntimeServices.UnboxBoolean(Reflect.field(_data, "IsRecharged"));
		currentSelect = RuntimeServices.UnboxInt32(Reflect.field(_data, "Select"));
		Viewer.Power.text = Reflect.field(_data, "Power").ToString();
		Viewer.Gold.text = Reflect.field(_data, "Gold").ToString();
		Viewer.Copper.text = Reflect.field(_data, "Copper").ToString();
		// DoubleRecharge is shown only while IsRecharged is false.
		Viewer.DoubleRecharge.SetActive(!bl);
		// Without the charge gift, button 2 is hidden and buttons 1 and 3 are spaced evenly
		// between buttons 0 and 4. With x at -300 and 300 the step is 200, so they move to -100
		// and 100.
		if (!flag)
		{
			Viewer.Btns[2].gameObject.SetActive(false);
			float num2 = Viewer.Btns[0].transform.localPosition.x;
			float num3 = Viewer.Btns[4].transform.localPosition.x;
			float num4 = (num3 - num2) / 3;
			float num5 = num2 + num4;
			UnityEngine.Vector3 localPosition = Viewer.Btns[1].transform.localPosition;
			localPosition.x = num5;
			Viewer.Btns[1].transform.localPosition = localPosition;
			float num6 = num2 + 2 * num4;
			UnityEngine.Vector3 localPosition2 = Viewer.Btns[3].transform.localPosition;
			localPosition2.x = num6;
			Viewer.Btns[3].transform.localPosition = localPosition2;
		}
		else
		{
			// The gift count is shown only when positive; zero or less clears the label.
			if (num > 0)
				Viewer.ChargeGiftNum.text = num.ToString();
			else
				Viewer.ChargeGiftNum.text = string.Empty;
			Viewer.ChargeGift.SetActive(flag2);
		}
		// Moves the selection effect to the x of the current tab's button; Select must be a valid
		// index into Btns.
		float x = Viewer.Btns[currentSelect].transform.localPosition.x;
		UnityEngine.Vector3 localPosition3 = Viewer.SelectEffect.localPosition;
		localPosition3.x = x;
		Viewer.SelectEffect.localPosition = localPosition3;
	}
}
