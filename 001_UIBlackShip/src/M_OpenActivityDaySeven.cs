/*
 * Builds the two-section panel for the "RegisteSeven" event. After Init subscribes and wires both
 * titles, each matching notification destroys the previous button and row items. It then fills the
 * daily section from EventParam entry 0 with one reward row per Data element. The bounty section
 * comes from entry 1 and gets a single button item built from its Data record. Title clicks toggle
 * sections through SwitchState and reposition the table.
 */
using System;
using System.Collections;

[System.Serializable]
public class M_OpenActivityDaySeven : UnityEngine.MonoBehaviour {

    public V_OpenActivityDaySeven Viewer;

    bool[] ItemState = new bool[]{true, false};
    public NotificationCenter Msger;

    System.Collections.ArrayList C_OAListItemArr = new System.Collections.ArrayList();

    /// <summary>
    /// Holds the bounty button built by the last notification; it is destroyed together with the
    /// rows.
    /// </summary>
    System.Collections.ArrayList C_OABtnItemArr = new System.Collections.ArrayList();

    public virtual void Init()    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxServicePacksInfo");
        Viewer.TitleBtn[0].onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "Title1Btn")));
        Viewer.TitleBtn[1].onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "Title2Btn")));
    }

    public virtual void on_HxServicePacksInfo(Notification e)    {
        object id = Reflect.field(e.data, "EventThingsName");
        if (!(object.Equals(id, "RegisteSeven"))) {
            return;
        }

	    UnityEngine.Vector3 V = default(UnityEngine.Vector3);
        int index = 0;
        haxe.lang.DynamicObject rewardInfo = null;
        bool state = false;
        object param = Reflect.field(e.data, "EventParam");
        
        C_OABtnItem btnItem;
        // Both lists are emptied before anything is built, so repeated notifications replace items
        // rather than append them.
        foreach (Object o in C_OABtnItemArr){
            btnItem = (C_OABtnItem)o;
            btnItem.Destroy();
        }
        C_OABtnItemArr.Clear();

        C_OAListItem listItem;
        foreach (Object o in C_OAListItemArr){
            listItem = (C_OAListItem)o;
            listItem.Destroy();
        }
        C_OAListItemArr.Clear();

        object dailyData = HxArray.getChildByIndex((Array)param, 0);
        object name = Reflect.field(dailyData, "Name");
        object rewardData = Reflect.field(dailyData, "Data");
        string contents = (string)Reflect.field(dailyData, "Contents");
        string contentText = (string)Reflect.field(dailyData, "ContentText");
        state = (bool)Reflect.field(dailyData, "ActivityState");

        // Daily Data is an array here, whereas the bounty Data below is a single record.
        var dataLength = HxArray.getLength((Array)rewardData);

        Viewer.TitleName[0].text = (string)name;
        Viewer.ActivityDes[0].text = contents + "\n" + contentText;

		for (index=0; index< dataLength; index++){
            var singleData = HxArray.getChildByIndex((Array)rewardData, index);
            rewardInfo = (haxe.lang.DynamicObject)singleData;
            Reflect.setField(rewardInfo, "DesState", false);

            // Rows step down 46.59 units each, so with three rewards the last one sits at y
            // -93.18.
            V = new UnityEngine.Vector3(0f, index * (-46.59f), 0f);
            C_OAListItem tmpItem = new C_OAListItem();
            tmpItem.Build(Msger, transform, Viewer.ContentNode[0], V, rewardInfo);
            C_OAListItemArr.Add(tmpItem);
        }
        if(state)
            Viewer.UnfinishBar[0].SetActive(true);

        var bountyData = HxArray.getChildByIndex((Array)param, 1);
        name = Reflect.field(bountyData, "Name");
        var bountyObj = Reflect.field(bountyData, "Data");
        contents = (string)Reflect.field(bountyData, "Contents");
        contentText = (string)Reflect.field(bountyData, "ContentText"); 
        state = (bool)Reflect.field(bountyData, "ActivityState");
        
        Viewer.TitleName[1].text = (string)name;       
        Viewer.ActivityDes[1].text = contents + "\n" + contentText;

        var btn = new C_OABtnItem();
        // The bounty Data is cast straight to DynamicObject, so it must be one record, not an
        // array; the button goes under BtnNode[0].
        btn.Build(Msger, transform, Viewer.BtnNode[0], (haxe.lang.DynamicObject)bountyObj);
        C_OABtnItemArr.Add(btn);
    
        // This check runs after the button is built, and the bar is never hidden again in this
        // class.
        if(state)
            Viewer.UnfinishBar[1].SetActive(true);
    }

    public virtual void on_click(MVCPassObject e)    {
        var name = e.name;

        // Title1Btn maps to section 0 and Title2Btn to section 1; any other name only triggers the
        // reposition.
        if( name == "Title1Btn")
            SwitchState(0);
        else if( name == "Title2Btn" )
            SwitchState(1);

        Viewer.TableTool.repositionNow = true;
    }

    /// <summary>
    /// Starting from {true, false}, clicking title 2 opens section 1 and hides section 0. Section 0
    /// keeps its true flag, so its next click only clears that flag.
    /// </summary>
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
        else
        {
            ItemState[n] = false;
            Viewer.ContentObj[n].SetActive(false);
        }
    }
}
