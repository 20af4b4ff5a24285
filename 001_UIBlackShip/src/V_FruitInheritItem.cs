/*
 * Holds the references for one selectable entry: a level label, an icon, a shine sprite and a
 * click trigger.
 */
using UnityEngine;

[System.Serializable]
public class V_FruitInheritItem : MonoBehaviour {
	public UILabel Level;
	public UISprite Icon;
	public UISprite Shine;
	public MVCEventTrigger ClickEvent;
    public virtual void Main() {
	}
}
