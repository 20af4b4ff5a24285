/*
 * One row of the cheats feature list: Init labels it and stores its id, and a background click
 * posts on_UICheatsFeaturesClick with that id on Msger.
 */
using System;
using haxe.lang;
using UnityEngine;

[Serializable]
public class M_CheatsItem : MonoBehaviour
{
    public V_CheatsItem Viewer;
    public NotificationCenter Msger;
    public int id;

    public virtual void  Init(int _id, string _data)
    {
        // 按钮事件
        Viewer.BgBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "BgBtn")));
        // 赋值数据
        id = _id;
        Viewer.Name.text = _data;
    }
    
    private void on_click(MVCPassObject e)
    {
        Msger.PostNotification(this, "on_UICheatsFeaturesClick", id);
    }
}
