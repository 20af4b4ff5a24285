/*
 * Runs a ship screen made of room controllers and popups, driven by notifications. Init subscribes
 * handlers on the shared default NotificationCenter and on the local Msger, builds the rooms, then
 * posts a "main_on_event" data request. Incoming payloads are dynamic objects read and rewritten
 * with Reflect, then passed on over Msger to child controllers as "on_RoomInit", "on_RoomRefresh",
 * "on_UIConfirmTips" and similar. Popup controllers (store, confirm tips, gold tips, exp main) are
 * created into fields when shown and set back to null when closed, so a null field means that
 * popup is not open. A gold tip's later confirm reuses the eventFrom and eventThingsName stored
 * when the tip was shown.
 */
using System;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;
using UIBlackShip;

[Serializable]
public class M_BlackShip : MonoBehaviour
{
    /// <summary>
    /// Scene references (room views, buttons, level label) handed to room controllers and read for
    /// guide positions.
    /// </summary>
    public V_BlackShip Viewer;

    /// <summary>
    /// Local channel between this class and its child controllers; it must be assigned before Init,
    /// because RoomInit builds every room with it.
    /// </summary>
    public NotificationCenter Msger;

    /// <summary>
    /// UTC timestamp: set on the first industry data only while still zero, and overwritten on
    /// every "ManageShow".
    /// </summary>
    private double industryTagTime;

    private C_BlackShipRoom C_CaptainRoom;

    private C_BlackShipRoom C_SeamanRoom;

    private C_BlackShipRoom C_StudyRoom;

    private C_BlackShipRoom C_TreasureRoom;

    private C_BlackShipRoom C_TreatingRoom;

    private C_BlackShipTraining C_TrainingRoom;

    private C_BlackShipStoreMain C_StoreMain;

    private C_BlackShipConfirmTips C_ConfirmTips;

    private C_BlackShipExpMain C_ExpMain;

    private C_GoldTips C_GoldenTips;

    /// <summary>
    /// Room number last received through "on_UISelectRoom", sent as EventParam when a buy is
    /// confirmed.
    /// </summary>
    private int curRoomNum;

    private bool isPopTips;

    /// <summary>
    /// Set together with eventFrom whenever a gold tip opens, and read by GoldTipsConfirm:
    /// "SureManage"/"UIGoldSales" after gold sales, "GoldRefresh"/"UIBlackShopTip" after a ship
    /// tip.
    /// </summary>
    private string eventThingsName = string.Empty;

    private string eventFrom = string.Empty;

    /// <summary>
    /// Each controller is destroyed only if its field is set, so popups that were never opened are
    /// skipped; the fields themselves are left as they are.
    /// </summary>
    public virtual void Destroy()
    {
        if (null != C_GoldenTips) C_GoldenTips.Destroy();
        if (null != C_CaptainRoom) C_CaptainRoom.Destroy();
        if (null != C_SeamanRoom) C_SeamanRoom.Destroy();
        if (null != C_StudyRoom) C_StudyRoom.Destroy();
        if (null != C_TreasureRoom) C_TreasureRoom.Destroy();
        if (null != C_TreatingRoom) C_TreatingRoom.Destroy();
        if (null != C_StoreMain) C_StoreMain.Destroy();
        if (null != C_ConfirmTips) C_ConfirmTips.Destroy();
        if (null != C_ExpMain) C_ExpMain.Destroy();
        if (null != C_TrainingRoom) C_TrainingRoom.Destroy();
    }

