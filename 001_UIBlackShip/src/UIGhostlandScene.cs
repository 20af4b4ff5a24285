using System;
using UnityEngine;
using haxe.lang;
using Boo.Lang.Runtime;

/// <summary>
/// The ghostlands pass screen over the task scene: shows what HxGhostlands sends on "GhostlandScene"
/// and sends its clicks back as "UIGhostlandScene" events. The gold refreshes ask first in a gold
/// tips popup. The widgets sit under Panel, shown from Init to Quit; this object stays active to
/// hear the notifications.
/// </summary>
[Serializable]
public class UIGhostlandScene : MonoBehaviour {
	public GameObject Panel;
	public UILabel PassName;
	public UILabel StarDown;
	public UILabel FiveStarDown;
	public UILabel[] NodeStar;			// one a node
	public UILabel CurrentNode;
	public UILabel FreeCount;
	public MVCEventTrigger QuitBtn;
	public MVCEventTrigger RefreshBtn;
	public MVCEventTrigger FiveStarBtn;
	public NotificationCenter Msger;	// its own centre, from the scene: the gold tips answer on it
	private C_GoldTips c_GoldTips;
	private string tipsEvent;			// sent when the popup is confirmed: RefreshLevel or FiveStar

	public virtual void Start() {
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGhostScence_Init_Init");
		QuitBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "Quit")));
		RefreshBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "RefreshLevelTips")));
		FiveStarBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "FiveStarTips")));
		Msger.AddObserver(this, "GoldTipsConfirm");
		Msger.AddObserver(this, "GoldTipsCancel");
	}

	/// <summary>
	/// HxGhostlands sends no Quit after the screen's own Quit, so the screen closes itself.
	/// </summary>
	public virtual void on_click(MVCPassObject e) {
		if (e.name == "Quit") Panel.SetActive(false);
		sendMessage(e.name);
	}

	private void sendMessage(string thingsName) {
		DynamicObject UIEvent = new DynamicObject();
		Reflect.setField(UIEvent, "EventType", "click");
		Reflect.setField(UIEvent, "EventNode", "GhostlandScene");
		Reflect.setField(UIEvent, "EventFrom", "UIGhostlandScene");
		Reflect.setField(UIEvent, "EventThingsName", thingsName);
		Reflect.setField(UIEvent, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", UIEvent);
	}

	/// <summary>
	/// On entering, RefreshStar and CurrentNode come before Init.
	/// </summary>
	public virtual void on_HxGhostScence_Init_Init(Notification e) {
		object thingsName = Reflect.field(e.data, "EventThingsName");
		object param = Reflect.field(e.data, "EventParam");
		if (RuntimeServices.EqualityOperator(thingsName, "Init")) {
			PassName.text = Reflect.field(param, "gateName") + "";
			StarDown.text = "随机刷新降星：" + Reflect.field(param, "starDown");
			FiveStarDown.text = "五星刷新降星：" + Reflect.field(param, "fiveStarDown");
			Panel.SetActive(true);
		} else if (RuntimeServices.EqualityOperator(thingsName, "CurrentNode")) {
			CurrentNode.text = "当前节点：" + ((int)param + 1);
		} else if (RuntimeServices.EqualityOperator(thingsName, "RefreshStar")) {
			Array stars = (Array)Reflect.field(param, "starLvArr");
			for (int i = 0; i < NodeStar.Length; i++)
				NodeStar[i].text = i < HxArray.getLength(stars) ? "节点" + (i + 1) + "：" + HxArray.getChildByIndex(stars, i) + "星" : "";
			FreeCount.text = "剩余免费次数：" + Reflect.field(param, "freeCount");
		} else if (RuntimeServices.EqualityOperator(thingsName, "FiveStarTips")) {
			ShowTips("FiveStar", param);
		} else if (RuntimeServices.EqualityOperator(thingsName, "RefreshLevelTips")) {
			ShowTips("RefreshLevel", param);
		} else if (RuntimeServices.EqualityOperator(thingsName, "Quit")) {
			Panel.SetActive(false);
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
		sendMessage(tipsEvent);
	}

	public virtual void GoldTipsCancel(Notification e) {
		c_GoldTips.Destroy();
	}
}
