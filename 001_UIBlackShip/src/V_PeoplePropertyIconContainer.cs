/*
 * Holds an array of HeroModelHeadObj, two triggers with a UIButton, two Transforms, and in and out
 * AnimationClips for the L and R sides.
 */
using UnityEngine;
using System;

[Serializable]
public class V_PeoplePropertyIconContainer : MonoBehaviour
{
	public HeroModelHeadObj[] HeroHead;
	public UIButton BattleArrayButton;
	public MVCEventTrigger HeroInfoClickEvent;
	public MVCEventTrigger BattleArrayClickEvent;
	public Transform RoleParent;
	public Transform SelectIconBorder;
	public AnimationClip InClipL;
	public AnimationClip OutClipL;
	public AnimationClip InClipR;
	public AnimationClip OutClipR;
	public virtual void Main ()
	{
	}
}
