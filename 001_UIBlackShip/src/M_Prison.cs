/*
 * Drives a layered challenge screen. Start wires the buttons and subscribes to notifications, and
 * on_click turns button presses into event objects posted on the global "main_on_event" channel.
 * Incoming "Init" data is rendered by the Init_Data_Change coroutine. The isAutoStatu flag, set
 * from that data, is shared state: while it is true, every button except the explain pair posts a
 * warning instead of its event, and a render without HasEnd ends by posting a "reflDone" event. A
 * gold-tips dialog is built on demand on the local Msger center, and its confirm and cancel
 * notifications come back to this class.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;
using haxe.lang;
[Serializable]
public class M_Prison : MonoBehaviour
{
    /// <summary>
    /// Holds the labels, buttons and per-point arrays that Init_Data_Change indexes in step with
    /// the point list.
    /// </summary>
    public V_Prison Viewer;

    /// <summary>
    /// Local notification center; it is handed to the gold-tips dialog, and the dialog's confirm
    /// and cancel notifications arrive here through the observers added in Start.
    /// </summary>
    public NotificationCenter Msger;

    /// <summary>
    /// The open gold-tips dialog, or null once GoldTipsCancel has torn it down.
    /// </summary>
    private C_GoldTips c_GoldTips;

    /// <summary>
    /// Raw IsAuto value from the last Init data; only 0 turns isAutoStatu on.
    /// </summary>
    private int isAuto;

    /// <summary>
    /// True while the last Init data reported IsAuto 0; it blocks return, reset and both challenge
    /// buttons, and it lets reflesh post its event.
    /// </summary>
    private bool isAutoStatu;

    private bool isColorSet;

    private bool isPlay;


    public virtual void Start()
    {
        // Hides the main core view as soon as the screen starts; Init_Data_Change posts the same
        // again on each refresh.
        NotificationCenter.DefaultCenter().PostNotification(this, "show_hide_maincore", false);
        // Each name passed to AddObserver matches a handler method of this class below.
        NotificationCenter.DefaultCenter().AddObserver(this, "On_HxSuppressInfo");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxPlayer_Info");
        NotificationCenter.DefaultCenter().AddObserver(this, "On_HxSuppressTipShowClose");
        // Confirm and cancel are observed on Msger, the center the dialog is built with, not on
        // the default center.
        Msger.AddObserver(this, "GoldTipsConfirm");
        Msger.AddObserver(this, "GoldTipsCancel");
        // Each button passes an MVCPassObject whose name is the key on_click switches on.
        Viewer.ExplainBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(Viewer.ExplainBtn, "explain")));
        Viewer.ExplainHideBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(Viewer.ExplainHideBtn, "explainHide")));
        Viewer.ReturnBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(Viewer.ReturnBtn, "return")));
        Viewer.ResetProgressBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(Viewer.ResetProgressBtn, "resetProgress")));
        Viewer.AutoChallengeBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(Viewer.AutoChallengeBtn, "autoChallenge")));
        Viewer.ChallengeBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(Viewer.ChallengeBtn, "challenge")));
        // Posted last, once the observers and button handlers are all in place.
        NotificationCenter.DefaultCenter().PostNotification(this, "CreatePerfabDone");
    }

    /// <summary>
    /// Makes one event object per click. The explain buttons only toggle the panel. The other four
    /// either post a routed event on "main_on_event" or, during an auto challenge, hand the same
    /// object to warnMessage.
    /// </summary>
    private void on_click(MVCPassObject e)
    {
        DynamicObject obj = new DynamicObject();
        string funcName = (string)e.name;
        if (funcName == "explain")
        {
            Viewer.Explain.SetActive(true);
        }
        else if (funcName == "explainHide")
        {
            Viewer.Explain.SetActive(false);
        }
        else if (funcName == "return")
        {
            if (isAutoStatu)
            {
                warnMessage(obj);
            }
            else
            {
                Reflect.setField(obj, "EventFrom", "UIAdventure");
                Reflect.setField(obj, "EventNode", "Menu");
                Reflect.setField(obj, "EventType", "click");
                Reflect.setField(obj, "EventParam", null);
                Reflect.setField(obj, "EventThingsName", "Show");
                NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", obj);
            }
        }
        else if (funcName == "resetProgress")
        {
            // The reward text is cleared before the auto check, so it empties even when the reset
            // is refused.
            Viewer.RewardInfo.text = string.Empty;
            if (isAutoStatu)
            {
                warnMessage(obj);
            }
            else
            {
                Reflect.setField(obj, "EventFrom", "UISuppress");
                Reflect.setField(obj, "EventNode", "Suppress");
                Reflect.setField(obj, "EventType", "click");
                Reflect.setField(obj, "EventParam", null);
                Reflect.setField(obj, "EventThingsName", "Reset");
                NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", obj);
            }
        }
        else if (funcName == "autoChallenge")
        {
            if (isAutoStatu)
            {
                warnMessage(obj);
            }
            else
            {
                Reflect.setField(obj, "EventFrom", "UISuppress");
                Reflect.setField(obj, "EventNode", "Suppress");
                Reflect.setField(obj, "EventType", "click");
                // Both challenge buttons send the same "Challenge" event and differ only in
                // EventParam: 0 here, 1 for the single challenge button.
                Reflect.setField(obj, "EventParam", 0);
                Reflect.setField(obj, "EventThingsName", "Challenge");
                NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", obj);
            }
        }
        else if (funcName == "challenge")
        {
            if (isAutoStatu)
            {
                warnMessage(obj);
            }
            else
            {
                Reflect.setField(obj, "EventFrom", "UISuppress");
                Reflect.setField(obj, "EventNode", "Suppress");
                Reflect.setField(obj, "EventType", "click");
                Reflect.setField(obj, "EventParam", 1);
                Reflect.setField(obj, "EventThingsName", "Challenge");
                NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", obj);
            }
        }
    }

    public virtual void Destroy()
    {
        // Reuses the cancel handler with a null notification to tear down any open dialog; the
        // handler never reads its argument.
        this.GoldTipsCancel(null);
    }

    private void On_HxSuppressInfo(Notification e)
    {
        object EventParam = Reflect.field(e.data, "EventParam");
        object EventThingsName = Reflect.field(e.data, "EventThingsName");
        // Only "Init" payloads are acted on; any other EventThingsName is ignored.
        if (RuntimeServices.EqualityOperator(EventThingsName, "Init"))
        {
            // Runs as a coroutine because the fifth-position case waits for the scroll animation
            // and the refresh step waits one second.
            StartCoroutine(Init_Data_Change(EventParam));
        }
    }

    private System.Collections.IEnumerator Init_Data_Change(object initData)
    {
        NotificationCenter.DefaultCenter().PostNotification(this, "show_hide_maincore", false);
        object PointInfoList = Reflect.field(initData, "PointInfo");
        // hasEnd is read only in auto mode; outside it, hasEnd stays false, so reflesh is still
        // called but posts nothing.
        bool hasEnd = false;
        Viewer.Diamond.text = RuntimeServices.op_Addition(UtilTools.GetUserGold(), string.Empty);
        Viewer.Money.text = RuntimeServices.op_Addition(UtilTools.GetUserCopper(), string.Empty);
        Viewer.TotalPower.text = RuntimeServices.op_Addition("总战力:", Reflect.field(initData, "TotalPower"));
        // CurrentLayer must unbox as an int; it feeds both the label and the layout choice below.
        int currentLayer = RuntimeServices.UnboxInt32(Reflect.field(initData, "CurrentLayer"));
        Viewer.CurrentLayer.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("当前位置：第", currentLayer), "层（[00ff00]共160层）");
        Viewer.InformationTips.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("[ffffff]当前敌人：[ff6400]", Reflect.field(initData, "EnemyName")), "\n[ffffff]胜利奖励 :\n[ff6400]"), Reflect.field(initData, "RewardsDes")), "[ffffff]\n最高击破层 :"), Reflect.field(initData, "MaxLayer")), "\n宝石背包容量:"), Reflect.field(initData, "Capacity"));
        Viewer.RewardInfo.text = (string)Reflect.field(initData, "RewardInfo");
        isAuto = RuntimeServices.UnboxInt32(Reflect.field(initData, "IsAuto"));
        if (isAuto == 0)
        {
            isAutoStatu = true;
            hasEnd = RuntimeServices.UnboxBoolean(Reflect.field(initData, "HasEnd"));
        }
        else
        {
            isAutoStatu = false;
        }

        // The layer's place within a group of five picks the layout. Layer 7 gives 2, placing the
        // marker at (-202, 24). Layer 10 gives 0, shifting the scroll view up to y 440. A negative
        // layer gives a negative remainder and matches no branch.
        int currentPoint = currentLayer % 5;
        if (currentPoint == 0)
        {
            Viewer.ScrollView.localPosition = new Vector3(0, 440, 0);
            Viewer.Fuben_mc.localPosition = new Vector3(168, -200, 0);
        }
        else if (currentPoint == 1)
        {
            Viewer.ScrollView.localPosition = new Vector3(0, 0, 0);
            Viewer.Fuben_mc.localPosition = new Vector3(168, 247, 0);
        }
        else if (currentPoint == 2)
        {
            Viewer.ScrollView.localPosition = new Vector3(0, 0, 0);
            Viewer.Fuben_mc.localPosition = new Vector3(-202, 24, 0);
        }
        else if (currentPoint == 3)
        {
            Viewer.ScrollView.localPosition = new Vector3(0, 0, 0);
            Viewer.Fuben_mc.localPosition = new Vector3(168, -200, 0);
        }
        else if (currentPoint == 4)
        {
            // Remainder 4 hides the marker, plays the scroll animation, waits 1.5 seconds and then
            // shows the marker at its new spot; the scroll view position is left to the animation.
            Viewer.Fuben_mc.gameObject.SetActive(false);
            this.play_scrollView_animation();
            yield return new WaitForSeconds(1.5f);
            Viewer.Fuben_mc.localPosition = new Vector3(-202, 24, 0);
            Viewer.Fuben_mc.gameObject.SetActive(true);
        }
        // Viewer.Layers, Icons, IconNames and Border must each hold at least as many entries as
        // PointInfoList, since all are indexed by the same i.
        for (int i = 0; i < HxArray.getLength((Array)PointInfoList); i++)
        {
            object PointInfo = HxArray.getChildByIndex((Array)PointInfoList, i);
            Viewer.Layers[i].text = RuntimeServices.op_Addition(Reflect.field(PointInfo, "Layer"), string.Empty);
            int colorStatus = RuntimeServices.UnboxInt32(Reflect.field(PointInfo, "Status"));
            Viewer.Icons[i].spriteName = (string)Reflect.field(PointInfo, "HeadPoint");
            // Status 2 tints the icon and border blue and shows the plain name; any other status
            // keeps them white and colour-prefixes the name.
            if (colorStatus == 2)
            {
                Viewer.Icons[i].color = Color.blue;
                Viewer.IconNames[i].text = (string)Reflect.field(PointInfo, "PointName");
                Viewer.Border[i].color = Color.blue;
            }
            else
            {
                Viewer.Icons[i].color = Color.white;
                Viewer.IconNames[i].text = RuntimeServices.op_Addition("[ff6400]", Reflect.field(PointInfo, "PointName"));
                Viewer.Border[i].color = Color.white;
            }
        }
        // After a one-second pause the refresh step runs, unless the auto run reported HasEnd.
        if (!hasEnd)
        {
            yield return new WaitForSeconds(1);
            reflesh();
        }
    }

    private void reflesh()
    {
        // Posts "reflDone" only in auto mode; otherwise the call does nothing.
        if (isAutoStatu)
        {
            DynamicObject obj = new DynamicObject();
            Reflect.setField(obj, "EventFrom", "UISuppress");
            Reflect.setField(obj, "EventNode", "Suppress");
            Reflect.setField(obj, "EventType", "click");
            Reflect.setField(obj, "EventParam", null);
            Reflect.setField(obj, "EventThingsName", "reflDone");
            NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", obj);
        }
    }

    private void play_scrollView_animation()
    {
        // The ScrollView transform must carry an Animation component with a clip named
        // "Animation1".
        Viewer.ScrollView.GetComponent<Animation>().Play("Animation1");
    }

    private void on_HxPlayer_Info(Notification e)
    {
        // Expects EventParam to hold Money, Gold and Power. Gold goes to the Diamond label,
        // matching the GetUserGold value shown at Init.
        object sendObj = e.data;
        object momObj = Reflect.field(sendObj, "EventParam");
        object Value_Money = Reflect.field(momObj, "Money");
        object Value_Gold = Reflect.field(momObj, "Gold");
        object ValuePower = Reflect.field(momObj, "Power");
        Viewer.Diamond.text = RuntimeServices.op_Addition(Value_Gold, string.Empty);
        Viewer.Money.text = RuntimeServices.op_Addition(Value_Money, string.Empty);
        Viewer.TotalPower.text = RuntimeServices.op_Addition("总战力: ", ValuePower);
    }

    private void On_HxSuppressTipShowClose(Notification e)
    {
        // Each notification builds a new dialog on Msger, shows the EventParam text and hides the
        // dialog's select option.
        c_GoldTips = new C_GoldTips();
        c_GoldTips.Build(Msger);
        M_GoldTips c_GoldTips_m = ((M_GoldTips)(c_GoldTips.modeler.GetComponent("M_GoldTips")));
        string tips = null;
        tips = (string)Reflect.field(e.data, "EventParam");
        c_GoldTips_m.SetTips(tips);
        c_GoldTips_m.SetSelectActive(false);
    }

    private void GoldTipsConfirm(Notification e)
    {
        // Needs an open dialog in c_GoldTips. It tears the dialog down and posts a "Sure" event
        // from UISuppressTip on the main channel.
        c_GoldTips.Destroy();
        DynamicObject obj = new DynamicObject();
        Reflect.setField(obj, "EventType", "click");
        Reflect.setField(obj, "EventNode", "Suppress");
        Reflect.setField(obj, "EventFrom", "UISuppressTip");
        Reflect.setField(obj, "EventThingsName", "Sure");
        Reflect.setField(obj, "EventParam", null);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", obj);
        c_GoldTips.Destroy();
    }

    private void GoldTipsCancel(Notification e)
    {
        // The null check lets this run from Destroy when no dialog exists, and clearing the field
        // makes a second call do nothing.
        if (!(null == c_GoldTips))
        {
            c_GoldTips.Destroy();
            c_GoldTips = null;
        }
    }

    private void warnMessage(DynamicObject e)
    {
        // Overwrites the caller's event object with a notice message and posts it on
        // "on_event_out" instead of "main_on_event", so the blocked button's own event is not
        // sent.
        Reflect.setField(e, "EventType", "click");
        Reflect.setField(e, "EventNode", "Notice_Send");
        Reflect.setField(e, "EventFrom", "HxNoticeCommon");
        Reflect.setField(e, "EventThingsName", "Msg");
        Reflect.setField(e, "EventParam", "[00ff00]正在进行自动挑战！");
        NotificationCenter.DefaultCenter().PostNotification(this, "on_event_out", e);
    }

}
