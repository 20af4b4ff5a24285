/*
 * Lays out a vertical list of limited-time activities in a scroll view, reusing item controllers
 * across refreshes. Start creates the empty list, subscribes to On_HxLimitActivityInit on the
 * default center and then posts CreatePerfabDone. An "init" message rebuilds the list from its
 * array parameter. A "hide" message resets the menu tab and asks to show the main core and switch
 * to the main window. initActivities places entries that are not in progress first, then
 * in-progress ones, reuses existing items slot by slot and hides leftover slots.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;
using UnityScript.Lang;
[Serializable]
public class M_LimitActivities : MonoBehaviour
{
    public V_LimitActivities Viewer;
    public NotificationCenter Msger;
    /// <summary>
    /// Item controllers indexed by slot; the list only grows, and unused slots are hidden rather
    /// than removed.
    /// </summary>
    private ArrayList activityList;
    public virtual void AddEvent()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "On_HxLimitActivityInit");
        // The observer is added before posting, so a reply to CreatePerfabDone can already be
        // received.
        NotificationCenter.DefaultCenter().PostNotification(this, "CreatePerfabDone");
    }
    public virtual void Start()
    {
        activityList = new ArrayList();
        AddEvent();
    }
    public virtual void Destroy()
    {
    }
    private void On_HxLimitActivityInit(Notification e)
    {
        object dataIdentifier = Reflect.field(e.data, "EventThingsName");
        if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(dataIdentifier, "init"))
        {
            initActivities(Reflect.field(e.data, "EventParam"));
        }
        else if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(dataIdentifier, "hide"))
        {
            M_GameMenu.currentTab = ((int) 0);
            NotificationCenter.DefaultCenter().PostNotification(this, "show_hide_maincore", true);
            NotificationCenter.DefaultCenter().PostNotification(this, "SwitchState", WIN_ID.UIMain);
        }
    }
    public virtual void initActivities(object _param)
    {
        object arrlength = _param;
        if(!(_param is Array))
        {
            arrlength = (Boo.Lang.Runtime.RuntimeServices.Coerce(arrlength, typeof(Array)));
        }
        int arrSize = HxArray.getLength(((Array) arrlength));
        // The count is taken before the loops, so items added during this call are created rather
        // than reused.
        int activityListLength = activityList.Count;
        object itemInfo = null;
        int index = ((int) 0);
        int j = ((int) 0);
        int j4 = ((int) 0);
        j = 0;
        // The first pass takes entries whose state is not "IN_PROGRESS". For [A in progress, B
        // done, C done], B gets slot 0, C slot 1, and the second pass gives A slot 2.
        while(j < arrSize)
        {
            object _param_0 = _param;
            if(!(_param is Array))
            {
                _param_0 = (Boo.Lang.Runtime.RuntimeServices.Coerce(_param_0, typeof(Array)));
            }
            itemInfo = HxArray.getChildByIndex(((Array) _param_0), j);
            if(!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(itemInfo, "state"), "IN_PROGRESS"))
            {
                initC_LimitActivityItem(itemInfo, index, activityListLength);
                index ++;
            }
            j += 1;
        }
        j = 0;
        while(j < arrSize)
        {
            object _param_1 = _param;
            if(!(_param is Array))
            {
                _param_1 = (Boo.Lang.Runtime.RuntimeServices.Coerce(_param_1, typeof(Array)));
            }
            itemInfo = HxArray.getChildByIndex(((Array) _param_1), j);
            if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(itemInfo, "state"), "IN_PROGRESS"))
            {
                initC_LimitActivityItem(itemInfo, index, activityListLength);
                index ++;
            }
            j += 1;
        }
        // Old slots from index onward are hidden; with 5 existing items and 3 entries, slots 3 and
        // 4 are hidden.
        j4 = index;
        while(j4 < activityListLength)
        {
            C_LimitActivityItem item = null;
            item = activityList[j4] as C_LimitActivityItem;
            // Hidden items are still moved to their slot positions below the visible ones.
            item.SetPosition(new Vector3(((float) 0), ((float) 0 -300 * index -180), ((float) 0)));
            item.viewer.SetActive(false);
            index ++;
            j4 += 1;
        }
    }
    private void initC_LimitActivityItem(object itemInfo, int index, int activityListLength)
    {
        Transform newItem = null;
        C_LimitActivityItem item = null;
        // Slot y is -300 * index - 180, so index 0 sits at -180 and index 2 at -780.
        if(((bool) (index < activityListLength)))
        {
            item = activityList[index] as C_LimitActivityItem;
            item.viewer.SetActive(true);
            item.SetPosition(new Vector3(((float) 0), ((float) 0 -300 * index -180), ((float) 0)));
            item.SetInfo(itemInfo);
        }
        else
        {
            // A new prefab instance is parented under the scroll view with unit scale, and its
            // localPosition is then set so the slot spacing applies in scroll view space.
            newItem = ((Transform) UnityEngine.Object.Instantiate(Viewer.LimitActivityItem, new Vector3(((float) 0), ((float) 0), ((float) 0)), Quaternion.identity)) as Transform;
            newItem.parent = Viewer.LimitActivityScrollView;
            newItem.localScale = new Vector3(((float) 1), ((float) 1), ((float) 1));
            newItem.localPosition = new Vector3(((float) 0), ((float) 0 -300 * index -180), ((float) 0));
            item = new C_LimitActivityItem();
            // Build receives Msger, the new GameObject and this transform, and the controller is
            // added at the next slot, which equals index here.
            item.Build(Msger, ((Component) newItem).gameObject, ((Component) this).transform);
            item.SetInfo(itemInfo);
            activityList.Add(item);
        }
    }
}
