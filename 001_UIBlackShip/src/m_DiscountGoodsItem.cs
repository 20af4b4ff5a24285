/*
 * Shows one discounted offer. SetInfo copies the offer's fields into labels, remembers its id and
 * its remaining seconds, and starts a once-per-second countdown through getRemainTime. Pressing
 * the buy button posts a "buyPage" event carrying the stored id as a string, so SetInfo must run
 * first for the id to be set.
 */
using System;
using haxe.lang;
using UnityEngine;

[Serializable]
public class M_DiscountGoodsItem : MonoBehaviour
{
	public V_DiscountGoodsItem Viewer;

	public NotificationCenter Msger;

	/// <summary>
	/// Held as the raw payload value; it is turned into a string only when the buy event is posted.
	/// </summary>
	private object itemId;

	private int leftTime;

	private int day;

	private int hour;

	private int minute;

	private int second;

	public virtual void Start()
	{
		AddEvent();
	}

	public virtual void AddEvent()
	{
		EventDelegate item = new EventDelegate(this, "on_click", new MVCPassObject(this, "BuySpecial"));
		Viewer.BuySpecialBtn.onClick.Add(item);
	}

	public virtual void on_click(MVCPassObject _v)
	{
		if (_v.name == "BuySpecial")
		{
			DynamicObject dynamicObject = new DynamicObject();
			Reflect.setField(dynamicObject, "EventFrom", "UIDiscountShop");
			Reflect.setField(dynamicObject, "EventNode", "DiscountShop");
			Reflect.setField(dynamicObject, "EventType", "click");
			Reflect.setField(dynamicObject, "EventParam", itemId + string.Empty);
			Reflect.setField(dynamicObject, "EventThingsName", "buyPage");
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject);
		}
	}

	public virtual void SetInfo(object _param)
	{
		itemId = Reflect.@field(_param, "id");
		Viewer.OldPrice.text = "原价：" + Reflect.@field(_param, "oldprice") + "钻石";
		Viewer.NewPrice.text = "现价：" + Reflect.@field(_param, "newprice") + "钻石";
		Viewer.GoodsName.text = Reflect.@field(_param, "name") + string.Empty;
		// lefttime is in seconds; a negative value makes getRemainTime show a fixed text instead
		// of a countdown.
		leftTime = Convert.ToInt32(Reflect.@field(_param, "lefttime"));
		Viewer.RemainNum.text = "剩余:" + Reflect.@field(_param, "num");
		Viewer.GoodsIcon.spriteName = Reflect.@field(_param, "point") + string.Empty;
		if (Reflect.@field(_param, "newsale") + string.Empty == "1")
		{
			Viewer.TagIcon.gameObject.active = true;
		}
		else
		{
			Viewer.TagIcon.gameObject.active = false;
		}
		// The first call runs at once, then getRemainTime repeats every second.
		InvokeRepeating("getRemainTime", 0f, 1f);
	}

	public virtual void getRemainTime()
	{
		if (leftTime < 0)
		{
			Viewer.RemainTime.text = "剩余时间：很长";
			return;
		}
		// Splits the seconds into units, e.g. 90061 gives 1 day, 1 hour, 1 minute and 1 second;
		// the day count is shown only when it is above zero.
		day = leftTime / 60 / 60 / 24;
		hour = (leftTime - 86400 * day) / 60 / 60;
		minute = (leftTime - 86400 * day - 3600 * hour) / 60;
		second = leftTime - 86400 * day - 3600 * hour - 60 * minute;
		if (day > 0)
		{
			Viewer.RemainTime.text = "倒计时:" + day + "天" + hour + "时" + minute + "分";
		}
		else
		{
			Viewer.RemainTime.text = "倒计时:" + hour + "时" + minute + "分";
		}
		// Decrements after display, so the first tick shows the full value; it stops at zero so
		// an ended countdown stays at zero.
		if (leftTime > 0)
		{
			leftTime--;
		}
	}
}
