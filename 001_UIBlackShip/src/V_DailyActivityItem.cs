/*
 * Holds one daily activity row: a join trigger, a background sprite, time, reward, not-in-time,
 * status and button text labels, and the NotInTimeObj object.
 */
using System;

[System.Serializable]
public class V_DailyActivityItem : UnityEngine.MonoBehaviour
{
    public MVCEventTrigger JoinClickEvent;
    public UISprite ItemBgIcon;
    //活动的时间
    public UILabel ActivityTimeDes;
    //活动的介绍
    public UILabel RewardIntro;

    public UILabel NotInTime;
    public UnityEngine.GameObject NotInTimeObj;
    //是否活动状态进行中
    public UILabel StatusDes;
    //活动按钮的文字
    public UILabel BtnText;

    public virtual void Main()
    {
    }
}
