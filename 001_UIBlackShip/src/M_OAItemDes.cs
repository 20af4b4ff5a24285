/*
 * Shows a description popup: Init puts the data's EventParam into the text, and a click on the
 * background destroys both the view object and this object.
 */
using UnityEngine;

using System;

[System.Serializable]
public class M_OAItemDes : MonoBehaviour
{
	public V_OAItemDes Viewer = null;
	public NotificationCenter Msger = null;

	public virtual void Init ( haxe.lang.DynamicObject _data  )
	{
		Viewer.BgBtn.onClick.Add(new EventDelegate(this,"on_click",new MVCPassObject(this,"BgBtn")));
		Viewer.Des.text =  Reflect.field(_data, "EventParam") + "";
	}

	public virtual void on_click (MVCPassObject e )
	{
		Destroy(Viewer.gameObject);
		Destroy(this.gameObject);

	}
}
