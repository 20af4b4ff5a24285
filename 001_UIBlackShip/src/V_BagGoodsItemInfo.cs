/*
 * Holds serialized references for one bag item's detail panel: hide, sell, use and combine click
 * triggers, labels for type, name, count and description, an icon sprite, and the sell, use and
 * combine button transforms.
 */
using System;

[System.Serializable]
public class V_BagGoodsItemInfo : UnityEngine.MonoBehaviour
{
    public MVCEventTrigger HideClickEvent;
    public MVCEventTrigger SellBtnClickEvent;
    public MVCEventTrigger UseBtnClickEvent;
    public MVCEventTrigger CombineBtnClickEvent;
    public UILabel ItemType;
    //title的物品类型文字
    public UILabel ItemName;
    //物品名
    public UISprite ItemIconSprite;
    //quality名UISprite
    public UILabel ItemNum;
    //拥有的个数文字
    public UILabel ItemDes;
    //物品的描述文字
    public UnityEngine.Transform SellBtnObj;
    public UnityEngine.Transform UseBtnObj;
    public UnityEngine.Transform CombineBtnObj;

    public virtual void Main()
    {
    }

}
