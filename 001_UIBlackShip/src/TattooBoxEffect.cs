/*
 * Shows a sprite at its native pixel size and destroys its own game object 1.5 seconds after
 * setIcon is called.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

using Type = System.Type;

[Serializable()]
public class TattooBoxEffect : MonoBehaviour
{
	public UISprite Icon;

	public virtual void setIcon (string iconName)
	{
		this.Icon.spriteName = iconName;
		this.Icon.MakePixelPerfect();
		base.Invoke("DestroyItself", 1.5F);
	}

	private void DestroyItself ()
	{
		UnityEngine.Object.Destroy(base.gameObject);
	}
}
