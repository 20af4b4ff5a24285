/*
 * View holding the references for one tollgate stage entry. It has name, progress, background,
 * three difficulty labels, lock, pass and new markers, gang icon triggers and a grey switch.
 */
using UnityEngine;

public class V_TollgateStage : ViewBase {
	public UILabel StageName;
	public UILabel ProgressText;
	
	public UISprite StageBG;
	public UIButton StageBgButton;
	public UILabel Easy;
	public UILabel Normal;
	public UILabel Hard;
	public MVCEventTrigger BgBtn;
	public GameObject Lock;
	public GameObject[] PassObjs;
	public GameObject NewTag;
	
	/// <summary>
	/// The two gang icons each have a trigger and a GameObject, so visibility and clicks are set
	/// separately.
	/// </summary>
	public MVCEventTrigger GangWeiIconBtn;
	public MVCEventTrigger GangLiIconBtn;
	public GameObject GangWeiIcon;
	public GameObject GangLiIcon;
	public SetGrey TurnGrey;
}
