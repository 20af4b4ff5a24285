/*
 * A ViewBase with two sprites. Awake only calls base.Awake.
 */
using UnityEngine;
using System;

[Serializable]
public class V_PVPAnim : ViewBase
{
	public UISprite UpSprite;
	public UISprite DownSprite;
	public override void Awake ()
	{
		base.Awake ();
	}

}
