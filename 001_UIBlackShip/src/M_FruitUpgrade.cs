/*
 * Runs the fruit upgrade dialog. It shows the selected fruit's current and next level, lets the
 * player pick an experience amount in steps of 1000 capped by the available experience, and sends
 * the upgrade request. On Start it wires buttons and global observers, then posts
 * FruitUpgradeFrameDoneT and FruitUpgradeFrameDone on the shared Msger. The fruit shown arrives
 * through on_HxSobriquet_ShowFruit and the cap through on_HxWingUpgrade_Init, while
 * on_HxSobriquet_Init forwards the entry matching the stored id as FruitInit.
 */
using System;
using Boo.Lang.Runtime;
using haxe.lang;

[Serializable]
public class M_FruitUpgrade : global::UnityEngine.MonoBehaviour
{
    public V_FruitUpgrade Viewer;

    public NotificationCenter Msger;

    /// <summary>
    /// Available experience as text, used as the upper clamp for the plus button; it stays empty
    /// until on_HxWingUpgrade_Init sets it.
    /// </summary>
    private string max = string.Empty;

    /// <summary>
    /// Id of the shown fruit, set by on_HxSobriquet_ShowFruit; on_HxSobriquet_Init forwards only
    /// entries that match it.
    /// </summary>
    private string id;

    /// <summary>
    /// Last amount sent with an upgrade; it is put back into the input field each time a fruit is
    /// shown.
    /// </summary>
    private string record = "0";

    /// <summary>
    /// Level of the shown fruit; 99 is treated as the final level.
    /// </summary>
    private int level;

