/*
 * Declares no fields. Its Awake only calls base.Awake, so it behaves exactly like ViewBase.
 */
using UnityEngine;
using System;

[Serializable]
public class V_OpenActivityContent : ViewBase
{
	public override void Awake ()
	{
		base.Awake ();
	}
}
