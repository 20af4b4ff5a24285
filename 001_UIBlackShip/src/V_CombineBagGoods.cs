/*
 * Holds serialized references for the combine dialog: hide, combine, add, reduce and to-up
 * triggers, icons and type and description labels for the items before and after combining, the
 * IsSp label, a use-count label, and the name label of the result item.
 */
using System;

[System.Serializable]
public class V_CombineBagGoods : UnityEngine.MonoBehaviour
{
    public MVCEventTrigger HideClickEvent;
    public MVCEventTrigger CombineBtnClickEvent;
    public MVCEventTrigger AddBtnClickEvent;
    public MVCEventTrigger ReduseBtnClickEvent;
    public MVCEventTrigger ToUpBtnClickEvent;
    //左边物品图标
    public UISprite ItemIcon;
    //右边物品图标
    public UISprite ItemAfterIcon;
    //title的物品类型文字
    public UILabel ItemType;
    //title的右边物品类型文字
    public UILabel ItemAfterType;
    //是否是碎片物品
    public UILabel IsSp;
    //物品的描述文字
    public UILabel ItemDes;
    //右边物品的描述文字
    public UILabel ItemAfterDes;
    //使用数量
    public UILabel UseNum;
    //右边物品的名字
    public UILabel ItemAfterName;

    public virtual void Main()
    {
    }
}
