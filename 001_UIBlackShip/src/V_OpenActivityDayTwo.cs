/*
 * A ViewBase with a progress label and sprite. Unlike its sibling views, UnfinishBar and BtnNode
 * are single objects here rather than arrays. Awake only calls base.
 */
using UnityEngine;
using System;

[Serializable]
public class V_OpenActivityDayTwo : ViewBase
{
	public UILabel ProgressText;
	public UISprite ProgressBar;
	public GameObject UnfinishBar;
	public GameObject[] ContentObj;
	public MVCEventTrigger[] TitleBtn;
	public Transform BtnNode;
	public UILabel[] ActivityDes;

	public override void Awake ()
	{
		base.Awake ();
	}
}
