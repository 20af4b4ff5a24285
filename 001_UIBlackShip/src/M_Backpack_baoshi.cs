/*
 * Empty MonoBehaviour: Start, Update and Main do nothing, so attaching it adds no behaviour.
 */
using System;
using UnityEngine;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class M_Backpack_baoshi : UnityEngine.MonoBehaviour
{
	public M_Backpack_baoshi()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
