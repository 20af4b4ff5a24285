/*
 * Drives the arena report panel. Init subscribes three handlers on the shared default
 * NotificationCenter and posts a FightReport request as a main_on_event. The report reply rebuilds
 * one C_ArenaReportItem row per entry. Player-info and timer replies refresh the same header texts
 * M_Arena shows, but post no cooldown flags.
 */
using System;
using System.Collections;
using UnityEngine;
using haxe.lang;

[Serializable]
public class M_ArenaReport : MonoBehaviour
{
	public V_ArenaReport Viewer;
	public NotificationCenter Msger;
	private TinyUI UI;
	/// <summary>
	/// Rows currently shown; all are destroyed and rebuilt on each report reply.
	/// </summary>
	private ArrayList C_ArenaReportItemArr;
	
	public M_ArenaReport()
	{
		UI = TinyUI.Instance();
		C_ArenaReportItemArr = new ArrayList();
	}
	
	public virtual void Init()
	{
		// Handlers are registered before the request is posted, so a reply through the default
		// center is caught.
		NotificationCenter.DefaultCenter().AddObserver(this, "on_ReportInit_info");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_PlayerInit_info");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_RefreshTime_info");
		DataRequest();
	}
	
	public virtual void DataRequest()
	{
		DynamicObject dt = new DynamicObject();
		global::Reflect.setField(dt, "EventFrom", "UIFireFighting");
		global::Reflect.setField(dt, "EventNode", "FireFighting");
		global::Reflect.setField(dt, "EventType", "click");
		global::Reflect.setField(dt, "EventParam", null);
		global::Reflect.setField(dt, "EventThingsName", "FightReport");
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dt);
	}
	
	public virtual void on_ReportInit_info(Notification e)
	{
		object data = e.data;
		object eventParam = global::Reflect.field(data, "EventParam");
		Array playerItemArr = (Array) eventParam;
		int num = HxArray.getLength(playerItemArr);
		foreach (C_ArenaReportItem item in C_ArenaReportItemArr)
		{
			item.Destroy();
		}
		
		C_ArenaReportItemArr.Clear();
		// Unlike the arena list, entries are not deduplicated; each row sits 98.70712 units below
		// the previous one, so row 2 is at about -197.41.
		for (int i = 0; i < num; i++)
		{
			object playerItemArr1 = eventParam;
			Array playerList = (Array) playerItemArr1;
			object childItem = HxArray.getChildByIndex(playerList, i);
			C_ArenaReportItem item = new C_ArenaReportItem();
			Vector3 vt = new Vector3(0, -98.70712f * i, 0);
			item.Build(Msger, transform, Viewer.ScrollNode, vt, (DynamicObject) childItem);
			C_ArenaReportItemArr.Add(item);
		}
	}
	
	/// <summary>
	/// Same header logic as M_Arena.on_PlayerInit_info, except that a "null" cooldown shows "-" and
	/// no JudgeCoolTime flags are posted.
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
			UI.SetObjText(Viewer.CDValueText, "-");
		}
		
		if (!Equals(currentRank, "null"))
		{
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
		
		
		// Current rank needs 1 to 1000 to show as a number, while best rank also accepts 0.
		if (!Equals(blowoutRank, "null"))
		{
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
		
		// Bar width comes from stamina over max stamina via UtilTools.getBarScaleData, and the bar
		// keeps its current height.
		int scale = UtilTools.getBarScaleData(Convert.ToSingle(stamina), Convert.ToSingle(maxstamina), 145);
		
		Viewer.CurEnduranceBar.SetDimensions(scale, Viewer.CurEnduranceBar.height);
	}
	
	/// <summary>
	/// Updates only the cooldown text; a "null" value shows the ready text instead.
	/// </summary>
	public virtual void on_RefreshTime_info(Notification e)
	{
		object data = e.data;
		object eventParam = global::Reflect.field(data, "EventParam");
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
