/*
 * Widget references on a ViewBase. Awake only forwards to base.Awake.
 */
using System;
using UnityEngine;

[Serializable]
public class V_ItemDes : ViewBase
{
	public UILabel Des;
	public MVCEventTrigger BgBtn;
	public UISprite BgSprite;
	public GameObject DesObj;

	public override void Awake ()
	{
		base.Awake ();

	}
}
