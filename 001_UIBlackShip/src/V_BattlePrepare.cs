/*
 * Holds serialized references for the pre-battle screen, deriving from ViewBase: close and fight
 * triggers, both sides' power labels and lineup arrays, head transforms, a drag-drop panel,
 * first-pass controls, and gather, strength and lineup tip panels.
 */
using System;

[System.Serializable]
public class V_BattlePrepare : ViewBase
{

    public MVCEventTrigger CloseBtn;
    public UILabel EnemyPower;
    public UILabel UserPower;
    public MVCEventTrigger FightBtn;
    /// <summary>
    /// EnemyLineupObj and UserLineupObj take their lengths from serialization, and nothing here
    /// keeps them equal.
    /// </summary>
    public UnityEngine.Transform[] EnemyLineupObj;
    public UnityEngine.Transform[] UserLineupObj;
    public UnityEngine.Transform HeroHead;
    public UnityEngine.Transform EnemyHead;
    public UnityEngine.Transform DragDropPanel;
    public UILabel FirstPassName;
    public MVCEventTrigger FirstPass;
    public UnityEngine.GameObject FightTips;
    public UnityEngine.GameObject GatherTipsObj;
    // 采集提示Panel
    public UnityEngine.GameObject StrengthTipsObj;
    // 体力Panel
    public UILabel GatherNameTips;
    //采集文字提示
    public UILabel GatherAttr;
    public UILabel GatherMaxAttr;
    public UILabel StrengthTips;
    public UnityEngine.GameObject LineupTips;
    public MVCEventTrigger LineupTipsBtn;
    public MVCEventTrigger StrengthFightTipsClose;
    public UnityEngine.GameObject StrengthFightTipsObj;
    public MVCEventTrigger StrengthFightTipsBtn;
    public UILabel StrengthFightTips;
}
