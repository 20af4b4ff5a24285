/*
 * Holds a close trigger and several Transforms, including the inspector-sized HeroLineupObj array.
 */
using UnityEngine;
using System;

[Serializable]
public class V_Lineup : MonoBehaviour
{
	public MVCEventTrigger CloseBtn;
	public Transform[] HeroLineupObj;
	public Transform HeroHead;
	public Transform DragDropPanel;
}
