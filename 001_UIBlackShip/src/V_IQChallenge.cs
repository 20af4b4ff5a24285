/*
 * Stores trigger and label references for outside code. AnswerBtns and Answers get their lengths
 * from the inspector independently of each other.
 */
using UnityEngine;
using System;

[Serializable]
public class V_IQChallenge :MonoBehaviour
{
	public MVCEventTrigger HideClickEvent;
	public MVCEventTrigger[] AnswerBtns;
	public UILabel Contents;
	public UILabel[] Answers;
	public UILabel TimeText;
	public virtual void Main()
	{
	}
}
