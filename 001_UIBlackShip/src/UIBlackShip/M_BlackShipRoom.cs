/*
 * Drives one room slot of the black ship screen from room-state notifications. Init subscribes to
 * init and refresh messages on the local Msger, and both feed SetRoom. SetRoom ignores payloads
 * for other locations, then sets the light, lock overlay, work sign, rob sign and the single
 * visible action button from the state code. In states 2 and 3, SetWorkSign starts a
 * once-per-second timer_down that counts down from the stored leave time and flips the view to the
 * reap layout at zero. Button clicks go through on_click, which posts a main_on_event carrying
 * this room's LocationId.
 */
namespace UIBlackShip
{
	
	using Boo.Lang.Runtime;
	using System;
	using UnityEngine;
	
	[Serializable]
	public class M_BlackShipRoom : MonoBehaviour
	{
		
		public V_BlackShipRoom Viewer;
		
		/// <summary>
		/// Local notification center; it delivers on_RoomInit and on_RoomRefresh and receives
		/// on_UISelectRoom.
		/// </summary>
		public NotificationCenter Msger;
		
		/// <summary>
		/// Identifies this slot: SetRoom drops payloads whose location differs, and on_click sends
		/// it as EventParam.
		/// </summary>
		public int LocationId;
		
		/// <summary>
		/// UTC timestamp taken when SetRoom last accepted a payload; it is the baseline for the
		/// countdown.
		/// </summary>
		private double PlunderTagTime;
		
		/// <summary>
		/// Seconds left at PlunderTagTime, copied from the payload's time field.
		/// </summary>
		private double LeaveTimer;
		
		private double CountdownTimer;
		
		/// <summary>
		/// Set to 0 for a locked gray room, -1 for openable, and 1, 2 or 3 for operate, working and
		/// reapable; timer_down only acts in 2 and 3.
		/// </summary>
		private int RoomState;
		
		/// <summary>
		/// Cleared once the countdown reaches zero, so refresh_timer_set stops running even though
		/// timer_down keeps firing.
		/// </summary>
		private bool isCounting;
		
		/// <summary>
		/// Viewer and Msger must be assigned before this runs, or the subscriptions and button
		/// wiring fail.
		/// </summary>
		public virtual void Init()
		{
			M_BlackShipRoom self;
			self = this;
			Msger.AddObserver(this, "on_RoomInit");
			Msger.AddObserver(this, "on_RoomRefresh");
			self.AddBtnEvent();
		}
		
