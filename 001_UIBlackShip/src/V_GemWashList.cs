using UnityEngine;

/// <summary>
/// Holds the references for a picker list: hide trigger, two source triggers, an item Transform, a
/// scroll Transform and an empty-state object.
/// </summary>
[System.Serializable]
public class V_GemWashList : MonoBehaviour {
	public MVCEventTrigger HideClickEvent;
	public MVCEventTrigger EmoGameClickEvent;
	public MVCEventTrigger HaiDiClickEvent;
	public Transform Item;
	public Transform ScrollView;
	public GameObject EmptyObj;
    public virtual void Main() {
	}
}
