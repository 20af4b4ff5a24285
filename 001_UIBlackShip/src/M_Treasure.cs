/*
 * Drives the money tree screen: it fills the bound view's labels from notifications, turns its
 * four button clicks into event objects posted as main_on_event, and shows a confirmation dialog
 * when a tip notification asks for one. Init must run first; it registers the notification
 * handlers, wires the buttons and fills the currency labels. The dialog is built with Msger, which
 * is also the center where this class listens for GoldTipsConfirm and GoldTipsCancel; everything
 * else goes through the default center. The c_GoldTips and isPopTips fields are shared between the
 * tip handler, the confirm and cancel handlers and the guide handlers.
 */
using System;
using haxe.lang;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class M_Treasure : MonoBehaviour {
	public V_Treasure Viewer;			//绑定View
	public NotificationCenter Msger;	//通知中心
    /// <summary>
    /// The confirmation dialog most recently built; null until the first tip that shows one
    /// arrives. A new instance is built for each dialog shown rather than reusing the old one.
    /// </summary>
    private C_GoldTips c_GoldTips;      
    /// <summary>
    /// Set from the data of the last GoldTipsConfirm; while true, a tip that asks for confirmation
    /// is answered at once without showing the dialog. It starts false, so the first such tip shows
    /// the dialog.
    /// </summary>
    private bool isPopTips;

    public M_Treasure() {
    }
	
	// Use this for initialization

    public virtual void Init () {
		// The guide handlers are registered before CreatePerfabDone is posted, so a guide request
		// sent in reply to that notice already has a receiver.
		NotificationCenter.DefaultCenter().AddObserver(this,"getGuidePos");
		NotificationCenter.DefaultCenter().AddObserver(this,"GuideClick");
		
		NotificationCenter.DefaultCenter().PostNotification(this,"CreatePerfabDone");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxMoneyTreeInfo");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxSystemTipShowClose");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxPlayer_Info");
		//UIEvent
        Viewer.ReturnBtn.onClick.Add(
            new EventDelegate(this, "on_click", 
                new MVCPassObject(this, "ReturnBtn")));

        // As with ReturnBtn above, each button's delegate carries a name that on_click matches to
        // pick the event fields.
        Viewer.TryX10Btn.onClick.Add(
           new EventDelegate(this, "on_click",
               new MVCPassObject(this, "TryX10Btn")));

        Viewer.TryBtn.onClick.Add(
           new EventDelegate(this, "on_click",
               new MVCPassObject(this, "TryBtn")));
        Viewer.VIPBtn.onClick.Add(
            new EventDelegate(this, "on_click",
                new MVCPassObject(this, "VIPBtn")));
		//个性事件注册
        Msger.AddObserver(this, "GoldTipsConfirm");
        Msger.AddObserver(this, "GoldTipsCancel");
		//初始化视图层状态
        InitView();
	}
    /// <summary>
    /// Tears down the confirmation dialog if one was ever built; the observers registered in Init
    /// are not removed here.
    /// </summary>
    public virtual void Destroy() {
        if (null != this.c_GoldTips) {
            this.c_GoldTips.Destroy();
        }
    }
	//server call back
	void getGuidePos(Notification e)
	{
		// Guide requests carry a type and a param; only the Treasure type is handled, and param
		// picks which on-screen target is meant.
		int type = RuntimeServices.UnboxInt32(Reflect.field(e.data,"type"));
		if(type == (int)GuideType.Treasure)
		{
			string index = (string)Reflect.field(e.data,"param");
			if(index == "oneTry")
			{
				NotificationCenter.DefaultCenter().PostNotification(this,"setGuidePos",Viewer.TryBtn.transform.position);
			}
			else if(index == "confirmTry")
			{
				// The confirm target exists only once a dialog has been built; with no dialog no
				// position is posted, so the requester gets no reply.
				if(c_GoldTips != null)
				{
					M_GoldTips modeler = c_GoldTips.modeler.GetComponent<M_GoldTips>();
					NotificationCenter.DefaultCenter().PostNotification(this,"setGuidePos",modeler.getGuidePos());
				}
			}
		}
	}
	
	void GuideClick(Notification e)
	{
		int type = RuntimeServices.UnboxInt32(Reflect.field(e.data,"type"));
		if(type == (int)GuideType.Treasure)
		{
			string index = (string)Reflect.field(e.data,"param");
			if(index == "oneTry")
			{
				// Runs the same path as a real press of the Try button, so the guide posts the
				// same event a player's click would.
				on_click(new MVCPassObject(this,"TryBtn"));
			}
			else if(index == "confirmTry")
			{
				if(c_GoldTips != null)
				{
					M_GoldTips modeler = c_GoldTips.modeler.GetComponent<M_GoldTips>();
					// Calls the dialog's click handler with the name confirm, as if that button
					// were pressed.
					modeler.on_click(new MVCPassObject(this,"confirm"));
				}
			}
		}
	}
	
	
	
	// on_* for ui events
	
	public virtual void on_click(MVCPassObject e) 
	{
        // Built fresh for each click and filled with five fields naming the source window, module,
        // event type, parameter and triggered action; all four buttons leave EventParam null. A
        // name with no branch below still posts, with an empty object.
        DynamicObject UIEvent = new DynamicObject();

        if (e.name == "ReturnBtn") {
            Reflect.setField(UIEvent, "EventFrom", "UIAdventure");			// UI原生名称
            Reflect.setField(UIEvent, "EventNode", "Menu");					// 功能模块名称
            Reflect.setField(UIEvent, "EventType", "click");				// 事件类型
            Reflect.setField(UIEvent, "EventParam", null);					// 过程参数
            Reflect.setField(UIEvent, "EventThingsName", "Show");			// 触发事件名
        } else if (e.name == "TryX10Btn") {
            Reflect.setField(UIEvent, "EventFrom", "UIMoneyTree");			// UI原生名称
            Reflect.setField(UIEvent, "EventNode", "MoneyTree");			// 功能模块名称
            Reflect.setField(UIEvent, "EventType", "click");				// 事件类型
            Reflect.setField(UIEvent, "EventParam", null);					// 过程参数
            Reflect.setField(UIEvent, "EventThingsName", "HandMoneyTen");	// 触发事件名
        } else if (e.name == "TryBtn") {
            Reflect.setField(UIEvent, "EventFrom", "UIMoneyTree");			// UI原生名称
            Reflect.setField(UIEvent, "EventNode", "MoneyTree");			// 功能模块名称
            Reflect.setField(UIEvent, "EventType", "click");				// 事件类型
            Reflect.setField(UIEvent, "EventParam", null);					// 过程参数
            Reflect.setField(UIEvent, "EventThingsName", "HandMoney");		// 触发事件名
        } else if (e.name == "VIPBtn") {
            Reflect.setField(UIEvent, "EventFrom", "UIVip");        // UI原生名称
            Reflect.setField(UIEvent, "EventNode", "Vip");        // 功能模块名称
            Reflect.setField(UIEvent, "EventType", "click");   // 事件类型
            Reflect.setField(UIEvent, "EventParam", null);     // 过程参数
            Reflect.setField(UIEvent, "EventThingsName", "Show");   // 触发事件名
        }
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", UIEvent);
    }
    public virtual void on_HxSystemTipShowClose(Notification e) {
        object param = e.data;
        object thingsName = Reflect.field(param, "EventThingsName");
        // A Hide notice ends here; any other EventThingsName is handled as a request to show a
        // tip, read from EventParam.TipString and EventParam.IsTip.
        if(RuntimeServices.EqualityOperator(thingsName, "Hide")){
			return;
		}
		object Param = Reflect.field(e.data, "EventParam");
        object tipString = Reflect.field(Param, "TipString");
        object isTip = Reflect.field(Param, "IsTip");
        if (RuntimeServices.ToBool(isTip)) {//弹出二次确认窗口
            // Once a confirm has stored true in isPopTips, the dialog is skipped and the same Sure
            // event that GoldTipsConfirm sends is posted asynchronously instead.
            if (!isPopTips) {
                c_GoldTips = new C_GoldTips();
                c_GoldTips.Build(Msger);
                M_GoldTips modeler = c_GoldTips.modeler.GetComponent<M_GoldTips>();
                modeler.SetTips((string)tipString);
            } else {
                DynamicObject UIEvent = new DynamicObject();
                Reflect.setField(UIEvent, "EventType", "click");            // 事件类型
                Reflect.setField(UIEvent, "EventNode", "MoneyTree");                 // 功能模块名称
				Reflect.setField(UIEvent, "EventFrom", "UISystemTip");              // 窗口名
				Reflect.setField(UIEvent, "EventParam", null);                      // 过程参数
                Reflect.setField(UIEvent, "EventThingsName", "Sure");   // 触发事件名
                NotificationCenter.DefaultCenter().AsynPostNotification(this, "main_on_event", UIEvent);
            }
        } else {//弹出不需要显示勾选是否弹出窗口

            // Without IsTip the dialog is still shown, but SetSelectActive(false) hides its
            // selection element.
            c_GoldTips = new C_GoldTips();
            c_GoldTips.Build(Msger);
            var modeler = c_GoldTips.modeler.GetComponent<M_GoldTips>();
            modeler.SetTips((string)tipString);
            modeler.SetSelectActive(false);
        }
    }

    public virtual void on_HxMoneyTreeInfo(Notification e) {
        object param = e.data;
        object thingsName = Reflect.field(param, "EventThingsName");
        // Init fills the counters: RestCount shows num/maxNum, e.g. Num 3 and MaxNum 10 give 3/10.
        // Contents and Power are joined by string concatenation, so a null field becomes empty
        // text.
        if (RuntimeServices.EqualityOperator(thingsName, "Init")) {
            object ThingParam = Reflect.field(param, "EventParam");
            int num = RuntimeServices.UnboxInt32(Reflect.field(ThingParam, "Num"));
            int maxNum = RuntimeServices.UnboxInt32(Reflect.field(ThingParam, "MaxNum"));
            object contents = Reflect.field(ThingParam, "Contents");
            object power = Reflect.field(ThingParam, "Power");

            Viewer.RestCount.text = num + "/" + maxNum;
            Viewer.Des.text = contents + "";
            Viewer.TotalPower.text = "总战力: " + power;
        }
        else if (RuntimeServices.EqualityOperator(thingsName, "HangSuccess")) {
            // Turning the effect off and then on re-enables it even when it is already active, so
            // each HangSuccess triggers it again.
            Viewer.InitEffect.SetActive(false);
            Viewer.InitEffect.SetActive(true);
        }
    }
    
    public virtual void GoldTipsConfirm(Notification e) {
        // e.data must be a boxed boolean; it decides whether later IsTip prompts skip the dialog.
        this.isPopTips = RuntimeServices.UnboxBoolean( e.data);
        DynamicObject UIEvent = new DynamicObject();
        Reflect.setField(UIEvent, "EventType", "click");            // 事件类型
        Reflect.setField(UIEvent, "EventNode", "MoneyTree");                 // 功能模块名称
        Reflect.setField(UIEvent, "EventFrom", "UISystemTip");              // 窗口名
        Reflect.setField(UIEvent, "EventParam", null);                      // 过程参数
        Reflect.setField(UIEvent, "EventThingsName", "Sure");   // 触发事件名
        NotificationCenter.DefaultCenter().AsynPostNotification(this, "main_on_event", UIEvent);
        // The dialog is destroyed only after the Sure event has been queued.
        this.c_GoldTips.Destroy();
    }
    
    public virtual void GoldTipsCancel(Notification e) {
        this.c_GoldTips.Destroy();
    }
	// UI callback
	
	public virtual void InitView()
	{
        // Seeds the currency labels from locally held values; on_HxPlayer_Info later overwrites
        // them with notified values. Diamond shows gold and Money shows copper.
        Viewer.Diamond.text = UtilTools.GetUserGold() + "";
        Viewer.Money.text = UtilTools.GetUserCopper() + "";
    }
    private void on_HxPlayer_Info(Notification e) {
        object param = e.data;
        object ThingParam = Reflect.field(param, "EventParam");
        object Money = Reflect.field(ThingParam, "Money");
        object Gold = Reflect.field(ThingParam, "Gold");
        object power = Reflect.field(ThingParam, "Power");
        // Same mapping as InitView: Gold goes to Diamond and Money to Money, and TotalPower is
        // refreshed here as well as in on_HxMoneyTreeInfo.
        Viewer.Diamond.text = Gold + "";
        Viewer.Money.text = Money + "";
        Viewer.TotalPower.text = "总战力: " + power;
    }
}
