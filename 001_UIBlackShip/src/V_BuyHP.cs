/*
 * Holds the HP purchase dialog's hide, buy, add and reduce triggers, copper and gold price labels,
 * a quantity label and a toggle.
 */
using System;

[System.Serializable]
public class V_BuyHP : UnityEngine.MonoBehaviour
{
    public MVCEventTrigger HideClickEvent;
    public MVCEventTrigger BuyClickEvent;
    public MVCEventTrigger AddBtnClickEvent;
    public MVCEventTrigger ReduceBtnClickEvent;
    //猴币购买
    public UILabel CopperPrice;
    //钻石购买
    public UILabel GoldPrice;
    //购买数量
    public UILabel BuyNum;
    //钻石购买按钮
    public UIToggle CopperToggle;

    public virtual void Main()
    {
    }

}
