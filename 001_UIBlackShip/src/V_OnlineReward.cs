/*
 * A ViewBase holding a close trigger, a table Transform and a UITableMy. Awake only calls base.
 */
using UnityEngine;
using System;

[Serializable]
public class V_OnlineReward : ViewBase
{
	public MVCEventTrigger CloseBtn;
	public Transform TableNode;
	public UITableMy TableNodeMy;

	public override void Awake ()
	{
		base.Awake ();

	}
}