    /// <summary>
    /// The two frame-done messages are posted only after every observer is registered, the T
    /// variant first.
    /// </summary>
    public virtual void AddEvent()
    {
        Viewer.CloseBtnClickEvent.onClick.Add(new global::EventDelegate(this, "on_click", new global::MVCPassObject(this, "CloseBtnClick")));
        Viewer.PlusButtonClickEvent.onClick.Add(new global::EventDelegate(this, "on_click", new global::MVCPassObject(this, "PlusButtonClick")));
        Viewer.ReduceButtonClickEvent.onClick.Add(new global::EventDelegate(this, "on_click", new global::MVCPassObject(this, "ReduceButtonClick")));
        Viewer.UpgradeBtnClickEvent.onClick.Add(new global::EventDelegate(this, "on_click", new global::MVCPassObject(this, "UpgradeBtnClick")));
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxSobriquet_ShowFruit");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxWingUpgrade_Init");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxSobriquet_Init");
        Msger.PostNotification(this, "FruitUpgradeFrameDoneT", null);
        Msger.PostNotification(this, "FruitUpgradeFrameDone", null);
    }

    public virtual void Destroy()
    {
    }

    public virtual void Start()
    {
        AddEvent();
    }

    /// <summary>
    /// Finds each entry whose Id equals id and sends it again as FruitInit, renaming Point to Icon,
    /// CurrentAttr to NowValue and NextAttr to NextValue to match the payload M_FruitSystem builds
    /// in FruitUpgradeFrameDoneT.
    /// </summary>
    public virtual void on_HxSobriquet_Init(Notification e)
    {
        M_FruitUpgrade m_FruitUpgrade = this;
        object fruitList = Reflect.field(e.data, "EventParam");
        int count = HxArray.getLength((Array)RuntimeServices.Coerce(fruitList, typeof(Array)));
        int i = 0;
        while (i < count)
        {
            object fruitData = HxArray.getChildByIndex((Array)RuntimeServices.Coerce(fruitList, typeof(Array)), i);
            if (RuntimeServices.EqualityOperator(id, Reflect.field(fruitData, "Id")))
            {
                DynamicObject dynamicObject = new DynamicObject();
                Reflect.setField(dynamicObject, "Id", Reflect.field(fruitData, "Id"));
                Reflect.setField(dynamicObject, "Icon", Reflect.field(fruitData, "Point"));
                Reflect.setField(dynamicObject, "Name", Reflect.field(fruitData, "Name"));
                Reflect.setField(dynamicObject, "Level", Reflect.field(fruitData, "Level"));
                Reflect.setField(dynamicObject, "NowValue", Reflect.field(fruitData, "CurrentAttr"));
                Reflect.setField(dynamicObject, "NextValue", Reflect.field(fruitData, "NextAttr"));
                Reflect.setField(dynamicObject, "NextExp", Reflect.field(fruitData, "NextExp"));
                Reflect.setField(dynamicObject, "Exp", Reflect.field(fruitData, "Exp"));
                m_FruitUpgrade.sendMessage(dynamicObject, "Sobriquet", "UISobriquet", "FruitInit");
            }
            i++;
        }
    }

    /// <summary>
    /// usedExp is read before any branch changes the field, so plus and minus work from the value
    /// shown at click time.
    /// </summary>
    private void on_click(MVCPassObject _v)
    {
        M_FruitUpgrade m_FruitUpgrade = this;
        string usedExp = Viewer.UsedExpSend.text;
        if ("CloseBtnClick" == _v.name)
        {
            Msger.PostNotification(this, "CloseFruitUpgrade");
        }
        else if ("PlusButtonClick" == _v.name)
        {
            // Steps up by 1000 and clamps to max: with 4500 shown and max 5000, 5500 becomes 5000.
            Viewer.UsedExpSend.text = (int.Parse(usedExp) + 1000).ToString();
            string increasedExp = Viewer.UsedExpSend.text;
            if (int.Parse(increasedExp) > int.Parse(max))
            {
                Viewer.UsedExpSend.text = max;
            }
        }
        else if ("ReduceButtonClick" == _v.name)
        {
            // Steps down by 1000 and clamps at zero: 500 becomes -500, then 0.
            Viewer.UsedExpSend.text = (int.Parse(usedExp) - 1000).ToString();
            string reducedExp = Viewer.UsedExpSend.text;
            if (int.Parse(reducedExp) < 0)
            {
                Viewer.UsedExpSend.text = "0";
            }
        }
        else if ("UpgradeBtnClick" == _v.name)
        {
            DynamicObject dynamicObject = new DynamicObject();
            Reflect.setField(dynamicObject, "Id", id);
            Reflect.setField(dynamicObject, "Exp", Viewer.UsedExpSend.text);
            // Remembered so the next fruit shown starts from the same amount.
            record = Viewer.UsedExpSend.text;
            m_FruitUpgrade.sendMessage(dynamicObject, "Sobriquet", "UIUpgrade", "Upgrade");
        }
    }

    private void on_HxWingUpgrade_Init(Notification e)
    {
        // max keeps the raw text, and the plus branch parses it again on each click.
        max = Reflect.field(e.data, "EventParam").ToString();
        Viewer.AvaliableExp.text = RuntimeServices.op_Addition("当前经验：", max);
    }

    private void on_HxSobriquet_ShowFruit(Notification e)
    {
        object fruitInfo = Reflect.field(e.data, "EventParam");
        M_FruitUpgrade m_FruitUpgrade = this;
        m_FruitUpgrade.id = (string)Reflect.field(fruitInfo, "Id");
        Viewer.SelectedFruitIcon1.spriteName = (string)Reflect.field(fruitInfo, "Icon");
        Viewer.SelectedFruitIcon2.spriteName = (string)Reflect.field(fruitInfo, "Icon");
        Viewer.SelectedFruitName1.text = (string)Reflect.field(fruitInfo, "Name");
        Viewer.SelectedFruitName2.text = (string)Reflect.field(fruitInfo, "Name");
        Viewer.UsedExpSend.text = record;
        string levelText = Reflect.field(fruitInfo, "Level").ToString();
        Viewer.SelectedFruitLevel1.text = RuntimeServices.op_Addition("Lv.", levelText);
        // The parsed level drives the next-level label and the maximum check below.
        level = int.Parse(levelText);
        Viewer.SelectedFruitLevel2.text = RuntimeServices.op_Addition("Lv.", (level + 1).ToString());
        Viewer.CurrentLevelValue.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("当前属性：", "\n"), Reflect.field(fruitInfo, "NowValue"));
        Viewer.NextLevelValue.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("下级属性：", "\n"), Reflect.field(fruitInfo, "NextValue"));
        string expText = Reflect.field(fruitInfo, "Exp").ToString();
        string nextExpText = Reflect.field(fruitInfo, "NextExp").ToString();
        Viewer.ThisLevelGottenExp.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(expText, "/"), nextExpText);
        // Progress is exp divided by nextExp, so 30 of 120 gives 0.25.
        Viewer.SliderExp.value = float.Parse(expText) / float.Parse(nextExpText);
        // At level 99, a full bar, 0/0 and a maximum-level notice replace the next-level display
        // set above.
        if (level == 99)
        {
            Viewer.SliderExp.value = 1f;
            Viewer.ThisLevelGottenExp.text = "0/0";
            Viewer.SelectedFruitLevel2.text = string.Empty;
            Viewer.NextLevelValue.text = "果实等级已\n达最大值\n无法继续成长";
        }
    }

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
