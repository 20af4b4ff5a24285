/*
 * A single entry in a list of players asking to join. SetInfo fills in the player's icon, name and
 * level and stores their Id, and the agree and refuse buttons then send that Id with a join code
 * as a "TongPanel"/"Answer" event.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class M_GangAskItem : UnityEngine.MonoBehaviour
{
    public V_GangAskItem Viewer;

    public NotificationCenter Msger;

    string playerId;

    /// <summary>
    /// Both buttons call on_click. The MVCPassObject name tells them apart.
    /// </summary>
    public virtual void AddEvent()
    {
        Viewer.AgreenClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "AgreenClick")));
        Viewer.RefuseClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "RefuseClick")));
    }

    public virtual void Start()
    {
        AddEvent();
    }

    /// <summary>
    /// The join code is 1 for agree and 2 for refuse. playerId comes from the last SetInfo call, so
    /// a click before SetInfo sends no stored Id.
    /// </summary>
    public virtual void on_click(MVCPassObject _v)
    {
        var _this = this;
        var _param = new haxe.lang.DynamicObject();
        Reflect.setField(_param, "playerId", playerId);
        if ("AgreenClick" == _v.name)
        {
            Reflect.setField(_param, "join", 1);
        }
        else if ("RefuseClick" == _v.name)
        {
            Reflect.setField(_param, "join", 2);
        }
        _this.sendMessage(_param, "TongPanel", "UIDynamic", "Answer");
    }

    public virtual void SetInfo(object _param)
    {
        Viewer.HeroIcon.spriteName = UtilTools.GetSpriteNameByGender((int) RuntimeServices.UnboxInt32(Reflect.field(_param, "Gender")));
        Viewer.HeroName.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(_param, "Name"));
        Viewer.HeroLv.text = RuntimeServices.op_Addition("Lv.", Reflect.field(_param, "Level"));
        // Adding the Id to an empty string stores it as text, whatever its type in the payload.
        playerId = RuntimeServices.op_Addition(string.Empty, Reflect.field(_param, "Id"));
    }

    public virtual void SetStatus(bool _status)
    {
    }

    /// <summary>
    /// Wraps the payload in the standard click event record and posts it with AsynPostNotification
    /// rather than PostNotification.
    /// </summary>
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
