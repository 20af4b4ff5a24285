/*
 * Holds the scene references for a quality upgrade panel. It has hide and upgrade triggers,
 * protect and medicine icons and counts, hero details, qualification and attribute labels, and
 * progress balls. It also has gold and protect toggles, an equipment item group and a role model
 * parent.
 */
using UnityEngine;

public class V_UpQualityContainer : MonoBehaviour
{
	public MVCEventTrigger HideClickEvent;
	public MVCEventTrigger UpgradeClickEvent;
	
	public UISprite ProtectIconSprite;
	public UISprite MedicineIconSprite;
	
	public UILabel SkillsValue;
	
    public UILabel ProtectNum; 
    public UILabel MedicineNum;
	
    public UILabel HeroLevel; 
    public UILabel HeroName;
    public UILabel HeroPower;
    public UILabel HeroRate;
    public UILabel HeroQuality;
	
	/// <summary>
	/// Qualification labels cover four stats, while the attribute labels below cover eight.
	/// </summary>
	public UILabel HPQualicationLabel;
	public UILabel AttackQualicationLabel;
	public UILabel DefenseQualicationLabel;
	public UILabel SpeedQualicationLabel;
	
	public UILabel HPLabel;
	public UILabel AttackLabel;
	public UILabel DefenseLabel;
	public UILabel SpeedLabel;
	public UILabel HitLabel;
	public UILabel DodgeLabel;
	public UILabel CritLabel;
	public UILabel WreckLabel;
	
	public UILabel MedicinePrice;
	
	/// <summary>
	/// SmallBalls and BigBalls are sprite arrays drawn as progress markers, sized in the scene.
	/// </summary>
	public UISprite[] SmallBalls;
	public UISprite[] BigBalls;
	
	/// <summary>
	/// These toggles choose whether gold and protect charms are used for the upgrade.
	/// </summary>
	public UIToggle UseGoldToggle;
	public UIToggle UseProtectFuToggle;
	
	/// <summary>
	/// EquipItem is the entry placed under EquipItemGroupObj.
	/// </summary>
	public Transform EquipItem;
	public Transform EquipItemGroupObj;
	
	public Transform RoleParent;
}
