/*
 * Drives a character-properties panel: it fills hero stats, currency and six equipment slots from
 * incoming event data, and opens or closes child panels for hero info, equipment info, equipment
 * change and hero change. Clicks and child-panel replies arrive as notifications, either on the
 * panel-local Msger or on the global default center. Requests leave as "main_on_event" posts built
 * by sendMessage. When a child panel opens, the main Viewer and the hero-icon strip are hidden,
 * and the matching hide or selected handler shows them again. Start must run after the inspector
 * fields are set, because it wires events through Viewer and Msger before it builds the hero-icon
 * container.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class M_PeoplePropertyContainer : MonoBehaviour
{
    /// <summary>
    /// View object that holds every label, sprite, button and slot group this class reads or
    /// writes; nearly every handler dereferences it without a null check.
    /// </summary>
    public V_PeoplePropertyContainer Viewer;

    /// <summary>
    /// Panel-local notification channel, shared with each child container through Build and
    /// SetMsger so their replies come back to the handlers registered in AddEvent.
    /// </summary>
    public NotificationCenter Msger;

    /// <summary>
    /// Hero-icon strip created in Start; its selected index is attached to most outgoing requests.
    /// </summary>
    private C_PeoplePropertyIconContainer c_heroIcon;

    /// <summary>
    /// Child containers created lazily on first use; some are destroyed and reset to null when
    /// closed, so each user checks for null before touching them.
    /// </summary>
    private C_PeopleInfoContainer c_heroInfo;

    private C_EquipInfoContainer c_equipInfo;

    private C_ChangeEquipContainer c_changeEquip;

    private C_ChangeHeroContainer c_changeHero;

    private int SelectHeroPos;

    private int SelectEquipPos;

    /// <summary>
    /// Icon position recorded by changeSelectedHeroAdd and sent later as "iconPos" when
    /// ChangeHeroSelected confirms the choice.
    /// </summary>
    private int addIconPos;

    [NonSerialized]
    private static string[] equipStr;

    public M_PeoplePropertyContainer()
    {
    }

    public virtual void Awake()
    {
        // Guide hooks go on the global center in Awake so they exist before Start wires the rest.
        NotificationCenter.DefaultCenter().AddObserver(this, "getGuidePos");
        NotificationCenter.DefaultCenter().AddObserver(this, "GuideClick");
    }

    /// <summary>
    /// Answers a guide request with the world position of the widget it names, posting
    /// "setGuidePos"; requests whose type is not 10 are ignored.
    /// </summary>
    private void getGuidePos(Notification e)
    {
        int type = RuntimeServices.UnboxInt32(Reflect.field(e.data, "type"));
        if (type != 10)
        {
            return;
        }
        object paramValue = Reflect.field(e.data, "param");
        if (!(paramValue is string))
        {
            // The param may arrive as a non-string dynamic value, so it is coerced before the
            // comparisons.
            paramValue = RuntimeServices.Coerce(paramValue, typeof(string));
        }
        string param = (string)paramValue;
        if (param == "heroInfo")
        {
            NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", (object)Viewer.HeroInfoClickEvent.transform.position);
        }
        else if (param == "OneKeyEquipClick")
        {
            NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", (object)Viewer.OneKeyEquipClickEvent.transform.position);
        }
        else if (param == "EquipIconClick")
        {
            // Slot 1 is used here, matching the "EquipIconClick" + 1 name that GuideClick sends
            // for the same step.
            NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", (object)Viewer.EquipsGroup[1].EquipIconClickEvent.transform.position);
        }
        else
        {
            // Any other param is treated as a hero-head target whose last character is a digit,
            // e.g. a param ending in "3" gives index 3; a non-digit last character makes int.Parse
            // throw.
            M_PeoplePropertyIconContainer component = c_heroIcon.modeler.GetComponent<M_PeoplePropertyIconContainer>();
            int index = int.Parse(param[param.Length - 1] + string.Empty);
            NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", (object)component.Viewer.HeroHead[index].AddHeroClickEvent.transform.position);
        }
    }

    /// <summary>
    /// Performs the click that getGuidePos pointed at, using the same type-10 filter and param
    /// cases so the position and the action stay paired.
    /// </summary>
    private void GuideClick(Notification e)
    {
        int type = RuntimeServices.UnboxInt32(Reflect.field(e.data, "type"));
        if (type != 10)
        {
            return;
        }
        object paramValue = Reflect.field(e.data, "param");
        if (!(paramValue is string))
        {
            paramValue = RuntimeServices.Coerce(paramValue, typeof(string));
        }
        string param = (string)paramValue;
        if (param == "heroInfo")
        {
            sendMessage(c_heroIcon.getSelectIndex(), "PeopleProperty", "UIPeoplePropertyPeople", "heroInfo");
        }
        else if (param == "OneKeyEquipClick")
        {
            on_click(new MVCPassObject(this, "OneKeyEquipClick"));
        }
        else if (param == "EquipIconClick")
        {
            // Builds "EquipIconClick1", which on_click matches in its slot loop to open equipment
            // info for slot 1.
            on_click(new MVCPassObject(this, RuntimeServices.op_Addition("EquipIconClick", (object)1)));
        }
        else
        {
            M_PeoplePropertyIconContainer component = c_heroIcon.modeler.GetComponent<M_PeoplePropertyIconContainer>();
            // Unmatched params are passed unchanged to the hero-icon model's own on_click.
            component.on_click(new MVCPassObject(this, param));
        }
    }

    public virtual void Start()
    {
        // The drag model gets the channel before AddEvent registers the handlers that listen on
        // it.
        Viewer.DragModel.SetMsger(Msger);
        AddEvent();
        c_heroIcon = new C_PeoplePropertyIconContainer();
        c_heroIcon.Build(Msger);
        c_heroIcon.SetMsger(Msger);
        c_heroIcon.SetModelShow(true);
        c_heroIcon.SetPosition(90);
        // Announces "c_peopleProperty" as built on the global center once the icon strip exists.
        NotificationCenter.DefaultCenter().PostNotification(this, "CreatePerfabDone", (object)"c_peopleProperty");
        // Marks tab 1 as current; Destroy sets it back to 0.
        M_GameMenu.currentTab = 1;
    }

    /// <summary>
    /// Binds every button to on_click with a name tag, subscribes to child-panel replies on Msger,
    /// and subscribes to data events on the global center.
    /// </summary>
    public virtual void AddEvent()
    {
        // Hides the main core while this panel is open.
        NotificationCenter.DefaultCenter().PostNotification(this, "show_hide_maincore", false);
        Viewer.TattooWearClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "TattooWearClick")));
        Viewer.HeroInfoClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "HeroInfoClick")));
        Viewer.OneKeyEquipClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "OneKeyEquipClick")));
        int length = Viewer.EquipsGroup.Length;
        for (int i = 0; i < length; i++)
        {
            // Tags are built from the loop index, e.g. slot 2 gets "EquipIconClick2" and
            // "AddEquipClick2"; on_click rebuilds the same strings to find the slot.
            Viewer.EquipsGroup[i].EquipIconClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, RuntimeServices.op_Addition("EquipIconClick", (object)i))));
            Viewer.EquipsGroup[i].AddEquipClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, RuntimeServices.op_Addition("AddEquipClick", (object)i))));
            ((Component)Viewer.EquipsGroup[i].EquipIconSprite).gameObject.SetActive(false);
        }
        // The names registered here match handler methods in this class.
        Msger.AddObserver(this, "HeroInfoHideClickEvent");
        Msger.AddObserver(this, "EquipInfoHideClickEvent");
        Msger.AddObserver(this, "changeSelectedHeroIcon");
        Msger.AddObserver(this, "changeSelectedHeroAdd");
        Msger.AddObserver(this, "ChangeHeroSelected");
        Msger.AddObserver(this, "ChangeEquipSelected");
        Msger.AddObserver(this, "ToUnloadEquipSelected");
        Msger.AddObserver(this, "HeroSelectPutDown");
        Msger.AddObserver(this, "ChangeEquipHideClickEvent");
        Msger.AddObserver(this, "ChangeHeroHideClickEvent");
        Msger.AddObserver(this, "heroIconCreateDone");
        Msger.AddObserver(this, "EquipInfoCreateDone");
        Msger.AddObserver(this, "ChangeEquipCreateDone");
        Msger.AddObserver(this, "ChangeHeroCreateDone");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxPeoplePropertyInit");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxPlayer_Info");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxPeoplePropertySelectInit");
    }

    /// <summary>
    /// Tears down every child container that still exists and resets the current tab; the null
    /// checks skip containers that were never opened or were already closed.
    /// </summary>
    public virtual void Destroy()
    {
        M_GameMenu.currentTab = 0;
        if (!RuntimeServices.EqualityOperator((object)null, (object)c_heroIcon))
        {
            c_heroIcon.Destroy();
        }
        if (!RuntimeServices.EqualityOperator((object)null, (object)c_heroInfo))
        {
            c_heroInfo.Destroy();
        }
        if (!RuntimeServices.EqualityOperator((object)null, (object)c_equipInfo))
        {
            c_equipInfo.Destroy();
        }
        if (!RuntimeServices.EqualityOperator((object)null, (object)c_changeEquip))
        {
            ((ControlBase)c_changeEquip).Destroy();
        }
        if (!RuntimeServices.EqualityOperator((object)null, (object)c_changeHero))
        {
            ((ControlBase)c_changeHero).Destroy();
        }
        NotificationCenter.DefaultCenter().RemoveObserver(this, "on_HxPeoplePropertyInit");
        NotificationCenter.DefaultCenter().RemoveObserver(this, "on_HxPeoplePropertySelectInit");
    }

    /// <summary>
    /// Only "SelectInit" events are relayed, with their EventParam, to the local channel as
    /// "PeoplePropertySelectInit".
    /// </summary>
    private void on_HxPeoplePropertySelectInit(Notification e)
    {
        if (!RuntimeServices.EqualityOperator((object)"SelectInit", (object)Reflect.field(e.data, "EventThingsName")))
        {
            return;
        }
        Msger.PostNotification(this, "PeoplePropertySelectInit", (object)Reflect.field(e.data, "EventParam"));
    }

    /// <summary>
    /// Confirms a hero picked in the change-hero flow: sends the hero id with the slot and icon
    /// position to the battle array as "LeftToRight", then restores the main view.
    /// </summary>
    private void ChangeHeroSelected(Notification e)
    {
        haxe.lang.DynamicObject dynamicObject = new haxe.lang.DynamicObject();
        Reflect.setField((object)dynamicObject, "HeroToEquipId", (object)e.data);
        Reflect.setField((object)dynamicObject, "EquipPos", (object)c_heroIcon.getSelectEquipPos());
        // Reads the value stored by changeSelectedHeroAdd, so that handler must have run first.
        Reflect.setField((object)dynamicObject, "iconPos", (object)this.addIconPos);
        Reflect.setField((object)dynamicObject, "selectIndex", (object)c_heroIcon.getSelectIndex());
        sendMessage((object)dynamicObject, "Battle_Array", "UIBattle_Array", "LeftToRight");
        ((Component)Viewer).gameObject.SetActive(true);
        c_heroIcon.SetViewerActive(true);
        if (!RuntimeServices.EqualityOperator((object)null, (object)c_changeHero))
        {
            ((ControlBase)c_changeHero).Destroy();
            c_changeHero = null;
        }
        else
        {
            // With no change-hero container open, the choice came through the hero-info panel, so
            // c_heroInfo must exist at this point.
            c_heroInfo.SetChangeHeroDestroy();
        }
    }

    /// <summary>
    /// Closes the change-equipment UI by whichever path opened it, then forwards the chosen
    /// equipment as a "Wear" request.
    /// </summary>
    private void ChangeEquipSelected(Notification e)
    {
        ((Component)Viewer).gameObject.SetActive(true);
        c_heroIcon.SetViewerActive(true);
        if (!RuntimeServices.EqualityOperator((object)null, (object)c_changeEquip))
        {
            ((ControlBase)c_changeEquip).Destroy();
            c_changeEquip = null;
        }
        else
        {
            c_equipInfo.DestroyChangeEquip();
        }
        object data = e.data;
        // Writes selectIndex into the notification's own data object, so the sender sees the added
        // field too.
        Reflect.setField(data, "selectIndex", (object)c_heroIcon.getSelectIndex());
        sendMessage(data, "DesInstruct", "UIDesInstruct", "Wear");
    }

    /// <summary>
    /// Hides equipment info and sends the incoming data, tagged with the selected hero index, as an
    /// "UnWear" request; c_equipInfo must already exist.
    /// </summary>
    private void ToUnloadEquipSelected(Notification e)
    {
        ((Component)Viewer).gameObject.SetActive(true);
        c_heroIcon.SetViewerActive(true);
        ((ControlBase)c_equipInfo).SetViewerActive(false);
        object data = e.data;
        Reflect.setField(data, "selectIndex", (object)c_heroIcon.getSelectIndex());
        sendMessage(data, "DesInstruct", "UIDesInstruct", "UnWear");
    }

    private void changeSelectedHeroIcon(Notification e)
    {
        SelectHeroPos = RuntimeServices.UnboxInt32(e.data);
        // The request carries the icon strip's current selected index, not the position just
        // stored.
        sendMessage(c_heroIcon.getSelectIndex(), "PeopleProperty", "UIPeoplePropertyPeople", "Left_click");
    }

    /// <summary>
    /// Removes a hero from the lineup by sending "RightToLeft" with its id, after hiding hero info
    /// and restoring the main view.
    /// </summary>
    private void HeroSelectPutDown(Notification e)
    {
        ((Component)Viewer).gameObject.SetActive(true);
        c_heroIcon.SetViewerActive(true);
        c_heroInfo.SetViewerActive(false);
        haxe.lang.DynamicObject dynamicObject = new haxe.lang.DynamicObject();
        Reflect.setField((object)dynamicObject, "DeleteHeroId", (object)e.data);
        sendMessage((object)dynamicObject, "Battle_Array", "UIBattle_Array", "RightToLeft");
    }

    /// <summary>
    /// Opens the change-hero container in mode 2, reusing an existing one, and records the slot and
    /// icon position that ChangeHeroSelected will send back.
    /// </summary>
    private void changeSelectedHeroAdd(Notification e)
    {
        if (RuntimeServices.EqualityOperator((object)null, (object)c_changeHero))
        {
            c_changeHero = new C_ChangeHeroContainer();
            c_changeHero.Build(Msger);
        }
        c_changeHero.SetType(2);
        ((Component)Viewer).gameObject.SetActive(false);
        c_heroIcon.SetViewerActive(false);
        SelectHeroPos = RuntimeServices.UnboxInt32(Reflect.field(e.data, "equipPos"));
        addIconPos = RuntimeServices.UnboxInt32(Reflect.field(e.data, "iconPos"));
    }

    /// <summary>
    /// Only acts when the equipment-change container is open, so a repeated hide event does
    /// nothing.
    /// </summary>
    private void ChangeEquipHideClickEvent(Notification e)
    {
        if (!RuntimeServices.EqualityOperator((object)null, (object)c_changeEquip))
        {
            ((Component)Viewer).gameObject.SetActive(true);
            c_heroIcon.SetViewerActive(true);
            ((ControlBase)c_changeEquip).Destroy();
            c_changeEquip = null;
        }
    }

    /// <summary>
    /// Same close path for the hero-change container; this handler takes no notification argument.
    /// </summary>
    private void ChangeHeroHideClickEvent()
    {
        if (!RuntimeServices.EqualityOperator((object)null, (object)c_changeHero))
        {
            ((Component)Viewer).gameObject.SetActive(true);
            c_heroIcon.SetViewerActive(true);
            ((ControlBase)c_changeHero).Destroy();
            c_changeHero = null;
        }
    }

    /// <summary>
    /// Runs once the change-equipment panel is built and requests bag items for the clicked slot,
    /// e.g. SelectEquipPos 3 selects "Clothes".
    /// </summary>
    private void ChangeEquipCreateDone(Notification e)
    {
        sendMessage(null, "Bag", "UIChangeEquip", M_PeoplePropertyContainer.equipStr[this.SelectEquipPos]);
    }

    private void ChangeHeroCreateDone(Notification e)
    {
        sendMessage(null, "Battle_Array", "UIBattle_Array", "ChangeHeroInit");
    }

    /// <summary>
    /// Sends the deferred equipment-info request after a newly built container reports ready;
    /// on_click sends it directly when the container already exists.
    /// </summary>
    private void EquipInfoCreateDone(Notification e)
    {
        sendMessage(this.SelectEquipPos, "PeopleProperty", "UIPeoplePropertyPeople", "equipInfo");
    }

    /// <summary>
    /// Refreshes only the currency and total-power labels; concatenating with an empty string turns
    /// each value into its text.
    /// </summary>
    private void on_HxPlayer_Info(Notification e)
    {
        object param = Reflect.field(e.data, "EventParam");
        object money = Reflect.field(param, "Money");
        object gold = Reflect.field(param, "Gold");
        object power = Reflect.field(param, "Power");
        Viewer.CopperValue.text = RuntimeServices.op_Addition(string.Empty, money);
        Viewer.GoldValue.text = RuntimeServices.op_Addition(string.Empty, gold);
        Viewer.TotalPower.text = RuntimeServices.op_Addition(string.Empty, power);
    }

    /// <summary>
    /// Dispatches on EventThingsName: "Init" fills the whole panel, the hero-info names open or
    /// refresh hero info with parent type 1 or 5, and "FightChangeEffect" shows a power change.
    /// </summary>
    private void on_HxPeoplePropertyInit(Notification e)
    {
        object thingsName = Reflect.field(e.data, "EventThingsName");
        object param;
        object heroInfo;
        if (RuntimeServices.EqualityOperator(thingsName, (object)"Init"))
        {
            param = Reflect.field(e.data, "EventParam");
            heroInfo = Reflect.field(param, "HeroInfo");
            Viewer.HeroLevel.text = RuntimeServices.op_Addition("Lv.", Reflect.field(heroInfo, "Level"));
            UILabel heroName = Viewer.HeroName;
            object nickName = Reflect.field(heroInfo, "NickName");
            if (!(nickName is string))
            {
                nickName = RuntimeServices.Coerce(nickName, typeof(string));
            }
            heroName.text = (string)nickName;
            Viewer.AttackValue.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(heroInfo, "Attack"));
            Viewer.CritValue.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(heroInfo, "Crit"));
            Viewer.DefenseValue.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(heroInfo, "Armor"));
            Viewer.DodgeValue.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(heroInfo, "Miss"));
            Viewer.HitValue.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(heroInfo, "Accuracy"));
            Viewer.HPValue.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(heroInfo, "Health"));
            Viewer.ProfessionValue.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(heroInfo, "Career"));
            Viewer.QualificationValue.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(heroInfo, "Quality"));
            Viewer.SpeedValue.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(heroInfo, "Speed"));
            Viewer.WreckValue.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(heroInfo, "Ignore"));
            // Career is written to both ProfessionValue and CareerLabel.
            Viewer.CareerLabel.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(heroInfo, "Career"));
            Viewer.HeroPower.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(param, "SinglePower"));
            Viewer.CopperValue.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(param, "Copper"));
            Viewer.GoldValue.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(param, "Gold"));
            Viewer.TotalPower.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(param, "FightPower"));
            object equipList = Reflect.field(param, "EquipList");
            object equip = (object)null;
            // Exactly six slots are read, so EquipList and Viewer.EquipsGroup must cover indices 0
            // to 5.
            for (int i = 0; i < 6; i++)
            {
                object equipArray = equipList;
                if (!(equipList is Array))
                {
                    equipArray = RuntimeServices.Coerce(equipArray, typeof(Array));
                }
                equip = HxArray.getChildByIndex((Array)equipArray, i);
                // An entry without an "Id" field is an empty slot: all its icons and arrows are
                // hidden and its label cleared.
                if (!Reflect.hasField(equip, "Id"))
                {
                    Viewer.EquipsGroup[i].EquipIconObj.SetActive(false);
                    Viewer.EquipsGroup[i].GemIconObj.SetActive(false);
                    Viewer.EquipsGroup[i].ArrowCombine.SetActive(false);
                    Viewer.EquipsGroup[i].ArrowCombineGrey.SetActive(false);
                    Viewer.EquipsGroup[i].EquipStrengthenLabel.text = string.Empty;
                    continue;
                }
                Viewer.EquipsGroup[i].EquipIconObj.SetActive(true);
                UISprite equipIconSprite = Viewer.EquipsGroup[i].EquipIconSprite;
                object head = Reflect.field(equip, "Head");
                if (!(head is string))
                {
                    head = RuntimeServices.Coerce(head, typeof(string));
                }
                equipIconSprite.spriteName = (string)head;
                UIButton equipIconButton = Viewer.EquipsGroup[i].EquipIconButton;
                object buttonHead = Reflect.field(equip, "Head");
                if (!(buttonHead is string))
                {
                    buttonHead = RuntimeServices.Coerce(buttonHead, typeof(string));
                }
                equipIconButton.normalSprite = (string)buttonHead;
                int level = RuntimeServices.UnboxInt32(Reflect.field(equip, "Level"));
                bool isSuccess = RuntimeServices.UnboxBoolean(Reflect.field(equip, "IsSuccess"));
                // The "[rrggbb]" prefix is NGUI colour markup: a level above 0 shows green, e.g.
                // level 4 gives "[00ff00]+4".
                if (0 < level)
                {
                    Viewer.EquipsGroup[i].EquipStrengthenLabel.text = RuntimeServices.op_Addition("[00ff00]+", (object)level);
                }
                else
                {
                    Viewer.EquipsGroup[i].EquipStrengthenLabel.text = string.Empty;
                }
                // A failed IsSuccess overrides the line above with red, even at level 0, which
                // then shows "[ff0000]+0".
                if (!isSuccess)
                {
                    Viewer.EquipsGroup[i].EquipStrengthenLabel.text = RuntimeServices.op_Addition("[ff0000]+", (object)level);
                }
                Viewer.EquipsGroup[i].GemIconObj.SetActive(RuntimeServices.UnboxBoolean(Reflect.field(equip, "EquipGem")));
                int combine = RuntimeServices.UnboxInt32(Reflect.field(equip, "Combine"));
                int combineState = combine;
                // Combine 0 hides both arrows, 1 shows the grey arrow and 2 the coloured one; any
                // other value leaves the arrows as they were.
                if (combineState == 0)
                {
                    Viewer.EquipsGroup[i].ArrowCombineGrey.SetActive(false);
                    Viewer.EquipsGroup[i].ArrowCombine.SetActive(false);
                }
                else if (combineState == 1)
                {
                    Viewer.EquipsGroup[i].ArrowCombineGrey.SetActive(true);
                    Viewer.EquipsGroup[i].ArrowCombine.SetActive(false);
                }
                else if (combineState == 2)
                {
                    Viewer.EquipsGroup[i].ArrowCombine.SetActive(true);
                    Viewer.EquipsGroup[i].ArrowCombineGrey.SetActive(false);
                }
            }
            object typeList = Reflect.field(param, "TypeList");
            for (int j = 0; j < 6; j++)
            {
                object typeArray = typeList;
                if (!(typeList is Array))
                {
                    typeArray = RuntimeServices.Coerce(typeArray, typeof(Array));
                }
                // Effects are only switched on here; the one-key-equip branch of on_click switches
                // all six off before sending its request.
                if (RuntimeServices.ToBool(HxArray.getChildByIndex((Array)typeArray, j)))
                {
                    Viewer.WeaponEffect[j].gameObject.SetActive(true);
                }
            }
        }
        else if (RuntimeServices.EqualityOperator(thingsName, (object)"HeroInfo"))
        {
            // Opening hero info hides the main view; "Refresh" below updates the data without
            // changing visibility.
            initHeroInfo(1, Reflect.field(e.data, "EventParam"), true);
            c_heroInfo.SetViewerActive(true);
        }
        else if (RuntimeServices.EqualityOperator(thingsName, (object)"Refresh"))
        {
            initHeroInfo(1, Reflect.field(e.data, "EventParam"), false);
        }
        else if (RuntimeServices.EqualityOperator(thingsName, (object)"ChangeHeroInfo"))
        {
            // Parent type 5 marks hero info opened from the change-hero flow;
            // HeroInfoHideClickEvent destroys the container for that type instead of hiding it.
            initHeroInfo(5, Reflect.field(e.data, "EventParam"), false);
            c_heroInfo.SetViewerActive(true);
        }
        else if (RuntimeServices.EqualityOperator(thingsName, (object)"FightChangeEffect"))
        {
            showFightChangeEffect(RuntimeServices.UnboxInt32(Reflect.field(e.data, "EventParam")));
        }
    }

    /// <summary>
    /// Spawns a floating power-change label: a non-negative value gets a plus sign, e.g. 30 gives
    /// "+30" and 0 gives "+0", while -15 stays "-15".
    /// </summary>
    private void showFightChangeEffect(int _bouns)
    {
        string str = RuntimeServices.op_Addition(string.Empty, (object)_bouns);
        if (0 <= _bouns)
        {
            str = RuntimeServices.op_Addition("+", (object)_bouns);
        }
        Transform transform = (Transform)Instantiate(Viewer.FightChangeEffect);
        // Parenting to the Viewer keeps the effect inside the panel's hierarchy.
        transform.parent = ((Component)Viewer).transform;
        FightChangeEffect component = (FightChangeEffect)((Component)transform).GetComponent("FightChangeEffect");
        component.SetInfo(str);
    }

    /// <summary>
    /// Creates hero info on first use, optionally hides the main view, then sets the parent type
    /// before the info so SetInfo runs with the right mode.
    /// </summary>
    private void initHeroInfo(int type, object info, bool isInit)
    {
        if (RuntimeServices.EqualityOperator((object)null, (object)c_heroInfo))
        {
            c_heroInfo = new C_PeopleInfoContainer();
            c_heroInfo.Build(Msger);
        }
        if (isInit)
        {
            ((Component)Viewer).gameObject.SetActive(false);
            c_heroIcon.SetViewerActive(false);
        }
        c_heroInfo.SetParentType(type);
        c_heroInfo.SetInfo(info);
    }

    /// <summary>
    /// Handles every button tag from AddEvent and the guide: fixed names send requests, and slot
    /// names open equipment info or equipment change for their slot.
    /// </summary>
    public virtual void on_click(MVCPassObject _v)
    {
        if (RuntimeServices.EqualityOperator((object)"HeroInfoClick", (object)_v.name))
        {
            sendMessage(c_heroIcon.getSelectIndex(), "PeopleProperty", "UIPeoplePropertyPeople", "heroInfo");
        }
        else if (RuntimeServices.EqualityOperator((object)"TattooWearClick", (object)_v.name))
        {
            sendMessage(c_heroIcon.getSelectIndex(), "PeopleProperty", "UIPeoplePropertyPeople", "WearTattoo");
        }
        else if (RuntimeServices.EqualityOperator((object)"OneKeyEquipClick", (object)_v.name))
        {
            // Clears all six weapon effects first, so the next "Init" redraws only the ones that
            // still apply.
            for (int i = 0; i < 6; i++)
            {
                Viewer.WeaponEffect[i].gameObject.SetActive(false);
            }
            sendMessage(null, "PeopleProperty", "UIPeoplePropertyPeople", "OneKeyEquip");
        }
        else
        {
            int index = 0;
            int length = Viewer.EquipsGroup.Length;
            while (index < length)
            {
                // The position is stored before each comparison, so after a match it holds the
                // matched slot; if no tag matches, it ends at the last index tried.
                SelectEquipPos = index;
                if (RuntimeServices.EqualityOperator(RuntimeServices.op_Addition("EquipIconClick", (object)index), _v.name))
                {
                    Viewer.EquipsGroup[index].LineUpEffect.SetActive(false);
                    // A new container triggers EquipInfoCreateDone, which sends the info request;
                    // an existing one is shown again and asked directly.
                    if (RuntimeServices.EqualityOperator((object)null, (object)c_equipInfo))
                    {
                        c_equipInfo = new C_EquipInfoContainer();
                        c_equipInfo.Build(Msger);
                    }
                    else
                    {
                        ((ControlBase)c_equipInfo).SetViewerActive(true);
                        sendMessage(this.SelectEquipPos, "PeopleProperty", "UIPeoplePropertyPeople", "equipInfo");
                    }
                    c_equipInfo.SetBtnMenu(2, c_heroIcon.getSelectIndex());
                    ((Component)Viewer).gameObject.SetActive(false);
                    c_heroIcon.SetViewerActive(false);
                    break;
                }
                if (RuntimeServices.EqualityOperator(RuntimeServices.op_Addition("AddEquipClick", (object)index), _v.name))
                {
                    Viewer.EquipsGroup[index].LineUpEffect.SetActive(false);
                    // The bag request for this slot is sent by ChangeEquipCreateDone once the
                    // container reports ready.
                    if (RuntimeServices.EqualityOperator((object)null, (object)c_changeEquip))
                    {
                        c_changeEquip = new C_ChangeEquipContainer();
                        c_changeEquip.Build(Msger);
                    }
                    ((Component)Viewer).gameObject.SetActive(false);
                    c_heroIcon.SetViewerActive(false);
                    break;
                }
                index++;
            }
        }
    }

    private void HeroInfoHideClickEvent(Notification e)
    {
        // The data is the parent type given to hero info: 5 destroys the container so the next
        // open rebuilds it, and any other value just hides it.
        int parentType = RuntimeServices.UnboxInt32(e.data);
        if (5 == parentType)
        {
            c_heroInfo.Destroy();
            c_heroInfo = null;
        }
        else
        {
            c_heroInfo.SetViewerActive(false);
        }
        ((Component)Viewer).gameObject.SetActive(true);
        c_heroIcon.SetViewerActive(true);
    }

    /// <summary>
    /// Shows the main view again and hides equipment info, keeping the container for reuse;
    /// c_equipInfo must exist.
    /// </summary>
    private void EquipInfoHideClickEvent(Notification e)
    {
        ((Component)Viewer).gameObject.SetActive(true);
        c_heroIcon.SetViewerActive(true);
        ((ControlBase)c_equipInfo).SetViewerActive(false);
    }

    /// <summary>
    /// Wraps a request in a dynamic object with EventType "click", the target node, the sending UI,
    /// the action name and an optional parameter, then posts it globally as "main_on_event".
    /// </summary>
    private void sendMessage(object _param, string _node, string _from, string _thingsName)
    {
        haxe.lang.DynamicObject dynamicObject = new haxe.lang.DynamicObject();
        Reflect.setField((object)dynamicObject, "EventType", (object)"click");
        Reflect.setField((object)dynamicObject, "EventNode", (object)_node);
        Reflect.setField((object)dynamicObject, "EventFrom", (object)_from);
        Reflect.setField((object)dynamicObject, "EventThingsName", (object)_thingsName);
        Reflect.setField((object)dynamicObject, "EventParam", _param);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", (object)dynamicObject);
    }

    /// <summary>
    /// Fills the slot-name table once, before any instance uses it.
    /// </summary>
    static M_PeoplePropertyContainer()
    {
        equipStr = new string[] {
            "Cloak",
            "Weapon",
            "Ornaments",
            "Clothes",
            "Shoes",
            "Belt"
        };
    }
}
