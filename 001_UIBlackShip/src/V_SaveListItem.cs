/*
 * A ViewBase row with name and value labels, icon and color sprites, and a save trigger. Awake
 * only calls base.
 */
using UnityEngine;
using System;

[Serializable]
public class V_SaveListItem : ViewBase
{
	public UILabel Name;
	public UISprite Icon;
	public UISprite Color;
	public UILabel LevelNum;
	public UILabel StrengthValue;
	public MVCEventTrigger SaveBtn;

	public override void Awake ()
	{
		base.Awake ();
	}
}
