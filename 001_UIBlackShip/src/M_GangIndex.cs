/*
 * Runs the gang main screen: a five-tab menu, its red-dot badges and the lazily built child
 * panels. Menu clicks either build the info panel directly or send a Show request to the main
 * event center. Replies come back on the default center's on_gang_page_message_come and are routed
 * by EventFrom. The matching handler runs locally, and the reply is then rebroadcast on Msger to
 * the child panels. A child's CreateDone prompts a data request, and its return notification
 * destroys it.
 */
using System;
using UnityEngine;

[Serializable]
public class M_GangIndex : MonoBehaviour
{
	public V_GangIndex Viewer;
	public NotificationCenter Msger;

	/// <summary>
	/// Red-dot state per tab: Flag0 for info, Flag1 for chapters, Flag2 for Wuhon and Flag3 for
	/// DoJo.
	/// </summary>
	public bool Flag0 = false;
	public bool Flag1 = false;
	public bool Flag2 = false;
	public bool Flag3 = false;
	/// <summary>
	/// Counts checkRedPoint calls; the menu badge is posted only from the fourth call on.
	/// </summary>
	public int Flag4 = 0;
	
	private C_GangInfo c_gangInfo;
	private C_GangFlag c_gangFlag;
	private C_lianmeng_emozhili c_gangEmozhili;
	private C_lianmeng_jingxiang c_gangJingxiang;

	/// <summary>
	/// The tab last pressed, with -1 meaning none. Create and Show replies build a panel only when
	/// they match this tab.
	/// </summary>
	private int btnType = -1;
	private int GangLevel;
	
	public virtual void Start()
	{
		AddEvent();
		
		btnType = -1;
		M_GameMenu.currentTab = 5;
	}

	public virtual void AddEvent()
	{
		// Hides the main core view while this screen is up; DoHxTongPanel's Hide restores it.
		NotificationCenter.DefaultCenter().PostNotification(this, "show_hide_maincore", false);
		NotificationCenter.DefaultCenter().AddObserver(this, "on_gang_page_message_come");

		for(int i=0; i<5; i++)
			Viewer.BtnMenuClickEvent[i].onClick.Add(new EventDelegate(this,"on_btnMenuClick",new MVCPassObject(this, "BtnMenuClick"+i)));

		Msger.AddObserver(this,"gangInfoCreateDone");
		Msger.AddObserver(this,"gangInfoHideClick");
		Msger.AddObserver(this,"gangFlagCreateDone");
		Msger.AddObserver(this,"gangEmozhiliCreateDone");
		Msger.AddObserver(this,"gangJingxiangCreateDone");

		Msger.AddObserver(this,"ReturnGangBtnClickEvent");
		Msger.AddObserver(this,"ReturnBtnClickEvent");
		Msger.AddObserver(this,"ReturnBtnClickJingxiangEvent");

		// Announces to the default center that this screen's prefab is ready.
		NotificationCenter.DefaultCenter().PostNotification(this, "CreatePerfabDone", "c_gangIndex");
	}

	/// <summary>
	/// Destroys any child panels still alive and resets the game menu tab from 5 back to 0.
	/// </summary>
	public virtual void RemoveEventListener()
	{
		if(null != c_gangInfo) c_gangInfo.Destroy();
		if(null != c_gangFlag) c_gangFlag.Destroy();
		if(null != c_gangEmozhili) c_gangEmozhili.Destroy();
		if(null != c_gangJingxiang) c_gangJingxiang.Destroy();
		
		M_GameMenu.currentTab = 0;
	}

	public virtual void on_click(MVCPassObject _v)
	{
		if("HideClick" == _v.name)
		{

		}
	}

