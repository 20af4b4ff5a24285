/*
 * Exposes the gem detail popup's widgets: close, equip, xilian, jihuo and sold triggers next to
 * their UIButtons, description and numbered labels, the item's icon, name and value, its own root
 * object and the perfect-gem marker. No logic lives here.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

using Type = System.Type;

[Serializable()]
public class V_Backpack_baoshi_details : MonoBehaviour
{
	public MVCEventTrigger CloseBtnClickeEvent;
	public MVCEventTrigger EquiptGemBtnClickeEvent;
	public MVCEventTrigger XilianBtnClickeEvent;
	public MVCEventTrigger JihuoBtnClickeEvent;
	public MVCEventTrigger SoldBtnClickeEvent;
	public UIButton Close_btn_red;
	public UIButton Btn_jihuo;
	public UIButton Btn_xilian;
	public UIButton Btn_sold;
	public UIButton Btn_zhuangbeibaoshi;
	public UILabel Desc;
	public UILabel Label2;
	public UILabel Label3;
	public UILabel Label4;
	public UILabel Label5;
	public UILabel Label6;
	public UILabel Label7;
	public UILabel Label8;
	public UILabel Label9;
	public UISprite Item_icon;
	public UILabel Item_name;
	public UILabel Value;
	public GameObject Self;
	public Transform PerfectGem;
}
