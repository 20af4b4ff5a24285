/*
 * Holds the experience panel's close, speed-up and reap triggers, its exp bar sprite with labels,
 * and the speed-up amount label.
 */
using System;

[System.Serializable]
public class V_BlackShipExpMain : UnityEngine.MonoBehaviour
{
    public MVCEventTrigger CloseBtn;
    //船长经验条文字banner
    public UILabel CurExpLabelDes;
    //当前经验条
    public UISprite CurExpBarProgress;
    //当前经验条文字
    public UILabel CurExpBarProgressLabel;
    //宝石加速按钮
    public MVCEventTrigger SpeedUpBtn;
    public MVCEventTrigger ReapBtn;
    //宝石加速数量
    public UILabel SpeedUpAmount;

    public virtual void Main()
    {
    }

}
