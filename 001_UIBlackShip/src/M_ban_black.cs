/*
 * Fills one list row's three labels from the Name, Duty and SoulExploit fields of a dynamic
 * object.
 */
using System;
using haxe.lang;
using UnityEngine;
[System.Serializable]
public class M_ban_black : UnityEngine.MonoBehaviour
{
	public V_ban_black Viewer;

	public NotificationCenter Msger;

	public M_ban_black()
	{
	}

	public virtual void  SetInfo(object info)
	{
		Viewer.label1.text = global::Boo.Lang.Runtime.RuntimeServices.UnboxString((Reflect.field(info, "Name")));
		Viewer.label2.text = global::Boo.Lang.Runtime.RuntimeServices.UnboxString((Reflect.field(info, "Duty")));
		// SoulExploit is joined to an empty string, so a non-string value still becomes text.
		Viewer.label3.text = global::Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, ((object)Reflect.field(info, "SoulExploit")));
	}
}
