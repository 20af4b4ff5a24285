/*
 * Holds the references for a confirm dialog: ok and cancel triggers and two value labels.
 */
using UnityEngine;

[System.Serializable]
public class V_FruitInheritConfirmTips : MonoBehaviour {
	public MVCEventTrigger OkBtnClickEvent;
	public MVCEventTrigger CancelBtnClickEvent;
	public UILabel Percent;
	public UILabel Exp;
    public virtual void Main() {
	}
}
