/*
 * Holds the widgets of a turntable screen, all assigned in the inspector. It has no methods.
 */
using UnityEngine;
using System;


[Serializable]
public class V_LuckyTurnTable :MonoBehaviour
{
	public UILabel Infor;
	/// <summary>
	/// IconsSprite, IconsLabel and IconsBtn are separate arrays. Nothing here keeps their lengths
	/// equal, so code that walks them with one index depends on the inspector setup. The same holds
	/// for NumBtn and NumText.
	/// </summary>
	public UISprite[] IconsSprite;
	public UILabel[] IconsLabel;
	public MVCEventTrigger[] IconsBtn;
	public MVCEventTrigger StartBtn;
	public MVCEventTrigger RewardHideBtn;
	public GameObject RewardList;
	public GameObject OneReward;
	public GameObject ManyReward;
	public UILabel ManyRewardLabel;
	public MVCEventTrigger ManyRewardBtn;
	public UISprite OneRewardIcon;
	public UILabel OneRewardName;
	public MVCEventTrigger[] NumBtn;
	public UILabel[] NumText;
	public Transform SelectEffect;
	public UILabel Time;
	public GameObject DangBan;
}
