/*
 * Drives the pre-battle lineup panel over the shared NotificationCenter: incoming messages fill
 * the V_BattlePrepare view with both sides' hero heads, power texts and tips, and clicks are
 * turned into "main_on_event" payloads. Three message handlers set currentScence to 1, 2 or 3 when
 * their init message arrives. on_click later reads that field to choose EventNode and EventFrom,
 * so the init message has to arrive before a click carries routing. Fight, close and confirm
 * payloads carry the current lineup, which getLineupPos reads back from the heads placed by
 * setHead. A "Hide" message on any of the three channels asks for the window to be destroyed and
 * drops the Start-time observers.
 */
using System;
using haxe.lang;
using UnityEngine;

[Serializable]
public class M_BattlePrepare : MonoBehaviour
{

	public V_BattlePrepare Viewer;

	public NotificationCenter Msger;

	/// <summary>
	/// Set to 1 by the Before_Battle_Prepare_PageInfoInit message, to 2 by HeroArrayPageInfoInit
	/// and to 3 by the strength Init message. While it is still 0, on_click posts a payload with no
	/// EventNode or EventFrom.
	/// </summary>
	private int currentScence;

	public M_BattlePrepare() 
	{
	}

	public virtual void  Awake()
	{
		// The guide observers are added in Awake, ahead of the ones in Start, and
		// RemoveEventListener does not take them off.
		NotificationCenter.DefaultCenter().AddObserver(this, "getGuidePos");
		NotificationCenter.DefaultCenter().AddObserver(this, "GuideClick");
	}

	private void  getGuidePos(Notification e)
	{
		// The unboxing cast needs "type" to hold a boxed int. Only guide type 9 concerns this
		// panel, and it points the guide at the fight button.
		int guideType = (int) (Reflect.field(e.data, "type"));
		if (guideType == 9)
		{
			NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", Viewer.FightBtn.transform.position);
		}
	}

	private void  GuideClick(Notification e)
	{
		int guideType = (int) (Reflect.field(e.data, "type"));
		if (guideType == 9)
		{
			// Goes through the same on_click path as a real press, so the scene-dependent routing
			// applies to guided clicks too.
			this.on_click(new MVCPassObject(Viewer.FightBtn, "fight"));
		}
	}

