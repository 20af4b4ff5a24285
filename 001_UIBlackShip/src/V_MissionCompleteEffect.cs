/*
 * Holds two triggers and two labels, and has no methods.
 */
using UnityEngine;
using System;

[Serializable]
public class V_MissionCompleteEffect : MonoBehaviour
{
	public MVCEventTrigger MissionListBtn;
	public MVCEventTrigger ReciveBtn;
	public UILabel MissionName;
	public UILabel MissionContent;
}
