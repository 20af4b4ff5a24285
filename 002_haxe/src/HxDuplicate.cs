/// <summary>
/// Runs the task scene for one tollgate. It picks a gate and difficulty, opens the window, builds
/// the points and their reward rows, and feeds points to the scene one at a time through
/// root.event_out. It also sends the first-pass and fight requests for a chosen point and applies
/// the replies. Incoming traffic arrives through event_in, UICreated and the D-prefixed handlers,
/// which all share currentGate, currentDiff, currentPoint, peopleList and rewardsList. The steps
/// must run in order: setSceneInfo fills rewardsIdArr, the WIN_Duplicate branch of UICreated builds
/// peopleList from it, and DataReady sets rewardsList before getTotalData reads it. A point gift is
/// held until checkPointGift opens its window, and the __hx_ methods let the Haxe runtime reach
/// fields and methods by name hash.
/// </summary>
public class HxDuplicate : haxe.lang.HxObject
{
	/// <summary>
	/// Builds the object without running __hx_ctor. __hx_createEmpty uses this path so the runtime
	/// can make a blank instance.
	/// </summary>
	public HxDuplicate(haxe.lang.EmptyObject empty)
	{
	}
	
	/// <summary>
	/// Normal construction path. __hx_ctor has no body, so every field keeps its default value
	/// until init runs.
	/// </summary>
	public HxDuplicate()
	{
		global::HxDuplicate.__hx_ctor(this);
	}
	
	public static void __hx_ctor(global::HxDuplicate __temp_me103)
	{
	}
	
	
	/// <summary>
	/// Shared instance handed out by instance(). It is public, so other code can replace or clear
	/// it; after it is cleared, the next instance() call makes a fresh object.
	/// </summary>
	public static global::HxDuplicate m_instance;
	
	/// <summary>
	/// Creates the object on the first call, when m_instance is null, and returns that same object
	/// afterwards. init is not called here, so sceneObj, giftList and the other fields stay unset
	/// until someone calls init.
	/// </summary>
	public static global::HxDuplicate instance()
	{
		if (global::HxDuplicate.m_instance == null)
		{
			global::HxDuplicate.m_instance = new global::HxDuplicate();
		}
		return global::HxDuplicate.m_instance;
	}
	
	
	public static object __hx_createEmpty()
	{
		return new global::HxDuplicate(global::haxe.lang.EmptyObject.EMPTY);
	}
	
	
	/// <summary>
	/// Ignores arr and runs the ordinary constructor, so any constructor arguments passed through
	/// the runtime have no effect.
	/// </summary>
	public static object __hx_create(global::Array arr)
	{
		return new global::HxDuplicate();
	}
	
	
	/// <summary>
	/// Static, so every instance shares it. It records whether checkTollgateReward has turned the
	/// level-reward menu button flash on, so that MenuButtonFlash is only called when that state
	/// changes.
	/// </summary>
	public static bool isSetFlash;
	
	/// <summary>
	/// Built by DpointGift from a point-gift reply. When the gift window reports Done it is settled
	/// with Deal(0) and set back to null.
	/// </summary>
	public global::HxRewardsResult reward;
	
	/// <summary>
	/// Set by DpointGift and cleared by checkPointGift before the window opens, so each stored gift
	/// opens the window at most once.
	/// </summary>
	public bool hasPointGift;
	
