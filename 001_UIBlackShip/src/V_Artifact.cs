using UnityEngine;
using System;

[Serializable]
public class V_Artifact : MonoBehaviour
{
	public UILabel Level;
	/// <summary>
	/// The bonus every hero gets, one "name+value" per attribute.
	/// </summary>
	public UILabel Property;
	public MVCEventTrigger UpgradeBtn;
	public MVCEventTrigger CloseBtn;
}
