/*
 * Holds one capture row's name, icon, color, level, career, identity and count, plus its button.
 */
using System;

[System.Serializable]
public class V_BlackShipCaptureItem : ViewBase
{
    //名字
    public UILabel Name;
    //图标
    public UISprite Icon;
    //品质颜色
    public UISprite Color;
    //声望
    public UILabel LevelNum;
    //职业
    public UILabel CareerText;
    //现身份
    public UILabel CurIdentity;
    //俘获降服数
    public UILabel CaptureNum;
    //按钮
    public MVCEventTrigger CaptureBtn;

    /// <summary>
    /// Calls base.Awake so ViewBase's setup still runs.
    /// </summary>
    public override void Awake()
    {
        base.Awake();
    }
}
