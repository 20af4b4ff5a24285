/*
 * Controls one row of a hero purchase list. SetInfo stores the dynamic record and reads the
 * player's gold. It fills the name, color, price, portrait and row number, and for BuyStatus 0 to
 * 4 shows one of four status widgets. Start wires three buttons to on_click and subscribes to
 * Close and CloseWindow on Msger. The info and buy buttons each build a popup only when none is
 * held, and the matching notification destroys it and clears the field so a later click can open a
 * new one. The activate button posts a main_on_event request carrying CurPage and SampleId.
 */
using System;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;
using UnityScript.Lang;
[Serializable]
public class M_HeroList : MonoBehaviour
{
    public V_HeroList Viewer;
    public int CurPage;
    public string SampleId;
    public C_explainInfo explaininfo;
    /// <summary>
    /// Holds the record from the last SetInfo call and is passed unchanged to both popups, so
    /// clicks before SetInfo pass null.
    /// </summary>
    public object _param;
    /// <summary>
    /// A gold snapshot taken in SetInfo; it is not refreshed when the buy window opens.
    /// </summary>
    public int num_gold;
    public C_Buy_WindowShow c_buy_show;
    public bool Explain_show;
    public V_explainInfo v_explainInfo;
    public NotificationCenter Msger;
    public bool Isactive;
    public M_HeroList()
    {
        // The page starts at 1 until SetInfo overwrites it.
        CurPage = 1;
    }
    public virtual void Start()
    {
        Viewer.HeroInstructionbtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "HeroInstructionbtn")));
        Viewer.buyStatusbtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "buyStatusbtn")));
        Viewer.activeStatusbtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "activeStatusbtn")));
        // Observed by method name: Close removes the info popup and CloseWindow removes the buy
        // popup.
        Msger.AddObserver(this, "Close");
        Msger.AddObserver(this, "CloseWindow");
    }
    public virtual void Close(Notification e)
    {
        // With no popup open there is nothing to do; otherwise the popup is destroyed and the
        // field nulled so on_click builds a fresh one next time.
        if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(explaininfo, null))
        {
        }
        else
        {
            explaininfo.Destroy();
            explaininfo = null;
        }
    }
    public virtual void CloseWindow(Notification e)
    {
        // Same pattern as Close, applied to the buy window.
        if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(c_buy_show, null))
        {
        }
        else
        {
            c_buy_show.Destroy();
            c_buy_show = null;
        }
    }
    public virtual void on_click(MVCPassObject _v)
    {
        if("HeroInstructionbtn" == _v.name)
        {
            // This guard keeps a single info popup, so clicks while one is open do nothing. Build
            // gives it Msger before setInfo fills it.
            if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(explaininfo, null))
            {
                explaininfo = new C_explainInfo();
                ((ControlBase) explaininfo).Build(Msger);
                explaininfo.setInfo(_param);
            }
        }
        else if("buyStatusbtn" == _v.name)
        {
            if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(c_buy_show, null))
            {
                c_buy_show = new C_Buy_WindowShow();
                ((ControlBase) c_buy_show).Build(Msger);
                // The buy window receives the record, the gold snapshot and the current page.
                c_buy_show.Init(_param, num_gold, CurPage);
            }
        }
        else if("activeStatusbtn" == _v.name)
        {
            // The inner object holds the page and sample id, and the outer one wraps it as the
            // EventParam of the same click envelope the other files build.
            DynamicObject intdata = new DynamicObject();
            DynamicObject data = new DynamicObject();
            Reflect.setField(data, "CurPage", CurPage);
            Reflect.setField(data, "SampleId", SampleId);
            Reflect.setField(intdata, "EventType", "click");
            Reflect.setField(intdata, "EventNode", "GroupBuy");
            Reflect.setField(intdata, "EventFrom", "UIGroupBuy");
            Reflect.setField(intdata, "EventThingsName", "Active");
            Reflect.setField(intdata, "EventParam", data);
            NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", intdata);
        }
    }
    /// <summary>
    /// param is the hero record, curpage is stored in CurPage, and i is the zero-based row index.
    /// </summary>
    public virtual void SetInfo(object param, int curpage, int i)
    {
        _param = param;
        num_gold = UtilTools.GetUserGold();
        string Quality = null;
        object obj = Reflect.field(param, "Quality");
        if(!(obj is string))
        {
            obj = (Boo.Lang.Runtime.RuntimeServices.Coerce(obj, typeof(string)));
        }
        Quality = ((string) obj);
        // Only Orange and Purple recolor the name and frame; any other quality leaves both colors
        // unchanged.
        if(Quality == "Orange")
        {
            ((UIWidget) Viewer.Name).color = new Color(((float) 1), 0.64705884f, ((float) 0));
            ((UIWidget) Viewer.kuang).color = new Color(((float) 1), 0.64705884f, ((float) 0));
        }
        else if(Quality == "Purple")
        {
            ((UIWidget) Viewer.Name).color = new Color(0.8f, ((float) 0), ((float) 1));
            ((UIWidget) Viewer.kuang).color = new Color(0.8f, ((float) 0), ((float) 1));
        }
        UILabel Name = Viewer.Name;
        object obj2 = Reflect.field(param, "HeroName");
        if(!(obj2 is string))
        {
            obj2 = (Boo.Lang.Runtime.RuntimeServices.Coerce(obj2, typeof(string)));
        }
        Name.text = ((string) obj2);
        // The GesteBuy value is joined to an empty string to turn it into label text.
        Viewer.Gold.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(Reflect.field(param, "GesteBuy"), string.Empty);
        UISprite Map = Viewer.Map;
        object obj3 = Reflect.field(param, "HeadPoint");
        if(!(obj3 is string))
        {
            obj3 = (Boo.Lang.Runtime.RuntimeServices.Coerce(obj3, typeof(string)));
        }
        Map.spriteName = ((string) obj3);
        // The row number shown is one-based, so i = 0 displays "1".
        Viewer.list_num.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(i +1, string.Empty);
        CurPage = curpage;
        object obj4 = Reflect.field(param, "SampleId");
        if(!(obj4 is string))
        {
            obj4 = (Boo.Lang.Runtime.RuntimeServices.Coerce(obj4, typeof(string)));
        }
        SampleId = ((string) obj4);
        // BuyStatus picks the widget: 0 shows the buy button, 1 and 3 show the status label with
        // fixed text, 2 shows the activate button, and 4 shows the nonActive label. Any other
        // value leaves every widget as it was.
        int heroStatus = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(param, "BuyStatus"));
        if(heroStatus == 0)
        {
            ((Component) Viewer.buyStatusbtn).active = true;
            ((Component) Viewer.activeStatusbtn).active = false;
            ((Component) Viewer.buyStatus).active = false;
            ((Component) Viewer.nonActive).active = false;
        }
        else if(heroStatus == 1)
        {
            Viewer.buyStatus.text = "已激活";
            ((Component) Viewer.buyStatus).active = true;
            // The gold panel is hidden only in states 1 and 3; states 0, 2 and 4 do not turn it
            // back on.
            Viewer.GoldPanel.active = false;
            ((Component) Viewer.activeStatusbtn).active = false;
            ((Component) Viewer.buyStatusbtn).active = false;
            ((Component) Viewer.nonActive).active = false;
        }
        else if(heroStatus == 2)
        {
            ((Component) Viewer.activeStatusbtn).active = true;
            ((Component) Viewer.buyStatusbtn).active = false;
            ((Component) Viewer.buyStatus).active = false;
            ((Component) Viewer.nonActive).active = false;
        }
        else if(heroStatus == 4)
        {
            Viewer.nonActive.text = "未激活";
            ((Component) Viewer.buyStatus).active = false;
            ((Component) Viewer.nonActive).active = true;
            ((Component) Viewer.activeStatusbtn).active = false;
            ((Component) Viewer.buyStatusbtn).active = false;
        }
        else if(heroStatus == 3)
        {
            Viewer.buyStatus.text = "已购买";
            ((Component) Viewer.buyStatus).active = true;
            Viewer.GoldPanel.active = false;
            ((Component) Viewer.activeStatusbtn).active = false;
            ((Component) Viewer.buyStatusbtn).active = false;
            ((Component) Viewer.nonActive).active = false;
        }
    }
}
