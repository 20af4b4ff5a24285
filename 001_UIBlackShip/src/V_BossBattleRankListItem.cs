/*
 * Holds one boss ranking row: a view trigger, name, damage and rank labels, and hero icon
 * background, border and icon sprites.
 */
using System;

[System.Serializable]
public class V_BossBattleRankListItem : UnityEngine.MonoBehaviour
{
    public MVCEventTrigger ViewClickEvent;
    //名字
    public UILabel Name;
    //伤害
    public UILabel ReduceBlood;
    //排名
    public UILabel RankingCount;
    //英雄图片背景
    public UISprite HeroIconBg;
    //边框颜色
    public UISprite HeroIconBorder;
    //头像
    public UISprite HeroIcon;

    public virtual void Main()
    {
    }

}
