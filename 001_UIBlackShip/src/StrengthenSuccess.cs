/*
 * Shows the given text and destroys its own game object 1.2 seconds after each SetInfo call.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

using Type = System.Type;

[Serializable()]
public class StrengthenSuccess : MonoBehaviour
{
	public UILabel Str;

	public virtual void Start ()
	{
	}

	public virtual void SetInfo (string _info)
	{
		this.Str.text = _info;
		base.Invoke("DestroyItself", 1.2F);
	}

	private void DestroyItself ()
	{
		UnityEngine.Object.Destroy(base.gameObject);
	}
}
