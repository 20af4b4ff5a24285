using System;

/// <summary>
/// Plain serializable class rather than a component, so it appears nested inside V_BlackShip in the
/// inspector.
/// </summary>
[System.Serializable]
public class V_BlackShipRoom
{
    //灯光亮起
    public UISprite RoomLightOn;
    //房间名
    public UILabel RoomName;
    //操作按钮
    public MVCEventTrigger OperationBtn;
    //累积奖励按钮
    public MVCEventTrigger AccuOperationBtn;
    //释放按钮
    public MVCEventTrigger ReapBtn;
    //开启按钮
    public MVCEventTrigger OpenBtn;
    //锁定标志
    public UnityEngine.GameObject LockSign;
    //工作标志
    public UnityEngine.GameObject WorkSign;
    //暗标志
    public UnityEngine.GameObject BlackBg;
    //剩余时间
    public UILabel RestTime;
    //奖励文字
    public UILabel GiftName;
    //抢夺标志
    public UnityEngine.GameObject RobSign;
}
