/*
 * Holds the references for one shop list entry: buy and icon triggers, name, price, icon, hot-sale
 * tag and drug quality label.
 */
using UnityEngine;

public class V_ShopItem : MonoBehaviour {
	public MVCEventTrigger BuyBtn;  
    public MVCEventTrigger IconBtn;
    public UILabel ItemName;  
	public UILabel ItemPrice;  
	public UISprite ItemIcon;
    public UIButton ItemIconUIBtn;  
    public GameObject HotTag; // 热销标志  
    public UILabel DrugLevel;  // 药品品质
}
