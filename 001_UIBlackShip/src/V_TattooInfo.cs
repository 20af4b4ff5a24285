/*
 * Holds the references for a tattoo detail panel. It has seven click triggers for hide, activate,
 * replace, unload, conversion, equip and upgrade, and the item's icon, level, name and
 * description.
 */
using UnityEngine;

public class V_TattooInfo : MonoBehaviour
{
	public MVCEventTrigger HideClickEvent;
	public MVCEventTrigger ActiveBtnClickEvent;
	public MVCEventTrigger ReplaceEquipClickEvent;
	public MVCEventTrigger ToUnloadClickEvent;
	public MVCEventTrigger ConversionClickEvent;
	public MVCEventTrigger EquipClickEvent;
	public MVCEventTrigger UpgradeBtnEvent;

	public UISprite ItemIcon;
    public UILabel ItemLevel;
    public UILabel ItemName;
    public UILabel ItemDes;
	/// <summary>
	/// Each action button has a Transform here alongside its trigger above, so the button can be
	/// shown or hidden separately from its click handling.
	/// </summary>
	public Transform ActiveBtnObj;
	public Transform ReplaceEquipBtnObj;
	public Transform ToUnloadBtnObj;
	public Transform ConversionBtnObj;
	public Transform EquipBtnObj;
	public Transform UpgradeBtnObj;
}
