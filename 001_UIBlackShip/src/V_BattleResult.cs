/*
 * Holds serialized references for the battle result panel: close and replay triggers, blood, exp
 * and copper labels with tags, power-up triggers, and reward icon, count and sprite arrays.
 */
using System;

[System.Serializable]
public class V_BattleResult : UnityEngine.MonoBehaviour
{
    public MVCEventTrigger CloseBtn;
    public MVCEventTrigger ReplayBtn;
    public UILabel BloodText;
    //血量减少
    public UILabel ExpText;
    //经验
    public UnityEngine.Transform ExpTag;
    public UILabel CopperText;
    //仙币
    public UnityEngine.Transform CopperTag;
    //单独的仙币图标
    public MVCEventTrigger[] AddPowerBtns;
    public MVCEventTrigger MoreAddPower;
    //奖励物品
    public UISprite[] RewardsIcon;
    //物品图标
    public UILabel[] RewardsNum;
    //物品数量
    public UnityEngine.GameObject[] RewardsSp;
    //物品贴图
    public UIAtlas IconAtlas;

}
