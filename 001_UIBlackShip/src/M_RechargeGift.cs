/*
 * Shows up to three recharge gift packages and turns clicks on them into "main_on_event" posts.
 * Each package is identified by its Type, 0 to 2, which indexes the Viewer arrays, btnData and
 * iconData alike. initData fills these from an "Init" notification, and the click handlers read
 * them back. Claim buttons in Btns send the stored Id and Mark for their slot, while each
 * package's reward buttons send the clicked reward for an Explain popup. A Hide notification
 * returns the game to the home state.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class M_RechargeGift : MonoBehaviour {
  public V_RechargeGift Viewer;
  public NotificationCenter Msger;

  private Color completeEffectColor = new Color(0, 0.2784314f, 0.6156863f);
  private string completeIconName = "9_0002_btn_green";
  /// <summary>
  /// Per-Type click payloads holding Id and Mark, where Mark is 1 when State is COMPLETED and 0
  /// otherwise; a slot stays null until initData fills it.
  /// </summary>
  private haxe.lang.DynamicObject[] btnData;
  /// <summary>
  /// Per-Type HxArray of reward entries, read back by itemExplain.
  /// </summary>
  private object[] iconData;
	
  public virtual void Start () {
    // Both arrays are created before the observer is added and have three slots, matching Type
    // values 0 to 2.
    btnData = new haxe.lang.DynamicObject[3];
    iconData = new object[3];
    NotificationCenter.DefaultCenter().AddObserver (this, "on_HxRechargePackage_Init");
    NotificationCenter.DefaultCenter().PostNotification (this, "CreatePerfabDone");
    addEventListener ();
  }

  private void addEventListener () {
    int i;
    for (i = 0; i < Extensions.get_length(Viewer.Btns); i ++) {
      // Each button carries its own index as the MVCPassObject name, which the handlers parse back
      // to an int, so Btns[i] maps to package Type i.
      Viewer.Btns[i].onClick.Add (new EventDelegate (this, "on_click", new MVCPassObject (Viewer.Btns[i], i.ToString ())));
    }
    for (i = 0; i < Extensions.get_length(Viewer.FirstGiftBtns); i ++) {
      // Reward buttons of the first, second and third package map to itemExplain groups 0, 1 and
      // 2.
      Viewer.FirstGiftBtns[i].onClick.Add (new EventDelegate (this, "on_first_click", new MVCPassObject (Viewer.FirstGiftBtns[i], i.ToString ())));
    }
    for (i = 0; i < Extensions.get_length(Viewer.SecondGiftBtns); i ++) {
      Viewer.SecondGiftBtns[i].onClick.Add (new EventDelegate (this, "on_second_click", new MVCPassObject (Viewer.SecondGiftBtns[i], i.ToString ())));
    }
    for (i = 0; i < Extensions.get_length(Viewer.ThirdGiftBtns); i ++) {
      Viewer.ThirdGiftBtns[i].onClick.Add (new EventDelegate (this, "on_third_click", new MVCPassObject (Viewer.ThirdGiftBtns[i], i.ToString ())));
    }
  }

  public virtual void on_first_click (MVCPassObject e) {
    int _index = int.Parse (e.name);
    itemExplain (0, _index);
  }

  public virtual void on_second_click (MVCPassObject e) {
    int _index = int.Parse (e.name);
    itemExplain (1, _index);
  }

  public virtual void on_third_click (MVCPassObject e) {
    int _index = int.Parse (e.name);
    itemExplain (2, _index);
  }

  /// <summary>
  /// Posts the stored payload for this slot; if initData has not filled that Type, EventParam is
  /// null.
  /// </summary>
  public virtual void on_click (MVCPassObject e) {
    int _index = int.Parse (e.name);
    haxe.lang.DynamicObject ev = new haxe.lang.DynamicObject ();
    Reflect.setField (ev, "EventType", "click");
    Reflect.setField (ev, "EventNode", "RechargePackage");
    Reflect.setField (ev, "EventFrom", "UIRechargePackage");
    Reflect.setField (ev, "EventThingsName", "ClickButton");
    Reflect.setField (ev, "EventParam", btnData[_index]);
    NotificationCenter.DefaultCenter().PostNotification (this, "main_on_event", ev);
  }

  /// <summary>
  /// Looks up reward _index in package _currentIndex and writes CurrentIndex into that stored
  /// reward object, so the field stays on it after the post.
  /// </summary>
  private void itemExplain (int _currentIndex, int _index) {
    HxArray iconDatas = Boo.Lang.Runtime.RuntimeServices.Coerce(iconData[_currentIndex], typeof(HxArray)) as HxArray;
    haxe.lang.DynamicObject _data = (haxe.lang.DynamicObject)Boo.Lang.Runtime.RuntimeServices.Coerce(iconDatas.Child (_index), typeof(haxe.lang.DynamicObject));
    Reflect.setField (_data, "CurrentIndex", _currentIndex);
    haxe.lang.DynamicObject e_Explain = new haxe.lang.DynamicObject ();
    Reflect.setField (e_Explain, "EventType", "click");
    Reflect.setField (e_Explain, "EventNode", "RechargePackage");
    Reflect.setField (e_Explain, "EventFrom", "UIRechargePackage");
    Reflect.setField (e_Explain, "EventThingsName", "Explain");
    Reflect.setField (e_Explain, "EventParam", _data);
    NotificationCenter.DefaultCenter().PostNotification (this, "main_on_event", e_Explain);
  }

  public virtual void on_HxRechargePackage_Init (Notification e) {
    string tabName = (string)Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field (e.data, "EventThingsName"), typeof(string));
    if (tabName == "Init") {
      initData (Reflect.field (e.data, "EventParam"));
    } else if (tabName == "Hide") {
      // Hiding resets the menu tab to 0, shows the main core again and switches to WIN_ID.HOME.
      M_GameMenu.currentTab = 0;
      NotificationCenter.DefaultCenter().PostNotification (this, "show_hide_maincore", true);
      NotificationCenter.DefaultCenter().PostNotification (this, "SwitchState", WIN_ID.HOME);
    }
  }

  private void initData (object _data) {
    int _len = HxArray.getLength ((Array)Boo.Lang.Runtime.RuntimeServices.Coerce(_data, typeof(Array)));
    int _type;
    haxe.lang.DynamicObject _tempMsg = null;
    int i;
    // All three panels start hidden, so any Type missing from the data stays hidden.
    for (i = 0; i < 3; i ++) Viewer.GiftObj[i].SetActive (false);
    haxe.lang.DynamicObject _btnData = null;
    HxArray _rewardData = null;
    for (i = 0; i < _len; i ++) {
      _tempMsg = (haxe.lang.DynamicObject)Boo.Lang.Runtime.RuntimeServices.Coerce(HxArray.getChildByIndex ((Array)Boo.Lang.Runtime.RuntimeServices.Coerce(_data, typeof(Array)), i), typeof(haxe.lang.DynamicObject));
      _btnData = new haxe.lang.DynamicObject ();
      _type = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field (_tempMsg, "Type"));
      Viewer.GiftObj[_type].SetActive (true);
      // Moves each package by 450 for every position it skips, closing gaps left by missing Types;
      // e.g. data with Types 1 and 2 gives Type 1 (i = 0) and Type 2 (i = 1) a shift of +450 each.
      // The shift is added to the current position.
      float y = (Viewer.GiftObj[_type].transform.localPosition.y + ((_type - i) * 450));
      Vector3 z = Viewer.GiftObj[_type].transform.localPosition; 
      float _tempY = z.y = y;
      Vector3 _tempPos = Viewer.GiftObj[_type].transform.localPosition = z;
      string _state = (string)Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field (_tempMsg, "State"), typeof(string));
      // Only COMPLETED switches the button to the completed sprite, label text and effect colour;
      // any other state leaves the button as it is.
      if (_state == "COMPLETED") {
        Viewer.BtnsSprite[_type].spriteName = completeIconName;
        Viewer.BtnsUIButton[_type].normalSprite = completeIconName;
        Viewer.BtnsLabel[_type].text = "领取";
        Viewer.BtnsLabel[_type].effectColor = completeEffectColor;
        Reflect.setField (_btnData, "Mark", 1);        
      } else {
        Reflect.setField (_btnData, "Mark", 0);
      }
      Reflect.setField (_btnData, "Id", Reflect.field (_tempMsg, "Id"));
      btnData[_type] = _btnData;
      _rewardData = new HxArray (Reflect.field (_tempMsg, "Reward"));
      iconData[_type] = _rewardData;
    }
    Viewer.GiftList.ResetPosition ();
  }
}
