/*
 * Represents one recharge option row: Init reads an amount and a label from the option array and
 * sets the row's visibility and texts, and clicking the button posts the amount as a Recharge
 * event to "main_on_event".
 */
using System;
using UnityEngine;

[Serializable]
public class M_RechargeItem : MonoBehaviour {
  public V_RechargeItem Viewer;
  public NotificationCenter Msger;

  private int num;
  private int rate;

  public M_RechargeItem () {
    // Divisor that turns a diamond amount into its displayed price.
    rate = 10;
  }

  public virtual void Start () {
    Viewer.RechargeBtn.onClick.Add (new EventDelegate (this, "on_click", new MVCPassObject (Viewer.RechargeBtn, "Recharge")));
  }

  /// <summary>
  /// _info is an array whose element 0 is the amount and element 2 is the first-gift label. With
  /// _isHide set, the first marker is hidden and amounts above _limit are shown; otherwise amounts
  /// above _limit are hidden and the rest show the label. With _isHide set and num at or below
  /// _limit, the active state is left as it was.
  /// </summary>
  public virtual void Init (object _info, bool _isHide, int _limit) {
    int _len = HxArray.getLength ((Array)Boo.Lang.Runtime.RuntimeServices.Coerce(_info, typeof(Array)));
    num = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(HxArray.getChildByIndex ((Array)Boo.Lang.Runtime.RuntimeServices.Coerce(_info, typeof(Array)), 0));
    string str = (string)Boo.Lang.Runtime.RuntimeServices.Coerce(HxArray.getChildByIndex ((Array)Boo.Lang.Runtime.RuntimeServices.Coerce(_info, typeof(Array)), 2), typeof(string));
    if (_isHide) {
      Viewer.First.SetActive (false);
      if (num > _limit) Viewer.gameObject.SetActive (true);
    } else {
      if (num > _limit) Viewer.gameObject.SetActive (false);
      else Viewer.FirstLabel.text = str;
    }
    Viewer.Name.text = Viewer.Num.text = num + "钻石";
    // Uses integer division: 60 gives "RMB:6元", and 65 also gives 6.
    Viewer.Price.text = "RMB:" + (num / rate) + "元";
  }

  public virtual void on_click (MVCPassObject e) {
    if (e.name == "Recharge") {
      haxe.lang.DynamicObject e_Recharge = new haxe.lang.DynamicObject ();
      Reflect.setField (e_Recharge, "EventType", "click");
      Reflect.setField (e_Recharge, "EventNode", "Recharge");
      Reflect.setField (e_Recharge, "EventFrom", "UIRecharge");
      Reflect.setField (e_Recharge, "EventThingsName", "Recharge");
      Reflect.setField (e_Recharge, "EventParam", num);
      NotificationCenter.DefaultCenter().PostNotification (this, "main_on_event", e_Recharge);
    }
  }
}
