/*
 * Exposes one report row's time and description labels and its check trigger. Awake only calls the
 * base setup.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

using Type = System.Type;

[Serializable()]
public class V_ArenaReportItem : ViewBase
{
	public UILabel Time;
	public UILabel Des;
	public MVCEventTrigger CheckBtn;

	public override void Awake ()
	{
		base.Awake();
	}
}
