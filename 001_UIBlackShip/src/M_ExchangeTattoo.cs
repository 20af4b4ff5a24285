/*
 * Runs the quantity dialog for exchanging one tattoo-shop item. on_HxTattooShopInfo loads the
 * entry's id, cap, per-item points and look. The plus, minus and max buttons change the count, and
 * Confirm posts the id with that count as a "Sure" event. The Amount label is the only store of
 * the chosen count, so every button re-parses it. AddEvent posts "ExchangeTattooCreated" on Msger
 * and then subscribes to the shop info on the default center.
 */
using System;
using UnityEngine;
using haxe.lang;


[Serializable]
public class M_ExchangeTattoo : MonoBehaviour
{
    //-----------------------------------------------
    //UI
    public V_ExchangeTattoo Viewer;
    //-----------------------------------------------
    //通讯器
    public NotificationCenter Msger;
    //-----------------------------------------------

    private int maxAmount = 0;
    /// <summary>
    /// Points for one item; the shown total is eachPoint times the count, e.g. 30 × 4 = 120.
    /// </summary>
    private int eachPoint = 0;
    /// <summary>
    /// Compared with the diamond-points label text to choose diamond or gold wording; any other
    /// value gets the gold wording.
    /// </summary>
    private object type;
    /// <summary>
    /// Kept as the raw object from the entry and sent back unchanged as Shop_ID.
    /// </summary>
    private object tattooId;

    //-----------------------------------------------
    //增加事件监听
    public virtual void AddEvent()
    {
        // Each button routes to on_click with a tag that on_click matches exactly.
        Viewer.Close.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "Close")));
        Viewer.Plus.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "Plus")));
        Viewer.Reduce.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "Reduce")));
        Viewer.Max.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "Max")));
        Viewer.Confirm.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "Confirm")));

        Msger.PostNotification(this, "ExchangeTattooCreated", null);
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxTattooShopInfo");
    }

    public virtual void Start()
    {
        //增加事件监听
        AddEvent();
    }

    //重载 点击事件
    private void on_click(MVCPassObject _v)
    {
        if ("Close" == _v.name)
        {
            Msger.PostNotification(this, "CloseExchangeTattoo");
        }
        else if ("Plus" == _v.name)
        {
            // int.Parse throws if the label holds non-numeric text.
            int _amount = int.Parse(Viewer.Amount.text);
            // Stops at maxAmount: with maxAmount 5 and a label of "5", a click changes nothing.
            if (_amount < maxAmount)
            {
                _amount++;
                Viewer.Amount.text = _amount.ToString();
                if (object.Equals("兑换钻石积分", type))
                    Viewer.Point.text = "兑换钻石积分：" + (eachPoint * _amount);
                else
                    Viewer.Point.text = "兑换金币积分：" + (eachPoint * _amount);
            }
        }
        else if ("Reduce" == _v.name)
        {
            int _amount = int.Parse(Viewer.Amount.text);
            // The count never drops below 1 through this button.
            if (_amount > 1)
            {
                _amount--;
                Viewer.Amount.text = _amount.ToString();
                if (object.Equals("兑换钻石积分", type))
                    Viewer.Point.text = "兑换钻石积分：" + (eachPoint * _amount);
                else
                    Viewer.Point.text = "兑换金币积分：" + (eachPoint * _amount);
            }
        }
        else if ("Max" == _v.name)
        {
            // Jumps straight to the cap; a Max of 0 or a missing one gives "0" and a zero total.
            Viewer.Amount.text = maxAmount.ToString();
            if (object.Equals("兑换钻石积分", type))
                Viewer.Point.text = "兑换钻石积分：" + (eachPoint * maxAmount);
            else
                Viewer.Point.text = "兑换金币积分：" + (eachPoint * maxAmount);
        }
        else if ("Confirm" == _v.name)
        {
            // Sends whatever count the label shows now, together with the stored tattooId.
            DynamicObject _data = new DynamicObject();
            Reflect.setField(_data, "Shop_ID", tattooId);
            Reflect.setField(_data, "Shop_NUM", int.Parse(Viewer.Amount.text));
            sendMessage(_data, "TattooShop", "UITattooShopInfo", "Sure");
        }
    }

    /// <summary>
    /// Loads one shop entry into the dialog; the amount label is reset to one, and the points
    /// text is reset to cover a single item.
    /// </summary>
    private void on_HxTattooShopInfo(Notification e)
    {
        object _info = Reflect.field(e.data, "EventParam");
        tattooId = Reflect.field(_info, "Id");
        maxAmount = Convert.ToInt32(Reflect.field(_info, "Max"));
        Viewer.Icon.spriteName = (string)Reflect.field(_info, "Map");
        Viewer.Name.text = (string)Reflect.field(_info, "Name");
        type = Reflect.field(_info, "Type");
        eachPoint = Convert.ToInt32(Reflect.field(_info, "Point"));
        Viewer.Amount.text = "1";
        if (object.Equals("兑换钻石积分", type))
            Viewer.Point.text = "兑换钻石积分：" + (eachPoint * 1);
        else
            Viewer.Point.text = "兑换金币积分：" + (eachPoint * 1);
        // true.Equals is true only for a boxed bool true, so null or any other value hides the
        // state marker.
        if (true.Equals(Reflect.field(_info, "NeedActivate")))
            Viewer.tattooState.active = true;
        else
            Viewer.tattooState.active = false;
        // as string yields null for a missing or non-string Quality, and then no case matches.
        string _quality = Reflect.field(_info, "Quality") as string;
        // An unmatched quality leaves the name colour from the previous entry.
        switch (_quality)
        {
            case "Orange":
                {
                    Viewer.Name.color = new Color(1.0f, 0.56f, 0f, 1.0f);
                    break;
                }
            case "Red":
                {
                    Viewer.Name.color = Color.red;
                    break;
                }
            case "Purple":
                {
                    Viewer.Name.color = new Color(1.0f, 0f, 1.0f, 1.0f);
                    break;
                }
            case "Gold":
                {
                    Viewer.Name.color = new Color(0.92f, 0.82f, 0.294f, 1.0f);
                    break;
                }
        }
    }
    /// <summary>
    /// Wraps the param with node, source and event name in a "click" envelope and posts it as
    /// "main_on_event".
    /// </summary>
    private void sendMessage(object _param, string _node, string _from, string _thingsName)
    {
        DynamicObject _data = new DynamicObject();
        Reflect.setField(_data, "EventType", "click");
        Reflect.setField(_data, "EventNode", _node);
        Reflect.setField(_data, "EventFrom", _from);
        Reflect.setField(_data, "EventThingsName", _thingsName);
        Reflect.setField(_data, "EventParam", _param);

        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _data);
    }
}
