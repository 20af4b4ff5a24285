/*
 * Drives one activity row. SetInfo fills the title, intro, reward, time and icon from a dynamic
 * record and keeps its configId. When the state is "IN_PROGRESS", the reward button is hidden and
 * the unfinished marker shown; otherwise it is the reverse. Clicking the reward button sends a
 * Receive request with that id as a main_on_event message.
 */
using System;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;
using UnityScript.Lang;
[Serializable]
public class M_LimitActivityItem : MonoBehaviour
{
    public V_LimitActivityItem Viewer;
    public NotificationCenter Msger;
    /// <summary>
    /// The configId from the last SetInfo call, sent with reward claims; it is null before SetInfo
    /// runs.
    /// </summary>
    private string id;
    private int status;
    public virtual void AddEvent()
    {
        Viewer.GetRewardEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "GetReward")));
    }
    public virtual void Start()
    {
        AddEvent();
    }
    public virtual void on_click(MVCPassObject _v)
    {
        // Only the "GetReward" tag is handled; any other name does nothing.
        if(_v.name == "GetReward")
        {
            sendMessage(id, "LimitActivity", "UILimitActivity", "Receive");
        }
    }
    public virtual void SetInfo(object _param)
    {
        UILabel ActivityTitle = Viewer.ActivityTitle;
        object obj = Reflect.field(_param, "name");
        if(!(obj is string))
        {
            obj = (Boo.Lang.Runtime.RuntimeServices.Coerce(obj, typeof(string)));
        }
        ActivityTitle.text = ((string) obj);
        UILabel ActivityProgress = Viewer.ActivityProgress;
        object obj2 = Reflect.field(_param, "intro");
        if(!(obj2 is string))
        {
            obj2 = (Boo.Lang.Runtime.RuntimeServices.Coerce(obj2, typeof(string)));
        }
        ActivityProgress.text = ((string) obj2);
        UILabel ActivityReward = Viewer.ActivityReward;
        object obj3 = Reflect.field(_param, "rewardInfo");
        if(!(obj3 is string))
        {
            obj3 = (Boo.Lang.Runtime.RuntimeServices.Coerce(obj3, typeof(string)));
        }
        ActivityReward.text = ((string) obj3);
        object obj4 = Reflect.field(_param, "configId");
        if(!(obj4 is string))
        {
            obj4 = (Boo.Lang.Runtime.RuntimeServices.Coerce(obj4, typeof(string)));
        }
        id = ((string) obj4);
        // The time field is appended after a fixed prefix, with no coercion step.
        Viewer.ActivityTime.text = Boo.Lang.Runtime.RuntimeServices.op_Addition("活动时间：", Reflect.field(_param, "time"));
        UISprite ActivityIcon = Viewer.ActivityIcon;
        object obj5 = Reflect.field(_param, "point");
        if(!(obj5 is string))
        {
            obj5 = (Boo.Lang.Runtime.RuntimeServices.Coerce(obj5, typeof(string)));
        }
        ActivityIcon.spriteName = ((string) obj5);
        // Compared by runtime equality with "IN_PROGRESS", the same test M_LimitActivities uses to
        // order the rows.
        if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(_param, "state"), "IN_PROGRESS"))
        {
            ((Component) Viewer.GetRewardEvent).gameObject.active = false;
            ((Component) Viewer.ActivityUncom).gameObject.active = true;
        }
        else
        {
            ((Component) Viewer.GetRewardEvent).gameObject.active = true;
            ((Component) Viewer.ActivityUncom).gameObject.active = false;
        }
    }
    private void sendMessage(object _param, string _node, string _from, string _thingsName)
    {
        DynamicObject data = new DynamicObject();
        Reflect.setField(data, "EventType", "click");
        Reflect.setField(data, "EventNode", _node);
        Reflect.setField(data, "EventFrom", _from);
        Reflect.setField(data, "EventThingsName", _thingsName);
        Reflect.setField(data, "EventParam", _param);
        // This helper posts through AsynPostNotification, while the other files' helpers use
        // PostNotification.
        NotificationCenter.DefaultCenter().AsynPostNotification(this, "main_on_event", data);
    }
}
