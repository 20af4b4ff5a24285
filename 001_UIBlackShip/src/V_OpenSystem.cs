/*
 * Holds go-to and cancel triggers, an icon sprite and two labels.
 */
using System;
using UnityEngine;

[Serializable]
public class V_OpenSystem : MonoBehaviour
{
	public MVCEventTrigger GotoBtn;
	public MVCEventTrigger Cancel;
	public UISprite Icon;
	public UILabel Title;
	public UILabel Content;
}
