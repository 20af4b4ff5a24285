/*
 * Holds the help panel's view and messenger references; Init does nothing.
 */
using System;
using UnityEngine;
using haxe.lang;

[Serializable]
public class M_ArenaHelp : MonoBehaviour
{
	public V_ArenaHelp Viewer;
	public NotificationCenter Msger;
	
	public M_ArenaHelp()
	{}
	
	public virtual void Init()
	{
	}
}
