/*
 * Drives a tattoo upgrade panel. Start wires the viewer's hide and upgrade buttons to on_click,
 * registers on Msger for the upgrade-init notification, and announces itself with
 * UpTattooCreateDone. When the init notification arrives, its data fills the current and next
 * tattoo labels and stores an index. The upgrade button later sends that index back. Both button
 * clicks end as a main_on_event notification on the default center, carrying a node, a source and
 * an action name.
 */
using System;
using Boo.Lang.Runtime;
using haxe.lang;

[Serializable]
public class M_UpTattoo : global::UnityEngine.MonoBehaviour{
    public M_UpTattoo() {
    }
    
    public virtual void  Start() {
        this.AddEvent();
    }
    
    public virtual void  AddEvent() {
        // Both buttons share the one on_click handler, and the MVCPassObject name tells on_click
        // which button fired.
        this.Viewer.HideClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, ((string) (@"HideClick")))));
        this.Viewer.UpgradeClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, ((string) (@"UpgradeClick")))));
        this.Msger.AddObserver(this, ((string) (@"PeoplePropertyUpgradeInit")));
        // Registration happens first, so an init notification posted in response to this one can
        // already be received.
        this.Msger.PostNotification(this, ((string) (@"UpTattooCreateDone")), null);
    }
    
    public virtual void  SetInfo(object _param) {
        // index is kept for sendMessageUpgrade; _param must carry Index, a nested Next object and
        // the display fields read below.
        this.index = global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(global::Reflect.field(_param, @"Index"));
        object next = global::Reflect.field(_param, @"Next");
        this.Viewer.TattooIcon.spriteName = ToText(global::Reflect.field(_param, @"Map"));
        this.Viewer.TattooLevel.text = ToText(global::Reflect.field(_param, @"LV"));
        this.Viewer.TattooBouns.text = ToText(global::Reflect.field(_param, @"Bouns"));
        this.Viewer.Des.text = ToText(global::Reflect.field(_param, @"Desc"));
        this.Viewer.TattooNextIcon.spriteName = ToText(global::Reflect.field(next, @"Map"));
        this.Viewer.TattooNextLevel.text = ToText(global::Reflect.field(next, @"LV"));
        this.Viewer.TattooNextBouns.text = ToText(global::Reflect.field(next, @"Bouns"));
    }
    
    private static string ToText(object value) {
        if (!(value is string)) {
            value = global::Boo.Lang.Runtime.RuntimeServices.Coerce(value, typeof(string));
        }
        return (string) value;
    }
    
    private void  PeoplePropertyUpgradeInit(global::Notification e) {
        this.SetInfo(e.@data);
    }
    
    public virtual void  on_click(MVCPassObject _v) {
        M_UpTattoo self = this;
        // A name that matches neither branch is ignored.
        if (((@"HideClick") == ((string) (_v.name)))) {
            self.sendMessage(null, @"TattooPack", @"UIUpgrade", @"Hide");
        }
        else if (((@"UpgradeClick") == ((string) (_v.name)))) {
            self.sendMessageUpgrade();
        }
    }
    
    private void  sendMessageUpgrade() {
        M_UpTattoo self = this;
        global::haxe.lang.DynamicObject upgradeParam = new global::haxe.lang.DynamicObject();
        // Only the index from the last SetInfo is sent; for example, Index 2 gives an EventParam
        // holding Index 2.
        global::Reflect.setField(upgradeParam, @"Index", this.index);
        self.sendMessage(upgradeParam, @"TattooPack", @"UIUpgrade", @"Upgrade");
    }
    
    private void  sendMessage(object _param, string _node, string _from, string _thingsName) {
        global::haxe.lang.DynamicObject message = new global::haxe.lang.DynamicObject();
        global::Reflect.setField(message, @"EventType", @"click");
        global::Reflect.setField(message, @"EventNode", _node);
        global::Reflect.setField(message, @"EventFrom", _from);
        global::Reflect.setField(message, @"EventThingsName", _thingsName);
        global::Reflect.setField(message, @"EventParam", _param);
        // This is posted on the default center rather than on Msger, so the receiver is whatever
        // observes main_on_event there.
        NotificationCenter.DefaultCenter().PostNotification(this, @"main_on_event", message);
    }
    public V_UpTattoo Viewer;
    
    public NotificationCenter Msger;
    
    private int index;
}
