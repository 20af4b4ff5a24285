/*
 * Holds a FirstGift object, list and item Transforms, and a hide trigger.
 */
using UnityEngine;
using System;

[Serializable]
public class V_Recharge : MonoBehaviour
{
	public GameObject FirstGift;
	public Transform RechargeList;
	public Transform RechargeItem;
	public MVCEventTrigger HideBtn;
}
