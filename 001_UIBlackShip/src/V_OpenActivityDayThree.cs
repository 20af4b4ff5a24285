/*
 * A ViewBase holding inspector-sized arrays, including ButtonNode, plus a UITableMy. Awake adds
 * nothing beyond calling base.Awake.
 */
using UnityEngine;
using System;

[Serializable]
public class V_OpenActivityDayThree : ViewBase
{
	public UILabel[] ActivityDes;
	public Transform[] ContentNode;
	public GameObject[] ContentObj;
	public MVCEventTrigger[] TitleBtn;
	public GameObject[] UnfinishBar;
	public UILabel[] TitleName;
	public UITableMy TableTool;
	public Transform[] ButtonNode;

	public override void Awake ()
	{
		base.Awake ();
	}
}
