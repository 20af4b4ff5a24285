/*
 * Holds serialized references for the bag reel panel: hide, combine and use-gold triggers, a gold
 * toggle and label, and labels for the selected reel's count, name and description.
 */
using System;

[System.Serializable]
public class V_BagReel : UnityEngine.MonoBehaviour
{
    public MVCEventTrigger HideClickEvent;
    public MVCEventTrigger CombineClickEvent;
    public MVCEventTrigger UseGoldClickEvent;
    public UIToggle UsingGoldToggle;
    public UILabel UseGoldLabel;
    /// <summary>
    /// PicItems, ReelKuangObj and ReelClickEvent each hold one entry per reel slot (eight, by their
    /// comments), but their lengths come from serialization and nothing here checks them.
    /// </summary>
    public BagReelItemObj[] PicItems;
    //八个卷轴图标
    public UnityEngine.Transform[] ReelKuangObj;
    //八个卷轴框的gameobject(父物体transform)
    public MVCEventTrigger[] ReelClickEvent;
    //八个卷轴的event
    public UnityEngine.Transform SelectReelObj;
    //点中卷轴父物体的transform
    public UILabel HasCaiLiao;
    //拥有卷轴的数
    public UILabel ReelEquipName;
    //卷轴名字
    public UILabel ReelEquipDes;
    //卷轴描述

    public virtual void Main()
    {
    }

}
