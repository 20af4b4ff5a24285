/*
 * Drives one member row of a panel. SetInfo copies Name, Status, IsOnline, Progress and Id from a
 * reflected info object into the V_MemberInfo view and into private state. The two buttons wired
 * in Start both go through on_click, which posts main_on_event only when that state allows it.
 * SetInfo must run before a click gives PlayerId and the gates real values; until then status is 0
 * and cheerBtnstatus is false, so neither button posts anything.
 */
using UnityEngine;
using System;
using haxe.lang;

[Serializable]
public class M_MemberInfo : MonoBehaviour
{
	public V_MemberInfo Viewer;
	public NotificationCenter Msger;
	/// <summary>
	/// Holds the Status field only briefly inside SetInfo. After SetInfo it holds the IsOnline
	/// value, and that is what on_click tests for Btn_AskCheer.
	/// </summary>
	private int status;
	private bool IsOnline;
	/// <summary>
	/// True only when the last Status handled was 1; it gates the Btn_Cheer post in on_click.
	/// </summary>
	private bool cheerBtnstatus;
	public int PlayerId;

	public virtual void Start()
	{
		// Both buttons share one handler. The name string in each MVCPassObject is what on_click
		// matches on, so changing it here needs the same change there.
		Viewer.Btn_AskCheer.onClick.Add(new EventDelegate((MonoBehaviour)(this), "on_click", new MVCPassObject((object)(this), System.Convert.ToString("Btn_AskCheer"))));
		Viewer.Btn_Cheer.onClick.Add(new EventDelegate((MonoBehaviour)(this), "on_click", new MVCPassObject((object)(this), System.Convert.ToString("Btn_Cheer"))));
	}

	/// <summary>
	/// Both branches build the same event shape, with EventParam carrying {MemberId: PlayerId}, and
	/// differ only in EventThingsName (RequireHelp or Help). An unknown name or a false gate
	/// returns without posting.
	/// </summary>
	public virtual void on_click(MVCPassObject _v)
	{
		DynamicObject _o = new DynamicObject();
		DynamicObject _saveobj = new DynamicObject();
		if ("Btn_AskCheer" == _v.name && status != 0)
		{
			Reflect.setField((object)(_o), System.Convert.ToString("MemberId"), (object)(PlayerId));
			Reflect.setField((object)(_saveobj), System.Convert.ToString("EventType"), (object)("click"));
			Reflect.setField((object)(_saveobj), System.Convert.ToString("EventNode"), (object)("TongPanel"));
			Reflect.setField((object)(_saveobj), System.Convert.ToString("EventFrom"), (object)("UIDoJo"));
			Reflect.setField((object)(_saveobj), System.Convert.ToString("EventThingsName"), (object)("RequireHelp"));
			Reflect.setField((object)(_saveobj), System.Convert.ToString("EventParam"), (object)(_o));
			NotificationCenter.DefaultCenter().PostNotification((object)(this), System.Convert.ToString("main_on_event"), (object)(_saveobj));
		}
		else if ("Btn_Cheer" == _v.name && cheerBtnstatus)
		{
			Reflect.setField((object)(_o), System.Convert.ToString("MemberId"), (object)(PlayerId));
			Reflect.setField((object)(_saveobj), System.Convert.ToString("EventType"), (object)("click"));
			Reflect.setField((object)(_saveobj), System.Convert.ToString("EventNode"), (object)("TongPanel"));
			Reflect.setField((object)(_saveobj), System.Convert.ToString("EventFrom"), (object)("UIDoJo"));
			Reflect.setField((object)(_saveobj), System.Convert.ToString("EventThingsName"), (object)("Help"));
			Reflect.setField((object)(_saveobj), System.Convert.ToString("EventParam"), (object)(_o));
			NotificationCenter.DefaultCenter().PostNotification((object)(this), System.Convert.ToString("main_on_event"), (object)(_saveobj));
		}
	}

	/// <summary>
	/// Status values -4 to -1 each show the status label with fixed text and hide the cheer button.
	/// The value 1 hides the label and shows the button. Any other value, including 0, leaves the
	/// label, the button and cheerBtnstatus as the previous call set them.
	/// </summary>
	public virtual void SetInfo(object info)
	{
		Viewer.Playername.text = (string)Reflect.@field((object)(info), System.Convert.ToString("Name"));
		// The field must be a boxed int; the direct unbox cast fails on any other type.
		status = (int)(Reflect.@field((object)(info), System.Convert.ToString("Status")));
		int progress = 0;
		if (status == -4)
		{
			Viewer.StatusLabel.gameObject.SetActive(true);
			Viewer.Btn_Cheer.gameObject.SetActive(false);
			Viewer.StatusLabel.text = "不在线";
			cheerBtnstatus = false;
		}
		else if (status == -3)
		{
			Viewer.StatusLabel.gameObject.SetActive(true);
			Viewer.Btn_Cheer.gameObject.SetActive(false);
			Viewer.StatusLabel.text = "已助威";
			cheerBtnstatus = false;
		}
		else if (status == -2)
		{
			Viewer.StatusLabel.gameObject.SetActive(true);
			Viewer.Btn_Cheer.gameObject.SetActive(false);
			Viewer.StatusLabel.text = "已通关";
			cheerBtnstatus = false;
		}
		else if (status == -1)
		{
			Viewer.StatusLabel.gameObject.SetActive(true);
			Viewer.Btn_Cheer.gameObject.SetActive(false);
			Viewer.StatusLabel.text = "助威已满";
			cheerBtnstatus = false;
		}
		else if (status == 1)
		{
			Viewer.StatusLabel.gameObject.SetActive(false);
			Viewer.Btn_Cheer.gameObject.SetActive(true);
			Viewer.StatusLabel.text = "为其助威";
			cheerBtnstatus = true;
		}
		// status is reassigned from IsOnline, so after this line the Btn_AskCheer gate in on_click
		// depends on the online value, not on Status.
		status = (int)(Reflect.@field((object)(info), System.Convert.ToString("IsOnline")));
		// An online value of 0 greys the row; any other value restores its colours.
		if (status == 0)
			Viewer.set_grey.ChangeGrey();
		else
			Viewer.set_grey.ResetColor();

		progress = (int)(Reflect.@field((object)(info), System.Convert.ToString("Progress")));
		// Progress is capped at 20 for display: 35 shows "20" and 7 shows "7". Negative values
		// pass through unchanged.
		if (progress <= 20)
			Viewer.ProgressLevel.text = progress + string.Empty;
		else
			Viewer.ProgressLevel.text = 20 + string.Empty;

		// The PlayerId set here is the MemberId that on_click sends.
		PlayerId = (int)(Reflect.@field((object)(info), System.Convert.ToString("Id")));
	}
}
