/*
 * Holds serialized references for the boss battle screen: six click triggers, boss name, icon, HP
 * and HP bar, timer, damage and cooldown cost labels, a SetGrey component, a ranking list, and the
 * cooldown, instructions and drop panels.
 */
using System;

[System.Serializable]
public class V_BossBattle : UnityEngine.MonoBehaviour
{
    public MVCEventTrigger BossBattleHideClickEvent;
    public MVCEventTrigger InstructionsClickEvent;
    public MVCEventTrigger FightingClickEvent;
    public MVCEventTrigger BossIconClickEvent;
    public MVCEventTrigger SpeedUpClickEvent;
    public MVCEventTrigger BattleArrayClickEvent;
    //Boss名字
    public UILabel BossName;
    //Boss图标
    public UISprite BossIcon;
    public UIButton BossIconUIButton;
    //Boss血量
    public UILabel BossHp;
    //剩余时间
    public UILabel OverTime;
    //自身伤害
    public UILabel ReduceBlood;
    //冷却消耗多少钻石
    public UILabel CooldownCost;
    //Boss血条
    public UISprite BossHpBar;
    //图标变灰
    public SetGrey SetGrey;
    //冷却时间剩余时间
    public UILabel CoolingTime;
    //排行Scrollview
    public UnityEngine.Transform RankingScrollView;
    public UnityEngine.Transform RankingItemObj;
    //冷却时间面板
    public UnityEngine.GameObject CoolingTimeObj;
    //说明面板
    public UnityEngine.GameObject InstrctionsObj;
    //结算面板
    public UnityEngine.GameObject DropObj;

    /// <summary>
    /// Main is an empty virtual method that a subclass can override.
    /// </summary>
    public virtual void Main()
    {
    }

}
