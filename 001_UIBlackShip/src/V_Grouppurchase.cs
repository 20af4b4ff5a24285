/*
 * Carries no logic of its own. It only holds widget references assigned in the Unity inspector:
 * MVCEventTrigger buttons, labels, panels, a SetGrey and a UIWidget. Outside code reads these
 * fields to wire clicks and fill text. Main is empty.
 */
using UnityEngine;
using System;

[Serializable]
public class V_Grouppurchase : MonoBehaviour
{

	public MVCEventTrigger Instructionbtn;
	public MVCEventTrigger Hidebtn;
	public MVCEventTrigger Receivebtn;
	public Transform HeroItem;
	public Transform ScrollView;
	public UILabel Accgold;
	public UILabel Curgold;
	public GameObject InstructionPanel;
	public Transform rank_item;
	public Transform rank_ScrollViewItem;
	public MVCEventTrigger rankbtn;
	public GameObject RankPanel;
	public MVCEventTrigger rankbtn_hide;
	public UIWidget ReceiveUIsprite;
	public SetGrey set_grey;
	public UILabel label;
	public virtual void Main ()
	{
	}

}
