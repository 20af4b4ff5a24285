using UnityEngine;

/// <summary>
/// A ViewBase subclass holding six menu triggers, an experience sprite with its label, and four
/// effect GameObjects.
/// </summary>
[System.Serializable]
public class V_GameMenu : ViewBase {
	public MVCEventTrigger MainPageBtn;
	public MVCEventTrigger PeopleProoertyBtn;
	public MVCEventTrigger DuplicateBtn;
	public MVCEventTrigger AdventureBtn;
	public MVCEventTrigger ShopBtn;
	public MVCEventTrigger GangBtn;
	/// <summary>
	/// A UISprite, not a UISlider; showing progress on it depends on how the sprite is set up.
	/// </summary>
	public UISprite ExpProgress;
	public UILabel ExpProgressLabel;
	public GameObject AdventureEffect;
	public GameObject ShopEffect;
	public GameObject LineUpEffect;
	public GameObject GangEffect;
}
