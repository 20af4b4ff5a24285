using UnityEngine;

/// <summary>
/// Holds the references for one reward row: rank and name labels and one trigger.
/// </summary>
[System.Serializable]
public class V_GangFightRewardItem : MonoBehaviour {
	public UILabel RankNum;
	public UILabel PlayerName;
	public MVCEventTrigger PlayerBox;
    public virtual void Main() {
	}
}
