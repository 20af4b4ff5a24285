/*
 * A ViewBase with a label and a background trigger. Awake only forwards to base.Awake.
 */
using System;
using UnityEngine;

[Serializable]
public class V_OAItemDes : ViewBase
{
	public UILabel Des;
	public MVCEventTrigger BgBtn;

	public override void Awake ()
	{
		base.Awake ();

	}
}
