/*
 * Turns a parsed fight report into a scripted battle scene and then reports the outcome. Static
 * entry points drive one shared instance: SetReport parses the JSON report and reward, and Start
 * marks a fight as running and asks the view for data. The view answers through event_in, which
 * places heroes one at a time, turns each round action into an animation record in AniList, and
 * plays those records one per callback. Every view message leaves through root's event_out, and
 * report, rowList and Ceji are shared and changed across these steps. FightEnd settles the reward
 * and notifies every listener in ObjArr; story mode reuses the placement steps with StoryList.
 */
using haxe.lang;
public class HxFighter : haxe.lang.HxObject
{
	/// <summary>
	/// Marks a U_SHOW_FIGHT_RESULT request as outstanding. SendCodeShowResult sends only while this
	/// is false, and D_ShowResult on a nonzero code, Play_Reward and init set it back to false so a
	/// later request can go out.
	/// </summary>
	public bool ShowResult;
	
	/// <summary>
	/// Sent as the numeric event parameter of add_people_to_scence_finish. No code in this class
	/// changes it from 0.
	/// </summary>
	public static int sceneId = 0;
	
	/// <summary>
	/// Story entries given to LoadStoryModel. create_Story_obj_arr rewrites the name and model
	/// fields of these entries in place, so the caller's objects are changed too.
	/// </summary>
	public Array StoryList;
	
	/// <summary>
	/// Created on first use by instance(), and reassigned by initIn. Whichever instance last ran
	/// initIn is therefore the one that every static entry point works on.
	/// </summary>
	public static HxFighter m_instance;
	
	/// <summary>
	/// JSON report in the shape SetReport parses: content.result names the winning side, the
	/// attacker and defender maps are keyed by hero id, and each round entry holds a ROUND_SEQUENCE
	/// plus ACTION_EXECUTE actions whose content lists value/target pairs. It also carries
	/// attacker_losehp and type, which setdeductHp and FightEnd read.
	/// </summary>
	public static string FightReport = "{\"content\":{\"result\":\"attacker\",\"attackerAdditions\":{\"playerId\":801186,\"loyRate\":0,\"yell\":\"\"},\"defenderAdditions\":{\"yell\":\"\"},\"attacker\":{\"801186hero102\":{\"index\":\"1,0\",\"role\":true,\"name\":\"测试船长\",\"id\":\"801186hero102\",\"level\":4,\"quality\":1,\"star\":0,\"speed\":20,\"status\":0,\"title\":\"海贼\",\"model\":\"hz-xiangjishi\",\"hp\":132,\"mp\":0,\"flank\":0,\"tierContext\":[],\"headPoint\":\"{\\\"X\\\":1378,\\\"Y\\\":487}\",\"maxs\":{\"mp\":3,\"hp\":132},\"skills\":[\"N:001_kongshou\"],\"rates\":{\"crit\":0,\"ignore\":0,\"miss\":0,\"accuracy\":0},\"health\":132,\"magic\":0,\"defense\":43,\"attack\":43,\"buff\":{\"defense\":0,\"attack\":0,\"damage\":1,\"append\":0},\"damage\":{\"crit\":0,\"flank\":0},\"guard\":{\"crit\":0,\"ignore\":0},\"round\":0,\"output\":0,\"hidden\":0,\"site\":3,\"normal\":\"N:001_kongshou\",\"type\":\"attacker\"}},\"defender\":{\"e1\":{\"index\":\"0,0\",\"role\":false,\"name\":\"克比\",\"id\":\"e1\",\"level\":4,\"quality\":1,\"star\":0,\"speed\":2,\"status\":0,\"title\":\"\",\"model\":\"hz-kebi\",\"hp\":7,\"mp\":0,\"flank\":\"\",\"tierContext\":[],\"headPoint\":\"{\\\"X\\\":730,\\\"Y\\\":325}\",\"maxs\":{\"mp\":3,\"hp\":7},\"skills\":[\"A:linwei1C_m1\",\"N:001_lvlinhanfu\"],\"rates\":{\"crit\":0,\"ignore\":0,\"miss\":0,\"accuracy\":0},\"health\":7,\"magic\":0,\"defense\":8,\"attack\":7,\"buff\":{\"defense\":0,\"attack\":0,\"damage\":1,\"append\":0},\"damage\":{\"crit\":0,\"flank\":0},\"guard\":{\"crit\":0,\"ignore\":0},\"round\":0,\"output\":0,\"hidden\":0,\"site\":0,\"normal\":\"N:001_lvlinhanfu\",\"ai\":true,\"type\":\"defender\"}},\"round\":[{\"content\":{\"ROUND_SEQUENCE\":[\"801186hero102\",\"e1\"],\"action\":[{\"ACTION_EXECUTE\":{\"content\":[{\"value\":{\"mp\":1},\"target\":\"801186hero102\"},{\"value\":{\"hp\":-38},\"target\":\"e1\"}],\"skill\":\"N:001_kongshou\",\"owner\":\"801186hero102\"}}]}}],\"attacker_losehp\":0,\"defender_losehp\":-7,\"type\":\"BLOCK\"}}";
	
	/// <summary>
	/// LocationXY and LocationReflect are parallel lists. getStoryHeroLoc finds a story coordinate
	/// string in LocationXY and returns the grid location at the same index, so "623,421" gives 13
	/// and "369,421" gives 4. A coordinate has to match one of the four strings exactly, character
	/// for character.
	/// </summary>
	public static Array<object> LocationXY = new Array<object>(new object[]{"369,421", "447,381", "623,421", "623,381"});
	
	public static Array<int> LocationReflect = new Array<int>(new int[]{4, 5, 13, 14});
	
	/// <summary>
	/// True when content.result of the last parsed report equals "attacker". SetReport and
	/// SetReportGather write it; FightEnd, TipsOut and getFightResult read it.
	/// </summary>
	public static bool fightIsSuccess = false;
	
	/// <summary>
	/// True from Start until CloseWindow, destory or init clears it. While it is true, SetReport
	/// returns at once without touching the current report, and Start only releases the loading
	/// screen.
	/// </summary>
	public static bool State = false;
	
	public static int StateNum = 0;
	
	/// <summary>
	/// Cleared by CloseWindow, destory and init. This class only ever assigns false to it.
	/// </summary>
	public static bool IsLoading = false;
	
	/// <summary>
	/// Listener list filled by Register with {Own, Param} objects. FightEnd pops every entry and
	/// calls Own.FightEnd(Param, type), so the list is empty after each FightEnd.
	/// </summary>
	public static Array ObjArr = new Array<object>(new object[]{});
	
	public Array buffData;
	
	/// <summary>
	/// HP loss shown with the reward, always stored as zero or a positive number. setdeductHp fills
	/// it, and Play_Reward appends it to the reward sample's Currency list.
	/// </summary>
	public int deductHp;
	
	/// <summary>
	/// Reward built by setReward. FightEnd deals it once and then nulls it, so a second FightEnd on
	/// the same fight deals nothing.
	/// </summary>
	public HxRewardsResult Reward;
	
	/// <summary>
	/// Parsed JSON report. The hero objects inside it are tagged with side, row and loc by
	/// create_game_obj_arr, and create_game_ani_arr changes their hp and mp in place.
	/// </summary>
	public object report;
	
	/// <summary>
	/// Number of attack-data loads still pending. create_game_obj_arr adds one per hero skill and
	/// ReceiveSkill subtracts one per answer. Only the constructor and the reflection setters
	/// assign it outright, so the count carries over between fights.
	/// </summary>
	public int AttacksCount;
	
	/// <summary>
	/// Maps a skill id to the first entry of its loaded skill config. create_game_ani_arr reads
	/// spellUrl and hurtUrl from it. initIn resets it to an empty object.
	/// </summary>
	public object SkillsConfig;
	
	/// <summary>
	/// Maps a skill id to its loaded attack data. create_game_ani_arr reads fxSkillName, voice and
	/// range from it. initIn resets it to an empty object.
	/// </summary>
	public object AttacksConfig;
	
	/// <summary>
	/// Set by the RePlay event. The next init event then sends Initiat to create_one_game_obj,
	/// which reuses the existing PeopleList and AniList instead of rebuilding them from report.
	/// </summary>
	public bool IsRePlay;
	
	/// <summary>
	/// After create_game_obj_arr this holds [attacker map, defender map]. getHero searches index 0
	/// before index 1. ReceiveSkill(null) starts the scene only when the length is 2.
	/// </summary>
	public object HeroList;
	
	/// <summary>
	/// Set to true by ViewResult when playback is skipped to the end. The PlayEnd and RePlay events
	/// set it back to false.
	/// </summary>
	public bool inReward;
	
	/// <summary>
	/// Index of the next roundArr entry. play_ani advances it on every step, header or action.
	/// </summary>
	public int aniRoundPoint;
	
	/// <summary>
	/// Playback script. Each round adds its number, counted from 1, followed by one -1 per action
	/// in that round. For example, two rounds with one and two actions give [1,-1,2,-1,-1]. A
	/// number makes play_ani send a round header; -1 makes it send the next AniList record.
	/// </summary>
	public Array<int> roundArr;
	
	/// <summary>
	/// Index of the next AniList record. ViewResult sets it to AniList's length, so the next
	/// play_ani goes straight to play_all_done.
	/// </summary>
	public int anilistPoint;
	
	/// <summary>
	/// Two entries, [attacker yell, defender yell], taken from the report's additions and sent with
	/// the add_ceji event.
	/// </summary>
	public Array YellWords;
	
	/// <summary>
	/// Grid locations (0–17) of flank heroes whose facing row on the opposite side starts empty. It
	/// is null until create_game_ani_arr fills it, and CloseWindow nulls it again.
	/// create_one_game_obj sends an empty list when it is null.
	/// </summary>
	public Array Ceji;
	
	/// <summary>
	/// Counts down through PeopleList from the last index. A value below zero means every hero has
	/// been placed.
	/// </summary>
	public int peopleListPoint;
	
	/// <summary>
	/// Location of the role hero on each side, with index 0 for attackers and index 1 for
	/// defenders. It holds -1 while no role hero has been found on that side.
	/// </summary>
	public Array RolePoint;
	
	/// <summary>
	/// Counts down through StoryPeopleList the same way peopleListPoint counts down through
	/// PeopleList.
	/// </summary>
	public int StoryPeopleListPoint;
	
	/// <summary>
	/// Story-mode flag. It routes the init, add_finish and start_animation events to the story
	/// branch, and it stops FightEnd from flashing the menus after a lost fight.
	/// </summary>
	public bool StoryStatus;
	
	/// <summary>
	/// The fire_skill_voice config value, loaded once per instance by SetReport.
	/// create_game_ani_arr looks up "hero" plus the owner's id suffix in it.
	/// </summary>
	public object voiceList;
	
	/// <summary>
	/// One animation record per report action, in report order.
	/// </summary>
	public Array AniList;
	
	/// <summary>
	/// Story display descriptors built by create_Story_obj_arr. create_one_StoryGame_obj sends them
	/// from the last one back to the first.
	/// </summary>
	public Array StoryPeopleList;
	
	/// <summary>
	/// Every hero placed by create_game_obj_arr. The flank scans in create_game_ani_arr search this
	/// list.
	/// </summary>
	public Array CejiHeroList;
	
	/// <summary>
	/// Two arrays of three counts, so rowList[side][row] is the number of heroes counted in that
	/// row. create_game_obj_arr adds one per placed hero, and create_game_ani_arr subtracts one per
	/// death.
	/// </summary>
	public Array rowList;
	
	/// <summary>
	/// Display descriptors in ROUND_SEQUENCE order. Heroes are sent from the last entry to the
	/// first.
	/// </summary>
	public Array PeopleList;
	
	/// <summary>
	/// View object that receives every event_out call. This class sets it only through the
	/// reflection setters.
	/// </summary>
	public object root;
	
