using UnityEngine;

/// <summary>
/// Holds the references for a result popup: a hide trigger, three head sprites, three labels and a
/// parent Transform.
/// </summary>
[System.Serializable]
public class V_GatherHeroSuccess : MonoBehaviour {
	public MVCEventTrigger HideClickEvent;
	public UISprite HeroHeadIcon;
	public UISprite HeroHeadBorder;
	public UISprite HeroHeadBg;
	public UILabel HeroNickName;
	public UILabel GatherBouns;
	public UILabel HeroCareer;
	public Transform RoleParent;
    public virtual void Main() {
	}
}
