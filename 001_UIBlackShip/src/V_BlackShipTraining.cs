/*
 * A plain serializable class like V_BlackShipRoom, stored inline in V_BlackShip, that shows
 * experience through RestExp and ExpLabel instead of time.
 */
using System;

[System.Serializable]
public class V_BlackShipTraining
{
    //灯光亮起
    public UISprite RoomLightOn;
    //房间名
    public UILabel RoomName;
    //释放按钮
    public MVCEventTrigger ReapBtn;
    //锁定标志
    public UnityEngine.GameObject LockSign;
    //工作标志
    public UnityEngine.GameObject WorkSign;
    //暗标志
    public UnityEngine.GameObject BlackBg;
    //剩余时间
    public UISprite RestExp;
    //奖励文字
    public UILabel ExpLabel;
    //抢夺标志
    public UnityEngine.GameObject FullSign;
}
