using UnityEngine;

/// <summary>
/// Holds references for a reroll screen with seven triggers. It has matching rune arrays for icons,
/// toggles, clicks, empty objects, count labels and two animation label sets. It also has a gold
/// toggle and cost label, info labels for the selected item, effect and animation objects, an
/// instruction panel, and two background sprites with their Transforms.
/// </summary>
[System.Serializable]
public class V_GemWash : MonoBehaviour {
	public MVCEventTrigger CloseBtnClickEvent;
	public MVCEventTrigger ChangeGemClickEvent;
	public MVCEventTrigger InstructionClickEvent;
	public MVCEventTrigger WashBtnClickEvent;
	public MVCEventTrigger AddClickEvent;
	public MVCEventTrigger BagClickEvent;
	/// <summary>
	/// The rune arrays are sized separately in the Inspector, so index-matched loops need every
	/// array to hold at least as many slots as the highest index used.
	/// </summary>
	public UISprite[] RuneIcons;
	public MVCEventTrigger[] RuneTogglesEvent;
	public MVCEventTrigger[] RuneIconClickEvent;
	public GameObject[] RuneNoneObjs;
	public Transform SelectRuneObj;
	public UIToggle UseGoldToggle;
	public UILabel UseGoldLabel;
	public UILabel[] RuneNumLabels;
	/// <summary>
	/// AnimationNums and AnimationNum2s are separate label arrays that may differ in length.
	/// </summary>
	public UILabel[] AnimationNums;
	public UILabel[] AnimationNum2s;
	public MVCEventTrigger IconClickEvent;
	public UIButton IconButton;
	public UISprite IconSprite;
	public UILabel GemBouns;
	public UILabel GemProperty;
	public UILabel GemWashScope;
	public UILabel GemName;
	public UILabel WashCost;
	/// <summary>
	/// AddObj and IconObj sit side by side; nothing here keeps only one of them active.
	/// </summary>
	public GameObject IsPerfectEffect;
	public GameObject AddObj;
	public GameObject IconObj;
	public GameObject Animation;
	public Transform EffectShow;
	public GameObject InstructionPanel;
	/// <summary>
	/// Each background has both a UISprite and a Transform field, so changing how it looks and
	/// changing where it sits are separate steps.
	/// </summary>
	public UISprite NodeBgtopSprite;
	public UISprite NodeBgButSprite;
	public Transform NodeBgtop;
	public Transform NodeBgBut;
	public MVCEventTrigger CloseTipsClick;
    public virtual void Main() {
	}
}
