/*
 * Fills one row of a gang fight ranking from a dynamic record. The shown rank is index plus one,
 * and the name and point fields are copied as text. The record's defender field chooses between
 * the attack and defence markers.
 */
using System;
using UnityEngine;

[Serializable]
public class M_GangFightItem : MonoBehaviour
{
	public V_GangFightItem Viewer;
	public NotificationCenter Msger;

	public virtual void AddEvent()
	{
	}

	public virtual void Start()
	{
		AddEvent();
	}

	public virtual void SetPlayerInfo(object _param, int index)
	{
		Viewer.RangNum.text = (index + 1) + string.Empty;

		Viewer.PlayerName.text = Reflect.field(_param, "name") + string.Empty;
		Viewer.PlayerPoint.text = Reflect.field(_param, "point") + string.Empty;

		// A truthy defender field shows the defence icon with the 守 label, and any other value
		// shows the attack icon with 攻, so exactly one icon is active afterwards.
		if (Boo.Lang.Runtime.RuntimeServices.ToBool(Reflect.field(_param, "defender"))) {
			Viewer.AttackIcon.gameObject.SetActive(false);
			Viewer.DefenceIcon.gameObject.SetActive(true);
			Viewer.StateLabel.text = "守";
		}else {
			Viewer.AttackIcon.gameObject.SetActive(true);
			Viewer.DefenceIcon.gameObject.SetActive(false);
			Viewer.StateLabel.text = "攻";
		}
	}
}
