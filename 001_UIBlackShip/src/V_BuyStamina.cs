/*
 * Holds the buy-stamina dialog's hide, confirm and cancel triggers, its times, description, title
 * and tips labels, and a toggle.
 */
using System;

[System.Serializable]
public class V_BuyStamina : UnityEngine.MonoBehaviour
{
    public MVCEventTrigger HideClickEvent;
    public MVCEventTrigger ConfirmClickEvent;
    public MVCEventTrigger CancelClickEvent;
    public UILabel BuyTimes;
    public UILabel Des;
    public UILabel TitleText;
    public UIToggle Toggle;
    public UILabel Tips;

    public virtual void Main()
    {
    }

}
