/*
 * ViewBase tip panel with a close trigger and a VIP level label.
 */
using System;

[System.Serializable]
public class V_BlackShipVipTips : ViewBase {
	public MVCEventTrigger CloseBtn;
	public UILabel VipLevel;
}
