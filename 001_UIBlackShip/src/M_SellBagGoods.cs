/*
 * Runs the popup for selling a chosen quantity of a bag item or gem. Start wires five buttons to
 * on_click, observes the bag pop-frame init notification and posts a creation event on Msger. An
 * init event named "BagpopPropSell" loads the item's id, index, price, owned count, type and
 * display fields. The add, reduce and max buttons adjust inputNum and redraw the count and total
 * price. Sell posts index, id and count to the gem or bag node, then posts a destroy event.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public partial class M_SellBagGoods : MonoBehaviour
{
	public V_SellBagGoods Viewer;
	public NotificationCenter Msger;
	/// <summary>
	/// itemId and index identify the item in the sell payload. Both are filled only by the init
	/// notification.
	/// </summary>
	private string itemId;
	private int index;
	private int price;
	/// <summary>
	/// ownNum caps the quantity and inputNum is the quantity being sold.
	/// </summary>
	private int ownNum;
	private int inputNum;
	private string type;
	public void AddEvent()
	{
		Viewer.HideClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "HideClick")));
		Viewer.SellBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "SellBtnClick")));
		Viewer.AddBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "AddBtnClick")));
		Viewer.ReduseBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "ReduseBtnClick")));
		Viewer.ToUpBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "ToUpBtnClick")));
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxBagPopFrameContentInit");
		// Creation is announced on Msger, not on the default center that receives the init
		// notification.
		Msger.PostNotification(this, "SellBagGoodsCreate", null);
	}
	public void Start()
	{
		AddEvent();
	}
	private void sellSendMessage()
	{
		haxe.lang.DynamicObject dynamicObject = new haxe.lang.DynamicObject();
		Reflect.setField(dynamicObject, "Index", index);
		Reflect.setField(dynamicObject, "Id", itemId);
		Reflect.setField(dynamicObject, "Nums", inputNum);
		// Only the exact type "Gem" goes to GemPanel. Any other value, null included, goes to Bag.
		if ("Gem" == type)
		{
			sendMessage(dynamicObject, "GemPanel", "UIGemSingleSell", "Sell");
		}
		else
		{
			sendMessage(dynamicObject, "Bag", "UIBagSingleSell", "Sell");
		}
		// The sell message has already been posted synchronously before this destroy event is
		// sent.
		Msger.PostNotification(this, "SellGoodsDestroyEvent");
	}
	public void on_click(MVCPassObject _v)
	{
		if ("HideClick" == _v.name)
		{
			Msger.PostNotification(this, "SellGoodsHideClickEvent");
		}
		else if ("SellBtnClick" == _v.name)
		{
			sellSendMessage();
		}
		else if ("AddBtnClick" == _v.name)
		{
			inputNum++;
			// The count is capped at the owned amount. With ownNum 3, pressing add at 3 gives 4,
			// which is set back to 3.
			if (ownNum < inputNum)
			{
				inputNum = ownNum;
			}
			Viewer.InputNum.text = string.Empty + inputNum;
			// Total price is count times unit price, so 2 × 50 shows 100 between colour tags.
			Viewer.SellPrice.text = "[00ff00]" + inputNum * price + "[cfa972]金币";
		}
		else if ("ReduseBtnClick" == _v.name)
		{
			inputNum--;
			// The count never drops below 1.
			if (inputNum < 1)
			{
				inputNum = 1;
			}
			Viewer.InputNum.text = string.Empty + inputNum;
			Viewer.SellPrice.text = "[00ff00]" + inputNum * price + "[cfa972]金币";
		}
		else if ("ToUpBtnClick" == _v.name)
		{
			inputNum = ownNum;
			Viewer.InputNum.text = string.Empty + inputNum;
			Viewer.SellPrice.text = "[00ff00]" + inputNum * price + "[cfa972]金币";
		}
	}
	private void on_HxBagPopFrameContentInit(Notification e)
	{
		object obj = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(obj, "BagpopPropSell"))
		{
			object o = Reflect.field(e.data, "EventParam");
			ownNum = RuntimeServices.UnboxInt32(Reflect.field(o, "OwnNums"));
			object obj2 = Reflect.field(o, "Type");
			if (!(obj2 is string))
			{
				obj2 = RuntimeServices.Coerce(obj2, typeof(string));
			}
			type = (string)obj2;
			// A zero owned count is raised to 1, so add and max still give a quantity of 1.
			if (ownNum == 0)
			{
				ownNum = 1;
			}
			// Each init resets the chosen quantity to 1 and redraws the price for that one unit.
			inputNum = 1;
			price = RuntimeServices.UnboxInt32(Reflect.field(o, "SellPrice"));
			Viewer.SellPrice.text = "[00ff00]" + inputNum * price + "[cfa972]金币";
			// The gem icon and the item icon both get the same "Point" sprite name.
			UISprite gemItemIconSprite = Viewer.GemItemIconSprite;
			object obj3 = Reflect.field(o, "Point");
			if (!(obj3 is string))
			{
				obj3 = RuntimeServices.Coerce(obj3, typeof(string));
			}
			gemItemIconSprite.spriteName = (string)obj3;
			UISprite itemIconSprite = Viewer.ItemIconSprite;
			object obj4 = Reflect.field(o, "Point");
			if (!(obj4 is string))
			{
				obj4 = RuntimeServices.Coerce(obj4, typeof(string));
			}
			itemIconSprite.spriteName = (string)obj4;
			Viewer.InputNum.text = string.Empty + inputNum;
			bool b = RuntimeServices.UnboxBoolean(Reflect.field(o, "Sp"));
			string text = string.Empty;
			string text2 = string.Empty;
			if (b)
			{
				text = UtilTools.GetIsSp(b);
			}
			// When CurrentLevel is present, its level text replaces any text set from Sp.
			if (Reflect.hasField(o, "CurrentLevel"))
			{
				int deLevel = RuntimeServices.UnboxInt32(Reflect.field(o, "CurrentLevel"));
				text = UtilTools.GetDrugLevel(deLevel);
			}
			if (Reflect.hasField(o, "EquipLevel"))
			{
				int num = RuntimeServices.UnboxInt32(Reflect.field(o, "EquipLevel"));
				// Only a positive EquipLevel is shown, so 3 gives "+3" and 0 gives empty text.
				text2 = ((0 < num) ? ("+" + num) : string.Empty);
			}
			Viewer.ItemBonus.text = text2;
			Viewer.ItemType.text = text;
			// ItemId is a nested object whose Id and Index are stored for the sell payload.
			object obj5 = Reflect.field(o, "ItemId");
			object obj6 = Reflect.field(obj5, "Id");
			if (!(obj6 is string))
			{
				obj6 = RuntimeServices.Coerce(obj6, typeof(string));
			}
			itemId = (string)obj6;
			index = RuntimeServices.UnboxInt32(Reflect.field(obj5, "Index"));
		}
	}
	private void sendMessage(object _param, string _node, string _from, string _thingsName)
	{
		haxe.lang.DynamicObject dynamicObject = new haxe.lang.DynamicObject();
		Reflect.setField(dynamicObject, "EventType", "click");
		Reflect.setField(dynamicObject, "EventNode", _node);
		Reflect.setField(dynamicObject, "EventFrom", _from);
		Reflect.setField(dynamicObject, "EventThingsName", _thingsName);
		Reflect.setField(dynamicObject, "EventParam", _param);
		// Unlike the camp panel's helper, this one posts synchronously, so handlers run before the
		// destroy event in sellSendMessage.
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject);
	}
}
