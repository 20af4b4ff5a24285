/*
 * Handles a confirmation tip with confirm and cancel buttons. The choice is reported on Msger as
 * "GoldTipsConfirm" with the checkbox value, or as "GoldTipsCancel".
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class M_GoldTips : UnityEngine.MonoBehaviour
{

	public V_GoldTips Viewer;

	public NotificationCenter Msger;

	private bool handlersAdded;

	/// <summary>
	/// Returns the world position of the confirm button.
	/// </summary>
	public virtual UnityEngine.Vector3 getGuidePos()
	{
		UIButton confirmBtn = this.Viewer.ConfirmBtn;
		UIButton ui = confirmBtn;
		return ui.transform.position;
	}

	/// <summary>
	/// Sets the text; the button handlers are added only on the first call.
	/// </summary>
	public virtual void SetTips(string tips)
	{
		Viewer.Tips.text = tips;
		if (handlersAdded)
		{
			return;
		}
		handlersAdded = true;
		Viewer.ConfirmBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(Viewer.ConfirmBtn, "confirm")));
		Viewer.CancelBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(Viewer.CancelBtn, "cancel")));
	}

	public virtual void SetTipsFontsSize(int _size)
	{
		Viewer.Tips.fontSize = _size;
	}

	public virtual void SetSelectActive(bool _active)
	{
		Viewer.SelectObj.SetActive(_active);
	}

	/// <summary>
	/// Confirm sends CheckValue.value as data; cancel sends no data.
	/// </summary>
	public virtual void on_click(MVCPassObject e)
	{
		if ((e.name == "confirm"))
		{
			Msger.PostNotification(this, "GoldTipsConfirm", Viewer.CheckValue.value);
		}
		else
		{
			if ((e.name == "cancel"))
			{
				Msger.PostNotification(this, "GoldTipsCancel");
			}
		}
	}
}
