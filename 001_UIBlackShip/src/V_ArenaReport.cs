/*
 * Exposes the same set of fields as the arena screen, here for the report view. Awake only calls
 * the base setup.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

using Type = System.Type;

[Serializable()]
public class V_ArenaReport : ViewBase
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
