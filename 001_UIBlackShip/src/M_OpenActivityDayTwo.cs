/*
 * Builds the progress panel for the "RegisteTwo" event. Init subscribes and wires the title
 * button. Each matching notification destroys the previous button item and reads the Data record
 * from EventParam entry 0. It shows Current/Total both as text and as bar width, then builds one
 * button item from that record under BtnNode. Title clicks toggle the section through SwitchState.
 */
using System;
using System.Collections;

[System.Serializable]
public class M_OpenActivityDayTwo : UnityEngine.MonoBehaviour {

    public V_OpenActivityDayTwo Viewer;
    public NotificationCenter Msger;

    bool[] ItemState = new bool[]{true};
    System.Collections.ArrayList C_OABtnItemArr = new System.Collections.ArrayList();
    string Id;
    string State;
    public virtual void Init() {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxServicePacksInfo");
        Viewer.TitleBtn[0].onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "Title1Btn")));
    }

    public virtual void on_HxServicePacksInfo(Notification e)    {
        object val = e.data;
        object id = Reflect.field(val, "EventThingsName");
        if (!(object.Equals(id, "RegisteTwo"))){
            return;
        }

        C_OABtnItem obj;
        foreach (object o in C_OABtnItemArr){
            obj = (C_OABtnItem)o;
            obj.Destroy();
        }
        C_OABtnItemArr.Clear();
        object param = Reflect.field(val, "EventParam");
        object dayData = HxArray.getChildByIndex((Array)param, 0);
        object data = Reflect.field(dayData, "Data");
        string dayContents = (string)Reflect.field(dayData, "Contents");
        string contentText = (string)Reflect.field(dayData, "ContentText");
        bool state = (bool)Reflect.field(dayData, "ActivityState");

        Id = (string)Reflect.field(data, "Id");
        State = (string)Reflect.field(data, "State");
        // Current goes through Convert.ToInt32, which accepts any convertible number. Total is
        // unboxed, so it must be a boxed int or the cast throws.
        var cur = Convert.ToInt32(Reflect.field(data, "Current"));
        var total = (int)Reflect.field(data, "Total");

        Viewer.ActivityDes[0].text = dayContents + "\n" + contentText;
        // Current 3 with Total 7 displays "3/7".
        Viewer.ProgressText.text = (string.Empty + cur + "/" + total);

        // The width comes from UtilTools, with 340 passed as its third argument; only the width
        // changes and the height is kept.
        var barWidth = UtilTools.getBarScaleData(cur, total, 340);
        Viewer.ProgressBar.SetDimensions(barWidth, Viewer.ProgressBar.height);

        var btn = new C_OABtnItem();
        btn.Build(Msger, transform, Viewer.BtnNode, (haxe.lang.DynamicObject)data);
        C_OABtnItemArr.Add(btn);

        // UnfinishBar is a single object here, and it is only ever switched on.
        if(state)
            Viewer.UnfinishBar.SetActive(true);
    }

    public virtual void on_click(MVCPassObject e)    {
        var name = e.name;

        // Unlike the other handlers, no table reposition follows the toggle.
        switch(name){
            case "Title1Btn":
                SwitchState(0);
                break;
        }

    }

    public virtual void SwitchState(int n)    {
        if (!ItemState[n])        {
            ItemState[n] = true;
            for (int i = 0; i < Viewer.ContentObj.Length; i++){
                if (i == n){
                    Viewer.ContentObj[i].SetActive(true);
                }
                else{
                    Viewer.ContentObj[i].SetActive(false);
                }
            }
        }
        else        {
            ItemState[n] = false;
            Viewer.ContentObj[n].SetActive(false);
        }
    }
}
