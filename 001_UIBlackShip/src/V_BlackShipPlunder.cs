/*
 * ViewBase holder for the plunder screen: info, count and countdown labels, a refresh trigger and
 * the list transform.
 */
using System;

[System.Serializable]
public class V_BlackShipPlunder : ViewBase
{

    //资源情报
    public UILabel NewsText;
    //每日免费夺取次数
    public UILabel LeastCount;
    //到刷新倒计时
    public UILabel LeastTime;
    //刷新按钮
    public MVCEventTrigger RefreshBtn;
    //列表
    public UnityEngine.Transform ScrollView;

    public override void Awake()
    {
        base.Awake();
    }
}
