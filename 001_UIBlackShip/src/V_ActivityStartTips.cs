/*
 * Exposes the close and go-to triggers and two tip labels; it has no logic.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

using Type = System.Type;

[Serializable()]
public class V_ActivityStartTips : MonoBehaviour
{
	public MVCEventTrigger CloseBtn;
	public MVCEventTrigger GotoBtn;
	public UILabel Tips1;
	public UILabel Tips2;
}
