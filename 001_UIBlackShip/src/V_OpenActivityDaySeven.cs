/*
 * A ViewBase holding title, content, bar and button arrays, each sized independently in the
 * inspector, plus a UITableMy. Awake only calls base.
 */
using UnityEngine;
using System;

[Serializable]
public class V_OpenActivityDaySeven : ViewBase
{
	public GameObject[] UnfinishBar;
	public UILabel[] TitleName;
	public UILabel[] ActivityDes;
	public Transform[] ContentNode;
	public MVCEventTrigger[] TitleBtn;
	public GameObject[] ContentObj;
	public UITableMy TableTool;
	public Transform[] BtnNode;

	public override void Awake ()
	{
		base.Awake ();
	}
}
