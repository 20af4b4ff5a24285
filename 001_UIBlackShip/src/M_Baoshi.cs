/*
 * Runs a gem-socket panel for one piece of equipment. The panel has eight coloured slots, each
 * tied to a gem type code, and each slot shows either an equipped gem or an empty plus icon. Start
 * builds a hidden C_GemList and then calls AddEvent, which wires every button to one of four
 * handlers; each handler tells buttons apart by the name carried in their MVCPassObject. Nearly
 * every user action becomes a "main_on_event" notification built by sendMessage. Incoming
 * notifications go the other way: "GemEquip" refills the slots, gem ids and indexes, and
 * "GemWearAddList" opens the gem list. The red slot's change and unload buttons are handled in
 * on_click, while the other seven colours use on_change and on_unload.
 */
using System;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Holds no gem data of its own beyond the ids, indexes and labels copied from the last "GemEquip"
/// notification, so every slot action depends on that notification having arrived first.
/// </summary>
[Serializable]
public class M_Baoshi : MonoBehaviour
{
    /// <summary>
    /// Registers all button delegates and notification observers. Start calls this once, after
    /// c_GemList exists, and nothing here removes an earlier registration, so calling it again
    /// would add every delegate a second time.
    /// </summary>
    public virtual void AddEvent()
    {
        // Observes "CloseGemList" on this panel's own Msger rather than the default centre; the
        // private method of the same name tears down the gem list.
        this.Msger.AddObserver(this, "CloseGemList");

        // Each delegate names the handler method and carries an MVCPassObject whose name string
        // that handler compares against its branches, so the string here must match a branch
        // exactly or the click does nothing.
        this.Viewer.CloseBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "CloseClick")));
        this.Viewer.BaoshiXilianClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "XiLianBtnClick")));
        this.Viewer.GreenCircleClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "GreenCircleClick")));
        this.Viewer.RedCircleClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "RedCircleClick")));
        this.Viewer.YellowCircleClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "YellowCircleClick")));
        this.Viewer.CyanGreenCircleClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "CyanGreenCircleClick")));
        this.Viewer.PurpleCircleClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "PurpleCircleClick")));
        this.Viewer.PinkCircleClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "PinkCircleClick")));
        this.Viewer.OrangeCircleClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "OrangeCircleClick")));
        this.Viewer.BlueCircleClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "BlueCircleClick")));

        // Red is the only colour whose change and unload buttons go to on_click; the change and
        // unload buttons of the other seven colours go to on_change and on_unload below.
        this.Viewer.ChangeRedBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "ChangeRedBtnClick")));
        this.Viewer.UnloadRedBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "UnloadRedBtnClick")));
        this.Viewer.OpenBagBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "OpenBagBtnClick")));
        this.Viewer.TouchToCloseBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "TouchToCloseBtnClick")));
        this.Viewer.TianmingBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "TianmingBtnClick")));
        this.Viewer.OneKeyWearBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "OneKeyWearBtnClick")));
        this.Viewer.EquipIconClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "EquipIconClick")));

        // These seven change buttons all reach on_change, which sends the slot's gem code with a
        // "GemWearAddList" request.
        this.Viewer.ChangeBlueBtnClickEvent.onClick.Add(new EventDelegate(this, "on_change", new MVCPassObject(this, "ChangeBlueBtnClick")));
        this.Viewer.ChangeGreenBtnClickEvent.onClick.Add(new EventDelegate(this, "on_change", new MVCPassObject(this, "ChangeGreenBtnClick")));
        this.Viewer.ChangePinkBtnClickEvent.onClick.Add(new EventDelegate(this, "on_change", new MVCPassObject(this, "ChangePinkBtnClick")));
        this.Viewer.ChangePurpleBtnClickEvent.onClick.Add(new EventDelegate(this, "on_change", new MVCPassObject(this, "ChangePurpleBtnClick")));
        this.Viewer.ChangeCyanGreenBtnClickEvent.onClick.Add(new EventDelegate(this, "on_change", new MVCPassObject(this, "ChangeCyanGreenBtnClick")));
        this.Viewer.ChangeOrangeBtnClickEvent.onClick.Add(new EventDelegate(this, "on_change", new MVCPassObject(this, "ChangeOrangeBtnClick")));
        this.Viewer.ChangeYellowBtnClickEvent.onClick.Add(new EventDelegate(this, "on_change", new MVCPassObject(this, "ChangeYellowBtnClick")));

        // These seven unload buttons all reach on_unload, which sends "TakeOff" with the slot's
        // stored index.
        this.Viewer.UnloadYellowBtnClickEvent.onClick.Add(new EventDelegate(this, "on_unload", new MVCPassObject(this, "UnloadYellowBtnClick")));
        this.Viewer.UnloadGreenBtnClickEvent.onClick.Add(new EventDelegate(this, "on_unload", new MVCPassObject(this, "UnloadGreenBtnClick")));
        this.Viewer.UnloadBlueBtnClickEvent.onClick.Add(new EventDelegate(this, "on_unload", new MVCPassObject(this, "UnloadBlueBtnClick")));
        this.Viewer.UnloadPurpleBtnClickEvent.onClick.Add(new EventDelegate(this, "on_unload", new MVCPassObject(this, "UnloadPurpleBtnClick")));
        this.Viewer.UnloadPinkBtnClickEvent.onClick.Add(new EventDelegate(this, "on_unload", new MVCPassObject(this, "UnloadPinkBtnClick")));
        this.Viewer.UnloadOrangeBtnClickEvent.onClick.Add(new EventDelegate(this, "on_unload", new MVCPassObject(this, "UnloadOrangeBtnClick")));
        this.Viewer.UnloadCyanGreenBtnClickEvent.onClick.Add(new EventDelegate(this, "on_unload", new MVCPassObject(this, "UnloadCyanGreenBtnClick")));

        // All eight refine buttons, red included, reach xilian_gem, which looks up the slot's
        // stored gem id.
        this.Viewer.XilianRedGemBtnClickEvent.onClick.Add(new EventDelegate(this, "xilian_gem", new MVCPassObject(this, "XilianRedGemBtnClick")));
        this.Viewer.XilianBlueGemBtnClickEvent.onClick.Add(new EventDelegate(this, "xilian_gem", new MVCPassObject(this, "XilianBlueGemBtnClick")));
        this.Viewer.XilianGreenGemBtnClickEvent.onClick.Add(new EventDelegate(this, "xilian_gem", new MVCPassObject(this, "XilianGreenGemBtnClick")));
        this.Viewer.XilianOrangeGemBtnClickEvent.onClick.Add(new EventDelegate(this, "xilian_gem", new MVCPassObject(this, "XilianOrangeGemBtnClick")));
        this.Viewer.XilianPurpleGemBtnClickEvent.onClick.Add(new EventDelegate(this, "xilian_gem", new MVCPassObject(this, "XilianPurpleGemBtnClick")));
        this.Viewer.XilianPinkGemBtnClickEvent.onClick.Add(new EventDelegate(this, "xilian_gem", new MVCPassObject(this, "XilianPinkGemBtnClick")));
        this.Viewer.XilianCyanGreenGemBtnClickEvent.onClick.Add(new EventDelegate(this, "xilian_gem", new MVCPassObject(this, "XilianCyanGreenGemBtnClick")));
        this.Viewer.XilianYellowGemBtnClickEvent.onClick.Add(new EventDelegate(this, "xilian_gem", new MVCPassObject(this, "XilianYellowGemBtnClick")));

        // On_ClickedEquipInfo and On_ChangeAddedGem listen on the default centre, unlike
        // CloseGemList above, which listens on Msger.
        NotificationCenter.DefaultCenter().AddObserver(this, "On_ClickedEquipInfo");
        NotificationCenter.DefaultCenter().AddObserver(this, "On_ChangeAddedGem");

        // The two observers above are registered before "CreatePerfabDone" is posted, so any reply
        // sent in answer to this post already has a listener.
        NotificationCenter.DefaultCenter().PostNotification(this, "CreatePerfabDone");
        // This observer is registered only after "CreatePerfabDone" has been posted.
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxTianMing_Init");
    }

    /// <summary>
    /// The guide observers are registered here rather than in AddEvent, so a guide step can find or
    /// press the one-key-wear button as soon as the component wakes, before Start has run.
    /// </summary>
    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "getGuidePos");
        NotificationCenter.DefaultCenter().AddObserver(this, "GuideClick");
    }

    /// <summary>
    /// Answers a guide position query only when its "type" field is 30, by posting "setGuidePos"
    /// with the world position of the one-key-wear button; any other type is ignored.
    /// </summary>
    private void getGuidePos(Notification e)
    {
        int location = RuntimeServices.UnboxInt32(Reflect.field(e.data, "type"));
        if (location == 30)
        {
            NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos",
                (this.Viewer.OneKeyWearBtnClickEvent.transform.position));
        }
    }

    /// <summary>
    /// A guide click with type 30 runs the same branch as a real press of the one-key-wear button;
    /// other types do nothing.
    /// </summary>
    private void GuideClick(Notification e)
    {
        int a = RuntimeServices.UnboxInt32(Reflect.field(e.data, "type"));
        if (a == 30)
        {
            // Builds the MVCPassObject by hand with the same name that AddEvent gives that button,
            // so on_click cannot tell this apart from a real click.
            on_click(new MVCPassObject(this, "OneKeyWearBtnClick"));
        }
    }

    /// <summary>
    /// Start has to create the gem list before AddEvent, because AddEvent posts "CreatePerfabDone"
    /// and the handlers it wires can use c_GemList.
    /// </summary>
    public virtual void Start()
    {
        // c_GemList may already exist if a "GemWearAddList" notification arrived first and
        // On_ChangeAddedGem built it lazily.
        if (null == this.c_GemList)
        {
            this.c_GemList = new C_GemList();
            this.c_GemList.Build(this.Msger);
        }

        // The list starts hidden either way; On_ChangeAddedGem is the only place that shows it.
        this.c_GemList.SetViewerActive(false);
        this.AddEvent();
    }

    /// <summary>
    /// Tears down only the gem list, not this component or its GameObject; the CloseClick branch of
    /// on_click calls it. A later "GemWearAddList" notification rebuilds the list.
    /// </summary>
    public virtual void Destroy()
    {
        if (null != this.c_GemList)
        {
            this.c_GemList.Destroy();
            this.c_GemList = null;
        }
    }

    /// <summary>
    /// Copies the stored sprite name onto the equipment icon every frame, so any other code that
    /// sets the icon is overwritten on the next frame. Before the first "GemEquip" event the stored
    /// name is null.
    /// </summary>
    public virtual void Update()
    {
        this.Viewer.SelectedEquip.spriteName = this.EquipIconSpriteName;
    }

    /// <summary>
    /// Reads EventParam.CurGemPro from the notification and shows it after a fixed label prefix.
    /// </summary>
    private void on_HxTianMing_Init(Notification e)
    {
        string _CurGemPro = (Reflect.field(Reflect.field(e.data, "EventParam"), "CurGemPro")).ToString();
        // Unlike the "Equip" branch of On_ClickedEquipInfo, no "%" is appended here.
        this.Viewer.GemPlus.text = RuntimeServices.op_Addition("宝石属性效果+", _CurGemPro);
    }

    /// <summary>
    /// Asks the gem panel to refine the gem in one slot. The id comes from the ids stored by
    /// On_ClickedEquipInfo. If a slot holds no gem on the selected equipment, its id is null. An
    /// unknown button name leaves GemId unset, but the request is still sent.
    /// </summary>
    public virtual void xilian_gem(MVCPassObject _v)
    {
        // A new parameter object is built for each click, so a GemId set on one click never
        // carries over to the next request.
        DynamicObject _param = new DynamicObject();
        if ("XilianRedGemBtnClick" == _v.name)
        {
            Reflect.setField(_param, "GemId", this.gemIdRed);
        }
        else if ("XilianBlueGemBtnClick" == _v.name)
        {
            Reflect.setField(_param, "GemId", this.gemIdBlue);
        }
        else if ("XilianGreenGemBtnClick" == _v.name)
        {
            Reflect.setField(_param, "GemId", this.gemIdGreen);
        }
        else if ("XilianOrangeGemBtnClick" == _v.name)
        {
            Reflect.setField(_param, "GemId", this.gemIdOrange);
        }
        else if ("XilianPurpleGemBtnClick" == _v.name)
        {
            Reflect.setField(_param, "GemId", this.gemIdPurple);
        }
        else if ("XilianPinkGemBtnClick" == _v.name)
        {
            Reflect.setField(_param, "GemId", this.gemIdPink);
        }
        else if ("XilianCyanGreenGemBtnClick" == _v.name)
        {
            Reflect.setField(_param, "GemId", this.gemIdCyanGreen);
        }
        else if ("XilianYellowGemBtnClick" == _v.name)
        {
            Reflect.setField(_param, "GemId", this.gemIdYellow);
        }
        // IsBag is always false from this panel; the XiLianBtnClick branch of on_click sends the
        // same request with string.Empty as GemId in place of a slot's id.
        Reflect.setField(_param, "IsBag", false);
        this.sendMessage(_param, "GemPanel", "UIGemPanel", "Succinct");
    }

    /// <summary>
    /// Unloads the gem from one of seven slots (red is handled in on_click). It sends "TakeOff"
    /// with CurPage 0 and the index that showEquipGem stored for that slot, then redraws the slot
    /// as empty straight away without waiting for a reply. An unknown button name does nothing.
    /// </summary>
    public virtual void on_unload(MVCPassObject _v)
    {
        if ("UnloadYellowBtnClick" == _v.name)
        {
            DynamicObject _param = new DynamicObject();
            Reflect.setField(_param, "CurPage", 0);
            Reflect.setField(_param, "Index", this.GemIndexYellow);
            this.sendMessage(_param, "GemPanel", "UIGemPanel", "TakeOff");
            // Hiding the label and gem sprite and showing the plus sprite makes on_click treat
            // this slot as empty on the next circle click.
            this.Viewer.AdditionalListYellow.active = false;
            this.Viewer.LabelYellow.active = false;
            this.Viewer.SpriteYellow.active = false;
            this.Viewer.SpriteYellowPlus.active = true;
        }
        else if ("UnloadGreenBtnClick" == _v.name)
        {
            DynamicObject _param = new DynamicObject();
            Reflect.setField(_param, "CurPage", 0);
            Reflect.setField(_param, "Index", this.GemIndexGreen);
            this.sendMessage(_param, "GemPanel", "UIGemPanel", "TakeOff");
            this.Viewer.AdditionalListGreen.active = false;
            this.Viewer.LabelGreen.active = false;
            this.Viewer.SpriteGreen.active = false;
            this.Viewer.SpriteGreenPlus.active = true;
        }
        else if ("UnloadBlueBtnClick" == _v.name)
        {
            DynamicObject _param = new DynamicObject();
            Reflect.setField(_param, "CurPage", 0);
            Reflect.setField(_param, "Index", this.GemIndexBlue);
            this.sendMessage(_param, "GemPanel", "UIGemPanel", "TakeOff");
            this.Viewer.AdditionalListBlue.active = false;
            this.Viewer.LabelBlue.active = false;
            this.Viewer.SpriteBlue.active = false;
            this.Viewer.SpriteBluePlus.active = true;
        }
        else if ("UnloadPurpleBtnClick" == _v.name)
        {
            DynamicObject _param = new DynamicObject();
            Reflect.setField(_param, "CurPage", 0);
            Reflect.setField(_param, "Index", this.GemIndexPurple);
            this.sendMessage(_param, "GemPanel", "UIGemPanel", "TakeOff");
            this.Viewer.AdditionalListPurple.active = false;
            this.Viewer.LabelPurple.active = false;
            this.Viewer.SpritePurple.active = false;
            this.Viewer.SpritePurplePlus.active = true;
        }
        else if ("UnloadPinkBtnClick" == _v.name)
        {
            DynamicObject _param = new DynamicObject();
            Reflect.setField(_param, "CurPage", 0);
            Reflect.setField(_param, "Index", this.GemIndexPink);
            this.sendMessage(_param, "GemPanel", "UIGemPanel", "TakeOff");
            this.Viewer.AdditionalListPink.active = false;
            this.Viewer.LabelPink.active = false;
            this.Viewer.SpritePink.active = false;
            this.Viewer.SpritePinkPlus.active = true;
        }
        else if ("UnloadOrangeBtnClick" == _v.name)
        {
            DynamicObject _param = new DynamicObject();
            Reflect.setField(_param, "CurPage", 0);
            Reflect.setField(_param, "Index", this.GemIndexOrange);
            this.sendMessage(_param, "GemPanel", "UIGemPanel", "TakeOff");
            this.Viewer.AdditionalListOrange.active = false;
            this.Viewer.LabelOrange.active = false;
            this.Viewer.SpriteOrange.active = false;
            this.Viewer.SpriteOrangePlus.active = true;
        }
        else if ("UnloadCyanGreenBtnClick" == _v.name)
        {
            DynamicObject _param = new DynamicObject();
            Reflect.setField(_param, "CurPage", 0);
            Reflect.setField(_param, "Index", this.GemIndexCyanGreen);
            this.sendMessage(_param, "GemPanel", "UIGemPanel", "TakeOff");
            this.Viewer.AdditionalListCyanGreen.active = false;
            this.Viewer.LabelCyanGreen.active = false;
            this.Viewer.SpriteCyanGreen.active = false;
            this.Viewer.SpriteCyanGreenPlus.active = true;
        }
    }

    /// <summary>
    /// Asks for the list of wearable gems of the slot's type code, such as "QINGYU" for blue, and
    /// closes that slot's action list. Red is handled in on_click, and an unknown name does
    /// nothing.
    /// </summary>
    public virtual void on_change(MVCPassObject _v)
    {
        if ("ChangeBlueBtnClick" == _v.name)
        {
            // The gem code is passed as the bare EventParam string, not wrapped in an object;
            // on_click sends the same string for a circle click on an empty blue slot.
            this.sendMessage("QINGYU", "GemPanel", "UIGemPanel", "GemWearAddList");
            this.Viewer.AdditionalListBlue.active = false;
        }
        else if ("ChangeGreenBtnClick" == _v.name)
        {
            this.sendMessage("CUISHI", "GemPanel", "UIGemPanel", "GemWearAddList");
            this.Viewer.AdditionalListGreen.active = false;
        }
        else if ("ChangePinkBtnClick" == _v.name)
        {
            this.sendMessage("FENGJING", "GemPanel", "UIGemPanel", "GemWearAddList");
            this.Viewer.AdditionalListPink.active = false;
        }
        else if ("ChangePurpleBtnClick" == _v.name)
        {
            this.sendMessage("ZIJING", "GemPanel", "UIGemPanel", "GemWearAddList");
            this.Viewer.AdditionalListPurple.active = false;
        }
        else if ("ChangeCyanGreenBtnClick" == _v.name)
        {
            this.sendMessage("BIYU", "GemPanel", "UIGemPanel", "GemWearAddList");
            this.Viewer.AdditionalListCyanGreen.active = false;
        }
        else if ("ChangeOrangeBtnClick" == _v.name)
        {
            this.sendMessage("JINSHI", "GemPanel", "UIGemPanel", "GemWearAddList");
            this.Viewer.AdditionalListOrange.active = false;
        }
        else if ("ChangeYellowBtnClick" == _v.name)
        {
            this.sendMessage("HUANGYU", "GemPanel", "UIGemPanel", "GemWearAddList");
            this.Viewer.AdditionalListYellow.active = false;
        }
    }

    /// <summary>
    /// Handles the close, menu, circle, red-slot, refine, one-key-wear and equipment-icon buttons,
    /// picking the branch by the MVCPassObject name. A name that matches no branch does nothing.
    /// </summary>
    private void on_click(MVCPassObject _v)
    {
        // Never changes, so each comparison with a slot's plus sprite below is true exactly when
        // that slot is showing as empty.
        bool _isShow = true;
        // Closing returns to the people-property menu. It passes selectedIndex, which was last set
        // by a "Hero" event and is 0 if none has arrived.
        if ("CloseClick" == _v.name)
        {
            DynamicObject _param = new DynamicObject();
            Reflect.setField(_param, "EventType", "click");
            Reflect.setField(_param, "EventNode", "Menu");
            Reflect.setField(_param, "EventThingsName", "Show");
            Reflect.setField(_param, "EventParam", this.selectedIndex);
            Reflect.setField(_param, "EventFrom", "UIMenuPeopleProperty");
            // This envelope carries the same fields as the one sendMessage builds, but it is
            // addressed to the Menu node with "Show"; it is built by hand here.
            NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _param);
            // Calls this class's own parameterless Destroy, which disposes the gem list; the
            // panel's objects stay in place.
            Destroy();
        }
        else if ("TianmingBtnClick" == _v.name)
        {
            // No parameter is needed to open the TianMing node.
            this.sendMessage(null, "TianMing", "UITianMing", "Show");
        }
        else if ("OpenBagBtnClick" == _v.name)
        {
            // Opens the bag frame with "Gem" as the parameter.
            this.sendMessage("Gem", "Menu", "UIMenuBagFrame", "Show");
        }
        else if ("RedCircleClick" == _v.name)
        {
            // All eight action lists are hidden first, so at most one slot's list is open after
            // any circle click.
            this.setPlusListActive();
            // Empty slot (plus sprite showing): ask for gems of code "BAIYU" to wear. Filled slot:
            // open its action list. For example, after a "GemEquip" list with a BAIYU gem,
            // SpriteRedPlus is inactive, so the click opens AdditionalListRed.
            if (_isShow == this.Viewer.SpriteRedPlus.active)
            {
                this.sendMessage("BAIYU", "GemPanel", "UIGemPanel", "GemWearAddList");
            }
            else
            {
                // The action list holds this slot's change, unload and refine buttons; those
                // handlers close it again.
                this.Viewer.AdditionalListRed.active = true;
            }
        }
        else if ("BlueCircleClick" == _v.name)
        {
            this.setPlusListActive();
            if (_isShow == this.Viewer.SpriteBluePlus.active)
            {
                this.sendMessage("QINGYU", "GemPanel", "UIGemPanel", "GemWearAddList");
            }
            else
            {
                this.Viewer.AdditionalListBlue.active = true;
            }
        }
        else if ("GreenCircleClick" == _v.name)
        {
            this.setPlusListActive();
            if (_isShow == this.Viewer.SpriteGreenPlus.active)
            {
                this.sendMessage("CUISHI", "GemPanel", "UIGemPanel", "GemWearAddList");
            }
            else
            {
                this.Viewer.AdditionalListGreen.active = true;
            }
        }
        else if ("OrangeCircleClick" == _v.name)
        {
            this.setPlusListActive();
            if (_isShow == this.Viewer.SpriteOrangePlus.active)
            {
                this.sendMessage("JINSHI", "GemPanel", "UIGemPanel", "GemWearAddList");
            }
            else
            {
                this.Viewer.AdditionalListOrange.active = true;
            }
        }
        else if ("PinkCircleClick" == _v.name)
        {
            this.setPlusListActive();
            if (_isShow == this.Viewer.SpritePinkPlus.active)
            {
                this.sendMessage("FENGJING", "GemPanel", "UIGemPanel", "GemWearAddList");
            }
            else
            {
                this.Viewer.AdditionalListPink.active = true;
            }
        }
        else if ("YellowCircleClick" == _v.name)
        {
            this.setPlusListActive();
            if (_isShow == this.Viewer.SpriteYellowPlus.active)
            {
                this.sendMessage("HUANGYU", "GemPanel", "UIGemPanel", "GemWearAddList");
            }
            else
            {
                this.Viewer.AdditionalListYellow.active = true;
            }
        }
        else if ("PurpleCircleClick" == _v.name)
        {
            this.setPlusListActive();
            if (_isShow == this.Viewer.SpritePurplePlus.active)
            {
                this.sendMessage("ZIJING", "GemPanel", "UIGemPanel", "GemWearAddList");
            }
            else
            {
                this.Viewer.AdditionalListPurple.active = true;
            }
        }
        else if ("CyanGreenCircleClick" == _v.name)
        {
            this.setPlusListActive();
            if (_isShow == this.Viewer.SpriteCyanGreenPlus.active)
            {
                this.sendMessage("BIYU", "GemPanel", "UIGemPanel", "GemWearAddList");
            }
            else
            {
                this.Viewer.AdditionalListCyanGreen.active = true;
            }
        }
        else if ("UnloadRedBtnClick" == _v.name)
        {
            // Same steps as the branches of on_unload, for the red slot: send "TakeOff" with
            // GemIndexRed and CurPage 0, then redraw the slot as empty.
            DynamicObject _param = new DynamicObject();
            Reflect.setField(_param, "CurPage", 0);
            Reflect.setField(_param, "Index", this.GemIndexRed);
            this.sendMessage(_param, "GemPanel", "UIGemPanel", "TakeOff");
            this.Viewer.AdditionalListRed.active = false;
            this.Viewer.LabelRed.active = false;
            this.Viewer.SpriteRed.active = false;
            this.Viewer.SpriteRedPlus.active = true;
        }
        else if ("ChangeRedBtnClick" == _v.name)
        {
            // Same steps as on_change, for red: request wearable "BAIYU" gems and close the red
            // action list.
            this.sendMessage("BAIYU", "GemPanel", "UIGemPanel", "GemWearAddList");
            this.Viewer.AdditionalListRed.active = false;
        }
        else if ("XiLianBtnClick" == _v.name)
        {
            // The general refine button sends string.Empty as GemId rather than any slot's id, and
            // IsBag false.
            DynamicObject _param = new DynamicObject();
            Reflect.setField(_param, "GemId", string.Empty);
            Reflect.setField(_param, "IsBag", false);
            this.sendMessage(_param, "GemPanel", "UIGemPanel", "Succinct");
        }
        else if ("TouchToCloseBtnClick" == _v.name)
        {
            // Touching outside only closes the open action lists; it sends nothing.
            this.setPlusListActive();
        }
        else if ("OneKeyWearBtnClick" == _v.name)
        {
            // Sends the EquipId stored by the last "GemEquip" event; before any such event it is
            // null.
            DynamicObject _param = new DynamicObject();
            Reflect.setField(_param, "Id", this.EquipId);
            this.sendMessage(_param, "GemPanel", "UIGemPanel", "OneKeyWear");
        }
        else if ("EquipIconClick" == _v.name)
        {
            // Sends a request with no parameter; the equipment being asked about is not part of
            // the message.
            this.sendMessage(null, "GemPanel", "UIGemPanel", "CheckEquipInfo");
        }
    }

    /// <summary>
    /// Reacts only to a "GemWearAddList" reply. It rebuilds the gem list if CloseGemList or Destroy
    /// has disposed it, then shows it and hands it the reply's EventParam.
    /// </summary>
    private void On_ChangeAddedGem(Notification e)
    {
        if ("GemWearAddList" == (Reflect.field(e.data, "EventThingsName") as string))
        {
            // Build must run before SetViewerActive and SetInfo, since those are called on the
            // list that Build sets up with Msger.
            if (null == this.c_GemList)
            {
                this.c_GemList = new C_GemList();
                this.c_GemList.Build(this.Msger);
            }

            // The list is made visible before its contents are set; Start and a rebuild keep it
            // hidden until this point.
            this.c_GemList.SetViewerActive(true);
            this.c_GemList.SetInfo(Reflect.field(e.data, "EventParam"));
        }
    }

    private void setInfo(Notification e)
    {
    }

    /// <summary>
    /// Dispatches on EventThingsName. "GemEquip" refreshes the equipment icon, level and all eight
    /// slots; "Hero" stores the index used when closing; "Equip" updates the total gem bonus label.
    /// Any other name is ignored.
    /// </summary>
    private void On_ClickedEquipInfo(Notification e)
    {
        string _eventType = Reflect.field(e.data, "EventThingsName") as string;
        if ("GemEquip" == _eventType)
        {
            // EventParam holds equipInfo, which gives the icon, id and strengthen level, and Gems,
            // the array of equipped gems.
            object _param = Reflect.field(e.data, "EventParam");
            object _equipInfo = Reflect.field(_param, "equipInfo");
            // Both values are read with "as string", so a non-string field becomes null. Update
            // then shows a null sprite name, and one-key-wear sends a null Id.
            EquipIconSpriteName = Reflect.field(_equipInfo, "Map") as string;
            EquipId = Reflect.field(_equipInfo, "Id") as string;
            object _gemInfo = Reflect.field(_param, "Gems");
            // Every slot is emptied first, so slots with no gem in this list show as empty.
            this.clearEquipGem();
            // Each gem's colour code picks its slot. A gem with an unknown code is skipped. If two
            // gems share a code, the later one wins.
            for (int i = 0; i < HxArray.getLength(_gemInfo as Array); i++)
            {
                object _GemArray = HxArray.getChildByIndex(_gemInfo as Array, i);
                string color = Reflect.field(_GemArray, "type") as string;
                if ("BAIYU" == color)
                {
                    this.gemIdRed = Reflect.field(_GemArray, "Id") as string;
                }
                else if ("CUISHI" == color)
                {
                    this.gemIdGreen = Reflect.field(_GemArray, "Id") as string;
                }
                else if ("ZIJING" == color)
                {
                    this.gemIdPurple = Reflect.field(_GemArray, "Id") as string;
                }
                else if ("HUANGYU" == color)
                {
                    this.gemIdYellow = Reflect.field(_GemArray, "Id") as string;
                }
                else if ("BIYU" == color)
                {
                    this.gemIdCyanGreen = Reflect.field(_GemArray, "Id") as string;
                }
                else if ("FENGJING" == color)
                {
                    this.gemIdPink = Reflect.field(_GemArray, "Id") as string;
                }
                else if ("QINGYU" == color)
                {
                    this.gemIdBlue = Reflect.field(_GemArray, "Id") as string;
                }
                else if ("JINSHI" == color)
                {
                    this.gemIdOrange = Reflect.field(_GemArray, "Id") as string;
                }
            }
            // Set here as well as in Update, so the icon changes in this frame rather than the
            // next one.
            this.Viewer.SelectedEquip.spriteName = this.EquipIconSpriteName;
            // Shows the strengthen level with a leading plus: a StrenthLevel of 5 shows as "+5".
            this.Viewer.Rank.text = RuntimeServices.op_Addition("+", Reflect.field(_equipInfo, "StrenthLevel").ToString());
            // Slots that appear in the gem list are redrawn. Slots not listed stay empty.
            this.showEquipGem(_gemInfo);
        }
        else if ("Hero" == _eventType)
        {
            // Stored only for the CloseClick branch of on_click, which passes it back to the Menu
            // node.
            this.selectedIndex = RuntimeServices.UnboxInt32(Reflect.field(Reflect.field(e.data, "EventParam"), "SelectedIndex"));
        }
        else if ("Equip" == _eventType)
        {
            // The value is kept as text. For example, an AllGemProperty of 12 gives the fixed
            // prefix followed by "12%".
            this.GemCondenseValue = Reflect.field(Reflect.field(e.data, "EventParam"), "AllGemProperty").ToString();
            this.Viewer.GemPlus.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("宝石属性效果+", this.GemCondenseValue), "%");
        }
    }

    /// <summary>
    /// Disposes the gem list when "CloseGemList" arrives on Msger; the next "GemWearAddList" reply
    /// rebuilds it in On_ChangeAddedGem.
    /// </summary>
    private void CloseGemList(Notification e)
    {
        if (null != this.c_GemList)
        {
            this.c_GemList.Destroy();
            this.c_GemList = null;
        }
    }

    /// <summary>
    /// Hides the action list of every one of the eight slots; it never shows one. Circle clicks,
    /// touch-to-close and clearEquipGem all rely on it to leave no list open.
    /// </summary>
    private void setPlusListActive()
    {
        this.Viewer.AdditionalListRed.active = false;
        this.Viewer.AdditionalListYellow.active = false;
        this.Viewer.AdditionalListGreen.active = false;
        this.Viewer.AdditionalListBlue.active = false;
        this.Viewer.AdditionalListPurple.active = false;
        this.Viewer.AdditionalListPink.active = false;
        this.Viewer.AdditionalListOrange.active = false;
        this.Viewer.AdditionalListCyanGreen.active = false;
    }

    /// <summary>
    /// Shows every slot as empty and clears the stored gem ids.
    /// </summary>
    private void clearEquipGem()
    {
        this.setPlusListActive();
        this.gemIdRed = null;
        this.gemIdGreen = null;
        this.gemIdBlue = null;
        this.gemIdPink = null;
        this.gemIdPurple = null;
        this.gemIdCyanGreen = null;
        this.gemIdOrange = null;
        this.gemIdYellow = null;
        // Every slot gets the same four settings: label and gem sprite hidden, plus sprite shown,
        // perfect marker hidden. on_click reads the plus sprite to decide whether a slot is empty.
        this.Viewer.LabelRed.active = false;
        this.Viewer.SpriteRed.active = false;
        this.Viewer.SpriteRedPlus.active = true;
        this.Viewer.PerfectRed.active = false;
        this.Viewer.LabelGreen.active = false;
        this.Viewer.SpriteGreen.active = false;
        this.Viewer.SpriteGreenPlus.active = true;
        this.Viewer.PerfectGreen.active = false;
        this.Viewer.LabelBlue.active = false;
        this.Viewer.SpriteBlue.active = false;
        this.Viewer.SpriteBluePlus.active = true;
        this.Viewer.PerfectBlue.active = false;
        this.Viewer.LabelPink.active = false;
        this.Viewer.SpritePink.active = false;
        this.Viewer.SpritePinkPlus.active = true;
        this.Viewer.PerfectPink.active = false;
        this.Viewer.LabelPurple.active = false;
        this.Viewer.SpritePurple.active = false;
        this.Viewer.SpritePurplePlus.active = true;
        this.Viewer.PerfectPurple.active = false;
        this.Viewer.LabelCyanGreen.active = false;
        this.Viewer.SpriteCyanGreen.active = false;
        this.Viewer.SpriteCyanGreenPlus.active = true;
        this.Viewer.PerfectCyanGreen.active = false;
        this.Viewer.LabelOrange.active = false;
        this.Viewer.SpriteOrange.active = false;
        this.Viewer.SpriteOrangePlus.active = true;
        this.Viewer.PerfectOrange.active = false;
        this.Viewer.LabelYellow.active = false;
        this.Viewer.SpriteYellow.active = false;
        this.Viewer.SpriteYellowPlus.active = true;
        this.Viewer.PerfectYellow.active = false;
    }

    /// <summary>
    /// Wraps a request in the envelope every panel action uses: EventType "click", the target node,
    /// the sending panel name, the action name and its parameter. For example, on_change for blue
    /// sends node "GemPanel", from "UIGemPanel", action "GemWearAddList", param "QINGYU".
    /// </summary>
    private void sendMessage(object _param, string _node, string _from, string _thingsName)
    {
        DynamicObject data = new DynamicObject();
        Reflect.setField(data, "EventType", "click");
        Reflect.setField(data, "EventNode", _node);
        Reflect.setField(data, "EventFrom", _from);
        Reflect.setField(data, "EventThingsName", _thingsName);
        Reflect.setField(data, "EventParam", _param);
        // Every request goes out on the default centre under the same "main_on_event" name, so
        // receivers must tell requests apart by the fields set above.
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", data);
    }

    /// <summary>
    /// Draws each gem of the list into the slot its type code selects and stores the gem's slot
    /// index for later unloads. Slots with no gem in the list are not touched, so
    /// On_ClickedEquipInfo runs clearEquipGem first. A gem with an unknown code is skipped.
    /// </summary>
    private void showEquipGem(object _gem)
    {
        object _gemInfo = _gem;
        // The length is read once before the loop; each element is then read by position from the
        // same array.
        int _length = HxArray.getLength(_gemInfo as Array);
        for (int i = 0; i < _length; i++)
        {
            object _GemArray = HxArray.getChildByIndex(_gemInfo as Array, i);
            object _gemIndex = Reflect.field(_GemArray, "Index");
            object _gemProperty = Reflect.field(_GemArray, "Property");
            object _pngName = Reflect.field(_GemArray, "HeadPoint");
            // The code chooses the slot: "CUISHI" green, "BAIYU" red, "ZIJING" purple, "HUANGYU"
            // yellow, "BIYU" cyan-green, "FENGJING" pink, "QINGYU" blue and "JINSHI" orange, the
            // same pairing used by On_ClickedEquipInfo and the request senders.
            string color = Reflect.field(_GemArray, "type") as string;
            if (color == "CUISHI")
            {
                // IsPerfect is read per gem and decides both ways, so the marker matches the
                // current gem even if the slot showed a perfect gem before.
                Boolean _isPerfect = RuntimeServices.UnboxBoolean(Reflect.field(_GemArray, "IsPerfect"));
                this.Viewer.LabelGreen.active = true;
                this.Viewer.SpriteGreen.active = true;
                this.Viewer.SpriteGreenPlus.active = false;
                // Property and HeadPoint are applied with "as string", so a non-string value
                // leaves the label text or sprite name null.
                this.Viewer.LabelGreen.text = _gemProperty as string;
                this.Viewer.SpriteGreen.spriteName = _pngName as string;
                // The stored index is what on_unload and the red unload branch send as "Index"
                // with "TakeOff".
                this.GemIndexGreen = RuntimeServices.UnboxInt32(_gemIndex);
                if (_isPerfect)
                {
                    this.Viewer.PerfectGreen.active = true;
                }
                else
                {
                    this.Viewer.PerfectGreen.active = false;
                }
            }
            else if (color == "BAIYU")
            {
                Boolean _isPerfect = RuntimeServices.UnboxBoolean(Reflect.field(_GemArray, "IsPerfect"));
                this.Viewer.LabelRed.active = true;
                this.Viewer.SpriteRed.active = true;
                this.Viewer.SpriteRedPlus.active = false;
                this.Viewer.LabelRed.text = _gemProperty as string;
                this.Viewer.SpriteRed.spriteName = _pngName as string;
                this.GemIndexRed = RuntimeServices.UnboxInt32(_gemIndex);
                if (_isPerfect)
                {
                    this.Viewer.PerfectRed.active = true;
                }
                else
                {
                    this.Viewer.PerfectRed.active = false;
                }
            }
            else if (color == "ZIJING")
            {
                Boolean _isPerfect = RuntimeServices.UnboxBoolean(Reflect.field(_GemArray, "IsPerfect"));
                this.Viewer.LabelPurple.active = true;
                this.Viewer.SpritePurple.active = true;
                this.Viewer.SpritePurplePlus.active = false;
                this.Viewer.LabelPurple.text = _gemProperty as string;
                this.Viewer.SpritePurple.spriteName = _pngName as string;
                this.GemIndexPurple = RuntimeServices.UnboxInt32(_gemIndex);
                if (_isPerfect)
                {
                    this.Viewer.PerfectPurple.active = true;
                }
                else
                {
                    this.Viewer.PerfectPurple.active = false;
                }
            }
            else if (color == "HUANGYU")
            {
                Boolean _isPerfect = RuntimeServices.UnboxBoolean(Reflect.field(_GemArray, "IsPerfect"));
                this.Viewer.LabelYellow.active = true;
                this.Viewer.SpriteYellow.active = true;
                this.Viewer.SpriteYellowPlus.active = false;
                this.Viewer.LabelYellow.text = _gemProperty as string;
                this.Viewer.SpriteYellow.spriteName = _pngName as string;
                this.GemIndexYellow = RuntimeServices.UnboxInt32(_gemIndex);
                if (_isPerfect)
                {
                    this.Viewer.PerfectYellow.active = true;
                }
                else
                {
                    this.Viewer.PerfectYellow.active = false;
                }
            }
            else if (color == "BIYU")
            {
                Boolean _isPerfect = RuntimeServices.UnboxBoolean(Reflect.field(_GemArray, "IsPerfect"));
                this.Viewer.LabelCyanGreen.active = true;
                this.Viewer.SpriteCyanGreen.active = true;
                this.Viewer.SpriteCyanGreenPlus.active = false;
                this.Viewer.LabelCyanGreen.text = _gemProperty as string;
                this.Viewer.SpriteCyanGreen.spriteName = _pngName as string;
                this.GemIndexCyanGreen = RuntimeServices.UnboxInt32(_gemIndex);
                if (_isPerfect)
                {
                    this.Viewer.PerfectCyanGreen.active = true;
                }
                else
                {
                    this.Viewer.PerfectCyanGreen.active = false;
                }
            }
            else if (color == "FENGJING")
            {
                Boolean _isPerfect = RuntimeServices.UnboxBoolean(Reflect.field(_GemArray, "IsPerfect"));
                this.Viewer.LabelPink.active = true;
                this.Viewer.SpritePink.active = true;
                this.Viewer.SpritePinkPlus.active = false;
                this.Viewer.LabelPink.text = _gemProperty as string;
                this.Viewer.SpritePink.spriteName = _pngName as string;
                this.GemIndexPink = RuntimeServices.UnboxInt32(_gemIndex);
                if (_isPerfect)
                {
                    this.Viewer.PerfectPink.active = true;
                }
                else
                {
                    this.Viewer.PerfectPink.active = false;
                }
            }
            else if (color == "QINGYU")
            {
                Boolean _isPerfect = RuntimeServices.UnboxBoolean(Reflect.field(_GemArray, "IsPerfect"));
                this.Viewer.LabelBlue.active = true;
                this.Viewer.SpriteBlue.active = true;
                this.Viewer.SpriteBluePlus.active = false;
                this.Viewer.LabelBlue.text = _gemProperty as string;
                this.Viewer.SpriteBlue.spriteName = _pngName as string;
                this.GemIndexBlue = RuntimeServices.UnboxInt32(_gemIndex);
                if (_isPerfect)
                {
                    this.Viewer.PerfectBlue.active = true;
                }
                else
                {
                    this.Viewer.PerfectBlue.active = false;
                }
            }
            else if (color == "JINSHI")
            {
                Boolean _isPerfect = RuntimeServices.UnboxBoolean(Reflect.field(_GemArray, "IsPerfect"));
                this.Viewer.LabelOrange.active = true;
                this.Viewer.SpriteOrange.active = true;
                this.Viewer.SpriteOrangePlus.active = false;
                this.Viewer.LabelOrange.text = _gemProperty as string;
                this.Viewer.SpriteOrange.spriteName = _pngName as string;
                this.GemIndexOrange = RuntimeServices.UnboxInt32(_gemIndex);
                if (_isPerfect)
                {
                    this.Viewer.PerfectOrange.active = true;
                }
                else
                {
                    this.Viewer.PerfectOrange.active = false;
                }
            }
        }
    }

    /// <summary>
    /// Holds every widget this panel reads or toggles; each handler dereferences it directly, so it
    /// must be assigned before Start runs.
    /// </summary>
    public V_Baoshi Viewer;
    /// <summary>
    /// The centre used for "CloseGemList" and handed to C_GemList.Build; the default centre carries
    /// all other traffic.
    /// </summary>
    public NotificationCenter Msger;
    /// <summary>
    /// Created lazily and set back to null on close, so each use checks it or rebuilds it first.
    /// </summary>
    private C_GemList c_GemList;
    /// <summary>
    /// Per-colour slot indexes and gem ids, filled from the gem list sent with the "GemEquip"
    /// event. Gem ids are cleared on each such event; an index is used only while its slot shows a gem.
    /// </summary>
    private int GemIndexGreen;
    private int GemIndexRed;
    private int GemIndexYellow;
    private int GemIndexPink;
    private int GemIndexPurple;
    private int GemIndexCyanGreen;
    private int GemIndexBlue;

    private int GemIndexOrange;
    /// <summary>
    /// Set from equipInfo.Map on each "GemEquip" event and copied onto the equipment icon every
    /// frame by Update.
    /// </summary>
    private string EquipIconSpriteName;
    /// <summary>
    /// Set from equipInfo.Id on each "GemEquip" event and sent as "Id" by the one-key-wear branch.
    /// </summary>
    private string EquipId;
    private string gemIdRed;
    private string gemIdGreen;
    private string gemIdBlue;
    private string gemIdPink;

    private string gemIdPurple;
    private string gemIdCyanGreen;

    private string gemIdOrange;
    private string gemIdYellow;
    /// <summary>
    /// Kept as text from the last "Equip" event and used only to build the bonus label.
    /// </summary>
    private string GemCondenseValue;
    /// <summary>
    /// Set by "Hero" events and read only when the panel closes.
    /// </summary>
    private int selectedIndex;
}
