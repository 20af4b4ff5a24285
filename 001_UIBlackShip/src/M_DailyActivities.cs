/*
 * Lists daily activities and hosts the answer-challenge pop-up. Start creates the row pool and
 * calls AddEvent. AddEvent subscribes to activity and answer broadcasts on the default center and
 * to IQChallengeHideEvent on Msger, then posts CreatePerfabDone tagged c_dailyActivites. An
 * activity Init broadcast refills the list through initActivities, which reuses rows, clones extra
 * ones and moves unused rows off screen. An answer Init creates C_IQChallenge once and fills it,
 * and Hide or IQChallengeHideEvent destroys it.
 */
using System;
using System.Collections;
using haxe.lang;
using UnityEngine;

[Serializable]
public class M_DailyActivities : MonoBehaviour
{
    public V_DailyActivities Viewer;
    public NotificationCenter Msger;
    private ArrayList activityList;
    private C_IQChallenge c_iQChallenge;

    public virtual void AddEvent()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxActivity_Init");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxAnswerInfo");
        Msger.AddObserver(this, "IQChallengeHideEvent");
        NotificationCenter.DefaultCenter().PostNotification(this, "CreatePerfabDone", "c_dailyActivites");
    }
    
    public virtual void Start()
    {
        activityList = new ArrayList();
        AddEvent();
    }
    
    /// <summary>
    /// Unregisters the two default-center subscriptions made in AddEvent.
    /// </summary>
    public virtual void Destroy()
    {
        NotificationCenter.DefaultCenter().RemoveObserver(this, "on_HxActivity_Init");
        NotificationCenter.DefaultCenter().RemoveObserver(this, "on_HxAnswerInfo");
    }
    
    private void  on_HxActivity_Init(Notification e)
    {
        M_DailyActivities b = this;
        object a = Reflect.field(e.data, "EventThingsName");
        if ("Init".Equals(a))
        {
            b.initActivities(Reflect.field(e.data, "EventParam"));
        }
    }
    
    private void  on_HxAnswerInfo(Notification e)
    {
        M_DailyActivities b = this;
        object a = Reflect.field(e.data, "EventThingsName");
        if ("Init".Equals(a))
        {
            // If a challenge is already open, a second Init is ignored and does not refresh its
            // data.
            if (null == c_iQChallenge)
            {
                c_iQChallenge = new C_IQChallenge();
                c_iQChallenge.Build(Msger);
                c_iQChallenge.SetInfo(Reflect.field(e.data, "EventParam"));
            }
        }
        else
        {
            if ("Hide".Equals(a))
            {
                b.IQChallengeHideEvent(null);
            }
        }
    }
    
    private void  IQChallengeHideEvent(Notification e)
    {
        if (null != c_iQChallenge)
        {
            c_iQChallenge.Destroy();
            c_iQChallenge = null;
        }
    }
    
    private void  initActivities(object _param)
    {
        Array arr = _param as Array;
        int a = HxArray.getLength(arr);
        int b = activityList.Count;
        Transform c = null;
        C_DailyActivityItem d = null;
        int e = 0;
        for (; e < a; e++)
        {
            // An index below the pool size reuses an existing row; beyond it, a new row is cloned
            // from the DaliyActivityItem template.
            if (e < b)
            {
                d = activityList[e] as C_DailyActivityItem;
                // Rows step 260 units downward, so the third activity (e 2) sits at y -520.
                d.SetPosition(new Vector3(0, -260 * e, 0));
                Array arrayA = _param as Array;
                d.SetInfo(HxArray.getChildByIndex(arrayA, e));
            }
            else
            {
                c = UnityEngine.Object.Instantiate(Viewer.DaliyActivityItem, new Vector3(0, 0, 0), Quaternion.identity) as Transform;
                c.parent = Viewer.ActivityScrollView;
                c.localScale = new Vector3(1, 1, 1);
                c.localPosition = new Vector3(0, -260 * e, 0);
                d = new C_DailyActivityItem();
                d.Build(Msger, c.gameObject, transform);
                Array arrayB = _param as Array;
                d.SetInfo(HxArray.getChildByIndex(arrayB, e));
                activityList.Add(d);
            }
        }
        int f = a;
        // Rows left over from a longer previous list are moved to x 10000 rather than destroyed,
        // so they can be reused later.
        for (; f < b; f++)
        {
            d = activityList[f] as C_DailyActivityItem;
            d.SetPosition(new Vector3(10000, 0, 0));
        }
    }
    
    private void  sendMessage(object _param, string _node, string _from, string _thingsName)
    {
        DynamicObject a = new DynamicObject();
        Reflect.setField(a, "EventType", "click");
        Reflect.setField(a, "EventNode", _node);
        Reflect.setField(a, "EventFrom", _from);
        Reflect.setField(a, "EventThingsName", _thingsName);
        Reflect.setField(a, "EventParam", _param);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", a);
    }
}
