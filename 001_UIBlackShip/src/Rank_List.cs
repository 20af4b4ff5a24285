/*
 * Writes one ranking row: a 1-based rank, the reward text and the player name from a dynamic
 * record. It also has helpers to place the row and to keep a notification center.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

using Type = System.Type;

[Serializable()]
public class Rank_List : MonoBehaviour
{
	public NotificationCenter Msger;
	public UILabel rank_num;
	public UILabel rank_name;
	public UILabel rank_reward;
	public MVCEventTrigger IconClickEvent;

	public virtual void SetInfo (object data, int i)
	{
		// i is zero-based, so index 0 shows rank 1.
		this.rank_num.text = RuntimeServices.op_Addition(string.Empty, i + 1);
		this.rank_reward.text = RuntimeServices.op_Addition(Reflect.field(data, "Reward"), string.Empty);
		UILabel nameLabel = this.rank_name;
		object nameValue = Reflect.field(data, "Name");
		// A Name that arrives as another type is coerced to string before the cast.
		if (!(nameValue is string)) nameValue = RuntimeServices.Coerce(nameValue, typeof(string));
		nameLabel.text = (string)nameValue;
	}

	public virtual void SetPosition (Vector3 _pos)
	{
		base.transform.localPosition = _pos;
	}

	public virtual void SetMsger (NotificationCenter _msger)
	{
		this.Msger = _msger;
	}
}
