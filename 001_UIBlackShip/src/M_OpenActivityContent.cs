/*
 * Holds references to its view and messenger; Init does nothing.
 */
using UnityEngine;

using System;

[System.Serializable]
public class M_OpenActivityContent : MonoBehaviour
{
	public V_OpenActivityContent Viewer = null;
	public NotificationCenter Msger = null;

	public virtual void Init (  )
	{
	}
}
