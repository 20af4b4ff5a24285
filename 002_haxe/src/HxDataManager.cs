/*
 * Requests table rows as SQL text through the host object in root and caches the rows that come
 * back. Each load* method builds a SELECT and sends it with a mark object, usually tagged with an
 * Id taken from the LOAD_* values, through loadData or straight through root.data_out. Id-list
 * loaders that end up with no ids call data_in directly with an empty row array instead. data_in
 * branches on the mark's Id and Mark text, appends or stores the rows in the cache arrays and
 * passes them to the matching manager's DataReady. The get* methods then search those arrays by
 * id. init must run before replies arrive, because it creates most of the arrays data_in pushes
 * into.
 */
using System;

/// <summary>
/// One cache field per table plus the numeric request ids. Extending HxObject lets the Haxe runtime
/// read, set and call the instance members by field hash through the overrides near the end of the
/// class.
/// </summary>
public class HxDataManager : global::haxe.lang.HxObject
{
	/// <summary>
	/// Builds an instance without running __hx_ctor. LOAD_SlaveLogPost, LOAD_MagicalWeaponsample
	/// and LOAD_Functionstate therefore stay 0, and every array field stays null until something
	/// assigns it. __hx_createEmpty takes this path.
	/// </summary>
	public HxDataManager(global::haxe.lang.EmptyObject empty)
	{
		unchecked
		{
		}
	}
	
	
	/// <summary>
	/// Normal construction path, used by instance() and __hx_create. It only runs __hx_ctor, so the
	/// cache arrays still need a separate call to init.
	/// </summary>
	public HxDataManager()
	{
		unchecked
		{
			global::HxDataManager.__hx_ctor(this);
		}
	}
	
	
	/// <summary>
	/// Gives the three instance-level request ids their values: 55, 48 and 47. They sit apart from
	/// the static ids set in the static constructor, and data_in, loadSlaveLogPost,
	/// loadFunctionstate and loadMagicalweapon read them through this. They must stay distinct from
	/// every static LOAD_* value. Otherwise an earlier branch of data_in would take their replies.
	/// </summary>
	public static void __hx_ctor(global::HxDataManager __temp_me87)
	{
		unchecked
		{
			__temp_me87.LOAD_SlaveLogPost = 55;
			__temp_me87.LOAD_MagicalWeaponsample = 48;
			__temp_me87.LOAD_Functionstate = 47;
		}
	}
	
	
	/// <summary>
	/// Reflection factory that skips field setup by going through the EmptyObject constructor.
	/// </summary>
	public static object __hx_createEmpty()
	{
		unchecked
		{
			return new global::HxDataManager(global::haxe.lang.EmptyObject.EMPTY);
		}
	}
	
	
	/// <summary>
	/// Reflection factory. The argument array is not read; the ordinary constructor runs, so the
	/// three instance ids get their values.
	/// </summary>
	public static object __hx_create(global::Array arr)
	{
		unchecked
		{
			return new global::HxDataManager();
		}
	}
	
	
	/// <summary>
	/// Request id stamped on a mark's Id so data_in can tell which table a reply holds. This and
	/// every other static LOAD_* value is assigned in the static constructor. Replies carrying this
	/// id are appended to herosample.
	/// </summary>
	public static int LOAD_HEROSAMPLE_ID;
	
	/// <summary>
	/// Slot for the shared instance, filled lazily by instance() and never cleared by this class.
	/// </summary>
	public static global::HxDataManager m_instance;
	
	/// <summary>
	/// Sweep entries collected by loadMopupConfig. It only grows, so each call builds its query
	/// from every entry ever passed in, not only the new ones. init resets it to empty.
	/// </summary>
	public global::Array mopupArr;
	
	/// <summary>
	/// Replaced wholesale by each LOAD_Soul reply and searched by getSoul.
	/// </summary>
	public global::Array soul;
	
	/// <summary>
	/// Rows from sh_post, replaced by each LOAD_Post_ID reply. getPostSO matches ids by their
	/// string form, so numeric and text ids both match.
	/// </summary>
	public global::Array post;
	
	/// <summary>
	/// Rows from sh_menu, replaced by each LOAD_Menu_ID reply. getMenuSO returns the whole array
	/// when asked for id -1.
	/// </summary>
	public global::Array menuUV;
	
	/// <summary>
	/// Rows from sh_mainpormotconfig, searched by id. getMainPromtByTaskId returns a row's pormot
	/// field rather than the row.
	/// </summary>
	public global::Array mainPromt;
	
	/// <summary>
	/// Grows through concat on each LOAD_ActivitySample_ID reply. Haxe concat returns a new array,
	/// so a reference taken before a reply does not see the added rows.
	/// </summary>
	public global::Array activitysample;
	
	/// <summary>
	/// Suit compose rows, assigned whole by a LOAD_SuitCompose reply and returned as is by
	/// getSuitCompose.
	/// </summary>
	public global::Array suitCompose;
	
	/// <summary>
	/// Suit property rows, assigned whole by a LOAD_Suitpropery reply and returned as is by
	/// getSuitpropery.
	/// </summary>
	public global::Array suitpropery;
	
	/// <summary>
	/// Rows from sh_opentaskconfig, replaced by each LOAD_OpenTaskConfig_ID reply.
	/// </summary>
	public global::Array openTaskconfig;
	
	/// <summary>
	/// Rows from sh_activityconfig. getActivityConfig returns the whole array whatever argument it
	/// gets.
	/// </summary>
	public global::Array activityconfig;
	
	/// <summary>
	/// Set from the rows of a LOAD_RewardByIds reply whose Mark is DailyMissionInit. init does not
	/// create it, so it stays null until such a reply arrives.
	/// </summary>
	public global::Array dailyReward;
	
	/// <summary>
	/// Rows from sh_vip, stored by a LOAD_VIP_ID reply. init does not create it, so it stays null
	/// until that reply.
	/// </summary>
	public global::Array vip;
	
	/// <summary>
	/// Replaced wholesale by each LOAD_StageConfig_ID reply. Both getStageByAreaId and getStageSO
	/// read it.
	/// </summary>
	public global::Array stageconfig;
	
	/// <summary>
	/// Appended to by LOAD_GuessSample_ID replies, which tell no other object. getGuessSO searches
	/// it.
	/// </summary>
	public global::Array GuessSample;
	
	/// <summary>
	/// Appended to by LOAD_Roulette_ID replies and searched by getRouletteSO.
	/// </summary>
	public global::Array RouletteSample;
	
	/// <summary>
	/// Rows from all three tattoo loaders (by ids, by name and exp, and the shop join) are appended
	/// here.
	/// </summary>
	public global::Array TattooSample;
	
	/// <summary>
	/// Only the Sweep case of a LOAD_RewardByIds reply appends here. getRewardSO searches it.
	/// </summary>
	public global::Array rewardconfig;
	
	/// <summary>
	/// Replaced by LOAD_TaskConfig_ID replies. Loop, break and daily task replies go to HxTaskList
	/// without touching it.
	/// </summary>
	public global::Array taskconfig;
	
	/// <summary>
	/// Appended to by LOAD_PointCharter_ID replies and searched by getPointSO.
	/// </summary>
	public global::Array pointconfig;
	
	/// <summary>
	/// Rows from sh_configvalue. getConfigValue parses a row's content column as JSON.
	/// </summary>
	public global::Array ConfigValues;
	
	/// <summary>
	/// Appended to by industry replies. loadIndustryByIds also hands it to HxJadeUtils.sieveOut
	/// along with the requested ids.
	/// </summary>
	public global::Array industrysample;
	
	/// <summary>
	/// Appended to by gem replies. getGemById reads it, and loadGemByIds hands it to sieveOut.
	/// </summary>
	public global::Array Gemsample;
	
	/// <summary>
	/// Appended to by equip replies, which tell no consumer. getEquProto searches it, and
	/// loadEquipByIds hands it to sieveOut.
	/// </summary>
	public global::Array equipsample;
	
	/// <summary>
	/// Appended to by item replies and by setItemSO. loadGoodByIds hands it to sieveOut, and
	/// getItemSO searches it.
	/// </summary>
	public global::Array itemsample;
	
	/// <summary>
	/// A single row object, not an array. It holds the first row of the latest LOAD_GROWVALUE_ID
	/// reply; init sets it to an empty object.
	/// </summary>
	public object growvalue;
	
	/// <summary>
	/// Shared by two reply kinds, LOAD_HEROSAMPLE_ID and LOAD_HEROSAMPLE_AREAID, and both append to
	/// it. getHeroSO therefore finds heroes loaded either way.
	/// </summary>
	public global::Array herosample;
	
	public static int LOAD_GROWVALUE_ID;
	
	public static int LOAD_Skill_ID;
	
	public static int LOAD_ItemSample_ID;
	
	public static int LOAD_IndustrySample_ID;
	
	public static int LOAD_PointCharter_ID;
	
	public static int LOAD_RewardByIds;
	
	public static int LOAD_EquipByIds_ID;
	
	public static int LOAD_ConfigValue;
	
	public static int LOAD_TaskConfig_ID;
	
	public static int LOAD_EnemyGroup_ID;
	
	public static int LOAD_Enemy_ID;
	
	public static int LOAD_AttacksConfig_ID;
	
	public static int LOAD_MopupConfig_ID;
	
	public static int LOAD_StageConfig_ID;
	
	public static int LOAD_GemByIds_ID;
	
	public static int LOAD_PlayerLevelExp_ID;
	
	public static int LOAD_VIP_ID;
	
	public static int LOAD_TattooSample;
	
	public static int LOAD_Roulette_ID;
	
	public static int LOAD_ActivityConfig_ID;
	
	public static int LOAD_ActivitySample_ID;
	
	public static int LOAD_GuessSample_ID;
	
	public static int LOAD_OpenTaskConfig_ID;
	
	public static int LOAD_StoryConfig_ID;
	
	public static int LOAD_Guessnum_ID;
	
	public static int LOAD_GuideConfig;
	
	public static int LOAD_Menu_ID;
	
	public static int LOAD_Post_ID;
	
	public static int LOAD_MainPromt;
	
	/// <summary>
	/// Instance field, unlike most request ids. __hx_ctor sets it to 55, and the reflection
	/// overrides expose it.
	/// </summary>
	public int LOAD_SlaveLogPost;
	
	public static int LOAD_TaskLoopConfig;
	
	public static int LOAD_Drugbuff;
	
	public static int LOAD_SuppressPoint;
	
	public static int LOAD_SuppressStage;
	
	public static int LOAD_Suitpropery;
	
	public static int LOAD_SuitCompose;
	
	public static int LOAD_GangSoulSample;
	
	public static int LOAD_Trusteeshipbuff;
	
	public static int LOAD_Soul;
	
	public static int LOAD_Knightsample;
	
	public static int LOAD_Breaktaskconfig;
	
	public static int LOAD_Drugheartsample;
	
	public static int LOAD_Drugsoulsample;
	
	public static int LOAD_Escortcarsample;
	
	public static int LOAD_Escortpost;
	
	/// <summary>
	/// Instance field set to 48 by __hx_ctor. loadMagicalweapon stamps it on the mark, and data_in
	/// compares against it.
	/// </summary>
	public int LOAD_MagicalWeaponsample;
	
	public static int LOAD_Generalsample;
	
	public static int LOAD_Generalpatternsample;
	
	public static int LOAD_Ghostspacenodeconfig;
	
	public static int LOAD_Ghostspacepassconfig;
	
	public static int LOAD_Taskdailyconfig;
	
	public static int LOAD_ChapterReward;
	
	public static int LOAD_FightNameSample;
	
	/// <summary>
	/// Instance field set to 47 by __hx_ctor. loadFunctionstate stamps it on a fresh mark, and
	/// data_in compares against it.
	/// </summary>
	public int LOAD_Functionstate;
	
	public static int LOAD_HEROSAMPLE_AREAID;
	
	public static int LOAD_ChapterStar;
	
	public static int LOAD_SkillConfig_ID;
	
	/// <summary>
	/// Host object whose data_out and data_out_asyn fields receive every request. Only the
	/// reflection setters in this class assign it, so it must hold that object before any load
	/// method runs.
	/// </summary>
	public object root;
	
