/*
 * Has the same three fields as V_ChangeEquipContainer, including the ChangeEquipHideClickEvent
 * name.
 */
using System;

[System.Serializable]
public class V_ChangeTattoo : UnityEngine.MonoBehaviour
{
    public MVCEventTrigger ChangeEquipHideClickEvent;
    public UnityEngine.Transform EquipItem;
    public UnityEngine.Transform EquipItemGroupObj;

    public virtual void Main()
    {
    }

}
