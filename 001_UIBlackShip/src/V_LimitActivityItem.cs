/*
 * Holds the reward trigger, four labels, an icon sprite and an ActivityUncom Transform for one
 * item. The empty Main adds nothing.
 */
using UnityEngine;
using System;

[Serializable]
public class V_LimitActivityItem : MonoBehaviour
{
	public MVCEventTrigger GetRewardEvent;
	public UILabel ActivityTitle;
	public UILabel ActivityProgress;
	public UILabel ActivityReward;
	public UILabel ActivityTime;
	public UISprite ActivityIcon;
	public Transform ActivityUncom;

	public virtual void Main()
	{
	}
}