    /// <summary>
    /// Answers a guide request with the world position of the matching button, posted as
    /// "setGuidePos" on the default center; the type 18 "close" case instead posts "guideClosePos"
    /// on Msger. Any other type or param posts nothing.
    /// </summary>
    private void getGuidePos(Notification e)
    {
        // The type must unbox to an int; param is read only for types 18 and 28.
        int fi = RuntimeServices.UnboxInt32((Reflect.field(e.data, "type")));
        string param = null;
        if (fi == 18)
        {
            object temp = Reflect.field(e.data, "param");
            // Coerce turns a non-string param into a string so the comparisons below can match it.
            if (!(temp is string)) temp = RuntimeServices.Coerce(temp, typeof(string));
            param = (string)temp;
            if (param == "CapitalRoom")
            {
                NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", Viewer.CapitalRoom.OperationBtn.transform.position);
            }
            else if (param == "TrainingRoom")
            {
                NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", Viewer.TrainingRoom.ReapBtn.transform.position);
            }
            else if (param == "close")
            {
                Msger.PostNotification(this, "guideClosePos");
            }
        }
        else if (fi == 19)
        {
            // Type 19 is answered only while the store popup exists; otherwise the request gets no
            // reply.
            if (null != C_StoreMain)
            {
                M_BlackShipStoreMain Lbl_BlackShipStore_Main = C_StoreMain.modeler.GetComponent<M_BlackShipStoreMain>();
                NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", Lbl_BlackShipStore_Main.getPos());
            }
        }
        else if (fi == 28)
        {
            object temp = Reflect.field(e.data, "param");
            if (!(temp is string)) temp = RuntimeServices.Coerce(temp, typeof(string));
            param = (string)temp;
            // Same rule for type 28: no reply unless the exp popup is open.
            if (null != C_ExpMain)
            {
                M_BlackShipExpMain Lbl_ExpMain = C_ExpMain.modeler.GetComponent<M_BlackShipExpMain>();
                if (param == "reap")
                {
                    NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", Lbl_ExpMain.Viewer.ReapBtn.transform.position);
                }
                else if (param == "close")
                {
                    NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", Lbl_ExpMain.Viewer.CloseBtn.transform.position);
                }
            }
        }
    }

    /// <summary>
    /// Uses the same type and param pairs as getGuidePos, but performs the action the guided button
    /// would perform, so a guide tap behaves like a real click.
    /// </summary>
    private void GuideClick(Notification e)
    {
        M_BlackShip _self_ = this;
        int fi = RuntimeServices.UnboxInt32((Reflect.field(e.data, "type")));
        string param = null;
        if (fi == 18)
        {
            object temp = Reflect.field(e.data, "param");
            if (!(temp is string)) temp = RuntimeServices.Coerce(temp, typeof(string));
            param = (string)temp;
            if (param == "CapitalRoom")
            {
                // Passes "Operate" through MVCPassObject as though the room's operation button
                // were clicked; the captain room must already exist from RoomInit.
                M_BlackShipRoom Lbl_BlackShipRoom = C_CaptainRoom.modeler.GetComponent<M_BlackShipRoom>();
                Lbl_BlackShipRoom.on_click(new MVCPassObject(this, "Operate"));
            }
            else if (param == "TrainingRoom")
            {
                // Opens the exp popup directly; on_UITrainingInit does not read its argument, so
                // null is enough.
                _self_.on_UITrainingInit(null);
            }
            else if (param == "close")
            {
                Msger.PostNotification(this, "guideCloseClick");
            }
        }
        else if (fi == 19)
        {
            if (null != C_StoreMain)
            {
                M_BlackShipStoreMain Lbl_BlackShipStore_Main = C_StoreMain.modeler.GetComponent<M_BlackShipStoreMain>();
                Lbl_BlackShipStore_Main.guideClick();
            }
        }
        else if (fi == 28)
        {
            object temp = Reflect.field(e.data, "param");
            if (!(temp is string)) temp = RuntimeServices.Coerce(temp, typeof(string));
            param = (string)temp;
            if (null != C_ExpMain)
            {
                M_BlackShipExpMain Lbl_ExpMain = C_ExpMain.modeler.GetComponent<M_BlackShipExpMain>();
                if (param == "reap")
                {
                    Lbl_ExpMain.on_click(new MVCPassObject(this, "ReapBtn"));
                }
                else if (param == "close")
                {
                    Lbl_ExpMain.on_click(new MVCPassObject(this, "CloseBtn"));
                }
            }
        }
    }

