/*
 * Holds the change-equipment panel's hide trigger and its EquipItem and EquipItemGroupObj
 * transforms.
 */
using System;

[System.Serializable]
public class V_ChangeEquipContainer : UnityEngine.MonoBehaviour
{
    public MVCEventTrigger ChangeEquipHideClickEvent;
    public UnityEngine.Transform EquipItem;
    public UnityEngine.Transform EquipItemGroupObj;

    public virtual void Main()
    {
    }

}
