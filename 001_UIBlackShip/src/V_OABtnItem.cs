/*
 * A ViewBase with one receive button split into trigger, UIButton, label and sprite. Awake only
 * calls base.Awake.
 */
using System;
using UnityEngine;

[Serializable]
public class V_OABtnItem : ViewBase
{
	public MVCEventTrigger RecieveBtn;
	public UIButton RecieveUIBtn;
	public UILabel RecieveText;
	public UISprite RecieveSprite;

	public override void Awake ()
	{
		base.Awake ();
	}
}
