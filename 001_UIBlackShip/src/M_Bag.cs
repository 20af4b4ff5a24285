/*
 * Drives a bag window with five tabs (equipment, chips, props, tattoos, gems) by turning button
 * clicks into "main_on_event" messages and turning incoming notifications back into UI state.
 * Clicks arrive through on_click, on_equipMenu_click and on_chipMenu_click, keyed by button names
 * built in AddEvent. Each goes out through sendMessage. Replies come back as notifications whose
 * data carries EventThingsName and EventParam. Those replies switch the visible tab, fill the
 * pooled item grids (GoodsInit, TattoosInit, GemInit) and toggle sell or conversion selection
 * mode. The fields btnStatus, BagForce, tattooState and the three sale flags are shared between
 * these paths, and the item pools only ever grow.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityScript.Lang;
using System.Collections;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class M_Bag : MonoBehaviour {
	private int level_num;
	/// <summary>
	/// Gates the tattoo tab in on_click. It is set from the "TattooState" field of the Show
	/// notifications, and set to true at the end of TattoosInit.
	/// </summary>
	private bool tattooState = false;
	/// <summary>
	/// Item counts from the last TattoosInit, GemInit and GoodsInit. The select-all helpers touch
	/// only this many leading slots, so padding slots never get a selection frame.
	/// </summary>
	private int tattoosNum = 0;
	private int gemsNum = 0;
	private int bagGoodsNum = 0;
	/// <summary>
	/// Pools of item controllers, one per grid slot. The Init methods reuse existing entries and
	/// append new ones, but never remove any.
	/// </summary>
	private ArrayList AllProp;
	private ArrayList AllTattoo;
	private ArrayList AllGem;
	/// <summary>
	/// Grid layout in local units: five columns 125 apart, rows 164 apart. Goods and tattoos start
	/// at (-125, 14) and gems at (-245, 74).
	/// </summary>
	private int V_length = 125;
	private int H_length = 164;
	private int V_Start = -125;
	private int H_Start = 14;
	private int V_GemStart = -245;
	private int H_GemStart = 74;
	private bool equipPage = true;
	private bool propPage = false;
	/// <summary>
	/// Sent as EventParam with the next tab or sub-menu message and then reset to false. It is set
	/// to true when the tattoo or gem tab is chosen or shown, so it marks the first message after
	/// leaving one of those tabs.
	/// </summary>
	private bool BagForce = false;
	/// <summary>
	/// True while not in selection mode. The Show/Hide branches of on_HxChange, on_HxSell and
	/// On_HxGemSell flip these. on_click sends the current value with the matching button message.
	/// </summary>
	private bool tattooSaleOfState = true;
	private bool bagSaleOfState = true;
	private bool gemSaleOfState = true;
	public V_Bag Viewer;
	public NotificationCenter Msger;
	private C_BagGoodsItemInfo c_goodsItemInfo;
	private C_TattooInfo c_tattooItemInfo;
	private C_Backpack_baoshi_details c_Backpack_baoshi_details;
	private C_EquipInfoContainer c_equipItemInfo;
	private object selectItemParam;
	/// <summary>
	/// Index of the current top tab, 0 to 4, matching the BagMenuClick suffix and the MenuObjs
	/// index. It decides which info popup bagGoodsItemInfo opens.
	/// </summary>
	private int btnStatus = 0;
	private float w = 0f;
	
	/// <summary>
	/// Guide observers are registered here, on the default center, separately from the observers
	/// added in AddEvent.
	/// </summary>
	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "getGuidePos");
		NotificationCenter.DefaultCenter().AddObserver(this, "GuideClick");
	}
	
	/// <summary>
	/// Answers a guide position request by posting "setGuidePos" with the world position of the
	/// targeted control. Type 23 targets the props grid and the goods info popup. Type 25 targets
	/// the tattoo grid and the tattoo info popup. Any other type or param posts nothing, and popup
	/// targets are skipped while the popup has not been built.
	/// </summary>
	private void  getGuidePos(Notification e)
	{
		int type = RuntimeServices.UnboxInt32(Reflect.field(e.data, "type"));
		string param = null;
		if (23 == type)
		{
			param = ((string) RuntimeServices.Coerce(Reflect.field(e.data, "param"), typeof(string)));
			if ("1" == param)
			{
				C_BagGoodItem C_BagGoodItem_temp = AllProp[0] as C_BagGoodItem;
				if (null != C_BagGoodItem_temp)
				{
					M_BagGoodItem M_BagGoodItem_temp = C_BagGoodItem_temp.modeler.GetComponent<M_BagGoodItem>();
					NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", M_BagGoodItem_temp.Viewer.IconClickEvent.transform.position);
				}
			}
			else if ("2" == param)
			{
				if (null != c_goodsItemInfo)
				{
					M_BagGoodsItemInfo M_BagGoodsItemInfo_temp = c_goodsItemInfo.modeler.GetComponent<M_BagGoodsItemInfo>();
					NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", M_BagGoodsItemInfo_temp.Viewer.CombineBtnClickEvent.transform.position);
				}
			}
			else if ("3" == param)
			{
				if (null != c_goodsItemInfo)
				{
					M_BagGoodsItemInfo M_BagGoodsItemInfo_temp = c_goodsItemInfo.modeler.GetComponent<M_BagGoodsItemInfo>();					
					// Unlike the other branches, this takes the position from getCombinePos rather
					// than from a click-event transform.
					NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", M_BagGoodsItemInfo_temp.getCombinePos());
				}					
			}
		}
		else if (25 == type)
		{
			param = ((string) RuntimeServices.Coerce(Reflect.field(e.data, "param"), typeof(string)));
			if ("1" == param)
			{
				// Param "1" points at the second tattoo slot, while param "3" below points at the
				// first.
				C_TattooItem C_TattooItem_temp = AllTattoo[1] as C_TattooItem;
				if (null != C_TattooItem_temp)
				{
					M_TattooItem M_TattooItem_temp = C_TattooItem_temp.modeler.GetComponent<M_TattooItem>();
					NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", M_TattooItem_temp.Viewer.IconClickEvent.transform.position);
				}
			}
			else if ("2" == param)
			{
				if (null != c_tattooItemInfo)
				{
					M_TattooInfo M_TattooInfo_temp = c_tattooItemInfo.modeler.GetComponent<M_TattooInfo>();
					NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", M_TattooInfo_temp.Viewer.ConversionClickEvent.transform.position);
				}
			}
			else if("3" == param)
			{
				C_TattooItem C_TattooItem_temp = AllTattoo[0] as C_TattooItem;
				if (null != C_TattooItem_temp)
				{
					M_TattooItem M_TattooItem_temp = C_TattooItem_temp.modeler.GetComponent<M_TattooItem>();
					NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", M_TattooItem_temp.Viewer.IconClickEvent.transform.position);
				}
			}
			else if("4" == param)
			{
				if (null != c_tattooItemInfo)
				{
					M_TattooInfo M_TattooInfo_temp = c_tattooItemInfo.modeler.GetComponent<M_TattooInfo>();
					NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", M_TattooInfo_temp.Viewer.EquipClickEvent.transform.position);
				}
			}
		}
	}
	
	/// <summary>
	/// Performs the click that getGuidePos located, using the same type/param mapping. Each
	/// target's own on_click receives an MVCPassObject named like the real button event, so the
	/// normal click path runs.
	/// </summary>
	private void  GuideClick(Notification e)
	{
		int type = RuntimeServices.UnboxInt32(Reflect.field(e.data, "type"));
		string param = null;
		if (23 == type)
		{
			param = ((string) RuntimeServices.Coerce(Reflect.field(e.data, "param"), typeof(string)));
			if ("1" == param)
			{
				C_BagGoodItem C_BagGoodItem_temp = AllProp[0] as C_BagGoodItem;
				if (null != C_BagGoodItem_temp)
				{
					M_BagGoodItem M_BagGoodItem_temp = C_BagGoodItem_temp.modeler.GetComponent<M_BagGoodItem>();
					M_BagGoodItem_temp.on_click(new MVCPassObject(this, "IconClick"));
				}
			}
			else if ("2" == param)
			{
				if (null != c_goodsItemInfo)
				{
					M_BagGoodsItemInfo M_BagGoodsItemInfo_temp = c_goodsItemInfo.modeler.GetComponent<M_BagGoodsItemInfo>();
					M_BagGoodsItemInfo_temp.on_click(new MVCPassObject(this, "CombineBtnClick"));
				}
			}
			else if ("3" == param)
			{
				if (null != c_goodsItemInfo)
				{
					M_BagGoodsItemInfo M_BagGoodsItemInfo_temp = c_goodsItemInfo.modeler.GetComponent<M_BagGoodsItemInfo>();
					// Step 3 calls guideCombineClick directly instead of routing a named event
					// through on_click.
					M_BagGoodsItemInfo_temp.guideCombineClick();
				}
			}
		}
		else if (25 == type)
		{
			param = ((string) RuntimeServices.Coerce(Reflect.field(e.data, "param"), typeof(string)));
			if ("1" == param)
			{
				C_TattooItem C_TattooItem_temp = AllTattoo[1] as C_TattooItem;
				if (null != C_TattooItem_temp)
				{
					M_TattooItem M_TattooItem_temp = C_TattooItem_temp.modeler.GetComponent<M_TattooItem>();
					M_TattooItem_temp.on_click(new MVCPassObject(this, "IconClick"));
				}
			}
			else if ("2" == param)
			{
				if (null != c_tattooItemInfo)
				{
					M_TattooInfo M_TattooInfo_temp = c_tattooItemInfo.modeler.GetComponent<M_TattooInfo>();
					M_TattooInfo_temp.on_click(new MVCPassObject(this, "ConversionClick"));
				}
			}
			else if("3" == param)
			{
				C_TattooItem C_TattooItem_temp = AllTattoo[0] as C_TattooItem;
				if (null != C_TattooItem_temp)
				{
					M_TattooItem M_TattooItem_temp = C_TattooItem_temp.modeler.GetComponent<M_TattooItem>();
					M_TattooItem_temp.on_click(new MVCPassObject(this, "IconClick"));
				}
			}
			else if ("4" == param)
			{
				if (null != c_tattooItemInfo)
				{
					M_TattooInfo M_TattooInfo_temp = c_tattooItemInfo.modeler.GetComponent<M_TattooInfo>();
					M_TattooInfo_temp.on_click(new MVCPassObject(this, "EquipClick"));
				}
			}
		}
	}
	
	/// <summary>
	/// Hides the main core UI, then binds every button to a handler with a named MVCPassObject. It
	/// subscribes to popup events on Msger and to server-side events on the default center. It
	/// finishes by posting "CreatePerfabDone" with "c_bag".
	/// </summary>
	public virtual void  AddEvent()
	{
		NotificationCenter.DefaultCenter().PostNotification(this, "show_hide_maincore", false);
		Viewer.ConversionTattooClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "ConversionTattooClick")));
		Viewer.BagSellGoodsClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "BagSellGoodsClick")));
		Viewer.GemSellGoodsClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "GemSellGoodsClick")));
		int cycle = Extensions.get_length(Viewer.BagMenuClickEvents);
		int i = default(int);
		for(i = 0; i < cycle; i = i + 1)
		{
			// op_Addition joins the text and the index, so button 2 is named "BagMenuClick2".
			// on_click matches exactly these names.
			Viewer.BagMenuClickEvents[i].onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, RuntimeServices.op_Addition("BagMenuClick", i))));
		}
		cycle = Extensions.get_length(Viewer.EquipMenuClickEvents);
		for(i = 0; i < cycle; i = i + 1)
		{
			// Equipment sub-menu buttons go to on_equipMenu_click and chip sub-menu buttons go to
			// on_chipMenu_click, not to on_click.
			Viewer.EquipMenuClickEvents[i].onClick.Add(new EventDelegate(this, "on_equipMenu_click", new MVCPassObject(this, RuntimeServices.op_Addition("EquipMenuClick", i))));
		}
		cycle = Extensions.get_length(Viewer.ChipMenuClickEvents);
		for(i = 0; i < cycle; i = i + 1)
		{
			Viewer.ChipMenuClickEvents[i].onClick.Add(new EventDelegate(this, "on_chipMenu_click", new MVCPassObject(this, RuntimeServices.op_Addition("ChipMenuClick", i))));
		}
		// These popup events are observed on Msger, the same center each popup receives in Build.
		Msger.AddObserver(this, "BagGoodsItemInfoHideClickEvent");
		Msger.AddObserver(this, "TattooInfoHideClickEvent");
		Msger.AddObserver(this, "GemDetailCloseClickEvent");
		Msger.AddObserver(this, "EquipInfoHideClickEvent");
		Msger.AddObserver(this, "bagGoodsItemInfo");
		Msger.AddObserver(this, "tattooItemInfo");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxBagFrameAccept");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxBagFrameShowClose");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxTattooFrameAccept");
		NotificationCenter.DefaultCenter().AddObserver(this, "On_HxGemInlaid");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGemFrameAccept");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxChange");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxSell");
		NotificationCenter.DefaultCenter().AddObserver(this, "On_HxGemSell");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxPlayer_Info");
		NotificationCenter.DefaultCenter().PostNotification(this, "CreatePerfabDone", (object)"c_bag");
	}
	
	public virtual void Start()
	{
		// The pools are created before AddEvent subscribes the handlers that fill them.
		AllProp = new ArrayList();
		AllTattoo = new ArrayList();
		AllGem = new ArrayList();
		AddEvent();
	}
	
	/// <summary>
	/// Tears down whichever info popups were lazily created; ones never opened are still null and
	/// are skipped.
	/// </summary>
	public virtual void  Destroy()
	{
		if (null != c_goodsItemInfo)
		{
			c_goodsItemInfo.Destroy();
		}
		if (null != c_equipItemInfo)
		{
			c_equipItemInfo.Destroy();
		}
		if (null != c_tattooItemInfo)
		{
			c_tattooItemInfo.Destroy();
		}
		if (null != c_Backpack_baoshi_details)
		{
			c_Backpack_baoshi_details.Destroy();
		}
	}
	
	/// <summary>
	/// Each hide handler calls its popup directly, so it relies on that popup having been built
	/// before its hide event fires.
	/// </summary>
	private void  BagGoodsItemInfoHideClickEvent(Notification e)
	{
		c_goodsItemInfo.SetViewerActive(false);
	}
	
	private void  TattooInfoHideClickEvent(Notification e)
	{
		c_tattooItemInfo.SetViewerActive(false);
	}
	
	private void  GemDetailCloseClickEvent(Notification e)
	{
		c_Backpack_baoshi_details.SetViewerActive(false);
	}
	
	private void  EquipInfoHideClickEvent(Notification e)
	{
		c_equipItemInfo.SetViewerActive(false);
	}
	
	/// <summary>
	/// Chooses the popup by the current tab. Tab 0 opens the equipment info container with
	/// SetBtnMenu(1, 1). Tabs 1 and 2 open the goods info popup. Tabs 3 and 4 open nothing. Each
	/// popup is built on first use and then only re-shown.
	/// </summary>
	private void  bagGoodsItemInfo(Notification e)
	{
		if (0 == btnStatus)
		{
			if (null == c_equipItemInfo)
			{
				c_equipItemInfo = new C_EquipInfoContainer();
				c_equipItemInfo.Build(Msger);
			}
			c_equipItemInfo.SetBtnMenu(1, 1);
			c_equipItemInfo.SetViewerActive(true);
		}
		else if (1 == btnStatus || 2 == btnStatus)
		{
			if (null == c_goodsItemInfo)
			{
				c_goodsItemInfo = new C_BagGoodsItemInfo();
				c_goodsItemInfo.Build(Msger);
			}
			c_goodsItemInfo.SetViewerActive(true);
		}
	}
	
	/// <summary>
	/// The tattoo popup gets SetBtnMenu(1) only when first built; later calls just show it again.
	/// </summary>
	private void  tattooItemInfo(Notification e)
	{
		if (null == c_tattooItemInfo)
		{
			c_tattooItemInfo = new C_TattooInfo();
			c_tattooItemInfo.Build(Msger);
			c_tattooItemInfo.SetBtnMenu(1);
		}
		c_tattooItemInfo.SetViewerActive(true);
	}
	
	/// <summary>
	/// Called directly from On_HxGemInlaid's "GemInfo" branch. The popup is shown first, then
	/// filled with the gem data.
	/// </summary>
	private void  gemItemInfo(object  _param)
	{
		if (null == c_Backpack_baoshi_details)
		{
			c_Backpack_baoshi_details = new C_Backpack_baoshi_details();
			c_Backpack_baoshi_details.Build(Msger);
		}
		c_Backpack_baoshi_details.SetViewerActive(true);
		this.c_Backpack_baoshi_details.SetInfo(_param);
	}
	
	/// <summary>
	/// Maps sub-menu button 0 to 5 onto a slot name and sends it with the pending BagForce. It then
	/// highlights the pressed button and clears BagForce. An unknown name sends nothing but still
	/// redraws the highlight, leaving all buttons unselected.
	/// </summary>
	public virtual void  on_equipMenu_click(MVCPassObject _v)
	{
		M_Bag self = this;
		if ("EquipMenuClick0" == _v.name)
		{
			self.sendMessage(BagForce, "Bag", "UIBagHead", "Weapon");
		}
		else if ("EquipMenuClick1" == _v.name)
		{
			self.sendMessage(BagForce, "Bag", "UIBagHead", "Cloak");
		}
		else if ("EquipMenuClick2" == _v.name)
		{
			self.sendMessage(BagForce, "Bag", "UIBagHead", "Clothes");
		}
		else if ("EquipMenuClick3" == _v.name)
		{
			self.sendMessage(BagForce, "Bag", "UIBagHead", "Ornaments");
		}
		else if ("EquipMenuClick4" == _v.name)
		{
			self.sendMessage(BagForce, "Bag", "UIBagHead", "Belt");
		}
		else if ("EquipMenuClick5" == _v.name)
		{
			self.sendMessage(BagForce, "Bag", "UIBagHead", "Shoes");
		}
		self.setEquipMenuBtnsStatus(_v.name);
		BagForce = false;
	}
	
	public virtual void  on_chipMenu_click(MVCPassObject _v)
	{
		M_Bag self = this;
		if ("ChipMenuClick0" == _v.name)
		{
			self.sendMessage(BagForce, "Bag", "UIBagHead", "EquipChip");
		}
		else if ("ChipMenuClick1" == _v.name)
		{
			self.sendMessage(BagForce, "Bag", "UIBagHead", "PropChip");
		}
		self.setChipMenuBtnsStatus(_v.name);
		BagForce = false;
	}
	
	/// <summary>
	/// Redraws all six equipment buttons. The one whose built name equals _eventName gets the
	/// "9_0001_btn_orange" sprite and a white label. The rest get "9_0001_btn_orange2" and the
	/// colour (0.8, 0.66, 0.45).
	/// </summary>
	private void  setEquipMenuBtnsStatus(string _eventName)
	{
		int cycle = 6;
		int i = default(int);
		for(i = 0; i < cycle; i = i + 1)
		{
			if (RuntimeServices.op_Addition("EquipMenuClick", i) == _eventName)
			{
				RuntimeServices.SetProperty(Viewer.EquipMenuSprite[i], "spriteName", "9_0001_btn_orange");
				RuntimeServices.SetProperty(Viewer.EquipMenuBtn[i], "normalSprite", "9_0001_btn_orange");
				RuntimeServices.SetProperty(Viewer.EquipMenuLabel[i], "color", new Color(1f, 1f, 1f));
			}
			else
			{
				RuntimeServices.SetProperty(Viewer.EquipMenuSprite[i], "spriteName", "9_0001_btn_orange2");
				RuntimeServices.SetProperty(Viewer.EquipMenuBtn[i], "normalSprite", "9_0001_btn_orange2");
				RuntimeServices.SetProperty(Viewer.EquipMenuLabel[i], "color", new Color(0.8f, 0.66f, 0.45f));
			}
		}
	}
	
	/// <summary>
	/// Same highlight rule as setEquipMenuBtnsStatus, over the two chip buttons.
	/// </summary>
	private void  setChipMenuBtnsStatus(string _eventName)
	{
		int cycle = 2;
		int i = default(int);
		for(i = 0; i < cycle; i = i + 1)
		{
			if (RuntimeServices.op_Addition("ChipMenuClick", i) == _eventName)
			{
				RuntimeServices.SetProperty(Viewer.ChipMenuSprite[i], "spriteName", "9_0001_btn_orange");
				RuntimeServices.SetProperty(Viewer.ChipMenuBtn[i], "normalSprite", "9_0001_btn_orange");
				RuntimeServices.SetProperty(Viewer.ChipMenuLabel[i], "color", new Color(1f, 1f, 1f));
			}
			else
			{
				RuntimeServices.SetProperty(Viewer.ChipMenuSprite[i], "spriteName", "9_0001_btn_orange2");
				RuntimeServices.SetProperty(Viewer.ChipMenuBtn[i], "normalSprite", "9_0001_btn_orange2");
				RuntimeServices.SetProperty(Viewer.ChipMenuLabel[i], "color", new Color(0.8f, 0.66f, 0.45f));
			}
		}
	}
	
	/// <summary>
	/// Dispatches the named button events. The three action buttons forward their sale or
	/// conversion flag as the message parameter. The five tab buttons switch tabs.
	/// </summary>
	public virtual void  on_click(MVCPassObject _v)
	{
		M_Bag self = this;
		if ("ConversionTattooClick" == _v.name)
		{
			self.sendMessage(tattooSaleOfState, "TattooPack", "UITattooFrame", "ChangeExp");
		}
		else if ("BagSellGoodsClick" == _v.name)
		{
			self.sendMessage(bagSaleOfState, "Bag", "Sell", "Sell_Click");
		}
		else if ("GemSellGoodsClick" == _v.name)
		{
			// The gem sell button sends gemSaleOfState.
			self.sendMessage(gemSaleOfState, "GemPanel", "UIGemPanel", "SellBtn");
		}
		else if ("BagMenuClick0" == _v.name)
		{
			// Re-clicking the active tab does nothing. Switching tabs updates the page flags,
			// moves SelectGoldBorder onto the button, sends the tab name with BagForce, clears
			// BagForce, and records the new btnStatus.
			if (btnStatus != 0)
			{
				propPage = false;
				// Entering the equipment tab resets the sub-menu highlight to the first button;
				// entering chips (below) does the same for chip button 0.
				self.setEquipMenuBtnsStatus("EquipMenuClick0");
				self.sendMessage(BagForce, "Bag", "UIBagHead", "Equip");
				RuntimeServices.SetProperty(Viewer.SelectGoldBorder, "position", Viewer.BagMenuClickEvents[0].transform.position);
				BagForce = false;
				equipPage = true;
				btnStatus = 0;
			}
		}
		else if ("BagMenuClick1" == _v.name)
		{
			if (btnStatus != 1)
			{
				propPage = false;
				self.setChipMenuBtnsStatus("ChipMenuClick0");
				self.sendMessage(BagForce, "Bag", "UIBagHead", "Chip");
				RuntimeServices.SetProperty(Viewer.SelectGoldBorder, "position", Viewer.BagMenuClickEvents[1].transform.position);
				BagForce = false;
				equipPage = false;
				btnStatus = 1;
			}
		}
		else if ("BagMenuClick2" == _v.name)
		{
			if (btnStatus != 2)
			{
				propPage = true;
				self.sendMessage(BagForce, "Bag", "UIBagHead", "Prop");
				RuntimeServices.SetProperty(Viewer.SelectGoldBorder, "position", Viewer.BagMenuClickEvents[2].transform.position);
				BagForce = false;
				equipPage = false;
				btnStatus = 2;
			}
		}
		else if ("BagMenuClick3" == _v.name)
		{
			// The tattoo tab opens only when tattooState is true; otherwise a system tip text is
			// posted and btnStatus stays unchanged.
			if (tattooState)
			{
				if (btnStatus != 3)
				{
					// For tabs 3 and 4 the border is not moved here. It moves when the
					// TattooAllInit or GemPack reply arrives, and BagForce is armed for the next
					// equipment/chip/prop message.
					btnStatus = 3;
					self.sendMessage(null, "Bag", "UIBagTattoo", "Center_Click");
					BagForce = true;
				}
			}
			else
			{
				NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "[ffff00]穿戴纹身未开启！");
			}
		}
		else if ("BagMenuClick4" == _v.name)
		{
			if (this.btnStatus != 4)
			{
				this.btnStatus = 4;
				self.sendMessage(null, "Bag", "UIGemPack", "Gem");
				BagForce = true;
			}
		}
	}
	
	/// <summary>
	/// "TattooAllInit" makes the tattoo tab visible: only MenuObjs[3] is left active. The goods and
	/// gem views are deactivated and squashed to a y-scale of 0.01, while the tattoo view is
	/// activated at y-scale 1. The "Tattoos" array is then laid out and the scroll position reset.
	/// "ExpPool" writes the parameter as text into TattooExPool.
	/// </summary>
	private void  on_HxTattooFrameAccept(Notification e)
	{
		M_Bag self = this;
		object EventThingsName = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(EventThingsName, "TattooAllInit"))
		{
			RuntimeServices.SetProperty(Viewer.SelectGoldBorder, "position", Viewer.BagMenuClickEvents[3].transform.position);
			object EventParam = Reflect.field(e.data, "EventParam");
			int cycle = 5;
			int i = default(int);
			for(i = 0; i < cycle; i = i + 1)
			{
				if (3 == i)
				{
					RuntimeServices.SetProperty(Viewer.MenuObjs[i], "active", true);
				}
				else
				{
					RuntimeServices.SetProperty(Viewer.MenuObjs[i], "active", false);
				}
			}
			RuntimeServices.SetProperty(Viewer.ScrollViewObj, "active", false);
			float value = 0.01f;
			Vector3 scaleTemp = Viewer.ScrollViewObj.transform.localScale;
			scaleTemp.y = value;
			Viewer.ScrollViewObj.transform.localScale = scaleTemp;
			RuntimeServices.SetProperty(Viewer.GemScrollViewObj, "active", false);
			float value2 = 0.01f;
			Vector3 scaleTemp2 = Viewer.GemScrollViewObj.transform.localScale;
			scaleTemp2.y = value2;
			Viewer.GemScrollViewObj.transform.localScale = scaleTemp2;
			RuntimeServices.SetProperty(Viewer.TattooScrollViewObj, "active", true);
			RuntimeServices.SetProperty(Viewer.TattooOutlineObj, "active", true);
			RuntimeServices.SetProperty(Viewer.GemOutlineObj, "active", false);
			float value4 = 1f;
			Vector3 scaleTemp3 = Viewer.TattooScrollViewObj.transform.localScale;
			scaleTemp3.y = value4;
			Viewer.TattooScrollViewObj.transform.localScale = scaleTemp3;
			self.TattoosInit(Reflect.field(EventParam, "Tattoos"));
			Viewer.TattooScrollView.ResetPosition();
		}
		else if (RuntimeServices.EqualityOperator(EventThingsName, "ExpPool"))
		{
			RuntimeServices.SetProperty(Viewer.TattooExPool, "text", RuntimeServices.op_Addition(string.Empty, Reflect.field(e.data, "EventParam")));
		}
	}
	
	/// <summary>
	/// "GemPack" mirrors the tattoo switch for tab 4 and writes the capacity as "CurNum/Capacity",
	/// so 12 and 50 give "12/50", before laying out "Gems". "GemInfo" opens the gem detail popup.
	/// "Show" records TattooState, sets btnStatus to 4 and arms BagForce without redrawing
	/// anything.
	/// </summary>
	private void  On_HxGemInlaid(Notification e)
	{
		M_Bag self = this;
		object EventThingsName = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(EventThingsName, "GemPack"))
		{
			RuntimeServices.SetProperty(Viewer.SelectGoldBorder, "position", Viewer.BagMenuClickEvents[4].transform.position);
			object EventParam = Reflect.field(e.data, "EventParam");
			int cycle = 5;
			int i;
			for(i = 0; i < cycle; i = i + 1)
			{
				if (4 == i)
				{
					RuntimeServices.SetProperty(Viewer.MenuObjs[i], "active", true);
				}
				else
				{
					RuntimeServices.SetProperty(Viewer.MenuObjs[i], "active", false);
				}
			}
			RuntimeServices.SetProperty(Viewer.ScrollViewObj, "active", false);
			float value = 0.01f;
			Vector3 scaleTemp = Viewer.ScrollViewObj.transform.localScale;
			scaleTemp.y = value;
			Viewer.ScrollViewObj.transform.localScale = scaleTemp;
			RuntimeServices.SetProperty(Viewer.TattooScrollViewObj, "active", false);
			RuntimeServices.SetProperty(Viewer.TattooOutlineObj, "active", false);
			float value2 = 0.01f;
			Vector3 scaleTemp2 = Viewer.TattooScrollViewObj.transform.localScale;
			scaleTemp2.y = value2;
			Viewer.TattooScrollViewObj.transform.localScale = scaleTemp2;
			RuntimeServices.SetProperty(Viewer.GemOutlineObj, "active", true);
			RuntimeServices.SetProperty(Viewer.GemScrollViewObj, "active", true);
			float value3 = 1f;
			Vector3 scaleTemp3 = Viewer.GemScrollViewObj.transform.localScale;
			scaleTemp3.y = value3;
			Viewer.GemScrollViewObj.transform.localScale = scaleTemp3;
			RuntimeServices.SetProperty(Viewer.GemBagCapacity, "text", RuntimeServices.op_Addition(RuntimeServices.op_Addition(Reflect.field(EventParam, "CurNum"), "/"), Reflect.field(EventParam, "Capacity")));
			self.GemInit(Reflect.field(EventParam, "Gems"));
			Viewer.GemScrollView.ResetPosition();
		}
		else if (RuntimeServices.EqualityOperator(EventThingsName, "GemInfo"))
		{
			self.gemItemInfo(Reflect.field(e.data, "EventParam"));
		}
		else if (RuntimeServices.EqualityOperator(EventThingsName, "Show"))
		{
			object _param = Reflect.field(e.data, "EventParam");
			tattooState = RuntimeServices.UnboxBoolean(Reflect.field(_param, "TattooState"));
			btnStatus = 4;
			BagForce = true;
		}
	}
	
	/// <summary>
	/// Tattoo conversion selection mode. "Show" puts type-1 select frames on the first tattoosNum
	/// slots and clears tattooSaleOfState. "Hide" restores both and resets the button label.
	/// "Select" updates the label from ChangeNum.
	/// </summary>
	private void  on_HxChange(Notification e)
	{
		M_Bag self = this;
		object EventThingsName = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(EventThingsName, "Select"))
		{
			self.HxTattooFrameAcceptSelect(Reflect.field(e.data, "EventParam"));
		}
		else if (RuntimeServices.EqualityOperator(EventThingsName, "Show"))
		{
			self.HxTattooSelectFrameAll(tattoosNum, 1, true);
			tattooSaleOfState = false;
		}
		else if (RuntimeServices.EqualityOperator(EventThingsName, "Hide"))
		{
			tattooSaleOfState = true;
			self.HxTattooSelectFrameAll(tattoosNum, 1, false);
			RuntimeServices.SetProperty(Viewer.ConversionTattooBtnLabel, "text", "转换纹墨");
		}
	}
	
	/// <summary>
	/// Same selection-mode pattern for gems, using gemsNum and gemSaleOfState.
	/// </summary>
	private void  On_HxGemSell(Notification e)
	{
		M_Bag self = this;
		object EventThingsName = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(EventThingsName, "SellSelect"))
		{
			self.HxGemBagFrameAcceptSelect(Reflect.field(e.data, "EventParam"));
		}
		else if (RuntimeServices.EqualityOperator(EventThingsName, "Show"))
		{
			self.HxGemBagSelectFrameAll(gemsNum, 1, true);
			gemSaleOfState = false;
		}
		else if (RuntimeServices.EqualityOperator(EventThingsName, "Hide"))
		{
			gemSaleOfState = true;
			self.HxGemBagSelectFrameAll(gemsNum, 1, false);
			RuntimeServices.SetProperty(Viewer.GemSellGoodsBtnLabel, "text", "批量出售");
		}
	}
	
	/// <summary>
	/// Same selection-mode pattern for bag goods, using bagGoodsNum and bagSaleOfState.
	/// </summary>
	private void  on_HxSell(Notification e)
	{
		M_Bag self = this;
		object EventThingsName = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(EventThingsName, "Select"))
		{
			self.HxBagFrameAcceptSelect(Reflect.field(e.data, "EventParam"));
		}
		else if (RuntimeServices.EqualityOperator(EventThingsName, "Show"))
		{
			self.HxBagSelectFrameAll(bagGoodsNum, 1, true);
			bagSaleOfState = false;
		}
		else if (RuntimeServices.EqualityOperator(EventThingsName, "Hide"))
		{
			bagSaleOfState = true;
			self.HxBagSelectFrameAll(bagGoodsNum, 1, false);
			RuntimeServices.SetProperty(Viewer.BagSellGoodsBtnLabel, "text", "批量出售");
		}
	}
	
	/// <summary>
	/// The label depends only on whether SellNum is non-zero. A count of 0 shows the second label,
	/// so pressing the button then leaves the mode instead of confirming.
	/// </summary>
	private void  HxGemBagFrameAcceptSelect(object _param)
	{
		if (!RuntimeServices.EqualityOperator(0, Reflect.field(_param, "SellNum")))
		{
			RuntimeServices.SetProperty(Viewer.GemSellGoodsBtnLabel, "text", "确认出售");
		}
		else
		{
			RuntimeServices.SetProperty(Viewer.GemSellGoodsBtnLabel, "text", "取消出售");
		}
	}
	
	private void  HxBagFrameAcceptSelect(object _param)
	{
		if (!RuntimeServices.EqualityOperator(0, Reflect.field(_param, "SellNum")))
		{
			RuntimeServices.SetProperty(Viewer.BagSellGoodsBtnLabel, "text", "确认出售");
		}
		else
		{
			RuntimeServices.SetProperty(Viewer.BagSellGoodsBtnLabel, "text", "取消出售");
		}
	}
	
	private void  HxTattooFrameAcceptSelect(object _param)
	{
		if (!RuntimeServices.EqualityOperator(0, Reflect.field(_param, "ChangeNum")))
		{
			RuntimeServices.SetProperty(Viewer.ConversionTattooBtnLabel, "text", "确认转换");
		}
		else
		{
			RuntimeServices.SetProperty(Viewer.ConversionTattooBtnLabel, "text", "取消转换");
		}
	}
	
	/// <summary>
	/// Walks the first _num pooled slots, so it must run after TattoosInit has made the pool at
	/// least that long. The bag and gem variants below follow the same rule.
	/// </summary>
	private void  HxTattooSelectFrameAll(int _num, int _type, bool flag)
	{
		C_TattooItem C_TattooItem_temp = null;
		for(int i = 0; i < _num; i = i + 1)
		{
			C_TattooItem_temp = (AllTattoo[i] as C_TattooItem);
			C_TattooItem_temp.SetSelectFrame(_type, flag);
		}
	}
	
	private void  HxBagSelectFrameAll(int _num, int _type, bool flag)
	{
		C_BagGoodItem C_BagGoodItem_temp = null;
		for(int i = 0; i < _num; i = i + 1)
		{
			C_BagGoodItem_temp = (AllProp[i] as C_BagGoodItem);
			C_BagGoodItem_temp.SetSelectFrame(_type, flag);
		}
	}
	
	private void  HxGemBagSelectFrameAll(int _num, int _type, bool flag)
	{
		C_GemItem C_GemItem_temp = null;
		for(int i = 0; i < _num; i = i + 1)
		{
			C_GemItem_temp = (AllGem[i] as C_GemItem);
			C_GemItem_temp.SetSelectFrame(_type, flag);
		}
	}
	
	/// <summary>
	/// "Status" refreshes the header values. "GoodsInit" uses GoodType (0 to 4) as the tab index:
	/// it shows only that MenuObjs entry, syncs btnStatus, moves the border and highlights the
	/// equipment sub-button with the same index. It then activates the goods view, collapses the
	/// tattoo and gem views, and lays out "Goods". For example, GoodType 2 selects tab 2 and
	/// equipment button 2.
	/// </summary>
	private void  on_HxBagFrameAccept(Notification e)
	{
		M_Bag self = this;
		object EventThingsName = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(EventThingsName, "Status"))
		{
			self.setStatus(Reflect.field(e.data, "EventParam"));
		}
		else if (RuntimeServices.EqualityOperator(EventThingsName, "GoodsInit"))
		{
			object EventParam = Reflect.field(e.data, "EventParam");
			int GoodType = RuntimeServices.UnboxInt32(Reflect.field(EventParam, "GoodType"));
			int cycle = 5;
			int i;
			for(i = 0; i < cycle; i = i + 1)
			{
				if (GoodType == i)
				{
					RuntimeServices.SetProperty(Viewer.MenuObjs[i], "active", true);
				}
				else
				{
					RuntimeServices.SetProperty(Viewer.MenuObjs[i], "active", false);
				}
			}
			btnStatus = GoodType;
			RuntimeServices.SetProperty(Viewer.SelectGoldBorder, "position", Viewer.BagMenuClickEvents[GoodType].transform.position);
			self.setEquipMenuBtnsStatus(RuntimeServices.op_Addition("EquipMenuClick", GoodType));
			RuntimeServices.SetProperty(Viewer.ScrollViewObj, "active", true);
			float value = 1f;
			Vector3 scaleTemp = Viewer.ScrollViewObj.transform.localScale;
			scaleTemp.y = value;
			Viewer.ScrollViewObj.transform.localScale = scaleTemp;
			RuntimeServices.SetProperty(Viewer.TattooScrollViewObj, "active", false);
			RuntimeServices.SetProperty(Viewer.GemScrollViewObj, "active", false);
			RuntimeServices.SetProperty(Viewer.TattooOutlineObj, "active", false);
			RuntimeServices.SetProperty(Viewer.GemOutlineObj, "active", false);
			float value2 = 0.01f;
			Vector3 scaleTemp2 = Viewer.TattooScrollViewObj.transform.localScale;
			scaleTemp2.y = value2;
			Viewer.TattooScrollViewObj.transform.localScale = scaleTemp2;
			float value4 = 0.01f;
			Vector3 scaleTemp3 = Viewer.GemScrollViewObj.transform.localScale;
			scaleTemp3.y = value4;
			Viewer.GemScrollViewObj.transform.localScale = scaleTemp3;
			self.GoodsInit(Reflect.field(EventParam, "Goods"));
			Viewer.ScrollView.ResetPosition();
			// When bag sell mode is active, the new grid is marked with select frames again, since
			// GoodsInit has just rewritten every slot.
			if (!bagSaleOfState)
			{
				self.HxBagSelectFrameAll(bagGoodsNum, 1, true);
			}
		}
	}
	
	/// <summary>
	/// Only "Show" is handled, updating tattooState from its parameter.
	/// </summary>
	private void  on_HxBagFrameShowClose(Notification e)
	{
		object EventThingsName = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(EventThingsName, "Show"))
		{
			object _param = Reflect.field(e.data, "EventParam");
			tattooState = RuntimeServices.UnboxBoolean(Reflect.field(_param, "TattooState"));
		}
	}
	
	/// <summary>
	/// Copies FightPower, Gold, Cooper and BagContainer into the header labels as text by joining
	/// them to an empty string.
	/// </summary>
	private void setStatus(object _param)
	{
		RuntimeServices.SetProperty(Viewer.PowerValue, "text", RuntimeServices.op_Addition(string.Empty, Reflect.field(_param, "FightPower")));
		RuntimeServices.SetProperty(Viewer.GoldValue, "text", RuntimeServices.op_Addition(string.Empty, Reflect.field(_param, "Gold")));
		RuntimeServices.SetProperty(Viewer.CopperValue, "text", RuntimeServices.op_Addition(string.Empty, Reflect.field(_param, "Cooper")));
		RuntimeServices.SetProperty(Viewer.BagCapacity, "text", RuntimeServices.op_Addition(string.Empty, Reflect.field(_param, "BagContainer")));
	}
	
	/// <summary>
	/// Rounds the slot count up to whole pages of 30 and fills the grid row by row, five per row.
	/// Real tattoos go into the first slots and empty slots follow. Slots beyond the page count are
	/// hidden.
	/// </summary>
	private void  TattoosInit(object _param)
	{
		int TattoosLength = HxArray.getLength((Array)RuntimeServices.Coerce(_param, typeof(Array)));
		tattoosNum = TattoosLength;
		int i = TattoosLength / 30;
		int k = TattoosLength % 30;
		// For 47 tattoos, i is 1 and k is 17, so 60 slots are shown (13 empty). For 60, k is 0, so
		// exactly 60 are shown.
		int cycle = k <= 0 ? i * 30 : (i + 1) * 30;
		// With no tattoos the grid still shows one page of 30 empty slots.
		if (0 == TattoosLength)
		{
			cycle = 30;
		}
		Transform Prop_temp = null;
		C_TattooItem C_TattooItem_temp = null;
		int l = default(int);
		int j = default(int);
		int num = AllTattoo.Count;
		for(int m = 0; m < cycle; m = m + 1)
		{
			// Column and row of slot m. Slot 7 is column 2, row 1, placed at (-125 + 250, 14 -
			// 164) = (125, -150).
			l = m % 5;
			j = m / 5;
			if (m < num)
			{
				C_TattooItem_temp = AllTattoo[m] as C_TattooItem;
				C_TattooItem_temp.SetActive(true);
				C_TattooItem_temp.SetPosition(new Vector3(V_Start + V_length * l, H_Start - j * H_length, 0f));
			}
			else
			{
				// A missing slot is instantiated from the TattooItem prefab under TattooView,
				// positioned, wrapped in a C_TattooItem built with Msger and this transform, and
				// appended so later calls reuse it.
				Prop_temp = Instantiate(Viewer.TattooItem, new Vector3(0f, 0f, 0f), Quaternion.identity) as Transform;
				RuntimeServices.SetProperty(Prop_temp, "parent", Viewer.TattooView);
				RuntimeServices.SetProperty(Prop_temp, "localScale", new Vector3(1f, 1f, 1f));
				RuntimeServices.SetProperty(Prop_temp, "localPosition", new Vector3(V_Start + V_length * l, H_Start - j * H_length, 0f));
				C_TattooItem_temp = new C_TattooItem();
				C_TattooItem_temp.Build(Msger, ((Component)Prop_temp).gameObject, transform);
				AllTattoo.Add(C_TattooItem_temp);
			}
			// Slots past the data length are cleared with SetInfo(null, false) so that stale items
			// from an earlier, longer list do not remain.
			if (m < TattoosLength)
			{
				C_TattooItem_temp.SetInfo(HxArray.getChildByIndex((Array)RuntimeServices.Coerce(_param, typeof(Array)), m), true);
			}
			else
			{
				C_TattooItem_temp.SetInfo(null, false);
			}
		}
		// Surplus pooled slots are moved to the origin and deactivated rather than destroyed.
		if (cycle < num)
		{
			for(int h = cycle; h < num; h = h + 1)
			{
				C_TattooItem_temp = (AllTattoo[h] as C_TattooItem);
				C_TattooItem_temp.SetPosition(new Vector3(0f, 0f, 0f));
				C_TattooItem_temp.SetActive(false);
			}
		}
		tattooState = true;
	}
	
	/// <summary>
	/// Same paging, pooling and clearing as TattoosInit, using the GemItem prefab under GemView and
	/// the gem grid origin. Slot 7 lands at (-245 + 250, 74 - 164) = (5, -90). Unlike TattoosInit,
	/// it changes no state flag.
	/// </summary>
	private void  GemInit(object _param)
	{
		int GemsLength = HxArray.getLength((Array)RuntimeServices.Coerce(_param, typeof(Array)));
		gemsNum = GemsLength;
		int i = GemsLength / 30;
		int k = GemsLength % 30;
		int cycle = k <= 0 ? i * 30 : (i + 1) * 30;
		if (0 == GemsLength)
		{
			cycle = 30;
		}
		Transform GemCreate_temp = null;
		C_GemItem C_GemItem_temp = null;
		int l = default(int);
		int j = default(int);
		int num = AllGem.Count;
		for(int m = 0; m < cycle; m = m + 1)
		{
			l = m % 5;
			j = m / 5;
			if (m < num)
			{
				C_GemItem_temp = AllGem[m] as C_GemItem;
				C_GemItem_temp.SetActive(true);
				C_GemItem_temp.SetPosition(new Vector3(V_GemStart + V_length * l, H_GemStart - j * H_length, 0f));
			}
			else
			{
				GemCreate_temp = Instantiate(Viewer.GemItem, new Vector3(0f, 0f, 0f), Quaternion.identity) as Transform;
				RuntimeServices.SetProperty(GemCreate_temp, "parent", Viewer.GemView);
				RuntimeServices.SetProperty(GemCreate_temp, "localScale", new Vector3(1f, 1f, 1f));
				RuntimeServices.SetProperty(GemCreate_temp, "localPosition", new Vector3(V_GemStart + V_length * l, H_GemStart - j * H_length, 0f));
				C_GemItem_temp = new C_GemItem();
				C_GemItem_temp.Build(Msger, ((Component)GemCreate_temp).gameObject, transform);
				AllGem.Add(C_GemItem_temp);
			}
			if (m < GemsLength)
			{
				C_GemItem_temp.SetInfo(HxArray.getChildByIndex((Array)RuntimeServices.Coerce(_param, typeof(Array)), m), true);
			}
			else
			{
				C_GemItem_temp.SetInfo(null, false);
			}
		}
		if (cycle < num)
		{
			for(int h = cycle; h < num; h = h + 1)
			{
				C_GemItem_temp = (AllGem[h] as C_GemItem);
				C_GemItem_temp.SetPosition(new Vector3(0f, 0f, 0f));
				C_GemItem_temp.SetActive(false);
			}
		}
	}
	
	/// <summary>
	/// Same paging and pooling as TattoosInit for bag goods, using the BagProp prefab under BagView
	/// and the shared origin (-125, 14).
	/// </summary>
	private void  GoodsInit(object _param)
	{
		int GoodsLength = HxArray.getLength((Array)RuntimeServices.Coerce(_param, typeof(Array)));
		bagGoodsNum = GoodsLength;
		int i = GoodsLength / 30;
		int k = GoodsLength % 30;
		int cycle = k <= 0 ? i * 30 : (i + 1) * 30;
		if (0 == GoodsLength)
		{
			cycle = 30;
		}
		Transform Prop_temp = null;
		C_BagGoodItem C_BagGoodItem_temp = null;
		int l = default(int);
		int j = default(int);
		int num = AllProp.Count;
		for(int m = 0; m < cycle; m = m + 1)
		{
			l = m % 5;
			j = m / 5;
			if (m < num)
			{
				C_BagGoodItem_temp = AllProp[m] as C_BagGoodItem;
				C_BagGoodItem_temp.SetActive(true);
				C_BagGoodItem_temp.SetPosition(new Vector3(V_Start + V_length * l, H_Start - j * H_length, 0f));
			}
			else
			{
				Prop_temp = Instantiate(Viewer.BagProp, new Vector3(0f, 0f, 0f), Quaternion.identity) as Transform;
				RuntimeServices.SetProperty(Prop_temp, "parent", Viewer.BagView);
				RuntimeServices.SetProperty(Prop_temp, "localScale", new Vector3(1f, 1f, 1f));
				RuntimeServices.SetProperty(Prop_temp, "localPosition", new Vector3(V_Start + V_length * l, H_Start - j * H_length, 0f));
				C_BagGoodItem_temp = new C_BagGoodItem();
				C_BagGoodItem_temp.Build(Msger, ((Component)Prop_temp).gameObject, transform);
				AllProp.Add(C_BagGoodItem_temp);
			}
			if (m < GoodsLength)
			{
				C_BagGoodItem_temp.SetInfo(HxArray.getChildByIndex((Array)RuntimeServices.Coerce(_param, typeof(Array)), m), true);
			}
			else
			{
				C_BagGoodItem_temp.SetInfo(null, false);
			}
		}
		if (cycle < num)
		{
			for(int h = cycle; h < num; h = h + 1)
			{
				C_BagGoodItem_temp = (AllProp[h] as C_BagGoodItem);
				C_BagGoodItem_temp.SetPosition(new Vector3(0f, 0f, 0f));
				C_BagGoodItem_temp.SetActive(false);
			}
		}
	}
	
	/// <summary>
	/// Reads Power, Gold and Money, which are different field names from setStatus, and leaves
	/// BagCapacity untouched.
	/// </summary>
	private void  on_HxPlayer_Info(Notification e)
	{
		object _param = Reflect.field(e.data, "EventParam");
		RuntimeServices.SetProperty(Viewer.PowerValue, "text", RuntimeServices.op_Addition(string.Empty, Reflect.field(_param, "Power")));
		RuntimeServices.SetProperty(Viewer.GoldValue, "text", RuntimeServices.op_Addition(string.Empty, Reflect.field(_param, "Gold")));
		RuntimeServices.SetProperty(Viewer.CopperValue, "text", RuntimeServices.op_Addition(string.Empty, Reflect.field(_param, "Money")));
	}
	
	/// <summary>
	/// Wraps a click as a dynamic object with EventType "click" plus node, source, thing name and
	/// parameter. The object is posted as "main_on_event" on the default center, and replies return
	/// through the notification handlers above.
	/// </summary>
	private void  sendMessage(object _param, string _node, string _from, string _thingsName)
	{
		DynamicObject sentObject = new DynamicObject();
		Reflect.setField(sentObject, "EventType", "click");
		Reflect.setField(sentObject, "EventNode", _node);
		Reflect.setField(sentObject, "EventFrom", _from);
		Reflect.setField(sentObject, "EventThingsName", _thingsName);
		Reflect.setField(sentObject, "EventParam", _param);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", sentObject);
	}
}
