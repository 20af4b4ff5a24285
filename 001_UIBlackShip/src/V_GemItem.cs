using UnityEngine;

/// <summary>
/// Holds the references for one list entry: two triggers, an icon sprite with its UIButton, name
/// and effect labels, a sell section with its toggle, and an effect Transform.
/// </summary>
[System.Serializable]
public class V_GemItem : MonoBehaviour {
	public MVCEventTrigger IconClickEvent;
	public MVCEventTrigger SelectGemClickEvent;
	public UISprite GemIconSprite;
	public UIButton GemIconBtn;
	public UILabel GemName;
	public UILabel GemEffect;
	public GameObject GemSellSectionObj;
	public UIToggle GemSellToggle;
	public Transform PerfectEffect;
    public virtual void Main() {
	}
}
