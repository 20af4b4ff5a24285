/*
 * Holds triggers for close, pill icon, plus, minus and strength, along with labels and a slider.
 * The empty Main adds nothing.
 */
using UnityEngine;
using System;

[Serializable]
public class V_MagicStrength : MonoBehaviour
{
	public MVCEventTrigger CloseBtnClick;
	public MVCEventTrigger PillIconClick;
	public UILabel Level;
	public UILabel CurrentProperty;
	public UILabel NextProperty;
	public UILabel ExpPercent;
	public UILabel CurrentPill;
	public UILabel UsedPill;
	public MVCEventTrigger Plus;
	public MVCEventTrigger Reduce;
	public MVCEventTrigger Strength;
	/// <summary>
	/// This value is a 0–1 fraction, so 45 out of 60 shows as 0.75.
	/// </summary>
	public UISlider ExpValue;
	public virtual void Main()
	{
	}
}
