/*
 * Holds the widget references for one goods entry: price and text labels, an icon sprite, a tag
 * Transform and one buy trigger.
 */
using UnityEngine;

[System.Serializable]
public class V_DiscountGoodsItem : MonoBehaviour {
	public MVCEventTrigger BuySpecialBtn;
	public UILabel OldPrice;
	public UILabel NewPrice;
	public UILabel GoodsName;
	public UILabel RemainTime;
	public UILabel RemainNum;
	public UISprite GoodsIcon;
	public Transform TagIcon;
    /// <summary>
    /// This method is empty and virtual, so calling it does nothing unless a subclass overrides it.
    /// </summary>
    public virtual void Main() {
	}
}
