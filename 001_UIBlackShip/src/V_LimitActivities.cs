/*
 * Holds one trigger and two Transforms set in the inspector. Main is an empty virtual hook.
 */
using UnityEngine;
using System;

[Serializable]
public class V_LimitActivities : MonoBehaviour
{
	public MVCEventTrigger LimitClickEvent;
	public Transform LimitActivityItem;
	public Transform LimitActivityScrollView;
	public virtual void Main ()
	{
	}
}
