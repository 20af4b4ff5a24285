using System;

/// <summary>
/// One plunder target row; it has no Awake override.
/// </summary>
[System.Serializable]
public class V_BlackShipPlunderItem : ViewBase
{
    //图标
    public UISprite IconPic;
    //图标背景 
    public UISprite IconBg;
    //等级
    public UILabel LevelText;
    //名字
    public UILabel NameText;
    //战力
    public UILabel ForceText;
    //释放收入
    public UILabel GiftText;
    //职业
    public UILabel CareerText;
    //夺取按钮
    public MVCEventTrigger PlunderBtn;
}
