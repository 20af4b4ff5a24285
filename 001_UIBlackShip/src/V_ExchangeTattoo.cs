/*
 * Holds the references for a quantity dialog: icon and text labels, plus, reduce, max, close and
 * confirm triggers, and a state Transform.
 */
using UnityEngine;

[System.Serializable]
public class V_ExchangeTattoo : MonoBehaviour {
	public UISprite Icon;
	public UILabel Point;
	public UILabel Name;
	public UILabel Amount;
	public MVCEventTrigger Plus;
	public MVCEventTrigger Reduce;
	public MVCEventTrigger Max;
	public MVCEventTrigger Close;
	public MVCEventTrigger Confirm;
	public Transform tattooState;
    public virtual void Main() {
	}
}
