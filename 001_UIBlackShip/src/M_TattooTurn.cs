/*
 * Runs the tattoo exchange shop window. On Start it subscribes, requests the copper-point list and
 * sets the coin tab state, and the two tab buttons request their lists and reset the scroll view.
 * Each on_HxTattooShop reply updates the points label and matches allExchangeTattoo to the new
 * list: existing C_TattooTurnItem controllers are reused, new ones are created and placed in pages
 * of six, and any surplus ones are deactivated. Items store the chosen index through SaveIndex on
 * Msger, and that index is sent as a Buy request when ExchangeTattooCreated arrives.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;
using Boo.Lang.Runtime;

using haxe.lang;

[System.SerializableAttribute()]
public class M_TattooTurn : MonoBehaviour
{
	public V_TattooTurn Viewer;
	
	public NotificationCenter Msger;
	
	/// <summary>
	/// Only ever grows. Controllers are hidden but never removed, so entry i always serves list
	/// element i.
	/// </summary>
	private ArrayList allExchangeTattoo;
	
	//需要兑换的纹身下标
	private object getIndex;
	
	/// <summary>
	/// Taken from each reply and passed to every item, which compares its own cost against it.
	/// </summary>
	private int avaliablePoint;
	
	public new virtual void AddEvent()
	{
		Viewer.CloseBtnClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "CloseBtnClick")));
		Viewer.CoinExchangeTattooEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "CoinExchangeTattoo")));
		Viewer.GemExchangeTattooEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "GemExchangeTattoo")));
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxTattooShop");
		Msger.AddObserver(this, "SaveIndex");
		Msger.AddObserver(this, "ExchangeTattooCreated");
		// Posted on the default center once this window's observers are in place.
		NotificationCenter.DefaultCenter().PostNotification(this, "CreatePerfabDone");
	}
	public virtual new void Start()
	{
		// The list is created before AddEvent and before the first request, so the reply always
		// finds it ready.
		allExchangeTattoo = new ArrayList();	
		AddEvent();
		sendMessage("COPPER_POINT", "TattooShop", "UITattooShop", "Tag");
		// Same tab state as a CoinExchangeTattoo click.
		Viewer.CoinPointDark.active = false;
		Viewer.GemPointDark.active = true;
	}
	
	public virtual void on_click(MVCPassObject _v)
	{
		if ("CloseBtnClick" == _v.name)
		{
			// The window is closed by posting its WIN_ID to the default center, not by destroying
			// itself.
			NotificationCenter.DefaultCenter().PostNotification(this, "DestroyNormalControl", WIN_ID.WIN_ID_TATTOO_TURN);
		}
		else if ("CoinExchangeTattoo" == _v.name)
		{
			sendMessage("COPPER_POINT", "TattooShop", "UITattooShop", "Tag");
			Viewer.CoinPointDark.active = false;
			Viewer.GemPointDark.active = true;
			Viewer.ScrollView.ResetPosition();
		}
		else if ("GemExchangeTattoo" == _v.name)
		{
			sendMessage("GOLD_POINT", "TattooShop", "UITattooShop", "Tag");
			Viewer.CoinPointDark.active = true;
			Viewer.GemPointDark.active = false;
			Viewer.ScrollView.ResetPosition();
		}
	}
	
	private void ExchangeTattooCreated(Notification e)
	{
		sendMessage(getIndex, "TattooShop", "UITattooShop", "Buy");
	}
	
	/// <summary>
	/// Keeps only the most recent index. A Buy request always uses whatever value was stored last.
	/// </summary>
	private void SaveIndex(Notification e)
	{
		this.getIndex = e.data;
	}
	
	/// <summary>
	/// The starting slot comes from the existing count. With 8 items, 8 % 6 = 2 gives _x 2, _y 0
	/// and page 1, so the next item goes to the first row at x -198.5 + 2*196 + 588 = 781.5, y 145.
	/// The one after it goes to the second row at x 389.5, y -148.
	/// </summary>
	private void on_HxTattooShop(Notification e)
	{
		object tipInfo = Reflect.field(e.data, "EventParam");
		object exchangeData = Reflect.field(tipInfo, "List");
		object curTag = Reflect.field(tipInfo, "CurTag");
		//积分
		this.avaliablePoint = RuntimeServices.UnboxInt32(Reflect.field(tipInfo, "Points"));
		if (RuntimeServices.EqualityOperator("GOLD_POINT", curTag))
		{
			//钻石积分兑换列表
			this.Viewer.GemPoint.text = RuntimeServices.op_Addition("钻石积分:", Reflect.field(tipInfo, "Points").ToString());
		}
		else
		{
			//金币积分兑换列表
			this.Viewer.GemPoint.text = RuntimeServices.op_Addition("金币积分:", Reflect.field(tipInfo, "Points").ToString());
		}
		//兑换列表的数量
		int exchangeCount = HxArray.getLength((Array)exchangeData);
		//第一行排布序号
		int _x = System.Math.Min(allExchangeTattoo.Count % 6, 3);
		//第二行排布序号
		int _y = System.Math.Max(allExchangeTattoo.Count % 6 - 3, 0);
		//行数
		int index_ = allExchangeTattoo.Count / 6;
		//已经创建的纹身兑换数量
		int creatTattooCount = allExchangeTattoo.Count;
		C_TattooTurnItem turnoutController = null;
		Transform _tattoo = null;
		//需要排布的数量
		for (int i = 0; i < exchangeCount; ++i)
		{
			//已经创建的数量 < 需要排布的数量，则为新需求
			if (i >= creatTattooCount)
			{
				//每组前三个排在第一行
				if (_x < 3)
				{
					// Each new cell is cloned from the Viewer.TattooList template and parented to
					// TattooListPanel before it is positioned.
					_tattoo = UnityEngine.Object.Instantiate(this.Viewer.TattooList, new UnityEngine.Vector3(0, 0, 0), UnityEngine.Quaternion.identity) as Transform;
					_tattoo.parent = this.Viewer.TattooListPanel;
					//第一行的位置
					_tattoo.localPosition = new UnityEngine.Vector3(-198.5f + _x * 196 + index_ * 3 * 196, 145, 0);
					_x++;
				}
				else if (_y < 3)
				{
					_tattoo = UnityEngine.Object.Instantiate(this.Viewer.TattooList, new UnityEngine.Vector3(0, 0, 0), UnityEngine.Quaternion.identity) as Transform;
					_tattoo.parent = this.Viewer.TattooListPanel;
					//第二行的位置
					_tattoo.localPosition = new UnityEngine.Vector3(-198.5f + _y * 196 + index_ * 3 * 196, -148, 0);
					_y++;
				}
				//换行
				if (_x == 3 && _y == 3)
				{
					_x = 0;
					_y = 0;
					index_++;
				}
				//重置大小,否则会变为56*56
				_tattoo.localScale = new UnityEngine.Vector3(1, 1, 1);
				//创建纹身controller，把view和纹身绑定到一起
				turnoutController = new C_TattooTurnItem();
				// Passing Msger lets the item post SaveIndex on this window's channel.
				turnoutController.Build(Msger, _tattoo.gameObject, this.transform);
				//进行数据的填充
				turnoutController.SetInfo(HxArray.getChildByIndex((Array)exchangeData, i), avaliablePoint);
				//放入列表方便控制
				allExchangeTattoo.Add(turnoutController);
			}
			//兑换纹身数量大于需要的纹身数量(将数据进行更新)
			else
			{
				// A reused controller is reactivated because an earlier, shorter reply may have
				// hidden it.
				turnoutController = allExchangeTattoo[i] as C_TattooTurnItem;
				turnoutController.SetActive(true);
				turnoutController.SetInfo(HxArray.getChildByIndex((Array)exchangeData, i), avaliablePoint);
			}
		}
		//兑换的纹身数量大于需要的纹身显示数量
		if (exchangeCount < creatTattooCount)
		{
			// Surplus controllers are only hidden so a later, longer list can reuse them.
			for (int x = exchangeCount; x < creatTattooCount; ++x)
			{
				turnoutController = allExchangeTattoo[x] as C_TattooTurnItem;
				//从显示列表中移除
				turnoutController.SetActive(false);
			}
		}
	}
	
	/// <summary>
	/// Same body as the other panels, but posted through AsynPostNotification.
	/// </summary>
	private void sendMessage(object _param, string _node, string _from, string _thingsName)
	{
		DynamicObject	_body = new DynamicObject();
		Reflect.setField((object)_body, "EventType", "click");
		Reflect.setField((object)_body, "EventNode", _node);
		Reflect.setField((object)_body, "EventFrom", _from);
		Reflect.setField((object)_body, "EventThingsName", _thingsName);
		Reflect.setField((object)_body, "EventParam", _param);
		NotificationCenter.DefaultCenter().AsynPostNotification(this, "main_on_event", _body);
	}
}
