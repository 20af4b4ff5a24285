/*
 * Runs the group buy panel. Buttons open the instructions or request a reward claim or a rank list
 * through "main_on_event", and "on_HxGroupBuyInit" replies fill the gold labels, the rank list and
 * the hero row. Rank rows and hero entries are pooled in itemList and list, created in Start.
 * Later replies reuse existing entries, instantiate only the shortfall and park the surplus at x
 * 10000 instead of destroying it.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class M_Grouppurchase : UnityEngine.MonoBehaviour
{

	public V_Grouppurchase Viewer;

	public NotificationCenter Msger;

	public System.Collections.ArrayList itemList;

	public System.Collections.ArrayList list;

	public bool Recivebtn_status;

	/// <summary>
	/// Set by the rank button so that the next "RankInit" reply opens the rank panel.
	/// </summary>
	public bool showRankList;

	public virtual void Start()
	{
		itemList = new System.Collections.ArrayList();
		list = new System.Collections.ArrayList();
		// The pools are created before the observer is registered, so any reply handled here finds
		// them set.
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGroupBuyInit");
		NotificationCenter.DefaultCenter().PostNotification(this, "CreatePerfabDone");
		addEventListener();
	}

	public virtual void addEventListener()
	{
		Viewer.Instructionbtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "Instructionbtn")));
		Viewer.Receivebtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "Receivebtn")));
		Viewer.Hidebtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "Hidebtn")));
		Viewer.rankbtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "rankbtn")));
		Viewer.rankbtn_hide.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "rankbtn_hide")));
	}

	public virtual void on_click(MVCPassObject _v)
	{
		if ("Instructionbtn" == _v.name)
		{
			Viewer.InstructionPanel.active = true;
		}
		else
		{
			if ("Receivebtn" == _v.name)
			{
				haxe.lang.DynamicObject dynamicObject = new haxe.lang.DynamicObject();
				Reflect.setField(dynamicObject, "EventType", "click");
				Reflect.setField(dynamicObject, "EventNode", "GroupBuy");
				Reflect.setField(dynamicObject, "EventFrom", "UIGroupBuy");
				Reflect.setField(dynamicObject, "EventThingsName", "Receive");
				Reflect.setField(dynamicObject, "EventParam", null);
				NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject);
			}
			else
			{
				if ("Hidebtn" == _v.name)
				{
					Viewer.InstructionPanel.active = false;
				}
				else
				{
					if ("rankbtn" == _v.name)
					{
						showRankList = true;
						haxe.lang.DynamicObject dynamicObject2 = new haxe.lang.DynamicObject();
						Reflect.setField(dynamicObject2, "EventType", "click");
						Reflect.setField(dynamicObject2, "EventNode", "GroupBuy");
						Reflect.setField(dynamicObject2, "EventFrom", "UIGroupBuy");
						Reflect.setField(dynamicObject2, "EventThingsName", "Rank");
						Reflect.setField(dynamicObject2, "EventParam", null);
						NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject2);
					}
					else
					{
						if ("rankbtn_hide" == _v.name)
						{
							Viewer.RankPanel.active = false;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// "HeroInit", "RankInit" and "PlayerInit" each fill their part of the panel; "Show" and any
	/// other name do nothing.
	/// </summary>
	public virtual void on_HxGroupBuyInit(Notification e)
	{
		object obj = Reflect.field(e.data, "EventThingsName");
		if (!(obj is string))
			obj = RuntimeServices.Coerce(obj, typeof(string));
		string value = (string)obj;
		object param = Reflect.field(e.data, "EventParam");
		string valueCopy = value;
		if (valueCopy == "HeroInit")
		{
			SetHeroInfo(param);
		}
		else
		{
			if (valueCopy == "Show")
			{
				return;
			}
			else if (valueCopy == "RankInit")
			{
				// A RankInit that comes without a rank click first is dropped. The flag is cleared
				// either way, so each click shows one reply.
				if (showRankList)
					SetRankInfo(param);
				showRankList = false;
			}
			else if (valueCopy == "PlayerInit")
			{
				SetPlayerInfo(param);
			}
		}
	}

	public virtual void SetPlayerInfo(object param)
	{
		Viewer.Accgold.text = RuntimeServices.op_Addition(Reflect.field(param, "AccGold"), string.Empty);
		Viewer.Curgold.text = RuntimeServices.op_Addition(Reflect.field(param, "CurGold"), string.Empty);
		// The grey look is applied when CurGold equals 0 and removed otherwise.
		if (RuntimeServices.EqualityOperator(Reflect.field(param, "CurGold"), 0))
		{
			Viewer.set_grey.ChangeGrey();
		}
		else
		{
			Viewer.set_grey.ResetColor();
		}
	}

	/// <summary>
	/// Opens the rank panel and lays rows out 47 apart from y 90, so row 2 sits at y -4. New rows
	/// get Msger before their data.
	/// </summary>
	public virtual void SetRankInfo(object param)
	{
		Viewer.RankPanel.active = true;
		object ranks = param;
		if (!(ranks is Array))
			ranks = RuntimeServices.Coerce(ranks, typeof(Array));
		int length = HxArray.getLength((Array)ranks);
		UnityEngine.Transform transform = null;
		int num = itemList.Count;
		Rank_List rank_List = null;
		int num2 = 0;
		for (; num2 < length; num2++)
		{
			if (num2 < num)
			{
				rank_List = (itemList[num2] as Rank_List);
				rank_List.SetPosition(new UnityEngine.Vector3(0, 90 - num2 * 47, 0));
				rank_List.SetInfo(HxArray.getChildByIndex((Array)ranks, num2), num2);
				continue;
			}
			transform = (UnityEngine.Transform)UnityEngine.Object.Instantiate(Viewer.rank_item);
			transform.parent = Viewer.rank_ScrollViewItem;
			rank_List = (Rank_List)transform.GetComponent("Rank_List");
			transform.localScale = new UnityEngine.Vector3(1, 1, 1);
			transform.localPosition = new UnityEngine.Vector3(0, 90 - num2 * 47, 0);
			rank_List.SetMsger(Msger);
			rank_List.SetInfo(HxArray.getChildByIndex((Array)ranks, num2), num2);
			itemList.Add(rank_List);
		}
		// Rows left over from a longer earlier list are parked rather than destroyed.
		for (int i = length; i < num; i++)
		{
			rank_List = (itemList[i] as Rank_List);
			rank_List.SetPosition(new UnityEngine.Vector3(10000, 120, 0));
		}
	}

	/// <summary>
	/// Places hero entries 203 apart from x 264 at y -48, so entry 1 sits at 467. Each entry gets
	/// its data, the CurPage value and its index.
	/// </summary>
	public virtual void SetHeroInfo(object param)
	{
		object a = Reflect.field(param, "HeroList");
		int b = RuntimeServices.UnboxInt32(Reflect.field(param, "CurPage"));
		object b2 = a;
		if (!(a is Array))
			b2 = RuntimeServices.Coerce(b2, typeof(Array));
		int length = HxArray.getLength((Array)b2);
		int count = list.Count;
		C_HeroList heroList = null;
		UnityEngine.Transform transform = null;
		int num = 0;
		for (; num < length; num++)
		{
			if (num < count)
			{
				heroList = (list[num] as C_HeroList);
				heroList.SetPosition(new UnityEngine.Vector3((int)(203 * num + 264), -48, 0));
				heroList.SetInfo(HxArray.getChildByIndex((Array)b2, num), b, num);
				continue;
			}
			transform = (UnityEngine.Transform)UnityEngine.Object.Instantiate(Viewer.HeroItem);
			transform.parent = Viewer.ScrollView;
			transform.localScale = new UnityEngine.Vector3(1, 1, 1);
			transform.localPosition = new UnityEngine.Vector3(203 * num + 264, -48, 0);
			// Each new entry is a C_HeroList built on the instantiated item with Msger and this
			// panel's transform.
			heroList = new C_HeroList();
			heroList.Build(Msger, transform.gameObject, this.transform);
			heroList.SetInfo(HxArray.getChildByIndex((Array)b2, num), b, num);
			list.Add(heroList);
		}
		for (int i = length; i < count; i++)
		{
			heroList = (list[i] as C_HeroList);
			heroList.SetPosition(new UnityEngine.Vector3(10000, 120, 0));
		}
	}
}
