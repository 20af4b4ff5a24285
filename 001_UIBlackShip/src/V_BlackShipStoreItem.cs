using System;

/// <summary>
/// One offer row in the ship store.
/// </summary>
[System.Serializable]
public class V_BlackShipStoreItem : ViewBase
{
    //职工头像
    public UISprite HeadIcon;
    //雇佣类型title
    public UILabel TypeText;
    //使用时间
    public UILabel TimeDes;
    //消耗权杖数量
    public UILabel CostDes;
    //获得物品
    public UILabel GiftItemText;
    //使用按钮
    public MVCEventTrigger WorkBtn;
    //文字背景图
    public UISprite BgFont;
    //贴图背景图
    public UISprite BgBack;
}
