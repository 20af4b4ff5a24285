/*
 * A ViewBase row holding name and description labels, a description trigger, and a receive button
 * split into four widget fields. Awake only calls base.
 */
using UnityEngine;
using System;

[Serializable]
public class V_OAListItem : ViewBase
{
	public UILabel Name;
	public UILabel Des;
	public MVCEventTrigger DesBtn;
	public MVCEventTrigger RecieveBtn;
	public UIButton RecieveUIBtn;
	public UILabel RecieveText;
	public UISprite RecieveSprite;

	public override void Awake ()
	{
		base.Awake ();
	}
}
