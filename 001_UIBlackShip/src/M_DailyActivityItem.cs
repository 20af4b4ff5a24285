/*
 * One row of the daily activity list. SetInfo fills it from a dynamic activity record, and its
 * join button posts a Join request carrying the stored activity id. Status chooses between showing
 * the join button and showing a fixed not-available text, and Type chooses the button label.
 */
using System;
using haxe.lang;
using UnityEngine;

[Serializable]
public class M_DailyActivityItem : MonoBehaviour
{
    public V_DailyActivityItem Viewer;
    public NotificationCenter Msger;
    private string id;
    private int status;

    public virtual void AddEvent()
    {
        Viewer.JoinClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "JoinClick")));
    }
    
    public virtual void Start()
    {
        AddEvent();
    }
    
    public virtual void on_click(MVCPassObject _v)
    {
        M_DailyActivityItem a = this;
        if ("JoinClick" == _v.name)
        {
            a.sendMessage(id, "Activity", "UIActivity", "Join");
        }
    }
    
    public virtual void SetInfo(object _param)
    {
        // Cleared first because only status 0 writes a new description; the other statuses leave
        // it empty.
        Viewer.StatusDes.text = string.Empty;
        status = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(_param, "Status"));
        bool isAuto = Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(Reflect.field(_param, "Auto"));
        // Status -1 and 1 hide the join button and show NotInTimeObj with different texts, while 0
        // shows the button. Any other value changes neither, so a reused row keeps its previous
        // state.
        if (-1 == status)
        {
            Viewer.JoinClickEvent.gameObject.active = false;
            Viewer.NotInTimeObj.active = true;
            Viewer.NotInTime.text = "非活动时间";
        }
        else
        {
            if (status == 0)
            {
                Viewer.JoinClickEvent.gameObject.active = true;
                Viewer.NotInTimeObj.active = false;
                if (isAuto)
                {
                    Viewer.StatusDes.text = "已自动参加";
                }
                else
                {
                    Viewer.StatusDes.text = "正在进行中...";
                }
            }
            else
            {
                if (1 == status)
                {
                    Viewer.JoinClickEvent.gameObject.active = false;
                    Viewer.NotInTimeObj.active = true;
                    Viewer.NotInTime.text = "已结束";
                }
            }
        }
        // Type 0, 1 and 2 choose the three button labels. Any other value keeps the label the row
        // already had.
        int t = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(_param, "Type"));
        int a = t;
        if (a == 0)
        {
            Viewer.BtnText.text = "挑战";
        }
        else
        {
            if (a == 1)
            {
                Viewer.BtnText.text = "领取";
            }
            else
            {
                if (a == 2)
                {
                    Viewer.BtnText.text = "参加";
                }
            }
        }
        Viewer.ItemBgIcon.spriteName = (string)Reflect.field(_param, "Head");
        Viewer.ActivityTimeDes.text = (string)Reflect.field(_param, "Time");
        Viewer.RewardIntro.text = (string)Reflect.field(_param, "RewardIntro");
        // on_click sends this id, so a click before any SetInfo sends null.
        id = (string)Reflect.field(_param, "Id");
    }
    
    private void  sendMessage(object _param, string _node, string _from, string _thingsName)
    {
        DynamicObject a = new DynamicObject();
        Reflect.setField(a, "EventType", "click");
        Reflect.setField(a, "EventNode", _node);
        Reflect.setField(a, "EventFrom", _from);
        Reflect.setField(a, "EventThingsName", _thingsName);
        Reflect.setField(a, "EventParam", _param);
        // Unlike the other sendMessage helpers in these files, this one calls AsynPostNotification
        // instead of PostNotification.
        NotificationCenter.DefaultCenter().AsynPostNotification(this, "main_on_event", a);
    }
}
