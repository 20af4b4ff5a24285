/*
 * Holds the scene references for a star upgrade panel. It has a toggle, upgrade, cancel and
 * success-confirm triggers, and star, skill and cost displays. It also has separate upgrade and
 * success views with an effect.
 */
using UnityEngine;

public class V_UpStarContainer : MonoBehaviour
{
	public UIToggle UiToggle;
	public MVCEventTrigger UpStarClickEvent;
	public MVCEventTrigger CancelClickEvent;

	public MVCEventTrigger UpStarSuccessConfirmClickEvent;
	
	public UISprite StarIconMap;

	public UILabel Des;
	public UILabel BounsDes;
	
	public UILabel UseGold;
	
	public UILabel UseStoneNum;
	
	public UILabel SkillName;
	public UILabel SkillDes;
    public UISprite SkillIconMap;
    public GameObject SelectObj;

    /// <summary>
    /// UpStarObj and UpStarSuccessObj are the two views of the panel, swapped when an upgrade
    /// succeeds.
    /// </summary>
    public GameObject UpStarSuccessObj;
    public GameObject UpStarObj;
    public Transform SuccessEffect;
	
}
