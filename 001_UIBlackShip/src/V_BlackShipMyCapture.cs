/*
 * ViewBase-derived holder for two work slots, Pos0 and Pos1, plus a middle slave transform, a
 * countdown label and an ask-help label. Each slot has a working sub-tree, with name, career,
 * level, icon, time and gift fields and squeeze, release and receive triggers, and a free sub-tree
 * with its own trigger. Only Pos0 also has a big free sub-tree and button, and this class has no
 * logic to choose which sub-tree shows.
 */
using System;

[System.Serializable]
public class V_BlackShipMyCapture : ViewBase
{
    //工作槽0
    public UnityEngine.Transform Pos0;
    //免费大槽
    public UnityEngine.Transform Pos0BigFree;
    //免费大槽按钮
    public MVCEventTrigger Pos0BigFreeBtn;
    //0工作槽
    public UnityEngine.Transform Pos0Working;
    //名字
    public UILabel Pos0WorkingName;
    //职业
    public UILabel Pos0WorkingCareer;
    //头像
    public UILabel Pos0WorkingLevel;
    /// <summary>
    /// This is the slot 0 icon sprite; the level label is the field just above it.
    /// </summary>
    public UISprite Pos0WorkingIcon;
    //工作时间
    public UILabel Pos0WorkingTime;
    //释放获得
    public UILabel Pos0WorkingGift;
    //压榨按钮
    public MVCEventTrigger Pos0WorkingSqueezeBtn;
    //释放按钮
    public MVCEventTrigger Pos0WorkingReleaseBtn;
    //领取按钮
    public MVCEventTrigger Pos0WorkingRecieveBtn;
    //0空闲的
    public UnityEngine.Transform Pos0Free;
    public MVCEventTrigger Pos0FreeBtn;
    //工作槽1
    public UnityEngine.Transform Pos1;
    //1工作槽
    public UnityEngine.Transform Pos1Working;
    //名字
    public UILabel Pos1WorkingName;
    //职业
    public UILabel Pos1WorkingCareer;
    //等级
    public UILabel Pos1WorkingLevel;
    //头像
    public UISprite Pos1WorkingIcon;
    //工作时间
    public UILabel Pos1WorkingTime;
    //释放获得
    public UILabel Pos1WorkingGift;
    //压榨按钮
    public MVCEventTrigger Pos1WorkingSqueezeBtn;
    //释放按钮
    public MVCEventTrigger Pos1WorkingReleaseBtn;
    //领取按钮
    public MVCEventTrigger Pos1WorkingRecieveBtn;
    //1空闲的
    public UnityEngine.Transform Pos1Free;
    public MVCEventTrigger Pos1FreeBtn;
    //中间的奴隶
    public UnityEngine.Transform SlaveMid;
    //现身份倒计时
    public UILabel BefreeTime;
    //求助文字
    public UILabel AskHelpText;

    /// <summary>
    /// Calls base.Awake so ViewBase's setup still runs.
    /// </summary>
    public override void Awake()
    {
        base.Awake();
    }
}
