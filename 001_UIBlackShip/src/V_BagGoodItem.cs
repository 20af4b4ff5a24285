/*
 * Exposes one bag entry's widgets: icon and select triggers, icon, type, name, count and bonus
 * labels, a sell toggle with its section, a gem icon object and two combine arrow objects. No
 * logic.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

using Type = System.Type;

[Serializable()]
public class V_BagGoodItem : MonoBehaviour
{
	public MVCEventTrigger IconClickEvent;
	public MVCEventTrigger SelectBagGoodsClickEvent;
	public UISprite GoodIconSprite;
	public UIButton GoodIconBtn;
	public UILabel GoodType;
	public UILabel GoodName;
	public UILabel GoodNum;
	public UILabel GoodBonus;
	public UIToggle GoodSellToggle;
	public GameObject GoodSellSectionObj;
	public GameObject GemIconObj;
	public GameObject ArrowCombine;
	public GameObject ArrowCombineGrey;
}
