/*
 * Serializable set of references for one hero head slot, with no logic. It holds background,
 * border, portrait and skill sprites, an array of star sprites, a head button, level and skill
 * labels, EmptyObj, a portrait object and three click triggers.
 */
using System;
using haxe.lang;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class HeroModelHeadObj
{
    public UISprite BgSprite = null;
    public UISprite HeadBorderSprite = null;
    public UISprite HeroHeadBmpSprite = null;
    public UISprite HeroSkillsBgSprite = null;
    public UISprite[] HeroStarSprite = null;
    public UIButton HeadBtn = null;
    public UILabel StrengthenLevel = null;
    public UILabel HeroSkillsLabel = null;
    public MVCEventTrigger ClickEvent = null;
    public UnityEngine.GameObject EmptyObj = null;
    public MVCEventTrigger AddHeroClickEvent = null;
    public MVCEventTrigger AddHeroClickEvent2 = null;
    public UnityEngine.GameObject HeroHeadBmpObj = null;
}
