/*
 * Controls an equipment detail panel. It fills the view from an item-info object, lays out the
 * action buttons for the current menu type, and opens or closes child panels for changing,
 * combining, selling and strengthening equipment. Button clicks reach on_click with a name token,
 * and on_click either builds a child container bound to the shared Msger center or posts a
 * request. Child panels report back on Msger, where handlers destroy them and null their field so
 * the next click rebuilds them. Requests to the main flow go out through sendMessage on the
 * default center, and tutorial guide queries arrive there too.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class M_EquipInfoContainer : MonoBehaviour
{
	/// <summary>
	/// Defaults used until SetBtnMenu and SetInfo run: menu type 2, hero 1 and side "Right".
	/// </summary>
	public M_EquipInfoContainer()
	{
		this.type = 2;
		this.heroIndex = 1;
		this.side = "Right";
	}

	/// <summary>
	/// Registers for the two guide notifications on the default center; the names match the private
	/// handlers getGuidePos and GuideClick below.
	/// </summary>
	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "getGuidePos");
		NotificationCenter.DefaultCenter().AddObserver(this, "GuideClick");
	}

	/// <summary>
	/// Answers a guide query by posting a world position as setGuidePos. Type 20 picks the
	/// strengthen or gem button by param. Type 21 asks the open strengthen panel's
	/// M_EquipStrengthen for its position and is ignored while no strengthen panel exists. Any
	/// other type or param posts nothing.
	/// </summary>
	private void getGuidePos(Notification e)
	{
		int type = RuntimeServices.UnboxInt32(Reflect.field(e.data, "type"));
		if (type == 20)
		{
			string param = ToText(Reflect.field(e.data, "param"));
			if (param == "strength")
			{
				NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", this.Viewer.StrengthenClickEvent.transform.position);
			}
			else if (param == "gem")
			{
				NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", this.Viewer.DiamondClickEvent.transform.position);
			}
		}
		else if (type == 21 && !RuntimeServices.EqualityOperator(this.c_strengthen, null))
		{
			M_EquipStrengthen component = this.c_strengthen.modeler.GetComponent<M_EquipStrengthen>();
			NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", component.getPos());
		}
	}

	/// <summary>
	/// Replays a guide step as a real click. Type 20 goes through on_click exactly as the
	/// strengthen or gem button would. Type 21 sends TenTimesClick to the open strengthen panel and
	/// does nothing if none is open.
	/// </summary>
	private void GuideClick(Notification e)
	{
		int type = RuntimeServices.UnboxInt32(Reflect.field(e.data, "type"));
		if (type == 20)
		{
			string param = ToText(Reflect.field(e.data, "param"));
			if (param == "strength")
			{
				this.on_click(new MVCPassObject(this, "StrengthenClick"));
			}
			else if (param == "gem")
			{
				this.on_click(new MVCPassObject(this, "DiamondClick"));
			}
		}
		else if (type == 21 && !RuntimeServices.EqualityOperator(this.c_strengthen, null))
		{
			M_EquipStrengthen component = this.c_strengthen.modeler.GetComponent<M_EquipStrengthen>();
			component.on_click(new MVCPassObject(this, "TenTimesClick"));
		}
	}

	/// <summary>
	/// Each button passes a fixed name token that on_click dispatches on, so a new button needs
	/// both a line here and a branch there. Child-panel events are subscribed on Msger and bag item
	/// operations on the default center. EquipInfoCreateDone is posted last, after every observer
	/// is in place.
	/// </summary>
	public virtual void AddEvent()
	{
		this.Viewer.EquipInfoHideClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "HideClick")));
		this.Viewer.ReplaceEquipClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "ReplaceEquipClick")));
		this.Viewer.ToUnloadClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "ToUnloadClick")));
		this.Viewer.CombineClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "CombineClick")));
		this.Viewer.SellBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "SellBtnClick")));
		this.Viewer.StrengthenClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "StrengthenClick")));
		this.Viewer.DiamondClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "DiamondClick")));
		this.Msger.AddObserver(this, "ChangeEquipHideClickEvent");
		this.Msger.AddObserver(this, "BagReelHideClickEvent");
		this.Msger.AddObserver(this, "SellGoodsHideClickEvent");
		this.Msger.AddObserver(this, "SellGoodsDestroyEvent");
		this.Msger.AddObserver(this, "SellBagGoodsCreate");
		this.Msger.AddObserver(this, "EquipStrengthenCreateDone");
		this.Msger.AddObserver(this, "EquipStrengthenHideClickEvent");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_BagItemOperate");
		this.Msger.AddObserver(this, "BagReelCreateDone");
		this.Msger.PostNotification(this, "EquipInfoCreateDone");
	}

	/// <summary>
	/// AddEvent runs from Start, after Awake, and dereferences Viewer and Msger, so both must be
	/// assigned by then.
	/// </summary>
	public virtual void Start()
	{
		this.AddEvent();
	}

	/// <summary>
	/// Once the bag reel child reports it is built, asks the main flow to start combining this
	/// equipment, sending its id, index and side.
	/// </summary>
	private void BagReelCreateDone(Notification e)
	{
		haxe.lang.DynamicObject param_ = new haxe.lang.DynamicObject();
		Reflect.setField(param_, "Id", this.equipId);
		Reflect.setField(param_, "Index", this.equipIndex);
		Reflect.setField(param_, "Side", this.side);
		Reflect.setField(param_, "GoosType", "Equip");
		this.sendMessage(param_, "DesInstruct", "UIDesInstruct", "Combine");
	}

	/// <summary>
	/// Closing the sell panel only tears it down; SellGoodsDestroyEvent below also hides this
	/// panel.
	/// </summary>
	private void SellGoodsHideClickEvent(Notification e)
	{
		if (!RuntimeServices.EqualityOperator(null, this.c_sellGoods))
		{
			this.c_sellGoods.Destroy();
			this.c_sellGoods = null;
		}
	}

	private void SellGoodsDestroyEvent(Notification e)
	{
		if (!RuntimeServices.EqualityOperator(null, this.c_sellGoods))
		{
			this.c_sellGoods.Destroy();
			this.c_sellGoods = null;
		}
		this.Viewer.active = false;
	}

	/// <summary>
	/// Sends the sell request with the equipment id and index, and only while a sell panel is open.
	/// </summary>
	private void SellBagGoodsCreate(Notification e)
	{
		if (!RuntimeServices.EqualityOperator(null, this.c_sellGoods))
		{
			haxe.lang.DynamicObject param_ = new haxe.lang.DynamicObject();
			Reflect.setField(param_, "Id", this.equipId);
			Reflect.setField(param_, "Index", this.equipIndex);
			this.sendMessage(param_, "DesInstruct", "UIDesInstruct", "Sell");
		}
	}

	private void EquipStrengthenCreateDone(Notification e)
	{
		// Sends the bare equipment id, not a field object, once the strengthen child is ready.
		this.sendMessage(this.equipId, "DesInstruct", "UIDesInstruct", "Strengthen");
	}

	/// <summary>
	/// Must run before SetInfo, which reads type to lay out the buttons; heroIndex is only used by
	/// the gem request in on_click.
	/// </summary>
	public virtual void SetBtnMenu(int _type, int _heroIndex)
	{
		this.type = _type;
		this.heroIndex = _heroIndex;
	}

	/// <summary>
	/// Dispatches on the name token from AddEvent or GuideClick; unknown names do nothing. Sell,
	/// strengthen and bag-reel panels are created only while their field is null, so repeated
	/// clicks reuse the open one. ReplaceEquipClick instead builds a new change-equip panel each
	/// time and hides this view until ChangeEquipHideClickEvent shows it again.
	/// </summary>
	public virtual void on_click(MVCPassObject _v)
	{
		if ("HideClick" == _v.name)
		{
			this.Msger.PostNotification(this, "EquipInfoHideClickEvent");
		}
		else if ("ReplaceEquipClick" == _v.name)
		{
			this.c_changeEquip = new C_ChangeEquipContainer();
			this.c_changeEquip.Build(this.Msger);
			this.Viewer.active = false;
		}
		else if ("ToUnloadClick" == _v.name)
		{
			haxe.lang.DynamicObject data = new haxe.lang.DynamicObject();
			Reflect.setField(data, "Id", this.equipId);
			Reflect.setField(data, "Index", this.equipIndex);
			this.Msger.PostNotification(this, "ToUnloadEquipSelected", data);
		}
		else if ("CombineClick" == _v.name)
		{
			// combine comes from the Tips.Combine flag read in SetInfo; when it is false, a system
			// tip text is posted instead of opening the bag reel.
			if (this.combine)
			{
				if (RuntimeServices.EqualityOperator(null, this.c_bagReel))
				{
					this.c_bagReel = new C_BagReel();
					this.c_bagReel.Build(this.Msger);
				}
			}
			else
			{
				NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "不可合成装备！");
			}
		}
		else if ("SellBtnClick" == _v.name)
		{
			if (RuntimeServices.EqualityOperator(null, this.c_sellGoods))
			{
				this.c_sellGoods = new C_SellBagGoods();
				this.c_sellGoods.Build(this.Msger);
			}
		}
		else if ("StrengthenClick" == _v.name)
		{
			if (RuntimeServices.EqualityOperator(null, this.c_strengthen))
			{
				this.c_strengthen = new C_EquipStrengthen();
				this.c_strengthen.Build(this.Msger);
			}
		}
		else if ("DiamondClick" == _v.name)
		{
			haxe.lang.DynamicObject param_ = new haxe.lang.DynamicObject();
			Reflect.setField(param_, "heroIndex", this.heroIndex);
			Reflect.setField(param_, "equipIndex", this.equipIndex);
			this.sendMessage(param_, "Menu", "UIGemPanel", "Show");
		}
	}

	/// <summary>
	/// Tears down any open child panels; the fields are left as they are.
	/// </summary>
	public virtual void Destroy()
	{
		if (!RuntimeServices.EqualityOperator(null, this.c_strengthen))
		{
			this.c_strengthen.Destroy();
		}
		if (!RuntimeServices.EqualityOperator(null, this.c_sellGoods))
		{
			this.c_sellGoods.Destroy();
		}
		if (!RuntimeServices.EqualityOperator(null, this.c_bagReel))
		{
			this.c_bagReel.Destroy();
		}
		if (!RuntimeServices.EqualityOperator(null, this.c_changeEquip))
		{
			this.c_changeEquip.Destroy();
		}
	}

	/// <summary>
	/// Assumes a change-equip panel is open; c_changeEquip is not checked here.
	/// </summary>
	public virtual void DestroyChangeEquip()
	{
		this.c_changeEquip.Destroy();
	}

	/// <summary>
	/// Reads Identity.Id and Identity.Index. An index of -1 keeps the previous equipIndex. Only
	/// Type "Equip" fills the view; any other type changes nothing past the identity.
	/// </summary>
	public virtual void SetInfo(object info)
	{
		this.equipId = ToText(Reflect.field(Reflect.field(info, "Identity"), "Id"));
		int index = RuntimeServices.UnboxInt32(Reflect.field(Reflect.field(info, "Identity"), "Index"));
		if (-1 != index)
		{
			this.equipIndex = index;
		}
		object infoType = Reflect.field(info, "Type");
		if (RuntimeServices.EqualityOperator("Equip", infoType))
		{
			object tips = Reflect.field(info, "Tips");
			// Without a Suit entry, the suit panel is moved to y = 1000 and the property panel to
			// y = 0. With one, the suit panel sits at y = -2 and the property panel at y = -183.
			if (RuntimeServices.EqualityOperator(null, Reflect.field(tips, "Suit")))
			{
				Vector3 suitPos = this.Viewer.SuitPanelObj.localPosition;
				suitPos.y = 1000f;
				this.Viewer.SuitPanelObj.localPosition = suitPos;
				Vector3 propertyPos = this.Viewer.EquipPropertyPanelDownObj.localPosition;
				propertyPos.y = 0f;
				this.Viewer.EquipPropertyPanelDownObj.localPosition = propertyPos;
			}
			else
			{
				Vector3 suitPos = this.Viewer.SuitPanelObj.localPosition;
				suitPos.y = -2f;
				this.Viewer.SuitPanelObj.localPosition = suitPos;
				Vector3 propertyPos = this.Viewer.EquipPropertyPanelDownObj.localPosition;
				propertyPos.y = -183f;
				this.Viewer.EquipPropertyPanelDownObj.localPosition = propertyPos;
				object suit = Reflect.field(tips, "Suit");
				object suitItems = Reflect.field(suit, "suitItemS");
				if (!(suitItems is Array))
				{
					suitItems = RuntimeServices.Coerce(suitItems, typeof(Array));
				}
				// Always fills six suit icons, from suitItemS entries 0 through 5.
				for (int i = 0; i < 6; i++)
				{
					this.Viewer.SuitIconMapGroup[i].spriteName = ToText(HxArray.getChildByIndex((Array)suitItems, i));
				}
				this.Viewer.SuitDescribe.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(suit, "Tips"));
				this.Viewer.SuitName.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(suit, "Name"));
			}
			this.Viewer.EquipName.text = ToText(Reflect.field(info, "name"));
			this.Viewer.GemProperty.text = ToText(Reflect.field(tips, "GemProperty"));
			this.Viewer.EquipProperty.text = ToText(Reflect.field(tips, "EquipProperty"));
			this.Viewer.EquipDescribe.text = ToText(Reflect.field(tips, "EquipDescribe"));
			this.Viewer.EquipBonus.text = ToText(Reflect.field(tips, "Desc"));
			this.Viewer.EquipIconMap.spriteName = ToText(Reflect.field(tips, "Map"));
			this.Viewer.EquipStrengthenLevel.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(tips, "EquipLevel"));
			// combine also gates the CombineClick branch of on_click, and side is later sent with
			// the combine request.
			this.combine = RuntimeServices.UnboxBoolean(Reflect.field(tips, "Combine"));
			this.side = ToText(Reflect.field(info, "Side"));
			// Button layout is chosen by combine and type. Example: combine true with type 2
			// places replace, unload, combine and strengthen at x = -222, -75, 75 and 222, and
			// moves sell to x = 1000. Combine false with type 2 uses -169, 0 and 169, and moves
			// sell and combine to 1000. Type 1 hides the gem button. Type 3 matches neither layout
			// branch, so the buttons keep their positions and only the gem button is hidden below.
			if (!this.combine)
			{
				if (1 == this.type)
				{
					Vector3 sellPos = this.Viewer.SellBtnObj.localPosition;
					sellPos.x = -100f;
					this.Viewer.SellBtnObj.localPosition = sellPos;
					Vector3 combinePos = this.Viewer.CombineBtnObj.localPosition;
					combinePos.x = 1000f;
					this.Viewer.CombineBtnObj.localPosition = combinePos;
					Vector3 replacePos = this.Viewer.ReplaceEquipBtnObj.localPosition;
					replacePos.x = 1000f;
					this.Viewer.ReplaceEquipBtnObj.localPosition = replacePos;
					Vector3 unloadPos = this.Viewer.ToUnloadBtnObj.localPosition;
					unloadPos.x = 1000f;
					this.Viewer.ToUnloadBtnObj.localPosition = unloadPos;
					Vector3 strengthenPos = this.Viewer.StrengthenBtnObj.localPosition;
					strengthenPos.x = 100f;
					this.Viewer.StrengthenBtnObj.localPosition = strengthenPos;
					this.Viewer.DiamondClickEvent.gameObject.active = false;
				}
				else if (2 == this.type)
				{
					Vector3 sellPos = this.Viewer.SellBtnObj.localPosition;
					sellPos.x = 1000f;
					this.Viewer.SellBtnObj.localPosition = sellPos;
					Vector3 combinePos = this.Viewer.CombineBtnObj.localPosition;
					combinePos.x = 1000f;
					this.Viewer.CombineBtnObj.localPosition = combinePos;
					Vector3 replacePos = this.Viewer.ReplaceEquipBtnObj.localPosition;
					replacePos.x = -169f;
					this.Viewer.ReplaceEquipBtnObj.localPosition = replacePos;
					Vector3 unloadPos = this.Viewer.ToUnloadBtnObj.localPosition;
					unloadPos.x = 0f;
					this.Viewer.ToUnloadBtnObj.localPosition = unloadPos;
					Vector3 strengthenPos = this.Viewer.StrengthenBtnObj.localPosition;
					strengthenPos.x = 169f;
					this.Viewer.StrengthenBtnObj.localPosition = strengthenPos;
				}
			}
			else if (1 == this.type)
			{
				Vector3 sellPos = this.Viewer.SellBtnObj.localPosition;
				sellPos.x = -169f;
				this.Viewer.SellBtnObj.localPosition = sellPos;
				Vector3 combinePos = this.Viewer.CombineBtnObj.localPosition;
				combinePos.x = 0f;
				this.Viewer.CombineBtnObj.localPosition = combinePos;
				Vector3 replacePos = this.Viewer.ReplaceEquipBtnObj.localPosition;
				replacePos.x = 1000f;
				this.Viewer.ReplaceEquipBtnObj.localPosition = replacePos;
				Vector3 unloadPos = this.Viewer.ToUnloadBtnObj.localPosition;
				unloadPos.x = 1000f;
				this.Viewer.ToUnloadBtnObj.localPosition = unloadPos;
				Vector3 strengthenPos = this.Viewer.StrengthenBtnObj.localPosition;
				strengthenPos.x = 169f;
				this.Viewer.StrengthenBtnObj.localPosition = strengthenPos;
				this.Viewer.DiamondClickEvent.gameObject.active = false;
			}
			else if (2 == this.type)
			{
				Vector3 sellPos = this.Viewer.SellBtnObj.localPosition;
				sellPos.x = 1000f;
				this.Viewer.SellBtnObj.localPosition = sellPos;
				Vector3 combinePos = this.Viewer.CombineBtnObj.localPosition;
				combinePos.x = 75f;
				this.Viewer.CombineBtnObj.localPosition = combinePos;
				Vector3 replacePos = this.Viewer.ReplaceEquipBtnObj.localPosition;
				replacePos.x = -222f;
				this.Viewer.ReplaceEquipBtnObj.localPosition = replacePos;
				Vector3 unloadPos = this.Viewer.ToUnloadBtnObj.localPosition;
				unloadPos.x = -75f;
				this.Viewer.ToUnloadBtnObj.localPosition = unloadPos;
				Vector3 strengthenPos = this.Viewer.StrengthenBtnObj.localPosition;
				strengthenPos.x = 222f;
				this.Viewer.StrengthenBtnObj.localPosition = strengthenPos;
			}
			if (3 == this.type)
			{
				this.Viewer.DiamondClickEvent.gameObject.active = false;
			}
		}
	}

	/// <summary>
	/// Only bag operations named Operate refresh the panel, passing EventParam to SetInfo as the
	/// item info.
	/// </summary>
	private void on_BagItemOperate(Notification e)
	{
		if (RuntimeServices.EqualityOperator("Operate", Reflect.field(e.data, "EventThingsName")))
		{
			object info = Reflect.field(e.data, "EventParam");
			this.SetInfo(info);
		}
	}

	/// <summary>
	/// Shows this view again, undoing the hide done when ReplaceEquipClick opened the change-equip
	/// panel.
	/// </summary>
	private void ChangeEquipHideClickEvent(Notification e)
	{
		if (!RuntimeServices.EqualityOperator(null, this.c_changeEquip))
		{
			this.Viewer.active = true;
			this.c_changeEquip.Destroy();
			this.c_changeEquip = null;
		}
	}

	/// <summary>
	/// The event data is a boolean; true also closes this info panel by posting
	/// EquipInfoHideClickEvent after the bag reel is destroyed.
	/// </summary>
	private void BagReelHideClickEvent(Notification e)
	{
		if (!RuntimeServices.EqualityOperator(null, this.c_bagReel))
		{
			bool flag = RuntimeServices.UnboxBoolean(e.data);
			this.c_bagReel.Destroy();
			this.c_bagReel = null;
			if (flag)
			{
				this.Msger.PostNotification(this, "EquipInfoHideClickEvent");
			}
		}
	}

	/// <summary>
	/// Destroys the strengthen panel and nulls it, so the next StrengthenClick builds a new one and
	/// guide type 21 is ignored until then.
	/// </summary>
	private void EquipStrengthenHideClickEvent(Notification e)
	{
		if (!RuntimeServices.EqualityOperator(null, this.c_strengthen))
		{
			this.c_strengthen.Destroy();
			this.c_strengthen = null;
		}
	}

	/// <summary>
	/// Wraps a request in a click event envelope with node, source, thing name and parameter,
	/// posted as main_on_event on the default center rather than on Msger.
	/// </summary>
	private void sendMessage(object _param, string _node, string _from, string _thingsName)
	{
		haxe.lang.DynamicObject data = new haxe.lang.DynamicObject();
		Reflect.setField(data, "EventType", "click");
		Reflect.setField(data, "EventNode", _node);
		Reflect.setField(data, "EventFrom", _from);
		Reflect.setField(data, "EventThingsName", _thingsName);
		Reflect.setField(data, "EventParam", _param);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", data);
	}

	/// <summary>
	/// Returns strings unchanged and coerces any other value to string through the Boo runtime.
	/// </summary>
	private static string ToText(object value)
	{
		if (!(value is string))
		{
			value = RuntimeServices.Coerce(value, typeof(string));
		}
		return (string)value;
	}

	/// <summary>
	/// View holding the buttons, labels and panels this component drives.
	/// </summary>
	public V_EquipInfoContainer Viewer;

	/// <summary>
	/// Message center shared with the child containers, which are built with it.
	/// </summary>
	public NotificationCenter Msger;

	private C_ChangeEquipContainer c_changeEquip;

	private C_BagReel c_bagReel;

	private C_SellBagGoods c_sellGoods;

	private C_EquipStrengthen c_strengthen;

	private string equipId;

	/// <summary>
	/// Slot index of the shown equipment; kept unchanged when SetInfo sees -1.
	/// </summary>
	private int equipIndex;

	private bool combine;

	/// <summary>
	/// Menu type from SetBtnMenu: 1, 2 and 3 choose the button layouts in SetInfo.
	/// </summary>
	private int type;

	private int heroIndex;

	private string side;
}
