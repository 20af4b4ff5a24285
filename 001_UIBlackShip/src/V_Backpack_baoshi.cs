/*
 * Has empty Start and Update methods and holds no state.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

using Type = System.Type;

[Serializable()]
public class V_Backpack_baoshi : MonoBehaviour
{
	public virtual void Start ()
	{
	}

	public virtual void Update ()
	{
	}
}
