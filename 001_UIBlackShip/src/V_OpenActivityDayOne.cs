/*
 * A ViewBase holding a UITableMy and separate title, content, bar and description arrays, each
 * sized in the inspector. Awake adds nothing beyond base.Awake.
 */
using UnityEngine;
using System;

[Serializable]
public class V_OpenActivityDayOne : ViewBase
{

	public UITableMy TableTool;
	public UILabel[] ItemTitle;
	public Transform[] ContentNode;

	public MVCEventTrigger[] TitleBtn;
	public GameObject[] UnfinishBar;
	public GameObject[] ContentObj;
	public UILabel[] TitleName;
	public UILabel[] ActivityDes;

	public override void Awake ()
	{
		base.Awake ();
	}
}
