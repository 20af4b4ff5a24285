using UnityEngine;
using System;

/// <summary>
/// Point gift window; GiftName, GiftIcon and GiftBtn are parallel arrays indexed by gift entry.
/// </summary>
[Serializable]
public class V_PointGift : MonoBehaviour
{
	public UILabel[] GiftName;
	public UISprite[] GiftIcon;
	public MVCEventTrigger[] GiftBtn;
	public MVCEventTrigger DoneBtn;
}
