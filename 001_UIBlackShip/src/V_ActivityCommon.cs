/*
 * Exposes the activity screen's buttons, currency labels, selection marker and effect objects as
 * public fields. It holds no logic.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

using Type = System.Type;

[Serializable()]
public class V_ActivityCommon : MonoBehaviour
{
	public MVCEventTrigger[] Btns;
	public UILabel Power;
	public UILabel Gold;
	public UILabel Copper;
	public Transform SelectEffect;
	public GameObject ActivityEffect;
	public GameObject LoginTurntableEffect;
	public GameObject OpenServerEffect;
	public GameObject LimitActivityEffect;
	public GameObject BuyHeroEffect;
}
