/*
 * A ViewBase holding seven tab buttons. Each tab uses the same three fields: an MVCEventTrigger, a
 * UILabel and a UISprite. Code that styles the tabs must touch each of the seven groups by name,
 * because they are not stored in arrays. Awake only forwards to base.Awake.
 */
using UnityEngine;
using System;

[Serializable]
public class V_OpenActivityTabs : ViewBase
{
	public MVCEventTrigger DayOneBtn;
	public UILabel DayOneBtnText;
	public UISprite DayOneBtnSprite;
	public MVCEventTrigger DayTwoBtn;
	public UILabel DayTwoBtnText;
	public UISprite DayTwoBtnSprite;
	public MVCEventTrigger DayThreeBtn;
	public UILabel DayThreeBtnText;
	public UISprite DayThreeBtnSprite;
	public MVCEventTrigger DaySevenBtn;
	public UILabel DaySevenBtnText;
	public UISprite DaySevenBtnSprite;
	public MVCEventTrigger Day21Btn;
	public UILabel Day21BtnText;
	public UISprite Day21BtnSprite;
	public MVCEventTrigger Day28Btn;
	public UILabel Day28BtnText;
	public UISprite Day28BtnSprite;
	public MVCEventTrigger DaySpecialBtn;
	public UILabel DaySpecialBtnText;
	public UISprite DaySpecialBtnSprite;

	public override void Awake ()
	{
		base.Awake ();
	}
}
