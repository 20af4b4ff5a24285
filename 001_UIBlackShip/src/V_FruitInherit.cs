using UnityEngine;

/// <summary>
/// Holds references for a two-sided panel: a source block and an inherit block, each with an icon,
/// a name, two level labels and an attribute label. It also holds an item Transform with its
/// display Transform, an empty-state label, a gold label and close, inherit and select triggers.
/// </summary>
[System.Serializable]
public class V_FruitInherit : MonoBehaviour {
	public MVCEventTrigger CloseBtnClickEvent;
	public MVCEventTrigger InheritBtnClickEvent;
	public UISprite FruitIcon;
	public UILabel Fruitname;
	public UILabel FruitLevel1;
	public UILabel FruitLevel2;
	public UILabel FruitAtrr;
	public UISprite InheritIcon;
	public UILabel InheritName;
	public UILabel InheritLevel1;
	public UILabel InheritLevel2;
	public UILabel InheritAttr;
	/// <summary>
	/// This field is a plain Transform; nothing here ties it to V_FruitInheritItem.
	/// </summary>
	public Transform InheritFruitItem;
	public MVCEventTrigger UseGemSelectEvent;
	public Transform ShowAcceptInheritFruit;
	public UILabel NoneFruit;
	public UILabel GoldNum;
    /// <summary>
    /// This method is empty and virtual.
    /// </summary>
    public virtual void Main() {
	}
}
