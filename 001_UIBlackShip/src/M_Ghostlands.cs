using System;
using haxe.lang;
using UnityEngine;
using Boo.Lang.Runtime;

/// <summary>
/// Ghostlands menu: shows what HxGhostlands sends on "Ghostlands" and sends its clicks back as
/// "UIGhostlands" events. Buying an entry and taking the chapter reward ask first in a gold tips popup.
/// </summary>
[Serializable]
public class M_Ghostlands : MonoBehaviour {
	public V_Ghostlands Viewer;			//绑定View
	public NotificationCenter Msger;	//通知中心
	private C_GoldTips c_GoldTips;
	private string tipsEvent;			// sent when the popup is confirmed: BuyCount or ReceiveLayerReward
	private Array passInfos;			// the page's passes, read by the enter buttons
	private Array listData;				// the star rewards, read by the list buttons

	public M_Ghostlands() {
	}

	public virtual void Init () {
		NotificationCenter.DefaultCenter().PostNotification(this, "show_hide_maincore", false);
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGhostlandsShowClose");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGhostlands_Init");
		Viewer.ReturnBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "Hide")));
		Viewer.PrevBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "TurnPage", -1)));
		Viewer.NextBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "TurnPage", 1)));
		Viewer.RankingBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "Ranking")));
		Viewer.RewardBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "RewardList")));
		Viewer.BuyBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "BuyCountTips")));
		Viewer.LayerRewardBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "LayerRewardTips")));
		for (int i = 0; i < Viewer.EnterBtn.Length; i++)
			Viewer.EnterBtn[i].onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "Enter", i)));
		for (int i = 0; i < Viewer.ListBtn.Length; i++)
			Viewer.ListBtn[i].onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "ReceiveStarReward", i)));
		Msger.AddObserver(this, "GoldTipsConfirm");
		Msger.AddObserver(this, "GoldTipsCancel");
		ShowList(new Array<object>(new object[]{}), false);
		// Posted last: UICreated answers it with Init and Show.
		NotificationCenter.DefaultCenter().PostNotification(this, "CreatePerfabDone");
	}

	/// <summary>
	/// Enter and ReceiveStarReward carry a row index and send that row's passId or reward id.
	/// </summary>
	public virtual void on_click(MVCPassObject e) {
		object param = e.data;
		if (e.name == "Enter") param = Reflect.field(HxArray.getChildByIndex(passInfos, (int)e.data), "passId");
		else if (e.name == "ReceiveStarReward") param = Reflect.field(HxArray.getChildByIndex(listData, (int)e.data), "id");
		sendMessage(e.name, param);
	}

	private void sendMessage(string thingsName, object param) {
		DynamicObject UIEvent = new DynamicObject();
		Reflect.setField(UIEvent, "EventType", "click");				// 事件类型
		Reflect.setField(UIEvent, "EventNode", "Ghostlands");			// 功能模块名称
		Reflect.setField(UIEvent, "EventFrom", "UIGhostlands");			// UI原生名称
		Reflect.setField(UIEvent, "EventThingsName", thingsName);		// 触发事件名
		Reflect.setField(UIEvent, "EventParam", param);					// 过程参数
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", UIEvent);
	}

	/// <summary>
	/// "Hide" (the return button's answer, or entering a pass) goes back to the main screen.
	/// </summary>
	public virtual void on_HxGhostlandsShowClose(Notification e) {
		if (RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "Hide")) {
			NotificationCenter.DefaultCenter().PostNotification(this, "show_hide_maincore", true);
			NotificationCenter.DefaultCenter().PostNotification(this, "SwitchState", WIN_ID.WIN_MainScence);
		}
	}

	public virtual void on_HxGhostlands_Init(Notification e) {
		object thingsName = Reflect.field(e.data, "EventThingsName");
		object param = Reflect.field(e.data, "EventParam");
		if (RuntimeServices.EqualityOperator(thingsName, "Init")) {
			Viewer.Rank.text = "排名：" + Reflect.field(param, "rank");
			Viewer.TotalStar.text = "总星数：" + Reflect.field(param, "totalStarLv");
			Viewer.StarRewardEffect.SetActive(RuntimeServices.ToBool(Reflect.field(param, "starReward")));
			ShowCount(param);
			ShowPage(param);
		} else if (RuntimeServices.EqualityOperator(thingsName, "TurnPage")) {
			ShowPage(param);
		} else if (RuntimeServices.EqualityOperator(thingsName, "Ranking")) {
			ShowList((Array)param, false);
		} else if (RuntimeServices.EqualityOperator(thingsName, "RewardList")) {
			ShowList((Array)param, true);
		} else if (RuntimeServices.EqualityOperator(thingsName, "BuyCount")) {
			ShowCount(param);
		} else if (RuntimeServices.EqualityOperator(thingsName, "ReceiveLayerReward")) {
			// The reply carries nothing: the chapter reward is taken, so its button goes.
			Viewer.LayerRewardBtn.gameObject.SetActive(false);
		} else if (RuntimeServices.EqualityOperator(thingsName, "BuyCountTips")) {
			ShowTips("BuyCount", param);
		} else if (RuntimeServices.EqualityOperator(thingsName, "LayerRewardTips")) {
			ShowTips("ReceiveLayerReward", param);
		}
	}

	private void ShowCount(object param) {
		Viewer.EnterCount.text = "剩余次数：" + Reflect.field(param, "leftenterCount");
		Viewer.BuyCount.text = "可购买次数：" + Reflect.field(param, "leftbuyCount");
	}

	/// <summary>
	/// The chapter and its passes, one name and star count a row; rows past the passes are hidden.
	/// The chapter reward button shows while the page carries a chapter reward (rewardVo).
	/// </summary>
	private void ShowPage(object param) {
		Viewer.Chapter.text = "第" + Reflect.field(param, "chapter") + "层";
		Viewer.LayerRewardBtn.gameObject.SetActive(Reflect.field(param, "rewardVo") != null);
		passInfos = (Array)Reflect.field(param, "passInfos");
		for (int i = 0; i < Viewer.PassName.Length; i++) {
			bool has = i < HxArray.getLength(passInfos);
			Viewer.PassName[i].text = has ? Reflect.field(HxArray.getChildByIndex(passInfos, i), "name") + "  " + Reflect.field(HxArray.getChildByIndex(passInfos, i), "starLv") + "星" : "";
			Viewer.EnterBtn[i].gameObject.SetActive(has);
		}
	}

	/// <summary>
	/// A ranking row reads "rank. name  stars"; a reward row "stars: reward", with its button while it
	/// can be drawn.
	/// </summary>
	private void ShowList(Array list, bool rewards) {
		listData = list;
		for (int i = 0; i < Viewer.ListText.Length; i++) {
			object item = i < HxArray.getLength(list) ? HxArray.getChildByIndex(list, i) : null;
			if (item == null) Viewer.ListText[i].text = "";
			else if (rewards) Viewer.ListText[i].text = Reflect.field(item, "starLv") + "星：" + Reflect.field(item, "reward");
			else Viewer.ListText[i].text = Reflect.field(item, "rank") + ". " + Reflect.field(item, "name") + "  " + Reflect.field(item, "starLv") + "星";
			Viewer.ListBtn[i].gameObject.SetActive(rewards && item != null && RuntimeServices.ToBool(Reflect.field(item, "canDraw")));
		}
	}

	private void ShowTips(string confirmEvent, object tips) {
		tipsEvent = confirmEvent;
		c_GoldTips = new C_GoldTips();
		c_GoldTips.Build(Msger);
		c_GoldTips.SetTips(tips + "");
		c_GoldTips.SetSelectActive(false);
	}

	public virtual void GoldTipsConfirm(Notification e) {
		c_GoldTips.Destroy();
		sendMessage(tipsEvent, null);
	}

	public virtual void GoldTipsCancel(Notification e) {
		c_GoldTips.Destroy();
	}
}
