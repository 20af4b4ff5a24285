/*
 * Drives the magic-source panel. AddEvent sends the close button and four fruit buttons to
 * on_click, subscribes to two notifications, then posts CreatePerfabDone. on_HxDanSoul_Init caches
 * four current-to-max ratios, and on_HxDanSoulShowTip fills the level, property and experience
 * labels. When a fruit is clicked, on_click highlights it, sets its label, posts a View request
 * through sendMessage, and sets the bar from the ratio cached at that moment.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class M_MagicSource : MonoBehaviour
{
    public V_MagicSource Viewer;
    public NotificationCenter Msger;

    /// <summary>
    /// These ratios are written only by on_HxDanSoul_Init. Until it runs they stay 0, and with sane
    /// data they fall in 0..1.
    /// </summary>
    private float lifePercent;
    private float attackPercent;
    private float speedPercent;
    private float defensePercent;

    public void AddEvent()
    {
        // Every button shares on_click, which picks its branch by comparing the MVCPassObject
        // name. These names must match the strings tested there exactly.
        Viewer.CloseBtnClick.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "CloseBtnClick")));
        Viewer.FruitBtn1Click.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "FruitBtn1Click")));
        Viewer.FruitBtn2Click.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "FruitBtn2Click")));
        Viewer.FruitBtn3Click.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "FruitBtn3Click")));
        Viewer.FruitBtn4Click.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "FruitBtn4Click")));

        // The observers are registered before CreatePerfabDone is posted. That way, a handler that
        // answers CreatePerfabDone straight away still reaches them.
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxDanSoul_Init");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxDanSoulShowTip");
        NotificationCenter.DefaultCenter().PostNotification(this, "CreatePerfabDone");
    }

    public void Start()
    {
        AddEvent();
        // Start posts the same request as the first fruit button. attackPercent is still 0 here
        // unless on_HxDanSoul_Init has already run.
        sendMessage(2, "DanSoul", "UIDanSoul", "View");

        Viewer.Percent.value = attackPercent;
    }

    private void on_click(MVCPassObject _v)
    {
        if ("CloseBtnClick" == _v.name)
        {
            // The window id tells the receiver which panel to destroy.
            NotificationCenter.DefaultCenter().PostNotification(this, "DestroyNormalControl", WIN_ID.MagicSrouce);
        }
        else if ("FruitBtn1Click" == _v.name)
        {
            // All four borders are cleared first, so only the border this branch enables stays
            // lit.
            hideBorder();

            Viewer.SelectedBorder1.active = true;
            Viewer.FruitType.text = "攻击果实";
            // The posted parameter does not follow the button number: button 1 sends 2 and button
            // 3 sends 1. The bar always reads the ratio paired with this branch's label.
            sendMessage(2, "DanSoul", "UIDanSoul", "View");

            Viewer.Percent.value = attackPercent;
        }
        else if ("FruitBtn2Click" == _v.name)
        {
            hideBorder();

            Viewer.SelectedBorder2.active = true;
            Viewer.FruitType.text = "防御果实";
            sendMessage(3, "DanSoul", "UIDanSoul", "View");

            Viewer.Percent.value = defensePercent;
        }
        else if ("FruitBtn3Click" == _v.name)
        {
            hideBorder();

            Viewer.SelectedBorder3.active = true;
            Viewer.FruitType.text = "生命果实";
            sendMessage(1, "DanSoul", "UIDanSoul", "View");

            Viewer.Percent.value = lifePercent;
        }
        else if ("FruitBtn4Click" == _v.name)
        {
            hideBorder();

            Viewer.SelectedBorder4.active = true;
            Viewer.FruitType.text = "速度果实";
            sendMessage(4, "DanSoul", "UIDanSoul", "View");

            Viewer.Percent.value = speedPercent;
        }
    }

    private void hideBorder()
    {
        Viewer.SelectedBorder1.active = false;
        Viewer.SelectedBorder2.active = false;
        Viewer.SelectedBorder3.active = false;
        Viewer.SelectedBorder4.active = false;
    }

    private void on_HxDanSoul_Init(Notification e)
    {
        // Each field is taken from EventParam by reflection, turned into text with ToString, and
        // parsed again as a float. Numeric fields of any type therefore work, but non-numeric text
        // makes float.Parse throw.
        object Data = Reflect.field(e.data, "EventParam");

        string lifeNum = Reflect.field(Data, "QixueCurExp").ToString();
        string lifeNumMax = Reflect.field(Data, "QixueMaxExp").ToString();
        string speedNumber = Reflect.field(Data, "SpdCurExp").ToString();
        string speedNumMax = Reflect.field(Data, "SpdMaxExp").ToString();
        string defenceNum = Reflect.field(Data, "DefCurExp").ToString();
        string defenceNumMax = Reflect.field(Data, "DefMaxExp").ToString();
        string attackNum = Reflect.field(Data, "AttCurExp").ToString();
        string attackNumMax = Reflect.field(Data, "AttMaxExp").ToString();

        // This is float division, so 30 current over 120 max gives 0.25. A max of 0 yields
        // Infinity or NaN instead of throwing.
        lifePercent = float.Parse(lifeNum) / float.Parse(lifeNumMax);
        speedPercent = float.Parse(speedNumber) / float.Parse(speedNumMax);
        defensePercent = float.Parse(defenceNum) / float.Parse(defenceNumMax);
        attackPercent = float.Parse(attackNum) / float.Parse(attackNumMax);
    }

    private void on_HxDanSoulShowTip(Notification e)
    {
        object Data = Reflect.field(e.data, "EventParam");

        // toText lets number fields be shown as text. ExpPercent goes to a label as received; no
        // bar is set from it.
        Viewer.CurrentLevel.text = toText(Reflect.field(Data, "CurrentLevel"));
        Viewer.CurrentProperty.text = toText(Reflect.field(Data, "CurrentLevelProperty"));
        Viewer.NextLevel.text = toText(Reflect.field(Data, "NextLevel"));
        Viewer.NextProperty.text = toText(Reflect.field(Data, "NextLevelProperty"));
        string expPercen = toText(Reflect.field(Data, "ExpPercent"));
        Viewer.ExpLine.text = expPercen;
    }

    private static string toText(object value)
    {
        // Strings pass through unchanged. Any other value goes through Boo's runtime coercion to
        // string.
        if (!(value is string))
        {
            value = RuntimeServices.Coerce(value, typeof(string));
        }
        return (string)value;
    }

    private void sendMessage(object _param, string _node, string _from, string _thingsName)
    {
        // Builds a dynamic event with EventType fixed to click, plus node, source, action name and
        // parameter, and posts it as main_on_event. Every outgoing request from this panel goes
        // through here.
        haxe.lang.DynamicObject dynamicEvent = new haxe.lang.DynamicObject();
        Reflect.setField(dynamicEvent, "EventType", "click");
        Reflect.setField(dynamicEvent, "EventNode", _node);
        Reflect.setField(dynamicEvent, "EventFrom", _from);
        Reflect.setField(dynamicEvent, "EventThingsName", _thingsName);
        Reflect.setField(dynamicEvent, "EventParam", _param);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicEvent);
    }
}
