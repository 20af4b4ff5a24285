/*
 * Shows the detail panel for one gem and turns its buttons into requests. Start calls AddEvent,
 * which wires five buttons and subscribes to three Msger notifications. SetInfo fills the labels
 * and keeps the gem's id and index for later clicks. Buttons either post GemDetailCloseClickEvent
 * on Msger or send main_on_event through sendMessage. Sell builds a C_SellBagGoods helper on
 * Msger, and the notifications answered below send the sell request with the stored index, destroy
 * the helper, or also hide the panel.
 */
using System;
using UnityEngine;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class M_Backpack_baoshi_details : UnityEngine.MonoBehaviour
{
	public V_Backpack_baoshi_details Viewer;

	public NotificationCenter Msger;

	/// <summary>
	/// Identity.Id from SetInfo. It is sent as GemId in the Succinct request.
	/// </summary>
	private string equipId;

	/// <summary>
	/// Identity.Index from SetInfo. It is sent as the parameter of the Sell request.
	/// </summary>
	private int equipIndex;

	/// <summary>
	/// At most one sell helper exists at a time. It is built on a Sold click only while this field
	/// is null, and the hide and destroy notifications clear it.
	/// </summary>
	private C_SellBagGoods c_sellGoods;

	public M_Backpack_baoshi_details()
	{
	}

	public virtual void AddEvent()
	{
		// The close button is tagged "IconClick", so closing is handled by the IconClick branch of
		// on_click.
		Viewer.CloseBtnClickeEvent.onClick.Add(new EventDelegate((UnityEngine.MonoBehaviour)this, "on_click", new MVCPassObject((object)this, "IconClick")));
		Viewer.EquiptGemBtnClickeEvent.onClick.Add(new EventDelegate((UnityEngine.MonoBehaviour)this, "on_click", new MVCPassObject((object)this, "EquiptGemBtnClick")));
		Viewer.XilianBtnClickeEvent.onClick.Add(new EventDelegate((UnityEngine.MonoBehaviour)this, "on_click", new MVCPassObject((object)this, "XilianBtnClick")));
		Viewer.JihuoBtnClickeEvent.onClick.Add(new EventDelegate((UnityEngine.MonoBehaviour)this, "on_click", new MVCPassObject((object)this, "JihuoBtnClick")));
		Viewer.SoldBtnClickeEvent.onClick.Add(new EventDelegate((UnityEngine.MonoBehaviour)this, "on_click", new MVCPassObject((object)this, "SoldBtnClick")));
		// Each registered name matches a private handler method below.
		Msger.AddObserver((object)this, "SellGoodsHideClickEvent");
		Msger.AddObserver((object)this, "SellGoodsDestroyEvent");
		Msger.AddObserver((object)this, "SellBagGoodsCreate");
	}

	public virtual void Start()
	{
		AddEvent();
	}

	public virtual void on_click(MVCPassObject _v)
	{
		M_Backpack_baoshi_details self = this;
		if ("IconClick" == _v.name)
		{
			Msger.PostNotification((object)this, "GemDetailCloseClickEvent");
		}
		else if ("EquiptGemBtnClick" == _v.name)
		{
			// Asks the Menu node from UIMenuPeopleProperty to Show, passing 1 as the parameter.
			self.sendMessage((object)1, "Menu", "UIMenuPeopleProperty", "Show");
		}
		else if ("XilianBtnClick" == _v.name)
		{
			DynamicObject param = new DynamicObject();
			Reflect.setField((object)param, "GemId", (object)equipId);
			Reflect.setField((object)param, "IsBag", (object)true);
			// Sends the stored gem id with IsBag set to true as a Succinct request to the GemPanel
			// node.
			self.sendMessage((object)param, "GemPanel", "UIGemPanel", "Succinct");
		}
		else
		{
			if ("JihuoBtnClick" == _v.name)
			{
				// The Jihuo button is wired but does nothing when clicked.
				return;
			}
			// The null check stops repeated Sold clicks from building a second helper while one is
			// open.
			if ("SoldBtnClick" == _v.name && RuntimeServices.EqualityOperator((object)null, (object)c_sellGoods))
			{
				c_sellGoods = new C_SellBagGoods();
				c_sellGoods.Build(Msger);
			}
		}
	}

	private void SellBagGoodsCreate(Notification e)
	{
		M_Backpack_baoshi_details self = this;
		// The Sell request goes out only while a helper exists. For example, equipIndex 3 is
		// posted as EventParam 3.
		if (!RuntimeServices.EqualityOperator((object)null, (object)c_sellGoods))
		{
			self.sendMessage((object)equipIndex, "GemPanel", "UIGemPanel", "Sell");
		}
	}

	private void SellGoodsHideClickEvent(Notification e)
	{
		if (!RuntimeServices.EqualityOperator((object)null, (object)c_sellGoods))
		{
			((ControlBase)c_sellGoods).Destroy();
			c_sellGoods = null;
		}
	}

	private void SellGoodsDestroyEvent(Notification e)
	{
		// Unlike SellGoodsHideClickEvent, this also hides the whole detail panel after removing
		// the helper.
		if (!RuntimeServices.EqualityOperator((object)null, (object)c_sellGoods))
		{
			((ControlBase)c_sellGoods).Destroy();
			c_sellGoods = null;
		}
		((UnityEngine.Component)Viewer).active = false;
	}

	public virtual void SetActive(bool _active)
	{
		((UnityEngine.Component)Viewer).active = _active;
	}

	public virtual void SetPosition(UnityEngine.Vector3 _pos)
	{
		((UnityEngine.Component)Viewer).transform.localPosition = _pos;
	}

	public virtual void Destroy()
	{
		// Tears down only the sell helper and leaves the panel's own visibility unchanged.
		if (!RuntimeServices.EqualityOperator((object)null, (object)c_sellGoods))
		{
			((ControlBase)c_sellGoods).Destroy();
		}
	}

	public virtual void SetInfo(object _param)
	{
		object tips = Reflect.@field(_param, "Tips");
		M_Backpack_baoshi_details self = this;
		object id = Reflect.@field(Reflect.@field(_param, "Identity"), "Id");
		// Each tip field is coerced to a string when it is not one already. The same pattern is
		// used for Map, Value, name and Desc below.
		if (!(id is string))
		{
			id = RuntimeServices.Coerce(id, typeof(string));
		}
		self.equipId = (string)id;
		// An index of -1 is stored as well, so a sale never targets a gem shown earlier.
		int index = RuntimeServices.UnboxInt32(Reflect.@field(Reflect.@field(_param, "Identity"), "Index"));
		equipIndex = index;
		bool isPerfect = RuntimeServices.UnboxBoolean(Reflect.@field(_param, "isPerfect"));
		((UnityEngine.Component)Viewer.PerfectGem).active = false;
		if (isPerfect)
		{
			((UnityEngine.Component)Viewer.PerfectGem).active = true;
		}
		UISprite icon = Viewer.Item_icon;
		// Map supplies the icon's sprite name.
		object map = Reflect.@field(tips, "Map");
		if (!(map is string))
		{
			map = RuntimeServices.Coerce(map, typeof(string));
		}
		icon.spriteName = (string)map;
		UILabel valueLabel = Viewer.Value;
		object value = Reflect.@field(tips, "Value");
		if (!(value is string))
		{
			value = RuntimeServices.Coerce(value, typeof(string));
		}
		valueLabel.text = (string)value;
		UILabel nameLabel = Viewer.Item_name;
		object itemName = Reflect.@field(tips, "name");
		if (!(itemName is string))
		{
			itemName = RuntimeServices.Coerce(itemName, typeof(string));
		}
		nameLabel.text = (string)itemName;
		UILabel descLabel = Viewer.Desc;
		object desc = Reflect.@field(tips, "Desc");
		if (!(desc is string))
		{
			desc = RuntimeServices.Coerce(desc, typeof(string));
		}
		descLabel.text = (string)desc;
	}

	/// <summary>
	/// Builds the event shape shared by all button requests, with EventType always "click". It is
	/// posted on the default center, not on Msger.
	/// </summary>
	private void sendMessage(object _param, string _node, string _from, string _thingsName)
	{
		DynamicObject evt = new DynamicObject();
		Reflect.setField((object)evt, "EventType", (object)"click");
		Reflect.setField((object)evt, "EventNode", (object)_node);
		Reflect.setField((object)evt, "EventFrom", (object)_from);
		Reflect.setField((object)evt, "EventThingsName", (object)_thingsName);
		Reflect.setField((object)evt, "EventParam", (object)_param);
		NotificationCenter.DefaultCenter().PostNotification((object)this, "main_on_event", (object)evt);
	}
}
