/*
 * Holds the buy-hero dialog's hide and buy triggers, hero icon, border and background sprites,
 * name, career and shard labels, and DesHeroName.
 */
using System;

[System.Serializable]
public class V_BuyHero : UnityEngine.MonoBehaviour
{
    //关闭UI事件
    public MVCEventTrigger HideClickEvent;
    //购买英雄事件
    public MVCEventTrigger BuyClickEvent;
    //英雄头像
    public UISprite HeroIcon;
    //英雄名字
    public UILabel HeroName;
    //英雄边框的颜色
    public UISprite HeroBorder;
    public UISprite HeroIconBg;
    //英雄的职业
    public UILabel HeroCareer;
    //已有的英雄碎片
    public UILabel HasGest;

    public UILabel DesHeroName;

    public virtual void Main()
    {
    }

}
