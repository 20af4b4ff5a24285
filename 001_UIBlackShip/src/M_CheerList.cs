/*
 * Shows a scrollable list of members, leaving out the current user, from a MemberList broadcast,
 * and reuses row objects between updates. Start creates the row pool, listens on Msger for
 * on_member_messag and wires the close button, which posts CloseCheerList. SetInfo fills existing
 * rows first and instantiates new ones only when the pool is too small. Leftover rows are parked
 * off screen instead of being destroyed.
 */
using System;
using System.Collections;
using haxe.lang;
using UnityEngine;

[Serializable]
public class M_CheerList : MonoBehaviour
{
    public V_CheerList Viewer;
    public NotificationCenter Msger;
    private ArrayList itemList;
    public SHUserInfo userid;

    public virtual void Start()
    {
        itemList = new ArrayList();
        Msger.AddObserver(this, "on_member_messag");
        Viewer.close_btn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "close_btn")));
        Msger.PostNotification(this, "ListCreateDone");
    }

    public virtual void on_click(MVCPassObject _v)
    {
        if ("close_btn" == _v.name)
        {
            Msger.PostNotification(this, "CloseCheerList");
        }
    }

    public virtual void on_member_messag(Notification e)
    {
        object a = Reflect.field(e.data, "EventParam");
        object b = Reflect.field(e.data, "EventThingsName");
        if ("MemberList".Equals(b))
        {
            SetInfo(a);
        }
    }

    public virtual void SetInfo(object info)
    {
        object a = Reflect.field(info, "MemberInfo");
        Array arrayA = a as Array;
        int b = HxArray.getLength(arrayA);
        Transform c = null;
        C_MemberInfo d = null;
        int e = itemList.Count;
        int f = 0;
        int i = 0;
        // f counts the rows placed and i counts the entries read; they differ once the user's own
        // entry is skipped.
        for (; i < b; ++i)
        {
            object b2;
            Array arrayB = a as Array;
            b2 = HxArray.getChildByIndex(arrayB, i);
            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(b2, "Id"), SHUserInfo.UserId))
            {
                continue;
            }
            if (f < e)
            {
                d = itemList[f] as C_MemberInfo;
                // Rows step down 48 units from y 110, so the third row shown (f 2) sits at y 14.
                d.SetPosition(new Vector3(-3, (int)(110 - f * 48), 0));
                Array arrayC = a as Array;
                d.SetInfo(HxArray.getChildByIndex(arrayC, i));
            }
            else
            {
                c = Viewer.Item;
                c = (Transform)UnityEngine.Object.Instantiate(c);
                c.parent = Viewer.ScrollView;
                c.localScale = new Vector3(1, 1, 1);
                c.localPosition = new Vector3(-3, (int)(110 - f * 48), 0);
                d = new C_MemberInfo();
                d.Build(Msger, c.gameObject, transform);
                Array arrayD = a as Array;
                d.SetInfo(HxArray.getChildByIndex(arrayD, i));
                itemList.Add(d);
            }
            ++f;
        }
        int j = f;
        // Rows beyond this update's count are moved to x -10000, which hides them but keeps them
        // for reuse.
        for (; j < e; ++j)
        {
            d = itemList[j] as C_MemberInfo;
            d.SetPosition(new Vector3(-10000, 225, 0));
        }
    }
}
