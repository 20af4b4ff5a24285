/*
 * Drives a capture panel from a dynamic data object. For the KING or CIVY identity it picks which
 * cage slots to show, fills each occupied cage with its servant's icon, name, level, gift and end
 * time, and records that servant's player id, name and geste for later button presses. For the
 * SLAVE identity it shows the middle section with the master's name and starts a once-a-second
 * countdown. Init must run first, because it wires every button to on_click and fills the cage
 * fields that on_click copies into outgoing events. Squeeze and release clicks create a
 * confirm-tips controller that stays in C_ConfirmTips until on_BlackShipDestroyController or
 * Destroy removes it.
 */
using System;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;

[Serializable]
public class M_BlackShipMyCapture : MonoBehaviour
{
  public V_BlackShipMyCapture Viewer;
  public NotificationCenter Msger;
  private bool isCage1Opened;
  private bool isCage2Opened;
  /// <summary>
  /// Player ids of the servants in cage 1 and cage 2, copied from each servant's playerId in Init.
  /// That cage's squeeze, release and receive buttons send them as EventParam; they stay 0 when
  /// Init found no servant for that cage.
  /// </summary>
  private double cage1Id;
  private double cage2Id;
  /// <summary>
  /// Servant names shown inside the squeeze and release prompt texts for each cage.
  /// </summary>
  private string cage1Name;
  private string cage2Name;
  /// <summary>
  /// Copied from the data's Count in Init and used only to price the squeeze prompt as 50 + count *
  /// 25, so a count of 2 shows 100.
  /// </summary>
  private int count;
  /// <summary>
  /// Each cage servant's geste, shown as the amount gained in that cage's release prompt.
  /// </summary>
  private int cage1geste;
  private int cage2geste;
  /// <summary>
  /// Confirm dialog controller made by the latest squeeze or release click. It is null until then,
  /// and null again after on_BlackShipDestroyController removes it.
  /// </summary>
  private C_BlackShipConfirmTips C_ConfirmTips;
  /// <summary>
  /// TagTime is the UTC timestamp when the countdown started, LeaveTimer is the data's EndTime
  /// added to it, and FreeTimer is the remainder that timer_down recalculates on each tick.
  /// </summary>
  private double TagTime;
  private double LeaveTimer;
  private double FreeTimer;

