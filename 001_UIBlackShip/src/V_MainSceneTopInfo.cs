/*
 * A ViewBase that gathers the main screen's top-bar references: stat sprites and their text
 * labels, currency and profile labels, a long row of MVCEventTrigger buttons, and the effect
 * objects shown beside those buttons. It has no methods, so all updates come from code that reads
 * these public fields after the inspector fills them.
 */
using System;
using UnityEngine;

[Serializable]
public class V_MainSceneTopInfo : ViewBase
{
	public GameObject Bg;
	public Transform DrugInfo;
	/// <summary>
	/// HeroModelHeadObj entries whose count comes from the inspector, so code must check Length
	/// before it indexes them.
	/// </summary>
	public HeroModelHeadObj[] HeroHead;
	/// <summary>
	/// HeroHp, HeroHealth and HeroStamina are sprites. Their numbers are written to HpText,
	/// HealthText and StaminaText instead.
	/// </summary>
	public UISprite HeroHp;
	public UISprite HeroHealth;
	public UISprite HeroStamina;
	public UILabel HpText;
	public UILabel HealthText;
	public UILabel StaminaText;
	public UILabel GoldText;
	public UILabel MoneyText;
	public UILabel GesteText;
	public UILabel NameLevleText;
	public UILabel CampText;
	public UILabel PowerText;
	public UILabel VipText;
	public MVCEventTrigger RechargeBtn;
	public MVCEventTrigger MissionContentBtn;
	public MVCEventTrigger BagBtn;
	public MVCEventTrigger MailBtn;
	public MVCEventTrigger BoatBtn;
	public MVCEventTrigger OnlineRewardBtn;
	public MVCEventTrigger CardBtn;
	public MVCEventTrigger SettingBtn;
	public MVCEventTrigger ActivityBtn;
	public MVCEventTrigger ChatBtn;
	public MVCEventTrigger SoulChangeBtn;
	public MVCEventTrigger BecomeStrongBtn;
	public MVCEventTrigger RankBtn;
	public MVCEventTrigger BuyHpBtn;
	public MVCEventTrigger BuyStaminaBtn;
	public MVCEventTrigger BuyHealthBtn;
	public MVCEventTrigger SobriquetBtn;
	public MVCEventTrigger ArtifactBtn;
	public MVCEventTrigger XianShiBtn;
	public MVCEventTrigger ZheKouBtn;
	public MVCEventTrigger TurnTableBtn;
	/// <summary>
	/// Btns is a separate GameObject array with an inspector-set length. It is not tied to the
	/// named trigger fields above.
	/// </summary>
	public GameObject[] Btns;
	public MVCEventTrigger ChargeBtn;
	public GameObject MailInEffect;
	public GameObject MissionEffect;
	public GameObject BagEffect;
	public GameObject CardEffect;
	public GameObject BoatEffect;
	public GameObject BecomeStrongEffect;
	public GameObject ActivityEffect;
	public GameObject OtherBtnEffect;
	public GameObject OnlineEffect;
	/// <summary>
	/// Unlike the plain GameObject effect fields around it, this one is an NGUI TweenScale.
	/// </summary>
	public TweenScale OnlineScaleEffect;
	public GameObject ChatEffect;
	public GameObject OnlineTimeObj;
	public UILabel OnlineTime;
	public GameObject BoatTipsObj;
	public UILabel BoatTips;
	public GameObject XianShiEffect;
}
