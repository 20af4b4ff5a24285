/*
 * View holding the references for a tollgate map. It has hero HP and health bars, gold, and
 * chapter buttons. It also has a star panel with reward slots, a stage list built from
 * TollgateStage, and a gang drug popup.
 */
using UnityEngine;

public class V_Tollgate : ViewBase {
	public UISprite HeroHp;
    public UISprite HeroHealth;
	public UILabel HpText;
    public UILabel HealthText;
	public UILabel GoldText;
	
	public MVCEventTrigger[] ChapterBtns;
	public Transform ChapterBtnPanel;
	
	/// <summary>
	/// The five Star arrays are parallel, one element per star entry, and have to be filled to the
	/// same size.
	/// </summary>
	public GameObject[] StarObj;
	public UILabel[] StarText;
	public UISprite[] StarIcon;
	public UILabel[] StarState;
	public MVCEventTrigger[] StarBtn;
	
	public GameObject  StarPanel;
	public UILabel Stars;
	public MVCEventTrigger StarCloseBtn;
	public MVCEventTrigger StarRewardBtn;
	public UILabel StarRewardBtnText;
	
	/// <summary>
	/// The star reward arrays are likewise parallel, one object, sprite, text and effect per reward
	/// tier.
	/// </summary>
	public GameObject[]	StarRewardObj;
	public UISprite[] StarRewardSprite;
	public UILabel[]	StarRewardText;
	public GameObject[]	StarRewardEffect;
	
	public Transform StageList;
	public GameObject TollgateStage;
	public Transform NewTag;
	
	/// <summary>
	/// Gang drug popup with its own parent, object, label and hide trigger.
	/// </summary>
	public GameObject GangDrugParent;
	public Transform GangDrugObj;
	public UILabel GangDrugLabel;
	public MVCEventTrigger GangDrugHideClickEvent;
}
