/*
 * Builds the single-section panel for the "RegisteTwentyEighth" event. Init subscribes to the
 * default notification center and wires the title button. Each matching notification then makes
 * on_HxServicePacksInfo destroy the previous rows, fill the title and description, and build one
 * reward row per Data entry. Title clicks reach SwitchState through on_click, and the table is
 * then repositioned.
 */
using System;
using System.Collections;

[System.Serializable]
public class M_OpenActivityDay28 : UnityEngine.MonoBehaviour {

    public V_OpenActivityDay28 Viewer;
    public NotificationCenter Msger;

    /// <summary>
    /// Open flag per content section; because it starts true, the first title click hides the
    /// section.
    /// </summary>
    bool[] ItemState = new bool[]{true};

    /// <summary>
    /// Rows from the last build are kept here so the next notification can destroy them before
    /// rebuilding.
    /// </summary>
    System.Collections.ArrayList C_OAListItemArr = new System.Collections.ArrayList();

    public virtual void Init()    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxServicePacksInfo");
        Viewer.TitleBtn[0].onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "Title1Btn")));
    }

    public virtual void on_HxServicePacksInfo(Notification e)    {
        object val = e.data;
        object id = Reflect.field(val, "EventThingsName");
        // All panels observe the same notification, so any other event name leaves this panel
        // untouched.
        if (!(object.Equals(id, "RegisteTwentyEighth"))) {
            return;
        }
        bool state = false;
        C_OAListItem item;
        foreach (object o in C_OAListItemArr){
            item = (C_OAListItem)o;
            item.Destroy();
        }
        C_OAListItemArr.Clear();
        object param = Reflect.field(val, "EventParam");
        object data = HxArray.getChildByIndex((Array)param, 0);
        object dayData = Reflect.field(data, "Data");
        object name = Reflect.field(data, "Name");
        string dayContents = (string)Reflect.field(data, "Contents");
        string contentText = (string)Reflect.field(data, "ContentText");
        state = (bool)Reflect.field(data, "ActivityState");

        Viewer.TitleName[0].text = (string)name;
        Viewer.ActivityDes[0].text = dayContents + "\n" + contentText;        

        int i = 0;
        var dataLength = HxArray.getLength((Array)dayData);
        for(i=0; i < dataLength; i++){
            var scribeData = HxArray.getChildByIndex((Array)dayData, i);
            var rewardInfo = (haxe.lang.DynamicObject)scribeData;
            // Both fields are written onto the record itself before Build receives it.
            Reflect.setField(rewardInfo, "DesState", true);
            Reflect.setField(rewardInfo, "DesType", "CheckVIPInfo");

            // Rows step down by a fixed 46.59: row 0 sits at y 0 and row 2 at y -93.18.
            UnityEngine.Vector3 V = new UnityEngine.Vector3(0f, i * (-46.59f), 0f);
            C_OAListItem tmpItem = new C_OAListItem();
            tmpItem.Build(Msger, transform, Viewer.ContentNode[0], V, rewardInfo);
            C_OAListItemArr.Add(tmpItem);
        }

        // The bar is only ever switched on in this class, so it stays shown across later rebuilds.
        if(state)    
            Viewer.UnfinishBar[0].SetActive(true);
    }

    public virtual void on_click(MVCPassObject e)    {
        var name = e.name;
        if( name == "Title1Btn") {SwitchState(0);}
        
        Viewer.TableTool.repositionNow = true;
    }

    /// <summary>
    /// Opening a closed section hides every other ContentObj entry but leaves their flags as they
    /// were. An open section is simply hidden.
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