	public virtual void  Start()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxBattle_Array_Before_Battle_Prepare");
		NotificationCenter.DefaultCenter().AddObserver(this, "gather_hero_battle_array_on_msg_come");
		NotificationCenter.DefaultCenter().AddObserver(this, "Strength_hero_battle_array_on_msg_come");
		// Posted only after the three observers above are in place, so messages sent in answer to
		// it can reach this object.
		NotificationCenter.DefaultCenter().PostNotification(this, "CreatePerfabDone");
		// The name in each MVCPassObject ("close", "fight", "first", "bg", "confirm") is the value
		// the handler branches on.
		Viewer.CloseBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(Viewer.CloseBtn, "close")));
		Viewer.FightBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(Viewer.FightBtn, "fight")));
		Viewer.FirstPass.onClick.Add(new EventDelegate(this, "on_first_click", new MVCPassObject(Viewer.FirstPass, "first")));
		Viewer.LineupTipsBtn.onClick.Add(new EventDelegate(this, "on_lineup_click", new MVCPassObject(Viewer.LineupTipsBtn, "bg")));
		Viewer.StrengthFightTipsClose.onClick.Add(new EventDelegate(this, "on_strength_click", new MVCPassObject(Viewer.StrengthFightTipsClose, "close")));
		Viewer.StrengthFightTipsBtn.onClick.Add(new EventDelegate(this, "on_strength_click", new MVCPassObject(Viewer.StrengthFightTipsBtn, "confirm")));
	}

	/// <summary>
	/// Removes only the three observers added in Start and is called from every Hide branch.
	/// </summary>
	private void  RemoveEventListener()
	{
		NotificationCenter.DefaultCenter().RemoveObserver(this, "on_HxBattle_Array_Before_Battle_Prepare");
		NotificationCenter.DefaultCenter().RemoveObserver(this, "gather_hero_battle_array_on_msg_come");
		NotificationCenter.DefaultCenter().RemoveObserver(this, "Strength_hero_battle_array_on_msg_come");
	}

	/// <summary>
	/// Always reports to the Battle_Array_Before_Battle_Prepare node, whatever currentScence holds,
	/// and sends no lineup.
	/// </summary>
	public virtual void  on_first_click(MVCPassObject e)
	{
		DynamicObject _data = new DynamicObject();
		Reflect.setField(_data, "EventType", "click");
		Reflect.setField(_data, "EventNode", "Battle_Array_Before_Battle_Prepare");
		Reflect.setField(_data, "EventFrom", "UIBattle_Array_Before_Battle_Prepare");
		Reflect.setField(_data, "EventParam", null);
		Reflect.setField(_data, "EventThingsName", "FirstPass");
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _data);
	}

	private void  on_lineup_click(MVCPassObject e)
	{
		Viewer.LineupTips.SetActive(false);
	}

	public virtual void  on_strength_click(MVCPassObject e)
	{
		// Only the "close" and "confirm" names act, and any other name does nothing.
		if (e.name == "close")
		{
			Viewer.StrengthFightTipsObj.SetActive(false);
		}
		else
		{
			if (e.name == "confirm")
			{
				DynamicObject _data = new DynamicObject();
				Reflect.setField(_data, "EventType", "click");
				Reflect.setField(_data, "EventNode", "StrengthHero");
				Reflect.setField(_data, "EventFrom", "UIStrengthHeroBattleArray");
				Reflect.setField(_data, "EventThingsName", "Fight");
				// Sends the strength-hero "Fight" with the current lineup. This is the second step
				// after on_click's "StrengthFightTip" and the confirm box that the handler below
				// shows for it.
				Reflect.setField(_data, "EventParam", this.getLineupPos());
				NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _data);
			}
		}
	}

	/// <summary>
	/// Builds one payload and picks the node from currentScence. For example, with scene 3 and
	/// "fight", the node is StrengthHero, the people-info model is hidden and EventThingsName is
	/// "StrengthFightTip" instead of "Fight". Names other than "fight" and "close" leave
	/// EventThingsName unset.
	/// </summary>
	public virtual void  on_click(MVCPassObject e)
	{
		DynamicObject _data = new DynamicObject();
		Reflect.setField(_data, "EventType", "click");
		int scene = this.currentScence;
		if (scene == 1)
		{
			Reflect.setField(_data, "EventNode", "Battle_Array_Before_Battle_Prepare");
			Reflect.setField(_data, "EventFrom", "UIBattle_Array_Before_Battle_Prepare");
		}
		else
		{
			if (scene == 2)
			{
				Reflect.setField(_data, "EventNode", "GatherHero");
				Reflect.setField(_data, "EventFrom", "UIGatherHeroBattleArray");
				NotificationCenter.DefaultCenter().PostNotification(this, "PeopleInfoModelShowHide", false);
			}
			else
			{
				if (scene == 3)
				{
					Reflect.setField(_data, "EventNode", "StrengthHero");
					Reflect.setField(_data, "EventFrom", "UIStrengthHeroBattleArray");
					NotificationCenter.DefaultCenter().PostNotification(this, "PeopleInfoModelShowHide", false);
				}
			}
		}
		// Every click sends the lineup, close included.
		Reflect.setField(_data, "EventParam", this.getLineupPos());
		if (e.name == "fight")
		{
			if (this.currentScence == 3)
			{
				Reflect.setField(_data, "EventThingsName", "StrengthFightTip");
			}
			else
			{
				Reflect.setField(_data, "EventThingsName", "Fight");
			}
		}
		else
		{
			if (e.name == "close")
			{
				// Shows the people-info model again, undoing the hide posted above for scenes 2
				// and 3, before the main event is posted.
				NotificationCenter.DefaultCenter().PostNotification(this, "PeopleInfoModelShowHide", true);
				Reflect.setField(_data, "EventThingsName", "Hide");
			}
		}
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _data);
	}

	public virtual void  on_HxBattle_Array_Before_Battle_Prepare(Notification e)
	{
		System.String thingsName = (System.String) (Reflect.field(e.data, "EventThingsName"));
		switch (thingsName)
		{
			case "Before_Battle_Prepare_PageInfoInit":
			{
				// Set before initBattleData so that later clicks route to the Battle_Array node.
				this.currentScence = 1;
				this.initBattleData(((DynamicObject) (Reflect.field(e.data, "EventParam"))));
				break;
			}
			
			case "Show":
			{
				break;
			}
			
			case "Hide":
			{
				// The Hide case in each of the three handlers requests destruction of this window
				// and then stops listening on the Start-time channels.
				NotificationCenter.DefaultCenter().PostNotification(this, "DestroyNormalControl", WIN_ID.WIN_BattlePrepare);
				this.RemoveEventListener();
				break;
			}
			
		}
	}

	public virtual void  gather_hero_battle_array_on_msg_come(Notification e)
	{
		System.String thingsName = (System.String) (Reflect.field(e.data, "EventThingsName"));
		switch (thingsName)
		{
			case "HeroArrayPageInfoInit":
			{
				DynamicObject _data = ((DynamicObject) (Reflect.field(e.data, "EventParam")));
				this.currentScence = 2;
				// Tips are set before the shared data init. setGatherTips hides FirstPassName, so
				// initBattleData may write text into it but does not show it again.
				this.setGatherTips(((DynamicObject) (Reflect.field(_data, "GatherHeroInfo"))));
				this.initBattleData(_data);
				break;
			}
			
			case "Show":
			{
				break;
			}
			
			case "Hide":
			{
				NotificationCenter.DefaultCenter().PostNotification(this, "DestroyNormalControl", WIN_ID.WIN_BattlePrepare);
				this.RemoveEventListener();
				break;
			}
			
		}
	}

	public virtual void  Strength_hero_battle_array_on_msg_come(Notification e)
	{
		System.String thingsName = (System.String) (Reflect.field(e.data, "EventThingsName"));
		switch (thingsName)
		{
			case "Init":
			{
				DynamicObject _data = ((DynamicObject) (Reflect.field(e.data, "EventParam")));
				this.currentScence = 3;
				this.setStrengthTips(((DynamicObject) (Reflect.field(_data, "StrengthenHeroInfo"))));
				this.initBattleData(_data);
				break;
			}
			
			case "StrengthFightTip":
			{
				// Here EventParam is the tip text itself and not a DynamicObject.
				Viewer.StrengthFightTips.text = ((System.String) (Reflect.field(e.data, "EventParam")));
				Viewer.StrengthFightTipsObj.SetActive(true);
				break;
			}
			
			case "Hide":
			{
				NotificationCenter.DefaultCenter().PostNotification(this, "DestroyNormalControl", WIN_ID.WIN_BattlePrepare);
				this.RemoveEventListener();
				break;
			}
			
		}
	}

	private void  setGatherTips(DynamicObject _data)
	{
		Viewer.GatherNameTips.text = ((System.String) (Reflect.field(_data, "HeroNameTips")));
		Viewer.GatherAttr.text = ((System.String) (Reflect.field(_data, "AddAttr")));
		Viewer.GatherMaxAttr.text = ((System.String) (Reflect.field(_data, "AddAttrMax")));
		Viewer.GatherTipsObj.SetActive(true);
		Viewer.FightTips.SetActive(true);
		Viewer.FirstPassName.transform.gameObject.SetActive(false);
	}

	private void  setStrengthTips(DynamicObject _data)
	{
		// Like setGatherTips, this shows the shared FightTips and hides FirstPassName.
		Viewer.StrengthTips.text = ((System.String) (Reflect.field(_data, "HeroStrengthenTips")));
		Viewer.StrengthTipsObj.SetActive(true);
		Viewer.FightTips.SetActive(true);
		Viewer.FirstPassName.transform.gameObject.SetActive(false);
	}

	/// <summary>
	/// Creates one head per MyHeroInfo entry and then one per EnemyHeroInfo entry through setHead.
	/// Both fields must hold arrays. ChapterInfo is optional, and when present it sets the
	/// first-pass name and the lineup tip's visibility.
	/// </summary>
	private void  initBattleData(DynamicObject _data)
	{
		object info_ = Reflect.field(_data, "MyHeroInfo");
		object info2_ = Reflect.field(_data, "EnemyHeroInfo");
		Viewer.UserPower.text = ((System.String) (Reflect.field(_data, "MyPower")));
		Viewer.EnemyPower.text = ((System.String) (Reflect.field(_data, "EnemyPower")));
		int i = default(int);
		DynamicObject arrayInfo = null;
		i = 0;
		
		for (; i < HxArray.getLength(((Array) (info_)));i++) 
		{
			arrayInfo = ((DynamicObject) (HxArray.getChildByIndex(((Array) (info_)), i)));
			this.setHead(arrayInfo, true);
		}
		
		i = 0;
		
		for (; i < HxArray.getLength(((Array) (info2_)));i++) 
		{
			arrayInfo = ((DynamicObject) (HxArray.getChildByIndex(((Array) (info2_)), i)));
			this.setHead(arrayInfo, false);
		}
		
		if (Reflect.hasField(_data, "ChapterInfo"))
		{
			DynamicObject chapterInfo = ((DynamicObject) (Reflect.field(_data, "ChapterInfo")));
			// Concatenating with the empty string turns any value into text, including null, which
			// gives "".
			Viewer.FirstPassName.text = string.Empty + Reflect.field(chapterInfo, "FirstPassPlayer");
			bool tips_ = (bool) (Reflect.field(chapterInfo, "ShowTips"));
			Viewer.LineupTips.SetActive(tips_);
		}
	}

	/// <summary>
	/// Clones the user or enemy head prefab into the slot indexed by TableId, which must be a valid
	/// index into UserLineupObj or EnemyLineupObj. btnData carries HeroId and HeroType to
	/// Info_Check, plus HeroName for enemies only.
	/// </summary>
	private void  setHead(DynamicObject _info, bool _isUser)
	{
		int tableId = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(_info, "TableId"));
		DynamicObject equipHeroInfo = ((DynamicObject) (Reflect.field(_info, "EquipHeroInfo")));
		System.String quality = (Reflect.field(equipHeroInfo, "Quality")).ToString();
		System.String headMap = ((System.String) (Reflect.field(equipHeroInfo, "HeadMap")));
		System.String heroId = ((System.String) (Reflect.field(equipHeroInfo, "HeroId")));
		System.String heroName = ((System.String) (Reflect.field(equipHeroInfo, "HeroName")));
		UnityEngine.Transform head = null;
		DynamicObject btnData = new DynamicObject();
		Reflect.setField(btnData, "HeroId", heroId);
		if (_isUser)
		{
			head = ((UnityEngine.Transform) (UnityEngine.Object.Instantiate(Viewer.HeroHead)));
			head.parent = Viewer.UserLineupObj[tableId];
			Reflect.setField(btnData, "HeroType", "Me");
		}
		else
		{
			head = ((UnityEngine.Transform) (UnityEngine.Object.Instantiate(Viewer.EnemyHead)));
			head.parent = Viewer.EnemyLineupObj[tableId];
			Reflect.setField(btnData, "HeroType", "Enemy");
			Reflect.setField(btnData, "HeroName", heroName);
		}
		// getLineupPos reads this name back as the unitId of the slot's first child.
		head.name = heroId;
		// Resets the local transform after reparenting so the head sits at the slot origin at unit
		// scale.
		head.localPosition = UnityEngine.Vector3.zero;
		head.localScale = UnityEngine.Vector3.one;
		V_HeroHead _temp = ((V_HeroHead) (head.GetComponent(typeof(V_HeroHead))));
		_temp.HeadMapBtn.onClick.Add(new EventDelegate(this, "Info_Check", new MVCPassObject(_temp.HeadMapBtn, "HeadMapBtnInfo", btnData)));
		_temp.HeadMap.spriteName = headMap;
		_temp.HeadButton.normalSprite = headMap;
		_temp.Name.text = heroName;
		_temp.MapBorder.spriteName = UtilTools.GetMapBorderByQuality(quality);
		// quality comes from ToString, so a numeric 6 and the string "6" both match.
		if (quality == "6")
		{
			_temp.HeadBg.color = UnityEngine.Color.white;
		}
		if (_isUser)
		{
			// Only user heads get the drag-drop panel, the career text and the stars.
			LineupDrop lineupDrop = ((LineupDrop) (head.GetComponent(typeof(LineupDrop))));
			lineupDrop.SetParentPanel(Viewer.DragDropPanel);
			int star = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(equipHeroInfo, "HeroStarLevel"));
			_temp.Career.text = ((System.String) (Reflect.field(equipHeroInfo, "Profession")));
			int starIndex = default(int);
			starIndex = 0;
			
			// Whitens the first HeroStarLevel stars. For example, level 3 whitens Stars[0] to
			// Stars[2] and leaves the rest as in the prefab. The level must not exceed the length
			// of Stars.
			for (; starIndex < star;starIndex++) 
			{
				int i = starIndex;
				_temp.Stars[i].color = UnityEngine.Color.white;
			}
			
			if (quality == "6")
			{
				_temp.CareerBg.spriteName = "t_0001_ji_di2";
			}
		}
	}

	private void  Info_Check(MVCPassObject e)
	{
		DynamicObject _data = new DynamicObject();
		Reflect.setField(_data, "EventType", "click");
		Reflect.setField(_data, "EventNode", "Battle_Array_Before_Battle_Prepare");
		Reflect.setField(_data, "EventFrom", "UIBattle_Array_Before_Battle_Prepare");
		Reflect.setField(_data, "EventParam", e.data);
		Reflect.setField(_data, "EventThingsName", "GetHeroInfo");
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _data);
	}

	/// <summary>
	/// Scans slots 0 to 8 in order and records each occupied slot's first child name as unitId and
	/// the slot index as site. For example, heads in slots 0 and 4 give two entries with sites 0
	/// and 4. With no heads the result is an empty array. UserLineupObj needs at least nine
	/// entries.
	/// </summary>
	private Array<DynamicObject> getLineupPos()
	{
		Array<DynamicObject> _temp = new Array<DynamicObject>();
		DynamicObject param = null;
		int i = default(int);
		{
			int slot = 0;
			for (; slot < 9; ++slot)
			{
				i = slot;
				if (Viewer.UserLineupObj[i].childCount > 0)
				{
					param = new DynamicObject();
					Reflect.setField(param, "unitId", (Viewer.UserLineupObj[i].GetChild(0)).name);
					Reflect.setField(param, "site", i);
					_temp.push(param);
				}
			}
		}
		return _temp;
	}
}
