/*
 * Holds the Inspector references for a mail screen: tab controls, currency labels, list actions, a
 * list Transform with an item Transform, and a write panel with its own close, send and text
 * labels. It has no logic of its own.
 */
using UnityEngine;

[System.Serializable]
public class V_Email : MonoBehaviour {
	public MVCEventTrigger CloseBtn;
	/// <summary>
	/// TabBtns, TabSprite, TabButton and TabLabel are separate arrays. Nothing here keeps their
	/// lengths equal, so index-matched use relies on the scene setup.
	/// </summary>
	public MVCEventTrigger[] TabBtns;
	public UISprite[] TabSprite;
	public UIButton[] TabButton;
	public UILabel[] TabLabel;
	public UILabel GesteText;
	public UILabel GoldText;
	public UILabel CopperText;
	public MVCEventTrigger SelectAllBtn;
	public MVCEventTrigger CancelBtn;
	public MVCEventTrigger DelectBtn;
	public MVCEventTrigger WriteBtn;
	public Transform EmailList;
	public Transform EmailItem;
	public GameObject WriteEamilObj;
	public MVCEventTrigger WriteClose;
	public MVCEventTrigger SendBtn;
	public UILabel Receive;
	public UILabel Title;
	public UILabel Content;
}
