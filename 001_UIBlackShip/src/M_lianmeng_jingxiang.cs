/*
 * Drives a UI panel. Start binds each Viewer button, by a name string, to on_click, on_btnclick or
 * on_Refusebtnclick. Those handlers either toggle parts of the view, open a C_jingxiang_window or
 * C_CheerList, or post a "main_on_event" request on the default NotificationCenter. Replies come
 * back as "on_gang_page_message_jingxiang_come", which routes them on EventThingsName to methods
 * that fill the Viewer or the open window. The static temp, SelectNum and window flags carry state
 * between a click and the later reply or window callback.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using haxe.lang;

[Serializable]
public class M_lianmeng_jingxiang : MonoBehaviour
{

	public V_lianmeng_jingxiang Viewer;
	public NotificationCenter Msger;
	/// <summary>
	/// Window and List are null while closed. on_click builds each one only when it is null, and
	/// CloseWindow or CloseCheerList destroys it and sets it back to null, so at most one of each
	/// exists at a time.
	/// </summary>
	public C_jingxiang_window Window;
	public C_CheerList List;
	public int playerId = 0;
	//-------------------静香战争数据-----------------
	[NonSerialized]
	public static int temp = 0;

	/// <summary>
	/// Holds one flag per quality button, where index i stands for quality i+1. SetQuailtyInfo
	/// clears the flags above the unlocked quality, and on_btnclick ignores buttons whose flag is
	/// cleared.
	/// </summary>
	private Boolean[] status = new Boolean[]{true, true, true, true, true};
	/// <summary>
	/// SetPlayerInfo sets the flag to true for each helper slot it fills, and on_Refusebtnclick
	/// posts only for slots whose flag is set.
	/// </summary>
	public Boolean[] RefuseBtnStatus = new Boolean[4];
	/// <summary>
	/// Copies RefreshBtnStatus from the last quality update; the FreeBtn branch of on_click posts
	/// only while this is true.
	/// </summary>
	public Boolean statu = true;
	/// <summary>
	/// Holds the member Id of the helper shown in each of the four slots; it is sent as MemberId
	/// when that slot's refuse button is clicked.
	/// </summary>
	private int[] PlayerId = new int[4];
	/// <summary>
	/// Counts the helper slots filled by the last InitHelpList, so the next call knows which slots
	/// it must hide.
	/// </summary>
	public int num = 0;
	/// <summary>
	/// windowShowPromote (button 0) and windowShowSupport (button 1) work the same way: while true,
	/// the button opens C_jingxiang_window, and while false, on_click posts the request at once.
	/// Because they are static, every instance shares them.
	/// </summary>
	[NonSerialized]
	public static Boolean windowShowPromote = true;
	[NonSerialized]
	public static Boolean windowShowSupport = true;
	/// <summary>
	/// Holds the quality reported by the last SetQuailtyInfo and starts at 1; the challenge button
	/// and button 1 send it as EnemyQuality.
	/// </summary>
	[NonSerialized]
	public static int SelectNum = 1;

	/// <summary>
	/// Observers are registered by method name, so each handler must keep its name. Each button
	/// name carries an index (e.g. "btn_Refuse2") that the handlers compare against, so the loop
	/// counts 2, 5 and 4 must match both the Viewer arrays and the handler loops.
	/// </summary>
	public virtual void Start (){
		Msger.AddObserver(this,"on_gang_page_message_jingxiang_come");
		Msger.AddObserver(this, "WindowCreateDone");
		Msger.AddObserver(this, "ListCreateDone");
		Msger.AddObserver(this, "CloseWindow");
		Msger.AddObserver(this, "CloseCheerList");
		// Player info arrives on the default center, not on Msger like the other messages.
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxPlayer_Info");
		Viewer.ReturnBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click" , new MVCPassObject(this, "ReturnBtnClickEvent")));
		Viewer.InstructionBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click" , new MVCPassObject(this, "InstructionBtnClickEvent")));
		Viewer.InstructionHideBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click" , new MVCPassObject(this, "InstructionHideBtnClickEvent")));
		Viewer.Help_list.onClick.Add(new EventDelegate(this, "on_click" , new MVCPassObject(this, "Help_list")));
		Viewer.FreeBtn.onClick.Add(new EventDelegate(this, "on_click" , new MVCPassObject(this, "FreeBtn")));
		Viewer.ChallengeBtn.onClick.Add(new EventDelegate(this, "on_click" , new MVCPassObject(this, "ChallengeBtn")));
		for (int i = 0; i < 2; i++)
		{
			Viewer.BtnClickEventx[i].onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "BtnClickEventx" + i)));
		}
		for (int i = 0; i < 5; i++)
		{
			Viewer.btn_set_grey[i].onClick.Add(new EventDelegate(this, "on_btnclick" , new MVCPassObject(this, "btn_set_grey" + i)));
		}
		for (int i = 0; i < 4; i++)
		{
			Viewer.btn_Refuse[i].onClick.Add(new EventDelegate(this, "on_Refusebtnclick", new MVCPassObject(this, "btn_Refuse" + i)));
		}
		// Posted last, after every observer and button is bound, so any reply to it can already be
		// handled.
		Msger.PostNotification(this, "gangJingxiangCreateDone");
	}
	/// <summary>
	/// Destroys any open window or list but leaves the fields set.
	/// </summary>
	public virtual void Destroy (){
		if (Window != null) {
			Window.Destroy();
		}
		if (List != null) {
			List.Destroy();
		}
	}
	/// <summary>
	/// A click matches at most one index. For example, "btn_set_grey2" with status[2] true posts
	/// EnemyQualitySelect with EnemyQuality 3, while a locked quality posts nothing.
	/// </summary>
	public virtual void on_btnclick (MVCPassObject _v){
		DynamicObject _info = new DynamicObject();
		for(int i = 0;i<5;i++)
		{
			if(("btn_set_grey"+i)==_v.name && status[i])
			{
				DynamicObject p = new DynamicObject();
				Reflect.setField(p,"EnemyQuality",i+1);
				Reflect.setField(_info,"EventType","click");
                Reflect.setField(_info, "EventNode", "TongPanel");
                Reflect.setField(_info, "EventFrom", "UIDoJo");
                Reflect.setField(_info, "EventThingsName", "EnemyQualitySelect");
                Reflect.setField(_info, "EventParam", p);
				NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _info);
			}
		}

	}
	/// <summary>
	/// Finds the slot from the button name and asks to refuse that helper by Id; for example,
	/// "btn_Refuse1" sends PlayerId[1].
	/// </summary>
	public virtual void on_Refusebtnclick (MVCPassObject _v){
		DynamicObject _info = new DynamicObject();
		for(int i = 0;i<4;i++)
		{
			
			if(("btn_Refuse"+i)==_v.name && RefuseBtnStatus[i])
			{
				DynamicObject p = new DynamicObject();
				Reflect.setField(p,"MemberId",PlayerId[i]);
				Reflect.setField(_info,"EventType","click");
				Reflect.setField(_info, "EventNode", "TongPanel");
				Reflect.setField(_info, "EventFrom", "UIDoJo");
				Reflect.setField(_info, "EventThingsName", "RefuseHelp");
				Reflect.setField(_info, "EventParam", p);
				NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _info);
			}
		}
		
	}
	/// <summary>
	/// Runs once C_jingxiang_window is built. temp was set by the button that opened the window and
	/// decides which notice data to request; any other value requests nothing. The reply is routed
	/// to SetWindowInfo.
	/// </summary>
	public virtual void WindowCreateDone (Notification e){
		if(temp == 0)
		{
			DynamicObject _info = new DynamicObject();
			Reflect.setField(_info,"EventType","click");
			Reflect.setField(_info, "EventNode", "TongPanel");
			Reflect.setField(_info, "EventFrom", "UIDoJo");
			Reflect.setField(_info, "EventThingsName", "EnemyLvUpNotice");
			Reflect.setField(_info, "EventParam", null);
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _info);
		}else if(temp == 1)
		{
			DynamicObject _info = new DynamicObject();
			Reflect.setField(_info,"EventType","click");
			Reflect.setField(_info, "EventNode", "TongPanel");
			Reflect.setField(_info, "EventFrom", "UIDoJo");
			Reflect.setField(_info, "EventThingsName", "FamousGeneralNotice");
			Reflect.setField(_info, "EventParam", null);
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _info);
		}
	}
	/// <summary>
	/// Requests the data for the new C_CheerList; the "HelpList" reply goes to InitHelpList.
	/// </summary>
	public virtual void ListCreateDone (Notification e){
		DynamicObject _info = new DynamicObject();
		Reflect.setField(_info,"EventType","click");
		Reflect.setField(_info, "EventNode", "TongPanel");
		Reflect.setField(_info, "EventFrom", "UIDoJo");
		Reflect.setField(_info, "EventThingsName", "RequireListBuild");
		Reflect.setField(_info, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _info);
	}
	/// <summary>
	/// Dispatches on the name bound in Start; _info is filled only by the branches that post.
	/// </summary>
	public virtual void on_click (MVCPassObject _v){

		DynamicObject _info = new DynamicObject();
		if("ReturnBtnClickEvent" == _v.name)
		{
			Msger.PostNotification(this, "ReturnBtnClickJingxiangEvent");
		}else if("InstructionBtnClickEvent" == _v.name)
		{
			Viewer.Instruction.active = true;
		}else if("InstructionHideBtnClickEvent" == _v.name)
		{
			Viewer.Instruction.active = false;
		}else if("Help_list" == _v.name)
		{
			// Built only once; CloseCheerList sets List back to null so a later click can rebuild
			// it.
			if(List == null)
			{
				List = new C_CheerList();
				List.Build(Msger);
			}
		}else if("FreeBtn" == _v.name)
		{
			if(statu)
			{
				DynamicObject p = new DynamicObject();
				Reflect.setField(p,"Type","Free");
				Reflect.setField(_info,"EventType","click");
                Reflect.setField(_info, "EventNode", "TongPanel");
                Reflect.setField(_info, "EventFrom", "UIDoJo");
                Reflect.setField(_info, "EventThingsName", "EnemyLvUp");
                Reflect.setField(_info, "EventParam", p);
				NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _info);
			}

		}else if("ChallengeBtn" == _v.name)
		{
			// Sends SelectNum, the quality from the last SetQuailtyInfo.
			DynamicObject p = new DynamicObject();
			Reflect.setField(p,"EnemyQuality",SelectNum);

			Reflect.setField(_info,"EventType","click");
			Reflect.setField(_info, "EventNode", "TongPanel");
			Reflect.setField(_info, "EventFrom", "UIDoJo");
			Reflect.setField(_info, "EventThingsName", "StartChallenge");
			Reflect.setField(_info, "EventParam", p);
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _info);
		}else
		{
			for(int i = 0;i<2;i++)
			{
				if(("BtnClickEventx"+i)==_v.name)
				{
					// Recorded before any window opens, so WindowCreateDone knows which notice to
					// request.
					temp = i;
					if(i == 0)
					{
						if(windowShowPromote == false)
						{
							DynamicObject p = new DynamicObject();
							Reflect.setField(p,"Type","Gold");
							Reflect.setField(_info,"EventType","click");
							Reflect.setField(_info, "EventNode", "TongPanel");
							Reflect.setField(_info, "EventFrom", "UIDoJo");
							Reflect.setField(_info, "EventThingsName", "EnemyLvUp");
							Reflect.setField(_info, "EventParam", p);
							NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _info);
						}else
						{
							// If a window is already open it is left as is, and no second one is
							// built.
							if(Window == null)
							{
								Window = new C_jingxiang_window();
								Window.Build(Msger);
							}
						}
					}else if(i == 1)
					{
						if(windowShowSupport == false)
						{
							DynamicObject p = new DynamicObject();
							Reflect.setField(p,"EnemyQuality",SelectNum);

							Reflect.setField(_info,"EventType","click");
							Reflect.setField(_info, "EventNode", "TongPanel");
							Reflect.setField(_info, "EventFrom", "UIDoJo");
							Reflect.setField(_info, "EventThingsName", "FamousGeneral");
							Reflect.setField(_info, "EventParam", p);
							NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _info);
						}else
						{
							if(Window == null)
							{
								Window = new C_jingxiang_window();
								Window.Build(Msger);
							}
						}
					}




				}
			}
		}

	}
	/// <summary>
	/// Destroys Window and sets it to null, so the next button click builds a fresh one.
	/// </summary>
	public virtual void CloseWindow (Notification e){

		if(Window != null)
		{
			Window.Destroy();
			Window = null;
		}
	}
	/// <summary>
	/// Does the same for the help list, which lets the Help_list button rebuild it.
	/// </summary>
	public virtual void CloseCheerList (Notification e){

		if(List != null)
		{
			List.Destroy();
			List = null;
		}

	}


	/// <summary>
	/// Fills the top labels from the EventParam of the player info; each value is concatenated as
	/// text, so a null field shows as empty.
	/// </summary>
	private void on_HxPlayer_Info(Notification e){
		object data = Reflect.field(e.data, "EventParam");
		Viewer.label1.text = "总战力："+Reflect.field(data, "Power");
		Viewer.label2.text = ""+Reflect.field(data, "Gold");
		Viewer.label3.text = ""+Reflect.field(data, "Money");
	}

	/// <summary>
	/// Routes each reply by EventThingsName. Both notice kinds go to the open window, and
	/// "MemberList" is forwarded whole to Msger as "on_member_messag". Unknown names are ignored.
	/// </summary>
	private void on_gang_page_message_jingxiang_come(Notification e){

		M_lianmeng_jingxiang t_this = this;

		object data = Reflect.field(e.data,"EventParam");

		object eventthings = Reflect.field(e.data, "EventThingsName");
		if(Equals(eventthings, "EnemyLvUpNotice"))
		{
			t_this.SetWindowInfo(data);
		}else if(Equals(eventthings, "FamousGeneralNotice"))
		{
			t_this.SetWindowInfo(data);
		}else if(Equals(eventthings, "HelpList"))
		{
			t_this.InitHelpList(data);
		}else if(Equals(eventthings, "RefreshTime"))
		{
			t_this.StartCoolTime(data);
		}else if(Equals(eventthings, "EnemyVo"))
		{
			t_this.SetQuailtyInfo(data);
		}else if(Equals(eventthings, "MemberList"))
		{
			Msger.PostNotification(this, "on_member_messag", e.data);
		}

	}
	private void SetMemberInfo(object info){
		List.SetInfo(info);
	}
	/// <summary>
	/// Assumes Window exists; notices are only requested from WindowCreateDone, which runs after
	/// the window is built.
	/// </summary>
	private void SetWindowInfo(object info){
		Window.SetInfo(info);
	}
	private void StartCoolTime(object info){

		Viewer.Cooling_time_label.text = "冷却时间："+info+"";
	}


	/// <summary>
	/// If Progress is above 20, shows the finished view, hides the challenge button and button 1,
	/// and leaves everything else unchanged. Otherwise rebuilds the state: all five buttons are
	/// first reset to enabled, white and selectable, then those above Quality are locked. For
	/// example, Quality 3 colours labels 0 to 2, disables buttons 3 and 4, and clears status[3] and
	/// status[4].
	/// </summary>
	private void SetQuailtyInfo(object info){

		int quality = 1;
		int i;
		int progress = 0;
		progress = Convert.ToInt32(Reflect.field(info,"Progress"));
		if(progress > 20)
		{
			Viewer.State_ing.active = false;
			Viewer.State_over.active = true;
			Viewer.ChallengeBtn.active = false;
			Viewer.BtnClickEventx[1].active = false;
		}else
		{

			Viewer.State_ing.active = true;
			Viewer.State_over.active = false;
			Viewer.ChallengeBtn.active = true;
			Viewer.BtnClickEventx[1].active = true;
			statu = Convert.ToBoolean(Reflect.field(info,"RefreshBtnStatus"));
			// While the refresh is available the button keeps its colours and the cooldown label
			// is hidden; otherwise the button is greyed and the label is shown.
			if(statu == true)
			{
				Viewer.set_button_grey.ResetColor();
				Viewer.Cooling_time_label.active = false;
			}else
			{
				Viewer.set_button_grey.ChangeGrey();
				Viewer.Cooling_time_label.active = true;
			}
			Viewer.Difficulty_Label.text = "难度："+Reflect.field(info,"Difficulty")+"%";
			Viewer.Reward_Label.text = "奖励："+Reflect.field(info,"Reward");
			Viewer.Sprite.spriteName = (string)Reflect.field(info,"Map");
			Viewer.ongoing_Label2.text = (string)Reflect.field(info,"Name");
			// Shows progress out of the 20 steps that the check above treats as the end.
			Viewer.ongoing_Label.text = "正在进行中："+Reflect.field(info,"Progress")+"/20";
			quality = Convert.ToInt32(Reflect.field(info,"Quality"));
			SelectNum = Convert.ToInt32(Reflect.field(info,"SelectedQuality"));

			for(i = 0; i < 5; i ++)
			{
				Viewer.sprite[i].active = false;
			}
			for(i = 0; i < 5; i ++)
			{
				status[i] = true;
			}

			for(i = 0; i < 5; i ++)
			{
				Viewer.btn_set_grey[i].enabled = true;
			}
			for(i = 0; i < 5; i ++)
			{
				Viewer.label_color[i].color = new Color(1, 1, 1);
			}
			// Each label i has one fixed colour per quality: unlocked labels get theirs, and
			// locked ones stay white. A Quality outside 1 to 5 leaves all five white, enabled and
			// selectable.
			if(quality == 5)
			{
				Viewer.label_color[0].color = new Color(0, 1, 0);
				Viewer.label_color[1].color = new Color(0, 200.0f/255.0f, 1);
				Viewer.label_color[2].color = new Color(1, 0, 1);
				Viewer.label_color[3].color = new Color(1, 100.0f/255.0f, 0);
				Viewer.label_color[4].color = new Color(1, 0, 0);
				
			}else if(quality == 4)
			{
				Viewer.label_color[0].color = new Color(0, 1, 0);
				Viewer.label_color[1].color = new Color(0, 200.0f/255.0f, 1);
				Viewer.label_color[2].color = new Color(1, 0, 1);
				Viewer.label_color[3].color = new Color(1, 100.0f/255.0f, 0);
				Viewer.btn_set_grey[4].enabled = false;
				Viewer.label_color[4].color = new Color(1, 1, 1);
				status[4] = false;
			}else if(quality == 3)
			{
				Viewer.label_color[0].color = new Color(0, 1, 0);
				Viewer.label_color[1].color = new Color(0, 200.0f/255.0f, 1);
				Viewer.label_color[2].color = new Color(1, 0, 1);
				for(i = 3;i<5;i++)
				{
					Viewer.btn_set_grey[i].enabled = false;
					Viewer.label_color[i].color = new Color(1, 1, 1);
				}
				status[3] = false;
				status[4] = false;
			}else if(quality == 2)
			{
				Viewer.label_color[0].color = new Color(0, 1, 0);
				Viewer.label_color[1].color = new Color(0, 200.0f/255.0f, 1);
				for(i = 2;i<5;i++)
				{
					Viewer.btn_set_grey[i].enabled = false;
					Viewer.label_color[i].color = new Color(1, 1, 1);
				}
				status[3] = false;
				status[4] = false;
				status[2] = false;
			}else if(quality == 1)
			{
				Viewer.label_color[0].color = new Color(0, 1, 0);
				for(i = 1;i<5;i++)
				{
					Viewer.btn_set_grey[i].enabled = false;
					Viewer.label_color[i].color = new Color(1, 1, 1);
				}
				status[3] = false;
				status[4] = false;
				status[2] = false;
				status[1] = false;
			}
			// Marks the selected quality with sprite[SelectNum-1]; a value outside 1 to 5 shows no
			// marker, since all markers were hidden above.
			if(SelectNum == 5)
			{
				Viewer.sprite[4].active = true;
			}else if(SelectNum == 4)
			{
				Viewer.sprite[3].active = true;
			}else if(SelectNum == 3)
			{
				Viewer.sprite[2].active = true;
			}else if(SelectNum == 2)
			{
				Viewer.sprite[1].active = true;
			}else if(SelectNum == 1)
			{
				Viewer.sprite[0].active = true;
			}


		}



	}
	/// <summary>
	/// Shows the owner summary from PlayerVO and fills up to four helper slots from the List array,
	/// ignoring any entries past the fourth. For example, with num 4 and a list of 2, slots 0 and 1
	/// are refilled, slots 2 and 3 are hidden, and num becomes 2.
	/// </summary>
	private void InitHelpList(object info){
		object playerOvInfo = Reflect.field(info, "PlayerVO");
		object HelpList = Reflect.field(info, "List");
		
		int length = HxArray.getLength((Array)HelpList);
		InitPlayerOvInfo(playerOvInfo);
		for(int i = 0; i < length; i++)
		{
			if(i < 4)
			{
				SetPlayerInfo(HxArray.getChildByIndex((Array)HelpList, i),i);
			}
		}
		// num is kept at most 4, the slot count, so this loop stays inside the view arrays.
		for(int i = length; i < this.num ; i++)
		{
			Viewer.PlayerSprite[i].active = false;
			Viewer.player_name[i].active = false;
			Viewer.player_fighting_Label[i].active = false;
			Viewer.btn_Refuse[i].active = false;
		}
		this.num = System.Math.Min(length, 4);
	}

	/// <summary>
	/// Fills the summary labels; FightPower and AddParam are concatenated, so a null value shows as
	/// empty.
	/// </summary>
	public virtual void InitPlayerOvInfo(object info){
		Viewer.PlayerOvSprite.spriteName = (string)Reflect.field(info,"Map");
		Viewer.playerOv_name.text = (string)Reflect.field(info,"Name");
		Viewer.playerOv_fighting_Label.text = "战力："+Reflect.field(info,"FightPower")+"";
		Viewer.Add.text = "助威战力加成:"+Reflect.field(info,"AddParam")+"%";
	}
	/// <summary>
	/// Shows slot i and stores its Id, which also arms its refuse button. The local temp hides the
	/// static field of the same name, so the choice WindowCreateDone relies on is untouched.
	/// </summary>
	public virtual void SetPlayerInfo(object info, int i){

		int sex = Convert.ToInt32(Reflect.field(info,"Sex"));
		Viewer.PlayerSprite[i].active = true;
		string temp = (string)Reflect.field(info,"Soul");
		if(temp == null)
		{
			temp = "";
		}
		
		Viewer.player_name[i].active = true;
		Viewer.player_fighting_Label[i].active = true;
		Viewer.btn_Refuse[i].active = true;
		Viewer.PlayerSprite[i].spriteName = (string)Reflect.field(info,"Map");
		Viewer.player_name[i].text = (string)Reflect.field(info,"Name");
		Viewer.player_fighting_Label[i].text = "战力："+Reflect.field(info,"FightPower");
		PlayerId[i] = Convert.ToInt32(Reflect.field(info, "Id"));
		RefuseBtnStatus[i] = true;
	}
}
