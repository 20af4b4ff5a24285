/*
 * Places itself at a local position and destroys its own game object two seconds after SetPosition
 * is called.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

using Type = System.Type;

[Serializable()]
public class UpStarEffect : MonoBehaviour
{
	public virtual void Start ()
	{
	}

	public virtual void SetPosition (Vector3 _pos)
	{
		base.transform.localPosition = _pos;
		base.Invoke("DestroyItself", (float)2);
	}

	private void DestroyItself ()
	{
		UnityEngine.Object.Destroy(base.gameObject);
	}
}