	/// <summary>
	/// Normal construction path. It runs __hx_ctor so the scalar fields get their defaults.
	/// </summary>
	public HxFighter()
	{
		unchecked
		{
			global::HxFighter.__hx_ctor(this);
		}
	}
	
	
	/// <summary>
	/// Skips __hx_ctor entirely. __hx_createEmpty uses it, so every field keeps its CLR default.
	/// </summary>
	public HxFighter(haxe.lang.EmptyObject empty)
	{
	}
	
	
	/// <summary>
	/// Sets the counters, flags and result fields to their defaults. List fields such as
	/// PeopleList, AniList, rowList and roundArr stay null until create_game_obj_arr and
	/// create_game_ani_arr build them, so the playback methods must not run before those builders.
	/// </summary>
	public static void __hx_ctor(global::HxFighter __temp_me113)
	{
		unchecked
		{
			__temp_me113.deductHp = 0;
			__temp_me113.Reward = null;
			__temp_me113.report = null;
			__temp_me113.AttacksCount = 0;
			__temp_me113.IsRePlay = false;
			__temp_me113.inReward = false;
			__temp_me113.aniRoundPoint = 0;
			__temp_me113.anilistPoint = 0;
			__temp_me113.YellWords = null;
			__temp_me113.Ceji = null;
			__temp_me113.peopleListPoint = 0;
			__temp_me113.StoryPeopleListPoint = 0;
			__temp_me113.StoryStatus = false;
			__temp_me113.voiceList = null;
		}
	}
	
	
	/// <summary>
	/// Creates the shared instance on the first call and returns the same object on later calls,
	/// unless initIn has since made another instance the shared one.
	/// </summary>
	public static global::HxFighter instance()
	{
		unchecked
		{
			if (global::HxFighter.m_instance == null)
			{
				global::HxFighter.m_instance = new global::HxFighter();
			}
			
			return global::HxFighter.m_instance;
		}
	}
	
	
	/// <summary>
	/// Callback for attack-data loads. It forwards the answer to ReceiveSkill on the shared
	/// instance, which stores it and lowers AttacksCount.
	/// </summary>
	public static void DataReady(object _v)
	{
		unchecked
		{
			global::HxFighter.instance().ReceiveSkill(_v);
		}
	}
	
	
	/// <summary>
	/// Callback for skill-config loads. It forwards the answer to ReceiveSkillData on the shared
	/// instance.
	/// </summary>
	public static void SkillDataReady(object _v)
	{
		unchecked
		{
			global::HxFighter.instance().ReceiveSkillData(_v);
		}
	}
	
	
	/// <summary>
	/// Prepares a new fight unless one is running. It resets the per-fight state, parses the
	/// report, derives deductHp and builds the Reward before the view is asked for anything.
	/// </summary>
	public static void SetReport(string Report, object Reward, haxe.lang.Null<int> __temp_deductHp111)
	{
		unchecked
		{
			// A missing deductHp argument counts as 0, which makes setdeductHp fall back to the
			// report's attacker_losehp.
			int deductHp = !__temp_deductHp111.hasValue?0:((int) (__temp_deductHp111).value);
			// While a fight is running, a new report is dropped, so the scene being played keeps
			// its own report.
			if (global::HxFighter.State)
			{
				return;
			}
			
			// FightEnd later sets endMark to 1, or calls CheckEnd if another part of the game has
			// changed it to 4 in the meantime.
			global::HxGangEscort.endMark = 3;
			// The voice config is loaded only once per instance; later fights reuse it.
			if (global::HxFighter.instance().voiceList == null)
			{
				global::HxFighter.instance().voiceList = global::HxDataManager.instance().getConfigValue("fire_skill_voice");
			}
			
			// initIn must run before parsing, because it empties HeroList and both config maps and
			// resets the people pointers for the new fight.
			global::HxFighter.instance().initIn();
			global::HxFighter.instance().report = haxe.Json.parse(Report);
			// The report has to be parsed first, because setdeductHp falls back to
			// content.attacker_losehp when the value given here is 0. Math.Abs turns -12 into 12.
			global::HxFighter.instance().setdeductHp(((object) (global::System.Math.Abs(deductHp)) ));
			global::HxFighter.instance().setReward(Reward);
			// content.result decides fightIsSuccess: "attacker" means a win, and any other value,
			// including a missing one, means a loss.
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::HxFighter.instance().report, "content", 427265337, true), "result", 142895325, true), "attacker"))
			{
				global::HxFighter.fightIsSuccess = true;
			}
			else
			{
				global::HxFighter.fightIsSuccess = false;
			}
			
		}
	}
	
	
	/// <summary>
	/// Only parses the report and sets fightIsSuccess. It ignores Reward and deductHp, does not
	/// check State and does not run initIn, so the lists of any current scene stay as they are.
	/// </summary>
	public static void SetReportGather(string Report, object Reward, haxe.lang.Null<int> __temp_deductHp112)
	{
		unchecked
		{
			int deductHp = !__temp_deductHp112.hasValue?0:((int) (__temp_deductHp112).value);
			global::HxFighter.instance().report = haxe.Json.parse(Report);
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::HxFighter.instance().report, "content", 427265337, true), "result", 142895325, true), "attacker"))
			{
				global::HxFighter.fightIsSuccess = true;
			}
			else
			{
				global::HxFighter.fightIsSuccess = false;
			}
			
		}
	}
	
	
	public static bool getFightResult()
	{
		unchecked
		{
			return global::HxFighter.fightIsSuccess;
		}
	}
	
	
	public static bool GetFightState()
	{
		unchecked
		{
			return global::HxFighter.State;
		}
	}
	
	
	/// <summary>
	/// Starts playback of the report given to SetReport. A second call while State is true only
	/// releases the loading screen, so data_ready is sent once per fight.
	/// </summary>
	public static void Start()
	{
		unchecked
		{
			if (global::HxFighter.State)
			{
				global::HxLoading.ReleaseFightN(null);
				return;
			}
			
			// StateNum is reset to 0 before State is set, and both are set before the view gets
			// data_ready.
			global::HxFighter.StateNum = 0;
			global::HxFighter.State = true;
			global::HxLoading.ReleaseFightN(null);
			global::HxFighter.instance().data_ready();
		}
	}
	
	
	/// <summary>
	/// Switches to story mode and asks the view for data. When the view answers with init, event_in
	/// builds the scene from StoryList instead of the report.
	/// </summary>
	public static void LoadStoryModel(object Obj)
	{
		unchecked
		{
			global::HxFighter.instance().StoryStatus = true;
			global::HxFighter.instance().StoryList = ((global::Array) (Obj) );
			global::HxFighter.instance().data_ready();
		}
	}
	
	
	/// <summary>
	/// Sends HideStory to the view, then runs FightEnd(1) to deal the reward and notify listeners.
	/// StoryStatus is cleared only afterwards, so this FightEnd still skips the lost-fight menu
	/// flashes.
	/// </summary>
	public static void ClosePanel()
	{
		unchecked
		{
			global::haxe.lang.Runtime.callField(global::HxFighter.instance().root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxFighterTips", "Fighter", "click", null, "HideStory"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			global::HxFighter.instance().FightEnd(new haxe.lang.Null<int>(1, true));
			global::HxFighter.instance().StoryStatus = false;
		}
	}
	
	
	/// <summary>
	/// Handles the server answer to U_SHOW_FIGHT_RESULT. Code 0 updates the bag from content, shows
	/// a notice and skips playback to the end. Any other code clears ShowResult so the player can
	/// ask again.
	/// </summary>
	public static void D_ShowResult(object _v)
	{
		unchecked
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
			{
				global::HxBagControl.instance().updateBagList(((global::Array) (global::haxe.lang.Runtime.getField(_v, "content", 427265337, true)) ));
				global::HxMessageManager.Notice(global::HxTEXT.OneString(370), default(haxe.lang.Null<bool>));
				global::HxFighter.instance().ViewResult();
			}
			else
			{
				global::HxFighter.instance().ShowResult = false;
			}
			
		}
	}
	
	
	/// <summary>
	/// Adds obj with its param as an {Own, Param} entry. The push is skipped when GetArrayIndex,
	/// searching without a field key, already finds obj in ObjArr. Every entry gets a FightEnd call
	/// when the fight ends.
	/// </summary>
	public static void Register(object obj, object param)
	{
		unchecked
		{
			if (global::HxArraySort.GetArrayIndex(global::HxFighter.ObjArr, obj, default(string)) == -1)
			{
				global::haxe.lang.Runtime.callField(((object) (global::HxFighter.ObjArr) ), "push", 1247875546, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238, 1350758509}), new global::Array<object>(new object[]{obj, param}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			
		}
	}
	
	
	/// <summary>
	/// Finds the entry whose Own field matches obj and removes that single entry with splice.
	/// </summary>
	public static void Release(object obj)
	{
		unchecked
		{
			global::haxe.lang.Runtime.callField(((object) (global::HxFighter.ObjArr) ), "splice", 1067353468, new global::Array<object>(new object[]{global::HxArraySort.GetArrayIndex(global::HxFighter.ObjArr, obj, "Own"), 1}));
		}
	}
	
	
	public static void Stop()
	{
	}
	
	
	/// <summary>
	/// Reflection factory that builds an instance without running the field defaults.
	/// </summary>
	public static object __hx_createEmpty()
	{
		return new global::HxFighter(((haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	/// <summary>
	/// Reflection factory that ignores its arguments and runs the normal constructor.
	/// </summary>
	public static object __hx_create(global::Array arr)
	{
		return new global::HxFighter();
	}
	
	
	/// <summary>
	/// Ends the fight. It deals the reward once, notifies and empties every registered listener,
	/// flashes the strengthen and charge menus after a lost non-story fight, and updates the
	/// HxGangEscort end mark.
	/// </summary>
	public virtual void FightEnd(haxe.lang.Null<int> __temp_type108)
	{
		unchecked
		{
			// A missing type means 1. CloseWindow passes 0 when it is about to open another window
			// and 1 otherwise; listeners receive this value unchanged.
			int type = !__temp_type108.hasValue?1:((int) (__temp_type108).value);
			if (this.Reward != null)
			{
				// A report of type "BOSS" is dealt with Deal(1); every other type, including a
				// missing one, uses Deal(2).
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.report, "content", 427265337, true), "type", 1292432058, true), "BOSS"))
				{
					this.Reward.Deal(new haxe.lang.Null<int>(1, true));
				}
				else
				{
					this.Reward.Deal(new haxe.lang.Null<int>(2, true));
				}
				
			}
			
			this.Reward = null;
			// The entries are popped, so listeners are called in reverse order of registration,
			// and the loop stops only when the list is empty.
			while (global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(((object) (global::HxFighter.ObjArr) ), "length", 520590566, true)) ), ( 0 )) > 0)
			{
				object temp = global::haxe.lang.Runtime.callField(((object) (global::HxFighter.ObjArr) ), "pop", 5594513, ((global::Array) (null) ));
				global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(temp, "Own", 3955238, true), "FightEnd", 258532363, new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(temp, "Param", 1350758509, true), type}));
			}
			
			// Both conditions are needed: a story scene or a won fight skips the menu flashes.
			if (( !this.StoryStatus ) && ( ! global::HxFighter.fightIsSuccess ))
			{
				global::HxBecomeStrong.instance().setMenuFlash();
				global::HxOpenActivityManager.instance().setChargeFlash(new haxe.lang.Null<bool>(true, true), new haxe.lang.Null<bool>(true, true));
			}
			
			// A mark of 4 hands control to HxGangEscort.CheckEnd. Any other mark, including the 3
			// set by SetReport, is reset to 1.
			if (global::HxGangEscort.endMark == 4)
			{
				global::HxGangEscort.instance().CheckEnd();
			}
			else
			{
				global::HxGangEscort.endMark = 1;
			}
			
		}
	}
	
	
	/// <summary>
	/// Skips the rest of playback. With anilistPoint at AniList's length, the next play_ani call
	/// sends play_all_done instead of another record.
	/// </summary>
	public virtual void ViewResult()
	{
		unchecked
		{
			this.anilistPoint = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.AniList) ), "length", 520590566, true)) );
			this.inReward = true;
		}
	}
	
	
	/// <summary>
	/// Sends U_SHOW_FIGHT_RESULT at most once per outstanding request. ShowResult blocks repeats
	/// until D_ShowResult, Play_Reward or init clears it.
	/// </summary>
	public virtual void SendCodeShowResult()
	{
		unchecked
		{
			if (this.ShowResult)
			{
				
			}
			else
			{
				this.ShowResult = true;
				global::HxMessage message = new global::HxMessage();
				message.code = global::HxMessageCode.U_SHOW_FIGHT_RESULT;
				global::HxMessageManager.instance().sendMessage(message.gcontent(), default(haxe.lang.Null<bool>));
			}
			
		}
	}
	
	
	/// <summary>
	/// Picks the HP loss to show. A nonzero argument wins; otherwise the absolute value of
	/// content.attacker_losehp is used; otherwise 0. For example, an argument of 0 and
	/// attacker_losehp of -12 give 12.
	/// </summary>
	public virtual void setdeductHp(object deductHp)
	{
		unchecked
		{
			if (( deductHp != null ) && ( ! global::haxe.lang.Runtime.eq(deductHp, ( 0 )) ))
			{
				this.deductHp = global::haxe.lang.Runtime.toInt(deductHp);
			}
			else
			{
				if (( global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.report, "content", 427265337, true), "attacker_losehp", 1749581863, true) != null ) && ( ! global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.report, "content", 427265337, true), "attacker_losehp", 1749581863, true), ( 0 )) ))
				{
					this.deductHp = ((int) (global::System.Math.Abs(global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.report, "content", 427265337, true), "attacker_losehp", 1749581863, true)))) );
				}
				else
				{
					this.deductHp = 0;
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Always replaces Reward with a new HxRewardsResult, even when reward is null, so FightEnd
	/// still has a result to deal. Only a non-null reward is loaded into it and has its hero data
	/// passed to HxDuplicate.
	/// </summary>
	public virtual void setReward(object reward)
	{
		unchecked
		{
			this.Reward = new global::HxRewardsResult();
			if (reward != null)
			{
				this.Reward.setRewards(reward);
				global::HxDuplicate.instance().setRewardHero(this.Reward.getHeroData());
			}
			
		}
	}
	
	
	/// <summary>
	/// Stores the first element of _v.data under _v.Skill in SkillsConfig. A null answer is
	/// ignored.
	/// </summary>
	public virtual void ReceiveSkillData(object _v)
	{
		unchecked
		{
			if (_v != null)
			{
				global::Reflect.setField(this.SkillsConfig, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "Skill", 290194801, true)), global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(_v, "data", 1113806378, true), "__get", 1915412854, new global::Array<object>(new object[]{0})));
			}
			
		}
	}
	
	
	/// <summary>
	/// Handles one attack-data answer, or a null check call. Data present: it is stored under Skill
	/// and the count drops. No data and no None field: a second load is sent for ASkill, marked
	/// None "Nodata", and the count is kept because that load will answer again. No data with None
	/// set: the count drops with nothing stored.
	/// </summary>
	public virtual void ReceiveSkill(object _v)
	{
		unchecked
		{
			if (_v != null)
			{
				if (global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(_v, "data", 1113806378, true), "__get", 1915412854, new global::Array<object>(new object[]{0})) != null)
				{
					global::Reflect.setField(this.AttacksConfig, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "Skill", 290194801, true)), global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(_v, "data", 1113806378, true), "__get", 1915412854, new global::Array<object>(new object[]{0})));
					this.AttacksCount--;
				}
				else
				{
					if (global::haxe.lang.Runtime.getField(_v, "None", 870530776, true) == null)
					{
						object sendObj = null;
						object Skill = global::haxe.lang.Runtime.getField(_v, "Skill", 290194801, true);
						object ASkill = global::haxe.lang.Runtime.getField(_v, "ASkill", 243169680, true);
						sendObj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{243169680, 290194801, 870530776}), new global::Array<object>(new object[]{ASkill, Skill, "Nodata"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
						global::HxDataManager.instance().loadAttacksByIds(sendObj, new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(_v, "ASkill", 243169680, true)}));
					}
					else
					{
						this.AttacksCount--;
					}
					
				}
				
			}
			else
			{
				// Only a null call can start the scene, and only after every counted load has
				// answered and both side maps sit in HeroList. It points peopleListPoint at the
				// last PeopleList entry, builds AniList and sends the first hero.
				if (( this.AttacksCount == 0 ) && ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.HeroList, "length", 520590566, true), ( 2 )) ))
				{
					this.peopleListPoint = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.PeopleList) ), "length", 520590566, true)) ) - 1;
					this.create_game_ani_arr();
					this.create_one_game_obj();
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Answers the view's init event for a normal fight. A replay reuses PeopleList and AniList and
	/// starts placing heroes at once; otherwise the scene is rebuilt from report and skill loads
	/// are sent.
	/// </summary>
	public virtual void Initiat()
	{
		unchecked
		{
			if (this.IsRePlay)
			{
				this.IsRePlay = false;
				this.create_one_game_obj();
			}
			else
			{
				this.create_game_obj_arr();
			}
			
		}
	}
	
	
	/// <summary>
	/// Returns the stored skill config for Id, or null when that skill has not loaded. Callers must
	/// allow for null.
	/// </summary>
	public virtual object GetSkillsURLById(string Id)
	{
		unchecked
		{
			if (global::Reflect.hasField(this.SkillsConfig, Id))
			{
				return global::Reflect.field(this.SkillsConfig, Id);
			}
			
			return null;
		}
	}
	
	
	/// <summary>
	/// Returns the stored attack data for Id, or null when none has loaded. create_game_ani_arr
	/// checks for null before reading voice or fxSkillName.
	/// </summary>
	public virtual object GetSkillById(string Id)
	{
		unchecked
		{
			if (global::Reflect.hasField(this.AttacksConfig, Id))
			{
				return global::Reflect.field(this.AttacksConfig, Id);
			}
			
			return null;
		}
	}
	
	
	/// <summary>
	/// Reads the row digit from the first character of hero.index, so "1,0" gives row 1. It returns
	/// false as soon as any rowList entry has a Row field equal to that digit, and true otherwise.
	/// </summary>
	public virtual bool getCeji(object hero)
	{
		unchecked
		{
			int row = global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(hero, "index", 1041537810, true), "charAt", 930445673, new global::Array<object>(new object[]{0})))).value;
			{
				int rowIndex = ( 0 );
				int rowCount = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.rowList) ), "length", 520590566, true)) );
				while (( rowIndex < rowCount ))
				{
					int i = rowIndex++;
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(((object) (this.rowList[i]) ), "Row", 4102650, true), row))
					{
						return false;
					}
					
				}
				
			}
			
			return true;
		}
	}
	
	
	public virtual bool IsSideRowEmpty(int loc, object side)
	{
		unchecked
		{
			// The row is worked out from the grid location: loc 14 gives 14 % 9 = 5, and floor(5 /
			// 3) = 1.
			double pre = ( loc % 9 );
			int row = ((int) (global::System.Math.Floor(pre / 3.0)) );
			{
				int rowIndex = ( 0 );
				int rowCount = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.rowList) ), "length", 520590566, true)) );
				while (( rowIndex < rowCount ))
				{
					int i = rowIndex++;
					// An entry blocks the row only when its Row and Side both match and it has no
					// State field; the first such entry makes the result false.
					if ((( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(((object) (this.rowList[i]) ), "Row", 4102650, true), row) && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(((object) (this.rowList[i]) ), "Side", 925678007, true), side) )) && ( global::haxe.lang.Runtime.getField(((object) (this.rowList[i]) ), "State", 389604849, true) == null ))
					{
						return false;
					}
					
				}
				
			}
			
			return true;
		}
	}
	
	
	/// <summary>
	/// Finds the grid slot the attacker moves to when striking heroDef. With a null attacker it
	/// returns 18 plus the defender's row-block index modulo 3. For a defender on side 1, a
	/// location divisible by 3 maps to 15 plus loc / 3, so 9 gives 18; any other location gives loc
	/// - 1. For side 0, a location ending a row of three maps to 18 plus loc / 3, so 5 gives 19;
	/// any other location gives loc + 1. Any other side gives 0.
	/// </summary>
	public virtual int getToLocation(object heroAtt, object heroDef)
	{
		unchecked
		{
			int heroDefLoc = this.getHeroLoc(heroDef);
			if (heroAtt == null)
			{
				return 18 + (((int) (global::System.Math.Floor(heroDefLoc / 3.0)) ) % 3);
			}
			
			int heroAttLoc = this.getHeroLoc(heroAtt);
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(heroDef, "side", 1280544151, true), ( 1 )))
			{
				return ( heroDefLoc % 3 ) == 0?15 + ((int) (global::System.Math.Floor(heroDefLoc / 3.0)) ):heroDefLoc - 1;
			}
			else
			{
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(heroDef, "side", 1280544151, true), ( 0 )))
				{
					return ( heroDefLoc % 3 ) == 2?18 + ((int) (global::System.Math.Floor(heroDefLoc / 3.0)) ):heroDefLoc + 1;
				}
				
			}
			
			return 0;
		}
	}
	
	
	public virtual int getStoryHeroLoc(string coordinate)
	{
		unchecked
		{
			// GetArrayIndex finds the coordinate's position in LocationXY, and that position is
			// read from LocationReflect.
			return global::HxFighter.LocationReflect[global::HxArraySort.GetArrayIndex(global::HxFighter.LocationXY, coordinate, default(string))];
		}
	}
	
	
	/// <summary>
	/// Maps a hero to a grid location from 0 to 17, with side 0 in 0–8 and side 1 in 9–17. Heroes
	/// with a site field use it; the others fall back to getloc on their "row,column" index.
	/// </summary>
	public virtual int getHeroLoc(object hero)
	{
		unchecked
		{
			if (global::Reflect.hasField(hero, "site"))
			{
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(hero, "side", 1280544151, true), ( 0 )))
				{
					// On side 0 the column within each row of three is mirrored: site 3 gives 3 +
					// (1 - 0) * 2 = 5, site 4 stays 4, and site 5 gives 5 - 2 = 3.
					return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.plus((double) ((1 - (((global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(hero, "site", 1280547719, true)) % 3) )) * 2)), global::haxe.lang.Runtime.getField(hero, "site", 1280547719, true)));
				}
				
				// On side 1 the site is offset by side * 9, so site 0 becomes location 9.
				return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.getField(hero, "site", 1280547719, true), (double) (((global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(hero, "side", 1280544151, true)) * 9.0))) ));
			}
			
			return this.getloc(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(hero, "index", 1041537810, true)), global::haxe.lang.Null<object>.ofDynamic<int>(global::haxe.lang.Runtime.getField(hero, "side", 1280544151, true)));
		}
	}
	
	
	/// <summary>
	/// Turns an index string "r,c" into a location. It reads only the characters at positions 0 and
	/// 2, so both parts must be single digits. A missing side means 0.
	/// </summary>
	public virtual int getloc(string index, haxe.lang.Null<int> __temp_side109)
	{
		unchecked
		{
			int side = !__temp_side109.hasValue?0:((int) (__temp_side109).value);
			// Each row covers three locations, so row digit 1 gives a base of 3.
			int row = global::Std.parseInt(global::haxe.lang.StringExt.charAt(index, 0)).value * 3;
			haxe.lang.Null<int> pre = default(haxe.lang.Null<int>);
			if (side == 0)
			{
				int columns = 3;
				haxe.lang.Null<int> column0 = global::Std.parseInt(global::haxe.lang.StringExt.charAt(index, 2));
				// Side 0 counts columns from the other end: "1,0" gives 3 + (3 - 0) = 6.
				pre = new haxe.lang.Null<int>(columns - ((column0).value), true);
			}
			else
			{
				pre = global::Std.parseInt(global::haxe.lang.StringExt.charAt(index, 2));
			}
			
			haxe.lang.Null<int> column = pre;
			// Side 1 adds its column as it is, plus 9: "0,2" gives 0 + 2 + 9 = 11.
			return row + ((column).value) + (side * 9);
		}
	}
	
	
	/// <summary>
	/// Looks the id up in the attacker map first and then in the defender map, so an id present in
	/// both resolves to the attacker. It returns null when neither map has the id.
	/// </summary>
	public virtual object getHero(string id)
	{
		unchecked
		{
			if (global::Reflect.hasField(global::haxe.lang.Runtime.callField(((object) (this.HeroList) ), "__get", 1915412854, new global::Array<object>(new object[]{0})), id))
			{
				return global::Reflect.field(global::haxe.lang.Runtime.callField(((object) (this.HeroList) ), "__get", 1915412854, new global::Array<object>(new object[]{0})), id);
			}
			
			if (global::Reflect.hasField(global::haxe.lang.Runtime.callField(((object) (this.HeroList) ), "__get", 1915412854, new global::Array<object>(new object[]{1})), id))
			{
				return global::Reflect.field(global::haxe.lang.Runtime.callField(((object) (this.HeroList) ), "__get", 1915412854, new global::Array<object>(new object[]{1})), id);
			}
			
			return null;
		}
	}
	
	
	/// <summary>
	/// Sends the result panel command to the view: 1 shows a win, 2 shows a loss and checks the
	/// battle-lost guide, and 4 hides the panel. A missing mark means 1, and any other value sends
	/// nothing.
	/// </summary>
	public virtual void TipsOut(haxe.lang.Null<int> __temp_mark110, object param)
	{
		unchecked
		{
			int mark = !__temp_mark110.hasValue?1:((int) (__temp_mark110).value);
			switch (mark)
			{
				case 1:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxFighterTips", "Fighter", "click", param, "ShowWin"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 2:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxFighterTips", "Fighter", "click", param, "ShowFail"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					global::HxNewGuideView.instance().checkFightLostGuide(global::HxTollgateManager.instance().getMaxPoint(), global::HxGuideCondition.BATTLE_LOST);
					break;
				}
				
				
				case 4:
				{
					// The guide check runs only after a lost fight, with no mission-complete tip
					// showing, no main menu open, and HxDuplicate reporting no reward hero.
					if (( ( ! global::HxFighter.fightIsSuccess ) && ( ! global::HxMission.instance().showCompleteTips ) ) && ( global::HxMainMenu.instance().open == null ) && ( global::HxDuplicate.instance().getIsNotRewardHero() ))
					{
						global::HxNewGuideView.instance().checkGuide(global::HxTollgateManager.instance().getMaxPoint(), default(haxe.lang.Null<int>));
					}
					
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxFighterTips", "Fighter", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Sends the win or loss panel with a reward summary, then clears ShowResult. An empty
	/// HxRewardsResult supplies the summary when no Reward is set, so the panel still receives a
	/// Currency list.
	/// </summary>
	public virtual void Play_Reward()
	{
		unchecked
		{
			object winInfo;
			if (this.Reward != null)
			{
				winInfo = this.Reward.GetRewardSample();
			}
			else
			{
				winInfo = new global::HxRewardsResult().GetRewardSample();
			}
			
			// deductHp is appended last to the summary's Currency list.
			global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(((object) (winInfo) ), "Currency", 1962328945, true), "push", 1247875546, new global::Array<object>(new object[]{this.deductHp}));
			// The branch follows the report's result again instead of fightIsSuccess, so both
			// always agree only while report is the one SetReport parsed.
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.report, "content", 427265337, true), "result", 142895325, true), "attacker"))
			{
				this.TipsOut(new haxe.lang.Null<int>(1, true), winInfo);
			}
			else
			{
				this.TipsOut(new haxe.lang.Null<int>(2, true), winInfo);
			}
			
			this.ShowResult = false;
		}
	}
	
	
	/// <summary>
	/// Asks the view to prepare the scene. The view is expected to answer with an init event to
	/// event_in.
	/// </summary>
	public virtual void data_ready()
	{
		unchecked
		{
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxFighter", "Fighter", null, null, "data_ready"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
		}
	}
	
	
	/// <summary>
	/// Asks the view to restart the scene. The RePlay handler has already rewound both playback
	/// pointers and the people pointer.
	/// </summary>
	public virtual void data_replay()
	{
		unchecked
		{
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxFighter", "Fighter", null, null, "replay"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
		}
	}
	
	
	/// <summary>
	/// Sends one playback step per call; the view's play_finish and play_round_end events call it
	/// again. With roundArr [1,-1] and one record: the first call sends round header "1", the
	/// second sends the record, and the third sends play_all_done.
	/// </summary>
	public virtual void play_ani()
	{
		unchecked
		{
			// The end test uses AniList alone, so once every record has been sent, any round
			// header still left in roundArr is skipped.
			if (global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(((object) (this.AniList) ), "length", 520590566, true)) ), ( this.anilistPoint )) > 0)
			{
				if (this.roundArr[this.aniRoundPoint] != -1)
				{
					object obj = null;
					string roundNum = global::Std.@string(((object) (this.roundArr[this.aniRoundPoint]) ));
					obj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxFighter", "Fighter", null, roundNum, "play_round_info"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{obj}));
					// A header advances only aniRoundPoint, so the same AniList record is still
					// next.
					this.aniRoundPoint++;
				}
				else
				{
					object obj = this.AniList[this.anilistPoint];
					this.anilistPoint++;
					this.aniRoundPoint++;
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxFighter", "Fighter", null, obj, "play_animation"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				}
				
			}
			else
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxFighter", "Fighter", null, null, "play_all_done"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			
		}
	}
	
	
	/// <summary>
	/// Sends the hero at peopleListPoint and moves the pointer down; the view's add_finish event
	/// calls it again. When the list is used up, it sends add_people_to_scence_finish followed by
	/// add_ceji.
	/// </summary>
	public virtual void create_one_game_obj()
	{
		unchecked
		{
			if (this.peopleListPoint >= 0)
			{
				object people = this.PeopleList[this.peopleListPoint];
				this.peopleListPoint--;
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxFighter", "Fighter", null, people, "add_people_to_scence"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			else
			{
				// Unlike the other events, this one carries its parameter in the numeric slot,
				// with sceneId converted to double.
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 1171064394}), new global::Array<object>(new object[]{"HxFighter", "Fighter", null, "add_people_to_scence_finish"}), new global::Array<int>(new int[]{811699763}), new global::Array<double>(new double[]{((double) (global::HxFighter.sceneId) )}))}));
				// Ceji can be null on the replay path after CloseWindow, so an empty list is sent
				// instead.
				if (this.Ceji == null)
				{
					this.Ceji = new global::Array<object>(new object[]{});
				}
				
				// add_ceji carries RolePoint, Ceji and YellWords together in one object.
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxFighter", "Fighter", null, new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{621399258, 748047361, 1821706399}), new global::Array<object>(new object[]{this.RolePoint, this.Ceji, this.YellWords}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), "add_ceji"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			
		}
	}
	
	
	/// <summary>
	/// Builds AniList and roundArr from the report's rounds. It first collects the opening flank
	/// locations into Ceji and the two yells, then walks every action and applies its hp and mp
	/// changes to the hero objects themselves. Those objects therefore end up in their post-fight
	/// state, and a replay reuses the records instead of rebuilding them.
	/// </summary>
	public virtual void create_game_ani_arr()
	{
		unchecked
		{
			this.AniList = new global::Array<object>();
			this.roundArr = new global::Array<int>(new int[]{});
			object rounds = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.report, "content", 427265337, true), "round", 1835399246, true);
			int percent = default(int);
			bool colCei = true;
			object rowCounts = default(object);
			object cejiHero = default(object);
			int hitLoc = 0;
			object target = null;
			object gameObj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			object actions = default(object);
			object action = default(object);
			object key = default(object);
			object owner = default(object);
			object skill = default(object);
			object skillconfig = default(object);
			bool skillLevel = default(bool);
			int targetLoc = default(int);
			int aimLoc = default(int);
			object spellUrl = default(object);
			object hurtUrl = default(object);
			object Fxname = default(object);
			string SkillName = default(string);
			object Voice = default(object);
			object msg = default(object);
			object buff = default(object);
			// colCei starts true, so this setup block runs on every call.
			if (colCei)
			{
				this.Ceji = new global::Array<object>(new object[]{});
				{
					int rowIndex = ( 0 );
					while (( rowIndex < 3 ))
					{
						int ci = rowIndex++;
						// Side 0 row ci is empty: its flank heroes' opponents, the side 1 heroes
						// in that row with flank "1", are added once each. flank is parsed as
						// text, so an empty string never counts.
						rowCounts = this.rowList[0];
						if (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.callField(rowCounts, "__get", 1915412854, new global::Array<object>(new object[]{ci}))) <= 0)
						{
							{
								int heroIndex = ( 0 );
								int heroCount = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.CejiHeroList) ), "length", 520590566, true)) );
								while (( heroIndex < heroCount ))
								{
									int i1 = heroIndex++;
									cejiHero = this.CejiHeroList[i1];
									if (global::haxe.lang.Runtime.eq(global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(cejiHero, "flank", 42742104, true))).toDynamic(), 1) && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(cejiHero, "row", 5693978, true), ci) && ( ! global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(cejiHero, "side", 1280544151, true), ( 0 )) ) && ( global::HxArraySort.GetArrayIndex(((global::Array) (this.Ceji) ), global::haxe.lang.Runtime.getField(cejiHero, "loc", 5395584, true), default(string)) == -1 ))
									{
										global::haxe.lang.Runtime.callField(((object) (this.Ceji) ), "push", 1247875546, new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(cejiHero, "loc", 5395584, true)}));
									}
									
								}
								
							}
							
						}
						
						// The same scan in the other direction: an empty side 1 row adds the side
						// 0 flank heroes in that row.
						rowCounts = this.rowList[1];
						if (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.callField(rowCounts, "__get", 1915412854, new global::Array<object>(new object[]{ci}))) <= 0)
						{
							{
								int heroIndex = ( 0 );
								int heroCount = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.CejiHeroList) ), "length", 520590566, true)) );
								while (( heroIndex < heroCount ))
								{
									int i1 = heroIndex++;
									cejiHero = this.CejiHeroList[i1];
									if (global::haxe.lang.Runtime.eq(global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(cejiHero, "flank", 42742104, true))).toDynamic(), 1) && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(cejiHero, "row", 5693978, true), ci) && ( ! global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(cejiHero, "side", 1280544151, true), ( 1 )) ) && ( global::HxArraySort.GetArrayIndex(((global::Array) (this.Ceji) ), global::haxe.lang.Runtime.getField(cejiHero, "loc", 5395584, true), default(string)) == -1 ))
									{
										global::haxe.lang.Runtime.callField(((object) (this.Ceji) ), "push", 1247875546, new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(cejiHero, "loc", 5395584, true)}));
									}
									
								}
								
							}
							
						}
						
					}
					
				}
				
				this.YellWords = new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.report, "content", 427265337, true), "attackerAdditions", 1146489602, true), "yell", 1346884428, true), global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.report, "content", 427265337, true), "defenderAdditions", 962268756, true), "yell", 1346884428, true)});
				colCei = false;
			}
			
			{
				int roundIndex = 0;
				int roundCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(rounds, "length", 520590566, true));
				while (( roundIndex < roundCount ))
				{
					int i2 = roundIndex++;
					// The round header entry is the round number counted from 1. Every action then
					// adds a -1 marker and exactly one AniList record, which keeps the two lists
					// in step for play_ani.
					this.roundArr.push(( i2 + 1 ));
					{
						int actionIndex = ( 0 );
						int actionCount = ((int) (global::haxe.lang.Runtime.getField_f(((object) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(rounds, "__get", 1915412854, new global::Array<object>(new object[]{i2})), "content", 427265337, true), "action", 373701558, true)) ), "length", 520590566, true)) );
						while (( actionIndex < actionCount ))
						{
							int i1 = actionIndex++;
							this.roundArr.push(( -1 ));
							actions = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(rounds, "__get", 1915412854, new global::Array<object>(new object[]{i2})), "content", 427265337, true), "action", 373701558, true);
							action = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(((object) (actions) ), "__get", 1915412854, new global::Array<object>(new object[]{i1})), "ACTION_EXECUTE", 599901516, true);
							key = global::haxe.lang.Runtime.getField(((object) (action) ), "owner", 947296307, true);
							owner = this.getHero(global::haxe.lang.Runtime.toString(key));
							skill = this.GetSkillById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (action) ), "skill", 2115933585, true)));
							skillconfig = this.GetSkillsURLById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (action) ), "skill", 2115933585, true)));
							// Skill ids that begin with "A" pick the second attack animation, the
							// attack data's fxSkillName, and the owner's skillname and voice.
							// Every other id uses attack1, no effect name and an empty skill name.
							skillLevel = global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(((object) (action) ), "skill", 2115933585, true), "charAt", 930445673, new global::Array<object>(new object[]{0})), "A");
							object model = global::haxe.lang.Runtime.getField(((object) (owner) ), "model", 207102889, true);
							// Both start at the owner's location; targetLoc is reused later as the
							// index for each target's Anger and Buff slots.
							targetLoc = this.getHeroLoc(owner);
							aimLoc = this.getHeroLoc(owner);
							spellUrl = global::haxe.lang.Runtime.getField(((object) (skillconfig) ), "spellUrl", 1006845607, true);
							hurtUrl = global::haxe.lang.Runtime.getField(((object) (skillconfig) ), "hurtUrl", 487930528, true);
							Fxname = (( skillLevel )) ? ((global::haxe.lang.Runtime.getField(((object) (skill) ), "fxSkillName", 1742314698, true))):((null));
							SkillName = (( skillLevel )) ? (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (owner) ), "skillname", 1604756572, true))):(string.Empty);
							Voice = (( skillLevel )) ? (global::haxe.lang.Runtime.getField(((object) (owner) ), "voice", 989275570, true)):((null));
							// Each field is set from the value at the same position, so EffectName
							// holds spellUrl, NormalVoice starts as "man13", AttChangeHp starts
							// empty, AniName holds the owner's model and ToLocation starts at the
							// owner's location. The per-target lists start empty and are filled by
							// the target loop.
							gameObj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{8009345, 54243151, 141150399, 243443684, 360129994, 364486968, 637278620, 650528186, 737752563, 744197611, 748047361, 798681529, 840144961, 851841229, 857759527, 906997159, 937565914, 1073727672, 1275868330, 1817358428, 1842282210, 1894556558, 1947181594}), new global::Array<object>(new object[]{Voice, (( skillLevel )) ? ("attack2"):("attack1"), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), spellUrl, new global::Array<object>(new object[]{}), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), "man13", new global::Array<object>(new object[]{}), string.Empty, hurtUrl, new global::Array<object>(new object[]{}), model, new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), "people", new global::Array<object>(new object[]{}), Fxname, SkillName, new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{})}), new global::Array<int>(new int[]{1299158495, 1309935344}), new global::Array<double>(new double[]{((double) (targetLoc) ), ((double) (aimLoc) )}));
							if (skillLevel)
							{
								// The voice key is "hero" plus the part of the owner id after
								// "hero": an id "p1hero7" splits into ["p1","7"] and gives
								// "hero7". A miss falls back to the attack data's voice.
								msg = global::Reflect.field(this.voiceList, global::haxe.lang.Runtime.concat("hero", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(((object) (owner) ), "id", 23515, true), "split", 24046298, new global::Array<object>(new object[]{"hero"})), "__get", 1915412854, new global::Array<object>(new object[]{1})))));
								if (msg != null)
								{
									global::haxe.lang.Runtime.setField(((object) (gameObj) ), "NormalVoice", 744197611, msg);
								}
								else
								{
									global::haxe.lang.Runtime.setField(((object) (gameObj) ), "NormalVoice", 744197611, global::haxe.lang.Runtime.getField(((object) (skill) ), "voice", 989275570, true));
								}
								
							}
							else
							{
								if (skill != null)
								{
									string fxname = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (skill) ), "fxSkillName", 1742314698, true));
									// These three effect names hold a comma-separated voice list.
									// One entry is picked at random: for "a,b,c", floor(random *
									// 3) gives an index from 0 to 2.
									if (( ( (fxname == "fx_wq") || (fxname == "fx_nan") || (fxname == "fx_nv") ) ))
									{
										global::Array<object> arry = ((global::Array<object>) (((global::Array) (global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(((object) (skill) ), "voice", 989275570, true), "split", 24046298, new global::Array<object>(new object[]{","})))).cast<object>()) );
										int ind = ((int) (( global::Math.rand.NextDouble() * arry.length )) );
										global::haxe.lang.Runtime.setField(((object) (gameObj) ), "NormalVoice", 744197611, ((object) (global::haxe.lang.Runtime.toString(arry[ind])) ));
									}
									else
									{
										global::haxe.lang.Runtime.setField(((object) (gameObj) ), "NormalVoice", 744197611, global::haxe.lang.Runtime.getField(((object) (skill) ), "voice", 989275570, true));
									}
									
								}
								
							}
							
							// Anger, Buff and SkillEffect each have one slot per grid location
							// (0–17), so a target's location is its index. -1, an empty list and
							// false mean no change at that spot.
							global::haxe.lang.Runtime.setField(((object) (gameObj) ), "Anger", 906997159, ((object) (new global::Array<object>(new object[]{- 1, - 1, - 1, - 1, - 1, - 1, - 1, - 1, - 1, - 1, - 1, - 1, - 1, - 1, - 1, - 1, - 1, - 1})) ));
							global::haxe.lang.Runtime.setField(((object) (gameObj) ), "Buff", 737752563, ((object) (new global::Array<object>(new object[]{new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{})})) ));
							global::haxe.lang.Runtime.setField(((object) (gameObj) ), "SkillEffect", 1842282210, ((object) (new global::Array<object>(new object[]{false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false})) ));
							// Owner HP as a percentage, rounded up and capped at 100: 132 of 132
							// gives 100. Zero max HP makes the division non-finite.
							percent = ((int) (global::System.Math.Ceiling(( ( (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(((object) (owner) ), "hp", 23304, true))) * 100 ) / (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(((object) (owner) ), "maxs", 1213613391, true), "hp", 23304, true))) )) ));
							global::haxe.lang.Runtime.setField(gameObj, "FromHp", 1784350514, ((object) ((percent > 100?100:percent)) ));
							object hurts = global::haxe.lang.Runtime.getField(((object) (action) ), "content", 427265337, true);
							{
								int hurtIndex = ( 0 );
								int hurtCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(((object) (hurts) ), "length", 520590566, true));
								while (( hurtIndex < hurtCount ))
								{
									int hi = hurtIndex++;
									msg = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(((object) (hurts) ), "__get", 1915412854, new global::Array<object>(new object[]{hi})), "value", 834174833, true);
									target = this.getHero(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(((object) (hurts) ), "__get", 1915412854, new global::Array<object>(new object[]{hi})), "target", 116192081, true)));
									hitLoc = this.getHeroLoc(target);
									// Targets with an hp change: a loss records the hit location
									// for AimCenter, and the change is added to the target's hp.
									if (global::Reflect.hasField(msg, "hp"))
									{
										if (global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(((object) (msg) ), "hp", 23304, true), 0) < 0)
										{
											global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(gameObj, "AimCenter", 1947181594, true), "push", 1247875546, new global::Array<object>(new object[]{hitLoc}));
										}
										
										// The stored hp is changed in place, so later actions see
										// it: 7 + -38 leaves -31.
										global::haxe.lang.Runtime.setField(target, "hp", 23304, global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.getField(target, "hp", 23304, true), global::haxe.lang.Runtime.getField(((object) (msg) ), "hp", 23304, true)));
										if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(target, "id", 23515, true), global::haxe.lang.Runtime.getField(((object) (owner) ), "id", 23515, true)))
										{
											// The owner's own change goes to AttChangeHp; every
											// other target's change goes to ChangeHp. Positive
											// values get a "+" sign, so 5 becomes "+5" and -38
											// becomes "-38".
											global::haxe.lang.Runtime.setField(((object) (gameObj) ), "AttChangeHp", 798681529, ((object) (global::haxe.lang.Runtime.concat((( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(((object) (msg) ), "hp", 23304, true), ( 0 ))) > 0?"+":string.Empty), global::Std.@string(global::haxe.lang.Runtime.getField(((object) (msg) ), "hp", 23304, true)))) ));
										}
										else
										{
											global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(gameObj, "ChangeHp", 1073727672, true), "push", 1247875546, new global::Array<object>(new object[]{global::haxe.lang.Runtime.concat((( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(((object) (msg) ), "hp", 23304, true), ( 0 ))) > 0?"+":string.Empty), global::Std.@string(global::haxe.lang.Runtime.getField(((object) (msg) ), "hp", 23304, true)))}));
										}
										
										if (! global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(target, "id", 23515, true), global::haxe.lang.Runtime.getField(((object) (owner) ), "id", 23515, true)))
										{
											// Every non-owner target adds exactly one
											// AimAnimationName entry: idle for a heal, die at hp 0
											// or below, and unattack otherwise. This keeps the
											// list in step with Doggy, Fatal, Critical, AimHp and
											// AimLocation.
											if (global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(((object) (msg) ), "hp", 23304, true), 0) > 0)
											{
												global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(((object) (gameObj) ), "AimAnimationName", 360129994, true), "push", 1247875546, new global::Array<object>(new object[]{"idle"}));
											}
											else
											{
												if (( global::Std.parseFloat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(target, "hp", 23304, true))) ) <= 0)
												{
													global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(((object) (gameObj) ), "AimAnimationName", 360129994, true), "push", 1247875546, new global::Array<object>(new object[]{"die"}));
													// On a death the row count on the target's side
													// drops by one; pre-- leaves the lowered value in
													// pre, and that value is written back. Row 0 of side
													// 1 with one hero drops from 1 to 0.
													int aimRow = ((int) (global::System.Math.Floor(( hitLoc % 9 )/ 3.0)) );
													object rowL = this.rowList[global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(target, "side", 1280544151, true))];
													object rowKey = aimRow;
													double pre = ( global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.callField(rowL, "__get", 1915412854, new global::Array<object>(new object[]{rowKey}))) );
													double value = ( pre-- );
													global::haxe.lang.Runtime.callField(rowL, "__set", 1916009602, new global::Array<object>(new object[]{rowKey, pre}));
													// When a row empties during the fight, living flank
													// heroes in the same row on the other side are added
													// to this record's own Ceji list, each location at
													// most once.
													if (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.callField(this.rowList[global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(target, "side", 1280544151, true))], "__get", 1915412854, new global::Array<object>(new object[]{aimRow}))) <= 0)
													{
														{
															int heroIndex = ( 0 );
															int heroCount = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.CejiHeroList) ), "length", 520590566, true)) );
															while (( heroIndex < heroCount ))
															{
																int i3 = heroIndex++;
																cejiHero = this.CejiHeroList[i3];
																if (global::haxe.lang.Runtime.eq(global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(cejiHero, "flank", 42742104, true))).toDynamic(), 1) && ( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(cejiHero, "hp", 23304, true), ( 0 )) > 0 ) && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(cejiHero, "row", 5693978, true), aimRow) && ( ! global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(cejiHero, "side", 1280544151, true), global::haxe.lang.Runtime.getField(target, "side", 1280544151, true)) ) && ( global::HxArraySort.GetArrayIndex(((global::Array) (global::haxe.lang.Runtime.getField(gameObj, "Ceji", 748047361, true)) ), global::haxe.lang.Runtime.getField(cejiHero, "loc", 5395584, true), default(string)) == -1 ))
																{
																	global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(gameObj, "Ceji", 748047361, true), "push", 1247875546, new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(cejiHero, "loc", 5395584, true)}));
																}
																
															}
															
														}
														
													}
													
												}
												else
												{
													global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(((object) (gameObj) ), "AimAnimationName", 360129994, true), "push", 1247875546, new global::Array<object>(new object[]{"unattack"}));
												}
												
											}
											
										}
										
									}
									else
									{
										// A target with no hp change still takes an idle entry, so
										// the per-target lists stay aligned.
										if (! global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(target, "id", 23515, true), global::haxe.lang.Runtime.getField(((object) (owner) ), "id", 23515, true)))
										{
											global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(((object) (gameObj) ), "AimAnimationName", 360129994, true), "push", 1247875546, new global::Array<object>(new object[]{"idle"}));
										}
										
									}
									
									// mp changes are added to the target, and its new total goes
									// into Anger at the target's location. A target with more than
									// one skill and mp above 2 gets SkillEffect set at hitLoc: mp
									// 0 + 3 = 3 qualifies.
									if (global::Reflect.hasField(msg, "mp"))
									{
										global::haxe.lang.Runtime.setField(target, "mp", 24419, global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.getField(target, "mp", 24419, true), global::haxe.lang.Runtime.getField(((object) (msg) ), "mp", 24419, true)));
										targetLoc = this.getHeroLoc(target);
										global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(((object) (gameObj) ), "Anger", 906997159, true), "__set", 1916009602, new global::Array<object>(new object[]{targetLoc, global::haxe.lang.Runtime.getField(target, "mp", 24419, true)}));
										if (( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(target, "skills", 1554270658, true), "length", 520590566, true), ( 1 )) > 0 ) && ( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(target, "mp", 24419, true), ( 2 )) > 0 ))
										{
											global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(((object) (gameObj) ), "SkillEffect", 1842282210, true), "__set", 1916009602, new global::Array<object>(new object[]{hitLoc, true}));
										}
										
									}
									
									// Each target's buff list replaces the slot at its location; a
									// missing buff writes an empty list, so the slot is always a
									// list.
									buff = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(((object) (hurts) ), "__get", 1915412854, new global::Array<object>(new object[]{hi})), "buff", 1092618707, true);
									targetLoc = this.getHeroLoc(target);
									if (buff != null)
									{
										global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(((object) (gameObj) ), "Buff", 737752563, true), "__set", 1916009602, new global::Array<object>(new object[]{targetLoc, buff}));
									}
									else
									{
										global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(((object) (gameObj) ), "Buff", 737752563, true), "__set", 1916009602, new global::Array<object>(new object[]{targetLoc, new global::Array<object>(new object[]{})}));
									}
									
									// For the owner, FromHp is recomputed after this action's
									// change, and a flank flag is recorded only when the entry has
									// a flank field.
									if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(target, "id", 23515, true), global::haxe.lang.Runtime.getField(((object) (owner) ), "id", 23515, true)))
									{
										percent = ((int) (global::System.Math.Ceiling(( ( (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(((object) (target) ), "hp", 23304, true))) * 100 ) / (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(((object) (target) ), "maxs", 1213613391, true), "hp", 23304, true))) )) ));
										global::haxe.lang.Runtime.setField(gameObj, "FromHp", 1784350514, ((object) ((percent > 100?100:percent)) ));
										if (global::Reflect.hasField(global::haxe.lang.Runtime.callField(((object) (hurts) ), "__get", 1915412854, new global::Array<object>(new object[]{hi})), "flank"))
										{
											if (( ( (bool) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(((object) (hurts) ), "__get", 1915412854, new global::Array<object>(new object[]{hi})), "flank", 42742104, true) )) ))
											{
												global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(((object) (gameObj) ), "Flank", 364486968, true), "push", 1247875546, new global::Array<object>(new object[]{"flank"}));
											}
											else
											{
												global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(((object) (gameObj) ), "Flank", 364486968, true), "push", 1247875546, new global::Array<object>(new object[]{string.Empty}));
											}
											
										}
										
									}
									else
									{
										// Missing dodgy, fatal or critical fields push an empty
										// string, so each of the three lists gains exactly one
										// entry per non-owner target.
										if (global::Reflect.hasField(global::haxe.lang.Runtime.callField(((object) (hurts) ), "__get", 1915412854, new global::Array<object>(new object[]{hi})), "dodgy") && ( ( (bool) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(((object) (hurts) ), "__get", 1915412854, new global::Array<object>(new object[]{hi})), "dodgy", 1572662507, true)) ) ))
										{
											global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(((object) (gameObj) ), "Doggy", 1894556558, true), "push", 1247875546, new global::Array<object>(new object[]{"dodgy"}));
										}
										else
										{
											global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(((object) (gameObj) ), "Doggy", 1894556558, true), "push", 1247875546, new global::Array<object>(new object[]{string.Empty}));
										}
										
										if (global::Reflect.hasField(global::haxe.lang.Runtime.callField(((object) (hurts) ), "__get", 1915412854, new global::Array<object>(new object[]{hi})), "fatal") && ( ( (bool) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(((object) (hurts) ), "__get", 1915412854, new global::Array<object>(new object[]{hi})), "fatal", 2069182468, true)) ) ))
										{
											global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(((object) (gameObj) ), "Fatal", 243443684, true), "push", 1247875546, new global::Array<object>(new object[]{"fatal"}));
										}
										else
										{
											global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(((object) (gameObj) ), "Fatal", 243443684, true), "push", 1247875546, new global::Array<object>(new object[]{string.Empty}));
										}
										
										if (global::Reflect.hasField(global::haxe.lang.Runtime.callField(((object) (hurts) ), "__get", 1915412854, new global::Array<object>(new object[]{hi})), "critical") && ( ( (bool) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(((object) (hurts) ), "__get", 1915412854, new global::Array<object>(new object[]{hi})), "critical", 783813791, true)) ) ))
										{
											global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(((object) (gameObj) ), "Critical", 141150399, true), "push", 1247875546, new global::Array<object>(new object[]{"critical"}));
										}
										else
										{
											global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(((object) (gameObj) ), "Critical", 141150399, true), "push", 1247875546, new global::Array<object>(new object[]{string.Empty}));
										}
										
										// Target HP as a percentage, clamped to 0–100: hp -31 of
										// max 7 gives ceil(-442.86) = -442, which is stored as 0.
										percent = ((int) (global::System.Math.Ceiling(( ( (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(target, "hp", 23304, true))) * 100 ) / (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(target, "maxs", 1213613391, true), "hp", 23304, true))) )) ));
										percent = ((percent < 0?0:percent));
										global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(((object) (gameObj) ), "AimHp", 851841229, true), "push", 1247875546, new global::Array<object>(new object[]{((percent > 100?100:percent))}));
										// Skills with range "FAR" keep the owner's own location as
										// ToLocation. Any other skill, or missing attack data,
										// moves the owner next to the target via getToLocation;
										// with several targets the last one wins.
										if (! (( (skill != null) && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(((object) (skill) ), "range", 1679795645, true), "FAR") )))
										{
											global::haxe.lang.Runtime.setField(((object) (gameObj) ), "ToLocation", 1309935344, ((object) (this.getToLocation(owner, target)) ));
										}
										
										global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(((object) (gameObj) ), "AimLocation", 650528186, true), "push", 1247875546, new global::Array<object>(new object[]{hitLoc}));
									}
									
								}
								
							}
							
							// AimCenter is kept only when the record's EffectName, which holds
							// spellUrl, equals "fx_zhimingyiji"; every other record gets an empty
							// list.
							if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(((object) (gameObj) ), "EffectName", 637278620, true), "fx_zhimingyiji"))
							{
							}
							else
							{
								global::haxe.lang.Runtime.setField(((object) (gameObj) ), "AimCenter", 1947181594, ((object) (new global::Array<object>(new object[]{})) ));
							}
							
							global::haxe.lang.Runtime.callField(((object) (this.AniList) ), "push", 1247875546, new global::Array<object>(new object[]{gameObj}));
						}
						
					}
					
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Rebuilds all scene lists from the first round's ROUND_SEQUENCE. Each listed hero gets a
	/// side, a location, a display descriptor and row counts, and a load is sent for every skill.
	/// The final null calls start the scene once nothing is pending.
	/// </summary>
	public virtual void create_game_obj_arr()
	{
		unchecked
		{
			this.PeopleList = new global::Array<object>();
			// One count per row of three for each side, all starting at zero.
			this.rowList = new global::Array<object>(new object[]{new global::Array<object>(new object[]{0, 0, 0}), new global::Array<object>(new object[]{0, 0, 0})});
			this.CejiHeroList = new global::Array<object>(new object[]{});
			this.HeroList = new global::Array<object>(new object[]{});
			object hero = default(object);
			int point = default(int);
			int width = ( -1 );
			object attackers = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.report, "content", 427265337, true), "attacker", 14472757, true);
			object defenders = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.report, "content", 427265337, true), "defender", 2022540579, true);
			// -1 marks a side with no role hero.
			this.RolePoint = new global::Array<object>(new object[]{- 1, - 1});
			object people;
			int side;
			// Only heroes named in the first round's sequence are placed, in sequence order.
			global::Array sequence = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.report, "content", 427265337, true), "round", 1835399246, true), "__get", 1915412854, new global::Array<object>(new object[]{0})), "content", 427265337, true), "ROUND_SEQUENCE", 403701682, true)) );
			{
				int seqIndex = ( 0 );
				int seqCount = ((int) (global::haxe.lang.Runtime.getField_f(((object) (sequence) ), "length", 520590566, true)) );
				while (( seqIndex < seqCount ))
				{
					int i = seqIndex++;
					// Attacker ids take side 0 and defender ids side 1; the side is written onto
					// the hero object itself, and getHeroLoc reads it.
					if (global::Reflect.hasField(attackers, global::haxe.lang.Runtime.toString(sequence[i])))
					{
						hero = global::Reflect.field(attackers, global::haxe.lang.Runtime.toString(sequence[i]));
						global::haxe.lang.Runtime.setField(hero, "side", 1280544151, ((object) (0) ));
					}
					else
					{
						if (global::Reflect.hasField(defenders, global::haxe.lang.Runtime.toString(sequence[i])))
						{
							hero = global::Reflect.field(defenders, global::haxe.lang.Runtime.toString(sequence[i]));
							global::haxe.lang.Runtime.setField(hero, "side", 1280544151, ((object) (1) ));
						}
						
					}
					
					if (hero == null)
					{
						
					}
					else
					{
						point = this.getHeroLoc(hero);
						// Display HP width as a percentage, rounded up and capped at 100: hp 7 of
						// max 7 gives 100.
						width = ((int) (global::System.Math.Ceiling(( ( (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(hero, "hp", 23304, true))) * 100 ) / (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(hero, "maxs", 1213613391, true), "hp", 23304, true))) )) ));
						width = ((width > 100?100:width));
						object model = global::haxe.lang.Runtime.getField(hero, "model", 207102889, true);
						string name = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(string.Empty, ((string) (global::HxConstant.getLabelColorbyIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(hero, "quality", 1145832639, true)))) )), global::Std.@string(global::haxe.lang.Runtime.getField(hero, "name", 1224700491, true)));
						object headPoint = global::haxe.lang.Runtime.getField(hero, "headPoint", 1510532880, true);
						object star = global::haxe.lang.Runtime.getField(hero, "star", 1281090514, true);
						// Hp carries the width and Location carries the grid point. The name
						// starts with the label colour chosen by quality.
						people = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{271642760, 857759527, 869834347, 926224370, 2078000880}), new global::Array<object>(new object[]{false, model, name, star, headPoint}), new global::Array<int>(new int[]{16168, 1056451157}), new global::Array<double>(new double[]{((double) (width) ), ((double) (point) )}));
						// A role hero records its location for its side, so a second role hero on
						// the same side overwrites the first.
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(hero, "role", 1269754742, true), (( true ))))
						{
							side = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(hero, "side", 1280544151, true));
							this.RolePoint[side] = ((object) (point) );
						}
						
						// Wings are shown only for a role hero whose knight object has both a
						// module and a texture.
						if ((global::haxe.lang.Runtime.getField(hero, "role", 1269754742, true)).Equals(((object) (true) )) && ! object.ReferenceEquals(global::haxe.lang.Runtime.getField(hero, "knight", 1677284749, true), null) && ! object.ReferenceEquals(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(hero, "knight", 1677284749, true), "module", 1087583404, true), null) && ! object.ReferenceEquals(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(hero, "knight", 1677284749, true), "texture", 518047963, true), null))
						{
							global::haxe.lang.Runtime.setField(((object) (people) ), "ShowWing", 271642760, ((object) (true) ));
							global::haxe.lang.Runtime.setField(((object) (people) ), "WingId", 119745958, ((object) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(hero, "knight", 1677284749, true), "module", 1087583404, true)) ));
							global::haxe.lang.Runtime.setField(((object) (people) ), "WingTexturename", 1613586811, ((object) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(hero, "knight", 1677284749, true), "texture", 518047963, true)) ));
						}
						
						global::haxe.lang.Runtime.callField(((object) (this.PeopleList) ), "push", 1247875546, new global::Array<object>(new object[]{people}));
						// row and loc are stored on the hero for the Ceji scans: location 14 gives
						// row floor(5 / 3) = 1.
						global::haxe.lang.Runtime.setField(hero, "row", 5693978, ((object) (((int) (global::System.Math.Floor(( point % 9 )/ 3.0)) )) ));
						global::haxe.lang.Runtime.setField(hero, "loc", 5395584, ((object) (point) ));
						object rowL = this.rowList[global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(hero, "side", 1280544151, true))];
						object heroRow = global::haxe.lang.Runtime.getField(hero, "row", 5693978, true);
						// The count for this side and row goes up by one; pre++ leaves the raised
						// value in pre, and that value is written back.
						double pre = ( global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.callField(rowL, "__get", 1915412854, new global::Array<object>(new object[]{heroRow}))) );
						double value = ( pre++ );
						global::haxe.lang.Runtime.callField(rowL, "__set", 1916009602, new global::Array<object>(new object[]{heroRow, pre}));
						global::haxe.lang.Runtime.callField(((object) (this.CejiHeroList) ), "push", 1247875546, new global::Array<object>(new object[]{hero}));
						{
							int skillIndex = ( 0 );
							int skillCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(hero, "skills", 1554270658, true), "length", 520590566, true));
							while (( skillIndex < skillCount ))
							{
								int j = skillIndex++;
								// Each skill adds one pending attack load, which ReceiveSkill
								// later subtracts. Config loads are not counted.
								this.AttacksCount++;
								object sendObj = null;
								object skillId = global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(hero, "skills", 1554270658, true), "__get", 1915412854, new global::Array<object>(new object[]{j}));
								// ASkill is always the hero's second skill entry, whatever j is,
								// and ReceiveSkill uses it for the second load.
								object aSkill = global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(hero, "skills", 1554270658, true), "__get", 1915412854, new global::Array<object>(new object[]{1}));
								sendObj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{243169680, 290194801}), new global::Array<object>(new object[]{aSkill, skillId}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
								global::HxDataManager.instance().loadAttacksByIds(((object) (sendObj) ), new global::Array<object>(new object[]{global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(hero, "skills", 1554270658, true), "__get", 1915412854, new global::Array<object>(new object[]{j}))}));
								object sendObj1 = null;
								object skillId1 = global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(hero, "skills", 1554270658, true), "__get", 1915412854, new global::Array<object>(new object[]{j}));
								object aSkill1 = global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(hero, "skills", 1554270658, true), "__get", 1915412854, new global::Array<object>(new object[]{1}));
								sendObj1 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{243169680, 290194801}), new global::Array<object>(new object[]{aSkill1, skillId1}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
								global::HxDataManager.instance().loadSkillConfigByIds(((object) (sendObj1) ), new global::Array<object>(new object[]{global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(hero, "skills", 1554270658, true), "__get", 1915412854, new global::Array<object>(new object[]{j}))}));
							}
							
						}
						
						// The normal skill gets a config load only, so it adds nothing to
						// AttacksCount.
						object sendObj0 = null;
						object normalSkill = global::haxe.lang.Runtime.getField(hero, "normal", 812216871, true);
						sendObj0 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{290194801}), new global::Array<object>(new object[]{normalSkill}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
						global::HxDataManager.instance().loadSkillConfigByIds(((object) (sendObj0) ), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(hero, "normal", 812216871, true)}));
					}
					
				}
				
			}
			
			// HeroList must end with exactly these two maps, attackers first, for getHero and the
			// length check in ReceiveSkill.
			global::haxe.lang.Runtime.callField(((object) (this.HeroList) ), "push", 1247875546, new global::Array<object>(new object[]{attackers}));
			global::haxe.lang.Runtime.callField(((object) (this.HeroList) ), "push", 1247875546, new global::Array<object>(new object[]{defenders}));
			// The null calls check whether every load has already answered; if so, ReceiveSkill
			// builds the animations and sends the first hero.
			this.ReceiveSkill(null);
			this.ReceiveSkillData(null);
		}
	}
	
	
	/// <summary>
	/// Builds one display descriptor per story entry and sends the last one. The view's add_finish
	/// event then sends the rest through create_one_StoryGame_obj.
	/// </summary>
	public virtual void create_Story_obj_arr()
	{
		unchecked
		{
			this.StoryPeopleList = new global::Array<object>(new object[]{});
			object obj = default(object);
			object gameObj = default(object);
			{
				int storyIndex = ( 0 );
				int storyCount = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.StoryList) ), "length", 520590566, true)) );
				while (( storyIndex < storyCount ))
				{
					int i = storyIndex++;
					obj = this.StoryList[i];
					gameObj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{271642760}), new global::Array<object>(new object[]{false}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					// The entry named "role" is replaced by the player's own nickname and
					// sex-based model, and it gains wings when a current title exists and
					// HxSobriquet.ShowWing is set.
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(obj, "name", 1224700491, true), "role"))
					{
						global::haxe.lang.Runtime.setField(((object) (obj) ), "name", 1224700491, ((object) (global::HxRoleUser.instance().nickName) ));
						global::haxe.lang.Runtime.setField(((object) (obj) ), "model", 207102889, ((object) (global::HxRanking.getModelName(global::HxRoleUser.instance().getsex(), default(haxe.lang.Null<int>))) ));
						object sobData = global::HxSobriquet.instance().getCurrentSob(global::HxSobriquet.instance().currentKnightId);
						if (( sobData != null ) && global::HxSobriquet.ShowWing)
						{
							global::haxe.lang.Runtime.setField(((object) (gameObj) ), "ShowWing", 271642760, ((object) (true) ));
							global::haxe.lang.Runtime.setField(((object) (gameObj) ), "WingId", 119745958, ((object) (global::haxe.lang.Runtime.getField(((object) (sobData) ), "module", 1087583404, true)) ));
							global::haxe.lang.Runtime.setField(((object) (gameObj) ), "WingTexturename", 1613586811, ((object) (global::haxe.lang.Runtime.getField(((object) (sobData) ), "texture", 518047963, true)) ));
						}
						
					}
					
					// Removes every "_stand" from the model name by splitting and rejoining, so
					// "x_stand" becomes "x".
					global::haxe.lang.Runtime.setField(((object) (obj) ), "model", 207102889, global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(obj, "model", 207102889, true), "split", 24046298, new global::Array<object>(new object[]{"_stand"})), "join", 1181037546, new global::Array<object>(new object[]{string.Empty})));
					global::haxe.lang.Runtime.setField(((object) (gameObj) ), "AniName", 857759527, ((object) (global::haxe.lang.Runtime.getField(obj, "model", 207102889, true)) ));
					global::haxe.lang.Runtime.setField(((object) (gameObj) ), "Name", 869834347, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(string.Empty, ((string) (global::HxConstant.getLabelColorbyIndex(2)) )), global::Std.@string(global::haxe.lang.Runtime.getField(obj, "name", 1224700491, true)))) ));
					// The story coordinate must be one of LocationXY's strings; the location comes
					// from LocationReflect.
					global::haxe.lang.Runtime.setField(((object) (gameObj) ), "Location", 1056451157, ((object) (this.getStoryHeroLoc(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(obj, "coordinate", 1588180600, true)))) ));
					global::haxe.lang.Runtime.setField(((object) (gameObj) ), "Hp", 16168, ((object) (100) ));
					global::haxe.lang.Runtime.callField(((object) (this.StoryPeopleList) ), "push", 1247875546, new global::Array<object>(new object[]{gameObj}));
				}
				
			}
			
			// Sending starts from the last descriptor, as it does for PeopleList.
			this.StoryPeopleListPoint = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.StoryPeopleList) ), "length", 520590566, true)) ) - 1;
			this.create_one_StoryGame_obj();
		}
	}
	
	
	/// <summary>
	/// Sends the next story descriptor, or add_story_to_scence_finish once the pointer has gone
	/// below zero.
	/// </summary>
	public virtual void create_one_StoryGame_obj()
	{
		unchecked
		{
			if (this.StoryPeopleListPoint >= 0)
			{
				object people = this.StoryPeopleList[this.StoryPeopleListPoint];
				this.StoryPeopleListPoint--;
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxFighter", "Fighter", null, people, "add_people_to_scence"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			else
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxFighter", "Fighter", null, null, "add_story_to_scence_finish"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			
		}
	}
	
	
	/// <summary>
	/// Handles every view event whose EventNode is UIFighter and whose EventType is animation,
	/// dispatching on EventThingsName. Every other event is ignored.
	/// </summary>
	public virtual void event_in(object _v)
	{
		unchecked
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "UIFighter"))
			{
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventType", 501799892, true), "animation"))
				{
					object eventName = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
					// init: the view is ready, so the story scene or the fight scene is built.
					if (global::haxe.lang.Runtime.eq(eventName, "init"))
					{
						if (this.StoryStatus)
						{
							this.create_Story_obj_arr();
						}
						else
						{
							this.Initiat();
						}
						
					}
					else
					{
						// add_finish: one hero has been placed, so the next one is sent.
						if (global::haxe.lang.Runtime.eq(eventName, "add_finish"))
						{
							if (this.StoryStatus)
							{
								this.create_one_StoryGame_obj();
							}
							else
							{
								this.create_one_game_obj();
							}
							
						}
						else
						{
							// start_animation: story mode opens the story menu; a fight rewinds
							// both pointers and sends the first step.
							if (global::haxe.lang.Runtime.eq(eventName, "start_animation"))
							{
								if (this.StoryStatus)
								{
									global::HxStoryManager.instance().MenuOpen();
								}
								else
								{
									this.anilistPoint = 0;
									this.aniRoundPoint = 0;
									this.play_ani();
								}
								
							}
							else
							{
								// play_finish and play_round_end both advance playback by one
								// step.
								if (global::haxe.lang.Runtime.eq(eventName, "play_finish"))
								{
									this.play_ani();
								}
								else
								{
									if (global::haxe.lang.Runtime.eq(eventName, "play_round_end"))
									{
										this.play_ani();
									}
									else
									{
										// PlayEnd shows the result panel and leaves reward mode.
										if (global::haxe.lang.Runtime.eq(eventName, "PlayEnd"))
										{
											this.Play_Reward();
											this.inReward = false;
										}
										else
										{
											if (global::haxe.lang.Runtime.eq(eventName, "ViewResult"))
											{
												// Players below VIP 1 need at least one SKIP_FIGHT
												// item. With one, they send the server request and
												// D_ShowResult skips on success; VIP 1 and above
												// skip at once.
												if (( global::HxRoleUser.instance().getviplevel() < 1 ) && ( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.callField(global::HxBagControl.instance().getGoodByProtoId(global::haxe.lang.Runtime.toString(global::HxDataManager.instance().getConfigValue("SKIP_FIGHT"))), "getAmount", 1364826894, ((global::Array) (null) )), ( 0 )) <= 0 ))
												{
													global::HxMessageManager.Notice(global::HxTEXT.OneString(369), default(haxe.lang.Null<bool>));
												}
												else
												{
													if (global::HxRoleUser.instance().getviplevel() < 1)
													{
														this.SendCodeShowResult();
													}
													else
													{
														this.ViewResult();
													}
													
												}
												
											}
											else
											{
												// RePlay rewinds every pointer and sets IsRePlay, so
												// the next init event reuses the existing lists
												// instead of reloading the report.
												if (global::haxe.lang.Runtime.eq(eventName, "RePlay"))
												{
													this.IsRePlay = (( true ));
													this.inReward = false;
													this.peopleListPoint = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.PeopleList) ), "length", 520590566, true)) ) - 1;
													this.anilistPoint = 0;
													this.aniRoundPoint = 0;
													this.data_replay();
												}
												else
												{
													// CloseWindow hides the panel, marks the fight as
													// over and drops Ceji. A non-null EventParam ends
													// the fight with type 0 and opens the window it
													// names; without one, only a non-story fight is
													// ended, with type 1.
													if (global::haxe.lang.Runtime.eq(eventName, "CloseWindow"))
													{
														this.TipsOut(new haxe.lang.Null<int>(4, true), default(object));
														global::HxFighter.State = (( false ));
														global::HxFighter.IsLoading = (( false ));
														this.Ceji = null;
														if (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true) != null)
														{
															this.FightEnd(new haxe.lang.Null<int>(0, true));
															global::HxFighter.ObjArr = new global::Array<object>(new object[]{});
															this.StoryStatus = (( false ));
															object _switch_dynamic = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
															if (global::haxe.lang.Runtime.eq(_switch_dynamic, ((object) (global::HxWinIds.WIN_GatherHero) )))
															{
																global::HxGatherHero.instance().MenuOpen(default(haxe.lang.Null<int>), default(haxe.lang.Null<int>));
															}
															else
															{
																if (global::haxe.lang.Runtime.eq(_switch_dynamic, ((object) (global::HxWinIds.WIN_BecomeStrong) )))
																{
																	global::HxBecomeStrong.instance().MenuOpen();
																}
																else
																{
																	if (global::haxe.lang.Runtime.eq(_switch_dynamic, ((object) (global::HxWinIds.WIN_Tattoo) )))
																	{
																		global::HxTattooGo.instance().MenuOpen();
																	}
																	else
																	{
																		if (global::haxe.lang.Runtime.eq(_switch_dynamic, ((object) (global::HxWinIds.WIN_Strengthen) )))
																		{
																			global::HxPeopleProperty.instance().MenuOpen(new haxe.lang.Null<int>(1, true));
																		}
																		
																	}
																	
																}
																
															}
															
														}
														else
														{
															if (! this.StoryStatus)
															{
																this.FightEnd(new haxe.lang.Null<int>(1, true));
															}
															
														}
														
													}
													
												}
												
											}
											
										}
										
									}
									
								}
								
							}
							
						}
						
					}
					
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Marks no fight as running. Lists, report and listeners are left as they are.
	/// </summary>
	public virtual void destory()
	{
		unchecked
		{
			global::HxFighter.State = (( false ));
			global::HxFighter.IsLoading = (( false ));
		}
	}
	
	
	/// <summary>
	/// Resets the per-fight maps and pointers and makes this object the shared instance. State,
	/// ObjArr and AttacksCount are not touched.
	/// </summary>
	public virtual void initIn()
	{
		unchecked
		{
			this.HeroList = new global::Array<object>(new object[]{});
			this.AttacksConfig = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			this.SkillsConfig = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::HxFighter.m_instance = this;
			this.StoryPeopleListPoint = ( 0 );
			this.peopleListPoint = ( 0 );
		}
	}
	
	
	/// <summary>
	/// Full reset: no fight running, no listeners, no result request outstanding, then initIn.
	/// </summary>
	public virtual void init()
	{
		unchecked
		{
			global::HxFighter.State = (( false ));
			global::HxFighter.ObjArr = new global::Array<object>(new object[]{});
			this.ShowResult = (( false ));
			global::HxFighter.IsLoading = (( false ));
			this.initIn();
		}
	}
	
	
	/// <summary>
	/// Numeric field writes dispatched on the field-name hash. Unknown hashes go to the base class,
	/// and object fields are boxed from the double.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(this.root = value);
				}
				
				
				case 97333040:
				{
					return global::haxe.lang.Runtime.toDouble(this.voiceList = ((object) (value) ));
				}
				
				
				case 89006702:
				{
					return this.StoryPeopleListPoint = ((int) (value) );
				}
				
				
				case 948438723:
				{
					return this.peopleListPoint = ((int) (value) );
				}
				
				
				case 74857654:
				{
					return this.anilistPoint = ((int) (value) );
				}
				
				
				case 1873148702:
				{
					return this.aniRoundPoint = ((int) (value) );
				}
				
				
				case 786284952:
				{
					return global::haxe.lang.Runtime.toDouble(this.HeroList = ((object) (value) ));
				}
				
				
				case 1738145965:
				{
					return global::haxe.lang.Runtime.toDouble(this.AttacksConfig = ((object) (value) ));
				}
				
				
				case 1446911556:
				{
					return global::haxe.lang.Runtime.toDouble(this.SkillsConfig = ((object) (value) ));
				}
				
				
				case 2117108036:
				{
					return this.AttacksCount = ((int) (value) );
				}
				
				
				case 109329588:
				{
					return global::haxe.lang.Runtime.toDouble(this.report = ((object) (value) ));
				}
				
				
				case 1527170667:
				{
					return this.deductHp = ((int) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Object field writes dispatched on the field-name hash. The casts throw when value has the
	/// wrong type, and roundArr is cast to an int array.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					return this.root = ((object) (value) );
				}
				
				
				case 1465330285:
				{
					return this.PeopleList = ((global::Array) (value) );
				}
				
				
				case 493305752:
				{
					return this.rowList = ((global::Array) (value) );
				}
				
				
				case 1603368601:
				{
					return this.CejiHeroList = ((global::Array) (value) );
				}
				
				
				case 1246472834:
				{
					return this.StoryPeopleList = ((global::Array) (value) );
				}
				
				
				case 835979578:
				{
					return this.AniList = ((global::Array) (value) );
				}
				
				
				case 97333040:
				{
					return this.voiceList = ((object) (value) );
				}
				
				
				case 993258727:
				{
					return this.StoryStatus = ((bool) (value) );
				}
				
				
				case 89006702:
				{
					return this.StoryPeopleListPoint = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 621399258:
				{
					return this.RolePoint = ((global::Array) (value) );
				}
				
				
				case 948438723:
				{
					return this.peopleListPoint = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 748047361:
				{
					return this.Ceji = ((global::Array) (value) );
				}
				
				
				case 33527901:
				{
					return this.YellWords = ((global::Array) (value) );
				}
				
				
				case 74857654:
				{
					return this.anilistPoint = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 1617257139:
				{
					return this.roundArr = ((global::Array<int>) (((global::Array) (value) ).cast<int>()) );
				}
				
				
				case 1873148702:
				{
					return this.aniRoundPoint = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 328754484:
				{
					return this.inReward = ((bool) (value) );
				}
				
				
				case 786284952:
				{
					return this.HeroList = ((object) (value) );
				}
				
				
				case 594963185:
				{
					return this.IsRePlay = ((bool) (value) );
				}
				
				
				case 1738145965:
				{
					return this.AttacksConfig = ((object) (value) );
				}
				
				
				case 1446911556:
				{
					return this.SkillsConfig = ((object) (value) );
				}
				
				
				case 2117108036:
				{
					return this.AttacksCount = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 109329588:
				{
					return this.report = ((object) (value) );
				}
				
				
				case 1068404623:
				{
					return this.Reward = ((global::HxRewardsResult) (value) );
				}
				
				
				case 1527170667:
				{
					return this.deductHp = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 388067741:
				{
					return this.buffData = ((global::Array) (value) );
				}
				
				
				case 1235671763:
				{
					return this.StoryList = ((global::Array) (value) );
				}
				
				
				case 1755976154:
				{
					return this.ShowResult = ((bool) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Field reads dispatched on the field-name hash. Method names return a Closure bound to this
	/// object, and static fields are not covered.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1169898256:
				{
					return new global::haxe.lang.Closure(this, "init", 1169898256);
				}
				
				
				case 390881045:
				{
					return new global::haxe.lang.Closure(this, "initIn", 390881045);
				}
				
				
				case 612624596:
				{
					return new global::haxe.lang.Closure(this, "destory", 612624596);
				}
				
				
				case 1269755426:
				{
					return this.root;
				}
				
				
				case 1465330285:
				{
					return this.PeopleList;
				}
				
				
				case 493305752:
				{
					return this.rowList;
				}
				
				
				case 1603368601:
				{
					return this.CejiHeroList;
				}
				
				
				case 1246472834:
				{
					return this.StoryPeopleList;
				}
				
				
				case 835979578:
				{
					return this.AniList;
				}
				
				
				case 97333040:
				{
					return this.voiceList;
				}
				
				
				case 993258727:
				{
					return this.StoryStatus;
				}
				
				
				case 1088435754:
				{
					return new global::haxe.lang.Closure(this, "event_in", 1088435754);
				}
				
				
				case 89006702:
				{
					return this.StoryPeopleListPoint;
				}
				
				
				case 1238463171:
				{
					return new global::haxe.lang.Closure(this, "create_one_StoryGame_obj", 1238463171);
				}
				
				
				case 621399258:
				{
					return this.RolePoint;
				}
				
				
				case 1440935276:
				{
					return new global::haxe.lang.Closure(this, "create_Story_obj_arr", 1440935276);
				}
				
				
				case 337881263:
				{
					return new global::haxe.lang.Closure(this, "create_game_obj_arr", 337881263);
				}
				
				
				case 114878996:
				{
					return new global::haxe.lang.Closure(this, "create_game_ani_arr", 114878996);
				}
				
				
				case 948438723:
				{
					return this.peopleListPoint;
				}
				
				
				case 1103890566:
				{
					return new global::haxe.lang.Closure(this, "create_one_game_obj", 1103890566);
				}
				
				
				case 748047361:
				{
					return this.Ceji;
				}
				
				
				case 33527901:
				{
					return this.YellWords;
				}
				
				
				case 74857654:
				{
					return this.anilistPoint;
				}
				
				
				case 1617257139:
				{
					return this.roundArr;
				}
				
				
				case 1873148702:
				{
					return this.aniRoundPoint;
				}
				
				
				case 1146058705:
				{
					return new global::haxe.lang.Closure(this, "play_ani", 1146058705);
				}
				
				
				case 1771248604:
				{
					return new global::haxe.lang.Closure(this, "data_replay", 1771248604);
				}
				
				
				case 430913870:
				{
					return new global::haxe.lang.Closure(this, "data_ready", 430913870);
				}
				
				
				case 328754484:
				{
					return this.inReward;
				}
				
				
				case 157446554:
				{
					return new global::haxe.lang.Closure(this, "Play_Reward", 157446554);
				}
				
				
				case 1772401814:
				{
					return new global::haxe.lang.Closure(this, "TipsOut", 1772401814);
				}
				
				
				case 786284952:
				{
					return this.HeroList;
				}
				
				
				case 395175856:
				{
					return new global::haxe.lang.Closure(this, "getHero", 395175856);
				}
				
				
				case 590992810:
				{
					return new global::haxe.lang.Closure(this, "getloc", 590992810);
				}
				
				
				case 57414320:
				{
					return new global::haxe.lang.Closure(this, "getHeroLoc", 57414320);
				}
				
				
				case 1789890279:
				{
					return new global::haxe.lang.Closure(this, "getStoryHeroLoc", 1789890279);
				}
				
				
				case 869621510:
				{
					return new global::haxe.lang.Closure(this, "getToLocation", 869621510);
				}
				
				
				case 1291556340:
				{
					return new global::haxe.lang.Closure(this, "IsSideRowEmpty", 1291556340);
				}
				
				
				case 339726231:
				{
					return new global::haxe.lang.Closure(this, "getCeji", 339726231);
				}
				
				
				case 437010541:
				{
					return new global::haxe.lang.Closure(this, "GetSkillById", 437010541);
				}
				
				
				case 85006505:
				{
					return new global::haxe.lang.Closure(this, "GetSkillsURLById", 85006505);
				}
				
				
				case 594963185:
				{
					return this.IsRePlay;
				}
				
				
				case 418396268:
				{
					return new global::haxe.lang.Closure(this, "Initiat", 418396268);
				}
				
				
				case 285817038:
				{
					return new global::haxe.lang.Closure(this, "ReceiveSkill", 285817038);
				}
				
				
				case 63781400:
				{
					return new global::haxe.lang.Closure(this, "ReceiveSkillData", 63781400);
				}
				
				
				case 1738145965:
				{
					return this.AttacksConfig;
				}
				
				
				case 1446911556:
				{
					return this.SkillsConfig;
				}
				
				
				case 2117108036:
				{
					return this.AttacksCount;
				}
				
				
				case 1791070385:
				{
					return new global::haxe.lang.Closure(this, "setReward", 1791070385);
				}
				
				
				case 833999885:
				{
					return new global::haxe.lang.Closure(this, "setdeductHp", 833999885);
				}
				
				
				case 109329588:
				{
					return this.report;
				}
				
				
				case 1068404623:
				{
					return this.Reward;
				}
				
				
				case 1527170667:
				{
					return this.deductHp;
				}
				
				
				case 388067741:
				{
					return this.buffData;
				}
				
				
				case 1235671763:
				{
					return this.StoryList;
				}
				
				
				case 177787087:
				{
					return new global::haxe.lang.Closure(this, "SendCodeShowResult", 177787087);
				}
				
				
				case 1082289474:
				{
					return new global::haxe.lang.Closure(this, "ViewResult", 1082289474);
				}
				
				
				case 1755976154:
				{
					return this.ShowResult;
				}
				
				
				case 258532363:
				{
					return new global::haxe.lang.Closure(this, "FightEnd", 258532363);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
	}
	
	
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(this.root);
				}
				
				
				case 97333040:
				{
					return global::haxe.lang.Runtime.toDouble(this.voiceList);
				}
				
				
				case 89006702:
				{
					return this.StoryPeopleListPoint;
				}
				
				
				case 948438723:
				{
					return this.peopleListPoint;
				}
				
				
				case 74857654:
				{
					return this.anilistPoint;
				}
				
				
				case 1873148702:
				{
					return this.aniRoundPoint;
				}
				
				
				case 786284952:
				{
					return global::haxe.lang.Runtime.toDouble(this.HeroList);
				}
				
				
				case 1738145965:
				{
					return global::haxe.lang.Runtime.toDouble(this.AttacksConfig);
				}
				
				
				case 1446911556:
				{
					return global::haxe.lang.Runtime.toDouble(this.SkillsConfig);
				}
				
				
				case 2117108036:
				{
					return ((double) (this.AttacksCount) );
				}
				
				
				case 109329588:
				{
					return global::haxe.lang.Runtime.toDouble(this.report);
				}
				
				
				case 1527170667:
				{
					return ((double) (this.deductHp) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Dynamic method calls dispatched on the name hash, with arguments taken from dynargs by
	/// position. Methods with a result return it; the rest break out and return null.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs)
	{
		unchecked
		{
			switch (hash)
			{
				case 1169898256:
				{
					this.init();
					break;
				}
				
				
				case 390881045:
				{
					this.initIn();
					break;
				}
				
				
				case 612624596:
				{
					this.destory();
					break;
				}
				
				
				case 1088435754:
				{
					this.event_in(dynargs[0]);
					break;
				}
				
				
				case 1238463171:
				{
					this.create_one_StoryGame_obj();
					break;
				}
				
				
				case 1440935276:
				{
					this.create_Story_obj_arr();
					break;
				}
				
				
				case 337881263:
				{
					this.create_game_obj_arr();
					break;
				}
				
				
				case 114878996:
				{
					this.create_game_ani_arr();
					break;
				}
				
				
				case 1103890566:
				{
					this.create_one_game_obj();
					break;
				}
				
				
				case 1146058705:
				{
					this.play_ani();
					break;
				}
				
				
				case 1771248604:
				{
					this.data_replay();
					break;
				}
				
				
				case 430913870:
				{
					this.data_ready();
					break;
				}
				
				
				case 157446554:
				{
					this.Play_Reward();
					break;
				}
				
				
				case 1772401814:
				{
					this.TipsOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
					break;
				}
				
				
				case 395175856:
				{
					return this.getHero(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 590992810:
				{
					return this.getloc(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
				}
				
				
				case 57414320:
				{
					return this.getHeroLoc(dynargs[0]);
				}
				
				
				case 1789890279:
				{
					return this.getStoryHeroLoc(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 869621510:
				{
					return this.getToLocation(dynargs[0], dynargs[1]);
				}
				
				
				case 1291556340:
				{
					return this.IsSideRowEmpty(global::haxe.lang.Runtime.toInt(dynargs[0]), dynargs[1]);
				}
				
				
				case 339726231:
				{
					return this.getCeji(dynargs[0]);
				}
				
				
				case 437010541:
				{
					return this.GetSkillById(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 85006505:
				{
					return this.GetSkillsURLById(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 418396268:
				{
					this.Initiat();
					break;
				}
				
				
				case 285817038:
				{
					this.ReceiveSkill(dynargs[0]);
					break;
				}
				
				
				case 63781400:
				{
					this.ReceiveSkillData(dynargs[0]);
					break;
				}
				
				
				case 1791070385:
				{
					this.setReward(dynargs[0]);
					break;
				}
				
				
				case 833999885:
				{
					this.setdeductHp(dynargs[0]);
					break;
				}
				
				
				case 177787087:
				{
					this.SendCodeShowResult();
					break;
				}
				
				
				case 1082289474:
				{
					this.ViewResult();
					break;
				}
				
				
				case 258532363:
				{
					this.FightEnd(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
	}
	
	
	/// <summary>
	/// Lists the instance field names for reflection, then appends the base class fields.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		unchecked
		{
			baseArr.push("root");
			baseArr.push("PeopleList");
			baseArr.push("rowList");
			baseArr.push("CejiHeroList");
			baseArr.push("StoryPeopleList");
			baseArr.push("AniList");
			baseArr.push("voiceList");
			baseArr.push("StoryStatus");
			baseArr.push("StoryPeopleListPoint");
			baseArr.push("RolePoint");
			baseArr.push("peopleListPoint");
			baseArr.push("Ceji");
			baseArr.push("YellWords");
			baseArr.push("anilistPoint");
			baseArr.push("roundArr");
			baseArr.push("aniRoundPoint");
			baseArr.push("inReward");
			baseArr.push("HeroList");
			baseArr.push("IsRePlay");
			baseArr.push("AttacksConfig");
			baseArr.push("SkillsConfig");
			baseArr.push("AttacksCount");
			baseArr.push("report");
			baseArr.push("Reward");
			baseArr.push("deductHp");
			baseArr.push("buffData");
			baseArr.push("StoryList");
			baseArr.push("ShowResult");
			base.__hx_getFields(baseArr);
		}
	}
}
