/*
 * Holds the references for a tattoo upgrade panel: hide and upgrade triggers, and current and next
 * icon, level and bonus, plus a description.
 */
using UnityEngine;

public class V_UpTattoo : MonoBehaviour
{
	public MVCEventTrigger HideClickEvent;
	public MVCEventTrigger UpgradeClickEvent;
	
	public UISprite TattooIcon;
	public UILabel TattooLevel;
	public UILabel TattooBouns;
	
	public UISprite TattooNextIcon;
	public UILabel TattooNextLevel;
	public UILabel TattooNextBouns;
	
	public UILabel Des;
}
