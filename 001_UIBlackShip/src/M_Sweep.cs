/*
 * Runs the sweep screen. It fills the header stats and a scrolling list of sweep targets from
 * sweep-info notifications, tracks a cooldown countdown, and opens or closes a single sweep
 * operation panel. User actions such as hide, bag, equipment tabs and item clicks become event
 * objects posted as "main_on_event" by sendMessage. Incoming data arrives through on_HxSweepInfo
 * and is dispatched on EventThingsName. SweepType is shared by the tab handler, Init and
 * SweepItemBtnClick, so the selected tab decides the type sent with every single-sweep request.
 * CoolTime and TagTime are always reset together, and refleshCoolTime derives the remaining time
 * from them.
 */
using UnityEngine;
using System.Collections;
using haxe.lang;

[System.Serializable]
public class M_Sweep : MonoBehaviour
{
    public V_Sweep Viewer;
    public NotificationCenter Msger;
    private int Hp = 0;
    private int Physical = 0;
    private int MaxHp = 0;
    private int MaxPhysical = 0;
    /// <summary>
    /// Cooldown length as last reported; it is measured from TagTime, not from now.
    /// </summary>
    private double CoolTime = 0;
    /// <summary>
    /// HxDate.timestamp_utc at the moment CoolTime was last set. Every place that changes CoolTime
    /// also resets this, so the pair stays consistent.
    /// </summary>
    private double TagTime = 0;
    /// <summary>
    /// Remaining cooldown, recomputed once a second by refleshCoolTime. SingleSweep also reads it
    /// when a new panel opens, so the panel shows the last computed value straight away.
    /// </summary>
    private double CountdownTimer = 0;
    private C_SweepOperation c_sOperation;

    /// <summary>
    /// Current equipment type. It always holds one of the values in types, and it is sent as "type"
    /// with each single-sweep request.
    /// </summary>
    private int SweepType = 1;
    /// <summary>
    /// One C_SweepItem per list row. Rows are reused and hidden rather than destroyed, so the count
    /// only grows.
    /// </summary>
    private ArrayList itemList;

    /// <summary>
    /// Maps tab index to type in the same order as on_equipMenuClick. For example, index 6 gives
    /// 903, and index 1 gives 6.
    /// </summary>
    private int[] types = new int[]{ 1, 6, 2, 3, 4, 5, 903 };
	
