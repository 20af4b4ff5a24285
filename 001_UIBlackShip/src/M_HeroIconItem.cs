/*
 * Drives one hero icon in a lineup list. Start wires the icon, replace and info buttons of the
 * viewer to on_click, giving each a name, and subscribes to HeroIconClickEvent on Msger.
 * SetHeroIconInfo must run first, because it fills heroId and isEquip from a dynamic record.
 * Clicking an unequipped icon posts this icon's GameObject on Msger. Each icon observing that name
 * compares the object with its own and shows its button menu only on a match. Replace clicks pass
 * heroId through Msger, while info clicks send it as a main_on_event message on the default
 * center.
 */
using System;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;
using UnityScript.Lang;
[Serializable]
public class M_HeroIconItem : MonoBehaviour
{
    public V_HeroIconItem Viewer;
    public NotificationCenter Msger;
    public string heroId;
    /// <summary>
    /// Set from the IsEquip field in SetHeroIconInfo; while true, icon clicks post nothing, so no
    /// menu opens.
    /// </summary>
    private bool isEquip;
    public virtual void AddEvent()
    {
        // All three buttons share one handler, and the MVCPassObject name is the only thing
        // on_click uses to tell them apart, so these strings must match the ones compared there.
        Viewer.IconClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "IconClick")));
        Viewer.ReplaceClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "ReplaceClick")));
        Viewer.InfoClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "InfoClick")));
        // The observer is registered by method name, so the private HeroIconClickEvent method
        // below receives what on_click posts.
        Msger.AddObserver(this, "HeroIconClickEvent");
    }
    public virtual void Start()
    {
        AddEvent();
    }
    public virtual void on_click(MVCPassObject _v)
    {
        if("IconClick" == _v.name)
        {
            if(!isEquip)
            {
                // The posted data is this icon's own GameObject, which HeroIconClickEvent compares
                // against to pick the one icon whose menu opens.
                Msger.PostNotification(null, "HeroIconClickEvent", ((Component) this).gameObject);
            }
        }
        else if("ReplaceClick" == _v.name)
        {
            Msger.PostNotification(null, "ChangeHeroSelected", heroId);
        }
        else if("InfoClick" == _v.name)
        {
            // Sends heroId as the parameter, so it carries null if SetHeroIconInfo has not run
            // yet.
            sendMessage(heroId, "Battle_Array", "UIBattle_Array", "GetHeroInfo");
        }
    }
    public virtual Vector3 getHeadPos()
    {
        return ((Component) Viewer.IconClickEvent).transform.position;
    }
    public virtual Vector3 getBtnPos()
    {
        return ((Component) Viewer.ReplaceClickEvent).transform.position;
    }
    /// <summary>
    /// Wraps a click in a DynamicObject with EventType fixed to "click" plus the given node, form,
    /// name and parameter, and posts it as main_on_event on the default center rather than on
    /// Msger.
    /// </summary>
    private void sendMessage(object param, string _node, string _form, string ThingsName)
    {
        DynamicObject data = new DynamicObject();
        Reflect.setField(data, "EventType", "click");
        Reflect.setField(data, "EventNode", _node);
        Reflect.setField(data, "EventFrom", _form);
        Reflect.setField(data, "EventThingsName", ThingsName);
        Reflect.setField(data, "EventParam", param);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", data);
    }
    /// <summary>
    /// _param is a dynamic record read by field name, and each string field is coerced when it
    /// holds another type. A _type of 2 also relabels the replace button.
    /// </summary>
    public virtual void SetHeroIconInfo(object _param, int _type)
    {
        object obj = Reflect.field(_param, "Color");
        if(!(obj is string))
        {
            obj = (Boo.Lang.Runtime.RuntimeServices.Coerce(obj, typeof(string)));
        }
        string quality = ((string) obj);
        // Only "Gold" swaps the background sprite; any other color keeps the sprite already set.
        if("Gold" == quality)
        {
            Viewer.BgSprite.spriteName = "t_0002_jincard";
        }
        UISprite HeroHeadBmpSprite = Viewer.HeroHeadBmpSprite;
        object obj2 = Reflect.field(_param, "HeadMap");
        if(!(obj2 is string))
        {
            obj2 = (Boo.Lang.Runtime.RuntimeServices.Coerce(obj2, typeof(string)));
        }
        HeroHeadBmpSprite.spriteName = ((string) obj2);
        UIButton HeadBtn = Viewer.HeadBtn;
        object obj3 = Reflect.field(_param, "HeadMap");
        if(!(obj3 is string))
        {
            obj3 = (Boo.Lang.Runtime.RuntimeServices.Coerce(obj3, typeof(string)));
        }
        HeadBtn.normalSprite = ((string) obj3);
        // The border sprite comes from the same Color value, mapped by UtilTools.
        Viewer.HeadBorderSprite.spriteName = UtilTools.GetMapBorderByQuality(quality);
        Viewer.HeroSkillsLabel.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, Reflect.field(_param, "Profession"));
        int HeroStarLevel = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(_param, "HeroStarLevel"));
        int i;
        // Turns on the first HeroStarLevel stars (a level of 3 sets indexes 0, 1 and 2); stars
        // past the level are left as they were.
        for (i = 0; HeroStarLevel > i; i ++)
        {
            Viewer.HeroStarSprite[i].spriteName = "b_0002_bigstar";
        }
        isEquip = Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(Reflect.field(_param, "IsEquip"));
        // An unequipped hero blanks the equip label, while an equipped one keeps whatever text the
        // label already holds.
        if(!isEquip)
        {
            Viewer.IsEquipLabel.text = string.Empty;
        }
        if(Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(Reflect.field(_param, "IsGather")))
        {
            Viewer.IsGatherObj.active = true;
        }
        else
        {
            Viewer.IsGatherObj.active = false;
        }
        int StrengthenLevel = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(_param, "StrengthenLevel"));
        // A level of 0 or below shows nothing, and a level of 5 shows "+5".
        if(((int) 0) < StrengthenLevel)
        {
            Viewer.StrengthenLv.text = Boo.Lang.Runtime.RuntimeServices.op_Addition("+", StrengthenLevel);
        }
        else
        {
            Viewer.StrengthenLv.text = string.Empty;
        }
        object obj4 = Reflect.field(_param, "HeroId");
        if(!(obj4 is string))
        {
            obj4 = (Boo.Lang.Runtime.RuntimeServices.Coerce(obj4, typeof(string)));
        }
        heroId = ((string) obj4);
        // Only type 2 replaces the button label with the fixed text; other types leave it
        // unchanged.
        if(2 == _type)
        {
            Viewer.ReplaceBtnLabel.text = "上  阵";
        }
    }
    private void HeroIconClickEvent(Notification e)
    {
        // The icon whose GameObject was posted opens its menu and sends a guide check message, and
        // any other receiving icon closes its menu.
        if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(e.data, ((Component) this).gameObject))
        {
            sendMessage("lineupclick", "Guide", "UIGuide", "UICheck");
            Viewer.BtnMenu.active = true;
        }
        else
        {
            Viewer.BtnMenu.active = false;
        }
    }
}
