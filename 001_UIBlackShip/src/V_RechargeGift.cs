/*
 * Holds gift objects and button widgets as parallel-looking arrays, three per-gift trigger arrays,
 * and an NGUI UIScrollView. Nothing enforces matching lengths.
 */
using UnityEngine;
using System;

[Serializable]
public class V_RechargeGift : MonoBehaviour
{
	public GameObject[] GiftObj;
	public MVCEventTrigger[] Btns;
	public UISprite[] BtnsSprite;
	public UIButton[] BtnsUIButton;
	public UILabel[] BtnsLabel;
	public MVCEventTrigger[] FirstGiftBtns;
	public MVCEventTrigger[] SecondGiftBtns;
	public MVCEventTrigger[] ThirdGiftBtns;
	public UIScrollView GiftList;
}
