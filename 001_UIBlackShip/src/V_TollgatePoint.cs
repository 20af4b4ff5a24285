/*
 * View holding the references for a tollgate point screen. It has stage name and progress, level
 * and pass state objects, and easy, normal and hard difficulty controls. It also has hero and item
 * reward displays, a point list built from PointItem, and a next-stage panel.
 */
using UnityEngine;

public class V_TollgatePoint : ViewBase {
	public MVCEventTrigger CloseBtn;
	public UILabel StageName;
	public UILabel ProgressText;
	
	/// <summary>
	/// LevelObj, PassState and StarState are arrays set per level in the scene.
	/// </summary>
	public GameObject[] LevelObj;
	
	public Transform SelectEffect;
	
	public GameObject[] PassState;
	public UISprite[] StarState;
	
	public UILabel NormalText;
	public UILabel HardText;
	public UISprite NormalSprite;
	public UISprite HardSprite;
	public UIButton NormalButton;
	public UIButton HardButton;
	
	/// <summary>
	/// EsayBtn is kept as spelled, as are the other field names, since the scene links to them by
	/// name.
	/// </summary>
	public MVCEventTrigger EsayBtn;
	public MVCEventTrigger NormalBtn;
	public MVCEventTrigger HardBtn;
	
	/// <summary>
	/// Hero and item reward displays each have a root object to show or hide plus sprites for icon,
	/// border and background.
	/// </summary>
	public GameObject HeroRewardObj;
	public UISprite HeroRewardSprite;
	public UILabel  HeroRewardText;
	public UISprite HeroRewardBroder;
	public UISprite HeroRewardBg;
	public UISprite HeroRewardCareer;
	
	public GameObject ItemRewardObj;
	public UISprite ItemRewardSprite;
	public UISprite ItemRewardBroder;
	public UISprite ItemRewardBg;
	
	public GameObject PointItem;
	public Transform PointList;
	
	/// <summary>
	/// Next-stage panel with its confirm and close triggers.
	/// </summary>
	public GameObject NextPanel;
	public MVCEventTrigger NextBtn;
	public MVCEventTrigger NextCloseBtn;
}
