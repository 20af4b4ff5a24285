/*
 * Drives the tattoo-wearing screen: it wires the viewer's buttons, forwards taps as requests, and
 * fills the hero stats and eight tattoo slots from the replies. Start registers the observers and
 * builds the hero icon container, then posts "CreatePerfabDone". on_click and the Msger
 * notifications open sub-panels (tattoo info, change tattoo, change hero, hero info) only when
 * first needed. While a panel is shown, the main viewer and hero icons are hidden, and the hide or
 * selected notifications show them again. Outgoing requests go through sendMessage as
 * "main_on_event". Replies come in through on_HxTattooFrameAccept, whose "TattooInit" payload also
 * records each slot's sample id in ids for later info requests.
 */
using System;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class M_TattooWear : MonoBehaviour
{
    /// <summary>
    /// The viewer's labels, buttons and EquipsGroup slots are written here, and its active flag is
    /// cleared whenever a sub-panel covers the screen and set again when that panel closes.
    /// </summary>
    public V_TattooWear Viewer;

    /// <summary>
    /// Each child container's Build gets this center, so its notifications reach the observers that
    /// AddEvent registers on Msger; guide and main events use NotificationCenter.DefaultCenter
    /// instead.
    /// </summary>
    public NotificationCenter Msger;

    /// <summary>
    /// Slot index of the last equip tap, set by on_click; it is -1 after an add-button tap.
    /// TattooInfoCreate and ChangeTattooCreateDone forward it.
    /// </summary>
    private int SelectEquipPos;

    private int SelectHeroPos;

    /// <summary>
    /// The iconPos from changeSelectedHeroAdd, later sent as "iconPos" by ChangeHeroSelected.
    /// </summary>
    private int addIconPos;

    /// <summary>
    /// Sample id per slot, indexed like Viewer.EquipsGroup; tattooInit fills it and the
    /// Center_Click requests send it as "Id".
    /// </summary>
    private string[] ids;

    /// <summary>
    /// The child containers are built lazily, and null means not built; most are destroyed and
    /// nulled on close, but c_tattooInfo is only hidden so it can be reused.
    /// </summary>
    private C_PeoplePropertyIconContainer c_heroIcon;

    private C_TattooInfo c_tattooInfo;

    private C_ChangeTattoo c_changeTattoo;

    private C_ChangeHeroContainer c_changeHero;

    private C_PeopleInfoContainer c_heroInfo;

    public M_TattooWear()
    {
        // The eight entries match the eight slots that tattooInit reads; each stays empty until
        // its slot reports a SampleId.
        ids = new string[] { string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty };
    }

    /// <summary>
    /// The guide observers are registered on the default center in Awake, separately from the
    /// screen events that Start adds through AddEvent.
    /// </summary>
    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "getGuidePos");
        NotificationCenter.DefaultCenter().AddObserver(this, "GuideClick");
    }

    /// <summary>
    /// Answers a guide position request, but only for guide type 26. The param text is parsed into
    /// a step: 1 gives the one-key button, 2 the first slot's icon, 3 the tattoo info panel's
    /// upgrade button, and 4 whatever M_TattooInfo.getGuidePos returns. Steps 3 and 4 post nothing
    /// while c_tattooInfo is unbuilt, and any other type or step posts nothing.
    /// </summary>
    private void getGuidePos(Notification e)
    {
        int guideType = RuntimeServices.UnboxInt32(Reflect.field(e.data, "type"));
        if (guideType == 26)
        {
            object param = Reflect.field(e.data, "param");
            // A non-string param is coerced to a string so that int.Parse gets text; int.Parse
            // throws on non-numeric text.
            if (!(param is string))
                param = RuntimeServices.Coerce(param, typeof(string));
            int step = int.Parse((string)param);
            if (step == 1)
                NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", Viewer.OneKeyWearClickEvent.transform.position);
            else if (step == 2)
                NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", Viewer.EquipsGroup[0].EquipIconClickEvent.transform.position);
            else if (step == 3)
            {
                if (!RuntimeServices.EqualityOperator(c_tattooInfo, null))
                {
                    M_TattooInfo component = c_tattooInfo.modeler.GetComponent<M_TattooInfo>();
                    NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", component.Viewer.UpgradeBtnEvent.transform.position);
                }
            }
            else if (step == 4 && !RuntimeServices.EqualityOperator(c_tattooInfo, null))
            {
                M_TattooInfo component2 = c_tattooInfo.modeler.GetComponent<M_TattooInfo>();
                NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", component2.getGuidePos());
            }
        }
    }

    /// <summary>
    /// Follows the same steps as getGuidePos but performs the tap. Step 2 builds "EquipIconClick0",
    /// the same name AddEvent gives slot 0, so on_click handles it as a real tap on that slot.
    /// </summary>
    private void GuideClick(Notification e)
    {
        int guideType = RuntimeServices.UnboxInt32(Reflect.field(e.data, "type"));
        if (guideType == 26)
        {
            object param = Reflect.field(e.data, "param");
            if (!(param is string))
                param = RuntimeServices.Coerce(param, typeof(string));
            int step = int.Parse((string)param);
            if (step == 1)
                on_click(new MVCPassObject(this, "OneKeyWearClick"));
            else if (step == 2)
                on_click(new MVCPassObject(this, RuntimeServices.op_Addition("EquipIconClick", 0)));
            else if (step == 3)
            {
                if (!RuntimeServices.EqualityOperator(c_tattooInfo, null))
                {
                    M_TattooInfo component = c_tattooInfo.modeler.GetComponent<M_TattooInfo>();
                    component.on_click(new MVCPassObject(this, "UpgradeBtn"));
                }
            }
            else if (step == 4 && !RuntimeServices.EqualityOperator(c_tattooInfo, null))
            {
                M_TattooInfo component2 = c_tattooInfo.modeler.GetComponent<M_TattooInfo>();
                component2.guideClick();
            }
        }
    }

    /// <summary>
    /// Each button delegate carries an MVCPassObject whose name on_click compares against. Slot
    /// names have the index appended, so slot 3 gives "EquipIconClick3" and "AddEquipClick3".
    /// </summary>
    public virtual void AddEvent()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxTattooFrameAccept");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxTattooUpgradeShowClose");
        Msger.AddObserver(this, "heroIconCreateDone");
        Viewer.EquipWearClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "EquipWearClick")));
        Viewer.HeroInfoClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "HeroInfoClick")));
        Viewer.OneKeyWearClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "OneKeyWearClick")));
        int count = Viewer.EquipsGroup.Length;
        for (int i = 0; i < count; i++)
        {
            Viewer.EquipsGroup[i].EquipIconClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, RuntimeServices.op_Addition("EquipIconClick", i))));
            Viewer.EquipsGroup[i].AddEquipClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, RuntimeServices.op_Addition("AddEquipClick", i))));
            // The slot icons stay hidden until tattooInit shows those of unlocked slots that hold
            // a tattoo.
            Viewer.EquipsGroup[i].EquipIconSprite.gameObject.active = false;
        }
        // Each Msger observer is a method of this class with the same name as the notification.
        Msger.AddObserver(this, "TattooInfoHideClickEvent");
        Msger.AddObserver(this, "TattooInfoCreate");
        Msger.AddObserver(this, "changeSelectedHeroIcon");
        Msger.AddObserver(this, "TattooInfoChangeClickEvent");
        Msger.AddObserver(this, "changeSelectedHeroAdd");
        Msger.AddObserver(this, "ChangeTattooHideClickEvent");
        Msger.AddObserver(this, "ChangeTattooCreateDone");
        Msger.AddObserver(this, "ChangeTattooSelected");
        Msger.AddObserver(this, "ChangeHeroCreateDone");
        Msger.AddObserver(this, "ChangeHeroHideClickEvent");
        Msger.AddObserver(this, "ChangeHeroSelected");
        Msger.AddObserver(this, "HeroInfoHideClickEvent");
        Msger.AddObserver(this, "HeroSelectPutDown");
    }

    /// <summary>
    /// Resets M_GameMenu.currentTab to 0 and destroys whichever child containers exist; the null
    /// checks let it run no matter which panels were ever opened.
    /// </summary>
    public virtual void Destroy()
    {
        M_GameMenu.currentTab = 0;
        if (!RuntimeServices.EqualityOperator(null, c_heroIcon))
            c_heroIcon.Destroy();
        if (!RuntimeServices.EqualityOperator(null, c_changeTattoo))
            ((ControlBase)c_changeTattoo).Destroy();
        if (!RuntimeServices.EqualityOperator(null, c_tattooInfo))
            c_tattooInfo.Destroy();
        if (!RuntimeServices.EqualityOperator(null, c_changeHero))
            ((ControlBase)c_changeHero).Destroy();
        if (!RuntimeServices.EqualityOperator(null, c_heroInfo))
            c_heroInfo.Destroy();
    }

    /// <summary>
    /// AddEvent runs before c_heroIcon is built, so any Msger notification posted during its Build
    /// already finds an observer.
    /// </summary>
    public virtual void Start()
    {
        Viewer.DragModel.SetMsger(Msger);
        AddEvent();
        c_heroIcon = new C_PeoplePropertyIconContainer();
        c_heroIcon.Build(Msger);
        c_heroIcon.SetMsger(Msger);
        c_heroIcon.SetModelShow(true);
        c_heroIcon.SetPosition(90);
        // Tells listeners on the default center that this screen, identified as "c_tattooWear", is
        // ready.
        NotificationCenter.DefaultCenter().PostNotification(this, "CreatePerfabDone", "c_tattooWear");
    }

    /// <summary>
    /// Acts only while the change-hero panel exists: it restores the main view and hero icons, then
    /// destroys and nulls the panel.
    /// </summary>
    private void ChangeHeroHideClickEvent()
    {
        if (!RuntimeServices.EqualityOperator(null, c_changeHero))
        {
            Viewer.active = true;
            c_heroIcon.SetViewerActive(true);
            ((ControlBase)c_changeHero).Destroy();
            c_changeHero = null;
        }
    }

    /// <summary>
    /// e.data is the chosen hero id. It is sent as "LeftToRight" together with the selected equip
    /// position, addIconPos and the hero selection index. If the change-hero panel exists it is
    /// destroyed; otherwise c_heroInfo is told through SetChangeHeroDestroy, so c_heroInfo must
    /// exist on that path.
    /// </summary>
    private void ChangeHeroSelected(Notification e)
    {
        M_TattooWear self = this;
        DynamicObject dynamicObject = new DynamicObject();
        Reflect.setField(dynamicObject, "HeroToEquipId", e.data);
        Reflect.setField(dynamicObject, "EquipPos", c_heroIcon.getSelectEquipPos());
        Reflect.setField(dynamicObject, "iconPos", addIconPos);
        Reflect.setField(dynamicObject, "selectIndex", c_heroIcon.getSelectIndex());
        self.sendMessage(dynamicObject, "Battle_Array", "UIBattle_Array", "LeftToRight");
        Viewer.active = true;
        c_heroIcon.SetViewerActive(true);
        if (!RuntimeServices.EqualityOperator(null, c_changeHero))
        {
            ((ControlBase)c_changeHero).Destroy();
            c_changeHero = null;
        }
        else
            c_heroInfo.SetChangeHeroDestroy();
    }

    /// <summary>
    /// e.data is the hero id to remove, sent as "RightToLeft"; the hero info panel is hidden and
    /// the main view restored, so c_heroInfo must already be built.
    /// </summary>
    private void HeroSelectPutDown(Notification e)
    {
        M_TattooWear self = this;
        Viewer.active = true;
        c_heroIcon.SetViewerActive(true);
        c_heroInfo.SetViewerActive(false);
        DynamicObject dynamicObject = new DynamicObject();
        Reflect.setField(dynamicObject, "DeleteHeroId", e.data);
        self.sendMessage(dynamicObject, "Battle_Array", "UIBattle_Array", "RightToLeft");
    }

    /// <summary>
    /// Parent type 5 matches what initHeroInfo is given for "ChangeHeroInfo". In that case the info
    /// panel is destroyed and nulled; any other type only hides it for reuse.
    /// </summary>
    private void HeroInfoHideClickEvent(Notification e)
    {
        int parentType = RuntimeServices.UnboxInt32(e.data);
        if (5 == parentType)
        {
            c_heroInfo.Destroy();
            c_heroInfo = null;
        }
        else
            c_heroInfo.SetViewerActive(false);
        Viewer.active = true;
        c_heroIcon.SetViewerActive(true);
    }

    /// <summary>
    /// Runs once a newly built tattoo info panel reports its creation, and requests that panel's
    /// data for SelectEquipPos; when the panel already exists, on_click sends the same request
    /// itself.
    /// </summary>
    private void TattooInfoCreate(Notification e)
    {
        M_TattooWear self = this;
        DynamicObject dynamicObject = new DynamicObject();
        Reflect.setField(dynamicObject, "Index", SelectEquipPos);
        Reflect.setField(dynamicObject, "Id", ids[SelectEquipPos]);
        self.sendMessage(dynamicObject, "TattooPack", "UITattooFrameCenter", "Center_Click");
    }

    /// <summary>
    /// The panel is hidden rather than destroyed, so the next slot tap reuses it.
    /// </summary>
    private void TattooInfoHideClickEvent(Notification e)
    {
        ((ControlBase)c_tattooInfo).SetViewerActive(false);
        Viewer.active = true;
        c_heroIcon.SetViewerActive(true);
    }

    private void ChangeTattooHideClickEvent(Notification e)
    {
        if (!RuntimeServices.EqualityOperator(null, c_changeTattoo))
        {
            Viewer.active = true;
            c_heroIcon.SetViewerActive(true);
            ((ControlBase)c_changeTattoo).Destroy();
            c_changeTattoo = null;
        }
    }

    /// <summary>
    /// Builds the change-hero panel or reuses it, sets its type to 2, hides the main view, and
    /// stores equipPos and iconPos from e.data for ChangeHeroSelected.
    /// </summary>
    private void changeSelectedHeroAdd(Notification e)
    {
        if (RuntimeServices.EqualityOperator(null, c_changeHero))
        {
            c_changeHero = new C_ChangeHeroContainer();
            c_changeHero.Build(Msger);
        }
        c_changeHero.SetType(2);
        Viewer.active = false;
        c_heroIcon.SetViewerActive(false);
        SelectHeroPos = RuntimeServices.UnboxInt32(Reflect.field(e.data, "equipPos"));
        addIconPos = RuntimeServices.UnboxInt32(Reflect.field(e.data, "iconPos"));
    }

    /// <summary>
    /// Once the change-hero panel exists, asks Battle_Array for its initial data with no parameter.
    /// </summary>
    private void ChangeHeroCreateDone(Notification e)
    {
        M_TattooWear self = this;
        self.sendMessage(null, "Battle_Array", "UIBattle_Array", "ChangeHeroInit");
    }

    /// <summary>
    /// Sends SelectEquipPos, which is -1 when the panel was opened by an add button rather than
    /// from the info panel.
    /// </summary>
    private void ChangeTattooCreateDone(Notification e)
    {
        M_TattooWear self = this;
        self.sendMessage(SelectEquipPos, "TattooPack", "UIChangeTattoo", "ChangeTattoo");
    }

    /// <summary>
    /// Switches from the info panel to the change panel; the info panel is only hidden, so
    /// c_tattooInfo keeps its data.
    /// </summary>
    private void TattooInfoChangeClickEvent(Notification e)
    {
        if (RuntimeServices.EqualityOperator(null, c_changeTattoo))
        {
            c_changeTattoo = new C_ChangeTattoo();
            c_changeTattoo.Build(Msger);
        }
        Viewer.active = false;
        c_heroIcon.SetViewerActive(false);
        ((ControlBase)c_tattooInfo).SetViewerActive(false);
    }

    /// <summary>
    /// Closes the change panel, adds selectIndex directly to the incoming e.data object, and sends
    /// that same object as the "Wear" request.
    /// </summary>
    private void ChangeTattooSelected(Notification e)
    {
        M_TattooWear self = this;
        Viewer.active = true;
        c_heroIcon.SetViewerActive(true);
        if (!RuntimeServices.EqualityOperator(null, c_changeTattoo))
        {
            ((ControlBase)c_changeTattoo).Destroy();
            c_changeTattoo = null;
        }
        object data = e.data;
        Reflect.setField(data, "selectIndex", c_heroIcon.getSelectIndex());
        self.sendMessage(data, "DesInstruct", "UIDesInstruct", "Wear");
    }

    /// <summary>
    /// e.data is an int position; the hero icon's selection index is then sent as a Left_click
    /// request to reload that hero's data.
    /// </summary>
    private void changeSelectedHeroIcon(Notification e)
    {
        M_TattooWear self = this;
        SelectHeroPos = RuntimeServices.UnboxInt32(e.data);
        self.sendMessage(c_heroIcon.getSelectIndex(), "TattooPack", "UITattooFramePeople", "Left_click");
    }

    /// <summary>
    /// The three named buttons each send one request. Any other name is matched slot by slot: for
    /// "AddEquipClick2", i = 0 and 1 match nothing, and i = 2 opens the change panel and leaves
    /// SelectEquipPos at -1. A name that matches no slot opens nothing and leaves SelectEquipPos at
    /// the last index.
    /// </summary>
    public virtual void on_click(MVCPassObject _v)
    {
        M_TattooWear self = this;
        if ("EquipWearClick" == _v.name)
            self.sendMessage(c_heroIcon.getSelectIndex(), "Menu", "UIMenuPeopleProperty", "Show");
        else if ("HeroInfoClick" == _v.name)
            self.sendMessage(c_heroIcon.getSelectIndex(), "TattooPack", "UITattooHeroInfo", "heroInfo");
        else if ("OneKeyWearClick" == _v.name)
        {
            self.sendMessage(null, "TattooPack", "UITattooFramePeople", "OneKeyWear");
        }
        else
        {
            int count = Viewer.EquipsGroup.Length;
            for (int i = 0; i < count; i++)
            {
                SelectEquipPos = i;
                if (RuntimeServices.op_Addition("EquipIconClick", i) == _v.name)
                {
                    // On the first tap the panel is built, and its data request waits for
                    // TattooInfoCreate; on later taps the existing panel is shown and the request
                    // is sent at once.
                    if (RuntimeServices.EqualityOperator(null, c_tattooInfo))
                    {
                        c_tattooInfo = new C_TattooInfo();
                        c_tattooInfo.Build(Msger);
                    }
                    else
                    {
                        ((ControlBase)c_tattooInfo).SetViewerActive(true);
                        DynamicObject dynamicObject = new DynamicObject();
                        Reflect.setField(dynamicObject, "Index", i);
                        Reflect.setField(dynamicObject, "Id", ids[i]);
                        self.sendMessage(dynamicObject, "TattooPack", "UITattooFrameCenter", "Center_Click");
                    }
                    Viewer.active = false;
                    c_heroIcon.SetViewerActive(false);
                    break;
                }
                if (RuntimeServices.op_Addition("AddEquipClick", i) == _v.name)
                {
                    if (RuntimeServices.EqualityOperator(null, c_changeTattoo))
                    {
                        c_changeTattoo = new C_ChangeTattoo();
                        c_changeTattoo.Build(Msger);
                    }
                    Viewer.active = false;
                    c_heroIcon.SetViewerActive(false);
                    SelectEquipPos = -1;
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Dispatches replies by EventThingsName, with the payload in EventParam. "HeroInfo" opens the
    /// hero info panel with parent type 1 and hides the main view. "Refresh" only updates the
    /// panel's content. "ChangeHeroInfo" uses parent type 5 and shows the panel without hiding
    /// anything here.
    /// </summary>
    public virtual void on_HxTattooFrameAccept(Notification e)
    {
        M_TattooWear self = this;
        object thingsName = Reflect.field(e.data, "EventThingsName");
        if (RuntimeServices.EqualityOperator(thingsName, "TattooInit"))
            self.tattooInit(Reflect.field(e.data, "EventParam"));
        else if (RuntimeServices.EqualityOperator(thingsName, "SelectInit"))
            Msger.PostNotification(this, "PeoplePropertySelectInit", Reflect.field(e.data, "EventParam"));
        else if (RuntimeServices.EqualityOperator(thingsName, "HeroInfo"))
        {
            self.initHeroInfo(1, Reflect.field(e.data, "EventParam"), true);
            c_heroInfo.SetViewerActive(true);
        }
        else if (RuntimeServices.EqualityOperator(thingsName, "Refresh"))
            self.initHeroInfo(1, Reflect.field(e.data, "EventParam"), false);
        else if (RuntimeServices.EqualityOperator(thingsName, "ChangeHeroInfo"))
        {
            self.initHeroInfo(5, Reflect.field(e.data, "EventParam"), false);
            c_heroInfo.SetViewerActive(true);
        }
    }

    /// <summary>
    /// Builds the hero info container on first use. Only when isInit is true does it show the
    /// container and hide the main view and icons; the parent type and info are set every time.
    /// </summary>
    private void initHeroInfo(int type, object info, bool isInit)
    {
        if (RuntimeServices.EqualityOperator(null, c_heroInfo))
        {
            c_heroInfo = new C_PeopleInfoContainer();
            c_heroInfo.Build(Msger);
        }
        if (isInit)
        {
            c_heroInfo.SetViewerActive(true);
            Viewer.active = false;
            c_heroIcon.SetViewerActive(false);
        }
        c_heroInfo.SetParentType(type);
        c_heroInfo.SetInfo(info);
    }

    /// <summary>
    /// Handles only "Hide", and calls c_tattooInfo, so it expects the info panel to have been
    /// built.
    /// </summary>
    private void on_HxTattooUpgradeShowClose(Notification e)
    {
        object thingsName = Reflect.field(e.data, "EventThingsName");
        if (RuntimeServices.EqualityOperator(thingsName, "Hide"))
            c_tattooInfo.CloseUpTattoo();
    }

    /// <summary>
    /// The info and attributes names refer to the same payload. Values are shown by joining them to
    /// an empty string, and Level gets a prefix, so a Level of 12 shows as "Lv.12". Career is
    /// written to both ProfessionValue and CareerLabel.
    /// </summary>
    private void tattooInit(object _param)
    {
        object info = _param;
        object attributes = _param;
        Viewer.HeroLevel.text = RuntimeServices.op_Addition("Lv.", Reflect.field(attributes, "Level"));
        UILabel heroName = Viewer.HeroName;
        object nickName = Reflect.field(attributes, "NickName");
        if (!(nickName is string))
            nickName = RuntimeServices.Coerce(nickName, typeof(string));
        heroName.text = (string)nickName;
        Viewer.AttackValue.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(attributes, "Attack"));
        Viewer.CritValue.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(attributes, "Crit"));
        Viewer.DefenseValue.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(attributes, "Armor"));
        Viewer.DodgeValue.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(attributes, "Miss"));
        Viewer.HitValue.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(attributes, "Accuracy"));
        Viewer.HPValue.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(attributes, "Health"));
        Viewer.ProfessionValue.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(attributes, "Career"));
        Viewer.QualificationValue.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(attributes, "Quality"));
        Viewer.SpeedValue.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(attributes, "Speed"));
        Viewer.WreckValue.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(attributes, "Ignore"));
        Viewer.CareerLabel.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(attributes, "Career"));
        Viewer.HeroPower.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(info, "SinglePower"));
        Viewer.CopperValue.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(info, "Copper"));
        Viewer.GoldValue.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(info, "Gold"));
        Viewer.TotalPower.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(info, "FightPower"));
        object tattoos = Reflect.field(info, "Tattoos");
        object tattoo = null;
        // Reads exactly eight entries, coercing Tattoos to an Array on each pass, so it needs at
        // least eight tattoo entries and eight EquipsGroup slots.
        for (int i = 0; i < 8; i++)
        {
            object tattooList = tattoos;
            if (!(tattoos is Array))
                tattooList = RuntimeServices.Coerce(tattooList, typeof(Array));
            tattoo = HxArray.getChildByIndex((Array)tattooList, i);
            // An unlocked slot gets a white background, no lock and a visible add button. A locked
            // slot turns blue, shows its lock, hides its add button so it can't open the change
            // panel, and has its icon and texts cleared.
            if (!RuntimeServices.UnboxBoolean(Reflect.field(tattoo, "Lock")))
            {
                Viewer.EquipsGroup[i].EquipBgSprite.color = Color.white;
                Viewer.EquipsGroup[i].LockObj.active = false;
                Viewer.EquipsGroup[i].AddEquipClickEvent.gameObject.active = true;
                // A slot holding a tattoo stores its SampleId in ids for later info requests, and
                // uses Map as both the icon sprite and the button's normal sprite.
                if (Reflect.hasField(tattoo, "SampleId"))
                {
                    string[] array = ids;
                    object sampleId = Reflect.field(tattoo, "SampleId");
                    if (!(sampleId is string))
                        sampleId = RuntimeServices.Coerce(sampleId, typeof(string));
                    array[i] = (string)sampleId;
                    Viewer.EquipsGroup[i].EquipIconObj.active = true;
                    Viewer.EquipsGroup[i].EquipIconSprite.spriteName = RuntimeServices.op_Addition(string.Empty, Reflect.field(tattoo, "Map"));
                    Viewer.EquipsGroup[i].EquipIconButton.normalSprite = RuntimeServices.op_Addition(string.Empty, Reflect.field(tattoo, "Map"));
                    Viewer.EquipsGroup[i].EquipStrengthenLabel.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(tattoo, "Level"));
                    Viewer.EquipsGroup[i].OtherBouns.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(tattoo, "Bouns"));
                }
                else
                {
                    Viewer.EquipsGroup[i].EquipIconObj.active = false;
                    Viewer.EquipsGroup[i].EquipStrengthenLabel.text = string.Empty;
                    Viewer.EquipsGroup[i].OtherBouns.text = string.Empty;
                }
            }
            else
            {
                Viewer.EquipsGroup[i].EquipBgSprite.color = Color.blue;
                Viewer.EquipsGroup[i].EquipIconObj.active = false;
                Viewer.EquipsGroup[i].LockObj.active = true;
                Viewer.EquipsGroup[i].AddEquipClickEvent.gameObject.active = false;
                Viewer.EquipsGroup[i].EquipStrengthenLabel.text = string.Empty;
                Viewer.EquipsGroup[i].OtherBouns.text = string.Empty;
            }
        }
    }

    /// <summary>
    /// Wraps a request as a "click" event with its target node, source, action name and parameter,
    /// then posts it as "main_on_event" on the default center; _param may be null, an int or an
    /// object.
    /// </summary>
    private void sendMessage(object _param, string _node, string _from, string _thingsName)
    {
        DynamicObject dynamicObject = new DynamicObject();
        Reflect.setField(dynamicObject, "EventType", "click");
        Reflect.setField(dynamicObject, "EventNode", _node);
        Reflect.setField(dynamicObject, "EventFrom", _from);
        Reflect.setField(dynamicObject, "EventThingsName", _thingsName);
        Reflect.setField(dynamicObject, "EventParam", _param);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject);
    }
}
