/*
 * Holds the references for a task reward entry: title, icon, strength level and a button trigger.
 */
using UnityEngine;

public class V_TaskReward : MonoBehaviour {
	public UILabel  Title;
	public UISprite Icon;
	public UILabel StrengthLevel;
	public MVCEventTrigger Btn;
}
