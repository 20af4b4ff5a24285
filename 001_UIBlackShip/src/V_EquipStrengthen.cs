/*
 * Holds references for an upgrade screen: seven triggers, many UILabels for levels, costs, rates
 * and instructions, and an instructions panel. It also holds a cooldown object, an effect
 * component, a gold toggle and a grey-out component. It contains no logic, so any state lives in
 * the code that reads these fields.
 */
using UnityEngine;

[System.Serializable]
public class V_EquipStrengthen : MonoBehaviour {
	public MVCEventTrigger HideClickEvent;
	public MVCEventTrigger TenTimesClickEvent;
	public MVCEventTrigger OneTimesClickEvent;
	public MVCEventTrigger SpeedUpClickEvent;
	public MVCEventTrigger InstrctionsClickEvent;
	public MVCEventTrigger InstrctionsHideClickEvent;
	public MVCEventTrigger HowToGetMoneyClickEvent;
	public UISprite EquipIcon;
	public UILabel EquipName;
	public UILabel EquipType;
	public UILabel Level;
	public UILabel Quality;
	public UILabel EquipDes;
	public UILabel StrengthenLevel;
	public UILabel StrengthenLevel2;
	public UILabel StrengthenLevelDes;
	public UILabel CurrentLevelProperty;
	public UILabel NextLevelProperty;
	public UILabel DeifyLevel;
	public UILabel StrnengthenCost;
	public UILabel SuccessRate;
	public UILabel Power;
	public UILabel UseGoldDes;
	public UILabel CoolingTime;
	public UILabel InstrctionsTitle;
	public UILabel InstrctionsContent;
	public UILabel TenTimesBtnLabel;
	public UILabel OneTimesBtnLabel;
	public GameObject InstrctionsPanelObj;
	public GameObject CoolTimeObj;
	/// <summary>
	/// ActiveSetFalse is a project component held only as a reference here.
	/// </summary>
	public ActiveSetFalse EffectScript;
	public Transform StrengthenBounsObj;
	/// <summary>
	/// As an NGUI UIToggle, its checked state is read through its boolean value.
	/// </summary>
	public UIToggle UseGoldToggle;
	/// <summary>
	/// The field has the same name as its type SetGrey. Inside this class, the bare name refers to
	/// the field, but C# still resolves the type's static members through it.
	/// </summary>
	public SetGrey SetGrey;
    /// <summary>
    /// This method is empty and virtual.
    /// </summary>
    public virtual void Main() {
	}
}
