/*
 * A ViewBase holding a name label, bar sprites, an AngerIcon, and BuffObj and Buff arrays whose
 * lengths are set independently. Awake only calls base.
 */
using UnityEngine;
using System;

[Serializable]
public class V_Puppet2DInfo : ViewBase
{
	public UILabel Name;
	public UISprite Hp;
	public UISprite Anger;
	public Transform thisObj;
	public GameObject AngerIcon;
	public GameObject[] BuffObj;
	public UISprite[] Buff;
	public GameObject DizzyAnim;

	public override void Awake ()
	{
		base.Awake ();
	}
}
