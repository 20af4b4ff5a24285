/*
 * Runs the item detail popup: it fills itself from an "Operate" event, lays out its sell, use and
 * combine buttons, and opens one sub-panel controller per button. Start registers the four button
 * clicks, nine Msger notifications whose names match private handlers here, and on_BagItemOperate
 * on the default center. A button click builds its controller once and keeps it in a field, and
 * the sub-panel then reports back on Msger. A "Create" notification forwards the stored Id and
 * Index as a "DesInstruct" event. A "Hide" notification destroys and forgets the controller, and a
 * "Destroy" notification does that and also hides this popup.
 */
using UnityEngine;
using System.Collections;
using System;
using Hashtable = System.Collections.Hashtable;

[Serializable]
public class M_BagGoodsItemInfo : MonoBehaviour
{

    public V_BagGoodsItemInfo Viewer;
    public NotificationCenter Msger;

    /// <summary>
    /// Copied from the latest "Operate" event and reused by every "Create" handler, so those
    /// requests refer to the item shown last.
    /// </summary>
    private string itemId;
	private int index;
	private int level_num=0;

    /// <summary>
    /// At most one of each sub-panel controller is held at a time; a null field means that panel is
    /// closed, and the next button click builds a fresh one.
    /// </summary>
    private C_SellBagGoods c_sellGoods;
    private C_UseBagGoods c_useGoods;
    private C_CombineBagGoods c_combineGoods;
    #region public method
    /// <summary>
    /// 事件注册
    /// </summary>
    public virtual void AddEvent()
    {
        Viewer.HideClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "HideClick")));
		Viewer.SellBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "SellBtnClick")));
        Viewer.UseBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "UseBtnClick")));
        Viewer.CombineBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "CombineBtnClick")));

        // Hide, Create and Destroy notifications for each of the three sub-panels.
        Msger.AddObserver(this, "SellGoodsHideClickEvent");
        Msger.AddObserver(this, "UseGoodsHideClickEvent");
        Msger.AddObserver(this, "CombineGoodsHideClickEvent");
        Msger.AddObserver(this, "CombineBagGoodsCreate");
        Msger.AddObserver(this, "SellBagGoodsCreate");
        Msger.AddObserver(this, "UseBagGoodsCreate");
        Msger.AddObserver(this, "CombineGoodsDestroyEvent");
        Msger.AddObserver(this, "UseGoodsDestroyEvent");
        Msger.AddObserver(this, "SellGoodsDestroyEvent");

        // The item data handler listens on the default center rather than on Msger.
        NotificationCenter.DefaultCenter().AddObserver(this, "on_BagItemOperate");
    }
    /// <summary>
    /// 自动被调用
    /// </summary>
    public virtual void Start()
    {
        AddEvent();
    }

    /// <summary>
    /// 数据清空
    /// </summary>
    public virtual void Destroy()
    {
        // Only controllers that currently exist are destroyed.
        if (c_sellGoods != null) c_sellGoods.Destroy();
        if (c_useGoods != null) c_useGoods.Destroy();
        if (c_combineGoods != null) c_combineGoods.Destroy();
	}

	public virtual Vector3 getCombinePos()
	{
		// Needs the combine panel to be open, since it reads the combine controller's modeler.
		var _modeler=c_combineGoods.modeler.GetComponent("M_CombineBagGoods") as M_CombineBagGoods;
		return _modeler.Viewer.CombineBtnClickEvent.transform.position;
	}

	public virtual void guideCombineClick()
	{
		var _modeler=c_combineGoods.modeler.GetComponent("M_CombineBagGoods") as M_CombineBagGoods;
		// Runs the combine panel's own click handler with a pass object named "CombineBtnClick",
		// as if its combine button had been pressed.
		_modeler.on_click(new MVCPassObject(this,"CombineBtnClick"));
	}
    #endregion
    #region
    private void SellGoodsHideClickEvent(Notification e)
    {
        if (c_sellGoods != null)
        {
            // Destroying and nulling together keep the field an accurate marker of whether the
            // panel is open.
            c_sellGoods.Destroy();
            c_sellGoods = null;
        }
    }
    private void UseGoodsHideClickEvent(Notification e)
    {
        if (c_useGoods != null)
        {
            c_useGoods.Destroy();
            c_useGoods = null;
        }
    }
    private void CombineGoodsHideClickEvent(Notification e)
    {
        if (c_combineGoods != null)
        {
            c_combineGoods.Destroy();
            c_combineGoods = null;
        }
    }

    private void CombineBagGoodsCreate(Notification e)
    {
        haxe.lang.DynamicObject data = new haxe.lang.DynamicObject();
        Reflect.setField(data, "Id", itemId);
        Reflect.setField(data, "Index", index);
        // Sent whether or not a combine controller exists, unlike the sell request below.
        sendMessage(data, "DesInstruct", "UIDesInstruct", "Combine");
    }
    private void SellBagGoodsCreate(Notification e)
    {
        // The sell request is forwarded only while a sell controller exists.
        if (c_sellGoods != null)
        {
            haxe.lang.DynamicObject data = new haxe.lang.DynamicObject();
            Reflect.setField(data, "Id", itemId);
            Reflect.setField(data, "Index", index);
            sendMessage(data, "DesInstruct", "UIDesInstruct", "Sell");
        }
    }
    private void UseBagGoodsCreate(Notification e)
    {
        haxe.lang.DynamicObject data = new haxe.lang.DynamicObject();
        Reflect.setField(data, "Id", itemId);
        Reflect.setField(data, "Index", index);
        sendMessage(data, "DesInstruct", "UIDesInstruct", "Use");
    }

    private void CombineGoodsDestroyEvent(Notification e)
    {
        if (c_combineGoods != null)
        {
            c_combineGoods.Destroy();
            c_combineGoods = null;
        }

		// Closing a sub-panel through its destroy notification also hides the whole popup, while
		// the hide notification only closes the sub-panel.
		Viewer.active = false;
    }
    private void UseGoodsDestroyEvent(Notification e)
    {
        if (c_useGoods != null)
        {
            c_useGoods.Destroy();
            c_useGoods = null;
        }
        Viewer.active = false;
    }
    private void SellGoodsDestroyEvent(Notification e)
    {
        if (c_sellGoods != null)
        {
            c_sellGoods.Destroy();
            c_sellGoods = null;
        }
        Viewer.active = false;
    }
    #endregion
    #region on_click
    public virtual void on_click(MVCPassObject _v)
    {
        if (_v.name == "HideClick")
        {
            // The popup does not hide itself; it leaves that to whatever listens on Msger.
            Msger.PostNotification(this, "BagGoodsItemInfoHideClickEvent");
            return;
        }

        if (_v.name == "SellBtnClick")
        {
            // Clicks while a panel is open do nothing, until a hide or destroy notification clears
            // the field.
            if (c_sellGoods == null)
            {
                c_sellGoods = new C_SellBagGoods();
                c_sellGoods.Build(Msger);
            }
            return;
        }

        if (_v.name == "UseBtnClick")
        {
            if (c_useGoods == null)
            {
                c_useGoods = new C_UseBagGoods();
                c_useGoods.Build(Msger);
            }
            return;
        }

        if (_v.name == "CombineBtnClick")
        {
            if (c_combineGoods == null)
            {
                c_combineGoods = new C_CombineBagGoods();
                c_combineGoods.Build(Msger);
            }

            return;
        }
    }
    #endregion

    private void on_BagItemOperate(Notification e)
    {
        var evName = Reflect.field(e.data, "EventThingsName");
        if (object.Equals(evName, "Operate"))
        {
            var _param = Reflect.field(e.data, "EventParam");
            
            this.itemId = (string)Reflect.field(Reflect.field(_param, "Identity"), "Id");
            index = Convert.ToInt32(Reflect.field(Reflect.field(_param, "Identity"), "Index"));
            // For types other than "Tool", only Id and Index are updated, and the labels and
            // buttons keep the previous item's content.
            var type = Reflect.field(_param, "Type");
            if (object.Equals(type, "Tool"))
            {
                var tips = Reflect.field(_param, "Tips");
                bool sp = Convert.ToBoolean(Reflect.field(tips, "Sp"));
                string drugLevel = string.Empty;
                // Sp takes priority here, and DrugLevel is read only when Sp is false; in the bag
                // cell, DrugLevel wins instead.
                if (sp)
                {
                    drugLevel = UtilTools.GetIsSp(sp);
                }
                else if (Reflect.hasField(tips, "DrugLevel"))
                {
                    int dl = Convert.ToInt32(Reflect.field(tips, "DrugLevel"));
                    drugLevel = UtilTools.GetDrugLevel(dl);
                }
                Viewer.ItemType.text = drugLevel;
                Viewer.ItemName.text = string.Empty + Reflect.field(tips, "Name");
                Viewer.ItemIconSprite.spriteName = (string)Reflect.field(tips, "Map");
                Viewer.ItemNum.text = string.Empty + Reflect.field(tips, "Amount");
                Viewer.ItemDes.text = (string)Reflect.field(tips, "Desc");

                bool combine = Convert.ToBoolean(Reflect.field(_param, "Combine"));
                bool use = Convert.ToBoolean(Reflect.field(_param, "Use"));
                int count = 0;
                // The three layout steps run in order, and later steps overwrite earlier ones;
                // only x changes, while y and z are kept. With neither flag, sell sits at x 0 and
                // the other two at x 1000. Use alone puts sell at -100 and use at 100, and combine
                // alone puts sell at -100 and combine at 100. With both flags, the last step
                // spreads the three buttons to -169, 0 and 169.
                Viewer.SellBtnObj.localPosition = new Vector3(count, Viewer.SellBtnObj.localPosition.y, Viewer.SellBtnObj.localPosition.z);
                Viewer.CombineBtnObj.localPosition = new Vector3(1000, Viewer.CombineBtnObj.localPosition.y, Viewer.CombineBtnObj.localPosition.z);
                Viewer.UseBtnObj.localPosition = new Vector3(1000, Viewer.UseBtnObj.localPosition.y, Viewer.UseBtnObj.localPosition.z);
                if (use)
                {
                    Viewer.SellBtnObj.localPosition = new Vector3(-100, Viewer.SellBtnObj.localPosition.y, Viewer.SellBtnObj.localPosition.z);
                    Viewer.UseBtnObj.localPosition = new Vector3(100, Viewer.UseBtnObj.localPosition.y, Viewer.UseBtnObj.localPosition.z);
                    Viewer.CombineBtnObj.localPosition = new Vector3(1000, Viewer.CombineBtnObj.localPosition.y, Viewer.CombineBtnObj.localPosition.z);
                }
                if (combine)
                {
                    Viewer.SellBtnObj.localPosition = new Vector3(-100, Viewer.SellBtnObj.localPosition.y, Viewer.SellBtnObj.localPosition.z);
                    Viewer.CombineBtnObj.localPosition = new Vector3(100, Viewer.CombineBtnObj.localPosition.y, Viewer.CombineBtnObj.localPosition.z);
                    Viewer.UseBtnObj.localPosition = new Vector3(1000, Viewer.UseBtnObj.localPosition.y, Viewer.UseBtnObj.localPosition.z);
                }
                if (use)
                {
                    if (combine)
                    {
                        Viewer.SellBtnObj.localPosition = new Vector3(-169, Viewer.SellBtnObj.localPosition.y, Viewer.SellBtnObj.localPosition.z);
                        Viewer.CombineBtnObj.localPosition = new Vector3(0, Viewer.CombineBtnObj.localPosition.y, Viewer.CombineBtnObj.localPosition.z);
                        Viewer.UseBtnObj.localPosition = new Vector3(169, Viewer.UseBtnObj.localPosition.y, Viewer.UseBtnObj.localPosition.z);
                    }
                }
            }
        }
    }
    #region private method
    private void sendMessage(object _param, string _node, string _from, string _thingsName)
    {
        haxe.lang.DynamicObject data = new haxe.lang.DynamicObject();
        Reflect.setField(data, "EventType", "click");
        Reflect.setField(data, "EventNode", _node);
        Reflect.setField(data, "EventFrom", _from);
        Reflect.setField(data, "EventThingsName", _thingsName);
        Reflect.setField(data, "EventParam", _param);
        // Posts at once on the default center, wrapped with type "click", the target node, the
        // source name and the action name.
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", data);
    }

    #endregion 
}
