/*
 * Fills a level-up panel. SetInfo copies six fields of a dynamic record into the viewer labels,
 * coercing non-string values to string. Only after that does it attach the background button to
 * on_click, which posts DestroyLevelUpEffect on Msger.
 */
using System;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;
using UnityScript.Lang;
[Serializable]
public class M_LevelUp : MonoBehaviour
{
    public V_LevelUp Viewer;
    public NotificationCenter Msger;
    /// <summary>
    /// Each field is read by name and coerced, so a missing or non-string value still reaches the
    /// label through Coerce.
    /// </summary>
    public virtual void SetInfo(DynamicObject _info)
    {
        UILabel LastLevel = Viewer.LastLevel;
        object obj = Reflect.field(_info, "LastLevel");
        if(!(obj is string))
        {
            obj = (Boo.Lang.Runtime.RuntimeServices.Coerce(obj, typeof(string)));
        }
        LastLevel.text = ((string) obj);
        UILabel NowLevel = Viewer.NowLevel;
        object obj2 = Reflect.field(_info, "NowLevel");
        if(!(obj2 is string))
        {
            obj2 = (Boo.Lang.Runtime.RuntimeServices.Coerce(obj2, typeof(string)));
        }
        NowLevel.text = ((string) obj2);
        UILabel Hp = Viewer.Hp;
        object obj3 = Reflect.field(_info, "Hp");
        if(!(obj3 is string))
        {
            obj3 = (Boo.Lang.Runtime.RuntimeServices.Coerce(obj3, typeof(string)));
        }
        Hp.text = ((string) obj3);
        UILabel Attack = Viewer.Attack;
        object obj4 = Reflect.field(_info, "Attack");
        if(!(obj4 is string))
        {
            obj4 = (Boo.Lang.Runtime.RuntimeServices.Coerce(obj4, typeof(string)));
        }
        Attack.text = ((string) obj4);
        UILabel Armor = Viewer.Armor;
        object obj5 = Reflect.field(_info, "Armor");
        if(!(obj5 is string))
        {
            obj5 = (Boo.Lang.Runtime.RuntimeServices.Coerce(obj5, typeof(string)));
        }
        Armor.text = ((string) obj5);
        UILabel Speed = Viewer.Speed;
        object obj6 = Reflect.field(_info, "Speed");
        if(!(obj6 is string))
        {
            obj6 = (Boo.Lang.Runtime.RuntimeServices.Coerce(obj6, typeof(string)));
        }
        Speed.text = ((string) obj6);
        // This handler is attached only once SetInfo runs, and the pass object carries Bgbtn
        // rather than this.
        Viewer.Bgbtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(Viewer.Bgbtn, "click")));
    }
    public virtual void on_click(MVCPassObject e)
    {
        // The argument is ignored; any click posts the same notification with no data.
        Msger.PostNotification(this, "DestroyLevelUpEffect");
    }
}
