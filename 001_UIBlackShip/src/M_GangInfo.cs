/*
 * Runs the alliance info panel. It wires its view's buttons and input to string-keyed click
 * handlers, and registers itself for notifications on Msger. Server data arrives through
 * on_gang_page_message_info_come and is routed by EventThingsName into view setters and pooled
 * list builders. User actions leave through sendMessage as "main_on_event" requests. OcupationInt
 * and SalaryStatus are cached from the personal-info message and later decide which request a
 * button sends. The small dialogs (C_GoldTips, C_ViewPlayerInfo) are created on demand and dropped
 * when their notifications report a close.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class M_GangInfo : MonoBehaviour
{
	public V_GangInfo Viewer;
	
	public NotificationCenter Msger;

	[NonSerialized]
	private static int InviteSendNoticeLastTime = -60;

	private C_ViewPlayerInfo c_viewPlayer;
	
	private string viewPlayerName;
	
	private ArrayList askList;
	private ArrayList memberList;
	private C_GoldTips c_tips;
	/// <summary>
	/// Set only by the member-list button, so a MemberInfo message opens the panel only when the
	/// user asked for it.
	/// </summary>
	private bool memberInfoShow;
	/// <summary>
	/// Cached from the personal-info message; GetWelfareBtnClick sends GetSalary only while this is
	/// true.
	/// </summary>
	private bool SalaryStatus;
	/// <summary>
	/// Value 1 makes the exit button disband the alliance; any other value makes it leave the
	/// alliance.
	/// </summary>
	private int OcupationInt;
	
	public void Start()
	{
		this.askList = new ArrayList();
		this.memberList = new ArrayList();
		// The confirm button and the input's submit (added in AddEvent) both reach on_submit, so
		// either one saves the notice.
		this.Viewer.ConfirmBtnClickEvent.onClick.Add( new EventDelegate(this,"on_submit",new MVCPassObject(this,"EditNoticeDone")));
		this.AddEvent();
	}
	
	public void Destroy()
	{
		// Closes a pending disband or leave prompt if one is open.
		if (null != c_tips)
			c_tips.Destroy();
	}
	
	public void AddEvent()
	{
		this.Viewer.HideClickEvent.onClick.Add( new EventDelegate(this,"on_click",new MVCPassObject(this,"HideClick"))); 
		this.Viewer.RecruitingBtnClickEvent.onClick.Add( new EventDelegate(this,"on_click",new MVCPassObject(this,"RecruitingBtnClick"))); 
		this.Viewer.TransactionBtnClickEvent.onClick.Add( new EventDelegate(this,"on_click",new MVCPassObject(this,"TransactionBtnClick"))); 
		this.Viewer.TransactionHideClickEvent.onClick.Add( new EventDelegate(this,"on_click",new MVCPassObject(this,"TransactionHideClick"))); 
		this.Viewer.TransactionAllAgreenClickEvent.onClick.Add( new EventDelegate(this,"on_click",new MVCPassObject(this,"TransactionAllAgreenClick"))); 
		this.Viewer.MemberListBtnClickEvent.onClick.Add( new EventDelegate(this,"on_click",new MVCPassObject(this,"MemberListBtnClick")));
		this.Viewer.MemberInfoHideClickEvent.onClick.Add( new EventDelegate(this,"on_click",new MVCPassObject(this,"MemberInfoHideClick")));
		this.Viewer.WelfareBtnClickEvent.onClick.Add( new EventDelegate(this,"on_click",new MVCPassObject(this,"WelfareBtnClick")));
		this.Viewer.GetWelfareBtnClickEvent.onClick.Add( new EventDelegate(this,"on_click",new MVCPassObject(this,"GetWelfareBtnClick")));
		this.Viewer.DeleteGangBtnClickEvent.onClick.Add( new EventDelegate(this,"on_click",new MVCPassObject(this,"DeleteGangBtnClick")));
		this.Viewer.WelfareHideBtnClickEvent.onClick.Add( new EventDelegate(this,"on_click",new MVCPassObject(this,"WelfareHideBtnClick")));
		 
		// Each name given to AddObserver matches a private method below that receives that
		// notification.
		this.Msger.AddObserver(this ,"on_gang_page_message_info_come");
		
		this.Msger.AddObserver(this,"GoldTipsConfirm");
		this.Msger.AddObserver(this,"GoldTipsCancel");
		
		this.Msger.AddObserver(this,"memberoIconClick");
		
		this.Msger.AddObserver(this,"ViewPlayerInfoCreate");
		this.Msger.AddObserver(this,"ViewPlayerInfoClickEvent");

		this.Viewer.Input.onSubmit.Add(new EventDelegate(this, "on_submit", new MVCPassObject(this,"EditNoticeDone")));
		
		// Posted last, once every observer is registered, so replies to this announcement can
		// already be handled.
		Msger.PostNotification(this,"gangInfoCreateDone");
	}
	
	/// <summary>
	/// Dispatches on the name bound in AddEvent. Names that match no branch do nothing.
	/// </summary>
	public void on_click(MVCPassObject _v)
	{
		if ("HideClick" == _v.name)
		{
			Msger.PostNotification(this,"gangInfoHideClick");
		}
		else if ("RecruitingBtnClick" == _v.name)
		{
			RecruitingNotice();
		}
		else if ("MemberListBtnClick" == _v.name)
		{
			this.memberInfoShow = true;
			sendMessage(null,"TongPanel", "UITongInfo", "Memberinfo");
				
		}
		else if ("MemberInfoHideClick" == _v.name)
		{
			Viewer.MemberInfoPanel.active = false;
		}
		else if ("TransactionBtnClick" == _v.name)
		{
			sendMessage(null,"TongPanel", "UITongInfo", "Transaction");
		}
		else if ("TransactionHideClick" == _v.name)
		{
			Viewer.TransactionPanel.active = false;
		}
		else if ("TransactionAllAgreenClick" == _v.name)
		{
			Viewer.TransactionPanel.active = false;
		}	
		else if ("WelfareBtnClick" == _v.name)
		{
			showWelfarePanel(true);
		}	
		else if ("GetWelfareBtnClick" == _v.name)
		{
			// When the salary was already claimed, the click does nothing and the panel stays
			// open.
			if(SalaryStatus)
			{
				sendMessage(null,"TongPanel", "UITongInfo", "GetSalary");
				showWelfarePanel(false);
			}
		}
		else if ("DeleteGangBtnClick" == _v.name)
		{
			showDeleteGang();
		}	
		else if ("WelfareHideBtnClick" == _v.name)
		{
			showWelfarePanel(false);
		}
		
	}
	
	private void on_submit(MVCPassObject _v)
	{
		// Wraps the current input text under "Notice" and sends it as the EditNotice request.
		object p = new haxe.lang.DynamicObject();
		Reflect.setField(p, "Notice", Viewer.Input.value);
		sendMessage(p,"TongPanel", "UITongInfo", "EditNotice");
	}
	
	private void RecruitingNotice()
	{
		// Example: a send at Time.time 100.7 stores 100, so the next send is allowed only after
		// Time.time passes 160. Earlier clicks post a system tip instead.
		if(Time.time - InviteSendNoticeLastTime > 60)
		{
			sendMessage(null,"TongPanel", "UITongInfo", "TongInviteNotice");
			InviteSendNoticeLastTime = (int)Time.time;
		}
		else
			NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text","[ffff00]您一分钟内只能招募一次，请稍后再试!");
	}
	
	private void showWelfarePanel(bool _show)
	{
		Viewer.WelfarePanel.active = _show;
		// The red point follows the panel: it is shown when the panel opens and cleared when it
		// closes.
		Viewer.WelfareRedPoint.active = _show;
	}
	
	private void showDeleteGang()
	{
		// The prompt is reused while it is open. Only its text changes with OcupationInt.
		if(null==c_tips)
		{
			c_tips = new C_GoldTips();
			c_tips.Build(Msger);
		}
		c_tips.SetSelectActive(false);
		if(1==OcupationInt)
			c_tips.SetTips("你确定要解散联盟吗?");
		else
			c_tips.SetTips("你确定要退出吗?");	
	}
	
	private void GoldTipsConfirm(Notification e)
	{
		// Acts only while a prompt from showDeleteGang exists. It re-reads OcupationInt at confirm
		// time and then closes the prompt.
		if(null!=c_tips)
		{
			if(1==OcupationInt)
				sendMessage(String.Empty, "TongPanel", "UITongInfo", "TongDelete");
			else
				sendMessage(String.Empty, "TongPanel", "UITongInfo", "LeaveTong");
			GoldTipsCancel(null);
		}
	}
	private void GoldTipsCancel(Notification e)
	{
		if(null!=c_tips)
		{
			c_tips.Destroy();
			c_tips = null;
		}
	}
	
	private void memberoIconClick(Notification e)
	{
		// The name is stored on every click, even when a viewer already exists.
		// ViewPlayerInfoCreate reads it later.
		viewPlayerName = (string)Reflect.field(e.data, "Name");
		if(null==c_viewPlayer)
		{
			c_viewPlayer = new C_ViewPlayerInfo();
			c_viewPlayer.Build(this.Msger);
			if(1==OcupationInt)
				c_viewPlayer.SetParentType(2);
			else
				c_viewPlayer.SetParentType(3);
			c_viewPlayer.SetSetInfo((string)Reflect.field(e.data, "Id"));
			c_viewPlayer.SetSetDevote(Convert.ToInt32(Reflect.field(e.data, "Devote")));
		}
		// Hides this panel while the player viewer is up. ViewPlayerInfoClickEvent shows it again.
		Viewer.active = false;
	}
	
	private void ViewPlayerInfoClickEvent(Notification e)
	{
		if(null!=c_viewPlayer)
		{
			c_viewPlayer.Destroy();
			c_viewPlayer = null;
		}
		Viewer.active = true;
	}
	private void ViewPlayerInfoCreate(Notification e)
	{
			// Requests equipment for the most recently clicked member, so memberoIconClick must
			// run before this notification.
			object p = new haxe.lang.DynamicObject();
			Reflect.setField(p, "Name", this.viewPlayerName);
			sendMessage(p, "GameContainer", "UIGameContainer", "ViewEquip");
	}
	
	private void on_gang_page_message_info_come(Notification e)
	{
		object nameObj = Reflect.field(e.data, "EventThingsName");
	
		if (object.Equals(nameObj, "NoticeInfo"))
		{
			Viewer.NoticeInfo.text = String.Empty + Reflect.field(e.data, "EventParam");
		}
		else if (object.Equals(nameObj, "PersonalInfo"))
		{
			initPersonalInfo(Reflect.field(e.data, "EventParam"));
		}
		else if (object.Equals(nameObj, "TongInfo"))
		{
			initGangInfo(Reflect.field(e.data, "EventParam"));
		}
		else if (object.Equals(nameObj, "Show"))
		{
			// "Show" is accepted but changes nothing here.
			return;
		}
		else if (object.Equals(nameObj, "Transaction"))
		{
			transactionInit(Reflect.field(e.data, "EventParam"));
		}
		else if (object.Equals(nameObj, "DynamicInfo"))
		{
			Viewer.DynamicInfo.text = String.Empty + Reflect.field(e.data, "EventParam");		
		}
		else if (object.Equals(nameObj, "MemberInfo"))
		{
			// The flag is cleared after every MemberInfo message, so each button press opens the
			// list at most once.
			if(memberInfoShow)	initMemberInfo(Reflect.field(e.data, "EventParam"));			
			memberInfoShow=false;
		}
		else if (object.Equals(nameObj, "TransactionRedPoint"))
		{	
			Viewer.TransactionRedPoint.active = true;
		}
	}

	
	/// <summary>
	/// Rebuilds the member list from a pool. It reuses existing rows, instantiates rows only past
	/// the pool size, and parks extra rows instead of destroying them.
	/// </summary>
	private void initMemberInfo(object _param)
	{
		Viewer.MemberInfoPanel.active = true;
		Array vosParam = (Array)Reflect.field(_param, "Vos");
		int dataLen = HxArray.getLength(vosParam);
		int poolLen = memberList.Count;
		Transform thisTransform = null;
		GangMemberItem temp = null;
		int index = 0;
		
		for( ;index < dataLen;  ++index)
		{
			if( index < poolLen)
			{
				temp = memberList[index] as GangMemberItem;
				// Rows step down 120 units from y=120. Example: indexes 0, 1 and 2 sit at 120, 0
				// and -120.
				temp.SetPosition(new Vector3(0 , 120- index * 120 , 0));
				temp.SetInfo(HxArray.getChildByIndex(vosParam, index));
			}
			else
			{
				thisTransform = Instantiate(this.Viewer.MemberItem)as Transform;
			    thisTransform.parent = this.Viewer.MemberInfoScrollView;
			    thisTransform.localScale = new Vector3(1 ,1 ,1);
				thisTransform.localPosition = new Vector3(0, 120- index * 120 , 0);
				 
				temp = thisTransform.GetComponent("GangMemberItem") as GangMemberItem;
				temp.SetMsger(this.Msger);
				temp.SetInfo(HxArray.getChildByIndex(vosParam, index));
				memberList.Add(temp);
			}
		}
		// Example: with 3 members and 5 pooled rows, rows 3 and 4 move to x=10000 so they are off
		// screen until needed again.
		for(int i = dataLen; i < poolLen; i++)
		{
			temp = memberList[i] as GangMemberItem;
			temp.SetPosition(new Vector3(10000 , 120, 0));
			temp=null;
		}
	}
	
	
	/// <summary>
	/// Same pooling scheme as initMemberInfo, but the param is the array itself and rows start at
	/// y=90. Example: index 1 sits at -30.
	/// </summary>
	private void transactionInit(object _param)
	{
		Viewer.TransactionPanel.active = true;
		int dataLen = HxArray.getLength((Array)_param);
		int poolLen = askList.Count;
		Transform thisTransform = null;
		C_GangAskItem temp = null;
		int index = 0;
		
		for( ;index < dataLen;  ++index)
		{
			if( index < poolLen)
			{
				temp = askList[index] as C_GangAskItem;
				temp.SetPosition(new Vector3(0 , 90- index * 120 , 0));
				temp.SetInfo(HxArray.getChildByIndex((Array)_param, index));
			}
			else
			{
				thisTransform = Instantiate(this.Viewer.AskItem)as Transform;
			    thisTransform.parent = this.Viewer.TransactionScrollView;
			    thisTransform.localScale = new Vector3(1 ,1 ,1);
				thisTransform.localPosition = new Vector3(0, 90- index * 120 , 0);
				
				
				// Ask rows are wrapped by C_GangAskItem, which gets the new row object and this
				// panel's transform. Member rows instead take their component from the prefab.
				temp = new C_GangAskItem();
				temp.Build(this.Msger,thisTransform.gameObject,transform);
				temp.SetInfo(HxArray.getChildByIndex((Array)_param, index));
				askList.Add(temp);
			}
		}
		for(int i = dataLen; i < poolLen; i++)
		{
				temp = askList[i] as C_GangAskItem;
				temp.SetPosition(new Vector3(10000 , 90, 0));
				temp=null;
		}
		
		// An empty request list also clears the pending-request marker.
		if( dataLen == 0)
			Viewer.TransactionRedPoint.active = false;
		
	}
	private void initGangInfo(object _param)
	{
		Viewer.GangName.text = String.Empty + Reflect.field(_param, "Name");
		Viewer.GangLevel.text = "Lv."+Reflect.field(_param, "Level");
		Viewer.LeaderName.text = "盟主："+Reflect.field(_param, "Owner");
		Viewer.GangMemberNum.text = "成员："+Reflect.field(_param, "Nums");
		Viewer.Experience.text = String.Empty + Reflect.field(_param, "Exp");
		int curExpInt = Convert.ToInt32(Reflect.field(_param, "CurExp"));
		int maxExpInt = Convert.ToInt32(Reflect.field(_param, "MaxExp"));
     	// Scales the bar to a full width of 442. Example: CurExp 50 and MaxExp 200 give 0.25 * 442
     	// = 110.5, truncated to 110.
     	Viewer.ExperienceBar.width = (int)(1.0f*curExpInt / maxExpInt  * 442);
	}
	
	private void initPersonalInfo(object _param)
	{
		// The notice input and the recruit button are shown or hidden together.
		if(Convert.ToBoolean(Reflect.field(_param, "NoticeBtnStatus")))
		{
			Viewer.Input.gameObject.active = true;
			Viewer.RecruitingBtnClickEvent.gameObject.active = true;
		}
		else
		{
			Viewer.Input.gameObject.active = false;
			Viewer.RecruitingBtnClickEvent.gameObject.active = false;
		}
		
		OcupationInt = Convert.ToInt32(Reflect.field(_param, "OcupationInt"));
		if(1==OcupationInt)
			Viewer.DeleteGangBtnLabel.text = "解散联盟";
		else
			Viewer.DeleteGangBtnLabel.text = "退出联盟";
		SalaryStatus = Convert.ToBoolean(Reflect.field(_param, "SalaryStatus"));
		Viewer.WelfareZongGongXian.text = "总  贡 献："+Reflect.field(_param, "AllDevote");
		Viewer.WelfareJinRiGongXian.text ="今日贡献："+ Reflect.field(_param, "TodayDevote");
		Viewer.CopperWelfare.text = String.Empty + Reflect.field(_param, "CopperSalary");
		Viewer.GestWelfare.text = String.Empty + Reflect.field(_param, "GestSalary");	
		// Enables the claim button and red point only while a salary is claimable. Otherwise it
		// shows the claimed label with a blue, disabled button.
		if(Convert.ToBoolean(Reflect.field(_param, "SalaryStatus")))
		{
			Viewer.GestWelfareBtnLabel.text = "领取奖励";
			Viewer.GetWelfareBtn.color = Color.white;
			Viewer.GetWelfareUiButton.enabled=true;
			Viewer.WelfareRedPoint.active = true;
		}
		else
		{
			Viewer.GestWelfareBtnLabel.text = "已领取";
			Viewer.GetWelfareBtn.color = Color.blue;
			Viewer.GetWelfareUiButton.enabled=false;
			Viewer.WelfareRedPoint.active = false;
		}
	}
	
	/// <summary>
	/// Every outgoing request uses this envelope. The post is async and goes to the default center,
	/// not to Msger.
	/// </summary>
	private void sendMessage(object _param, string _node, string _from, string _thingsName)
	{
			object eventParam = new haxe.lang.DynamicObject();
			Reflect.setField(eventParam, "EventType", "click");
			Reflect.setField(eventParam, "EventNode", _node);
			Reflect.setField(eventParam, "EventFrom", _from);
			Reflect.setField(eventParam, "EventThingsName", _thingsName);
			Reflect.setField(eventParam, "EventParam", _param);
			NotificationCenter.DefaultCenter().AsynPostNotification(this,"main_on_event",eventParam);
	}
}
