/*
 * Holds the references for an explanation panel: hero quality, career, name and skill, four stat
 * qualities, gather attributes, role list and progress.
 */
using UnityEngine;

public class V_explainInfo : MonoBehaviour {
	
	public UILabel quality;
	public UILabel career;
	public UILabel heroName;
	public UILabel skillName;
	public UILabel gestBuy;
	public UILabel speedQuality;
	public UILabel defenseQuality;
	public UILabel attackQuality;
	public UILabel lifeQuality;
	public UILabel gatherAttr;
	public UILabel gatheredAttr;
	public UILabel roleList;
	public UILabel progress;
	public MVCEventTrigger hidebtn;
	/// <summary>
	/// Panel root with two ways to close it, the hide button and the background.
	/// </summary>
	public UnityEngine.GameObject ExplainPanel;
	public MVCEventTrigger BgBtn;
	
	// Use this for initialization
	public void Main () 
	{
	
	}
}
