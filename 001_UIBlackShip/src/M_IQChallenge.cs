/*
 * Shows a quiz question with four answers and a countdown. Start wires the hide button and each
 * answer button to on_click, and answer buttons are tagged "AnswerClick" plus their index. SetInfo
 * fills the labels from a dynamic record, stores the allowed time and the current UTC timestamp,
 * then schedules refleshCoolTime every second. A hide click or an expired countdown posts
 * IQChallengeHideEvent on Msger. An answer click sends the answer's one-based number as a
 * main_on_event message.
 */
using System;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;
using UnityScript.Lang;
[Serializable]
public class M_IQChallenge : MonoBehaviour
{
    public V_IQChallenge Viewer;
    public NotificationCenter Msger;
    /// <summary>
    /// The allowed duration from the Time field; it is added directly to TagTime, so it must use
    /// the same unit as HxDate.timestamp_utc.
    /// </summary>
    private double CoolTime;
    /// <summary>
    /// The timestamp taken when SetInfo ran, which is where the countdown starts.
    /// </summary>
    private double TagTime;
    private double CountdownTimer;
    public virtual void AddEvent()
    {
        Viewer.HideClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "HideClick")));
        int _g1 = Viewer.AnswerBtns.Length;
        int _g = 0;
        while(_g < _g1)
        {
            int i = _g ++;
            // The tag for index 2 is "AnswerClick2", and on_click rebuilds the same string to
            // recover the index.
            Viewer.AnswerBtns[i].onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, Boo.Lang.Runtime.RuntimeServices.op_Addition("AnswerClick", i))));
        }
    }
    public virtual void Start()
    {
        AddEvent();
    }
    public virtual void Destroy()
    {
    }
    public virtual void SetInfo(object _param)
    {
        object obj = Reflect.field(_param, "Question");
        if(!(obj is string))
        {
            obj = (Boo.Lang.Runtime.RuntimeServices.Coerce(obj, typeof(string)));
        }
        string Question = ((string) obj);
        Viewer.Contents.text = Boo.Lang.Runtime.RuntimeServices.op_Addition("[ffff00]问题：[ffffff]", Question);
        object Answers = Reflect.field(_param, "Answers");
        UILabel obj2 = Viewer.Answers[0];
        object obj3 = Answers;
        // Answers is read as an array, and only indexes 0 to 3 are shown, so Viewer.Answers needs
        // at least four labels.
        if(!(Answers is Array))
        {
            obj3 = (Boo.Lang.Runtime.RuntimeServices.Coerce(obj3, typeof(Array)));
        }
        obj2.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(HxArray.getChildByIndex(((Array) obj3), 0), string.Empty);
        UILabel obj4 = Viewer.Answers[1];
        object obj5 = Answers;
        if(!(Answers is Array))
        {
            obj5 = (Boo.Lang.Runtime.RuntimeServices.Coerce(obj5, typeof(Array)));
        }
        obj4.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(HxArray.getChildByIndex(((Array) obj5), 1), string.Empty);
        UILabel obj6 = Viewer.Answers[2];
        object obj7 = Answers;
        if(!(Answers is Array))
        {
            obj7 = (Boo.Lang.Runtime.RuntimeServices.Coerce(obj7, typeof(Array)));
        }
        obj6.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(HxArray.getChildByIndex(((Array) obj7), 2), string.Empty);
        UILabel obj8 = Viewer.Answers[3];
        object obj9 = Answers;
        if(!(Answers is Array))
        {
            obj9 = (Boo.Lang.Runtime.RuntimeServices.Coerce(obj9, typeof(Array)));
        }
        obj8.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(HxArray.getChildByIndex(((Array) obj9), 3), string.Empty);
        CoolTime = Boo.Lang.Runtime.RuntimeServices.UnboxDouble(Reflect.field(_param, "Time"));
        TagTime = HxDate.timestamp_utc;
        // A delay of 0 runs refleshCoolTime at once, then every second.
        InvokeRepeating("refleshCoolTime", ((float) 0), ((float) 1));
    }
    public virtual void on_click(MVCPassObject _v)
    {
        if("HideClick" == _v.name)
        {
            Msger.PostNotification(this, "IQChallengeHideEvent", null);
            // Returning here keeps a hide click out of the answer loop.
            return ;
        }
        int _g1 = Viewer.AnswerBtns.Length;
        int _g = 0;
        while(_g < _g1)
        {
            int i = _g ++;
            if(Boo.Lang.Runtime.RuntimeServices.op_Addition("AnswerClick", i) == _v.name)
            {
                // The answer number sent is one-based, so button 0 sends 1.
                sendMessage(i +1, "Answer", "UIAnswer", "SelectSure");
            }
        }
    }
    private void refleshCoolTime()
    {
        // Remaining time is start plus duration minus now; with a duration of 60000 started at T,
        // the value at T+15000 is 45000.
        CountdownTimer = CoolTime + TagTime - HxDate.timestamp_utc;
        // At zero or below, the hide event is posted and the label is not updated.
        if(!(((bool) (CountdownTimer > 0))))
        {
            Msger.PostNotification(this, "IQChallengeHideEvent", null);
            return ;
        }
        // Values above 3600000 get one color tag and the rest another, and both are formatted as
        // HH:mm:ss.
        if(CountdownTimer > ((int) 3600000))
        {
            Viewer.TimeText.text = Boo.Lang.Runtime.RuntimeServices.op_Addition("[ff0000]", HxDate.time_to_string_format(CountdownTimer, "HH:mm:ss"));
        }
        else
        {
            Viewer.TimeText.text = Boo.Lang.Runtime.RuntimeServices.op_Addition("[00ffff]", HxDate.time_to_string_format(CountdownTimer, "HH:mm:ss"));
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
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", data);
    }
}
