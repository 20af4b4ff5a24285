/*
 * Drives a popup for using a bag item with an adjustable count. Start wires five viewer buttons to
 * on_click, observes on_HxBagPopFrameContentInit on the default center, and posts
 * UseBagGoodsCreate on Msger. The init handler accepts only BagpopPropCombine events: it fills the
 * icon, the description and, for Pill items, a level label, then records the owned count, item id
 * and index and resets the count to 1. The add, reduce and max buttons keep inputNum between 0 and
 * ownNums. The use button sends the id, count and index as a main_on_event, then asks Msger to
 * destroy the popup.
 */
using System;
using Boo.Lang.Runtime;
using haxe.lang;

[Serializable]
public class M_UseBagGoods : global::UnityEngine.MonoBehaviour{
    public M_UseBagGoods() {
    }
    
    public virtual void  AddEvent() {
        this.Viewer.HideClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, ((string) (@"HideClick")))));
        this.Viewer.UseBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, ((string) (@"UseBtnClick")))));
        this.Viewer.AddBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, ((string) (@"AddBtnClick")))));
        this.Viewer.ReduseBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, ((string) (@"ReduseBtnClick")))));
        this.Viewer.ToUpBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, ((string) (@"ToUpBtnClick")))));
        // This observer is registered on the default center, not on Msger, so init events must be
        // posted there to reach on_HxBagPopFrameContentInit.
        global::NotificationCenter.DefaultCenter().AddObserver(this, ((string) (@"on_HxBagPopFrameContentInit")));
        this.Msger.PostNotification(this, ((string) (@"UseBagGoodsCreate")), null);
    }
    
    public virtual void  Start() {
        this.AddEvent();
    }
    
    public virtual void  on_click(MVCPassObject _v) {
        M_UseBagGoods self = this;
        if (((@"HideClick") == ((string) (_v.name)))) {
            this.Msger.PostNotification(this, ((string) (@"UseGoodsHideClickEvent")));
        }
        else if (((@"UseBtnClick") == ((string) (_v.name)))) {
            // A count of 0, reachable through the reduce button, only shows a tip; nothing is sent
            // and the popup stays open.
            if (((double) (this.inputNum)) == 0) {
                global::NotificationCenter.DefaultCenter().PostNotification(this, @"system_tip_show_text", @"[ffff00]使用失败！使用数目为0！");
            }
            else {
                object useParam = null;
                global::haxe.lang.DynamicObject useData = new global::haxe.lang.DynamicObject();
                global::Reflect.setField(useData, @"Id", this.itemId);
                global::Reflect.setField(useData, @"Nums", this.inputNum);
                global::Reflect.setField(useData, @"Index", this.index);
                useParam = useData;
                self.sendMessage(useParam, @"Bag", @"UIUse", @"Use");
                // Destruction is requested only after the use message has been posted.
                this.Msger.PostNotification(this, ((string) (@"UseGoodsDestroyEvent")));
            }
        }
        else if (((@"AddBtnClick") == ((string) (_v.name)))) {
            this.inputNum++;
            // This clamps to the owned count: with ownNums 3 and inputNum 3, a click makes 4 and
            // is then set back to 3.
            if (((double) (this.ownNums)) < ((double) (this.inputNum))) {
                this.inputNum = this.ownNums;
            }
            // Adding the count to an empty string turns it into display text.
            this.Viewer.UseNum.text = global::Boo.Lang.Runtime.RuntimeServices.op_Addition(@"", this.inputNum);
        }
        else if (((@"ReduseBtnClick") == ((string) (_v.name)))) {
            this.inputNum--;
            // This sets a floor of 0: inputNum 0 becomes -1 here and is reset to 0.
            if (((double) (this.inputNum)) < 0) {
                this.inputNum = 0;
            }
            this.Viewer.UseNum.text = global::Boo.Lang.Runtime.RuntimeServices.op_Addition(@"", this.inputNum);
        }
        else if (((@"ToUpBtnClick") == ((string) (_v.name)))) {
            // Jumps straight to the full owned count, which may be 0.
            this.inputNum = this.ownNums;
            this.Viewer.UseNum.text = global::Boo.Lang.Runtime.RuntimeServices.op_Addition(@"", this.inputNum);
        }
    }
    
    private void  on_HxBagPopFrameContentInit(global::Notification e) {
        object nuke = global::Reflect.field(e.@data, @"EventThingsName");
        // Any other EventThingsName leaves the panel and the stored values unchanged.
        if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(nuke, @"BagpopPropCombine")) {
            object data = global::Reflect.field(e.@data, @"EventParam");
            this.Viewer.ItemIcon.spriteName = ToText(global::Reflect.field(data, @"Point"));
            if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(@"Pill", global::Reflect.field(data, @"Type"))) {
                int currentLevel = global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(global::Reflect.field(data, @"CurrentLevel"));
                // For items that are not Pill, ItemType is not written here, so it keeps its
                // previous text.
                this.Viewer.ItemType.text = UtilTools.GetDrugLevel(currentLevel);
            }
            this.Viewer.ItemDes.text = ToText(global::Reflect.field(data, @"ItemUserInfor"));
            this.ownNums = global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(global::Reflect.field(data, @"OwnNums"));
            // Each init resets the count to 1, whatever ownNums is.
            this.inputNum = 1;
            this.Viewer.UseNum.text = global::Boo.Lang.Runtime.RuntimeServices.op_Addition(@"", this.inputNum);
            // Id and Index come from a nested ItemId object, not from data itself; both are needed
            // by the use message.
            object ItemId = global::Reflect.field(data, @"ItemId");
            this.itemId = ToText(global::Reflect.field(ItemId, @"Id"));
            this.index = global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(global::Reflect.field(ItemId, @"Index"));
        }
    }
    
    private static string ToText(object value) {
        if (!(value is string)) {
            value = global::Boo.Lang.Runtime.RuntimeServices.Coerce(value, typeof(string));
        }
        return (string) value;
    }
    
    private void  sendMessage(object _param, string _node, string _from, string _thingsName) {
        global::haxe.lang.DynamicObject message = new global::haxe.lang.DynamicObject();
        global::Reflect.setField(message, @"EventType", @"click");
        global::Reflect.setField(message, @"EventNode", _node);
        global::Reflect.setField(message, @"EventFrom", _from);
        global::Reflect.setField(message, @"EventThingsName", _thingsName);
        global::Reflect.setField(message, @"EventParam", _param);
        NotificationCenter.DefaultCenter().PostNotification(this, @"main_on_event", message);
    }
    public V_UseBagGoods Viewer;
    
    public NotificationCenter Msger;
    
    private int ownNums;
    
    private int inputNum;
    
    private string itemId;
    
    private int index;
}
