/*
 * Holds the widget references for one list row: a look trigger, state sprite, title and time
 * labels, a selection toggle and an attachment object.
 */
using UnityEngine;

[System.Serializable]
public class V_EmailItem : MonoBehaviour {
	public MVCEventTrigger LookBtn;
	public UISprite EmailState;
	public UILabel EmailTitle;
	public UILabel EmailTime;
	public UIToggle SelectState;
	public GameObject Attachment;
}
