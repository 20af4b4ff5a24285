/*
 * Holds references for an item info panel: seven click triggers, labels for name, properties and
 * bonuses, and a suit section with an icon array. Each trigger has a matching button Transform
 * below, which lets other code show or hide that button separately from its event.
 */
using UnityEngine;

[System.Serializable]
public class V_EquipInfoContainer : MonoBehaviour {
	public MVCEventTrigger EquipInfoHideClickEvent;
	public MVCEventTrigger SellBtnClickEvent;
	public MVCEventTrigger ReplaceEquipClickEvent;
	public MVCEventTrigger DiamondClickEvent;
	public MVCEventTrigger ToUnloadClickEvent;
	public MVCEventTrigger CombineClickEvent;
	public MVCEventTrigger StrengthenClickEvent;
	public UISprite EquipIconMap;
	public UILabel EquipName;
	public UILabel EquipProperty;
	public UILabel EquipDescribe;
	public UILabel EquipStrengthenLevel;
	public UILabel GemProperty;
	public UILabel SuitName;
	public UILabel SuitDescribe;
	/// <summary>
	/// The array length is set in the Inspector and is not tied to any other field here.
	/// </summary>
	public UISprite[] SuitIconMapGroup;
	public UILabel EquipBonus;
	public Transform SuitPanelObj;
	public Transform EquipPropertyPanelDownObj;
	/// <summary>
	/// These five button Transforms pair with the triggers above by name only; the code does not
	/// link them.
	/// </summary>
	public Transform SellBtnObj;
	public Transform ReplaceEquipBtnObj;
	public Transform ToUnloadBtnObj;
	public Transform CombineBtnObj;
	public Transform StrengthenBtnObj;
    /// <summary>
    /// This method is empty and virtual, with no effect unless it is overridden.
    /// </summary>
    public virtual void Main() {
	}
}
