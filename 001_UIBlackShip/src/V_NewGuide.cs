/*
 * Holds a guide Transform, a background trigger, a tip Transform and a label.
 */
using System;
using UnityEngine;

[Serializable]
public class V_NewGuide : MonoBehaviour
{
	public Transform Guide;
	public MVCEventTrigger BgBtn;
	public Transform TipObj;
	public UILabel Tips;
}
