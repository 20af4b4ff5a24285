/*
 * Runs the alliance-battle screen. It turns button clicks on the Viewer and notifications from the
 * default NotificationCenter into UI changes, or into a "main_on_event" dictionary carrying
 * EventType, EventNode, EventFrom, EventThingsName and EventParam. Incoming "on_GangFight_Info"
 * messages are dispatched by EventThingsName to update the phase text, countdowns and wall health,
 * and to rebuild the scrolling lists of ranking, enemy, reward and result rows. Each row is a
 * ControlBase-derived controller built on a cloned prefab. Barrage text is spread round-robin over
 * three lanes, each with its own queue and busy flag so that one message scrolls per lane at a
 * time. Init must run after Viewer and Msger are assigned, because it wires both and allocates the
 * lists that the later handlers read.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;


[System.Serializable]
public class M_GangFight : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// View component holding every label, button, panel, scroll parent and row prefab this class
	/// touches; nothing here checks it for null.
	/// </summary>
	public V_GangFight Viewer;
	
	/// <summary>
	/// Separate notification center, distinct from NotificationCenter.DefaultCenter(); it is handed
	/// to every row controller's Build and carries the "enemy_panel_hide" message.
	/// </summary>
	public NotificationCenter Msger;
	
	/// <summary>
	/// Scratch reference to the ranking row most recently created or destroyed; all live rows are
	/// held in rankList, and Destroy() acts only on whatever this field last pointed to.
	/// </summary>
	private C_GangFightItem c_item;
	
	private C_GangEnemyItem c_enemy_item;
	
	private C_GangFightRewardItem c_reward_item;
	
	private C_GangOverItem c_result_item;
	
	/// <summary>
	/// C_GangFightItem rows parented under Viewer.ScrollView, destroyed and rebuilt on each
	/// "ranking" message and on each ranking tab click.
	/// </summary>
	private global::System.Collections.ArrayList rankList;
	
	/// <summary>
	/// C_GangEnemyItem rows under Viewer.EnemyScrollView, rebuilt on each "refreshFightList"
	/// message.
	/// </summary>
	private global::System.Collections.ArrayList attackList;
	
	/// <summary>
	/// C_GangFightRewardItem rows under Viewer.RewardScroll, rebuilt on each "gangBox" message.
	/// </summary>
	private global::System.Collections.ArrayList rewardList;
	
	/// <summary>
	/// Result rows for the end panel: this list holds the playerList entries under OverDeScroll,
	/// and overGangList holds the gangList entries under OverAtScroll.
	/// </summary>
	private global::System.Collections.ArrayList overPlayerList;
	
	private global::System.Collections.ArrayList overGangList;
	
	/// <summary>
	/// Phase code copied from the "state" field of incoming info messages, starting at 0. Values 3
	/// to 6 pick the StateLabel text, and 3 and 4 also change what the return, ready-exit and
	/// ready-join buttons do.
	/// </summary>
	private int GangFightState;
	
	/// <summary>
	/// Wall health from the latest "refreshWallHp" message; together with BossNow it sizes the boss
	/// health bar.
	/// </summary>
	private int BossMax;
	
	private int BossNow;
	
	/// <summary>
	/// Set from the "Tong" field of the "init" message.
	/// </summary>
	private string MyGangName;
	
	/// <summary>
	/// Sprite names swapped onto the three ranking tab buttons, Light for the selected tab and Dark
	/// for the other two.
	/// </summary>
	private string ListBtnLight;
	
	private string ListBtnDark;
	
	/// <summary>
	/// True when the latest fight list had at most one entry; it is passed to the first enemy row's
	/// SetButtonState when this player attacks.
	/// </summary>
	private bool RobotOnly;
	
	/// <summary>
	/// Battle-record tab currently requested, 1 or 2; the BattleInfoSelf and BattleInfoAll clicks
	/// compare against it so the tab already shown is not requested again.
	/// </summary>
	private int BattleInfoState;
	
	/// <summary>
	/// Side taken from the "Side" field of "init", true for defender; it picks the prompt texts and
	/// whether the first enemy row gets SetButtonState.
	/// </summary>
	private bool IsDefender;
	
	/// <summary>
	/// Last CurrentWall value seen: "out", "inner" or "end".
	/// </summary>
	private string WallState;
	
	
	/// <summary>
	/// Lane that the next Barrage message goes to, cycling 0, 1, 2, then back to 0.
	/// </summary>
	private int Cycling;
	
	/// <summary>
	/// Pending texts for lane one; isCanFlyOne is false while a lane-one tween is running, and the
	/// Two and Three pairs work the same way for the other lanes.
	/// </summary>
	private global::System.Collections.ArrayList NoticeArrOne;

	private bool isCanFlyOne;
	
	private global::System.Collections.ArrayList NoticeArrTwo;

    private bool isCanFlyTwo;
	
	private global::System.Collections.ArrayList NoticeArrThree;
	
	private bool isCanFlyThree;

	/// <summary>
	/// Sets the field defaults: tab sprite names, record tab 1, and all three barrage lanes idle,
	/// so the first message queued in each lane starts at once.
	/// </summary>
	public M_GangFight() {
        ListBtnLight = "9_0001_btn_orange_a";
        ListBtnDark = "9_0001_btn_orange_b";
        BattleInfoState = 1;
        isCanFlyOne = true;
        isCanFlyTwo = true;
        isCanFlyThree = true;
    }
	
	/// <summary>
	/// Registers for the default-center messages and the Msger message, then binds every button by
	/// method name. Buttons that report to the GangFight node go to on_click, and local panel
	/// toggles plus the chat button go to on_simple_click. Finally it fills the header stats,
	/// allocates the lists and announces "CreatePerfabDone".
	/// </summary>
	public virtual void Init()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_fight_over");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxPlayer_Info");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_GangFight_Info");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGameMenuFlash");
		Msger.AddObserver(this, "enemy_panel_hide");
		
		Viewer.ReturnGang.onClick.Add(new global::EventDelegate(this, "on_click", new MVCPassObject(this, "ReturnGang")));
		Viewer.IntroBtn.onClick.Add(new global::EventDelegate(this, "on_simple_click", new MVCPassObject(this, "IntroBtn")));
		Viewer.ChatBtn.onClick.Add(new global::EventDelegate(this, "on_simple_click", new MVCPassObject(this, "ChatBtn")));
		Viewer.BattleInfoBtn.onClick.Add(new global::EventDelegate(this, "on_click", new MVCPassObject(this, "BattleInfoBtn")));
		Viewer.MyGangList.onClick.Add(new global::EventDelegate(this, "on_click", new MVCPassObject(this, "MyGangList")));
		Viewer.PlayerList.onClick.Add(new global::EventDelegate(this, "on_click", new MVCPassObject(this, "PlayerList")));
		Viewer.GangRangList.onClick.Add(new global::EventDelegate(this, "on_click", new MVCPassObject(this, "GangRangList")));
		Viewer.ReadyJoinBtn.onClick.Add(new global::EventDelegate(this, "on_simple_click", new MVCPassObject(this, "ReadyJoinBtn")));
		Viewer.ReadyExitBtn.onClick.Add(new global::EventDelegate(this, "on_click", new MVCPassObject(this, "ReadyExitBtn")));
		Viewer.ReliveBtn.onClick.Add(new global::EventDelegate(this, "on_click", new MVCPassObject(this, "ReliveBtn")));
		Viewer.IntroHideBtn.onClick.Add(new global::EventDelegate(this, "on_simple_click", new MVCPassObject(this, "IntroHideBtn")));
		Viewer.ComfirmExitBtn.onClick.Add(new global::EventDelegate(this, "on_click", new MVCPassObject(this, "ComfirmExitBtn")));
		Viewer.ComfirmCancleBtn.onClick.Add(new global::EventDelegate(this, "on_simple_click", new MVCPassObject(this, "ComfirmCancleBtn")));
		Viewer.RewardHideBtn.onClick.Add(new global::EventDelegate(this, "on_click", new MVCPassObject(this, "RewardHideBtn")));
		Viewer.OverHideBtn.onClick.Add(new global::EventDelegate(this, "on_simple_click", new MVCPassObject(this, "OverHideBtn")));
		Viewer.FightListBtn.onClick.Add(new global::EventDelegate(this, "on_click", new MVCPassObject(this, "FightListBtn")));
		Viewer.EnemyPanelHide.onClick.Add(new global::EventDelegate(this, "on_click", new MVCPassObject(this, "EnemyPanelHide")));
		Viewer.BattleInfoHide.onClick.Add(new global::EventDelegate(this, "on_simple_click", new MVCPassObject(this, "BattleInfoHide")));
		Viewer.BattleInfoSelf.onClick.Add(new global::EventDelegate(this, "on_click", new MVCPassObject(this, "BattleInfoSelf")));
		Viewer.BattleInfoAll.onClick.Add(new global::EventDelegate(this, "on_click", new MVCPassObject(this, "BattleInfoAll")));
		Viewer.OverComfirm.onClick.Add(new global::EventDelegate(this, "on_simple_click", new MVCPassObject(this, "OverComfirm")));

		// initPlayerInfo writes labels only, so it may run before the lists exist; the completion
		// notice is posted after both calls, once the lists are allocated.
		initPlayerInfo();
		ArrayListInit();
		NotificationCenter.DefaultCenter().PostNotification(this, "CreatePerfabDone");
	}
	
	/// <summary>
	/// Creates all eight lists empty; every list handler and the barrage queues read them without a
	/// null check.
	/// </summary>
	public virtual void ArrayListInit()
	{
		rankList = new global::System.Collections.ArrayList();
		attackList = new global::System.Collections.ArrayList();
		rewardList = new global::System.Collections.ArrayList();
		overPlayerList = new global::System.Collections.ArrayList();
		overGangList = new global::System.Collections.ArrayList();
		NoticeArrOne = new global::System.Collections.ArrayList();
		NoticeArrTwo = new global::System.Collections.ArrayList();
		NoticeArrThree = new global::System.Collections.ArrayList();
	}
	
	/// <summary>
	/// Refreshes the header from EventParam: power, gold and money as text, health and stamina as
	/// "value/max" text, plus two progress bars.
	/// </summary>
	public virtual void on_HxPlayer_Info(Notification e)
	{
        object obj = Reflect.field(e.data, "EventParam");
		float num = RuntimeServices.UnboxSingle(Reflect.field(obj, "Hp"));
		float num2 = RuntimeServices.UnboxSingle(Reflect.field(obj, "MaxHp"));
		float num3 = RuntimeServices.UnboxSingle(Reflect.field(obj, "Stamina"));
		float num4 = RuntimeServices.UnboxSingle(Reflect.field(obj, "MaxStamina"));
		// Boo's runtime addition with string.Empty turns the boxed field value into its text form.
		Viewer.CombatValue.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("总战力:", Reflect.field(obj, "Power")), string.Empty);
		Viewer.DiamonNum.text = RuntimeServices.op_Addition(Reflect.field(obj, "Gold"), string.Empty);
		Viewer.MoneyNum.text = RuntimeServices.op_Addition(Reflect.field(obj, "Money"), string.Empty);
		Viewer.MyHealth.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(Reflect.field(obj, "Hp"), "/"), Reflect.field(obj, "MaxHp"));
		Viewer.MyStrength.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(Reflect.field(obj, "Stamina"), "/"), Reflect.field(obj, "MaxStamina"));
		// Bar widths come from UtilTools.getBarScaleData with 184 as the full width; both bars
		// keep a fixed height of 9.
		Viewer.MyHealthProgress.SetDimensions(UtilTools.getBarScaleData(num, num2, 184), 9);
		Viewer.MyStrengthProgress.SetDimensions(UtilTools.getBarScaleData(num3, num4, 184), 9);
	}
	
	/// <summary>
	/// Builds one event dictionary with a fixed type, node and source, lets the branch matching the
	/// button name fill EventThingsName and EventParam, and posts it at the end. Branches that
	/// return early post nothing.
	/// </summary>
	public virtual void on_click(MVCPassObject _v)
	{
        haxe.lang.DynamicObject dictObj = new haxe.lang.DynamicObject ();
        Reflect.setField (dictObj, "EventType", "click");
        Reflect.setField (dictObj, "EventNode", "GangFight");
        Reflect.setField (dictObj, "EventFrom", "UIGangFight");
        if (_v.name == "ReturnGang")
		{
			// Outside phase 4 the return button quits directly. In phase 4 it only opens the
			// confirmation panel, and ComfirmExitBtn then sends the quit.
			if (GangFightState != 4)
			{
                Reflect.setField(dictObj, "EventThingsName", "quit");
                Reflect.setField(dictObj, "EventParam", null);
			}
			if (GangFightState == 4)
			{
				Viewer.ComfirmExitPanel.gameObject.SetActive(true);
				return;
			}
		}
		if (_v.name == "ComfirmExitBtn")
		{
            Reflect.setField(dictObj, "EventThingsName", "quit");
            Reflect.setField(dictObj, "EventParam", null);
		}
		// Asks the main side to open the wall's fight list; the list itself arrives later as
		// "refreshFightList".
		if (_v.name == "FightListBtn")
		{
            Reflect.setField(dictObj, "EventThingsName", "clickWall");
            Reflect.setField(dictObj, "EventParam", null);
		}
		if (_v.name == "BattleInfoBtn")
		{
			Viewer.BattleInfoPanel.SetActive(true);
            Reflect.setField(dictObj, "EventThingsName", "record");
            // Opening the battle info panel always requests tab 1, and BattleInfoState follows it.
            Reflect.setField(dictObj, "EventParam", (int)1);
			BattleInfoState = 1;
		}
		// The three ranking tabs share one column label and three sprites; EventParam 1, 2 or 3
		// selects the ranking. Old rows are destroyed before the request, so no stale rows stay on
		// screen while the reply is pending.
		if (_v.name == "MyGangList")
		{
			Viewer.PlayerOrGang.text = "玩家名称";
			Viewer.MyGangBtnSprite.spriteName = ListBtnLight;
			Viewer.PlayerBtnSprite.spriteName = ListBtnDark;
			Viewer.GangBtnSprite.spriteName = ListBtnDark;
			destroyRankList();
            Reflect.setField(dictObj, "EventThingsName", "ranking");
            Reflect.setField(dictObj, "EventParam", (int)1);
		}
		if (_v.name == "PlayerList")
		{
			Viewer.PlayerOrGang.text = "玩家名称";
			Viewer.MyGangBtnSprite.spriteName = ListBtnDark;
			Viewer.PlayerBtnSprite.spriteName = ListBtnLight;
			Viewer.GangBtnSprite.spriteName = ListBtnDark;
			destroyRankList();
            Reflect.setField(dictObj, "EventThingsName", "ranking");
            Reflect.setField(dictObj, "EventParam", (int)2);
		}
		if (_v.name == "GangRangList")
		{
			Viewer.PlayerOrGang.text = "联盟名称";
			Viewer.MyGangBtnSprite.spriteName = ListBtnDark;
			Viewer.PlayerBtnSprite.spriteName = ListBtnDark;
			Viewer.GangBtnSprite.spriteName = ListBtnLight;
			destroyRankList();
            Reflect.setField(dictObj, "EventThingsName", "ranking");
            Reflect.setField(dictObj, "EventParam", (int)3);
		}
		if (_v.name == "ReliveBtn")
		{
            Reflect.setField(dictObj, "EventThingsName", "relive");
            Reflect.setField(dictObj, "EventParam", null);
		}
		// During phase 3 this button sends quit; in any other phase it only hides the ready panel
		// and posts nothing.
		if (_v.name == "ReadyExitBtn")
		{
			if (GangFightState == 3)
			{
                Reflect.setField(dictObj, "EventThingsName", "quit");
                Reflect.setField(dictObj, "EventParam", null);
			}
			else
			{
				Viewer.ReadyPanel.SetActive(false);
				return;
			}
		}
		// Hides the enemy list locally and also tells the main side with "hideFightList".
		if (_v.name == "EnemyPanelHide")
		{
			Viewer.EnemyListPanel.gameObject.SetActive(false);
            Reflect.setField(dictObj, "EventThingsName", "hideFightList");
            Reflect.setField(dictObj, "EventParam", null);
		}
		// The "self" record tab is 2 and the "all" tab is 1. Clicking the tab already shown
		// returns without posting, so no duplicate record request goes out.
		if (_v.name == "BattleInfoSelf")
		{
			if (BattleInfoState == 2)
			{
                return;
			}
            Reflect.setField(dictObj, "EventThingsName", "record");
            Reflect.setField(dictObj, "EventParam", 2);
			BattleInfoState = 2;
		}
		if (_v.name == "BattleInfoAll")
		{
			if (BattleInfoState == 1)
			{
				return;
			}
            Reflect.setField(dictObj, "EventThingsName", "record");
            Reflect.setField(dictObj, "EventParam", 1);
			BattleInfoState = 1;
		}
		// Closes the reward panel locally and reports "hideAwordList".
		if (_v.name == "RewardHideBtn")
		{
			Viewer.RewardPanel.gameObject.SetActive(false);
            Reflect.setField(dictObj, "EventThingsName", "hideAwordList");
            Reflect.setField(dictObj, "EventParam", null);
		}
        // Reached by every on_click name that did not return early.
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dictObj);
	}
	
	/// <summary>
	/// Handles buttons that need no GangFight event; only ChatBtn posts, and it targets the
	/// Chat_Page node with WIN_ID.CHAT_PAGE as its parameter.
	/// </summary>
	public virtual void on_simple_click(MVCPassObject _v)
	{
        haxe.lang.DynamicObject newObject = new haxe.lang.DynamicObject ();
		if (_v.name == "ChatBtn")
		{
            Reflect.setField(newObject, "EventType", "click");
            Reflect.setField(newObject, "EventNode", "Chat_Page");
            Reflect.setField(newObject, "EventFrom", "UIChat_Page");
			
            Reflect.setField(newObject, "EventThingsName", "Show");
            Reflect.setField(newObject, "EventParam", WIN_ID.CHAT_PAGE);
			
            NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", newObject);
		}
		if (_v.name == "ComfirmCancleBtn")
		{
			Viewer.ComfirmExitPanel.SetActive(false);
		}
		if (_v.name == "IntroBtn")
		{
			Viewer.IntroPanel.gameObject.SetActive(true);
		}
		if (_v.name == "IntroHideBtn")
		{
			Viewer.IntroPanel.gameObject.SetActive(false);
		}
		// In phase 3 the ready panel stays open on join, and the countDown branch also disables
		// the button's UIButton during that phase.
		if (_v.name == "ReadyJoinBtn" && GangFightState != 3)
		{
			Viewer.ReadyPanel.SetActive(false);
		}
		if (_v.name == "OverHideBtn")
		{
			Viewer.OverPanel.gameObject.SetActive(false);
		}
		if (_v.name == "BattleInfoHide")
		{
			Viewer.BattleInfoPanel.gameObject.SetActive(false);
		}
		if (_v.name == "OverComfirm")
		{
			Viewer.OverPanel.gameObject.SetActive(false);
		}
	}
	
	/// <summary>
	/// Calls ControlBase.Destroy on each of the four scratch row references that is set; the null
	/// tests use Boo's EqualityOperator.
	/// </summary>
	public virtual void Destroy()
	{
		if (!RuntimeServices.EqualityOperator(c_item, null))
		{
			((ControlBase)c_item).Destroy();
		}
		if (!RuntimeServices.EqualityOperator(c_enemy_item, null))
		{
			((ControlBase)c_enemy_item).Destroy();
		}
		if (!RuntimeServices.EqualityOperator(c_reward_item, null))
		{
			((ControlBase)c_reward_item).Destroy();
		}
		if (!RuntimeServices.EqualityOperator(c_result_item, null))
		{
			((ControlBase)c_result_item).Destroy();
		}
	}
	
	/// <summary>
	/// Central dispatcher for battle updates. It first adopts any new "state" value and refreshes
	/// the phase text, then branches on EventThingsName. In most branches EventParam is a record
	/// read with Reflect.field. In refreshScore, gangBoxRefresh, recordInfo and Barrage it is used
	/// directly as a value, and in ranking and refreshFightList it is an array.
	/// </summary>
	public virtual void on_GangFight_Info(Notification e)
	{
		// The join button's sprite and UIButton are fetched up front for the countDown branch.
		UISprite component = Viewer.ReadyJoinBtn.transform.GetComponent<UISprite>();
		UIButton component2 = Viewer.ReadyJoinBtn.transform.GetComponent<UIButton>();
        object obj = Reflect.field(e.data, "EventParam");
        int i = default(int);
        int j = default(int);
        // Checked before the branch for every message type, so any message carrying a changed
        // state also updates the label. EqualityOperator compares the int field with the boxed
        // value by value.
        if (!RuntimeServices.EqualityOperator(Reflect.field(obj, "state"), null) && !RuntimeServices.EqualityOperator(GangFightState, Reflect.field(obj, "state")))
		{
			GangFightState = RuntimeServices.UnboxInt32(Reflect.field(obj, "state"));
			changeStateText();
		}
        object i2 = Reflect.field(e.data, "EventThingsName");
        if (RuntimeServices.EqualityOperator(i2, "init"))
		{
            // Records the gang and the side; a true "Side" marks a defender and picks the defender
            // texts and icon, otherwise the attacker ones.
            MyGangName = (string)RuntimeServices.Coerce(Reflect.field(obj, "Tong"), typeof(string));
            IsDefender = RuntimeServices.UnboxBoolean(Reflect.field(obj, "Side"));
            if (RuntimeServices.ToBool(Reflect.field(obj, "Side")))
			{
				Viewer.EnemyCampState.text = "您现在是:[00ff00]防守方[ffffff]，请点击列表防御敌人";
				Viewer.DefenderIcon.gameObject.SetActive(true);
				Viewer.AttackIcon.gameObject.SetActive(false);
			}
			else
			{
				Viewer.EnemyCampState.text = "您现在是:[00ff00]进攻方[ffffff]，请点击列表攻击敌人";
				Viewer.DefenderIcon.gameObject.SetActive(false);
				Viewer.AttackIcon.gameObject.SetActive(true);
			}
            // DefenderName is optional; when it is absent both name labels keep their previous
            // text.
            if (!RuntimeServices.EqualityOperator(Reflect.field(obj, "DefenderName"), null))
			{
                Viewer.DefenderName.text = RuntimeServices.op_Addition("当前守方联盟:", RuntimeServices.op_Addition(Reflect.field(obj, "DefenderName"), string.Empty));
                Viewer.GangName.text = RuntimeServices.op_Addition("当前防守方:", RuntimeServices.op_Addition(Reflect.field(obj, "DefenderName"), string.Empty));
			}
			if (IsDefender)
			{
				Viewer.FightListText.text = "点击开始防守";
			}
			else
			{
				Viewer.FightListText.text = "点击开始进攻";
			}
		}
        else if (RuntimeServices.EqualityOperator(i2, "readyPanel"))
		{
			Viewer.ReadyPanel.SetActive(true);
		}
        else if (RuntimeServices.EqualityOperator(i2, "countDown"))
		{
            // Reads the phase from this message itself. Phase 3 tints the join button blue,
            // disables its clicks and shows the time on both timers. Phase 4 restores white,
            // re-enables it and zeroes the ready timer. Phase 5 drives the pre-fight and hand-out
            // timers.
            if (RuntimeServices.EqualityOperator(Reflect.field(obj, "state"), 3))
			{
				component.color = UnityEngine.Color.blue;
				component2.enabled = false;
                Viewer.ReadyTime.text = RuntimeServices.op_Addition(Reflect.field(obj, "time"), string.Empty);
                Viewer.BoforFightTime.text = RuntimeServices.op_Addition(Reflect.field(obj, "time"), string.Empty);
			}
            else if (RuntimeServices.EqualityOperator(Reflect.field(obj, "state"), 4))
			{
				component.color = UnityEngine.Color.white;
				Viewer.ReadyTime.text = "00:00:00";
				component2.enabled = true;
                Viewer.BoforFightTime.text = RuntimeServices.op_Addition(Reflect.field(obj, "time"), string.Empty);
			}
            else if (RuntimeServices.EqualityOperator(Reflect.field(obj, "state"), 5))
			{
                Viewer.BoforFightTime.text = RuntimeServices.op_Addition(Reflect.field(obj, "time"), string.Empty);
                Viewer.OutGiveTime.text = RuntimeServices.op_Addition(Reflect.field(obj, "time"), string.Empty);
			}
		}
        else if (RuntimeServices.EqualityOperator(i2, "refreshScore"))
		{
            Viewer.MyFraction.text = RuntimeServices.op_Addition("我的积分:", Reflect.field(e.data, "EventParam"));
		}
        else if (RuntimeServices.EqualityOperator(i2, "ranking"))
		{
            // The array length is read once; old rows are destroyed and the list cleared before
            // one row is built per element, and then the scroll view is moved back to its start.
            int length = HxArray.getLength((Array)RuntimeServices.Coerce(obj, typeof(Array)));
			if (rankList.Count > 0)
			{
				for (j = 0; j < rankList.Count; j++)
				{
					c_item = (rankList[j] as C_GangFightItem);
					((ControlBase)c_item).Destroy();
				}
			}
			rankList.Clear();
			for (i = 0; i < length; i++)
			{
                object rankInfo = HxArray.getChildByIndex((Array)RuntimeServices.Coerce(obj, typeof(Array)), i);
				initRankList(rankInfo, i);
			}
			UIScrollView component3 = Viewer.ScrollView.transform.GetComponent<UIScrollView>();
			component3.ResetPosition();
		}
		else if (RuntimeServices.EqualityOperator(i2, "refreshRanking"))
		{
			return;
		}
        else if (RuntimeServices.EqualityOperator(i2, "refreshWallHp"))
		{
            // CurrentWall selects the scene. "out" shows the ship and shifts the fight-list icon
            // to x -138, and "inner" shows the island with the icon at x 0. "end" picks the art
            // from OutState and hides both the enemy list and the icon.
            if (RuntimeServices.EqualityOperator(Reflect.field(obj, "CurrentWall"), "out"))
			{
				WallState = "out";
				Viewer.BattlefieldName.text = "海岛保卫号";
				Viewer.Island.gameObject.SetActive(false);
				Viewer.Ship.gameObject.SetActive(true);
				Viewer.FightListIcon.transform.localPosition = new UnityEngine.Vector3(-138f, 124f, 0f);
			}
            if (RuntimeServices.EqualityOperator(Reflect.field(obj, "CurrentWall"), "inner"))
			{
				WallState = "inner";
				Viewer.BattlefieldName.text = "海岛";
				Viewer.Island.gameObject.SetActive(true);
				Viewer.Ship.gameObject.SetActive(false);
				Viewer.FightListIcon.transform.localPosition = new UnityEngine.Vector3(0f, 124f, 0f);
			}
            if (RuntimeServices.EqualityOperator(Reflect.field(obj, "CurrentWall"), "end"))
			{
				WallState = "end";
                if (RuntimeServices.ToBool(Reflect.field(obj, "OutState")))
				{
					Viewer.Island.SetActive(true);
					Viewer.Ship.SetActive(false);
				}
				else
				{
					Viewer.Ship.SetActive(true);
					Viewer.Island.SetActive(false);
				}
				Viewer.EnemyListPanel.gameObject.SetActive(false);
				Viewer.FightListIcon.gameObject.SetActive(false);
			}
			
            // The health text and bar are updated whatever CurrentWall held; the bar uses a full
            // width of 514 and a height of 10.
            BossMax = RuntimeServices.UnboxInt32(Reflect.field(obj, "MaxHp"));
            BossNow = RuntimeServices.UnboxInt32(Reflect.field(obj, "NowHp"));
            Viewer.BossHealth.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(Reflect.field(obj, "NowHp"), "/"), Reflect.field(obj, "MaxHp"));
			Viewer.BossHealthProgress.SetDimensions(UtilTools.getBarScaleData(BossNow, BossMax, 514), 10);
		}
        else if (RuntimeServices.EqualityOperator(i2, "hideRelive"))
		{
			Viewer.RelivePanel.gameObject.SetActive(false);
		}
        else if (RuntimeServices.EqualityOperator(i2, "collingTime"))
		{
			// On death the relive panel opens and the enemy list closes, both locally and through
			// a "hideFightList" event. The cooldown time and diamond price are shown as text.
			Viewer.RelivePanel.gameObject.SetActive(true);
			Viewer.EnemyListPanel.gameObject.SetActive(false);
			hideEnemyListByDie();
            Viewer.ReliveCooling.text = RuntimeServices.op_Addition("复活冷却时间:", Reflect.field(obj, "time"));
            Viewer.RelivePay.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("立即复活需要:", Reflect.field(obj, "gold")), "钻石");
		}
        else if (RuntimeServices.EqualityOperator(i2, "refreshFightList"))
		{
			Viewer.EnemyListPanel.gameObject.SetActive(true);
            // RobotOnly is set before any row is built because initAttackList reads it for row 0;
            // for example, a list of 1 entry gives true and a list of 3 gives false.
            int length = HxArray.getLength((Array)RuntimeServices.Coerce(obj, typeof(Array)));
			if (length > 1)
			{
				RobotOnly = false;
			}
			else
			{
				RobotOnly = true;
			}
			if (attackList.Count > 0)
			{
				for (j = 0; j < attackList.Count; j++)
				{
					c_enemy_item = (attackList[j] as C_GangEnemyItem);
					((ControlBase)c_enemy_item).Destroy();
				}
			}
			attackList.Clear();
			for (i = 0; i < length; i++)
			{
                object attackInfo = HxArray.getChildByIndex((Array)RuntimeServices.Coerce(obj, typeof(Array)), i);
				initAttackList(attackInfo, i);
			}
		}
        else if (RuntimeServices.EqualityOperator(i2, "gangBox"))
		{
			// Other overlays are closed first. The gangList field may be null, in which case the
			// reward list is only emptied.
			closePanels();
			Viewer.RewardPanel.gameObject.SetActive(true);
            Viewer.BoxRemainNum.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("剩余宝箱数量", Reflect.field(obj, "count")), string.Empty);
			object obj2 = Reflect.field(obj, "gangList");
			// The length is read inside the guarded block, where the loop actually uses it.
			int length2 = default(int);
			if (rewardList.Count > 0)
			{
				for (j = 0; j < rewardList.Count; j++)
				{
					c_reward_item = (rewardList[j] as C_GangFightRewardItem);
					((ControlBase)c_reward_item).Destroy();
				}
			}
			rewardList.Clear();
            if (!RuntimeServices.EqualityOperator(obj2, null))
			{
				length2 = HxArray.getLength((Array)RuntimeServices.Coerce(obj2, typeof(Array)));
				for (i = 0; i < length2; i++)
				{
                    object rewardItemInfo = HxArray.getChildByIndex((Array)RuntimeServices.Coerce(obj2, typeof(Array)), i);
					initRewardItem(rewardItemInfo, i);
				}
			}
		}
        else if (RuntimeServices.EqualityOperator(i2, "gangBoxRefresh"))
		{
            // Here EventParam itself is the remaining box count, not a record.
            Viewer.BoxRemainNum.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("剩余宝箱数量", obj), string.Empty);
		}
        else if (RuntimeServices.EqualityOperator(i2, "endPanel"))
		{
			// Fills the result texts, chooses the outcome word from "success", and rebuilds both
			// result lists. In each loop the length is evaluated again on every iteration, and a
			// null list leaves that side empty.
			closePanels();
			Viewer.OverPanel.SetActive(true);
            Viewer.OverPlayerReward.text = RuntimeServices.op_Addition(Reflect.field(obj, "rewardInfo"), string.Empty);
            Viewer.OverPlayerIntegral.text = RuntimeServices.op_Addition(Reflect.field(obj, "playerDamage"), string.Empty);
            if (RuntimeServices.ToBool(Reflect.field(obj, "success")))
			{
				Viewer.OverResult.text = "成功";
			}
			else
			{
				Viewer.OverResult.text = "失败";
			}
            Viewer.OverWinner.text = RuntimeServices.op_Addition(Reflect.field(obj, "topInfo"), string.Empty);
            object i3 = Reflect.field(obj, "playerList");
            object i4 = Reflect.field(obj, "gangList");
			if (overPlayerList.Count > 0)
			{
				destroyOverPlayerList();
			}
			if (overGangList.Count > 0)
			{
				destroyOverGangList();
			}
			if (!RuntimeServices.EqualityOperator(i3, null))
			{
				for (j = 0; j < HxArray.getLength((Array)RuntimeServices.Coerce(i3, typeof(Array))); j++)
				{
					initOverPlayerList(HxArray.getChildByIndex((Array)RuntimeServices.Coerce(i3, typeof(Array)), j), j);
				}
			}
			if (!RuntimeServices.EqualityOperator(i4, null))
			{
				for (j = 0; j < HxArray.getLength((Array)RuntimeServices.Coerce(i4, typeof(Array))); j++)
				{
					initOverGangList(HxArray.getChildByIndex((Array)RuntimeServices.Coerce(i4, typeof(Array)), j), j);
				}
			}
		}
        else if (RuntimeServices.EqualityOperator(i2, "recordInfo"))
		{
			// A null record leaves the previous text in place.
			if (!RuntimeServices.EqualityOperator(obj, null))
			{
				Viewer.BattleInfo.text = RuntimeServices.op_Addition(obj, string.Empty);
			}
		}
        else if (RuntimeServices.EqualityOperator(i2, "hide"))
		{
            // Leaves the battle screen by asking for the main core to be shown and for a switch to
            // the first page.
            NotificationCenter.DefaultCenter().PostNotification(this, "show_hide_maincore", true);
			NotificationCenter.DefaultCenter().PostNotification(this, "SwitchState", WIN_ID.FIRST_PAGE);
		}
        else if (RuntimeServices.EqualityOperator(i2, "Barrage"))
		{
            // Rotates lanes per message: the first goes to lane one, the second to lane two, the
            // third to lane three, and the fourth back to lane one. A busy lane queues the text
            // rather than dropping it.
            if (Cycling == 0)
			{
                flyTextOne(RuntimeServices.op_Addition(obj, string.Empty));
				Cycling = 1;
			}
            else if (Cycling == 1)
			{
                flyTextTwo(RuntimeServices.op_Addition(obj, string.Empty));
				Cycling = 2;
			}
            else if (Cycling == 2)
			{
                flyTextThree(RuntimeServices.op_Addition(obj, string.Empty));
				Cycling = 0;
			}
		}
	}
	
	/// <summary>
	/// Queues the text for lane one and tries to start it; if the lane is busy, it waits until the
	/// running tween finishes.
	/// </summary>
	public virtual void flyTextOne(object flyTextInfo)
	{
		string item = RuntimeServices.op_Addition(flyTextInfo, string.Empty);
		NoticeArrOne.Add(item);
		showNoticeOne();
	}
	
	public virtual void flyTextTwo(object flyTextInfo)
	{
		string item = RuntimeServices.op_Addition(flyTextInfo, string.Empty);
		NoticeArrTwo.Add(item);
		showNoticeTwo();
	}
	
	public virtual void flyTextThree(object flyTextInfo)
	{
		string item = RuntimeServices.op_Addition(flyTextInfo, string.Empty);
		NoticeArrThree.Add(item);
		showNoticeThree();
	}
	
	/// <summary>
	/// Starts the next queued text only when lane one is idle. It places the label at x 333 and
	/// tweens it to x = -333 - width, so the text fully leaves the left edge, at 120 units per
	/// second. For example, width 200 gives a target of -533, a distance of 866 and about 7.2 s;
	/// this duration replaces the 2 s passed to Begin.
	/// </summary>
	private void showNoticeOne()
	{
		if (isCanFlyOne && NoticeArrOne.Count > 0)
		{
			isCanFlyOne = false;
			Viewer.FlyNoticeTextOne.transform.localPosition = new UnityEngine.Vector3(333f, 255f, 0f);
			Viewer.FlyNoticeTextOne.text = (string)RuntimeServices.Coerce(NoticeArrOne[0], typeof(string));
			NoticeArrOne.RemoveAt(0);
			int num = -333 - Viewer.FlyNoticeTextOne.width;
			TweenPosition tweenPosition = TweenPosition.Begin(Viewer.FlyNoticeTextOne.gameObject, 2f, new UnityEngine.Vector3(num, 255f, 0f));
			tweenPosition.duration = UnityEngine.Mathf.Abs(num - 333) / 120f;
			// EventDelegate.Set replaces any earlier finish callback, so each tween triggers
			// exactly one flyFinishedOne.
			EventDelegate.Set(((UITweener)tweenPosition).onFinished, new EventDelegate.Callback(flyFinishedOne));
		}
	}
	
	/// <summary>
	/// Same pattern as lane one, but at y 225 and 105 units per second; width 200 gives 866 / 105,
	/// about 8.2 s.
	/// </summary>
	private void showNoticeTwo()
	{
		if (isCanFlyTwo && NoticeArrTwo.Count > 0)
		{
			isCanFlyTwo = false;
			Viewer.FlyNoticeTextTwo.transform.localPosition = new UnityEngine.Vector3(333f, 225f, 0f);
			Viewer.FlyNoticeTextTwo.text = (string)RuntimeServices.Coerce(NoticeArrTwo[0], typeof(string));
			NoticeArrTwo.RemoveAt(0);
			int num = -333 - Viewer.FlyNoticeTextTwo.width;
			TweenPosition tweenPosition = TweenPosition.Begin(Viewer.FlyNoticeTextTwo.gameObject, 2f, new UnityEngine.Vector3(num, 225f, 0f));
			tweenPosition.duration = UnityEngine.Mathf.Abs(num - 333) / 105f;
			EventDelegate.Set(((UITweener)tweenPosition).onFinished, new EventDelegate.Callback(flyFinishedTwo));
		}
	}
	
	/// <summary>
	/// Same pattern again, at y 195 and 90 units per second; width 200 gives 866 / 90, about 9.6 s.
	/// </summary>
	private void showNoticeThree()
	{
		if (isCanFlyThree && NoticeArrThree.Count > 0)
		{
			isCanFlyThree = false;
			Viewer.FlyNoticeTextThree.transform.localPosition = new UnityEngine.Vector3(333f, 195f, 0f);
			Viewer.FlyNoticeTextThree.text = (string)RuntimeServices.Coerce(NoticeArrThree[0], typeof(string));
			NoticeArrThree.RemoveAt(0);
			int num = -333 - Viewer.FlyNoticeTextThree.width;
			TweenPosition tweenPosition = TweenPosition.Begin(Viewer.FlyNoticeTextThree.gameObject, 2f, new UnityEngine.Vector3(num, 195f, 0f));
			tweenPosition.duration = UnityEngine.Mathf.Abs(num - 333) / 90f;
			EventDelegate.Set(((UITweener)tweenPosition).onFinished, new EventDelegate.Callback(flyFinishedThree));
		}
	}
	
	/// <summary>
	/// Marks lane one idle and starts its next queued text, so a lane keeps chaining until its
	/// queue is empty.
	/// </summary>
	public virtual void flyFinishedOne()
	{
		isCanFlyOne = true;
		showNoticeOne();
	}
	
	public virtual void flyFinishedTwo()
	{
		isCanFlyTwo = true;
		showNoticeTwo();
	}
	
	public virtual void flyFinishedThree()
	{
		isCanFlyThree = true;
		showNoticeThree();
	}
	
	/// <summary>
	/// Clones the ranking prefab at the origin and moves it under the scroll view. Because
	/// Transform.parent keeps world values, scale and local position are set afterwards. Rows step
	/// down 50 units: index 0 sits at y 70, index 1 at 20 and index 2 at -30.
	/// </summary>
	public virtual void initRankList(object rankInfo, int index)
	{
		UnityEngine.Transform val = null;
		val = (UnityEngine.Object.Instantiate(Viewer.FightRangItem, new UnityEngine.Vector3(0f, 0f, 0f), UnityEngine.Quaternion.identity) as UnityEngine.Transform);
		val.parent = Viewer.ScrollView;
		val.localScale = new UnityEngine.Vector3(1f, 1f, 1f);
		val.localPosition = new UnityEngine.Vector3(0f, (float)(70 - 50 * index), 0f);
		c_item = new C_GangFightItem();
		// The controller gets Msger, the cloned GameObject and this component's transform, then is
		// filled with the row data and its index.
		c_item.Build(Msger, ((UnityEngine.Component)val).gameObject, this.transform);
		c_item.SetPlayerInfo(rankInfo, index);
		rankList.Add(c_item);
	}
	
	/// <summary>
	/// Enemy rows start at y 150 and step down 50 units. Only row 0, and only for an attacker, gets
	/// SetButtonState with the current RobotOnly.
	/// </summary>
	public virtual void initAttackList(object attackInfo, int index)
	{
		UnityEngine.Transform val = null;
		val = (UnityEngine.Object.Instantiate(Viewer.EnemyListItem, new UnityEngine.Vector3(0f, 0f, 0f), UnityEngine.Quaternion.identity) as UnityEngine.Transform);
		val.parent = Viewer.EnemyScrollView;
		val.localScale = new UnityEngine.Vector3(1f, 1f, 1f);
		val.localPosition = new UnityEngine.Vector3(0f, (float)(150 - 50 * index), 0f);
		c_enemy_item = new C_GangEnemyItem();
		c_enemy_item.Build(Msger, ((UnityEngine.Component)val).gameObject, this.transform);
		c_enemy_item.SetEnemyInfo(attackInfo, index);
		if (index == 0 && !IsDefender)
		{
			c_enemy_item.SetButtonState(RobotOnly);
		}
		attackList.Add(c_enemy_item);
	}
	
	/// <summary>
	/// Reward rows sit at x -9 and step down 57 units: y 137, then 80, then 23.
	/// </summary>
	public virtual void initRewardItem(object rewardItemInfo, int index)
	{
		UnityEngine.Transform val = null;
		val = (UnityEngine.Object.Instantiate(Viewer.RewardItem, new UnityEngine.Vector3(0f, 0f, 0f), UnityEngine.Quaternion.identity) as UnityEngine.Transform);
		val.parent = Viewer.RewardScroll;
		val.localScale = new UnityEngine.Vector3(1f, 1f, 1f);
		val.localPosition = new UnityEngine.Vector3(-9f, (float)(137 - 57 * index), 0f);
		c_reward_item = new C_GangFightRewardItem();
		c_reward_item.Build(Msger, ((UnityEngine.Component)val).gameObject, this.transform);
		c_reward_item.SetRewardInfo(rewardItemInfo, index);
		rewardList.Add(c_reward_item);
	}
	
	/// <summary>
	/// Both result lists clone OverRankItem and use 35-unit steps; this one starts at y 47.7 under
	/// OverDeScroll, and the gang list starts at 42.6 under OverAtScroll.
	/// </summary>
	public virtual void initOverPlayerList(object overItemInfo, int index)
	{
		UnityEngine.Transform val = null;
		val = (UnityEngine.Object.Instantiate(Viewer.OverRankItem, new UnityEngine.Vector3(0f, 0f, 0f), UnityEngine.Quaternion.identity) as UnityEngine.Transform);
		val.parent = Viewer.OverDeScroll;
		val.localScale = new UnityEngine.Vector3(1f, 1f, 1f);
        val.localPosition = new UnityEngine.Vector3(-5.1f, 47.7f - 35 * index, 0f);
		c_result_item = new C_GangOverItem();
		c_result_item.Build(Msger, ((UnityEngine.Component)val).gameObject, this.transform);
		c_result_item.SetOverInfo(overItemInfo, index);
		overPlayerList.Add(c_result_item);
	}
	
	public virtual void initOverGangList(object overItemInfo, int index)
	{
		UnityEngine.Transform val = null;
		val = (UnityEngine.Object.Instantiate(Viewer.OverRankItem, new UnityEngine.Vector3(0f, 0f, 0f), UnityEngine.Quaternion.identity) as UnityEngine.Transform);
		val.parent = Viewer.OverAtScroll;
		val.localScale = new UnityEngine.Vector3(1f, 1f, 1f);
        val.localPosition = new UnityEngine.Vector3(-5.1f, 42.6f - 35 * index, 0f);
		c_result_item = new C_GangOverItem();
		c_result_item.Build(Msger, ((UnityEngine.Component)val).gameObject, this.transform);
		c_result_item.SetOverInfo(overItemInfo, index);
		overGangList.Add(c_result_item);
	}
	
	/// <summary>
	/// Maps phases 3 to 6 to their label text; any other value leaves the label unchanged.
	/// </summary>
	public virtual void changeStateText()
	{
		if (GangFightState == 3)
		{
			Viewer.StateLabel.text = "联盟战准备开始倒计时";
		}
		if (GangFightState == 4)
		{
			Viewer.StateLabel.text = "联盟战结束倒计时";
		}
		if (GangFightState == 5)
		{
			Viewer.StateLabel.text = "宝箱发放时间倒计时";
		}
		if (GangFightState == 6)
		{
			Viewer.StateLabel.text = "联盟战已结束";
		}
	}
	
	/// <summary>
	/// Observer for Msger's "enemy_panel_hide"; it hides the enemy list locally without posting any
	/// event.
	/// </summary>
	public virtual void enemy_panel_hide(Notification e)
	{
		Viewer.EnemyListPanel.gameObject.SetActive(false);
	}
	
	/// <summary>
	/// Seeds power, gold and copper from the global sources at startup; later on_HxPlayer_Info
	/// messages overwrite these labels.
	/// </summary>
	public virtual void initPlayerInfo()
	{
		Viewer.CombatValue.text = RuntimeServices.op_Addition("总战力:", HxAdventure.instance().GetFightPower());
		Viewer.DiamonNum.text = RuntimeServices.op_Addition(string.Empty, UtilTools.GetUserGold());
		Viewer.MoneyNum.text = RuntimeServices.op_Addition(string.Empty, UtilTools.GetUserCopper());
	}
	
	/// <summary>
	/// Destroys every ranking row and empties the list, so a fresh ranking reply starts from zero
	/// rows.
	/// </summary>
	public virtual void destroyRankList()
	{
		int num = 0;
		if (rankList.Count > 0)
		{
			for (num = 0; num < rankList.Count; num++)
			{
				c_item = (rankList[num] as C_GangFightItem);
				((ControlBase)c_item).Destroy();
			}
		}
		rankList.Clear();
	}
	
	/// <summary>
	/// Calls ControlBase.Destroy on each enemy row held in attackList.
	/// </summary>
	public virtual void destroyAttackList()
	{
		int num = 0;
		if (attackList.Count > 0)
		{
			for (num = 0; num < attackList.Count; num++)
			{
				c_enemy_item = (attackList[num] as C_GangEnemyItem);
				((ControlBase)c_enemy_item).Destroy();
			}
		}
	}
	
	/// <summary>
	/// Calls ControlBase.Destroy on each reward row held in rewardList.
	/// </summary>
	public virtual void destroyRewardList()
	{
		int num = 0;
		if (rewardList.Count > 0)
		{
			for (num = 0; num < rewardList.Count; num++)
			{
				c_reward_item = (rewardList[num] as C_GangFightRewardItem);
				((ControlBase)c_reward_item).Destroy();
			}
		}
	}
	
	/// <summary>
	/// Needs no Count guard, because the loop does not run on an empty list; the list is cleared
	/// afterwards.
	/// </summary>
	public virtual void destroyOverPlayerList()
	{
		int num = default(int);
		for (num = 0; num < overPlayerList.Count; num++)
		{
			c_result_item = (overPlayerList[num] as C_GangOverItem);
			((ControlBase)c_result_item).Destroy();
		}
		overPlayerList.Clear();
	}
	
	public virtual void destroyOverGangList()
	{
		int num = default(int);
		for (num = 0; num < overGangList.Count; num++)
		{
			c_result_item = (overGangList[num] as C_GangOverItem);
			((ControlBase)c_result_item).Destroy();
		}
		overGangList.Clear();
	}
	
	/// <summary>
	/// Hides the five overlay panels so that the reward or result panel opened next does not stack
	/// on top of them.
	/// </summary>
	public virtual void closePanels()
	{
		Viewer.RelivePanel.SetActive(false);
		Viewer.IntroPanel.SetActive(false);
		Viewer.ComfirmExitPanel.SetActive(false);
		Viewer.EnemyListPanel.SetActive(false);
		Viewer.BattleInfoPanel.SetActive(false);
	}
	
	/// <summary>
	/// Sends the same "hideFightList" event as the EnemyPanelHide click; it is used when the death
	/// cooldown starts.
	/// </summary>
	public virtual void hideEnemyListByDie()
	{
        haxe.lang.DynamicObject dictObj = new haxe.lang.DynamicObject ();
        Reflect.setField (dictObj, "EventType", "click");
        Reflect.setField (dictObj, "EventNode", "GangFight");
        Reflect.setField (dictObj, "EventFrom", "UIGangFight");
        Reflect.setField (dictObj, "EventThingsName", "hideFightList");
        Reflect.setField (dictObj, "EventParam", null);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dictObj);
	}
    
    /// <summary>
    /// Acts only on "Flash" messages, passing the WinId and Flash fields from EventParam to
    /// setFlash.
    /// </summary>
    private void on_HxGameMenuFlash(Notification e)
    {
        string winStr = (string)RuntimeServices.Coerce(Reflect.field(e.data, "EventThingsName"), typeof(string));
        haxe.lang.DynamicObject dictObj2 = (haxe.lang.DynamicObject)RuntimeServices.Coerce(Reflect.field(e.data, "EventParam"), typeof(haxe.lang.DynamicObject));
        if (winStr == "Flash")
        {
            setFlash(RuntimeServices.UnboxInt32(Reflect.field(dictObj2, "WinId")), RuntimeServices.UnboxBoolean(Reflect.field(dictObj2, "Flash")));
        }
    }
    /// <summary>
    /// Only window id 46 is handled, by switching Viewer.ChatEffect on or off; every other id is
    /// ignored.
    /// </summary>
    private void setFlash(int _winId, bool _active)
    {
        switch (_winId)
        {
	        case 46:
		        Viewer.ChatEffect.SetActive(_active);
	            break;
        }
    }
}
