/*
 * The screen that lists gangs to join and opens the create popup. Start makes the item list, hides
 * the main core and sets the shared menu tab to 5, then reports "CreatePerfabDone". "Init"
 * notifications build one C_GangCreateItem per gang, and "ChangeBtn" updates one item's button by
 * rank. The popup is built with this screen's Msger and destroyed when it posts
 * "GangCreatPopHideEvent". RemoveEventListener resets the tab to 0 and closes any open popup.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class M_GangCreate : UnityEngine.MonoBehaviour
{
    public V_GangCreate Viewer;

    public NotificationCenter Msger;

    System.Collections.ArrayList itemList;

    C_GangCreatPop c_create;

    public virtual void Start()
    {
        // itemList is made before AddEvent registers the observers, so an "Init" that arrives in
        // reply to "CreatePerfabDone" can already add items.
        itemList = new System.Collections.ArrayList();
        AddEvent();
        // Setting the shared tab makes the menu ignore another Gang click while this screen is
        // open.
        M_GameMenu.currentTab = 5;
    }

    public virtual void AddEvent()
    {
        NotificationCenter.DefaultCenter().PostNotification(this, "show_hide_maincore", false);
        Viewer.HideClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "HideClick")));
        Viewer.CreateGangBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "CreateGangBtnClick")));
        NotificationCenter.DefaultCenter().AddObserver(this, "On_HxOn_HxJoinGuildScene");
        Msger.AddObserver(this, "GangCreatPopHideEvent");
        NotificationCenter.DefaultCenter().PostNotification(this, "CreatePerfabDone", "c_gangCreate");
    }

    public virtual void RemoveEventListener()
    {
        var _this = this;
        // Resetting the tab to 0 lets the menu's Gang button open the screen again later.
        M_GameMenu.currentTab = 0;
        // Called with null because the hide handler does not read its argument. This destroys any
        // popup still open.
        _this.GangCreatPopHideEvent(null);
        NotificationCenter.DefaultCenter().RemoveObserver(this, "On_HxOn_HxJoinGuildScene");
    }

    public virtual void on_click(MVCPassObject _v)
    {
        var _this = this;
        if ("HideClick" == _v.name)
        {
            NotificationCenter.DefaultCenter().PostNotification(this, "show_hide_maincore", true);
            NotificationCenter.DefaultCenter().PostNotification(this, "SwitchState", WIN_ID.iWindow_MainCore);
        }
        else if ("CreateGangBtnClick" == _v.name)
        {
            // Only one popup is built at a time. Further clicks do nothing until
            // GangCreatPopHideEvent clears c_create.
            if(null == _this.c_create)
            {
                _this.c_create = new C_GangCreatPop();
                _this.c_create.Build(_this.Msger);
            }
        }
    }

    void GangCreatPopHideEvent(Notification e)
    {
        if(null != this.c_create)
        {
            this.c_create.Destroy();
            this.c_create = null;
        }
    }

    void On_HxOn_HxJoinGuildScene(Notification e)
    {
        var _this = this;
        var _operateResult = Reflect.field(e.data, "EventThingsName");
        if (RuntimeServices.EqualityOperator(_operateResult, "Init"))
        {
            var _params = Reflect.field(e.data, "EventParam");
            _this.initGangList(Reflect.field(_params, "Items"));
        }
        else if (RuntimeServices.EqualityOperator(_operateResult, "ChangeBtn"))
        {
            var _params = Reflect.field(e.data, "EventParam");
            // Rank is 1-based and indexes items in the order initGangList added them. For example,
            // Rank 1 updates itemList[0].
            int _nRank = RuntimeServices.UnboxInt32(Reflect.field(_params, "Rank"));
            bool _bStatus = RuntimeServices.UnboxBoolean(Reflect.field(_params, "Status"));
            var _fi = _this.itemList[_nRank - 1] as C_GangCreateItem;
            _fi.SetStatus(_bStatus);
        }
    }

    /// <summary>
    /// Each item is placed 149 units below the last, starting at y 23. For example, i 0, 1 and 2
    /// give y 23, -126 and -275.
    /// </summary>
    void initGangList(object _gangList)
    {
        int _nLength = HxArray.getLength((Array) RuntimeServices.Coerce(_gangList, typeof(Array)));
        UnityEngine.Transform _giObj = null;
        C_GangCreateItem _gi = null;
        for (var i = 0; i < _nLength; i++)
        {
            _giObj = (UnityEngine.Transform) UnityEngine.Object.Instantiate(Viewer.GangItem);
            _giObj.parent = Viewer.ScrollView;
            // The scale is reset to 1 after reparenting under the scroll view, so the new parent's
            // scale does not change the item's size.
            _giObj.localScale = new UnityEngine.Vector3(1, 1, 1);
            _giObj.localPosition = new UnityEngine.Vector3(-4, 23 - i * 149, 0);
            _gi = new C_GangCreateItem();
            _gi.Build(Msger, _giObj.gameObject, this.transform);
            _gi.SetInfo(HxArray.getChildByIndex((Array) RuntimeServices.Coerce(_gangList, typeof(Array)), i));
            this.itemList.Add(_gi);
        }
    }

    void sendMessage(object _param, string _node, string _from, string _thingsName)
    {
        var _pActiveData = new haxe.lang.DynamicObject();
        Reflect.setField(_pActiveData, "EventType", "click");
        Reflect.setField(_pActiveData, "EventNode", _node);
        Reflect.setField(_pActiveData, "EventFrom", _from);
        Reflect.setField(_pActiveData, "EventThingsName", _thingsName);
        Reflect.setField(_pActiveData, "EventParam", _param);
        NotificationCenter.DefaultCenter().AsynPostNotification(this, "main_on_event", _pActiveData);
    }
}
