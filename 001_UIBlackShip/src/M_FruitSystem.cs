/*
 * Drives the fruit panel. It listens for local messages on Msger and for global Sobriquet and
 * player notifications, keeps one C_FruitItem for each fruit entry that is not locked, and copies
 * the selected fruit into the viewer. Requests go out through sendMessage as main_on_event on the
 * default center, and data comes back through on_HxSobriquet_Init, on_HxPlayer_Info and
 * on_HxInherit_InheritFinished. The inherit and upgrade sub-panels are built lazily on button
 * clicks, share Msger, and are torn down by their close messages or Destroy. Selection data
 * (selectFruitId, exp, nextExp, fruitLevel) is cached so FruitUpgradeFrameDoneT can pass it on
 * later.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using haxe.lang;

[Serializable]
public class M_FruitSystem : global::UnityEngine.MonoBehaviour
{
    public V_FruitSystem Viewer;

    public NotificationCenter Msger;

    private C_FruitInherit c_FruitInherit;

    private C_FruitUpgrade c_FruitUpgrade;

    /// <summary>
    /// Condition text that on_HxSobriquet_Init looks for as a substring of each entry's Conditions;
    /// entries containing it are skipped, and the leading colour tag is part of the match.
    /// </summary>
    private string levelFlow = "[ff0000]需要160级开启";

    /// <summary>
    /// Id of the current selection, set by SelectFruit or by on_HxSobriquet_Init for the entry at
    /// selectIndex; it is sent with the Active, inherit and FruitInit requests.
    /// </summary>
    private string selectFruitId;

    /// <summary>
    /// Scratch reference reused by every loop over allFruit; its value carries no meaning between
    /// calls.
    /// </summary>
    private C_FruitItem c_FruitItem;

    /// <summary>
    /// C_FruitItem instances in creation order; on_HxSobriquet_Init reuses them by position on
    /// later refreshes instead of instantiating new ones.
    /// </summary>
    private ArrayList allFruit;

    /// <summary>
    /// nextExp, exp and fruitLevel are kept as strings and passed on unchanged in
    /// FruitUpgradeFrameDoneT.
    /// </summary>
    private string nextExp;

    private string exp;

    private string fruitLevel;

    /// <summary>
    /// Raw data entry of the selected fruit from the last init refresh; it is only read right after
    /// being set.
    /// </summary>
    private DynamicObject upgradeData;

    /// <summary>
    /// Compared against fruitIndex in on_HxSobriquet_Init; it starts at 0, so the first fruit
    /// counts as selected before any SelectFruit message.
    /// </summary>
    private int selectIndex;

    /// <summary>
    /// Handlers are bound by method name, so renaming one silently disconnects it. CreatePerfabDone
    /// is posted only after the three global observers are registered.
    /// </summary>
    public virtual void AddEvent()
    {
        Msger.AddObserver(this, "CloseFruitInherit");
        Msger.AddObserver(this, "CloseFruitUpgrade");
        Msger.AddObserver(this, "SelectFruit");
        Msger.AddObserver(this, "ShowEffect");
        Msger.AddObserver(this, "HideEffect");
        Msger.AddObserver(this, "ShowGrayBtn");
        Msger.AddObserver(this, "ShowBtn");
        Viewer.InheritBtnClickEvent.onClick.Add(new global::EventDelegate(this, "on_click", new global::MVCPassObject(this, "InheritBtnClick")));
        Viewer.TipsClickEvent.onClick.Add(new global::EventDelegate(this, "on_click", new global::MVCPassObject(this, "TipsClick")));
        Viewer.TipsCloseEvent.onClick.Add(new global::EventDelegate(this, "on_click", new global::MVCPassObject(this, "TipsClose")));
        Viewer.UpgradeBtnClickEvent.onClick.Add(new global::EventDelegate(this, "on_click", new global::MVCPassObject(this, "UpgradeBtnClick")));
        Viewer.ActiveBtnClickEvent.onClick.Add(new global::EventDelegate(this, "on_click", new global::MVCPassObject(this, "ActiveBtnClick")));
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxSobriquet_Init");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxPlayer_Info");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxInherit_InheritFinished");
        NotificationCenter.DefaultCenter().PostNotification(this, "CreatePerfabDone");
        Msger.AddObserver(this, "FruitInheritFrameDoneT");
        Msger.AddObserver(this, "FruitInheritFrameDone");
        Msger.AddObserver(this, "FruitUpgradeFrameDone");
        Msger.AddObserver(this, "FruitUpgradeFrameDoneT");
    }

    /// <summary>
    /// Releases whichever sub-panels exist and clears the references, so a later click builds fresh
    /// ones.
    /// </summary>
    public virtual void Destroy()
    {
        if (!Object.ReferenceEquals(null, c_FruitInherit))
        {
            c_FruitInherit.Destroy();
            c_FruitInherit = null;
        }
        if (!Object.ReferenceEquals(null, c_FruitUpgrade))
        {
            c_FruitUpgrade.Destroy();
            c_FruitUpgrade = null;
        }
    }

    /// <summary>
    /// allFruit must exist before AddEvent registers handlers that iterate it, and RequestInfo runs
    /// last, once everything is wired.
    /// </summary>
    public virtual void Start()
    {
        M_FruitSystem m_FruitSystem = this;
        allFruit = new ArrayList();
        AddEvent();
        m_FruitSystem.RequestInfo();
    }

    private void RequestInfo()
    {
        M_FruitSystem m_FruitSystem = this;
        m_FruitSystem.sendMessage(null, "Sobriquet", "UISobriquet", "RequestInfo");
    }

    /// <summary>
    /// Applies new levels after an inherit: for each inherit entry it scans every fruit item and
    /// calls SetLevel on each one whose name equals the entry's Name, so n entries and m items cost
    /// n×m comparisons.
    /// </summary>
    private void on_HxInherit_InheritFinished(Notification e)
    {
        object inheritList = Reflect.field(e.data, "EventParam");
        int inheritCount = HxArray.getLength((Array)RuntimeServices.Coerce(inheritList, typeof(Array)));
        int i = 0;
        while (i < inheritCount)
        {
            object inheritItem = HxArray.getChildByIndex((Array)RuntimeServices.Coerce(inheritList, typeof(Array)), i);
            int j = 0;
            while (j < allFruit.Count)
            {
                M_FruitSystem m_FruitSystem = this;
                m_FruitSystem.c_FruitItem = (C_FruitItem)allFruit[j];
                string fruitName = c_FruitItem.GetFruitName();
                if (RuntimeServices.EqualityOperator(fruitName, Reflect.field(inheritItem, "Name")))
                {
                    int level = RuntimeServices.UnboxInt32(Reflect.field(inheritItem, "Level"));
                    c_FruitItem.SetLevel(level);
                }
                j++;
            }
            i++;
        }
    }

    /// <summary>
    /// Requests the inherit view for the current selection with isInherit false, then posts
    /// TrueTwice on the shared Msger.
    /// </summary>
    private void FruitInheritFrameDone(Notification e)
    {
        M_FruitSystem m_FruitSystem = this;
        DynamicObject dynamicObject = new DynamicObject();
        Reflect.setField(dynamicObject, "Id", selectFruitId);
        Reflect.setField(dynamicObject, "isInherit", false);
        m_FruitSystem.sendMessage(dynamicObject, "Sobriquet", "UIInherit", "ClickName");
        Msger.PostNotification(this, "TrueTwice");
    }

    private void ShowEffect(Notification e)
    {
        Viewer.ActiveEffect.active = true;
    }

    private void HideEffect(Notification e)
    {
        Viewer.ActiveEffect.active = false;
    }

    /// <summary>
    /// GrayBtn and Btn are toggled as a pair so exactly one of them is visible.
    /// </summary>
    private void ShowGrayBtn(Notification e)
    {
        Viewer.GrayBtn.active = true;
        Viewer.Btn.active = false;
    }

    private void ShowBtn(Notification e)
    {
        Viewer.GrayBtn.active = false;
        Viewer.Btn.active = true;
    }

    private void FruitInheritFrameDoneT(Notification e)
    {
        M_FruitSystem m_FruitSystem = this;
        m_FruitSystem.sendMessage(null, "Sobriquet", "UISobriquet", "Inherit");
    }

    private void FruitUpgradeFrameDone(Notification e)
    {
        M_FruitSystem m_FruitSystem = this;
        m_FruitSystem.sendMessage(null, "Sobriquet", "UISobriquet", "Upgrade");
    }

    /// <summary>
    /// Sends the cached selection to the Sobriquet node as FruitInit, taking icon, name and
    /// attribute values from the viewer's current texts; Id and the experience fields stay null
    /// until SelectFruit or an init refresh sets them.
    /// </summary>
    private void FruitUpgradeFrameDoneT(Notification e)
    {
        M_FruitSystem m_FruitSystem = this;
        DynamicObject dynamicObject = new DynamicObject();
        Reflect.setField(dynamicObject, "Id", selectFruitId);
        Reflect.setField(dynamicObject, "Icon", Viewer.SelectedFruitIcon.spriteName);
        Reflect.setField(dynamicObject, "Name", Viewer.SelectedFruitName.text);
        Reflect.setField(dynamicObject, "Level", fruitLevel);
        Reflect.setField(dynamicObject, "NowValue", Viewer.NowLevelValue.text);
        Reflect.setField(dynamicObject, "NextValue", Viewer.NextLevelValue.text);
        Reflect.setField(dynamicObject, "NextExp", nextExp);
        Reflect.setField(dynamicObject, "Exp", exp);
        m_FruitSystem.sendMessage(dynamicObject, "Sobriquet", "UISobriquet", "FruitInit");
    }

    /// <summary>
    /// Fills the header labels; Power gets a prefix label, while Money and Gold show the raw value.
    /// </summary>
    private void on_HxPlayer_Info(Notification e)
    {
        object playerInfo = Reflect.field(e.data, "EventParam");
        Viewer.Power.text = RuntimeServices.op_Addition("总战力：", Reflect.field(playerInfo, "Power").ToString());
        Viewer.Money.text = Reflect.field(playerInfo, "Money").ToString();
        Viewer.Gold.text = Reflect.field(playerInfo, "Gold").ToString();
    }

    /// <summary>
    /// Dispatches button clicks by the name carried in MVCPassObject. The inherit and upgrade
    /// panels are built once and then only reactivated on later clicks, until a close message
    /// destroys them.
    /// </summary>
    private void on_click(MVCPassObject _v)
    {
        M_FruitSystem m_FruitSystem = this;
        if ("InheritBtnClick" == _v.name)
        {
            if (RuntimeServices.EqualityOperator(null, c_FruitInherit))
            {
                c_FruitInherit = new C_FruitInherit();
                c_FruitInherit.Build(Msger);
            }
            c_FruitInherit.SetViewerActive(true);
        }
        else if ("UpgradeBtnClick" == _v.name)
        {
            if (RuntimeServices.EqualityOperator(null, c_FruitUpgrade))
            {
                c_FruitUpgrade = new C_FruitUpgrade();
                c_FruitUpgrade.Build(Msger);
            }
            c_FruitUpgrade.SetViewerActive(true);
            // The upgrade click also asks the Sobriquet node for Wing data.
            m_FruitSystem.sendMessage(null, "Sobriquet", "UISobriquet", "Wing");
        }
        else if ("ActiveBtnClick" == _v.name)
        {
            // Builds the same payload as sendMessage, but inline, with the selected fruit's id as
            // parameter; if nothing is selected the parameter is null.
            DynamicObject dynamicObject = new DynamicObject();
            Reflect.setField(dynamicObject, "EventType", "click");
            Reflect.setField(dynamicObject, "EventNode", "Sobriquet");
            Reflect.setField(dynamicObject, "EventFrom", "UISobriquet");
            Reflect.setField(dynamicObject, "EventThingsName", "Active");
            Reflect.setField(dynamicObject, "EventParam", selectFruitId);
            NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject);
        }
        else if ("TipsClick" == _v.name)
        {
            Viewer.Tips.active = true;
        }
        else if ("TipsClose" == _v.name)
        {
            Viewer.Tips.active = false;
        }
    }

    /// <summary>
    /// Destroys the panel and clears the reference, so the next InheritBtnClick builds a new panel
    /// instead of reusing a destroyed one.
    /// </summary>
    private void CloseFruitInherit(Notification e)
    {
        if (!Object.ReferenceEquals(null, c_FruitInherit))
        {
            c_FruitInherit.Destroy();
            c_FruitInherit = null;
        }
    }

    private void CloseFruitUpgrade(Notification e)
    {
        if (!Object.ReferenceEquals(null, c_FruitUpgrade))
        {
            c_FruitUpgrade.Destroy();
            c_FruitUpgrade = null;
        }
    }

    /// <summary>
    /// Caches the selected fruit's data, copies its display texts into the viewer, clears every
    /// item's selection frame and recomputes the active effect.
    /// </summary>
    private void SelectFruit(Notification e)
    {
        selectIndex = RuntimeServices.UnboxInt32(Reflect.field(e.data, "SelectIndex"));
        M_FruitSystem m_FruitSystem = this;
        m_FruitSystem.selectFruitId = (string)Reflect.field(e.data, "Id");
        M_FruitSystem m_FruitSystem2 = this;
        m_FruitSystem2.nextExp = (string)Reflect.field(e.data, "NextExp");
        M_FruitSystem m_FruitSystem3 = this;
        m_FruitSystem3.exp = (string)Reflect.field(e.data, "Exp");
        M_FruitSystem m_FruitSystem4 = this;
        m_FruitSystem4.fruitLevel = (string)Reflect.field(e.data, "Level");
        Viewer.SelectedFruitIcon.spriteName = (string)Reflect.field(e.data, "Icon");
        Viewer.SelectedFruitName.text = (string)Reflect.field(e.data, "Name");
        Viewer.NowLevelValue.text = (string)Reflect.field(e.data, "CurrentLevelValue");
        Viewer.NextLevelValue.text = (string)Reflect.field(e.data, "NextLevelValue");
        Viewer.GetCondition.text = (string)Reflect.field(e.data, "Condition");
        // Every frame is cleared; this method sets no frame on the new selection.
        for (int i = 0; i < allFruit.Count; i++)
        {
            c_FruitItem = (allFruit[i] as C_FruitItem);
            c_FruitItem.SetSelectFrame(false);
        }
        // The effect ends shown only when an item with active state 1 has the selected name. The
        // break stops later items from resetting it, and every other path leaves it hidden. With
        // no items, the effect keeps its previous state.
        for (int i = 0; i < allFruit.Count; i++)
        {
            c_FruitItem = (allFruit[i] as C_FruitItem);
            if (c_FruitItem.GetActiveState() == 1)
            {
                if (Viewer.SelectedFruitName.text == c_FruitItem.GetFruitName())
                {
                    Viewer.ActiveEffect.active = true;
                    break;
                }
                Viewer.ActiveEffect.active = false;
            }
            else
            {
                Viewer.ActiveEffect.active = false;
            }
        }
    }

    /// <summary>
    /// Rebuilds the fruit list from the Sobriquet data. itemIndex counts only entries that are not
    /// skipped and addresses allFruit by position, while fruitIndex, taken from the texture name,
    /// decides placement and selection.
    /// </summary>
    public virtual void on_HxSobriquet_Init(Notification e)
    {
        object fruitList = Reflect.field(e.data, "EventParam");
        int fruitCount = HxArray.getLength((Array)RuntimeServices.Coerce(fruitList, typeof(Array)));
        // itemIndex starts at -1 so the first kept entry gets 0; fruitIndex is always overwritten
        // before use.
        int fruitIndex = -1;
        int itemIndex = -1;
        global::UnityEngine.Transform itemTransform = null;
        // Item count before this refresh: kept entries below it update existing items, and the
        // rest create new ones.
        int existingCount = allFruit.Count;
        int dataIndex = 0;
        while (dataIndex < fruitCount)
        {
            object fruitData = HxArray.getChildByIndex((Array)RuntimeServices.Coerce(fruitList, typeof(Array)), dataIndex);
            string conditions = Reflect.field(fruitData, "Conditions").ToString();
            if (conditions.IndexOf(levelFlow) <= -1)
            {
                itemIndex++;
                string texture = (string)Reflect.field(fruitData, "texture");
                // Parses the texture name from its ninth character on and subtracts one, so a
                // suffix "3" gives fruitIndex 2. A non-numeric suffix throws FormatException.
                fruitIndex = int.Parse(texture.Substring(8)) - 1;
                // When this entry is the selected one, the viewer texts and the cached selection
                // fields are refreshed from its data.
                if (selectIndex == fruitIndex)
                {
                    Viewer.SelectedFruitIcon.spriteName = (string)Reflect.field(fruitData, "Point");
                    Viewer.SelectedFruitName.text = (string)Reflect.field(fruitData, "Name");
                    Viewer.NowLevelValue.text = (string)Reflect.field(fruitData, "CurrentAttr");
                    Viewer.NextLevelValue.text = (string)Reflect.field(fruitData, "NextAttr");
                    Viewer.GetCondition.text = (string)Reflect.field(fruitData, "Conditions");
                    M_FruitSystem m_FruitSystem = this;
                    m_FruitSystem.selectFruitId = (string)Reflect.field(fruitData, "Id");
                    M_FruitSystem m_FruitSystem2 = this;
                    m_FruitSystem2.upgradeData = (DynamicObject)fruitData;
                    nextExp = Reflect.field(upgradeData, "NextExp").ToString();
                    exp = Reflect.field(upgradeData, "Exp").ToString();
                    fruitLevel = Reflect.field(upgradeData, "Level").ToString();
                }
                if (itemIndex < existingCount)
                {
                    c_FruitItem = (allFruit[itemIndex] as C_FruitItem);
                    // ClickCenter is written into the entry before SetInfo, so the item receives
                    // fruitIndex along with the rest of its data.
                    Reflect.setField(fruitData, "ClickCenter", fruitIndex);
                    c_FruitItem.SetInfo(fruitData);
                }
                else
                {
                    // New items are placed by fruitIndex, 131 units apart starting at x -227.56:
                    // fruitIndex 2 lands at x 34.44.
                    itemTransform = (global::UnityEngine.Object.Instantiate(Viewer.FruitListItem, new global::UnityEngine.Vector3(0f, 0f, 0f), global::UnityEngine.Quaternion.identity) as global::UnityEngine.Transform);
                    itemTransform.parent = Viewer.FruitList;
                    itemTransform.localScale = new global::UnityEngine.Vector3(1f, 1f, 1f);
                    itemTransform.localPosition = new global::UnityEngine.Vector3(-227.56f + fruitIndex * 131, -415.93f, 0f);
                    c_FruitItem = new C_FruitItem();
                    c_FruitItem.Build(Msger, itemTransform.gameObject, base.transform);
                    c_FruitItem.SetViewerActive(true);
                    allFruit.Add(c_FruitItem);
                    Reflect.setField(fruitData, "ClickCenter", fruitIndex);
                    c_FruitItem.SetInfo(fruitData);
                    // Only a newly created item with fruitIndex 0 gets the initial frame; if its
                    // GetInactiveState is non-zero, the action button shows greyed.
                    if (fruitIndex == 0)
                    {
                        c_FruitItem.SetSelectFrame(true);
                        if (c_FruitItem.GetInactiveState() != 0)
                        {
                            Viewer.GrayBtn.active = true;
                            Viewer.Btn.active = false;
                        }
                    }
                }
            }
            dataIndex++;
        }
        // Applies the same effect rule as SelectFruit once the list is updated.
        for (int i = 0; i < allFruit.Count; i++)
        {
            c_FruitItem = (allFruit[i] as C_FruitItem);
            if (c_FruitItem.GetActiveState() == 1)
            {
                if (Viewer.SelectedFruitName.text == c_FruitItem.GetFruitName())
                {
                    Viewer.ActiveEffect.active = true;
                    break;
                }
                Viewer.ActiveEffect.active = false;
            }
            else
            {
                Viewer.ActiveEffect.active = false;
            }
        }
    }

    /// <summary>
    /// Wraps a request in the event dictionary and posts it as main_on_event on the default center;
    /// EventType is always click.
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
