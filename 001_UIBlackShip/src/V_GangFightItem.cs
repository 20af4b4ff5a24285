using UnityEngine;

/// <summary>
/// Holds the references for one ranking row: rank, name and point labels, two icon objects and a
/// state label.
/// </summary>
[System.Serializable]
public class V_GangFightItem : MonoBehaviour {
	public UILabel RangNum;
	public UILabel PlayerName;
	public UILabel PlayerPoint;
	public GameObject AttackIcon;
	public GameObject DefenceIcon;
	public UILabel StateLabel;
    public virtual void Main() {
	}
}
