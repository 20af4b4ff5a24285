/*
 * Holds the scene references for a tattoo wear screen. It has hero info, one-key wear and equip
 * triggers, hero and currency labels, and ten attribute value labels. It also has a draggable hero
 * model and the equipment slot group.
 */
using UnityEngine;

public class V_TattooWear : MonoBehaviour
{
	public MVCEventTrigger HeroInfoClickEvent;
	public MVCEventTrigger OneKeyWearClickEvent;
	public MVCEventTrigger EquipWearClickEvent;
	
    public UILabel HeroLevel; 
    public UILabel HeroName;
    public UILabel HeroPower;
    public UILabel TotalPower;
    public UILabel GoldValue;
    public UILabel CopperValue;
	
	public UILabel CareerLabel;
	public UILabel AttackValue;
	public UILabel CritValue;
	public UILabel DefenseValue;
	public UILabel DodgeValue;
	public UILabel HitValue;
	public UILabel HPValue;
	public UILabel ProfessionValue;
	public UILabel QualificationValue;
	public UILabel SpeedValue;
	public UILabel WreckValue;
	
	/// <summary>
	/// DragModel rotates the shown hero; EquipsGroup holds one entry per equipment slot.
	/// </summary>
	public HeroModelDrag DragModel;
    public HeroEquipObj[] EquipsGroup;
}
