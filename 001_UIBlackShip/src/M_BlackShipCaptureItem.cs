/*
 * Fills one row of the servant list from a dynamic record and makes its button post a request
 * naming that row's player. Init writes the name, level, identity, slave count and gender icon,
 * and keeps playerId for on_click.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class M_BlackShipCaptureItem : MonoBehaviour
{
	public V_BlackShipCaptureItem Viewer;

	public NotificationCenter Msger;

	/// <summary>
	/// Stored by Init as a double and sent unchanged as EventParam when the row's button is
	/// clicked.
	/// </summary>
	private double playerId;

	public virtual void Init(haxe.lang.DynamicObject e)
	{
		this.Viewer.CaptureBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "CaptureBtn")));
		object playerName = Reflect.field(e, "name");
		object level = Reflect.field(e, "level");
		object nickName = Reflect.field(e, "name");
		object slaveSize = Reflect.field(e, "slaveSize");
		this.playerId = RuntimeServices.UnboxDouble(Reflect.field(e, "playerId"));
		object slaveIdentity = Reflect.field(e, "slaveIdentity");
		object gender = Reflect.field(e, "gender");
		object soul = Reflect.field(e, "soul");
		object soulInfo = Reflect.field(e, "soul");
		UILabel nameLabel = this.Viewer.Name;
		object nameText = playerName;
		if (!(nameText is string))
		{
			nameText = RuntimeServices.Coerce(nameText, typeof(string));
		}
		nameLabel.text = (string)nameText;
		this.Viewer.LevelNum.text = RuntimeServices.op_Addition("Lv.", level);
		// CIVY and SLAVE get their own labels, and every other identity value is shown as master.
		object identity = slaveIdentity;
		bool isCivy = RuntimeServices.EqualityOperator(identity, "CIVY");
		if (isCivy)
		{
			this.Viewer.CurIdentity.text = "自由";
		}
		else
		{
			bool isSlave = RuntimeServices.EqualityOperator(identity, "SLAVE");
			if (isSlave)
			{
				this.Viewer.CurIdentity.text = "俘虏";
			}
			else
			{
				this.Viewer.CurIdentity.text = "主人";
			}
		}
		// Concatenating with an empty string turns slaveSize into text, whatever its type.
		this.Viewer.CaptureNum.text = RuntimeServices.op_Addition(string.Empty, slaveSize);
		// Gender 0, 1 or 2 selects a sprite. Any other value leaves the icon's sprite as it was.
		object genderValue = gender;
		bool isGender0 = RuntimeServices.EqualityOperator(genderValue, 0);
		if (isGender0)
		{
			this.Viewer.Icon.spriteName = "icons_1_r2_c38";
		}
		else
		{
			bool isGender1 = RuntimeServices.EqualityOperator(genderValue, 1);
			if (isGender1)
			{
				this.Viewer.Icon.spriteName = "icons_1_r14_c36";
			}
			else
			{
				bool isGender2 = RuntimeServices.EqualityOperator(genderValue, 2);
				if (isGender2)
				{
					this.Viewer.Icon.spriteName = "icons_1_r14_c38";
				}
			}
		}
	}

	/// <summary>
	/// Posts a "Dekaron" request to the default center with the stored playerId. If Init has not
	/// run, the id sent is 0.
	/// </summary>
	public virtual void on_click(MVCPassObject e)
	{
		bool isCaptureBtn = e.name == "CaptureBtn";
		if (isCaptureBtn)
		{
			haxe.lang.DynamicObject eventData = new haxe.lang.DynamicObject();
			Reflect.setField(eventData, "EventFrom", "UIGripServant");
			Reflect.setField(eventData, "EventNode", "GripServant");
			Reflect.setField(eventData, "EventType", "click");
			Reflect.setField(eventData, "EventParam", this.playerId);
			Reflect.setField(eventData, "EventThingsName", "Dekaron");
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventData);
		}
	}
}
