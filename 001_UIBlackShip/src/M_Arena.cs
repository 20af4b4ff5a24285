/*
 * Drives the arena panel. Init subscribes handlers on the shared default NotificationCenter and on
 * the local Msger, then posts a FightInit request as a main_on_event. Player-info replies fill the
 * rank, cooldown, stamina and force texts. They also broadcast a JudgeCoolTime pair of string
 * flags on Msger, which each M_ArenaItem stores for its challenge button. Opponent-list replies
 * rebuild ItemArr with one C_ArenaItem per distinct rank, and guide notifications reach a row by
 * its index in that list. A viewPlayerInfo post builds a C_ViewPlayerInfo panel and hides Viewer
 * until its click event removes the panel again.
 */
using System;
using System.Collections;
using UnityEngine;
using haxe.lang;

[Serializable]
public class M_Arena : MonoBehaviour
{
	public V_Arena Viewer;
	/// <summary>
	/// Local notification channel shared with the row items and the player-info panel; Init
	/// subscribes on it, so it must be assigned before Init runs.
	/// </summary>
	public NotificationCenter Msger;
	private TinyUI UI;
	/// <summary>
	/// Row controllers in on-screen order after rank deduplication; the guide handlers index into
	/// it, so a param past the row count makes the ArrayList indexer throw.
	/// </summary>
	private ArrayList ItemArr;
	private bool coolChange;
	private DynamicObject palyerDate;
	/// <summary>
	/// Non-null exactly while a panel built by viewPlayerInfo is open; palyerDate holds the
	/// notification data that opened it and is cleared when the panel closes.
	/// </summary>
	private C_ViewPlayerInfo c_palyer;
	
	public M_Arena()
	{
		UI = TinyUI.Instance();
		ItemArr = new ArrayList();
	}
	
	public virtual void Awake()
	{
	}
	
	/// <summary>
	/// Answers a guide position query: for type 17 the param string is parsed as a row index into
	/// ItemArr, and that row's challenge button position is posted back as setGuidePos; other types
	/// are ignored.
	/// </summary>
	private void getGuidePos(Notification e)
	{
		int nType = Convert.ToInt32(global::Reflect.field(e.data, "type"));
		switch (nType)
		{
			case 17:
			{
				int index = Int32.Parse(Convert.ToString(global::Reflect.field(e.data, "param")));
				C_ArenaItem controller = (C_ArenaItem) ItemArr[index];
				M_ArenaItem modeler = controller.modeler.GetComponent<M_ArenaItem>();
				NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", modeler.getPos());
				break;
			}
		}
	}
	/// <summary>
	/// For type 17, clicks the challenge button of the row at the param index by calling its
	/// on_click with the same ChallengeBtn name the real button passes, so the cooldown and stamina
	/// checks still apply.
	/// </summary>
	private void GuideClick(Notification e)
	{
		int nType = Convert.ToInt32(global::Reflect.field(e.data, "type"));
		switch (nType)
		{
			case 17:
			{
				int index = Int32.Parse(Convert.ToString(global::Reflect.field(e.data, "param")));
				
				C_ArenaItem controller = (C_ArenaItem) ItemArr[index];
				M_ArenaItem modeler = controller.modeler.GetComponent<M_ArenaItem>();
				modeler.on_click(new MVCPassObject(this, "ChallengeBtn"));
				break;
			}
		}
	}
	
	
	