    /// <summary>
    /// RoomInit runs before DataRequest, so the room controllers already exist when the reply is
    /// passed on as "on_RoomInit". Each name registered below matches a handler method of this
    /// class.
    /// </summary>
    public virtual void Init()
    {
        M_BlackShip _self_ = this;
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxBlackShopShowClose");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxBlackShopIndustry");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxManagementChoosed");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGoldSalesShowClose");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxBlackShopTipShowClose");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxHangUpInfo");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxHangUpTipShowClose");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxIndustryShowClose");
        Msger.AddObserver(this, "on_BlackShipDestroyController");
        Msger.AddObserver(this, "on_UITrainingInit");
        Msger.AddObserver(this, "on_UISelectRoom");
        Msger.AddObserver(this, "GoldTipsConfirm");
        Msger.AddObserver(this, "GoldTipsCancel");
        _self_.RoomInit();
        NotificationCenter.DefaultCenter().AddObserver(this, "getGuidePos");
        NotificationCenter.DefaultCenter().AddObserver(this, "GuideClick");
        DataRequest();
    }

    /// <summary>
    /// Builds a click event asking for "BlackShopInit", with no parameter, and sends it to the main
    /// event handler.
    /// </summary>
    public virtual void DataRequest()
    {
        DynamicObject box = new DynamicObject();
        Reflect.setField(box, "EventFrom", "UIBlackShopIndustry");
        Reflect.setField(box, "EventNode", "BlackShop");
        Reflect.setField(box, "EventType", "click");
        Reflect.setField(box, "EventParam", null);
        Reflect.setField(box, "EventThingsName", "BlackShopInit");
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", box);
    }

    /// <summary>
    /// "Show" is ignored, "Hide" switches the state to VOID_MARKET, and any other name does
    /// nothing.
    /// </summary>
    private void on_HxBlackShopShowClose(Notification e)
    {
        object word = Reflect.field(e.data, "EventThingsName");
        if (RuntimeServices.EqualityOperator(word, "Show")) return;
        if (RuntimeServices.EqualityOperator(word, "Hide"))
            NotificationCenter.DefaultCenter().PostNotification(this, "SwitchState", WIN_ID.VOID_MARKET);
    }

    /// <summary>
    /// Dispatches on EventThingsName; unlisted names are ignored.
    /// </summary>
    private void on_HxBlackShopIndustry(Notification e)
    {
        M_BlackShip _self_ = this;
        object temp = Reflect.field(e.data, "EventThingsName");
        if (!(temp is string)) temp = RuntimeServices.Coerce(temp, typeof(string));
        string word = (string)temp;
        switch (word)
        {
            case "onBlackShopIndustry":
            {
                // Keeps the earliest arrival: later industry data leaves a nonzero time as it is.
                if (industryTagTime == 0) industryTagTime = HxDate.timestamp_utc;
                object temp1 = Reflect.field(e.data, "EventParam");
                object data = Reflect.field(temp1, "data");
                _self_.BlackShipInit(e);
                break;
            }
            case "Open":
            {
                // "Open" goes through the buy-confirm path with the same notification, whose
                // payload is rewritten there.
                _self_.on_HxIndustryTipShowClose(e);
                break;
            }
            case "ManageShow":
            {
                industryTagTime = HxDate.timestamp_utc;
                // The null check keeps repeated "ManageShow" events from building a second store;
                // the whole payload goes along as "StoreInit".
                if (null == C_StoreMain)
                {
                    C_StoreMain = new C_BlackShipStoreMain();
                    C_StoreMain.Build(Msger);
                    Msger.PostNotification(this, "StoreInit", e.data);
                }

                break;
            }
            // "UpSpeed" and "Gain" are handled alike: EventParam is passed on as a room refresh.
            case "UpSpeed":
            {
                object data = Reflect.field(e.data, "EventParam");
                Msger.PostNotification(this, "on_RoomRefresh", data);
                break;
            }
            case "Gain":
            {
                object data = Reflect.field(e.data, "EventParam");
                Msger.PostNotification(this, "on_RoomRefresh", data);
                break;
            }
        }
    }

    /// <summary>
    /// Expects EventParam to carry "level" and an array "data" with at least five entries. Entries
    /// 0 to 4 are each posted as "on_RoomInit", so every room controller listening on Msger
    /// receives all five.
    /// </summary>
    private void BlackShipInit(Notification e)
    {
        object temp = Reflect.field(e.data, "EventParam");
        object level = Reflect.field(temp, "level");
        object roomData = Reflect.field(temp, "data");
        for (int i = 0; i < 5; i++)
        {
            object temp1 = roomData;
            // The coercion to Array is repeated on every pass and yields the same array each time.
            if (!(roomData is Array)) temp1 = RuntimeServices.Coerce(temp1, typeof(Array));
            object curData = HxArray.getChildByIndex((Array)temp1, i);
            Msger.PostNotification(this, "on_RoomInit", curData);
        }

        // Puts the level between two fixed display fragments marked with bracketed hex codes;
        // op_Addition accepts the level as an untyped object.
        Viewer.CurLevelValue.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("[CFA972]海盗船当前等级：[ffff00]",
            level), ",[CFA972]  参悟伙伴越多产出则越多。");
    }

    /// <summary>
    /// The last Build argument is each room's index: captain 1, treasure 2, study 3, seaman 4,
    /// treating 5. The training room is built without one.
    /// </summary>
    private void RoomInit()
    {
        C_CaptainRoom = new C_BlackShipRoom();
        C_CaptainRoom.Build(Msger, Viewer.CapitalRoom, transform, 1);
        C_SeamanRoom = new C_BlackShipRoom();
        C_SeamanRoom.Build(Msger, Viewer.SeaManRoom, transform, 4);
        C_StudyRoom = new C_BlackShipRoom();
        C_StudyRoom.Build(Msger, Viewer.StudyRoom, transform, 3);
        C_TreasureRoom = new C_BlackShipRoom();
        C_TreasureRoom.Build(Msger, Viewer.TreasureRoom, transform, 2);
        C_TreatingRoom = new C_BlackShipRoom();
        C_TreatingRoom.Build(Msger, Viewer.TreatingRoom, transform, 5);
        C_TrainingRoom = new C_BlackShipTraining();
        C_TrainingRoom.Build(Msger, Viewer.TrainingRoom, transform);
    }

    /// <summary>
    /// e.data names the popup to close. Its controller is destroyed and the field nulled, so the
    /// next open builds a fresh one. Closing "TrainingRoom" removes the exp popup and also sends a
    /// "Hide" event for HangUp.
    /// </summary>
    private void on_BlackShipDestroyController(Notification e)
    {
        object word = e.data;
        if (RuntimeServices.EqualityOperator(word, "StoreMain"))
        {
            C_StoreMain.Destroy();
            C_StoreMain = null;
        }
        else if (RuntimeServices.EqualityOperator(word, "ConfirmTips"))
        {
            C_ConfirmTips.Destroy();
            C_ConfirmTips = null;
        }
        else if (RuntimeServices.EqualityOperator(word, "TrainingRoom"))
        {
            C_ExpMain.Destroy();
            C_ExpMain = null;
            DynamicObject box = new DynamicObject();
            Reflect.setField(box, "EventFrom", "UIHangUp");
            Reflect.setField(box, "EventNode", "HangUp");
            Reflect.setField(box, "EventType", "click");
            Reflect.setField(box, "EventParam", null);
            Reflect.setField(box, "EventThingsName", "Hide");
            NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", box);
        }
    }

    /// <summary>
    /// Only "Choose" events are passed on; their EventParam becomes a room refresh.
    /// </summary>
    private void on_HxManagementChoosed(Notification e)
    {
        object word = Reflect.field(e.data, "EventThingsName");
        if (!RuntimeServices.EqualityOperator(word, "Choose")) return;
        object data = Reflect.field(e.data, "EventParam");
        Msger.PostNotification(this, "on_RoomRefresh", data);
    }

    /// <summary>
    /// On "Show", opens a new gold tip with EventParam as its text and remembers which action a
    /// confirm will send; other names do nothing.
    /// </summary>
    private void on_HxGoldSalesShowClose(Notification e)
    {
        if (RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "Show"))
        {
            C_GoldenTips = new C_GoldTips();
            C_GoldenTips.Build(Msger);
            C_GoldTips GoldTips = C_GoldenTips;
            object temp = Reflect.field(e.data, "EventParam");
            if (!(temp is string)) temp = RuntimeServices.Coerce(temp, typeof(string));
            GoldTips.SetTips((string)temp);
            eventThingsName = "SureManage";
            eventFrom = "UIGoldSales";
        }
    }

    /// <summary>
    /// Opens the buy confirm only if no confirm popup exists, rewriting the incoming payload in
    /// place. For example, with room 3 selected, the original EventParam moves to EventTips and
    /// EventParam becomes 3.
    /// </summary>
    private void on_HxIndustryTipShowClose(Notification e)
    {
        if (null == C_ConfirmTips)
        {
            C_ConfirmTips = new C_BlackShipConfirmTips();
            C_ConfirmTips.Build(Msger);
            object box = e.data;
            Reflect.setField(box, "EventThingsName", "SureBuy");
            Reflect.setField(box, "EventFrom", "UIIndustry");
            Reflect.setField(box, "EventNode", "BlackShop");
            // EventTips must be copied before EventParam is overwritten on the next line.
            Reflect.setField(box, "EventTips", Reflect.field(box, "EventParam"));
            Reflect.setField(box, "EventParam", curRoomNum);
            Msger.PostNotification(this, "on_UIConfirmTips", box);
        }
    }

    /// <summary>
    /// "UpSpeedTip" opens a confirm whose event is renamed "UpSpeed" with EventParam false; any
    /// other name opens a gold tip that will later confirm as "GoldRefresh".
    /// </summary>
    private void on_HxBlackShopTipShowClose(Notification e)
    {
        if (RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "UpSpeedTip"))
        {
            if (null == C_ConfirmTips)
            {
                C_ConfirmTips = new C_BlackShipConfirmTips();
                C_ConfirmTips.Build(Msger);
                object box = e.data;
                Reflect.setField(box, "EventFrom", "UIBlackShopTip");
                Reflect.setField(box, "EventNode", "BlackShop");
                Reflect.setField(box, "EventTips", Reflect.field(box, "EventParam"));
                Reflect.setField(box, "EventParam", false);
                Reflect.setField(box, "EventThingsName", "UpSpeed");
                Msger.PostNotification(this, "on_UIConfirmTips", box);
            }
        }
        else
        {
            C_GoldenTips = new C_GoldTips();
            C_GoldenTips.Build(Msger);
            C_GoldTips GoldTips = C_GoldenTips;
            object temp = Reflect.field(e.data, "EventParam");
            if (!(temp is string)) temp = RuntimeServices.Coerce(temp, typeof(string));
            GoldTips.SetTips((string)temp);
            eventThingsName = "GoldRefresh";
            eventFrom = "UIBlackShopTip";
        }
    }

    /// <summary>
    /// e.data is the popup's boolean answer. For example, after a gold sales tip, confirming with
    /// true sends EventFrom "UIGoldSales", EventThingsName "SureManage", EventParam true. The event
    /// goes out through AsynPostNotification, then the tip is destroyed.
    /// </summary>
    public virtual void GoldTipsConfirm(Notification e)
    {
        isPopTips = RuntimeServices.UnboxBoolean(e.data);
        DynamicObject box = new DynamicObject();
        Reflect.setField(box, "EventType", "click");
        Reflect.setField(box, "EventNode", "BlackShop");
        Reflect.setField(box, "EventFrom", eventFrom);
        Reflect.setField(box, "EventParam", isPopTips);
        Reflect.setField(box, "EventThingsName", eventThingsName);
        NotificationCenter.DefaultCenter().AsynPostNotification(this, "main_on_event", box);
        C_GoldenTips.Destroy();
        C_GoldenTips = null;
    }

    /// <summary>
    /// Cancel only closes the tip; no event is sent.
    /// </summary>
    public virtual void GoldTipsCancel(Notification e)
    {
        C_GoldenTips.Destroy();
        C_GoldenTips = null;
    }

    /// <summary>
    /// Sets "state" from EventThingsName: Locked 0, Init 1, and RefreshExp, GainExp or UpSpeed 2.
    /// Other names leave state untouched, but the payload is still passed to the training room.
    /// </summary>
    private void on_HxHangUpInfo(Notification e)
    {
        object word = Reflect.field(e.data, "EventThingsName");
        object box = e.data;
        object id2 = word;
        if (RuntimeServices.EqualityOperator(id2, "Locked"))
            Reflect.setField(box, "state", 0);
        else if (RuntimeServices.EqualityOperator(id2, "Init"))
            Reflect.setField(box, "state", 1);
        else if (RuntimeServices.EqualityOperator(id2, "RefreshExp"))
            Reflect.setField(box, "state", 2);
        else if (RuntimeServices.EqualityOperator(id2, "GainExp"))
            Reflect.setField(box, "state", 2);
        else if (RuntimeServices.EqualityOperator(id2, "UpSpeed"))
            Reflect.setField(box, "state", 2);
        Msger.PostNotification(this, "on_TrainingRoomInit", box);
    }

    /// <summary>
    /// Builds a new exp controller each time it is called; the notification is not read.
    /// </summary>
    private void on_UITrainingInit(Notification e)
    {
        C_ExpMain = new C_BlackShipExpMain();
        C_ExpMain.Build(Msger);
    }

    /// <summary>
    /// Opens the hang-up confirm only if none is open: the original EventParam becomes EventTips,
    /// and EventParam is set to false.
    /// </summary>
    private void on_HxHangUpTipShowClose(Notification e)
    {
        if (null == C_ConfirmTips)
        {
            C_ConfirmTips = new C_BlackShipConfirmTips();
            C_ConfirmTips.Build(Msger);
            object box = e.data;
            Reflect.setField(box, "EventThingsName", "Sure");
            Reflect.setField(box, "EventFrom", "UIHangUpTip");
            Reflect.setField(box, "EventNode", "HangUp");
            Reflect.setField(box, "EventTips", Reflect.field(box, "EventParam"));
            Reflect.setField(box, "EventParam", false);
            Msger.PostNotification(this, "on_UIConfirmTips", box);
        }
    }

    /// <summary>
    /// Unboxes the selected room number, later used as EventParam by the buy confirm.
    /// </summary>
    private void on_UISelectRoom(Notification e) => curRoomNum = RuntimeServices.UnboxInt32(e.data);

    /// <summary>
    /// Only "SureBuy" is handled, passing its EventParam on as a room refresh; other names are
    /// ignored.
    /// </summary>
    private void on_HxIndustryShowClose(Notification e)
    {
        object temp = Reflect.field(e.data, "EventThingsName");
        if (!(temp is string)) temp = RuntimeServices.Coerce(temp, typeof(string));
        string word = (string)temp;
        switch (word)
        {
            case "SureBuy":
            {
                object data = Reflect.field(e.data, "EventParam");
                Msger.PostNotification(this, "on_RoomRefresh", data);
                break;
            }
        }
    }
}
