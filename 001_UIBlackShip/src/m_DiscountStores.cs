/*
 * Runs the discount shop window: it builds item rows from init or refresh events, sorted by
 * remaining time, and drives the purchase popup. A discountInfo event opens an offer in the popup
 * through SetGoodInfo, which stores its price. The quantity buttons then recompute the quantity
 * and total from the label and that price, and the confirm button posts the quantity in a "buy"
 * event. Other buttons post "hide" or open charging. Start must run before any shop notification,
 * since it creates the lists and registers the observers.
 */
using System;
using System.Collections;
using haxe.lang;
using UnityEngine;

[Serializable]
public class M_DiscountStores : MonoBehaviour
{
	public V_DiscountStores Viewer;

	public NotificationCenter Msger;

	/// <summary>
	/// Row controllers currently on screen; they are destroyed and cleared on every rebuild.
	/// </summary>
	private ArrayList goodList;

	/// <summary>
	/// Scratch copy of the payload array, used for sorting.
	/// </summary>
	private ArrayList goodArray;

	/// <summary>
	/// Quantity in the popup; the button handlers clamp it to one when it would drop to zero.
	/// </summary>
	private int _num;

	/// <summary>
	/// Unit price as text, set by SetGoodInfo and parsed again on each quantity change.
	/// </summary>
	private string ItemPrice;

	private C_DiscountGoodsItem c_item;

	public M_DiscountStores()
	{
		_num = 1;
	}

