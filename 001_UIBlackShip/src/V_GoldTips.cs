using UnityEngine;

/// <summary>
/// A ViewBase subclass holding a tips label, a select object with its UIToggle, and confirm and
/// cancel triggers.
/// </summary>
[System.Serializable]
public class V_GoldTips : ViewBase {
	public UILabel Tips;
	public GameObject SelectObj;
	public UIToggle CheckValue;
	public MVCEventTrigger ConfirmBtn;
	public MVCEventTrigger CancelBtn;
}
