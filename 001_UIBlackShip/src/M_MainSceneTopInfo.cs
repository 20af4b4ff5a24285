/*
 * Drives the main scene's top bar and side buttons. It listens for game notifications and writes
 * player stats, hero heads, timers and buff icons into the view held in Viewer. It also turns
 * button taps into main_on_event messages that open other menus. Start wires most handlers through
 * addEventLentener, which needs Viewer and Msger assigned first, while Awake registers only the
 * two guide handlers. Pop-up panels (buy, level-up, mission, reward, new-system and activity tips)
 * are built on their first message, kept in fields for reuse, and destroyed and nulled when a
 * Destroy message arrives on Msger. Guide requests are answered with a button position and, on a
 * guide click, with the same action a tap on that button would trigger.
 */
using UnityEngine;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityScript.Lang;
[System.Serializable]
public class M_MainSceneTopInfo : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// The view whose widgets this class fills and whose buttons it wires. addEventLentener reads
    /// its buttons and hero heads in Start, so it must be assigned by then.
    /// </summary>
    public V_MainSceneTopInfo Viewer;
    /// <summary>
    /// A separate notification center handed to every pop-up panel through Build. addEventLentener
    /// subscribes to BuyHideClickEvent and the Destroy* names on it, so close requests arrive here
    /// rather than on the default center.
    /// </summary>
    public NotificationCenter Msger;
    [System.NonSerialized]
    static int Drug_Length;
    /// <summary>
    /// Pool of buff icon Transforms; entry i is the icon named Game_Drug_pc_i. Entries are only
    /// appended, never removed.
    /// </summary>
    UnityScript.Lang.Array Drug_Arrlist;
    /// <summary>
    /// Null while no HP purchase panel exists. on_MainSceneTopInfo_Buy_Accept builds it and
    /// BuyHideClickEvent destroys it and clears it again.
    /// </summary>
    C_BuyHP c_buyHp;
    /// <summary>
    /// One panel serves both stamina and health purchases; SetInfo's second argument (2 or 1) tells
    /// it which.
    /// </summary>
    C_BuyStamina c_buyStamina;
    /// <summary>
    /// Like the buy panels, these five references are null until their first message builds a
    /// panel, are reused while alive, and go back to null in their Destroy handler so the next
    /// message builds a fresh one.
    /// </summary>
    C_MissionCompleteEffect missionCompleteEffect;
    C_LevelUp levelUpEffect;
    C_OpenSystem newSystem;
    C_TaskReward taskReward;
    C_ActivityStartTips activityStart;
    /// <summary>
    /// Last level bucket and VIP strings sent from on_HxPlayer_Info. They start empty, so the first
    /// player update always differs and is sent.
    /// </summary>
    string levelStr;
    string vipLvStr;
    /// <summary>
    /// Three flags; a 1 at index k tells listActivity to show Viewer.Btns[k]. Code here sets
    /// entries only to 1, never back to 0.
    /// </summary>
    public int[] BtnType;
    /// <summary>
    /// Layout slots that listActivity hands out in order to the buttons it shows.
    /// </summary>
    public UnityEngine.Vector3[] PointArry;
    /// <summary>
    /// Public latch. Once listActivity has run it is true, and later LuckyTurnBtn messages no
    /// longer lay the buttons out again.
    /// </summary>
    public bool hasListActivity;
    public M_MainSceneTopInfo()
    {
        this.Drug_Arrlist = new UnityScript.Lang.Array();
        this.levelStr = string.Empty;
        this.vipLvStr = string.Empty;
        // One flag per activity button (limit, discount, lucky turn) checked by listActivity.
        this.BtnType = new int[3];
        // Slots run right to left, 107 units apart at y 72, so the first shown button sits at x
        // 251, the second at 144 and the third at 37.
        this.PointArry = new UnityEngine.Vector3[]{new UnityEngine.Vector3((float)251, (float)72, (float)0), new UnityEngine.Vector3((float)144, (float)72, (float)0), new UnityEngine.Vector3((float)37, (float)72, (float)0)};
    }
    static M_MainSceneTopInfo()
    {
    }
    public virtual void  Awake()
    {
        // Unity runs every Awake before any Start, so these guide handlers exist before the
        // observers that Start adds through addEventLentener.
        NotificationCenter.DefaultCenter().AddObserver(this, "getGuidePos");
        NotificationCenter.DefaultCenter().AddObserver(this, "GuideClick");
    }
    public virtual void  Start()
    {
        // Runs first in Start because it dereferences Viewer and Msger and registers every
        // non-guide handler.
        this.addEventLentener();
        // Needs a scene object tagged UIRoot that carries a UIRoot component; FindWithTag returns
        // null when none exists, and the next line then fails.
        UnityEngine.GameObject uIRootGameObject = UnityEngine.GameObject.FindWithTag("UIRoot");
        UIRoot uiRoot = ((UIRoot)uIRootGameObject.GetComponent<UIRoot>());
        // Copies the UI root's manual height into a static on UtilTools for code that scales by
        // it.
        UtilTools.manualHeight = uiRoot.manualHeight;
    }
    /// <summary>
    /// Answers a guide's position request by posting setGuidePos with the world position of the
    /// button the guide should highlight. Unknown types or view names post nothing, so the guide
    /// gets no reply.
    /// </summary>
    void  getGuidePos(Notification e)
    {
        // Type 1 names a main-scene button through param; type 13 targets the Goto button of the
        // open-system panel.
        int type = RuntimeServices.UnboxInt32(Reflect.field(e.data, "type"));
        if (type == 1)
        {
            object param = Reflect.field(e.data, "param");
            if (!(param is string))
                param = RuntimeServices.Coerce(param, typeof(string));
            string targetViewName = ((string)param);
            // View names map to buttons: card to CardBtn, logintable and tattoo both to
            // ActivityBtn, boat to BoatBtn, task to MissionContentBtn.
            if (targetViewName == "card")
            {
                NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", ((UnityEngine.Component)this.Viewer.CardBtn).transform.position);
            }
            else 
            {
                if (targetViewName == "logintable")
                {
                    NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", ((UnityEngine.Component)this.Viewer.ActivityBtn).transform.position);
                }
                else 
                {
                    if (targetViewName == "boat")
                    {
                        NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", ((UnityEngine.Component)this.Viewer.BoatBtn).transform.position);
                    }
                    else 
                    {
                        if (targetViewName == "tattoo")
                        {
                            NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", ((UnityEngine.Component)this.Viewer.ActivityBtn).transform.position);
                        }
                        else 
                        {
                            if (targetViewName == "task")
                            {
                                NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", ((UnityEngine.Component)this.Viewer.MissionContentBtn).transform.position);
                            }
                        }
                    }
                }
            }
        }
        else 
        {
            if (type == 13)
            {
                // The Goto button lives on the open-system panel, so there is a position to report
                // only while newSystem exists.
                if (!RuntimeServices.EqualityOperator(this.newSystem, null))
                {
                    // The panel's model component sits on newSystem.modeler and exposes the button
                    // through its own Viewer.
                    M_OpenSystem m_openSystem = ((M_OpenSystem)this.newSystem.modeler.GetComponent<M_OpenSystem>());
                    NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", ((UnityEngine.Component)m_openSystem.Viewer.GotoBtn).transform.position);
                }
            }
        }
    }
    /// <summary>
    /// Performs the action behind the button that getGuidePos pointed at, using the same type and
    /// view names, so the two handlers must stay in step.
    /// </summary>
    void  GuideClick(Notification e)
    {
        M_MainSceneTopInfo self_ = this;
        int type = RuntimeServices.UnboxInt32(Reflect.field(e.data, "type"));
        if (type == 1)
        {
            object param = Reflect.field(e.data, "param");
            if (!(param is string))
                param = RuntimeServices.Coerce(param, typeof(string));
            string targetViewName = ((string)param);
            if (targetViewName == "card")
            {
                // on_click reads only e.name, so passing CardBtn here and in the boat and task
                // branches still opens the card, boat and daily menus.
                this.on_click(new MVCPassObject(this.Viewer.CardBtn, "card"));
            }
            else 
            {
                if (targetViewName == "logintable")
                {
                    // Opens the menu directly through sendmsg instead of on_click, so no button
                    // press is simulated.
                    self_.sendmsg(null, "Menu", "UIDiamondsTable", "Show");
                }
                else 
                {
                    if (targetViewName == "boat")
                    {
                        this.on_click(new MVCPassObject(this.Viewer.CardBtn, "boat"));
                    }
                    else 
                    {
                        if (targetViewName == "tattoo")
                        {
                            self_.sendmsg(null, "Menu", "UIMenuTattoo", "Show");
                        }
                        else 
                        {
                            if (targetViewName == "task")
                            {
                                this.on_click(new MVCPassObject(this.Viewer.CardBtn, "mission"));
                            }
                        }
                    }
                }
            }
        }
        else 
        {
            if (type == 13)
            {
                // When no open-system panel exists, the click does nothing.
                if (!RuntimeServices.EqualityOperator(this.newSystem, null))
                {
                    // Resets the game menu to its first tab, shows the main core and switches to
                    // the characters window. It then closes the open-system panel before telling
                    // the guide to run its UICheck step.
                    M_GameMenu.currentTab = 0;
                    NotificationCenter.DefaultCenter().PostNotification(this, "show_hide_maincore", true);
                    NotificationCenter.DefaultCenter().PostNotification(this, "SwitchState", WIN_ID.CHARACTERS);
                    self_.DestroyNewSystem(null);
                    self_.sendmsg("main", "Guide", "UIGuide", "UICheck");
                }
            }
        }
    }
    /// <summary>
    /// Builds the five-field event object that main_on_event handlers read and posts it
    /// synchronously. EventType is always click; the other four fields come from the arguments.
    /// </summary>
    void  sendmsg(object _param, string _node, string _eventFrom, string _eventName)
    {
        haxe.lang.DynamicObject sa = new haxe.lang.DynamicObject();
        Reflect.setField(sa, "EventType", "click");
        Reflect.setField(sa, "EventNode", _node);
        Reflect.setField(sa, "EventThingsName", _eventName);
        Reflect.setField(sa, "EventParam", _param);
        Reflect.setField(sa, "EventFrom", _eventFrom);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", sa);
    }
    /// <summary>
    /// Subscribes each handler by name: every name matches a method of this class that takes the
    /// Notification. Global game messages come through the default center, and panel close messages
    /// come through Msger.
    /// </summary>
    public virtual void  addEventLentener()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxPlayer_Info");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxMission");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGameMenuFlash");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGameMenuAccept");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxLeft_Info");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxBuffDrug");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGangPrestige");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGangAddition");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_MainSceneTopInfo_Buy_Accept");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxPeoplePropertySelectInit");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxUnlockHeroEffect");
        // Only panels built with this Msger post these names, so they reach this controller and no
        // other.
        this.Msger.AddObserver(this, "BuyHideClickEvent");
        this.Msger.AddObserver(this, "DestroyMissionEffect");
        this.Msger.AddObserver(this, "DestroyLevelUpEffect");
        this.Msger.AddObserver(this, "DestroyNewSystem");
        this.Msger.AddObserver(this, "DestroyTaskReward");
        this.Msger.AddObserver(this, "DestroyActivityStart");
        // Each button posts an MVCPassObject whose name on_click dispatches on; the object passed
        // as its first argument is not read there.
        this.Viewer.RechargeBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this.Viewer.RechargeBtn, "recharge")));
        this.Viewer.MissionContentBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this.Viewer.MissionContentBtn, "mission")));
        this.Viewer.BagBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this.Viewer.BagBtn, "bag")));
        this.Viewer.MailBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this.Viewer.MailBtn, "mail")));
        this.Viewer.BoatBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this.Viewer.BoatBtn, "boat")));
        this.Viewer.CardBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this.Viewer.CardBtn, "card")));
        this.Viewer.SettingBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this.Viewer.SettingBtn, "setting")));
        this.Viewer.ActivityBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this.Viewer.ActivityBtn, "activity")));
        this.Viewer.ChatBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this.Viewer.ChatBtn, "chat")));
        this.Viewer.SoulChangeBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this.Viewer.SoulChangeBtn, "SoulChange")));
        // These entries pass this instead of the button; on_click behaves the same either way.
        this.Viewer.BecomeStrongBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "becomestrong")));
        this.Viewer.RankBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "rank")));
        this.Viewer.BuyHpBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "BuyHp")));
        this.Viewer.BuyStaminaBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "BuyStamina")));
        this.Viewer.BuyHealthBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "BuyHealth")));
        this.Viewer.OnlineRewardBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "OnlineReward")));
        this.Viewer.ChargeBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "RechargePackage")));
        this.Viewer.SobriquetBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "Sobriquet")));
        this.Viewer.ArtifactBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "Artifact")));
        this.Viewer.XianShiBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "XianShi")));
        this.Viewer.ZheKouBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "ZheKou")));
        this.Viewer.TurnTableBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "TurnTable")));
        // Each hero head gets three click delegates whose names carry the head's index, such as
        // HeroInfoClick0 or AddHeroClick2, for on_hero_click to match.
        int len = UnityScript.Lang.Extensions.get_length(this.Viewer.HeroHead);
        for (int i = 0; i < len; i++)
        {
            this.Viewer.HeroHead[i].ClickEvent.onClick.Add(new EventDelegate(this, "on_hero_click", new MVCPassObject(this, RuntimeServices.op_Addition("HeroInfoClick", i))));
            // Both add-hero targets share one name, so either of them has the same effect; SetInfo
            // decides which of the two is visible.
            this.Viewer.HeroHead[i].AddHeroClickEvent.onClick.Add(new EventDelegate(this, "on_hero_click", new MVCPassObject(this, RuntimeServices.op_Addition("AddHeroClick", i))));
            this.Viewer.HeroHead[i].AddHeroClickEvent2.onClick.Add(new EventDelegate(this, "on_hero_click", new MVCPassObject(this, RuntimeServices.op_Addition("AddHeroClick", i))));
        }
    }
    /// <summary>
    /// Finds the head whose name matches e.name and opens the people-property menu. An info click
    /// on head 2 (HeroInfoClick2) asks for icon 3, because the index is shifted by one; any
    /// add-hero click asks for icon 1.
    /// </summary>
    public virtual void  on_hero_click(MVCPassObject e)
    {
        M_MainSceneTopInfo self_ = this;
        // The loop checks every head; names are unique per index, so at most one branch fires per
        // click.
        int len = UnityScript.Lang.Extensions.get_length(this.Viewer.HeroHead);
        for (int i = 0; i < len; i++)
        {
            if (RuntimeServices.op_Addition("HeroInfoClick", i) == e.name)
            {
                self_.changeSelectedHeroIcon(i + 1);
            }
            else 
            {
                if (RuntimeServices.op_Addition("AddHeroClick", i) == e.name)
                {
                    self_.changeSelectedHeroIcon(1);
                }
            }
        }
    }
    /// <summary>
    /// Fills the hero heads from the Info array of the select-init message. Entry i drives
    /// HeroHead[i], so the array must not be longer than the list of heads.
    /// </summary>
    void  SetInfo(object _param)
    {
        object data = Reflect.field(_param, "Info");
        object dataArray = data;
        if (!(data is Array))
            dataArray = RuntimeServices.Coerce(dataArray, typeof(Array));
        int len = HxArray.getLength(((Array)dataArray));
        object info = null;
        bool isBlank = default(bool);
        // Marks the first blank slot so that it alone shows the second add-hero target.
        bool isFirst = true;
        for (int i = 0; i < len; i++)
        {
            object dataArray2 = data;
            if (!(data is Array))
                dataArray2 = RuntimeServices.Coerce(dataArray2, typeof(Array));
            info = HxArray.getChildByIndex(((Array)dataArray2), i);
            // IsBlank decides whether the slot shows a hero or the empty add-hero state.
            isBlank = RuntimeServices.UnboxBoolean(Reflect.field(info, "IsBlank"));
            if (!isBlank)
            {
                this.Viewer.HeroHead[i].HeroHeadBmpObj.active = true;
                this.Viewer.HeroHead[i].EmptyObj.active = false;
                object quality = Reflect.field(info, "Quality");
                if (!(quality is string))
                    quality = RuntimeServices.Coerce(quality, typeof(string));
                string quality_str = ((string)quality);
                // Only quality Gold gets the gold card background; any other string, empty
                // included, gets the common background.
                if ("Gold" == quality_str)
                {
                    this.Viewer.HeroHead[i].BgSprite.spriteName = "t_0002_jincard";
                }
                else 
                {
                    this.Viewer.HeroHead[i].BgSprite.spriteName = "t_0009_othercard";
                }
                UISprite uIHeadSprite = ((UISprite)this.Viewer.HeroHead[i].HeroHeadBmpSprite);
                object headMap = Reflect.field(info, "HeadMap");
                if (!(headMap is string))
                    headMap = RuntimeServices.Coerce(headMap, typeof(string));
                uIHeadSprite.spriteName = ((string)headMap);
                // The head image also becomes the button's normal sprite, so the button keeps
                // showing the hero when it returns to its normal state.
                UIButton uIButton = ((UIButton)this.Viewer.HeroHead[i].HeadBtn);
                object heroHeadMap = Reflect.field(info, "HeadMap");
                if (!(heroHeadMap is string))
                    heroHeadMap = RuntimeServices.Coerce(heroHeadMap, typeof(string));
                uIButton.normalSprite = ((string)heroHeadMap);
                UISprite headBorderSprite = ((UISprite)this.Viewer.HeroHead[i].HeadBorderSprite);
                object heroQuality = Reflect.field(info, "Quality");
                if (!(heroQuality is string))
                    heroQuality = RuntimeServices.Coerce(heroQuality, typeof(string));
                // UtilTools picks the border sprite that matches the quality string.
                headBorderSprite.spriteName = UtilTools.GetMapBorderByQuality(((string)heroQuality));
                UILabel uILabel = ((UILabel)this.Viewer.HeroHead[i].HeroSkillsLabel);
                object heroCareer = Reflect.field(info, "Career");
                if (!(heroCareer is string))
                    heroCareer = RuntimeServices.Coerce(heroCareer, typeof(string));
                uILabel.text = ((string)heroCareer);
                // A strengthen level of 5 shows "+5"; zero or negative shows nothing.
                int sl = RuntimeServices.UnboxInt32(Reflect.field(info, "StrengthenLevel"));
                if (0 < sl)
                {
                    this.Viewer.HeroHead[i].StrengthenLevel.text = RuntimeServices.op_Addition("+", sl);
                }
                else 
                {
                    this.Viewer.HeroHead[i].StrengthenLevel.text = string.Empty;
                }
                // Only three star sprites exist. StarLv 2 lights stars 0 and 1 and dims star 2;
                // values above 3 light all three.
                int star = RuntimeServices.UnboxInt32(Reflect.field(info, "StarLv"));
                for (int j = 0; j < 3; j++)
                {
                    if (j < star)
                    {
                        this.Viewer.HeroHead[i].HeroStarSprite[j].spriteName = "b_0002_bigstar";
                    }
                    else 
                    {
                        this.Viewer.HeroHead[i].HeroStarSprite[j].spriteName = "b_0001_bigstar2";
                    }
                }
            }
            else 
            {
                // A blank slot hides the head image, clears the label, the stars and the
                // strengthen text, and resets the background to the common card.
                this.Viewer.HeroHead[i].EmptyObj.active = true;
                this.Viewer.HeroHead[i].BgSprite.spriteName = "t_0009_othercard";
                this.Viewer.HeroHead[i].HeroHeadBmpObj.active = false;
                this.Viewer.HeroHead[i].HeadBorderSprite.spriteName = "xxx";
                this.Viewer.HeroHead[i].HeroSkillsLabel.text = string.Empty;
                for (int j = 0; j < 3; j++)
                {
                    this.Viewer.HeroHead[i].HeroStarSprite[j].spriteName = "b_0001_bigstar2";
                }
                this.Viewer.HeroHead[i].StrengthenLevel.text = string.Empty;
                // With slots hero, blank, blank, slot 1 shows AddHeroClickEvent2 and slot 2 shows
                // AddHeroClickEvent.
                if (isFirst)
                {
                    ((UnityEngine.Component)this.Viewer.HeroHead[i].AddHeroClickEvent).gameObject.active = false;
                    ((UnityEngine.Component)this.Viewer.HeroHead[i].AddHeroClickEvent2).gameObject.active = true;
                    isFirst = false;
                }
                else 
                {
                    ((UnityEngine.Component)this.Viewer.HeroHead[i].AddHeroClickEvent).gameObject.active = true;
                    ((UnityEngine.Component)this.Viewer.HeroHead[i].AddHeroClickEvent2).gameObject.active = false;
                }
            }
        }
    }
    /// <summary>
    /// Handles menu accept messages by EventThingsName: it toggles the charge and online-reward
    /// buttons, opens or closes the activity start tips, and sets the activity button flags. Names
    /// not listed are ignored.
    /// </summary>
    public virtual void  on_HxGameMenuAccept(Notification e)
    {
        M_MainSceneTopInfo self_ = this;
        object name = Reflect.field(e.data, "EventThingsName");
        if (!(name is string))
            name = RuntimeServices.Coerce(name, typeof(string));
        string EventThingsName = ((string)name);
        // Only shows ChargeBtn; on_click hides it again when RechargePackage is tapped.
        if (EventThingsName == "ChargeGift")
        {
            ((UnityEngine.Component)this.Viewer.ChargeBtn).gameObject.SetActive(true);
        }
        else 
        {
            if (EventThingsName == "OnlineGift")
            {
                ((UnityEngine.Component)this.Viewer.OnlineRewardBtn).gameObject.SetActive(false);
            }
            else 
            {
                if (EventThingsName == "ActivityStart")
                {
                    object data = Reflect.field(e.data, "EventParam");
                    if (!(data is haxe.lang.DynamicObject))
                        data = RuntimeServices.Coerce(data, typeof(haxe.lang.DynamicObject));
                    haxe.lang.DynamicObject _info = ((haxe.lang.DynamicObject)data);
                    int start_status = RuntimeServices.UnboxInt32(Reflect.field(_info, "Status"));
                    // Status 0 means show the tips; any other status closes them.
                    if (start_status == 0)
                    {
                        int winId = Und3WindowId.Get_WIN_id();
                        // While the current window id is one of these four values, the tips are
                        // not shown at all.
                        switch (winId)
                        {
                            case 29:
                            case 18:
                            case 33:
                            case 28:
                            {
                                return ;
                            }
                            default:
                            {
                                break;
                            }
                        }
                        object data2 = Reflect.field(_info, "ActivityType");
                        if (!(data2 is string))
                            data2 = RuntimeServices.Coerce(data2, typeof(string));
                        string activityType = ((string)data2);
                        // The tips panel is built once and then reused; SetInfo only changes the
                        // activity it shows.
                        if (RuntimeServices.EqualityOperator(this.activityStart, null))
                        {
                            this.activityStart = new C_ActivityStartTips();
                            this.activityStart.Build(this.Msger);
                        }
                        this.activityStart.SetInfo(activityType);
                    }
                    else 
                    {
                        // With a type given and the tips open, the panel decides through
                        // CloseCheck whether that activity's tip closes. Without a type, or with
                        // no panel, DestroyActivityStart runs, and it does nothing when the panel
                        // is already gone.
                        if (Reflect.hasField(_info, "ActivityType") && !RuntimeServices.EqualityOperator(null, this.activityStart))
                        {
                            C_ActivityStartTips c_ActivityStartTips = this.activityStart;
                            object name2 = Reflect.field(_info, "ActivityType");
                            if (!(name2 is string))
                                name2 = RuntimeServices.Coerce(name2, typeof(string));
                            c_ActivityStartTips.CloseCheck(((string)name2));
                        }
                        else 
                        {
                            self_.DestroyActivityStart(null);
                        }
                    }
                }
                else 
                {
                    if (EventThingsName == "LimitBtn")
                    {
                        // A false param leaves the flag as it was, so a button once flagged stays
                        // flagged.
                        if (RuntimeServices.ToBool(Reflect.field(e.data, "EventParam")))
                            this.BtnType[0] = 1;
                    }
                    else 
                    {
                        if (EventThingsName == "DiscountBtn")
                        {
                            if (RuntimeServices.ToBool(Reflect.field(e.data, "EventParam")))
                                this.BtnType[1] = 1;
                        }
                        else 
                        {
                            if (EventThingsName == "LimitEffect")
                            {
                                // The limit effect follows the param directly, on or off.
                                this.Viewer.XianShiEffect.gameObject.SetActive(RuntimeServices.UnboxBoolean(Reflect.field(e.data, "EventParam")));
                            }
                            else 
                            {
                                if (EventThingsName == "LuckyTurnBtn")
                                {
                                    // The lucky-turn flag needs a true param and a player level of
                                    // at least 30.
                                    if (RuntimeServices.ToBool(Reflect.field(e.data, "EventParam")) && HxRoleUser.instance().getLevel() >= 30)
                                        this.BtnType[2] = 1;
                                    // Layout runs only on the first LuckyTurnBtn message, so limit
                                    // and discount flags set after that message are not laid out
                                    // unless hasListActivity is cleared.
                                    if (!this.hasListActivity)
                                    {
                                        self_.listActivity();
                                        this.hasListActivity = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Shows each flagged button and packs the shown ones into PointArry in index order. With flags
    /// {1,0,1}, Btns[0] goes to (251,72,0) and Btns[2] to (144,72,0); Btns[1] is left as it was,
    /// neither moved nor hidden.
    /// </summary>
    void  listActivity()
    {
        int point = 0;
        for (int i = 0; i < UnityScript.Lang.Extensions.get_length(this.BtnType); i++)
        {
            if (this.BtnType[i] == 1)
            {
                this.Viewer.Btns[i].SetActive(true);
                this.Viewer.Btns[i].transform.localPosition = this.PointArry[point];
                point++;
            }
        }
    }
    /// <summary>
    /// Reads two timers from the EventParam array: the entry at index 2 feeds the online timer and
    /// the entry at index 4 feeds the boat tip. The array needs at least five entries.
    /// </summary>
    void  on_HxLeft_Info(Notification e)
    {
        object infoArray = Reflect.field(e.data, "EventParam");
        object dynTemp = infoArray;
        if (!(infoArray is Array))
            dynTemp = RuntimeServices.Coerce(dynTemp, typeof(Array));
        object temp1 = HxArray.getChildByIndex(((Array)dynTemp), 2);
        if (!(temp1 is haxe.lang.DynamicObject))
            temp1 = RuntimeServices.Coerce(temp1, typeof(haxe.lang.DynamicObject));
        haxe.lang.DynamicObject temp1_info = ((haxe.lang.DynamicObject)temp1);
        object dynTemp2 = infoArray;
        if (!(infoArray is Array))
            dynTemp2 = RuntimeServices.Coerce(dynTemp2, typeof(Array));
        object temp2 = HxArray.getChildByIndex(((Array)dynTemp2), 4);
        if (!(temp2 is haxe.lang.DynamicObject))
            temp2 = RuntimeServices.Coerce(temp2, typeof(haxe.lang.DynamicObject));
        haxe.lang.DynamicObject temp2_info = ((haxe.lang.DynamicObject)temp2);
        object onlinetimeTemp = Reflect.field(temp1_info, "Time");
        if (!(onlinetimeTemp is string))
            onlinetimeTemp = RuntimeServices.Coerce(onlinetimeTemp, typeof(string));
        string onlinetime = ((string)onlinetimeTemp);
        object boattimeTemp = Reflect.field(temp2_info, "Time");
        if (!(boattimeTemp is string))
            boattimeTemp = RuntimeServices.Coerce(boattimeTemp, typeof(string));
        string boattime = ((string)boattimeTemp);
        // An empty Time string hides the timer object; any other text is shown as it is.
        if (onlinetime == string.Empty)
        {
            this.Viewer.OnlineTimeObj.SetActive(false);
        }
        else 
        {
            this.Viewer.OnlineTime.text = onlinetime;
            this.Viewer.OnlineTimeObj.SetActive(true);
        }
        if (boattime == string.Empty)
        {
            this.Viewer.BoatTipsObj.SetActive(false);
        }
        else 
        {
            this.Viewer.BoatTips.text = boattime;
            this.Viewer.BoatTipsObj.SetActive(true);
        }
    }
    /// <summary>
    /// Closes both purchase panels at once and clears their references, so the next InitHp,
    /// InitStamina or InitHealth builds a fresh panel.
    /// </summary>
    void  BuyHideClickEvent(Notification e)
    {
        if (!RuntimeServices.EqualityOperator(null, this.c_buyHp))
        {
            ((ControlBase)this.c_buyHp).Destroy();
            this.c_buyHp = null;
        }
        if (!RuntimeServices.EqualityOperator(null, this.c_buyStamina))
        {
            ((ControlBase)this.c_buyStamina).Destroy();
            this.c_buyStamina = null;
        }
    }
    /// <summary>
    /// Only ShowGetHeroEffect creates the unlock effect, as a child of the view, and hands it the
    /// rewards. The instance is not stored, so this class never destroys it.
    /// </summary>
    void  on_HxUnlockHeroEffect(Notification e)
    {
        object EventThingsName = Reflect.field(e.data, "EventThingsName");
        if (RuntimeServices.EqualityOperator(EventThingsName, "ShowGetHeroEffect"))
        {
            UnityEngine.Transform tempTransform = CreatePerfab.create_from_resource("V_UnlockHeroEffect");
            tempTransform.parent = ((UnityEngine.Component)this.Viewer).transform;
            // The scale is set after parenting so the effect appears at unit scale under the view.
            tempTransform.localScale = new UnityEngine.Vector3(1, 1, 1);
            UnlockHero guideRootScript = (UnlockHero)((UnityEngine.Component)tempTransform).GetComponent<UnlockHero>();
            UnlockHero dynTemp = guideRootScript;
            object temp1 = Reflect.field(e.data, "EventParam");
            if (!(temp1 is haxe.lang.DynamicObject))
                temp1 = RuntimeServices.Coerce(temp1, typeof(haxe.lang.DynamicObject));
            dynTemp.setRewards(((haxe.lang.DynamicObject)temp1));
        }
    }
    /// <summary>
    /// Ignores every name but SelectInit, then fills the hero heads from EventParam.
    /// </summary>
    void  on_HxPeoplePropertySelectInit(Notification e)
    {
        M_MainSceneTopInfo self_ = this;
        if (!RuntimeServices.EqualityOperator("SelectInit", Reflect.field(e.data, "EventThingsName")))
            return ;
        self_.SetInfo(Reflect.field(e.data, "EventParam"));
    }
    /// <summary>
    /// Asks the main event handler to show the people-property menu, passing the icon index as
    /// EventParam. The post is synchronous, unlike on_click's.
    /// </summary>
    void  changeSelectedHeroIcon(int index)
    {
        haxe.lang.DynamicObject dynamicObject = new haxe.lang.DynamicObject();
        Reflect.setField(dynamicObject, "EventType", "click");
        Reflect.setField(dynamicObject, "EventNode", "Menu");
        Reflect.setField(dynamicObject, "EventThingsName", "Show");
        Reflect.setField(dynamicObject, "EventParam", index);
        Reflect.setField(dynamicObject, "EventFrom", "UIMenuPeopleProperty");
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject);
    }
    /// <summary>
    /// Tears down the mission-complete effect, then posts TaskCompleteHide. Both happen only when
    /// the effect exists, so repeated destroy messages post the hide just once.
    /// </summary>
    void  DestroyMissionEffect(Notification e)
    {
        M_MainSceneTopInfo self_ = this;
        if (!RuntimeServices.EqualityOperator(this.missionCompleteEffect, null))
        {
            ((ControlBase)this.missionCompleteEffect).Destroy();
            this.missionCompleteEffect = null;
            self_.taskCompleteHide();
        }
    }
    /// <summary>
    /// Sends TaskCompleteHide to the Mission node, with UIMission as the source, through
    /// main_on_event.
    /// </summary>
    void  taskCompleteHide()
    {
        haxe.lang.DynamicObject dynamicObject = new haxe.lang.DynamicObject();
        Reflect.setField(dynamicObject, "EventType", "click");
        Reflect.setField(dynamicObject, "EventNode", "Mission");
        Reflect.setField(dynamicObject, "EventParam", null);
        Reflect.setField(dynamicObject, "EventThingsName", "TaskCompleteHide");
        Reflect.setField(dynamicObject, "EventFrom", "UIMission");
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject);
    }
    /// <summary>
    /// Destroys the task reward panel and clears the field so on_HxMission builds a new one next
    /// time.
    /// </summary>
    void  DestroyTaskReward(Notification e)
    {
        if (!RuntimeServices.EqualityOperator(this.taskReward, null))
        {
            ((ControlBase)this.taskReward).Destroy();
            this.taskReward = null;
        }
    }
    /// <summary>
    /// Also reached from on_HxGameMenuAccept with a null notification; the null check makes
    /// repeated calls harmless.
    /// </summary>
    void  DestroyActivityStart(Notification e)
    {
        if (!RuntimeServices.EqualityOperator(this.activityStart, null))
        {
            ((ControlBase)this.activityStart).Destroy();
            this.activityStart = null;
        }
    }
    /// <summary>
    /// Writes the player's stats into the top bar, shares gold, money and exploit with other
    /// listeners, and reports the level bucket and VIP level when either one changes.
    /// </summary>
    public virtual void  on_HxPlayer_Info(Notification e)
    {
        object eventParam = Reflect.field(e.data, "EventParam");
        if (!(eventParam is haxe.lang.DynamicObject))
            eventParam = RuntimeServices.Coerce(eventParam, typeof(haxe.lang.DynamicObject));
        haxe.lang.DynamicObject _info = ((haxe.lang.DynamicObject)eventParam);
        // The current and maximum values are read as floats for both the text and the bar widths.
        float _Hp = RuntimeServices.UnboxSingle(Reflect.field(_info, "Hp"));
        float _MaxHp = RuntimeServices.UnboxSingle(Reflect.field(_info, "MaxHp"));
        float _Health = RuntimeServices.UnboxSingle(Reflect.field(_info, "Health"));
        float _MaxHealth = RuntimeServices.UnboxSingle(Reflect.field(_info, "MaxHealth"));
        float _Stamina = RuntimeServices.UnboxSingle(Reflect.field(_info, "Stamina"));
        float _MaxStamina = RuntimeServices.UnboxSingle(Reflect.field(_info, "MaxStamina"));
        this.Viewer.PowerText.text = ((object)Reflect.field(_info, "Power")).ToString();
        // Shows the name, two spaces and the level, for example "Name  Lv.12".
        this.Viewer.NameLevleText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(((object)Reflect.field(_info, "Name")).ToString(), "  Lv."), ((object)Reflect.field(_info, "Level")).ToString());
        this.Viewer.GoldText.text = ((object)Reflect.field(_info, "Gold")).ToString();
        this.Viewer.MoneyText.text = ((object)Reflect.field(_info, "Money")).ToString();
        this.Viewer.GesteText.text = ((object)Reflect.field(_info, "Exploit")).ToString();
        // HP shows only its current value, while health and stamina show current over max, such as
        // "30/100".
        this.Viewer.HpText.text = _Hp.ToString();
        this.Viewer.HealthText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(_Health.ToString(), "/"), _MaxHealth.ToString());
        // After the text, the three bars get a width from UtilTools.getBarScaleData(value, max,
        // 188) and a fixed height of 8.
        this.Viewer.StaminaText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(_Stamina.ToString(), "/"), _MaxStamina.ToString());
        ((UIWidget)this.Viewer.HeroHp).SetDimensions(UtilTools.getBarScaleData(_Hp, _MaxHp, 188), 8);
        ((UIWidget)this.Viewer.HeroHealth).SetDimensions(UtilTools.getBarScaleData(_Health, _MaxHealth, 188), 8);
        ((UIWidget)this.Viewer.HeroStamina).SetDimensions(UtilTools.getBarScaleData(_Stamina, _MaxStamina, 188), 8);
        UILabel uILabel = ((UILabel)this.Viewer.CampText);
        object temp1 = Reflect.field(_info, "Type");
        if (!(temp1 is string))
            temp1 = RuntimeServices.Coerce(temp1, typeof(string));
        uILabel.text = ((string)temp1);
        // Shows, for example, VIP3 for VIP_Level 3.
        this.Viewer.VipText.text = RuntimeServices.op_Addition("VIP", Reflect.field(_info, "VIP_Level"));
        // Joins the label texts just written, such as "1200|35|80" for gold, money and exploit, in
        // that order.
        string clientData = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(this.Viewer.GoldText.text, "|"), this.Viewer.MoneyText.text), "|"), this.Viewer.GesteText.text);
        // Posted asynchronously, unlike most posts here.
        NotificationCenter.DefaultCenter().AsynPostNotification(this, "all_info_right_up_refresh", clientData);
        haxe.lang.DynamicObject umengVar = new haxe.lang.DynamicObject();
        int i = RuntimeServices.UnboxInt32(Reflect.field(_info, "Level"));
        // Integer division groups levels by tens: level 37 gives "level-3" and level 40 gives
        // "level-4".
        i /= 10;
        string tempLvStr = RuntimeServices.op_Addition("level-", i.ToString());
        string tempVipStr = RuntimeServices.op_Addition("vip-", ((object)Reflect.field(_info, "VIP_Level")).ToString());
        // Only a change in the bucket or the VIP string triggers Bonjour.set_umeng, so level 31
        // and level 38 send once between them. Both cached strings are updated together.
        if (tempVipStr != this.vipLvStr || tempLvStr != this.levelStr)
        {
            this.levelStr = tempLvStr;
            this.vipLvStr = tempVipStr;
            Reflect.setField(umengVar, "level", this.levelStr);
            Reflect.setField(umengVar, "vipLevel", this.vipLvStr);
            Bonjour.set_umeng(umengVar);
        }
    }
    /// <summary>
    /// Shows the mission-complete effect or the task reward panel, depending on EventFrom. Each is
    /// built on first use and refilled through SetInfo afterwards; any other EventFrom is ignored.
    /// </summary>
    public virtual void  on_HxMission(Notification e)
    {
        object eventFrom = Reflect.field(e.data, "EventFrom");
        if (!(eventFrom is string))
            eventFrom = RuntimeServices.Coerce(eventFrom, typeof(string));
        string EventFrom = ((string)eventFrom);
        if (EventFrom == "HxMission_CompleteTips")
        {
            if (RuntimeServices.EqualityOperator(this.missionCompleteEffect, null))
            {
                this.missionCompleteEffect = new C_MissionCompleteEffect();
                this.missionCompleteEffect.Build(this.Msger);
            }
            C_MissionCompleteEffect c_MissionCompleteEffect = this.missionCompleteEffect;
            object temp1 = Reflect.field(e.data, "EventParam");
            if (!(temp1 is haxe.lang.DynamicObject))
                temp1 = RuntimeServices.Coerce(temp1, typeof(haxe.lang.DynamicObject));
            c_MissionCompleteEffect.SetInfo(((haxe.lang.DynamicObject)temp1));
        }
        else 
        {
            if (EventFrom == "HxTaskReward")
            {
                if (RuntimeServices.EqualityOperator(this.taskReward, null))
                {
                    this.taskReward = new C_TaskReward();
                    this.taskReward.Build(this.Msger);
                }
                C_TaskReward c_TaskReward = this.taskReward;
                object temp2 = Reflect.field(e.data, "EventParam");
                if (!(temp2 is haxe.lang.DynamicObject))
                    temp2 = RuntimeServices.Coerce(temp2, typeof(haxe.lang.DynamicObject));
                c_TaskReward.SetInfo(((haxe.lang.DynamicObject)temp2));
            }
        }
    }
    /// <summary>
    /// Turns a tap into a main_on_event message. The defaults are node Menu, name Show and a null
    /// param, and EventFrom is chosen by e.name. A few branches also override the node or the event
    /// name.
    /// </summary>
    public virtual void  on_click(MVCPassObject e)
    {
        haxe.lang.DynamicObject dynamicObject = new haxe.lang.DynamicObject();
        Reflect.setField(dynamicObject, "EventType", "click");
        Reflect.setField(dynamicObject, "EventNode", "Menu");
        Reflect.setField(dynamicObject, "EventParam", null);
        Reflect.setField(dynamicObject, "EventThingsName", "Show");
        string dynTemp = e.name;
        // For example, "bag" opens UIMenuBagFrame and "card" opens UIMenuGatherHero.
        if (dynTemp == "recharge")
        {
            Reflect.setField(dynamicObject, "EventFrom", "UIRecharge");
        }
        else 
        {
            if (dynTemp == "mission")
            {
                Reflect.setField(dynamicObject, "EventFrom", "UIMenuDaily");
            }
            else 
            {
                if (dynTemp == "bag")
                {
                    Reflect.setField(dynamicObject, "EventFrom", "UIMenuBagFrame");
                }
                else 
                {
                    if (dynTemp == "mail")
                    {
                        Reflect.setField(dynamicObject, "EventFrom", "UIMenuMail");
                    }
                    else 
                    {
                        if (dynTemp == "boat")
                        {
                            Reflect.setField(dynamicObject, "EventFrom", "UIMenuBlackShop");
                        }
                        else 
                        {
                            if (dynTemp == "card")
                            {
                                Reflect.setField(dynamicObject, "EventFrom", "UIMenuGatherHero");
                            }
                            else 
                            {
                                if (dynTemp == "setting")
                                {
                                    Reflect.setField(dynamicObject, "EventFrom", "UISettingPage");
                                }
                                else 
                                {
                                    if (dynTemp == "activity")
                                    {
                                        Reflect.setField(dynamicObject, "EventFrom", "UIActivityCommon");
                                    }
                                    else 
                                    {
                                        if (dynTemp == "chat")
                                        {
                                            // Chat goes to its own node instead of Menu.
                                            Reflect.setField(dynamicObject, "EventNode", "Chat_Page");
                                            Reflect.setField(dynamicObject, "EventFrom", "UIChat_Page");
                                        }
                                        else 
                                        {
                                            if (dynTemp == "SoulChange")
                                            {
                                                Reflect.setField(dynamicObject, "EventFrom", "UISoul");
                                            }
                                            else 
                                            {
                                                if (dynTemp == "becomestrong")
                                                {
                                                    Reflect.setField(dynamicObject, "EventFrom", "UIBecomeStrong");
                                                }
                                                else 
                                                {
                                                    if (dynTemp == "rank")
                                                    {
                                                        Reflect.setField(dynamicObject, "EventFrom", "UIRanking");
                                                    }
                                                    else 
                                                    {
                                                        if (dynTemp == "BuyHp")
                                                        {
                                                            // The three purchase buttons share source
                                                            // UIPersonInfo and node SettingPage and differ only
                                                            // in the Init* name. That name comes back through
                                                            // on_MainSceneTopInfo_Buy_Accept.
                                                            Reflect.setField(dynamicObject, "EventFrom", "UIPersonInfo");
                                                            Reflect.setField(dynamicObject, "EventNode", "SettingPage");
                                                            Reflect.setField(dynamicObject, "EventThingsName", "InitHp");
                                                        }
                                                        else 
                                                        {
                                                            if (dynTemp == "BuyStamina")
                                                            {
                                                                Reflect.setField(dynamicObject, "EventFrom", "UIPersonInfo");
                                                                Reflect.setField(dynamicObject, "EventNode", "SettingPage");
                                                                Reflect.setField(dynamicObject, "EventThingsName", "InitStamina");
                                                            }
                                                            else 
                                                            {
                                                                if (dynTemp == "BuyHealth")
                                                                {
                                                                    Reflect.setField(dynamicObject, "EventFrom", "UIPersonInfo");
                                                                    Reflect.setField(dynamicObject, "EventNode", "SettingPage");
                                                                    Reflect.setField(dynamicObject, "EventThingsName", "InitHealth");
                                                                }
                                                                else 
                                                                {
                                                                    if (dynTemp == "OnlineReward")
                                                                    {
                                                                        Reflect.setField(dynamicObject, "EventFrom", "UIOnlineReward");
                                                                    }
                                                                    else 
                                                                    {
                                                                        if (dynTemp == "RechargePackage")
                                                                        {
                                                                            // Opening the recharge package also hides its
                                                                            // button; a later ChargeGift message shows it again.
                                                                            Reflect.setField(dynamicObject, "EventFrom", "UIRechargePackage");
                                                                            ((UnityEngine.Component)this.Viewer.ChargeBtn).gameObject.SetActive(false);
                                                                        }
                                                                        else 
                                                                        {
                                                                            if (dynTemp == "Sobriquet")
                                                                            {
                                                                                Reflect.setField(dynamicObject, "EventFrom", "UIMenuNickName");
                                                                            }
                                                                            else 
                                                                            {
                                                                                if (dynTemp == "Artifact")
                                                                                {
                                                                                    Reflect.setField(dynamicObject, "EventFrom", "UIArtifact");
                                                                                }
                                                                                else 
                                                                                {
                                                                                    if (dynTemp == "XianShi")
                                                                                    {
                                                                                        Reflect.setField(dynamicObject, "EventFrom", "UILimitActivity");
                                                                                    }
                                                                                    else 
                                                                                    {
                                                                                        if (dynTemp == "ZheKou")
                                                                                        {
                                                                                            // Below level 70 a system tip text is posted instead
                                                                                            // of setting the discount shop as EventFrom.
                                                                                            if (HxRoleUser.instance().getLevel() >= 70)
                                                                                                Reflect.setField(dynamicObject, "EventFrom", "UIDiscountShop");
                                                                                            else 
                                                                                                NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "[ffff00]等级到达70级以后开启折扣商店!");
                                                                                        }
                                                                                        else 
                                                                                        {
                                                                                            if (dynTemp == "TurnTable")
                                                                                            {
                                                                                                Reflect.setField(dynamicObject, "EventFrom", "UITurnTable");
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        // The message is posted asynchronously for every name.
        NotificationCenter.DefaultCenter().AsynPostNotification(this, "main_on_event", dynamicObject);
    }
    /// <summary>
    /// Opens or refreshes a purchase panel for the Init* name that on_click's buy buttons sent.
    /// Panels are built on first use with Msger so they can post BuyHideClickEvent back.
    /// </summary>
    public virtual void  on_MainSceneTopInfo_Buy_Accept(Notification e)
    {
        object EventThingsName = Reflect.field(e.data, "EventThingsName");
        if (RuntimeServices.EqualityOperator(EventThingsName, "InitHp"))
        {
            if (RuntimeServices.EqualityOperator(null, this.c_buyHp))
            {
                this.c_buyHp = new C_BuyHP();
                this.c_buyHp.Build(this.Msger);
            }
            this.c_buyHp.SetInfo(Reflect.field(e.data, "EventParam"));
        }
        else 
        {
            if (RuntimeServices.EqualityOperator(EventThingsName, "InitStamina"))
            {
                if (RuntimeServices.EqualityOperator(null, this.c_buyStamina))
                {
                    this.c_buyStamina = new C_BuyStamina();
                    this.c_buyStamina.Build(this.Msger);
                }
                // Stamina and health share one panel; mode 2 here and mode 1 for health decide
                // what it sells, and the last message wins.
                this.c_buyStamina.SetInfo(Reflect.field(e.data, "EventParam"), 2);
            }
            else 
            {
                if (RuntimeServices.EqualityOperator(EventThingsName, "InitHealth"))
                {
                    if (RuntimeServices.EqualityOperator(null, this.c_buyStamina))
                    {
                        this.c_buyStamina = new C_BuyStamina();
                        this.c_buyStamina.Build(this.Msger);
                    }
                    this.c_buyStamina.SetInfo(Reflect.field(e.data, "EventParam"), 1);
                }
            }
        }
    }
    /// <summary>
    /// Handles menu flash messages: Flash toggles a button's highlight, while LevelUp and
    /// NewSystemInit show their panels and build them on first use.
    /// </summary>
    void  on_HxGameMenuFlash(Notification e)
    {
        M_MainSceneTopInfo self_ = this;
        object name = Reflect.field(e.data, "EventThingsName");
        if (!(name is string))
            name = RuntimeServices.Coerce(name, typeof(string));
        string EventThingsName = ((string)name);
        // EventParam is converted to an object before the name is checked, so every branch gets
        // the same _info.
        object eventParam = Reflect.field(e.data, "EventParam");
        if (!(eventParam is haxe.lang.DynamicObject))
            eventParam = RuntimeServices.Coerce(eventParam, typeof(haxe.lang.DynamicObject));
        haxe.lang.DynamicObject _info = ((haxe.lang.DynamicObject)eventParam);
        if (EventThingsName == "Flash")
        {
            // WinId picks which effect to toggle; the Flash field gives on or off.
            self_.setFlash(RuntimeServices.UnboxInt32(Reflect.field(_info, "WinId")), RuntimeServices.UnboxBoolean(Reflect.field(_info, "Flash")));
        }
        else 
        {
            if (EventThingsName == "LevelUp")
            {
                if (RuntimeServices.EqualityOperator(this.levelUpEffect, null))
                {
                    this.levelUpEffect = new C_LevelUp();
                    this.levelUpEffect.Build(this.Msger);
                }
                this.levelUpEffect.SetInfo(_info);
            }
            else 
            {
                if (EventThingsName == "NewSystemInit")
                {
                    if (RuntimeServices.EqualityOperator(this.newSystem, null))
                    {
                        this.newSystem = new C_OpenSystem();
                        this.newSystem.Build(this.Msger);
                    }
                    this.newSystem.SetInfo(_info);
                }
            }
        }
    }
    /// <summary>
    /// Maps a window id to its button's highlight effect; ids not listed change nothing.
    /// </summary>
    void  setFlash(int _winId, bool _active)
    {
        switch (_winId)
        {
            case 22:
            {
                this.Viewer.MissionEffect.SetActive(_active);
                break;
            }
            case 83:
            {
                this.Viewer.ActivityEffect.SetActive(_active);
                break;
            }
            case 7:
            {
                this.Viewer.BagEffect.SetActive(_active);
                break;
            }
            case 65:
            {
                // This id drives two effects at once.
                this.Viewer.BecomeStrongEffect.SetActive(_active);
                this.Viewer.OtherBtnEffect.SetActive(_active);
                break;
            }
            case 3:
            {
                this.Viewer.CardEffect.SetActive(_active);
                break;
            }
            case 25:
            {
                this.Viewer.MailInEffect.SetActive(_active);
                break;
            }
            case 5:
            {
                this.Viewer.BoatEffect.SetActive(_active);
                break;
            }
            case 46:
            {
                this.Viewer.ChatEffect.SetActive(_active);
                break;
            }
            case 44:
            {
                // Besides the glow, the online button has a scaling behaviour that is turned on
                // and off with it.
                this.Viewer.OnlineEffect.SetActive(_active);
                ((UnityEngine.Behaviour)this.Viewer.OnlineScaleEffect).enabled = _active;
                // When the scaling stops, the button is reset to unit scale so it does not keep a
                // partial size.
                if (!_active)
                    ((UnityEngine.Component)this.Viewer.OnlineRewardBtn).transform.localScale = UnityEngine.Vector3.one;
                break;
            }
        }
    }
    /// <summary>
    /// Also called directly by GuideClick with a null notification once the guide has used the Goto
    /// button.
    /// </summary>
    void  DestroyNewSystem(Notification e)
    {
        if (!RuntimeServices.EqualityOperator(this.newSystem, null))
        {
            ((ControlBase)this.newSystem).Destroy();
            this.newSystem = null;
        }
    }
    /// <summary>
    /// After the level-up effect is destroyed, asks the main task scene to check for heroes to
    /// unlock. That request is skipped when no effect was open.
    /// </summary>
    void  DestroyLevelUpEffect(Notification e)
    {
        if (!RuntimeServices.EqualityOperator(this.levelUpEffect, null))
        {
            ((ControlBase)this.levelUpEffect).Destroy();
            this.levelUpEffect = null;
            haxe.lang.DynamicObject dynamicObject = new haxe.lang.DynamicObject();
            Reflect.setField(dynamicObject, "EventType", "click");
            Reflect.setField(dynamicObject, "EventNode", "MainTaskScence");
            Reflect.setField(dynamicObject, "EventParam", null);
            Reflect.setField(dynamicObject, "EventThingsName", "checkUnlockHero");
            Reflect.setField(dynamicObject, "EventFrom", "UIDuplicate");
            NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject);
        }
    }
    /// <summary>
    /// Only Show refreshes the buff icons; other names are ignored.
    /// </summary>
    public virtual void  on_HxBuffDrug(Notification e)
    {
        object EventThingsName = Reflect.field(e.data, "EventThingsName");
        if (RuntimeServices.EqualityOperator(EventThingsName, "Show"))
            this.on_HxBuffDrug_show(Reflect.field(e.data, "EventParam"));
    }
    /// <summary>
    /// Show and Hide set the static UtilTools.GangWei flag for other code to read; other names
    /// leave it unchanged.
    /// </summary>
    void  on_HxGangAddition(Notification e)
    {
        object EventThingsName = Reflect.field(e.data, "EventThingsName");
        if (RuntimeServices.EqualityOperator(EventThingsName, "Show"))
        {
            UtilTools.GangWei = true;
        }
        else 
        {
            if (RuntimeServices.EqualityOperator(EventThingsName, "Hide"))
            {
                UtilTools.GangWei = false;
            }
        }
    }
    /// <summary>
    /// Same pattern as on_HxGangAddition, but for UtilTools.GangLi.
    /// </summary>
    void  on_HxGangPrestige(Notification e)
    {
        object EventThingsName = Reflect.field(e.data, "EventThingsName");
        if (RuntimeServices.EqualityOperator(EventThingsName, "Show"))
        {
            UtilTools.GangLi = true;
        }
        else 
        {
            if (RuntimeServices.EqualityOperator(EventThingsName, "Hide"))
            {
                UtilTools.GangLi = false;
            }
        }
    }
    /// <summary>
    /// Grows the buff icon pool to at least large entries, loading each new icon from the
    /// V_DrugBuffIcon view under Viewer.DrugInfo.
    /// </summary>
    public virtual void  on_HxBuffDrug_Create(int large)
    {
        SceneConfig sceneConfig = ((SceneConfig)SceneConfig.instance());
        UnityEngine.GameObject tempObj = null;
        // Creates only the icons beyond the current count: with 2 pooled icons and large 5, icons
        // 2, 3 and 4 are made and earlier ones are reused. When large is not above the pool size
        // nothing is created, so the pool only grows.
        for (int i = this.Drug_Arrlist.length; i < large; i++)
        {
            tempObj = ((UnityEngine.GameObject)UnityEngine.Object.Instantiate(sceneConfig.LoadView("V_DrugBuffIcon")));
            tempObj.transform.parent = this.Viewer.DrugInfo;
            // Icons sit 40 units apart starting at x -290, so icon 3 lands at x -170 on the row at
            // y -275.
            tempObj.transform.localPosition = new UnityEngine.Vector3(-290 + i * 40f, -275f, 0);
            tempObj.name = RuntimeServices.op_Addition("Game_Drug_pc_", i);
            this.Drug_Arrlist.Add(tempObj.transform);
        }
        // Stores the pool size for on_HxBuffDrug_show, which walks the whole pool.
        M_MainSceneTopInfo.Drug_Length = this.Drug_Arrlist.length;
    }
    /// <summary>
    /// Shows one icon per sprite name in uv and parks the rest of the pool off screen, because the
    /// pool never shrinks.
    /// </summary>
    public virtual void  on_HxBuffDrug_show(object uv)
    {
        object dynTempArray = uv;
        if (!(uv is Array))
            dynTempArray = RuntimeServices.Coerce(dynTempArray, typeof(Array));
        int large = HxArray.getLength(((Array)dynTempArray));
        // Creating first guarantees that every index below large has an icon in Drug_Arrlist.
        this.on_HxBuffDrug_Create(large);
        for (int i = 0; i < M_MainSceneTopInfo.Drug_Length; i++)
        {
            UnityEngine.Transform tempSprite = this.Drug_Arrlist[i] as UnityEngine.Transform;
            // With a pool of 5 and two names, icons 0 and 1 are shown and icons 2 to 4 are parked.
            if (i < large)
            {
                object dynTempArray2 = uv;
                if (!(uv is Array))
                    dynTempArray2 = RuntimeServices.Coerce(dynTempArray2, typeof(Array));
                object temp0 = HxArray.getChildByIndex(((Array)dynTempArray2), i);
                if (!(temp0 is string))
                    temp0 = RuntimeServices.Coerce(temp0, typeof(string));
                string _iconName = ((string)temp0);
                DrugBuffIcon tempScript = (DrugBuffIcon)((UnityEngine.Component)tempSprite).GetComponent<DrugBuffIcon>();
                tempScript.Icon.spriteName = RuntimeServices.op_Addition(string.Empty, _iconName);
                // Num gives each icon its position in the current list.
                tempScript.Num = i;
                // Moves the icon back to the visible row while keeping its x position.
                int _drugTidlY = -275;
                UnityEngine.Vector3 temp1 = tempSprite.localPosition;
                float temp2;
                temp1.y = (float)(temp2 = _drugTidlY);
                UnityEngine.Vector3 temp3;
                tempSprite.localPosition = (UnityEngine.Vector3)(temp3 = temp1);
            }
            else 
            {
                // Unused icons are moved far down to y -10000 instead of being hidden or
                // destroyed, so they can be reused without being created again.
                int _drugTidlY = -10000;
                UnityEngine.Vector3 temp4 = tempSprite.localPosition;
                float temp5;
                temp4.y = (float)(temp5 = _drugTidlY);
                UnityEngine.Vector3 temp6;
                tempSprite.localPosition = (UnityEngine.Vector3)(temp6 = temp4);
            }
        }
    }
}
