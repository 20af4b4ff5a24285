/*
 * Plays back a battle in a 3D scene on a grid of 21 slots and stays in step with the rest of the
 * game through NotificationCenter. Incoming "Fighter" events in on_event_out reset the scene, add
 * one puppet per slot, start the round and run each attack step; every stage answers with a
 * "main_on_event" message whose EventNode is "UIFighter" ("add_finish", "start_animation",
 * "play_finish", "PlayEnd"), which asks for the next step. All per-character state sits in
 * parallel arrays indexed by slot number, and init_fight_scence destroys and reallocates them
 * together. Speed buttons and fight events change TimeScale, and FixedUpdate copies it into
 * Time.timeScale, so every WaitForSeconds here is scaled by it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using haxe.lang;

[Serializable]
public partial class AnimaitonMain : MonoBehaviour 
{
	/// <summary>
	/// cam3d is the normal battle camera; switch_roll_camera swaps it with cam3d_roll, and
	/// se_big_fight_sub plays its "NewShockCamera" animation. cam2d and cam3d are handed to every
	/// puppet in add_people_to_scence.
	/// </summary>
	public Camera cam3d;
	public Camera cam2d;
	/// <summary>
	/// big_fight_sub does not move this camera itself: it moves, turns and animates the camera's
	/// grandparent transform.
	/// </summary>
	public Camera cam3d_big_fight;
	public Camera cam3d_roll;
	public Transform  AnimationTxtKaizhan;
	/// <summary>
	/// Parent of every puppet and of each prefab-based hit effect; init_fight_scence destroys all
	/// of its children.
	/// </summary>
	public Transform  ModleAll;
	public Transform  TopAll;
	public Transform  SpFightText;
	/// <summary>
	/// Prefab copied by create_ceji_effect each time a slot is marked in a Ceji list.
	/// </summary>
	public Transform  CejiEffect;
	public Transform  CejiText;
	public Transform  ShanbiText;
	public Transform  PojiText;
	public Transform  BaojiText;
	/// <summary>
	/// Prefab copied by create_jineng_effect, whose clone is then found again by its "(Clone)"
	/// name.
	/// </summary>
	public Transform  JinengEffect;
	public Transform  DropHpEffect;
	public Transform  HanHuaText;
	/// <summary>
	/// switch_big_finght_camera turns this object on and off.
	/// </summary>
	public Transform  JinBaoText;
	public Transform  JinBaoTextFxName;
	/// <summary>
	/// Its volume comes from SHUserInfo in Start and from on_audio_volume; play_animation plays
	/// voice clips through it with PlayOneShot, so clips can overlap.
	/// </summary>
	public AudioSource attackVoice;
	/// <summary>
	/// Slots checked by check_location_has_wang to choose the "idle1" clip. It is reset to {-1,
	/// -1}, and no real slot (0 to 20) matches -1.
	/// </summary>
	private int[] HasWangLocation ;
	/// <summary>
	/// Size of every per-slot array. Slots 0-8 are one side, 9-17 the other and 18-20 a middle
	/// column, as get_vector3_by_location lays them out.
	/// </summary>
	private int PEOPLE_NUM ;
	/// <summary>
	/// Root transform of the puppet in each slot. Reads use Unity's bool conversion, so a destroyed
	/// puppet counts as empty.
	/// </summary>
	private Transform[] People;
	/// <summary>
	/// Model side of each slot's puppet; play_animation sets an entry to null when that puppet
	/// dies, so buff updates and BuffRoundClean skip it.
	/// </summary>
	private M_Puppet[] Puppet;
	private C_Puppet[] CPuppet;
	/// <summary>
	/// Screen-side top point of each slot, from Get2DTopPos; drop texts start here.
	/// </summary>
	private Vector3[] People2DPoint;
	/// <summary>
	/// Screen-side point for 2D effects: the midpoint between the top point raised by 100 and the
	/// foot point.
	/// </summary>
	private Vector3[] People2DEffectPoint;
	/// <summary>
	/// Star value per slot; only slots with a star above 0 get the lasting 2D skill effect.
	/// </summary>
	private int[] PeopleStar;
	/// <summary>
	/// At most one lasting 2D skill effect per slot; delete_2d_jineng_effect destroys it and clears
	/// the entry.
	/// </summary>
	private C_SkillEffect2D[] CJinengEffect;
	/// <summary>
	/// The constructor allocates this array but leaves its entries null; init_fight_scence gives
	/// each slot a fresh list.
	/// </summary>
	private ArrayList[] BuffListArr;
	private Transform _AnimationTxtKaizhan;
	private Transform _Speed2sBt;
	private C_FightSkipBtn c_FightSkipBtn;
	private C_FightSpeed2xBtn c_FightSpeed2xBtn;
	private C_BattleResult battleResult;
	private bool is_start_animation;
	/// <summary>
	/// Starts at -1; play_animation raises it to the longest attack clip played.
	/// </summary>
	private float total_animation_time ;
	/// <summary>
	/// Makes play_animation also start create_aim_effect on the attacker's slot; play_animation
	/// clears it at the end of every full attack.
	/// </summary>
	private bool is_self_effect_show ;
	/// <summary>
	/// Slot of the puppet added with AniName "baihu", or -1 if there is none. play_baihu_animation
	/// copies clip changes to that puppet's "baihu_hu" child.
	/// </summary>
	private int baihuPos ;
	/// <summary>
	/// Copied into Time.timeScale on every FixedUpdate: 1 by default and after ResetPlayingSpeed,
	/// 1.5 or 2.5 while a fight plays.
	/// </summary>
	private float TimeScale ;
	/// <summary>
	/// Speed setting flipped by on_SpeedFightAnimationOnOff; it decides whether a fight runs at 2.5
	/// or 1.5 and sets the starting state of the speed button.
	/// </summary>
	private bool isSpeedAni ;
	private int curScene ;
	private AudioClip attackVoiceClip;
	public TinyUI UI;
	private C_Fight c_Fight;
	private int HasWangCount ;
	/// <summary>
	/// Seven column X values. get_vector3_by_location uses indices 0-2 for slots 0-8, 4-6 for slots
	/// 9-17 and 3 for slots 18-20.
	/// </summary>
	private float[] XList ;
	/// <summary>
	/// Three row Z values shared by both sides and by the middle column.
	/// </summary>
	private float[] ZList ;
	/// <summary>
	/// Y coordinate given to every grid position.
	/// </summary>
	private int YV ;
	
	/// <summary>
	/// Only fields are set up here; scene objects and observers wait for Start, since Unity builds
	/// MonoBehaviours itself.
	/// </summary>
	public AnimaitonMain(): base() {
		this.HasWangLocation = new int[]{-1, -1};
		this.PEOPLE_NUM = 21;
		this.People = new Transform[this.PEOPLE_NUM];
		this.Puppet = new M_Puppet[this.PEOPLE_NUM];
		this.CPuppet = new C_Puppet[this.PEOPLE_NUM];
		this.People2DPoint = new Vector3[this.PEOPLE_NUM];
		this.People2DEffectPoint = new Vector3[this.PEOPLE_NUM];
		this.PeopleStar = new int[this.PEOPLE_NUM];
		this.CJinengEffect = new C_SkillEffect2D[this.PEOPLE_NUM];
		// The array exists from here on, but each slot holds null until init_fight_scence runs.
		this.BuffListArr = new ArrayList[this.PEOPLE_NUM];
		this.total_animation_time = -1;
		this.baihuPos = -1;
		this.TimeScale = 1f;
		// The TinyUI singleton, used to put each puppet's 2D panel on layer 31.
		this.UI = TinyUI.Instance();
		this.XList = new float[]{(float)(4.35227f), (float)(3.08784f), (float)(1.838451f), (float)(0.6378778f), (float)(-0.6476125f), (float)(-1.999146f), (float)(-3.042019f)};
		this.ZList = new float[]{(float)(-2.867875f), (float)(-1.415099f), (float)(-0.0533361f)};
	}
	
	/// <summary>
	/// Each name passed to AddObserver is the name of a handler method on this class. Start must
	/// finish before any fight event comes in, because puppets and effects read
	/// c_Fight.Modeler.Viewer.
	/// </summary>
	public virtual IEnumerator Start()
	{
		((NotificationCenter)NotificationCenter.DefaultCenter()).AddObserver(this, "on_event_out");
		((NotificationCenter)NotificationCenter.DefaultCenter()).AddObserver(this, "on_animation_main_init");
		((NotificationCenter)NotificationCenter.DefaultCenter()).AddObserver(this, "on_audio_volume");
		((NotificationCenter)NotificationCenter.DefaultCenter()).AddObserver(this, "on_AniFight_WinFailWindows_Replay");
		((NotificationCenter)NotificationCenter.DefaultCenter()).AddObserver(this, "on_AniFight_WinFailWindows_close");
		((NotificationCenter)NotificationCenter.DefaultCenter()).AddObserver(this, "on_SpeedFightAnimationOnOff");
		((NotificationCenter)NotificationCenter.DefaultCenter()).AddObserver(this, "on_ChangeFightAnimationRate");
		// c_Fight's viewer supplies Fight3DSceneParent, the parent for puppets' 2D parts, 2D
		// effects and drop texts.
		this.c_Fight = new C_Fight();
		this.c_Fight.Build();
		// The voice source starts at the saved music volume; later changes arrive through
		// on_audio_volume.
		this.attackVoice.volume = SHUserInfo.NowBgMusicVolumn;
		yield break;
	}
	
	/// <summary>
	/// Takes the notification data as a number through Convert.ToSingle; null data gives a volume
	/// of 0.
	/// </summary>
	public virtual void on_audio_volume(global::Notification _e)
	{
		float _v = default(float);
		_v = Convert.ToSingle(_e.data);
		this.attackVoice.volume = _v;
	}
	
	/// <summary>
	/// Asks the main event handler to start a fight. EventFrom is left empty here, while the replay
	/// path in on_event_out sends "UIFighter".
	/// </summary>
	public virtual void on_animation_main_init(global::Notification e)
	{
		DynamicObject _push_msg_global;
		_push_msg_global = new DynamicObject();
		Reflect.setField(_push_msg_global, "EventNode", "UIFighter");
		Reflect.setField(_push_msg_global, "EventType", "animation");
		Reflect.setField(_push_msg_global, "EventFrom", string.Empty);
		Reflect.setField(_push_msg_global, "EventThingsName", "init");
		Reflect.setField(_push_msg_global, "EventParam", null);
		((NotificationCenter)NotificationCenter.DefaultCenter()).PostNotification(this, "main_on_event", _push_msg_global);
	}
	
	/// <summary>
	/// Routes fight events by EventThingsName. Data that is not a DynamicObject fails the cast, and
	/// events whose EventNode is not "Fighter" are ignored. The waits inside a branch only hold
	/// back the rest of that branch.
	/// </summary>
	public virtual IEnumerator on_event_out(global::Notification e)
	{
		DynamicObject _push_msg_global;
		DynamicObject _fight_info;
		DynamicObject _v = (DynamicObject)e.data;
		if (object.Equals(Reflect.field(_v, "EventNode"), "Fighter"))
		{
			object _thingsName = Reflect.field(_v, "EventThingsName");
			// A new fight: the old scene is cleared before the fight camera and 3D scene are
			// turned on.
			if (object.Equals(_thingsName, "data_ready"))
			{
				this.init_fight_scence();
				((NotificationCenter)NotificationCenter.DefaultCenter()).PostNotification(this, "on_camera_onoff", true);
				((NotificationCenter)NotificationCenter.DefaultCenter()).PostNotification(this, "Fight3DScene", true);
			}
			else if (object.Equals(_thingsName, "replay"))
			{
				// A replay clears the scene and asks for initialisation again, so the puppets are
				// added anew.
				this.init_fight_scence();
				_push_msg_global = new DynamicObject();
				Reflect.setField(_push_msg_global, "EventNode", "UIFighter");
				Reflect.setField(_push_msg_global, "EventType", "animation");
				Reflect.setField(_push_msg_global, "EventFrom", "UIFighter");
				Reflect.setField(_push_msg_global, "EventThingsName", "init");
				Reflect.setField(_push_msg_global, "EventParam", null);
				((NotificationCenter)NotificationCenter.DefaultCenter()).PostNotification(this, "main_on_event", _push_msg_global);
			}
			else if (object.Equals(_thingsName, "play_animation"))
			{
				_fight_info = (DynamicObject)Reflect.field(_v, "EventParam");
				// Runs as its own coroutine so this dispatcher returns right away; the attack
				// reports back with "play_finish" when it ends.
				this.StartCoroutine_Auto(this.play_animation(_fight_info));
			}
			else if (object.Equals(_thingsName, "add_people_to_scence"))
			{
				// Both special views are switched off before a puppet is added, so the puppet is
				// set up under the normal camera.
				this.switch_roll_camera(false);
				this.switch_big_finght_camera(false);
				_fight_info = (DynamicObject)Reflect.field(_v, "EventParam");
				this.add_people_to_scence(_fight_info);
			}
			else if (object.Equals(_thingsName, "add_story_to_scence_finish"))
			{
				_push_msg_global = new DynamicObject();
				Reflect.setField(_push_msg_global, "EventNode", "UIFighter");
				Reflect.setField(_push_msg_global, "EventType", "animation");
				Reflect.setField(_push_msg_global, "EventFrom", "UIFighter");
				Reflect.setField(_push_msg_global, "EventThingsName", "start_animation");
				Reflect.setField(_push_msg_global, "EventParam", null);
				((NotificationCenter)NotificationCenter.DefaultCenter()).PostNotification(this, "main_on_event", _push_msg_global);
			}
			else if (object.Equals(_thingsName, "add_people_to_scence_finish"))
			{
				int _ScencesNums;
				// EventParam holds the scene number here. It is kept in curScene and passed on to
				// set the background picture.
				_ScencesNums = Convert.ToInt32(Reflect.field(_v, "EventParam"));
				this.curScene = _ScencesNums;
				((NotificationCenter)NotificationCenter.DefaultCenter()).PostNotification(this, "SetFightScenePic", _ScencesNums);
				((NotificationCenter)NotificationCenter.DefaultCenter()).PostNotification(this, "Fight2DRolling");
				// Leaves one scaled second for the scene rolling before the skip and speed buttons
				// appear and the round is asked to start.
				yield return new WaitForSeconds(1f);
				this.is_start_animation = true;
				((NotificationCenter)NotificationCenter.DefaultCenter()).PostNotification(this, "on_audio_play", ESoundAndMusic.Fight);
				// The buttons built here are destroyed again by show_WinPanel and show_FailPanel.
				this.c_FightSkipBtn = new C_FightSkipBtn();
				((ControlBase)this.c_FightSkipBtn).Build();
				this.c_FightSpeed2xBtn = new C_FightSpeed2xBtn();
				this.c_FightSpeed2xBtn.Build((NotificationCenter)null, this.isSpeedAni);
				_push_msg_global = new DynamicObject();
				Reflect.setField(_push_msg_global, "EventNode", "UIFighter");
				Reflect.setField(_push_msg_global, "EventType", "animation");
				Reflect.setField(_push_msg_global, "EventFrom", "UIFighter");
				Reflect.setField(_push_msg_global, "EventThingsName", "start_animation");
				Reflect.setField(_push_msg_global, "EventParam", null);
				((NotificationCenter)NotificationCenter.DefaultCenter()).PostNotification(this, "main_on_event", _push_msg_global);
				((NotificationCenter)NotificationCenter.DefaultCenter()).PostNotification(this, "on_ChangeFightAnimationRate", true);
			}
			else if (object.Equals(_thingsName, "play_all_done"))
			{
				// Forwarded as "PlayEnd" only while the fight click layer is active.
				this.on_AniFight_PlayEnd();
			}
			else if (object.Equals(_thingsName, "Hide"))
			{
				// Leaving the fight: this clears the big-creature slot, the special views, the
				// puppets and the result panel, then reports "battle_finish".
				this.baihuPos = -1;
				this.switch_roll_camera(false);
				this.switch_big_finght_camera(false);
				this.init_fight_scence();
				_push_msg_global = new DynamicObject();
				Reflect.setField(_push_msg_global, "EventNode", "MainTaskScence");
				Reflect.setField(_push_msg_global, "EventType", "click");
				Reflect.setField(_push_msg_global, "EventFrom", "UIDuplicate");
				Reflect.setField(_push_msg_global, "EventThingsName", "battle_finish");
				Reflect.setField(_push_msg_global, "EventParam", null);
				((NotificationCenter)NotificationCenter.DefaultCenter()).PostNotification(this, "main_on_event", _push_msg_global);
				((NotificationCenter)NotificationCenter.DefaultCenter()).PostNotification(this, "on_ChangeFightAnimationRate", false);
				// Runs after the speed change is posted, so the last value this branch writes to
				// TimeScale is 1.
				this.ResetPlayingSpeed();
			}
			else if (object.Equals(_thingsName, "HideStory"))
			{
				((NotificationCenter)NotificationCenter.DefaultCenter()).PostNotification(this, "on_camera_onoff", false);
				((NotificationCenter)NotificationCenter.DefaultCenter()).PostNotification(this, "Fight3DScene", false);
				// Unlike "Hide", this only turns the 3D view off and clears the scene; it sends no
				// battle_finish.
				this.init_fight_scence();
			}
			else if (object.Equals(_thingsName, "ShowWin"))
			{
				((NotificationCenter)NotificationCenter.DefaultCenter()).PostNotification(this, "on_audio_stop");
				// Music stops before the win panel is built from EventParam; "ShowFail" below does
				// the same with the fail panel.
				_fight_info = (DynamicObject)Reflect.field(_v, "EventParam");
				this.show_WinPanel(_fight_info);
			}
			else if (object.Equals(_thingsName, "ShowFail"))
			{
				((NotificationCenter)NotificationCenter.DefaultCenter()).PostNotification(this, "on_audio_stop");
				_fight_info = (DynamicObject)Reflect.field(_v, "EventParam");
				this.show_FailPanel(_fight_info);
			}
			else if (object.Equals(_thingsName, "add_ceji"))
			{
				object _ceji;
				object _hanhua;
				object _rolePoint;
				// EventParam carries a Ceji list of slot numbers, and each listed slot that still
				// has a puppet gets a ceji effect.
				_ceji = Reflect.field(Reflect.field(_v, "EventParam"), "Ceji");
				this.start_ceji(_ceji);
				_hanhua = Reflect.field(Reflect.field(_v, "EventParam"), "Hanhua");
				_rolePoint = Reflect.field(Reflect.field(_v, "EventParam"), "RolePoint");
				// Holds only this branch for 1.8 scaled seconds; no other state waits on it.
				yield return new WaitForSeconds(1.8f);
			}
			else if (object.Equals(_thingsName, "play_round_info"))
			{
				// Buffs on every live puppet are renewed before the round-end message is posted.
				this.BuffRoundClean();
				this.StartCoroutine_Auto(this.create_round_text((string)Reflect.field(_v, "EventParam")));
			}
		}
	}
	
	/// <summary>
	/// Reports "battle_finish" like the "Hide" branch, but also turns the fight camera and 3D scene
	/// off and resumes paused audio. It does not clear the scene or reset the speed.
	/// </summary>
	private void finish_battle()
	{
		DynamicObject _push_msg_global;
		this.baihuPos = -1;
		((NotificationCenter)NotificationCenter.DefaultCenter()).PostNotification(this, "on_camera_onoff", false);
		((NotificationCenter)NotificationCenter.DefaultCenter()).PostNotification(this, "Fight3DScene", false);
		((NotificationCenter)NotificationCenter.DefaultCenter()).PostNotification(this, "on_audio_resume");
		_push_msg_global = new DynamicObject();
		Reflect.setField(_push_msg_global, "EventNode", "MainTaskScence");
		Reflect.setField(_push_msg_global, "EventType", "click");
		Reflect.setField(_push_msg_global, "EventFrom", "UIDuplicate");
		Reflect.setField(_push_msg_global, "EventThingsName", "battle_finish");
		Reflect.setField(_push_msg_global, "EventParam", null);
		((NotificationCenter)NotificationCenter.DefaultCenter()).PostNotification(this, "main_on_event", _push_msg_global);
	}
	
	private IEnumerator fightHanhua(object hanhua)
	{
		yield break;
	}
	
	/// <summary>
	/// WaitForSeconds(0) still gives up the current frame, so "play_round_end" is posted on a later
	/// frame, after BuffRoundClean has run.
	/// </summary>
	public virtual IEnumerator create_round_text(string _v)
	{
		DynamicObject _push_msg_global;
		yield return new WaitForSeconds(0f);
		_push_msg_global = new DynamicObject();
		Reflect.setField(_push_msg_global, "EventNode", "UIFighter");
		Reflect.setField(_push_msg_global, "EventType", "animation");
		Reflect.setField(_push_msg_global, "EventFrom", "UIFighter");
		Reflect.setField(_push_msg_global, "EventThingsName", "play_round_end");
		Reflect.setField(_push_msg_global, "EventParam", null);
		((NotificationCenter)NotificationCenter.DefaultCenter()).PostNotification(this, "main_on_event", _push_msg_global);
	}
	
	/// <summary>
	/// Adds one character of _str to the existing text every 0.1 scaled seconds; the text is not
	/// cleared first. At TimeScale 1.5 a three-letter string takes about 0.2 real seconds.
	/// </summary>
	public virtual IEnumerator setHanhuaWords(string _str, TextMesh hanhuaTf)
	{
		int _n = 0;
		char[] _chars = _str.ToCharArray();
		int _count = _chars.Length;
		while (_n < _count) {
			hanhuaTf.text = hanhuaTf.text + _chars[_n];
			yield return new WaitForSeconds(0.1f);
			_n++;
		}
	}
	
	private bool is_in_fight_scence()
	{
		// Click layer 801 marks the fight scene; the PlayEnd message depends on this check.
		return ClickLayer.NowClickLayer == 801;
	}
	
	/// <summary>
	/// Sent when the result window asks for a replay; the name posted is "RePlay", which differs
	/// from the incoming "replay" event handled in on_event_out.
	/// </summary>
	public virtual void on_AniFight_WinFailWindows_Replay(global::Notification e)
	{
		DynamicObject _push_msg_global;
		_push_msg_global = new DynamicObject();
		Reflect.setField(_push_msg_global, "EventNode", "UIFighter");
		Reflect.setField(_push_msg_global, "EventType", "animation");
		Reflect.setField(_push_msg_global, "EventFrom", "UIFighter");
		Reflect.setField(_push_msg_global, "EventThingsName", "RePlay");
		Reflect.setField(_push_msg_global, "EventParam", null);
		((NotificationCenter)NotificationCenter.DefaultCenter()).PostNotification(this, "main_on_event", _push_msg_global);
	}
	
	public virtual void on_AniFight_WinFailWindows_close(global::Notification e)
	{
		DynamicObject _push_msg_global;
		UnityScript.Lang.Array _music;
		int _random;
		_music = new UnityScript.Lang.Array((object)ESoundAndMusic.Scence_1, (object)ESoundAndMusic.Scence_2, (object)ESoundAndMusic.Scence_3);
		// Random.value lies in [0, 1], so the product lies in [0, 2.9] and the cast truncates it
		// to 0, 1 or 2. For example, 0.7 gives 2.03 and so index 2; even 1.0 gives 2.9 and index
		// 2, so index 3 never comes up.
		_random = (int)(UnityEngine.Random.value * 2.9f);
		((NotificationCenter)NotificationCenter.DefaultCenter()).PostNotification(this, "on_audio_play", _music[_random]);
		_push_msg_global = new DynamicObject();
		Reflect.setField(_push_msg_global, "EventNode", "UIFighter");
		Reflect.setField(_push_msg_global, "EventType", "animation");
		Reflect.setField(_push_msg_global, "EventFrom", "UIFighter");
		Reflect.setField(_push_msg_global, "EventThingsName", "CloseWindow");
		// The window's notification data is passed on unchanged as the CloseWindow parameter.
		Reflect.setField(_push_msg_global, "EventParam", e.data);
		((NotificationCenter)NotificationCenter.DefaultCenter()).PostNotification(this, "main_on_event", _push_msg_global);
	}
	
	/// <summary>
	/// Outside click layer 801 nothing is posted, so a late "play_all_done" or short-path attack
	/// cannot end a fight that has already been left.
	/// </summary>
	private void on_AniFight_PlayEnd()
	{
		DynamicObject _push_msg_global;
		if (false == this.is_in_fight_scence()) {
			return;
		}
		_push_msg_global = new DynamicObject();
		Reflect.setField(_push_msg_global, "EventNode", "UIFighter");
		Reflect.setField(_push_msg_global, "EventType", "animation");
		Reflect.setField(_push_msg_global, "EventFrom", "UIFighter");
		Reflect.setField(_push_msg_global, "EventThingsName", "PlayEnd");
		Reflect.setField(_push_msg_global, "EventParam", null);
		((NotificationCenter)NotificationCenter.DefaultCenter()).PostNotification(this, "main_on_event", _push_msg_global);
	}
	
	private void play_AnimationTxtKaizhan()
	{
		if (false == this.is_in_fight_scence()) {
		}
	}
	
	/// <summary>
	/// Builds result window 1 and fills it in with the win flag true. Each slot's 2D panel is
	/// hidden first so it does not show over the window.
	/// </summary>
	private void show_WinPanel(DynamicObject _v)
	{
		M_BattleResult _m_BattleResult;
		this.hide_all_peopel_2d_thing();
		this.battleResult = new C_BattleResult();
		this.battleResult.Build(1);
		_m_BattleResult = this.battleResult.modeler.GetComponent<M_BattleResult>();
		_m_BattleResult.InitData(_v, true);
		// The buttons exist only if "add_people_to_scence_finish" ran; the null checks cover
		// fights that never reached that stage.
		if (this.c_FightSkipBtn != null)
		{
			((ControlBase)this.c_FightSkipBtn).Destroy();
		}
		if (this.c_FightSpeed2xBtn != null)
		{
			((ControlBase)this.c_FightSpeed2xBtn).Destroy();
		}
	}
	
	/// <summary>
	/// Same as show_WinPanel, but with result window 2 and the win flag false.
	/// </summary>
	private void show_FailPanel(DynamicObject _v)
	{
		M_BattleResult _m_BattleResult;
		this.hide_all_peopel_2d_thing();
		this.battleResult = new C_BattleResult();
		this.battleResult.Build(2);
		_m_BattleResult = this.battleResult.modeler.GetComponent<M_BattleResult>();
		_m_BattleResult.InitData(_v, false);
		if (this.c_FightSkipBtn != null)
		{
			((ControlBase)this.c_FightSkipBtn).Destroy();
		}
		if (this.c_FightSpeed2xBtn != null)
		{
			((ControlBase)this.c_FightSpeed2xBtn).Destroy();
		}
	}
	
	/// <summary>
	/// Empty or destroyed slots read as false through Unity's bool conversion and are skipped.
	/// </summary>
	private void hide_all_peopel_2d_thing()
	{
		V_PeopleDoll _v_PeopleDoll;
		for (int _i = 0; _i < this.People.Length; _i++) {
			if ((bool)(this.People[_i]))
			{
				_v_PeopleDoll = (V_PeopleDoll)((Component)this.People[_i]).GetComponent("V_PeopleDoll");
				((Component)_v_PeopleDoll.Panel2D).active = false;
			}
		}
	}
	
	/// <summary>
	/// Puppets and their lasting 2D skill effects are destroyed before the arrays are reallocated.
	/// Done the other way round, the references would be gone and those effects would stay on
	/// screen.
	/// </summary>
	private void init_fight_scence()
	{
		int _m;
		List<GameObject> _children;
		_m = 0;
		for ( ; _m < this.PEOPLE_NUM; _m++ ) {
			if (this.CPuppet[_m] == null) {
				continue;
			}
			this.CPuppet[_m].Destroy();
			this.delete_2d_jineng_effect(_m);
		}
		_children = new List<GameObject>();
		// The children are collected into a list first and then destroyed, so the loop over
		// ModleAll finishes before any Destroy call.
		foreach (Transform _child in this.ModleAll)
		{
			_children.Add(((Component)_child).gameObject);
		}
		_children.ForEach(delegate (UnityEngine.GameObject child) {UnityEngine.Object.Destroy(child);});
		this.People = new Transform[this.PEOPLE_NUM];
		this.Puppet = new M_Puppet[this.PEOPLE_NUM];
		this.CPuppet = new C_Puppet[this.PEOPLE_NUM];
		this.People2DPoint = new Vector3[this.PEOPLE_NUM];
		this.People2DEffectPoint = new Vector3[this.PEOPLE_NUM];
		this.PeopleStar = new int[this.PEOPLE_NUM];
		this.CJinengEffect = new C_SkillEffect2D[this.PEOPLE_NUM];
		_m = 0;
		for ( ; _m < this.PEOPLE_NUM; _m++ ) {
			// Every slot gets a new empty buff list, including slots that never get a puppet.
			this.BuffListArr[_m] = new ArrayList();
		}
		this._AnimationTxtKaizhan = null;
		this.HasWangLocation = new int[]{-1, -1};
		this.HasWangCount = 0;
		// A result window left from the last fight is destroyed too, so a replay starts without
		// it.
		if (this.battleResult != null)
		{
			((ControlBase)this.battleResult).Destroy();
		}
	}
	
	/// <summary>
	/// Builds one puppet from an event parameter (AniName, Location, Star, Name, ShowWing, Hp) and
	/// registers it in every slot array at Location. A Location outside 0-20 throws when the arrays
	/// are written.
	/// </summary>
	private void add_people_to_scence(DynamicObject _v)
	{
		string _AniName;
		int _location;
		int _star;
		string _Name;
		bool _show_wing;
		int _Hp;
		DynamicObject _people_att;
		C_Puppet _c_Puppet;
		M_Puppet _info_func;
		Vector3 _footPos;
		DynamicObject _push_msg_global;
		_AniName = (string)Reflect.field(_v, "AniName");
		_location = Convert.ToInt32(Reflect.field(_v, "Location"));
		_star = Convert.ToInt32(Reflect.field(_v, "Star"));
		_Name = (string)Reflect.field(_v, "Name");
		_show_wing = Convert.ToBoolean(Reflect.field(_v, "ShowWing"));
		_Hp = Convert.ToInt32(Reflect.field(_v, "Hp"));
		// Only one big-creature slot is kept; a second "baihu" puppet replaces the first in
		// baihuPos.
		if (_AniName == "baihu")
		{
			this.baihuPos = _location;
		}
		_people_att = this.get_people_att_by_name(_AniName);
		_c_Puppet = null;
		_info_func = null;
		_c_Puppet = new C_Puppet();
		_c_Puppet.Build((NotificationCenter)null, _AniName, this.ModleAll, this.ModleAll);
		_info_func = (M_Puppet)(object)_c_Puppet.Modeler;
		this.UI.SetObjLayer(_info_func.Viewer.Panel2D, 31);
		// Slots 0-8 face -90 degrees about Y; all other slots, the middle column 18-20 included,
		// face +90, so the two sides look at each other.
		if (_location < 9)
		{
			((M_PeopleDoll)_info_func).SetPeopleLocationAndRoate(this.get_vector3_by_location(_location), new Vector3(0f, -90f, 0f));
		} else {
			((M_PeopleDoll)_info_func).SetPeopleLocationAndRoate(this.get_vector3_by_location(_location), new Vector3(0f, 90f, 0f));
		}
		this.Puppet[_location] = _info_func;
		this.CPuppet[_location] = _c_Puppet;
		this.People[_location] = _c_Puppet.viewer.transform;
		// Init needs both cameras and the 2D parent from c_Fight, so Start must have built c_Fight
		// before any puppet is added.
		_info_func.Init(this.cam2d, this.cam3d, (object)this.c_Fight.Modeler.Viewer.Fight3DSceneParent);
		_info_func.SetNew2DPanel(this.cam2d, this.cam3d);
		_info_func.SetName(_Name);
		_info_func.SetBlood(_Hp);
		// Every puppet starts with anger 0; play_animation sets the real values after each attack.
		_info_func.SetAnger(0);
		_info_func.SetStar(_star);
		this.PeopleStar[_location] = _star;
		((M_PeopleDoll)_info_func).Play("idle");
		this.People2DPoint[_location] = _info_func.Get2DTopPos();
		_footPos = _info_func.Get2DFootPos();
		// For example, a top point of (100, 300, 0) and a foot point of (100, 100, 0) give an
		// effect point of ((100+100)/2, (300+100+100)/2, 0) = (100, 250, 0).
		this.People2DEffectPoint[_location] = new Vector3((this.People2DPoint[_location].x + _footPos.x) / 2f, (this.People2DPoint[_location].y + 100 + _footPos.y) / 2f, (this.People2DPoint[_location].z + _footPos.z) / 2f);
		_push_msg_global = new DynamicObject();
		Reflect.setField(_push_msg_global, "EventNode", "UIFighter");
		Reflect.setField(_push_msg_global, "EventType", "animation");
		Reflect.setField(_push_msg_global, "EventFrom", "UIFighter");
		// "add_finish" asks the main handler for the next puppet or for the end of setup.
		Reflect.setField(_push_msg_global, "EventThingsName", "add_finish");
		Reflect.setField(_push_msg_global, "EventParam", null);
		((NotificationCenter)NotificationCenter.DefaultCenter()).PostNotification(this, "main_on_event", _push_msg_global);
	}
	
	/// <summary>
	/// Shows the child named "chibang_" plus WingId on layer 30. A model without that child is left
	/// as it is.
	/// </summary>
	private void role_wing_show(Transform Modle3D, int WingId, string WingTexturename)
	{
		Transform _role_wing;
		_role_wing = Modle3D.Find("chibang_" + WingId);
		if (_role_wing == null)
		{
			return;
		}
		((Component)_role_wing).gameObject.layer = 30;
		((Component)_role_wing).active = true;
	}
	
	/// <summary>
	/// Plays one attack step. The attacker moves to ToLocation, plays its clip, the targets react,
	/// HP, anger and buffs are updated, dead targets are removed, the attacker moves back, and
	/// "play_finish" is posted.
	/// </summary>
	private IEnumerator play_animation(DynamicObject _v)
	{
		int FromLocation = Convert.ToInt32(Reflect.field(_v, "FromLocation"));
		int ToLocation = Convert.ToInt32(Reflect.field(_v, "ToLocation"));
		object AimLocation = Reflect.field(_v, "AimLocation");
		string AnimationName = (string)Reflect.field(_v, "AnimationName");
		object AimAnimationName = Reflect.field(_v, "AimAnimationName");
		string EffectName = (string)Reflect.field(_v, "EffectName");
		string AimEffectName = (string)Reflect.field(_v, "AimEffectName");
		string people_name = (string)Reflect.field(_v, "AniName");
		float FromHp = Convert.ToSingle(Reflect.field(_v, "FromHp"));
		object Anger = Reflect.field(_v, "Anger");
		object Buff = Reflect.field(_v, "Buff");
		object AimHp = Reflect.field(_v, "AimHp");
		object Ceji = Reflect.field(_v, "Ceji");
		object ChangeHp = Reflect.field(_v, "ChangeHp");
		object SkillEffect = Reflect.field(_v, "SkillEffect");
		string FxSkillName = (string)Reflect.field(_v, "FxSkillName");
		string SkillName = (string)Reflect.field(_v, "SkillName");
		string AttChangeHp = (string)Reflect.field(_v, "AttChangeHp");
		object AimCenter = Reflect.field(_v, "AimCenter");
		object NormalVoice = Reflect.field(_v, "NormalVoice");
		object SkillVoice = Reflect.field(_v, "SkillVoice");
		int _i = 0;
		DynamicObject _p = this.get_people_att_by_name(people_name);
		// A non-empty AimCenter takes the short path: the effect and the target reactions play,
		// one second passes, and "PlayEnd" is posted. The attacker neither moves nor has its HP
		// updated.
		int _aimCenter_len = HxArray.getLength((Array)AimCenter);
		if (SkillName == string.Empty)
		{
			// Skill text falls back on the fx key table; a key missing from the table gives "".
			SkillName = this.get_fx_zh_text(FxSkillName);
		}
		if (_aimCenter_len != 0)
		{
			this.StartCoroutine(this.create_attack_effect(EffectName, FromLocation, ToLocation, FxSkillName));
			this.StartCoroutine_Auto(this.play_unAttack_animation(_v));
			yield return new WaitForSeconds(1f);
			this.on_AniFight_PlayEnd();
			yield break;
		}
		Transform FromModel3D = (((Component)this.People[FromLocation]).GetComponent("V_PeopleDoll") as V_PeopleDoll).Model3D;
		V_PeopleDoll info = ((Component)this.People[FromLocation]).GetComponent("V_PeopleDoll") as V_PeopleDoll;
		M_Puppet info_func = this.Puppet[FromLocation];
		// Before a skill attack, the slot's lasting 2D skill effect is removed, and the big skill
		// cut-in runs before the attacker moves.
		if (AnimationName == "attack2")
		{
			this.delete_2d_jineng_effect(FromLocation);
		}
		if (AnimationName == "attack2")
		{
			// The part before the first '(' gives the role name for the cut-in. For example,
			// "ab-cd(Clone)" becomes "ab-cd", which GetRoleAltas turns into "skill_cd".
			string _attackerName = ((UnityEngine.Object)this.People[FromLocation]).name.Split(new char[]{'('})[0];
			yield return new WaitForSeconds(0.2f);
			if (this.is_single_attack(FxSkillName))
			{
				this.StartCoroutine(this.se_big_fight(_attackerName, FromLocation, SkillName, (string)SkillVoice));
			} else {
				this.StartCoroutine(this.se_big_fight(_attackerName, FromLocation, SkillName, (string)SkillVoice));
			}
			// Together with the 0.2 s above, the attacker waits 2.0 scaled seconds, which covers
			// the 1.6 s charge and camera shake in se_big_fight_sub.
			yield return new WaitForSeconds(1.8f);
		}
		// The attacker tweens to ToLocation's grid position over move_time, and this coroutine
		// waits the same time so the clip starts on arrival.
		float move_time = Convert.ToSingle(Reflect.field(_p, "move_time"));
		UnityTween unitytween = (UnityTween)((Component)FromModel3D).GetComponent(typeof(UnityTween));
		TweenPositionObject tweenTo = new TweenPositionObject();
		tweenTo.tweenValue = this.get_vector3_by_location(ToLocation);
		tweenTo.totalTime = move_time;
		unitytween.TweenPosition(tweenTo);
		yield return new WaitForSeconds(move_time);
		// ToLocation's 2D points are recomputed from the attacker's puppet at its new position, so
		// effects aimed at ToLocation appear where the attacker now stands. They stay that way
		// until that slot is filled again.
		this.People2DPoint[ToLocation] = this.Puppet[FromLocation].Get2DTopPos();
		Vector3 _footPos = this.Puppet[FromLocation].Get2DFootPos();
		this.People2DEffectPoint[ToLocation] = new Vector3((this.People2DPoint[ToLocation].x + _footPos.x) / 2f, (this.People2DPoint[ToLocation].y + 100 + _footPos.y) / 2f, (this.People2DPoint[ToLocation].z + _footPos.z) / 2f);
		Animation ani = (Animation)((Component)FromModel3D).GetComponent(typeof(Animation));
		ani.Play(AnimationName);
		this.play_baihu_animation(FromLocation, AnimationName);
		// Two voices can play: NormalVoice from "Sounds/" unless it equals the empty string, and
		// SkillVoice from "Sounds/skillvoice/" whenever it is truthy. Null is not truthy.
		if (!object.Equals(NormalVoice, string.Empty))
		{
			this.attackVoiceClip = (AudioClip)Resources.Load("Sounds/" + NormalVoice, typeof(AudioClip));
			this.attackVoice.PlayOneShot(this.attackVoiceClip);
		}
		if (Boo.Lang.Runtime.RuntimeServices.ToBool(SkillVoice))
		{
			this.attackVoiceClip = (AudioClip)Resources.Load("Sounds/skillvoice/" + SkillVoice, typeof(AudioClip));
			this.attackVoice.PlayOneShot(this.attackVoiceClip);
		}
		// The hit effect and the target reactions start alongside the attacker's clip; their own
		// delays line them up.
		this.StartCoroutine(this.create_attack_effect(EffectName, FromLocation, ToLocation, FxSkillName));
		this.StartCoroutine_Auto(this.play_unAttack_animation(_v));
		if (this.is_self_effect_show)
		{
			this.total_animation_time = 1;
			this.StartCoroutine(this.create_aim_effect(AimEffectName, FromLocation));
		}
		// The attacker's clip length sets how long to wait before HP and anger change. For
		// example, a 1.2 s clip delays the HP bars by 1.2 scaled seconds.
		this.total_animation_time = Mathf.Max(this.total_animation_time, ani[AnimationName].clip.length);
		yield return new WaitForSeconds(ani[AnimationName].clip.length);
		int _location_len = HxArray.getLength((Array)AimLocation);
		info_func.SetBlood((int)FromHp);
		// Anger is indexed by slot number, but AimHp is indexed in step with AimLocation. For
		// example, AimLocation [10, 12] with AimHp [50, 0] sets slot 10 to 50 and slot 12 to 0,
		// and reads Anger[10] and Anger[12].
		object angerValue = HxArray.getChildByIndex((Array)Anger, FromLocation);
		info_func.SetAnger(Convert.ToInt32(angerValue));
		_i = 0;
		while (_i < _location_len)
		{
			int _l_AimLocation2 = Convert.ToInt32(HxArray.getChildByIndex((Array)AimLocation, _i));
			int _l_AimHp = Convert.ToInt32(HxArray.getChildByIndex((Array)AimHp, _i));
			int _l_AimAnger = Convert.ToInt32(HxArray.getChildByIndex((Array)Anger, _l_AimLocation2));
			M_Puppet _info_aim = this.Puppet[_l_AimLocation2];
			_info_aim.SetBlood(_l_AimHp);
			_info_aim.SetAnger(_l_AimAnger);
			// A target at 0 HP is removed after 0.2 s. Puppet is set to null so later buff updates
			// skip it, while People keeps the destroyed transform, which later reads as false.
			if (_l_AimHp == 0)
			{
				yield return new WaitForSeconds(0.2f);
				if ((bool)this.People[_l_AimLocation2])
				{
					this.delete_2d_jineng_effect(_l_AimLocation2);
					this.CPuppet[_l_AimLocation2].Destroy();
					this.Puppet[_l_AimLocation2] = null;
					UnityEngine.Object.Destroy(((Component)this.People[_l_AimLocation2]).gameObject);
				}
			}
			_i++;
		}
		// The buff list covers every target plus the attacker, and Buff is read by slot number.
		// Slots removed above are skipped through the null Puppet check.
		ArrayList buffNumArr = new ArrayList();
		_i = 0;
		while (_i < _location_len)
		{
			buffNumArr.Add(HxArray.getChildByIndex((Array)AimLocation, _i));
			_i++;
		}
		buffNumArr.Add(FromLocation);
		int _buffNumArr_len = buffNumArr.Count;
		_i = 0;
		while (_i < _buffNumArr_len)
		{
			int _l_AimLocation3 = Convert.ToInt32(buffNumArr[_i]);
			object buffItem = HxArray.getChildByIndex((Array)Buff, _l_AimLocation3);
			if (this.Puppet[_l_AimLocation3] != null)
			{
				M_Puppet _info_aim_ = this.Puppet[_l_AimLocation3];
				_info_aim_.SetBuff(buffItem);
			}
			_i++;
		}
		C_FightDrop c_FightDrop = new C_FightDrop();
		// The attacker's own HP change is shown as green text at its top point.
		c_FightDrop.Build(AttChangeHp, this.People2DPoint[FromLocation], this.c_Fight.Modeler.Viewer.Fight3DSceneParent, Color.green, 10);
		TweenPositionObject tweenBack = new TweenPositionObject();
		// The attacker tweens back to its own grid position over the same move_time, without
		// waiting for it.
		tweenBack.tweenValue = this.get_vector3_by_location(FromLocation);
		tweenBack.totalTime = move_time;
		unitytween.TweenPosition(tweenBack);
		if ((bool)ani)
		{
			// Slots listed in HasWangLocation use "idle1" when the model has that clip; all others
			// use "idle".
			if (this.check_location_has_wang(FromLocation) && ani["idle1"])
			{
				ani.CrossFade("idle1", 0.2f);
			} else {
				ani.CrossFade("idle", 0.2f);
			}
			this.play_baihu_animation(FromLocation, "idle");
		}
		int _Ceji_len = HxArray.getLength((Array)Ceji);
		_i = 0;
		for ( ; _i < _Ceji_len; _i++ )
		{
			// Ceji holds slot numbers; slots whose puppet is gone are skipped.
			int _l_Ceji = Convert.ToInt32(HxArray.getChildByIndex((Array)Ceji, _i));
			if (this.People[_l_Ceji] == null)
			{
				continue;
			}
			Transform __l_CejiAimModel3D = (((Component)this.People[_l_Ceji]).GetComponent("V_PeopleDoll") as V_PeopleDoll).Model3D;
			this.StartCoroutine_Auto(this.create_ceji_effect(__l_CejiAimModel3D));
		}
		int _SkillEffect_len = HxArray.getLength((Array)SkillEffect);
		_i = 0;
		for ( ; _i < _SkillEffect_len; _i++ )
		{
			// SkillEffect is indexed by slot number, unlike Ceji. A true entry on a slot with a
			// star above 0 creates that slot's lasting 2D skill effect, at most one per slot.
			bool _l__SkillEffect = Convert.ToBoolean(HxArray.getChildByIndex((Array)SkillEffect, _i));
			if (this.People[_i] == null)
			{
				continue;
			}
			Transform __l_SkillEffectAimModel3D = (((Component)this.People[_i]).GetComponent("V_PeopleDoll") as V_PeopleDoll).Model3D;
			if (_l__SkillEffect)
			{
				if (this.PeopleStar[_i] > 0)
				{
					this.StartCoroutine_Auto(this.create_2d_jineng_effect(_i));
				}
			}
		}
		this.is_self_effect_show = false;
		// A short 0.5 s pause lets the return tween finish before the main handler is asked for
		// the next step.
		yield return new WaitForSeconds(0.5f);
		this.animation_end();
	}
	
	/// <summary>
	/// Sends every live puppet back to idle, except one whose default clip was set to "die" by
	/// play_aim_animaiton.
	/// </summary>
	private void people_all_peopel_idle_ani()
	{
		V_PeopleDoll _v_PeopleDoll;
		Animation _ani;
		for (int _i = 0; _i < this.People.Length; _i++)
		{
			if ((bool)(this.People[_i]))
			{
				_v_PeopleDoll = (V_PeopleDoll)((Component)this.People[_i]).GetComponent("V_PeopleDoll");
				_ani = (Animation)((Component)_v_PeopleDoll.Model3D).GetComponent(typeof(Animation));
				if (_ani.clip.name != "die")
				{
					if (this.check_location_has_wang(_i) && _ani["idle1"])
					{
						_ani.CrossFade("idle1", 0.2f);
					} else {
						_ani.CrossFade("idle", 0.2f);
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Moves the big-fight camera rig to the attacker's "SpPoint" child, or to its model if there
	/// is none. The rig faces 180 degrees for slots 0-8 and 0 degrees otherwise, then its animation
	/// plays. With no puppet in the slot, the rig keeps its last pose.
	/// </summary>
	public virtual void big_fight_sub(int FromLocation, object AimLocation)
	{
		Transform _p;
		V_PeopleDoll _v_PeopleDoll;
		Transform _sp_point;
		Quaternion _q;
		_p = null;
		_p = ((Component)this.cam3d_big_fight).transform.parent.parent;
		if ((bool)(this.People[FromLocation]))
		{
			_v_PeopleDoll = (V_PeopleDoll)(((Component)this.People[FromLocation]).GetComponent("V_PeopleDoll"));
			_sp_point = _v_PeopleDoll.Model3D.Find("SpPoint");
			if ((bool)_sp_point)
			{
				_p.position = _sp_point.position;
			} else {
				_p.position = _v_PeopleDoll.Model3D.position;
			}
			_q = UnityEngine.Quaternion.identity;
			if (FromLocation < 9)
			{
				_q.eulerAngles = new Vector3(0f, 180f, 0f);
				_p.rotation = _q;
			} else {
				_q.eulerAngles = new Vector3(0f, 0f, 0f);
				_p.rotation = _q;
			}
		}
		this.switch_big_finght_camera(true);
		(((Component)_p).GetComponent("Animation") as Animation).Play();
	}
	
	/// <summary>
	/// Only JinBaoText's object is shown or hidden here; no camera is switched.
	/// </summary>
	public virtual void switch_big_finght_camera(bool isstart)
	{
		if ((bool)(isstart))
		{
			((Component)this.JinBaoText).gameObject.active = true;
		} else {
			((Component)this.JinBaoText).gameObject.active = false;
		}
	}
	
	/// <summary>
	/// Afterwards exactly one of cam3d and cam3d_roll is active.
	/// </summary>
	public virtual void switch_roll_camera(bool isstart)
	{
		if ((bool)(isstart))
		{
			((Component)this.cam3d).gameObject.active = false;
			((Component)this.cam3d_roll).gameObject.active = true;
		} else {
			((Component)this.cam3d).gameObject.active = true;
			((Component)this.cam3d_roll).gameObject.active = false;
		}
	}
	
	/// <summary>
	/// Hides slots 0-17 and then shows only FromLocation, playing idle. Middle-column puppets are
	/// not touched by the hide.
	/// </summary>
	public virtual void show_sp_people_only(int FromLocation)
	{
		V_PeopleDoll _v_People_Doll_from;
		this.show_hide_all_people(false);
		if (this.People[FromLocation] != null)
		{
			((Component)this.People[FromLocation]).gameObject.active = true;
			_v_People_Doll_from = (V_PeopleDoll)((Component)this.People[FromLocation]).GetComponent("V_PeopleDoll");
			((Animation)((Component)_v_People_Doll_from.Model3D).animation).Play("idle");
		}
	}
	
	/// <summary>
	/// With isstart true, only the targets and the attacker stay visible, all in idle; with false,
	/// slots 0-17 are shown again.
	/// </summary>
	public virtual void switch_people(int FromLocation, object AimLocation, bool isstart)
	{
		V_PeopleDoll _v_People_Doll_from;
		int _AimLocation_len;
		int _AimLocation_L;
		_v_People_Doll_from = null;
		if ((bool)(isstart))
		{
			this.show_hide_all_people(false);
			_AimLocation_len = HxArray.getLength((Array)AimLocation);
			for (int _i = 0; _i < _AimLocation_len; _i++) {
				_AimLocation_L = Convert.ToInt32(HxArray.getChildByIndex((Array)AimLocation, _i));
				if (this.People[_AimLocation_L] != null)
				{
					((Component)this.People[_AimLocation_L]).gameObject.active = true;
					_v_People_Doll_from = (V_PeopleDoll)((Component)this.People[_AimLocation_L]).GetComponent("V_PeopleDoll");
					((Component)_v_People_Doll_from.Model3D).animation.Play("idle");
				}
			}
			if (this.People[FromLocation] != null)
			{
				((Component)this.People[FromLocation]).gameObject.active = true;
				_v_People_Doll_from = (V_PeopleDoll)((Component)this.People[FromLocation]).GetComponent("V_PeopleDoll");
				((Component)_v_People_Doll_from.Model3D).animation.Play("idle");
			}
		} else {
			this.show_hide_all_people(true);
		}
	}
	
	public virtual void show_hide_all_people(bool isshow)
	{
		// The loop covers slots 0-17 only, so puppets in slots 18-20 keep their visibility.
		for (int _i = 0; _i < 18; _i++) {
			if (this.People[_i] != null)
			{
				((Component)this.People[_i]).gameObject.active = isshow;
			}
		}
	}
	
	private void animation_end()
	{
		DynamicObject _push_msg_global;
		// "play_finish" marks the end of one attack step; the main handler replies with the next
		// "play_animation" or with "play_all_done".
		_push_msg_global = new DynamicObject();
		Reflect.setField(_push_msg_global, "EventNode", "UIFighter");
		Reflect.setField(_push_msg_global, "EventType", "animation");
		Reflect.setField(_push_msg_global, "EventFrom", "UIFighter");
		Reflect.setField(_push_msg_global, "EventThingsName", "play_finish");
		Reflect.setField(_push_msg_global, "EventParam", null);
		((NotificationCenter)NotificationCenter.DefaultCenter()).PostNotification(this, "main_on_event", _push_msg_global);
	}
	
	/// <summary>
	/// The same fixed timings are returned for every name. play_animation reads move_time (0.1 s)
	/// and play_unAttack_animation the targets' clip timings.
	/// </summary>
	private DynamicObject get_people_att_by_name(string _v)
	{
		// Every value is fixed, so play_unAttack_animation finds, for example, "die_begin_time" =
		// 0.5 and "die_time" = 1.5, or "unattack_begin_time" = 0.2.
		DynamicObject _att = new DynamicObject();
		Reflect.setField(_att, "idle_time", 1);
		Reflect.setField(_att, "attack1_time", 1);
		Reflect.setField(_att, "attack2_time", 1);
		Reflect.setField(_att, "die_time", 1.5f);
		Reflect.setField(_att, "unattack_time", 1);
		Reflect.setField(_att, "idle_begin_time", 1);
		Reflect.setField(_att, "attack1_begin_time", 1);
		Reflect.setField(_att, "attack2_begin_time", 1);
		Reflect.setField(_att, "die_begin_time", 0.5f);
		Reflect.setField(_att, "unattack_begin_time", 0.2f);
		Reflect.setField(_att, "move_time", 0.1f);
		return _att;
	}
	
	private int get_effect_index_by_name(string _v)
	{
		// The name does not affect the result: Random.Range with int arguments excludes its upper
		// bound, so the result is 0 to 13.
		return UnityEngine.Random.Range(0, 14);
	}
	
	/// <summary>
	/// Each target in AimLocation plays its AimAnimationName clip (the lists are index-aligned),
	/// after that clip's begin time from get_people_att_by_name.
	/// </summary>
	private IEnumerator play_unAttack_animation(DynamicObject _v)
	{
		// AimLocation and AimAnimationName are read again from the same event data that
		// play_animation got.
		object AimLocation = Reflect.field(_v, "AimLocation");
		object AimAnimationName = Reflect.field(_v, "AimAnimationName");
		int _location_len = HxArray.getLength((Array)AimLocation);
		for (int _i = 0; _i < _location_len; _i++)
		{
			int _l_AimLocation = Convert.ToInt32(HxArray.getChildByIndex((Array)AimLocation, _i));
			string _l_AimAnimationName = (string)HxArray.getChildByIndex((Array)AimAnimationName, _i);
			if (this.People[_l_AimLocation] == null)
			{
				continue;
			}
			DynamicObject _p = this.get_people_att_by_name(this.People[_l_AimLocation].name);
			Animation ani2 = (Animation)(this.People[_l_AimLocation].GetComponent("V_PeopleDoll") as V_PeopleDoll).Model3D.GetComponent(typeof(Animation));
			// Each target runs its own coroutine; the loop does not wait, so all reactions start
			// in the same frame and overlap.
			this.StartCoroutine(this.play_aim_animaiton(ani2, _l_AimAnimationName, Convert.ToSingle(Reflect.field(_p, _l_AimAnimationName + "_begin_time")), Convert.ToSingle(Reflect.field(_p, _l_AimAnimationName + "_time")), _l_AimLocation));
		}
		yield break;
	}
	
	private IEnumerator play_aim_animaiton(Animation ani2, string _l_AimAnimationName, float _l_begin_start_animation_time, float _l_total_animation_time, int __l_AimLocation)
	{
		// Waits for the clip's begin time, for example 0.2 s for "unattack" or 0.5 s for "die", so
		// the reaction lines up with the hit.
		yield return new WaitForSeconds(_l_begin_start_animation_time);
		if ((bool)ani2)
		{
			ani2.CrossFade(_l_AimAnimationName, 0.2f);
			// The reacting clip becomes the default clip; people_all_peopel_idle_ani reads it to
			// leave dead puppets in "die".
			ani2.clip = ani2[_l_AimAnimationName].clip;
			this.play_baihu_animation(__l_AimLocation, _l_AimAnimationName);
		}
		// A "die" reaction stays on its clip; every other reaction returns to idle after the clip
		// has played once.
		if (_l_AimAnimationName != "die")
		{
			yield return new WaitForSeconds(ani2[_l_AimAnimationName].length);
			if ((bool)ani2)
			{
				ani2.Play("idle");
				if (this.check_location_has_wang(__l_AimLocation) && ani2["idle1"])
				{
					// Slots in HasWangLocation cross-fade to "idle1" when the model has that clip,
					// after "idle" has been started.
					ani2.CrossFade("idle1", 0.2f);
				}
				this.play_baihu_animation(__l_AimLocation, "idle");
			}
		}
	}
	
	private void play_baihu_animation(int __l_AimLocation, string _animationName)
	{
		// Runs only for the big-creature slot, whose model needs a "baihu_hu" child with an
		// Animation component.
		if (this.baihuPos == __l_AimLocation)
		{
			V_PeopleDoll _v_PeopleDoll = ((Component)this.People[this.baihuPos]).GetComponent("V_PeopleDoll") as V_PeopleDoll;
			Transform _model3D = _v_PeopleDoll.Model3D;
			Animation _ani = (Animation)((Component)_model3D.Find("baihu_hu")).GetComponent(typeof(Animation));
			_ani.Play(_animationName);
		}
	}
	
	/// <summary>
	/// Shows the hurt effect on one slot after 0.2 s. Names in is2DSkillEffect become 2D effects at
	/// the slot's effect point; any other name copies a battle prefab to the slot's grid position
	/// under ModleAll. A null name falls back to "fx_hurt_base_new".
	/// </summary>
	private IEnumerator create_aim_effect(string _EffectName, int AimLocation)
	{
		C_SkillEffect2D c_SkillEffect2D;
		string prefabName;
		Transform effectGameObject;
		Transform transformChild;
		ParticleSystem particle_system;
		int _angle;
		Vector3 v;
		if (_EffectName == null)
		{
			_EffectName = "fx_hurt_base_new";
		}
		yield return new WaitForSeconds(0.2f);
		if (this.is2DSkillEffect(_EffectName))
		{
			c_SkillEffect2D = new C_SkillEffect2D();
			if (this.isRotate2DSkillEffect(_EffectName))
			{
				// A turning 2D effect faces 180 degrees on slots 0-8 and 18-20 and 0 degrees on
				// slots 9-17.
				if (AimLocation < 9 || AimLocation > 17)
				{
					c_SkillEffect2D.Build((NotificationCenter)null, _EffectName, this.c_Fight.Modeler.Viewer.Fight3DSceneParent, this.People2DEffectPoint[AimLocation], 2f, 180, 10);
				} else {
					c_SkillEffect2D.Build((NotificationCenter)null, _EffectName, this.c_Fight.Modeler.Viewer.Fight3DSceneParent, this.People2DEffectPoint[AimLocation], 2f, 0, 10);
				}
			} else {
				c_SkillEffect2D.Build((NotificationCenter)null, _EffectName, this.c_Fight.Modeler.Viewer.Fight3DSceneParent, this.People2DEffectPoint[AimLocation], 2f, 0, 10);
			}
		} else {
			prefabName = _EffectName;
			effectGameObject = (Transform)UnityEngine.Object.Instantiate(Goals.get_prefab_battle_effect_by_aniname(prefabName), this.get_vector3_by_location(AimLocation), Quaternion.identity);
			((Component)effectGameObject).transform.parent = this.ModleAll;
			// For this prefab on slots 0-8, the child "Particle System" is turned to 90 degrees
			// about Y and its particles start at a rotation of 90.
			if (_EffectName == "fx_ruibukedang_daojiang" && AimLocation < 9)
			{
				transformChild = effectGameObject.Find("Particle System");
				_angle = 90;
				v = transformChild.localEulerAngles;
				v.y = _angle;
				transformChild.localEulerAngles = v;
				particle_system = (ParticleSystem)((Component)transformChild).gameObject.GetComponent("ParticleSystem");
				particle_system.startRotation = 90f;
			}
		}
	}
	
	private void delete_jineng_effect(Transform _parent)
	{
		// Finds the copy made by create_jineng_effect by its clone name, so only that copy under
		// this parent is removed.
		Transform _JinengEffect = _parent.FindChild("jineng_effect(Clone)");
		if (_JinengEffect != null)
		{
			UnityEngine.Object.Destroy(((Component)_JinengEffect).gameObject);
		}
	}
	
	/// <summary>
	/// The entry is also set to null so create_2d_jineng_effect can build a new effect for this
	/// slot later.
	/// </summary>
	private void delete_2d_jineng_effect(int location)
	{
		if (this.CJinengEffect[location] != null)
		{
			((ControlBase)this.CJinengEffect[location]).Destroy();
			this.CJinengEffect[location] = null;
		}
	}
	
	private IEnumerator create_jineng_effect(Transform _parent)
	{
		// Waits one frame before checking. An existing "jineng_effect(Clone)" child stops a second
		// copy, so each parent has at most one.
		yield return null;
		Transform _JinengEffect = _parent.FindChild("jineng_effect(Clone)");
		if (_JinengEffect == null)
		{
			_JinengEffect = (Transform)UnityEngine.Object.Instantiate(this.JinengEffect);
			((Component)_JinengEffect).transform.parent = _parent;
			_JinengEffect.localPosition = new Vector3(0f, 0f, 0f);
		}
	}
	
	private IEnumerator create_2d_jineng_effect(int location)
	{
		// Waits one frame; a slot that already holds an effect is left alone, so calling this
		// again in later steps adds nothing.
		yield return null;
		string _EffectName = "fx_jinengeffect";
		if (this.CJinengEffect[location] == null)
		{
			C_SkillEffect2D c_SkillEffect2D = new C_SkillEffect2D();
			this.CJinengEffect[location] = c_SkillEffect2D;
			// The effect gets -1 where other 2D effects get 2; it stays until
			// delete_2d_jineng_effect runs when the slot's attacker uses "attack2", the slot dies,
			// or the scene is reset.
			c_SkillEffect2D.Build((NotificationCenter)null, _EffectName, this.c_Fight.Modeler.Viewer.Fight3DSceneParent, this.People2DEffectPoint[location], -1f, 0, 10);
		}
	}
	
	private IEnumerator create_ceji_effect(Transform _parent)
	{
		yield return null;
		// Unlike the jineng effect, nothing is checked here, so each call adds another copy under
		// the model, 0.03 above its origin.
		Transform _CejiEffect = (Transform)UnityEngine.Object.Instantiate(this.CejiEffect);
		((Component)_CejiEffect).transform.parent = _parent;
		_CejiEffect.localPosition = new Vector3(0f, 0.03f, 0f);
	}
	
	/// <summary>
	/// Creates the same ceji effect as the Ceji loop in play_animation, for each listed slot that
	/// still has a puppet.
	/// </summary>
	private void start_ceji(object Ceji)
	{
		int _Ceji_len = HxArray.getLength((Array)Ceji);
		for (int _i = 0; _i < _Ceji_len; _i++)
		{
			int _l_Ceji = Convert.ToInt32(HxArray.getChildByIndex((Array)Ceji, _i));
			if (this.People[_l_Ceji] == null)
			{
				continue;
			}
			Transform __l_CejiAimModel3D = (((Component)this.People[_l_Ceji]).GetComponent("V_PeopleDoll") as V_PeopleDoll).Model3D;
			this.StartCoroutine_Auto(this.create_ceji_effect(__l_CejiAimModel3D));
		}
	}
	
	/// <summary>
	/// Returns true only for the thirteen fx keys listed below.
	/// </summary>
	private bool is_single_attack(string _EffectName)
	{
		switch (_EffectName)
		{
			case "fx_24":
			case "fx_23":
			case "fx_5":
			case "fx_12":
			case "fx_20":
			case "fx_17":
			case "fx_7":
			case "fx_6":
			case "fx_14":
			case "fx_19":
			case "fx_1":
			case "fx_15":
			case "fx_16":
			{
				return true;
			}
		}
		return false;
	}
	
	/// <summary>
	/// Shows the attack effect on AimLocation after 0.1 s. A null name shows nothing, and the 2D or
	/// prefab choice follows is2DSkillEffect.
	/// </summary>
	private IEnumerator create_attack_effect(string _EffectName, int FromLocation, int AimLocation, string _FxSkillName)
	{
		C_SkillEffect2D c_SkillEffect2D;
		string prefabName;
		Transform effectGameObject;
		Transform transformChild;
		ParticleSystem particle_system;
		int _angle;
		Vector3 v;
		if (_EffectName == null)
		{
			yield break;
		}
		yield return new WaitForSeconds(0.1f);
		if (this.is2DSkillEffect(_EffectName))
		{
			c_SkillEffect2D = new C_SkillEffect2D();
			if (this.isRotate2DSkillEffect(_EffectName))
			{
				// The turn depends on both sides. For example, FromLocation 11 with AimLocation 4
				// gives 180, FromLocation 11 with AimLocation 13 gives 0, FromLocation 2 with
				// AimLocation 11 gives 0, and FromLocation 2 with AimLocation 5 gives 180.
				if (FromLocation > 8)
				{
					if (AimLocation < 9 || AimLocation > 17)
					{
						c_SkillEffect2D.Build((NotificationCenter)null, _EffectName, this.c_Fight.Modeler.Viewer.Fight3DSceneParent, this.People2DEffectPoint[AimLocation], 2f, 180, 10);
					} else {
						c_SkillEffect2D.Build((NotificationCenter)null, _EffectName, this.c_Fight.Modeler.Viewer.Fight3DSceneParent, this.People2DEffectPoint[AimLocation], 2f, 0, 10);
					}
				} else {
					if (AimLocation > 8)
					{
						c_SkillEffect2D.Build((NotificationCenter)null, _EffectName, this.c_Fight.Modeler.Viewer.Fight3DSceneParent, this.People2DEffectPoint[AimLocation], 2f, 0, 10);
					} else {
						c_SkillEffect2D.Build((NotificationCenter)null, _EffectName, this.c_Fight.Modeler.Viewer.Fight3DSceneParent, this.People2DEffectPoint[AimLocation], 2f, 180, 10);
					}
				}
			} else
			{
				c_SkillEffect2D.Build((NotificationCenter)null, _EffectName, this.c_Fight.Modeler.Viewer.Fight3DSceneParent, this.People2DEffectPoint[AimLocation], 2f, 0, 10);
			}
		} else
		{
			prefabName = _EffectName;
			effectGameObject = (Transform)UnityEngine.Object.Instantiate(Goals.get_prefab_battle_effect_by_aniname(prefabName), this.get_vector3_by_location(AimLocation), Quaternion.identity);
			((Component)effectGameObject).transform.parent = this.ModleAll;
			// Here the turn is -90 and applies to targets below slot 10, so slot 9 is included.
			if (_EffectName == "fx_ruibukedang_daojiang" && AimLocation < 10)
			{
				transformChild = effectGameObject.Find("Particle System");
				_angle = -90;
				v = transformChild.localEulerAngles;
				v.y = _angle;
				transformChild.localEulerAngles = v;
				particle_system = (ParticleSystem)((Component)transformChild).gameObject.GetComponent("ParticleSystem");
				particle_system.startRotation = 90f;
			}
		}
	}
	
	/// <summary>
	/// Maps a slot to its world position: column from XList, row from ZList, and YV for height.
	/// Slots outside 0-20 fall through to Vector3.zero.
	/// </summary>
	private UnityEngine.Vector3 get_vector3_by_location(int _v)
	{
		UnityEngine.Vector3 _position;
		_position = default(UnityEngine.Vector3);
		switch (_v)
		{
			case 0:
			{
				_position = new Vector3(this.XList[0], (float)this.YV, this.ZList[0]);
				break;
			}
			case 1:
			{
				_position = new Vector3(this.XList[1], (float)this.YV, this.ZList[0]);
				break;
			}
			case 2:
			{
				_position = new Vector3(this.XList[2], (float)this.YV, this.ZList[0]);
				break;
			}
			case 3:
			{
				// Slots 3-5 reuse the first three columns on the second row. For example, slot 4
				// is (XList[1], YV, ZList[1]) = (3.08784, YV, -1.415099).
				_position = new Vector3(this.XList[0], (float)this.YV, this.ZList[1]);
				break;
			}
			case 4:
			{
				_position = new Vector3(this.XList[1], (float)this.YV, this.ZList[1]);
				break;
			}
			case 5:
			{
				_position = new Vector3(this.XList[2], (float)this.YV, this.ZList[1]);
				break;
			}
			case 6:
			{
				_position = new Vector3(this.XList[0], (float)this.YV, this.ZList[2]);
				break;
			}
			case 7:
			{
				_position = new Vector3(this.XList[1], (float)this.YV, this.ZList[2]);
				break;
			}
			case 8:
			{
				_position = new Vector3(this.XList[2], (float)this.YV, this.ZList[2]);
				break;
			}
			case 9:
			{
				// Slots 9-17 use columns 4-6, on the opposite side from slots 0-8. For example,
				// slot 13 is (-1.999146, YV, -1.415099).
				_position = new Vector3(this.XList[4], (float)this.YV, this.ZList[0]);
				break;
			}
			case 10:
			{
				_position = new Vector3(this.XList[5], (float)this.YV, this.ZList[0]);
				break;
			}
			case 11:
			{
				_position = new Vector3(this.XList[6], (float)this.YV, this.ZList[0]);
				break;
			}
			case 12:
			{
				_position = new Vector3(this.XList[4], (float)this.YV, this.ZList[1]);
				break;
			}
			case 13:
			{
				_position = new Vector3(this.XList[5], (float)this.YV, this.ZList[1]);
				break;
			}
			case 14:
			{
				_position = new Vector3(this.XList[6], (float)this.YV, this.ZList[1]);
				break;
			}
			case 15:
			{
				_position = new Vector3(this.XList[4], (float)this.YV, this.ZList[2]);
				break;
			}
			case 16:
			{
				_position = new Vector3(this.XList[5], (float)this.YV, this.ZList[2]);
				break;
			}
			case 17:
			{
				_position = new Vector3(this.XList[6], (float)this.YV, this.ZList[2]);
				break;
			}
			case 18:
			{
				// Slots 18-20 take the centre column, XList[3], one per row.
				_position = new Vector3(this.XList[3], (float)this.YV, this.ZList[0]);
				break;
			}
			case 19:
			{
				_position = new Vector3(this.XList[3], (float)this.YV, this.ZList[1]);
				break;
			}
			case 20:
			{
				_position = new Vector3(this.XList[3], (float)this.YV, this.ZList[2]);
				break;
			}
		}
		return _position;
	}
	
	/// <summary>
	/// A linear search of HasWangLocation; its -1 placeholders never match a real slot.
	/// </summary>
	private bool check_location_has_wang(int _location)
	{
		for (int _i = 0; _i < this.HasWangLocation.Length; _i++) {
			if (this.HasWangLocation[_i] == _location)
			{
				return true;
			}
		}
		return false;
	}
	
	/// <summary>
	/// Sets the panel's world Z by row on both sides: slots 0-2 and 9-11 get -30, slots 3-5 and
	/// 12-14 get -20, and slots 6-8 and 15-17 get -10. Slots 18-20 keep their Z.
	/// </summary>
	private void change_people_panel_z_layer(Transform _Panel, int _people_location)
	{
		if (_people_location == 0 || _people_location == 1 || _people_location == 2)
		{
			((Component)_Panel).transform.position = new Vector3(((Component)_Panel).transform.position.x, ((Component)_Panel).transform.position.y, -30f);
		}
		if (_people_location == 9 || _people_location == 10 || _people_location == 11)
		{
			((Component)_Panel).transform.position = new Vector3(((Component)_Panel).transform.position.x, ((Component)_Panel).transform.position.y, -30f);
		}
		if (_people_location == 3 || _people_location == 4 || _people_location == 5)
		{
			((Component)_Panel).transform.position = new Vector3(((Component)_Panel).transform.position.x, ((Component)_Panel).transform.position.y, -20f);
		}
		if (_people_location == 12 || _people_location == 13 || _people_location == 14)
		{
			((Component)_Panel).transform.position = new Vector3(((Component)_Panel).transform.position.x, ((Component)_Panel).transform.position.y, -20f);
		}
		if (_people_location == 6 || _people_location == 7 || _people_location == 8)
		{
			((Component)_Panel).transform.position = new Vector3(((Component)_Panel).transform.position.x, ((Component)_Panel).transform.position.y, -10f);
		}
		if (_people_location == 15 || _people_location == 16 || _people_location == 17)
		{
			((Component)_Panel).transform.position = new Vector3(((Component)_Panel).transform.position.x, ((Component)_Panel).transform.position.y, -10f);
		}
	}
	
	public virtual void FixedUpdate()
	{
		// Applied again on every fixed step, so while this component runs, any other change to
		// Time.timeScale is overwritten on the next step.
		UnityEngine.Time.timeScale = this.TimeScale;
	}
	
	public virtual void on_ChangeFightAnimationRate(global::Notification e)
	{
		// True selects the fight speed, 2.5 in fast mode and 1.5 otherwise; false always gives
		// 1.5. Only ResetPlayingSpeed restores 1.
		if (Convert.ToBoolean(e.data))
		{
			if (this.isSpeedAni)
			{
				this.TimeScale = 2.5f;
			} else {
				this.TimeScale = 1.5f;
			}
		} else {
			this.TimeScale = 1.5f;
		}
	}
	
	public virtual void on_SpeedFightAnimationOnOff(global::Notification e)
	{
		// The speed changes at once, so pressing the button mid-fight switches between 1.5 and 2.5
		// without waiting for a new round.
		if ((bool)(this.isSpeedAni))
		{
			this.TimeScale = 1.5f;
			this.isSpeedAni = false;
		} else {
			this.isSpeedAni = true;
			this.TimeScale = 2.5f;
		}
	}
	
	public virtual void ResetPlayingSpeed()
	{
		this.TimeScale = 1f;
	}
	
	/// <summary>
	/// Runs the skill cut-in: the charge effect and camera shake run alongside, the scene is
	/// darkened, and "Fight2DBigEffect" is posted with the side, skill text and role picture.
	/// Brightness comes back after 3.5 scaled seconds.
	/// </summary>
	public virtual IEnumerator se_big_fight(string attacker, int fromLocation, string _FxSkillName, string _skillVoice)
	{
		string area;
		DynamicObject _infop;
		this.StartCoroutine_Auto(this.se_big_fight_sub(fromLocation));
		area = null;
		// Slots 0-8 show the cut-in at the bottom; every other slot shows it at the top.
		if (this.isBottomBFE(fromLocation))
		{
			area = "Bottom";
		} else {
			area = "Top";
		}
		_infop = new DynamicObject();
		Reflect.setField(_infop, "Action", "Play");
		Reflect.setField(_infop, "Area", area);
		// play_animation passes its display SkillName here, so this field holds skill text and not
		// an fx key.
		Reflect.setField(_infop, "SkillName", _FxSkillName);
		Reflect.setField(_infop, "RolePic", this.GetRoleAltas(attacker));
		Reflect.setField(_infop, "RoleAtlas", this.GetRoleAltas(attacker));
		((NotificationCenter)NotificationCenter.DefaultCenter()).PostNotification(this, "SetFightSceneBrightness", true);
		((NotificationCenter)NotificationCenter.DefaultCenter()).PostNotification(this, "Fight2DBigEffect", _infop);
		yield return new WaitForSeconds(3.5f);
		((NotificationCenter)NotificationCenter.DefaultCenter()).PostNotification(this, "SetFightSceneBrightness", false);
	}
	
	public virtual IEnumerator se_big_fight_sub(int fromLocation)
	{
		// The charge effect appears 1.2 s in, and the camera shake follows 0.4 s later, 1.6 s
		// after the cut-in starts.
		yield return new WaitForSeconds(1.2f);
		this.create_xuli_effect(fromLocation);
		yield return new WaitForSeconds(0.4f);
		((Component)this.cam3d).animation.Play("NewShockCamera");
	}
	
	public virtual void create_xuli_effect(object _parent)
	{
		UnityEngine.Object _prefab;
		UnityEngine.GameObject _xuliEffect;
		V_PeopleDoll _pv_PeopleDoll;
		// The argument is a slot number boxed as an object. The "fx_xuli" resource is copied and
		// attached to that slot's model at its origin, so it moves with the puppet.
		_prefab = UnityEngine.Resources.Load("fx_xuli");
		_xuliEffect = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(_prefab);
		_pv_PeopleDoll = (V_PeopleDoll)((Component)this.People[Convert.ToInt32(_parent)]).GetComponent("V_PeopleDoll");
		_xuliEffect.transform.parent = _pv_PeopleDoll.Model3D;
		_xuliEffect.transform.localPosition = new Vector3(0f, 0f, 0f);
	}
	
	public virtual string GetRoleAltas(string _str)
	{
		// Uses the second '-'-separated part of the name: "ab-cd" gives "skill_cd", and "ab-cd-ef"
		// also gives "skill_cd". A name without '-' throws IndexOutOfRangeException.
		return "skill_" + _str.Split(new char[]{'-'})[1];
	}
	
	public virtual string GetSpriteName(string _str)
	{
		// Builds the same string as GetRoleAltas from the same input.
		return "skill_" + _str.Split(new char[]{'-'})[1];
	}
	
	public virtual bool isBigFightEffect(string _str)
	{
		// True only for the ten role names listed; every other name returns false.
		bool isBigF;
		isBigF = false;
		switch (_str)
		{
			case "hz-lufei":
			case "hz-namei":
			case "hz-xiangjishi":
			case "hz-wusuopu":
			case "hz-qiaoba":
			case "hz-fulanqi":
			case "hz-luobin":
			case "hz-zuolong":
			case "hz-buluke":
			case "hz-zuoluo":
			{
				isBigF = true;
				break;
			}
			default:
			{
				isBigF = false;
				break;
			}
		}
		return isBigF;
	}
	
	public virtual bool isBottomBFE(int _pos)
	{
		// The bottom side is slots 0-8; slots 9-20 count as top.
		return _pos < 9;
	}
	
	public virtual bool is2DSkillEffect(string _str)
	{
		// Names listed here are drawn as C_SkillEffect2D at the 2D effect point; any other name is
		// treated as a battle prefab in world space.
		bool is2DSkillEffe;
		is2DSkillEffe = false;
		switch (_str)
		{
			case "fx_chengxuerru":
			case "fx_jieshihuanhun":
			case "fx_diaohulishan":
			case "fx_ruibukedang":
			case "fx_dgsuolong":
			case "fx_qiguanchanghong_feidaojiang":
			case "fx_fangbushenfang":
			case "fx_qiguanchanghong":
			case "fx_diaohulishan_sengren":
			case "fx_qiguanchanghong_gongjiang":
			case "fx_jieshihuanhun_wenren":
			case "fx_hurt_base":
			case "fx_hurt_base_new":
			case "fx_kongshou_base":
			case "fx_chuijiang_base":
			case "fx_ruibukedang2":
			case "fx_ruibukedang3":
			{
				is2DSkillEffe = true;
				break;
			}
			default:
			{
				is2DSkillEffe = false;
				break;
			}
		}
		return is2DSkillEffe;
	}
	
	public virtual bool isRotate2DSkillEffect(string _str)
	{
		// Every name listed here also appears in is2DSkillEffect, so this choice matters only on
		// the 2D path, where it allows the 180-degree turn.
		bool isTure;
		isTure = false;
		switch (_str)
		{
			case "fx_dgsuolong":
			case "fx_qiguanchanghong_feidaojiang":
			case "fx_qiguanchanghong_gongjiang":
			case "fx_ruibukedang2":
			case "fx_ruibukedang3":
			case "fx_hurt_base_new":
			case "fx_kongshou_base":
			case "fx_chuijiang_base":
			{
				isTure = true;
				break;
			}
			default:
			{
				isTure = false;
				break;
			}
		}
		return isTure;
	}
	
	public virtual string get_fx_zh_text(string t)
	{
		// Gives the display text for each fx key; unknown keys give "", which play_animation
		// passes on unchanged.
		string result;
		result = ((string)null);
		switch (t)
		{
			case "fx_1":
			{
				result = "奋力一击";
				break;
			}
			case "fx_10":
			{
				result = "超级海洋";
				break;
			}
			case "fx_11":
			{
				result = "透明化";
				break;
			}
			case "fx_12":
			{
				result = "喷射轰击";
				break;
			}
			case "fx_13":
			{
				result = "狮子挽歌";
				break;
			}
			case "fx_14":
			{
				result = "雾里看花";
				break;
			}
			case "fx_15":
			{
				result = "狮子挽歌";
				break;
			}
			case "fx_16":
			{
				result = "迟钝枷锁";
				break;
			}
			case "fx_17":
			{
				result = "影子革命";
				break;
			}
			case "fx_18":
			{
				result = "六式铁块";
				break;
			}
			case "fx_19":
			{
				result = "鸦魔猎杀";
				break;
			}
			case "fx_2":
			{
				result = "螺旋穿刺";
				break;
			}
			case "fx_20":
			{
				result = "弱点诊断";
				break;
			}
			case "fx_21":
			{
				result = "混乱空间";
				break;
			}
			case "fx_22":
			{
				result = "武装霸气";
				break;
			}
			case "fx_23":
			{
				result = "樱吹雪";
				break;
			}
			case "fx_24":
			{
				result = "梦魇重拳";
				break;
			}
			case "fx_25":
			{
				result = "巨人印章";
				break;
			}
			case "fx_26":
			{
				result = "神之制裁";
				break;
			}
			case "fx_27":
			{
				result = "龟派气功";
				break;
			}
			case "fx_28":
			{
				result = "致命一击";
				break;
			}
			case "fx_3":
			{
				result = "生命归还";
				break;
			}
			case "fx_4":
			{
				result = "雷火轰杀";
				break;
			}
			case "fx_5":
			{
				result = "幽暗毒刺";
				break;
			}
			case "fx_6":
			{
				result = "漩涡轰击";
				break;
			}
			case "fx_7":
			{
				result = "魅影袭杀";
				break;
			}
			case "fx_8":
			{
				result = "芳香气息";
				break;
			}
			case "fx_9":
			{
				result = "强化激素";
				break;
			}
			default:
			{
				result = "";
				break;
			}
		}
		return result;
	}
	
	public virtual void BuffRoundClean()
	{
		// Called once per round before "play_round_end"; slots without a live puppet, including
		// those cleared on death, are skipped.
		int _i;
		_i = 0;
		for ( ; _i < this.PEOPLE_NUM; ++_i ) {
			if (this.Puppet[_i] == null) {
				continue;
			}
			this.Puppet[_i].RenewBuff();
		}
	}
	
	public virtual void Main()
	{
	}
}
