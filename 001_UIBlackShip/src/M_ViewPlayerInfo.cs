/*
 * Drives a player info panel. AddEvent wires the view's buttons and notification observers; clicks
 * and drags become "main_on_event" requests built by sendMessage, and "on_HxCheckEquipAceept"
 * notifications redraw the hero heads, stats, equipment or tattoo slots and the 3D doll.
 * selectIndex, state and _direct carry the current choice from a click or drag to the redraw that
 * follows. The confirm dialog and the two info popups are kept in fields and built only when their
 * field is null. They are cleared by their hide or cancel notifications, or by Destroy. Start
 * gives DragModel the shared Msger before AddEvent runs.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class M_ViewPlayerInfo : MonoBehaviour
{
    /// <summary>
    /// View holding every widget this class reads or writes; it must be assigned before Start runs.
    /// </summary>
    public V_ViewPlayerInfo Viewer;

    /// <summary>
    /// Shared message center. It is handed to DragModel and to each popup's Build, and it carries
    /// the popup, drag and creation notifications, while requests go through the default center.
    /// </summary>
    public NotificationCenter Msger;

    /// <summary>
    /// Layout selector read by SetBtnMenu: 2 and 3 move the buttons, and any other value, including
    /// the default 1, leaves them as placed.
    /// </summary>
    private int parentType = 1;

    /// <summary>
    /// Display mode: 1 shows the equipment group, and any other value shows tattoos. EquipBtnClick
    /// flips it between 1 and 2.
    /// </summary>
    private int state = 1;

    /// <summary>
    /// One-based index of the selected hero head; head i in the view is index i + 1.
    /// </summary>
    private int selectIndex = 1;

    /// <summary>
    /// Number of non-blank heroes in the last SelectInit list. It is the upper bound that
    /// dragChangHero stops at.
    /// </summary>
    private int herosLength;

    /// <summary>
    /// Nickname from the last PropertyInit, sent with friend and gang invite requests and shown in
    /// the kick prompt.
    /// </summary>
    private string heroName = string.Empty;

    private string heroId = string.Empty;

    /// <summary>
    /// Open confirmation dialog; it is non-null only between deleteGang or transferGang and a
    /// confirm or cancel.
    /// </summary>
    private C_GoldTips c_tips;

    /// <summary>
    /// When true, the next doll rebuild skips the slide animations and the old doll is destroyed at
    /// once. on_click sets it back to true, so only drag-driven hero changes animate.
    /// </summary>
    private bool roleFirstCreate = true;

    /// <summary>
    /// Contribution value shown in the kick prompt; it is set from outside through SetSetDevote.
    /// </summary>
    private int devote;

    /// <summary>
    /// Last drag direction: true moved to the previous hero and false to the next. It picks the in
    /// and out clips.
    /// </summary>
    private bool _direct;

    /// <summary>
    /// Pending dialog action for GoldTipsConfirm: 1 kicks and 2 transfers leadership. -1 means
    /// nothing has been chosen yet.
    /// </summary>
    private int btnClickType = -1;

    private C_EquipInfoContainer c_equipInfo;

    private C_TattooInfo c_tattooInfo;

    /// <summary>
    /// Equipment ids kept by data position, not by view slot, so index indeies[i] holds the id of
    /// view slot i.
    /// </summary>
    private string[] EquipIds = new string[] { string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty };

    /// <summary>
    /// Maps view slot to data position. For example, slot 0 maps to position 5 and slot 3 to
    /// position 1. Each value 0–5 appears once.
    /// </summary>
    private int[] indeies = new int[] { 5, 0, 2, 1, 4, 3 };

    private int[] equipPos = new int[] { -1, -1, -1, -1, -1 };

    /// <summary>
    /// Current 3D model of the selected hero; DestroyPeopleDoll removes it before a new one is
    /// built.
    /// </summary>
    private C_PeopleDoll c_PeopleDoll;


    /// <summary>
    /// Registers all listeners, then announces creation on Msger. Calling it twice would add every
    /// button delegate twice.
    /// </summary>
    public virtual void AddEvent()
    {
        NotificationCenter.DefaultCenter().PostNotification(this, "show_hide_maincore", false);

        // Each button calls on_click with an MVCPassObject whose name chooses the branch there, so
        // these strings must match on_click's comparisons exactly.
        Viewer.HideClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "HideClick")));
        Viewer.HideTips.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "HideTips")));
        Viewer.HideCondenseTips.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "HideCondenseTips")));
        Viewer.ShowGemCondenseEffects.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "ShowGemCondenseEffects")));
        Viewer.ShowMagicSource.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "ShowMagicSource")));
        Viewer.EquipBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "EquipBtnClick")));
        Viewer.AddFriendClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "AddFriendClick")));
        Viewer.GangInvitationClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "GangInvitationClick")));
        Viewer.GangDeleteClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "GangDeleteClick")));
        Viewer.GangTransferClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "GangTransferClick")));

        // Data replies and the gem tip arrive on the default center, not on Msger.
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxCheckEquipAceept");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxTianMing_ShowGemCondenseTips");

        // Head i is named "HeroInfoClick" + i, which on_click turns back into the one-based index
        // i + 1.
        int headCount = Viewer.HeroHead.Length;
        for (int i = 0; i < headCount; i++)
        {
            Viewer.HeroHead[i].ClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "HeroInfoClick" + i)));
        }

        // These two loops index EquipsGroup up to 6 and TattoosGroup up to 8, so the view needs at
        // least that many entries.
        for (int i = 0; i < 6; i++)
        {
            Viewer.EquipsGroup[i].EquipIconClickEvent.onClick.Add(new EventDelegate(this, "on_equipIconClick", new MVCPassObject(this, "EquipIconClick" + i)));
        }

        for (int i = 0; i < 8; i++)
        {
            Viewer.TattoosGroup[i].EquipIconClickEvent.onClick.Add(new EventDelegate(this, "on_tattooIconClick", new MVCPassObject(this, "TattooIconClick" + i)));
        }

        // Popup results and drags come through Msger, which the popups and DragModel were given.
        Msger.AddObserver(this, "GoldTipsConfirm");
        Msger.AddObserver(this, "GoldTipsCancel");
        Msger.AddObserver(this, "EquipInfoHideClickEvent");
        Msger.AddObserver(this, "TattooInfoHideClickEvent");
        Msger.AddObserver(this, "dragChangHero");
        // Posted last, so anyone reacting to it finds every observer already in place.
        Msger.PostNotification(this, "ViewPlayerInfoCreate");
    }

    /// <summary>
    /// Unity calls Start once before the first frame update. The drag model gets Msger before
    /// AddEvent registers the dragChangHero observer on it.
    /// </summary>
    public virtual void Start()
    {
        Viewer.DragModel.SetMsger(Msger);
        AddEvent();
    }

    /// <summary>
    /// This is a plain method, not Unity's OnDestroy, so the owner must call it; it closes
    /// whichever popups are still open.
    /// </summary>
    public virtual void Destroy()
    {
        if (c_equipInfo != null)
        {
            c_equipInfo.Destroy();
        }
        if (c_tips != null)
        {
            c_tips.Destroy();
        }
        if (c_tattooInfo != null)
        {
            c_tattooInfo.Destroy();
        }
    }

    /// <summary>
    /// Stores the layout type and repositions the buttons right away.
    /// </summary>
    public virtual void SetParentType(int _type)
    {
        parentType = _type;
        SetBtnMenu();
    }

    public virtual void SetSetInfo(string _id)
    {
        // Keeps the id sent with the KickOut and LeaderGiven requests.
        heroId = _id;
    }

    public virtual void SetSetDevote(int _devote)
    {
        devote = _devote;
    }

    /// <summary>
    /// index is one-based: 1 places the border on HeroHead[0]. Values below 1 or above the head
    /// count throw.
    /// </summary>
    public virtual void SetSelectIconBorder(int index)
    {
        Viewer.SelectIconBorder.position = Viewer.HeroHead[index - 1].BgSprite.transform.position;
    }

    /// <summary>
    /// e.data is a boxed bool. _direct is stored before the bounds check, so it changes even when
    /// the move is refused.
    /// </summary>
    private void dragChangHero(Notification e)
    {
        _direct = RuntimeServices.UnboxBoolean(e.data);
        if (_direct)
        {
            // At an end the drag does nothing; with selectIndex 3 and herosLength 3, a forward
            // drag returns without a request.
            if (selectIndex == 1)
            {
                return;
            }
            selectIndex--;
        }
        else
        {
            if (selectIndex == herosLength)
            {
                return;
            }
            selectIndex++;
        }
        // Requests the new hero's data. roleFirstCreate is not reset here, so the resulting doll
        // rebuild slides.
        sendMessage(selectIndex, "CheckEquip", "UICheckEquipPeople", "Left_click");
    }

    /// <summary>
    /// Finds the clicked slot by name, then sends both its data position and its stored id. For
    /// slot 0 that is Index 5 and EquipIds[5], which peopleEquipInit filled from equip entry 0.
    /// </summary>
    private void on_equipIconClick(MVCPassObject _v)
    {
        haxe.lang.DynamicObject data = new haxe.lang.DynamicObject();
        for (int i = 0; i < 6; i++)
        {
            if (("EquipIconClick" + i) == _v.name)
            {
                Reflect.setField(data, "Index", indeies[i]);
                Reflect.setField(data, "Id", EquipIds[indeies[i]]);
                sendMessage(data, "CheckEquip", "UICheckEquip", "Equip");
                break;
            }
        }
    }

    /// <summary>
    /// Tattoo slots need no mapping; the view slot index itself is sent.
    /// </summary>
    private void on_tattooIconClick(MVCPassObject _v)
    {
        for (int i = 0; i < 8; i++)
        {
            if (("TattooIconClick" + i) == _v.name)
            {
                sendMessage(i, "CheckEquip", "UICheckEquip", "Tattoo");
                break;
            }
        }
    }

    /// <summary>
    /// Undoes equipInfoInit: the panel is shown again, the popup is destroyed, and the doll is made
    /// active and set back to idle.
    /// </summary>
    private void EquipInfoHideClickEvent(Notification e)
    {
        Viewer.active = true;
        if (c_equipInfo != null)
        {
            c_equipInfo.Destroy();
            c_equipInfo = null;
        }
        if (c_PeopleDoll != null)
        {
            M_PeopleDoll doll = c_PeopleDoll.Modeler;
            doll.Viewer.active = true;
            doll.Play("idle");
        }
    }

    /// <summary>
    /// Same as EquipInfoHideClickEvent, for the tattoo popup.
    /// </summary>
    private void TattooInfoHideClickEvent(Notification e)
    {
        Viewer.active = true;
        if (c_tattooInfo != null)
        {
            c_tattooInfo.Destroy();
            c_tattooInfo = null;
        }
        if (c_PeopleDoll != null)
        {
            M_PeopleDoll doll = c_PeopleDoll.Modeler;
            doll.Viewer.active = true;
            doll.Play("idle");
        }
    }

    /// <summary>
    /// Does nothing unless a dialog is open. A btnClickType other than 1 or 2 sends no request, but
    /// the dialog is still closed and the panel close is still posted.
    /// </summary>
    private void GoldTipsConfirm(Notification e)
    {
        if (c_tips != null)
        {
            if (btnClickType == 1)
            {
                sendMessage(heroId, "TongPanel", "UITongInfo", "KickOut");
            }
            else if (btnClickType == 2)
            {
                sendMessage(heroId, "TongPanel", "UITongInfo", "LeaderGiven");
            }
            // Closes the dialog through the cancel path, which accepts the null notification.
            GoldTipsCancel(null);
            // The same notification as HideClick, so confirming also closes the panel.
            Msger.PostNotification(this, "ViewPlayerInfoClickEvent");
        }
    }

    private void on_HxTianMing_ShowGemCondenseTips(Notification e)
    {
        // Shows the condense tip and fills it from the event's EventParam.
        Viewer.ShowCondenseTips.active = true;
        showPopupInfo2(Reflect.field(e.data, "EventParam"));
    }

    /// <summary>
    /// Writes two colored lines: the level followed by the gem effect value. The second assignment
    /// appends to the first.
    /// </summary>
    private void showPopupInfo2(object param)
    {
        Viewer.ShowCondenseInfo.text = " [ffff00]Level [00ff00]" + Reflect.field(param, "Level").ToString() + "[ffff00]级\n";
        Viewer.ShowCondenseInfo.text = Viewer.ShowCondenseInfo.text + ("[ffff00]宝石效果+ [00ff00]" + Reflect.field(param, "CurGemPro"));
    }

    /// <summary>
    /// Destroys and clears the dialog so a later gang button can build a new one.
    /// </summary>
    private void GoldTipsCancel(Notification e)
    {
        if (c_tips != null)
        {
            c_tips.Destroy();
            c_tips = null;
        }
    }

    /// <summary>
    /// Every click resets roleFirstCreate, so a doll built from a click-driven reply appears
    /// without sliding.
    /// </summary>
    public virtual void on_click(MVCPassObject _v)
    {
        roleFirstCreate = true;
        if ("HideClick" == _v.name)
        {
            Msger.PostNotification(this, "ViewPlayerInfoClickEvent");
        }
        else if ("EquipBtnClick" == _v.name)
        {
            // Flips the mode and asks again for the same hero, so the TexEquipInit reply redraws
            // the other group.
            if (state == 1)
            {
                state = 2;
            }
            else
            {
                state = 1;
            }
            sendMessage(selectIndex, "CheckEquip", "UICheckEquipPeople", "Left_click");
        }
        else if ("ShowGemCondenseEffects" == _v.name)
        {
            sendMessage(null, "TianMing", "UITianMing", "ShowTip");
        }
        else if ("AddFriendClick" == _v.name)
        {
            sendMessage(heroName, "Friend_Page", "UIFriend_Page", "Add");
        }
        else if ("ShowMagicSource" == _v.name)
        {
            sendMessage(null, "CheckEquip", "UICheckDrugsoul", "Hide");
        }
        else if ("GangInvitationClick" == _v.name)
        {
            sendMessage(heroName, "GameContainer", "UIGameContainer", "Invite");
        }
        else if ("GangDeleteClick" == _v.name)
        {
            // The type is recorded only when no dialog is open, so a later confirm performs the
            // action the open dialog asked about.
            if (c_tips == null)
            {
                btnClickType = 1;
            }
            // deleteGang builds nothing while a dialog is already open.
            deleteGang();
        }
        else if ("GangTransferClick" == _v.name)
        {
            if (c_tips == null)
            {
                btnClickType = 2;
            }
            transferGang();
        }
        else if ("HideTips" == _v.name)
        {
            Viewer.ShowTips.active = false;
        }
        else if ("HideCondenseTips" == _v.name)
        {
            Viewer.ShowCondenseTips.active = false;
        }
        else
        {
            // Any name not matched above is checked against the hero heads. Names are unique, so
            // at most one head matches, and an unknown name does nothing.
            int headCount = Viewer.HeroHead.Length;
            for (int i = 0; i < headCount; i++)
            {
                if (("HeroInfoClick" + i) == _v.name)
                {
                    selectIndex = i + 1;
                    sendMessage(i + 1, "CheckEquip", "UICheckEquipPeople", "Left_click");
                }
            }
        }
    }

    /// <summary>
    /// The prompt takes heroName and devote as they are at click time.
    /// </summary>
    private void deleteGang()
    {
        if (c_tips == null)
        {
            c_tips = new C_GoldTips();
            c_tips.Build(Msger);
            c_tips.SetSelectActive(false);
            c_tips.SetViewPositionZ(-1000);
            c_tips.SetTips("踢除[0064ff]" + heroName + "[f2f1a7]会扣除[00ff00]" + devote + "[f2f1a7]点贡献值\n    是否将该成员开除联盟?");
        }
    }

    private void transferGang()
    {
        if (c_tips == null)
        {
            c_tips = new C_GoldTips();
            c_tips.Build(Msger);
            c_tips.SetSelectActive(false);
            c_tips.SetViewPositionZ(-1000);
            c_tips.SetTips("是否将盟主移交给该玩家?");
        }
    }

    /// <summary>
    /// Dispatches on EventThingsName; the static Equals compares string values. GatherInit and
    /// unknown names are ignored.
    /// </summary>
    private void on_HxCheckEquipAceept(Notification e)
    {
        object thingsName = Reflect.field(e.data, "EventThingsName");
        if (Equals(thingsName, "SelectInit"))
        {
            peoplePropertySelectInit(Reflect.field(e.data, "EventParam"));
        }
        else if (Equals(thingsName, "PropertyInit"))
        {
            peoplePropertyInit(Reflect.field(e.data, "EventParam"));
        }
        else if (Equals(thingsName, "TexEquipInit"))
        {
            peopleEquipInit(Reflect.field(e.data, "EventParam"));
        }
        else
        {
            if (Equals(thingsName, "GatherInit"))
            {
                return;
            }
            if (Equals(thingsName, "EquipInfo"))
            {
                equipInfoInit(Reflect.field(e.data, "EventParam"));
            }
            else if (Equals(thingsName, "TattooInfo"))
            {
                tattooInfoInit(Reflect.field(e.data, "EventParam"));
            }
            else if (Equals(thingsName, "CheckDrugsoul"))
            {
                Viewer.ShowTips.active = true;
                showPopupInfo(Reflect.field(e.data, "EventParam"));
            }
        }
    }

    /// <summary>
    /// The EventParam is coerced to text and shown as is.
    /// </summary>
    private void showPopupInfo(object param)
    {
        Viewer.ShowInfo.text = AsString(param);
    }

    /// <summary>
    /// Only the first reply while no popup is open builds one. The panel stays hidden until
    /// EquipInfoHideClickEvent.
    /// </summary>
    private void equipInfoInit(object param)
    {
        if (c_equipInfo == null)
        {
            c_equipInfo = new C_EquipInfoContainer();
            c_equipInfo.Build(Msger);
            c_equipInfo.SetBtnMenu(3, -1);
            c_equipInfo.SetInfo(param);
            Viewer.active = false;
        }
    }

    private void tattooInfoInit(object param)
    {
        if (c_tattooInfo == null)
        {
            c_tattooInfo = new C_TattooInfo();
            c_tattooInfo.Build(Msger);
            c_tattooInfo.SetBtnMenu(3);
            c_tattooInfo.SetInfo(param);
            Viewer.active = false;
        }
    }

    /// <summary>
    /// The mode chooses which group is shown, and the button label names the group that a click
    /// switches to.
    /// </summary>
    private void peopleEquipInit(object _param)
    {
        if (state == 1)
        {
            Viewer.EquipsGroupObj.active = true;
            Viewer.TattoosGroupObj.active = false;
            Viewer.EquipBtnLabel.text = "纹  身";

            // Reads the first six entries of Equips.equip. An entry without an Id is an empty
            // slot.
            object equips = Reflect.field(_param, "Equips");
            object equipList = Reflect.field(equips, "equip");
            int level = 0;
            string strengthenText = string.Empty;
            for (int i = 0; i < 6; i++)
            {
                object equip = HxArray.getChildByIndex(AsArray(equipList), i);
                if (Reflect.hasField(equip, "Id"))
                {
                    // EquipIds is indexed by the mapped position, and on_equipIconClick reads
                    // it through the same mapping.
                    EquipIds[indeies[i]] = AsString(Reflect.field(equip, "Id"));
                    Viewer.EquipsGroup[i].EquipIconObj.active = true;
                    Viewer.EquipsGroup[i].EquipIconSprite.spriteName = AsString(Reflect.field(equip, "HeadPoint"));
                    Viewer.EquipsGroup[i].EquipIconButton.normalSprite = AsString(Reflect.field(equip, "HeadPoint"));
                    level = RuntimeServices.UnboxInt32(Reflect.field(equip, "Level"));
                    bool isSuccess = RuntimeServices.UnboxBoolean(Reflect.field(equip, "IsSuccess"));
                    // Label rules: a level above 0 shows a green "+level", 0 shows nothing, and a
                    // failed IsSuccess replaces either with a red "+level". For example, level 0
                    // and failed gives "[ff0000]+0".
                    if (level > 0)
                    {
                        strengthenText = "[00ff00]+" + level;
                    }
                    else
                    {
                        strengthenText = string.Empty;
                    }
                    if (!isSuccess)
                    {
                        strengthenText = "[ff0000]+" + level;
                    }
                    Viewer.EquipsGroup[i].EquipStrengthenLabel.text = strengthenText;
                }
                else
                {
                    // An empty slot hides its icon and clears its label, but its EquipIds entry is
                    // left as it was.
                    Viewer.EquipsGroup[i].EquipIconObj.active = false;
                    Viewer.EquipsGroup[i].EquipStrengthenLabel.text = string.Empty;
                }
            }
        }
        else
        {
            Viewer.EquipsGroupObj.active = false;
            Viewer.TattoosGroupObj.active = true;
            Viewer.EquipBtnLabel.text = "装  备";

            // Reads eight tattoo entries. Lock decides locked or open, and on an open slot
            // SampleId marks a filled one.
            object tattoos = Reflect.field(_param, "Tattoos");
            object tattooList = Reflect.field(tattoos, "tattoo");
            for (int i = 0; i < 8; i++)
            {
                object tattoo = HxArray.getChildByIndex(AsArray(tattooList), i);
                if (!RuntimeServices.UnboxBoolean(Reflect.field(tattoo, "Lock")))
                {
                    Viewer.TattoosGroup[i].EquipBgSprite.color = Color.white;
                    Viewer.TattoosGroup[i].LockObj.active = false;
                    Viewer.TattoosGroup[i].AddEquipObj.active = true;
                    if (Reflect.hasField(tattoo, "SampleId"))
                    {
                        Viewer.TattoosGroup[i].EquipIconObj.active = true;
                        Viewer.TattoosGroup[i].EquipIconSprite.spriteName = AsString(Reflect.field(tattoo, "Map"));
                        Viewer.TattoosGroup[i].EquipIconButton.normalSprite = AsString(Reflect.field(tattoo, "Map"));
                        Viewer.TattoosGroup[i].EquipStrengthenLabel.text = AsString(Reflect.field(tattoo, "Level"));
                        // The bonus value is joined with string.Empty to turn it into text.
                        Viewer.TattoosGroup[i].OtherBouns.text = string.Empty + Reflect.field(tattoo, "Bouns");
                    }
                    else
                    {
                        Viewer.TattoosGroup[i].EquipIconObj.active = false;
                        Viewer.TattoosGroup[i].EquipStrengthenLabel.text = string.Empty;
                        Viewer.TattoosGroup[i].OtherBouns.text = string.Empty;
                    }
                }
                else
                {
                    Viewer.TattoosGroup[i].EquipBgSprite.color = Color.blue;
                    Viewer.TattoosGroup[i].EquipIconObj.active = false;
                    Viewer.TattoosGroup[i].LockObj.active = true;
                    Viewer.TattoosGroup[i].AddEquipObj.active = false;
                    Viewer.TattoosGroup[i].EquipStrengthenLabel.text = string.Empty;
                    Viewer.TattoosGroup[i].OtherBouns.text = string.Empty;
                }
            }
        }
    }

    /// <summary>
    /// heroName is saved here because the friend, invite and kick actions read it later.
    /// </summary>
    private void peoplePropertyInit(object _param)
    {
        Viewer.HeroLevel.text = "Lv." + Reflect.field(_param, "Level");
        heroName = AsString(Reflect.field(_param, "NickName"));
        Viewer.HeroName.text = heroName;
        string quality = AsString(Reflect.field(_param, "Quality"));
        // Quality gives the color prefix for the name line.
        Viewer.PlayerName.text = UtilTools.GetLabelColorByQuality(quality) + heroName + " " + "Lv." + Reflect.field(_param, "Level");
        // Each stat is joined with string.Empty to turn it into label text.
        Viewer.AttackValue.text = string.Empty + Reflect.field(_param, "Attack");
        Viewer.CritValue.text = string.Empty + Reflect.field(_param, "Crit");
        Viewer.DefenseValue.text = string.Empty + Reflect.field(_param, "Armor");
        Viewer.DodgeValue.text = string.Empty + Reflect.field(_param, "Miss");
        Viewer.HitValue.text = string.Empty + Reflect.field(_param, "Accuracy");
        Viewer.HPValue.text = string.Empty + Reflect.field(_param, "Health");
        Viewer.ProfessionValue.text = string.Empty + Reflect.field(_param, "Career");
        Viewer.QualificationValue.text = string.Empty + Reflect.field(_param, "Color");
        Viewer.SpeedValue.text = string.Empty + Reflect.field(_param, "Speed");
        Viewer.WreckValue.text = string.Empty + Reflect.field(_param, "Ignore");
        Viewer.CareerLabel.text = string.Empty + Reflect.field(_param, "Career");
        Viewer.HeroPower.text = string.Empty + Reflect.field(_param, "SingleFight");
    }

    /// <summary>
    /// Rebuilds the head row from Info. The list must not be longer than HeroHead, and herosLength
    /// is recounted from zero.
    /// </summary>
    private void peoplePropertySelectInit(object _param)
    {
        object heroList = Reflect.field(_param, "Info");
        int count = HxArray.getLength(AsArray(heroList));
        equipPos = new int[] { -1, -1, -1, -1, -1 };
        herosLength = 0;
        for (int i = 0; i < count; i++)
        {
            object hero = HxArray.getChildByIndex(AsArray(heroList), i);
            if (!RuntimeServices.UnboxBoolean(Reflect.field(hero, "IsBlank")))
            {
                Viewer.HeroHead[i].HeroHeadBmpObj.active = true;
                Viewer.HeroHead[i].EmptyObj.active = false;
                string quality = AsString(Reflect.field(hero, "Quality"));
                // Only the quality "Gold" gets the gold card background; every other value uses
                // the common one.
                if ("Gold" == quality)
                {
                    Viewer.HeroHead[i].BgSprite.spriteName = "t_0002_jincard";
                }
                else
                {
                    Viewer.HeroHead[i].BgSprite.spriteName = "t_0009_othercard";
                }
                Viewer.HeroHead[i].HeroHeadBmpSprite.spriteName = AsString(Reflect.field(hero, "HeadMap"));
                Viewer.HeroHead[i].HeadBtn.normalSprite = AsString(Reflect.field(hero, "HeadMap"));
                Viewer.HeroHead[i].HeadBorderSprite.spriteName = UtilTools.GetMapBorderByQuality(AsString(Reflect.field(hero, "Quality")));
                Viewer.HeroHead[i].HeroSkillsLabel.text = AsString(Reflect.field(hero, "Career"));
                int starLevel = RuntimeServices.UnboxInt32(Reflect.field(hero, "StarLv"));
                // Lights the first StarLv of the three stars. For example, StarLv 2 lights stars 0
                // and 1 and dims star 2.
                for (int star = 0; star < 3; star++)
                {
                    if (star < starLevel)
                    {
                        Viewer.HeroHead[i].HeroStarSprite[star].spriteName = "b_0002_bigstar";
                    }
                    else
                    {
                        Viewer.HeroHead[i].HeroStarSprite[star].spriteName = "b_0001_bigstar2";
                    }
                }
                // Counts only non-blank entries; blank entries get the empty look.
                herosLength++;
            }
            else
            {
                Viewer.HeroHead[i].EmptyObj.active = true;
                Viewer.HeroHead[i].BgSprite.spriteName = "t_0009_othercard";
                Viewer.HeroHead[i].HeroHeadBmpObj.active = false;
                Viewer.HeroHead[i].HeadBorderSprite.spriteName = "xxx";
                Viewer.HeroHead[i].HeroSkillsLabel.text = string.Empty;
                for (int star = 0; star < 3; star++)
                {
                    Viewer.HeroHead[i].HeroStarSprite[star].spriteName = "b_0001_bigstar2";
                }
            }
        }

        // When ShowHero is false, the current doll stays and only the heads and border update.
        if (RuntimeServices.UnboxBoolean(Reflect.field(_param, "ShowHero")))
        {
            // Started before c_PeopleDoll is reassigned, because the coroutine's first step reads
            // the current doll and keeps it in a local.
            StartCoroutine_Auto(DestroyPeopleDoll());
            string modeName = AsString(Reflect.field(_param, "ModeName"));
            c_PeopleDoll = new C_PeopleDoll();
            c_PeopleDoll.Build(null, modeName, Viewer.RoleParent, transform);
            M_PeopleDoll doll = c_PeopleDoll.Modeler;
            doll.HideBloodBar();
            doll.SetName(string.Empty);
            doll.Play("idle");
            doll.Viewer.transform.localScale = new Vector3(300f, 300f, 300f);
            doll.Viewer.transform.localPosition = new Vector3(-8f, -340f, 500f);
            Quaternion rotation = doll.Viewer.transform.localRotation;
            rotation.y = -180f;
            doll.Viewer.transform.localRotation = rotation;
            // Slide-in runs only after the first build. Moving to the next hero (_direct false)
            // uses InClipR, and DestroyPeopleDoll pairs it with OutClipL on the old doll.
            if (!roleFirstCreate)
            {
                doll.Viewer.gameObject.AddComponent("Animation");
                if (!_direct)
                {
                    doll.Viewer.gameObject.animation.AddClip(Viewer.InClipR, "In");
                }
                else
                {
                    doll.Viewer.gameObject.animation.AddClip(Viewer.InClipL, "In");
                }
                doll.Viewer.gameObject.animation.Play("In");
            }
            else
            {
                // The first build is still; later click-driven builds are still only because
                // on_click resets the flag.
                roleFirstCreate = false;
            }
        }

        // SelectedIndex is one-based, as SetSelectIconBorder expects.
        SetSelectIconBorder(RuntimeServices.UnboxInt32(Reflect.field(_param, "SelectedIndex")));
    }

    /// <summary>
    /// Changes only the x of each button; y and z are kept by SetLocalX.
    /// </summary>
    private void SetBtnMenu()
    {
        if (parentType == 2)
        {
            // Layout 2 puts delete, transfer and friend at -220, 0 and 220, and moves invitation
            // to -10000.
            SetLocalX(Viewer.GangDeleteClickEvent, -220f);
            SetLocalX(Viewer.GangTransferClickEvent, 0f);
            SetLocalX(Viewer.GangInvitationClickEvent, -10000f);
            SetLocalX(Viewer.AddFriendClickEvent, 220f);
        }
        else if (parentType == 3)
        {
            // Layout 3 leaves only the friend button centered and moves the three gang buttons to
            // -10000.
            SetLocalX(Viewer.GangDeleteClickEvent, -10000f);
            SetLocalX(Viewer.GangTransferClickEvent, -10000f);
            SetLocalX(Viewer.GangInvitationClickEvent, -10000f);
            SetLocalX(Viewer.AddFriendClickEvent, 0f);
        }
    }

    /// <summary>
    /// Vector3 is a struct, so the position is copied, changed and assigned back; changing the copy
    /// alone would not move the target.
    /// </summary>
    private static void SetLocalX(Component target, float x)
    {
        Vector3 position = target.transform.localPosition;
        position.x = x;
        target.transform.localPosition = position;
    }

    /// <summary>
    /// Coroutine that removes the current doll before a new one is built. After the first build it
    /// plays an "Out" clip on the old doll and destroys it 0.1 s later. The old doll is held in a
    /// local, so the caller can assign a new c_PeopleDoll in the meantime, and a second change
    /// within the 0.1 s keeps its own doll. On the first build it destroys the current doll at once.
    /// </summary>
    private IEnumerator DestroyPeopleDoll()
    {
        if (c_PeopleDoll != null && !roleFirstCreate)
        {
            C_PeopleDoll slidingDoll = c_PeopleDoll;
            M_PeopleDoll oldDoll = slidingDoll.Modeler;
            oldDoll.Viewer.gameObject.AddComponent("Animation");
            // The out clip mirrors the in clip: a forward move (_direct false) slides the old doll
            // out with OutClipL.
            if (!_direct)
            {
                oldDoll.Viewer.gameObject.animation.AddClip(Viewer.OutClipL, "Out");
            }
            else
            {
                oldDoll.Viewer.gameObject.animation.AddClip(Viewer.OutClipR, "Out");
            }
            oldDoll.Viewer.gameObject.animation.Play("Out");
            // Only this branch yields. The else branch finishes inside the StartCoroutine_Auto
            // call.
            yield return new WaitForSeconds(0.1f);
            slidingDoll.Destroy();
        }
        else
        {
            // The field is cleared here, and the caller then assigns the new doll.
            if (c_PeopleDoll != null)
            {
                c_PeopleDoll.Destroy();
                c_PeopleDoll = null;
            }
        }
    }

    /// <summary>
    /// Packs a click event with the target node, source, action name and payload, and posts it as
    /// "main_on_event" on the default center.
    /// </summary>
    private void sendMessage(object _param, string _node, string _from, string _thingsName)
    {
        haxe.lang.DynamicObject data = new haxe.lang.DynamicObject();
        Reflect.setField(data, "EventType", "click");
        Reflect.setField(data, "EventNode", _node);
        Reflect.setField(data, "EventFrom", _from);
        Reflect.setField(data, "EventThingsName", _thingsName);
        Reflect.setField(data, "EventParam", _param);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", data);
    }

    /// <summary>
    /// Strings pass through unchanged; any other value goes through Boo's RuntimeServices.Coerce.
    /// </summary>
    private static string AsString(object value)
    {
        if (value is string)
        {
            return (string)value;
        }
        return (string)RuntimeServices.Coerce(value, typeof(string));
    }

    /// <summary>
    /// Arrays pass through unchanged; other values are coerced, as in AsString.
    /// </summary>
    private static Array AsArray(object value)
    {
        if (value is Array)
        {
            return (Array)value;
        }
        return (Array)RuntimeServices.Coerce(value, typeof(Array));
    }
}
