/*
 * Drives a VIP panel. Start listens for On_HxVip, announces CreatePerfabDone and wires each
 * recharge button to on_recharge_click, which asks the main handler to show the recharge menu. An
 * Init event fills the level, total and progress labels, then scrolls the VIP list to the current
 * level's entry.
 */
using System;
using haxe.lang;
using UnityEngine;
[System.Serializable]
public class M_Vip : UnityEngine.MonoBehaviour
{
	public V_Vip Viewer;

	public NotificationCenter Msger;

	/// <summary>
	/// Heights of the VIP list entries, one per level from 1 to 10; initDate sums them, with a
	/// 30-unit gap each, to find the scroll offset.
	/// </summary>
	private int[] itemHeight;

	public M_Vip()
	{
		this.itemHeight = new int[]{208, 336, 384, 278, 306, 306, 290, 326, 330, 334};
	}

	public virtual void  Start()
	{
		// The observer is added before CreatePerfabDone is posted, so an On_HxVip reply can
		// already reach this object.
		NotificationCenter.DefaultCenter().AddObserver(this, "On_HxVip");
		NotificationCenter.DefaultCenter().PostNotification(this, "CreatePerfabDone");
		for (int i = 0; i < Viewer.RechargeBtns.Length; i++)
		{
			Viewer.RechargeBtns[i].onClick.Add(new EventDelegate(this, "on_recharge_click", new MVCPassObject(Viewer.RechargeBtns[i], "recharge")));
		}
	}

	public virtual void  on_recharge_click(MVCPassObject e)
	{
		haxe.lang.DynamicObject deDetail = new haxe.lang.DynamicObject();
		Reflect.setField(deDetail, "EventType", "click");
		Reflect.setField(deDetail, "EventNode", "Menu");
		Reflect.setField(deDetail, "EventParam", null);
		Reflect.setField(deDetail, "EventThingsName", "Show");
		Reflect.setField(deDetail, "EventFrom", "UIRecharge");
		NotificationCenter.DefaultCenter().AsynPostNotification(this, "main_on_event", deDetail);
	}

	public virtual void  On_HxVip(Notification e)
	{
		string temp = (string)(Reflect.field(e.data, "EventThingsName"));
		// Only Init is handled; any other EventThingsName is ignored.
		switch (temp)
		{
		
			case "Init":
			{
				initDate((haxe.lang.DynamicObject)(Reflect.field(e.data, "EventParam")));
				break;
			}
		
		}
	}

	private void  initDate(haxe.lang.DynamicObject _data)
	{
		int vipLevel = (int)(global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32((Reflect.field(_data, "VipLevel"))));
		int currentRechargeNum = (int)(global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32((Reflect.field(_data, "Current"))));
		int needRechargeNum = (int)(global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32((Reflect.field(_data, "NextLevel"))));
		Viewer.VipLevel.text = global::Boo.Lang.Runtime.RuntimeServices.op_Addition("VIP", (object)vipLevel);
		Viewer.TotalRecharge.text = global::Boo.Lang.Runtime.RuntimeServices.op_Addition((object)currentRechargeNum, "钻石");
		// Level 10 is the top: next-level labels are hidden, the bar takes its full 502 width and
		// the text reads MAX.
		if (vipLevel == 10)
		{
			Viewer.MoreRecharge.gameObject.SetActive(false);
			Viewer.NextVipLevel.gameObject.SetActive(false);
			Viewer.EndLabel.gameObject.SetActive(false);
			Viewer.ProgressBar.width = 502;
			Viewer.Progress.text = "MAX";
		}
		else
		{
			float needToAdd = 0;
			Viewer.MoreRecharge.text = global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition("(再充值", (object)(needRechargeNum - currentRechargeNum)), "钻石"), "，您将成为");
			Viewer.NextVipLevel.text = global::Boo.Lang.Runtime.RuntimeServices.op_Addition("VIP", (object)(vipLevel + 1));
			// Labels are chained left to right from TotalRecharge's right edge: x 10 and width 100
			// put MoreRecharge at 115, its width 200 puts NextVipLevel at 315, and that width 40
			// puts EndLabel at 360.
			needToAdd = Viewer.TotalRecharge.transform.localPosition.x + Viewer.TotalRecharge.width + 5;
			{
				Vector3 moreRechargePos = Viewer.MoreRecharge.transform.localPosition;
				moreRechargePos.x = needToAdd;
				Viewer.MoreRecharge.transform.localPosition = moreRechargePos;
				needToAdd += Viewer.MoreRecharge.width;
			}
			{
				Vector3 nextVipLevelPos = Viewer.NextVipLevel.transform.localPosition;
				nextVipLevelPos.x = needToAdd;
				Viewer.NextVipLevel.transform.localPosition = nextVipLevelPos;
				needToAdd = needToAdd + Viewer.NextVipLevel.width + 5;
			}
			{
				Vector3 endLabelPos = Viewer.EndLabel.localPosition;
				endLabelPos.x = needToAdd;
				Viewer.EndLabel.localPosition = endLabelPos;
			}
			// getBarScaleData gets current, needed and the full width 502; its result is unboxed
			// to an int width.
			Viewer.ProgressBar.width = global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(UtilTools.getBarScaleData(currentRechargeNum, needRechargeNum, 502));
			Viewer.Progress.text = global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition((object)currentRechargeNum, "/"), (object)needRechargeNum);
		}
		// Levels are 1-based and itemHeight 0-based, so only entries above the current one are
		// summed: level 3 gives (208+30)+(336+30)=604; levels 0 and 1 give 0.
		vipLevel--;
		int moveHeight = 0;
		for (int i = 0; i < vipLevel; i++)
		{
			moveHeight += itemHeight[i] + 30;
		}
		Vector3 dickeInitPos = new Vector3(0, moveHeight, 0);
		SpringPanel.Begin(Viewer.VipList, dickeInitPos, 6);
	}
}
