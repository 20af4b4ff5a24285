/*
 * Holds the scene references for a sweep screen: hide and bag triggers, and equipment menu tabs.
 */
using UnityEngine;

public class V_Sweep : MonoBehaviour
{
	public MVCEventTrigger HideClickEvent;
    public MVCEventTrigger BagBtnClickEvent;
	/// <summary>
	/// The equipment menu is split into trigger, button, sprite and label arrays that are meant to
	/// be indexed together.
	/// </summary>
	public MVCEventTrigger[] EquipMenuClickEvents;
	public UIButton[] EquipMenuBtn;
	public UISprite[] EquipMenuSprite;
	public UILabel[] EquipMenuLabel;
	
	public UILabel Power;
	public UILabel Diamond;
	public UILabel Money;
	public UILabel Physical;
	public UILabel HP;
	public UISprite PhysicalBar;
	public UISprite HPBar;
	
	/// <summary>
	/// SweepItem is the entry placed under ScrollViewObj.
	/// </summary>
	public Transform BalnkBody;
    public Transform SweepItem;
	public Transform ScrollViewObj;
	
}
