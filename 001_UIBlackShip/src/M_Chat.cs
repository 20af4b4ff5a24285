/*
 * Drives a chat and friends panel. Each button click is packed into a dynamic event object with
 * the fields EventType, EventNode, EventThingsName, EventParam and EventFrom, then posted as
 * "main_on_event" on the default NotificationCenter. Replies come back as
 * "chat_page_on_message_come" and "on_HxFriendList_Init". These select a tab, destroy the current
 * rows through cleanData and build new chat or friend rows from an array of dynamic objects. A
 * player-info popup opens and closes through notifications on Msger, and palyerDate and type are
 * kept from viewPlayerInfo for the later ViewPlayerInfoCreate. Viewer and Msger must be assigned
 * before Start runs, because Start subscribes handlers on both.
 */
using System;
using System.Collections;
using UnityEngine;
using haxe.lang;


[Serializable]
public class M_Chat : MonoBehaviour{

	public V_Chat Viewer;
	public NotificationCenter Msger;

	/// <summary>
	/// Holds the C_ChatItem controllers made by initChatList so that cleanData can destroy them
	/// before the next list is built.
	/// </summary>
	ArrayList chatList;
	ArrayList friendList;
	/// <summary>
	/// Maps a tab index to the channel id sent with Get_Chat_Content. For example, tab 3 sends -1
	/// and tab 2 sends 4. setChannel and the channel-4 branch map ids back to these same indexes.
	/// </summary>
	int[] channelArr=new int[]{1,3,4,-1,5	};

	/// <summary>
	/// This is a tab index from 0 to 4, not a channel id, and it indexes TabLabel and TabBtns. It
	/// starts at 0, so clicking tab 0 before any reply posts nothing.
	/// </summary>
	int currentChannel;

	string palyerDate;
	string type;
	/// <summary>
	/// Non-null while the player-info popup is open. It keeps viewPlayerInfo from building a second
	/// one.
	/// </summary>
	C_ViewPlayerInfo c_palyer;

	// Use this for initialization
	public virtual void Start ()
	{
		this.chatList=new ArrayList();
		this.friendList=new ArrayList();
		// The observed names match handler methods declared in this class.
		NotificationCenter.DefaultCenter().AddObserver(this,"chat_page_on_message_come");
		NotificationCenter.DefaultCenter().AddObserver(this,"on_HxFriendList_Init");
		NotificationCenter.DefaultCenter().PostNotification(this,"CreatePerfabDone");
		this.addEventListerner();

	}

	void addEventListerner(){
		// Close and Send share on_click. The name carried here becomes the EventThingsName that
		// on_click posts.
		Viewer.CloseBtn.onClick.Add(new EventDelegate(this,"on_click",new MVCPassObject(Viewer.CloseBtn,"Hide")));
		Viewer.SendBtn.onClick.Add(new EventDelegate(this,"on_click",new MVCPassObject(Viewer.SendBtn,"Send_Chat_Content")));
		Viewer.AddFriendBtn.onClick.Add(new EventDelegate(this,"on_add_click",new MVCPassObject(Viewer.AddFriendBtn,"Add")));
		Viewer.PrivateChatBg.onClick.Add(new EventDelegate(this,"on_bg_click",new MVCPassObject(Viewer.PrivateChatBg,"PrivateChatBg")));
		// on_confirm_click ignores its argument, so the name carried here is unused.
		Viewer.PrivateChatConfirm.onClick.Add(new EventDelegate(this,"on_confirm_click",new MVCPassObject(Viewer.PrivateChatConfirm,"PrivateChatBg")));
		// Each tab carries its index as a string, which on_tab_click parses back to an int.
		for (int i=0;i<Viewer.TabBtns.Length;i++) Viewer.TabBtns[i].onClick.Add(new EventDelegate(this,"on_tab_click",new MVCPassObject(Viewer.TabBtns[i],i.ToString()))); 
		EventDelegate.Set(Viewer.ShowChat.onChange,new EventDelegate.Callback(this.ShowChatChange));
		// viewPlayerInfo is observed both here and on Msger; M_ChatItem posts it on Msger.
		NotificationCenter.DefaultCenter().AddObserver(this,"viewPlayerInfo");


		Msger.AddObserver(this,"viewPlayerInfo");
		Msger.AddObserver(this,"ViewPlayerInfoCreate");
		Msger.AddObserver(this,"ViewPlayerInfoClickEvent");

		// Restores the toggle from the stored SHUserInfo.IsOnlyChat setting.
		Viewer.ShowChat.value=SHUserInfo.IsOnlyChat;
		
	}

