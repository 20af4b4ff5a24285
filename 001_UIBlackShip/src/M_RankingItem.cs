/*
 * A ranking-list row fills its view from two parallel dynamic arrays and reports clicks on the row
 * through a notification center. `data[i]` holds a value and `color[i]` holds a quality string
 * that becomes a colour prefix for that value. `Start` hooks the view's click to `on_click`, which
 * posts `RankingItemBtnClick` with the `Name` captured by the latest `SetInfo` call. `SetType` has
 * to run before `SetInfo`, because the stored type picks which slots feed the description labels,
 * the level label and the icons. `sendMessage` builds an event object and posts it asynchronously
 * on the default center.
 */
using System;
using haxe.lang;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class M_RankingItem : MonoBehaviour
{
    /// <summary>
    /// `SetInfo` writes labels and sprites into this view, and `AddEvent` hooks its click source,
    /// so it must be assigned before `Start` runs.
    /// </summary>
    public V_RankingItem Viewer;
    /// <summary>
    /// Click notifications from `on_click` go to this center; `sendMessage` posts to the default
    /// center instead.
    /// </summary>
    public NotificationCenter Msger;
    /// <summary>
    /// Payload sent on click, taken from `data[1]`, or from `data[2]` when type is 3 or 6.
    /// </summary>
    string Name;
    /// <summary>
    /// Layout selector read by `SetInfo`; it defaults to 1, and values outside 1 to 8 fall to the
    /// empty default branch.
    /// </summary>
    int type = 1;
    int ranking;

    /// <summary>
    /// The delegate binds `on_click` by its string name and tags the call with `ViewClickEvent`,
    /// which `on_click` checks, so renaming either side silently breaks the click.
    /// </summary>
    public virtual void AddEvent(){
        Viewer.ViewClickEvent.onClick.Add( new EventDelegate(this, "on_click", new MVCPassObject(this, "ViewClickEvent")));          
    }
    
    /// <summary>
    /// The click hook exists only after Unity calls `Start`, so clicks before then post nothing.
    /// </summary>
    public virtual void Start(){
        AddEvent();
    }

    /// <summary>
    /// Only stores the value with no range check; nothing is redrawn until the next `SetInfo` call.
    /// </summary>
    public virtual void SetType(int _type){    		
        this.type = _type;
    }

    /// <summary>
    /// The tag check keeps other senders sharing this handler from posting; the payload is whatever
    /// `Name` holds at click time.
    /// </summary>
    public virtual void on_click(MVCPassObject _v) {
        if ("ViewClickEvent" == _v.name) { Msger.PostNotification(this, "RankingItemBtnClick", Name); }        
    }

    /// <summary>
    /// Each `HxArray.getChildByIndex` call below re-coerces the same argument through the Boo
    /// runtime, so one `SetInfo` performs many conversions.
    /// </summary>
    static Array AsArray(object value)
    {
        return (Array)RuntimeServices.Coerce(value, typeof(Array));
    }

    static string AsString(object value)
    {
        return (string)RuntimeServices.Coerce(value, typeof(string));
    }

    /// <summary>
    /// Slot 0 is the rank, slots 9 and 10 build the user icon, and slot 11 is a second sprite used
    /// only by type 3; the other slots' meaning depends on type.
    /// </summary>
    public virtual void SetInfo(object data, object color){
        
        // Concatenating with an empty string turns a null slot into "" instead of null.
        Name = string.Empty + HxArray.getChildByIndex(AsArray(data), 1);

        Viewer.Name.text = UtilTools.GetLabelColorByQuality(AsString(HxArray.getChildByIndex(AsArray(color), 1))) + HxArray.getChildByIndex(AsArray(data), 1);
    
        // The rank must unbox as an `Int32`; it drives both the badge colour and the count text.
        int rank = RuntimeServices.UnboxInt32(HxArray.getChildByIndex(AsArray(data), 0));

        // The top three ranks get distinct badge colours, for example rank 2 gives yellow, while
        // rank 4 or 0 gives white.
        switch (rank) {                        
            case 1: Viewer.RankingCountBg.color = Color.red; break;
            case 2: Viewer.RankingCountBg.color = Color.yellow; break;
            // RGB (0, 1, 1), with no red and full green and blue, gives cyan.
            case 3: Viewer.RankingCountBg.color = new Color(0, 1, 1); break;
            default : Viewer.RankingCountBg.color = Color.white; break;
        }
    
        Viewer.RankingCount.text = string.Empty + rank;

        // The default branch writes nothing, so a reused row with an unknown type keeps its
        // previous description text and icons.
        switch (type) {
            case 1:
                // In type 1 the level from slot 3 goes into `Des3`, and the `Level` label is
                // cleared further down.
                Viewer.Des1.text = "[ffffff]阵营："+UtilTools.GetLabelColorByQuality(AsString(HxArray.getChildByIndex(AsArray(color), 2))) + HxArray.getChildByIndex(AsArray(data), 2);
                Viewer.Des2.text = "[ffff00]经验：" + UtilTools.GetLabelColorByQuality(AsString(HxArray.getChildByIndex(AsArray(color), 4))) + HxArray.getChildByIndex(AsArray(data), 4);
                Viewer.Des3.text = UtilTools.GetLabelColorByQuality(AsString(HxArray.getChildByIndex(AsArray(color), 3))) + "Lv." + HxArray.getChildByIndex(AsArray(data), 3);
                Viewer.HeroIcon.spriteName = UtilTools.GetUserIcon(RuntimeServices.UnboxInt32(HxArray.getChildByIndex(AsArray(data), 9)), string.Empty + HxArray.getChildByIndex(AsArray(data), 10));
                Viewer.Level.text = string.Empty;
                break;
            case 2:
                Viewer.Des1.text = "[ffffff]阵营："+UtilTools.GetLabelColorByQuality(AsString(HxArray.getChildByIndex(AsArray(color), 2))) + HxArray.getChildByIndex(AsArray(data), 2);
                Viewer.Des2.text = "[ffff00]参悟积分：" + UtilTools.GetLabelColorByQuality(AsString(HxArray.getChildByIndex(AsArray(color), 4))) + HxArray.getChildByIndex(AsArray(data), 4);
                Viewer.Des3.text = string.Empty;
                Viewer.HeroIcon.spriteName = UtilTools.GetUserIcon(RuntimeServices.UnboxInt32(HxArray.getChildByIndex(AsArray(data), 9)), string.Empty + HxArray.getChildByIndex(AsArray(data), 10));
                Viewer.Level.text = UtilTools.GetLabelColorByQuality(AsString(HxArray.getChildByIndex(AsArray(color), 3))) + "Lv." + HxArray.getChildByIndex(AsArray(data), 3);
                break;  
            case 3:
               // Types 3 and 6 swap roles: slot 2 becomes the name and click payload, and slot 1
               // moves into `Des1`. Through `AsString` a null slot stays null here, unlike the
               // concatenation above.
               Name = AsString(HxArray.getChildByIndex(AsArray(data), 2));

                Viewer.Name.text = UtilTools.GetLabelColorByQuality(AsString(HxArray.getChildByIndex(AsArray(color), 2))) + HxArray.getChildByIndex(AsArray(data), 2);
                Viewer.Des1.text = "[ffff00]伙伴名称：" + UtilTools.GetLabelColorByQuality(AsString(HxArray.getChildByIndex(AsArray(color), 1))) + HxArray.getChildByIndex(AsArray(data), 1);
                Viewer.Des2.text = string.Empty;
                Viewer.Des3.text = string.Empty;
                Viewer.HeroIcon.spriteName = UtilTools.GetUserIcon(RuntimeServices.UnboxInt32(HxArray.getChildByIndex(AsArray(data), 9)), string.Empty + HxArray.getChildByIndex(AsArray(data), 10));
                // Only type 3 sets `HeroIcon2`; every other type leaves its last sprite in place.
                Viewer.HeroIcon2.spriteName = string.Empty + HxArray.getChildByIndex(AsArray(data), 11);

                Viewer.Level.text = UtilTools.GetLabelColorByQuality(AsString(HxArray.getChildByIndex(AsArray(color), 3))) + "Lv." + HxArray.getChildByIndex(AsArray(data), 3);
                break;  
            case 4:
                // In type 4 slot 3 fills `Des1`, and the level comes from slot 5 with no quality
                // colour prefix.
                Viewer.Des1.text = "[ffff00]关卡名称：" + UtilTools.GetLabelColorByQuality(AsString(HxArray.getChildByIndex(AsArray(color), 3))) + HxArray.getChildByIndex(AsArray(data), 3);
                Viewer.Des2.text = "[ffff00]节点名称：" + UtilTools.GetLabelColorByQuality(AsString(HxArray.getChildByIndex(AsArray(color), 4))) + HxArray.getChildByIndex(AsArray(data), 4);
                Viewer.Des3.text = "阵营：" + UtilTools.GetLabelColorByQuality(AsString(HxArray.getChildByIndex(AsArray(color), 2))) + HxArray.getChildByIndex(AsArray(data), 2);
                Viewer.HeroIcon.spriteName = UtilTools.GetUserIcon(RuntimeServices.UnboxInt32(HxArray.getChildByIndex(AsArray(data), 9)), string.Empty + HxArray.getChildByIndex(AsArray(data), 10));
                Viewer.Level.text = "Lv." + HxArray.getChildByIndex(AsArray(data), 5);
                break;      
            case 5:
                Viewer.Des1.text = "阵营：" + UtilTools.GetLabelColorByQuality(AsString(HxArray.getChildByIndex(AsArray(color), 2))) + HxArray.getChildByIndex(AsArray(data), 2);
                Viewer.Des2.text = "[ffff00]战斗力：" + UtilTools.GetLabelColorByQuality(AsString(HxArray.getChildByIndex(AsArray(color), 4))) + HxArray.getChildByIndex(AsArray(data), 4);
                Viewer.Des3.text = string.Empty;
                Viewer.HeroIcon.spriteName = UtilTools.GetUserIcon(RuntimeServices.UnboxInt32(HxArray.getChildByIndex(AsArray(data), 9)), string.Empty + HxArray.getChildByIndex(AsArray(data), 10));
                Viewer.Level.text = UtilTools.GetLabelColorByQuality(AsString(HxArray.getChildByIndex(AsArray(color), 3))) + "Lv." + HxArray.getChildByIndex(AsArray(data), 3);
                break;     
            case 6:
              
                Name = AsString(HxArray.getChildByIndex(AsArray(data), 2));
                // The name label puts a fixed bracketed tag between the colour code and the name;
                // slot 3 is shown in both `Des3` and `Level`.
                Viewer.Name.text = UtilTools.GetLabelColorByQuality(AsString(HxArray.getChildByIndex(AsArray(color), 2))) + "[盟主]" + HxArray.getChildByIndex(AsArray(data), 2);
                Viewer.Des1.text = "[ffff00]联盟名称：" + UtilTools.GetLabelColorByQuality(AsString(HxArray.getChildByIndex(AsArray(color), 1))) + HxArray.getChildByIndex(AsArray(data), 1);
                Viewer.Des2.text = "[ffff00]联盟人数：" + UtilTools.GetLabelColorByQuality(AsString(HxArray.getChildByIndex(AsArray(color), 4))) + HxArray.getChildByIndex(AsArray(data), 4);
                Viewer.Des3.text = "[ffffff]联盟等级：Lv." +HxArray.getChildByIndex(AsArray(data), 3);
                Viewer.HeroIcon.spriteName = UtilTools.GetUserIcon(RuntimeServices.UnboxInt32(HxArray.getChildByIndex(AsArray(data), 9)), string.Empty + HxArray.getChildByIndex(AsArray(data), 10));
                Viewer.Level.text = UtilTools.GetLabelColorByQuality(AsString(HxArray.getChildByIndex(AsArray(color), 3))) + "Lv." + HxArray.getChildByIndex(AsArray(data), 3);
                break;
            case 7: 
                    Viewer.Des1.text = "[ffffff]阵营：" + UtilTools.GetLabelColorByQuality(AsString(HxArray.getChildByIndex(AsArray(color), 2))) + HxArray.getChildByIndex(AsArray(data), 2);
                    Viewer.Des2.text = "[ffff00]最高击破层：" + UtilTools.GetLabelColorByQuality(AsString(HxArray.getChildByIndex(AsArray(color), 4))) + HxArray.getChildByIndex(AsArray(data), 4);
                    Viewer.Des3.text = string.Empty;
                    Viewer.HeroIcon.spriteName = UtilTools.GetUserIcon(RuntimeServices.UnboxInt32(HxArray.getChildByIndex(AsArray(data), 9)), string.Empty + HxArray.getChildByIndex(AsArray(data), 10));
                    Viewer.Level.text = UtilTools.GetLabelColorByQuality(AsString(HxArray.getChildByIndex(AsArray(color), 3))) + "Lv." + HxArray.getChildByIndex(AsArray(data), 3);
                break;           
            case 8:
                Viewer.Des1.text = "[ffffff]阵营：" + UtilTools.GetLabelColorByQuality(AsString(HxArray.getChildByIndex(AsArray(color), 2))) + HxArray.getChildByIndex(AsArray(data), 2);
                Viewer.Des2.text = "[ffff00]连胜次数：" + UtilTools.GetLabelColorByQuality(AsString(HxArray.getChildByIndex(AsArray(color), 4))) + HxArray.getChildByIndex(AsArray(data), 4);
                Viewer.Des3.text = string.Empty;
                Viewer.HeroIcon.spriteName = UtilTools.GetUserIcon(RuntimeServices.UnboxInt32(HxArray.getChildByIndex(AsArray(data), 9)), string.Empty + HxArray.getChildByIndex(AsArray(data), 10));
                Viewer.Level.text = UtilTools.GetLabelColorByQuality(AsString(HxArray.getChildByIndex(AsArray(color), 3))) + "Lv." + HxArray.getChildByIndex(AsArray(data), 3);
                break;           
            default: break;
        }
    }

    /// <summary>
    /// The event fields are packed into a dynamic object with `EventType` fixed to "click", then
    /// posted asynchronously as `main_on_event` on the default center rather than on `Msger`.
    /// </summary>
    void sendMessage(object _param, string _node, string _from, string _thingsName)
    {
        DynamicObject _obj = new DynamicObject();
        Reflect.setField(_obj, "EventType", "click");
        Reflect.setField(_obj, "EventNode", _node);
        Reflect.setField(_obj, "EventFrom", _from);
        Reflect.setField(_obj, "EventThingsName", _thingsName);
        Reflect.setField(_obj, "EventParam", _param);
        NotificationCenter.DefaultCenter().AsynPostNotification(this, "main_on_event", _obj);
    }

}
