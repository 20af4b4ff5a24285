/*
 * Serializable holder for one bag reel item's icon sprite, level label and background, number
 * label and NoneObj; it has no logic.
 */
using System;
using haxe.lang;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class BagReelItemObj
{
    public UISprite IconSprite = null;
    public UILabel LevelText = null;
    public UnityEngine.Transform LevelBg = null;
    public UILabel NumText = null;
    public UnityEngine.GameObject NoneObj = null;
}
