/*
 * ViewBase tab bar holding a close trigger, power, diamond and money labels, and three tabs. Each
 * tab (BlackShip, Plunder, Capture) has the same five parts: a trigger, a text label, a tips
 * sprite, a tips object and a picture sprite.
 */
using System;

[System.Serializable]
public class V_BlackShipTab : ViewBase
{

    //关闭按钮
    public MVCEventTrigger CloseBtn;
    //战力
    public UILabel FightValue;
    //主城钻石
    public UILabel DiaNum;
    //主城钱
    public UILabel MoneyNum;
    //跟随
    public MVCEventTrigger BlackShipBtn;
    public UILabel BlackShipBtnText;
    public UISprite BlackShipBtnTips;
    public UnityEngine.GameObject BlackShipBtnTipsObj;
    public UISprite BlackShipBtnPic;
    //冒险
    public MVCEventTrigger PlunderBtn;
    public UILabel PlunderBtnText;
    public UISprite PlunderBtnTips;
    public UnityEngine.GameObject PlunderBtnTipsObj;
    public UISprite PlunderBtnPic;
    //决斗
    public MVCEventTrigger CaptureBtn;
    public UILabel CaptureBtnText;
    public UISprite CaptureBtnTips;
    public UnityEngine.GameObject CaptureBtnTipsObj;
    public UISprite CaptureBtnPic;

    /// <summary>
    /// Calls base.Awake so ViewBase's setup still runs.
    /// </summary>
    public override void Awake()
    {
        base.Awake();
    }
}
