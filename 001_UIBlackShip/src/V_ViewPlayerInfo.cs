/*
 * Holds the scene references for viewing another player. It has friend and gang action triggers,
 * hero heads, a role model and attribute labels, and slide-in and slide-out clips. It also has
 * equipment and tattoo slot groups with two tips panels.
 */
using UnityEngine;

public class V_ViewPlayerInfo : MonoBehaviour
{
	public MVCEventTrigger HideClickEvent;//隐藏
	public MVCEventTrigger EquipBtnClickEvent;//丹方按钮
	public MVCEventTrigger AddFriendClickEvent;//加为好友
	public MVCEventTrigger GangInvitationClickEvent;//邀请加入帮会
	public MVCEventTrigger GangDeleteClickEvent;//踢出帮会
	public MVCEventTrigger GangTransferClickEvent;//转让帮会
	public MVCEventTrigger ShowMagicSource;
	public MVCEventTrigger ShowGemCondenseEffects;

	/// <summary>
	/// HeroHead holds one head per hero; SelectIconBorder marks which is chosen.
	/// </summary>
	public HeroModelHeadObj[] HeroHead;//头像
	public Transform RoleParent;//角色父物体
	public Transform SelectIconBorder;//头像选中状态

	public UILabel PlayerName;//名字
	public UILabel PlayerLevel;//等级
	public UILabel HeroLevel;    
	public UILabel HeroName;    
	public UILabel HeroPower;
	public UILabel HeroSkillsLabel;
	public UILabel CareerLabel;
	public UILabel AttackValue;
	public UILabel CritValue;
	public UILabel DefenseValue;
	public UILabel DodgeValue;
	public UILabel HitValue;
	public UILabel HPValue;
	public UILabel ProfessionValue;
	public UILabel QualificationValue;
	public UILabel SpeedValue;
	public UILabel WreckValue;

	public HeroModelDrag DragModel;//拖拽
	/// <summary>
	/// Four clips, an in and an out for each of two sides, played when panels slide.
	/// </summary>
	public AnimationClip InClipL;//左出动画
	public AnimationClip OutClipL;//左出动画
	public AnimationClip InClipR;//上出动画
	public AnimationClip OutClipR;//上出动画

	public UILabel EquipBtnLabel;//丹方按钮文字
	/// <summary>
	/// Equipment and tattoo slots each have an array of entries and a root object, so one group can
	/// be shown while the other is hidden.
	/// </summary>
	public HeroEquipObj[] EquipsGroup;
	public GameObject EquipsGroupObj;

	public HeroEquipObj[] TattoosGroup;
	public GameObject TattoosGroupObj;
	
	/// <summary>
	/// ShowInfo and ShowCondenseInfo are the texts inside the two tips panels, each closed by its
	/// own hide trigger.
	/// </summary>
	public UILabel ShowInfo;
	public MVCEventTrigger HideTips;
	public Transform ShowTips;//说明面板
	public Transform ShowCondenseTips;//说明面板
	public UILabel ShowCondenseInfo;//说明内容
	public MVCEventTrigger HideCondenseTips;
}
