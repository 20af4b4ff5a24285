/*
 * Once Init is called, the close button of the VIP tips panel is wired to a handler named
 * on_click, tagged "CloseBtn".
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class M_BlackShipVipTips : MonoBehaviour
{
	public virtual void Init()
	{
		Viewer.CloseBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "CloseBtn")));
	}
	public V_BlackShipVipTips Viewer;
	public NotificationCenter Msger;
	public M_BlackShipVipTips()
	{
	}
}