	/// <summary>
	/// Observers are registered before DataRequest posts, so a reply sent back through the default
	/// center finds its handler already in place.
	/// </summary>
	public virtual void Init()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "getGuidePos");
		NotificationCenter.DefaultCenter().AddObserver(this, "GuideClick");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_PlayerInit_info");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_FightInit_info");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_ReportInit_info");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxFireFightingShowClose");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxFireFightingExplainShowClose");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_RefreshTime_info");
		DataRequest();
		
		Msger.AddObserver(this, "viewPlayerInfo");
		Msger.AddObserver(this, "ViewPlayerInfoCreate");
		Msger.AddObserver(this, "ViewPlayerInfoClickEvent");
	}
	/// <summary>
	/// A request while a panel is already open is ignored, so there is never more than one panel
	/// and the first request's data is kept.
	/// </summary>
	private void viewPlayerInfo(Notification e)
	{
		if (null == c_palyer)
		{
			c_palyer = new C_ViewPlayerInfo();
			c_palyer.Build(Msger);
			Viewer.active = false;
			this.palyerDate = (DynamicObject) e.data;
		}
	}
	/// <summary>
	/// Destroys the panel, shows Viewer again and drops the stored data; with no panel open the
	/// click does nothing.
	/// </summary>
	private void ViewPlayerInfoClickEvent(Notification e)
	{
		if (null != c_palyer)
		{
			c_palyer.Destroy();
			c_palyer = null;
			Viewer.active = true;
			palyerDate = null;
		}
	}
	/// <summary>
	/// Forwards the stored player data as EventParam of a ViewEquip click event on the default
	/// center; with no panel open that param is null.
	/// </summary>
	private void ViewPlayerInfoCreate(Notification e)
	{
		DynamicObject dt = new DynamicObject();
		global::Reflect.setField(dt, "EventType", "click");
		global::Reflect.setField(dt, "EventNode", "GameContainer");
		
		global::Reflect.setField(dt, "EventThingsName", "ViewEquip");
		
		
		global::Reflect.setField(dt, "EventParam", palyerDate);
		
		global::Reflect.setField(dt, "EventFrom", "UIGameContainer");
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dt);
	}
	
	/// <summary>
	/// Requests the arena data by posting a FightInit click event with no parameter on the shared
	/// main_on_event channel.
	/// </summary>
	public virtual void DataRequest()
	{
		DynamicObject dt = new DynamicObject();
		global::Reflect.setField(dt, "EventFrom", "UIFireFighting");
		global::Reflect.setField(dt, "EventNode", "FireFighting");
		global::Reflect.setField(dt, "EventType", "click");
		global::Reflect.setField(dt, "EventParam", null);
		global::Reflect.setField(dt, "EventThingsName", "FightInit");
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dt);
	}
	
	/// <summary>
	/// Fills the header texts from EventParam. Rank, cooldown and reputation are compared with the
	/// string "null", while force and stamina are tested against a real null.
	/// </summary>
	public virtual void on_PlayerInit_info(Notification e)
	{
		object data = e.data;
		object eventParam = global::Reflect.field(data, "EventParam");
		object blowoutRank = global::Reflect.field(eventParam, "HighestRank");
		object gesteTimes = global::Reflect.field(eventParam, "GesteTimes");
		object coolingTime = global::Reflect.field(eventParam, "CoolingTime");
		object currentRank = global::Reflect.field(eventParam, "CurrentRank");
		object Money = global::Reflect.field(eventParam, "Copper");
		object fightForce = global::Reflect.field(eventParam, "FightForce");
		object stamina = global::Reflect.field(eventParam, "Stamina");
		object maxstamina = global::Reflect.field(eventParam, "MaxStamina");
		if (!Equals(coolingTime, "null"))
		{
			UI.SetObjText(Viewer.CDValueText, coolingTime);
		}
		else
		{
			UI.SetObjText(Viewer.CDValueText, "-v- READY NOW");
		}
		
		if (!Equals(currentRank, "null"))
		{
			// Only ranks 1 to 1000 are shown as numbers, so "1500" or "0" gets the fixed label
			// text; int.Parse throws on a non-numeric string.
			int ir = int.Parse((string) currentRank);
			if (ir < 1 || ir > 1000)
			{
				UI.SetObjText(Viewer.CurRank, "未进榜");
			}
			else
			{
				UI.SetObjText(Viewer.CurRank, currentRank);
			}
		}
		else
		{
			UI.SetObjText(Viewer.CurRank, "未进榜");
		}
		
		
		if (!Equals(blowoutRank, "null"))
		{
			// Unlike the current rank, a best rank of 0 passes this range check and is shown as
			// "0"; negatives and values over 1000 get the label.
			int br = int.Parse((string) blowoutRank);
			if (br < 0 || br > 1000)
			{
				UI.SetObjText(Viewer.BestRankText, "未进榜");
			}
			else
			{
				UI.SetObjText(Viewer.BestRankText, blowoutRank);
			}
		}
		else
		{
			UI.SetObjText(Viewer.BestRankText, "0");
		}
		
		if (!Equals(gesteTimes, "null"))
		{
			UI.SetObjText(Viewer.ReputationPlus, gesteTimes);
		}
		else
		{
			UI.SetObjText(Viewer.ReputationPlus, "0");
		}
		
		if (fightForce!=null)
		{
			UI.SetObjText(Viewer.ForceText, fightForce);
		}
		else
		{
			UI.SetObjText(Viewer.ForceText, "0");
		}
		
		if (stamina != null && maxstamina!=null)
		{
			UI.SetObjText(Viewer.CurEndurance, stamina + "/" + maxstamina);
		}
		else
		{
			UI.SetObjText(Viewer.CurEndurance, "0");
		}
		
		// FightTimeFlag is "true" only when the cooldown text is exactly "00:00:00", and
		// RemainFlag is "true" unless stamina prints as "0". Cooldown "00:00:05" with stamina "3"
		// gives false/true, so a challenge click then shows the cooldown tip.
		DynamicObject data2 = new DynamicObject();
		
		if (coolingTime + string.Empty == "00:00:00")
		{
			if (stamina + string.Empty != "0")
			{
				global::Reflect.setField(data2, "FightTimeFlag", "true");
				global::Reflect.setField(data2, "RemainFlag", "true");
				Msger.PostNotification(this, "JudgeCoolTime", data2);
			}
			else
			{
				global::Reflect.setField(data2, "FightTimeFlag", "true");
				global::Reflect.setField(data2, "RemainFlag", "false");
				Msger.PostNotification(this, "JudgeCoolTime", data2);
			}
		}
		else
		{
			if (stamina + string.Empty != "0")
			{
				global::Reflect.setField(data2, "FightTimeFlag", "false");
				global::Reflect.setField(data2, "RemainFlag", "true");
				Msger.PostNotification(this, "JudgeCoolTime", data2);
			}
			else
			{
				global::Reflect.setField(data2, "FightTimeFlag", "false");
				global::Reflect.setField(data2, "RemainFlag", "false");
				Msger.PostNotification(this, "JudgeCoolTime", data2);
			}
		}
		
		// Sets the endurance bar width from stamina and max stamina via UtilTools.getBarScaleData,
		// keeping the bar's current height.
		int scale = UtilTools.getBarScaleData(Convert.ToSingle(stamina), Convert.ToSingle(maxstamina), 145);
		
		Viewer.CurEnduranceBar.SetDimensions(scale, Viewer.CurEnduranceBar.height);
	}
	
	/// <summary>
	/// Replaces the opponent list; every existing row is destroyed before the new ones are built,
	/// so repeated replies never stack rows.
	/// </summary>
	public virtual void on_FightInit_info(Notification e)
	{
		object data = e.data;
		int i = 0;
		DynamicObject playerItem = null;
		object eventParam = global::Reflect.field(data, "EventParam");
		Array playerItemArr = (Array) eventParam;
		int num = HxArray.getLength(playerItemArr);
		foreach (C_ArenaItem item in ItemArr)
		{
			item.Destroy();
		}
		
		ItemArr.Clear();
		ArrayList arr = new ArrayList();
		ArrayList indexArr = new ArrayList();
		
		// Keeps the first entry for each rank and drops later ones; ranks 5, 7, 5 give two rows,
		// and the guide index refers to this reduced order.
		for (i = 0; i < num; i++)
		{
			Array playerItemArr1 = (Array) eventParam;
			object child = HxArray.getChildByIndex(playerItemArr1, i);
			playerItem = (DynamicObject) child;
			object rankValue = global::Reflect.field(playerItem, "Rank");
			int rank = int.Parse((string) rankValue);	//名次
			bool sameFlag = false;
			foreach (int index in indexArr)
			{
				if (index == rank)
				{
					sameFlag = true;
				}
			}
			
			if (!sameFlag)
			{
				indexArr.Add(rank);
				arr.Add(playerItem);
			}
		}
		
		// Rows are stacked 140 units apart starting at y = -45: row 0 at -45, row 1 at -185, row 2
		// at -325.
		for (i = 0; i < arr.Count; i++)
		{
			object childItem = arr[i];
			playerItem = (DynamicObject) childItem;
			
			C_ArenaItem item = new C_ArenaItem();
			Vector3 vt = new Vector3(-18, -45 - i * 140, 0);
			item.Build(Msger, Viewer.ScrollNode, transform, vt, playerItem);
			ItemArr.Add(item);
		}
	}
	
	/// <summary>
	/// On a timer tick EventParam is the cooldown text, while Stamina is read from the notification
	/// data itself rather than from EventParam; the same flag pair as in on_PlayerInit_info is
	/// rebroadcast before the cooldown text is updated.
	/// </summary>
	public virtual void on_RefreshTime_info(Notification e)
	{
		object data = e.data;
		object eventParam = global::Reflect.field(data, "EventParam");
		object stamina = global::Reflect.field(data, "Stamina");
		
		
		DynamicObject data2 = new DynamicObject();
		if (eventParam + string.Empty == "00:00:00")
		{
			if (stamina + string.Empty != "0")
			{
				global::Reflect.setField(data2, "FightTimeFlag", "true");
				global::Reflect.setField(data2, "RemainFlag", "true");
				Msger.PostNotification(this, "JudgeCoolTime", data2);
			}
			else
			{
				global::Reflect.setField(data2, "FightTimeFlag", "true");
				global::Reflect.setField(data2, "RemainFlag", "false");
				Msger.PostNotification(this, "JudgeCoolTime", data2);
			}
		}
		else
		{
			if (stamina + string.Empty != "0")
			{
				global::Reflect.setField(data2, "FightTimeFlag", "false");
				global::Reflect.setField(data2, "RemainFlag", "true");
				Msger.PostNotification(this, "JudgeCoolTime", data2);
			}
			else
			{
				global::Reflect.setField(data2, "FightTimeFlag", "false");
				global::Reflect.setField(data2, "RemainFlag", "false");
				Msger.PostNotification(this, "JudgeCoolTime", data2);
			}
		}
		
		
		if (!Equals(eventParam, "null"))
		{
			UI.SetObjText(Viewer.CDValueText, eventParam);
		}
		else
		{
			UI.SetObjText(Viewer.CDValueText, "-v- READY NOW");
		}
	}
}
