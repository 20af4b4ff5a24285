/*
 * The popup for creating a gang. Both buy buttons send the typed name with an Operate code as a
 * "Gang"/"Create" event, and every button then posts "GangCreatPopHideEvent" on Msger so the
 * owning screen can close the popup.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class M_GangCreatPop : UnityEngine.MonoBehaviour
{
    public V_GangCreatPop Viewer;

    public NotificationCenter Msger;

    public virtual void Start()
    {
        AddEvent();
    }

    public virtual void AddEvent()
    {
        Viewer.HideClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "HideClick")));
        Viewer.CopperBuyBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "CopperBuyBtnClick")));
        Viewer.GoldBuyBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "GoldBuyBtnClick")));
    }

    /// <summary>
    /// The hide event goes through Msger rather than the default center, so it reaches whatever
    /// observes this popup's Msger, such as M_GangCreate, which destroys the popup when it hears
    /// it.
    /// </summary>
    public virtual void on_click(MVCPassObject _v)
    {
        var _this = this;
        if ("HideClick" == _v.name)
        {
            Msger.PostNotification(this, "GangCreatPopHideEvent", null);
        }
        else if ("CopperBuyBtnClick" == _v.name)
        {
            var _param = new haxe.lang.DynamicObject();
            // Operate 0 pays with copper and Operate 1 with gold. Both send the Input value as
            // typed, with no check here that it is empty.
            Reflect.setField(_param, "Operate", 0);
            Reflect.setField(_param, "GangName", Viewer.Input.value);
            // The create request is posted before the hide event, so the name is sent before the
            // popup and its Input can be destroyed.
            _this.sendMessage(_param, "Gang", "UITips", "Create");
            Msger.PostNotification(this, "GangCreatPopHideEvent", null);
        }
        else if ("GoldBuyBtnClick" == _v.name)
        {
            var _param = new haxe.lang.DynamicObject();
            Reflect.setField(_param, "Operate", 1);
            Reflect.setField(_param, "GangName", Viewer.Input.value);
            _this.sendMessage(_param, "Gang", "UITips", "Create");
            Msger.PostNotification(this, "GangCreatPopHideEvent", null);
        }
    }

    /// <summary>
    /// Builds the same click event record as the other screens and posts it through
    /// AsynPostNotification.
    /// </summary>
    void sendMessage(object _param, string _node, string _from, string _thingsName)
    {
        var _pActiveData = new haxe.lang.DynamicObject();
        Reflect.setField(_pActiveData, "EventType", "click");
        Reflect.setField(_pActiveData, "EventNode", _node);
        Reflect.setField(_pActiveData, "EventFrom", _from);
        Reflect.setField(_pActiveData, "EventThingsName", _thingsName);
        Reflect.setField(_pActiveData, "EventParam", _param);
        NotificationCenter.DefaultCenter().AsynPostNotification(this, "main_on_event", _pActiveData);
    }
}
