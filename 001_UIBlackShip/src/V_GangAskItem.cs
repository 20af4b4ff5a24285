using UnityEngine;

/// <summary>
/// Holds the references for one request row: agree and refuse triggers, an icon sprite and name and
/// level labels.
/// </summary>
[System.Serializable]
public class V_GangAskItem : MonoBehaviour {
	public MVCEventTrigger AgreenClickEvent;
	public MVCEventTrigger RefuseClickEvent;
	public UISprite HeroIcon;
	public UILabel HeroName;
	public UILabel HeroLv;
    public virtual void Main() {
	}
}
