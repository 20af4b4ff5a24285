/*
 * Holds references for a store screen: a goods item Transform and a scroll Transform, a top label,
 * and a buy-info block of icons, labels and quantity and confirm triggers. Code elsewhere does all
 * the wiring.
 */
using UnityEngine;

[System.Serializable]
public class V_DiscountStores : MonoBehaviour {
	public MVCEventTrigger GoChargeBtn;
	/// <summary>
	/// This field is typed as a plain Transform rather than V_DiscountGoodsItem, so the component
	/// has to be fetched from it.
	/// </summary>
	public Transform DiscountGoodsItem;
	public Transform GoodsScrollView;
	public UILabel TopMsg;
	public Transform BuyInfo;
	public UISprite BuyTypeIcon;
	public UISprite BuyInfoIcon;
	public UILabel BuyInfoPrice;
	public UILabel BuyInfoIntro;
	public UILabel BuyInfoNum;
	public MVCEventTrigger BuyMore;
	public MVCEventTrigger BuyLess;
	public MVCEventTrigger BuyMost;
	public MVCEventTrigger BuyComfirmBtn;
	public MVCEventTrigger BuyCloseBtn;
    /// <summary>
    /// This method is empty and virtual; it does nothing here.
    /// </summary>
    public virtual void Main() {
	}
}
