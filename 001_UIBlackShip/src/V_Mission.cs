/*
 * A ViewBase holding two tab triggers, each with its own sprite, UIButton and label, plus a list
 * Transform and item and effect GameObjects. It adds no methods.
 */
using System;
using UnityEngine;

[Serializable]
public class V_Mission : ViewBase
{
	public MVCEventTrigger CloseBtn;
	public MVCEventTrigger MissionTab;
	public MVCEventTrigger DailyTab;
	public UISprite MissionSprite;
	public UISprite DailySprite;
	public UIButton MissionButton;
	public UIButton DailyButton;
	public UILabel MissionLabel;
	public UILabel DailyLabel;
	public Transform Listview;
	public GameObject MissionItem;
	public GameObject DailyItem;
	public GameObject DailyEffect;
}
