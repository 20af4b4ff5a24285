/*
 * ViewBase store screen holding close and refresh triggers and an item root transform.
 */
using System;

[System.Serializable]
public class V_BlackShipStoreMain : ViewBase
{
    //黑船商店
    public MVCEventTrigger CloseBtn;
    public MVCEventTrigger RefreshBtn;
    public UnityEngine.Transform ItemRoot;

}
