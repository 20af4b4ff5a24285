/*
 * One row in a list of enemies to attack. Init must be called to hook up the attack button,
 * SetEnemyInfo stores the target id and shows the name and strength, and SetButtonState enables or
 * disables attacking. A click posts a "GangFight"/"attack" event with the target id and then asks
 * the panel to hide through Msger.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class M_GangEnemyItem : UnityEngine.MonoBehaviour
{
    public V_GangEnemyItem Viewer;

    public NotificationCenter Msger;

    int TargetId;

    bool ButtonState;

    public M_GangEnemyItem()
    {
        ButtonState = true;
    }

    public virtual void AddEvent()
    {
        Viewer.AttackPlayer.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "Attack")));
    }

    /// <summary>
    /// Listeners are added in Init, not Start, so the attack button does nothing until the owner
    /// calls it.
    /// </summary>
    public virtual void Init()
    {
        AddEvent();
    }

    public virtual void SetEnemyInfo(object _param, int index)
    {
        var _tBoData = _param;
        TargetId = RuntimeServices.UnboxInt32(Reflect.field(_tBoData, "targetId"));
        // Adding an empty string turns the payload values into display text.
        Viewer.PlayerPower.text = RuntimeServices.op_Addition(Reflect.field(_tBoData, "targetStrength"), string.Empty);
        Viewer.PlayerName.text = RuntimeServices.op_Addition(Reflect.field(_tBoData, "targetName"), string.Empty);
    }

    /// <summary>
    /// The button component is enabled or disabled with the tint, and ButtonState also blocks
    /// on_click, so a disabled row sends nothing.
    /// </summary>
    public virtual void SetButtonState(bool state)
    {
        ButtonState = state;
        if (state)
        {
            Viewer.BtnColorState.color = UnityEngine.Color.white;
            Viewer.BtnState.enabled = true;
        }
        else
        {
            Viewer.BtnColorState.color = UnityEngine.Color.blue;
            Viewer.BtnState.enabled = false;
        }
    }

    public virtual void on_click(MVCPassObject _v)
    {
        var _this = this;
        if (!_this.ButtonState)
        {
            return;
        }
        if (_v.name == "Attack")
        {
            var _pActiveData = new haxe.lang.DynamicObject();
            Reflect.setField(_pActiveData, "EventType", "click");
            Reflect.setField(_pActiveData, "EventNode", "GangFight");
            Reflect.setField(_pActiveData, "EventFrom", "UIGangFight");
            Reflect.setField(_pActiveData, "EventThingsName", "attack");
            Reflect.setField(_pActiveData, "EventParam", _this.TargetId);
            NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _pActiveData);
            // Posted on this row's Msger after the attack event, so the owning panel can close
            // once the attack has been sent.
            _this.Msger.PostNotification(this, "enemy_panel_hide");
        }
    }
}