	/// <summary>
	/// Takes the HxLoading.Common registration, then asks HxCreate for a window. The setting
	/// carries this instance and WinId WIN_PointGift, the value UICreated later tests to choose its
	/// gift branch; that branch releases the Common registration again.
	/// </summary>
	public virtual void pointGiftOpen()
	{
		global::HxLoading.Register(global::HxLoading.Common, default(haxe.lang.Null<bool>));
		object createSetting = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_PointGift}));
		global::HxCreate.Create(createSetting, default(haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Callback for a newly created window, chosen by the WinId field of Mark. Any other WinId does
	/// nothing.
	/// </summary>
	public virtual void UICreated(object Mark)
	{
		// For the tollgate window, peopleList is built first because setPeopleList also appends
		// every point's reward ids to rewardsIdArr, which is the list then handed to
		// loadRewardsByIds.
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(Mark, "WinId", 1570215671, true), global::HxWinIds.WIN_Duplicate))
		{
			this.setPeopleList();
			global::HxDataManager.instance().loadRewardsByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"Duplicate"}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_RewardByIds})), this.rewardsIdArr);
		}
		else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(Mark, "WinId", 1570215671, true), global::HxWinIds.WIN_PointGift))
		{
			// Turns giftList into display entries, one per gift in the same order. This keeps the
			// index sent back by the gift window's ClickPic event lined up with giftList.
			object param = new global::Array<object>(new object[]{});
			object temp;
			string sampleId;
			int iterator = 0;
			int count = (int) global::haxe.lang.Runtime.getField_f(this.giftList, "length", 520590566, true);
			while (iterator < count)
			{
				int i = iterator++;
				// Default entry. A gift that is neither currency nor item is still pushed as an
				// empty object, so later positions stay aligned.
				object gift_item = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				temp = this.giftList[i];
				// Currency gift: the label is a size tag and a gold colour tag followed by
				// content.alter. The entry's Type field is GIFT_Coin, and it carries a nested
				// object holding the numbers 1135 and 82.
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(temp, "type", 1292432058, true), global::HxRewardType.TYPE_CURRENCY))
				{
					string content_name = global::Std.@string(global::haxe.lang.Runtime.concat("<s:0.05><c:ffd700>", global::Std.@string(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(temp, "content", 427265337, true), "alter", 563719638, true))));
					gift_item = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{869834347, 1505567792}), new global::Array<object>(new object[]{content_name, new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{88, 89}), new global::Array<double>(new double[]{1135d, 82d}))}), new global::Array<int>(new int[]{937565914}), new global::Array<double>(new double[]{global::HxRewardType.GIFT_Coin}));
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(temp, "type", 1292432058, true), global::HxRewardType.TYPE_ITEM))
				{
					// Item gift: the sample id is looked up as goods. The label is a size tag, the
					// colour for the goods' quality and the goods name; the entry carries
					// getPoint's result and Type GIFT_Bag.
					sampleId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(temp, "content", 427265337, true), "sampleId", 1287814821, true));
					object goods = global::Hx_Goods_GoodsParser.GetGoods(sampleId);
					string content_name1 = global::Std.@string(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<s:0.05>", global::HxConstant.getLabelColorbyIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(goods, "getQuality", 330140361, null)))), global::Std.@string(global::haxe.lang.Runtime.callField(goods, "getName", 461513217, null))));
					object temp_t = global::haxe.lang.Runtime.callField(goods, "getPoint", 644269018, null);
					gift_item = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{869834347, 1505567792}), new global::Array<object>(new object[]{content_name1, temp_t}), new global::Array<int>(new int[]{937565914}), new global::Array<double>(new double[]{global::HxRewardType.GIFT_Bag}));
				}
				
				// Pushed in both branches and in the default case, so param always has the same
				// length as giftList.
				global::haxe.lang.Runtime.callField(param, "push", 1247875546, new global::Array<object>(new object[]{gift_item}));
			}
			
			// Releases the registration taken in pointGiftOpen. The built list is then sent with
			// Init before Show, which has no payload, so the window holds its entries before it is
			// shown.
			global::HxLoading.Release(global::HxLoading.Common, default(haxe.lang.Null<bool>));
			this.pointGiftOut(1, param);
			this.pointGiftOut(2, null);
		}
	}
	
	
	/// <summary>
	/// Sends an event from HxPointGift to the GameMenu node through root.event_out. Mark 1 sends
	/// param with thing name Init, mark 2 sends param with Show, and any other mark sends nothing.
	/// </summary>
	public virtual void pointGiftOut(int mark, object param)
	{
		switch (mark)
		{
			case 1:
			{
				// The five values fill EventFrom, EventNode, a fixed click value, EventParam and
				// EventThingsName, the same field hashes event_in reads on incoming events.
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxPointGift", "GameMenu", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 2:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxPointGift", "GameMenu", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
		}
	}
	
	
	/// <summary>
	/// The flag is cleared before pointGiftOpen runs, so later calls do nothing until DpointGift
	/// stores another gift.
	/// </summary>
	public virtual void checkPointGift()
	{
		if (this.hasPointGift)
		{
			this.hasPointGift = false;
			this.pointGiftOpen();
		}
	}
	
	
	/// <summary>
	/// Entry point for scene and window events. It routes on EventNode and EventFrom, then on
	/// EventThingsName; events from any other node or source pair are ignored.
	/// </summary>
	public virtual void event_in(object _v)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "MainTaskScence"))
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIDuplicate"))
			{
				object mark = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				// init_finish builds the scene for the flavour held in isDuplicate. Any other
				// value, such as -1, does nothing.
				if (global::haxe.lang.Runtime.eq(mark, "init_finish"))
				{
					if (this.isDuplicate == 0)
					{
						this.add_scence();
						// Starts from the last point. add_people sends peopleList[currentIndex]
						// and counts down, so points reach the scene in reverse order: with three
						// points, indices 2, 1 and 0 are sent, then the finish message.
						this.currentIndex = (int) global::haxe.lang.Runtime.getField_f(this.peopleList, "length", 520590566, true) - 1;
						this.add_people();
					}
					else if (this.isDuplicate == 1)
					{
						// For flavours 1 and 2, the scene type, picture and name in sceneObj are
						// overwritten here, so add_scence sends these values instead of whatever
						// sceneObj held before.
						global::haxe.lang.Runtime.setField(this.sceneObj, "ScenceType", 1330639957, 3);
						global::haxe.lang.Runtime.setField(this.sceneObj, "ScencePicture", 1850860035, "scene_P01");
						global::haxe.lang.Runtime.setField(this.sceneObj, "ScenceName", 1262908390, global::HxTEXT.OneString(342));
						this.add_scence();
						global::HxGangFight.instance().initGangFight();
					}
					else if (this.isDuplicate == 2)
					{
						global::haxe.lang.Runtime.setField(this.sceneObj, "ScenceType", 1330639957, 4);
						global::haxe.lang.Runtime.setField(this.sceneObj, "ScencePicture", 1850860035, "scene_P15");
						global::haxe.lang.Runtime.setField(this.sceneObj, "ScenceName", 1262908390, global::HxGhostlands.instance().getCurrentGateName());
						// The ghostlands index is reset before the scene is added, then
						// HxGhostlands runs its own add_people chain.
						global::HxGhostlands.instance().resetCurrentIndex();
						this.add_scence();
						global::HxGhostlands.instance().add_people();
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(mark, "add_finish"))
				{
					// Each add_finish acknowledgement from the scene triggers the next add_people.
					// Flavour 1 has no chain here.
					if (this.isDuplicate == 0)
					{
						this.add_people();
					}
					else if (this.isDuplicate == 2)
					{
						global::HxGhostlands.instance().add_people();
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(mark, "people"))
				{
					if (this.isDuplicate == 0)
					{
						// The scene reports the chosen point in EventParam. It becomes
						// currentPoint, and the lineup flow starts at the current difficulty with
						// the isBaiHuan flag defaulting to false.
						this.currentPoint = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
						this.DuplicateLineup(this.currentPoint, this.currentDiff, default(haxe.lang.Null<bool>));
					}
					else if (this.isDuplicate == 2)
					{
						global::HxGhostlands.instance().OpenLineupPanle(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(mark, "battle_finish"))
				{
					// The hero model is shown first, whatever the fight type.
					this.ShowHeroModel();
					if (global::HxStoryManager.fightType == 1 || global::HxStoryManager.fightType == 3)
					{
						bool isShowGuid = false;
						// Only DduplicateFight sets isRefreshPeople, after a win at a difficulty
						// not above the gate's pass status. The refresh below therefore runs once
						// per such win, and the flag is switched off at its end.
						if (this.isRefreshPeople)
						{
							int pass_index = 0;
							// Redraws the point list using the pass counts that analyze updated
							// when the fight reply arrived.
							global::HxWorldMap.instance().SelectGateOut(1, this.getTotalData());
							// If the gate's pass status is now above this difficulty's level, the
							// mopup config for this point and difficulty is loaded; on easy, the
							// world map also gets SelectGateOut(4).
							if (this.currentGate.getPassStatus() > global::HxTollgateType.getLevelByServer(this.currentDiff))
							{
								object data_get = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
								global::haxe.lang.Runtime.setField(data_get, "nodeId", 656559741, this.currentPoint);
								global::haxe.lang.Runtime.setField(data_get, "level", 1919096196, new global::Array<object>(new object[]{this.currentDiff}));
								global::HxDataManager.instance().loadMopupConfig(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_MopupConfig_ID})), new global::Array<object>(new object[]{data_get}));
								if (string.Equals(this.currentDiff, global::HxTollgateType.SERVER_PHASE_EASY))
								{
									global::HxWorldMap.instance().SelectGateOut(4, null);
								}
								
							}
							
							// pass_index is the difficulty's pass count minus one, the position of
							// the last passed point; e.g. hardPointPass 3 gives getPointIds()[2].
							// If currentDiff matches none of the three, pass_index stays 0.
							string diff = this.currentDiff;
							if (string.Equals(diff, global::HxTollgateType.SERVER_PHASE_EASY))
							{
								pass_index = this.currentGate.easyPointPass - 1;
								// On easy, a kill-monster story may play first. The gift and
								// hero-unlock checks run here only when no story is shown.
								isShowGuid = global::HxStoryManager.instance().checkStory(global::HxStoryManager.CONDITION_KILL_MONSTER);
								if (isShowGuid == false)
								{
									this.checkPointGift();
									this.checkUnlockHero();
								}
								
							}
							else if (string.Equals(diff, global::HxTollgateType.SERVER_PHASE_NORMAL))
							{
								pass_index = this.currentGate.normalPointPass - 1;
								// When the fought point is the last passed one, a story for the
								// end of a difficulty fight is loaded instead of running the gift
								// and unlock checks.
								if (string.Equals(this.currentPoint, global::haxe.lang.Runtime.toString(this.currentGate.getPointIds()[pass_index])))
								{
									global::HxDataManager.instance().loadStoryConfigByDiff(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"duplicateDiff"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), this.currentPoint, this.currentDiff, global::HxStoryManager.CONDITION_END_FIGHT_DIFF);
								}
								else
								{
									this.checkPointGift();
									this.checkUnlockHero();
								}
								
							}
							else if (string.Equals(diff, global::HxTollgateType.SERVER_PHASE_HARD))
							{
								pass_index = this.currentGate.hardPointPass - 1;
								if (string.Equals(this.currentPoint, global::haxe.lang.Runtime.toString(this.currentGate.getPointIds()[pass_index])))
								{
									global::HxDataManager.instance().loadStoryConfigByDiff(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"duplicateDiff"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), this.currentPoint, this.currentDiff, global::HxStoryManager.CONDITION_END_FIGHT_DIFF);
								}
								else
								{
									this.checkPointGift();
									this.checkUnlockHero();
								}
								
							}
							
							// fightType is only cleared inside this refresh branch. A type 1 or 3
							// finish without isRefreshPeople leaves it unchanged.
							global::HxStoryManager.fightType = 0;
							// checkNewMenu runs only when the fought point sits at pass_index, the
							// last passed position for the difficulty.
							if (string.Equals(this.currentPoint, global::haxe.lang.Runtime.toString(this.currentGate.getPointIds()[pass_index])))
							{
								global::HxMainMenu.instance().checkNewMenu(this.currentPoint, this.currentDiff);
							}
							
							this.isRefreshPeople = false;
						}
						
					}
					else if (global::HxStoryManager.fightType == 2 && global::HxFighter.getFightResult())
					{
						// A won type 2 fight only moves on when the current story's
						// conditionParams is hero1108. In that case its nextId story is loaded,
						// the hero-legend condition is checked and fightType is reset.
						object data = global::HxStoryManager.instance().getCurrentStory();
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(data, "conditionParams", 2098659137, true), "hero1108"))
						{
							string next_id = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(data, "nextId", 1919166382, true));
							global::HxDataManager.instance().loadStoryConfigById(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"next"}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_StoryConfig_ID})), next_id);
							global::HxStoryManager.instance().checkStory(global::HxStoryManager.CONDITION_HERO_LEGEND_FIGHT_COMPENT);
							global::HxStoryManager.fightType = 0;
						}
						
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(mark, "checkUnlockHero"))
				{
					// Lets the scene request the unlock check again, for example after a level-up
					// display kept checkUnlockHero from using rewardHeroData.
					this.checkUnlockHero();
				}
				
			}
			
		}
		else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "GameMenu") && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIPointGift"))
		{
			object thingsName = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
			if (global::haxe.lang.Runtime.eq(thingsName, "Done"))
			{
				// Settles the stored reward with 0, then drops both the gift list and the reward
				// object.
				this.reward.Deal(new haxe.lang.Null<int>(0, true));
				this.giftList = new global::Array<object>(new object[]{});
				this.reward = null;
			}
			else if (global::haxe.lang.Runtime.eq(thingsName, "ClickPic"))
			{
				// The index in EventParam matches giftList because UICreated built one entry per
				// gift in order. Only item gifts open a goods tip.
				int index = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
				object reward_data = this.giftList[index];
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(reward_data, "type", 1292432058, true), global::HxRewardType.TYPE_ITEM))
				{
					object goods = global::Hx_Goods_GoodsParser.GetGoods(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(reward_data, "content", 427265337, true), "sampleId", 1287814821, true));
					global::HxDes.CreateTips(goods, default(haxe.lang.Null<int>), null);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Asks the scene, through root.event_out, to build itself from sceneObj. Every sender of this
	/// kind needs root to hold an object with an event_out method, and the shown code assigns root
	/// only through __hx_setField.
	/// </summary>
	public virtual void add_scence()
	{
		global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDuplicate", "MainTaskScence", "click", this.sceneObj, "add_scence"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
	}
	
	
	/// <summary>
	/// Sends five hero-point slots for the lineup. Every slot starts as Hx_Hero_HeroModel.EmptyUV,
	/// and the leading slots are overwritten with getHeroPoint of each lineup hero in order; e.g.
	/// two heroes fill slots 0 and 1 and leave slots 2 to 4 empty.
	/// </summary>
	public virtual void lineupHeroInfo()
	{
		global::Array heroList = global::Hx_Hero_HeroManager.instance().getLineUpHerosAll(default(haxe.lang.Null<bool>));
		object unAvailable = global::Hx_Hero_HeroModel.EmptyUV;
		global::Array hero_points = new global::Array<object>(new object[]{unAvailable, unAvailable, unAvailable, unAvailable, unAvailable});
		int iterator = 0;
		int count = (int) global::haxe.lang.Runtime.getField_f(heroList, "length", 520590566, true);
		while (iterator < count)
		{
			int i = iterator++;
			hero_points[i] = global::haxe.lang.Runtime.callField(heroList[i], "getHeroPoint", 305749632, null);
		}
		
		global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDuplicate", "MainTaskScence", "click", hero_points, "LineupHeroInfo"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
	}
	
	
	/// <summary>
	/// Sends ShowHeroModel to the GatherHero node from HxShowGatherHeroModel, with no payload.
	/// </summary>
	public virtual void ShowHeroModel()
	{
		global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxShowGatherHeroModel", "GatherHero", "click", null, "ShowHeroModel"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
	}
	
	
	/// <summary>
	/// One step of the point chain started by init_finish. While currentIndex is 0 or more it sends
	/// that point and counts down; once it is below 0 it tells the scene the chain has finished.
	/// </summary>
	public virtual void add_people()
	{
		if (this.currentIndex >= 0)
		{
			object people_info = this.peopleList[this.currentIndex];
			this.currentIndex--;
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDuplicate", "MainTaskScence", "click", people_info, "add_people_to_scence"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
		}
		else
		{
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDuplicate", "MainTaskScence", "click", null, "add_people_to_scence_finish"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			// The finishing branch releases the Common registration, sends the lineup hero points,
			// and calls BlackShopOut with 4.
			global::HxLoading.Release(global::HxLoading.Common, default(haxe.lang.Null<bool>));
			this.lineupHeroInfo();
			global::HxBlackShop.instance().BlackShopOut(new haxe.lang.Null<int>(4, true), null);
		}
	}
	
	
	/// <summary>
	/// Asks the scene to initialise. event_in acts on the init_finish event that comes back from
	/// UIDuplicate.
	/// </summary>
	public virtual void data_init()
	{
		global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDuplicate", "MainTaskScence", "click", null, "init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
	}
	
	
	/// <summary>
	/// Index of the next peopleList entry for add_people. It counts down to -1, which selects the
	/// finishing branch.
	/// </summary>
	public int currentIndex;
	
	/// <summary>
	/// Receives the battle report and the OpenDuplicate call in D_firstPass. The shown code assigns
	/// it only through __hx_setField.
	/// </summary>
	public global::HxAgainstInfo Control;
	
	/// <summary>
	/// Content array of the last point-gift reply. UICreated reads it to build entries, and
	/// ClickPic reads it by index.
	/// </summary>
	public global::Array giftList;
	
	/// <summary>
	/// One point record per point id of currentGate, in getPointIds order, built by setPeopleList.
	/// getData changes these records in place.
	/// </summary>
	public global::Array peopleList;
	
	/// <summary>
	/// Receiver of every outgoing scene and window event. Its event_out method is called
	/// dynamically, so only that method is required.
	/// </summary>
	public object root;
	
	/// <summary>
	/// Request object from the last firstPass call, carrying point and difficulty. D_firstPass adds
	/// playerName and ShowTips, then passes it to Control.OpenDuplicate.
	/// </summary>
	public object againsObj;
	
	/// <summary>
	/// Reward rows delivered by DataReady. getData and getTotalData look rows up by their id field.
	/// </summary>
	public global::Array rewardsList;
	
	/// <summary>
	/// Starts as currentGate.getRewardArr() in setSceneInfo. setPeopleList then appends each
	/// point's EASY, NORMAL and HARD ids.
	/// </summary>
	public global::Array<object> rewardsIdArr;
	
	/// <summary>
	/// Set by DuplicateLineup from its third argument. When true, the lineup skips story checks and
	/// DduplicateFight returns before recording gate progress.
	/// </summary>
	public bool isBaiHuan;
	
	/// <summary>
	/// Hero data stored by setRewardHero and consumed by checkUnlockHero. Null means nothing is
	/// pending.
	/// </summary>
	public object rewardHeroData;
	
	/// <summary>
	/// Scene flavour: -1 after init or CloseDuplicate, 0 after setSceneInfo, otherwise the value
	/// given to CreatMainScene. event_in branches on 0, 1 and 2.
	/// </summary>
	public int isDuplicate;
	
	/// <summary>
	/// Area of currentGate, set by setSceneInfo. It keys the chapter stars, the gang renown request
	/// and the world map chapter; init starts it at 1.
	/// </summary>
	public int currentAreaId;
	
	public bool isRefreshPeople;
	
	/// <summary>
	/// Scene description sent by add_scence. init creates it empty, and event_in fills it for
	/// flavours 1 and 2.
	/// </summary>
	public object sceneObj;
	
	/// <summary>
	/// Difficulty string that chooses rewards, text colour and the next point. Most code compares
	/// it with the HxTollgateType SERVER_PHASE constants; checkTollgateReward and getCurrentPoint
	/// compare it with EASY, NORMAL and HARD.
	/// </summary>
	public string currentDiff;
	
	/// <summary>
	/// Point id of the fight in progress. DuplicateLineup and the people event set it; the fight
	/// reply handlers read it.
	/// </summary>
	public string currentPoint;
	
	/// <summary>
	/// Tollgate whose points, pass counts and rewards are shown. Set by setSceneInfo or
	/// taskJumpDuplicate.
	/// </summary>
	public global::HxTollgate currentGate;
	
	/// <summary>
	/// Resets per-session state. It leaves currentGate, peopleList, rewardsList, rewardsIdArr and
	/// root untouched.
	/// </summary>
	public virtual void init()
	{
		this.sceneObj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		this.isRefreshPeople = false;
		global::HxDuplicate.isSetFlash = false;
		this.hasPointGift = false;
		this.currentAreaId = 1;
		this.giftList = new global::Array<object>(new object[]{});
		// -1 means no scene flavour, the same value CloseDuplicate uses.
		this.isDuplicate = -1;
		this.rewardHeroData = null;
	}
	
	
	public virtual void destory()
	{
	}
	
	
	/// <summary>
	/// Runtime setter for numeric values, keyed by field-name hash; other hashes fall through to
	/// the base class. The int fields are truncated by the cast, e.g. 2.9 stores 2.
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
				
				
				case 86016025:
				{
					return this.currentIndex = (int) value;
				}
				
				
				case 1100236299:
				{
					return global::haxe.lang.Runtime.toDouble(this.sceneObj = value);
				}
				
				
				case 313854433:
				{
					return this.currentAreaId = (int) value;
				}
				
				
				case 2140657729:
				{
					return this.isDuplicate = (int) value;
				}
				
				
				case 1265081811:
				{
					return global::haxe.lang.Runtime.toDouble(this.rewardHeroData = value);
				}
				
				
				case 1345533604:
				{
					return global::haxe.lang.Runtime.toDouble(this.againsObj = value);
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Runtime setter for any value, keyed by field-name hash. Each case converts or casts value to
	/// the field's type and returns what it stored; a value of the wrong type for a direct cast
	/// throws InvalidCastException, and unknown hashes go to the base class.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					return this.root = value;
				}
				
				
				case 1621501517:
				{
					return this.peopleList = (global::Array) value;
				}
				
				
				case 1460142190:
				{
					return this.giftList = (global::Array) value;
				}
				
				
				case 86016025:
				{
					return this.currentIndex = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 1725076285:
				{
					return this.Control = (global::HxAgainstInfo) value;
				}
				
				
				case 2096157412:
				{
					return this.currentGate = (global::HxTollgate) value;
				}
				
				
				case 228301143:
				{
					return this.currentPoint = global::haxe.lang.Runtime.toString(value);
				}
				
				
				case 2063283422:
				{
					return this.currentDiff = global::haxe.lang.Runtime.toString(value);
				}
				
				
				case 1100236299:
				{
					return this.sceneObj = value;
				}
				
				
				case 241236032:
				{
					return this.isRefreshPeople = (bool) value;
				}
				
				
				case 313854433:
				{
					return this.currentAreaId = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 2140657729:
				{
					return this.isDuplicate = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 1265081811:
				{
					return this.rewardHeroData = value;
				}
				
				
				case 1557615962:
				{
					return this.isBaiHuan = (bool) value;
				}
				
				
				case 1803861122:
				{
					// rewardsIdArr is typed Array<object>, so the incoming untyped Array goes
					// through cast<object>() before it is assigned.
					return this.rewardsIdArr = (global::Array<object>) ((global::Array) value).cast<object>();
				}
				
				
				case 1688342690:
				{
					return this.rewardsList = (global::Array) value;
				}
				
				
				case 1345533604:
				{
					return this.againsObj = value;
				}
				
				
				case 655895974:
				{
					return this.hasPointGift = (bool) value;
				}
				
				
				case 186260335:
				{
					return this.reward = (global::HxRewardsResult) value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Runtime getter keyed by field-name hash. Fields return their value, methods return a Closure
	/// bound to this instance with the method's name and hash, and unknown hashes go to the base
	/// class.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 612624596:
				{
					return new global::haxe.lang.Closure(this, "destory", 612624596);
				}
				
				
				case 1269755426:
				{
					return this.root;
				}
				
				
				case 1169898256:
				{
					return new global::haxe.lang.Closure(this, "init", 1169898256);
				}
				
				
				case 1621501517:
				{
					return this.peopleList;
				}
				
				
				case 1460142190:
				{
					return this.giftList;
				}
				
				
				case 86016025:
				{
					return this.currentIndex;
				}
				
				
				case 1725076285:
				{
					return this.Control;
				}
				
				
				case 2096157412:
				{
					return this.currentGate;
				}
				
				
				case 228301143:
				{
					return this.currentPoint;
				}
				
				
				case 2063283422:
				{
					return this.currentDiff;
				}
				
				
				case 1100236299:
				{
					return this.sceneObj;
				}
				
				
				case 241236032:
				{
					return this.isRefreshPeople;
				}
				
				
				case 313854433:
				{
					return this.currentAreaId;
				}
				
				
				case 2140657729:
				{
					return this.isDuplicate;
				}
				
				
				case 730753157:
				{
					return new global::haxe.lang.Closure(this, "data_init", 730753157);
				}
				
				
				case 1104486381:
				{
					return new global::haxe.lang.Closure(this, "add_people", 1104486381);
				}
				
				
				case 12158066:
				{
					return new global::haxe.lang.Closure(this, "ShowHeroModel", 12158066);
				}
				
				
				case 765503479:
				{
					return new global::haxe.lang.Closure(this, "lineupHeroInfo", 765503479);
				}
				
				
				case 1199332729:
				{
					return new global::haxe.lang.Closure(this, "add_scence", 1199332729);
				}
				
				
				case 1088435754:
				{
					return new global::haxe.lang.Closure(this, "event_in", 1088435754);
				}
				
				
				case 8205944:
				{
					return new global::haxe.lang.Closure(this, "checkPointGift", 8205944);
				}
				
				
				case 487033870:
				{
					return new global::haxe.lang.Closure(this, "pointGiftOut", 487033870);
				}
				
				
				case 944129524:
				{
					return new global::haxe.lang.Closure(this, "UICreated", 944129524);
				}
				
				
				case 1234118730:
				{
					return new global::haxe.lang.Closure(this, "pointGiftOpen", 1234118730);
				}
				
				
				case 501771242:
				{
					return new global::haxe.lang.Closure(this, "CreatMainScene", 501771242);
				}
				
				
				case 1738753048:
				{
					return new global::haxe.lang.Closure(this, "getScenesId", 1738753048);
				}
				
				
				case 327735352:
				{
					return new global::haxe.lang.Closure(this, "taskJumpDuplicate", 327735352);
				}
				
				
				case 814083853:
				{
					return new global::haxe.lang.Closure(this, "getCurrentPoint", 814083853);
				}
				
				
				case 1724368595:
				{
					return new global::haxe.lang.Closure(this, "CloseDuplicate", 1724368595);
				}
				
				
				case 156049350:
				{
					return new global::haxe.lang.Closure(this, "checkUnlockHero", 156049350);
				}
				
				
				case 2072235837:
				{
					return new global::haxe.lang.Closure(this, "checkTollgateReward", 2072235837);
				}
				
				
				case 748331339:
				{
					return new global::haxe.lang.Closure(this, "setRewardHero", 748331339);
				}
				
				
				case 1796825020:
				{
					return new global::haxe.lang.Closure(this, "getIsNotRewardHero", 1796825020);
				}
				
				
				case 1265081811:
				{
					return this.rewardHeroData;
				}
				
				
				case 1557615962:
				{
					return this.isBaiHuan;
				}
				
				
				case 1720597274:
				{
					return new global::haxe.lang.Closure(this, "DuplicateLineup", 1720597274);
				}
				
				
				case 547558099:
				{
					return new global::haxe.lang.Closure(this, "getRenameByAreaId", 547558099);
				}
				
				
				case 1082823640:
				{
					return new global::haxe.lang.Closure(this, "setSceneInfo", 1082823640);
				}
				
				
				case 1477107769:
				{
					return new global::haxe.lang.Closure(this, "SwitchDiff", 1477107769);
				}
				
				
				case 1853138072:
				{
					return new global::haxe.lang.Closure(this, "getTotalData", 1853138072);
				}
				
				
				case 350619104:
				{
					return new global::haxe.lang.Closure(this, "getData", 350619104);
				}
				
				
				case 35546255:
				{
					return new global::haxe.lang.Closure(this, "setPeopleList", 35546255);
				}
				
				
				case 1803861122:
				{
					return this.rewardsIdArr;
				}
				
				
				case 1688342690:
				{
					return this.rewardsList;
				}
				
				
				case 1316815289:
				{
					return new global::haxe.lang.Closure(this, "DataReady", 1316815289);
				}
				
				
				case 1345533604:
				{
					return this.againsObj;
				}
				
				
				case 18899233:
				{
					return new global::haxe.lang.Closure(this, "firstPass", 18899233);
				}
				
				
				case 399989286:
				{
					return new global::haxe.lang.Closure(this, "D_firstPass", 399989286);
				}
				
				
				case 655895974:
				{
					return this.hasPointGift;
				}
				
				
				case 186260335:
				{
					return this.reward;
				}
				
				
				case 764288924:
				{
					return new global::haxe.lang.Closure(this, "DpointGift", 764288924);
				}
				
				
				case 2043604037:
				{
					return new global::haxe.lang.Closure(this, "duplicateFight", 2043604037);
				}
				
				
				case 212163465:
				{
					return new global::haxe.lang.Closure(this, "DduplicateFight", 212163465);
				}
				
				
				case 1291438162:
				{
					return new global::haxe.lang.Closure(this, "test", 1291438162);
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
				
				
				case 86016025:
				{
					return this.currentIndex;
				}
				
				
				case 1100236299:
				{
					return global::haxe.lang.Runtime.toDouble(this.sceneObj);
				}
				
				
				case 313854433:
				{
					return this.currentAreaId;
				}
				
				
				case 2140657729:
				{
					return this.isDuplicate;
				}
				
				
				case 1265081811:
				{
					return global::haxe.lang.Runtime.toDouble(this.rewardHeroData);
				}
				
				
				case 1345533604:
				{
					return global::haxe.lang.Runtime.toDouble(this.againsObj);
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Runtime call by method hash. Arguments are taken from dynargs by position and converted with
	/// the runtime helpers. Methods that return a value return it directly; every other handled
	/// method ends at the shared null return, and unknown hashes go to the base class.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs)
	{
		unchecked
		{
			switch (hash)
			{
				case 612624596:
				{
					this.destory();
					break;
				}
				
				
				case 1169898256:
				{
					this.init();
					break;
				}
				
				
				case 730753157:
				{
					this.data_init();
					break;
				}
				
				
				case 1104486381:
				{
					this.add_people();
					break;
				}
				
				
				case 12158066:
				{
					this.ShowHeroModel();
					break;
				}
				
				
				case 765503479:
				{
					this.lineupHeroInfo();
					break;
				}
				
				
				case 1199332729:
				{
					this.add_scence();
					break;
				}
				
				
				case 1088435754:
				{
					this.event_in(dynargs[0]);
					break;
				}
				
				
				case 8205944:
				{
					this.checkPointGift();
					break;
				}
				
				
				case 487033870:
				{
					this.pointGiftOut(global::haxe.lang.Runtime.toInt(dynargs[0]), dynargs[1]);
					break;
				}
				
				
				case 944129524:
				{
					this.UICreated(dynargs[0]);
					break;
				}
				
				
				case 1234118730:
				{
					this.pointGiftOpen();
					break;
				}
				
				
				case 501771242:
				{
					// Optional int arguments are wrapped with Null.ofDynamic, so a null in dynargs
					// reaches CreatMainScene as no value, which closes the scene.
					this.CreatMainScene(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]));
					break;
				}
				
				
				case 1738753048:
				{
					return this.getScenesId();
				}
				
				
				case 327735352:
				{
					this.taskJumpDuplicate(dynargs[0]);
					break;
				}
				
				
				case 814083853:
				{
					return this.getCurrentPoint(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1724368595:
				{
					this.CloseDuplicate();
					break;
				}
				
				
				case 156049350:
				{
					this.checkUnlockHero();
					break;
				}
				
				
				case 2072235837:
				{
					this.checkTollgateReward(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]));
					break;
				}
				
				
				case 748331339:
				{
					this.setRewardHero(dynargs[0]);
					break;
				}
				
				
				case 1796825020:
				{
					return this.getIsNotRewardHero();
				}
				
				
				case 1720597274:
				{
					// A null third argument becomes no value, which DuplicateLineup treats as
					// false.
					this.DuplicateLineup(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[2]));
					break;
				}
				
				
				case 547558099:
				{
					this.getRenameByAreaId();
					break;
				}
				
				
				case 1082823640:
				{
					this.setSceneInfo(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
					break;
				}
				
				
				case 1477107769:
				{
					this.SwitchDiff(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 1853138072:
				{
					return this.getTotalData();
				}
				
				
				case 350619104:
				{
					return this.getData(global::haxe.lang.Runtime.toInt(dynargs[0]));
				}
				
				
				case 35546255:
				{
					this.setPeopleList();
					break;
				}
				
				
				case 1316815289:
				{
					this.DataReady(dynargs[0]);
					break;
				}
				
				
				case 18899233:
				{
					this.firstPass(dynargs[0]);
					break;
				}
				
				
				case 399989286:
				{
					this.D_firstPass(dynargs[0]);
					break;
				}
				
				
				case 764288924:
				{
					this.DpointGift(dynargs[0]);
					break;
				}
				
				
				case 2043604037:
				{
					this.duplicateFight(dynargs[0]);
					break;
				}
				
				
				case 212163465:
				{
					this.DduplicateFight(dynargs[0]);
					break;
				}
				
				
				case 1291438162:
				{
					this.test();
					break;
				}
				
				
				case 258532363:
				{
					this.FightEnd(dynargs[0], global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
		return null;
	}
	
	
	/// <summary>
	/// Adds this class's instance field names to baseArr, then lets the base class add its own.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		baseArr.push("root");
		baseArr.push("peopleList");
		baseArr.push("giftList");
		baseArr.push("currentIndex");
		baseArr.push("Control");
		baseArr.push("currentGate");
		baseArr.push("currentPoint");
		baseArr.push("currentDiff");
		baseArr.push("sceneObj");
		baseArr.push("isRefreshPeople");
		baseArr.push("currentAreaId");
		baseArr.push("isDuplicate");
		baseArr.push("rewardHeroData");
		baseArr.push("isBaiHuan");
		baseArr.push("rewardsIdArr");
		baseArr.push("rewardsList");
		baseArr.push("againsObj");
		baseArr.push("hasPointGift");
		baseArr.push("reward");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
	
	/// <summary>
	/// Plays HxFighter.FightReport in scene 2 with this instance registered and no setting.
	/// FightEnd releases the registration.
	/// </summary>
	public virtual void test()
	{
		global::HxFighter.sceneId = 2;
		global::HxFighter.SetReport(global::HxFighter.FightReport, null, default(haxe.lang.Null<int>));
		global::HxFighter.Register(this, null);
		global::HxFighter.Start();
	}
	
	
	/// <summary>
	/// The type argument is not read; the method only releases this instance from HxFighter.
	/// </summary>
	public virtual void FightEnd(object _v, haxe.lang.Null<int> __temp_type99)
	{
		global::HxFighter.Release(this);
	}
	
	
	/// <summary>
	/// Handles the duplicate-fight reply. Code 0 plays the fight and applies its results, the
	/// listed negative codes show a matching notice, and any other code shows a general notice.
	/// </summary>
	public virtual void DduplicateFight(object msg)
	{
		// Any nonzero code releases the fight registration taken by duplicateFight. The success
		// path does not release it here.
		if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), 0))
		{
			global::HxLoading.ReleaseFight(null);
		}
		
		object code = global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true);
		if (global::haxe.lang.Runtime.eq(code, 0))
		{
			object progressVO = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "progressVO", 546981926, true);
			global::HxFighter.sceneId = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "scene", 2027018572, true));
			// The report is set before getFightResult is read, so the result reflects this reply's
			// battle.
			global::HxFighter.SetReport(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(progressVO, "battleReport", 2064199692, true)), global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "rewardsResult", 1984689697, true), default(haxe.lang.Null<int>));
			bool fightResult = global::HxFighter.getFightResult();
			// The registration setting carries the fight result together with this fight's
			// currentPoint and currentDiff.
			object createSetting = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1025039613, 1437459831, 1596837054}), new global::Array<object>(new object[]{fightResult, this.currentPoint, this.currentDiff}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::HxFighter.Register(this, createSetting);
			global::HxFighter.Start();
			if (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "first_award", 1422240398, true) != null)
			{
				// Only a chapterstar that has a stars field replaces the star count and star
				// rewards stored for currentAreaId.
				object chapterstar = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "first_award", 1422240398, true), "chapterstar", 295578079, true);
				if (global::Reflect.hasField(chapterstar, "stars"))
				{
					global::HxTollgateManager.instance().chapterStars[this.currentAreaId] = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(chapterstar, "stars", 67859553, true));
					global::HxTollgateManager.instance().chapterStarsRewards[this.currentAreaId] = global::haxe.lang.Runtime.getField(chapterstar, "rewards", 733865508, true);
				}
				
			}
			
			// The HP deduction from progressVO is applied on both a win and a loss.
			global::HxRoleUser.instance().sethpPack(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(progressVO, "deductHp", 1527170667, true)));
			if (global::HxFighter.getFightResult())
			{
				// A win spends the point's cost from the pvp token count; e.g. 20 tokens and a
				// cost of 5 leave 15.
				int cost_pvptoken = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::HxDataManager.instance().getPointSO(this.currentPoint), "cost", 1103412813, true));
				global::HxRoleUser.instance().setpvpToken(global::HxRoleUser.instance().getpvpToken() - cost_pvptoken);
				global::HxNewGuideView.instance().saveGuideNode();
			}
			
			global::HxSystemConfigure.instance().refreshUserInfo(default(haxe.lang.Null<int>));
			// isBaiHuan fights stop here. Stats and user info are updated, but gate progress and
			// isRefreshPeople are not.
			if (this.isBaiHuan)
			{
				return ;
			}
			
			// Progress is recorded only for a win at a difficulty whose level is not above the
			// pass status. If this is the furthest tollgate and its status is now beyond easy, the
			// next tollgate is added and the world map chapter moves to the max stage.
			if (global::HxTollgateType.getLevelByServer(this.currentDiff) >= this.currentGate.getPassStatus() && global::HxFighter.getFightResult())
			{
				this.isRefreshPeople = true;
				this.currentGate.analyze((global::Array<object>) ((global::Array) global::haxe.lang.Runtime.getField(progressVO, "awards", 230789814, true)).cast<object>(), (global::Array<object>) ((global::Array) global::haxe.lang.Runtime.getField(progressVO, "difficulties", 39765849, true)).cast<object>());
				if (this.currentGate.index() == global::HxTollgateManager.instance().getMaxTollgateIndex() && this.currentGate.getPassStatus() > global::HxTollgateType.LEVEL_EASY)
				{
					global::HxTollgateManager.instance().addNewTollgate(this.currentGate);
					global::HxWorldMap.instance().chapter = global::HxTollgateManager.instance().GetMaxStageIndex();
				}
				
			}
			
		}
		else if (global::haxe.lang.Runtime.eq(code, -12))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(343), null);
		}
		else if (global::haxe.lang.Runtime.eq(code, -11))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(344), null);
		}
		else if (global::haxe.lang.Runtime.eq(code, -4))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(345), null);
		}
		else if (global::haxe.lang.Runtime.eq(code, -7))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(346), null);
		}
		else if (global::haxe.lang.Runtime.eq(code, -10))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(347), null);
		}
		else if (global::haxe.lang.Runtime.eq(code, -1))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(348), null);
		}
		else if (global::haxe.lang.Runtime.eq(code, -2))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(349), null);
		}
		else if (global::haxe.lang.Runtime.eq(code, -3))
		{
			// For -3, the point's unlock level replaces LLLL in text 350.
			int unlock_hero_level = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::HxDataManager.instance().getPointSO(this.currentPoint), "unlock", 1703715524, true));
			string content = global::HxTEXT.OneString(350).Replace("LLLL", global::Std.@string(unlock_hero_level));
			global::HxMessageManager.Notice(content, null);
		}
		else
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(351), null);
		}
	}
	
	
	/// <summary>
	/// Sends the fight request. Difficulty and point from obj become quoted JSON strings, while the
	/// lineup string goes in unquoted as the loc value:
	/// {"difficulty":"X","node":"Y","loc":&lt;lineup&gt;}. The fight registration is taken after
	/// sending.
	/// </summary>
	public virtual void duplicateFight(object obj)
	{
		global::HxMessage message = new global::HxMessage();
		message.code = global::HxMessageCode.U_ATTACK_MONSTER_DUPLICATE;
		message.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"difficulty\":\"", global::Std.@string(global::haxe.lang.Runtime.getField(obj, "difficulty", 1200508475, true))), "\",\"node\":\""), global::Std.@string(global::haxe.lang.Runtime.getField(obj, "point", 1183822928, true))), "\",\"loc\":"), global::HxLineupControl.instance().getLineupStr()), "}");
		global::HxMessageManager.instance().sendMessage(message.gcontent(), default(haxe.lang.Null<bool>));
		global::HxLoading.RegisterFight(null);
	}
	
	
	public virtual void DpointGift(object _v)
	{
		// Keeps the reply for later. giftList is the content array, reward wraps the whole reply,
		// and hasPointGift lets checkPointGift open the window.
		this.giftList = (global::Array) global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		this.reward = new global::HxRewardsResult();
		this.reward.setRewards(_v);
		this.hasPointGift = true;
	}
	
	
	/// <summary>
	/// Handles the first-pass reply for the request stored in againsObj. The LineUp registration
	/// taken by firstPass is released first.
	/// </summary>
	public virtual void D_firstPass(object _v)
	{
		global::HxLoading.Release(global::HxLoading.LineUp, default(haxe.lang.Null<bool>));
		// Code 0 supplies the scene id, player name and battle report. Code -1 and any other code
		// leave playerName as the empty string firstPass set.
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
		{
			global::HxFighter.sceneId = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "scene", 2027018572, true));
			global::haxe.lang.Runtime.setField(this.againsObj, "playerName", 734088780, global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "playName", 957535839, true));
			this.Control.setBattleReport(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "report", 109329588, true));
		}
		else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), -1))
		{
			global::haxe.lang.Runtime.setField(this.againsObj, "playerName", 734088780, "");
		}
		
		// ShowTips stays false except for point jiedian:901 on easy while the gate's easy pass
		// count is 0.
		global::haxe.lang.Runtime.setField(this.againsObj, "ShowTips", 238374517, false);
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.againsObj, "point", 1183822928, true), "jiedian:901") && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.againsObj, "difficulty", 1200508475, true), global::HxTollgateType.SERVER_PHASE_EASY) && this.currentGate.easyPointPass == 0)
		{
			global::haxe.lang.Runtime.setField(this.againsObj, "ShowTips", 238374517, true);
		}
		
		this.Control.OpenDuplicate(this.againsObj);
	}
	
	
	/// <summary>
	/// Takes the LineUp registration and keeps obj as againsObj with an empty playerName. It then
	/// sends the point as id plus the difficulty as a JSON string.
	/// </summary>
	public virtual void firstPass(object obj)
	{
		global::HxLoading.Register(global::HxLoading.LineUp, default(haxe.lang.Null<bool>));
		this.againsObj = obj;
		global::haxe.lang.Runtime.setField(this.againsObj, "playerName", 734088780, "");
		global::HxMessage message = new global::HxMessage();
		message.code = global::HxMessageCode.U_TOLLGATE_FIRST_PASS;
		message.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"id\":\"", global::Std.@string(global::haxe.lang.Runtime.getField(obj, "point", 1183822928, true))), "\",\"difficulty\":\""), global::Std.@string(global::haxe.lang.Runtime.getField(obj, "difficulty", 1200508475, true))), "\"}");
		global::HxMessageManager.instance().sendMessage(message.gcontent(), default(haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Stores the reward rows that getData and getTotalData look up. It then sends the gate data
	/// with SelectGateOut 1, followed by SelectGateOut 2.
	/// </summary>
	public virtual void DataReady(object _v)
	{
		this.rewardsList = (global::Array) global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
		global::HxWorldMap.instance().SelectGateOut(1, this.getTotalData());
		global::HxWorldMap.instance().SelectGateOut(2, null);
	}
	
	
	public virtual void setPeopleList()
	{
		// Rebuilds peopleList from currentGate's point ids, in order. rewardsIdArr is not reset,
		// so each call appends that gate's ids to it again.
		this.peopleList = new global::Array<object>(new object[]{});
		object point_people;
		global::Array<object> temp = this.currentGate.getPointIds();
		int iterator = 0;
		int count = temp.length;
		while (iterator < count)
		{
			int i = iterator++;
			point_people = global::HxDataManager.instance().getPointSO(global::haxe.lang.Runtime.toString(temp[i]));
			// The rewards JSON is parsed onto the record itself as rewardIds, where getData reads
			// it by difficulty name.
			global::haxe.lang.Runtime.setField(point_people, "rewardIds", 58667017, global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(point_people, "rewards", 733865508, true))));
			global::haxe.lang.Runtime.callField(this.peopleList, "push", 1247875546, new global::Array<object>(new object[]{point_people}));
			this.rewardsIdArr.push(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(point_people, "rewardIds", 58667017, true), "EASY", 768431106, true));
			this.rewardsIdArr.push(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(point_people, "rewardIds", 58667017, true), "NORMAL", 1659641383, true));
			this.rewardsIdArr.push(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(point_people, "rewardIds", 58667017, true), "HARD", 801699563, true));
		}
	}
	
	
	/// <summary>
	/// Fills a point record's display fields for currentDiff and returns that same record.
	/// </summary>
	public virtual object getData(int index)
	{
		object point_people = this.peopleList[index];
		global::Array dropArr = new global::Array<object>(new object[]{});
		// IsNewly is reset here so that only the entry getTotalData marks afterwards carries true.
		global::haxe.lang.Runtime.setField(point_people, "IsNewly", 50844291, false);
		global::haxe.lang.Runtime.setField(point_people, "EnemyName", 1257329811, global::haxe.lang.Runtime.concat(global::HxTollgateType.getColorByDiff(this.currentDiff), global::Std.@string(global::haxe.lang.Runtime.getField(point_people, "name", 1224700491, true))));
		global::haxe.lang.Runtime.setField(point_people, "Exp", 3458173, "");
		global::haxe.lang.Runtime.setField(point_people, "Money", 529345056, "");
		// The reward row is the one whose id equals the record's rewardIds entry named by
		// currentDiff. When no row matches, Drop stays empty and Exp and Money stay "".
		int temp_index = global::HxArraySort.GetArrayIndex(this.rewardsList, global::Reflect.field(global::haxe.lang.Runtime.getField(point_people, "rewardIds", 58667017, true), this.currentDiff), "id");
		if (temp_index != -1)
		{
			object data = this.rewardsList[temp_index];
			global::Array drop_arr;
			// Random drops are listed only when dropIcon is 1. Each drop code is turned into an
			// item record.
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(point_people, "dropIcon", 1800245064, true), 1))
			{
				drop_arr = (global::Array) global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(data, "randoms", 1705943312, true)));
				int iterator1 = 0;
				int count1 = (int) global::haxe.lang.Runtime.getField_f(drop_arr, "length", 520590566, true);
				while (iterator1 < count1)
				{
					int i1 = iterator1++;
					object drop_goods = global::HxDataManager.instance().getItemSO(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(drop_arr[i1], "code", 1103409453, true)));
					global::haxe.lang.Runtime.callField(dropArr, "push", 1247875546, new global::Array<object>(new object[]{drop_goods}));
				}
				
			}
			
			// Fixed rewards set the Money or Exp text as a coloured label followed by the amount.
			// If several rewards share a type, the last one wins.
			drop_arr = (global::Array) global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(data, "fixed", 10615156, true)));
			int iterator2 = 0;
			int count2 = (int) global::haxe.lang.Runtime.getField_f(drop_arr, "length", 520590566, true);
			while (iterator2 < count2)
			{
				int i2 = iterator2++;
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(drop_arr[i2], "type", 1292432058, true), global::HxRewardType.TYPE_CURRENCY))
				{
					global::haxe.lang.Runtime.setField(point_people, "Money", 529345056, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[ffff00]", global::HxTEXT.OneString(43)), "：[00ff00]"), global::Std.@string(global::haxe.lang.Runtime.getField(drop_arr[i2], "amount", 1426264536, true))));
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(drop_arr[i2], "type", 1292432058, true), global::HxRewardType.TYPE_EXP))
				{
					global::haxe.lang.Runtime.setField(point_people, "Exp", 3458173, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[ffff00]", global::HxTEXT.OneString(46)), "：[00ff00]"), global::Std.@string(global::haxe.lang.Runtime.getField(drop_arr[i2], "amount", 1426264536, true))));
				}
				
			}
			
		}
		
		global::haxe.lang.Runtime.setField(point_people, "Drop", 759784527, dropArr);
		return point_people;
	}
	
	
	/// <summary>
	/// Builds the stage data for the world map: stage info, the selected difficulty's rewards and
	/// the visible points.
	/// </summary>
	public virtual object getTotalData()
	{
		int next_index = 0;
		bool IsNext = false;
		global::Array total_data = new global::Array<object>(new object[]{});
		int passState = this.currentGate.getPassStatus();
		string name = this.currentGate.getName();
		object background = this.currentGate.getTollgateBg();
		// Difficult holds the level of the gate's own difficulty. PassState copies it when the
		// gate is fully passed and is passState - 1 otherwise, e.g. a pass status of 2 gives 1.
		int Index = global::HxTollgateType.getLevelByServer(this.currentGate.getDifficulty());
		object select_stageData_obj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{170821350, 436480672, 1262908390, 1596837054}), new global::Array<object>(new object[]{this.currentGate.stageId, background, name, this.currentDiff}), new global::Array<int>(new int[]{245432414}), new global::Array<double>(new double[]{Index}));
		global::haxe.lang.Runtime.setField(select_stageData_obj, "PassState", 1475726176, passState == global::HxTollgateType.LEVEL_PASS ? global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(select_stageData_obj, "Difficult", 245432414, true)) : passState - 1);
		// The selected difficulty's level minus one indexes getRewardArr(); e.g. level 1 uses
		// entry 0. That entry's row in rewardsList supplies the fixed rewards.
		int select_index = global::HxTollgateType.getLevelByServer(this.currentDiff) - 1;
		global::haxe.lang.Runtime.setField(select_stageData_obj, "SelectIndex", 2075276886, select_index);
		string select_diff_rewardKey = global::haxe.lang.Runtime.toString(this.currentGate.getRewardArr()[select_index]);
		int select_diff_index = global::HxArraySort.GetArrayIndex(this.rewardsList, select_diff_rewardKey, "id");
		global::Array select_drop_arr = (global::Array) global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.rewardsList[select_diff_index], "fixed", 10615156, true)));
		global::Array select_drop_arr1 = new global::Array<object>(new object[]{});
		object select_drop_data;
		int iterator = 0;
		int count = (int) global::haxe.lang.Runtime.getField_f(select_drop_arr, "length", 520590566, true);
		while (iterator < count)
		{
			int i = iterator++;
			// Heroes are unshifted and items pushed, so heroes come first, in reverse order of
			// appearance. For example item A, hero B, hero C becomes C, B, A.
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(select_drop_arr[i], "type", 1292432058, true), global::HxRewardType.TYPE_HERO))
			{
				select_drop_data = global::HxDataManager.instance().getHeroSO(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(select_drop_arr[i], "code", 1103409453, true)));
				int temp_career = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(select_drop_data, "career", 987384958, true));
				// Profession is the career type name at the hero's career index in
				// Hx_Hero_HeroManager.m_carrerType.
				global::haxe.lang.Runtime.setField(select_drop_data, "Profession", 1252442908, global::haxe.lang.Runtime.toString(global::Hx_Hero_HeroManager.m_carrerType[temp_career]));
				global::haxe.lang.Runtime.callField(select_drop_arr1, "unshift", 2025055113, new global::Array<object>(new object[]{select_drop_data}));
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(select_drop_arr[i], "type", 1292432058, true), global::HxRewardType.TYPE_ITEM))
			{
				select_drop_data = global::HxDataManager.instance().getItemSO(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(select_drop_arr[i], "code", 1103409453, true)));
				global::haxe.lang.Runtime.callField(select_drop_arr1, "push", 1247875546, new global::Array<object>(new object[]{select_drop_data}));
			}
			
		}
		
		global::haxe.lang.Runtime.setField(select_stageData_obj, "TollgateReward", 400451701, select_drop_arr1);
		string diff = this.currentDiff;
		// When passState is above the difficulty's level, the shown count equals the pass count
		// and nothing is new. Otherwise one more point is shown and flagged; e.g. easyPointPass 2
		// shows points 0 to 2, with point 2 marked IsNewly.
		if (string.Equals(diff, global::HxTollgateType.SERVER_PHASE_EASY))
		{
			if (passState > global::HxTollgateType.LEVEL_EASY)
			{
				next_index = this.currentGate.easyPointPass;
			}
			else
			{
				next_index = this.currentGate.easyPointPass + 1;
				IsNext = true;
			}
			
		}
		else if (string.Equals(diff, global::HxTollgateType.SERVER_PHASE_NORMAL))
		{
			if (passState > global::HxTollgateType.LEVEL_NORMAL)
			{
				next_index = this.currentGate.normalPointPass;
			}
			else
			{
				next_index = this.currentGate.normalPointPass + 1;
				IsNext = true;
			}
			
		}
		else if (string.Equals(diff, global::HxTollgateType.SERVER_PHASE_HARD))
		{
			if (passState > global::HxTollgateType.LEVEL_HARD)
			{
				next_index = this.currentGate.hardPointPass;
			}
			else
			{
				next_index = this.currentGate.hardPointPass + 1;
				IsNext = true;
			}
			
		}
		
		int iterator1 = 0;
		// getData runs for each index below next_index, so these records are refreshed for
		// currentDiff before they are listed.
		while (iterator1 < next_index)
		{
			int i1 = iterator1++;
			global::haxe.lang.Runtime.callField(total_data, "push", 1247875546, new global::Array<object>(new object[]{this.getData(i1)}));
		}
		
		if (IsNext)
		{
			// With IsNext true, next_index is a pass count plus one and so at least 1, which keeps
			// this index in range.
			global::haxe.lang.Runtime.setField(total_data[next_index - 1], "IsNewly", 50844291, true);
		}
		
		global::haxe.lang.Runtime.setField(select_stageData_obj, "PeopleList", 1465330285, total_data);
		global::haxe.lang.Runtime.setField(select_stageData_obj, "IsNew", 1417636470, IsNext);
		return select_stageData_obj;
	}
	
	
	/// <summary>
	/// Switches difficulty only when its level does not exceed the gate's pass status. Otherwise it
	/// shows text 1 and keeps the current difficulty.
	/// </summary>
	public virtual void SwitchDiff(string diff)
	{
		if (global::HxTollgateType.getLevelByServer(diff) > this.currentGate.getPassStatus())
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(1), null);
			return ;
		}
		
		global::HxTollgateManager.instance().setCurrentDifficulty(diff, default(haxe.lang.Null<bool>));
		this.currentDiff = diff;
		global::HxWorldMap.instance().SelectGateOut(1, this.getTotalData());
	}
	
	
	/// <summary>
	/// Requests gang renown for currentAreaId only when the gang level is at least 2.
	/// </summary>
	public virtual void getRenameByAreaId()
	{
		if (global::HxGangPanel.instance().m_gangLevl >= 2)
		{
			global::HxGangPanel.instance().getGangRenownByArea(this.currentAreaId, default(haxe.lang.Null<int>));
		}
		
	}
	
	
	/// <summary>
	/// Starts a fight at point and diff. When the third argument, which defaults to false, is true,
	/// firstPass runs at once and currentDiff keeps its old value for later readers.
	/// </summary>
	public virtual void DuplicateLineup(string point, string diff, haxe.lang.Null<bool> __temp_param100)
	{
		bool endExecutreSG = __temp_param100.hasValue ? __temp_param100.value : false;
		this.isBaiHuan = endExecutreSG;
		object obj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		global::haxe.lang.Runtime.setField(obj, "point", 1183822928, point);
		global::haxe.lang.Runtime.setField(obj, "difficulty", 1200508475, diff);
		this.currentPoint = point;
		if (this.isBaiHuan)
		{
			this.firstPass(obj);
			return ;
		}
		
		this.currentDiff = diff;
		global::HxStoryManager.instance().setPoint(point);
		bool isShowGuid;
		string currentDifficulty = this.currentDiff;
		// Easy: an opening-fight story may play first. firstPass runs only when no story is shown.
		if (string.Equals(currentDifficulty, global::HxTollgateType.SERVER_PHASE_EASY))
		{
			isShowGuid = global::HxStoryManager.instance().checkStory(global::HxStoryManager.CONDITION_OPEN_FIGHT_COMPENT);
			if (isShowGuid == false)
			{
				this.firstPass(obj);
			}
			
		}
		else if (string.Equals(currentDifficulty, global::HxTollgateType.SERVER_PHASE_NORMAL))
		{
			// Normal and hard: if the point is the next unpassed one, getPointIds()[pass count], a
			// story config is loaded instead of calling firstPass. For example normalPointPass 2
			// checks getPointIds()[2].
			if (string.Equals(this.currentPoint, global::haxe.lang.Runtime.toString(this.currentGate.getPointIds()[this.currentGate.normalPointPass])))
			{
				global::HxDataManager.instance().loadStoryConfigByDiff(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"duplicateDiff"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), this.currentPoint, this.currentDiff, global::HxStoryManager.CONDITION_OPEN_FIGHT_DIFF);
			}
			else
			{
				// The fight type is set before firstPass for points that are not the next unpassed
				// one.
				global::HxStoryManager.instance().setfightType();
				this.firstPass(obj);
			}
			
		}
		else if (string.Equals(currentDifficulty, global::HxTollgateType.SERVER_PHASE_HARD))
		{
			if (string.Equals(this.currentPoint, global::haxe.lang.Runtime.toString(this.currentGate.getPointIds()[this.currentGate.hardPointPass])))
			{
				global::HxDataManager.instance().loadStoryConfigByDiff(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"duplicateDiff"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), this.currentPoint, this.currentDiff, global::HxStoryManager.CONDITION_OPEN_FIGHT_DIFF);
			}
			else
			{
				global::HxStoryManager.instance().setfightType();
				this.firstPass(obj);
			}
			
		}
	}
	
	
	public virtual bool getIsNotRewardHero()
	{
		return this.rewardHeroData == null;
	}
	
	
	public virtual void setRewardHero(object data)
	{
		this.rewardHeroData = data;
	}
	
	
	/// <summary>
	/// Updates the level-reward button flash from the gate's reward status for currentDiff. The
	/// mark defaults to 1, and any other mark also runs checkPointGift.
	/// </summary>
	public virtual void checkTollgateReward(haxe.lang.Null<int> __temp_mark101)
	{
		int cat = __temp_mark101.hasValue ? __temp_mark101.value : 1;
		object state = this.currentGate.getPassRewardStatus();
		int tollgateRewardState = 0;
		// The switch uses the literal names. A difficulty outside them leaves the status at 0,
		// which turns the flash off.
		switch (this.currentDiff)
		{
			case "EASY":
			{
				tollgateRewardState = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(state, "easy", 1124895746, true));
				break;
			}
			
			
			case "NORMAL":
			{
				tollgateRewardState = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(state, "normal", 812216871, true));
				break;
			}
			
			
			case "HARD":
			{
				tollgateRewardState = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(state, "hard", 1158164203, true));
				break;
			}
		}
		
		// Status 1 turns the flash on if it is off, and any other status turns it off if it is on,
		// so MenuButtonFlash runs once per change.
		if (tollgateRewardState == 1)
		{
			if (!global::HxDuplicate.isSetFlash)
			{
				global::HxDuplicate.isSetFlash = true;
				global::HxMainMenu.instance().MenuButtonFlash(global::HxWinIds.WIN_GameLevelsReward, true);
			}
			
		}
		else if (global::HxDuplicate.isSetFlash)
		{
			global::HxDuplicate.isSetFlash = false;
			global::HxMainMenu.instance().MenuButtonFlash(global::HxWinIds.WIN_GameLevelsReward, false);
		}
		
		if (cat != 1)
		{
			this.checkPointGift();
		}
		
	}
	
	
	/// <summary>
	/// Plays the unlock effect for a pending reward hero and clears it, unless a level-up is
	/// showing. In every other case, including a hero held back by a level-up, it checks task tips
	/// and newly opened systems and keeps rewardHeroData.
	/// </summary>
	public virtual void checkUnlockHero()
	{
		if (this.rewardHeroData != null && !global::HxRoleUser.instance().showLevelup)
		{
			global::HxToy.instance().unLockHeroEffect(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.rewardHeroData, "sampleId", 1287814821, true)));
			this.rewardHeroData = null;
		}
		else
		{
			global::HxMission.instance().taskCompleteTips();
			global::HxMainMenu.instance().checkOpenSystem();
		}
	}
	
	
	public virtual void CloseDuplicate()
	{
		// -1 makes the later init_finish and add_finish events do nothing until a flavour is set
		// again.
		this.isDuplicate = -1;
		global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDuplicate", "MainTaskScence", "click", null, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
	}
	
	
	/// <summary>
	/// Returns the point just after the passed ones for diff, getPointIds()[pass count]; e.g.
	/// easyPointPass 2 gives the third id. A diff other than EASY, NORMAL or HARD gives the first
	/// id.
	/// </summary>
	public virtual string getCurrentPoint(string diff)
	{
		int index = 0;
		switch (diff)
		{
			case "EASY":
			{
				index = this.currentGate.easyPointPass;
				break;
			}
			
			
			case "NORMAL":
			{
				index = this.currentGate.normalPointPass;
				break;
			}
			
			
			case "HARD":
			{
				index = this.currentGate.hardPointPass;
				break;
			}
		}
		
		return global::haxe.lang.Runtime.toString(this.currentGate.getPointIds()[index]);
	}
	
	
	public virtual void taskJumpDuplicate(object obj)
	{
		global::Array<object> tempKeys = (global::Array<object>) ((global::Array) global::haxe.lang.Runtime.getField(obj, "Keys", 836767252, true)).cast<object>();
		string point = "";
		string gateID = "";
		int iterator = 0;
		int count = tempKeys.length;
		while (iterator < count)
		{
			int i = iterator++;
			// Only the first key whose part before the colon is jiedian is used. The gate id is
			// guanqia: plus the part after the colon minus its last two characters, so
			// jiedian:1203 gives guanqia:12; with no match, both point and gate stay "".
			global::Array<object> nodeData = global::haxe.lang.StringExt.split(global::haxe.lang.Runtime.toString(tempKeys[i]), ":");
			if (string.Equals(global::haxe.lang.Runtime.toString(nodeData[0]), "jiedian"))
			{
				gateID = global::haxe.lang.Runtime.concat("guanqia:", global::haxe.lang.StringExt.substr(global::haxe.lang.Runtime.toString(nodeData[1]), 0, new haxe.lang.Null<int>(global::haxe.lang.Runtime.toString(nodeData[1]).Length - 2, true)));
				point = global::haxe.lang.Runtime.toString(tempKeys[i]);
				break;
			}
			
		}
		
		string difficulty = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(obj, "Info", 815031438, true), "DIFFICULTY", 966246971, true));
		// BAIHUAN and BREAK types, and task ids starting with taskbranch2 or taskbranch3, set
		// currentGate directly and fight with isBaiHuan true, skipping the scene setup.
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(obj, "Type", 937565914, true), "BAIHUAN") || global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(obj, "Type", 937565914, true), "BREAK") || string.Equals(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(obj, "TaskId", 1009618592, true), "split", 24046298, new global::Array<object>(new object[]{":"})), "__get", 1915412854, new global::Array<object>(new object[]{0}))), "taskbranch2") || string.Equals(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(obj, "TaskId", 1009618592, true), "split", 24046298, new global::Array<object>(new object[]{":"})), "__get", 1915412854, new global::Array<object>(new object[]{0}))), "taskbranch3"))
		{
			this.currentGate = global::HxTollgateManager.instance().getTollgateByGateId(gateID);
			this.DuplicateLineup(point, difficulty, new haxe.lang.Null<bool>(true, true));
			return ;
		}
		
		// For other tasks, the manager's current gate and difficulty are changed only when they
		// differ, then the tollgate window opens.
		if (!string.Equals(global::HxTollgateManager.instance().getCurrentTollgate(), gateID))
		{
			global::HxTollgateManager.instance().setCurrentTollgate(gateID, default(haxe.lang.Null<bool>));
		}
		
		if (!string.Equals(global::HxTollgateManager.instance().getCurrentDiff(), difficulty))
		{
			global::HxTollgateManager.instance().setCurrentDifficulty(difficulty, default(haxe.lang.Null<bool>));
		}
		
		this.setSceneInfo(gateID, difficulty);
	}
	
	
	public virtual int getScenesId()
	{
		return this.isDuplicate;
	}
	
	
	public virtual void CreatMainScene(haxe.lang.Null<int> __temp_isMainScence102)
	{
		// With no flavour the task scene is left for the main one; 1 (gang fight) or 2 (ghostlands)
		// sets the flavour that init_finish builds.
		if (!__temp_isMainScence102.hasValue)
		{
			this.CloseDuplicate();
			return ;
		}
		
		// Any value is stored. event_in acts only on 0, 1 and 2, and a value such as 0 would
		// rebuild from the current peopleList.
		this.isDuplicate = __temp_isMainScence102.value;
		this.data_init();
	}
	
	
	/// <summary>
	/// Opens the tollgate window for a gate and difficulty. isDuplicate is set to 0 before the
	/// check, so even a refused difficulty leaves the flavour at 0.
	/// </summary>
	public virtual void setSceneInfo(string gateId, string diff)
	{
		this.isDuplicate = 0;
		global::HxTollgate currentGate = global::HxTollgateManager.instance().getTollgateByGateId(gateId);
		// A difficulty whose level exceeds the gate's pass status is refused with text 1, and no
		// other field changes.
		if (global::HxTollgateType.getLevelByServer(diff) > currentGate.getPassStatus())
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(1), null);
			return ;
		}
		
		this.currentDiff = diff;
		global::HxTollgateManager.instance().setCurrentTollgate(gateId, default(haxe.lang.Null<bool>));
		global::HxTollgateManager.instance().setCurrentDifficulty(diff, default(haxe.lang.Null<bool>));
		this.currentGate = currentGate;
		// rewardsIdArr starts from the gate's reward array so that setPeopleList can append to it
		// when the window reports it was created.
		this.rewardsIdArr = this.currentGate.getRewardArr();
		this.currentAreaId = this.currentGate.getAreaId();
		// The setting names WIN_Duplicate, which UICreated matches to build peopleList and load
		// the rewards. The world map chapter is set after the create call.
		object createSetting = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Duplicate}));
		global::HxCreate.Create(createSetting, default(haxe.lang.Null<bool>));
		global::HxWorldMap.instance().chapter = this.currentAreaId;
	}
	
	
}