	private void on_btnMenuClick(MVCPassObject e)
	{
		var Cmd = this;
		var jsonObj=new haxe.lang.DynamicObject();
		Reflect.setField(jsonObj, "EventType", "click");
		Reflect.setField(jsonObj, "EventNode", "TongPanel");
		Reflect.setField(jsonObj, "EventThingsName", "Show");
		Reflect.setField(jsonObj, "EventParam", null);
		
		// Tab 0 builds its panel at once. Tabs 1 to 3 only send a Show request, and their panel is
		// built later when the matching Create or Show reply arrives with btnType still set to
		// that tab.
		if("BtnMenuClick0" == e.name)
		{
			Cmd.gangInfoInit();
			btnType = 0;
		}
		else if("BtnMenuClick1" == e.name)
		{
			btnType = 1;
			Cmd.sendMessage(null, "TongPanel", "UIWeiMing", "Show");
		}
		else if("BtnMenuClick2" == e.name)
		{
			btnType = 2;
			Cmd.sendMessage(null, "TongPanel", "UIWuhon", "Show");
		}
		else if("BtnMenuClick3" == e.name)
		{
			btnType = 3;
			Cmd.sendMessage(null, "TongPanel", "UIDoJo", "Show");
		}
		else if("BtnMenuClick4" == e.name)
		{
			btnType = 4;
			// Tab 4 opens an activity instead of a gang panel, passing the string huodong:8 as its
			// parameter.
			Cmd.sendMessage("huodong:8", "Activity", "UIActivity", "Join");
		}
	}

	/// <summary>
	/// EventFrom values other than those listed below are ignored.
	/// </summary>
	private void on_gang_page_message_come(Notification e)
	{
		var Cmd = this;
		var EventFrom = Reflect.field(e.data, "EventFrom");
		
		if("HxTongInfo".Equals(EventFrom))
		{
			Cmd.on_gang_page_message_info_come(e.data);
			Msger.PostNotification(this, "on_gang_page_message_info_come", e.data);
		}
		else if("HxTongPanel".Equals(EventFrom))
		{
			Cmd.DoHxTongPanel(e.data);
		}
		else if("HxWeiMing".Equals(EventFrom))
		{
			Cmd.on_gang_page_message_flag_come(e.data);
			Msger.PostNotification(this, "on_gang_page_message_flag_come", e.data);

		}
		else if("HxWuhon".Equals(EventFrom))
		{
			Cmd.on_gang_page_message_emozhili_come(e.data);
			Msger.PostNotification(this, "on_gang_page_message_emozhili_come", e.data);

		}
		else if("HxDoJo".Equals(EventFrom))
		{
			Cmd.on_gang_page_message_jingxiang_come(e.data);
			Msger.PostNotification(this, "on_gang_page_message_jingxiang_come", e.data);

		}
		else if("HxRedPoint".Equals(EventFrom))
		{
			// Turning a dot on is gated by gang level: Wuhon needs level 3 and DoJo needs level 4.
			// GangLevel comes from a TongInfo reply and is 0 until one arrives, so earlier True
			// messages for these tabs are dropped. False messages always clear the dot.
			if("WuhonRedPointTrue".Equals(Reflect.field(e.data, "EventParam")) && GangLevel >=3)
			{
				Viewer.RedPoints[2].active = true;
				Flag2 = true;
				checkRedPoint();
			}
			if("WuhonRedPointFalse".Equals(Reflect.field(e.data, "EventParam")))
			{
				Viewer.RedPoints[2].active = false;
				Flag2 = false;
				checkRedPoint();
			}
			if("DojoRedPointTrue".Equals(Reflect.field(e.data, "EventParam")) && GangLevel >=4)
			{
				Viewer.RedPoints[3].active = true;
				Flag3 = true;
				checkRedPoint();
			}
			if("DojoRedPointFalse".Equals(Reflect.field(e.data, "EventParam")))
			{
				Viewer.RedPoints[3].active = false;
				Flag3 = false;
				checkRedPoint();
			}
			if("WeiMingRedPointTrue".Equals(Reflect.field(e.data, "EventParam")))
			{
				Viewer.RedPoints[1].active = true;
				Flag1 = true;
				checkRedPoint();
			}
			if("WeiMingRedPointFalse".Equals(Reflect.field(e.data, "EventParam")))
			{
				Viewer.RedPoints[1].active = false;
				Flag1 = false;
				checkRedPoint();
			}
		}
	}
	
