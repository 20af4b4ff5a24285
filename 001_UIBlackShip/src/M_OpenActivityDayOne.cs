/*
 * Builds the two-section panel for the "CelebrateOpen" event. After Init subscribes and wires both
 * title buttons, on_HxServicePacksInfo reads EventParam entry 0 as the daily section and entry 1
 * as the bounty section. It builds their reward rows under ContentNode[0] and ContentNode[1]
 * respectively. Rows of both sections share C_OAListItemArr, so one cleanup at the start of each
 * notification removes all of them. on_click maps each title to a section index for SwitchState
 * and then repositions the table.
 */
using System;
using System.Collections;

[System.Serializable]
public class M_OpenActivityDayOne : UnityEngine.MonoBehaviour {

    public V_OpenActivityDayOne Viewer;
    public NotificationCenter Msger;
    
    /// <summary>
    /// Section 0 starts flagged open and section 1 closed; index n here matches ContentObj[n].
    /// </summary>
    bool[] ItemState = new bool[]{true, false};

    System.Collections.ArrayList C_OAListItemArr = new System.Collections.ArrayList();

    public virtual void Init()    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxServicePacksInfo");
        Viewer.TitleBtn[0].onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "Title1Btn")));
        Viewer.TitleBtn[1].onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "Title2Btn")));

    }

    public virtual void on_click(MVCPassObject e)    {
        var name = e.name;

	    // An unknown name skips SwitchState but still triggers the reposition below.
	    if( name == "Title1Btn" ) {SwitchState(0);}
	    else if( name == "Title2Btn" ) {SwitchState(1);}
        Viewer.TableTool.repositionNow = true;
    }

    /// <summary>
    /// Opening section n hides every other ContentObj without clearing their flags. A section that
    /// was open and gets hidden this way takes two clicks to reopen, because the first click only
    /// clears its flag.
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

    public virtual void on_HxServicePacksInfo(Notification e)    {
        object id = Reflect.field(e.data, "EventThingsName");
        if (!(object.Equals(id, "CelebrateOpen"))){
            return;
        }

        // The typed foreach casts each entry; this holds because only C_OAListItem objects are
        // ever added.
        foreach (C_OAListItem item in C_OAListItemArr){
            item.Destroy();
        }
        C_OAListItemArr.Clear();

        var index = 0;
        var param = Reflect.field(e.data, "EventParam");
        // These locals are reused by both section loops below, so the second loop overwrites what
        // the first left.
        C_OAListItem tmpItem = default(C_OAListItem);
        haxe.lang.DynamicObject rewardInfo = null;
        UnityEngine.Vector3 V = default(UnityEngine.Vector3);   
        string contents = null;
        string contentText = null;
        bool state = false;
        object daily = HxArray.getChildByIndex((Array)param, 0);
        var title = Reflect.field(daily, "Name");

        Viewer.TitleName[0].text = (string)title;
        var dailyData = (Reflect.field(daily, "Data"));
        contents = (string)Reflect.field(daily, "Contents");
        contentText = (string)Reflect.field(daily, "ContentText");
        var length = HxArray.getLength((Array)dailyData);
        state = (bool)Reflect.field(daily, "ActivityState");

        for (index = 0; index < length; index++){
            var rewardData = HxArray.getChildByIndex((Array)dailyData, index);
            rewardInfo = (haxe.lang.DynamicObject)rewardData;
            // Daily rows get DesState false, whereas bounty rows below get true plus a DesType.
            Reflect.setField(rewardInfo, "DesState", false);

            V = new UnityEngine.Vector3(0f, index * (-46.59f), 0f);
            tmpItem = new C_OAListItem();
            tmpItem.Build(Msger, transform, Viewer.ContentNode[0], V, rewardInfo);
            C_OAListItemArr.Add(tmpItem);
        }

        Viewer.ActivityDes[0].text = contents + "\n" + contentText;         
        if(state){
            Viewer.UnfinishBar[0].SetActive(true);
        }

        var bounty = HxArray.getChildByIndex((Array)param, 1);
        var name = Reflect.field(bounty, "Name");
        Viewer.TitleName[1].text = (string)name;

        var data = Reflect.field(bounty, "Data");
        contents = (string)Reflect.field(bounty, "Contents");
        contentText = (string)Reflect.field(bounty, "ContentText");
        var bountyLength = HxArray.getLength((Array)data);
        state = (bool)Reflect.field(bounty, "ActivityState");

        for (index = 0; index < bountyLength; index++){
            var rewardData = HxArray.getChildByIndex((Array)data, index);
            rewardInfo = (haxe.lang.DynamicObject)rewardData;
            // Positions restart at y 0 because bounty rows live under a different parent node, so
            // bounty row 1 sits at y -46.59.
            V = new UnityEngine.Vector3(0f, index * (-46.59f), 0f);
            Reflect.setField(rewardInfo, "DesState", true);
            Reflect.setField(rewardInfo, "DesType", "CheckInfo");

            tmpItem = new C_OAListItem();
            tmpItem.Build(Msger, transform, Viewer.ContentNode[1], V, rewardInfo);
            C_OAListItemArr.Add(tmpItem);
        }

        Viewer.ActivityDes[1].text = contents + "\n" + contentText;     

        // Like the daily bar, this one is only ever switched on.
        if(state)   
            Viewer.UnfinishBar[1].SetActive(true);
    }
}