	/// <summary>
	/// Returns the shared instance and builds it on the first call. init is not called here, so the
	/// code that first obtains the instance must call init before replies arrive.
	/// </summary>
	public static global::HxDataManager instance()
	{
		unchecked
		{
			if (global::HxDataManager.m_instance == null)
			{
				global::HxDataManager.m_instance = new global::HxDataManager();
			}
			
			return global::HxDataManager.m_instance;
		}
	}
	
	
	/// <summary>
	/// Doubles every single quote so a value can sit inside the quoted lists these queries build.
	/// For example, O'Neil becomes O''Neil. A null value comes back as null.
	/// </summary>
	private static string escapeSql(string value)
	{
		unchecked
		{
			if (value == null)
			{
				return value;
			}
			
			return value.Replace("\'", "\'\'");
		}
	}
	
	
	/// <summary>
	/// Handles one reply object. Replies are handled only when EventNode equals Sql_Read_Write. The
	/// Id inside EventThingsName picks the branch, EventParam holds the rows, and EventThingsName's
	/// Mark, Param, Own and Item fields pick which consumer is told. The load* methods also call
	/// this directly with an empty row array when they have no ids, so every branch has to cope
	/// with zero rows.
	/// </summary>
	public virtual void data_in(object _v)
	{
		unchecked
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Sql_Read_Write"))
			{
				// EventThingsName carries the mark object. The load methods put it under this same
				// key both when they send a request and when they call data_in directly, so Id
				// here is the LOAD_* value they stamped.
				object a = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Id", 16379, true);
				// A mark without an Id ends the call here. No cache is touched and no consumer is
				// told.
				if (a == default(object))
				{
					return;
				}
				
				else
				{
					object b = a;
					// A do-while(false) with a break after each case works as a switch: the first
					// id that matches runs and the rest are skipped. All the ids compared are
					// distinct, so branch order only matters if a new value duplicates an existing
					// one.
					do
					{
						// Hero rows are appended to herosample before any consumer runs. That way
						// getHeroSO can already find them inside the DataReady calls below.
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_HEROSAMPLE_ID) )))
						{
							{
								int c = 0;
								global::Array d = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
								// The length of d is re-read through the runtime on each pass.
								// With zero rows the loop never runs and only the notification
								// below happens.
								while (global::haxe.lang.Runtime.compare(((object) (c) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (d) ), "length", 520590566, true)) )))) < 0)
								{
									global::haxe.lang.Runtime.callField(((object) (this.herosample) ), "push", 1247875546, new global::Array<object>(new object[]{d[c]}));
									c++;
								}
								
							}
							
							// Mark picks one consumer. Init and Toy receive the mark's Param
							// array, while Charter and BuyHero receive the whole reply.
							if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "Init"))
							{
								global::Hx_Hero_HeroManager.instance().DataReady(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Param", 1350758509, true)) ));
							}
							
							else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "Charter"))
							{
								global::HxTollgateManager.instance().DataReady(_v);
							}
							
							else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "BuyHero"))
							{
								global::HxBuyHero.instance().DataReady(_v);
							}
							
							else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "Toy"))
							{
								global::HxToy.instance().DataReady(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Param", 1350758509, true)) ));
							}
							
							else if (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Own", 3955238, true) != default(object))
							{
								// Own is consulted only when Mark matched none of the four names.
								// Its DataInHero method gets the mark's Item field, not the rows.
								global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Own", 3955238, true), "DataInHero", 1673781353, new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Item", 815329587, true)}));
							}
							
							break;
						}
						
						// Heroes selected by area also go into herosample, so id lookups see them
						// next to heroes loaded by id.
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_HEROSAMPLE_AREAID) )))
						{
							{
								int e = 0;
								global::Array f = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
								while (global::haxe.lang.Runtime.compare(((object) (e) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (f) ), "length", 520590566, true)) )))) < 0)
								{
									global::haxe.lang.Runtime.callField(((object) (this.herosample) ), "push", 1247875546, new global::Array<object>(new object[]{f[e]}));
									e++;
								}
								
								// Only a Charter mark leads to a consumer here.
								// HxGatherHeroControl gets both the reply and the row array f that
								// was just cached.
								if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "Charter"))
								{
									global::HxGatherHeroControl.instance().DataReadyOfCharter(_v, f);
								}
								
							}
							
							break;
						}
						
						// Keeps only the first row as growvalue, replacing the previous object.
						// Any further rows in the reply are not kept.
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_GROWVALUE_ID) )))
						{
							this.growvalue = global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "__get", 1915412854, new global::Array<object>(new object[]{0}));
							if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "Init"))
							{
								global::Hx_Hero_HeroManager.instance().DataReady(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Param", 1350758509, true)) ));
							}
							
							break;
						}
						
						// HxSkillManager always gets the rows, tagged with LOAD_Skill_ID. After
						// that, Mark picks at most one extra consumer. For enemy, the same array
						// is assigned to HxEnemyManager.enemySkill.
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_Skill_ID) )))
						{
							global::HxSkillManager.instance().DataReady(global::HxDataManager.LOAD_Skill_ID, global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
							if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "enemy"))
							{
								global::HxEnemyManager.instance().enemySkill = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
							}
							
							else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "Task"))
							{
								global::HxTaskList.instance().DataReady(_v);
							}
							
							else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "GatherSkillDes"))
							{
								global::HxGatherHeroControl.instance().DataReady(_v);
							}
							
							break;
						}
						
						// Item rows are cached first. Unlike the hero branch, Own is checked
						// before Mark here, so a mark carrying an Own object never reaches the
						// Mark-based consumers.
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_ItemSample_ID) )))
						{
							{
								int g = 0;
								global::Array h = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
								while (global::haxe.lang.Runtime.compare(((object) (g) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (h) ), "length", 520590566, true)) )))) < 0)
								{
									global::haxe.lang.Runtime.callField(((object) (this.itemsample) ), "push", 1247875546, new global::Array<object>(new object[]{h[g]}));
									g++;
								}
								
							}
							
							// The item lookups that data_in starts for rewards and mopup use fresh
							// marks with no Own or Mark. Their replies therefore only fill
							// itemsample and stop at the break.
							if (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Own", 3955238, true) != default(object))
							{
								global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Own", 3955238, true), "DataInGood", 1663188396, new global::Array<object>(new object[]{_v}));
							}
							
							else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "InitGame") || global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "refreshEquip"))
							{
								// InitGame and refreshEquip both hand HxBagControl the mark object
								// rather than the reply or the rows.
								global::HxBagControl.instance().DataReady(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true));
							}
							
							else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "UIDES"))
							{
								global::HxManageUI.instance().DataReady(_v);
							}
							
							else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "Discount"))
							{
								global::HxDiscountShop.instance().DataReady(_v);
							}
							
							break;
						}
						
						// Equip rows are only cached; no consumer is told. Callers read them later
						// through getEquProto.
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_EquipByIds_ID) )))
						{
							{
								int i = 0;
								global::Array k = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
								while (global::haxe.lang.Runtime.compare(((object) (i) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (k) ), "length", 520590566, true)) )))) < 0)
								{
									global::haxe.lang.Runtime.callField(((object) (this.equipsample) ), "push", 1247875546, new global::Array<object>(new object[]{k[i]}));
									i++;
								}
								
							}
							
							break;
						}
						
						// Knight rows are not cached. HxSobriquet gets the row array directly.
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_Knightsample) )))
						{
							global::HxSobriquet.instance().DataReady(((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) ));
							break;
						}
						
						// Heart and soul drug replies share one handler, which receives the whole
						// reply.
						if ((global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_Drugheartsample) )) || global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_Drugsoulsample) ))))
						{
							global::HxDrugSoulAndHeart.instance().DataReady(_v);
							break;
						}
						
						// Gem rows are cached first. Mark may then pick a UI consumer, and
						// separately an Own object also gets DataInGem. Both can run for the same
						// reply, unlike the item and tattoo branches.
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_GemByIds_ID) )))
						{
							{
								int l = 0;
								global::Array m = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
								while (global::haxe.lang.Runtime.compare(((object) (l) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (m) ), "length", 520590566, true)) )))) < 0)
								{
									global::haxe.lang.Runtime.callField(((object) (this.Gemsample) ), "push", 1247875546, new global::Array<object>(new object[]{m[l]}));
									l++;
								}
								
							}
							
							if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "UIDES"))
							{
								global::HxManageUI.instance().DataReady(_v);
							}
							
							else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "refreshEquipGems") || global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "D_GET_GEM_BAG"))
							{
								global::HxGemPanel.instance().DataReady(_v);
							}
							
							if (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Own", 3955238, true) != default(object))
							{
								global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Own", 3955238, true), "DataInGem", 633404160, new global::Array<object>(new object[]{_v}));
							}
							
							break;
						}
						
						// Chapter star rows are not cached. HxWorldMapControl gets the whole
						// reply.
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_ChapterStar) )))
						{
							global::HxWorldMapControl.instance().DataReady(_v);
							break;
						}
						
						// Drug buff replies reach HxMainMenu only when Mark is DrugBuff. Any other
						// mark is matched here and then dropped.
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_Drugbuff) )))
						{
							object n = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true);
							if (global::haxe.lang.Runtime.eq(n, "DrugBuff"))
							{
								global::HxMainMenu.instance().DataReady(_v);
							}
							
							break;
						}
						
						// Trusteeship replies reach HxMainMenu without any Mark check.
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_Trusteeshipbuff) )))
						{
							global::HxMainMenu.instance().DataReady(_v);
							break;
						}
						
						// Reward rows. Mark picks one of eight treatments, and any other Mark
						// value leaves the rows unused.
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_RewardByIds) )))
						{
							object o = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true);
							if (global::haxe.lang.Runtime.eq(o, "Charter"))
							{
								global::HxTollgateManager.instance().DataReady(_v);
							}
							
							else if (global::haxe.lang.Runtime.eq(o, "Point"))
							{
								// Parses the randoms column of the first row as a JSON array. Each
								// entry's code becomes an object whose only field is id. For
								// example, [{code:a},{code:b}] becomes [{id:a},{id:b}], the same
								// shape the other reward cases build for loadGoodByIds.
								global::Array p = ((global::Array) (global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "__get", 1915412854, new global::Array<object>(new object[]{0})), "randoms", 1705943312, true)))) );
								global::Array q = new global::Array<object>(new object[]{});
								int r = 0;
								int s = ((int) (global::haxe.lang.Runtime.getField_f(((object) (p) ), "length", 520590566, true)) );
								while (r < s)
								{
									int t = r++;
									object u = default(object);
									object v = global::haxe.lang.Runtime.getField(p[t], "code", 1103409453, true);
									// 23515 is the hash this class pairs with the id field in its
									// getField calls, so the object has a single id field holding
									// the code.
									u = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{v}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
									global::haxe.lang.Runtime.callField(((object) (q) ), "push", 1247875546, new global::Array<object>(new object[]{u}));
								}
								
								// The fresh mark carries only Id LOAD_ItemSample_ID, so the item
								// reply only fills itemsample. The enemy manager is told right
								// after the request is issued.
								this.loadGoodByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_ItemSample_ID) )})), q, default(global::haxe.lang.Null<bool>) );
								global::HxEnemyManager.instance().DataReady(_v);
							}
							
							else if (global::haxe.lang.Runtime.eq(o, "Sweep"))
							{
								// Sweep rewards are appended to rewardconfig and no consumer is
								// told.
								global::Array w = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
								int x = 0;
								int y = ((int) (global::haxe.lang.Runtime.getField_f(((object) (w) ), "length", 520590566, true)) );
								while (x < y)
								{
									int z = x++;
									global::haxe.lang.Runtime.callField(((object) (this.rewardconfig) ), "push", 1247875546, new global::Array<object>(new object[]{w[z]}));
								}
								
							}
							
							else if (global::haxe.lang.Runtime.eq(o, "DailyMissionInit"))
							{
								// Stores the rows as dailyReward, lets HxRewardManager split them,
								// then requests item rows for the item codes it returns. Each code
								// is turned into a string id. No consumer is told when this case
								// ends.
								this.dailyReward = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
								global::HxRewardManager.instance().setGateReward(this.dailyReward);
								global::Array ac = new global::Array<object>(new object[]{});
								global::Array<object> ap = global::HxRewardManager.instance().getGateItemReward();
								int @as = 0;
								int bc = ap.length;
								while (@as < bc)
								{
									int by = @as++;
									global::haxe.lang.Runtime.callField(((object) (ac) ), "push", 1247875546, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.toString(ap[by])}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
								}
								
								this.loadGoodByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_ItemSample_ID) )})), ac, default(global::haxe.lang.Null<bool>) );
							}
							
							else if (global::haxe.lang.Runtime.eq(o, "LoadReward"))
							{
								// LoadReward passes the reply to HxRewardManager unchanged;
								// nothing is cached here.
								global::HxRewardManager.instance().DataReady(_v);
							}
							
							else if (global::haxe.lang.Runtime.eq(o, "Duplicate"))
							{
								// Hero rewards from getGateHeroReward are requested through
								// loadHeroByIds. Item codes come from getGateItemReward plus any
								// TYPE_ITEM entries found in each row's randoms JSON.
								global::Array ch = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
								global::HxRewardManager.instance().setGateReward(ch);
								this.loadHeroByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_HEROSAMPLE_ID) )})), global::HxRewardManager.instance().getGateHeroReward(), default(global::haxe.lang.Null<bool>) );
								global::Array cl = new global::Array<object>(new object[]{});
								global::Array<object> cr = global::HxRewardManager.instance().getGateItemReward();
								int da = 0;
								int db = ((int) (global::haxe.lang.Runtime.getField_f(((object) (ch) ), "length", 520590566, true)) );
								while (da < db)
								{
									int dc = da++;
									// A randoms value that is exactly two double-quote characters
									// is skipped rather than parsed.
									if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(ch[dc], "randoms", 1705943312, true), "\"\""))
									{
										global::Array dd = ((global::Array) (global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(ch[dc], "randoms", 1705943312, true)))) );
										int de = 0;
										int @do = ((int) (global::haxe.lang.Runtime.getField_f(((object) (dd) ), "length", 520590566, true)) );
										while (de < @do)
										{
											int eq = de++;
											if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(dd[eq], "type", 1292432058, true), global::HxRewardType.TYPE_ITEM))
											{
												// Entries of other types are left out, so only item
												// codes join the list sent to the item and equip
												// loaders.
												cr.push(global::haxe.lang.Runtime.getField(dd[eq], "code", 1103409453, true));
											}
											
										}
										
									}
									
								}
								
								// Turns each collected code into a string id object. For example,
								// code 1001 becomes {id:"1001"}.
								int ev = 0;
								int go = cr.length;
								while (ev < go)
								{
									int hi = ev++;
									global::haxe.lang.Runtime.callField(((object) (cl) ), "push", 1247875546, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.toString(cr[hi])}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
								}
								
								// The same id list goes to both the item and the equip loader, so
								// each code is looked up in both tables. Their marks carry
								// different Ids, which keeps the two replies apart in data_in.
								this.loadGoodByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_ItemSample_ID) )})), cl, default(global::haxe.lang.Null<bool>) );
								this.loadEquipByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_EquipByIds_ID) )})), cl, default(global::haxe.lang.Null<bool>) );
								// HxDuplicate is told after the hero, item and equip requests have
								// been issued.
								global::HxDuplicate.instance().DataReady(_v);
							}
							
							else if (global::haxe.lang.Runtime.eq(o, "WorldMap"))
							{
								// WorldMap follows the same steps as Duplicate, without scanning
								// randoms. The item list comes only from getGateItemReward.
								global::HxRewardManager.instance().setGateReward(((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) ));
								this.loadHeroByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_HEROSAMPLE_ID) )})), global::HxRewardManager.instance().getGateHeroReward(), default(global::haxe.lang.Null<bool>) );
								global::Array hp = new global::Array<object>(new object[]{});
								global::Array<object> id = global::HxRewardManager.instance().getGateItemReward();
								int @if = 0;
								int @in = id.length;
								while (@if < @in)
								{
									int io = @if++;
									global::haxe.lang.Runtime.callField(((object) (hp) ), "push", 1247875546, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.toString(id[io])}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
								}
								
								this.loadGoodByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_ItemSample_ID) )})), hp, default(global::haxe.lang.Null<bool>) );
								this.loadEquipByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_EquipByIds_ID) )})), hp, default(global::haxe.lang.Null<bool>) );
								// The world map control gets the reply once the three follow-up
								// requests have been issued.
								global::HxWorldMapControl.instance().DataReady(_v);
							}
							
							else if (global::haxe.lang.Runtime.eq(o, "TollgateReward"))
							{
								// TollgateReward follows the same steps as WorldMap and then tells
								// HxTollgateReward.
								global::HxRewardManager.instance().setGateReward(((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) ));
								this.loadHeroByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_HEROSAMPLE_ID) )})), global::HxRewardManager.instance().getGateHeroReward(), default(global::haxe.lang.Null<bool>) );
								global::Array @is = new global::Array<object>(new object[]{});
								global::Array<object> lo = global::HxRewardManager.instance().getGateItemReward();
								int lv = 0;
								int mb = lo.length;
								while (lv < mb)
								{
									int me = lv++;
									global::haxe.lang.Runtime.callField(((object) (@is) ), "push", 1247875546, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.toString(lo[me])}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
								}
								
								this.loadGoodByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_ItemSample_ID) )})), @is, default(global::haxe.lang.Null<bool>) );
								this.loadEquipByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_EquipByIds_ID) )})), @is, default(global::haxe.lang.Null<bool>) );
								global::HxTollgateReward.instance().DataReady(_v);
							}
							
							break;
						}
						
						// Industry rows are cached, then HxBlackShop gets the mark object rather
						// than the reply.
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_IndustrySample_ID) )))
						{
							{
								int mk = 0;
								global::Array na = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
								while (global::haxe.lang.Runtime.compare(((object) (mk) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (na) ), "length", 520590566, true)) )))) < 0)
								{
									global::haxe.lang.Runtime.callField(((object) (this.industrysample) ), "push", 1247875546, new global::Array<object>(new object[]{na[mk]}));
									mk++;
								}
								
							}
							
							global::HxBlackShop.instance().DataReady(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true));
							break;
						}
						
						// Replaces ConfigValues, then tells the launcher (no arguments) and
						// HxSystemConfigure (with true).
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_ConfigValue) )))
						{
							this.ConfigValues = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
							global::HxLaucher.instance().DataReady();
							global::HxSystemConfigure.instance().DataReady(new global::haxe.lang.Null<bool>(true, true));
							break;
						}
						
						// Eight branches call HxLaucher.instance().DataReady() with no arguments:
						// config values, VIP, activity config, guide, open task, menu, post and
						// soul.
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_VIP_ID) )))
						{
							this.vip = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
							global::HxLaucher.instance().DataReady();
							break;
						}
						
						// Suppress point replies are not cached; HxSuppress gets the whole reply.
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_SuppressPoint) )))
						{
							global::HxSuppress.instance().DataReady(_v);
							break;
						}
						
						// Suppress stage replies are matched and dropped: nothing is stored and no
						// consumer is told.
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_SuppressStage) )))
						{
							break;
						}
						
						// Replaces activityconfig, then tells the launcher.
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_ActivityConfig_ID) )))
						{
							this.activityconfig = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
							global::HxLaucher.instance().DataReady();
							break;
						}
						
						// Appends the new rows by concat, which assigns a new array to
						// activitysample, and then tells HxOpenActivityManager.
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_ActivitySample_ID) )))
						{
							this.activitysample = ((global::Array) (global::haxe.lang.Runtime.callField(((object) (this.activitysample) ), "concat", 1204816148, new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)}))) );
							global::HxOpenActivityManager.instance().DataReady(_v);
							break;
						}
						
						// Guess number rows are not cached; HxZodia gets the row array.
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_Guessnum_ID) )))
						{
							global::HxZodia.instance().DataReady(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
							break;
						}
						
						// The launcher is told before HxNewGuideView receives the guide rows.
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_GuideConfig) )))
						{
							global::HxLaucher.instance().DataReady();
							global::HxNewGuideView.instance().DataReady(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
							break;
						}
						
						// Main prompt rows are stored only. getMainPromtByTaskId reads them later.
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_MainPromt) )))
						{
							this.mainPromt = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
							break;
						}
						
						// This comparison and the next two use instance fields. They depend on the
						// constructor having set them; on an instance built by __hx_createEmpty
						// those fields are 0.
						if (global::haxe.lang.Runtime.eq(b, ((object) (this.LOAD_Functionstate) )))
						{
							global::HxBecomeStrong.instance().DataReady(_v);
							break;
						}
						
						if (global::haxe.lang.Runtime.eq(b, ((object) (this.LOAD_MagicalWeaponsample) )))
						{
							global::HxArtifact.instance().DataReady(_v);
							break;
						}
						
						if (global::haxe.lang.Runtime.eq(b, ((object) (this.LOAD_SlaveLogPost) )))
						{
							global::HxGripServant.instance().DataReady(_v);
							break;
						}
						
						// Fight name rows go to HxPeopleProperty as the row array; nothing is
						// cached.
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_FightNameSample) )))
						{
							global::HxPeopleProperty.instance().DataReady(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
							break;
						}
						
						// After handing the general rows to HxPointHero, requests the pattern
						// table. Its reply comes back with LOAD_Generalpatternsample to the same
						// handler, so the pattern request is only issued once the general rows
						// have been handled.
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_Generalsample) )))
						{
							global::HxPointHero.instance().DataReady(_v);
							this.loadGeneralpatternsample();
							break;
						}
						
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_Generalpatternsample) )))
						{
							global::HxPointHero.instance().DataReady(_v);
							break;
						}
						
						// Node config, pass config and chapter reward replies all go to
						// HxGhostlands as whole replies.
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_Ghostspacenodeconfig) )))
						{
							global::HxGhostlands.instance().DataReady(_v);
							break;
						}
						
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_Ghostspacepassconfig) )))
						{
							global::HxGhostlands.instance().DataReady(_v);
							break;
						}
						
						// Daily task replies go to HxTaskList, like task, loop task and break task
						// replies.
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_Taskdailyconfig) )))
						{
							global::HxTaskList.instance().DataReady(_v);
							break;
						}
						
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_ChapterReward) )))
						{
							global::HxGhostlands.instance().DataReady(_v);
							break;
						}
						
						// Reads the exp column of the first row as an int. loadPlayerLevelExp
						// selects only that column for one level.
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_PlayerLevelExp_ID) )))
						{
							global::HxRoleUser.instance().DataReady(((int) (global::haxe.lang.Runtime.getField_f(((object) (global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "__get", 1915412854, new global::Array<object>(new object[]{0}))) ), "exp", 5049501, true)) ));
							break;
						}
						
						// Point rows are appended to pointconfig before HxTollgateManager is told,
						// so getPointSO already finds them there.
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_PointCharter_ID) )))
						{
							{
								global::Array ob = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
								int on = 0;
								int @or = ((int) (global::haxe.lang.Runtime.getField_f(((object) (ob) ), "length", 520590566, true)) );
								while (on < @or)
								{
									int po = on++;
									global::haxe.lang.Runtime.callField(((object) (this.pointconfig) ), "push", 1247875546, new global::Array<object>(new object[]{ob[po]}));
								}
								
							}
							
							global::HxTollgateManager.instance().DataReady(_v);
							break;
						}
						
						// Replaces stageconfig wholesale, then tells HxTollgateManager.
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_StageConfig_ID) )))
						{
							this.stageconfig = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
							global::HxTollgateManager.instance().DataReady(_v);
							break;
						}
						
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_StoryConfig_ID) )))
						{
							global::HxStoryManager.instance().DataReady(_v);
							break;
						}
						
						// The enemies column of the first row holds JSON. The parsed array, not
						// the reply, goes to HxEnemyManager.getEnemyGroup.
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_EnemyGroup_ID) )))
						{
							global::Array pv = ((global::Array) (global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "__get", 1915412854, new global::Array<object>(new object[]{0})), "enemies", 1393453222, true)))) );
							global::HxEnemyManager.instance().getEnemyGroup(pv);
							break;
						}
						
						// Enemy rows are not cached; HxEnemyManager gets the whole reply.
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_Enemy_ID) )))
						{
							global::HxEnemyManager.instance().DataReady(_v);
							break;
						}
						
						// Replaces taskconfig, then tells HxTaskList.
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_TaskConfig_ID) )))
						{
							this.taskconfig = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
							global::HxTaskList.instance().DataReady(_v);
							break;
						}
						
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_TaskLoopConfig) )))
						{
							global::HxTaskList.instance().DataReady(_v);
							break;
						}
						
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_Breaktaskconfig) )))
						{
							global::HxTaskList.instance().DataReady(_v);
							break;
						}
						
						// Copies the rows onto the mark's data field and passes the mark to the
						// static HxFighter.DataReady. The fighter code thus gets back the context
						// object it sent, with the rows attached.
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_AttacksConfig_ID) )))
						{
							global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "data", 1113806378, global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
							global::HxFighter.DataReady(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true));
							break;
						}
						
						// Same as the attacks case, but the mark goes to HxFighter.SkillDataReady.
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_SkillConfig_ID) )))
						{
							global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "data", 1113806378, global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
							global::HxFighter.SkillDataReady(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true));
							break;
						}
						
						// Replaces openTaskconfig, tells the launcher, then calls
						// HxMainMenu.DataReady with null.
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_OpenTaskConfig_ID) )))
						{
							this.openTaskconfig = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
							global::HxLaucher.instance().DataReady();
							global::HxMainMenu.instance().DataReady(default(object));
							break;
						}
						
						// Suit property rows are stored only, for getSuitpropery.
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_Suitpropery) )))
						{
							this.suitpropery = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
							break;
						}
						
						// Suit compose rows are stored only, for getSuitCompose.
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_SuitCompose) )))
						{
							this.suitCompose = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
							break;
						}
						
						// Replaces menuUV, then tells the launcher.
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_Menu_ID) )))
						{
							this.menuUV = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
							global::HxLaucher.instance().DataReady();
							break;
						}
						
						// Replaces post, then tells the launcher.
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_Post_ID) )))
						{
							this.post = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
							global::HxLaucher.instance().DataReady();
							break;
						}
						
						// Escort car and escort post replies share HxGangEscort's handler.
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_Escortcarsample) )) || global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_Escortpost) )))
						{
							global::HxGangEscort.instance().DataReady(_v);
							break;
						}
						
						// Gang soul rows are not cached; HxGangPanel gets the whole reply.
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_GangSoulSample) )))
						{
							global::HxGangPanel.instance().DataReady(_v);
							break;
						}
						
						// Tattoo rows from any of the three tattoo loaders. An Own object is
						// checked first, then Mark. Any other Mark, including none, falls through
						// to HxTattooGo.
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_TattooSample) )))
						{
							{
								int sd = 0;
								global::Array sp = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
								while (global::haxe.lang.Runtime.compare(((object) (sd) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (sp) ), "length", 520590566, true)) )))) < 0)
								{
									global::haxe.lang.Runtime.callField(((object) (this.TattooSample) ), "push", 1247875546, new global::Array<object>(new object[]{sp[sd]}));
									sd++;
								}
								
							}
							
							if (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Own", 3955238, true) != default(object))
							{
								global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Own", 3955238, true), "DataInTattoo", 1154492604, new global::Array<object>(new object[]{_v}));
							}
							
							else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "UIDES"))
							{
								global::HxManageUI.instance().DataReady(_v);
							}
							
							else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "ACTIVATETATTOO"))
							{
								global::HxTatooPack.instance().DataReady(_v);
							}
							
							else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "TattooShop"))
							{
								global::HxTatooPack.instance().DataReady(_v);
							}
							
							else
							{
								global::HxTattooGo.instance().DataReady(_v);
							}
							
							break;
						}
						
						// Roulette rows are cached and then passed to HxTattooGo, the same handler
						// as the tattoo fallback.
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_Roulette_ID) )))
						{
							{
								int to = 0;
								global::Array tp = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
								while (global::haxe.lang.Runtime.compare(((object) (to) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (tp) ), "length", 520590566, true)) )))) < 0)
								{
									global::haxe.lang.Runtime.callField(((object) (this.RouletteSample) ), "push", 1247875546, new global::Array<object>(new object[]{tp[to]}));
									to++;
								}
								
							}
							
							global::HxTattooGo.instance().DataReady(_v);
							break;
						}
						
						// Replaces soul, tells the launcher, then HxSoul.
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_Soul) )))
						{
							this.soul = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
							global::HxLaucher.instance().DataReady();
							global::HxSoul.instance().DataReady(_v);
							break;
						}
						
						// Guess sample rows are appended to GuessSample; no consumer is told.
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_GuessSample_ID) )))
						{
							{
								int up = 0;
								global::Array uv = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
								while (global::haxe.lang.Runtime.compare(((object) (up) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (uv) ), "length", 520590566, true)) )))) < 0)
								{
									global::haxe.lang.Runtime.callField(((object) (this.GuessSample) ), "push", 1247875546, new global::Array<object>(new object[]{uv[up]}));
									up++;
								}
								
							}
							
							break;
						}
						
						// Each row's dropId becomes an id object, and the dropped items are
						// requested with a fresh item mark. The raw rows then go to
						// HxSweepControl.analyzeMopup right after that request is issued.
						if (global::haxe.lang.Runtime.eq(b, ((object) (global::HxDataManager.LOAD_MopupConfig_ID) )))
						{
							global::Array xy = new global::Array<object>(new object[]{});
							global::Array abs = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
							int add = 0;
							int ajz = ((int) (global::haxe.lang.Runtime.getField_f(((object) (abs) ), "length", 520590566, true)) );
							while (add < ajz)
							{
								int aka = add++;
								object akb = default(object);
								object akc = global::haxe.lang.Runtime.getField(abs[aka], "dropId", 1762796010, true);
								akb = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{akc}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
								global::haxe.lang.Runtime.callField(((object) (xy) ), "push", 1247875546, new global::Array<object>(new object[]{akb}));
							}
							
							this.loadGoodByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_ItemSample_ID) )})), xy, default(global::haxe.lang.Null<bool>) );
							global::HxSweepControl.instance().analyzeMopup(abs);
							break;
						}
						
					}
					while (false);
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Sends one SQL request to root. The request carries EventNode Sql_Read_Write, the SQL under
	/// EventParam and the mark under EventThingsName, the same keys data_in reads. It also holds
	/// two more fields with the values HxDataManager and DataRequest.
	/// </summary>
	public virtual void loadData(object Mark, string sql)
	{
		unchecked
		{
			// Once HxLaucher.isGameInit is true, requests go through root's data_out_asyn field;
			// before that, through data_out.
			if (global::HxLaucher.isGameInit)
			{
				global::haxe.lang.Runtime.callField(this.root, "data_out_asyn", 1416274893, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDataManager", "Sql_Read_Write", "DataRequest", sql, Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			
			else
			{
				global::haxe.lang.Runtime.callField(this.root, "data_out", 330995897, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDataManager", "Sql_Read_Write", "DataRequest", sql, Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Builds a quoted, escaped id list. For example, [7, "a'b"] gives '7','a''b' once the trailing
	/// comma is cut. With no ids it answers at once through data_in with no rows. Otherwise it
	/// creates a mark if none was passed and tags it LOAD_SkillConfig_ID, so the reply reaches
	/// HxFighter.SkillDataReady.
	/// </summary>
	public virtual void loadSkillConfigByIds(object Mark, global::Array arr)
	{
		unchecked
		{
			string a = "";
			for (int b = 0; global::haxe.lang.Runtime.compare(((object) (b) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (arr) ), "length", 520590566, true)) )))) < 0; b++)
			{
				a = global::haxe.lang.Runtime.concat(((string) (a) ), global::haxe.lang.Runtime.concat("\'", global::haxe.lang.Runtime.concat(global::HxDataManager.escapeSql(global::Std.@string(arr[b])), "\',")));
			}
			
			// Drops the trailing comma. With no ids nothing was appended, so the list stays empty
			// and the check below takes the direct path.
			a = global::haxe.lang.StringExt.substr(((string) (a) ), 0, new global::haxe.lang.Null<int>(a.Length - 1, true));
			if (string.Equals(((object) (a) ), ((object) (string.Empty) )))
			{
				// The direct answer uses the mark exactly as passed. The LOAD_SkillConfig_ID tag
				// is only added on the query path below.
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
			}
			
			else
			{
				string c = global::haxe.lang.Runtime.concat(((string) (global::haxe.lang.Runtime.concat("SELECT * from sh_skillconfig where id in( ", a)) ), ")");
				if (Mark == default(object))
				{
					Mark = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				}
				
				global::haxe.lang.Runtime.setField(((object) (Mark) ), "Id", 16379, ((object) (global::HxDataManager.LOAD_SkillConfig_ID) ));
				this.loadData(Mark, ((string) (c) ));
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Same list building as loadSkillConfigByIds, but against sh_questionsample, with the array
	/// first and the mark second. The reply is tagged LOAD_GuessSample_ID, so its rows are appended
	/// to GuessSample.
	/// </summary>
	public virtual void loadGuessModelByIds(global::Array arr, object Mark)
	{
		unchecked
		{
			string a = "";
			for (int b = 0; global::haxe.lang.Runtime.compare(((object) (b) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (arr) ), "length", 520590566, true)) )))) < 0; b++)
			{
				a = global::haxe.lang.Runtime.concat(((string) (a) ), global::haxe.lang.Runtime.concat("\'", global::haxe.lang.Runtime.concat(global::HxDataManager.escapeSql(global::Std.@string(arr[b])), "\',")));
			}
			
			a = global::haxe.lang.StringExt.substr(((string) (a) ), 0, new global::haxe.lang.Null<int>(a.Length - 1, true));
			if (string.Equals(((object) (a) ), ((object) (string.Empty) )))
			{
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
			}
			
			else
			{
				string c = global::haxe.lang.Runtime.concat(((string) (global::haxe.lang.Runtime.concat("SELECT * from sh_questionsample where id in( ", a)) ), ")");
				if (Mark == default(object))
				{
					Mark = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				}
				
				global::haxe.lang.Runtime.setField(((object) (Mark) ), "Id", 16379, ((object) (global::HxDataManager.LOAD_GuessSample_ID) ));
				this.loadData(Mark, ((string) (c) ));
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Selects attack rows for the skills of enemies whose normal column is in the list. It joins
	/// fx config, skill config and skill voice. The mark is tagged LOAD_AttacksConfig_ID, so the
	/// rows come back to HxFighter.DataReady on the mark's data field. No default mark is created
	/// here, so the caller must pass one.
	/// </summary>
	public virtual void loadAttacksByNormalIds(object Mark, global::Array arr)
	{
		unchecked
		{
			string a = "";
			for (int b = 0; global::haxe.lang.Runtime.compare(((object) (b) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (arr) ), "length", 520590566, true)) )))) < 0; b++)
			{
				a = global::haxe.lang.Runtime.concat(((string) (a) ), global::haxe.lang.Runtime.concat("\'", global::haxe.lang.Runtime.concat(global::HxDataManager.escapeSql(global::Std.@string(arr[b])), "\',")));
			}
			
			a = global::haxe.lang.StringExt.substr(((string) (a) ), 0, new global::haxe.lang.Null<int>(a.Length - 1, true));
			if (string.Equals(((object) (a) ), ((object) (string.Empty) )))
			{
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
			}
			
			else
			{
				string c = global::haxe.lang.Runtime.concat(((string) (global::haxe.lang.Runtime.concat("SELECT a.id , a.range, b.hurtUrl, b.spellUrl,b.fxSkillName,c.voice  from sh_fxconfig a , sh_skillconfig b, sh_skillvoice c where a.id = b.spellUrl and b.id in(select skill from sh_enemy where normal in(", a)) ), "))  and b.fxSkillName=c.fxSkillName");
				global::haxe.lang.Runtime.setField(((object) (Mark) ), "Id", 16379, ((object) (global::HxDataManager.LOAD_AttacksConfig_ID) ));
				this.loadData(Mark, ((string) (c) ));
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Same as loadAttacksByNormalIds, but the list holds skill ids directly instead of enemy
	/// normal values.
	/// </summary>
	public virtual void loadAttacksByIds(object Mark, global::Array arr)
	{
		unchecked
		{
			string a = "";
			for (int b = 0; global::haxe.lang.Runtime.compare(((object) (b) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (arr) ), "length", 520590566, true)) )))) < 0; b++)
			{
				a = global::haxe.lang.Runtime.concat(((string) (a) ), global::haxe.lang.Runtime.concat("\'", global::haxe.lang.Runtime.concat(global::HxDataManager.escapeSql(global::Std.@string(arr[b])), "\',")));
			}
			
			a = global::haxe.lang.StringExt.substr(((string) (a) ), 0, new global::haxe.lang.Null<int>(a.Length - 1, true));
			if (string.Equals(((object) (a) ), ((object) (string.Empty) )))
			{
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
			}
			
			else
			{
				string c = global::haxe.lang.Runtime.concat(((string) (global::haxe.lang.Runtime.concat("SELECT a.id , a.range, b.hurtUrl, b.spellUrl,b.fxSkillName,c.voice from sh_fxconfig a , sh_skillconfig b, sh_skillvoice c where a.id = b.spellUrl and b.id in(", a)) ), ") and b.fxSkillName=c.fxSkillName");
				global::haxe.lang.Runtime.setField(((object) (Mark) ), "Id", 16379, ((object) (global::HxDataManager.LOAD_AttacksConfig_ID) ));
				this.loadData(Mark, ((string) (c) ));
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Adds sweepArr to mopupArr, then builds one WHERE clause over every entry. For example,
	/// {nodeId:n1, level:[1,2]} gives (nodeId = 'n1' AND level IN('1','2')), and entries are joined
	/// by OR. The mark is sent as given, so it must already carry Id LOAD_MopupConfig_ID for
	/// data_in to route the reply.
	/// </summary>
	public virtual void loadMopupConfig(object Mark, global::Array sweepArr)
	{
		unchecked
		{
			string a = "";
			int b = 0;
			int c = ((int) (global::haxe.lang.Runtime.getField_f(((object) (sweepArr) ), "length", 520590566, true)) );
			while (b < c)
			{
				int d = b++;
				global::haxe.lang.Runtime.callField(((object) (this.mopupArr) ), "push", 1247875546, new global::Array<object>(new object[]{sweepArr[d]}));
			}
			
			int e = 0;
			int f = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.mopupArr) ), "length", 520590566, true)) );
			while (e < f)
			{
				int g = e++;
				string h = "";
				// Each entry's level field has to be an array. Its values become the quoted list
				// inside level IN(...).
				global::Array<object> i = ((global::Array<object>) (((global::Array) (global::haxe.lang.Runtime.getField(this.mopupArr[g], "level", 1919096196, true)) ).cast<object>()) );
				int k = 0;
				int l = i.length;
				while (k < l)
				{
					int m = k++;
					h = global::haxe.lang.Runtime.concat(((string) (h) ), global::haxe.lang.Runtime.concat("\'", global::haxe.lang.Runtime.concat(global::HxDataManager.escapeSql(global::haxe.lang.Runtime.toString(i[m])), "\',")));
				}
				
				h = global::haxe.lang.StringExt.substr(((string) (h) ), 0, new global::haxe.lang.Null<int>(h.Length - 1, true));
				a = global::haxe.lang.Runtime.concat(((string) (a) ), global::haxe.lang.Runtime.concat("(nodeId = \'", global::haxe.lang.Runtime.concat(global::HxDataManager.escapeSql(global::Std.@string(global::haxe.lang.Runtime.getField(this.mopupArr[g], "nodeId", 656559741, true))), "\' AND level IN(")));
				a = global::haxe.lang.Runtime.concat(((string) (a) ), global::haxe.lang.Runtime.concat(((string) (h) ), "))OR"));
			}
			
			// With no entries at all the method returns without sending anything and without
			// calling data_in, unlike the id-list loaders.
			if (string.Equals(((object) (a) ), ((object) (string.Empty) )))
			{
				return;
			}
			
			else
			{
				// Cuts the final OR. For one entry the query ends ...IN('1','2'))GROUP BY dropId,
				// and the distinct dropId count comes back as an extra column.
				a = global::haxe.lang.StringExt.substr(((string) (a) ), 0, new global::haxe.lang.Null<int>(a.Length - 2, true));
				string n = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT *,count(DISTINCT(dropId)) FROM sh_mopupconfig WHERE ", ((string) (a) )), "GROUP BY dropId");
				this.loadData(Mark, ((string) (n) ));
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Sends the ids of the rows that HxJadeUtils.sieveOut returns for industryId against
	/// industrysample, reading each result's id field. It goes straight to root.data_out rather
	/// than loadData, so isGameInit is not consulted. The mark's Id is left as the caller set it.
	/// </summary>
	public virtual void loadIndustryByIds(object Mark, global::Array industryId)
	{
		unchecked
		{
			string a = "";
			int b = 0;
			global::Array c = new global::Array<object>(new object[]{});
			c = global::HxJadeUtils.sieveOut(((global::Array) (industryId) ), ((global::Array) (this.industrysample) ), new global::haxe.lang.Null<int>(0, true), default(string), default(string));
			for (; global::haxe.lang.Runtime.compare(((object) (b) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (c) ), "length", 520590566, true)) )))) < 0; b++)
			{
				a = global::haxe.lang.Runtime.concat(((string) (a) ), global::haxe.lang.Runtime.concat("\'", global::haxe.lang.Runtime.concat(global::HxDataManager.escapeSql(global::Std.@string(global::haxe.lang.Runtime.getField(c[b], "id", 23515, true))), "\',")));
			}
			
			a = global::haxe.lang.StringExt.substr(((string) (a) ), 0, new global::haxe.lang.Null<int>(a.Length - 1, true));
			if (string.Equals(((object) (a) ), ((object) (string.Empty) )))
			{
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
			}
			
			else
			{
				string d = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_industrysample WHERE id IN(", ((string) (a) )), ")");
				global::haxe.lang.Runtime.callField(this.root, "data_out", 330995897, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDataManager", "Sql_Read_Write", "DataRequest", d, Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			
		}
		
	}
	
	
	/// <summary>
	/// The level is inserted as an unquoted number, for example WHERE level = 12. The caller's mark
	/// needs Id LOAD_GROWVALUE_ID for data_in to keep the row as growvalue.
	/// </summary>
	public virtual void loadGrowValueByLv(object Mark, int lev)
	{
		unchecked
		{
			string a = global::haxe.lang.Runtime.concat("SELECT * FROM sh_growvalue WHERE level = ", global::haxe.lang.Runtime.toString(((object) (lev) )));
			this.loadData(Mark, ((string) (a) ));
		}
		
	}
	
	
	/// <summary>
	/// Always tags the mark LOAD_ItemSample_ID, on both paths, so even the empty answer reaches the
	/// item branch of data_in. The optional flag defaults to false; when true, the query goes
	/// straight to root.data_out instead of through loadData. data_in itself calls this with fresh
	/// marks for reward and mopup items.
	/// </summary>
	public virtual void loadGoodByIds(object Mark, global::Array arr, global::haxe.lang.Null<bool> __temp_syn82)
	{
		unchecked
		{
			bool a = !__temp_syn82.hasValue ? false : __temp_syn82.value;
			// The ids sent are the id fields of what sieveOut returns for arr against itemsample,
			// not arr itself.
			global::Array b = global::HxJadeUtils.sieveOut(((global::Array) (arr) ), ((global::Array) (this.itemsample) ), new global::haxe.lang.Null<int>(0, true), default(string), default(string));
			string c = "";
			for (int d = 0; global::haxe.lang.Runtime.compare(((object) (d) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (b) ), "length", 520590566, true)) )))) < 0; d++)
			{
				c = global::haxe.lang.Runtime.concat(((string) (c) ), global::haxe.lang.Runtime.concat("\'", global::haxe.lang.Runtime.concat(global::HxDataManager.escapeSql(global::Std.@string(global::haxe.lang.Runtime.getField(b[d], "id", 23515, true))), "\',")));
			}
			
			c = global::haxe.lang.StringExt.substr(((string) (c) ), 0, new global::haxe.lang.Null<int>(c.Length - 1, true));
			global::haxe.lang.Runtime.setField(((object) (Mark) ), "Id", 16379, ((object) (global::HxDataManager.LOAD_ItemSample_ID) ));
			if (string.Equals(((object) (c) ), ((object) (string.Empty) )))
			{
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
			}
			
			else
			{
				string e = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_itemsample WHERE id IN(", ((string) (c) )), ")");
				if (a)
				{
					global::haxe.lang.Runtime.callField(this.root, "data_out", 330995897, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDataManager", "Sql_Read_Write", "DataRequest", e, Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				}
				
				else
				{
					this.loadData(Mark, ((string) (e) ));
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Joins the values with commas only, leaving them unquoted. For example, [3, 4] gives IN(3,4).
	/// The mark is tagged LOAD_Trusteeshipbuff on both paths, so the reply always reaches
	/// HxMainMenu.
	/// </summary>
	public virtual void loadTrusteeshipByIds(object Mark, global::Array arr)
	{
		unchecked
		{
			string a = "";
			for (int b = 0; global::haxe.lang.Runtime.compare(((object) (b) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (arr) ), "length", 520590566, true)) )))) < 0; b++)
			{
				a = global::haxe.lang.Runtime.concat(((string) (a) ), global::haxe.lang.Runtime.concat(global::Std.@string(arr[b]), ","));
			}
			
			a = global::haxe.lang.StringExt.substr(((string) (a) ), 0, new global::haxe.lang.Null<int>(a.Length - 1, true));
			global::haxe.lang.Runtime.setField(((object) (Mark) ), "Id", 16379, ((object) (global::HxDataManager.LOAD_Trusteeshipbuff) ));
			if (string.Equals(((object) (a) ), ((object) (string.Empty) )))
			{
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
			}
			
			else
			{
				string c = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_trusteeshipconfig WHERE id IN(", ((string) (a) )), ")");
				this.loadData(Mark, ((string) (c) ));
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Tags the mark LOAD_Drugbuff on both paths. data_in passes the reply on to HxMainMenu only
	/// when the mark's Mark is DrugBuff.
	/// </summary>
	public virtual void loadDrugByIds(object Mark, global::Array arr)
	{
		unchecked
		{
			string a = "";
			for (int b = 0; global::haxe.lang.Runtime.compare(((object) (b) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (arr) ), "length", 520590566, true)) )))) < 0; b++)
			{
				a = global::haxe.lang.Runtime.concat(((string) (a) ), global::haxe.lang.Runtime.concat("\'", global::haxe.lang.Runtime.concat(global::HxDataManager.escapeSql(global::Std.@string(arr[b])), "\',")));
			}
			
			a = global::haxe.lang.StringExt.substr(((string) (a) ), 0, new global::haxe.lang.Null<int>(a.Length - 1, true));
			global::haxe.lang.Runtime.setField(((object) (Mark) ), "Id", 16379, ((object) (global::HxDataManager.LOAD_Drugbuff) ));
			if (string.Equals(((object) (a) ), ((object) (string.Empty) )))
			{
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
			}
			
			else
			{
				string c = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_drugsample WHERE id IN(", ((string) (a) )), ")");
				this.loadData(Mark, ((string) (c) ));
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Sends the id fields of what sieveOut returns for arr against Gemsample, tagged
	/// LOAD_GemByIds_ID on both paths.
	/// </summary>
	public virtual void loadGemByIds(object Mark, global::Array arr)
	{
		unchecked
		{
			global::Array a = global::HxJadeUtils.sieveOut(((global::Array) (arr) ), ((global::Array) (this.Gemsample) ), new global::haxe.lang.Null<int>(0, true), default(string), default(string));
			string b = "";
			for (int c = 0; global::haxe.lang.Runtime.compare(((object) (c) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (a) ), "length", 520590566, true)) )))) < 0; c++)
			{
				b = global::haxe.lang.Runtime.concat(((string) (b) ), global::haxe.lang.Runtime.concat("\'", global::haxe.lang.Runtime.concat(global::HxDataManager.escapeSql(global::Std.@string(global::haxe.lang.Runtime.getField(a[c], "id", 23515, true))), "\',")));
			}
			
			b = global::haxe.lang.StringExt.substr(((string) (b) ), 0, new global::haxe.lang.Null<int>(b.Length - 1, true));
			global::haxe.lang.Runtime.setField(((object) (Mark) ), "Id", 16379, ((object) (global::HxDataManager.LOAD_GemByIds_ID) ));
			if (string.Equals(((object) (b) ), ((object) (string.Empty) )))
			{
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
			}
			
			else
			{
				string d = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_gemsample WHERE id IN(", ((string) (b) )), ")");
				this.loadData(Mark, ((string) (d) ));
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Like loadGoodByIds, but it never sets the mark's Id. data_in's reward cases pass a mark
	/// already tagged LOAD_EquipByIds_ID. When the optional flag is true, the query goes straight
	/// to root.data_out.
	/// </summary>
	public virtual void loadEquipByIds(object Mark, global::Array arr, global::haxe.lang.Null<bool> __temp_syn83)
	{
		unchecked
		{
			bool a = !__temp_syn83.hasValue ? false : __temp_syn83.value;
			global::Array b = global::HxJadeUtils.sieveOut(((global::Array) (arr) ), ((global::Array) (this.equipsample) ), new global::haxe.lang.Null<int>(0, true), default(string), default(string));
			string c = "";
			for (int d = 0; global::haxe.lang.Runtime.compare(((object) (d) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (b) ), "length", 520590566, true)) )))) < 0; d++)
			{
				c = global::haxe.lang.Runtime.concat(((string) (c) ), global::haxe.lang.Runtime.concat("\'", global::haxe.lang.Runtime.concat(global::HxDataManager.escapeSql(global::Std.@string(global::haxe.lang.Runtime.getField(b[d], "id", 23515, true))), "\',")));
			}
			
			c = global::haxe.lang.StringExt.substr(((string) (c) ), 0, new global::haxe.lang.Null<int>(c.Length - 1, true));
			if (string.Equals(((object) (c) ), ((object) (string.Empty) )))
			{
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
			}
			
			else
			{
				string e = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_equipsample WHERE id IN(", ((string) (c) )), ")");
				if (a)
				{
					global::haxe.lang.Runtime.callField(this.root, "data_out", 330995897, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDataManager", "Sql_Read_Write", "DataRequest", e, Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				}
				
				else
				{
					this.loadData(Mark, ((string) (e) ));
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Takes a typed array and tags the mark LOAD_Skill_ID on both paths. The reply therefore
	/// always reaches HxSkillManager, even with no ids.
	/// </summary>
	public virtual void loadSkillByIds(object Mark, global::Array<object> arr)
	{
		unchecked
		{
			string a = "";
			for (int b = 0; b < arr.length; b++)
			{
				a = global::haxe.lang.Runtime.concat(((string) (a) ), global::haxe.lang.Runtime.concat("\'", global::haxe.lang.Runtime.concat(global::HxDataManager.escapeSql(global::haxe.lang.Runtime.toString(arr[b])), "\',")));
			}
			
			a = global::haxe.lang.StringExt.substr(((string) (a) ), 0, new global::haxe.lang.Null<int>(a.Length - 1, true));
			global::haxe.lang.Runtime.setField(((object) (Mark) ), "Id", 16379, ((object) (global::HxDataManager.LOAD_Skill_ID) ));
			if (string.Equals(((object) (a) ), ((object) (string.Empty) )))
			{
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
			}
			
			else
			{
				string c = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_skillconfig WHERE id IN(", ((string) (a) )), ")");
				this.loadData(Mark, ((string) (c) ));
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Takes the array first and the mark second. A null mark is replaced by an empty one before it
	/// is tagged LOAD_Roulette_ID, but only on the query path.
	/// </summary>
	public virtual void loadRouletteByIds(global::Array<object> arr, object Mark)
	{
		unchecked
		{
			string a = "";
			string b = default(string);
			for (int c = 0; c < arr.length; c++)
			{
				a = global::haxe.lang.Runtime.concat(((string) (a) ), global::haxe.lang.Runtime.concat("\'", global::haxe.lang.Runtime.concat(global::HxDataManager.escapeSql(global::haxe.lang.Runtime.toString(arr[c])), "\',")));
			}
			
			a = global::haxe.lang.StringExt.substr(((string) (a) ), 0, new global::haxe.lang.Null<int>(a.Length - 1, true));
			if (string.Equals(((object) (a) ), ((object) (string.Empty) )))
			{
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
			}
			
			else
			{
				string d = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_roulettesample WHERE id IN(", ((string) (a) )), ")");
				if (Mark == default(object))
				{
					Mark = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				}
				
				global::haxe.lang.Runtime.setField(((object) (Mark) ), "Id", 16379, ((object) (global::HxDataManager.LOAD_Roulette_ID) ));
				this.loadData(Mark, ((string) (d) ));
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Whole-table load of sh_soulsample, tagged LOAD_Soul. The mark must be non-null, since
	/// setField is called on it directly.
	/// </summary>
	public virtual void loadSoul(object Mark)
	{
		unchecked
		{
			string a = "SELECT * FROM sh_soulsample";
			global::haxe.lang.Runtime.setField(((object) (Mark) ), "Id", 16379, ((object) (global::HxDataManager.LOAD_Soul) ));
			this.loadData(Mark, ((string) (a) ));
		}
		
	}
	
	
	/// <summary>
	/// Joins the tattoo shop to tattoo samples up to the given level. For example, Level 5 gives
	/// a.level&lt;=5. Rows come back tagged LOAD_TattooSample into TattooSample.
	/// </summary>
	public virtual void loadTattooShop(object Mark, int Level)
	{
		unchecked
		{
			string a = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT b.*,a.points,a.point_type FROM sh_tattooshopsample a,sh_tattoosample b WHERE a.level<=", global::haxe.lang.Runtime.toString(((object) (Level) ))), "  and a.tattooSampleId=b.id");
			global::haxe.lang.Runtime.setField(((object) (Mark) ), "Id", 16379, ((object) (global::HxDataManager.LOAD_TattooSample) ));
			this.loadData(Mark, ((string) (a) ));
		}
		
	}
	
	
	/// <summary>
	/// Reads Name and Exp from the mark itself. For example, Name X and Exp 30 give WHERE name='X'
	/// AND type!=111 AND (level=1 or (levelExp + exp&gt;30 And exp &lt;=30) ). Only Name is
	/// escaped; Exp is inserted through Std.string.
	/// </summary>
	public virtual void loadTattoos(object Mark, global::haxe.lang.Null<bool> __temp_type84)
	{
		unchecked
		{
			bool a = !__temp_type84.hasValue ? true : __temp_type84.value;
			string b = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * from sh_tattoosample WHERE name=\'", global::HxDataManager.escapeSql(global::Std.@string(global::haxe.lang.Runtime.getField(((object) (Mark) ), "Name", 869834347, true)))), "\' AND type!=111 AND (level=1 or (levelExp + exp>"), global::Std.@string(global::haxe.lang.Runtime.getField(((object) (Mark) ), "Exp", 3458173, true))), " And exp <="), global::Std.@string(global::haxe.lang.Runtime.getField(((object) (Mark) ), "Exp", 3458173, true))), ") )");
			global::haxe.lang.Runtime.setField(((object) (Mark) ), "Id", 16379, ((object) (global::HxDataManager.LOAD_TattooSample) ));
			this.loadData(Mark, ((string) (b) ));
		}
		
	}
	
	
	/// <summary>
	/// Sends the values returned by sieveOut for arr against TattooSample, called with the extra
	/// arguments "." and "id", and stringifies each result directly. The mark is tagged only on the
	/// query path. When the flag is true, it bypasses loadData.
	/// </summary>
	public virtual void loadTattoosByIds(object Mark, global::Array<object> arr, global::haxe.lang.Null<bool> __temp_syn85)
	{
		unchecked
		{
			bool a = !__temp_syn85.hasValue ? false : __temp_syn85.value;
			global::Array b = global::HxJadeUtils.sieveOut(((global::Array) (arr) ), ((global::Array) (this.TattooSample) ), new global::haxe.lang.Null<int>(0, true), ".", "id");
			string c = "";
			string d = default(string);
			for (int e = 0; global::haxe.lang.Runtime.compare(((object) (e) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (b) ), "length", 520590566, true)) )))) < 0; e++)
			{
				c = global::haxe.lang.Runtime.concat(((string) (c) ), global::haxe.lang.Runtime.concat("\'", global::haxe.lang.Runtime.concat(global::HxDataManager.escapeSql(global::Std.@string(b[e])), "\',")));
			}
			
			c = global::haxe.lang.StringExt.substr(((string) (c) ), 0, new global::haxe.lang.Null<int>(c.Length - 1, true));
			if (string.Equals(((object) (c) ), ((object) (string.Empty) )))
			{
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
			}
			
			else
			{
				string f = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_tattoosample WHERE id IN(", ((string) (c) )), ")");
				global::haxe.lang.Runtime.setField(((object) (Mark) ), "Id", 16379, ((object) (global::HxDataManager.LOAD_TattooSample) ));
				if (a)
				{
					global::haxe.lang.Runtime.callField(this.root, "data_out", 330995897, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDataManager", "Sql_Read_Write", "DataRequest", f, Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				}
				
				else
				{
					this.loadData(Mark, ((string) (f) ));
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Tags the mark before building the query. It selects heroes whose point2 equals the area id,
	/// ordered by point1; for example, 3 gives point2 =3.
	/// </summary>
	public virtual void loadHeroByAreaId(object Mark, int areaId)
	{
		unchecked
		{
			global::haxe.lang.Runtime.setField(((object) (Mark) ), "Id", 16379, ((object) (global::HxDataManager.LOAD_HEROSAMPLE_AREAID) ));
			string a = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_herosample WHERE point2 =", global::haxe.lang.Runtime.toString(((object) (areaId) ))), " ORDER BY point1");
			this.loadData(Mark, ((string) (a) ));
		}
		
	}
	
	
	/// <summary>
	/// Sends the values returned by sieveOut for arr against herosample. Here the trailing comma is
	/// cut only after the empty check, and the mark is tagged LOAD_HEROSAMPLE_ID on both paths.
	/// When the flag is true, it bypasses loadData.
	/// </summary>
	public virtual void loadHeroByIds(object Mark, global::Array<object> arr, global::haxe.lang.Null<bool> __temp_syn86)
	{
		unchecked
		{
			bool a = !__temp_syn86.hasValue ? false : __temp_syn86.value;
			global::Array b = global::HxJadeUtils.sieveOut(((global::Array) (arr) ), ((global::Array) (this.herosample) ), new global::haxe.lang.Null<int>(0, true), ".", "id");
			string c = "";
			string d = default(string);
			for (int e = 0; global::haxe.lang.Runtime.compare(((object) (e) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (b) ), "length", 520590566, true)) )))) < 0; e++)
			{
				c = global::haxe.lang.Runtime.concat(((string) (c) ), global::haxe.lang.Runtime.concat("\'", global::haxe.lang.Runtime.concat(global::HxDataManager.escapeSql(global::Std.@string(b[e])), "\',")));
			}
			
			global::haxe.lang.Runtime.setField(((object) (Mark) ), "Id", 16379, ((object) (global::HxDataManager.LOAD_HEROSAMPLE_ID) ));
			if (string.Equals(((object) (c) ), ((object) (string.Empty) )))
			{
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
			}
			
			else
			{
				c = global::haxe.lang.StringExt.substr(((string) (c) ), 0, new global::haxe.lang.Null<int>(c.Length - 1, true));
				string f = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_herosample WHERE id IN(", ((string) (c) )), ")");
				if (a)
				{
					global::haxe.lang.Runtime.callField(this.root, "data_out", 330995897, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDataManager", "Sql_Read_Write", "DataRequest", f, Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				}
				
				else
				{
					this.loadData(Mark, ((string) (f) ));
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Builds the knight id list but leaves the mark untagged. The caller supplies Id
	/// LOAD_Knightsample so data_in routes the rows to HxSobriquet.
	/// </summary>
	public virtual void loadKnightByIds(object Mark, global::Array<object> arr)
	{
		unchecked
		{
			string a = "";
			for (int b = 0; b < arr.length; b++)
			{
				a = global::haxe.lang.Runtime.concat(((string) (a) ), global::haxe.lang.Runtime.concat("\'", global::haxe.lang.Runtime.concat(global::HxDataManager.escapeSql(global::haxe.lang.Runtime.toString(arr[b])), "\',")));
			}
			
			if (string.Equals(((object) (a) ), ((object) (string.Empty) )))
			{
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
			}
			
			else
			{
				a = global::haxe.lang.StringExt.substr(((string) (a) ), 0, new global::haxe.lang.Null<int>(a.Length - 1, true));
				string c = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_knightsample WHERE id IN(", ((string) (a) )), ")");
				this.loadData(Mark, ((string) (c) ));
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Matches pointconfig rows by their owner column rather than by id. The caller's mark decides
	/// where the reply goes.
	/// </summary>
	public virtual void loadPointByStage(object Mark, global::Array<object> arr)
	{
		unchecked
		{
			string a = "";
			for (int b = 0; b < arr.length; b++)
			{
				a = global::haxe.lang.Runtime.concat(((string) (a) ), global::haxe.lang.Runtime.concat("\'", global::haxe.lang.Runtime.concat(global::HxDataManager.escapeSql(global::haxe.lang.Runtime.toString(arr[b])), "\',")));
			}
			
			a = global::haxe.lang.StringExt.substr(((string) (a) ), 0, new global::haxe.lang.Null<int>(a.Length - 1, true));
			if (string.Equals(((object) (a) ), ((object) (string.Empty) )))
			{
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
			}
			
			else
			{
				string c = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_pointconfig WHERE owner IN(", ((string) (a) )), ")");
				this.loadData(Mark, ((string) (c) ));
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Sends through root.data_out directly, not through loadData, and leaves the mark untagged.
	/// Reward marks carry LOAD_RewardByIds together with one of the Mark names data_in
	/// distinguishes.
	/// </summary>
	public virtual void loadRewardsByIds(object Mark, global::Array<object> arr)
	{
		unchecked
		{
			string a = "";
			for (int b = 0; b < arr.length; b++)
			{
				a = global::haxe.lang.Runtime.concat(((string) (a) ), global::haxe.lang.Runtime.concat("\'", global::haxe.lang.Runtime.concat(global::HxDataManager.escapeSql(global::haxe.lang.Runtime.toString(arr[b])), "\',")));
			}
			
			a = global::haxe.lang.StringExt.substr(((string) (a) ), 0, new global::haxe.lang.Null<int>(a.Length - 1, true));
			if (string.Equals(((object) (a) ), ((object) (string.Empty) )))
			{
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
			}
			
			else
			{
				string c = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_rewardconfig WHERE id IN(", ((string) (a) )), ")");
				global::haxe.lang.Runtime.callField(this.root, "data_out", 330995897, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDataManager", "Sql_Read_Write", "DataRequest", c, Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Quoted list of enemy ids; the caller's mark is sent unchanged.
	/// </summary>
	public virtual void loadEnemyById(object Mark, global::Array<object> arr)
	{
		unchecked
		{
			string a = "";
			for (int b = 0; b < arr.length; b++)
			{
				a = global::haxe.lang.Runtime.concat(((string) (a) ), global::haxe.lang.Runtime.concat("\'", global::haxe.lang.Runtime.concat(global::HxDataManager.escapeSql(global::haxe.lang.Runtime.toString(arr[b])), "\',")));
			}
			
			a = global::haxe.lang.StringExt.substr(((string) (a) ), 0, new global::haxe.lang.Null<int>(a.Length - 1, true));
			if (string.Equals(((object) (a) ), ((object) (string.Empty) )))
			{
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
			}
			
			else
			{
				string c = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_enemy WHERE id IN(", ((string) (a) )), ")");
				this.loadData(Mark, ((string) (c) ));
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Single escaped id in quotes. For example, g1 gives id = 'g1'.
	/// </summary>
	public virtual void loadEnemyGroupById(object Mark, string id)
	{
		unchecked
		{
			string a = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_enemygroup WHERE id = \'", global::HxDataManager.escapeSql(id)), "\'");
			this.loadData(Mark, ((string) (a) ));
		}
		
	}
	
	
	/// <summary>
	/// Requests the whole stage table; the array argument is not used to build the query.
	/// </summary>
	public virtual void loadStageByIds(object Mark, global::Array<object> arr)
	{
		unchecked
		{
			string a = "SELECT * FROM sh_stageconfig";
			this.loadData(Mark, ((string) (a) ));
		}
		
	}
	
	
	/// <summary>
	/// Quoted gang soul ids; the caller's mark decides routing.
	/// </summary>
	public virtual void loadGangSoulSample(object Mark, global::Array<object> arr)
	{
		unchecked
		{
			string a = "";
			for (int b = 0; b < arr.length; b++)
			{
				a = global::haxe.lang.Runtime.concat(((string) (a) ), global::haxe.lang.Runtime.concat("\'", global::haxe.lang.Runtime.concat(global::HxDataManager.escapeSql(global::haxe.lang.Runtime.toString(arr[b])), "\',")));
			}
			
			a = global::haxe.lang.StringExt.substr(((string) (a) ), 0, new global::haxe.lang.Null<int>(a.Length - 1, true));
			if (string.Equals(((object) (a) ), ((object) (string.Empty) )))
			{
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
			}
			
			else
			{
				string c = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_gangsoulsample WHERE id IN(", ((string) (a) )), ")");
				this.loadData(Mark, ((string) (c) ));
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Quoted activity sample ids; the reply concatenates onto activitysample when the mark carries
	/// LOAD_ActivitySample_ID.
	/// </summary>
	public virtual void loadActivitySample(object Mark, global::Array<object> arr)
	{
		unchecked
		{
			string a = "";
			for (int b = 0; b < arr.length; b++)
			{
				a = global::haxe.lang.Runtime.concat(((string) (a) ), global::haxe.lang.Runtime.concat("\'", global::haxe.lang.Runtime.concat(global::HxDataManager.escapeSql(global::haxe.lang.Runtime.toString(arr[b])), "\',")));
			}
			
			a = global::haxe.lang.StringExt.substr(((string) (a) ), 0, new global::haxe.lang.Null<int>(a.Length - 1, true));
			if (string.Equals(((object) (a) ), ((object) (string.Empty) )))
			{
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
			}
			
			else
			{
				string c = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_activitysample WHERE id IN(", ((string) (a) )), ")");
				this.loadData(Mark, ((string) (c) ));
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Builds a fresh mark whose only field is Id, so the caller needs no context object.
	/// </summary>
	public virtual void loadFightNameSample()
	{
		unchecked
		{
			string a = "SELECT * FROM sh_fightnamesample";
			this.loadData(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_FightNameSample) )})), ((string) (a) ));
		}
		
	}
	
	
	/// <summary>
	/// Same fresh-mark pattern, using the instance id LOAD_SlaveLogPost.
	/// </summary>
	public virtual void loadSlaveLogPost()
	{
		unchecked
		{
			string a = "SELECT * FROM sh_slavelogpost";
			this.loadData(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (this.LOAD_SlaveLogPost) )})), ((string) (a) ));
		}
		
	}
	
	
	/// <summary>
	/// Same fresh-mark pattern, using the instance id LOAD_Functionstate.
	/// </summary>
	public virtual void loadFunctionstate()
	{
		unchecked
		{
			string a = "SELECT * FROM sh_functionstate";
			this.loadData(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (this.LOAD_Functionstate) )})), ((string) (a) ));
		}
		
	}
	
	
	/// <summary>
	/// The whole-table loaders from here to loadVIP leave the mark untagged. The caller's Id picks
	/// the data_in branch that stores the rows.
	/// </summary>
	public virtual void loadActivityConfig(object Mark)
	{
		unchecked
		{
			string a = "SELECT * FROM sh_activityconfig";
			this.loadData(Mark, ((string) (a) ));
		}
		
	}
	
	
	public virtual void loadPost(object Mark)
	{
		unchecked
		{
			string a = "SELECT * FROM sh_post";
			this.loadData(Mark, ((string) (a) ));
		}
		
	}
	
	
	public virtual void loadMenu(object Mark)
	{
		unchecked
		{
			string a = "SELECT * FROM sh_menu";
			this.loadData(Mark, ((string) (a) ));
		}
		
	}
	
	
	public virtual void loadVIP(object Mark)
	{
		unchecked
		{
			string a = "SELECT * FROM sh_vip";
			this.loadData(Mark, ((string) (a) ));
		}
		
	}
	
	
	/// <summary>
	/// Matches rows on three columns; pointId and diff are escaped and type goes in as a number.
	/// For example, p1, hard and 2 give conditionParams = 'p1' AND difficult = 'hard' AND
	/// conditionType = 2. The mark also gets a Type field with that number.
	/// </summary>
	public virtual void loadStoryConfigByDiff(object Mark, string pointId, string diff, int type)
	{
		unchecked
		{
			string a = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_storyconfig WHERE conditionParams = \'", global::HxDataManager.escapeSql(pointId)), "\' AND difficult = \'"), global::HxDataManager.escapeSql(diff)), "\' AND conditionType = "), global::haxe.lang.Runtime.toString(((object) (type) )));
			global::haxe.lang.Runtime.setField(((object) (Mark) ), "Id", 16379, ((object) (global::HxDataManager.LOAD_StoryConfig_ID) ));
			global::haxe.lang.Runtime.setField(((object) (Mark) ), "Type", 937565914, ((object) (type) ));
			this.loadData(Mark, ((string) (a) ));
		}
		
	}
	
	
	/// <summary>
	/// Matches story rows on conditionParams only. The mark is sent untagged.
	/// </summary>
	public virtual void loadStoryConfigByHeroId(object Mark, string heroId)
	{
		unchecked
		{
			string a = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_storyconfig WHERE conditionParams = \'", global::HxDataManager.escapeSql(heroId)), "\'");
			this.loadData(Mark, ((string) (a) ));
		}
		
	}
	
	
	/// <summary>
	/// Matches a story row by id. The mark is sent untagged.
	/// </summary>
	public virtual void loadStoryConfigById(object Mark, string id)
	{
		unchecked
		{
			string a = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_storyconfig WHERE id = \'", global::HxDataManager.escapeSql(id)), "\'");
			this.loadData(Mark, ((string) (a) ));
		}
		
	}
	
	
	/// <summary>
	/// Selects only the exp column for one level and sends it through root.data_out directly.
	/// data_in reads that column from the first row.
	/// </summary>
	public virtual void loadPlayerLevelExp(object Mark, int level)
	{
		unchecked
		{
			string a = global::haxe.lang.Runtime.concat("SELECT exp FROM sh_playerlevelexp WHERE level = ", global::haxe.lang.Runtime.toString(((object) (level) )));
			global::haxe.lang.Runtime.callField(this.root, "data_out", 330995897, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDataManager", "Sql_Read_Write", "DataRequest", a, Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
		}
		
	}
	
	
	/// <summary>
	/// Fresh mark tagged LOAD_Taskdailyconfig; the reply goes to HxTaskList.
	/// </summary>
	public virtual void loadTaskdailyconfig()
	{
		unchecked
		{
			string a = "SELECT * FROM sh_taskdailyconfig";
			this.loadData(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_Taskdailyconfig) )})), ((string) (a) ));
		}
		
	}
	
	
	/// <summary>
	/// Fresh mark tagged LOAD_ChapterReward. Only the content column of the matching row is
	/// selected.
	/// </summary>
	public virtual void loadChapterReward(string id)
	{
		unchecked
		{
			string a = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT content FROM sh_chapterrewardconfig WHERE id = \'", global::HxDataManager.escapeSql(id)), "\'");
			this.loadData(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_ChapterReward) )})), ((string) (a) ));
		}
		
	}
	
	
	/// <summary>
	/// Reads each entry's passId, quotes and escapes it, and groups the result by idx. The mark is
	/// tagged LOAD_Ghostspacepassconfig.
	/// </summary>
	public virtual void loadGhostspacepassconfig(object Mark, global::Array arr)
	{
		unchecked
		{
			string a = "";
			for (int b = 0; global::haxe.lang.Runtime.compare(((object) (b) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (arr) ), "length", 520590566, true)) )))) < 0; b++)
			{
				a = global::haxe.lang.Runtime.concat(((string) (a) ), global::haxe.lang.Runtime.concat("\'", global::haxe.lang.Runtime.concat(global::HxDataManager.escapeSql(global::Std.@string(global::haxe.lang.Runtime.getField(arr[b], "passId", 1848752908, true))), "\',")));
			}
			
			a = global::haxe.lang.StringExt.substr(((string) (a) ), 0, new global::haxe.lang.Null<int>(a.Length - 1, true));
			global::haxe.lang.Runtime.setField(((object) (Mark) ), "Id", 16379, ((object) (global::HxDataManager.LOAD_Ghostspacepassconfig) ));
			string c = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_ghostspacepassconfig WHERE id IN(", ((string) (a) )), ") GROUP BY idx");
			this.loadData(Mark, ((string) (c) ));
		}
		
	}
	
	
	/// <summary>
	/// Same as the pass loader, but reads nodeId and queries the node table.
	/// </summary>
	public virtual void loadGhostspacenodeconfig(object Mark, global::Array arr)
	{
		unchecked
		{
			string a = "";
			for (int b = 0; global::haxe.lang.Runtime.compare(((object) (b) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (arr) ), "length", 520590566, true)) )))) < 0; b++)
			{
				a = global::haxe.lang.Runtime.concat(((string) (a) ), global::haxe.lang.Runtime.concat("\'", global::haxe.lang.Runtime.concat(global::HxDataManager.escapeSql(global::Std.@string(global::haxe.lang.Runtime.getField(arr[b], "nodeId", 656559741, true))), "\',")));
			}
			
			a = global::haxe.lang.StringExt.substr(((string) (a) ), 0, new global::haxe.lang.Null<int>(a.Length - 1, true));
			global::haxe.lang.Runtime.setField(((object) (Mark) ), "Id", 16379, ((object) (global::HxDataManager.LOAD_Ghostspacenodeconfig) ));
			string c = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_ghostspacenodeconfig WHERE id IN(", ((string) (a) )), ") GROUP BY idx");
			this.loadData(Mark, ((string) (c) ));
		}
		
	}
	
	
	/// <summary>
	/// Fresh mark tagged LOAD_Generalpatternsample. data_in also calls this after the general
	/// sample reply.
	/// </summary>
	public virtual void loadGeneralpatternsample()
	{
		unchecked
		{
			string a = "SELECT * FROM sh_generalpatternsample";
			this.loadData(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_Generalpatternsample) )})), ((string) (a) ));
		}
		
	}
	
	
	/// <summary>
	/// Fresh mark tagged LOAD_Generalsample. Its reply starts the pattern load.
	/// </summary>
	public virtual void loadGeneralsample()
	{
		unchecked
		{
			string a = "SELECT * FROM sh_generalsample";
			this.loadData(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_Generalsample) )})), ((string) (a) ));
		}
		
	}
	
	
	/// <summary>
	/// Selects every weapon at or below curLevel, for example level &lt;= 4, and tags the mark with
	/// the instance id LOAD_MagicalWeaponsample.
	/// </summary>
	public virtual void loadMagicalweapon(object Mark, int curLevel)
	{
		unchecked
		{
			string a = global::haxe.lang.Runtime.concat("SELECT * FROM sh_magicalweaponsample WHERE level <= ", global::haxe.lang.Runtime.toString(((object) (curLevel) )));
			global::haxe.lang.Runtime.setField(((object) (Mark) ), "Id", 16379, ((object) (this.LOAD_MagicalWeaponsample) ));
			this.loadData(Mark, ((string) (a) ));
		}
		
	}
	
	
	/// <summary>
	/// Tags the mark LOAD_MainPromt, so the reply replaces mainPromt.
	/// </summary>
	public virtual void loadMainPromt(object Mark)
	{
		unchecked
		{
			string a = "SELECT * FROM sh_mainpormotconfig";
			global::haxe.lang.Runtime.setField(((object) (Mark) ), "Id", 16379, ((object) (global::HxDataManager.LOAD_MainPromt) ));
			this.loadData(Mark, ((string) (a) ));
		}
		
	}
	
	
	/// <summary>
	/// Tags the mark LOAD_GuideConfig, so the reply reaches the launcher and the guide view.
	/// </summary>
	public virtual void loadGuideConfig(object Mark)
	{
		unchecked
		{
			string a = "SELECT * FROM sh_guidconfig";
			global::haxe.lang.Runtime.setField(((object) (Mark) ), "Id", 16379, ((object) (global::HxDataManager.LOAD_GuideConfig) ));
			this.loadData(Mark, ((string) (a) ));
		}
		
	}
	
	
	/// <summary>
	/// Fresh mark tagged LOAD_ChapterStar; the reply goes to HxWorldMapControl.
	/// </summary>
	public virtual void loadChapterStar()
	{
		unchecked
		{
			string a = "SELECT * FROM sh_chapterstar";
			this.loadData(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_ChapterStar) )})), ((string) (a) ));
		}
		
	}
	
	
	/// <summary>
	/// Untagged; the caller's mark must carry LOAD_ConfigValue for the rows to become ConfigValues.
	/// </summary>
	public virtual void loadConfigValue(object Mark)
	{
		unchecked
		{
			string a = "SELECT * FROM sh_configvalue";
			this.loadData(Mark, ((string) (a) ));
		}
		
	}
	
	
	/// <summary>
	/// Untagged; escort post and escort car replies share one data_in branch.
	/// </summary>
	public virtual void loadEscortPost(object Mark)
	{
		unchecked
		{
			string a = "SELECT * FROM sh_escortpost";
			this.loadData(Mark, ((string) (a) ));
		}
		
	}
	
	
	public virtual void loadEscortcarSample(object Mark)
	{
		unchecked
		{
			string a = "SELECT * FROM sh_escortcarsample";
			this.loadData(Mark, ((string) (a) ));
		}
		
	}
	
	
	/// <summary>
	/// The area id goes in unquoted. data_in drops LOAD_SuppressStage replies, so the caller's Id
	/// decides whether anything receives them.
	/// </summary>
	public virtual void loadSuppressStageByareaId(object Mark, int areaId)
	{
		unchecked
		{
			string a = global::haxe.lang.Runtime.concat("SELECT * FROM sh_suppressstage WHERE areaId = ", global::haxe.lang.Runtime.toString(((object) (areaId) )));
			this.loadData(Mark, ((string) (a) ));
		}
		
	}
	
	
	/// <summary>
	/// The owner is escaped and quoted; the mark is sent untagged.
	/// </summary>
	public virtual void loadSuppressPointByowner(object Mark, string owner)
	{
		unchecked
		{
			string a = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_suppresspoint WHERE owner = \'", global::HxDataManager.escapeSql(owner)), "\'");
			this.loadData(Mark, ((string) (a) ));
		}
		
	}
	
	
	/// <summary>
	/// Whatever mark arrives ends up tagged LOAD_Guessnum_ID, so the reply goes to HxZodia. The
	/// default mark built for null gets its Id overwritten by the later setField.
	/// </summary>
	public virtual void loadGuessNumConfig(object Mark)
	{
		unchecked
		{
			if (Mark == default(object))
			{
				Mark = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_GuessSample_ID) )}));
			}
			
			string a = "SELECT * FROM sh_guessnumsample ";
			if (Mark == default(object))
			{
				Mark = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			}
			
			global::haxe.lang.Runtime.setField(((object) (Mark) ), "Id", 16379, ((object) (global::HxDataManager.LOAD_Guessnum_ID) ));
			this.loadData(Mark, ((string) (a) ));
		}
		
	}
	
	
	/// <summary>
	/// Only a null mark gets the default Id LOAD_SuitCompose; a caller-supplied mark is sent as is.
	/// Six columns are selected.
	/// </summary>
	public virtual void loadSuitCompose(object Mark)
	{
		unchecked
		{
			if (Mark == default(object))
			{
				Mark = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_SuitCompose) )}));
			}
			
			string a = "SELECT ownerSuit,srcCount,srcSampleId,descSampleId,consumeMaterial,consumeScrollSampleId FROM sh_suitcompose ";
			this.loadData(Mark, ((string) (a) ));
		}
		
	}
	
	
	/// <summary>
	/// Only a null mark gets the default Id LOAD_Suitpropery; a caller-supplied mark is sent as is.
	/// </summary>
	public virtual void loadSuitProperty(object Mark)
	{
		unchecked
		{
			if (Mark == default(object))
			{
				Mark = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_Suitpropery) )}));
			}
			
			string a = "SELECT id,suitId,suitPartsNum,name,des,quality,suitItems FROM sh_suitpropery ";
			this.loadData(Mark, ((string) (a) ));
		}
		
	}
	
	
	/// <summary>
	/// Only a null mark gets the default Id LOAD_OpenTaskConfig_ID; a caller-supplied mark is sent
	/// as is.
	/// </summary>
	public virtual void loadOpenTaskConfig(object Mark)
	{
		unchecked
		{
			if (Mark == default(object))
			{
				Mark = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_OpenTaskConfig_ID) )}));
			}
			
			string a = "SELECT * FROM sh_opentaskconfig ";
			this.loadData(Mark, ((string) (a) ));
		}
		
	}
	
	
	/// <summary>
	/// Tags the mark LOAD_Drugsoulsample on both paths and sends a quoted id list.
	/// </summary>
	public virtual void loadDrugSoulsample(object Mark, global::Array<object> arr)
	{
		unchecked
		{
			string a = "";
			for (int b = 0; b < arr.length; b++)
			{
				a = global::haxe.lang.Runtime.concat(((string) (a) ), global::haxe.lang.Runtime.concat("\'", global::haxe.lang.Runtime.concat(global::HxDataManager.escapeSql(global::haxe.lang.Runtime.toString(arr[b])), "\',")));
			}
			
			a = global::haxe.lang.StringExt.substr(((string) (a) ), 0, new global::haxe.lang.Null<int>(a.Length - 1, true));
			global::haxe.lang.Runtime.setField(((object) (Mark) ), "Id", 16379, ((object) (global::HxDataManager.LOAD_Drugsoulsample) ));
			if (string.Equals(((object) (a) ), ((object) (string.Empty) )))
			{
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
			}
			
			else
			{
				string c = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_drugsoulsample WHERE id IN(", ((string) (a) )), ")");
				this.loadData(Mark, ((string) (c) ));
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Requests two consecutive ids. For example, _id 10 gives WHERE id =10 OR id = 11. The mark is
	/// tagged LOAD_Drugheartsample, which shares a handler with the soul drug rows.
	/// </summary>
	public virtual void loadDrugHeartsample(object Mark, int _id)
	{
		unchecked
		{
			global::haxe.lang.Runtime.setField(((object) (Mark) ), "Id", 16379, ((object) (global::HxDataManager.LOAD_Drugheartsample) ));
			string a = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_drugheartsample WHERE id =", global::Std.@string(((object) (_id) ))), " OR id = "), global::Std.@string(((object) (_id + 1) )));
			this.loadData(Mark, ((string) (a) ));
		}
		
	}
	
	
	/// <summary>
	/// Quoted list against the break formation task table; the mark is sent untagged.
	/// </summary>
	public virtual void loadBreakTaskconfig(object Mark, global::Array<object> arr)
	{
		unchecked
		{
			string a = "";
			for (int b = 0; b < arr.length; b++)
			{
				a = global::haxe.lang.Runtime.concat(((string) (a) ), global::haxe.lang.Runtime.concat("\'", global::haxe.lang.Runtime.concat(global::HxDataManager.escapeSql(global::haxe.lang.Runtime.toString(arr[b])), "\',")));
			}
			
			a = global::haxe.lang.StringExt.substr(((string) (a) ), 0, new global::haxe.lang.Null<int>(a.Length - 1, true));
			if (string.Equals(((object) (a) ), ((object) (string.Empty) )))
			{
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
			}
			
			else
			{
				string c = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_breakformationtaskconfig WHERE id IN(", ((string) (a) )), ")");
				this.loadData(Mark, ((string) (c) ));
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Quoted list against the loop task table; the mark is sent untagged.
	/// </summary>
	public virtual void loadTaskLoop(object Mark, global::Array<object> arr)
	{
		unchecked
		{
			string a = "";
			for (int b = 0; b < arr.length; b++)
			{
				a = global::haxe.lang.Runtime.concat(((string) (a) ), global::haxe.lang.Runtime.concat("\'", global::haxe.lang.Runtime.concat(global::HxDataManager.escapeSql(global::haxe.lang.Runtime.toString(arr[b])), "\',")));
			}
			
			a = global::haxe.lang.StringExt.substr(((string) (a) ), 0, new global::haxe.lang.Null<int>(a.Length - 1, true));
			if (string.Equals(((object) (a) ), ((object) (string.Empty) )))
			{
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
			}
			
			else
			{
				string c = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_taskloopconfig WHERE id IN(", ((string) (a) )), ")");
				this.loadData(Mark, ((string) (c) ));
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Quoted list against the task table. A mark tagged LOAD_TaskConfig_ID makes the reply replace
	/// taskconfig.
	/// </summary>
	public virtual void loadTaskConfig(object Mark, global::Array<object> arr)
	{
		unchecked
		{
			string a = "";
			for (int b = 0; b < arr.length; b++)
			{
				a = global::haxe.lang.Runtime.concat(((string) (a) ), global::haxe.lang.Runtime.concat("\'", global::haxe.lang.Runtime.concat(global::HxDataManager.escapeSql(global::haxe.lang.Runtime.toString(arr[b])), "\',")));
			}
			
			a = global::haxe.lang.StringExt.substr(((string) (a) ), 0, new global::haxe.lang.Null<int>(a.Length - 1, true));
			if (string.Equals(((object) (a) ), ((object) (string.Empty) )))
			{
				this.data_in(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
			}
			
			else
			{
				string c = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("SELECT * FROM sh_taskconfig WHERE id IN(", ((string) (a) )), ")");
				this.loadData(Mark, ((string) (c) ));
			}
			
		}
		
	}
	
	
	/// <summary>
	/// First activitysample row whose id equals activityId, or null.
	/// </summary>
	public virtual object getActivitySampleSO(string activityId)
	{
		unchecked
		{
			return this.getData(this.activitysample, ((object) (activityId) ));
		}
		
	}
	
	
	/// <summary>
	/// Returns the whole activityconfig array; the argument does not filter it.
	/// </summary>
	public virtual global::Array getActivityConfig(string parma)
	{
		unchecked
		{
			if (string.Equals(((object) (parma) ), ((object) (default(string)) )))
			{
				parma = "";
			}
			
			return this.activityconfig;
		}
		
	}
	
	
	/// <summary>
	/// Looks the task id up in mainPromt and returns that row's pormot field, or null when no row
	/// matches.
	/// </summary>
	public virtual object getMainPromtByTaskId(string id)
	{
		unchecked
		{
			object a = this.getData(this.mainPromt, ((object) (id) ));
			if (a != default(object))
			{
				return global::haxe.lang.Runtime.getField(a, "pormot", 2099263263, true);
			}
			
			return default(object);
		}
		
	}
	
	
	/// <summary>
	/// Compares each vip row's id with the level through Runtime.eq.
	/// </summary>
	public virtual object getVip(int viplevel)
	{
		unchecked
		{
			return this.getData(this.vip, ((object) (viplevel) ));
		}
		
	}
	
	
	/// <summary>
	/// Builds a new array of the stageconfig rows whose areaId equals areaId. It is empty when none
	/// match, and the cache is not changed.
	/// </summary>
	public virtual global::Array getStageByAreaId(int areaId)
	{
		unchecked
		{
			global::Array a = new global::Array<object>(new object[]{});
			int b = 0;
			int c = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.stageconfig) ), "length", 520590566, true)) );
			while (b < c)
			{
				int d = b++;
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.stageconfig[d], "areaId", 794331336, true), ((object) (areaId) )))
				{
					global::haxe.lang.Runtime.callField(((object) (a) ), "push", 1247875546, new global::Array<object>(new object[]{this.stageconfig[d]}));
				}
				
			}
			
			return a;
		}
		
	}
	
	
	/// <summary>
	/// The text All returns the stageconfig array itself rather than a copy; any other text is
	/// looked up by id.
	/// </summary>
	public virtual object getStageSO(string StageId)
	{
		unchecked
		{
			if (string.Equals(((object) (StageId) ), "All"))
			{
				return this.stageconfig;
			}
			
			return this.getData(this.stageconfig, ((object) (StageId) ));
		}
		
	}
	
	
	public virtual object getRouletteSO(string protoId)
	{
		unchecked
		{
			return this.getData(this.RouletteSample, ((object) (protoId) ));
		}
		
	}
	
	
	/// <summary>
	/// Always returns an HxGem. When the id is not cached, the fresh object comes back with its
	/// default fields. When it is cached, the fields are copied from the row: values is parsed as
	/// JSON and maxvalue as a JSON array.
	/// </summary>
	public virtual global::HxGem getGemById(string param1)
	{
		unchecked
		{
			global::HxGem a = new global::HxGem();
			object b = this.getData(this.Gemsample, ((object) (param1) ));
			if (b == default(object))
			{
				return a;
			}
			
			a.typeId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(b, "id", 23515, true));
			a.type = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(b, "type", 1292432058, true));
			a.valueType = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(b, "valueType", 428714699, true));
			a.price = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(b, "price", 1217089161, true));
			a.costPrestige = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(b, "costPrestige", 247385392, true));
			a.gemPoint = global::haxe.lang.Runtime.getField(b, "gemPoint", 1508326721, true);
			a.res = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(b, "resource", 312499406, true));
			a.name = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(b, "name", 1224700491, true));
			a.quality = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(b, "quality", 1145832639, true));
			a.value_str = global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(b, "values", 1337394146, true)));
			a.valueFluctuation = ((global::Array) (global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(b, "maxvalue", 1218994765, true)))) );
			a.info = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(b, "info", 1169897582, true));
			// typeIndex is the character code of the id's last character. For example, an id
			// ending in 3 gives 51.
			a.typeIndex = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(b, "id", 23515, true), "charCodeAt", 894756598, new global::Array<object>(new object[]{global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(b, "id", 23515, true), "length", 520590566, true)) - 1})));
			return a;
		}
		
	}
	
	
	/// <summary>
	/// Goes through getData1, which compares string forms, so int 7 matches an id stored as 7 or as
	/// "7".
	/// </summary>
	public virtual object getPostSO(int id)
	{
		unchecked
		{
			return this.getData1(this.post, id);
		}
		
	}
	
	
	public virtual object getSoul(string id)
	{
		unchecked
		{
			return this.getData(this.soul, ((object) (id) ));
		}
		
	}
	
	
	/// <summary>
	/// Passing -1 returns the whole menuUV array; any other value is searched by id.
	/// </summary>
	public virtual object getMenuSO(int id)
	{
		unchecked
		{
			if (id == -1)
			{
				return this.menuUV;
			}
			
			return this.getData(this.menuUV, ((object) (id) ));
		}
		
	}
	
	
	/// <summary>
	/// Returns the cached array itself, null until a LOAD_SuitCompose reply arrives.
	/// </summary>
	public virtual object getSuitCompose()
	{
		unchecked
		{
			return this.suitCompose;
		}
		
	}
	
	
	/// <summary>
	/// Returns the cached array itself, null until a LOAD_Suitpropery reply arrives.
	/// </summary>
	public virtual object getSuitpropery()
	{
		unchecked
		{
			return this.suitpropery;
		}
		
	}
	
	
	/// <summary>
	/// Returns the cached array itself, null until a LOAD_OpenTaskConfig_ID reply arrives.
	/// </summary>
	public virtual object getOpenTaskSO()
	{
		unchecked
		{
			return this.openTaskconfig;
		}
		
	}
	
	
	public virtual object getTattooSO(string protoId)
	{
		unchecked
		{
			return this.getData(this.TattooSample, ((object) (protoId) ));
		}
		
	}
	
	
	public virtual object getDailyReward(string rewardId)
	{
		unchecked
		{
			return this.getData(this.dailyReward, ((object) (rewardId) ));
		}
		
	}
	
	
	public virtual object getRewardSO(string rewardId)
	{
		unchecked
		{
			return this.getData(this.rewardconfig, ((object) (rewardId) ));
		}
		
	}
	
	
	public virtual object getGuessSO(string Id)
	{
		unchecked
		{
			return this.getData(this.GuessSample, ((object) (Id) ));
		}
		
	}
	
	
	public virtual object getTaskSO(string taskId)
	{
		unchecked
		{
			return this.getData(this.taskconfig, ((object) (taskId) ));
		}
		
	}
	
	
	public virtual object getPointSO(string pointId)
	{
		unchecked
		{
			return this.getData(this.pointconfig, ((object) (pointId) ));
		}
		
	}
	
	
	public virtual object getConfigValue(string ItemId)
	{
		unchecked
		{
			return global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.getData(this.ConfigValues, ((object) (ItemId) )), "content", 427265337, true)));
		}
		
	}
	
	
	public virtual object getIndustrySO(string protoIndustryId)
	{
		unchecked
		{
			return this.getData(this.industrysample, ((object) (protoIndustryId) ));
		}
		
	}
	
	
	public virtual object getEquProto(string protoItemId)
	{
		unchecked
		{
			return this.getData(this.equipsample, ((object) (protoItemId) ));
		}
		
	}
	
	
	/// <summary>
	/// Adds an item row only when HxArraySort.GetArrayIndex returns -1 for its id. A second row
	/// with an existing id is ignored.
	/// </summary>
	public virtual void setItemSO(object item)
	{
		unchecked
		{
			if (global::HxArraySort.GetArrayIndex(this.itemsample, global::haxe.lang.Runtime.getField(item, "id", 23515, true), "id") == -1)
			{
				global::haxe.lang.Runtime.callField(((object) (this.itemsample) ), "push", 1247875546, new global::Array<object>(new object[]{item}));
			}
			
		}
		
	}
	
	
	/// <summary>
	/// First itemsample row whose id equals protoItemId, or null.
	/// </summary>
	public virtual object getItemSO(string protoItemId)
	{
		unchecked
		{
			return this.getData(this.itemsample, ((object) (protoItemId) ));
		}
		
	}
	
	
	/// <summary>
	/// Returns growvalue, the first row of the latest grow value reply. Before any reply it is the
	/// empty object set by init.
	/// </summary>
	public virtual object getheroBaseAttriByLevel()
	{
		unchecked
		{
			return this.growvalue;
		}
		
	}
	
	
	/// <summary>
	/// Searches herosample, which holds heroes from both the by-id and the by-area loaders.
	/// </summary>
	public virtual object getHeroSO(string protoHeroId)
	{
		unchecked
		{
			return this.getData(this.herosample, ((object) (protoHeroId) ));
		}
		
	}
	
	
	/// <summary>
	/// Linear search that compares Std.string of each row's id with Std.string of _id, and returns
	/// the first match or null. For example, _id 30 matches a row whose id is the text 30.
	/// </summary>
	public virtual object getData1(global::Array _dataArr, int _id)
	{
		unchecked
		{
			int a = 0;
			string b = global::Std.@string(((object) (_id) ));
			for (; global::haxe.lang.Runtime.compare(((object) (a) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (_dataArr) ), "length", 520590566, true)) )))) < 0; a++)
			{
				if (string.Equals(((object) (global::Std.@string(global::haxe.lang.Runtime.getField(_dataArr[a], "id", 23515, true))) ), ((object) (b) )))
				{
					return _dataArr[a];
				}
				
			}
			
			return default(object);
		}
		
	}
	
	
	/// <summary>
	/// Linear search using Runtime.eq on each row's id field. It returns the first matching row, or
	/// null when none match or the array is empty.
	/// </summary>
	public virtual object getData(global::Array _dataArr, object _id)
	{
		unchecked
		{
			for (int a = 0; global::haxe.lang.Runtime.compare(((object) (a) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (_dataArr) ), "length", 520590566, true)) )))) < 0; a++)
			{
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_dataArr[a], "id", 23515, true), _id))
				{
					return _dataArr[a];
				}
				
			}
			
			return default(object);
		}
		
	}
	
	
	/// <summary>
	/// Creates the empty caches that data_in appends to. Calling it again drops every row cached in
	/// them. vip, dailyReward, activityconfig, openTaskconfig, suitpropery, suitCompose, mainPromt
	/// and menuUV are left alone, because data_in assigns those whole rather than appending.
	/// </summary>
	public virtual void init()
	{
		unchecked
		{
			this.herosample = new global::Array<object>(new object[]{});
			this.growvalue = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			this.itemsample = new global::Array<object>(new object[]{});
			this.equipsample = new global::Array<object>(new object[]{});
			this.TattooSample = new global::Array<object>(new object[]{});
			this.Gemsample = new global::Array<object>(new object[]{});
			this.RouletteSample = new global::Array<object>(new object[]{});
			this.GuessSample = new global::Array<object>(new object[]{});
			this.industrysample = new global::Array<object>(new object[]{});
			this.taskconfig = new global::Array<object>(new object[]{});
			this.rewardconfig = new global::Array<object>(new object[]{});
			this.pointconfig = new global::Array<object>(new object[]{});
			this.ConfigValues = new global::Array<object>(new object[]{});
			this.stageconfig = new global::Array<object>(new object[]{});
			this.mopupArr = new global::Array<object>(new object[]{});
			this.activitysample = new global::Array<object>(new object[]{});
			this.soul = new global::Array<object>(new object[]{});
			this.post = new global::Array<object>(new object[]{});
		}
		
	}
	
	
	/// <summary>
	/// Numeric reflection setter for root, the three instance ids and growvalue. Any other hash
	/// falls through to HxObject.
	/// </summary>
	public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(this.root = value);
				}
				
				
				case 821652672:
				{
					return this.LOAD_Functionstate = ((int) (value) );
				}
				
				
				case 106809221:
				{
					return this.LOAD_MagicalWeaponsample = ((int) (value) );
				}
				
				
				case 1499312646:
				{
					return this.LOAD_SlaveLogPost = ((int) (value) );
				}
				
				
				case 630652542:
				{
					return global::haxe.lang.Runtime.toDouble(this.growvalue = value);
				}
				
				
				default:
				{
					return base.__hx_setField_f(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Reflection setter by field hash. The ids are converted with toInt and the arrays are cast;
	/// unknown hashes go to the base class.
	/// </summary>
	public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					return this.root = value;
				}
				
				
				case 821652672:
				{
					return this.LOAD_Functionstate = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 106809221:
				{
					return this.LOAD_MagicalWeaponsample = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 1499312646:
				{
					return this.LOAD_SlaveLogPost = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 1963904932:
				{
					this.herosample = ((global::Array) (value) );
					return value;
				}
				
				
				case 630652542:
				{
					return this.growvalue = value;
				}
				
				
				case 1455666557:
				{
					this.itemsample = ((global::Array) (value) );
					return value;
				}
				
				
				case 1699961562:
				{
					this.equipsample = ((global::Array) (value) );
					return value;
				}
				
				
				case 1674122713:
				{
					this.Gemsample = ((global::Array) (value) );
					return value;
				}
				
				
				case 444118792:
				{
					this.industrysample = ((global::Array) (value) );
					return value;
				}
				
				
				case 1993906276:
				{
					this.ConfigValues = ((global::Array) (value) );
					return value;
				}
				
				
				case 2044077842:
				{
					this.pointconfig = ((global::Array) (value) );
					return value;
				}
				
				
				case 1781225415:
				{
					this.taskconfig = ((global::Array) (value) );
					return value;
				}
				
				
				case 1841377137:
				{
					this.rewardconfig = ((global::Array) (value) );
					return value;
				}
				
				
				case 1153781431:
				{
					this.TattooSample = ((global::Array) (value) );
					return value;
				}
				
				
				case 465878110:
				{
					this.RouletteSample = ((global::Array) (value) );
					return value;
				}
				
				
				case 178480705:
				{
					this.GuessSample = ((global::Array) (value) );
					return value;
				}
				
				
				case 641164288:
				{
					this.stageconfig = ((global::Array) (value) );
					return value;
				}
				
				
				case 5891549:
				{
					this.vip = ((global::Array) (value) );
					return value;
				}
				
				
				case 1085880360:
				{
					this.dailyReward = ((global::Array) (value) );
					return value;
				}
				
				
				case 1690257873:
				{
					this.activityconfig = ((global::Array) (value) );
					return value;
				}
				
				
				case 508739633:
				{
					this.openTaskconfig = ((global::Array) (value) );
					return value;
				}
				
				
				case 800400956:
				{
					this.suitpropery = ((global::Array) (value) );
					return value;
				}
				
				
				case 110600069:
				{
					this.suitCompose = ((global::Array) (value) );
					return value;
				}
				
				
				case 976704313:
				{
					this.activitysample = ((global::Array) (value) );
					return value;
				}
				
				
				case 1647554011:
				{
					this.mainPromt = ((global::Array) (value) );
					return value;
				}
				
				
				case 91059648:
				{
					this.menuUV = ((global::Array) (value) );
					return value;
				}
				
				
				case 1247577184:
				{
					this.post = ((global::Array) (value) );
					return value;
				}
				
				
				case 1280846323:
				{
					this.soul = ((global::Array) (value) );
					return value;
				}
				
				
				case 1381824824:
				{
					this.mopupArr = ((global::Array) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Reflection getter by field hash. Fields return their values, and each method returns a
	/// Closure bound to this, so the runtime can call it later by name.
	/// </summary>
	public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1169898256:
				{
					return new global::haxe.lang.Closure(this, "init", 1169898256);
				}
				
				
				case 1269755426:
				{
					return this.root;
				}
				
				
				case 821652672:
				{
					return this.LOAD_Functionstate;
				}
				
				
				case 106809221:
				{
					return this.LOAD_MagicalWeaponsample;
				}
				
				
				case 1499312646:
				{
					return this.LOAD_SlaveLogPost;
				}
				
				
				case 1963904932:
				{
					return this.herosample;
				}
				
				
				case 630652542:
				{
					return this.growvalue;
				}
				
				
				case 1455666557:
				{
					return this.itemsample;
				}
				
				
				case 1699961562:
				{
					return this.equipsample;
				}
				
				
				case 1674122713:
				{
					return this.Gemsample;
				}
				
				
				case 444118792:
				{
					return this.industrysample;
				}
				
				
				case 1993906276:
				{
					return this.ConfigValues;
				}
				
				
				case 2044077842:
				{
					return this.pointconfig;
				}
				
				
				case 1781225415:
				{
					return this.taskconfig;
				}
				
				
				case 1841377137:
				{
					return this.rewardconfig;
				}
				
				
				case 1153781431:
				{
					return this.TattooSample;
				}
				
				
				case 465878110:
				{
					return this.RouletteSample;
				}
				
				
				case 178480705:
				{
					return this.GuessSample;
				}
				
				
				case 641164288:
				{
					return this.stageconfig;
				}
				
				
				case 5891549:
				{
					return this.vip;
				}
				
				
				case 1085880360:
				{
					return this.dailyReward;
				}
				
				
				case 1690257873:
				{
					return this.activityconfig;
				}
				
				
				case 508739633:
				{
					return this.openTaskconfig;
				}
				
				
				case 800400956:
				{
					return this.suitpropery;
				}
				
				
				case 110600069:
				{
					return this.suitCompose;
				}
				
				
				case 976704313:
				{
					return this.activitysample;
				}
				
				
				case 1647554011:
				{
					return this.mainPromt;
				}
				
				
				case 91059648:
				{
					return this.menuUV;
				}
				
				
				case 1247577184:
				{
					return this.post;
				}
				
				
				case 1280846323:
				{
					return this.soul;
				}
				
				
				case 350619104:
				{
					return new global::haxe.lang.Closure(this, "getData", 350619104);
				}
				
				
				case 878648913:
				{
					return new global::haxe.lang.Closure(this, "getData1", 878648913);
				}
				
				
				case 77298764:
				{
					return new global::haxe.lang.Closure(this, "getHeroSO", 77298764);
				}
				
				
				case 460067414:
				{
					return new global::haxe.lang.Closure(this, "getheroBaseAttriByLevel", 460067414);
				}
				
				
				case 90194341:
				{
					return new global::haxe.lang.Closure(this, "getItemSO", 90194341);
				}
				
				
				case 1756442033:
				{
					return new global::haxe.lang.Closure(this, "setItemSO", 1756442033);
				}
				
				
				case 894617173:
				{
					return new global::haxe.lang.Closure(this, "getEquProto", 894617173);
				}
				
				
				case 1224258736:
				{
					return new global::haxe.lang.Closure(this, "getIndustrySO", 1224258736);
				}
				
				
				case 766913625:
				{
					return new global::haxe.lang.Closure(this, "getConfigValue", 766913625);
				}
				
				
				case 545470198:
				{
					return new global::haxe.lang.Closure(this, "getPointSO", 545470198);
				}
				
				
				case 66038871:
				{
					return new global::haxe.lang.Closure(this, "getTaskSO", 66038871);
				}
				
				
				case 1176056125:
				{
					return new global::haxe.lang.Closure(this, "getGuessSO", 1176056125);
				}
				
				
				case 1079976065:
				{
					return new global::haxe.lang.Closure(this, "getRewardSO", 1079976065);
				}
				
				
				case 1213696818:
				{
					return new global::haxe.lang.Closure(this, "getDailyReward", 1213696818);
				}
				
				
				case 1208340255:
				{
					return new global::haxe.lang.Closure(this, "getTattooSO", 1208340255);
				}
				
				
				case 833088193:
				{
					return new global::haxe.lang.Closure(this, "getOpenTaskSO", 833088193);
				}
				
				
				case 928217414:
				{
					return new global::haxe.lang.Closure(this, "getSuitpropery", 928217414);
				}
				
				
				case 238416527:
				{
					return new global::haxe.lang.Closure(this, "getSuitCompose", 238416527);
				}
				
				
				case 29621553:
				{
					return new global::haxe.lang.Closure(this, "getMenuSO", 29621553);
				}
				
				
				case 517659049:
				{
					return new global::haxe.lang.Closure(this, "getSoul", 517659049);
				}
				
				
				case 2049257010:
				{
					return new global::haxe.lang.Closure(this, "getPostSO", 2049257010);
				}
				
				
				case 1530470347:
				{
					return new global::haxe.lang.Closure(this, "getGemById", 1530470347);
				}
				
				
				case 484765382:
				{
					return new global::haxe.lang.Closure(this, "getRouletteSO", 484765382);
				}
				
				
				case 2100028644:
				{
					return new global::haxe.lang.Closure(this, "getStageSO", 2100028644);
				}
				
				
				case 1080396903:
				{
					return new global::haxe.lang.Closure(this, "getStageByAreaId", 1080396903);
				}
				
				
				case 589897447:
				{
					return new global::haxe.lang.Closure(this, "getVip", 589897447);
				}
				
				
				case 804705084:
				{
					return new global::haxe.lang.Closure(this, "getMainPromtByTaskId", 804705084);
				}
				
				
				case 197618983:
				{
					return new global::haxe.lang.Closure(this, "getActivityConfig", 197618983);
				}
				
				
				case 1224065259:
				{
					return new global::haxe.lang.Closure(this, "getActivitySampleSO", 1224065259);
				}
				
				
				case 896587181:
				{
					return new global::haxe.lang.Closure(this, "loadTaskConfig", 896587181);
				}
				
				
				case 794952847:
				{
					return new global::haxe.lang.Closure(this, "loadTaskLoop", 794952847);
				}
				
				
				case 1315392992:
				{
					return new global::haxe.lang.Closure(this, "loadBreakTaskconfig", 1315392992);
				}
				
				
				case 401803050:
				{
					return new global::haxe.lang.Closure(this, "loadDrugHeartsample", 401803050);
				}
				
				
				case 2086609059:
				{
					return new global::haxe.lang.Closure(this, "loadDrugSoulsample", 2086609059);
				}
				
				
				case 849844503:
				{
					return new global::haxe.lang.Closure(this, "loadOpenTaskConfig", 849844503);
				}
				
				
				case 1423543752:
				{
					return new global::haxe.lang.Closure(this, "loadSuitProperty", 1423543752);
				}
				
				
				case 1255088895:
				{
					return new global::haxe.lang.Closure(this, "loadSuitCompose", 1255088895);
				}
				
				
				case 1694569623:
				{
					return new global::haxe.lang.Closure(this, "loadGuessNumConfig", 1694569623);
				}
				
				
				case 1341235367:
				{
					return new global::haxe.lang.Closure(this, "loadSuppressPointByowner", 1341235367);
				}
				
				
				case 409057858:
				{
					return new global::haxe.lang.Closure(this, "loadSuppressStageByareaId", 409057858);
				}
				
				
				case 970717052:
				{
					return new global::haxe.lang.Closure(this, "loadEscortcarSample", 970717052);
				}
				
				
				case 1899314466:
				{
					return new global::haxe.lang.Closure(this, "loadEscortPost", 1899314466);
				}
				
				
				case 1783585993:
				{
					return new global::haxe.lang.Closure(this, "loadConfigValue", 1783585993);
				}
				
				
				case 1085200761:
				{
					return new global::haxe.lang.Closure(this, "loadChapterStar", 1085200761);
				}
				
				
				case 1087684120:
				{
					return new global::haxe.lang.Closure(this, "loadGuideConfig", 1087684120);
				}
				
				
				case 1687781077:
				{
					return new global::haxe.lang.Closure(this, "loadMainPromt", 1687781077);
				}
				
				
				case 2133568046:
				{
					return new global::haxe.lang.Closure(this, "loadMagicalweapon", 2133568046);
				}
				
				
				case 1704816460:
				{
					return new global::haxe.lang.Closure(this, "loadGeneralsample", 1704816460);
				}
				
				
				case 1726938008:
				{
					return new global::haxe.lang.Closure(this, "loadGeneralpatternsample", 1726938008);
				}
				
				
				case 1945734497:
				{
					return new global::haxe.lang.Closure(this, "loadGhostspacenodeconfig", 1945734497);
				}
				
				
				case 192671088:
				{
					return new global::haxe.lang.Closure(this, "loadGhostspacepassconfig", 192671088);
				}
				
				
				case 1918044374:
				{
					return new global::haxe.lang.Closure(this, "loadChapterReward", 1918044374);
				}
				
				
				case 1201730736:
				{
					return new global::haxe.lang.Closure(this, "loadTaskdailyconfig", 1201730736);
				}
				
				
				case 410242752:
				{
					return new global::haxe.lang.Closure(this, "loadPlayerLevelExp", 410242752);
				}
				
				
				case 1612663363:
				{
					return new global::haxe.lang.Closure(this, "loadStoryConfigById", 1612663363);
				}
				
				
				case 253701341:
				{
					return new global::haxe.lang.Closure(this, "loadStoryConfigByHeroId", 253701341);
				}
				
				
				case 451851373:
				{
					return new global::haxe.lang.Closure(this, "loadStoryConfigByDiff", 451851373);
				}
				
				
				case 149177175:
				{
					return new global::haxe.lang.Closure(this, "loadVIP", 149177175);
				}
				
				
				case 955848421:
				{
					return new global::haxe.lang.Closure(this, "loadMenu", 955848421);
				}
				
				
				case 989615526:
				{
					return new global::haxe.lang.Closure(this, "loadPost", 989615526);
				}
				
				
				case 2031362743:
				{
					return new global::haxe.lang.Closure(this, "loadActivityConfig", 2031362743);
				}
				
				
				case 158886387:
				{
					return new global::haxe.lang.Closure(this, "loadFunctionstate", 158886387);
				}
				
				
				case 957062195:
				{
					return new global::haxe.lang.Closure(this, "loadSlaveLogPost", 957062195);
				}
				
				
				case 1634391871:
				{
					return new global::haxe.lang.Closure(this, "loadFightNameSample", 1634391871);
				}
				
				
				case 1317809183:
				{
					return new global::haxe.lang.Closure(this, "loadActivitySample", 1317809183);
				}
				
				
				case 183974390:
				{
					return new global::haxe.lang.Closure(this, "loadGangSoulSample", 183974390);
				}
				
				
				case 662226121:
				{
					return new global::haxe.lang.Closure(this, "loadStageByIds", 662226121);
				}
				
				
				case 1260162511:
				{
					return new global::haxe.lang.Closure(this, "loadEnemyGroupById", 1260162511);
				}
				
				
				case 598199540:
				{
					return new global::haxe.lang.Closure(this, "loadEnemyById", 598199540);
				}
				
				
				case 1576645923:
				{
					return new global::haxe.lang.Closure(this, "loadRewardsByIds", 1576645923);
				}
				
				
				case 782114365:
				{
					return new global::haxe.lang.Closure(this, "loadPointByStage", 782114365);
				}
				
				
				case 1614857550:
				{
					return new global::haxe.lang.Closure(this, "loadKnightByIds", 1614857550);
				}
				
				
				case 2083538241:
				{
					return new global::haxe.lang.Closure(this, "loadHeroByIds", 2083538241);
				}
				
				
				case 1548342111:
				{
					return new global::haxe.lang.Closure(this, "loadHeroByAreaId", 1548342111);
				}
				
				
				case 1658784449:
				{
					return new global::haxe.lang.Closure(this, "loadTattoosByIds", 1658784449);
				}
				
				
				case 141702080:
				{
					return new global::haxe.lang.Closure(this, "loadTattoos", 141702080);
				}
				
				
				case 1791040489:
				{
					return new global::haxe.lang.Closure(this, "loadTattooShop", 1791040489);
				}
				
				
				case 1022884665:
				{
					return new global::haxe.lang.Closure(this, "loadSoul", 1022884665);
				}
				
				
				case 688460551:
				{
					return new global::haxe.lang.Closure(this, "loadRouletteByIds", 688460551);
				}
				
				
				case 586841366:
				{
					return new global::haxe.lang.Closure(this, "loadSkillByIds", 586841366);
				}
				
				
				case 1536871319:
				{
					return new global::haxe.lang.Closure(this, "loadEquipByIds", 1536871319);
				}
				
				
				case 171432920:
				{
					return new global::haxe.lang.Closure(this, "loadGemByIds", 171432920);
				}
				
				
				case 1642065435:
				{
					return new global::haxe.lang.Closure(this, "loadDrugByIds", 1642065435);
				}
				
				
				case 713140371:
				{
					return new global::haxe.lang.Closure(this, "loadTrusteeshipByIds", 713140371);
				}
				
				
				case 42595614:
				{
					return new global::haxe.lang.Closure(this, "loadGoodByIds", 42595614);
				}
				
				
				case 771027897:
				{
					return new global::haxe.lang.Closure(this, "loadGrowValueByLv", 771027897);
				}
				
				
				case 1552571229:
				{
					return new global::haxe.lang.Closure(this, "loadIndustryByIds", 1552571229);
				}
				
				
				case 1381824824:
				{
					return this.mopupArr;
				}
				
				
				case 514588613:
				{
					return new global::haxe.lang.Closure(this, "loadMopupConfig", 514588613);
				}
				
				
				case 361619004:
				{
					return new global::haxe.lang.Closure(this, "loadAttacksByIds", 361619004);
				}
				
				
				case 972820821:
				{
					return new global::haxe.lang.Closure(this, "loadAttacksByNormalIds", 972820821);
				}
				
				
				case 1356131433:
				{
					return new global::haxe.lang.Closure(this, "loadGuessModelByIds", 1356131433);
				}
				
				
				case 1964874932:
				{
					return new global::haxe.lang.Closure(this, "loadSkillConfigByIds", 1964874932);
				}
				
				
				case 855844720:
				{
					return new global::haxe.lang.Closure(this, "loadData", 855844720);
				}
				
				
				case 300012058:
				{
					return new global::haxe.lang.Closure(this, "data_in", 300012058);
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Numeric reflection getter for the same five fields that __hx_setField_f handles.
	/// </summary>
	public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(this.root);
				}
				
				
				case 821652672:
				{
					return ((double) (this.LOAD_Functionstate) );
				}
				
				
				case 106809221:
				{
					return ((double) (this.LOAD_MagicalWeaponsample) );
				}
				
				
				case 1499312646:
				{
					return ((double) (this.LOAD_SlaveLogPost) );
				}
				
				
				case 630652542:
				{
					return global::haxe.lang.Runtime.toDouble(this.growvalue);
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Dynamic call dispatch by method hash. Void methods break and reach the final return null.
	/// Array arguments are cast to the parameter type, and optional bool flags pass through
	/// Null.ofDynamic, so a null argument lets the method apply its default.
	/// </summary>
	public override object __hx_invokeField(string @field, int hash, global::Array dynargs)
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
				
				
				case 350619104:
				{
					return this.getData(((global::Array) (dynargs[0]) ), dynargs[1]);
				}
				
				
				case 878648913:
				{
					return this.getData1(((global::Array) (dynargs[0]) ), global::haxe.lang.Runtime.toInt(dynargs[1]));
				}
				
				
				case 77298764:
				{
					return this.getHeroSO(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 460067414:
				{
					return this.getheroBaseAttriByLevel();
				}
				
				
				case 90194341:
				{
					return this.getItemSO(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1756442033:
				{
					this.setItemSO(dynargs[0]);
					break;
				}
				
				
				case 894617173:
				{
					return this.getEquProto(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1224258736:
				{
					return this.getIndustrySO(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 766913625:
				{
					return this.getConfigValue(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 545470198:
				{
					return this.getPointSO(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 66038871:
				{
					return this.getTaskSO(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1176056125:
				{
					return this.getGuessSO(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1079976065:
				{
					return this.getRewardSO(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1213696818:
				{
					return this.getDailyReward(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1208340255:
				{
					return this.getTattooSO(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 833088193:
				{
					return this.getOpenTaskSO();
				}
				
				
				case 928217414:
				{
					return this.getSuitpropery();
				}
				
				
				case 238416527:
				{
					return this.getSuitCompose();
				}
				
				
				case 29621553:
				{
					return this.getMenuSO(global::haxe.lang.Runtime.toInt(dynargs[0]));
				}
				
				
				case 517659049:
				{
					return this.getSoul(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 2049257010:
				{
					return this.getPostSO(global::haxe.lang.Runtime.toInt(dynargs[0]));
				}
				
				
				case 1530470347:
				{
					return this.getGemById(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 484765382:
				{
					return this.getRouletteSO(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 2100028644:
				{
					return this.getStageSO(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1080396903:
				{
					return this.getStageByAreaId(global::haxe.lang.Runtime.toInt(dynargs[0]));
				}
				
				
				case 589897447:
				{
					return this.getVip(global::haxe.lang.Runtime.toInt(dynargs[0]));
				}
				
				
				case 804705084:
				{
					return this.getMainPromtByTaskId(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 197618983:
				{
					return this.getActivityConfig(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1224065259:
				{
					return this.getActivitySampleSO(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 896587181:
				{
					this.loadTaskConfig(dynargs[0], ((global::Array<object>) (((global::Array) (dynargs[1]) ).cast<object>()) ));
					break;
				}
				
				
				case 794952847:
				{
					this.loadTaskLoop(dynargs[0], ((global::Array<object>) (((global::Array) (dynargs[1]) ).cast<object>()) ));
					break;
				}
				
				
				case 1315392992:
				{
					this.loadBreakTaskconfig(dynargs[0], ((global::Array<object>) (((global::Array) (dynargs[1]) ).cast<object>()) ));
					break;
				}
				
				
				case 401803050:
				{
					this.loadDrugHeartsample(dynargs[0], global::haxe.lang.Runtime.toInt(dynargs[1]));
					break;
				}
				
				
				case 2086609059:
				{
					this.loadDrugSoulsample(dynargs[0], ((global::Array<object>) (((global::Array) (dynargs[1]) ).cast<object>()) ));
					break;
				}
				
				
				case 849844503:
				{
					this.loadOpenTaskConfig(dynargs[0]);
					break;
				}
				
				
				case 1423543752:
				{
					this.loadSuitProperty(dynargs[0]);
					break;
				}
				
				
				case 1255088895:
				{
					this.loadSuitCompose(dynargs[0]);
					break;
				}
				
				
				case 1694569623:
				{
					this.loadGuessNumConfig(dynargs[0]);
					break;
				}
				
				
				case 1341235367:
				{
					this.loadSuppressPointByowner(dynargs[0], global::haxe.lang.Runtime.toString(dynargs[1]));
					break;
				}
				
				
				case 409057858:
				{
					this.loadSuppressStageByareaId(dynargs[0], global::haxe.lang.Runtime.toInt(dynargs[1]));
					break;
				}
				
				
				case 970717052:
				{
					this.loadEscortcarSample(dynargs[0]);
					break;
				}
				
				
				case 1899314466:
				{
					this.loadEscortPost(dynargs[0]);
					break;
				}
				
				
				case 1783585993:
				{
					this.loadConfigValue(dynargs[0]);
					break;
				}
				
				
				case 1085200761:
				{
					this.loadChapterStar();
					break;
				}
				
				
				case 1087684120:
				{
					this.loadGuideConfig(dynargs[0]);
					break;
				}
				
				
				case 1687781077:
				{
					this.loadMainPromt(dynargs[0]);
					break;
				}
				
				
				case 2133568046:
				{
					this.loadMagicalweapon(dynargs[0], global::haxe.lang.Runtime.toInt(dynargs[1]));
					break;
				}
				
				
				case 1704816460:
				{
					this.loadGeneralsample();
					break;
				}
				
				
				case 1726938008:
				{
					this.loadGeneralpatternsample();
					break;
				}
				
				
				case 1945734497:
				{
					this.loadGhostspacenodeconfig(dynargs[0], ((global::Array) (dynargs[1]) ));
					break;
				}
				
				
				case 192671088:
				{
					this.loadGhostspacepassconfig(dynargs[0], ((global::Array) (dynargs[1]) ));
					break;
				}
				
				
				case 1918044374:
				{
					this.loadChapterReward(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 1201730736:
				{
					this.loadTaskdailyconfig();
					break;
				}
				
				
				case 410242752:
				{
					this.loadPlayerLevelExp(dynargs[0], global::haxe.lang.Runtime.toInt(dynargs[1]));
					break;
				}
				
				
				case 1612663363:
				{
					this.loadStoryConfigById(dynargs[0], global::haxe.lang.Runtime.toString(dynargs[1]));
					break;
				}
				
				
				case 253701341:
				{
					this.loadStoryConfigByHeroId(dynargs[0], global::haxe.lang.Runtime.toString(dynargs[1]));
					break;
				}
				
				
				case 451851373:
				{
					this.loadStoryConfigByDiff(dynargs[0], global::haxe.lang.Runtime.toString(dynargs[1]), global::haxe.lang.Runtime.toString(dynargs[2]), global::haxe.lang.Runtime.toInt(dynargs[3]));
					break;
				}
				
				
				case 149177175:
				{
					this.loadVIP(dynargs[0]);
					break;
				}
				
				
				case 955848421:
				{
					this.loadMenu(dynargs[0]);
					break;
				}
				
				
				case 989615526:
				{
					this.loadPost(dynargs[0]);
					break;
				}
				
				
				case 2031362743:
				{
					this.loadActivityConfig(dynargs[0]);
					break;
				}
				
				
				case 158886387:
				{
					this.loadFunctionstate();
					break;
				}
				
				
				case 957062195:
				{
					this.loadSlaveLogPost();
					break;
				}
				
				
				case 1634391871:
				{
					this.loadFightNameSample();
					break;
				}
				
				
				case 1317809183:
				{
					this.loadActivitySample(dynargs[0], ((global::Array<object>) (((global::Array) (dynargs[1]) ).cast<object>()) ));
					break;
				}
				
				
				case 183974390:
				{
					this.loadGangSoulSample(dynargs[0], ((global::Array<object>) (((global::Array) (dynargs[1]) ).cast<object>()) ));
					break;
				}
				
				
				case 662226121:
				{
					this.loadStageByIds(dynargs[0], ((global::Array<object>) (((global::Array) (dynargs[1]) ).cast<object>()) ));
					break;
				}
				
				
				case 1260162511:
				{
					this.loadEnemyGroupById(dynargs[0], global::haxe.lang.Runtime.toString(dynargs[1]));
					break;
				}
				
				
				case 598199540:
				{
					this.loadEnemyById(dynargs[0], ((global::Array<object>) (((global::Array) (dynargs[1]) ).cast<object>()) ));
					break;
				}
				
				
				case 1576645923:
				{
					this.loadRewardsByIds(dynargs[0], ((global::Array<object>) (((global::Array) (dynargs[1]) ).cast<object>()) ));
					break;
				}
				
				
				case 782114365:
				{
					this.loadPointByStage(dynargs[0], ((global::Array<object>) (((global::Array) (dynargs[1]) ).cast<object>()) ));
					break;
				}
				
				
				case 1614857550:
				{
					this.loadKnightByIds(dynargs[0], ((global::Array<object>) (((global::Array) (dynargs[1]) ).cast<object>()) ));
					break;
				}
				
				
				case 2083538241:
				{
					this.loadHeroByIds(dynargs[0], ((global::Array<object>) (((global::Array) (dynargs[1]) ).cast<object>()) ), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[2]));
					break;
				}
				
				
				case 1548342111:
				{
					this.loadHeroByAreaId(dynargs[0], global::haxe.lang.Runtime.toInt(dynargs[1]));
					break;
				}
				
				
				case 1658784449:
				{
					this.loadTattoosByIds(dynargs[0], ((global::Array<object>) (((global::Array) (dynargs[1]) ).cast<object>()) ), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[2]));
					break;
				}
				
				
				case 141702080:
				{
					this.loadTattoos(dynargs[0], global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]));
					break;
				}
				
				
				case 1791040489:
				{
					this.loadTattooShop(dynargs[0], global::haxe.lang.Runtime.toInt(dynargs[1]));
					break;
				}
				
				
				case 1022884665:
				{
					this.loadSoul(dynargs[0]);
					break;
				}
				
				
				case 688460551:
				{
					this.loadRouletteByIds(((global::Array<object>) (((global::Array) (dynargs[0]) ).cast<object>()) ), dynargs[1]);
					break;
				}
				
				
				case 586841366:
				{
					this.loadSkillByIds(dynargs[0], ((global::Array<object>) (((global::Array) (dynargs[1]) ).cast<object>()) ));
					break;
				}
				
				
				case 1536871319:
				{
					this.loadEquipByIds(dynargs[0], ((global::Array) (dynargs[1]) ), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[2]));
					break;
				}
				
				
				case 171432920:
				{
					this.loadGemByIds(dynargs[0], ((global::Array) (dynargs[1]) ));
					break;
				}
				
				
				case 1642065435:
				{
					this.loadDrugByIds(dynargs[0], ((global::Array) (dynargs[1]) ));
					break;
				}
				
				
				case 713140371:
				{
					this.loadTrusteeshipByIds(dynargs[0], ((global::Array) (dynargs[1]) ));
					break;
				}
				
				
				case 42595614:
				{
					this.loadGoodByIds(dynargs[0], ((global::Array) (dynargs[1]) ), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[2]));
					break;
				}
				
				
				case 771027897:
				{
					this.loadGrowValueByLv(dynargs[0], global::haxe.lang.Runtime.toInt(dynargs[1]));
					break;
				}
				
				
				case 1552571229:
				{
					this.loadIndustryByIds(dynargs[0], ((global::Array) (dynargs[1]) ));
					break;
				}
				
				
				case 514588613:
				{
					this.loadMopupConfig(dynargs[0], ((global::Array) (dynargs[1]) ));
					break;
				}
				
				
				case 361619004:
				{
					this.loadAttacksByIds(dynargs[0], ((global::Array) (dynargs[1]) ));
					break;
				}
				
				
				case 972820821:
				{
					this.loadAttacksByNormalIds(dynargs[0], ((global::Array) (dynargs[1]) ));
					break;
				}
				
				
				case 1356131433:
				{
					this.loadGuessModelByIds(((global::Array) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				
				case 1964874932:
				{
					this.loadSkillConfigByIds(dynargs[0], ((global::Array) (dynargs[1]) ));
					break;
				}
				
				
				case 855844720:
				{
					this.loadData(dynargs[0], global::haxe.lang.Runtime.toString(dynargs[1]));
					break;
				}
				
				
				case 300012058:
				{
					this.data_in(dynargs[0]);
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
	}
	
	
	/// <summary>
	/// Names the instance fields that reflection can list. Static fields, including the static
	/// request ids, are not in the list.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		unchecked
		{
			baseArr.push("root");
			baseArr.push("LOAD_Functionstate");
			baseArr.push("LOAD_MagicalWeaponsample");
			baseArr.push("LOAD_SlaveLogPost");
			baseArr.push("herosample");
			baseArr.push("growvalue");
			baseArr.push("itemsample");
			baseArr.push("equipsample");
			baseArr.push("Gemsample");
			baseArr.push("industrysample");
			baseArr.push("ConfigValues");
			baseArr.push("pointconfig");
			baseArr.push("taskconfig");
			baseArr.push("rewardconfig");
			baseArr.push("TattooSample");
			baseArr.push("RouletteSample");
			baseArr.push("GuessSample");
			baseArr.push("stageconfig");
			baseArr.push("vip");
			baseArr.push("dailyReward");
			baseArr.push("activityconfig");
			baseArr.push("openTaskconfig");
			baseArr.push("suitpropery");
			baseArr.push("suitCompose");
			baseArr.push("activitysample");
			baseArr.push("mainPromt");
			baseArr.push("menuUV");
			baseArr.push("post");
			baseArr.push("soul");
			baseArr.push("mopupArr");
			base.__hx_getFields(baseArr);
		}
		
	}
	
	
	/// <summary>
	/// Assigns the static request ids. 7, 47, 48 and 55 are not used here; 47, 48 and 55 belong to
	/// the instance fields set in __hx_ctor. A new id must differ from all of these.
	/// </summary>
	static HxDataManager()
	{
		unchecked
		{
			global::HxDataManager.LOAD_HEROSAMPLE_ID = 1;
			global::HxDataManager.LOAD_GROWVALUE_ID = 2;
			global::HxDataManager.LOAD_Skill_ID = 3;
			global::HxDataManager.LOAD_ItemSample_ID = 4;
			global::HxDataManager.LOAD_IndustrySample_ID = 5;
			global::HxDataManager.LOAD_PointCharter_ID = 6;
			global::HxDataManager.LOAD_RewardByIds = 8;
			global::HxDataManager.LOAD_EquipByIds_ID = 9;
			global::HxDataManager.LOAD_ConfigValue = 10;
			global::HxDataManager.LOAD_TaskConfig_ID = 11;
			global::HxDataManager.LOAD_EnemyGroup_ID = 12;
			global::HxDataManager.LOAD_Enemy_ID = 13;
			global::HxDataManager.LOAD_AttacksConfig_ID = 14;
			global::HxDataManager.LOAD_MopupConfig_ID = 15;
			global::HxDataManager.LOAD_StageConfig_ID = 16;
			global::HxDataManager.LOAD_GemByIds_ID = 17;
			global::HxDataManager.LOAD_PlayerLevelExp_ID = 18;
			global::HxDataManager.LOAD_VIP_ID = 19;
			global::HxDataManager.LOAD_TattooSample = 20;
			global::HxDataManager.LOAD_Roulette_ID = 21;
			global::HxDataManager.LOAD_ActivityConfig_ID = 22;
			global::HxDataManager.LOAD_ActivitySample_ID = 23;
			global::HxDataManager.LOAD_GuessSample_ID = 24;
			global::HxDataManager.LOAD_OpenTaskConfig_ID = 25;
			global::HxDataManager.LOAD_StoryConfig_ID = 26;
			global::HxDataManager.LOAD_Guessnum_ID = 27;
			global::HxDataManager.LOAD_GuideConfig = 28;
			global::HxDataManager.LOAD_Menu_ID = 29;
			global::HxDataManager.LOAD_Post_ID = 30;
			global::HxDataManager.LOAD_MainPromt = 31;
			global::HxDataManager.LOAD_TaskLoopConfig = 32;
			global::HxDataManager.LOAD_Drugbuff = 33;
			global::HxDataManager.LOAD_SuppressPoint = 34;
			global::HxDataManager.LOAD_SuppressStage = 35;
			global::HxDataManager.LOAD_Suitpropery = 36;
			global::HxDataManager.LOAD_SuitCompose = 37;
			global::HxDataManager.LOAD_GangSoulSample = 38;
			global::HxDataManager.LOAD_Trusteeshipbuff = 39;
			global::HxDataManager.LOAD_Soul = 40;
			global::HxDataManager.LOAD_Knightsample = 41;
			global::HxDataManager.LOAD_Breaktaskconfig = 42;
			global::HxDataManager.LOAD_Drugheartsample = 43;
			global::HxDataManager.LOAD_Drugsoulsample = 44;
			global::HxDataManager.LOAD_Escortcarsample = 45;
			global::HxDataManager.LOAD_Escortpost = 46;
			global::HxDataManager.LOAD_Generalsample = 49;
			global::HxDataManager.LOAD_Generalpatternsample = 50;
			global::HxDataManager.LOAD_Ghostspacenodeconfig = 51;
			global::HxDataManager.LOAD_Ghostspacepassconfig = 52;
			global::HxDataManager.LOAD_ChapterReward = 57;
			global::HxDataManager.LOAD_FightNameSample = 56;
			global::HxDataManager.LOAD_Taskdailyconfig = 53;
			global::HxDataManager.LOAD_HEROSAMPLE_AREAID = 54;
			global::HxDataManager.LOAD_ChapterStar = 58;
			global::HxDataManager.LOAD_SkillConfig_ID = 59;
		}
		
	}
	
	
}
