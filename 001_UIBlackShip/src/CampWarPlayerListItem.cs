/*
 * Component whose only content is the Name label reference it exposes.
 */
using System;
using haxe.lang;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class CampWarPlayerListItem : UnityEngine.MonoBehaviour
{
    public UILabel Name = null;
}
