/*
 * Routes window-opening notifications: each window id maps either to one of ten standalone
 * controls built and destroyed here, or to a StateBase held in a fixed table and switched into.
 * Awake fills that table and registers this object on the default NotificationCenter for five
 * notification names. on_HxGameCreatePerfab stores the event's parameter object in hxData, and
 * CreatePerfabDone later posts it back on "main_on_event" and clears it, so the two are expected
 * in that order. A separate guide control is created, hidden, reshown and destroyed through
 * On_HxGuideShowHide.
 */
using System;
using System.Collections;
using haxe.lang;
using Boo.Lang.Runtime;
using UnityEngine;

[System.Serializable]
public class CreatePerfab : MonoBehaviour
{
    /// <summary>
    /// Created on the first "FingerTips" event and set back to null on "Destroy", so a later
    /// "FingerTips" builds a fresh one.
    /// </summary>
    private C_NewGuide guide;
    /// <summary>
    /// Holds the parameter object of the last on_HxGameCreatePerfab call; CreatePerfabDone sends it
    /// on and resets it to null.
    /// </summary>
    private DynamicObject hxData;

    /// <summary>
    /// Indexed directly by window id, so valid ids run from 0 to 99; slots that initStateList does
    /// not fill stay null.
    /// </summary>
    private StateBase[] stateList;
    /// <summary>
    /// Each of these fields holds the control built for one window id in on_HxGameCreatePerfab
    /// until DestroyNormalControl destroys it and sets the field to null.
    /// </summary>
    private C_Dialogue dialogue;
    private C_BattlePrepare battlePrepare;
    private C_GatherHeroAnim gatherHeroAnim;
    private C_Recharge recharge;
    private C_SelectCamp selectCamp;
    private C_GangInvite tongInvite;
    private C_TattooTurn tattooTurn;
    private C_MagicSource magicSource;
    private C_MagicStrength magicStrength;
    private C_GemCondense gemCondense;

    public CreatePerfab()
    {
    }

    public virtual void Awake()
    {
        CreatePerfab self = this;
        // The state table is filled before any observer is registered, so a SwitchState
        // notification cannot arrive before it exists.
        self.initStateList();

        // Each name registered here is also the name of a method on this class.
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGameCreatePerfab");
        NotificationCenter.DefaultCenter().AddObserver(this, "CreatePerfabDone");
        NotificationCenter.DefaultCenter().AddObserver(this, "On_HxGuideShowHide");
        NotificationCenter.DefaultCenter().AddObserver(this, "SwitchState");
        NotificationCenter.DefaultCenter().AddObserver(this, "DestroyNormalControl");
    }

    public virtual void On_HxGuideShowHide(Notification e)
    {
        // Both fields are read from the event object by name and coerced through the Boo runtime
        // when they are not already a string and a DynamicObject.
        object thingsNameValue = Reflect.field(e.data, "EventThingsName");
        if (!(thingsNameValue is string)) thingsNameValue = RuntimeServices.Coerce(thingsNameValue, typeof(string));
        string ThingsName_ = (string)thingsNameValue;

        object paramValue = Reflect.field(e.data, "EventParam");
        if (!(paramValue is DynamicObject)) paramValue = RuntimeServices.Coerce(paramValue, typeof(DynamicObject));
        DynamicObject param_ = (DynamicObject)paramValue;

        // "FingerTips" creates the guide on first use and hands it the parameter, while "Hide" and
        // "Back" act only on an existing guide. Any other name is ignored.
        if (ThingsName_ == "FingerTips")
        {
            if (RuntimeServices.EqualityOperator(guide, null))
            {
                guide = new C_NewGuide();
                guide.Build();
            }

            guide.SetInfo(param_);
        }
        else if (ThingsName_ == "Hide")
        {
            if (!RuntimeServices.EqualityOperator(guide, null)) guide.HideGuide();
        }
        else if (ThingsName_ == "Destroy")
        {
            if (!RuntimeServices.EqualityOperator(guide, null))
            {
                // Clearing the field after Destroy lets the next "FingerTips" build a new guide
                // instead of reusing a destroyed one.
                guide.Destroy();
                guide = null;
            }
        }
        else if (ThingsName_ == "Back")
        {
            if (!RuntimeServices.EqualityOperator(guide, null)) guide.ReShow();
        }
    }

