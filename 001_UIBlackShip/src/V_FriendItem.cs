/*
 * Holds the references for one entry: three triggers, an icon sprite with its UIButton, and name
 * and location labels.
 */
using UnityEngine;

/*
 * 玩家信息
 */
[System.Serializable]
public class V_FriendItem : MonoBehaviour {
	public MVCEventTrigger CancelBtn;
	public MVCEventTrigger SendBtn;
	public MVCEventTrigger IconBtn;
	public UISprite Icon;
	public UIButton IconButton;
	public UILabel Name;
	public UILabel LocationName;
}
