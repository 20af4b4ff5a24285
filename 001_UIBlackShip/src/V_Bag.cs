/*
 * Exposes the bag screen's widgets, grouped by three views: the general bag, tattoos and gems. The
 * sell and conversion triggers each come with their label, and the equip and chip menus are each
 * split across parallel arrays of triggers, buttons, sprites and labels. Each view has its own
 * scroll view objects, item Transforms and capacity or pool labels, and the header shows power,
 * gold and copper. It holds no logic.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

using Type = System.Type;

[Serializable()]
public class V_Bag : MonoBehaviour
{
	public MVCEventTrigger BagSellGoodsClickEvent;
	public UILabel BagSellGoodsBtnLabel;
	public MVCEventTrigger GemSellGoodsClickEvent;
	public UILabel GemSellGoodsBtnLabel;
	public MVCEventTrigger[] BagMenuClickEvents;
	public MVCEventTrigger[] EquipMenuClickEvents;
	public MVCEventTrigger[] ChipMenuClickEvents;
	public MVCEventTrigger ConversionTattooClickEvent;
	public UILabel ConversionTattooBtnLabel;
	public UILabel PowerValue;
	public UILabel GoldValue;
	public UILabel CopperValue;
	public UILabel BagCapacity;
	public UILabel GemBagCapacity;
	public UILabel TattooExPool;
	public GameObject ScrollViewObj;
	public UIScrollView ScrollView;
	public UIPanel ScrollViewPanel;
	public GameObject TattooScrollViewObj;
	public GameObject GemScrollViewObj;
	public GameObject TattooOutlineObj;
	public GameObject GemOutlineObj;
	public UIScrollView TattooScrollView;
	public UIScrollView GemScrollView;
	public Transform SelectGoldBorder;
	public Transform BagProp;
	public Transform TattooItem;
	public Transform GemItem;
	public Transform BagView;
	public Transform TattooView;
	public Transform GemView;
	public UISprite GemBg;
	public UIButton[] EquipMenuBtn;
	public UISprite[] EquipMenuSprite;
	public UILabel[] EquipMenuLabel;
	public UIButton[] ChipMenuBtn;
	public UISprite[] ChipMenuSprite;
	public UILabel[] ChipMenuLabel;
	public GameObject[] MenuObjs;
}
