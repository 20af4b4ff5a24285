using UnityEngine;

/// <summary>
/// Holds references for an info screen with three sub-panels, Transaction, MemberInfo and Welfare.
/// Each panel GameObject is declared with its scroll Transform, item Transform, red-point object,
/// labels and hide trigger. The main view has labels, an experience sprite and a UIInput.
/// </summary>
[System.Serializable]
public class V_GangInfo : MonoBehaviour {
	public MVCEventTrigger HideClickEvent;
	public MVCEventTrigger DeleteGangBtnClickEvent;
	public MVCEventTrigger MemberListBtnClickEvent;
	public MVCEventTrigger WelfareBtnClickEvent;
	public MVCEventTrigger TransactionBtnClickEvent;
	public MVCEventTrigger RecruitingBtnClickEvent;
	public MVCEventTrigger TransactionHideClickEvent;
	public MVCEventTrigger TransactionAllAgreenClickEvent;
	public MVCEventTrigger MemberInfoHideClickEvent;
	public UILabel DeleteGangBtnLabel;
	public UILabel GangName;
	public UILabel GangLevel;
	public UILabel LeaderName;
	public UILabel Experience;
	public UILabel GangMemberNum;
	public UILabel NoticeInfo;
	public UILabel DynamicInfo;
	public UISprite ExperienceBar;
	/// <summary>
	/// NGUI's UIInput holds the typed text as a string value.
	/// </summary>
	public UIInput Input;
	public GameObject TransactionPanel;
	public Transform TransactionScrollView;
	public Transform AskItem;
	public GameObject MemberInfoPanel;
	public Transform MemberItem;
	public Transform MemberInfoScrollView;
	public GameObject WelfarePanel;
	/// <summary>
	/// The two red-point objects are plain GameObjects, so other code toggles them through their
	/// active state.
	/// </summary>
	public GameObject WelfareRedPoint;
	public GameObject TransactionRedPoint;
	public UILabel WelfareZongGongXian;
	public UILabel WelfareJinRiGongXian;
	public UILabel CopperWelfare;
	public UILabel GestWelfare;
	public UILabel GestWelfareBtnLabel;
	/// <summary>
	/// The welfare button is held three ways: sprite, UIButton and trigger. A change to its look or
	/// to whether it can be clicked has to go through the matching component.
	/// </summary>
	public UISprite GetWelfareBtn;
	public UIButton GetWelfareUiButton;
	public MVCEventTrigger GetWelfareBtnClickEvent;
	public MVCEventTrigger WelfareHideBtnClickEvent;
	public MVCEventTrigger ConfirmBtnClickEvent;
    public virtual void Main() {
	}
}
