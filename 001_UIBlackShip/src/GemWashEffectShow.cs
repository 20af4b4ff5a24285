/*
 * Destroys its own game object time seconds after Start runs; time is 1 unless it is changed
 * before Start reads it.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

using Type = System.Type;

[Serializable()]
public class GemWashEffectShow : MonoBehaviour
{
	public float time;

	public GemWashEffectShow ()
	{
		this.time = 1;
	}

	public virtual void Start ()
	{
		base.Invoke("DestroyItself", this.time);
	}

	private void DestroyItself ()
	{
		UnityEngine.Object.Destroy(base.gameObject);
	}
}