	/// <summary>
	/// Acts only when no popup is open. It builds the popup on Msger, hides this view and keeps the
	/// "param" and "type" fields. For example, M_ChatItem sends type "chat" with param
	/// "1,&lt;ProtoName&gt;".
	/// </summary>
	void viewPlayerInfo( Notification e){
		if (null==c_palyer){
			c_palyer=new C_ViewPlayerInfo();
			c_palyer.Build(Msger);
			Viewer.active=false;
			palyerDate=(string)Reflect.field(e.data,"param");
			type=(string)Reflect.field(e.data,"type");
		}


	}

	/// <summary>
	/// Closes the popup, shows this view again and clears the stored param. It does nothing if no
	/// popup is open.
	/// </summary>
	void ViewPlayerInfoClickEvent( Notification e){

		if(null!=c_palyer){
			
			c_palyer.Destroy();
			c_palyer=null;
			Viewer.active=true;
			palyerDate=null;
			NotificationCenter.DefaultCenter().PostNotification(this, "show_hide_maincore", true);	
		}
	}
	
	/// <summary>
	/// Forwards the stored param to the main module. If type is neither "chat" nor "friend", only
	/// EventType and EventParam are set.
	/// </summary>
	void ViewPlayerInfoCreate( Notification e){
		DynamicObject obj=new DynamicObject();
		Reflect.setField(obj,"EventType","click");
		
		
		if ("chat"==type){
			Reflect.setField(obj,"EventNode","Chat_Page");
			Reflect.setField(obj,"EventThingsName","Chat_Link_Clicked");
			Reflect.setField(obj,"EventFrom","UIChat_Page");
		}else if ("friend"==type){
			Reflect.setField(obj,"EventNode","Friend_Page");
			Reflect.setField(obj,"EventThingsName","CheckHero");	
			Reflect.setField(obj,"EventFrom","UIFriend_Page");
		}
		Reflect.setField(obj,"EventParam",palyerDate);
		NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",obj);
	}

	/// <summary>
	/// Copies the toggle into SHUserInfo.IsOnlyChat first, then reports the new value.
	/// </summary>
	public virtual void ShowChatChange()
	{
		SHUserInfo.IsOnlyChat=Viewer.ShowChat.value;
		DynamicObject obj=new DynamicObject();
		Reflect.setField(obj,"EventType","click");
		Reflect.setField(obj,"EventNode","Chat_Page");		
		Reflect.setField(obj,"EventThingsName","ShowChatOnly");
		Reflect.setField(obj,"EventParam",Viewer.ShowChat.value);
		Reflect.setField(obj,"EventFrom","UIChat_Page");
		NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",obj);

	}

	/// <summary>
	/// The typed name is sent and the field is cleared at once, without waiting for a reply.
	/// </summary>
	public virtual void on_confirm_click(MVCPassObject e)
	{
		DynamicObject obj=new DynamicObject();
		Reflect.setField(obj,"EventType","click");
		Reflect.setField(obj,"EventNode","Chat_Page");
		Reflect.setField(obj,"EventThingsName","Get_Private_Chat_Player");
		Reflect.setField(obj,"EventParam",Viewer.PrivateChatName.value);
		Reflect.setField(obj,"EventFrom","UIChat_Page");
		NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",obj);
		Viewer.PrivateChatName.value=string.Empty;
	}

	public virtual void on_add_click(MVCPassObject e)
	{
		DynamicObject obj=new DynamicObject();
		Reflect.setField(obj,"EventType","click");
		Reflect.setField(obj,"EventNode","Friend_Page");
		Reflect.setField(obj,"EventThingsName","Add");
		Reflect.setField(obj,"EventParam",Viewer.FriendName.value);
		Reflect.setField(obj,"EventFrom","UIFriend_Page");
		NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",obj);
	}

	public virtual void on_bg_click(MVCPassObject e)
	{
		Viewer.PrivateChat.SetActive(false);
	}

	/// <summary>
	/// currentChannel changes only when a reply arrives, so each click on another tab before the
	/// reply posts again. For example, tab 3 requests channel channelArr[3] = -1.
	/// </summary>
	public virtual void on_tab_click(MVCPassObject e)
	{
		int num=int.Parse(e.name);
		if (num!=currentChannel)
		{
			DynamicObject obj=new DynamicObject();
			Reflect.setField(obj,"EventType","click");
			Reflect.setField(obj,"EventNode","Chat_Page");		
			Reflect.setField(obj,"EventThingsName","Get_Chat_Content");
			Reflect.setField(obj,"EventParam",channelArr[num]);
			Reflect.setField(obj,"EventFrom","UIChat_Page");
			NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",obj);
		}
	}

