/*
 * A ViewBase holding a gift icon, two labels, a receive trigger and an UnfinishObj GameObject.
 * Awake only calls base.Awake.
 */
using UnityEngine;
using System;

[Serializable]
public class V_OnlineRewardItem : ViewBase
{
	public UISprite GiftIcon;
	public UILabel GiftTitle;
	public UILabel GiftDes;
	public MVCEventTrigger RecieveBtn;
	public GameObject UnfinishObj;

	public override void Awake ()
	{
		base.Awake ();

	}
}
