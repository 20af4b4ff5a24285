using UnityEngine;

/// <summary>
/// Holds references for an upgrade dialog: two selected-entry displays, level and experience
/// labels, plus and reduce triggers, and an experience slider.
/// </summary>
[System.Serializable]
public class V_FruitUpgrade : MonoBehaviour {
	public MVCEventTrigger CloseBtnClickEvent;
	public MVCEventTrigger UpgradeBtnClickEvent;
	public UISprite SelectedFruitIcon1;
	public UISprite SelectedFruitIcon2;
	public UILabel SelectedFruitName1;
	public UILabel SelectedFruitName2;
	public UILabel SelectedFruitLevel1;
	public UILabel SelectedFruitLevel2;
	public UILabel CurrentLevelValue;
	public UILabel NextLevelValue;
	public UILabel ThisLevelGottenExp;
	public UILabel ThisLevelNeededExp;
	public UILabel UsedExpSend;
	public UILabel AvaliableExp;
	/// <summary>
	/// These triggers and the slider below are separate fields, so nothing here keeps the slider
	/// and the UsedExpSend label in step.
	/// </summary>
	public MVCEventTrigger PlusButtonClickEvent;
	public MVCEventTrigger ReduceButtonClickEvent;
	/// <summary>
	/// NGUI's UISlider value is a float from 0 to 1, so an amount must be scaled to that range
	/// before it is shown.
	/// </summary>
	public UISlider SliderExp;
    public virtual void Main() {
	}
}
