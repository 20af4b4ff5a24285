/*
 * Drives the magic-strength panel, where a pill count is chosen for an upgrade. on_HxLoyalty_Init
 * fills the level, property and experience displays and sets totalPill, the upper bound for the
 * selection. Plus and Reduce keep usedPill between 0 and totalPill and copy it to the UsedPill
 * label. Strength posts usedPill as an Upgrade request, and the pill icon posts CheckInfo with no
 * parameter.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class M_MagicStrength : MonoBehaviour
{
    public V_MagicStrength Viewer;
    public NotificationCenter Msger;

    /// <summary>
    /// totalPill holds the count from the last init. usedPill is the current selection, bounded by
    /// the click handlers and by the clamp in on_HxLoyalty_Init.
    /// </summary>
    private int totalPill;
    private int usedPill;

    public void AddEvent()
    {
        Viewer.CloseBtnClick.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "CloseBtnClick")));
        Viewer.PillIconClick.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "PillIconClick")));
        Viewer.Plus.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "Plus")));
        Viewer.Reduce.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "Reduce")));
        Viewer.Strength.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "Strength")));

        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxLoyalty_Init");
        NotificationCenter.DefaultCenter().PostNotification(this, "CreatePerfabDone");
    }

    public void Start()
    {
        AddEvent();
    }

    private void on_HxLoyalty_Init(Notification e)
    {
        object Data = Reflect.field(e.data, "EventParam");
        // Each field is concatenated as an object, so its string form appears between the fixed
        // label texts.
        Viewer.Level.text = "魔力强化等级：" + Reflect.field(Data, "DXLv") + "级";
        Viewer.CurrentProperty.text = "当前等级：魔力效果+" + Reflect.field(Data, "CurDXLv");
        Viewer.NextProperty.text = "下一等级：魔力效果+" + Reflect.field(Data, "NxtDXLv");

        string currentExperience = Reflect.field(Data, "CurDXExp").ToString();
        string experience = Reflect.field(Data, "MaxDXExp").ToString();
        Viewer.ExpPercent.text = currentExperience + "/" + experience;
        // The pill count is unboxed to int because Plus and the init clamp compare usedPill
        // against it.
        totalPill = RuntimeServices.UnboxInt32(Reflect.field(Data, "CurLDNum"));
        Viewer.CurrentPill.text = totalPill.ToString();
        // With 45 of 180 experience the bar is set to 0.25. A max of 0 gives Infinity or NaN.
        Viewer.ExpValue.value = float.Parse(currentExperience) / float.Parse(experience);
        // The label is written from usedPill and then read back, so usedPill keeps its earlier
        // count across a re-init, clamped to the new totalPill.
        if (usedPill > totalPill)
        {
            usedPill = totalPill;
        }
        Viewer.UsedPill.text = usedPill.ToString();
        usedPill = int.Parse(Viewer.UsedPill.text);
    }

    private void on_click(MVCPassObject _v)
    {
        if ("CloseBtnClick" == _v.name)
        {
            NotificationCenter.DefaultCenter().PostNotification(this, "DestroyNormalControl", WIN_ID.MagicStrength);
        }
        else if ("PillIconClick" == _v.name)
        {
            sendMessage(null, "Loyalty", "UILoyalty", "CheckInfo");
        }
        else if ("Plus" == _v.name)
        {
            // Plus stops at the ceiling: with totalPill 3 and usedPill 3, further clicks change
            // nothing.
            if (usedPill < totalPill)
            {
                usedPill++;
                Viewer.UsedPill.text = usedPill.ToString();
            }
        }
        else if ("Reduce" == _v.name)
        {
            // Reduce stops at 0, so the selection never goes negative.
            if (usedPill > 0)
            {
                usedPill--;
                Viewer.UsedPill.text = usedPill.ToString();
            }
        }
        else if ("Strength" == _v.name)
        {
            // usedPill is sent as it is and kept afterwards. The reset below tests totalPill as it
            // stood before any reply, so it fires only when no pills were available.
            sendMessage(usedPill, "Loyalty", "UILoyalty", "Upgrade");

            if (totalPill == 0)
            {
                usedPill = 0;
                Viewer.UsedPill.text = "0";
            }
        }
    }

    private void sendMessage(object _param, string _node, string _from, string _thingsName)
    {
        // This builds the same envelope as M_MagicSource.sendMessage. For CheckInfo, the null
        // parameter is stored as EventParam.
        haxe.lang.DynamicObject dynamicEvent = new haxe.lang.DynamicObject();
        Reflect.setField(dynamicEvent, "EventType", "click");
        Reflect.setField(dynamicEvent, "EventNode", _node);
        Reflect.setField(dynamicEvent, "EventFrom", _from);
        Reflect.setField(dynamicEvent, "EventThingsName", _thingsName);
        Reflect.setField(dynamicEvent, "EventParam", _param);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicEvent);
    }
}
