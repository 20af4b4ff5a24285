/*
 * One row in the gang list. SetInfo shows the gang's camp, name, leader, size, level and rank, and
 * stores its GangId and button state. The apply button then sends that GangId with an Operate code
 * chosen by the state, and SetStatus changes the button label whenever that state changes.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class M_GangCreateItem : UnityEngine.MonoBehaviour
{
    public V_GangCreateItem Viewer;

    public NotificationCenter Msger;

    int Id;

    bool statu;

    public M_GangCreateItem()
    {
        // statu starts true, so a row clicked before SetInfo sends Operate 1.
        statu = true;
    }

    public virtual void AddEvent()
    {
        Viewer.GangApplyClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "GangApplyClick")));
    }

    public virtual void Start()
    {
        AddEvent();
    }

    public virtual void on_click(MVCPassObject _v)
    {
        var _this = this;
        if ("GangApplyClick" == _v.name)
        {
            var _param = new haxe.lang.DynamicObject();
            Reflect.setField(_param, "GangId", Id);
            // Operate 1 when statu is true, the state whose label is "申请加入"; Operate 2 when it is
            // false.
            if (_this.statu)
            {
                Reflect.setField(_param, "Operate", 1);
            }
            else
            {
                Reflect.setField(_param, "Operate", 2);
            }
            _this.sendMessage(_param, "Gang", "UIGangAskIn", "Apply");
        }
    }

    public virtual void SetInfo(object _param)
    {
        var _nCampId = (int) RuntimeServices.UnboxInt32(Reflect.field(_param, "CampId"));
        string _overheadColor = string.Empty;
        // Camp 1 gets the first boat icon and the color tag "[00ffff]". Every other camp id gets
        // the second icon and "[00ff00]". The tag is put in front of the gang and leader text
        // only.
        if (1 == _nCampId)
        {
            Viewer.CampIcon.spriteName = "zy_0004_boat1";
            _overheadColor = "[00ffff]";
        }
        else
        {
            Viewer.CampIcon.spriteName = "zy_0003_boat2";
            _overheadColor = "[00ff00]";
        }
        Viewer.GangName.text = RuntimeServices.op_Addition(_overheadColor, Reflect.field(_param, "GangName"));
        Viewer.LeaderName.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(_overheadColor, "盟主："), Reflect.field(_param, "MasterName"));
        Viewer.GangNum.text = RuntimeServices.op_Addition("成员：", Reflect.field(_param, "MemberSize"));
        Viewer.GangLevel.text = RuntimeServices.op_Addition("联盟等级：Lv.", Reflect.field(_param, "Level"));
        Viewer.GangRanking.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(_param, "Rank"));
        // SetStatus is called even though statu was just set, because it is what updates the
        // button label.
        statu = RuntimeServices.UnboxBoolean(Reflect.field(_param, "BtnStatus"));
        SetStatus(statu);
        Id = RuntimeServices.UnboxInt32(Reflect.field(_param, "GangId"));
    }

    /// <summary>
    /// Also called from M_GangCreate on "ChangeBtn", so the label and the Operate code sent by
    /// on_click always follow the last state given.
    /// </summary>
    public virtual void SetStatus(bool _status)
    {
        statu = _status;
        if (statu)
        {
            Viewer.ApplyBtnLabel.text = "申请加入";
        }
        else
        {
            Viewer.ApplyBtnLabel.text = "已经申请";
        }
    }

    void sendMessage(object _param, string _node, string _from, string _thingsName)
    {
        var _pActiveData = new haxe.lang.DynamicObject();
        Reflect.setField(_pActiveData, "EventType", "click");
        Reflect.setField(_pActiveData, "EventNode", _node);
        Reflect.setField(_pActiveData, "EventFrom", _from);
        Reflect.setField(_pActiveData, "EventThingsName", _thingsName);
        Reflect.setField(_pActiveData, "EventParam", _param);
        NotificationCenter.DefaultCenter().AsynPostNotification(this, "main_on_event", _pActiveData);
    }
}
