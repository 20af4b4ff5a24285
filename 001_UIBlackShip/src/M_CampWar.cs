/*
 * Runs a camp-war screen. It turns button clicks into main_on_event requests, mostly on node
 * WarCamp, and it renders the replies that arrive as on_HxWarCampInfo notifications, dispatching
 * on EventThingsName. Three child controls are created lazily and kept in fields: a gold-tips
 * confirm, a player list and a lineup; notifications on Msger destroy or hide them. battleDisp
 * decides whether the All text or the Person text goes into the shared BattleDispView, and how the
 * two tab labels are styled. The fighter buttons set campType and playerListBtnEventName before
 * the player-list request goes out. Start calls AddEvent, which ends by posting CreatePerfabDone.
 */
using System;

[System.Serializable]
public class M_CampWar : UnityEngine.MonoBehaviour
{
    public M_CampWar()
    {
        // These defaults match the left fighters button (campType 2) and the All tab (battleDisp
        // true).
        campType = 2;
        battleDisp = true;
    }

    public virtual void AddEvent()
    {
        Viewer.HideClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "HideClick")));
        Viewer.AttackBounsClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "AttackBounsClick")));
        Viewer.WatchTheBattleProcessClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "WatchTheBattleProcessClick")));
        Viewer.AllBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "AllBtnClick")));
        Viewer.PersonalBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "PersonalBtnClick")));
        Viewer.FightersLeftClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "FightersLeftClick")));
        Viewer.FightersRightClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "FightersRightClick")));
        Viewer.ChatBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "ChatBtnClick")));
        Viewer.RewardEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "RewardEvent")));
        Viewer.RewardPanelHideEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "RewardPanelHide")));
        Viewer.BattleArrayClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "BattleArrayClick")));
        // These observers are on Msger, which the child controls are also built with.
        // on_HxWarCampInfo listens on the default center instead.
        Msger.AddObserver(this, "CampWarPlayerListCreate");
        Msger.AddObserver(this, "CampWarPlayerListHideEvent");
        Msger.AddObserver(this, "GoldTipsConfirm");
        Msger.AddObserver(this, "GoldTipsCancel");
        Msger.AddObserver(this, "LineupCreateDone");
        Msger.AddObserver(this, "CloseLineup");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxWarCampInfo");
        // This is posted only after every delegate and observer is registered, so replies it
        // prompts can already be handled.
        NotificationCenter.DefaultCenter().PostNotification(this, "CreatePerfabDone", "c_campWar");
    }

    public virtual void Start()
    {
        AddEvent();
    }

    /// <summary>
    /// Only the player list is destroyed here; the tips and lineup controls are released through
    /// their own notifications.
    /// </summary>
    public virtual void Destroy()
    {
        if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(null, c_playerList))
        {
            c_playerList.Destroy();
        }
    }

    private void GoldTipsCancel(Notification e)
    {
        // The call is guarded and the field is cleared after Destroy, so a repeated cancel does
        // nothing and the next HideClick builds a fresh tips control.
        if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(null, c_tips))
        {
            ((ControlBase)c_tips).Destroy();
            c_tips = null;
        }
    }

    private void GoldTipsConfirm(Notification e)
    {
        M_CampWar m_CampWar = this;
        // Confirming the tips sends the Quit request, then reuses the cancel handler to dispose of
        // the tips control.
        m_CampWar.sendMessage(null, "WarCamp", "UIWarCamp", "Quit");
        m_CampWar.GoldTipsCancel(null);
    }

    private void CampWarPlayerListCreate(Notification e)
    {
        M_CampWar m_CampWar = this;
        // The action name is whichever one the last fighters click stored, and it becomes the
        // request's EventThingsName.
        m_CampWar.sendMessage(true, "WarCamp", "UIWarCamp", playerListBtnEventName);
    }

    private void CampWarPlayerListHideEvent(Notification e)
    {
        ((ControlBase)c_playerList).SetViewerActive(false);
    }

    public virtual void on_click(MVCPassObject _v)
    {
        M_CampWar m_CampWar = this;
        if ("HideClick" == _v.name)
        {
            // The tips control is built once and reused. Each hide click resets its text and calls
            // SetSelectActive(false) again.
            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(null, c_tips))
            {
                c_tips = new C_GoldTips();
                c_tips.Build(Msger);
            }

            c_tips.SetTips("退出后当前连胜记录、攻击加成将清零,确定退出阵营大混战？");
            c_tips.SetSelectActive(false);
            return;
        }

        if ("AttackBounsClick" == _v.name)
        {
            m_CampWar.sendMessage(null, "WarCamp", "UIWarCamp", "AttAdd");
            return;
        }

        if ("WatchTheBattleProcessClick" == _v.name)
        {
            // The payload is the toggle's bool value at the moment of the click.
            m_CampWar.sendMessage(Viewer.WatchTheBattleProcessToggle.value, "WarCamp", "UIWarCamp", "FightScene");
            return;
        }

        if ("AllBtnClick" == _v.name)
        {
            // battleDisp changes before the request, so the reply's refresh writes into
            // BattleDispView only for the tab now selected.
            battleDisp = true;
            m_CampWar.sendMessage(null, "WarCamp", "UIWarCamp", "All");
            return;
        }

        if ("PersonalBtnClick" == _v.name)
        {
            battleDisp = false;
            m_CampWar.sendMessage(null, "WarCamp", "UIWarCamp", "Person");
            return;
        }

        if ("FightersLeftClick" == _v.name)
        {
            // The left button pairs JusticeLowLv with campType 2, and the right button pairs
            // HeroicLowLv with campType 1. campType is applied to the player list when the reply
            // arrives.
            playerListBtnEventName = "JusticeLowLv";
            campType = 2;
            m_CampWar.CampWarPlayerListCreate(null);
            return;
        }

        if ("FightersRightClick" == _v.name)
        {
            playerListBtnEventName = "HeroicLowLv";
            campType = 1;
            m_CampWar.CampWarPlayerListCreate(null);
            return;
        }

        if ("ChatBtnClick" == _v.name)
        {
            // Opens chat with the CampWar window id as the payload, on a different node from the
            // rest of this screen.
            m_CampWar.sendMessage(WIN_ID.CampWar, "Chat_Page", "UIChat_Page", "Show");
            return;
        }

        if ("RewardEvent" == _v.name)
        {
            // The reward panel is shown and hidden locally, without sending a request.
            Viewer.RewardPanel.active = true;
            return;
        }

        if ("RewardPanelHide" == _v.name)
        {
            Viewer.RewardPanel.active = false;
            return;
        }

        // A lineup is built only when none exists, so a second click while it is open does
        // nothing.
        if ("BattleArrayClick" == _v.name && Boo.Lang.Runtime.RuntimeServices.EqualityOperator(null, lineup))
        {
            lineup = new C_Lineup();
            lineup.Build(Msger);
        }
    }

    public virtual void LineupCreateDone(Notification e)
    {
        M_CampWar m_CampWar = this;
        // Once the lineup reports that it has been built, the menu node is asked to show it.
        m_CampWar.sendMessage(null, "Menu", "UIMenuLineUp", "Show");
    }

    public virtual void CloseLineup(Notification e)
    {
        if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(null, lineup))
        {
            ((ControlBase)lineup).Destroy();
            // Clearing the field is what lets BattleArrayClick build the lineup again.
            lineup = null;
        }
    }

    private void on_HxWarCampInfo(Notification e)
    {
        M_CampWar bg = this;
        object value = Reflect.@field(e.data, "EventParam");
        object value2 = Reflect.@field(e.data, "EventThingsName");
        // Hide asks the menu node to show the activity page instead of changing this screen.
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(value2, "Hide"))
        {
            bg.sendMessage(null, "Menu", "UIActivity", "Show");
            return;
        }

        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(value2, "Init"))
        {
            object value3 = Reflect.@field(value, "State");
            // Init passes the whole EventParam to refreshRank, because the rank arrays and
            // PlayFight sit at its top level beside State, All and Person.
            object value4 = value;
            object value5 = Reflect.@field(value, "Reward");
            object value6 = Reflect.@field(value, "All");
            if (!(value6 is string))
            {
                value6 = Boo.Lang.Runtime.RuntimeServices.Coerce(value6, typeof(string));
            }

            string value7 = (string)value6;
            object value8 = Reflect.@field(value, "Person");
            if (!(value8 is string))
            {
                value8 = Boo.Lang.Runtime.RuntimeServices.Coerce(value8, typeof(string));
            }

            string value9 = (string)value8;
            bg.initWarCamp(value3);
            bg.refreshRank(value4);
            bg.refreshAllFightInfo(value7);
            bg.refreshPersonFightInfo(value9);
            // PlayFight is applied here and again inside refreshRank; both read the same field, so
            // they agree.
            Viewer.WatchTheBattleProcessToggle.value = Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(Reflect.@field(value, "PlayFight"));
            // The active tab gets the white style and the other tab gets the muted style,
            // according to battleDisp.
            bg.BtnTextColor(Viewer.PersonalBtnText, !battleDisp, "个人战况");
            bg.BtnTextColor(Viewer.AllBtnText, battleDisp, "全部战况");
            return;
        }

        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(value2, "WarInfo"))
        {
            bg.initWarCamp(value);
            return;
        }

        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(value2, "Rank"))
        {
            bg.refreshRank(value);
            return;
        }

        // Any of the four list replies is ignored unless its show flag is true.
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(value2, "JusticeHigh") || Boo.Lang.Runtime.RuntimeServices.EqualityOperator(value2, "JusticeLow") || Boo.Lang.Runtime.RuntimeServices.EqualityOperator(value2, "HeroicHigh") || Boo.Lang.Runtime.RuntimeServices.EqualityOperator(value2, "HeroicLow"))
        {
            if (!Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(Reflect.@field(value, "show")))
            {
                return;
            }

            // The first reply builds the list; later replies reuse it, resetting the camp type and
            // reactivating its viewer before SetInfo.
            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(null, c_playerList))
            {
                c_playerList = new C_CampWarPlayerList();
                c_playerList.Build(Msger);
                c_playerList.SetCampType(campType);
                c_playerList.SetInfo(value);
                return;
            }

            c_playerList.SetCampType(campType);
            ((ControlBase)c_playerList).SetViewerActive(true);
            c_playerList.SetInfo(value);
            return;
        }

        // Person and All replies carry the text itself as EventParam, whereas Init carries it as a
        // field.
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(value2, "Person"))
        {
            bg.refreshPersonFightInfo(value);
            bg.BtnTextColor(Viewer.PersonalBtnText, !battleDisp, "个人战况");
            bg.BtnTextColor(Viewer.AllBtnText, battleDisp, "全部战况");
            return;
        }

        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(value2, "All"))
        {
            bg.refreshAllFightInfo(value);
            bg.BtnTextColor(Viewer.PersonalBtnText, !battleDisp, "个人战况");
            bg.BtnTextColor(Viewer.AllBtnText, battleDisp, "全部战况");
            return;
        }

        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(value2, "RefreshTime"))
        {
            object value10 = Reflect.@field(value, "Startime");
            if (!(value10 is string))
            {
                value10 = Boo.Lang.Runtime.RuntimeServices.Coerce(value10, typeof(string));
            }

            string value11 = (string)value10;
            object value12 = Reflect.@field(value, "Time");
            if (!(value12 is string))
            {
                value12 = Boo.Lang.Runtime.RuntimeServices.Coerce(value12, typeof(string));
            }

            string value13 = (string)value12;
            // Any start time other than "00:00:00" means the war has not begun, so the preparing
            // text is shown. The remaining Time is checked only once the start time reads zero.
            if ("00:00:00" != value11)
            {
                Viewer.OverTime.text = "准备中";
                return;
            }

            // When both times are zero, the label is cleared and an ended notice is posted as a
            // system tip. Otherwise the end time is shown; for example, Time "00:12:30" gives the
            // prefix followed by 00:12:30.
            if ("00:00:00" == value13)
            {
                Viewer.OverTime.text = string.Empty;
                NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "[ffff00]活动已结束");
                return;
            }

            Viewer.OverTime.text = Boo.Lang.Runtime.RuntimeServices.op_Addition("结束时间：", value13);
        }
    }

    private void refreshAllFightInfo(object _param)
    {
        // The text is written only while the All tab is active, so an All payload that arrives
        // while Person is selected is dropped, not cached.
        if (battleDisp)
        {
            UILabel battleDispView = Viewer.BattleDispView;
            object value = _param;
            if (!(_param is string))
            {
                value = Boo.Lang.Runtime.RuntimeServices.Coerce(value, typeof(string));
            }
            battleDispView.text = (string)value;
        }
    }

    private void refreshPersonFightInfo(object _param)
    {
        // This mirrors refreshAllFightInfo and writes only while battleDisp is false.
        if (!battleDisp)
        {
            UILabel battleDispView = Viewer.BattleDispView;
            object value = _param;
            if (!(_param is string))
            {
                value = Boo.Lang.Runtime.RuntimeServices.Coerce(value, typeof(string));
            }
            battleDispView.text = (string)value;
        }
    }

    /// <summary>
    /// Fills six rank labels: slots 0-2 come from HeroicRank and slots 3-5 from JusticeRank, and
    /// any slot past an array's length is blanked. For example, 2 heroic and 5 justice entries fill
    /// slots 0, 1 and 3-5 and blank slot 2. Justice entries beyond the third are not shown.
    /// </summary>
    private void refreshRank(object _param)
    {
        object value = Reflect.@field(_param, "HeroicRank");
        object obj = Reflect.@field(_param, "JusticeRank");
        int num = 0;
        object value2 = value;
        // Each array may arrive untyped, so it is coerced to Array before its length is read, and
        // again before each element is taken.
        if (!(value is Array))
        {
            value2 = Boo.Lang.Runtime.RuntimeServices.Coerce(value2, typeof(Array));
        }

        int length = HxArray.getLength((Array)value2);
        object obj2 = obj;
        if (!(obj is Array))
        {
            obj2 = Boo.Lang.Runtime.RuntimeServices.Coerce(obj2, typeof(Array));
        }

        int length2 = HxArray.getLength((Array)obj2);
        object obj3 = null;
        num = 0;
        // The loop always runs three times, filling one row per camp on each pass, so
        // Viewer.Ranking must hold at least six labels.
        for (; num < 3; num++)
        {
            if (num < length)
            {
                object value3 = value;
                if (!(value is Array))
                {
                    value3 = Boo.Lang.Runtime.RuntimeServices.Coerce(value3, typeof(Array));
                }

                obj3 = HxArray.getChildByIndex((Array)value3, num);
                Viewer.Ranking[num].text = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("[00ffff]", Reflect.@field(obj3, "Name")), "[ffffff]"), Reflect.@field(obj3, "ContinuWin")), "连胜");
            }
            else
            {
                Viewer.Ranking[num].text = string.Empty;
            }

            if (num < length2)
            {
                object obj4 = obj;
                if (!(obj is Array))
                {
                    obj4 = Boo.Lang.Runtime.RuntimeServices.Coerce(obj4, typeof(Array));
                }

                obj3 = HxArray.getChildByIndex((Array)obj4, num);
                Viewer.Ranking[num + 3].text = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("[00ffff]", Reflect.@field(obj3, "Name")), "[ffffff]"), Reflect.@field(obj3, "ContinuWin")), "连胜");
            }
            else
            {
                Viewer.Ranking[num + 3].text = string.Empty;
            }
        }

        bool value4 = Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(Reflect.@field(_param, "PlayFight"));
        Viewer.WatchTheBattleProcessToggle.value = value4;
    }

    private void initWarCamp(object info)
    {
        // HeroicGoals feeds NavyPoints and JusticeGoals feeds PiratePoints. Each value becomes
        // text by being added to the empty string, and Gold also gets a unit suffix.
        Viewer.NavyPoints.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, Reflect.@field(info, "HeroicGoals"));
        Viewer.PiratePoints.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, Reflect.@field(info, "JusticeGoals"));
        Viewer.AttackBouns.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, Reflect.@field(info, "AttAdd"));
        Viewer.UseGold.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, Reflect.@field(info, "Gold")), "钻石");
        Viewer.GainExp.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, Reflect.@field(info, "Exp"));
        Viewer.HightVictory.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, Reflect.@field(info, "HightVictory"));
        Viewer.CurrentVictory.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, Reflect.@field(info, "CurrentVictory"));
        Viewer.Geste.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, Reflect.@field(info, "Geste"));
    }

    /// <summary>
    /// Styles a tab label. When _white is true, the text gets a white colour tag and the effect
    /// colour is (154,70,13)/255; when false, it gets a muted tag and the effect colour is
    /// (20,27,10)/255. The final text is the tag followed by _content.
    /// </summary>
    private void BtnTextColor(UILabel _label, bool _white, string _content)
    {
        if (_white)
        {
            _label.effectColor = new UnityEngine.Color(154f / 255f, 70f / 255f, 13f / 255f);
            _label.text = Boo.Lang.Runtime.RuntimeServices.op_Addition("[ffffff]", _content);
            return;
        }

        _label.effectColor = new UnityEngine.Color(20f / 255f, 27f / 255f, 10f / 255f);
        _label.text = Boo.Lang.Runtime.RuntimeServices.op_Addition("[cfa972]", _content);
    }

    private void sendMessage(object _param, string _node, string _from, string _thingsName)
    {
        haxe.lang.DynamicObject dynamicObject = new haxe.lang.DynamicObject();
        Reflect.setField(dynamicObject, "EventType", "click");
        Reflect.setField(dynamicObject, "EventNode", _node);
        Reflect.setField(dynamicObject, "EventFrom", _from);
        Reflect.setField(dynamicObject, "EventThingsName", _thingsName);
        Reflect.setField(dynamicObject, "EventParam", _param);
        // This is posted on the default center, not on Msger, like every outgoing request on this
        // screen.
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject);
    }

    public V_CampWar Viewer;

    public NotificationCenter Msger;

    private C_Lineup lineup;

    private C_CampWarPlayerList c_playerList;

    /// <summary>
    /// Holds 2 or 1, set by the fighters buttons and handed to the player list on every list reply.
    /// </summary>
    private int campType;

    private C_GoldTips c_tips;

    /// <summary>
    /// Holds null until a fighters button stores JusticeLowLv or HeroicLowLv.
    /// </summary>
    private string playerListBtnEventName;

    /// <summary>
    /// True means BattleDispView shows the All text; false means it shows the Person text.
    /// </summary>
    private bool battleDisp;
}
