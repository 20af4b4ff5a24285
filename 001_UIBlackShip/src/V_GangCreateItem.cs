using UnityEngine;

/// <summary>
/// Holds the references for one list row: an apply trigger, six info labels, a camp icon and the
/// apply button's label.
/// </summary>
[System.Serializable]
public class V_GangCreateItem : MonoBehaviour {
	public MVCEventTrigger GangApplyClickEvent;
	public UILabel GangRanking;
	public UILabel GangName;
	public UISprite CampIcon;
	public UILabel LeaderName;
	public UILabel GangNum;
	public UILabel GangLevel;
	public UILabel ApplyBtnLabel;
    public virtual void Main() {
	}
}
