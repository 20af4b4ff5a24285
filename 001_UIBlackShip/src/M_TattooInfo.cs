/*
 * Runs a tattoo details panel. On Start it hooks the viewer's seven buttons to on_click,
 * subscribes to panel notifications, and then posts TattooInfoCreate. Tattoo data arrives through
 * on_HxTattooFrameAccept: a TattooInfoTips message fills the labels and arranges the buttons
 * according to the type set by SetBtnMenu, and an UpgradeInit message feeds a C_UpTattoo that is
 * built on first use. Button clicks either post local notifications on Msger or wrap a request in
 * a main_on_event body sent to the default center. The upgrade and activation sub-panels live in
 * c_upTattoo and c_activeTattoo until Destroy, CloseUpTattoo or the hide notification releases
 * them.
 */
using System;

using UnityEngine;
using Boo.Lang.Runtime;

using haxe.lang;

[System.SerializableAttribute()]
public class M_TattooInfo : MonoBehaviour
{
    /// <summary>
    /// Holds the buttons, labels and button objects that AddEvent wires and that SetInfo and
    /// SetBtnMenuPos reposition.
    /// </summary>
    public V_TattooInfo Viewer; 

	/// <summary>
	/// Local channel for this panel's notifications, and also the channel handed to each
	/// sub-panel's Build, so sub-panels report back here.
	/// </summary>
	public NotificationCenter Msger;
	
	private string tattooId;
	
	private int tattooIndex;
	
	/// <summary>
	/// Selects the button layout in SetBtnMenuPos: 2 is the default and 1 is the other known
	/// layout. Any other value leaves the buttons where they are.
	/// </summary>
	private int type = 2;
	
	private C_UpTattoo c_upTattoo;
	
	private C_ActiveTattoo c_activeTattoo;
	
