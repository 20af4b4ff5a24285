/*
 * Builds a scrolling list: SetInfo clones the Item template once per element of the given array,
 * lets a C_ban_black fill each clone, and keeps them in itemList.
 */
using System;
using System.Collections;
using haxe.lang;
using UnityEngine;
[System.Serializable]
public class M_emozhili_list : UnityEngine.MonoBehaviour
{
	public V_emozhili_list Viewer;

	public NotificationCenter Msger;

	private System.Collections.ArrayList itemList;

	public M_emozhili_list()
	{
	}

	public virtual void  Start()
	{
		itemList = new System.Collections.ArrayList();
		Viewer.close_btn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "close_btn")));
		// itemList is created before ListCreateDone is posted, so a listener that calls SetInfo in
		// reply finds it ready.
		Msger.PostNotification(this, "ListCreateDone");
	}

	public virtual void  on_click(MVCPassObject e)
	{
		if (e.name == "close_btn")
		{
			Msger.PostNotification(this, "CloseList");
		}
	}

	public virtual void  SetInfo(object _param)
	{
		int lenth = HxArray.getLength(((Array)_param));
		Transform tempGo = null;
		C_ban_black cPageItem = null;
		for (int i = 0; i < lenth; i++)
		{
			tempGo = (Transform)(Instantiate(Viewer.Item));
			tempGo.parent = Viewer.ScrollView;
			tempGo.localScale = new Vector3(1, 1, 1);
			// Rows step down 47 units from y 187: the fourth row (i 3) sits at 46.
			tempGo.localPosition = new Vector3(0, (187 - i * 47), 0);
			cPageItem = new C_ban_black();
			cPageItem.Build(Msger, tempGo.gameObject, transform);
			cPageItem.SetInfo(HxArray.getChildByIndex(((Array)_param), i));
			itemList.Add(cPageItem);
		}
	}
}
