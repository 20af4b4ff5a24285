/*
 * Represents one row of the shop list. Init copies the name, price, icon, hot tag and optional
 * level from a DynamicObject and remembers ItemId. Start hooks the buy and icon buttons to
 * on_click, which posts "main_on_event" with the id: "QuickBuy" for the buy button and "CheckInfo"
 * for the icon. M_Shop.OnItemChange calls Init again as rows recycle, so itemId follows the entry
 * currently shown.
 */
using System;
using UnityEngine;

[Serializable]
public class M_ShopItem : MonoBehaviour{
    public M_ShopItem () {
    }
    public V_ShopItem Viewer;
    public NotificationCenter Msger;
    /// <summary>
    /// Overwritten on every Init and sent as EventParam by both clicks.
    /// </summary>
    private string itemId;
    public virtual void Start() {
        Viewer.BuyBtn.onClick.Add (new EventDelegate(this, "on_click", new MVCPassObject(Viewer.BuyBtn, "Buy")));
        Viewer.IconBtn.onClick.Add (new EventDelegate(this, "on_click", new MVCPassObject(Viewer.IconBtn, "Tips")));
    }
    public virtual void Init (haxe.lang.DynamicObject _data) {
        // Convert.ToBoolean returns false for null, so a missing IsHot hides the tag.
        bool isHot = Convert.ToBoolean(Reflect.field(_data, "IsHot"));
        string icon = (string)Reflect.field(_data, "point");
        itemId = (string)Reflect.field(_data, "ItemId");
        Viewer.ItemName.text = (string)Reflect.field(_data, "ItemName");
        Viewer.ItemPrice.text = Reflect.field(_data, "ItemPrice").ToString();
        Viewer.ItemIcon.spriteName = icon;
        // The icon is also set as the button's normal sprite, so the button returns to it after a
        // state change.
        Viewer.ItemIconUIBtn.normalSprite = icon;
        if (isHot) Viewer.HotTag.SetActive (true);
        else Viewer.HotTag.SetActive (false);
        if (Reflect.field(_data, "Level") != null) {
            Viewer.DrugLevel.text = UtilTools.GetDrugLevel(Convert.ToInt32(Reflect.field(_data, "Level")));
            Viewer.DrugLevel.gameObject.SetActive(true);
        } else {
            Viewer.DrugLevel.text = String.Empty;
            Viewer.DrugLevel.gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// Both branches send the same payload except EventThingsName; any other name posts nothing.
    /// </summary>
    public virtual void on_click (MVCPassObject e) {
        var data = new haxe.lang.DynamicObject();
        if (e.name == "Buy") {
            Reflect.setField(data, "EventType", "click");
            Reflect.setField(data, "EventNode", "Market");
            Reflect.setField(data, "EventFrom", "UIMarket");
            Reflect.setField(data, "EventParam", itemId);
            Reflect.setField(data, "EventThingsName", "QuickBuy");
            NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", data);
        } else if (e.name == "Tips") {
            Reflect.setField(data, "EventType", "click");
            Reflect.setField(data, "EventNode", "Market");
            Reflect.setField(data, "EventFrom", "UIMarket");
            Reflect.setField(data, "EventParam", itemId);
            Reflect.setField(data, "EventThingsName", "CheckInfo");
            NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", data);
        }
    }
}
