/*
 * Drives the market panel. On Start it registers two notification handlers, posts
 * "CreatePerfabDone", wires every button and sets M_GameMenu.currentTab to 4. Each user click
 * becomes a "main_on_event" notification carrying a DynamicObject with EventType, EventNode,
 * EventFrom, EventParam and EventThingsName. Replies come back through on_HxMarketInit, which
 * highlights a tab and rebuilds the item list, and on_HxMarketInfoShow, which opens or closes the
 * detail popup. The list uses at most six row objects that a LoopScrollView recycles through
 * OnItemChange, and itemPrice, set by setItemInfo, feeds the quantity buttons.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class M_Shop : MonoBehaviour {
    public M_Shop () {
        // The position of each name is a tab index: on_Tab_click reads eventName[flag], and
        // on_HxMarketInit maps a name back to the index passed to setBtnstate.
        this.eventName = new string[] { "All", "Hots", "Groceries", "Drugs" };
    }
    public V_Shop Viewer;
    public NotificationCenter Msger;
    /// <summary>
    /// Index of the highlighted tab. It starts at 0 in Start and changes only inside setBtnstate.
    /// </summary>
    private int currentTab;
    /// <summary>
    /// Holds the C_ShopItem rows in the order the loop view reports; OnItemChange moves entries
    /// within it.
    /// </summary>
    private ArrayList shopList;
    /// <summary>
    /// 道具价格
    /// </summary>
    private int itemPrice;
    private string[] eventName;
    /// <summary>
    /// The array given to initDate, kept so that OnItemChange can look up entries by index after
    /// the rows are built.
    /// </summary>
    private object dataList;
    public virtual void Start() {
        currentTab = 0;
        shopList = new ArrayList();
        // The registered names are the names of the handler methods below.
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxMarketInit");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxMarketInfoShow");
        // Posted after both observers are registered, so a reply sent right away can already reach
        // the handlers.
        NotificationCenter.DefaultCenter().PostNotification(this, "CreatePerfabDone");
        addEventListener();
        // Destroy sets this back to 0.
        M_GameMenu.currentTab = 4;
    }

    private void addEventListener() {
        // Each tab button passes its own index as a string in the MVCPassObject name, and
        // on_Tab_click parses it back with int.Parse.
        for (int i = 0; i < Viewer.Btns.Length; i++) 
            Viewer.Btns[i].onClick.Add (new EventDelegate(this, "on_Tab_click", new MVCPassObject(Viewer.Btns[i], i.ToString())));
        Viewer.CloseBtn.onClick.Add (new EventDelegate(this, "on_close_click", new MVCPassObject(Viewer.CloseBtn, "closeItemDes")));
        // The three quantity buttons share one handler and are told apart by the name string.
        Viewer.AddBuyNum.onClick.Add (new EventDelegate(this, "on_changeNum_click", new MVCPassObject(Viewer.AddBuyNum, "addNum")));
        Viewer.ReduceBuyNum.onClick.Add (new EventDelegate(this, "on_changeNum_click", new MVCPassObject(Viewer.ReduceBuyNum, "reduceNum")));
        Viewer.BuyMaxNum.onClick.Add (new EventDelegate(this, "on_changeNum_click", new MVCPassObject(Viewer.BuyMaxNum, "addMaxNum")));
        Viewer.BuyBtn.onClick.Add (new EventDelegate(this, "on_buy_click", new MVCPassObject(Viewer.BuyBtn, "buy")));
    }

    /// <summary>
    /// Undoes Start by resetting M_GameMenu.currentTab and removing both observers. Unity does not
    /// call a method named Destroy on its own.
    /// </summary>
    public virtual void Destroy() {
        M_GameMenu.currentTab = 0;
        NotificationCenter.DefaultCenter().RemoveObserver(this, "on_HxMarketInit");
        NotificationCenter.DefaultCenter().RemoveObserver(this, "on_HxMarketInfoShow");
    }
    /// <summary>
    /// 增减购物
    /// </summary>
    /// <param name="e"></param>
    public virtual void on_changeNum_click(MVCPassObject e) {
        // The quantity is read back from the label text, so that text must stay an integer;
        // setItemInfo resets it to "1".
        int num = int.Parse(Viewer.ItemNum.text);
        switch (e.name) {
            case "addNum":
                num++;
                break;
            case "reduceNum":
                // Quantity never drops below 1.
                if (num > 1) num--;
                break;
            case "addMaxNum":
                // Integer division: 250 gold at a price of 30 gives 8. Gold below the price gives
                // 0, which is raised to 1.
                num = UtilTools.GetUserGold() / itemPrice;
                if (num == 0) num = 1;
                break;
        }
        Viewer.ItemNum.text = num.ToString();
        // Total is quantity times unit price, for example 8 × 30 = 240.
        Viewer.ItemPrice.text = (num * itemPrice).ToString();
    }
    /// <summary>
    /// 购买按钮
    /// </summary>
    /// <param name="e"></param>
    public virtual void on_buy_click(MVCPassObject e) {
        // Only the quantity, parsed from the label, travels in EventParam.
        var data = new haxe.lang.DynamicObject();
        Reflect.setField(data, "EventType", "click");
        Reflect.setField(data, "EventNode", "Market");
        Reflect.setField(data, "EventFrom", "UIMarketInfo");
        Reflect.setField(data, "EventParam", int.Parse(Viewer.ItemNum.text));
        Reflect.setField(data, "EventThingsName", "Buy");
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", data);
    }

    public virtual void on_Tab_click(MVCPassObject e) {
        int flag = int.Parse(e.name);
        // Clicking the active tab posts nothing. The highlight moves only when the reply reaches
        // on_HxMarketInit, not on the click itself.
        if (flag != currentTab) {
            var data = new haxe.lang.DynamicObject();
            Reflect.setField(data, "EventType", "click");
            Reflect.setField(data, "EventNode", "Market");
            Reflect.setField(data, "EventFrom", "UIMarket");
            Reflect.setField(data, "EventParam", null);
            Reflect.setField(data, "EventThingsName", eventName[flag]);
            NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", data);
        }
    }

    public virtual void on_close_click (MVCPassObject e) {
        var data = new haxe.lang.DynamicObject();
        Reflect.setField(data, "EventType", "click");
        Reflect.setField(data, "EventNode", "Market");
        Reflect.setField(data, "EventFrom", "UIMarketInfo");
        Reflect.setField(data, "EventParam", null);
        Reflect.setField(data, "EventThingsName", "Hide");
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", data);
    }

    public virtual void on_HxMarketInit(Notification e) {
        // An EventThingsName that matches no tab name leaves both the tabs and the list unchanged.
        string name = (string)Reflect.field(e.data, "EventThingsName");
        for (int i = 0; i < eventName.Length; i++) 
            if (name == eventName[i]) { 
                setBtnstate(i);
                initDate(Reflect.field(e.data, "EventParam"));
                break;
            }
    }

    public virtual void on_HxMarketInfoShow(Notification e) {
        string key = (string)Reflect.field(e.data, "EventThingsName");
        // "MarketInfo" fills and shows the detail popup, "Hide" closes it, and any other key is
        // ignored.
        switch (key) {
            case "MarketInfo":
                setItemInfo((haxe.lang.DynamicObject)Reflect.field(e.data, "EventParam"));
                break;
            case "Hide":
                Viewer.ItemBuy.SetActive (false);
                break;
        }
    }

    private void setItemInfo(haxe.lang.DynamicObject _data) {
        // Sets the unit price used by on_changeNum_click. The quantity resets to 1, so the total
        // starts equal to the price.
        itemPrice = Convert.ToInt32(Reflect.field(_data, "IteamPrice"));
        Viewer.ItemNum.text = "1";
        Viewer.ItemPrice.text = itemPrice.ToString();
        Viewer.ItemDes.text = (string)Reflect.field(_data, "Content");
        Viewer.ItemIcon.spriteName = (string)Reflect.field(_data, "point");
        // If Level is present, the level label is filled and shown; otherwise it is cleared and
        // hidden, the same rule M_ShopItem.Init applies.
        if (Reflect.field(_data, "Level") != null) {
            Viewer.DrugLevel.text = UtilTools.GetDrugLevel(Convert.ToInt32(Reflect.field(_data, "Level")));
            Viewer.DrugLevel.gameObject.SetActive(true);
        } else {
            Viewer.DrugLevel.text = string.Empty;
            Viewer.DrugLevel.gameObject.SetActive(false);
        }
        Viewer.ItemBuy.SetActive(true);
    }
    private void setBtnstate (int _state) {
        // Gives the old tab the unselected look (orange2 sprite, tan label) before moving
        // currentTab, then marks the new tab. Passing the current index leaves that tab selected.
        Viewer.BtnsSprite[currentTab].spriteName = "9_0001_btn_orange2";
        Viewer.BtnsButton[currentTab].normalSprite = "9_0001_btn_orange2";
        Viewer.BtnsLabel[currentTab].color = new Color(207f / 255f, 169f / 255f, 114f / 255f);
        currentTab = _state;
        Viewer.BtnsSprite[currentTab].spriteName = "9_0001_btn_orange";
        Viewer.BtnsButton[currentTab].normalSprite = "9_0001_btn_orange";
        Viewer.BtnsLabel[currentTab].color = Color.white;
    }

    private void initDate (object _data) {
        dataList = _data;
        // Old rows are destroyed, and anything still under ShopContent is unparented, before the
        // new rows are built.
        clearData ();
        Viewer.ShopContent.DetachChildren();
        int num = HxArray.getLength((Array)_data);
        C_ShopItem shopitem = null;
        M_ShopItem shopData;
        haxe.lang.DynamicObject data;
        Transform perfab;
        // Builds up to 6 physical rows that are recycled while scrolling, one per data entry when
        // the data holds fewer.
        for (int i = 0;i < 6 && i < num; i++) {
            data = (haxe.lang.DynamicObject)HxArray.getChildByIndex((Array)_data, i);
            perfab = (Transform)UnityEngine.Object.Instantiate(Viewer.ShopItem);
            perfab.parent = Viewer.ShopContent;
            // Rows sit 155 units apart from y = 193: 193, 38, -117 and so on, down to -582 for the
            // sixth row.
            int posy = 193 - 155 * i;
            Vector3 pos = perfab.localPosition;
            pos.y = posy;
            perfab.localPosition = pos; 
            perfab.localScale = Vector3.one;
            shopitem = new C_ShopItem ();
            // Each instance is wrapped in a C_ShopItem, and its M_ShopItem is filled with the data
            // entry of the same index.
            shopitem.Build (Msger,perfab.gameObject,this.transform);
            shopData = shopitem.modeler.GetComponent<M_ShopItem>();
            shopData.Init (data);
            shopList.Add (shopitem);
        }
        // The scroll view is reset before the loop view is initialised and given the count.
        Viewer.ShopList.GetComponent<UIScrollView>().ResetPosition();
        Viewer.ShopContent.GetComponent<LoopScrollView>().Init();
        // The total data count goes to the loop view, which then recycles the built rows over it.
        Viewer.ShopContent.GetComponent<LoopScrollView>().SetListItem(num);
        Viewer.ShopContent.GetComponent<LoopScrollView>().SetDelegate(OnItemChange,null);
    }
    // 改变商店显示数据列表
    public virtual void OnItemChange(GameObject gameObj,int _sourceIndex,int _targetIndex) {
        int ind = int.Parse(gameObj.name);
        C_ShopItem tmp = (C_ShopItem)shopList[_sourceIndex];
        shopList.RemoveAt(_sourceIndex);
        shopList.Insert(_targetIndex,tmp);
        M_ShopItem tmpBooe = tmp.modeler.GetComponent<M_ShopItem>();
        haxe.lang.DynamicObject data = (haxe.lang.DynamicObject)HxArray.getChildByIndex((Array)dataList,ind);
        tmpBooe.Init (data);
    }

    /// <summary>
    /// Calls Destroy on every row, then empties the list so initDate starts from zero.
    /// </summary>
    private void clearData () {
        C_ShopItem shopitem;
        for (int i = 0; i < shopList.Count ; i++) {
            shopitem = (C_ShopItem)shopList[i];
            shopitem.Destroy ();
        }
        shopList.Clear ();
    }
}
