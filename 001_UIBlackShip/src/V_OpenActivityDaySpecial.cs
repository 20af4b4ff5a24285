/*
 * A ViewBase holding description, content, title-button, bar and name arrays plus a UITableMy.
 * Nothing here links the array lengths. Awake only calls base.
 */
using UnityEngine;
using System;

[Serializable]
public class V_OpenActivityDaySpecial : ViewBase
{
	public UILabel[] ActivityDes;
	public Transform[] ContentNode;
	public GameObject[] ContentObj;
	public MVCEventTrigger[] TitleBtn;
	public GameObject[] UnfinishBar;
	public UILabel[] TitleName;
	public UITableMy TableTool;

	public override void Awake ()
	{
		base.Awake ();
	}
}
