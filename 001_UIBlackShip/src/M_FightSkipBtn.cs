/*
 * Wires the fight skip button. Init must run to register the click, and each click posts a
 * "ViewResult" animation event from UIFighter as "main_on_event" with a null param.
 */
using System;
using UnityEngine;
using haxe.lang;


[Serializable]
public class M_FightSkipBtn : MonoBehaviour
{
    //-----------------------------------------------
    //UI
    public V_FightSkipBtn Viewer;
    //-----------------------------------------------
    //通讯器
    public NotificationCenter Msger;
    //-----------------------------------------------

    //初始化
    public virtual void Init()
    {
        Viewer.SkipBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "SkipBtn")));
    }
    public virtual void on_click(MVCPassObject e)
    {
        // The tag must match the one registered in Init.
        if (e.name == "SkipBtn")
        {
            DynamicObject _data = new DynamicObject();
            Reflect.setField(_data, "EventNode", "UIFighter");
            Reflect.setField(_data, "EventType", "animation");
            Reflect.setField(_data, "EventFrom", "UIFighter");
            Reflect.setField(_data, "EventThingsName", "ViewResult");
            Reflect.setField(_data, "EventParam", null);
            NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _data);
        }
    }
}
