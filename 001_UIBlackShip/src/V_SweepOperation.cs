/*
 * Holds the scene references for a sweep action panel. It has ten-times, one-time and clear
 * triggers, cost and physical readouts, a cooldown display, and a parent for success entries.
 */
using UnityEngine;

public class V_SweepOperation : MonoBehaviour
{
	public MVCEventTrigger HideClickEvent;
	public MVCEventTrigger TenTimesClickEvent;
	public MVCEventTrigger OneTimesClickEvent;
	public MVCEventTrigger ClearTimesClickEvent;
	
	public UISprite SweeperIcon;
	public UILabel IsSp;
	public UILabel Name;

	public UILabel Rate;// 概率
	public UILabel CostPhysical;// 消耗体力
	public UILabel CostHp;// 消耗正气
	public UILabel CostCoolTime;// 消耗冷却时长
	public UILabel Physical;// 体力
	public UISprite PhysicalBar;// 体力量条
	public UILabel CoolTime;// 冷却时长
	
	/// <summary>
	/// Container for the cooldown readout, so it can be shown or hidden as a whole.
	/// </summary>
	public GameObject CoolTimeObj;
	
	public Transform SweepSuccessParent;
	public Transform SweepSuccessObj;
}
