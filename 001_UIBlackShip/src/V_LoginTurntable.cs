/*
 * Holds only references: a turn trigger, tip labels, an inspector-sized ItemsText array, a reward
 * popup and two effect objects.
 */
using UnityEngine;
using System;

[Serializable]
public class V_LoginTurntable :MonoBehaviour
{
	public MVCEventTrigger TurnBtn;
	public UILabel Tips;
	public UILabel[] ItemsText;
	public GameObject RewardTips;
	public UILabel RewardTipsText;
	public MVCEventTrigger RewardTipsBg;
	public Transform SelectEffect;
	public GameObject TurnEffectClick;
}
