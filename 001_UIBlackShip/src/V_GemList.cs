using UnityEngine;

/// <summary>
/// Holds a close trigger with its UIButton, an item Transform and a list Transform.
/// </summary>
[System.Serializable]
public class V_GemList : MonoBehaviour {
	public MVCEventTrigger CloseBtnClickEvent;
	public UIButton CloseBtn;
	public Transform GemListItem;
	public Transform GemList;
    public virtual void Main() {
	}
}
