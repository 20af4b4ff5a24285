/*
 * Exposes the arena screen's rank, cooldown, reputation, force and endurance widgets and its
 * scroll root. Awake only calls the base setup.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

using Type = System.Type;

[Serializable()]
public class V_Arena : ViewBase
{
	public UILabel CurRank;
	public UILabel CDValueText;
	public UILabel BestRankText;
	public UILabel ReputationPlus;
	public UILabel ForceText;
	public UILabel CurEndurance;
	public UISprite CurEnduranceBar;
	public Transform ScrollNode;

	public override void Awake ()
	{
		base.Awake();
	}
}
