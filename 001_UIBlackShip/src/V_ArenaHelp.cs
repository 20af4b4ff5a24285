/*
 * Adds no fields; Awake only runs the ViewBase setup.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

using Type = System.Type;

[Serializable()]
public class V_ArenaHelp : ViewBase
{
	public override void Awake ()
	{
		base.Awake();
	}
}
