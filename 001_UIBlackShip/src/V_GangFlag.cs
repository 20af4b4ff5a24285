using UnityEngine;

/// <summary>
/// Holds the references for a chapter screen: an array of chapter triggers with their panel, return
/// and instruction triggers, a name label, an item Transform with its scroll Transform, a progress
/// label and two sprites.
/// </summary>
[System.Serializable]
public class V_GangFlag : MonoBehaviour {
	/// <summary>
	/// The array length is set in the Inspector; no other field here depends on it.
	/// </summary>
	public MVCEventTrigger[] ChooseChapterGangBtnClickEventx;
	public Transform ChapterBtnPanel;
	public MVCEventTrigger ReturnGangBtnClickEvent;
	public MVCEventTrigger InstructionBtnClickEvent;
	public MVCEventTrigger InstructionHideBtnClickEvent;
	public UILabel GangName;
	public Transform GangItem;
	public Transform ScrollView;
	/// <summary>
	/// InstructionPanel pairs with the two instruction triggers above by name only.
	/// </summary>
	public GameObject InstructionPanel;
	public UILabel Schedule;
	public UISprite Topqizhi1;
	public UISprite Topqizhi2;
	public Transform NewTag;
    public virtual void Main() {
	}
}
