/*
 * Serializable entry tying a Name and Rem to a game object and an optional button, view, text mesh
 * and trigger; ViewBase indexes it by Name.
 */
using System;
using haxe.lang;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class ObjGameObject
{
    public string Name = null;
    public string Rem = null;
    public UnityEngine.GameObject GameObj = null;
    public GuiButtonWithEvent Button = null;
    public ViewBase View = null;
    public UnityEngine.TextMesh text = null;
    public MVCEventTrigger NGUIObjEvent = null;
}
