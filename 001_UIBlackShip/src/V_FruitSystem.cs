using UnityEngine;

/// <summary>
/// Holds references for a main panel: upgrade, activate and inherit triggers, and current and next
/// value labels. It also holds a selected-entry display, a list item Transform with its list
/// Transform, and currency and power labels.
/// </summary>
[System.Serializable]
public class V_FruitSystem : MonoBehaviour {
	public MVCEventTrigger UpgradeBtnClickEvent;
	public MVCEventTrigger ActiveBtnClickEvent;
	public MVCEventTrigger InheritBtnClickEvent;
	public UILabel NowLevelValue;
	public UILabel NextLevelValue;
	public UILabel GetCondition;
	public UISprite SelectedFruitIcon;
	public UILabel SelectedFruitName;
	public Transform FruitListItem;
	public Transform FruitList;
	public UILabel Gold;
	public UILabel Money;
	public UILabel Power;
	public Transform ActiveEffect;
	/// <summary>
	/// GrayBtn and Btn are separate Transforms; nothing here keeps only one of them active.
	/// </summary>
	public Transform GrayBtn;
	public Transform Btn;
	/// <summary>
	/// The tips open and close triggers sit next to the Tips Transform they relate to; the link is
	/// by name only.
	/// </summary>
	public MVCEventTrigger TipsClickEvent;
	public MVCEventTrigger TipsCloseEvent;
	public Transform Tips;
    public virtual void Main() {
	}
}
