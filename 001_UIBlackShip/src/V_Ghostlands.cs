using UnityEngine;

/// <summary>
/// Ghostlands menu view: the chapter's passes, rank, stars and entry counts, and one list that shows
/// either the ranking or the star rewards.
/// </summary>
public class V_Ghostlands : ViewBase
{
	public UILabel Chapter;
	public UILabel Rank;
	public UILabel TotalStar;
	public UILabel EnterCount;
	public UILabel BuyCount;
	public GameObject StarRewardEffect;//星级奖励可领取

	public UILabel[] PassName;
	public MVCEventTrigger[] EnterBtn;
	public UILabel[] ListText;
	public MVCEventTrigger[] ListBtn;

	public MVCEventTrigger ReturnBtn;
	public MVCEventTrigger PrevBtn;
	public MVCEventTrigger NextBtn;
	public MVCEventTrigger RankingBtn;
	public MVCEventTrigger RewardBtn;
	public MVCEventTrigger BuyBtn;
	public MVCEventTrigger LayerRewardBtn;

	public override void Awake()
	{
		base.Awake();
	}
}
