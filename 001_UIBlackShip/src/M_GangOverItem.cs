/*
 * Fills one ranking row with a player's name, points and a 1-based rank.
 */
using System;
using UnityEngine;

[Serializable]
public class M_GangOverItem : MonoBehaviour
{
	public V_GangOverItem Viewer;
	public NotificationCenter Msger;
	
	public void AddEvent()
	{
	}

	
	public void Init()
	{
		AddEvent();
	} 
	
	public void SetOverInfo(object _param, int index)
	{
		Viewer.PlayerName.text = Reflect.field(_param, "name")+string.Empty;
		Viewer.PlayerPoint.text = Reflect.field(_param, "point") + string.Empty;
		// Index 0 shows as rank 1.
		Viewer.RankNum.text = (index+1) + string.Empty;
	}

}
