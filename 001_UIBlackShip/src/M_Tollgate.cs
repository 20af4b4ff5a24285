/*
 * Drives a chapter-and-stage selection screen. It listens on the shared NotificationCenter for
 * level-data, player-info, tips and guide notifications, fills the V_Tollgate viewer from the
 * dynamic data, and turns clicks into "main_on_event" messages through sendMsg. An "Init" level
 * event first stores the chapter numbers and star thresholds in initTopValues, then rebuilds the
 * stage list in the initTollgate coroutine. Chapter and star clicks depend on that state. A star
 * click records starIndex before sending its request, and a later "ChapterRewardRefresh" marks
 * that entry as received.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using haxe.lang;

[Serializable]
public class M_Tollgate : MonoBehaviour
{ 
	/// <summary>
	/// Every handler writes through Viewer, so it must be assigned before Start runs.
	/// </summary>
	public V_Tollgate Viewer;
	/// <summary>
	/// Handed to each C_TollgateStage that initTollgate builds.
	/// </summary>
	public NotificationCenter Msger;
	/// <summary>
	/// maxChapter and currentChapter are 1-based chapter numbers, while button indices are 0-based,
	/// hence the +1 and -1 in on_click and initTopValues.
	/// </summary>
	private int maxChapter;
	private int currentChapter;
	private ArrayList stageList;
	/// <summary>
	/// Array of star counts, one per star threshold, set by initTopValues; on_star_click indexes it
	/// with starIndex.
	/// </summary>
	private object chapterStarRewards;
	private int stars;
	/// <summary>
	/// Set by initStarPanel or refreshStar; only "Complete" lets the reward button send
	/// ReceiveReward.
	/// </summary>
	private string rewardState;
	/// <summary>
	/// Index of the last clicked star button; refreshStar updates the entry at this index.
	/// </summary>
	private int starIndex;
	/// <summary>
	/// Rest position of the chapter button panel; a zero vector means it has not been captured yet.
	/// </summary>
	private Vector3 org;
	
	public virtual void Awake()
	{
		// The guide observers are added in Awake, before Start adds the others.
		NotificationCenter.DefaultCenter().AddObserver(this, "getGuidePos");
		NotificationCenter.DefaultCenter().AddObserver(this, "GuideClick");
	}
	
	public virtual void Start()
	{
		// Created here, so cleanStage and the guide handlers need Start to have run first.
		this.stageList = new ArrayList();
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGameLevel_Init");
		NotificationCenter.DefaultCenter().AsynPostNotification(this, "show_hide_maincore", false);
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxHxGangMainTips");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxPlayer_Info");
		// Posted only after the level, tips and player observers are added, so those handlers are
		// already registered.
		NotificationCenter.DefaultCenter().PostNotification(this, "CreatePerfabDone");
		int i = 0;
		// Each chapter button passes its 0-based index as a string name, which on_click parses
		// back. For example, button 2 passes "2", meaning chapter 3.
		while (i < (Viewer.ChapterBtns).Length)
		{
			Viewer.ChapterBtns[i].onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(Viewer.ChapterBtns[i], i.ToString())));
			i++;
		}
		i = 0;
		while (i < (Viewer.StarBtn).Length)
		{
			// Star buttons pass their index the same way to on_star_click.
			Viewer.StarBtn[i].onClick.Add(new EventDelegate(this, "on_star_click", new MVCPassObject(Viewer.StarBtn[i], i.ToString())));
			i++;
		}
		// Close and reward share one handler and are told apart by the name.
		Viewer.StarCloseBtn.onClick.Add(new EventDelegate(this, "on_starReward_click", new MVCPassObject(Viewer.StarCloseBtn, "close")));
		Viewer.StarRewardBtn.onClick.Add(new EventDelegate(this, "on_starReward_click", new MVCPassObject(Viewer.StarRewardBtn, "reward")));
		// Reuses on_click with a sentinel name that is checked before the name is parsed as a
		// number.
		Viewer.GangDrugHideClickEvent.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "GangDrugHideClick")));
		// Set to 2 while this screen is active; RemoveEventListener sets it back to 0.
		M_GameMenu.currentTab = 2;
	}
	
	/// <summary>
	/// For type 2 guide requests, this maps param to a world position and posts setGuidePos. The
	/// value -1 is the first star, -2 is the reward button and -3 is the second chapter button. A
	/// positive n is stage n in data order. Stages are added from the last data entry, so
	/// stageList[Count - n] was built from data index n-1. With 5 stages and n = 2, this is
	/// stageList[3], built from entry 1.
	/// </summary>
	private IEnumerator getGuidePos(Notification e)
	{
		int _type = RuntimeServices.UnboxInt32(Reflect.field(e.data, "type"));
		if (_type == 2)
		{
			string _param = ((string)RuntimeServices.Coerce(Reflect.field(e.data, "param"), typeof(string)));
			if (int.Parse(_param) == -1)
			{
				NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", ((Vector3)(Viewer.StarBtn[0]).transform.position));
			}
			else if (int.Parse(_param) == -2)
			{
				NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", ((Vector3)(Viewer.StarRewardBtn).transform.position));
			}
			else if (int.Parse(_param) == -3)
			{
				NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", ((Vector3)(Viewer.ChapterBtns[1]).transform.position));
			}
			else
			{
				// The stage position is read after this half-second wait, not at the moment the
				// request arrived.
				yield return new WaitForSeconds((float)0.5f);
				C_TollgateStage _stage = ((C_TollgateStage)RuntimeServices.Coerce(stageList[stageList.Count - int.Parse(_param)], typeof(C_TollgateStage)));
				Vector3 _pos = _stage.viewer.transform.position;
				// Places the pointer 70 units below the stage, scaled by UtilTools.scaleParam.
				_pos.y -= 70 * UtilTools.scaleParam;
				NotificationCenter.DefaultCenter().PostNotification(this, "setGuidePos", _pos);
			}
		}
	}
	
	/// <summary>
	/// Uses the same param codes as getGuidePos but performs the click instead. The reward click is
	/// still gated by rewardState.
	/// </summary>
	private void  GuideClick(Notification e)
	{
		int _type = RuntimeServices.UnboxInt32(Reflect.field(e.data, "type"));
		if (_type == 2)
		{
			string _param = ((string)RuntimeServices.Coerce(Reflect.field(e.data, "param"), typeof(string)));
			int _index = int.Parse(_param);
			if (_index == -1)
			{
				on_star_click(new MVCPassObject(Viewer.StarBtn[0], "0"));
			}
			else if (_index == -2)
			{
				on_starReward_click(new MVCPassObject(Viewer.StarRewardBtn, "reward"));
			}
			else if (_index == -3)
			{
				// The name "1" means chapter 2; it is ignored if maxChapter is 1 or chapter 2 is
				// already current.
				on_click(new MVCPassObject(this, "1"));
			}
			else
			{
				C_TollgateStage _stage = ((C_TollgateStage)RuntimeServices.Coerce(stageList[stageList.Count - _index], typeof(C_TollgateStage)));
				M_TollgateStage _stageModeler = _stage.modeler.GetComponent<M_TollgateStage>();
				_stageModeler.on_click(new MVCPassObject(this, "stageClick"));
			}
		}
	}
	
	/// <summary>
	/// Resets the tab set in Start and detaches this object from the level, player and guide
	/// notifications.
	/// </summary>
	public virtual void RemoveEventListener()
	{
		M_GameMenu.currentTab = 0;
		NotificationCenter.DefaultCenter().RemoveObserver(this, "on_HxGameLevel_Init");
		NotificationCenter.DefaultCenter().RemoveObserver(this, "on_HxPlayer_Info");
		NotificationCenter.DefaultCenter().RemoveObserver(this, "getGuidePos");
		NotificationCenter.DefaultCenter().RemoveObserver(this, "GuideClick");
	}
	
	/// <summary>
	/// Refreshes only the gold, HP and health labels; the bars and chapter data are left to
	/// initTopValues.
	/// </summary>
	public virtual void on_HxPlayer_Info(Notification e)
	{
		DynamicObject _data = ((DynamicObject)RuntimeServices.Coerce(Reflect.field(e.data, "EventParam"), typeof(DynamicObject)));
		float _hp = RuntimeServices.UnboxSingle(Reflect.field(_data, "Hp"));
		float _maxhp = RuntimeServices.UnboxSingle(Reflect.field(_data, "MaxHp"));
		float _health = RuntimeServices.UnboxSingle(Reflect.field(_data, "Health"));
		float _maxhealth = RuntimeServices.UnboxSingle(Reflect.field(_data, "MaxHealth"));
		Viewer.GoldText.text = Reflect.field(_data, "Gold").ToString();
		Viewer.HpText.text = string.Empty + _hp;
		// Health reads as current over max, for example "30/50".
		Viewer.HealthText.text = string.Empty + _health + "/" + _maxhealth;
	}
	
	/// <summary>
	/// Shows the tips panel with EventParam.Tips; the GangDrugHideClick branch of on_click hides it
	/// again.
	/// </summary>
	private void  on_HxHxGangMainTips(Notification e)
	{
		Viewer.GangDrugParent.active = true;
		Viewer.GangDrugLabel.text = ((string)RuntimeServices.Coerce(Reflect.field(Reflect.field(e.data, "EventParam"), "Tips"), typeof(string)));
	}
	
	/// <summary>
	/// Dispatches on EventThingsName and ignores any other names. For "Init", initTopValues runs
	/// before the stage coroutine starts.
	/// </summary>
	public virtual void  on_HxGameLevel_Init(Notification e)
	{
		M_Tollgate _self = this;
		string _evName = ((string)RuntimeServices.Coerce(Reflect.field(e.data, "EventThingsName"), typeof(string)));
		DynamicObject _data = null;
		string __switch1 = _evName;
		if (__switch1 == "Init")
		{
			_data = ((DynamicObject)RuntimeServices.Coerce(Reflect.field(e.data, "EventParam"), typeof(DynamicObject)));
			_self.initTopValues(_data);
			StartCoroutine_Auto(_self.initTollgate(_data));
		}
		else if (__switch1 == "StarRewards")
		{
			_data = ((DynamicObject)RuntimeServices.Coerce(Reflect.field(e.data, "EventParam"), typeof(DynamicObject)));
			_self.initStarPanel(_data);
		}
		else if (__switch1 == "ChapterRewardRefresh")
		{
			_self.refreshStar();
		}
	}
	
	/// <summary>
	/// Applies the same received styling as the "Received" branch of initStarPanel, and also marks
	/// the star entry at starIndex as collected.
	/// </summary>
	private void  refreshStar()
	{
		Viewer.StarRewardEffect[starIndex].SetActive(false);
		Viewer.StarState[starIndex].text = "已领";
		rewardState = "Received";
		Transform _trans = ((Transform)(Viewer.StarRewardBtn).transform);
		UISprite _sprite = ((UISprite)(_trans).GetComponent<UISprite>());
		UIButton _button = ((UIButton)(_trans).GetComponent<UIButton>());
		_button.enabled = false;
		_sprite.color = Color.blue;
		Viewer.StarRewardBtnText.color = Color.grey;
		Viewer.StarRewardBtnText.effectColor = Color.black;
		Viewer.StarRewardBtnText.text = "已领取";
	}
	
	/// <summary>
	/// Wraps the arguments in a click-type DynamicObject and posts it as "main_on_event"; every
	/// outgoing request here goes through this method.
	/// </summary>
	private void  sendMsg(string _node, string _from, string _eventName, object _param)
	{
		DynamicObject _msg = new DynamicObject();
		Reflect.setField(_msg, "EventType", "click");
		Reflect.setField(_msg, "EventNode", _node);
		Reflect.setField(_msg, "EventFrom", _from);
		Reflect.setField(_msg, "EventParam", _param);
		Reflect.setField(_msg, "EventThingsName", _eventName);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _msg);
	}
	
	public virtual void  on_click(MVCPassObject e)
	{
		M_Tollgate _self = this;
		if ("GangDrugHideClick" == e.name)
		{
			Viewer.GangDrugParent.active = false;
			return;
		}
		// Example with maxChapter 3 and currentChapter 1: button 0 sends nothing because it is the
		// current chapter, button 2 sends chapter 3, and button 3 is locked because 3 < 3 fails.
		int _chapterIndex = int.Parse(e.name);
		if (_chapterIndex < maxChapter && _chapterIndex + 1 != currentChapter)
		{
			_self.sendMsg("GameLevels", "UIGameLevels", "SwitchChapter", _chapterIndex + 1);
		}
	}
	
	public virtual void  on_starReward_click(MVCPassObject e)
	{
		M_Tollgate _self = this;
		if (e.name == "close")
		{
			Viewer.StarPanel.SetActive(false);
			// Closing the panel also asks the guide to check its next point.
			_self.sendMsg("Guide", "UIGuide", "UICheck", "point");
			return;
		}
		else if (e.name == "reward" && rewardState == "Complete")
		{
			// Sends the star total stored by initStarPanel.
			_self.sendMsg("GameLevels", "UIGameLevels", "ReceiveReward", stars);
			return;
		}
	}
	
	/// <summary>
	/// Reads State, Stars and Rewards, then styles the reward button by state; an unrecognised
	/// state leaves the button as it was. Reward entries fill slots from index 0, and the rest of
	/// the six slots are hidden.
	/// </summary>
	private void  initStarPanel(DynamicObject _data)
	{
		M_Tollgate _self = this;
		_self.rewardState = ((string)RuntimeServices.Coerce(Reflect.field(_data, "State"), typeof(string)));
		stars = RuntimeServices.UnboxInt32(Reflect.field(_data, "Stars"));
		object _rewards = Reflect.field(_data, "Rewards");
		Viewer.Stars.text = string.Empty + stars;
		Transform _trans = ((Transform)(Viewer.StarRewardBtn).transform);
		UISprite _sprite = ((UISprite)(_trans).GetComponent<UISprite>());
		UIButton _button = ((UIButton)(_trans).GetComponent<UIButton>());
		if (rewardState == "Inprogress")
		{
			_button.enabled = false;
			_sprite.color = Color.blue;
			// A light grey, 191 out of 255 in each channel.
			Viewer.StarRewardBtnText.color = new Color(191f / 255f, 191f / 255f, 191f / 255f);
			Viewer.StarRewardBtnText.effectColor = Color.black;
			Viewer.StarRewardBtnText.text = "领取奖励";
		}
		else if (rewardState == "Complete")
		{
			_sprite.color = Color.white;
			Viewer.StarRewardBtnText.color = Color.white;
			Viewer.StarRewardBtnText.text = "领取奖励";
			_button.enabled = true;
		}
		else if (rewardState == "Received")
		{
			_button.enabled = false;
			_sprite.color = Color.blue;
			Viewer.StarRewardBtnText.color = Color.grey;
			Viewer.StarRewardBtnText.effectColor = Color.black;
			Viewer.StarRewardBtnText.text = "已领取";
		}
		int i;
		DynamicObject _reward;
		int _length = HxArray.getLength(((Array)RuntimeServices.Coerce(_rewards, typeof(Array))));
		for (i = 0; i < _length; i++)
		{
			_reward = ((DynamicObject)RuntimeServices.Coerce(HxArray.getChildByIndex(((Array)RuntimeServices.Coerce(_rewards, typeof(Array))), i), typeof(DynamicObject)));
			(Viewer.StarRewardSprite[i]).spriteName = ((string)RuntimeServices.Coerce(Reflect.field(_reward, "Point"), typeof(string)));
			(Viewer.StarRewardText[i]).text = ((string)RuntimeServices.Coerce(Reflect.field(_reward, "Count"), typeof(string)));
			Viewer.StarRewardObj[i].SetActive(true);
		}
		// With 2 rewards, slots 2 to 5 are hidden.
		for (i = _length; i < 6; i++)
		{
			Viewer.StarRewardObj[i].SetActive(false);
		}
		Viewer.StarPanel.SetActive(true);
	}
	
	private void  initTopValues(DynamicObject _data)
	{
		M_Tollgate _self = this;
		float _hp = RuntimeServices.UnboxSingle(Reflect.field(_data, "Hp"));
		float _maxhp = RuntimeServices.UnboxSingle(Reflect.field(_data, "MaxHp"));
		float _health = RuntimeServices.UnboxSingle(Reflect.field(_data, "Health"));
		float _maxhealth = RuntimeServices.UnboxSingle(Reflect.field(_data, "MaxHealth"));
		// Stored here so that on_click can tell locked and current chapters apart.
		currentChapter = RuntimeServices.UnboxInt32(Reflect.field(_data, "CurrentChapter"));
		maxChapter = RuntimeServices.UnboxInt32(Reflect.field(_data, "MaxChapter"));
		Viewer.GoldText.text = Reflect.field(_data, "Gold").ToString();
		Viewer.HpText.text = string.Empty + _hp;
		Viewer.HealthText.text = string.Empty + _health + "/" + _maxhealth;
		(Viewer.HeroHp).SetDimensions(UtilTools.getBarScaleData(_hp, _maxhp, 184), 8);
		(Viewer.HeroHealth).SetDimensions(UtilTools.getBarScaleData(_health, _maxhealth, 184), 8);
		int i;
		UISprite _sprite;
		UIButton _button;
		for (i = 0; i < (Viewer.ChapterBtns).Length; i++)
		{
			_sprite = ((UISprite)(Viewer.ChapterBtns[i].transform).GetComponent<UISprite>());
			_button = ((UIButton)(Viewer.ChapterBtns[i].transform).GetComponent<UIButton>());
			// Chapters below maxChapter get the unlocked sprite, and the current chapter gets the
			// highlighted one. Buttons at or beyond maxChapter are not restyled here.
			if (i < maxChapter && i != currentChapter - 1)
			{
				_sprite.spriteName = "9_0001_btn_orange2";
				_button.normalSprite = "9_0001_btn_orange2";
				_sprite.color = Color.white;
				_button.defaultColor = Color.white;
				_button.enabled = true;
			}
			else if (i == currentChapter - 1)
			{
				_sprite.spriteName = "9_0001_btn_orange";
				_button.normalSprite = "9_0001_btn_orange";
				_sprite.color = Color.white;
				_button.defaultColor = Color.white;
				_button.enabled = true;
			}
		}
		// Puts the new tag at an offset of (42, 28) from the highest unlocked chapter button,
		// which requires maxChapter to be at least 1.
		Viewer.NewTag.localPosition = Viewer.ChapterBtns[maxChapter - 1].transform.localPosition + new Vector3(42, 28, 0);
		chapterStarRewards = Reflect.field(_data, "ChapterStarReward");
		_self.setStarReward(Reflect.field(_data, "ChapterRewardState"));
		int _length = HxArray.getLength(((Array)RuntimeServices.Coerce(chapterStarRewards, typeof(Array))));
		int _rewardcount = default(int);
		// Shows one star object per threshold, out of three slots.
		for (i = 0; i < _length; i++)
		{
			_rewardcount = RuntimeServices.UnboxInt32(HxArray.getChildByIndex(((Array)RuntimeServices.Coerce(chapterStarRewards, typeof(Array))), i));
			Viewer.StarObj[i].SetActive(true);
			Viewer.StarText[i].text = string.Empty + _rewardcount;
		}
		for (i = _length; i < 3; i++)
		{
			Viewer.StarObj[i].SetActive(false);
		}
		// Page is the scroll offset in 148-wide chapter buttons. It is 0 when maxChapter is below
		// 5, 9 when maxChapter is above 9, and currentChapter - 1 otherwise. For example,
		// maxChapter 7 and currentChapter 4 give page 3, an x offset of -444.
		int _page = currentChapter - 1;
		if (maxChapter < 5)
		{
			_page = 0;
		}
		else if (maxChapter > 9)
		{
			_page = 9;
		}
		// Captured once, so a later Init scrolls from the original spot rather than from an
		// already shifted one.
		if (org == Vector3.zero)
		{
			org = Viewer.ChapterBtnPanel.localPosition;
		}
		Vector3 _pos = org + new Vector3(-(_page * 148), 0, 0);
		SpringPanel.Begin(Viewer.ChapterBtnPanel.gameObject, _pos, 1000);
	}
	
	/// <summary>
	/// For each threshold: "Complete" turns on the effect, and "Received" shows the collected
	/// label. "Inprogress" gets a blue icon with white text, and any other state gets a white icon
	/// with yellow text.
	/// </summary>
	private void  setStarReward(object _data)
	{
		int _length = HxArray.getLength(((Array)RuntimeServices.Coerce(_data, typeof(Array))));
		string _state = null;
		for (int i = 0; i < _length; i++)
		{
			_state = ((string)RuntimeServices.Coerce(HxArray.getChildByIndex(((Array)RuntimeServices.Coerce(_data, typeof(Array))), i), typeof(string)));
			if (_state == "Complete")
			{
				Viewer.StarRewardEffect[i].SetActive(true);
			}
			else
			{
				Viewer.StarRewardEffect[i].SetActive(false);
			}
			if (_state == "Received")
			{
				Viewer.StarState[i].text = "已领";
			}
			else
			{
				Viewer.StarState[i].text = string.Empty;
			}
			if ("Inprogress" == _state)
			{
				Viewer.StarIcon[i].color = Color.blue;
				Viewer.StarText[i].color = Color.white;
			}
			else
			{
				Viewer.StarIcon[i].color = Color.white;
				Viewer.StarText[i].color = Color.yellow;
			}
		}
	}
	
	public virtual void  on_star_click(MVCPassObject e)
	{
		M_Tollgate _self = this;
		// Kept so that refreshStar later marks this star entry.
		starIndex = int.Parse(e.name);
		int _starCount = RuntimeServices.UnboxInt32(HxArray.getChildByIndex(((Array)RuntimeServices.Coerce(chapterStarRewards, typeof(Array))), starIndex));
		_self.sendMsg("GameLevels", "UIGameLevels", "Stars", _starCount);
	}
	
	/// <summary>
	/// Destroys the old stages, then creates one per TotalGate entry from last to first, placed 144
	/// apart. The last entry sits at y = 220 and entry 0 is lowest. With 3 entries, they sit at
	/// 220, 76 and -68.
	/// </summary>
	private IEnumerator  initTollgate(DynamicObject _data)
	{
		cleanStage();
		object _dataList = Reflect.field(_data, "TotalGate");
		int _nowStage = RuntimeServices.UnboxInt32(Reflect.field(_data, "NowStage"));
		int _len = HxArray.getLength(((Array)RuntimeServices.Coerce(_dataList, typeof(Array))));
		DynamicObject _info = null;
		Transform _stage = null;
		C_TollgateStage _stageControl = null;
		M_TollgateStage _stageModel = null;
		for (int i = _len - 1; i >= 0; --i)
		{
			_info = ((DynamicObject)RuntimeServices.Coerce(HxArray.getChildByIndex(((Array)RuntimeServices.Coerce(_dataList, typeof(Array))), i), typeof(DynamicObject)));
			_stage = ((GameObject)Instantiate(Viewer.TollgateStage)).transform;
			_stage.parent = Viewer.StageList;
			Vector3 _localPos = _stage.localPosition;
			_localPos.y = 220 - (_len - i - 1) * 144;
			_stage.localPosition = _localPos;
			_stage.localScale = Vector3.one;
			_stageControl = new C_TollgateStage();
			_stageControl.Build(Msger, _stage.gameObject, this.transform);
			_stageModel = (_stageControl.modeler).GetComponent<M_TollgateStage>();
			_stageModel.Init(_info);
			stageList.Add(_stageControl);
		}
		UIScrollView _scrollview = ((UIScrollView)(Viewer.StageList).GetComponent<UIScrollView>());
		_scrollview.ResetPosition();
		// The panel height is read only after this frame ends, following ResetPosition.
		yield return new WaitForEndOfFrame();
		UIPanel _panel = ((UIPanel)(Viewer.StageList).GetComponent<UIPanel>());
		// Example with 10 stages, NowStage 3 and a panel height of 500: (10 + 1 - 3) * 144 - 500 =
		// 652, so the list scrolls up by 652. A NowStage of 0 uses len * 144 instead.
		float _height_offset = (_nowStage != 0 ? _len + 1 - _nowStage : _len - _nowStage) * 144 - _panel.height;
		if (_height_offset > 0)
		{
			var pos = Viewer.StageList.localPosition + new Vector3(0, _height_offset, 0);
			SpringPanel.Begin(Viewer.StageList.gameObject, pos, 12);
		}
	}
	
	/// <summary>
	/// Destroys each stage controller, then clears the list so the guide indices refer only to
	/// newly built stages.
	/// </summary>
	private void  cleanStage()
	{
		C_TollgateStage _stage = null;
		for (int i = 0; i < stageList.Count; i++)
		{
			_stage = ((C_TollgateStage)RuntimeServices.Coerce(stageList[i], typeof(C_TollgateStage)));
			_stage.Destroy();
		}
		stageList.Clear();
	}
}
