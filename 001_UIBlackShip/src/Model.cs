/*
 * Minimal component holding a ViewBase and a NotificationCenter reference.
 */
using System;
using UnityEngine;

[Serializable]
public class Model : MonoBehaviour
{
	
	public ViewBase Viewer;
	public NotificationCenter Msger;

}
