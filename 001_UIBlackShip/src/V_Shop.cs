/*
 * Holds the scene references for a shop: tab buttons in four parallel arrays and a list built from
 * ShopItem under ShopList. It also has a purchase sub-panel with price, amount, description and
 * amount controls.
 */
using UnityEngine;

public class V_Shop : MonoBehaviour {
	public MVCEventTrigger[] Btns;
    public UISprite[] BtnsSprite;
	public UIButton[] BtnsButton;
    public UILabel[] BtnsLabel;
	public Transform ShopItem;
	public Transform ShopList;
	public Transform ShopContent;
	/// <summary>
	/// Purchase sub-panel; the fields after CloseBtn describe the item being bought.
	/// </summary>
	public GameObject ItemBuy;
	public MVCEventTrigger CloseBtn;
	public UILabel ItemPrice;
	public UILabel ItemNum;    
	public UILabel ItemDes;    
	public UISprite ItemIcon;    
	public UILabel DrugLevel;  
	public MVCEventTrigger BuyBtn;
	public MVCEventTrigger AddBuyNum;
	public MVCEventTrigger ReduceBuyNum;
	public MVCEventTrigger BuyMaxNum;
}
