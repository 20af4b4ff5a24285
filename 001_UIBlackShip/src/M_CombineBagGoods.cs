/*
 * Drives the bag item-combine pop-up: it shows the source and result items, lets the player pick
 * how many to combine, and posts the combine request. Start calls AddEvent, which wires the
 * buttons, subscribes to pop-up content and gold-tip replies, and posts CombineBagGoodsCreate.
 * on_HxBagPopFrameContentInit then loads the item data, sets the count to 1 and takes combineNums
 * as the upper bound. Combining sends a Bag / UIBagCombine / Combine event through main_on_event.
 * When the result item is it:taozhuangcailiao, a confirmation tip appears first, and the request
 * goes out only on GoldTipsConfirm.
 */
using System;
using haxe.lang;
using UnityEngine;

[Serializable]
public class M_CombineBagGoods : MonoBehaviour
{
    public V_CombineBagGoods Viewer;
    public NotificationCenter Msger;
    /// <summary>
    /// Upper limit for inputNum, taken from ItemNameNumsAfter.
    /// </summary>
    private int combineNums;
    /// <summary>
    /// The count the player has chosen; the add, reduce and max buttons keep it between 0 and
    /// combineNums.
    /// </summary>
    private int inputNum;
    private string itemId;
    private int index;
    private string itemAfterId;
    private string itemName;
    private C_GoldTips c_tips;

    public M_CombineBagGoods()
    {
        itemAfterId = string.Empty;
        itemName = string.Empty;
    }
    
