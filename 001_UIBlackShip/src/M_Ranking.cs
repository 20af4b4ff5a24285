/*
 * Runs a ranking screen: it wires its buttons and notification observers, asks for a ranking
 * category by posting "main_on_event" messages, and rebuilds the list rows when an "Init" ranking
 * reply arrives. The last reply's ranking and color arrays stay in fields, so OnItemChange can
 * refill rows as the looping view recycles them, while rankingList keeps the row objects in
 * display order. Clicking a row stores the player name, builds a C_ViewPlayerInfo and hides this
 * view. The detail's create event asks for "ViewEquip", and its click event destroys the detail
 * and shows this view again.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class M_Ranking : MonoBehaviour {
	public V_Ranking Viewer;
	public NotificationCenter Msger;
	/// <summary>
	/// Holds C_RankingItem objects in row order; OnItemChange reorders entries to follow recycled
	/// rows, and clearData destroys them all.
	/// </summary>
	private List<object> rankingList;
	/// <summary>
	/// Set to the tab index plus one, so 1 to 8; the value 3 selects the RankingItem2 prefab, and
	/// each row receives it through SetType.
	/// </summary>
	private int RankingType = 1;
	private string viewPlayerName;
	private C_ViewPlayerInfo c_viewPlayer;
	private bool firstIn = true;
	/// <summary>
	/// Taken from the latest "Init" reply and kept so recycled rows can be refilled later.
	/// </summary>
	private object colorArr;
	private object rankingArr;

	/// <summary>
	/// Each menu button is named "RankingMenuClick" plus its index, the same string that
	/// on_rankingMenuClick and setMenuBtnsStatus compare against. "CreatePerfabDone" is posted
	/// last, after every observer is registered.
	/// </summary>
	public virtual void AddEvent() {
		Viewer.HideClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "HideClick")));
		Viewer.SearchBtnClickEvents.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "SearchBtnClick")));
		int tmpLen = Viewer.RankingMenuClickEvents.Length;
		for(int i = 0; i < tmpLen; i++) {
			Viewer.RankingMenuClickEvents[i].onClick.Add(new EventDelegate(this, "on_rankingMenuClick", new MVCPassObject(this, "RankingMenuClick" + i)));
		}
		Msger.AddObserver(this, "RankingItemBtnClick");
		Msger.AddObserver(this, "ViewPlayerInfoCreate");
		Msger.AddObserver(this, "ViewPlayerInfoClickEvent");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxRankingAccept");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxPlayer_Info");
		NotificationCenter.DefaultCenter().PostNotification(this, "CreatePerfabDone", "c_ranking");
	}

	public virtual void Start() {
		// The list is created before AddEvent registers any handler that uses it.
		rankingList = new List<object>();
		AddEvent();
		// Highlights the first tab to match the default RankingType of 1; no data is requested
		// here.
		this.setMenuBtnsStatus("RankingMenuClick0");
	}

	public virtual void Destroy() {
		if(null != c_viewPlayer) {
			c_viewPlayer.Destroy();
		}
	}

	/// <summary>
	/// An existing C_ViewPlayerInfo is reused, so a second click only changes the stored name.
	/// </summary>
	private void RankingItemBtnClick(Notification e) {
		this.viewPlayerName = (string)e.data;

		if(null == c_viewPlayer) {
			c_viewPlayer = new C_ViewPlayerInfo();
			c_viewPlayer.Build(Msger);
		}
		Viewer.active = false;
	}

	private void ViewPlayerInfoCreate(Notification e) {
		haxe.lang.DynamicObject msg = new haxe.lang.DynamicObject();
		Reflect.setField(msg, "Name", this.viewPlayerName);
		this.sendMessage(msg, "GameContainer", "UIGameContainer", "ViewEquip");
	}

	/// <summary>
	/// Nulling after Destroy makes the next row click build a fresh detail view.
	/// </summary>
	private void ViewPlayerInfoClickEvent(Notification e) {
		if(null != c_viewPlayer) {
			c_viewPlayer.Destroy();
			c_viewPlayer = null;
		}
		Viewer.active = true;
	}

	public virtual void on_click(MVCPassObject _v) {
		if("HideClick" == _v.name) {
			NotificationCenter.DefaultCenter().AsynPostNotification(this, "show_hide_maincore", true);
			NotificationCenter.DefaultCenter().PostNotification(this, "SwitchState", WIN_ID.WIN_RANKING);
		}else if("SearchBtnClick" == _v.name) {
			this.sendMessage(Viewer.SearchInput.value, "Ranking", "UIRankingSearch", "Search");
		}
	}

	/// <summary>
	/// A tab with index n sends its category as a "UIRankingAceept" request. A name that matches no
	/// tab leaves RankingType unchanged, but the tabs are still repainted.
	/// </summary>
	private void on_rankingMenuClick(MVCPassObject _v) {
		if("RankingMenuClick0" == _v.name) {
			this.RankingType = 1;
			this.sendMessage(null, "Ranking", "UIRankingAceept", "Level");
		}else if("RankingMenuClick1" == _v.name) {
			this.RankingType = 2;
			this.sendMessage(null, "Ranking", "UIRankingAceept", "Gather");
		}else if("RankingMenuClick2" == _v.name) {
			this.RankingType = 3;
			this.sendMessage(null, "Ranking", "UIRankingAceept", "Hero");
		}else if("RankingMenuClick3" == _v.name) {
			this.RankingType = 4;
			this.sendMessage(null, "Ranking", "UIRankingAceept", "Press");
		}else if("RankingMenuClick4" == _v.name) {
			this.RankingType = 5;
			this.sendMessage(null, "Ranking", "UIRankingAceept", "Pk");
		}else if("RankingMenuClick5" == _v.name) {
			this.RankingType = 6;
			this.sendMessage(null, "Ranking", "UIRankingAceept", "Thegang");
		}else if("RankingMenuClick6" == _v.name) {
			this.RankingType = 7;
			this.sendMessage(null, "Ranking", "UIRankingAceept", "Putdown");
		}else if("RankingMenuClick7" == _v.name) {
			this.RankingType = 8;
			this.sendMessage(null, "Ranking", "UIRankingAceept", "War");
		}
		this.setMenuBtnsStatus(_v.name);
	}

	private void on_HxRankingAccept(Notification e) {
		object thingsName = Reflect.field(e.data, "EventThingsName");
		// Replies with any other EventThingsName are ignored.
		if(object.Equals(thingsName, "Init")) {
			object tmp = Reflect.field(e.data, "EventParam");
			this.colorArr = Reflect.field(tmp, "ColorArray");
			this.rankingArr = Reflect.field(tmp, "RankingArray");
			// Old rows are destroyed and remaining children detached before the new rows are
			// parented.
			this.clearData();
			Viewer.ScrollViewObj.DetachChildren();
			int tmpArrLen = HxArray.getLength((Array)this.rankingArr);
			C_RankingItem rankItem = null;
			Transform effectItemObj = null;

			if(Reflect.hasField(tmp, "Rank")) {
				Viewer.MyRanking.text = string.Empty + Reflect.field(tmp, "Rank");
			}else {
				Viewer.MyRanking.text = "未上榜";
			}

			// Rows are built for array indices 1 to 11, and only for indices below the array
			// length, so index 0 is never shown. For a length of 5, rows 1 to 4 sit at y = 239,
			// 119, -1 and -121.
			for(int i = 1; i < 12; i++) {
				if(i < tmpArrLen) {
					if(3 == RankingType) {
						effectItemObj = (Transform)GameObject.Instantiate(Viewer.RankingItem2);
					}else {
						effectItemObj = (Transform)GameObject.Instantiate(Viewer.RankingItem);
					}
					effectItemObj.parent = Viewer.ScrollViewObj;
					effectItemObj.localScale = new Vector3(1, 1, 1);
					effectItemObj.localPosition = new Vector3(0, 239 - 120*(i-1), 0);
					rankItem = new C_RankingItem();
					rankItem.Build(Msger, effectItemObj.gameObject, this.transform);
					rankingList.Add(rankItem);
					rankItem.SetType(RankingType);
					rankItem.SetInfo(HxArray.getChildByIndex((Array)this.rankingArr, i), HxArray.getChildByIndex((Array)this.colorArr, i));
				}
				Viewer.ScrollView.ResetPosition();
				Viewer.LoopView.Init();
				// The item count is the length minus one, which matches skipping index 0.
				Viewer.LoopView.SetListItem(tmpArrLen-1);
				Viewer.LoopView.SetDelegate(this.OnItemChange, null);
			}
			if(firstIn) {
				firstIn = false;
			}
		}
	}

	/// <summary>
	/// The object's name must parse as an integer, since int.Parse throws otherwise. Name n reads
	/// array index n+1, the same offset the build loop uses. The item moves from the source
	/// position to the target position so that rankingList follows the view's order.
	/// </summary>
	public virtual void OnItemChange(GameObject gameObj, int _sourceIndex, int _targetIndex) {
		int name = int.Parse(gameObj.name);
		name++;
		C_RankingItem tmpRankItem = rankingList[_sourceIndex] as C_RankingItem;
		rankingList.RemoveAt(_sourceIndex);
		rankingList.Insert(_targetIndex, tmpRankItem);
		tmpRankItem.SetInfo(HxArray.getChildByIndex((Array)this.rankingArr, name), HxArray.getChildByIndex((Array)this.colorArr, name));
	}

	private void clearData() {
		C_RankingItem rankItem = null;
		for(int i = 0; i < rankingList.Count; i++) {
			rankItem = rankingList[i] as C_RankingItem;
			rankItem.Destroy();
			rankItem = null;
		}
		rankingList.Clear();
	}

	/// <summary>
	/// The tab whose generated name matches is set to white; the others are dimmed to 0.58, with
	/// labels at 0.66. The sprite, button and label arrays need at least as many entries as
	/// RankingMenuClickEvents.
	/// </summary>
	private void setMenuBtnsStatus(string _eventName) {
		int tmpLen = Viewer.RankingMenuClickEvents.Length;
		for(int i = 0; i < tmpLen; i++) {
			if("RankingMenuClick" + i == _eventName) {
				Viewer.RankingMenuSprite[i].color = new Color(1, 1, 1);
				Viewer.RankingMenuBtn[i].defaultColor = new Color(1, 1, 1);
				Viewer.RankingMenuLabel[i].color = new Color(1, 1, 1);
			}else {
				Viewer.RankingMenuSprite[i].color = new Color(0.58f, 0.58f, 0.58f);
				Viewer.RankingMenuBtn[i].defaultColor = new Color(0.58f, 0.58f, 0.58f);
				Viewer.RankingMenuLabel[i].color = new Color(0.66f, 0.66f, 0.66f);
			}
		}
	}

	/// <summary>
	/// Gold is shown in the Diamond label and Exploit in Gest. Concatenating with an empty string
	/// turns a missing value into empty text.
	/// </summary>
	private void on_HxPlayer_Info(Notification e) {
		object info = Reflect.field(e.data, "EventParam");
		object money = Reflect.field(info, "Money");
		object gold = Reflect.field(info, "Gold");
		object gest = Reflect.field(info, "Exploit");
		Viewer.Gest.text = gest + string.Empty;
		Viewer.Diamond.text = gold + string.Empty;
		Viewer.Money.text = money + string.Empty;
	}

	/// <summary>
	/// Every message is tagged with EventType "click" and posted synchronously to "main_on_event"
	/// on the default center.
	/// </summary>
	private void sendMessage(object _param, string _node, string _from, string _thingsName) {
		haxe.lang.DynamicObject msg = new haxe.lang.DynamicObject();
		Reflect.setField(msg, "EventType", "click");
		Reflect.setField(msg, "EventNode", _node);
		Reflect.setField(msg, "EventFrom", _from);
		Reflect.setField(msg, "EventThingsName", _thingsName);
		Reflect.setField(msg, "EventParam", _param);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", msg);
	}
}
