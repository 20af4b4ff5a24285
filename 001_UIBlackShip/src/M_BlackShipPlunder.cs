/*
 * Manages a plunder list panel fed by notifications on the default center. Plunder and Refresh
 * messages rebuild itemArr with one item per ship, stacked vertically, and start a one-second
 * refresh countdown. PlunderOther replies update the remaining count and, on success, remove the
 * plundered item and close the gap. Info messages rebuild the news text, and the refresh button
 * asks for a new list through main_on_event. Init must run first, since it registers these
 * handlers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class M_BlackShipPlunder : MonoBehaviour
{
  public V_BlackShipPlunder Viewer;
  public NotificationCenter Msger;
  /// <summary>
  /// Holds one C_BlackShipPlunderItem per ship at the index stamped as that ship's num. A plundered
  /// entry is set to null rather than removed, so the other indices still line up.
  /// </summary>
  private ArrayList itemArr = new ArrayList();
  /// <summary>
  /// refreshTime comes from the plunder data, PlunderTagTime marks when the list was built, and
  /// CountdownTimer holds the time left until refresh.
  /// </summary>
  private double refreshTime;
  private double CountdownTimer;
  private double PlunderTagTime;

  public virtual void Init()
  {
    NotificationCenter.DefaultCenter().AddObserver((object) this, "on_HxBlackShopPlunder");
    NotificationCenter.DefaultCenter().AddObserver((object) this, "on_HxBlackShopInfo");
    this.Viewer.RefreshBtn.onClick.Add(new EventDelegate((MonoBehaviour) this, "on_click", new MVCPassObject((object) this, "RefreshBtn")));
  }

  public virtual void on_HxBlackShopPlunder(Notification e)
  {
    object data = e.data;
    object eventName = Reflect.field(data, "EventThingsName");
    // A Refresh reply is handled the same way as the first plunder data, with a full rebuild of
    // the list.
    if (RuntimeServices.EqualityOperator(eventName, (object) "onBlackShopPlunder") || RuntimeServices.EqualityOperator(eventName, (object) "Refresh"))
      this.plunderInit((DynamicObject) RuntimeServices.Coerce(data, typeof (DynamicObject)));
    else if (RuntimeServices.EqualityOperator(eventName, (object) "PlunderOther"))
      this.refreshRobNum((DynamicObject) RuntimeServices.Coerce(data, typeof (DynamicObject)));
  }

  public virtual void on_HxBlackShopInfo(Notification e)
  {
    object data = e.data;
    object eventName = Reflect.field(data, "EventThingsName");
    if (!RuntimeServices.EqualityOperator(eventName, (object) "onBlackShopInfo"))
      return;
    object newsList = Reflect.field(data, "EventParam");
    string news = string.Empty;
    int length = HxArray.getLength((Array) RuntimeServices.Coerce(newsList, typeof (Array)));
    // Walks the list from the last index down to 0 and appends a line only for ROB or ROBBED
    // entries. A newline goes before each appended entry except the one at the last index. The
    // label is rewritten on every pass, so an empty list leaves the old text.
    for (int index = length - 1; index > -1; --index)
    {
      object entry = HxArray.getChildByIndex((Array) RuntimeServices.Coerce(newsList, typeof (Array)), index);
      object content = Reflect.field(entry, "content");
      object name = Reflect.field(entry, "name");
      object time = Reflect.field(entry, "time");
      object type = Reflect.field(entry, "type");
      // Each entry's time is formatted as HH:mm:ss with the _e8 variant.
      string timeText = HxDate.time_to_string_format_e8(RuntimeServices.UnboxDouble(time), "HH:mm:ss");
      if (RuntimeServices.EqualityOperator(type, (object) "ROB"))
      {
        if (index != length - 1)
          news = RuntimeServices.op_Addition(news, "\n");
        news = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(news, timeText), " 成功抢夺了 [ff0000]"), name), " [ffffff]"), content);
      }
      else if (RuntimeServices.EqualityOperator(type, (object) "ROBBED"))
      {
        if (index != length - 1)
          news = RuntimeServices.op_Addition(news, "\n");
        news = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(news, timeText), " 被 [ff0000]"), name), " [ffffff]抢走了"), content);
      }
      this.Viewer.NewsText.text = news;
    }
  }

  public virtual void on_click(MVCPassObject e)
  {
    if (!(e.name == "RefreshBtn"))
      return;
    DynamicObject dynamicObject = new DynamicObject();
    Reflect.setField((object) dynamicObject, "EventFrom", (object) "UIBlackShopPlunder");
    Reflect.setField((object) dynamicObject, "EventNode", (object) "BlackShop");
    Reflect.setField((object) dynamicObject, "EventType", (object) "click");
    // The request carries no parameter. A reply named Refresh is rebuilt by on_HxBlackShopPlunder.
    Reflect.setField((object) dynamicObject, "EventParam", (object) null);
    Reflect.setField((object) dynamicObject, "EventThingsName", (object) "Refresh");
    NotificationCenter.DefaultCenter().PostNotification((object) this, "main_on_event", (object) dynamicObject);
  }

  private void plunderInit(DynamicObject e)
  {
    DynamicObject dynamicObject = e;
    object eventParam = Reflect.field((object) dynamicObject, "EventParam");
    this.refreshTime = RuntimeServices.UnboxDouble(Reflect.field(eventParam, "refreshTime"));
    object robCount = Reflect.field(eventParam, "count");
    object ships = Reflect.field(eventParam, "data");
    // Destroys every existing item before the list is cleared, so a rebuild does not leave old
    // rows in the scroll view.
    IEnumerator enumerator = UnityRuntimeServices.GetEnumerator((object) this.itemArr);
    while (enumerator.MoveNext())
    {
      C_BlackShipPlunderItem blackShipPlunderItem = (C_BlackShipPlunderItem) RuntimeServices.Coerce(enumerator.Current, typeof (C_BlackShipPlunderItem));
      if (!RuntimeServices.EqualityOperator((object) blackShipPlunderItem, (object) null))
      {
        blackShipPlunderItem.Destroy();
        UnityRuntimeServices.Update(enumerator, (object) blackShipPlunderItem);
      }
    }
    this.itemArr.Clear();
    int length = HxArray.getLength((Array) RuntimeServices.Coerce(ships, typeof (Array)));
    for (int index = 0; index < length; ++index)
    {
      object ship = HxArray.getChildByIndex((Array) RuntimeServices.Coerce(ships, typeof (Array)), index);
      // Stamps each ship with its index. The item sends this back as num when plundered, and
      // refreshRobNum uses it to find the entry.
      Reflect.setField(ship, "num", (object) index);
      C_BlackShipPlunderItem blackShipPlunderItem = new C_BlackShipPlunderItem();
      // y = 148 - 157.3486 * index, so rows 0, 1 and 2 sit at 148, -9.3486 and -166.6972.
      Vector3 vector3 = new Vector3(0.0f, 0.0f - 157.3486f * (float) index + 148f, 0.0f);
      blackShipPlunderItem.Build(this.Msger, (object) this.transform, (object) this.Viewer.ScrollView, (object) vector3, (DynamicObject) RuntimeServices.Coerce(ship, typeof (DynamicObject)));
      this.itemArr.Add((object) blackShipPlunderItem);
    }
    this.Viewer.LeastCount.text = RuntimeServices.op_Addition("今日可掠夺次数: ", robCount);
    // Starts the countdown, using PlunderTagTime as the base that timer_down subtracts from.
    this.InvokeRepeating("timer_down", 0.0f, 1f);
    this.PlunderTagTime = HxDate.timestamp_utc;
  }

  private void timer_down()
  {
    // For example, refreshTime 600, PlunderTagTime 1000 and a current timestamp of 1060 give 540
    // left.
    this.CountdownTimer = (double) this.refreshTime + this.PlunderTagTime - HxDate.timestamp_utc;
    this.refresh_timer_set();
  }

  private void refresh_timer_set()
  {
    // Zero or negative time is shown as 00:00:00 rather than being formatted.
    if ((double) this.CountdownTimer <= 0.0)
      this.Viewer.LeastTime.text = "刷新时间: 00:00:00";
    else
      this.Viewer.LeastTime.text = RuntimeServices.op_Addition("刷新时间: ", HxDate.time_to_string_format((double) this.CountdownTimer, "HH:mm:ss"));
  }

  private void refreshRobNum(DynamicObject edata)
  {
    object eventParam = Reflect.field((object) edata, "EventParam");
    int robCount = RuntimeServices.UnboxInt32(Reflect.field(eventParam, "robCount"));
    int num = RuntimeServices.UnboxInt32(Reflect.field(eventParam, "num"));
    object resultValue = Reflect.field(eventParam, "result");
    string result = (string) RuntimeServices.Coerce(resultValue, typeof (string));
    this.Viewer.LeastCount.text = RuntimeServices.op_Addition("今日可掠夺次数: ", (object) robCount);
    // Only a "success" result removes a row. Any other result just updates the count label.
    if (result == "success")
    {
      C_BlackShipPlunderItem blackShipPlunderItem = (C_BlackShipPlunderItem) RuntimeServices.Coerce(this.itemArr[num], typeof (C_BlackShipPlunderItem));
      blackShipPlunderItem.Destroy();
      // The slot is nulled rather than removed with RemoveAt, so the other items keep the num they
      // were built with.
      this.itemArr[num] = (object) null;
    }
    // slot counts only the live items, so rows are repacked with no gaps. With three rows and num
    // 1 plundered, row 2 moves up to slot 1 at y -9.3486.
    int slot = 0;
    for (int index = 0; index < this.itemArr.Count; ++index)
    {
      if (!RuntimeServices.EqualityOperator(this.itemArr[index], (object) null))
      {
        Vector3 vector3 = new Vector3(0.0f, 0.0f - 157.3486f * (float) slot + 148f, 0.0f);
        C_BlackShipPlunderItem blackShipPlunderItem = (C_BlackShipPlunderItem) RuntimeServices.Coerce(this.itemArr[index], typeof (C_BlackShipPlunderItem));
        blackShipPlunderItem.viewer.transform.localPosition = vector3;
        ++slot;
      }
    }
  }
}
