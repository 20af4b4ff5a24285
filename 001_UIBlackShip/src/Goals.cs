using System;
using UnityEngine;

/// <summary>
/// Game-wide values: the server time offsets SynServerTime measures, the fight scene shown, and
/// loading of fighter models and battle effects from Resources.
/// </summary>
[Serializable]
public class Goals
{
	public static double Delta;
	public static double ServerDelta;
	public static string NowFightScence = string.Empty;

	public static void release_resources()
	{
		Resources.UnloadUnusedAssets();
	}

	/// <summary>
	/// A fighter's model prefab (root with V_PeopleDoll), e.g. "Model/hz-lufei".
	/// </summary>
	public static Transform get_prefab_by_aniname(string _AniName)
	{
		return (Transform)Resources.Load("Model/" + _AniName, typeof(Transform));
	}

	public static Transform get_prefab_battle_effect_by_aniname(string _AniName)
	{
		return (Transform)Resources.Load("BattleEffect/" + _AniName, typeof(Transform));
	}
}
