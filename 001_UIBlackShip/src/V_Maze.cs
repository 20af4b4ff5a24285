/*
 * Holds the full set of maze-screen references: map sprite rows, player and logo Transforms, a
 * boss panel, fight, ranking, dice and clear-time panels, and dozens of MVCEventTrigger buttons.
 * It has no logic beyond the empty Main. Some popups are UIPanel fields (HitBoss,
 * InstructionPanel, ClearTimePanel), while others are plain GameObjects, so code that shows or
 * hides them must handle the two kinds differently.
 */
using UnityEngine;
using System;

[Serializable]
public class V_Maze:MonoBehaviour
{
	public MVCEventTrigger ExplainBtn;
	public GameObject Explain;
	public MVCEventTrigger ExplainHideBtn;
	public MVCEventTrigger ReturnBtn;
	/// <summary>
	/// Map0 through Map4 are five separate sprite arrays, not one jagged array, so code that picks
	/// a row by number has to branch between the fields. Each array has its own inspector-set
	/// length.
	/// </summary>
	public UISprite [] Map0;
	public UISprite [] Map1;
	public UISprite [] Map2;
	public UISprite [] Map3;
	public UISprite [] Map4;
	public Transform[] MapType;
	public UILabel CoolTime;
	public Transform[] Logos;
	public Transform[] PlayerLogo;
	public UIPanel HitBoss;
	public UILabel BossHP;
	public Transform BossHPBar;
	public UILabel BossCoolTime;
	public MVCEventTrigger ClearBossCoolTimeBtn;
	public GameObject ClearBossCD;
	public MVCEventTrigger HitBossConfirmBtn;
	public MVCEventTrigger HitBossCancelBtn;
	public GameObject Fighting;
	public MVCEventTrigger FightingConfirmBtn;
	public MVCEventTrigger FightingCancelBtn;
	/// <summary>
	/// An NGUI UIToggle, so its state is read as a bool value.
	/// </summary>
	public UIToggle isUseKey;
	public GameObject Ranking;
	public GameObject[] RankingItem;
	public MVCEventTrigger RankingDismissBtn;
	public Transform Star_mc;
	public Transform[] Box;
	/// <summary>
	/// This is a single trigger. The boxBtn field further down is an array of triggers, and the two
	/// names differ only by case.
	/// </summary>
	public MVCEventTrigger BoxBtn;
	public UISprite GetRewardProgress;
	public Transform ScrollView;
	public MVCEventTrigger StartBtn;
	public MVCEventTrigger OneKeyClearanceBtn;
	public MVCEventTrigger BuyActionNumBtn;
	public MVCEventTrigger BuyKeyNumBtn;
	public MVCEventTrigger CleanCoolTime;
	public MVCEventTrigger ReceiveRewardBtn;
	public MVCEventTrigger RankingBtn;
	public UILabel ActionNum;
	public UILabel KeyNum;
	public GameObject DicePanel;
	public MVCEventTrigger DicePanelDismissBtn;
	/// <summary>
	/// DiceBtn, DiceAnimation and StartEffect are independent arrays. Their lengths match only if
	/// the inspector sets them that way.
	/// </summary>
	public MVCEventTrigger[] DiceBtn;
	public GameObject[] DiceAnimation;
	public Transform SelectDiceEffect;
	public MVCEventTrigger DiceConfirmBtn;
	public UILabel CurrentLevel;
	public MVCEventTrigger OpenDicePanelBtn;
	public UILabel[] label;
	public GameObject[] StartEffect;
	/// <summary>
	/// Not to be confused with the single BoxBtn field above.
	/// </summary>
	public MVCEventTrigger[] boxBtn;

	public UIPanel InstructionPanel;
	public MVCEventTrigger InstructionHidebtn;
	public MVCEventTrigger RewardBtn;

	public MVCEventTrigger boss_hidebtn;
	public MVCEventTrigger ClearTimebtn;
	public UIPanel ClearTimePanel;
	public MVCEventTrigger ClearTimeCertain;
	public MVCEventTrigger ClaerTimeCancel;
	public MVCEventTrigger ClearTimeHide;
	public UILabel ClearTimelabel;
	public virtual void Main()
	{

	}
}
