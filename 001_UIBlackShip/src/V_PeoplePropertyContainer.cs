/*
 * Holds four click triggers, a long set of value labels, a HeroModelDrag for the model, an array
 * of HeroEquipObj slots, and effect objects. Main is empty.
 */
using UnityEngine;
using System;


[Serializable]
public class V_PeoplePropertyContainer : MonoBehaviour
{
	public MVCEventTrigger HeroInfoClickEvent;
	public MVCEventTrigger PlayerInfoClickEvent;
	public MVCEventTrigger OneKeyEquipClickEvent;
	public MVCEventTrigger TattooWearClickEvent;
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
	public HeroModelDrag DragModel;
	/// <summary>
	/// The number of equip slots comes from the inspector, so code that addresses a slot by index
	/// must stay below Length.
	/// </summary>
	public HeroEquipObj[] EquipsGroup;
	public Transform FightChangeEffect;
	public GameObject[] WeaponEffect;
	public virtual void Main ()
	{
	}

}
