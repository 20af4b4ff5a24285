/*
 * Fills one plunder-list row from a ship data object. When its button is pressed, it posts a
 * PlunderOther click to main_on_event carrying the row's slot number and id. Init must run first,
 * because it wires the button and stores both values.
 */
using System;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;

[Serializable]
public class M_BlackShipPlunderItem : MonoBehaviour
{
  public V_BlackShipPlunderItem Viewer;
  public NotificationCenter Msger;
  private int id;
  private int num;

  public virtual void Init(DynamicObject _data)
  {
    this.Viewer.PlunderBtn.onClick.Add(new EventDelegate((MonoBehaviour) this, "on_click", new MVCPassObject((object) this, "PlunderBtn")));
    this.id = RuntimeServices.UnboxInt32(Reflect.field((object) _data, "id"));
    object strength = Reflect.field((object) _data, "strength");
    object content = Reflect.field((object) _data, "content");
    object owner = Reflect.field((object) _data, "name");
    object level = Reflect.field((object) _data, "level");
    object qualityLevel = Reflect.field((object) _data, "qualityLevel");
    string quality = (string) RuntimeServices.Coerce(qualityLevel, typeof (string));
    object headPoint = Reflect.field((object) _data, "headPoint");
    // num is the row's position, stamped by M_BlackShipPlunder when it built the list. Its
    // refreshRobNum indexes the item list with a num field of the same name.
    this.num = RuntimeServices.UnboxInt32(Reflect.field((object) _data, "num"));
    this.Viewer.NameText.text = RuntimeServices.op_Addition("船主: ", owner);
    this.Viewer.LevelText.text = RuntimeServices.op_Addition("Lv. ", level);
    this.Viewer.ForceText.text = RuntimeServices.op_Addition(strength, string.Empty);
    this.Viewer.GiftText.text = (string) RuntimeServices.Coerce(content, typeof (string));
    this.Viewer.IconPic.spriteName = (string) RuntimeServices.Coerce(headPoint, typeof (string));
    // qualityLevel is coerced to a string to choose the border sprite, while headPoint is used
    // directly as the icon sprite name.
    this.Viewer.IconBg.spriteName = UtilTools.GetMapBorderByQuality(quality);
  }

  private void on_click(MVCPassObject e)
  {
    if (!(e.name == "PlunderBtn"))
      return;
    DynamicObject dynamicObject = new DynamicObject();
    Reflect.setField((object) dynamicObject, "EventFrom", (object) "UIBlackShopPlunder");
    Reflect.setField((object) dynamicObject, "EventNode", (object) "BlackShop");
    Reflect.setField((object) dynamicObject, "EventType", (object) "click");
    Reflect.setField((object) dynamicObject, "EventThingsName", (object) "PlunderOther");
    DynamicObject eventParam = new DynamicObject();
    // The slot number goes out with the ship's id, which is sent under the field name indId.
    Reflect.setField((object) eventParam, "num", (object) this.num);
    Reflect.setField((object) eventParam, "indId", (object) this.id);
    Reflect.setField((object) dynamicObject, "EventParam", (object) eventParam);
    NotificationCenter.DefaultCenter().PostNotification((object) this, "main_on_event", (object) dynamicObject);
  }
}