    public virtual void AddEvent()
    {
        Viewer.HideClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "HideClick")));
        Viewer.AddBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "AddBtnClick")));
        Viewer.ReduseBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "ReduseBtnClick")));
        Viewer.ToUpBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "ToUpBtnClick")));
        Viewer.CombineBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "CombineBtnClick")));
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxBagPopFrameContentInit");
        Msger.AddObserver(this, "GoldTipsConfirm");
        Msger.AddObserver(this, "GoldTipsCancel");
        Msger.PostNotification(this, "CombineBagGoodsCreate");
    }
    
    public virtual void Start()
    {
        AddEvent();
    }
    
    public virtual void on_click(MVCPassObject _v)
    {
        M_CombineBagGoods a = this;
        if ("HideClick" == _v.name)
        {
            Msger.PostNotification(this, "CombineGoodsHideClickEvent");
        }
        else
        {
            if ("CombineBtnClick" == _v.name)
            {
                if (itemAfterId != "it:taozhuangcailiao")
                {
                    a.CombineGoodsSendMessage();
                }
                else
                {
                    // Only one tip is created. Further clicks while it is open do nothing until
                    // confirm or cancel clears c_tips.
                    if (null == c_tips)
                    {
                        c_tips = new C_GoldTips();
                        c_tips.Build(Msger);
                        c_tips.SetTips("您要合成的" + itemName + ",可用于\"套装合成\"。" + "\n" + "是否将该图纸合成陨铁？");
                        c_tips.SetSelectActive(false);
                    }
                }
            }
            else
            {
                if ("AddBtnClick" == _v.name)
                {
                    ++inputNum;
                    // The clamp comes after the increment, so at the limit the count stays at
                    // combineNums. If combineNums is 0, the count goes 0 to 1 and back to 0.
                    if (combineNums < inputNum)
                    {
                        inputNum = combineNums;
                    }
                    Viewer.UseNum.text = string.Empty + inputNum;
                }
                else
                {
                    if ("ReduseBtnClick" == _v.name)
                    {
                        --inputNum;
                        // Reducing from 0 gives -1, which is pulled back to 0.
                        if (inputNum < 0)
                        {
                            inputNum = 0;
                        }
                        Viewer.UseNum.text = string.Empty + inputNum;
                    }
                    else
                    {
                        if ("ToUpBtnClick" == _v.name)
                        {
                            inputNum = combineNums;
                            Viewer.UseNum.text = string.Empty + inputNum;
                        }
                    }
                }
            }
        }
    }
    
    private void  GoldTipsCancel(Notification e)
    {
        if (null != c_tips)
        {
            c_tips.Destroy();
            c_tips = null;
        }
    }
    
    private void  GoldTipsConfirm(Notification e)
    {
        M_CombineBagGoods a = this;
        // Sends first, then reuses GoldTipsCancel with null to destroy the tip; that handler does
        // not read its argument.
        a.CombineGoodsSendMessage();
        a.GoldTipsCancel(null);
    }
    
    private void  CombineGoodsSendMessage()
    {
        M_CombineBagGoods b = this;
        DynamicObject a = null;
        // A zero count shows a system tip and sends nothing, so the pop-up stays open.
        if (inputNum == 0)
        {
            NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "[ffff00]合成失败！合成数目为0！");
        }
        else
        {
            a = new DynamicObject();
            Reflect.setField(a, "ItemId", itemId);
            Reflect.setField(a, "Nums", inputNum);
            Reflect.setField(a, "Index", index);
            b.sendMessage(a, "Bag", "UIBagCombine", "Combine");
            // Announces on Msger, once the request is out, that the pop-up should be destroyed.
            Msger.PostNotification(this, "CombineGoodsDestroyEvent");
        }
    }
    
    private void  on_HxBagPopFrameContentInit(Notification e)
    {
        object a = Reflect.field(e.data, "EventThingsName");
        if (!"BagpopPropCombine".Equals(a))
        {
            return;
        }
        object b = Reflect.field(e.data, "EventParam");
        Viewer.ItemIcon.spriteName = (string)Reflect.field(b, "Point");
        Viewer.ItemAfterIcon.spriteName = (string)Reflect.field(b, "PointAfter");
        // ItemType first gets the Sp-based text. For Pill items it is overwritten with the current
        // level, and the combined level goes to ItemAfterType.
        bool isSp = Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(Reflect.field(b, "Sp"));
        Viewer.ItemType.text = UtilTools.GetIsSp(isSp);
        int level = 0;
        if ("Pill".Equals(Reflect.field(b, "Type")))
        {
            level = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(b, "CurrentLevel"));
            Viewer.ItemType.text = UtilTools.GetDrugLevel(level);
            level = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(b, "CombinedLevel"));
            Viewer.ItemAfterType.text = UtilTools.GetDrugLevel(level);
        }
        Viewer.ItemDes.text = (string)Reflect.field(b, "ItemDes");
        Viewer.ItemAfterDes.text = (string)Reflect.field(b, "ItemAfterDes");
        Viewer.ItemAfterName.text = (string)Reflect.field(b, "ItemNameAfter");
        // Each content load resets the count to 1, even when combineNums is 0; only the buttons
        // clamp it later.
        inputNum = 1;
        combineNums = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(b, "ItemNameNumsAfter"));
        Viewer.UseNum.text = string.Empty + inputNum;
        object c = Reflect.field(b, "ItemId");
        // ItemId is a nested object holding the item id and its bag index, and both are sent with
        // the combine request.
        itemId = (string)Reflect.field(c, "Id");
        index = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(c, "Index"));
        itemAfterId = (string)Reflect.field(b, "ItemAfterId");
        itemName = (string)Reflect.field(b, "ItemName");
    }
    
    /// <summary>
    /// Wraps a payload in the event shape used for main_on_event: EventType click plus node,
    /// source, action name and parameter.
    /// </summary>
    private void  sendMessage(object _param, string _node, string _from, string _thingsName)
    {
        DynamicObject a = new DynamicObject();
        Reflect.setField(a, "EventType", "click");
        Reflect.setField(a, "EventNode", _node);
        Reflect.setField(a, "EventFrom", _from);
        Reflect.setField(a, "EventThingsName", _thingsName);
        Reflect.setField(a, "EventParam", _param);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", a);
    }
}
