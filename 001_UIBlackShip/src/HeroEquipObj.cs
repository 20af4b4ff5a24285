/*
 * Serializable set of references for one equipment slot: icon, background and lock objects,
 * strengthen and bonus labels, add-equipment, gem, arrow and line-up effect objects, and two click
 * triggers. It holds no logic; its users decide when each part shows.
 */
using System;
using haxe.lang;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class HeroEquipObj
{
    public UnityEngine.GameObject EquipIconObj = null;
    public UnityEngine.GameObject LockObj = null;
    public UISprite EquipIconSprite = null;
    public UISprite EquipBgSprite = null;
    public UIButton EquipIconButton = null;
    public UILabel EquipStrengthenLabel = null;
    public UILabel OtherBouns = null;
    public MVCEventTrigger EquipIconClickEvent = null;
    public MVCEventTrigger AddEquipClickEvent = null;
    public UnityEngine.GameObject AddEquipObj = null;
    public UnityEngine.GameObject GemIconObj = null;
    public UnityEngine.GameObject ArrowCombine = null;
    public UnityEngine.GameObject ArrowCombineGrey = null;
    public UnityEngine.GameObject LineUpEffect = null;
}
