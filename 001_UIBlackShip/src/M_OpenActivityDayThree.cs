/*
 * Builds the single-section panel for the "RegisteThree" event. Init subscribes and wires the
 * title button. Each matching notification destroys the previous button item and reads EventParam
 * entry 0, whose Data is one record holding Id and State. It then fills the title and description,
 * sets the unfinished bar from State, and builds one button item from that record under
 * ButtonNode[0]. Title clicks toggle the section and reposition the table.
 */
using System;
using System.Collections;

[System.Serializable]
public class M_OpenActivityDayThree : UnityEngine.MonoBehaviour {

    public V_OpenActivityDayThree Viewer;
    public NotificationCenter Msger;

    bool[] ItemState = new bool[]{true};
    System.Collections.ArrayList C_OABtnItemArr = new System.Collections.ArrayList();
    /// <summary>
    /// Id and State keep the values from the last notification's Data record.
    /// </summary>
    string Id;
    string State;
    public virtual void Init()    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxServicePacksInfo");
        Viewer.TitleBtn[0].onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "Title1Btn")));
    }

    public virtual void on_HxServicePacksInfo(Notification e)    {
        object val = e.data;
        object id = Reflect.field(val, "EventThingsName");
        if (!(object.Equals(id, "RegisteThree"))){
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

        object name = Reflect.field(dayData, "Name");
        // The direct string casts require Id and State to be strings or null; any other type
        // throws InvalidCastException.
        Id = (string)Reflect.field(data, "Id");
        State = (string)Reflect.field(data, "State");

        Viewer.TitleName[0].text = (string)name;
        Viewer.ActivityDes[0].text = dayContents + "\n" + contentText;
        
        // EXPIRED shows the bar, IN_PROGRESS and COMPLETED hide it, and any other value leaves it
        // as it was.
        switch(State){
            case "IN_PROGRESS":
                Viewer.UnfinishBar[0].SetActive(false);
                break;
            case "COMPLETED":
                Viewer.UnfinishBar[0].SetActive(false);
                break;
            case "EXPIRED":
                Viewer.UnfinishBar[0].SetActive(true);
                break;
        }
        var btn = new C_OABtnItem();
        btn.Build(Msger, transform, Viewer.ButtonNode[0], (haxe.lang.DynamicObject)data);
        C_OABtnItemArr.Add(btn);

        // This runs after the State switch, so a true ActivityState shows the bar even when State
        // was IN_PROGRESS or COMPLETED.
        if(state)
            Viewer.UnfinishBar[0].SetActive(true);
    }

    public virtual void SwitchState(int n)    {
        if (!ItemState[n]){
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
        else{
            ItemState[n] = false;
            Viewer.ContentObj[n].SetActive(false);
        }
    }

    public virtual void on_click(MVCPassObject e)    {
        var name = e.name;

        // Only Title1Btn maps to section 0; any other name just repositions the table.
        switch(name){
            case "Title1Btn":
                SwitchState(0);
                break;
        }
        Viewer.TableTool.repositionNow = true;
    }
}
