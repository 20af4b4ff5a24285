/*
 * ViewBase dialog holding a cost label and confirm and cancel triggers.
 */
using System;

[System.Serializable]
public class V_BlackShipConfirmTips : ViewBase
{
    public UILabel CostNum;
    public MVCEventTrigger ConfirmBtn;
    public MVCEventTrigger CancelBtn;
}
