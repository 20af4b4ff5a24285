/*
 * Keeps the in-game bottom menu in sync with the rest of the game through the default
 * NotificationCenter. Button clicks, and guide clicks routed through GuideClick, go to
 * on_menu_click, which posts a "main_on_event" record naming the screen to show. Other
 * notifications come back in to report button positions to the guide, refresh the experience bar,
 * and turn button highlight effects on or off. The static currentTab is shared with other screens
 * so a second click on the open tab can be ignored.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class M_GameMenu : UnityEngine.MonoBehaviour
{
    public V_GameMenu Viewer;

    public NotificationCenter Msger;

    /// <summary>
    /// Static, so every menu instance and other screens share one value. The gang create screen
    /// sets it to 5 on start and back to 0 on removal, which on_menu_click reads to skip a repeated
    /// tab.
    /// </summary>
    [NonSerialized]
    public static int currentTab;

    public bool GangEffectType;

    /// <summary>
    /// The guide and red-point observers are registered in Awake, before Start, so they are in
    /// place before other objects' Start methods post to them. Each notification name matches the
    /// method of the same name on this class.
    /// </summary>
    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "getGuidePos");
        NotificationCenter.DefaultCenter().AddObserver(this, "GuideClick");
        NotificationCenter.DefaultCenter().AddObserver(this, "GameMenuRedPointType");
    }

    /// <summary>
    /// Button listeners are added before checkTips posts "GameMenu"/"Done", so replies to that post
    /// can already reach on_menu_click.
    /// </summary>
    public virtual void Start()
    {
        var _this = this;
        _this.addEventListener();
        _this.checkTips();
    }

    /// <summary>
    /// Answers a guide request with the world position of the named menu button, posted as
    /// "setGuidePos". Only type 1 is handled, and a param that matches no branch posts nothing.
    /// </summary>
    void getGuidePos(Notification e)
    {
        // The payload is a dynamic object, so fields are read by name and unboxed; a missing or
        // non-integer "type" fails here.
        var type = (int) RuntimeServices.UnboxInt32(Reflect.field(e.data, "type"));
        if (1 == type)
        {
            var _param = (string) RuntimeServices.Coerce(Reflect.field(e.data, "param"), typeof(string));
            if (_param == "fuben")
            {
                NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", Viewer.DuplicateBtn.transform.position);
            }
            else if (_param == "mainpage")
            {
                NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", Viewer.MainPageBtn.transform.position);
            }
            else if (_param == "people")
            {
                NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", Viewer.PeopleProoertyBtn.transform.position);
            }
            else if (_param == "shop")
            {
                NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", Viewer.ShopBtn.transform.position);
            }
            else if (_param == "advanture")
            {
                NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", Viewer.AdventureBtn.transform.position);
            }
            else if (_param == "gang")
            {
                NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", Viewer.GangBtn.transform.position);
            }
        }
    }

    /// <summary>
    /// Acts as if the named button had been clicked, passing the same name and tab index that
    /// addEventListener binds, so a guide click and a real click run the same on_menu_click path.
    /// </summary>
    void GuideClick(Notification e)
    {
        var type = (int) RuntimeServices.UnboxInt32(Reflect.field(e.data, "type"));
        if (1 == type)
        {
            var _param = (string) RuntimeServices.Coerce(Reflect.field(e.data, "param"), typeof(string));
            if (_param == "fuben")
            {
                this.on_menu_click(new MVCPassObject(Viewer.DuplicateBtn, "Duplicate", 2));
            }
            else if (_param == "mainpage")
            {
                this.on_menu_click(new MVCPassObject(Viewer.MainPageBtn, "MainPage", 0));
            }
            else if (_param == "people")
            {
                this.on_menu_click(new MVCPassObject(Viewer.PeopleProoertyBtn, "PeopleProoerty", 1));
            }
            else if (_param == "shop")
            {
                // For "shop" the event is built here rather than through on_menu_click, so it
                // carries "UIToy" as EventFrom and skips the currentTab check.
                var _pActiveData = new haxe.lang.DynamicObject();
                Reflect.setField(_pActiveData, "EventType", "click");
                Reflect.setField(_pActiveData, "EventNode", "Menu");
                Reflect.setField(_pActiveData, "EventThingsName", "Show");
                Reflect.setField(_pActiveData, "EventParam", null);
                Reflect.setField(_pActiveData, "EventFrom", "UIToy");
                NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _pActiveData);
            }
            else if (_param == "advanture")
            {
                this.on_menu_click(new MVCPassObject(Viewer.AdventureBtn, "Adventure", 3));
            }
            else if (_param == "gang")
            {
                this.on_menu_click(new MVCPassObject(Viewer.GangBtn, "Gang", 5));
            }
        }
    }

    /// <summary>
    /// The payload is turned into text and compared with the exact string "true". Any other value
    /// hides the gang effect.
    /// </summary>
    public virtual void GameMenuRedPointType(Notification e)
    {
        if (RuntimeServices.op_Addition(e.data, string.Empty) == "true")
        {
            Viewer.GangEffect.SetActive(true);
        }
        else
        {
            Viewer.GangEffect.SetActive(false);
        }
    }

    /// <summary>
    /// Posts a "GameMenu"/"Done" click event once, from Start, to report that the menu is ready.
    /// </summary>
    void checkTips()
    {
        var _pActiveData = new haxe.lang.DynamicObject();
        Reflect.setField(_pActiveData, "EventType", "click");
        Reflect.setField(_pActiveData, "EventNode", "GameMenu");
        Reflect.setField(_pActiveData, "EventThingsName", "Done");
        Reflect.setField(_pActiveData, "EventParam", null);
        Reflect.setField(_pActiveData, "EventFrom", "UIGameMenu");
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _pActiveData);
    }

    /// <summary>
    /// Each button is bound with its own MVCPassObject: name picks the branch in on_menu_click, and
    /// data is the tab index (MainPage 0 through Gang 5).
    /// </summary>
    void addEventListener()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "On_HxExpInit");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGameMenuFlash");
        Viewer.MainPageBtn.onClick.Add(new EventDelegate(this, "on_menu_click", new MVCPassObject(Viewer.MainPageBtn, "MainPage", 0)));
        Viewer.PeopleProoertyBtn.onClick.Add(new EventDelegate(this, "on_menu_click",
            new MVCPassObject(Viewer.PeopleProoertyBtn, "PeopleProoerty", 1)));
        Viewer.DuplicateBtn.onClick.Add(new EventDelegate(this, "on_menu_click", new MVCPassObject(Viewer.DuplicateBtn, "Duplicate", 2)));
        Viewer.AdventureBtn.onClick.Add(new EventDelegate(this, "on_menu_click", new MVCPassObject(Viewer.AdventureBtn, "Adventure", 3)));
        Viewer.ShopBtn.onClick.Add(new EventDelegate(this, "on_menu_click", new MVCPassObject(Viewer.ShopBtn, "Shop", 4)));
        Viewer.GangBtn.onClick.Add(new EventDelegate(this, "on_menu_click", new MVCPassObject(Viewer.GangBtn, "Gang", 5)));
    }

    /// <summary>
    /// Shows experience as "current/max" text plus a bar whose width is scaled out of 624.
    /// </summary>
    public virtual void On_HxExpInit(Notification e)
    {
        var _params = (haxe.lang.DynamicObject) RuntimeServices.Coerce(Reflect.field(e.data, "EventParam"), typeof(haxe.lang.DynamicObject));
        var _nCurrentExp = (int) RuntimeServices.UnboxInt32(Reflect.field(_params, "CurrentExp"));
        var _nMaxExp = (int) RuntimeServices.UnboxInt32(Reflect.field(_params, "MaxExp"));
        // MaxExp 0 is treated as the level cap. It shows "MAX" with a full-width bar and never
        // divides by zero.
        if (_nMaxExp == 0)
        {
            Viewer.ExpProgressLabel.text = "MAX";
            Viewer.ExpProgress.width = 624;
        }
        else
        {
            // Example: CurrentExp 30 and MaxExp 120 give the label "30/120", and the bar width
            // comes from getBarScaleData(30, 120, 624).
            Viewer.ExpProgressLabel.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(_nCurrentExp, "/"), _nMaxExp);
            Viewer.ExpProgress.width = UtilTools.getBarScaleData(_nCurrentExp, _nMaxExp, 624);
        }
    }

    /// <summary>
    /// Only the "Flash" action is acted on. Its WinId picks which button effect to show or hide,
    /// and its Flash flag is the new state.
    /// </summary>
    public virtual void on_HxGameMenuFlash(Notification e)
    {
        var _operateResult = (string) RuntimeServices.Coerce(Reflect.field(e.data, "EventThingsName"), typeof(string));
        var _params = (haxe.lang.DynamicObject) RuntimeServices.Coerce(Reflect.field(e.data, "EventParam"), typeof(haxe.lang.DynamicObject));
        if (_operateResult == "Flash")
        {
            var _winId = (int) RuntimeServices.UnboxInt32(Reflect.field(_params, "WinId"));
            var _bFlash = (bool) RuntimeServices.UnboxBoolean(Reflect.field(_params, "Flash"));
            // A WinId not listed here leaves every effect unchanged.
            switch (_winId)
            {
                case 82:
                    Viewer.AdventureEffect.SetActive(_bFlash);
                    break;
                case 19:
                    Viewer.ShopEffect.SetActive(_bFlash);
                    break;
                case 2:
                    Viewer.LineUpEffect.SetActive(_bFlash);
                    break;
                case 11:
                    Viewer.GangEffect.SetActive(_bFlash);
                    break;
            }
        }
    }

    /// <summary>
    /// Turns a menu selection into one "main_on_event" post. e.data is the tab index and e.name
    /// picks how the event is filled in.
    /// </summary>
    public virtual void on_menu_click(MVCPassObject e)
    {
        var _nSelectTab = (int) RuntimeServices.UnboxInt32(e.data);
        // A repeat selection of the current tab is dropped, except tab 0. Example: with currentTab
        // 5 set by the gang screen, a Gang click (5) returns here, while MainPage (0) always goes
        // through.
        if (currentTab == _nSelectTab && currentTab != 0)
        {
            return;
        }
        // Defaults for every branch. Each case then sets EventFrom and may overwrite EventNode,
        // EventThingsName or EventParam.
        var _opSendActiveData = new haxe.lang.DynamicObject();
        Reflect.setField(_opSendActiveData, "EventType", "click");
        Reflect.setField(_opSendActiveData, "EventNode", "Menu");
        Reflect.setField(_opSendActiveData, "EventThingsName", "Show");
        Reflect.setField(_opSendActiveData, "EventParam", null);
        var _sSendFrom = e.name;
        switch (_sSendFrom)
        {
            // Only MainPage writes currentTab here. It also shows the main core, switches state to
            // it and retargets the event to a guide check with param "main".
            case "MainPage":
                currentTab = 0;
                NotificationCenter.DefaultCenter().PostNotification(this, "show_hide_maincore", true);
                NotificationCenter.DefaultCenter().PostNotification(this, "SwitchState", WIN_ID.iWindow_MainCore);
                Reflect.setField(_opSendActiveData, "EventNode", "Guide");
                Reflect.setField(_opSendActiveData, "EventThingsName", "UICheck");
                Reflect.setField(_opSendActiveData, "EventParam", "main");
                Reflect.setField(_opSendActiveData, "EventFrom", "UIGuide");
                break;
            case "PeopleProoerty":
                // Opening this tab clears its highlight effect, the one on_HxGameMenuFlash turns
                // on for WinId 2.
                Viewer.LineUpEffect.SetActive(false);
                Reflect.setField(_opSendActiveData, "EventParam", 1);
                Reflect.setField(_opSendActiveData, "EventFrom", "UIMenuPeopleProperty");
                break;
            case "Duplicate":
                Reflect.setField(_opSendActiveData, "EventFrom", "UIGameLevels");
                break;
            case "Adventure":
                Reflect.setField(_opSendActiveData, "EventFrom", "UIAdventure");
                break;
            case "Shop":
                Reflect.setField(_opSendActiveData, "EventFrom", "UIGiftCommon");
                break;
            case "Gang":
                Reflect.setField(_opSendActiveData, "EventFrom", "UITongPanel");
                break;
        }
        // Also runs when e.name matches no case, posting the defaults with no EventFrom.
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _opSendActiveData);
    }
}
