/*
 * Runs the detail panel for one sweep target. SetInfo stores its cost, node and difficulty, which
 * the one-time and ten-times buttons send back as a sweep request. The clear-cooldown button asks
 * for "SweepCool". The reply comes back over Msger as "SystemTipInit" and opens a gold-cost
 * dialog, whose confirm sends "Sure" and whose cancel only closes it. Sweep results arriving as
 * "SweepSuccessInit" each spawn a success popup. Unlike the sweep screen, this panel posts its
 * events synchronously.
 */
using UnityEngine;
using haxe.lang;
using System;

[Serializable]
public class M_SweepOperation : MonoBehaviour
{
    public V_SweepOperation Viewer;
    public NotificationCenter Msger;
    private string difficulty;
    private string node;
    private int costPhysical;
    /// <summary>
    /// At most one gold-cost dialog exists at a time. The field is cleared on confirm and on
    /// cancel, so a later prompt can open a new one.
    /// </summary>
    private C_GoldTips c_tips;

    public virtual void AddEvent() 
	{
        Viewer.HideClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "HideClick")));
        Viewer.OneTimesClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "OneTimesClick")));
        Viewer.TenTimesClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "TenTimesClick")));
        Viewer.ClearTimesClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "ClearTimesClick")));
        Msger.AddObserver(this, "SystemTipInit");
        Msger.AddObserver(this, "GoldTipsConfirm");
        Msger.AddObserver(this, "GoldTipsCancel");
        Msger.AddObserver(this, "SweepSuccessInit");
    }

    public virtual void Start()
    {
        AddEvent();
    }

    /// <summary>
    /// Plain method, not a Unity message, that closes an open gold-cost dialog. It does not clear
    /// c_tips.
    /// </summary>
    public virtual void Destroy() 
	{
        if (null != c_tips)
            c_tips.Destroy();
    }

    /// <summary>
    /// Each result spawns a new popup under SweepSuccessParent and hands it the reward data.
    /// Earlier popups are not removed here.
    /// </summary>
    private void SweepSuccessInit(Notification e)
    {
        Transform item = GameObject.Instantiate(Viewer.SweepSuccessObj) as Transform;
        item.parent = Viewer.SweepSuccessParent;
        SweepSuccess _tips = item.GetComponent("SweepSuccess") as SweepSuccess;
        _tips.setRewards(e.data as DynamicObject);
    }

    /// <summary>
    /// Closes the dialog first, then forwards the notification data with "Sure" to the system-tip
    /// handler.
    /// </summary>
    private void GoldTipsConfirm(Notification e) 
	{
        if (null != c_tips)
        {
            c_tips.Destroy();
            c_tips = null;
        }
        sendMessage(e.data, "Sweep", "UISystemTip", "Sure");
    }

    private void GoldTipsCancel(Notification e) 
	{
        if (null != c_tips)
        {
            c_tips.Destroy();
            c_tips = null;
        }
    }

    public virtual void SetPhysical(int physical, int maxPhysical, int time) 
	{
        Viewer.Physical.text = physical + "/" + maxPhysical;
        // Uses 278 as the bar's full width, which differs from the 184 on the sweep screen.
        Viewer.PhysicalBar.width = UtilTools.getBarScaleData(physical, maxPhysical, 278);
    }

    public virtual void SetInfo(object _param) 
	{
        // costPhysical, node and difficulty are kept only to build the sweep requests in on_click,
        // so SetInfo must run before either sweep button works.
        costPhysical = (int)Reflect.field(_param, "manualNums");
        Viewer.SweeperIcon.spriteName = (string)Reflect.field(_param, "icon");
        Viewer.IsSp.text = UtilTools.GetIsSp((bool)Reflect.field(_param, "sp"));
        Viewer.Name.text = string.Empty + Reflect.field(_param, "itemName");
        Viewer.Rate.text = string.Empty + Reflect.field(_param, "probability");
        Viewer.CostPhysical.text = string.Empty + costPhysical;
        Viewer.CostHp.text = string.Empty + Reflect.field(_param, "bloodNums");
        Viewer.CostCoolTime.text = Reflect.field(_param, "costTimes") + "分钟";
        Viewer.Physical.text = string.Empty + Reflect.field(_param, "bloodNums");
        node = (string)Reflect.field(_param, "node");
        difficulty = (string)Reflect.field(_param, "difficulty");
    }

    /// <summary>
    /// The one-time and ten-times clicks send identical data and differ only in the action name,
    /// "Sweep" or "SweepTen". Hide goes through Msger to the sweep screen, which destroys this
    /// panel.
    /// </summary>
    public virtual void on_click(MVCPassObject _v) 
	{
        if ("HideClick" == _v.name)
            Msger.PostNotification(this, "SweepOperationHideClickEvent", null);
        else if ("OneTimesClick" == _v.name)
        {
            DynamicObject obj = new DynamicObject();
            Reflect.setField(obj, "manual", costPhysical);
            Reflect.setField(obj, "node", node);
            Reflect.setField(obj, "difficulty", difficulty);
            sendMessage(obj, "Sweep", "UISweep", "Sweep");
        }
        else if ("TenTimesClick" == _v.name)
        {
            DynamicObject obj = new DynamicObject();
            Reflect.setField(obj, "manual", costPhysical);
            Reflect.setField(obj, "node", node);
            Reflect.setField(obj, "difficulty", difficulty);
            sendMessage(obj, "Sweep", "UISweep", "SweepTen");
        }
        else if ("ClearTimesClick" == _v.name)
        {
            sendMessage(null, "Sweep", "UISweep", "SweepCool");
        }
    }
	
	public virtual void SetCoolTimeObjActive(bool flag) 
	{
        Viewer.CoolTimeObj.active = flag;
    }
	
	public virtual void SetCoolTimeText(string time) 
	{
        Viewer.CoolTime.text = time;
    }

    /// <summary>
    /// Opens the dialog only when none is open, and puts the cost from e.data into the prompt.
    /// Repeated prompts while a dialog is showing are ignored.
    /// </summary>
    private void SystemTipInit(Notification e) 
	{
        if (null == c_tips)
        {
            c_tips = new C_GoldTips();
            c_tips.Build(Msger);
            c_tips.SetTips("清除冷却时间需花费[00ffff]" + e.data + "钻石");
            c_tips.SetSelectActive(true);
        }
    }

    private void sendMessage(object _param, string _node, string _from, string _thingsName)
    {
        DynamicObject obj = new DynamicObject();
        Reflect.setField(obj, "EventType", "click");
        Reflect.setField(obj, "EventNode", _node);
        Reflect.setField(obj, "EventFrom", _from);
        Reflect.setField(obj, "EventThingsName", _thingsName);
        Reflect.setField(obj, "EventParam", _param);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", obj);
    }
}
