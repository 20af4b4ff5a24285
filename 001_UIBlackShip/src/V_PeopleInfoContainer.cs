/*
 * Holds the references for a detailed info panel: hide and buy triggers, stat and name labels, a
 * BtnObj menu array, star sprites, two parallel skill groups, a scroll view, and Transforms for
 * success, failure and star effects. It has no logic beyond the empty Main. Outside code fills
 * every label and toggles the effect Transforms.
 */
using UnityEngine;
using System;

[Serializable]
public class V_PeopleInfoContainer :MonoBehaviour
{
	public MVCEventTrigger HeroInfoHideClickEvent;
	public MVCEventTrigger BuyHeroClickEvent;
	public UISprite SkillsSprite;
	public UILabel SkillsLabel;
	public UILabel HeroLevelLabel;
	public UILabel HeroNameLabel;
	public UILabel HeroPowerLabel;
	public UILabel HPQualicationLabel;
	public UILabel AttackQualicationLabel;
	public UILabel DefenseQualicationLabel;
	public UILabel SpeedQualicationLabel;
	public UILabel HPLabel;
	public UILabel AttackLabel;
	public UILabel DefenseLabel;
	public UILabel SpeedLabel;
	public UILabel HitLabel;
	public UILabel DodgeLabel;
	public UILabel CritLabel;
	public UILabel WreckLabel;
	/// <summary>
	/// BtnObj entries with an inspector-set count, so indexing them requires a Length check.
	/// </summary>
	public BtnObj[] BtnMenus;
	public UILabel NeedGest;
	public UILabel BonusLabel;
	public UILabel HasPutInLabel;
	public UISprite[] Stars;
	/// <summary>
	/// Skill 1 and skill 2 each use the same four widgets: sprite, name label, instruction label
	/// and target icon. Each group is paired with its own SetGrey (SetSkillGrey and SetCejiGrey).
	/// </summary>
	public UISprite Skill1Sprite;
	public UILabel Skill1Name;
	public UILabel Skill1Instrction;
	public UISprite Skill1TargetIcon;
	public SetGrey SetSkillGrey;
	public UISprite Skill2Sprite;
	public UILabel Skill2Name;
	public UILabel Skill2Instrction;
	public UISprite Skill2TargetIcon;
	public SetGrey SetCejiGrey;
	public UILabel HeroIntroduce;
	public UILabel StrengthStr;
	public UILabel StrengthenShowText;
	/// <summary>
	/// An NGUI UIScrollView. The other container fields are plain Transforms.
	/// </summary>
	public UIScrollView ScrollViewPanel;
	public GameObject BounsBg;
	public Transform RoleParent;
	public Transform BuysuccessItem;
	public Transform StrengthenHeroSuccessItem;
	public Transform GatherHeroFailure;
	public Transform UpStarEffect;
	public Transform PanelObj;
	public virtual void Main ()
	{
	}
}
