/*
 * Holds the references for a bag goods use panel: hide, use, add, reduce and to-up triggers, and
 * item icon, amount, type and description labels.
 */
using UnityEngine;

public class V_UseBagGoods : MonoBehaviour
{
	public MVCEventTrigger HideClickEvent;
	public MVCEventTrigger UseBtnClickEvent;
	public MVCEventTrigger AddBtnClickEvent;
	public MVCEventTrigger ReduseBtnClickEvent;
	public MVCEventTrigger ToUpBtnClickEvent;
	
	public UISprite ItemIcon;  
	public UILabel UseNum;  
    public UILabel ItemType;
	public UILabel ItemDes; 
}
