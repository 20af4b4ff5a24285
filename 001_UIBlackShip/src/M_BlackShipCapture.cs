/*
 * Drives the capture panel. It wires five buttons to one click handler, listens on the default
 * notification center for updates, and rebuilds its UI from each update's EventParam. An "Init"
 * update destroys the rows in both lists, resets the tab to 0 and sets the identity label, button
 * set and daily counters. It also starts or cancels the once-per-second countdown and rebuilds the
 * C_BlackShipMyCapture panel. A list update tears down the panel and old rows, then lays out new
 * rows. Clicks record the chosen tab in TabState and post a "main_on_event" request only when the
 * tab changes, and a later update fills the view.
 */
using System;
using System.Collections;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class M_BlackShipCapture : MonoBehaviour
{
	public V_BlackShipCapture Viewer;

	public NotificationCenter Msger;

	/// <summary>
	/// Tab currently shown: 0 is the own capture view, 2 the servant list, 3 revolt and 4 the save
	/// list. on_click compares against it to skip repeat requests, and the update handlers set it
	/// too.
	/// </summary>
	private int TabState;

	/// <summary>
	/// Live C_BlackShipCaptureItem rows. Each is destroyed and the list is cleared before an Init
	/// or a new servant list is shown.
	/// </summary>
	private ArrayList CaptureListArr;

	/// <summary>
	/// Panel built by each Init update. It is replaced on the next Init and destroyed when a list
	/// is shown or in Destroy.
	/// </summary>
	private C_BlackShipMyCapture c_BlackShipMyCapture;

	/// <summary>
	/// Live C_SaveListItem rows, torn down the same way as the capture rows before an Init or a new
	/// save list.
	/// </summary>
	private ArrayList SaveMembersArr;

	/// <summary>
	/// Timestamp taken when the countdown started. Together with LeaveTimer it fixes the end point,
	/// so each tick recomputes the remainder instead of decrementing a counter.
	/// </summary>
	private double TagTime;

	/// <summary>
	/// ResistTime from the last SLAVE Init, the countdown length measured from TagTime.
	/// </summary>
	private double LeaveTimer;

	/// <summary>
	/// Remaining time computed by the most recent timer_down tick.
	/// </summary>
	private double ResistTimer;

	public M_BlackShipCapture()
	{
		this.CaptureListArr = new ArrayList();
		this.SaveMembersArr = new ArrayList();
	}

	/// <summary>
	/// Must run before the panel is used. Each button hands on_click a pass object whose name
	/// selects the branch. The four subscriptions go to the default center, not to Msger.
	/// </summary>
	public virtual void Init()
	{
		int tabState = 0;
		this.TabState = tabState;
		this.Viewer.MyCaptureBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "MyCapture")));
		this.Viewer.ReleaseBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "Release")));
		this.Viewer.ListBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "List")));
		this.Viewer.AskHelpBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "SaveList")));
		this.Viewer.FightBackBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "Revolt")));
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGripServant_Init");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGripServant_refreshLog");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGripServant_ServantList");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxBlackShopSlaversListHide");
	}

	public virtual void Destroy()
	{
		bool isMissing = RuntimeServices.EqualityOperator(null, this.c_BlackShipMyCapture);
		if (!isMissing)
		{
			this.c_BlackShipMyCapture.Destroy();
		}
	}

	/// <summary>
	/// Handles two update kinds under this notification. "HuntTime" only rewrites the cooldown
	/// label with EventParam, while "Init" rebuilds the whole view. Other names are ignored.
	/// </summary>
	public virtual void on_HxGripServant_Init(Notification e)
	{
		object thingsName = Reflect.field(e.data, "EventThingsName");
		bool isHuntTime = RuntimeServices.EqualityOperator(thingsName, "HuntTime");
		if (isHuntTime)
		{
			this.Viewer.CoolingTimeText.text = RuntimeServices.op_Addition("冷却时间: ", Reflect.field(e.data, "EventParam"));
		}
		else
		{
			bool isInit = RuntimeServices.EqualityOperator(thingsName, "Init");
			if (isInit)
			{
				// Old save rows and capture rows are destroyed before their lists are cleared, so
				// no row objects from an earlier tab stay in the scroll list.
				IEnumerator saveEnumerator = UnityRuntimeServices.GetEnumerator(this.SaveMembersArr);
				while (saveEnumerator.MoveNext())
				{
					object current = saveEnumerator.Current;
					object saveEntry = current;
					if (!(saveEntry is C_SaveListItem))
					{
						saveEntry = RuntimeServices.Coerce(saveEntry, typeof(C_SaveListItem));
					}
					C_SaveListItem c_SaveListItem = (C_SaveListItem)saveEntry;
					ControlBase saveControl = c_SaveListItem;
					saveControl.Destroy();
					UnityRuntimeServices.Update(saveEnumerator, c_SaveListItem);
				}
				this.SaveMembersArr.Clear();
				IEnumerator captureEnumerator = UnityRuntimeServices.GetEnumerator(this.CaptureListArr);
				while (captureEnumerator.MoveNext())
				{
					object current2 = captureEnumerator.Current;
					object captureEntry = current2;
					if (!(captureEntry is C_BlackShipCaptureItem))
					{
						captureEntry = RuntimeServices.Coerce(captureEntry, typeof(C_BlackShipCaptureItem));
					}
					C_BlackShipCaptureItem c_BlackShipCaptureItem = (C_BlackShipCaptureItem)captureEntry;
					ControlBase captureControl = c_BlackShipCaptureItem;
					captureControl.Destroy();
					UnityRuntimeServices.Update(captureEnumerator, c_BlackShipCaptureItem);
				}
				this.CaptureListArr.Clear();
				// An Init always lands on tab 0, so a later MyCapture click posts nothing until
				// another tab has been chosen.
				int tabState = 0;
				this.TabState = tabState;
				object eventParam = Reflect.field(e.data, "EventParam");
				object identity = Reflect.field(eventParam, "Identity");
				object slaveIconInfo = Reflect.field(eventParam, "SlaveIconInfo");
				object nickName = Reflect.field(eventParam, "NickName");
				object master = Reflect.field(eventParam, "Master");
				object endTime = Reflect.field(eventParam, "EndTime");
				object saves = Reflect.field(eventParam, "Saves");
				object helps = Reflect.field(eventParam, "helps");
				object saveRemains = Reflect.field(eventParam, "SaveRemains");
				object hunts = Reflect.field(eventParam, "Hunts");
				object count = Reflect.field(eventParam, "Count");
				object huntRemains = Reflect.field(eventParam, "HuntRemains");
				object helpRemains = Reflect.field(eventParam, "helpRemains");
				object stateIdentity = identity;
				// Identity picks the label, and CIVY and KING also cancel any running countdown.
				// An identity matching none of the three leaves the label, timer and buttons as
				// they were.
				bool isCivy = RuntimeServices.EqualityOperator(stateIdentity, "CIVY");
				if (isCivy)
				{
					this.Viewer.CurIdState.text = "[cfa972]当前身份：[ffff00]自由身";
					this.CancelInvoke("timer_down");
				}
				else
				{
					bool isKing = RuntimeServices.EqualityOperator(stateIdentity, "KING");
					if (isKing)
					{
						this.Viewer.CurIdState.text = "[cfa972]当前身份：[ffff00]主人";
						this.CancelInvoke("timer_down");
					}
					else
					{
						bool isSlave = RuntimeServices.EqualityOperator(stateIdentity, "SLAVE");
						if (isSlave)
						{
							this.Viewer.CurIdState.text = "[cfa972]当前身份：[ffff00]俘虏";
							// Only a captive gets the countdown. For free players and masters the
							// interval from an earlier captive state is cancelled above.
							double resistTime = RuntimeServices.UnboxDouble(Reflect.field(Reflect.field(e.data, "EventParam"), "ResistTime"));
							this.LeaveTimer = resistTime;
							// A ResistTime of 0 or less starts no timer, so the cooldown label
							// keeps its last text.
							bool noResistTime = this.LeaveTimer <= 0.0;
							if (!noResistTime)
							{
								// TagTime records the start. Cancelling before InvokeRepeating
								// keeps a single repeating timer, and the zero delay makes the
								// first tick run at once.
								this.TagTime = HxDate.timestamp_utc;
								float delay = 0f;
								float repeatRate = 1f;
								this.CancelInvoke("timer_down");
								this.InvokeRepeating("timer_down", delay, repeatRate);
							}
						}
					}
				}
				// The button set follows identity. Free players and masters get capture, release
				// and list, while a captive gets only ask-help and fight-back. Both counters are
				// written as remaining/total.
				object buttonIdentity = identity;
				bool buttonsCivy = RuntimeServices.EqualityOperator(buttonIdentity, "CIVY");
				if (buttonsCivy)
				{
					((Component)this.Viewer.MyCaptureBtn).gameObject.SetActive(true);
					((Component)this.Viewer.ReleaseBtn).gameObject.SetActive(true);
					((Component)this.Viewer.ListBtn).gameObject.SetActive(true);
					((Component)this.Viewer.AskHelpBtn).gameObject.SetActive(false);
					((Component)this.Viewer.FightBackBtn).gameObject.SetActive(false);
					this.Viewer.CaptureNumText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("[ffcc00]今日可俘虏数: [ffffff]", huntRemains), "[ffcc00]/"), hunts);
					this.Viewer.ReleaseNumText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("[ffcc00]今日可解救数: [ffffff]", saveRemains), "[ffcc00]/"), saves);
				}
				else
				{
					bool buttonsKing = RuntimeServices.EqualityOperator(buttonIdentity, "KING");
					if (buttonsKing)
					{
						((Component)this.Viewer.MyCaptureBtn).gameObject.SetActive(true);
						((Component)this.Viewer.ReleaseBtn).gameObject.SetActive(true);
						((Component)this.Viewer.ListBtn).gameObject.SetActive(true);
						((Component)this.Viewer.AskHelpBtn).gameObject.SetActive(false);
						((Component)this.Viewer.FightBackBtn).gameObject.SetActive(false);
						this.Viewer.CaptureNumText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("[ffcc00]今日可俘虏数: [ffffff]", huntRemains), "[ffcc00]/"), hunts);
						this.Viewer.ReleaseNumText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("[ffcc00]今日可解救数: [ffffff]", saveRemains), "[ffcc00]/"), saves);
					}
					else
					{
						bool buttonsSlave = RuntimeServices.EqualityOperator(buttonIdentity, "SLAVE");
						if (buttonsSlave)
						{
							((Component)this.Viewer.MyCaptureBtn).gameObject.SetActive(false);
							((Component)this.Viewer.ReleaseBtn).gameObject.SetActive(false);
							((Component)this.Viewer.ListBtn).gameObject.SetActive(false);
							((Component)this.Viewer.AskHelpBtn).gameObject.SetActive(true);
							((Component)this.Viewer.FightBackBtn).gameObject.SetActive(true);
							this.Viewer.CaptureNumText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("[ffcc00]今日可俘虏数: [ffffff]", huntRemains), "[ffcc00]/"), hunts);
							// For a captive the second counter shows helpRemains over helps
							// instead of the save counts.
							this.Viewer.ReleaseNumText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("[ffcc00]今日可求救数: [ffffff]", helpRemains), "[ffcc00]/"), helps);
						}
					}
				}
				// The previous panel is destroyed before a new one is built from EventParam. The
				// new one is given the viewer's transform and this component's transform.
				bool hasMyCapture = !RuntimeServices.EqualityOperator(this.c_BlackShipMyCapture, null);
				if (hasMyCapture)
				{
					this.c_BlackShipMyCapture.Destroy();
				}
				this.c_BlackShipMyCapture = new C_BlackShipMyCapture();
				object buildData = eventParam;
				if (!(buildData is haxe.lang.DynamicObject))
				{
					buildData = RuntimeServices.Coerce(buildData, typeof(haxe.lang.DynamicObject));
				}
				this.c_BlackShipMyCapture.Build(this.Msger, ((Component)this.Viewer).transform, ((Component)this).transform, (haxe.lang.DynamicObject)buildData);
			}
		}
	}

	/// <summary>
	/// Called every second by InvokeRepeating. Example: ResistTime 600 tagged at 1000 gives 600 +
	/// 1000 - 1100 = 500 at timestamp 1100, which is then formatted as HH:mm:ss into the cooldown
	/// label.
	/// </summary>
	private void timer_down()
	{
		this.ResistTimer = this.LeaveTimer + this.TagTime - HxDate.timestamp_utc;
		this.Viewer.CoolingTimeText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("冷却时间: ", HxDate.time_to_string_format(this.ResistTimer, "HH:mm:ss")), string.Empty);
	}

	/// <summary>
	/// Handles "ServantList" (tab 2, C_BlackShipCaptureItem rows) and "SaveList" (tab 4,
	/// C_SaveListItem rows) with the same steps. It destroys old rows of that kind and the
	/// MyCapture panel, then builds one row per EventParam element. The two checks are separate
	/// ifs, but only one name can match.
	/// </summary>
	public virtual void on_HxGripServant_ServantList(Notification e)
	{
		object data = e.data;
		object thingsName = Reflect.field(data, "EventThingsName");
		bool isServantList = RuntimeServices.EqualityOperator(thingsName, "ServantList");
		if (isServantList)
		{
			int tabState = 2;
			this.TabState = tabState;
			IEnumerator enumerator = UnityRuntimeServices.GetEnumerator(this.CaptureListArr);
			while (enumerator.MoveNext())
			{
				object current = enumerator.Current;
				object captureEntry = current;
				if (!(captureEntry is C_BlackShipCaptureItem))
				{
					captureEntry = RuntimeServices.Coerce(captureEntry, typeof(C_BlackShipCaptureItem));
				}
				C_BlackShipCaptureItem c_BlackShipCaptureItem = (C_BlackShipCaptureItem)captureEntry;
				ControlBase captureControl = c_BlackShipCaptureItem;
				captureControl.Destroy();
				UnityRuntimeServices.Update(enumerator, c_BlackShipCaptureItem);
			}
			this.CaptureListArr.Clear();
			bool hasMyCapture = !RuntimeServices.EqualityOperator(this.c_BlackShipMyCapture, null);
			if (hasMyCapture)
			{
				this.c_BlackShipMyCapture.Destroy();
			}
			object servants = Reflect.field(data, "EventParam");
			object servantArray = servants;
			if (!(servantArray is Array))
			{
				servantArray = RuntimeServices.Coerce(servantArray, typeof(Array));
			}
			// EventParam is coerced to an array. An empty one leaves the list empty after the
			// teardown.
			int length = HxArray.getLength((Array)servantArray);
			for (int i = 0; i < length; i++)
			{
				object servantItems = servants;
				if (!(servantItems is Array))
				{
					servantItems = RuntimeServices.Coerce(servantItems, typeof(Array));
				}
				object childByIndex = HxArray.getChildByIndex((Array)servantItems, i);
				// Rows stack downward 145.6336 units apart under ScrollList, e.g. index 2 sits at
				// y = -291.2672.
				Vector3 position = new Vector3(0f, -145.6336f * (float)i, 0f);
				C_BlackShipCaptureItem captureItem = new C_BlackShipCaptureItem();
				C_BlackShipCaptureItem target = captureItem;
				NotificationCenter msger = this.Msger;
				Transform scrollList = this.Viewer.ScrollList;
				Transform transform = ((Component)this).transform;
				Vector3 itemPosition = position;
				object itemData = childByIndex;
				if (!(itemData is haxe.lang.DynamicObject))
				{
					itemData = RuntimeServices.Coerce(itemData, typeof(haxe.lang.DynamicObject));
				}
				target.Build(msger, scrollList, transform, itemPosition, (haxe.lang.DynamicObject)itemData);
				// Kept so that the next list update or Init can destroy it.
				this.CaptureListArr.Add(captureItem);
			}
		}
		bool isSaveList = RuntimeServices.EqualityOperator(thingsName, "SaveList");
		if (isSaveList)
		{
			int tabState2 = 4;
			this.TabState = tabState2;
			IEnumerator enumerator2 = UnityRuntimeServices.GetEnumerator(this.SaveMembersArr);
			while (enumerator2.MoveNext())
			{
				object current2 = enumerator2.Current;
				object saveEntry = current2;
				if (!(saveEntry is C_SaveListItem))
				{
					saveEntry = RuntimeServices.Coerce(saveEntry, typeof(C_SaveListItem));
				}
				C_SaveListItem c_SaveListItem = (C_SaveListItem)saveEntry;
				ControlBase saveControl = c_SaveListItem;
				saveControl.Destroy();
				UnityRuntimeServices.Update(enumerator2, c_SaveListItem);
			}
			this.SaveMembersArr.Clear();
			bool hasMyCapture2 = !RuntimeServices.EqualityOperator(this.c_BlackShipMyCapture, null);
			if (hasMyCapture2)
			{
				this.c_BlackShipMyCapture.Destroy();
			}
			object members = Reflect.field(data, "EventParam");
			object memberArray = members;
			if (!(memberArray is Array))
			{
				memberArray = RuntimeServices.Coerce(memberArray, typeof(Array));
			}
			int length2 = HxArray.getLength((Array)memberArray);
			for (int j = 0; j < length2; j++)
			{
				object memberItems = members;
				if (!(memberItems is Array))
				{
					memberItems = RuntimeServices.Coerce(memberItems, typeof(Array));
				}
				object childByIndex2 = HxArray.getChildByIndex((Array)memberItems, j);
				// Same spacing and parenting as the capture rows.
				Vector3 position2 = new Vector3(0f, -145.6336f * (float)j, 0f);
				C_SaveListItem saveItem = new C_SaveListItem();
				C_SaveListItem target2 = saveItem;
				NotificationCenter msger2 = this.Msger;
				Transform scrollList2 = this.Viewer.ScrollList;
				Transform transform2 = ((Component)this).transform;
				Vector3 itemPosition2 = position2;
				object itemData2 = childByIndex2;
				if (!(itemData2 is haxe.lang.DynamicObject))
				{
					itemData2 = RuntimeServices.Coerce(itemData2, typeof(haxe.lang.DynamicObject));
				}
				target2.Build(msger2, scrollList2, transform2, itemPosition2, (haxe.lang.DynamicObject)itemData2);
				this.SaveMembersArr.Add(saveItem);
			}
		}
	}

	/// <summary>
	/// Maps each button to a request. MyCapture, List, SaveList and Revolt set TabState to 0, 2, 4
	/// and 3 and post "main_on_event" only when that tab was not already current. Every posted
	/// object names UIGripServant and GripServant as source and node, with click as its type.
	/// </summary>
	public virtual void on_click(MVCPassObject e)
	{
		haxe.lang.DynamicObject eventData = new haxe.lang.DynamicObject();
		string name = e.name;
		string clicked = name;
		if (clicked == "MyCapture")
		{
			bool isOtherTab = this.TabState != 0;
			if (isOtherTab)
			{
				int tabState = 0;
				this.TabState = tabState;
				Reflect.setField(eventData, "EventFrom", "UIGripServant");
				Reflect.setField(eventData, "EventNode", "GripServant");
				Reflect.setField(eventData, "EventType", "click");
				Reflect.setField(eventData, "EventParam", null);
				Reflect.setField(eventData, "EventThingsName", "Init");
				NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventData);
			}
			return;
		}
		if (!(clicked == "Release"))
		{
			if (clicked == "List")
			{
				bool isOtherTab2 = this.TabState != 2;
				if (isOtherTab2)
				{
					int tabState2 = 2;
					this.TabState = tabState2;
					Reflect.setField(eventData, "EventFrom", "UIGripServant");
					Reflect.setField(eventData, "EventNode", "GripServant");
					Reflect.setField(eventData, "EventType", "click");
					// Only the list request carries a parameter, the value 1; the others send
					// null.
					Reflect.setField(eventData, "EventParam", 1);
					Reflect.setField(eventData, "EventThingsName", "ServantList");
					NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventData);
				}
				return;
			}
			if (!(clicked == "Revolt"))
			{
				if (clicked == "SaveList")
				{
					bool isOtherTab3 = this.TabState != 4;
					if (isOtherTab3)
					{
						int tabState3 = 4;
						this.TabState = tabState3;
						Reflect.setField(eventData, "EventFrom", "UIGripServant");
						Reflect.setField(eventData, "EventNode", "GripServant");
						Reflect.setField(eventData, "EventType", "click");
						Reflect.setField(eventData, "EventParam", null);
						Reflect.setField(eventData, "EventThingsName", "SaveList");
						NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventData);
					}
					return;
				}
				return;
			}
			else
			{
				bool isOtherTab4 = this.TabState != 3;
				if (isOtherTab4)
				{
					int tabState4 = 3;
					this.TabState = tabState4;
					Reflect.setField(eventData, "EventFrom", "UIGripServant");
					Reflect.setField(eventData, "EventNode", "GripServant");
					Reflect.setField(eventData, "EventType", "click");
					Reflect.setField(eventData, "EventParam", null);
					Reflect.setField(eventData, "EventThingsName", "Revolt");
					NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventData);
				}
				return;
			}
		}
		else
		{
			// Release changes no state and only shows a system tip text through the default
			// center.
			NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "[ffffff]该功能尚未开启敬请期待~!");
			return;
		}
	}

	public virtual void TabStateSwitch(int state)
	{
	}

	/// <summary>
	/// Shows a "RefreshLog" update by joining the content fields of the EventParam array from last
	/// index to first. Entries are separated by newlines, with none after the last one, so [a, b,
	/// c] becomes "c\nb\na". An empty array empties the label.
	/// </summary>
	public virtual void on_HxGripServant_refreshLog(Notification e)
	{
		object data = e.data;
		object thingsName = Reflect.field(data, "EventThingsName");
		bool isNotRefreshLog = !RuntimeServices.EqualityOperator(thingsName, "RefreshLog");
		if (!isNotRefreshLog)
		{
			object logs = Reflect.field(data, "EventParam");
			object logArray = logs;
			if (!(logArray is Array))
			{
				logArray = RuntimeServices.Coerce(logArray, typeof(Array));
			}
			int length = HxArray.getLength((Array)logArray);
			string text = string.Empty;
			for (int i = length - 1; i > -1; i--)
			{
				object logItems = logs;
				if (!(logItems is Array))
				{
					logItems = RuntimeServices.Coerce(logItems, typeof(Array));
				}
				object childByIndex = HxArray.getChildByIndex((Array)logItems, i);
				object content = Reflect.field(childByIndex, "content");
				text = RuntimeServices.op_Addition(text, content);
				bool notLast = i != 0;
				if (notLast)
				{
					text = RuntimeServices.op_Addition(text, "\n");
				}
			}
			this.Viewer.CaptureInfo.text = text;
		}
	}
}
