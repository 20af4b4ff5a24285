/*
 * Top-level black ship window with three tabs: black ship, plunder and capture. curState records
 * the active tab. StateSwitch destroys the other two child controllers, builds the selected one if
 * it is missing and highlights its button. Init subscribes to guide and show/close messages, wires
 * the buttons, hides the main core, posts CreatePerfabDone and opens tab 0. Separate notifications
 * refresh the top bar's power, gold and copper and the red-dot tips on the plunder and capture
 * tabs.
 */
namespace UIBlackShip
{
	
	using Boo.Lang.Runtime;
	using System;
	using UnityEngine;
	
	[Serializable]
	public class M_BlackShipTab : MonoBehaviour
	{
		
		public V_BlackShipTab Viewer;
		
		public NotificationCenter Msger;
		
		/// <summary>
		/// Tab index 0, 1 or 2; on_click compares against it so pressing the active tab does
		/// nothing.
		/// </summary>
		private int curState;
		
		/// <summary>
		/// After StateSwitch with 0 to 2, only the selected tab's controller is non-null.
		/// </summary>
		private C_BlackShip c_BlackShip;
		
		private C_BlackShipPlunder c_BlackShipPlunder;
		
		private C_BlackShipCapture c_BlackShipCapture;
		
		private bool cDot;
		
		private bool pDot;
		
		public virtual void Init()
		{
			M_BlackShipTab self;
			self = this;
			NotificationCenter.DefaultCenter().AddObserver(this, "on_HxBlackShopShowClose");
			Msger.AddObserver(this, "guideClosePos");
			Msger.AddObserver(this, "guideCloseClick");
			self.AddButtonEvent();
			// curState is left at its default 0, which matches the tab opened here.
			self.StateSwitch(0);
		}
		
