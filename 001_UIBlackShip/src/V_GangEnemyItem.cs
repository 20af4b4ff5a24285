using UnityEngine;

/// <summary>
/// Holds the references for one enemy row: power and name labels, and an attack trigger seen also
/// as a sprite and a UIButton.
/// </summary>
[System.Serializable]
public class V_GangEnemyItem : MonoBehaviour {
	public UILabel PlayerPower;
	public UILabel PlayerName;
	public MVCEventTrigger AttackPlayer;
	public UISprite BtnColorState;
	public UIButton BtnState;
    public virtual void Main() {
	}
}
