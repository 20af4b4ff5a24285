/*
 * Holds the daily activity panel's challenge trigger, an activity item transform and the activity
 * scroll view.
 */
using System;

[System.Serializable]
public class V_DailyActivities : UnityEngine.MonoBehaviour
{
    public MVCEventTrigger TiaoZhanClickEvent;
    //不同的活动
    public UnityEngine.Transform DaliyActivityItem;
    //活动的ScrollView
    public UnityEngine.Transform ActivityScrollView;

    public virtual void Main()
    {
    }
}
