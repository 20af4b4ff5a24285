using UnityEngine;

/// <summary>
/// Holds the references for a list screen: hide and create triggers, an item Transform and a scroll
/// Transform.
/// </summary>
[System.Serializable]
public class V_GangCreate : MonoBehaviour {
	public MVCEventTrigger HideClickEvent;
	public MVCEventTrigger CreateGangBtnClickEvent;
	public Transform GangItem;
	public Transform ScrollView;
    public virtual void Main() {
	}
}