		private void AddButtonEvent()
		{
			NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGripServant_Init");
			NotificationCenter.DefaultCenter().AddObserver(this, "on_HxBlackShopIndustry");
			NotificationCenter.DefaultCenter().AddObserver(this, "on_HxBlackShopDotTips");
			NotificationCenter.DefaultCenter().AddObserver(this, "on_HxPlayer_Info");
			Viewer.CloseBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "CloseBtn")));
			Viewer.BlackShipBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "BlackShipBtn")));
			Viewer.PlunderBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "PlunderBtn")));
			Viewer.CaptureBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "CaptureBtn")));
			// Posted at the end of setup, after every button is wired.
			NotificationCenter.DefaultCenter().PostNotification(this, "show_hide_maincore", false);
			NotificationCenter.DefaultCenter().PostNotification(this, "CreatePerfabDone");
		}
		
		private void on_HxGripServant_Init(Notification e)
		{
			M_BlackShipTab self;
			self = this;
			string eventThingsName;
			eventThingsName = ((string)(RuntimeServices.Coerce(Reflect.field(e.data, "EventThingsName"), typeof(string))));
			// A GripServant Init reply selects the capture tab directly, without the level check
			// or outgoing event used by the button.
			if (eventThingsName == (("Init")))
			{
				this.curState = 2;
				self.StateSwitch(2);
			}
		}
		
		private void guideClosePos(Notification e)
		{
			// The guide receives the close button's world position as a Vector3.
			NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", this.Viewer.CloseBtn.transform.position);
		}
		
		private void guideCloseClick(Notification e)
		{
			M_BlackShipTab self;
			self = this;
			// The guide closes the window through the same path as a user click.
			self.on_click(new MVCPassObject(this, "CloseBtn"));
		}
		
		private void on_HxBlackShopShowClose(Notification e)
		{
			object eventThingsName;
			eventThingsName = Reflect.field(e.data, "EventThingsName");
			// Show is ignored, Hide switches the app to WIN_ID.TOWER, and other names do nothing.
			if (RuntimeServices.EqualityOperator(eventThingsName, (("Show"))))
			{
				return ;
			}
			if (RuntimeServices.EqualityOperator(eventThingsName, (("Hide"))))
			{
				NotificationCenter.DefaultCenter().PostNotification(this, "SwitchState", WIN_ID.TOWER);
			}
		}
		
		public virtual void on_HxBlackShopIndustry(Notification e)
		{
			string evt;
			evt = ((string)(RuntimeServices.Coerce(Reflect.field(e.data, "EventThingsName"), typeof(string))));
			switch (evt)
			{
				case "onBlackShopIndustry":
					this.TopBarInit(((haxe.lang.DynamicObject)(RuntimeServices.Coerce(e.data, typeof(haxe.lang.DynamicObject)))));
					break;
			}
		}

		public virtual void on_HxBlackShopDotTips(Notification e)
		{
			object param;
			param = Reflect.field(e.data, "EventParam");
			// Element 1 of the array drives the capture tip and element 0 the plunder tip.
			this.cDot = RuntimeServices.UnboxBoolean(HxArray.getChildByIndex(((global::Array)(RuntimeServices.Coerce(param, typeof(global::Array)))), 1));
			this.pDot = RuntimeServices.UnboxBoolean(HxArray.getChildByIndex(((global::Array)(RuntimeServices.Coerce(param, typeof(global::Array)))), 0));
			Viewer.CaptureBtnTipsObj.SetActive(cDot);
			Viewer.PlunderBtnTipsObj.SetActive(pDot);
		}
		
		private void on_click(MVCPassObject e)
		{
			M_BlackShipTab self;
			self = this;
			haxe.lang.DynamicObject eventOb;
			eventOb = new haxe.lang.DynamicObject();
			switch (e.name)
			{
				// Children are destroyed first, then Hide is posted asynchronously and the main
				// core is shown again.
				case "CloseBtn":
					ChildDestroy();
					Reflect.setField(eventOb, "EventFrom", (("UIBlackShopHide")));
					Reflect.setField(eventOb, "EventType", (("click")));
					Reflect.setField(eventOb, "EventNode", (("BlackShop")));
					Reflect.setField(eventOb, "EventParam", null);
					Reflect.setField(eventOb, "EventThingsName", (("Hide")));
					NotificationCenter.DefaultCenter().AsynPostNotification(this, "main_on_event", eventOb);
					NotificationCenter.DefaultCenter().PostNotification(this, "show_hide_maincore", true);
					break;
				// The black ship tab switches locally and posts no event.
				case "BlackShipBtn":
					if (curState != 0)
					{
						this.curState = 0;
						self.StateSwitch(curState);
					}
					break;
				case "PlunderBtn":
					if (curState != 1)
					{
						this.curState = 1;
						Reflect.setField(eventOb, "EventFrom", (("UIBlackShopPlunder")));
						Reflect.setField(eventOb, "EventType", (("click")));
						Reflect.setField(eventOb, "EventNode", (("BlackShop")));
						Reflect.setField(eventOb, "EventParam", null);
						Reflect.setField(eventOb, "EventThingsName", (("Show")));
						NotificationCenter.DefaultCenter().AsynPostNotification(this, "main_on_event", eventOb);
						self.StateSwitch(curState);
					}
					break;
				case "CaptureBtn":
					int UserLevel;
					UserLevel = UtilTools.GetUserLevel();
					// The capture tab needs level 40 or more: level 39 gets the tip text, while
					// level 40 posts GripServant Init and switches tabs.
					if (UserLevel > 39)
					{
						if (this.curState != 2)
						{
							curState = 2;
							Reflect.setField(eventOb, "EventFrom", (("UIGripServant")));
							Reflect.setField(eventOb, "EventType", (("click")));
							Reflect.setField(eventOb, "EventNode", (("GripServant")));
							Reflect.setField(eventOb, "EventParam", null);
							Reflect.setField(eventOb, "EventThingsName", (("Init")));
							NotificationCenter.DefaultCenter().AsynPostNotification(this, "main_on_event", eventOb);
							self.StateSwitch(curState);
						}
					}
					else
					{
						NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "[ffff00]40级开启俘虏");
					}
					break;
			}
		}
		
		/// <summary>
		/// EventParam must hold power, gold and copper; gold goes to DiaNum and copper to MoneyNum.
		/// </summary>
		private void TopBarInit(haxe.lang.DynamicObject e)
		{
			object param;
			param = Reflect.field(e, "EventParam");
			object power;
			power = Reflect.field(param, "power");
			object gold;
			gold = Reflect.field(param, "gold");
			object copper;
			copper = Reflect.field(param, "copper");
			Viewer.FightValue.text = "总战力: " + power;
			Viewer.DiaNum.text = gold + string.Empty;
			Viewer.MoneyNum.text = copper + string.Empty;
		}
		
		private void StateSwitch(int state)
		{
			// Every tab is reset to the unselected sprite and gray text first, so only the chosen
			// one ends highlighted; a state outside 0 to 2 leaves all unselected and the children
			// untouched.
			Viewer.BlackShipBtnPic.spriteName = "9_0001_btn_orange_b";
			Viewer.PlunderBtnPic.spriteName = "9_0001_btn_orange_b";
			Viewer.CaptureBtnPic.spriteName = "9_0001_btn_orange_b";
			Viewer.BlackShipBtnText.color = UnityEngine.Color.gray;
			Viewer.PlunderBtnText.color = UnityEngine.Color.gray;
			Viewer.CaptureBtnText.color = UnityEngine.Color.gray;
			switch (state)
			{
				case 0:
					if (!(RuntimeServices.EqualityOperator(c_BlackShipPlunder, null)))
					{
						c_BlackShipPlunder.Destroy();
						c_BlackShipPlunder = null;
					}
					if (!(RuntimeServices.EqualityOperator(c_BlackShipCapture, null)))
					{
						c_BlackShipCapture.Destroy();
						c_BlackShipCapture = null;
					}
					if (RuntimeServices.EqualityOperator(c_BlackShip, null))
					{
						c_BlackShip = new C_BlackShip();
						c_BlackShip.Build(Msger);
					}
					Viewer.BlackShipBtnPic.spriteName = "9_0001_btn_orange_a";
					Viewer.BlackShipBtnText.color = UnityEngine.Color.white;
					break;
				case 1:
					if (!(RuntimeServices.EqualityOperator(c_BlackShip, null)))
					{
						c_BlackShip.Destroy();
						c_BlackShip = null;
					}
					if (!(RuntimeServices.EqualityOperator(c_BlackShipCapture, null)))
					{
						c_BlackShipCapture.Destroy();
						c_BlackShipCapture = null;
					}
					if (RuntimeServices.EqualityOperator(c_BlackShipPlunder, null))
					{
						c_BlackShipPlunder = new C_BlackShipPlunder();
						c_BlackShipPlunder.Build(Msger);
					}
					Viewer.PlunderBtnPic.spriteName = "9_0001_btn_orange_a";
					Viewer.PlunderBtnText.color = UnityEngine.Color.white;
					break;
				case 2:
					if (!(RuntimeServices.EqualityOperator(c_BlackShip, null)))
					{
						c_BlackShip.Destroy();
						c_BlackShip = null;
					}
					if (!(RuntimeServices.EqualityOperator(c_BlackShipPlunder, null)))
					{
						c_BlackShipPlunder.Destroy();
						c_BlackShipPlunder = null;
					}
					if (RuntimeServices.EqualityOperator(c_BlackShipCapture, null))
					{
						c_BlackShipCapture = new C_BlackShipCapture();
						c_BlackShipCapture.Build(Msger);
					}
					Viewer.CaptureBtnPic.spriteName = "9_0001_btn_orange_a";
					Viewer.CaptureBtnText.color = UnityEngine.Color.white;
					break;
			}
		}
		
		/// <summary>
		/// Destroys whichever children exist but leaves the fields set.
		/// </summary>
		public virtual void ChildDestroy()
		{
			if (!(RuntimeServices.EqualityOperator(c_BlackShipPlunder, null)))
			{
				c_BlackShipPlunder.Destroy();
			}
			if (!(RuntimeServices.EqualityOperator(c_BlackShip, null)))
			{
				c_BlackShip.Destroy();
			}
			if (!(RuntimeServices.EqualityOperator(c_BlackShipCapture, null)))
			{
				c_BlackShipCapture.Destroy();
			}
		}
		
		/// <summary>
		/// Fills the same three top-bar labels as TopBarInit, but reads the keys Money, Gold and
		/// Power.
		/// </summary>
		public virtual void on_HxPlayer_Info(Notification e)
		{
			object param;
			param = Reflect.field(e.data, "EventParam");
			object money;
			money = Reflect.field(param, "Money");
			object gold;
			gold = Reflect.field(param, "Gold");
			object power;
			power = Reflect.field(param, "Power");
			Viewer.FightValue.text = "总战力: " + power;
			Viewer.DiaNum.text = gold + string.Empty;
			Viewer.MoneyNum.text = money + string.Empty;
		}
	}
}
