/*
 * A ViewBase made almost entirely of inspector-sized arrays for titles, content, bars, buttons and
 * items, plus one UITableMy. The arrays are not tied in length. Awake only calls base.
 */
using UnityEngine;
using System;

[Serializable]
public class V_OpenActivityDay21 : ViewBase
{
	public GameObject[] UnfinishBar;
	public GameObject[] ContentObj;
	public MVCEventTrigger[] TitleBtn;
	public UITableMy TableTool;
	public Transform[] ContentNode;
	public UILabel[] ActivityDes;
	public UILabel[] TitleName;
	public Transform[] BtnNode;
	public GameObject[] ActivityItem;

	public override void Awake ()
	{
		base.Awake ();
	}
}
