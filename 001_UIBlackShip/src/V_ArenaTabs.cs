/*
 * Exposes the arena tab bar: arena, report and help tabs, each with a trigger, sprite and label,
 * plus a return trigger and reputation, diamond and money labels. Awake only calls the base setup.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

using Type = System.Type;

[Serializable()]
public class V_ArenaTabs : ViewBase
{
	public MVCEventTrigger ArenaBtn;
	public UISprite ArenaBtnSprite;
	public UILabel ArenaBtnText;
	public MVCEventTrigger ReportBtn;
	public UISprite ReportBtnSprite;
	public UILabel ReportBtnText;
	public MVCEventTrigger ArenaHelpBtn;
	public UISprite ArenaHelpBtnSprite;
	public UILabel ArenaHelpBtnText;
	public MVCEventTrigger ReturnBtn;
	public UILabel Reputation;
	public UILabel Diamond;
	public UILabel Money;

	public override void Awake ()
	{
		base.Awake();
	}
}
