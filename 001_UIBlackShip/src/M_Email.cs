    /*
     * Drives the mail window by turning button clicks into "main_on_event" notifications on the
     * default NotificationCenter, and turning incoming "on_HxMailAccept", "on_HxMailGetAccept" and
     * "on_HxMailWriteAccept" notifications into screen updates. Clicks only post requests. The
     * highlighted tab, the mail list and the bottom buttons change only when a reply notification
     * arrives. Each "Init" list reply rebuilds the list as C_EmailItem instances that are all
     * built with the same Msger, which carries the select-all and cancel broadcasts to every row.
     * The detail view is a separate C_EmailDetail, built on a detail "Init" reply and destroyed on
     * a detail "Hide" or in Destroy.
     */
    using System;
using System.Collections.Generic;
using UnityEngine;
using UnityScript.Lang;
using DynamicObject = haxe.lang.DynamicObject;

[System.Serializable]
public class M_Email : MonoBehaviour {
	public V_Email Viewer;
	public NotificationCenter Msger;
	/// <summary>
	/// Index of the highlighted tab into tabName and the Viewer tab arrays. Start sets it to 0, and
	/// after that only changeTypeToTab changes it, when an Init reply arrives.
	/// </summary>
	private int currentTab;
	/// <summary>
	/// Rows in the order of the last Mails array. The "Reset" reply looks them up by position.
	/// </summary>
	private List<C_EmailItem> mailList;
	private C_EmailDetail detailEmail;
	/// <summary>
	/// Maps tab index to event name. on_tab_click sends these names, and changeTypeToTab maps a
	/// reply's Type back to an index, so this order must match Viewer.TabBtns and the tab sprite,
	/// button and label arrays.
	/// </summary>
	private string[] tabName = new string[]{"All", "System", "Private"};
	public M_Email () {}
	/// <summary>
	/// Tears down only the detail view, and only if one was built. The list rows are not touched
	/// here.
	/// </summary>
	public virtual void Destroy () {
		if (null != this.detailEmail)
		this.detailEmail.Destroy();
	}
	/// <summary>
	/// mailList is created before the observers are added, because an Init reply runs cleanList
	/// over it.
	/// </summary>
	public virtual void Start () {
		this.currentTab = 0;
		this.mailList = new List<C_EmailItem>();
		// Posted asynchronously with false. The list "Hide" reply later posts true synchronously.
		NotificationCenter.DefaultCenter().AsynPostNotification(this, "show_hide_maincore", false);
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxMailAccept");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxMailGetAccept");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxMailWriteAccept");
		NotificationCenter.DefaultCenter().PostNotification(this, "CreatePerfabDone");
		this.addEventListener();
	}
	void  addEventListener () {
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxPlayer_Info");
		this.Viewer.CloseBtn.onClick.Add(new EventDelegate(this, "on_close_click", 
		                                                   new MVCPassObject(this.Viewer.CloseBtn, "close"))
		                                 );
		// Each tab carries its own index as a string, which on_tab_click parses back. For example,
		// the third tab sends "2".
		for (int i = 0; i < this.Viewer.TabBtns.Length; i++) {
			this.Viewer.TabBtns[i].onClick.Add(new EventDelegate(this, "on_tab_click", 
			                                                     new MVCPassObject(this.Viewer.TabBtns[i], i.ToString()))
			                                   );
		}
		// SelectAll and Cancel go only to on_select_click, which broadcasts on Msger. Delete and
		// Write go out as "main_on_event" requests through on_click.
		this.Viewer.SelectAllBtn.onClick.Add(new EventDelegate(this, "on_select_click",
		                                                       new MVCPassObject(this.Viewer.SelectAllBtn, "SelectAll"))
		                                     );
		this.Viewer.CancelBtn.onClick.Add(new EventDelegate(this, "on_select_click",
		                                                    new MVCPassObject(this.Viewer.CancelBtn, "CancelSelect"))
		                                  );
		this.Viewer.DelectBtn.onClick.Add(new EventDelegate(this, "on_click",
		                                                    new MVCPassObject(this.Viewer.DelectBtn, "DeleteSelect"))
		                                  );
		this.Viewer.WriteBtn.onClick.Add(new EventDelegate(this, "on_click", 
		                                                   new MVCPassObject(this.Viewer.WriteBtn, "WriteMail"))
		                                 );
		this.Viewer.WriteClose.onClick.Add(new EventDelegate(this, "on_write_click", 
		                                                     new MVCPassObject(this.Viewer.WriteClose, "close"))
		                                   );
		this.Viewer.SendBtn.onClick.Add(new EventDelegate(this, "on_write_click", 
		                                                  new MVCPassObject(this.Viewer.SendBtn, "Send"))
		                                );
	}
	/// <summary>
	/// Refreshes the three currency labels from a player info notification. It reads the keys Gold,
	/// Money and Exploit, while initData fills the same labels from Gold, Copper and Geste.
	/// </summary>
	public virtual void on_HxPlayer_Info (Notification e) {
		DynamicObject data = ((DynamicObject)Reflect.field(e.data, "EventParam"));
		this.Viewer.GoldText.text = Reflect.field(data, "Gold").ToString();
		this.Viewer.CopperText.text = Reflect.field(data, "Money").ToString();
		this.Viewer.GesteText.text = Reflect.field(data, "Exploit").ToString();
	}
	/// <summary>
	/// Builds the write-panel request. close sends Hide with a null param. Send packs the receiver,
	/// title and content texts as GetPeople, Theme and Contain.
	/// </summary>
	public virtual void on_write_click (MVCPassObject e) {
		DynamicObject HxEvent = new DynamicObject();
		Reflect.setField(HxEvent, "EventType", "click");
		Reflect.setField(HxEvent, "EventNode", "Mail");
		Reflect.setField(HxEvent, "EventFrom", "UIMailWrite");
		if(e.name == "close")
		{
			Reflect.setField(HxEvent, "EventThingsName", "Hide");
			Reflect.setField(HxEvent, "EventParam", null);
		}
		else if(e.name == "Send")
		{
			DynamicObject data1 = new DynamicObject();
			Reflect.setField(data1, "GetPeople", this.Viewer.Receive.text);
			Reflect.setField(data1, "Theme", this.Viewer.Title.text);
			Reflect.setField(data1, "Contain", this.Viewer.Content.text);
			Reflect.setField(HxEvent, "EventParam", data1);
			Reflect.setField(HxEvent, "EventThingsName", "Send");
		}
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", HxEvent);
	}
	/// <summary>
	/// Broadcasts "SelectAll" or "CancelSelect" on Msger. Each M_EmailItem observing it sets its
	/// toggle to match.
	/// </summary>
	public virtual void on_select_click (MVCPassObject e) {
		this.Msger.PostNotification(this, "changeSelectValue", e.name);
	}
	/// <summary>
	/// Forwards the button's name unchanged as EventThingsName, so DelectBtn sends "DeleteSelect"
	/// and WriteBtn sends "WriteMail".
	/// </summary>
	public virtual void on_click (MVCPassObject e) {
		DynamicObject HxEvent = new DynamicObject();
		Reflect.setField(HxEvent, "EventType", "click");
		Reflect.setField(HxEvent, "EventNode", "Mail");
		Reflect.setField(HxEvent, "EventFrom", "UIMailAceept");
		Reflect.setField(HxEvent, "EventParam", null);
		Reflect.setField(HxEvent, "EventThingsName", e.name);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", HxEvent);
	}
	public virtual void on_close_click (MVCPassObject e) {
		DynamicObject HxEvent = new DynamicObject();
		Reflect.setField(HxEvent, "EventType", "click");
		Reflect.setField(HxEvent, "EventNode", "Mail");
		Reflect.setField(HxEvent, "EventFrom", "UIMailAceept");
		Reflect.setField(HxEvent, "EventParam", null);
		Reflect.setField(HxEvent, "EventThingsName", "Hide");
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", HxEvent);
	}
	/// <summary>
	/// Requests a tab only when it differs from the highlighted one. currentTab is not changed
	/// here; it changes when the Init reply carrying the new Type arrives. For example, clicking
	/// tab 1 while tab 0 is highlighted sends "System".
	/// </summary>
	public virtual void on_tab_click (MVCPassObject e) {
		int tabInt = int.Parse(e.name);
		if(tabInt != this.currentTab)
		{
			DynamicObject HxEvent = new DynamicObject();
			Reflect.setField(HxEvent, "EventType", "click");
			Reflect.setField(HxEvent, "EventNode", "Mail");
			Reflect.setField(HxEvent, "EventFrom", "UIMailAceept");
			Reflect.setField(HxEvent, "EventParam", null);
			Reflect.setField(HxEvent, "EventThingsName", this.tabName[tabInt]);
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", HxEvent);
		}
	}
	/// <summary>
	/// Dispatches list replies by EventThingsName. Names not handled here are ignored.
	/// </summary>
	public virtual void on_HxMailAccept (Notification e) {
		string name = Reflect.field(e.data, "EventThingsName") as string;
		if (name == "Init")
		this.initData(Reflect.field(e.data, "EventParam") as DynamicObject);
		else if (name == "Select")
		this.setDownBtns(Reflect.field(e.data, "EventParam") as DynamicObject);
		else if (name == "Hide")
		{
			NotificationCenter.DefaultCenter().PostNotification(this, "show_hide_maincore", true);
			NotificationCenter.DefaultCenter().PostNotification(this, "SwitchState", WIN_ID.System);
		}
		else if (name == "Reset")
		{
			// Reset marks one row as read. Its Index must be a valid position in mailList, meaning
			// the row's place in the last Mails array.
			DynamicObject hindexobj = Reflect.field(e.data, "EventParam") as DynamicObject;
			int index = Convert.ToInt32(Reflect.field(hindexobj, "Index"));
			C_EmailItem item = this.mailList[index];
			M_EmailItem ei = item.modeler.GetComponent<M_EmailItem>();
			ei.setRead();
		}
	}
	/// <summary>
	/// Dispatches detail-view replies. Init builds a fresh detail view from the param, and Hide
	/// destroys the current one.
	/// </summary>
	public virtual void on_HxMailGetAccept (Notification e) {
		string name = Reflect.field(e.data, "EventThingsName") as string;
		if (name == "Init")
		this.initDetailMail(Reflect.field(e.data, "EventParam") as DynamicObject);
		else if (name == "Hide")
		{
			if (null != this.detailEmail)
			this.detailEmail.Destroy();
		}
	}
	public virtual void on_HxMailWriteAccept (Notification e) {
		string name = Reflect.field(e.data, "EventThingsName") as string;
		if (name == "Init")
		{
			// The Init param is the receiver name, which is prefilled before the write panel is
			// shown.
			string recvName = Reflect.field(e.data, "EventParam") as string;
			this.initWriteMail(recvName);
		}
		else if (name == "Hide")
		{
			this.Viewer.WriteEamilObj.SetActive(false);
		}
	}
	void  initWriteMail (string _receiveName) {
		this.Viewer.Receive.text = _receiveName;
		this.Viewer.WriteEamilObj.SetActive(true);
	}
	/// <summary>
	/// The Init param carries the currency values, the Type that picks the highlighted tab, and the
	/// Mails array.
	/// </summary>
	void  initData (DynamicObject _data) {
		string type = Reflect.field(_data, "Type") as string;
		this.Viewer.GesteText.text = Reflect.field(_data, "Geste").ToString();
		this.Viewer.GoldText.text = Reflect.field(_data, "Gold").ToString();
		this.Viewer.CopperText.text = Reflect.field(_data, "Copper").ToString();
		this.setButtonState(type);
		this.initMailList(Reflect.field(_data, "Mails"));
	}
	/// <summary>
	/// Replaces the list. Old rows are destroyed first, then one prefab per mail is stacked
	/// downward 110 units apart from y 266, so mail 0 sits at 266 and mail 2 at 46.
	/// </summary>
	void  initMailList (object _list) {
		this.cleanList();
		int _len = HxArray.getLength(_list as Array);
		DynamicObject child = null;
		C_EmailItem it = null;
		M_EmailItem ei = null;
		Transform tranItem = null;
		for(int i = 0; i < _len; i++)
		{
			child = HxArray.getChildByIndex(_list as Array, i) as DynamicObject;
			tranItem = Instantiate(this.Viewer.EmailItem) as Transform;
			tranItem.parent = this.Viewer.EmailList;
			float posiY = (float)(266-110*i);
			Vector3 posi = tranItem.localPosition;
			posi.y = posiY;
			tranItem.localPosition = posi;
			tranItem.localScale = Vector3.one;
			it = new C_EmailItem();
			// Each row is built with the shared Msger and this transform, and its M_EmailItem is
			// then filled from that mail's data.
			it.Build(this.Msger, tranItem.gameObject, this.transform);
			ei = it.modeler.GetComponent<M_EmailItem>();
			ei.Init(child);
			this.mailList.Add(it);
		}
		// The scroll view is reset after every row is placed, so it starts at the top of the new
		// content.
		this.Viewer.EmailList.GetComponent<UIScrollView>().ResetPosition();
	}
	void  cleanList () {
		C_EmailItem it = null;
		for(int i = 0; i < this.mailList.Count; i++)
		{
			it = (C_EmailItem)this.mailList[i];
			it.Destroy();
		}
		this.mailList.Clear();
	}
	/// <summary>
	/// Builds a new detail view and fills it from the detail Init param.
	/// </summary>
	void  initDetailMail (DynamicObject _data) {
		this.detailEmail = new C_EmailDetail(); 
		this.detailEmail.Build();
		M_EmailDetail _modeler = this.detailEmail.modeler.GetComponent<M_EmailDetail>();
		_modeler.Init(_data);
	}
	/// <summary>
	/// AllState enables SelectAll. SelectState enables Cancel and Delete together.
	/// </summary>
	void  setDownBtns (DynamicObject _data) {
		bool allState = Convert.ToBoolean(Reflect.field(_data, "AllState"));
		bool selectState = Convert.ToBoolean(Reflect.field(_data, "SelectState"));
		this.setGreyButton(this.Viewer.SelectAllBtn.transform, allState);
		this.setGreyButton(this.Viewer.CancelBtn.transform, selectState);
		this.setGreyButton(this.Viewer.DelectBtn.transform, selectState);
	}
	/// <summary>
	/// When _notGrey is true, the sprite tint goes back to white and the UIButton is enabled. When
	/// it is false, the sprite is tinted blue and the UIButton component is disabled.
	/// </summary>
	void  setGreyButton (Transform _tran, bool _notGrey) {
		UISprite sprite = _tran.GetComponent<UISprite>();
		UIButton btn = _tran.GetComponent<UIButton>();
		if(_notGrey)
		{
			sprite.color = Color.white;
			btn.enabled = true;
		}
		else
		{
			sprite.color = Color.blue;
			btn.enabled = false;
		}
	}
	/// <summary>
	/// Order matters here: the old tab is reset before changeTypeToTab overwrites currentTab, and
	/// only then is the new tab highlighted. If Type matches no tab name, currentTab stays the same
	/// and that tab is reset and re-highlighted.
	/// </summary>
	void  setButtonState (string _type) {
		this.Viewer.TabSprite[this.currentTab].spriteName = "9_0001_btn_orange_b";
		this.Viewer.TabButton[this.currentTab].normalSprite = "9_0001_btn_orange_b";
		this.Viewer.TabLabel[this.currentTab].color = Color.grey;
		this.changeTypeToTab(_type);
		this.Viewer.TabSprite[this.currentTab].spriteName = "9_0001_btn_orange_a";
		this.Viewer.TabButton[this.currentTab].normalSprite = "9_0001_btn_orange_a";
		this.Viewer.TabLabel[this.currentTab].color = Color.white;
	}
	/// <summary>
	/// Linear search of tabName; for example, "Private" gives 2. No match leaves currentTab
	/// unchanged.
	/// </summary>
	void  changeTypeToTab (string _type) {
		for(int i = 0; i < this.tabName.Length; i++)
		{
			if(_type == this.tabName[i])
			{
				this.currentTab = i;
				break;
			}
		}
	}
}
