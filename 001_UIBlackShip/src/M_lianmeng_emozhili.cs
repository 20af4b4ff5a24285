/*
 * A Unity panel controller that turns viewer button clicks into notifications and opens or closes
 * two child windows on demand. Start registers this object for notifications whose names match its
 * handler methods. It binds every button to on_click with a name string, then announces that the
 * panel is ready. Incoming page messages are routed by their EventThingsName: they fill the
 * viewer, set the option button states, or pass data on to the open child window. The status flags
 * gate the three option buttons, and the static temp carries the pressed index into the request
 * that is posted once the child window reports that it was created.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class M_lianmeng_emozhili : MonoBehaviour
{
	public C_emozhili_list List;
	public C_emozhili_free_practice MVC;
	public V_lianmeng_emozhili Viewer;
	public NotificationCenter Msger;
	/// <summary>
	/// Static, so it is shared by every instance. on_click sets it to the pressed option index and
	/// MVCCreateDone reads it back.
	/// </summary>
	[NonSerialized]
	public static int temp;
	private ArrayList itemList;
	/// <summary>
	/// One flag per option button. They stay false until initBtns fills them, so until then the
	/// option buttons do nothing.
	/// </summary>
	private bool[] status;
	
	public M_lianmeng_emozhili()
	{
		status = new bool[3];
	}
	
	/// <summary>
	/// Static per-option switches. When one is false, pressing that option posts a WuhonStrengthen
	/// event directly instead of opening the free-practice window.
	/// </summary>
	[NonSerialized]
	public static bool windowShowFree = true;
	[NonSerialized]
	public static bool windowShowGold = true;
	[NonSerialized]
	public static bool windowShowDim = true;
	
	virtual public void  Start()
	{
		itemList = new ArrayList();
		
		Msger.AddObserver(((object)this), "on_gang_page_message_emozhili_come");
		Msger.AddObserver(((object)this), "MVCCreateDone");
		Msger.AddObserver(((object)this), "ListCreateDone");
		Msger.AddObserver(((object)this), "CloseMVC");
		Msger.AddObserver(((object)this), "CloseList");
		
		NotificationCenter.DefaultCenter().AddObserver(((object)this), "on_HxPlayer_Info");
	
		// Each binding carries a MVCPassObject whose name string on_click compares, so these
		// strings must match the branches there.
		Viewer.ReturnBtnClickEvent.onClick.Add(new EventDelegate(((MonoBehaviour)this), "on_click", new MVCPassObject(((object)this), "ReturnBtnClickEvent")));
		Viewer.InstructionBtnClickEvent.onClick.Add(new EventDelegate(((MonoBehaviour)this), "on_click", new MVCPassObject(((object)this), "InstructionBtnClickEvent")));
		Viewer.InstructionHideBtnClickEvent.onClick.Add(new EventDelegate(((MonoBehaviour)this), "on_click", new MVCPassObject(((object)this), "InstructionHideBtnClickEvent")));
		Viewer.Contribution_list.onClick.Add(new EventDelegate(((MonoBehaviour)this), "on_click", new MVCPassObject(((object)this), "Contribution_list")));
		
		// Produces the names BtnClickEventx0 to BtnClickEventx2, so Viewer.BtnClickEventx needs at
		// least three entries.
		for (int i = 0;i < 3; i++){
			Viewer.BtnClickEventx[i].onClick.Add(new EventDelegate(((MonoBehaviour)this), "on_click", new MVCPassObject(((object)this), ("BtnClickEventx" + i))));
		}
		
		Msger.PostNotification(((object)this), "gangEmozhiliCreateDone");
	}
	
	/// <summary>
	/// Runs after the free-practice window is built and requests StrengthenWindowInfo for the
	/// pressed index temp. The reply comes back through on_gang_page_message_emozhili_come and goes
	/// to MVC.
	/// </summary>
	virtual public void  MVCCreateDone(Notification e)
	{
		haxe.lang.DynamicObject EventDispatcher = new haxe.lang.DynamicObject();
		
		Reflect.setField(EventDispatcher, "EventType", "click");
		Reflect.setField(EventDispatcher, "EventNode", "TongPanel");
		Reflect.setField(EventDispatcher, "EventFrom", "UIWuhon");
		Reflect.setField(EventDispatcher, "EventThingsName", "StrengthenWindowInfo");
		Reflect.setField(EventDispatcher, "EventParam", temp);
		NotificationCenter.DefaultCenter().PostNotification(((object)this), "main_on_event", EventDispatcher);
	}
	
	/// <summary>
	/// Same request pattern for the member list, asking for MuhonRank with parameter 0. The reply
	/// arrives as MemberInfo and goes to List.
	/// </summary>
	virtual public void  ListCreateDone(Notification e)
	{
		haxe.lang.DynamicObject EventDispatcher = new haxe.lang.DynamicObject();
				
		Reflect.setField(EventDispatcher, "EventType", "click");
		Reflect.setField(EventDispatcher, "EventNode", "TongPanel");
		Reflect.setField(EventDispatcher, "EventFrom", "UIWuhon");
		Reflect.setField(EventDispatcher, "EventThingsName", "MuhonRank");
		Reflect.setField(EventDispatcher, "EventParam", 0);
		NotificationCenter.DefaultCenter().PostNotification(((object)this), "main_on_event", EventDispatcher);	
	}
	
	virtual public void  on_click(MVCPassObject _v)
	{
		haxe.lang.DynamicObject EventDispatcher = new haxe.lang.DynamicObject();
		if (("ReturnBtnClickEvent" == _v.name))
		{
			Msger.PostNotification(((object)this), "ReturnBtnClickEvent");
		} else if (("InstructionBtnClickEvent" == _v.name)) {
			Viewer.InstructionPanel.active = true;
		} else if (("InstructionHideBtnClickEvent" == _v.name)) {
			Viewer.InstructionPanel.active = false;
		} else if (("Contribution_list" == _v.name)) {
			// Only builds a list when none is open. CloseList resets the field to null so a later
			// click can build it again.
			if (( List == null )) {
				List = new C_emozhili_list();
				List.Build(Msger);
			}
		} else {
			// Finds the pressed index by name. For example, "BtnClickEventx1" sets temp to 1 and
			// acts only if status[1] is true. temp is updated even when the button is disabled.
			for (int i = 0;i < 3; i++){
				if (("BtnClickEventx" + i) == _v.name)
				{
					temp = i;
					// The three branches differ only in their flag: index 0 checks windowShowFree,
					// 1 checks windowShowGold, 2 checks windowShowDim. If a window is already
					// open, a click with its flag set does nothing.
					if ((i == 0) && (status[i])) {
						if ((!(windowShowFree))) {
							Reflect.setField(EventDispatcher, "EventType", "click");
							Reflect.setField(EventDispatcher, "EventNode", "TongPanel");
							Reflect.setField(EventDispatcher, "EventFrom", "UIWuhon");
							Reflect.setField(EventDispatcher, "EventThingsName", "WuhonStrengthen");
							Reflect.setField(EventDispatcher, "EventParam", i);
							NotificationCenter.DefaultCenter().PostNotification(((object)this), "main_on_event", EventDispatcher);
						} else if (( MVC == null )) {
							MVC = new C_emozhili_free_practice();
							MVC.Build(Msger);
						}
					} else if ((i == 1) && (status[i])) {
						if ((!(windowShowGold))) {
							Reflect.setField(EventDispatcher, "EventType", "click");
							Reflect.setField(EventDispatcher, "EventNode", "TongPanel");
							Reflect.setField(EventDispatcher, "EventFrom", "UIWuhon");
							Reflect.setField(EventDispatcher, "EventThingsName", "WuhonStrengthen");
							Reflect.setField(EventDispatcher, "EventParam", i);
							NotificationCenter.DefaultCenter().PostNotification(((object)this), "main_on_event", EventDispatcher);
						} else if (( MVC == null )) {
							MVC = new C_emozhili_free_practice();
							MVC.Build(Msger);
						}
					} else if ((i == 2) && (status[i])) {
						if ((!(windowShowDim))) {
							Reflect.setField(EventDispatcher, "EventType", "click");
							Reflect.setField(EventDispatcher, "EventNode", "TongPanel");
							Reflect.setField(EventDispatcher, "EventFrom", "UIWuhon");
							Reflect.setField(EventDispatcher, "EventThingsName", "WuhonStrengthen");
							Reflect.setField(EventDispatcher, "EventParam", i);
							NotificationCenter.DefaultCenter().PostNotification(((object)this), "main_on_event", EventDispatcher);
						} else if (( MVC == null )) {
							MVC = new C_emozhili_free_practice();
							MVC.Build(Msger);
						}
					}
				}
			}
		}		
	}

	
	/// <summary>
	/// Destroys and clears the window so the next option click builds a fresh one.
	/// </summary>
	virtual public void  CloseMVC(Notification e)
	{
		if (( MVC != null )) {
			MVC.Destroy();
			MVC = null;
		}
	}
	
	virtual public void  CloseList(Notification e)
	{
		if (( List != null )) {
			List.Destroy();
			List = null;
		}
	}
	
	/// <summary>
	/// Names that match no branch are ignored. StrengthenWindowInfo and MemberInfo replies are
	/// passed to MVC and List, which must exist when they arrive.
	/// </summary>
	private void  on_gang_page_message_emozhili_come(Notification e)
	{
		M_lianmeng_emozhili self = this;
		
		object frompanel = Reflect.field(e.data, "EventParam");
		object cmd = Reflect.field(e.data, "EventThingsName");
		
		if (object.Equals(cmd, "StrengthenWindowInfo")) {
			self.SetWindowInfo(frompanel);
		} else if (object.Equals(cmd, "MemberInfo")) {
			self.SetMemberInfo(frompanel);
		} else if (object.Equals(cmd, "SoulStrengthenBtnState")) {
			self.initBtns(frompanel);
		} else if (object.Equals(cmd, "SoulInfo")) {
			SetInfo(frompanel);
		}
	}
	
	/// <summary>
	/// Expects an array of at least three booleans. True restores the button's colour, and false
	/// greys it and blocks its click in on_click.
	/// </summary>
	private void  initBtns(object _param)
	{
		bool tempState = new bool();
		
		for (int i = 0; i < 3; i++) {
			tempState = RuntimeServices.UnboxBoolean(HxArray.getChildByIndex((Array)_param, i));
			status[i] = tempState;
			
			if (tempState)
				Viewer.SetGrey[i].ResetColor();
			else
				Viewer.SetGrey[i].ChangeGrey();
		}
	}
	
	private void  on_HxPlayer_Info(Notification e)
	{
		object info_body = Reflect.field(e.data, "EventParam");
		
		// The field values are turned into strings by concatenation, so an empty prefix yields the
		// plain value.
		Viewer.Fighting.text = "总战力："+Reflect.field(info_body, "Power");
		Viewer.Diamond_num.text = ""+Reflect.field(info_body, "Gold");
		Viewer.Icon_num.text = ""+Reflect.field(info_body, "Money");
	}
	
	private void  SetWindowInfo(object info)
	{
		MVC.SetInfo(info);
	}
	
	private void  SetMemberInfo(object info)
	{
		List.SetInfo(info);
	}
	
	/// <summary>
	/// Loop counts come from the payload, so the viewer's Level, sprite, shining_sprite and
	/// Addition_num arrays must be at least that long.
	/// </summary>
	virtual public void  SetInfo(object info)
	{
		Viewer.PowerLabel.text = (string)RuntimeServices.Coerce(Reflect.field(info, "TongSoulNum"), typeof(string));
		object Balls_info = Reflect.field(info, "BallInfo");
		object Gang_additon = Reflect.field(info, "TongAddtion");
		int Balls_count = HxArray.getLength((Array)Balls_info);
		int Gang_count = HxArray.getLength((Array)Gang_additon);
		// The starting value is overwritten on the first pass through the loop.
		int sprite_state = 3;
		
		for (int i = 0;i < Balls_count; i++){
			Viewer.Level[i].text = "Lv."+Reflect.field(HxArray.getChildByIndex((Array)Balls_info, i), "Level");
			sprite_state = RuntimeServices.UnboxInt32(Reflect.field(HxArray.getChildByIndex((Array)Balls_info, i), "Shinning"));
			
			// A Shinning value of 1 only restores white, 2 also shows the glow, and any other
			// value leaves the sprite unchanged.
			if (sprite_state == 1) {
				Viewer.sprite[i].color = new Color(1,1,1);
			} else if (sprite_state == 2)  {
				Viewer.sprite[i].color = new Color(1,1,1);
				Viewer.shining_sprite[i].active = true;
			}
		}
		
		for (int i = 0;i < Gang_count; i++){
			// For example, an entry of 15 shows as "+15".
			Viewer.Addition_num[i].text = "+"+HxArray.getChildByIndex((Array)Gang_additon, i)+"";
		}
		
		// For example, a name X at level 3 shows as "【X】 3".
		Viewer.GangName.text = "【"+Reflect.field(info, "GangName")+"】"+" "+Reflect.field(info, "GangLevel");
	}
}