	/// <summary>
	/// Both Close ("Hide") and Send post the input text and then clear it, so closing also clears
	/// any typed text.
	/// </summary>
	public virtual void on_click(MVCPassObject e)
	{
		string eventName=e.name;
		DynamicObject obj=new DynamicObject();
		Reflect.setField(obj,"EventType","click");
		Reflect.setField(obj,"EventNode","Chat_Page");
		Reflect.setField(obj,"EventThingsName",eventName);
		Reflect.setField(obj,"EventParam",Viewer.ChatInput.value);
		Reflect.setField(obj,"EventFrom","UIChat_Page");
		NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",obj);
		Viewer.ChatInput.value=string.Empty;
	}

	public virtual void chat_page_on_message_come(Notification e)
	{
		string eventName=(string)Reflect.field(e.data,"EventThingsName");
			switch (eventName)
			{
				case "Get_Chat_Content":
					DynamicObject contentData=(DynamicObject)Reflect.field(e.data,"EventParam");
					int channel=Convert.ToInt32(Reflect.field(contentData,"Channel"));
					// Channel 4 is handled here instead of in setChannel because its label can
					// show the private receiver's name rather than the tab label. It maps to tab
					// 2.
					if (4==channel)
					{
					currentChannel=2;
					Viewer.ChatDown.SetActive(true);
					Viewer.FriendDown.SetActive(false);
					this.cleanData();
					string receiver=(string)Reflect.field(Reflect.field(contentData,"PrivateInfo"),"Receiver");
						// An empty Receiver shows the tab label; any other value is shown as the
						// channel name.
						if (receiver==string.Empty) Viewer.ChannelName.text=Viewer.TabLabel[currentChannel].text;
						else Viewer.ChannelName.text=receiver;
					// Moves the selection highlight to the selected tab's x position and keeps its
					// y and z.
					float xpos=Viewer.TabBtns[currentChannel].transform.localPosition.x;
					Vector3 pos=Viewer.SelectEffect.localPosition;
					pos.x=xpos;
					Viewer.SelectEffect.localPosition=pos;
					}else
					{
						this.setChannel(channel);
					}

					// Rows are built after the branches above have set up the tab.
					this.initChatList(Reflect.field(contentData,"Content"));

				break;
				case "Get_Private_Chat_Player":
					// When Active is true the private-chat panel is shown. When false, the panel
					// is hidden and Name becomes the channel label.
					DynamicObject panelData=(DynamicObject)Reflect.field(e.data,"EventParam");
					bool active=Convert.ToBoolean(Reflect.field(panelData,"Active"));
					if (!active) Viewer.ChannelName.text=(string)Reflect.field(panelData,"Name");
					Viewer.PrivateChat.SetActive(active);

				break;
				case "Hide":
					NotificationCenter.DefaultCenter().PostNotification(this,"show_hide_maincore",true);
					NotificationCenter.DefaultCenter().PostNotification(this,"SwitchState", WIN_ID.MainGUI);
				break;
			default:
			break;

			}
	}

	/// <summary>
	/// "Init" removes every chat and friend row before building friend rows, so the two list kinds
	/// never mix after this call.
	/// </summary>
	public virtual void on_HxFriendList_Init(Notification e)
	{
		string paramName=(string)Reflect.field(e.data,"EventThingsName");
		switch (paramName)
		{
			case "Init":
				this.cleanData();
				this.initFriendList(Reflect.field(e.data,"EventParam"));
			break;
			case "Hide":
				NotificationCenter.DefaultCenter().PostNotification(this,"SwitchState", WIN_ID.MainGUI);
			break;
		default:
			break;
		}
	}

