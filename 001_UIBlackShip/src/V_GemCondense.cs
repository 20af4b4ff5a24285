using UnityEngine;

/// <summary>
/// Holds references for a consume dialog: level and property labels, labels for the current and
/// used amounts, plus, reduce and action triggers, a slider and an input.
/// </summary>
[System.Serializable]
public class V_GemCondense : MonoBehaviour {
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
	public MVCEventTrigger Condense;
	/// <summary>
	/// The UISlider value runs from 0 to 1. The UIInput beside it holds a string that must be
	/// parsed before any number check.
	/// </summary>
	public UISlider ExpValue;
	public UIInput UsedPillInput;
    public virtual void Main() {
	}
}
