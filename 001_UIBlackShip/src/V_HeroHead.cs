/*
 * Adds only inspector-assigned widget references to ViewBase and leaves every inherited behavior
 * unchanged.
 */
using System;
using UnityEngine;

[Serializable]
public class V_HeroHead : ViewBase
{
	public UISprite HeadMap;
	public UIButton HeadButton;
	public UISprite MapBorder;
	public UISprite HeadBg;
	public UILabel Name;
	public UILabel Career;
	public UISprite CareerBg;
	public UISprite[] Stars;
	public MVCEventTrigger HeadMapBtn;
}