	/// <summary>
	/// Maps a channel id back to a tab index, the reverse of channelArr, and switches between the
	/// chat and friend bottom bars. An id other than -1, 1, 3 or 5 leaves currentChannel unchanged
	/// but still refreshes the label and the highlight.
	/// </summary>
	void setChannel(int _channel)
	{
		int num=_channel;
		switch(num)
		{
			case -1:
				this.currentChannel=3;
				Viewer.ChatDown.SetActive(false);
				Viewer.FriendDown.SetActive(false);
				this.cleanData();
			break;
			case 1:
				this.currentChannel=0;
				Viewer.ChatDown.SetActive(true);
				Viewer.FriendDown.SetActive(false);
				this.cleanData();
			break;
			case 3:
				this.currentChannel=1;
				Viewer.ChatDown.SetActive(true);
				Viewer.FriendDown.SetActive(false);
				this.cleanData();
			break;

			// Channel 5 shows the friend controls and does not call cleanData.
			case 5:
				this.currentChannel=4;
				Viewer.ChatDown.SetActive(false);
				Viewer.FriendDown.SetActive(true);
			break;
		}
		Viewer.ChannelName.text=Viewer.TabLabel[currentChannel].text;
		float xpos=Viewer.TabBtns[currentChannel].transform.localPosition.x;
		Vector3 pos=Viewer.SelectEffect.localPosition;
		pos.x=xpos;
		Viewer.SelectEffect.localPosition=pos;
	}

	/// <summary>
	/// Stacks rows downward from y = 280, each placed at the running height. InitData returns each
	/// row's height, which is then subtracted. For example, heights 110 and 130 put the first two
	/// rows at 280 and 170, and the next at 40.
	/// </summary>
	void initChatList(System.Object _list)
	{
		int count=HxArray.getLength((Array)_list);
		DynamicObject obj=null;
		Transform target=null;
		C_ChatItem c_item=null;
		M_ChatItem m_item=null;
		float listHeight=280;
		for (int i=0;i<count;i++)
		{
			obj=(DynamicObject)HxArray.getChildByIndex((Array)_list,i);
			// IsSelf selects the right-side prefab; all other messages use the left one.
			if (Convert.ToBoolean(Reflect.field(obj,"IsSelf"))) target=(Transform)GameObject.Instantiate(Viewer.ChatItem_right) ;
			else target=(Transform)GameObject.Instantiate(Viewer.ChatItem_Left) ;
			target.parent=Viewer.ParentList;
			float temp_float=listHeight;
			Vector3 temp_vec=target.localPosition;
			temp_vec.y=temp_float;
			target.localPosition=temp_vec;target.localScale=Vector3.one;
			c_item=new C_ChatItem();
			c_item.Build(Msger,target.gameObject,this.transform);
			// The item's modeler is read only after Build has been called with the new GameObject.
			m_item=c_item.modeler.GetComponent<M_ChatItem>();
			listHeight-=m_item.InitData(obj);
			chatList.Add(c_item);
		}
		// A bottom pivot keeps the last rows in view.
		Viewer.scrollview.contentPivot=UIWidget.Pivot.Bottom;
		Viewer.scrollview.ResetPosition();
	}

	void initFriendList(System.Object _list)
	{
		int count=HxArray.getLength((Array)_list);
		DynamicObject obj=null;
		Transform target=null;
		C_FriendItem c_item=null;
		M_FriendItem m_item=null;
		 for (int i=0;i<count;i++)
		 {
			obj=(DynamicObject)HxArray.getChildByIndex((Array)_list,i);
			target=(Transform)GameObject.Instantiate(Viewer.FriendItem) ;
			target.parent=Viewer.ParentList;
			// Friend rows use a fixed 140 step: i = 0 sits at 280, i = 1 at 140 and i = 2 at 0.
			int temp_float=280-i*140;
			Vector3 temp_vec=target.localPosition;
			temp_vec.y=temp_float;
			target.localPosition=temp_vec;
			target.localScale=Vector3.one;
			c_item=new C_FriendItem();
			c_item.Build(Msger,target.gameObject,this.transform);
			m_item=c_item.modeler.GetComponent<M_FriendItem>();
			m_item.InitData(obj);
			friendList.Add(c_item);
		 }
		Viewer.scrollview.contentPivot=UIWidget.Pivot.Top;
		Viewer.scrollview.ResetPosition();

	}

	/// <summary>
	/// Destroys every chat and friend controller first, then empties both lists, so the next build
	/// starts with no stale entries.
	/// </summary>
	void cleanData()
	{
		int i=0; 
		C_ChatItem c_item=null;
		C_FriendItem c_friendItem=null;
		for (i=0;i<chatList.Count;i++)
		{
			c_item=(C_ChatItem)chatList[i];
			c_item.Destroy();
		}
		for (i=0;i<friendList.Count;i++)
		{
			c_friendItem=(C_FriendItem)friendList[i];
			c_friendItem.Destroy();
		}
		chatList.Clear();
		friendList.Clear();
	}




}
