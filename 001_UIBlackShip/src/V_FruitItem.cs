/*
 * Holds the references for one list entry with two visual states: normal icon and name widgets,
 * and a Gray Transform with its own icon and name, plus a selection sprite and a click trigger.
 */
using UnityEngine;

[System.Serializable]
public class V_FruitItem : MonoBehaviour {
	public UILabel Active;
	public UILabel Inactive;
	public Transform Gray;
	public UISprite FruitIcon;
	public UILabel FruitLevel;
	public UILabel FruitName;
	public MVCEventTrigger FruitClickEvent;
	public Transform Btn;
	/// <summary>
	/// GrayIcon and GrayName duplicate FruitIcon and FruitName for the grey state, so both sets
	/// need filling when the entry changes.
	/// </summary>
	public UISprite GrayIcon;
	public UILabel GrayName;
	public UISprite SelectedFruit;
    public virtual void Main() {
	}
}