	public virtual void AddEvent()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "On_HxDiscountShopInit");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxDiscountInfoShow");
		NotificationCenter.DefaultCenter().AddObserver(this, "On_HxDiscountShopShowHide");
		NotificationCenter.DefaultCenter().PostNotification(this, "CreatePerfabDone");
		EventDelegate item = new EventDelegate(this, "on_click", new MVCPassObject(this, "GoCharge"));
		EventDelegate item2 = new EventDelegate(this, "on_click", new MVCPassObject(this, "CloseGoodInfo"));
		EventDelegate item3 = new EventDelegate(this, "on_click", new MVCPassObject(this, "AddOne"));
		EventDelegate item4 = new EventDelegate(this, "on_click", new MVCPassObject(this, "ReduceOne"));
		EventDelegate item5 = new EventDelegate(this, "on_click", new MVCPassObject(this, "ReduceMost"));
		EventDelegate item6 = new EventDelegate(this, "on_click", new MVCPassObject(this, "BuyComfirm"));
		Viewer.GoChargeBtn.onClick.Add(item);
		Viewer.BuyCloseBtn.onClick.Add(item2);
		Viewer.BuyMore.onClick.Add(item3);
		Viewer.BuyLess.onClick.Add(item4);
		Viewer.BuyMost.onClick.Add(item5);
		Viewer.BuyComfirmBtn.onClick.Add(item6);
	}

	public virtual void Destroy()
	{
	}

	public virtual void Start()
	{
		goodList = new ArrayList();
		goodArray = new ArrayList();
		AddEvent();
	}

	public virtual void on_HxDiscountInfoShow(Notification e)
	{
		// These are two independent checks; any EventThingsName other than "show" or "hide" leaves
		// the popup as it is.
		if (Reflect.@field(e.data, "EventThingsName") + string.Empty == "show")
		{
			Viewer.BuyInfo.gameObject.active = true;
		}
		if (Reflect.@field(e.data, "EventThingsName") + string.Empty == "hide")
		{
			Viewer.BuyInfo.gameObject.active = false;
		}
	}

	public virtual void On_HxDiscountShopShowHide(Notification e)
	{
		if (Reflect.@field(e.data, "EventThingsName") + string.Empty == "hide")
		{
			Viewer.BuyInfo.gameObject.active = false;
		}
		else if (Reflect.@field(e.data, "EventThingsName") + string.Empty == "discountInfo")
		{
			SetGoodInfo(Reflect.@field(e.data, "EventParam"));
		}
	}

	public virtual void on_click(MVCPassObject _v)
	{
		if (_v.name == "GoCharge")
		{
			HxCharge.CallCharge();
		}
		if (_v.name == "CloseGoodInfo")
		{
			DynamicObject dynamicObject = new DynamicObject();
			Reflect.setField(dynamicObject, "EventFrom", "UIDiscountShop");
			Reflect.setField(dynamicObject, "EventNode", "DiscountShop");
			Reflect.setField(dynamicObject, "EventType", "click");
			Reflect.setField(dynamicObject, "EventParam", null);
			Reflect.setField(dynamicObject, "EventThingsName", "hide");
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject);
		}
		if (_v.name == "AddOne")
		{
			// The quantity is read back from the label, not from _num: a label of 2 with price
			// "30" becomes 3 with a total of 90.
			_num = int.Parse(Viewer.BuyInfoNum.text);
			_num++;
			if (_num <= 0)
			{
				_num = 1;
			}
			Viewer.BuyInfoNum.text = _num + string.Empty;
			Viewer.BuyInfoPrice.text = (_num * int.Parse(ItemPrice)).ToString();
		}
		if (_v.name == "ReduceOne")
		{
			_num = int.Parse(Viewer.BuyInfoNum.text);
			_num--;
			// Decreasing from 1 gives 0, which is clamped back to 1, so this button never takes
			// the quantity below one.
			if (_num <= 0)
			{
				_num = 1;
			}
			Viewer.BuyInfoNum.text = _num + string.Empty;
			Viewer.BuyInfoPrice.text = (_num * int.Parse(ItemPrice)).ToString();
		}
		if (_v.name == "ReduceMost")
		{
			// Buys as many as the player's gold covers, rounded down: 250 gold at price 30 gives 8
			// and a total of 240, and having less gold than one item still gives 1.
			_num = UtilTools.GetUserGold() / int.Parse(ItemPrice);
			if (_num == 0)
			{
				_num = 1;
			}
			Viewer.BuyInfoNum.text = _num + string.Empty;
			Viewer.BuyInfoPrice.text = (_num * int.Parse(ItemPrice)).ToString();
		}
		if (_v.name == "BuyComfirm")
		{
			DynamicObject dynamicObject = new DynamicObject();
			Reflect.setField(dynamicObject, "EventFrom", "UIDiscountInfo");
			Reflect.setField(dynamicObject, "EventNode", "DiscountShop");
			Reflect.setField(dynamicObject, "EventType", "click");
			Reflect.setField(dynamicObject, "EventParam", _num + string.Empty);
			Reflect.setField(dynamicObject, "EventThingsName", "buy");
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject);
		}
	}

	public virtual void SetGoodInfo(object _param)
	{
		// Opening an offer resets the quantity and its label to one.
		_num = 1;
		Viewer.BuyInfoNum.text = 1 + string.Empty;
		// The price is read from the IteamPrice field and shown as the total for one item.
		ItemPrice = Reflect.@field(_param, "IteamPrice") + string.Empty;
		string text = Reflect.@field(_param, "Content") + string.Empty;
		Viewer.BuyInfoPrice.text = ItemPrice;
		Viewer.BuyInfoIntro.text = text;
		Viewer.BuyInfoIcon.spriteName = Reflect.@field(_param, "point") + string.Empty;
	}

	public virtual void On_HxDiscountShopInit(Notification e)
	{
		object obj = Reflect.@field(e.data, "EventThingsName");
		if (object.Equals(obj, "init"))
		{
			initShop(Reflect.@field(e.data, "EventParam"));
		}
		else if (!object.Equals(obj, "timerefresh") && object.Equals(obj, "refresh"))
		{
			initShop(Reflect.@field(e.data, "EventParam"));
		}
	}

	public virtual void initShop(object _param)
	{
		object goodList = Reflect.@field(_param, "GoodList");
		int length = HxArray.getLength((Array)goodList);
		// Old rows are destroyed before the empty check, so a sold-out list clears the screen and
		// shows only the message.
		for (int i = 0; i < this.goodList.Count; i++)
		{
			c_item = this.goodList[i] as C_DiscountGoodsItem;
			c_item.Destroy();
		}
		this.goodList.Clear();
		if (length == 0)
		{
			Viewer.TopMsg.text = "商城物品已售完，敬请期待下次折扣活动上\"新的商品\"！";
			return;
		}
		goodArray.Clear();
		for (int j = 0; j < length; j++)
		{
			object child = HxArray.getChildByIndex((Array)goodList, j);
			goodArray.Add(child);
		}
		// Exchange sort in ascending lefttime, so the offers ending soonest come first, e.g. 500,
		// 60, 300 becomes 60, 300, 500.
		for (int k = 0; k < length - 1; k++)
		{
			int num = Convert.ToInt32(Reflect.@field(goodArray[k], "lefttime"));
			for (int l = k + 1; l < goodArray.Count; l++)
			{
				int num2 = Convert.ToInt32(Reflect.@field(goodArray[l], "lefttime"));
				if (num > num2)
				{
					object value = goodArray[k];
					goodArray[k] = goodArray[l];
					goodArray[l] = value;
				}
			}
		}
		for (int m = 0; m < goodArray.Count; m++)
		{
			object info = goodArray[m];
			initGoodsInfo(info, m);
		}
	}

	public virtual void initGoodsInfo(object Info, int index)
	{
		Transform transform = null;
		transform = UnityEngine.Object.Instantiate(Viewer.DiscountGoodsItem, new Vector3(0f, 0f, 0f), Quaternion.identity) as Transform;
		transform.parent = Viewer.GoodsScrollView;
		transform.localScale = new Vector3(1f, 1f, 1f);
		// Rows stack downward 160 units apart, starting at y 240: index 0 sits at 240 and index 2
		// at -80.
		transform.localPosition = new Vector3(95f, 240 - 160 * index, 0f);
		c_item = new C_DiscountGoodsItem();
		// The row controller is built on the new instance and kept in goodList so the next rebuild
		// can destroy it.
		c_item.Build(Msger, transform.gameObject, base.transform);
		c_item.SetInfo(Info);
		goodList.Add(c_item);
	}
}
