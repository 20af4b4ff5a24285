using UnityEngine;

/// <summary>
/// Holds three labels for one result row: rank, name and points.
/// </summary>
[System.Serializable]
public class V_GangOverItem : MonoBehaviour {
	public UILabel RankNum;
	public UILabel PlayerName;
	public UILabel PlayerPoint;
    public virtual void Main() {
	}
}
