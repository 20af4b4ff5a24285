/*
 * Builds a vertical list of cheat-feature rows from a name array and, when a row is clicked, shows
 * that row's content text docked under it. Init registers the observers, so it must run before
 * anything else. CheatsFeaturesInit then creates one M_CheatsItem per array entry and stores them
 * in ModelArr. A click stores clickId and posts a main_on_event request, and the matching
 * on_HxBecomeStrong_Functionstate_Init reply uses clickId to pick the row whose ContentNode
 * receives the shared ItemContent. The first build also posts a request for entry 0, so content
 * shows before any click.
 */
using System;
using haxe.lang;
using UnityEngine;

[Serializable]
public class M_CheatsFeatures : MonoBehaviour
{
    public V_CheatsFeatures Viewer;
    public NotificationCenter Msger;
    public int clickId;
    /// <summary>
    /// Indexed by position in the notification's array, and replaced on every CheatsFeaturesInit.
    /// </summary>
    private M_CheatsItem[] ModelArr;
    /// <summary>
    /// Stays true after the first build, so the default request for entry 0 is sent only once per
    /// component.
    /// </summary>
    private bool isInited;

    public virtual void Init()
    {
        Msger.AddObserver(this, "CheatsFeaturesInit");
        Msger.AddObserver(this, "on_UICheatsFeaturesClick");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxBecomeStrong_Functionstate_Init");
    }

    public virtual void  CheatsFeaturesInit(Notification e)
    {
        M_CheatsFeatures by = this;
        Array a = (Array)e.data;
        int b = HxArray.getLength(a);
        ModelArr = new M_CheatsItem[b];
        for (int c = 0; c < b; c++)
        {
            object d = HxArray.getChildByIndex(a, c);
            C_CheatsItem f = new C_CheatsItem();
            // Each row sits 90 units below the one before it: entry 0 is at y 0 and entry 2 is at
            // y -180.
            UnityEngine.Vector3 i = new UnityEngine.Vector3((float)0, ((float)(-(90) * c)), (float)0);
            f.Build(Msger, Viewer.ScrollNode, transform, c, i, (string)d);
            ModelArr[c] = f.modeler.GetComponent<M_CheatsItem>();
        }
        if (!isInited)
        {
            isInited = true;
            by.isFirstInit();
        }
    }
    
    public virtual void  on_HxBecomeStrong_Functionstate_Init(Notification e)
    {
        object a = e.data;
        object b = Reflect.field(a, "EventThingsName");
        if (!"Functionstate".Equals(b))
        {
            return;
        }
        object c = Reflect.field(a, "EventParam");
        Viewer.ItemContentText.text = "\n" + c + "\n";
        // The background height is the text's height (lineHeight covers all its lines) plus 10.
        Viewer.ItemContentBg.SetDimensions(Viewer.ItemContentBg.width, Viewer.ItemContentText.lineHeight + 10);
        // clickId defaults to 0, which matches the first-build request; it must be a valid index
        // into ModelArr.
        Viewer.ItemContent.parent = ModelArr[clickId].Viewer.ContentNode;
        Viewer.ItemContent.localPosition = new UnityEngine.Vector3((float)0, (float)0, (float)0);
        Viewer.ItemTable.repositionNow = true;
        // Scrolls the panel so the clicked row is in view. For example, clickId 3 targets y
        // 291.64, and 10 is the spring strength.
        SpringPanel.Begin(Viewer.ScrollView.gameObject, new UnityEngine.Vector3(0, 97.2138f * clickId, 0), 10);
    }
    
    private void  on_UICheatsFeaturesClick(Notification e)
    {
        clickId = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(e.data);
        DynamicObject c = new DynamicObject();
        Reflect.setField(c, "EventFrom", "UIBecomeStrong");
        Reflect.setField(c, "EventNode", "BecomeStrong");
        Reflect.setField(c, "EventType", "click");
        Reflect.setField(c, "EventParam", clickId);
        Reflect.setField(c, "EventThingsName", "Functionstate");
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", c);
    }
    
    private void  isFirstInit()
    {
        DynamicObject c = new DynamicObject();
        Reflect.setField(c, "EventFrom", "UIBecomeStrong");
        Reflect.setField(c, "EventNode", "BecomeStrong");
        Reflect.setField(c, "EventType", "click");
        Reflect.setField(c, "EventParam", 0);
        Reflect.setField(c, "EventThingsName", "Functionstate");
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", c);
    }
}
