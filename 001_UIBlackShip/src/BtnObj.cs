/*
 * Serializable holder of a button's sprite, UIButton, click trigger, label and yh object, with no
 * behavior.
 */
using System;
using haxe.lang;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class BtnObj
{
    public UISprite BtnSprite = null;
    public UIButton BtnButton = null;
    public MVCEventTrigger BtnClickEvent = null;
    public UnityEngine.GameObject yh = null;
    public UILabel Label = null;
}
