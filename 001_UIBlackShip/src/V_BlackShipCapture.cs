/*
 * Holds the capture screen's labels, action triggers and scroll list transform, deriving from
 * ViewBase.
 */
using System;

[System.Serializable]
public class V_BlackShipCapture : ViewBase
{
    //当前身份值
    public UILabel CurIdState;
    //俘获降服总数
    public UILabel CaptureNumText;
    //释放专用数量
    public UILabel ReleaseNumText;
    //CD时间
    public UILabel CoolingTimeText;
    //我的俘获按钮
    public MVCEventTrigger MyCaptureBtn;
    //释放专用按钮
    public MVCEventTrigger ReleaseBtn;
    //俘获列表按钮
    public MVCEventTrigger ListBtn;
    //求救按钮
    public MVCEventTrigger AskHelpBtn;
    //反击按钮
    public MVCEventTrigger FightBackBtn;
    //说明板
    public UILabel CaptureInfo;
    //滚动列表
    public UnityEngine.Transform ScrollList;

    /// <summary>
    /// Calls base.Awake so ViewBase's setup still runs; dropping this call would skip it.
    /// </summary>
    public override void Awake()
    {
        base.Awake();
    }
}
