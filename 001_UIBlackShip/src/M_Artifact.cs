/*
 * Runs the artifact screen. Its Upgrade and Hide clicks go out on main_on_event as "Artifact"
 * events from "UIArtifact". An Init event fills the level and attribute labels, and a Hide event
 * switches back to the main window. Start wires the buttons and observers, then posts
 * CreatePerfabDone.
 */
using System;
using UnityEngine;

[Serializable]
public class M_Artifact : MonoBehaviour
{
    public V_Artifact Viewer;
    public NotificationCenter Msger;

    /// <summary>
    /// The observers are in place before CreatePerfabDone, whose UICreated sends the Init.
    /// </summary>
    public void Start()
    {
        Viewer.UpgradeBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "Upgrade")));
        Viewer.CloseBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "Hide")));

        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxArtifact_Init");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxArtifactShowClose");
        NotificationCenter.DefaultCenter().PostNotification(this, "CreatePerfabDone");
    }

    /// <summary>
    /// Both notifications come for every Artifact event: this one takes "Init".
    /// </summary>
    private void on_HxArtifact_Init(Notification e)
    {
        if ((string)Reflect.field(e.data, "EventThingsName") != "Init") return;
        // EventParam carries Level and Attrs; Attrs holds attribute values under the field names
        // listed in legendChineseName.
        object Data = Reflect.field(e.data, "EventParam");
        object Attrs = Reflect.field(Data, "Attrs");
        Viewer.Level.text = "仙器等级：" + Reflect.field(Data, "Level") + "级";
        string property = "";
        Array<object> keys = HxHeroAttributeKey.legendChineseName;
        for (int i = 0; i < keys.length; i++)
        {
            // Each entry is a pair: [0] names the field read from Attrs and [1] is the label
            // shown. For example, entries (atk, A) and (hp, B) with atk=10 and hp=5 give "A+10
            // B+5".
            global::Array key = (global::Array)keys[i];
            property += (i > 0 ? " " : "") + key[1] + "+" + Reflect.field(Attrs, (string)key[0]);
        }
        Viewer.Property.text = property;
    }

    private void on_HxArtifactShowClose(Notification e)
    {
        if ((string)Reflect.field(e.data, "EventThingsName") == "Hide")
        {
            // The click only reports Hide; the screen leaves when the Hide event comes back here.
            NotificationCenter.DefaultCenter().PostNotification(this, "SwitchState", WIN_ID.MAIN);
        }
    }

    /// <summary>
    /// The button's name is the event: "Upgrade" or "Hide".
    /// </summary>
    private void on_click(MVCPassObject _v)
    {
        haxe.lang.DynamicObject dynamicEvent = new haxe.lang.DynamicObject();
        Reflect.setField(dynamicEvent, "EventType", "click");
        Reflect.setField(dynamicEvent, "EventNode", "Artifact");
        Reflect.setField(dynamicEvent, "EventFrom", "UIArtifact");
        Reflect.setField(dynamicEvent, "EventThingsName", _v.name);
        Reflect.setField(dynamicEvent, "EventParam", null);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicEvent);
    }
}
