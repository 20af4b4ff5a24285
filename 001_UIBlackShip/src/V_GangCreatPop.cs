using UnityEngine;

/// <summary>
/// Holds the references for a creation popup: hide trigger, two purchase triggers, a name label and
/// a UIInput.
/// </summary>
[System.Serializable]
public class V_GangCreatPop : MonoBehaviour {
	public MVCEventTrigger HideClickEvent;
	public MVCEventTrigger CopperBuyBtnClickEvent;
	public MVCEventTrigger GoldBuyBtnClickEvent;
	public UILabel GangNameLabel;
	/// <summary>
	/// NGUI's UIInput exposes the typed text as a string value.
	/// </summary>
	public UIInput Input;
    public virtual void Main() {
	}
}
