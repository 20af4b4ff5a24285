/*
 * Holds the scene references for a panel that sells bag goods: click triggers for hide, sell, add,
 * reduce and to-up, and labels and sprites for the item and its quantity and price.
 */
using UnityEngine;

public class V_SellBagGoods : MonoBehaviour
{
	public MVCEventTrigger HideClickEvent;
	public MVCEventTrigger SellBtnClickEvent;
	public MVCEventTrigger AddBtnClickEvent;
	public MVCEventTrigger ReduseBtnClickEvent;
	public MVCEventTrigger ToUpBtnClickEvent;
	
	public UILabel ItemType;
	public UILabel ItemBonus;
	public UISprite ItemIconSprite;
	public UISprite GemItemIconSprite;
	public UILabel InputNum;//数量
	public UILabel SellPrice;//价格
}
