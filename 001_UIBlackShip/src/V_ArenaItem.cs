/*
 * Exposes one arena row's widgets: check, receive and challenge triggers each paired with a
 * Transform, labels and icon art for the opponent, and separate label and background objects for
 * top-three and normal rows. Awake only calls the base setup.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

using Type = System.Type;

[Serializable()]
public class V_ArenaItem : ViewBase
{
	public MVCEventTrigger CheckBtn;
	public Transform CheckBtnObj;
	public MVCEventTrigger RecieveBtn;
	public Transform RecieveBtnObj;
	public MVCEventTrigger ChallengeBtn;
	public Transform ChallengeBtnObj;
	public UILabel GangType;
	public UILabel NameText;
	public UILabel ForceText;
	public UILabel MoneyText;
	public UILabel LevelText;
	public UILabel CareerType;
	public UISprite Icon;
	public UIButton IconBtn;
	public UISprite ColorType;
	public Transform Top3LabelObj;
	public UILabel Top3LabelText;
	public Transform NormalLabelObj;
	public UILabel NormalLabelText;
	public GameObject BgNormal;
	public GameObject BgTop3;
	public GameObject BgLighting;

	public override void Awake ()
	{
		base.Awake();
	}
}
