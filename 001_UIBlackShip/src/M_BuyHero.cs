/// <summary>
/// Drives a buy-hero dialog. It fills the dialog's NGUI widgets from an "Init" event, and it turns
/// a buy click into a "GatherHero" request on the shared main_on_event channel. Awake subscribes to
/// the two guide notifications on the default NotificationCenter. Start wires the button delegates,
/// subscribes to on_BuyWindow_Init, and then announces BuyHeroCreateDone on Msger. The hero's
/// SampleId is kept in sampleId between the Init event and the buy click, and it is the only state
/// the buy request carries. Both the hide path and the buy path end by posting
/// BuyHeroHideClickEvent on Msger.
/// </summary>
[System.Serializable]
public class M_BuyHero : UnityEngine.MonoBehaviour
{
    public M_BuyHero()
    {
    }

    public virtual void Start()
    {
        // AddEvent reads the click widgets through Viewer, so Viewer must be assigned before Start
        // runs.
        AddEvent();
    }

    public virtual void Awake()
    {
        // Each name given to AddObserver matches a private handler below that takes a Notification
        // parameter.
        NotificationCenter.DefaultCenter().AddObserver(this, "getGuidePos");
        NotificationCenter.DefaultCenter().AddObserver(this, "GuideClick");
    }

    private void getGuidePos(Notification e)
    {
        // Only guide type 8 concerns this dialog. For that type, the buy button's world position
        // is posted back as setGuidePos; every other type is ignored.
        int num = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.@field(e.data, "type"));
        if (num == 8)
        {
            NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", ((UnityEngine.Component)Viewer.BuyClickEvent).transform.position);
        }
    }

    private void GuideClick(Notification e)
    {
        // For guide type 8, the guide's tap is replayed as a buy click. It uses the same
        // "BuyClickEvent" name as the button delegate, so on_click sends the buy request.
        int num = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.@field(e.data, "type"));
        if (num == 8)
        {
            this.on_click(new MVCPassObject(Viewer.BuyClickEvent, "BuyClickEvent"));
        }
    }

    public virtual void AddEvent()
    {
        // Both buttons route to on_click, which compares the MVCPassObject name to choose the
        // action. These strings must match the literals tested there.
        Viewer.HideClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "HideClick")));
        Viewer.BuyClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "BuyClickEvent")));
        NotificationCenter.DefaultCenter().AddObserver(this, "on_BuyWindow_Init");
        // This is posted after the Init observer is registered, so an Init sent in response to it
        // can already be received.
        Msger.PostNotification(this, "BuyHeroCreateDone", null);
    }

    private void on_BuyWindow_Init(Notification e)
    {
        // Only events whose EventThingsName is "Init" are handled. EventParam then carries the
        // hero record whose fields are read below.
        object obj = Reflect.@field(e.data, "EventThingsName");
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(obj, "Init"))
        {
            object obj2 = Reflect.@field(e.data, "EventParam");
            UISprite heroIcon = Viewer.HeroIcon;
            object value = Reflect.@field(obj2, "HeadMap");
            // A field may arrive as a non-string value, so it is coerced before the cast; the
            // direct (string) cast would otherwise fail on such a value.
            if (!(value is string))
            {
                value = Boo.Lang.Runtime.RuntimeServices.Coerce(value, typeof(string));
            }
            heroIcon.spriteName = (string)value;
            object value2 = Reflect.@field(obj2, "Quality");
            if (!(value2 is string))
            {
                value2 = Boo.Lang.Runtime.RuntimeServices.Coerce(value2, typeof(string));
            }
            string text = (string)value2;
            // This is an exact, case-sensitive match: "Gold" picks one card background sprite and
            // any other quality picks the other. The border sprite is then derived from the same
            // quality string.
            if ("Gold" == text)
            {
                Viewer.HeroIconBg.spriteName = "t_0002_jincard";
            }
            else
            {
                Viewer.HeroIconBg.spriteName = "t_0009_othercard";
            }

            Viewer.HeroBorder.spriteName = UtilTools.GetMapBorderByQuality(text);
            UILabel heroCareer = Viewer.HeroCareer;
            object value3 = Reflect.@field(obj2, "Carrer");
            if (!(value3 is string))
            {
                value3 = Boo.Lang.Runtime.RuntimeServices.Coerce(value3, typeof(string));
            }
            heroCareer.text = (string)value3;
            // Adding the value to the empty string makes the runtime render it as text; for
            // example, an OwnGeste of 120 shows "120".
            Viewer.HasGest.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, Reflect.@field(obj2, "OwnGeste"));
            // The prompt is built from fixed text with NGUI colour tags, with NickName and
            // BuyGeste inserted in sequence.
            Viewer.DesHeroName.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("[ffffff]购买【", Reflect.@field(obj2, "NickName")), "[ffffff]】需要消耗[00ff00]"), Reflect.@field(obj2, "BuyGeste")), "[ffffff]声望");
            UILabel heroName = Viewer.HeroName;
            object value4 = Reflect.@field(obj2, "NickName");
            if (!(value4 is string))
            {
                value4 = Boo.Lang.Runtime.RuntimeServices.Coerce(value4, typeof(string));
            }
            heroName.text = (string)value4;
            M_BuyHero m_BuyHero = this;
            object value5 = Reflect.@field(obj2, "SampleId");
            if (!(value5 is string))
            {
                value5 = Boo.Lang.Runtime.RuntimeServices.Coerce(value5, typeof(string));
            }

            // sendMessageBuy reads this value later; it is the only Init value used after the
            // dialog has been filled.
            m_BuyHero.sampleId = (string)value5;
        }
    }

    public virtual void on_click(MVCPassObject _v)
    {
        M_BuyHero m_BuyHero = this;
        // Hide only asks the owner, through Msger, to hide the dialog. A name that matches neither
        // branch has no effect.
        if ("HideClick" == _v.name)
        {
            Msger.PostNotification(this, "BuyHeroHideClickEvent", null);
            return;
        }

        if ("BuyClickEvent" == _v.name)
        {
            m_BuyHero.sendMessageBuy();
        }
    }

    private void sendMessageBuy()
    {
        M_BuyHero m_BuyHero = this;
        haxe.lang.DynamicObject dynamicObject = new haxe.lang.DynamicObject();
        Reflect.setField(dynamicObject, "SampleId", sampleId);
        // UseGold is always false here, so the request carries only SampleId and a false flag.
        Reflect.setField(dynamicObject, "UseGold", false);
        m_BuyHero.sendMessage(dynamicObject, "GatherHero", "UIBuyWindow", "BuyWindow");
        // The dialog asks to be hidden right after posting the request, without waiting for any
        // reply.
        Msger.PostNotification(this, "BuyHeroHideClickEvent", null);
    }

    private void sendMessage(object _param, string _node, string _from, string _thingsName)
    {
        haxe.lang.DynamicObject dynamicObject = new haxe.lang.DynamicObject();
        // Every sender in this document uses this envelope: click type, target node, source name,
        // action name and payload. It is posted as main_on_event on the default
        // NotificationCenter, not on Msger.
        Reflect.setField(dynamicObject, "EventType", "click");
        Reflect.setField(dynamicObject, "EventNode", _node);
        Reflect.setField(dynamicObject, "EventFrom", _from);
        Reflect.setField(dynamicObject, "EventThingsName", _thingsName);
        Reflect.setField(dynamicObject, "EventParam", _param);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject);
    }

    public V_BuyHero Viewer;

    public NotificationCenter Msger;

    private string sampleId;
}
