/// <summary>
/// Runs a confirm dialog for buying one of two resources, chosen by the type passed to SetInfo.
/// Type 1 gets one title and tip text, and any other value gets the alternative. Start wires the
/// three buttons to on_click. SetInfo must run before a confirm click, because the type it stores
/// decides whether BuyHealth or BuyStamina is requested on main_on_event. Every button ends by
/// posting BuyHideClickEvent on Msger.
/// </summary>
[System.Serializable]
public class M_BuyStamina : UnityEngine.MonoBehaviour
{
    public M_BuyStamina()
    {
    }

    public virtual void Start()
    {
        AddEvent();
    }

    public virtual void AddEvent()
    {
        Viewer.HideClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "HideClick")));
        Viewer.ConfirmClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "ConfirmClick")));
        Viewer.CancelClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "CancelClick")));
    }

    public virtual void SetInfo(object _param, int _type)
    {
        // on_click reads this value later. 1 selects the first variant; 0, 2 or any other value
        // selects the second.
        type = _type;
        if (1 == type)
        {
            Viewer.TitleText.text = "购买体力";
            Viewer.Tips.text = "[i]Tips：每5分钟恢复1点体力";
        }
        else
        {
            Viewer.TitleText.text = "购买耐力";
            Viewer.Tips.text = "[i]Tips：每1小时恢复1点耐力";
        }

        // Title and TimesLeft are shown raw; adding each to the empty string renders it as text.
        Viewer.Des.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, Reflect.@field(_param, "Title"));
        Viewer.BuyTimes.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, Reflect.@field(_param, "TimesLeft"));
    }

    public virtual void on_click(MVCPassObject _v)
    {
        M_BuyStamina m_BuyStamina = this;
        if ("HideClick" == _v.name)
        {
            Msger.PostNotification(this, "BuyHideClickEvent", null);
            return;
        }

        if ("ConfirmClick" == _v.name)
        {
            if (1 == type)
            {
                // The payload is the Toggle's current bool; only the action name differs between
                // the two types.
                m_BuyStamina.sendMessage(Viewer.Toggle.value, "SettingPage", "UIPersonInfo", "BuyHealth");
            }
            else
            {
                m_BuyStamina.sendMessage(Viewer.Toggle.value, "SettingPage", "UIPersonInfo", "BuyStamina");
            }

            // Confirm also hides the dialog at once, right after the request is posted.
            Msger.PostNotification(this, "BuyHideClickEvent", null);
            return;
        }

        // Cancel hides the dialog just as HideClick does, without sending a request.
        if ("CancelClick" == _v.name)
        {
            Msger.PostNotification(this, "BuyHideClickEvent", null);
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
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject);
    }

    public V_BuyStamina Viewer;

    public NotificationCenter Msger;

    public int type;
}
