/*
 * Holds only inspector-filled references: one background trigger and six labels, with no methods.
 */
using UnityEngine;
using System;

[Serializable]
public class V_LevelUp :MonoBehaviour
{
	public MVCEventTrigger Bgbtn;
	public UILabel LastLevel;
	public UILabel NowLevel;
	public UILabel Hp;
	public UILabel Attack;
	public UILabel Armor;
	public UILabel Speed;
}
