/*
 * Exposes the adventure screen's entry buttons, currency labels and effect objects as public
 * fields. Awake only forwards to ViewBase.Awake, so any code added here must keep that call for
 * the base setup to run.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

using Type = System.Type;

[Serializable()]
public class V_Adventure : ViewBase
{
	public MVCEventTrigger ArenaBtn;
	public MVCEventTrigger SweepBtn;
	public MVCEventTrigger TreasureBtn;
	public MVCEventTrigger DeepJailBtn;
	public MVCEventTrigger MazeBtn;
	public MVCEventTrigger BestAnemyBtn;
	public UILabel ForceText;
	public UILabel DiamondText;
	public UILabel MoneyText;
	public GameObject ArenaEffect;
	public GameObject TreasureEffect;
	public GameObject PrisonEffect;
	public GameObject MazeEffect;

	public override void Awake ()
	{
		base.Awake();
	}
}