		private void AddBtnEvent()
		{
			// Every button calls the same on_click, and the string tag in MVCPassObject picks the
			// branch.
			Viewer.OperationBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "Operate")));
			Viewer.AccuOperationBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "Accu")));
			Viewer.ReapBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "Reap")));
			Viewer.OpenBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "Open")));
		}
		
		public virtual void on_RoomInit(Notification e)
		{
			// Init and refresh share one path, so both payloads must carry the same fields.
			this.SetRoom(((haxe.lang.DynamicObject)(RuntimeServices.Coerce(e.data, typeof(haxe.lang.DynamicObject)))));
		}
		
		private void on_RoomRefresh(Notification e)
		{
			this.SetRoom(((haxe.lang.DynamicObject)(RuntimeServices.Coerce(e.data, typeof(haxe.lang.DynamicObject)))));
		}

		private void SetRoom(haxe.lang.DynamicObject e)
		{
			M_BlackShipRoom self;
			self = this;
			string data;
			data = ((string)(RuntimeServices.Coerce(Reflect.field(e, "data"), typeof(string))));
			int state;
			state = RuntimeServices.UnboxInt32(Reflect.field(e, "state"));
			int location;
			location = RuntimeServices.UnboxInt32(Reflect.field(e, "location"));
			// Every room instance receives the same broadcast, and only the one whose LocationId
			// matches updates.
			if (location != LocationId)
			{
				return;
			}
			double time;
			time = RuntimeServices.UnboxDouble(Reflect.field(e, "time"));
			string name;
			name = ((string)(RuntimeServices.Coerce(Reflect.field(e, "name"), typeof(string))));
			// Storing the remaining time together with the receipt time lets timer_down derive
			// what is left: time 600 received at 1000 gives 1000+600-1450 = 150 at timestamp 1450.
			LeaveTimer = time;
			PlunderTagTime = HxDate.timestamp_utc;
			int robCount;
			robCount = default(int);
			// An empty name keeps the previously shown label.
			if (name != string.Empty)
			{
				Viewer.RoomName.text = name;
			}
			switch (state)
			{
				// In state 0, a gray room shows the lock overlay with no buttons and RoomState 0;
				// otherwise only Open is shown and RoomState is -1.
				case 0:
					if (RuntimeServices.UnboxBoolean(Reflect.field(e, "isGray")))
					{
						self.LightSwitch("Lock");
						self.LockSwitch("On");
						self.WorkSignSwitch("Off");
						self.BtnSwitch("Off");
						RoomState = 0;
					}
					else
					{
						self.LightSwitch("Lock");
						self.LockSwitch("Off");
						self.WorkSignSwitch("Off");
						self.BtnSwitch("Open");
						RoomState = -1;
					}
					self.RobSign("Off");
					break;
				case 1:
					self.LightSwitch("Off");
					self.LockSwitch("Off");
					self.WorkSignSwitch("Off");
					self.BtnSwitch("Operate");
					self.RobSign("Off");
					RoomState = 1;
					break;
				// Working room: Accu button plus gift name and countdown; the rob sign shows when
				// robCount is above zero.
				case 2:
					self.LightSwitch("Off");
					self.LockSwitch("Off");
					self.WorkSignSwitch("On");
					self.BtnSwitch("Accu");
					self.SetWorkSign(data);
					robCount = RuntimeServices.UnboxInt32(Reflect.field(e, "robCount"));
					if (robCount > 0)
					{
						self.RobSign("On");
					}
					else
					{
						self.RobSign("Off");
					}
					RoomState = 2;
					break;
				// Reapable room: light on and Reap button; SetWorkSign still starts the countdown,
				// which turns to the reap layout at once when the time is already up.
				case 3:
					self.LightSwitch("On");
					self.LockSwitch("Off");
					self.WorkSignSwitch("On");
					self.BtnSwitch("Reap");
					self.SetWorkSign(data);
					robCount = RuntimeServices.UnboxInt32(Reflect.field(e, "robCount"));
					if (robCount > 0)
					{
						self.RobSign("On");
					}
					else
					{
						self.RobSign("Off");
					}
					RoomState = 3;
					break;
				// For unknown states the timestamps are still updated, but the view and RoomState
				// stay as they were.
				default:
					break;
			}
		}
		
		private void LightSwitch(string state)
		{
			switch (state)
			{
				case "On":
					Viewer.RoomLightOn.spriteName = "z_0001_greenball1";
					Viewer.RoomLightOn.color = UnityEngine.Color.white;
					break;
				case "Off":
					Viewer.RoomLightOn.spriteName = "z_0000_greenball0";
					Viewer.RoomLightOn.color = UnityEngine.Color.white;
					break;
				// Lock reuses the off sprite and tints it blue, which keeps it apart from Off.
				case "Lock":
					Viewer.RoomLightOn.spriteName = "z_0000_greenball0";
					Viewer.RoomLightOn.color = UnityEngine.Color.blue;
					break;
			}
		}
		
		private void LockSwitch(string state)
		{
			switch (state)
			{
				case "On":
					Viewer.LockSign.SetActive(true);
					Viewer.BlackBg.SetActive(true);
					break;
				case "Off":
					Viewer.LockSign.SetActive(false);
					Viewer.BlackBg.SetActive(false);
					break;
			}
		}
		
		private void WorkSignSwitch(string state)
		{
			switch (state)
			{
				case "On":

			
					Viewer.WorkSign.SetActive(true);

			
					break;
				case "Off":

			
					Viewer.WorkSign.SetActive(false);

			
					break;
			}
		}
		
		private void RobSign(string state)
		{
			switch (state)
			{
				case "On":

			
					Viewer.RobSign.SetActive(true);

			
					break;
				case "Off":

			
					Viewer.RobSign.SetActive(false);

			
					break;
			}
		}
		
		/// <summary>
		/// Hides all four buttons first, so at most one is visible; a value matching no case, such
		/// as Off, leaves none.
		/// </summary>
		private void BtnSwitch(string state)
		{
			Viewer.OperationBtn.gameObject.SetActive(false);
			Viewer.AccuOperationBtn.gameObject.SetActive(false);
			Viewer.ReapBtn.gameObject.SetActive(false);
			Viewer.OpenBtn.gameObject.SetActive(false);
			switch (state)
			{
				case "Operate":
					Viewer.OperationBtn.gameObject.SetActive(true);
					break;
				case "Accu":
					Viewer.AccuOperationBtn.gameObject.SetActive(true);
					break;
				case "Reap":
					Viewer.ReapBtn.gameObject.SetActive(true);
					break;
				case "Open":
					Viewer.OpenBtn.gameObject.SetActive(true);
					break;
			}
		}
		
		/// <summary>
		/// All branches share EventType, EventNode, EventFrom and EventParam and differ only in
		/// EventThingsName; Open also posts on_UISelectRoom on the local Msger before the main
		/// event.
		/// </summary>
		public virtual void on_click(MVCPassObject e)
		{
			haxe.lang.DynamicObject eventOb;
			eventOb = new haxe.lang.DynamicObject();
			Reflect.setField(eventOb, "EventType", (("click")));
			Reflect.setField(eventOb, "EventNode", (("BlackShop")));
			Reflect.setField(eventOb, "EventFrom", (("UIBlackShopIndustry")));
			Reflect.setField(eventOb, "EventParam", LocationId);
			switch (e.name)
			{
				case "Operate":
					Reflect.setField(eventOb, "EventThingsName", (("ManageShow")));
					NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventOb);
					break;
				case "Accu":
					Reflect.setField(eventOb, "EventThingsName", (("UpSpeed")));
					NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventOb);
					break;
				case "Reap":
					Reflect.setField(eventOb, "EventThingsName", (("Gain")));
					NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventOb);
					break;
				case "Open":
					Reflect.setField(eventOb, "EventThingsName", (("Open")));
					Msger.PostNotification(this, "on_UISelectRoom", LocationId);
					NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventOb);
					break;
			}
		}
		
		public virtual void SetWorkSign(string _giftName)
		{
			isCounting = true;
			// First tick runs immediately (delay 0), then every second.
			InvokeRepeating("timer_down", ((float)(0)), ((float)(1)));
			Viewer.GiftName.text = _giftName;
		}
		
		private void timer_down()
		{
			M_BlackShipRoom self;
			self = this;
			CountdownTimer = ((double)((LeaveTimer + PlunderTagTime) - HxDate.timestamp_utc));
			// Outside states 2 and 3 the countdown is computed but the view is not touched.
			if (RoomState == 2 || RoomState == 3)
			{
				if (isCounting)
				{
					self.refresh_timer_set();
				}
			}
		}
		
		private void refresh_timer_set()
		{
			M_BlackShipRoom self;
			self = this;
			// Zero or negative remaining time switches to the reap layout as state 3 does, without
			// touching the rob sign.
			if (!(CountdownTimer > 0))
			{
				Viewer.RestTime.text = string.Empty;
				self.LightSwitch("On");
				self.LockSwitch("Off");
				self.WorkSignSwitch("On");
				self.BtnSwitch("Reap");
				RoomState = 3;
				isCounting = false;
			}
			else
			{
				Viewer.RestTime.text = HxDate.time_to_string_format(CountdownTimer, "HH:mm:ss") + string.Empty;
				isCounting = true;
			}
		}
	}
}
