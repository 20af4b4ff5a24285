/*
 * Holds serialized references for the camp war screen: eleven click triggers, ranking tab labels,
 * a timer, both camps' points, labels for attack bonus, gold, exp and records, a Ranking label
 * array, a battle display label, a reward panel and a watch-process toggle.
 */
using System;

[System.Serializable]
public class V_CampWar : UnityEngine.MonoBehaviour
{
    public MVCEventTrigger HideClickEvent;
    public MVCEventTrigger AttackBounsClickEvent;
    public MVCEventTrigger WatchTheBattleProcessClickEvent;
    public MVCEventTrigger PersonalBtnClickEvent;
    public MVCEventTrigger AllBtnClickEvent;
    public MVCEventTrigger FightersLeftClickEvent;
    public MVCEventTrigger FightersRightClickEvent;
    public MVCEventTrigger ChatBtnClickEvent;
    public MVCEventTrigger RewardEvent;
    public MVCEventTrigger RewardPanelHideEvent;
    public MVCEventTrigger BattleArrayClickEvent;
    //个人排行text
    public UILabel PersonalBtnText;
    //阵营排行text
    public UILabel AllBtnText;
    //剩余时间
    public UILabel OverTime;
    //浪客声望值
    public UILabel PiratePoints;
    //海军声望值
    public UILabel NavyPoints;
    //攻击加成
    public UILabel AttackBouns;
    //使用仙币
    public UILabel UseGold;
    //获得经验
    public UILabel GainExp;
    //最高战绩
    public UILabel HightVictory;
    //当前战绩
    public UILabel CurrentVictory;
    public UILabel Geste;
    /// <summary>
    /// Ranking is sized by serialization, so code filling it should use its Length, not a fixed
    /// count.
    /// </summary>
    public UILabel[] Ranking;
    public UILabel BattleDispView;
    //奖励界面
    public UnityEngine.GameObject RewardPanel;
    /// <summary>
    /// This toggle's click trigger, WatchTheBattleProcessClickEvent, is declared separately above.
    /// </summary>
    public UIToggle WatchTheBattleProcessToggle;

    public virtual void Main()
    {
    }

}
