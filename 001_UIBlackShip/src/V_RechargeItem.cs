/*
 * Holds name, number, price and first-label UILabels, a First GameObject and a recharge trigger.
 */
using UnityEngine;
using System;

[Serializable]
public class V_RechargeItem :MonoBehaviour
{

	public UILabel Name;
	public UILabel Num;
	public UILabel Price;
	public UILabel FirstLabel;
	public GameObject First;
	public MVCEventTrigger RechargeBtn;
}
