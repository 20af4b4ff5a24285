/*
 * Builds a scrolling list of gem rows, one C_ChangeGemItem per element of an incoming array. Each
 * row clones the GemListItem template under GemList, stacked 165 units apart from y = 310.
 * On_ChangeAddedGem builds the rows the same way as SetInfo but first keeps their controllers in
 * AllGem. The close button posts CloseGemList on Msger.
 */
using System;
using UnityEngine;
using StringBuilder=System.Text.StringBuilder;
[Serializable]
public class M_GemList : MonoBehaviour
{
	public V_GemList Viewer;
	
	public NotificationCenter Msger;
	
	/// <summary>
	/// Holds the row controllers created by On_ChangeAddedGem; it is null until Start runs.
	/// </summary>
	private System.Collections.ArrayList AllGem;
	
	public virtual void  AddEvent()
	{
		Msger.AddObserver(this, "SendToGemList");
		Viewer.CloseBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "CloseBtnClick")));
	}
	
	public virtual void  Start()
	{
		AddEvent();
		// AllGem is created after AddEvent, so it only exists once Start has finished.
		AllGem = new System.Collections.ArrayList();
	}
	
	public virtual void  on_click(MVCPassObject _v)
	{
		if ("CloseBtnClick" == _v.name)
		{
			Msger.PostNotification(this, "CloseGemList");
		}
	}
	
	public virtual void  SetInfo(object _param)
	{
		object param = _param;
		// The parameter must coerce to an Array. Its length sets how many rows are built.
		int cg = HxArray.getLength((Array) Boo.Lang.Runtime.RuntimeServices.Coerce(param, typeof(Array)));
		C_ChangeGemItem c = null;
		// Rows are added on every call; nothing here removes rows from earlier calls.
		for (int i = 0; i < cg; i++)
		{
			object param1 = HxArray.getChildByIndex((Array) Boo.Lang.Runtime.RuntimeServices.Coerce(param, typeof(Array)), i);
			Transform gemListItem = null;
			gemListItem = UnityEngine.Object.Instantiate(Viewer.GemListItem, new Vector3(0, 0, 0), Quaternion.identity) as Transform;
			gemListItem.parent = Viewer.GemList;
			gemListItem.localScale = new Vector3(1, 1, 1);
			// Row i sits at y = 310 - 165*i, so rows land at 310, 145, -20 and so on down.
			gemListItem.localPosition = new Vector3(0, 310 - i * 165, 0);
			c = new C_ChangeGemItem();
			// The controller gets the shared Msger, the cloned row and this transform, then is
			// activated, positioned at the same offset and filled.
			c.Build(Msger, gemListItem.gameObject, transform);
			c.SetViewerActive(true);
			c.SetPosition(new Vector3(0, 310 - i * 165, 0));
			c.SetInfo(param1);
		}
	}
	
	private void  On_ChangeAddedGem(Notification e)
	{
		object param = Reflect.field(e.data, "EventParam");
		int cg = HxArray.getLength((Array) Boo.Lang.Runtime.RuntimeServices.Coerce(param, typeof(Array)));
		// Controllers are created and appended first; the second pass pairs row i with AllGem[i]
		// and builds it.
		for (int i = 0; i < cg; i++)
		{
			C_ChangeGemItem ase = null;
			ase = new C_ChangeGemItem();
			AllGem.Add(ase);
		}
		for (int i = 0; i < cg; i++)
		{
			object param1 = HxArray.getChildByIndex((Array) Boo.Lang.Runtime.RuntimeServices.Coerce(param, typeof(Array)), i);
			Transform gemListItem = null;
			gemListItem = UnityEngine.Object.Instantiate(Viewer.GemListItem, new Vector3(0, 0, 0), Quaternion.identity) as Transform;
			gemListItem.parent = Viewer.GemList;
			gemListItem.localScale = new Vector3(1, 1, 1);
			gemListItem.localPosition = new Vector3(0, 310 - i * 165, 0);
			C_ChangeGemItem change = null;
			change = (C_ChangeGemItem) AllGem[i];
			change.Build(Msger, gemListItem.gameObject, transform);
			change.SetViewerActive(true);
			change.SetPosition(new Vector3(0, 310 - i * 165, 0));
			change.SetInfo(param1);
		}
	}
}