    private void initStateList()
    {
        // Replaces StateBase.CurrentStates with an empty Hashtable each time the table is rebuilt.
        StateBase.CurrentStates = new Hashtable();

        StateBase currState = null;

        // Slots are window ids; for example, id 21 holds a TollgateState and id 1 holds a
        // MainState.
        stateList = new StateBase[100];

        currState = new MainState();

        stateList[1] = currState;

        currState = new MissionState();

        stateList[22] = currState;

        currState = new PeoplePropertyState();

        stateList[2] = currState;

        currState = new TollgateState();

        stateList[21] = currState;

        currState = new TollgatePointState();

        stateList[69] = currState;

        currState = new PointGiftState();

        stateList[66] = currState;

        currState = new BagState();

        stateList[7] = currState;

        currState = new ShopState();

        stateList[19] = currState;

        currState = new VipState();

        stateList[30] = currState;

        currState = new RechargeGiftState();

        stateList[45] = currState;

        currState = new RechargeState();

        stateList[47] = currState;

        currState = new EmailState();

        stateList[25] = currState;

        currState = new BlackShipState();

        stateList[5] = currState;

        currState = new TattooWearState();

        stateList[81] = currState;

        // Ids 7 and 15 each get their own BagState instance.
        currState = new BagState();

        stateList[15] = currState;

        currState = new TattooBoxState();

        stateList[14] = currState;

        currState = new ChatState();

        stateList[46] = currState;

        currState = new GatherHeroState();

        stateList[3] = currState;

        currState = new DailyActivitiesState();

        stateList[29] = currState;

        currState = new BossBattleState();

        stateList[33] = currState;

        currState = new AdventureState();

        stateList[82] = currState;

        currState = new GhostlandsState();

        stateList[73] = currState;

        currState = new ArenaState();

        stateList[6] = currState;

        currState = new ToyState();

        stateList[79] = currState;

        currState = new CampWarState();

        stateList[18] = currState;

        currState = new SettingPageState();

        stateList[36] = currState;

        currState = new SweepState();

        stateList[10] = currState;

        currState = new TreasureState();

        stateList[23] = currState;

        currState = new GangCreateState();

        stateList[85] = currState;

        currState = new CheatsState();

        stateList[65] = currState;

        currState = new LoginTurntableState();

        stateList[78] = currState;

        currState = new OnlineRewardState();

        stateList[44] = currState;

        currState = new RankingState();

        stateList[12] = currState;

        currState = new OpenActivityState();

        stateList[17] = currState;

        currState = new GangIndexState();

        stateList[11] = currState;

        currState = new LimitActivitiesState();

        stateList[52] = currState;

        currState = new DevilGameState();

        stateList[34] = currState;

        currState = new GemPanelState();

        stateList[32] = currState;

        currState = new GemWashState();

        stateList[50] = currState;

        currState = new SoulState();

        stateList[55] = currState;

        currState = new PrisonState();

        stateList[39] = currState;

        currState = new FruitSysState();

        stateList[56] = currState;

        currState = new DiscountState();

        stateList[53] = currState;

        currState = new LuckyTurnTableState();

        stateList[64] = currState;

        currState = new MazeState();

        stateList[57] = currState;

        currState = new GrouppurchaseState();

        stateList[40] = currState;

        currState = new GangFightState();

        stateList[88] = currState;

        currState = new ArtifactState();

        stateList[71] = currState;
    }

    /// <summary>
    /// Looks up the state for the id carried in e.data, then runs init, SwitchState with the same
    /// id, clears its stateArr and calls release_resources, in that order. An id with no registered
    /// state leaves currState null, and the init call throws.
    /// </summary>
    public virtual void SwitchState(Notification e)
    {
        StateBase currState = null;

        int WinId = RuntimeServices.UnboxInt32(e.data);

        currState = stateList[WinId];

        currState.init();

        currState.SwitchState(WinId);

        currState.stateArr.Clear();

        release_resources();
    }