  public virtual void Init(DynamicObject _data)
  {
    // Registers for the notification of the same name as the handler below, which removes the
    // confirm dialog.
    this.Msger.AddObserver((object) this, "on_BlackShipDestroyController");
    // Each button passes its own name through MVCPassObject, and on_click compares that name to
    // pick the action. A new button needs both a registration here and a matching branch there.
    this.Viewer.Pos0BigFreeBtn.onClick.Add(new EventDelegate((MonoBehaviour) this, "on_click", new MVCPassObject((object) this, "Pos0BigFreeBtn")));
    this.Viewer.Pos0WorkingSqueezeBtn.onClick.Add(new EventDelegate((MonoBehaviour) this, "on_click", new MVCPassObject((object) this, "Pos0WorkingSqueezeBtn")));
    this.Viewer.Pos0WorkingReleaseBtn.onClick.Add(new EventDelegate((MonoBehaviour) this, "on_click", new MVCPassObject((object) this, "Pos0WorkingReleaseBtn")));
    this.Viewer.Pos0WorkingRecieveBtn.onClick.Add(new EventDelegate((MonoBehaviour) this, "on_click", new MVCPassObject((object) this, "Pos0WorkingRecieveBtn")));
    this.Viewer.Pos1WorkingSqueezeBtn.onClick.Add(new EventDelegate((MonoBehaviour) this, "on_click", new MVCPassObject((object) this, "Pos1WorkingSqueezeBtn")));
    this.Viewer.Pos1WorkingReleaseBtn.onClick.Add(new EventDelegate((MonoBehaviour) this, "on_click", new MVCPassObject((object) this, "Pos1WorkingReleaseBtn")));
    this.Viewer.Pos1WorkingRecieveBtn.onClick.Add(new EventDelegate((MonoBehaviour) this, "on_click", new MVCPassObject((object) this, "Pos1WorkingRecieveBtn")));
    this.Viewer.Pos0FreeBtn.onClick.Add(new EventDelegate((MonoBehaviour) this, "on_click", new MVCPassObject((object) this, "Pos0FreeBtn")));
    this.Viewer.Pos1FreeBtn.onClick.Add(new EventDelegate((MonoBehaviour) this, "on_click", new MVCPassObject((object) this, "Pos1FreeBtn")));
    object servants = Reflect.field((object) _data, "MyServant");
    bool cage1 = RuntimeServices.UnboxBoolean(Reflect.field((object) _data, "Cage1"));
    bool cage2 = RuntimeServices.UnboxBoolean(Reflect.field((object) _data, "Cage2"));
    this.count = RuntimeServices.UnboxInt32(Reflect.field((object) _data, "Count"));
    int length = HxArray.getLength((Array) RuntimeServices.Coerce(servants, typeof (Array)));
    int state = 0;
    // The cage layout applies only to KING or CIVY. The SLAVE branch below is checked on its own,
    // so any other identity leaves the panel as it is.
    if (RuntimeServices.EqualityOperator(Reflect.field((object) _data, "Identity"), (object) "KING") || RuntimeServices.EqualityOperator(Reflect.field((object) _data, "Identity"), (object) "CIVY"))
    {
      this.Viewer.SlaveMid.gameObject.SetActive(false);
      // Both cages give state 2. Only cage 1 gives 1 when MyServant is non-empty, otherwise 0. No
      // cages give 0, and cage 2 without cage 1 matches no branch and keeps 0. For example, Cage1
      // true, Cage2 false and one servant give state 1.
      if (cage2 && cage1)
        state = 2;
      else if (!cage2 && cage1)
        state = length <= 0 ? 0 : 1;
      else if (!cage2 && !cage1)
        state = 0;
      // State 0 shows Pos0 with only its big free button. State 1 shows Pos0 with its regular free
      // button. State 2 also shows Pos1 with its free button, and Pos1 is hidden in the other two
      // states.
      switch (state)
      {
        case 0:
          this.Viewer.Pos0.gameObject.SetActive(true);
          this.Viewer.Pos0BigFree.gameObject.SetActive(true);
          this.Viewer.Pos1.gameObject.SetActive(false);
          break;
        case 1:
          this.Viewer.Pos0.gameObject.SetActive(true);
          this.Viewer.Pos0Free.gameObject.SetActive(true);
          this.Viewer.Pos1.gameObject.SetActive(false);
          break;
        case 2:
          this.Viewer.Pos0.gameObject.SetActive(true);
          this.Viewer.Pos0Free.gameObject.SetActive(true);
          this.Viewer.Pos1.gameObject.SetActive(true);
          this.Viewer.Pos1Free.gameObject.SetActive(true);
          break;
      }
      // Each servant then overrides its slot: the working section is shown and the free button
      // chosen above is hidden.
      for (int index = 0; index < length; ++index)
      {
        object servant = HxArray.getChildByIndex((Array) RuntimeServices.Coerce(servants, typeof (Array)), index);
        object cageId = Reflect.field(servant, "cageId");
        object gender = Reflect.field(servant, "gender");
        object geste = Reflect.field(servant, "geste");
        object endTime = Reflect.field(servant, "endTime");
        object playerId = Reflect.field(servant, "playerId");
        object servantName = Reflect.field(servant, "name");
        object level = Reflect.field(servant, "level");
        Transform working = (Transform) null;
        Transform free = (Transform) null;
        UISprite icon = (UISprite) null;
        UILabel levelLabel = (UILabel) null;
        UILabel nameLabel = (UILabel) null;
        UILabel timeLabel = (UILabel) null;
        UILabel giftLabel = (UILabel) null;
        // cageId is compared as a boxed value. 1 maps to the Pos0 widgets and cage1 fields, and 2
        // maps to the Pos1 widgets and cage2 fields.
        if (RuntimeServices.EqualityOperator(cageId, (object) 1))
        {
          this.isCage1Opened = true;
          working = this.Viewer.Pos0Working;
          free = this.Viewer.Pos0Free;
          icon = this.Viewer.Pos0WorkingIcon;
          levelLabel = this.Viewer.Pos0WorkingLevel;
          nameLabel = this.Viewer.Pos0WorkingName;
          timeLabel = this.Viewer.Pos0WorkingTime;
          giftLabel = this.Viewer.Pos0WorkingGift;
          this.cage1Id = RuntimeServices.UnboxDouble(playerId);
          this.cage1Name = (string) RuntimeServices.Coerce(servantName, typeof (string));
          this.cage1geste = RuntimeServices.UnboxInt32(geste);
        }
        else if (RuntimeServices.EqualityOperator(cageId, (object) 2))
        {
          this.isCage2Opened = true;
          working = this.Viewer.Pos1Working;
          free = this.Viewer.Pos1Free;
          icon = this.Viewer.Pos1WorkingIcon;
          levelLabel = this.Viewer.Pos1WorkingLevel;
          nameLabel = this.Viewer.Pos1WorkingName;
          timeLabel = this.Viewer.Pos1WorkingTime;
          giftLabel = this.Viewer.Pos1WorkingGift;
          this.cage2Id = RuntimeServices.UnboxDouble(playerId);
          this.cage2Name = (string) RuntimeServices.Coerce(servantName, typeof (string));
          this.cage2geste = RuntimeServices.UnboxInt32(geste);
        }
        working.gameObject.SetActive(true);
        free.gameObject.SetActive(false);
        // The icon sprite comes from the servant's gender, the level gets an "Lv." prefix, geste
        // is shown as plain text, and endTime is coerced to a string and shown as given.
        icon.spriteName = UtilTools.GetSpriteNameByGender(RuntimeServices.UnboxInt32(gender));
        nameLabel.text = (string) RuntimeServices.Coerce(servantName, typeof (string));
        levelLabel.text = RuntimeServices.op_Addition("Lv.", level);
        giftLabel.text = RuntimeServices.op_Addition(string.Empty, geste);
        timeLabel.text = (string) RuntimeServices.Coerce(endTime, typeof (string));
      }
    }
    // Runs after the cage block and independently of it, so only the SLAVE identity reaches the
    // countdown setup.
    if (!RuntimeServices.EqualityOperator(Reflect.field((object) _data, "Identity"), (object) "SLAVE"))
      return;
    this.Viewer.SlaveMid.gameObject.SetActive(true);
    // Wraps the master's name in bracketed colour tags inside the help text.
    this.Viewer.AskHelpText.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("您的主人[00ff00][", Reflect.field((object) _data, "Master")), "][ffffff]正在柔捏您!");
    object endTimeValue = Reflect.field((object) _data, "EndTime");
    // When EndTime is zero or negative no countdown starts, and BefreeTime keeps whatever text it
    // already had.
    this.LeaveTimer = RuntimeServices.UnboxDouble(endTimeValue);
    if (this.LeaveTimer <= 0.0)
      return;
    // TagTime fixes the start point that timer_down subtracts from. InvokeRepeating schedules
    // timer_down after 0 seconds and then every second.
    do
    {
      this.TagTime = HxDate.timestamp_utc;
      this.InvokeRepeating("timer_down", 0.0f, 1f);
    }
    while (this.FreeTimer > 0.0);
  }

  /// <summary>
  /// Removes an open confirm dialog. It does nothing when none was made or when
  /// on_BlackShipDestroyController has already cleared the field.
  /// </summary>
  public virtual void Destroy()
  {
    if (RuntimeServices.EqualityOperator((object) null, (object) this.C_ConfirmTips))
      return;
    this.C_ConfirmTips.Destroy();
  }

  private void timer_down()
  {
    // Remaining time is LeaveTimer minus the time elapsed since TagTime. For example, LeaveTimer
    // 3600, TagTime 1000 and a current timestamp of 1090 give 3510, which is then formatted as
    // HH:mm:ss.
    this.FreeTimer = this.LeaveTimer + this.TagTime - HxDate.timestamp_utc;
    this.Viewer.BefreeTime.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("自动释放倒计时：[ff0000]", HxDate.time_to_string_format(this.FreeTimer, "HH:mm:ss")), string.Empty);
  }

  /// <summary>
  /// Every event carries EventType "click". Free buttons post ServantList to main_on_event with the
  /// cage number. Squeeze and release buttons build a confirm dialog and post on_UIConfirmTips on
  /// Msger with a prompt. Receive buttons post Receive with the cage's player id, and an unmatched
  /// name posts nothing.
  /// </summary>
  public virtual void on_click(MVCPassObject e)
  {
    DynamicObject dynamicObject = new DynamicObject();
    Reflect.setField((object) dynamicObject, "EventType", (object) "click");
    string name = e.name;
    // Pos0BigFreeBtn and Pos0FreeBtn send the same payload, with cage number 1.
    if (RuntimeServices.EqualityOperator((object) name, (object) "Pos0BigFreeBtn"))
    {
      Reflect.setField((object) dynamicObject, "EventFrom", (object) "UIGripServant");
      Reflect.setField((object) dynamicObject, "EventNode", (object) "GripServant");
      Reflect.setField((object) dynamicObject, "EventParam", (object) 1);
      Reflect.setField((object) dynamicObject, "EventThingsName", (object) "ServantList");
      NotificationCenter.DefaultCenter().PostNotification((object) this, "main_on_event", (object) dynamicObject);
    }
    else if (RuntimeServices.EqualityOperator((object) name, (object) "Pos0WorkingSqueezeBtn"))
    {
      // The dialog is built on Msger before on_UIConfirmTips is posted on that same Msger. It
      // replaces any controller already held in C_ConfirmTips.
      this.C_ConfirmTips = new C_BlackShipConfirmTips();
      this.C_ConfirmTips.Build(this.Msger);
      Reflect.setField((object) dynamicObject, "EventFrom", (object) "UIGripServant");
      Reflect.setField((object) dynamicObject, "EventNode", (object) "GripServant");
      Reflect.setField((object) dynamicObject, "EventParam", (object) this.cage1Id);
      // The prompt names the cage 1 servant twice and shows the price 50 + count * 25, so count 0
      // shows 50 and count 3 shows 125.
      Reflect.setField((object) dynamicObject, "EventTips", (object) RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("[ffffff]抽干俘虏[00ff00] [", this.cage1Name), "][ffffff]立刻获得大量声望，你确定抽干他？抽干他需要花费[ff0000]"), (object) (50 + this.count * 25)), "钻石[ffffff]。压榨俘虏后[00ff00]["), this.cage1Name), "][ffffff]会被自动释放。"));
      Reflect.setField((object) dynamicObject, "EventThingsName", (object) "Press");
      this.Msger.PostNotification((object) this, "on_UIConfirmTips", (object) dynamicObject);
    }
    else if (RuntimeServices.EqualityOperator((object) name, (object) "Pos0WorkingReleaseBtn"))
    {
      this.C_ConfirmTips = new C_BlackShipConfirmTips();
      this.C_ConfirmTips.Build(this.Msger);
      Reflect.setField((object) dynamicObject, "EventFrom", (object) "UIGripServant");
      Reflect.setField((object) dynamicObject, "EventNode", (object) "GripServant");
      Reflect.setField((object) dynamicObject, "EventParam", (object) this.cage1Id);
      // The release prompt shows cage1geste as the amount gained by releasing the cage 1 servant.
      Reflect.setField((object) dynamicObject, "EventTips", (object) RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("[ffffff]你实在太仁慈了，确定要将[00ff00][", this.cage1Name), "][ffffff]释放吗？当前可获得 "), (object) this.cage1geste), "声望。"));
      Reflect.setField((object) dynamicObject, "EventThingsName", (object) "Release");
      this.Msger.PostNotification((object) this, "on_UIConfirmTips", (object) dynamicObject);
    }
    else if (RuntimeServices.EqualityOperator((object) name, (object) "Pos0WorkingRecieveBtn"))
    {
      // Receive skips the confirm dialog and posts straight to main_on_event on the default
      // center.
      Reflect.setField((object) dynamicObject, "EventFrom", (object) "UIGripServant");
      Reflect.setField((object) dynamicObject, "EventNode", (object) "GripServant");
      Reflect.setField((object) dynamicObject, "EventParam", (object) this.cage1Id);
      Reflect.setField((object) dynamicObject, "EventThingsName", (object) "Receive");
      NotificationCenter.DefaultCenter().PostNotification((object) this, "main_on_event", (object) dynamicObject);
    }
    else if (RuntimeServices.EqualityOperator((object) name, (object) "Pos1WorkingSqueezeBtn"))
    {
      // The Pos1 branches mirror Pos0 but use the cage2 id, name and geste.
      this.C_ConfirmTips = new C_BlackShipConfirmTips();
      this.C_ConfirmTips.Build(this.Msger);
      Reflect.setField((object) dynamicObject, "EventFrom", (object) "UIGripServant");
      Reflect.setField((object) dynamicObject, "EventNode", (object) "GripServant");
      Reflect.setField((object) dynamicObject, "EventParam", (object) this.cage2Id);
      Reflect.setField((object) dynamicObject, "EventTips", (object) RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("[ffffff]抽干俘虏[00ff00] [", this.cage2Name), "][ffffff]立刻获得大量声望，你确定抽干他？抽干他需要花费[ff0000]"), (object) (50 + this.count * 25)), "钻石[ffffff]。压榨俘虏后[00ff00]["), this.cage2Name), "][ffffff]会被自动释放。"));
      Reflect.setField((object) dynamicObject, "EventThingsName", (object) "Press");
      this.Msger.PostNotification((object) this, "on_UIConfirmTips", (object) dynamicObject);
    }
    else if (RuntimeServices.EqualityOperator((object) name, (object) "Pos1WorkingReleaseBtn"))
    {
      this.C_ConfirmTips = new C_BlackShipConfirmTips();
      this.C_ConfirmTips.Build(this.Msger);
      Reflect.setField((object) dynamicObject, "EventFrom", (object) "UIGripServant");
      Reflect.setField((object) dynamicObject, "EventNode", (object) "GripServant");
      Reflect.setField((object) dynamicObject, "EventParam", (object) this.cage2Id);
      Reflect.setField((object) dynamicObject, "EventTips", (object) RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("[ffffff]你实在太仁慈了，确定要将[00ff00][", this.cage2Name), "][ffffff]释放吗？当前可获得 "), (object) this.cage2geste), "声望。"));
      Reflect.setField((object) dynamicObject, "EventThingsName", (object) "Release");
      this.Msger.PostNotification((object) this, "on_UIConfirmTips", (object) dynamicObject);
    }
    else if (RuntimeServices.EqualityOperator((object) name, (object) "Pos1WorkingRecieveBtn"))
    {
      Reflect.setField((object) dynamicObject, "EventFrom", (object) "UIGripServant");
      Reflect.setField((object) dynamicObject, "EventNode", (object) "GripServant");
      Reflect.setField((object) dynamicObject, "EventParam", (object) this.cage2Id);
      Reflect.setField((object) dynamicObject, "EventThingsName", (object) "Receive");
      NotificationCenter.DefaultCenter().PostNotification((object) this, "main_on_event", (object) dynamicObject);
    }
    else if (RuntimeServices.EqualityOperator((object) name, (object) "Pos1FreeBtn"))
    {
      Reflect.setField((object) dynamicObject, "EventFrom", (object) "UIGripServant");
      Reflect.setField((object) dynamicObject, "EventNode", (object) "GripServant");
      // EventParam 2 is the cage number for Pos1, while both Pos0 free buttons send 1.
      Reflect.setField((object) dynamicObject, "EventParam", (object) 2);
      Reflect.setField((object) dynamicObject, "EventThingsName", (object) "ServantList");
      NotificationCenter.DefaultCenter().PostNotification((object) this, "main_on_event", (object) dynamicObject);
    }
    else
    {
      // Pos0FreeBtn is the last name checked, and any other name returns without posting.
      if (!RuntimeServices.EqualityOperator((object) name, (object) "Pos0FreeBtn"))
        return;
      Reflect.setField((object) dynamicObject, "EventFrom", (object) "UIGripServant");
      Reflect.setField((object) dynamicObject, "EventNode", (object) "GripServant");
      Reflect.setField((object) dynamicObject, "EventParam", (object) 1);
      Reflect.setField((object) dynamicObject, "EventThingsName", (object) "ServantList");
      NotificationCenter.DefaultCenter().PostNotification((object) this, "main_on_event", (object) dynamicObject);
    }
  }

  public virtual void on_BlackShipDestroyController(Notification e)
  {
    object data = e.data;
    // Only the "ConfirmTips" payload removes the dialog. Nulling the field afterwards makes a
    // later Destroy skip it.
    if (!RuntimeServices.EqualityOperator(data, (object) "ConfirmTips"))
      return;
    this.C_ConfirmTips.Destroy();
    this.C_ConfirmTips = (C_BlackShipConfirmTips) null;
  }
}