	/// <summary>
	/// Each call counts, whether or not a flag changed. The first three calls post nothing. From
	/// the fourth call on, it posts "true" if any tab flag is set, and "false" otherwise.
	/// </summary>
	public virtual void checkRedPoint()
	{
		Flag4++;
		if(Flag4<4)
			return;
		
		if(Flag1|| Flag2 || Flag3 || Flag0)
			NotificationCenter.DefaultCenter().PostNotification(this, "GameMenuRedPointType", "true");
		else
			NotificationCenter.DefaultCenter().PostNotification(this, "GameMenuRedPointType", "false");
	}

	private void on_gang_page_message_info_come(object _param)
	{
		var evtTag = Reflect.field(_param, "EventThingsName");
		if("PersonalInfo".Equals(evtTag))
		{
			// The info dot is cleared first and set again only when the salary status is true, so
			// it mirrors the latest reply.
			bool salaryStatus = Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(Reflect.field(Reflect.field(_param, "EventParam"), "SalaryStatus"));
			Viewer.RedPoints[0].active = false;
			if(true == salaryStatus)
			{
				Viewer.RedPoints[0].active = true;
				
				Flag0 = true;
				checkRedPoint();
			}else {
				Flag0 = false;
				checkRedPoint();
			}
		}
		else if("TongInfo".Equals(evtTag))
		{
			var _param2 = Reflect.field(_param, "EventParam");
			
			// Stored for the red-dot level gates in on_gang_page_message_come.
			GangLevel = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(_param2, "Level"));
			
			Viewer.GangName.text = "【" + Reflect.field(_param2, "Name") + "】Lv." + Reflect.field(_param2, "Level");
		}
		else if("Transaction".Equals(evtTag))
		{
			object transactions = Reflect.field(_param, "EventParam");
			if(!(transactions is Array)) transactions = Boo.Lang.Runtime.RuntimeServices.Coerce(transactions, typeof(Array));
			int cnt = HxArray.getLength((Array)transactions);
			// The info dot is lit when the transaction list has at least one entry; an empty list
			// clears it.
			Viewer.RedPoints[0].active = false;
			if(0 < cnt)
			{
				Viewer.RedPoints[0].active = true;
				
				Flag0 = true;
				checkRedPoint();
			}else {
				Flag0 = false;
				checkRedPoint();
			}
		}
		else if("TransactionRedPoint".Equals(evtTag))
		{

			// Lights the info dot unconditionally, without inspecting the parameter.
			Viewer.RedPoints[0].active = true;
			
			Flag0 = true;
			checkRedPoint();
		}
	}

	private void on_gang_page_message_flag_come(object _param)
	{
		var Cmd = this;
		var evtTag = Reflect.field(_param, "EventThingsName");
		if("Create".Equals(evtTag))
		{
			// A Create reply builds the chapter panel only if tab 1 was the last one pressed;
			// gangFlagInit ignores repeats while the panel exists.
			if(-1 == btnType) return;
			if(1 != btnType) return;
			Cmd.gangFlagInit();
		}
	}
	
	private void on_gang_page_message_emozhili_come(object _param)
	{
		var Cmd = this;
		var evtTag = Reflect.field(_param, "EventThingsName");
		if("Create".Equals(evtTag))
		{
			if(-1 == btnType) return;
			if(2 != btnType) return;
			Cmd.gangEmozhiliInit();
		}
	}
	
	private void on_gang_page_message_jingxiang_come(object _param)
	{
		var Cmd = this;
		var evtTag = Reflect.field(_param, "EventThingsName");
		// DoJo answers with Show rather than Create, and its panel is built only when tab 3 was
		// the last one pressed.
		if("Show".Equals(evtTag))
		{
			if(-1 == btnType) return;
			if(3 != btnType) return;
			Cmd.gangJingxiangInit();
		}
	}

	private void DoHxTongPanel(object _param)
	{
		var evtTag = Reflect.field(_param, "EventThingsName");
		if("Hide".Equals(evtTag))
		{
			// Restores the main core view hidden in AddEvent and switches back to the index
			// window.
			NotificationCenter.DefaultCenter().PostNotification(this, "show_hide_maincore", true);
			NotificationCenter.DefaultCenter().PostNotification(this, "SwitchState", WIN_ID.WIN_INDEX);
		}
	}
	
	/// <summary>
	/// Each return handler updates the badge and then drops its panel reference, so the next open
	/// builds a fresh panel.
	/// </summary>
	private void gangInfoHideClick(Notification e)
	{
		checkRedPoint();
		if(null != c_gangInfo)
		{
			c_gangInfo.Destroy();
			c_gangInfo = null;
		}
	}

	private void ReturnGangBtnClickEvent(Notification e)
	{
		
		checkRedPoint();
		if(null != c_gangFlag)
		{
			c_gangFlag.Destroy();
			c_gangFlag = null;
		}
	}
	

	private void ReturnBtnClickEvent(Notification e)
	{
		
		checkRedPoint();
		if(null != c_gangEmozhili)
		{
			c_gangEmozhili.Destroy();
			c_gangEmozhili = null;
		}
	}

	private void ReturnBtnClickJingxiangEvent(Notification e)
	{
		
		checkRedPoint();
		if(null != c_gangJingxiang)
		{
			c_gangJingxiang.Destroy();
			c_gangJingxiang = null;
		}
	}

	/// <summary>
	/// A child panel posts its CreateDone on Msger once it has started. The info panel then gets a
	/// Show request, while the other panels get a Done request.
	/// </summary>
	private void gangInfoCreateDone(Notification e)
	{
		var context = this;
		context.sendMessage(null, "TongPanel", "UITongInfo", "Show");
	}
	
	private void gangFlagCreateDone(Notification e)
	{
		var context = this;
		context.sendMessage(null, "TongPanel", "UIWeiMing", "Done");
	}
	
	private void gangEmozhiliCreateDone(Notification e)
	{
		var context = this;
		context.sendMessage(null, "TongPanel", "UIWuhon", "Done");
	}
	
	private void gangJingxiangCreateDone(Notification e)
	{
		var context = this;
		context.sendMessage(null, "TongPanel", "UIDoJo", "Done");
	}

	/// <summary>
	/// These builders are lazy: a panel is created and given Msger only when its field is null.
	/// </summary>
	private void gangInfoInit()
	{
		if(null == c_gangInfo)
		{
			c_gangInfo = new C_GangInfo();
			c_gangInfo.Build(Msger);
		}
	}
	
	private void gangFlagInit()
	{
		if(null == c_gangFlag)
		{
			c_gangFlag = new C_GangFlag();
			c_gangFlag.Build(Msger);
		}
	}
	
	private void gangEmozhiliInit()
	{
		if(null == c_gangEmozhili)
		{
			c_gangEmozhili = new C_lianmeng_emozhili();
			c_gangEmozhili.Build(Msger);
		}
	}
	
	private void gangJingxiangInit()
	{
		if(null == c_gangJingxiang)
		{
			c_gangJingxiang = new C_lianmeng_jingxiang();
			c_gangJingxiang.Build(Msger);
		}
	}
	
	private void GangFightInit()
	{
	}
	
	/// <summary>
	/// Every request uses the click event layout and goes to main_on_event through the asynchronous
	/// post. Delivery therefore happens after the caller returns, unlike the synchronous posts used
	/// elsewhere in these files.
	/// </summary>
	private void sendMessage(object _param, string _node, string _from, string _thingsName)
	{
		var jsonObj=new haxe.lang.DynamicObject();
		Reflect.setField(jsonObj, "EventType", "click");
		Reflect.setField(jsonObj, "EventNode", _node);
		Reflect.setField(jsonObj, "EventFrom", _from);
		Reflect.setField(jsonObj, "EventThingsName", _thingsName);
		Reflect.setField(jsonObj, "EventParam", _param);
		NotificationCenter.DefaultCenter().AsynPostNotification(this, "main_on_event", jsonObj);
	}
}
