/*
 * Drives a recharge window: it listens for "on_HxRecharge_Accept" notifications, builds or
 * refreshes one row per charge option from the data they carry, and turns a chosen amount into a
 * signed HTTP request to the main server. Init data flows through initData into per-row
 * M_RechargeItem models kept in modelList. A Recharge request goes through recharge, which
 * throttles repeats, and then start_pay_money. That method shows a loading overlay, calls the
 * server and hands a successful reply to Bonjour.pay_money. The close button does not hide
 * anything itself; it posts a Hide event, and a Hide notification received here asks for the
 * window to be destroyed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class M_Recharge : MonoBehaviour {
  public V_Recharge Viewer;
  public NotificationCenter Msger;

  /// <summary>
  /// Row models created by the first initData call, in list order; later calls reuse them by
  /// position and never add rows.
  /// </summary>
  private ArrayList modelList;
  /// <summary>
  /// Set to 1 while a payment has just been started; recharge ignores requests while it is 1, and
  /// it goes back to 0 two seconds later.
  /// </summary>
  private byte btnShelfter;

  public virtual void Start () {
    NotificationCenter.DefaultCenter().AddObserver (this, "on_HxRecharge_Accept");
    NotificationCenter.DefaultCenter().PostNotification (this, "CreatePerfabDone");
    // HideBtn is optional; when present, its click reaches on_click with the name "close".
    if (Viewer.HideBtn != null)
      Viewer.HideBtn.onClick.Add (new EventDelegate (this, "on_click", new MVCPassObject (this, "close")));
  }

  /// <summary>
  /// Only the "close" name is handled, and it only posts a Hide event for the Recharge node through
  /// "main_on_event", leaving the actual closing to whatever handles that event.
  /// </summary>
  public virtual void on_click (MVCPassObject e) {
    if (e.name == "close") {
      haxe.lang.DynamicObject e_Close = new haxe.lang.DynamicObject ();
      Reflect.setField (e_Close, "EventType", "click");
      Reflect.setField (e_Close, "EventNode", "Recharge");
      Reflect.setField (e_Close, "EventFrom", "UIRecharge");
      Reflect.setField (e_Close, "EventThingsName", "Hide");
      Reflect.setField (e_Close, "EventParam", null);
      NotificationCenter.DefaultCenter().PostNotification (this, "main_on_event", e_Close);
    }
  }

  /// <summary>
  /// Dispatches on EventThingsName: Init and Recharge start coroutines with EventParam coerced to
  /// an object or an int, Hide asks for WIN_ID.RECHARGE to be destroyed, and any other name is
  /// ignored.
  /// </summary>
  public virtual void on_HxRecharge_Accept (Notification e) {
    string tabName = (string)Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field (e.data, "EventThingsName"), typeof(string));
    if (tabName == "Init") {
      StartCoroutine_Auto (initData ((haxe.lang.DynamicObject)Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field (e.data, "EventParam"), typeof(haxe.lang.DynamicObject))));
    } else if (tabName == "Recharge") {
      StartCoroutine_Auto (recharge (Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field (e.data, "EventParam"))));
    } else if (tabName == "Hide") {
      NotificationCenter.DefaultCenter().PostNotification (this, "DestroyNormalControl", WIN_ID.RECHARGE);
    }
  }

  private IEnumerator initData (haxe.lang.DynamicObject _data) {
    object _list = Reflect.field (_data, "ChargeList");
    bool _isRecharged = Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(Reflect.field (_data, "IsRecharged"));
    bool _isRechargWindow = Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(Reflect.field (_data, "IsRechargeWindow"));
    int _limit = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field (_data, "Limit"));

    // When the player has already recharged, the first-gift banner is hidden and the list panel is
    // grown into its space, either by resizing the clip rect or by moving the panel's top anchor.
    if (_isRecharged) {
      Viewer.FirstGift.SetActive (false);
      UIPanel panel = Viewer.RechargeList.GetComponent (typeof (UIPanel)) as UIPanel;
      if (_isRechargWindow) {
        Vector4 _offset = panel.clipRange;
        // Keeps the current clip width and adds 120 to the height; e.g. a clip range of (0, 0,
        // 600, 400) becomes a rect at (0, -12) sized 600 by 520.
        panel.SetRect (0, -12, _offset.z, _offset.w + 120);
        panel.Refresh ();
      } else {
        // Worked example: with the banner at local y 30, the anchor becomes 165 - 30 + 115 = 250;
        // the float is truncated when cast to int.
        float _topAchhor = 165 - Viewer.FirstGift.transform.localPosition.y + 115;
        panel.topAnchor.absolute = (int)_topAchhor;
        panel.Update ();
      }
    }

    int _len = HxArray.getLength ((Array)Boo.Lang.Runtime.RuntimeServices.Coerce(_list, typeof(Array)));
    object _info = null;
    int i;
    M_RechargeItem _model = null;
    // A null modelList marks the first call, which creates the rows; any later call takes the
    // refresh branch.
    if (modelList == null) {
      modelList = new ArrayList ();
      C_RechargeItem _rechargeItem = null;
      Transform tempT = null;
      for (i = 0; i < _len; i ++) {
        _info = HxArray.getChildByIndex ((Array)Boo.Lang.Runtime.RuntimeServices.Coerce(_list, typeof(Array)), i);
        tempT = Instantiate (Viewer.RechargeItem) as Transform;
        tempT.parent = Viewer.RechargeList.transform;
        // Rows are stacked 135 units apart from y 100: row 0 at 100, row 1 at -35, row 2 at -170.
        float _nowPositionY = 100 - 135 * i;
        tempT.localPosition = new Vector3 (tempT.localPosition.x, _nowPositionY, tempT.localPosition.z);
        tempT.localScale = Vector3.one;
        _rechargeItem = new C_RechargeItem ();
        // Build wires the new row to Msger and this transform; the row's M_RechargeItem is then
        // read from the builder's modeler.
        _rechargeItem.Build (Msger, tempT.gameObject, transform);
        _model = _rechargeItem.modeler.GetComponent (typeof(M_RechargeItem)) as M_RechargeItem;
        _model.Init (_info, _isRecharged, _limit);
        modelList.Add (_model);
      }
    } else {
      // Refresh path: list entries are matched to existing rows by index, so the new list must
      // have no more entries than modelList.
      for (i = 0; i < _len; i ++) {
        _info = HxArray.getChildByIndex ((Array)Boo.Lang.Runtime.RuntimeServices.Coerce(_list, typeof(Array)), i);
        _model = modelList[i] as M_RechargeItem;
        _model.Init (_info, _isRecharged, _limit);
      }
    }

    // Waits for the end of the frame so the scroll view is reset after the rows created or updated
    // this frame are in place.
    yield return new WaitForEndOfFrame ();
    Viewer.RechargeList.GetComponent<UIScrollView> ().ResetPosition ();
  }

  /// <summary>
  /// Throttle: a request made while btnShelfter is 1 exits at once. The payment coroutine runs on
  /// its own, and the flag clears two seconds later whether or not the payment has finished.
  /// </summary>
  private IEnumerator recharge (int _nums) {
    if (btnShelfter == 1) {
      yield break;
    }
    btnShelfter = 1;
    StartCoroutine (start_pay_money (_nums));
    yield return new WaitForSeconds (2);
    btnShelfter = 0;
  }

  /// <summary>
  /// Shows the charge loading overlay, sends the payment request and routes the reply, then hides
  /// the overlay one second after the reply or error.
  /// </summary>
  public virtual IEnumerator start_pay_money (int nums) {
    haxe.lang.DynamicObject ev = new haxe.lang.DynamicObject ();
    Reflect.setField (ev, "EventType", "click");
    Reflect.setField (ev, "EventNode", "Loding_Send");
    Reflect.setField (ev, "EventFrom", "UIChargeLoading");
    Reflect.setField (ev, "EventThingsName", "Show");
    Reflect.setField (ev, "EventParam", null);
    NotificationCenter.DefaultCenter().PostNotification (this, "main_on_event", ev);
    String URL = SHUserInfo.MAIN_SERVER_LINK;
    // Signature input: the request fields in fixed order with TGameSDK.SCURITYCODE appended are
    // URL-escaped, upper-cased and passed to md5CS.Md5Sum, and the result is sent as sig.
    String ss = WWW.EscapeURL (
                                    "areaId=" + SHUserInfo.NowPlatformServerId + 
                                    "&nums=" + nums + 
                                    "&openid=" + SHUserInfo.NowPlatformAccountId +
                                    "&pf=" + SHUserInfo.NowPlatform +
                                    "&sessionid=" + SHUserInfo.sessionid + 
                                    "&user_id=" + SHUserInfo.UserId + 
                                    TGameSDK.SCURITYCODE
                                );
    String sig = md5CS.Md5Sum (ss.ToUpper ());

    // The escaped JSON payload is appended straight onto MAIN_SERVER_LINK, so the whole request
    // travels in the URL.
    URL += WWW.EscapeURL ("{\"ServerData\":{\"pf\":\"" + SHUserInfo.NowPlatform + 
                                        "\",\"openid\":\"" + SHUserInfo.NowPlatformAccountId + 
                                        "\",\"areaId\":\"" + SHUserInfo.NowPlatformServerId + 
                                        "\",\"user_id\":\"" + SHUserInfo.UserId + 
                                        "\",\"sessionid\":\"" + SHUserInfo.sessionid + 
                                        "\",\"nums\":\"" + nums + 
                                        "\",\"sig\":\"" + sig + 
                                        "\"},\"Code\":\"1002_100\"}");
    WWW www = new WWW (URL);
    // Yields until the request either finishes or reports an error.
    while (false == www.isDone && null == www.error) {
      yield return www;
    }
    if (null != www.error) {
      // A transport error only shows the reconnect tip, and no payment is attempted.
      NotificationCenter.DefaultCenter().PostNotification (this, "reconnect_server_show_tip", null); 
    } else {
      string Result = WWW.UnEscapeURL (www.text);
      haxe.lang.DynamicObject _v = (haxe.lang.DynamicObject)Boo.Lang.Runtime.RuntimeServices.Coerce(haxe.Json.parse(Result), typeof(haxe.lang.DynamicObject));
      // Reads ServerData.code from the reply; any non-zero value goes to php_Error_code_handle
      // with isReconnect set to false.
      int code = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field (Reflect.field (_v, "ServerData"), "code"));
      if ( 0 != code ) {
        haxe.lang.DynamicObject errorTips = new haxe.lang.DynamicObject ();
        Reflect.setField (errorTips, "code", code);
        Reflect.setField (errorTips, "isReconnect", false);
        NotificationCenter.DefaultCenter ().PostNotification (this, "php_Error_code_handle", errorTips);
      } else {
        haxe.lang.DynamicObject v_goods = (haxe.lang.DynamicObject)Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(Reflect.field (_v, "ServerData"), "content"), typeof(haxe.lang.DynamicObject));
        // On success the server content gets the requested amount and a fixed product id, then
        // goes to Bonjour.pay_money together with the unescaped reply text.
        Reflect.setField(v_goods, "nums", nums);
        Reflect.setField(v_goods, "productId", "com.lanrato3.91gold");
        Bonjour.pay_money (this, v_goods, Result);
      }
    }

    yield return new WaitForSeconds (1);
    // Reuses the Show event object and changes only its name, so the Hide carries the same node
    // and source.
    Reflect.setField (ev, "EventThingsName", "Hide");
    NotificationCenter.DefaultCenter().PostNotification (this, "main_on_event", ev);
  }
}