    public virtual void on_HxGameCreatePerfab(Notification e)
    {
        StateBase currState = null;

        CreatePerfab self = this;

        object paramValue = Reflect.field(e.data, "EventParam");
        if (!(paramValue is DynamicObject)) paramValue = RuntimeServices.Coerce(paramValue, typeof(DynamicObject));
        self.hxData = (DynamicObject)paramValue;

        // WinId comes from the stored parameter object, not from e.data directly.
        int WinId = RuntimeServices.UnboxInt32(Reflect.field(hxData, "WinId"));

        // Passes Und3WindowId.Get_WIN_id() together with the new WinId to SetId before any control
        // is built.
        Und3WindowId.SetId(Und3WindowId.Get_WIN_id(), WinId);

        // Ten ids (35, 16, 86, 87, 20, 48, 51, 60, 61, 58) build a standalone control into their
        // own field; every other id falls through to the state table.
        switch (WinId)
        {
            case 35:

                dialogue = new C_Dialogue();

                dialogue.Build();

                break;

            case 16:

                battlePrepare = new C_BattlePrepare();

                battlePrepare.Build();

                break;

            case 86:

                gatherHeroAnim = new C_GatherHeroAnim();

                gatherHeroAnim.Build();


                break;

            case 87:

                recharge = new C_Recharge();

                // Only the recharge control is built with a view name, "V_RechargeWindow".
                recharge.Build("V_RechargeWindow");

                break;

            case 20:

                selectCamp = new C_SelectCamp();

                selectCamp.Build();

                break;

            case 48:

                tongInvite = new C_GangInvite();

                tongInvite.Build();

                break;

            case 51:

                tattooTurn = new C_TattooTurn();

                tattooTurn.Build();

                break;

            case 60:
                magicSource = new C_MagicSource();
                magicSource.Build();
                break;

            case 61:
                magicStrength = new C_MagicStrength();
                magicStrength.Build();
                break;

            case 58:

                gemCondense = new C_GemCondense();
                gemCondense.Build();

                break;

            default:
                // Runs the same sequence as SwitchState; for example, WinId 21 initialises and
                // enters the TollgateState from slot 21.
                currState = stateList[WinId];
                currState.init();
                currState.SwitchState(WinId);
                currState.stateArr.Clear();
                release_resources();
                break;
        }
    }

    public virtual void CreatePerfabDone(Notification e)
    {
        // Builds a click event that names this object as its source and attaches the stored hxData
        // as EventParam. If no create event came first, that parameter is null.
        DynamicObject obj = new DynamicObject();

        Reflect.setField(obj, "EventType", "click");
        Reflect.setField(obj, "EventNode", "Create");
        Reflect.setField(obj, "EventFrom", "UIGameCreatePerfab");
        Reflect.setField(obj, "EventThingsName", "Done");
        Reflect.setField(obj, "EventParam", hxData);

        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", obj);

        // Reset so that a second Done without a new create event sends a null parameter.
        hxData = null;
    }

    public static Transform create_from_resource(string _name)
    {
        // Looks under "View/" first and falls back to the bare name. Resources.Load returns null
        // when nothing is found, and Instantiate then throws.
        Transform _temObj = (Transform)Resources.Load("View/" + _name, typeof(Transform));
        if (_temObj == null) _temObj = (Transform)Resources.Load(_name, typeof(Transform));
        return (Transform)Instantiate(_temObj);
    }

    /// <summary>
    /// Empty here; it runs at the end of every state switch, after the new state has been entered.
    /// </summary>
    public virtual void release_resources()
    {
    }

    public virtual void DestroyNormalControl(Notification e)
    {
        // Destroys and clears the control for the same ten ids that on_HxGameCreatePerfab builds.
        // Other ids do nothing, and an id whose control was never built throws on its null field.
        int WinId = RuntimeServices.UnboxInt32(e.data);

        switch (WinId)
        {
            case 35:

                dialogue.Destroy();

                dialogue = null;

                break;

            case 16:

                battlePrepare.Destroy();

                battlePrepare = null;

                break;

            case 86:

                gatherHeroAnim.Destroy();

                gatherHeroAnim = null;

                break;

            case 87:

                recharge.Destroy();

                recharge = null;

                break;

            case 20:

                selectCamp.Destroy();

                selectCamp = null;

                break;

            case 48:

                tongInvite.Destroy();

                tongInvite = null;

                break;

            case 51:

                tattooTurn.Destroy();

                tattooTurn = null;

                break;

            case 60:

                magicSource.Destroy();

                magicSource = null;

                break;

            case 61:

                magicStrength.Destroy();

                magicStrength = null;

                break;

            case 58:
                gemCondense.Destroy();

                gemCondense = null;
                break;
        }
    }
}