	/// <summary>
	/// Registers the guide handlers on the default center in Awake, so they are subscribed before
	/// Start builds itemList.
	/// </summary>
	public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "getGuidePos");
        NotificationCenter.DefaultCenter().AddObserver(this, "GuideClick");
    }
	
	/// <summary>
	/// Plain method rather than a Unity message, so it runs only when called. It tears down the
	/// operation panel if one is open.
	/// </summary>
	public virtual void Destroy() 
	{
        if (null != c_sOperation)
            c_sOperation.Destroy();
    }
	
	/// <summary>
	/// Reports the screen position of a guide target for guide code 1 to 4. Code 1 is the first
	/// list row, 2 the ten-times button and 3 the hide button on the operation panel, and 4 the bag
	/// button.
	/// </summary>
	private IEnumerator getGuidePos(Notification e) //获取引导好友坐标
    {
        int _type = (int)Reflect.field(e.data, "type");
        if (_type == (int)WIN_ID.Guide_Friend)
        {
            object _param = Reflect.field(e.data, "param");
            int _param1 = int.Parse((string)_param);
            if (_param1 == 1)
            {
                // Needs at least one row built by initInfo, and itemList must exist, which Start
                // guarantees.
                C_SweepItem c_sweepItem = itemList[0] as C_SweepItem;
                M_SweepItem _model = c_sweepItem.modeler.GetComponent<M_SweepItem>();
                NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", _model.Viewer.SweepClickEvent.transform.position);
            }
            else if (_param1 == 2)
            {
                // Waits 0.1 seconds before looking for the panel. The null check comes after the
                // wait, so it reflects the state at that later moment.
                yield return new WaitForSeconds(0.1f);
                if (null != c_sOperation)
                {
                    M_SweepOperation _model = c_sOperation.modeler.GetComponent<M_SweepOperation>();
                    NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", _model.Viewer.TenTimesClickEvent.transform.position);
                }
            }
            else if (_param1 == 3)
            {
                if (null != c_sOperation)
                {
                    M_SweepOperation _model = c_sOperation.modeler.GetComponent<M_SweepOperation>();
                    NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", _model.Viewer.HideClickEvent.transform.position);
                }
            }
            else if (_param1 == 4)
                NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", Viewer.BagBtnClickEvent.transform.position);
        }
    }
	
	/// <summary>
	/// Same guide codes as getGuidePos, but this method performs the click instead of reporting a
	/// position. Each code routes to the on_click of the model that owns that button.
	/// </summary>
	private void GuideClick(Notification e) //引导点击
    {
        int _type = (int)Reflect.field(e.data, "type");
        if (_type == (int)WIN_ID.Guide_Friend)
        {
            object _param = Reflect.field(e.data, "param");
            int _param1 = int.Parse((string)_param);
            if (_param1 == 1)
            {
                C_SweepItem c_sweepItem = itemList[0] as C_SweepItem;
                M_SweepItem _model = c_sweepItem.modeler.GetComponent<M_SweepItem>();
                _model.on_click(new MVCPassObject(this, "SweepClick"));
            }
            else if (_param1 == 2)
            {
                if (null != c_sOperation)
                {
                    M_SweepOperation _model = c_sOperation.modeler.GetComponent<M_SweepOperation>();
                    _model.on_click(new MVCPassObject(this, "TenTimesClick"));
                }
            }
            else if (_param1 == 3)
            {
                if (null != c_sOperation)
                {
                    M_SweepOperation _model = c_sOperation.modeler.GetComponent<M_SweepOperation>();
                    _model.on_click(new MVCPassObject(this, "HideClick"));
                }
            }
            else if (_param1 == 4)
                on_click(new MVCPassObject(this, "BagBtnClick"));
        }
    }

    public virtual void Start()
    {
       AddEvent();
        // itemList is only created here, after AddEvent. initInfo and the guide handlers therefore
        // depend on Start having run.
        itemList = new ArrayList();
    }

    /// <summary>
    /// Wires the buttons, subscribes to global and local (Msger) notifications, and then announces
    /// "CreatePerfabDone" with "c_sweep" once everything is hooked up.
    /// </summary>
    public virtual void AddEvent() 
	{
        Viewer.HideClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "HideClick")));
        Viewer.BagBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "BagBtnClick")));
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxSweepInfo");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxSystemTipShow");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxPlayer_Info");
        // Tab i sends the name "EquipMenuClick" + i, which on_equipMenuClick maps back to a type.
        // The button count therefore has to match the seven names handled there.
        int num = Viewer.EquipMenuClickEvents.Length;
        for (int i = 0; i < num; i++) 
		{
            Viewer.EquipMenuClickEvents[i].onClick.Add(new EventDelegate(this, "on_equipMenuClick", new MVCPassObject(this, "EquipMenuClick" + i)));
        }
        Msger.AddObserver(this, "SweepItemBtnClick");
        Msger.AddObserver(this, "SweepOperationHideClickEvent");
        NotificationCenter.DefaultCenter().PostNotification(this, "CreatePerfabDone", "c_sweep");
    }

    /// <summary>
    /// A row click arrives here through Msger with the row's id. The request pairs that id with the
    /// currently selected SweepType.
    /// </summary>
    private void SweepItemBtnClick(Notification e)
    {
        DynamicObject obj = new DynamicObject();
        Reflect.setField(obj, "type", SweepType);
        Reflect.setField(obj, "id", e.data);
        sendMessage(obj, "Sweep", "UISweep", "SingleSweep");
    }

    /// <summary>
    /// Destroys the panel and clears the field, so a later SingleSweep can build a fresh one. It
    /// also notifies the guide with a "UICheck" request. A second hide with no panel open does
    /// nothing.
    /// </summary>
    private void SweepOperationHideClickEvent(Notification e)
    {
        if (null != c_sOperation) 
		{
            c_sOperation.Destroy();
            c_sOperation = null;
            sendMessage("point", "Guide", "UIGuide", "UICheck");
        }
    }

    /// <summary>
    /// HideClick asks for the whole sweep screen to hide. BagBtnClick opens the bag frame with
    /// "Chip" as its parameter.
    /// </summary>
    public virtual void on_click(MVCPassObject _v) 
	{
        if ("HideClick" == _v.name)
            sendMessage(null, "Sweep", "UISweep", "Hide");
        else if ("BagBtnClick" == _v.name)
            sendMessage("Chip", "Menu", "UIMenuBagFrame", "Show");
    }

    /// <summary>
    /// Sets SweepType and requests the list for that tab. For example, "EquipMenuClick4" sets type
    /// 4 and sends "Belt". An unknown name leaves SweepType unchanged.
    /// </summary>
    private void on_equipMenuClick(MVCPassObject _v)
    {
        if ("EquipMenuClick0" == _v.name)
        {
            SweepType = 1;
            sendMessage(null, "Sweep", "UISweep", "Weapons");
        }
        else if ("EquipMenuClick1" == _v.name)
        {
            SweepType = 6;
            sendMessage(null, "Sweep", "UISweep", "Cloak");
        }
        else if ("EquipMenuClick2" == _v.name)
        {
            SweepType = 2;
            sendMessage(null, "Sweep", "UISweep", "Clothes");
        }
        else if ("EquipMenuClick3" == _v.name)
        {
            SweepType = 3;
            sendMessage(null, "Sweep", "UISweep", "Ornaments");
        }
        else if ("EquipMenuClick4" == _v.name)
        {
            SweepType = 4;
            sendMessage(null, "Sweep", "UISweep", "Belt");
        }
        else if ("EquipMenuClick5" == _v.name)
        {
            SweepType = 5;
            sendMessage(null, "Sweep", "UISweep", "Boots");
        }
        else if ("EquipMenuClick6" == _v.name)
        {
            SweepType = 903;
            sendMessage(null, "Sweep", "UISweep", "StoneStars");
        }
        // Refreshes the tab highlights even when the name matched nothing, so they always mirror
        // SweepType.
        setMenuBtnsStatus(SweepType);
    }

    /// <summary>
    /// Clearing the cooldown sets CoolTime to 0 and TagTime to now. At the next tick CountdownTimer
    /// is at most 0, and the timer display is hidden.
    /// </summary>
    private void on_HxSystemTipShow(Notification e)
    {
        if ("SweepCool" == (string)Reflect.field(e.data, "EventThingsName"))
        {
            CoolTime = 0;
            TagTime = HxDate.timestamp_utc;
        }
    }

    /// <summary>
    /// Dispatches on EventThingsName. Init fills the whole screen. A tab name only rebuilds the
    /// list. SingleSweep opens the operation panel. ResultInit applies a sweep result.
    /// SystemTipInit forwards a cost prompt to the panel over Msger.
    /// </summary>
    private void on_HxSweepInfo(Notification e)
    {
        object _info = Reflect.field(e.data, "EventParam");
        string _thingsName = Reflect.field(e.data, "EventThingsName") as string;
        if (_thingsName == "Hide")
            NotificationCenter.DefaultCenter().PostNotification(this, "SwitchState" , WIN_ID.Sweep);
        else if (_thingsName == "Init")
        {
            object copper = Reflect.field(_info, "copper");
            object gold = Reflect.field(_info, "gold");
            object power = Reflect.field(_info, "power");
            Viewer.Power.text = power + string.Empty;
            Viewer.Diamond.text = gold + string.Empty;
            Viewer.Money.text = copper + string.Empty;
            Hp = (int)Reflect.field(_info, "hp");
            MaxHp = (int)Reflect.field(_info, "maxHp");
            Viewer.HP.text = string.Empty + Hp;
            // Bar width comes from UtilTools.getBarScaleData with the value, the maximum and 184
            // as the full width. The same pattern is used for the physical bar.
            Viewer.HPBar.width = UtilTools.getBarScaleData(Hp, MaxHp, 184);
            Physical = (int)Reflect.field(_info, "manual");
            MaxPhysical = (int)Reflect.field(_info, "maxManual");
            Viewer.Physical.text = Physical + "/" + MaxPhysical;
            Viewer.PhysicalBar.width = UtilTools.getBarScaleData(Physical, MaxPhysical, 184);
            CoolTime = System.Convert.ToDouble(Reflect.field(_info, "coolTime"));
            TagTime = HxDate.timestamp_utc;
            // Starts the once-a-second cooldown refresh immediately, with a delay of 0.
            InvokeRepeating("refleshCoolTime", 0, 1);
            SweepType = (int)Reflect.field(_info, "typeInt");
            setMenuBtnsStatus(SweepType);
            initInfo(Reflect.field(_info, "SweepList"));
        }
        else if (_thingsName == "Weapons" || _thingsName == "Cloak" || _thingsName == "Clothes" || _thingsName == "Ornaments"
            || _thingsName == "Belt" || _thingsName == "Boots" || _thingsName == "StoneStars")
        {
            initInfo(Reflect.field(e.data, "EventParam"));
        }
        else if (_thingsName == "SingleSweep")
        {
            // Only one panel can exist at a time. A SingleSweep that arrives while a panel is open
            // is ignored.
            if (null == c_sOperation)
            {
                c_sOperation = new C_SweepOperation();
                c_sOperation.Build(Msger);
                c_sOperation.SetInfo(Reflect.field(e.data, "EventParam"));
                c_sOperation.SetPhysical(Physical, MaxPhysical, CoolTime);
                // Seeds the timer text from the last tick, so the panel does not show an empty
                // timer until the next refresh.
                if (CountdownTimer > 0)
                    c_sOperation.SetCoolTimeText("[00ffff]" + HxDate.time_to_string_format(CountdownTimer, "HH:mm:ss"));
                else
                    c_sOperation.SetCoolTimeObjActive(false);
            }
        }
        else if (_thingsName == "ResultInit")
        {
            // Forwards the result to the panel through Msger, where it raises a success popup. It
            // then updates stamina and cooldown from the same data.
            Msger.PostNotification(this, "SweepSuccessInit", _info);
            Physical = (int)Reflect.field(_info, "manual");
            CoolTime = System.Convert.ToDouble(Reflect.field(_info, "coolTime"));
            // Assumes a panel is open, because a result follows a sweep started from that panel.
            c_sOperation.SetPhysical(Physical, MaxPhysical, CoolTime);
            // Resetting TagTime restarts the countdown from the new CoolTime. For example,
            // CoolTime 600000 gives CountdownTimer 600000 at the next tick.
            TagTime = HxDate.timestamp_utc;
        }
        else if (_thingsName == "SystemTipInit")
        {
            Msger.PostNotification(this, "SystemTipInit", _info);
        }
    }

    /// <summary>
    /// Runs once a second while the screen lives. The countdown keeps updating even with no panel
    /// open, so a panel opened later can read it.
    /// </summary>
    private void refleshCoolTime()
    {
        // Remaining time is the cooldown end minus now. For example, CoolTime 600000 with TagTime
        // 1000000 at now 1300000 gives 300000 left.
        CountdownTimer = CoolTime + TagTime - HxDate.timestamp_utc;
        if (null == c_sOperation) return;
        if (CountdownTimer <= 0)
            c_sOperation.SetCoolTimeObjActive(false);
        else
        {
            c_sOperation.SetCoolTimeObjActive(true);
            // Values above 3600000 use the [ff0000] colour tag, and anything lower uses [00ffff].
            if (CountdownTimer > 3600000)
                c_sOperation.SetCoolTimeText("[ff0000]" + HxDate.time_to_string_format(CountdownTimer, "HH:mm:ss"));
            else
                c_sOperation.SetCoolTimeText("[00ffff]" + HxDate.time_to_string_format(CountdownTimer, "HH:mm:ss"));
        }
    }

    /// <summary>
    /// Lays out one row per array entry, 141 units apart vertically: row i sits at y = -141·i.
    /// Existing rows are reused, missing ones are instantiated, and surplus ones are hidden.
    /// </summary>
    private void initInfo(object _param)
    {
        int size = HxArray.getLength((Array)_param);
        int oldSize = itemList.Count;
        C_SweepItem c_sweepItem = null;
        Transform item = null;
        for (int i = 0; i < size; i++)
        {
            // For example, with 5 old rows and 3 new entries, rows 0–2 are reused at y 0, -141 and
            // -282. With 7 entries instead, rows 5 and 6 are created from the SweepItem prefab.
            if (i < oldSize)
            {
                c_sweepItem = itemList[i] as C_SweepItem;
                c_sweepItem.SetActive(true);
                c_sweepItem.SetPosition(new Vector3(0, i * -141, 0));
            }
            else
            {
                item = GameObject.Instantiate(Viewer.SweepItem) as Transform;
                item.parent = Viewer.ScrollViewObj;
                item.localScale = new Vector3(1, 1, 1);
                item.localPosition = new Vector3(0, i * -141, 0);
                c_sweepItem = new C_SweepItem();
                c_sweepItem.Build(Msger, item.gameObject, this.transform);
                itemList.Add(c_sweepItem);
            }
            c_sweepItem.SetInfo(HxArray.getChildByIndex((Array)_param, i));
        }
        // Surplus rows are moved to the origin and deactivated, not destroyed, so a later, longer
        // list can reuse them.
        if (size < oldSize)
        {
            for (int j = size; j < oldSize; j++)
            {
                c_sweepItem = itemList[j] as C_SweepItem;
                c_sweepItem.SetPosition(new Vector3(0, 0, 0));
                c_sweepItem.SetActive(false);
            }
        }
        // Springs the scroll view back to (0, 3, 0) with strength 6, so the list returns to its
        // top after every rebuild.
        SpringPanel.Begin(Viewer.ScrollViewObj.gameObject, new Vector3(0, 3, 0), 6f);
    }

    /// <summary>
    /// Highlights the tab whose types entry equals _type and dims the other six. It expects seven
    /// entries in each EquipMenu array. If _type matches nothing, all seven tabs are dimmed.
    /// </summary>
    private void setMenuBtnsStatus(int _type)
    {
        for (int i = 0; i < 7; i++)
        {
            if (types[i] == _type)
            {
                Viewer.EquipMenuSprite[i].spriteName = "9_0001_btn_orange";
                Viewer.EquipMenuBtn[i].normalSprite = "9_0001_btn_orange";
                Viewer.EquipMenuLabel[i].color = new Color(1, 1, 1);
            }
            else
            {
                Viewer.EquipMenuSprite[i].spriteName = "9_0001_btn_orange2";
                Viewer.EquipMenuBtn[i].normalSprite = "9_0001_btn_orange2";
                Viewer.EquipMenuLabel[i].color = new Color(0.8f, 0.66f, 0.45f);
            }
        }
    }

    /// <summary>
    /// Player-info updates refresh only the header stats and bars, using capitalised field names
    /// that differ from Init. The cooldown and the list are left alone.
    /// </summary>
    private void on_HxPlayer_Info(Notification e)
    {
        object _info = Reflect.field(e.data, "EventParam");
        object copper = Reflect.field(_info, "Money");
        object gold = Reflect.field(_info, "Gold");
        object power = Reflect.field(_info, "Power");
        Viewer.Power.text = power + string.Empty;
        Viewer.Diamond.text = gold + string.Empty;
        Viewer.Money.text = copper + string.Empty;
        Hp = (int)Reflect.field(_info, "Hp");
        MaxHp = (int)Reflect.field(_info, "MaxHp");
        Viewer.HP.text = string.Empty + Hp;
        Viewer.HPBar.width = UtilTools.getBarScaleData(Hp, MaxHp, 184);
        Physical = (int)Reflect.field(_info, "Health");
        MaxPhysical = (int)Reflect.field(_info, "MaxHealth");
        Viewer.Physical.text = Physical + "/" + MaxPhysical;
        Viewer.PhysicalBar.width = UtilTools.getBarScaleData(Physical, MaxPhysical, 184);
    }

    /// <summary>
    /// Wraps a request into a "click" event with node, source, action name and parameter, and posts
    /// it asynchronously as "main_on_event" on the default center.
    /// </summary>
    private void sendMessage(object _param, string _node, string _from, string _thingsName)
    {
        DynamicObject obj = new DynamicObject();
        Reflect.setField(obj, "EventType", "click");
        Reflect.setField(obj, "EventNode", _node);
        Reflect.setField(obj, "EventFrom", _from);
        Reflect.setField(obj, "EventThingsName", _thingsName);
        Reflect.setField(obj, "EventParam", _param);
        NotificationCenter.DefaultCenter().AsynPostNotification(this, "main_on_event", obj);
    }
}