	public new virtual void AddEvent()
	{
		this.Viewer.HideClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "HideClick")));
		// This observer is added on the default center, not on Msger, so replies from the main
		// event flow reach on_HxTattooFrameAccept.
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxTattooFrameAccept");
		this.Viewer.ReplaceEquipClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "ReplaceEquipClick")));
		this.Viewer.ToUnloadClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "ToUnloadClick")));
		this.Viewer.ConversionClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "ConversionClick")));
		this.Viewer.ActiveBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "ActiveBtnClick")));
		this.Viewer.UpgradeBtnEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "UpgradeBtn")));
		this.Viewer.EquipClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "EquipClick")));
		Msger.AddObserver(this, "UpTattooHideClickEvent");
		Msger.AddObserver(this, "ActiveTattooHideClickEvent");
		Msger.AddObserver(this, "ActiveTattooCreateDone");
		//发启纹身详细事件创建完成消息
		Msger.PostNotification(this, "TattooInfoCreate");
	}
	
	public virtual new void Start()
	{
		AddEvent();
	}
	
	/// <summary>
	/// Needs c_upTattoo to exist already, which happens only after refreshUpgrade has handled an
	/// UpgradeInit message.
	/// </summary>
	public virtual Vector3 getGuidePos()
	{
		M_UpTattoo tempCon = c_upTattoo.modeler.GetComponent<M_UpTattoo>();
		return tempCon.Viewer.UpgradeClickEvent.transform.position;
	}
	
	/// <summary>
	/// Presses the upgrade panel's own upgrade button by calling its on_click with the same
	/// "UpgradeClick" tag. It has the same precondition as getGuidePos.
	/// </summary>
	public virtual void guideClick()
	{
		M_UpTattoo tempCon = c_upTattoo.modeler.GetComponent<M_UpTattoo>();
		tempCon.on_click(new MVCPassObject(this, "UpgradeClick"));
	}
	
	/// <summary>
	/// Destroys whichever sub-panels are currently held.
	/// </summary>
	public new virtual void Destroy()
	{
		if (null != c_upTattoo) 
		{
			c_upTattoo.Destroy();
		}
		if (null != c_activeTattoo) 
		{
			c_activeTattoo.Destroy();
		}
	}
	
	/// <summary>
	/// Clearing the field makes the next UpgradeInit message build a fresh panel in refreshUpgrade
	/// instead of reusing the destroyed one.
	/// </summary>
	public virtual void CloseUpTattoo()
	{
		if (null != c_upTattoo)
		{
			c_upTattoo.Destroy();
			c_upTattoo = null;
		}
	}
	
	/// <summary>
	/// Sends only the request. The upgrade panel itself is built or refreshed later, when an
	/// UpgradeInit message reaches on_HxTattooFrameAccept.
	/// </summary>
	private void UpTattooSendMessage()
	{
		DynamicObject obj = new DynamicObject();
		Reflect.setField((object)obj, "Index", this.tattooIndex);
		Reflect.setField((object)obj, "Id", this.tattooId);
		this.sendMessage(obj, "TattooPack", "UITattooFrame", "Upgrade");
	}
	
	/// <summary>
	/// Runs once the activation panel has been built by sendMessageActive. It passes the bare
	/// tattooIndex as the Right_Click parameter to UIActiveTattoo.
	/// </summary>
	private void ActiveTattooCreateDone(Notification e)
	{
		DynamicObject _param = new DynamicObject();
		Reflect.setField((object)_param, "Index", this.tattooIndex);
		this.sendMessage(tattooIndex, "TattooPack", "UIActiveTattoo", "Right_Click");
	}
	
	/// <summary>
	/// Always closes the activation panel. Only when the notification data equals 2 is the whole
	/// details panel hidden as well.
	/// </summary>
	private void ActiveTattooHideClickEvent(Notification e)
	{
		if (null != c_activeTattoo)
		{
			c_activeTattoo.Destroy();
			c_activeTattoo = null;
		}
		//点击关闭按钮，关闭纹身详细
		if (RuntimeServices.EqualityOperator(2, e.data))
		{
		    Msger.PostNotification(this, "TattooInfoHideClickEvent");
		}
	}
	
	/// <summary>
	/// _v.name is the tag that AddEvent attached to each button. A name that matches no branch does
	/// nothing.
	/// </summary>
	public virtual void on_click(MVCPassObject _v)
	{
		//隐藏命令
		if ("HideClick" == _v.name)
		{
			Msger.PostNotification(this, "TattooInfoHideClickEvent");
		}
		//更换纹身装备命令
		else if ("ReplaceEquipClick" == _v.name)
		{
			Msger.PostNotification(this, "TattooInfoChangeClickEvent");
		}
		//卸下纹身命令
		else if ("ToUnloadClick" == _v.name)
		{
			DynamicObject _param = new DynamicObject();
			Reflect.setField((object)_param, "Index", this.tattooIndex);
			Reflect.setField((object)_param, "Id", this.tattooId);
			// The unwear request goes to the DesInstruct node, and the panel is hidden straight
			// away without waiting for any reply.
			this.sendMessage(_param, "DesInstruct", "UIDesInstruct", "UnWear");
			Msger.PostNotification(this, "TattooInfoHideClickEvent");
		}
		//转换纹身命令
		else if ("ConversionClick" == _v.name)
		{
			// Unlike the unwear request, only the index is sent here, not the Id.
			this.sendMessage(tattooIndex, "TattooPack", "UITattooFrame", "ChangeExpSingle");
			Msger.PostNotification(this, "TattooInfoHideClickEvent");
		}
		//激活纹身按钮
		else if ("ActiveBtnClick" == _v.name)
		{
			// Only builds the activation panel. The message that follows is sent from
			// ActiveTattooCreateDone.
			this.sendMessageActive();
		}
		//升级纹身按钮
		else if ("UpgradeBtn" == _v.name)
		{
			this.UpTattooSendMessage();
		}
		//纹身装备按钮
		else if ("EquipClick" == _v.name)
		{
			// The literal 1 is the whole parameter. No tattoo Id or index is sent with the wear
			// request.
			this.sendMessage(1, "PeopleProperty", "UIPeoplePropertyPeople", "WearTattoo");
		}
	}
	
	/// <summary>
	/// Builds the upgrade panel once and reuses it afterwards. Every later UpgradeInit message only
	/// passes new data to SetInfo.
	/// </summary>
	private void refreshUpgrade(object _param)
	{
		if (null == c_upTattoo)
		{
			c_upTattoo = new C_UpTattoo();
			c_upTattoo.Build(Msger);
		}
		c_upTattoo.SetInfo(_param);
	}
	
	/// <summary>
	/// While c_activeTattoo is held, repeated clicks on the activation button have no effect.
	/// </summary>
	private void sendMessageActive()
	{
		if (null == c_activeTattoo)
		{
			c_activeTattoo = new C_ActiveTattoo();
			c_activeTattoo.Build(Msger);
		}
	}
	
	/// <summary>
	/// Only stores the value. The layout changes on the next SetInfo call for a "Tattoo" item,
	/// through SetBtnMenuPos.
	/// </summary>
	public virtual void SetBtnMenu(int _type)
	{
		this.type = _type;
	}
	
	/// <summary>
	/// info is expected to carry Identity with Id and Index, plus Type. Id and index are stored for
	/// any Type, but labels and buttons change only when Type is "Tattoo", which also reads Tips,
	/// Arrow and Active.
	/// </summary>
	public virtual void SetInfo(object info)
	{
		this.tattooId = (string)Reflect.field(Reflect.field(info, "Identity"), "Id");
		this.tattooIndex = RuntimeServices.UnboxInt32(Reflect.field(Reflect.field(info, "Identity"), "Index"));
		if (RuntimeServices.EqualityOperator("Tattoo", Reflect.field(info, "Type")))
		{
			object itemInfo = Reflect.field(info, "Tips");
			this.Viewer.ItemIcon.spriteName = (string)Reflect.field(itemInfo, "Map");
			this.Viewer.ItemLevel.text = (string)Reflect.field(itemInfo, "Lv");
			this.Viewer.ItemName.text = (string)Reflect.field(itemInfo, "name");
			this.Viewer.ItemDes.text = (string)Reflect.field(itemInfo, "Desc");
			object identityInfo = Reflect.field(info, "Identity");
			this.tattooId = (string)Reflect.field(identityInfo, "Id");
			this.tattooIndex = RuntimeServices.UnboxInt32(Reflect.field(identityInfo, "Index"));
			// The layout is applied before the Arrow and Active checks so those checks can
			// override it. For example, type 2 places the upgrade button at x 200, and then Arrow
			// false moves it to 1000.
			this.SetBtnMenuPos();
			//只有背包里的纹身有升级按钮
			bool bl = RuntimeServices.UnboxBoolean(Reflect.field(info, "Arrow"));
			if (!bl)
			{
				Vector3 upgradePos = this.Viewer.UpgradeBtnObj.localPosition;
				upgradePos.x = 1000;
				this.Viewer.UpgradeBtnObj.localPosition = upgradePos;
			}
			//只有背包里的纹身有激活按钮
			bool isActive = RuntimeServices.UnboxBoolean(Reflect.field(info, "Active"));
			// Under type 1 the activation button sits at x 200, and Active false moves it to 1000.
			// Under type 2 it is already at 1000.
			if (!isActive)
			{
				int _x = 1000;
				Vector3 vector = this.Viewer.ActiveBtnObj.localPosition;
				float f;
				vector.x = ( f = (float)_x);
				Vector3 result;
				this.Viewer.ActiveBtnObj.localPosition = ( result = vector);
			}
		}
	}
	
	/// <summary>
	/// Any EventThingsName other than the two matched here is ignored.
	/// </summary>
	private void on_HxTattooFrameAccept(Notification e)
	{
		object _thingsName = Reflect.field(e.data, "EventThingsName");
		//发送纹身数据到控制器处理后，最后到此处理
		if (RuntimeServices.EqualityOperator(_thingsName, "TattooInfoTips"))
		{
			this.SetInfo(Reflect.field(e.data, "EventParam"));
		}
		else if (RuntimeServices.EqualityOperator(_thingsName, "UpgradeInit"))
		{
			this.refreshUpgrade(Reflect.field(e.data, "EventParam"));
		}	
	}
	//更改纹身界面位置
	private void SetBtnMenuPos()
	{
		//检测是否是纹身信息界面
		if (2 == this.type)
		{
			Vector3 activePos = this.Viewer.ActiveBtnObj.localPosition;
			activePos.x = 1000;
			this.Viewer.ActiveBtnObj.localPosition = activePos;
			Vector3 conversionPos = this.Viewer.ConversionBtnObj.localPosition;
			conversionPos.x = 1000;
			this.Viewer.ConversionBtnObj.localPosition = conversionPos;
			Vector3 equipPos = this.Viewer.EquipBtnObj.localPosition;
			equipPos.x = 1000;
			this.Viewer.EquipBtnObj.localPosition = equipPos;
			Vector3 replacePos = this.Viewer.ReplaceEquipBtnObj.localPosition;
			replacePos.x = -200;
			this.Viewer.ReplaceEquipBtnObj.localPosition = replacePos;
			Vector3 unloadPos = this.Viewer.ToUnloadBtnObj.localPosition;
			unloadPos.x = 0;
			this.Viewer.ToUnloadBtnObj.localPosition = unloadPos;
			Vector3 upgradePos = this.Viewer.UpgradeBtnObj.localPosition;
			upgradePos.x = 200;
			this.Viewer.UpgradeBtnObj.localPosition = upgradePos;
		}
		//是背包界面的纹身
		else if (1 == this.type)
		{
			Vector3 activePos = this.Viewer.ActiveBtnObj.localPosition;
			activePos.x = 200;
			this.Viewer.ActiveBtnObj.localPosition = activePos;
			Vector3 conversionPos = this.Viewer.ConversionBtnObj.localPosition;
			conversionPos.x = 0;
			this.Viewer.ConversionBtnObj.localPosition = conversionPos;
			Vector3 equipPos = this.Viewer.EquipBtnObj.localPosition;
			equipPos.x = -200;
			this.Viewer.EquipBtnObj.localPosition = equipPos;
			Vector3 replacePos = this.Viewer.ReplaceEquipBtnObj.localPosition;
			replacePos.x = 1000;
			this.Viewer.ReplaceEquipBtnObj.localPosition = replacePos;
			Vector3 unloadPos = this.Viewer.ToUnloadBtnObj.localPosition;
			unloadPos.x = 1000;
			this.Viewer.ToUnloadBtnObj.localPosition = unloadPos;
			Vector3 upgradePos = this.Viewer.UpgradeBtnObj.localPosition;
			upgradePos.x = 1000;
			this.Viewer.UpgradeBtnObj.localPosition = upgradePos;
		}
	}
	
	/// <summary>
	/// Wraps the request in a body whose EventType is "click" and posts it at once with
	/// PostNotification. M_TattooItem and M_TattooTurn use AsynPostNotification instead.
	/// </summary>
	private void sendMessage(object _param, string _node, string _from, string _thingsName)
	{
		DynamicObject	_body = new DynamicObject();
		Reflect.setField((object)_body, "EventType", "click");
		Reflect.setField((object)_body, "EventNode", _node);
		Reflect.setField((object)_body, "EventFrom", _from);
		Reflect.setField((object)_body, "EventThingsName", _thingsName);
		Reflect.setField((object)_body, "EventParam", _param);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _body);
	}
}
