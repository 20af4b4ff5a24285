/*
 * Drives the equipment strengthen panel. It wires the viewer's buttons and fills the labels from
 * property bags posted on the default notification center. It turns clicks into "main_on_event"
 * notifications that sendMessage builds with node "Strengthen". Start calls AddEvent, which
 * registers every listener and only then posts "EquipStrengthenCreateDone" on Msger. The
 * PropInit/PropRefresh reply stores Id, IsCanDeify and the button lock that later clicks read. A
 * confirm dialog opened by on_HxStrengthenInstructShowClose is closed by GoldTipsConfirm or
 * GoldTipsCancel, which share tipsType and times with the click handler.
 */
using System;
using UnityEngine;
using haxe.lang;


/// <summary>
/// Subscribes to handlers by method-name strings ("on_click", "on_HxStrengthenAccept" and so on),
/// so those strings must stay in step with the method names below.
/// </summary>
[Serializable]
public class M_EquipStrengthen : MonoBehaviour
{
    //-----------------------------------------------
    //UI
    public V_EquipStrengthen Viewer;
    //-----------------------------------------------
    //通讯器
    public NotificationCenter Msger;

    //-----------------------------------------------
    private string Id;
    /// <summary>
    /// True when the last PropInit/PropRefresh said the item can be deified; it relabels the
    /// buttons and makes clicks send "Deify" instead of "Strengthen".
    /// </summary>
    private bool IsCanDeify;
    //-----------------------------------------------
    //增加事件监听
    public virtual void AddEvent()
    {
        // Each button routes to on_click with a tag string that on_click compares exactly, so a
        // tag and its branch must match.
        Viewer.HideClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "HideClick")));
        Viewer.TenTimesClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "TenTimesClick")));
        Viewer.OneTimesClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "OneTimesClick")));
        Viewer.SpeedUpClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "SpeedUpClick")));
        Viewer.InstrctionsHideClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "InstrctionsHideClick")));
        Viewer.InstrctionsClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "InstrctionsClick")));
        Viewer.HowToGetMoneyClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "HowToGetMoneyClick")));

        // Data replies and dialog requests arrive on the shared default center, while the two
        // gold-tip answers below arrive on Msger.
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxStrengthenAccept");
        NotificationCenter.DefaultCenter().AddObserver(this,"on_HxStrengthenInstructShowClose");

        // Msger is the same hub passed to C_GoldTips.Build when a dialog is opened.
        Msger.AddObserver(this, "GoldTipsConfirm");
        Msger.AddObserver(this, "GoldTipsCancel");

        //子界面创建完成，主动询问数据,发送通知
        Msger.PostNotification(this, "EquipStrengthenCreateDone");
    }

    public virtual void Start()
    {
        //增加事件监听
        AddEvent();
    }
    //取得坐标
    public virtual Vector3 getPos() {
        // The ten-times button's world position serves as the panel's reference point.
        return Viewer.TenTimesClickEvent.transform.position;
    }

    /// <summary>
    /// Kind of dialog last requested ("Deify" or "Coolingshow"); it decides what GoldTipsConfirm
    /// sends.
    /// </summary>
    private string tipsType;
    /// <summary>
    /// The open confirm dialog, or null; a new one is built only while this is null, so this field
    /// holds at most one.
    /// </summary>
    private C_GoldTips c_tips=null;
    /// <summary>
    /// For "Deify" it resends the deify request with the stored Id and count, wrapped with the
    /// dialog's e.data as NotTipAgain. For "Coolingshow" it forwards e.data as Coolingtime. Either
    /// way the dialog is destroyed and cleared, so the next request builds a fresh one.
    /// </summary>
    private void GoldTipsConfirm(Notification e) {
        if ("Deify" == tipsType) {
            DynamicObject _obj = new DynamicObject();
            Reflect.setField(_obj, "Id", Id);
            // times comes from the last one/ten click, e.g. 10 after a ten-times click.
            Reflect.setField(_obj, "Num", times);
            // Reads the gold toggle as it is at confirm time, not at the original click.
            Reflect.setField(_obj, "Gold", Viewer.UseGoldToggle.value);
            Reflect.setField(_obj, "IsCanDeify", IsCanDeify);
			
			DynamicObject _param = new DynamicObject();
			Reflect.setField(_param, "NotTipAgain", e.data);
			Reflect.setField(_param, "DeifyData", _obj);
            sendMessage(_param, "Strengthen", "UIDeifyTip", "Sure");
        } else if ("Coolingshow" == tipsType) {
            sendMessage(e.data, "Strengthen", "UIStrengthenFrameRight", "Coolingtime");
        }
        c_tips.Destroy();
        c_tips = null;
    }
    /// <summary>
    /// Cancel sends nothing; it only closes the dialog.
    /// </summary>
    private void GoldTipsCancel(Notification e) {
        c_tips.Destroy();
        c_tips = null;
    }

    //重载 点击事件
    public virtual void on_click(MVCPassObject _v)
    {
        if ("HideClick" == _v.name)
        {
            // Passes the toggle state along with Hide, then tells Msger listeners that the panel
            // is being hidden.
            sendMessage(Viewer.UseGoldToggle.value, "Strengthen", "StrengthenFrame", "Hide");
            Msger.PostNotification(this, "EquipStrengthenHideClickEvent");
        }
        else if ("OneTimesClick" == _v.name)
        {
            // Sends first, then records the count for a later deify confirm; while btnEnabled is
            // false nothing is sent, but times still changes.
            sendMessageStrengthen(1, btnEnabled);
            times = 1;
        }
        else if ("TenTimesClick" == _v.name)
        {
            sendMessageStrengthen(10, btnEnabled);
            times = 10;
        }
        else if ("SpeedUpClick" == _v.name)
        {
            // The param names the "Coolingshow" case that on_HxStrengthenInstructShowClose and
            // GoldTipsConfirm also handle.
            sendMessage("Coolingshow", "Strengthen", "UIStrengthenFrameRight", "Instruct");
        }
        else if ("InstrctionsHideClick" == _v.name)
        {
            Viewer.InstrctionsPanelObj.active = false;
        }
        else if ("HowToGetMoneyClick" == _v.name)  //如何获得金币
        {
            // The help panel is shared, so both help buttons overwrite its title and text before
            // showing it.
            Viewer.InstrctionsTitle.text = "如何获取金币？";
            Viewer.InstrctionsContent.text = "[ffffff]1.每个关卡最后[00ff00]BOSS[ffffff]会掉落金币。\n" +
                                             "[ffffff]2.[00ff00]竞技场[ffffff]抢夺别人聚敛的财富和领取自己的聚敛的财富。\n" +
                                             "[ffffff]3.[00ff00]深海宝藏中探宝[ffffff]可获得大量金币。\n" +
                                             "[ffffff]4.参加[00ff00]BOSS战[ffffff]，可获得大量金币。\n" +
                                             "[ffffff]5.完成[00ff00]百环任务[ffffff]可获得大量金币。\n";
            Viewer.InstrctionsPanelObj.active = true;
        }
        else if ("InstrctionsClick" == _v.name)
        {
            Viewer.InstrctionsTitle.text = "装备强化";
            Viewer.InstrctionsContent.text = "[ffffff]1.装备强化可以提升装备的主属性值，不同类型的装备其强化出的基本属性也不相同。\n" +
                                             "2.装备强化会消耗一定的金币，同时强化所消耗的金币会增加到装备售价上。\n" +
                                             "3.强化等级越高，强化后的冷却时间就越长，成功率也会降低。\n" +
                                             "4.强化冷却后时间累计满4小时，强化则无法进行。";
            Viewer.InstrctionsPanelObj.active = true;
        }
    }

    /// <summary>
    /// Builds the request from the stored Id, the count and the current toggle, and picks the
    /// "Deify" or "Strengthen" event from IsCanDeify; while the button is locked it does nothing.
    /// </summary>
    private void sendMessageStrengthen(int _times, bool _btnEnabled)
    {
        if (_btnEnabled)
        {
            DynamicObject _obj = new DynamicObject();
            Reflect.setField(_obj, "Id", Id);
            Reflect.setField(_obj, "Num", _times);
            Reflect.setField(_obj, "Gold", Viewer.UseGoldToggle.value);
            Reflect.setField(_obj, "IsCanDeify", IsCanDeify);

            if (IsCanDeify)
            {
                sendMessage(_obj, "Strengthen", "UIStrengthenFrameRight", "Deify");
            }
            else
            {
                sendMessage(_obj, "Strengthen", "UIStrengthenFrameRight", "Strengthen");
            }
        }
    }
    /// <summary>
    /// Opens the confirm dialog for an Instruct event whose param Type is "Deify" (fixed warning
    /// text at font size 22) or "Coolingshow" (text taken from param Des). If a dialog is already
    /// open, tipsType is still overwritten but the existing dialog keeps its text.
    /// </summary>
    private void on_HxStrengthenInstructShowClose(Notification e) {
        object _param = Reflect.field(e.data, "EventParam");
        if (object.Equals(Reflect.field(e.data, "EventThingsName"), "Instruct")) {
            // The cast throws if Type holds a non-string value.
            tipsType = (string)Reflect.field(_param, "Type");
            if ("Deify" == tipsType) {
                if (null == c_tips) {
                    c_tips = new C_GoldTips();
                    c_tips.Build(Msger);
                    c_tips.SetTipsFontsSize(22);
                    c_tips.SetTips("该装备已经达到强化上限，下面会进行魔化。\n魔化装备所消耗的金币在出售该装备时是不会返还的。\n不建议新手进行魔化操作。还要继续魔化么？");
                }
            } else if ("Coolingshow" == tipsType) {
                if (null == c_tips) {
                    c_tips = new C_GoldTips();
                    c_tips.Build(Msger);
                    c_tips.SetTips((string)Reflect.field(_param, "Des"));
                }
            }
        }
    }
    /// <summary>
    /// Dispatches on EventThingsName: PropInit/PropRefresh refill the panel and state, RefineResult
    /// shows the success effect or a failure tip, and CoolingTime updates the cooldown row.
    /// </summary>
    private void on_HxStrengthenAccept(Notification e)
    {
        if (object.Equals(Reflect.field(e.data, "EventThingsName"), "PropRefresh") || object.Equals(Reflect.field(e.data, "EventThingsName"), "PropInit"))
        {
            object _param = Reflect.field(e.data, "EventParam");
            //装备图标
            Viewer.EquipIcon.spriteName = (string)Reflect.field(_param, "HeadPoint");
            //装备名字  
            Viewer.EquipName.text = (string)Reflect.field(_param, "Name");
            // 装备类型
            Viewer.EquipType.text = (string)Reflect.field(_param, "EType");
            // 装备等级 
            Viewer.Level.text = Reflect.field(_param, "EquipLevel") + "级";
            //装备品质
            Viewer.Quality.text = (string)Reflect.field(_param, "Quality");
            //强化等级
            Viewer.EquipDes.text = string.Empty;
            // Fields are concatenated as objects, e.g. StrengthenLevel 5 gives "5" here and "+5"
            // below; a missing field gives "" and "+".
            Viewer.StrengthenLevel.text = string.Empty + Reflect.field(_param, "StrengthenLevel");
            Viewer.StrengthenLevel2.text = "+" + Reflect.field(_param, "StrengthenLevel");
            //Current level property
            Viewer.CurrentLevelProperty.text = (string)Reflect.field(_param, "Property");
			//魔化等级
			Viewer.DeifyLevel.text = string.Empty + Reflect.field(_param, "deifyLevel");
            //Next level property
            Viewer.NextLevelProperty.text = (string)Reflect.field(_param, "StrengthenProperty");
            Viewer.StrnengthenCost.text = Reflect.field(_param, "SellPrice") + "金币";
            //强化 成功率      
            Viewer.SuccessRate.text = Reflect.field(_param, "Successrate") + "%";
            //战斗力
            Viewer.Power.text = string.Empty + Reflect.field(_param, "Fight");

            // Default cost text for strengthening; deify mode replaces it below.
            Viewer.UseGoldDes.text = "花费[00ff00]1 [ffffff]钻石[00ff00]100%[ffffff]强化成功";
			
			
			//最大强化等级
             Viewer.EquipDes.text = "[cfa972]最多可强化到" + Reflect.field(_param, "MaxLevel") + "级";
			
			// These unboxing casts throw when maxflag, IsCanDeify or maxmyth is missing or not a
			// bool.
			if ((bool)Reflect.field(_param, "maxflag")) {
				Viewer.StrengthenLevelDes.text = "(已经达到最大强化等级)";
			} else {
				Viewer.StrengthenLevelDes.text = string.Empty;
			}
			
            IsCanDeify = (bool)Reflect.field(_param, "IsCanDeify");
            // _max is a boxed int, so object.Equals below is true only when StrengthenLevel is
            // also a boxed int of the same value (20 and 20), not 20L or "20".
            int _max = Convert.ToInt32(Reflect.field(_param, "MaxLevel"));
            object _strengthenLevel = Reflect.field(_param, "StrengthenLevel");
			
			// Deify mode relabels both buttons and switches the cost text to ten diamonds.
			if (IsCanDeify) {
                Viewer.TenTimesBtnLabel.text = "魔化10次";
                Viewer.OneTimesBtnLabel.text = "魔化";
                Viewer.UseGoldDes.text = "花费[00ff00]10 [ffffff]钻石[00ff00]100%[ffffff]魔化成功";
            }
            //强化等级达到最大，不可继续强化
            if (!IsCanDeify && object.Equals(_strengthenLevel, _max))
            {
                // Greys the buttons and locks clicks when the level equals MaxLevel outside deify
                // mode, or when maxmyth is true.
                Viewer.SetGrey.ChangeGrey();
                btnEnabled = false;
            }
			if ((bool)Reflect.field(_param, "maxmyth")) {
				Viewer.SetGrey.ChangeGrey();
				btnEnabled = false;
			}
            // Kept as text (1024 becomes "1024") and sent with every later request.
            Id = string.Empty + Reflect.field(_param, "Id");
        }
        else if (object.Equals(Reflect.field(e.data, "EventThingsName"), "RefineResult"))
        {
            object _result = Reflect.field(e.data, "EventParam");
            if ((bool)Reflect.field(_result, "IsSuccess"))
            {
                Viewer.EffectScript.SetActiveTrue();

                // Spawns the success popup under the equipment icon at a fixed local offset and
                // hands it ResultStr.
                Transform _clone = (Transform)Instantiate(Viewer.StrengthenBounsObj);
                _clone.parent = Viewer.EquipIcon.transform;
                _clone.localPosition = new Vector3(209, -127, 0);

                StrengthenSuccess _script=(StrengthenSuccess)_clone.GetComponent("StrengthenSuccess");
				
				_script.SetInfo((string)Reflect.field(_result, "ResultStr"));
            }
            else
            {
                // A failure only posts a yellow system tip.
                NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "[ffff00]强化失败");
            }
        }
        else if (object.Equals(Reflect.field(e.data, "EventThingsName"), "CoolingTime"))
        {
            // Exactly "00:00:00" hides the cooldown row; any other text shows it in the cooldown
            // label.
            CoolingTime = (string)Reflect.field(e.data, "EventParam");

            if (CoolingTime == "00:00:00")
            {
                Viewer.CoolTimeObj.active = false;
            }
            else
            {
                Viewer.CoolTimeObj.active = true;
                Viewer.CoolingTime.text = "[ff0000]冷却时间：[ffffff]" + CoolingTime;
            }
        }
    }
    /// <summary>
    /// Count from the last one/ten click, reused by GoldTipsConfirm.
    /// </summary>
    private int times;
    private C_GoldTips c_goldTip = null;
    /// <summary>
    /// Cleared by PropInit/PropRefresh when strengthening is capped; while false, the one/ten
    /// buttons send nothing.
    /// </summary>
    protected bool btnEnabled = true;
    protected string CoolingTime = "00:00:00";
    /// <summary>
    /// Wraps the param in the envelope the main flow reads (EventType "click", node, source, event
    /// name) and posts it as "main_on_event" on the default center.
    /// </summary>
    private void sendMessage(object _param, string _node, string _from, string _thingsName)
    {
        DynamicObject _data = new DynamicObject();
        Reflect.setField(_data, "EventType", "click");
        Reflect.setField(_data, "EventNode", _node);
        Reflect.setField(_data, "EventFrom", _from);
        Reflect.setField(_data, "EventThingsName", _thingsName);
        Reflect.setField(_data, "EventParam", _param);

        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _data);
    }
}
