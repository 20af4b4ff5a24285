using UnityEngine;

/// <summary>
/// Holds three triggers: confirm, cancel and hide.
/// </summary>
[System.Serializable]
public class V_GangInvite : MonoBehaviour {
	public MVCEventTrigger ConfirmClickEvent;
	public MVCEventTrigger CancelClickEvent;
	public MVCEventTrigger HideClickEvent;
    public virtual void Main() {
	}
}
