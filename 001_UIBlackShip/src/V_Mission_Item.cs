/*
 * A ViewBase row with an icon, four text labels, a button made of trigger, sprite, label and
 * UIButton, and one GameObject.
 */
using System;
using UnityEngine;

[Serializable]
public class V_Mission_Item : ViewBase
{
	public UISprite Icon;
	public UILabel TypeText;
	public UILabel NameText;
	public UILabel ContentText;
	public UILabel StateText;
	public MVCEventTrigger Button;
	public UISprite ButtonSprite;
	public UILabel ButtonLabel;
	public UIButton ButtonBtn;
	public GameObject DailyUpBtn;
}
