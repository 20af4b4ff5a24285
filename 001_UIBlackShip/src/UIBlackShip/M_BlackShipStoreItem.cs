/*
 * Shows one offer in the black ship store list and reports its selection. Init fills the labels
 * from the data object and keeps gold, location and locInd. A WorkBtn click posts a Choose event
 * carrying those three values on the default center, then asks the local Msger to destroy the
 * StoreMain controller. getPos exposes the button's world position for guidance.
 */
namespace UIBlackShip
{
	
	using Boo.Lang.Runtime;
	using System;
	using UnityEngine;
	
	[Serializable]
	public class M_BlackShipStoreItem : MonoBehaviour
	{
		
		public V_BlackShipStoreItem Viewer;
		
		public NotificationCenter Msger;
		
		/// <summary>
		/// location, gold and locInd are kept from Init only to build the on_click payload.
		/// </summary>
		private object location;
		
		private int gold;
		
		private int locInd;
		
		public virtual Vector3 getPos()
		{
			return this.Viewer.WorkBtn.transform.position;
		}

		public virtual void Init(haxe.lang.DynamicObject _data)
		{
			// The click handler is added inside Init, so each Init call adds another delegate.
			this.Viewer.WorkBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "WorkBtn")));
			object content;
			content = Reflect.field(_data, "content");
			object point;
			point = Reflect.field(_data, "point");
			object name;
			name = Reflect.field(_data, "name");
			object time;
			time = Reflect.field(_data, "time");
			object star;
			star = Reflect.field(_data, "star");
			object color;
			color = Reflect.field(_data, "color");
			object career;
			career = Reflect.field(_data, "career");
			gold = RuntimeServices.UnboxInt32(Reflect.field(_data, "gold"));
			location = Reflect.field(_data, "Location");
			locInd = RuntimeServices.UnboxInt32(Reflect.field(_data, "locInd"));
			// The cost label is written only for a positive gold value; otherwise it keeps its
			// prefab text.
			if (gold > 0)
			{
				Viewer.CostDes.text = ((((("消耗钻石: ")) + gold)) + string.Empty);
			}
			// time is an object joined into the string, so its text form is whatever the payload
			// value prints as.
			Viewer.TimeDes.text = time + "分钟产出:";
			Viewer.GiftItemText.text = ((string)(RuntimeServices.Coerce(content, typeof(string))));
			Viewer.TypeText.text = ((string)(RuntimeServices.Coerce(career, typeof(string))));
			Viewer.HeadIcon.spriteName = ((string)(RuntimeServices.Coerce(point, typeof(string))));
			Viewer.BgFont.spriteName = UtilTools.GetMapBorderByQuality(((string)(RuntimeServices.Coerce(color, typeof(string)))));
			// A Gold quality gets a second background sprite on top of the border from UtilTools.
			if (RuntimeServices.EqualityOperator(color, (("Gold"))))
			{
				Viewer.BgBack.spriteName = "t_0002_jincard" + string.Empty;
			}
		}
		
		public virtual void on_click(MVCPassObject e)
		{
			if (RuntimeServices.EqualityOperator(e.name, (("WorkBtn"))))
			{
				haxe.lang.DynamicObject ev;
				ev = new haxe.lang.DynamicObject();
				Reflect.setField(ev, "EventFrom", (("UIManage")));
				Reflect.setField(ev, "EventNode", (("BlackShop")));
				Reflect.setField(ev, "EventType", (("click")));
				Reflect.setField(ev, "EventThingsName", (("Choose")));
				haxe.lang.DynamicObject locInfo;
				locInfo = new haxe.lang.DynamicObject();
				Reflect.setField(locInfo, "gold", gold);
				Reflect.setField(locInfo, "location", location);
				Reflect.setField(locInfo, "locInd", locInd);
				Reflect.setField(ev, "EventParam", locInfo);
				Reflect.setField(ev, "EventThingsName", (("Choose")));
				NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ev);
				// The store closes right after the choice is posted.
				Msger.PostNotification(this, "on_BlackShipDestroyController", "StoreMain");
			}
		}
	}
}
