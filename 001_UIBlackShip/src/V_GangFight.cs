using UnityEngine;

/// <summary>
/// Holds every reference for a large battle screen. It has top status labels with three progress
/// sprites, then a set of panels: Ready, Reward, Over, Relive, Intro, ComfirmExit, EnemyList and
/// BattleInfo. Each panel GameObject comes with the triggers, labels and scroll Transforms declared
/// right after it. It has no logic, so showing a panel and filling its widgets is left to the code
/// that reads these fields.
/// </summary>
[System.Serializable]
public class V_GangFight : MonoBehaviour {
	public UILabel CombatValue;
	public UILabel DiamonNum;
	public UILabel MoneyNum;
	public UILabel GangName;
	public UILabel StateLabel;
	public UILabel BoforFightTime;
	public UILabel BattlefieldName;
	public UILabel MyFraction;
	public UILabel BossHealth;
	public UILabel MyHealth;
	public UILabel MyStrength;
	/// <summary>
	/// The three progress values are UISprites, not sliders; how a value is shown depends on the
	/// sprite setup.
	/// </summary>
	public UISprite MyHealthProgress;
	public UISprite MyStrengthProgress;
	public UISprite BossHealthProgress;
	public GameObject Island;
	public GameObject Ship;
	public GameObject DefenderIcon;
	public GameObject AttackIcon;
	public MVCEventTrigger IntroBtn;
	public MVCEventTrigger ChatBtn;
	public GameObject ChatEffect;
	public MVCEventTrigger BattleInfoBtn;
	/// <summary>
	/// MyGangList, PlayerList and GangRangList pair with the three button sprites further down and
	/// the shared PlayerOrGang label; the pairing is by name only.
	/// </summary>
	public MVCEventTrigger MyGangList;
	public MVCEventTrigger PlayerList;
	public MVCEventTrigger GangRangList;
	public UILabel PlayerOrGang;
	public MVCEventTrigger ReturnGang;
	/// <summary>
	/// Item Transforms sit next to scroll Transforms; both are plain Transforms, so nothing here
	/// records which item belongs in which list.
	/// </summary>
	public Transform FightRangItem;
	public Transform ScrollView;
	public GameObject ReadyPanel;
	public UILabel DefenderName;
	public GameObject RewardPanel;
	public Transform RewardItem;
	public Transform RewardScroll;
	public UILabel OutGiveTime;
	public UILabel BoxRemainNum;
	public MVCEventTrigger RewardHideBtn;
	public GameObject OverPanel;
	public UILabel OverWinner;
	public UILabel OverPlayerIntegral;
	public UILabel OverPlayerReward;
	public UILabel OverResult;
	public Transform OverRankItem;
	public MVCEventTrigger OverComfirm;
	public MVCEventTrigger OverHideBtn;
	/// <summary>
	/// The over panel has two separate scroll Transforms but only one OverRankItem Transform.
	/// </summary>
	public Transform OverAtScroll;
	public Transform OverDeScroll;
	public UILabel ReadyTime;
	public MVCEventTrigger ReadyJoinBtn;
	public MVCEventTrigger ReadyExitBtn;
	public GameObject RelivePanel;
	public MVCEventTrigger ReliveBtn;
	public UILabel ReliveCooling;
	public UILabel RelivePay;
	public GameObject IntroPanel;
	public MVCEventTrigger IntroHideBtn;
	public UISprite MyGangBtnSprite;
	public UISprite PlayerBtnSprite;
	public UISprite GangBtnSprite;
	public GameObject ComfirmExitPanel;
	public MVCEventTrigger ComfirmExitBtn;
	public MVCEventTrigger ComfirmCancleBtn;
	public MVCEventTrigger FightListBtn;
	public GameObject FightListIcon;
	public UILabel FightListText;
	public GameObject EnemyListPanel;
	public Transform EnemyListItem;
	public UILabel EnemyCampState;
	public Transform EnemyScrollView;
	public MVCEventTrigger EnemyPanelHide;
	public GameObject BattleInfoPanel;
	public MVCEventTrigger BattleInfoHide;
	public MVCEventTrigger BattleInfoSelf;
	public MVCEventTrigger BattleInfoAll;
	public Transform BattleInfoScroll;
	public UILabel BattleInfo;
	/// <summary>
	/// These are three separate labels rather than an array, so code that cycles through them must
	/// name each one.
	/// </summary>
	public UILabel FlyNoticeTextOne;
	public UILabel FlyNoticeTextTwo;
	public UILabel FlyNoticeTextThree;
    public virtual void Main() {
	}
}
