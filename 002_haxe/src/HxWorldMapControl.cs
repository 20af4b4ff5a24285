/*
 * Drives a world map view for one chapter (area) at a time: it builds dynamic data objects for the
 * chapter's gates, star totals and star rewards, and passes them to the HxWorldMap in worldMap
 * through initMap calls with different mode numbers. Replies with code and content fields come in
 * through the D-prefixed handlers and DataReady, which fill chapterDatas, chapterStarData and the
 * star fields that the getters read later. DataReadyCheck must fill mapPosData and request
 * chapterStarData before routes or gate data are built. getCurrentMap sets the areaId and Charter
 * that those methods read. The __hx_ members expose the same fields and methods by name to the
 * haxe.lang runtime.
 */
using System;
using haxe.lang;

/// <summary>
/// One shared instance is reached through instance(). None of its own methods assign worldMap, so
/// worldMap must be set from outside, either directly or through __hx_setField, before any path
/// that calls initMap.
/// </summary>
public  class HxWorldMapControl : HxObject
{
	/// <summary>
	/// Normal construction runs __hx_ctor, which does nothing, so every field starts at its
	/// default: null arrays, zero counters and isInit false.
	/// </summary>
	public    HxWorldMapControl()
	{
		unchecked
		{
			global::HxWorldMapControl.__hx_ctor(this);
		}
	}

	
	/// <summary>
	/// Construction path that skips __hx_ctor, used by __hx_createEmpty. Because __hx_ctor is
	/// empty, the result is in the same default state as a normal construction.
	/// </summary>
	public   HxWorldMapControl(haxe.lang.EmptyObject empty)
	{
		unchecked
		{
		}
	}

	
	public static  void __hx_ctor(global::HxWorldMapControl __temp_me358)
	{
		unchecked
		{
		}
	}

	
	/// <summary>
	/// Creates the shared instance on the first call and returns that same object on later calls.
	/// Nothing here resets it, so state such as areaId, chapterDatas and mapPosData carries over
	/// between uses.
	/// </summary>
	public static  global::HxWorldMapControl instance()
	{
		unchecked
		{
			if (( global::HxWorldMapControl.m_instance == default(global::HxWorldMapControl) ))
			{
				global::HxWorldMapControl.m_instance = new global::HxWorldMapControl();
			}
			
			return global::HxWorldMapControl.m_instance;
		}
	}

	
	/// <summary>
	/// Runtime hook that returns an instance built through the empty-object constructor.
	/// </summary>
	public static new  object __hx_createEmpty()
	{
		unchecked
		{
			return new global::HxWorldMapControl(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
	}

	
	/// <summary>
	/// Runtime hook that ignores its argument array and builds through the regular constructor.
	/// </summary>
	public static new  object __hx_create(global::Array arr)
	{
		unchecked
		{
			return new global::HxWorldMapControl();
		}
	}

	
	/// <summary>
	/// Backing store for instance(). It stays null until the first call.
	/// </summary>
	public static global::HxWorldMapControl m_instance;
	
	/// <summary>
	/// Entries that equipTips shows tips for, looked up by position.
	/// </summary>
	public global::Array itemArr;
	
	/// <summary>
	/// Tick counter for TimeRunning, kept between 0 and 10. DgetMapUserData resets it to 0.
	/// </summary>
	public int count;
	
	/// <summary>
	/// Per-area lists of user groups taken from the user-data reply. They are read with the same
	/// index as mapPosData, and getRandomRoute stops early while this is null.
	/// </summary>
	public global::Array<object> chapterDatas;
	
	/// <summary>
	/// Star total of the current chapter. getTollgateData reloads it from HxTollgateManager,
	/// DgetStarReward overwrites it, and getStarRewardState compares it against reward thresholds.
	/// </summary>
	public int currenStar;
	
	/// <summary>
	/// Reward thresholds already claimed for the current chapter. getStarRewardState reports
	/// Received for any key found here.
	/// </summary>
	public global::Array starRewardsArr;
	
	/// <summary>
	/// Thirteen buckets of stage records, where bucket k holds the records whose areaId is k+1.
	/// DataReadyCheck builds it once, and each record supplies the posX, posY and posZ used for
	/// routes.
	/// </summary>
	public global::Array<object> mapPosData;
	
	/// <summary>
	/// Chapter star definitions stored by DataReady. getChapterStar searches it for the entry whose
	/// id is "chapter:" followed by areaId.
	/// </summary>
	public global::Array chapterStarData;
	
	/// <summary>
	/// Stage list of the current area from getStageByAreaId, set by getCurrentMap. getTollgateData
	/// walks it in order.
	/// </summary>
	public global::Array Charter;
	
	/// <summary>
	/// The _init flag from the last non-gang call to getCurrentMap.
	/// </summary>
	public bool isInit;
	
	/// <summary>
	/// Current area number. Besides indexing per-area tables, it forms the chapter id text
	/// "chapter:N" used in messages and in lookups.
	/// </summary>
	public int areaId;
	
	public global::HxTollgate currentTollgate;
	
	/// <summary>
	/// View that receives all initMap calls. It must be set before getCurrentMap, getRandomRoute,
	/// setChapterStarRewards or a successful DgetStarReward runs.
	/// </summary>
	public global::HxWorldMap worldMap;
	
	/// <summary>
	/// Dispatches on EventThingsName.Id. For LOAD_RewardByIds, the fixed field of EventParam's
	/// first element is the reward JSON and EventThingsName.Param is the star threshold; these are
	/// the same Id and Param fields that ChapterStarRewards puts in its load descriptor. For
	/// LOAD_ChapterStar, EventParam becomes chapterStarData. Other ids are ignored.
	/// </summary>
	public new  virtual void DataReady(object _v)
	{
		unchecked
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Id", 16379, true), global::HxDataManager.LOAD_RewardByIds))
			{
				this.setChapterStarRewards(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "__get", 1915412854, new global::Array<object>(new object[]{0})), "fixed", 10615156, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Param", 1350758509, true)));
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Id", 16379, true), global::HxDataManager.LOAD_ChapterStar))
			{
				this.chapterStarData = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
			}
		}
	}

	
	/// <summary>
	/// Shows a tip for the itemArr entry at index, leaving the optional int and object arguments
	/// unset.
	/// </summary>
	public new  virtual void equipTips(int index)
	{
		unchecked
		{
			global::HxDes.CreateTips(this.itemArr[index], default(global::haxe.lang.Null<int>), default(object));
		}
	}

	
	/// <summary>
	/// Builds a list of moving figures for the current area and its neighbours and sends it to
	/// initMap in mode 5. A user's start point is the stage record at the same group position in
	/// its own area's bucket. Its target is a random record in a randomly chosen area inside the
	/// same window.
	/// </summary>
	public new  virtual void getRandomRoute()
	{
		unchecked
		{
			if (( this.chapterDatas == null ))
			{
				// There is nothing to place until DgetMapUserData has stored the user lists.
				return;
			}
			
			int start;
			int end;
			// Chooses a half-open window [start, end) of zero-based area indexes around the
			// current area. For example, areaId 5 gives 3 to 6, covering areas 4, 5 and 6. areaId
			// 1 gives 0 to 2 (areas 1 and 2), and areaId 13 gives 11 to 13 (areas 12 and 13). This
			// keeps the window inside the thirteen mapPosData buckets.
			if (( this.areaId == 1 ))
			{
				start = ( this.areaId - 1 );
				end = ( this.areaId + 1 );
			}
			else if (( this.areaId == 13 ))
			{
				start = ( this.areaId - 2 );
				end = this.areaId;
			}
			else
			{
				start = ( this.areaId - 2 );
				end = ( this.areaId + 1 );
			}
			
			global::Array<object> chapterArr;
			// Typed as object, so entries are appended through the runtime's dynamic push call.
			object route = new global::Array<object>(new object[]{});
			for (int j = start;j < end;j++)
			{
				// An area with no user list ends the whole method. The figures already gathered
				// are dropped and initMap is not called.
				chapterArr = ( ( this.chapterDatas[j] == null ) ? null : ((global::Array<object>) (((global::Array) (this.chapterDatas[j]) ).cast<object>()) ) );
				if (( chapterArr == null ))
				{
					return;
				}
				
				{
					int _g1 = 0;
					int _g = chapterArr.length;
					// Walks the user groups of area j. Group i also selects the start record
					// mapPosData[j][i], so the area's bucket needs at least as many records as
					// there are groups.
					while (( _g1 < _g ))
					{
						int i = _g1++;
						{
							int _g21 = 0;
							int _g3 = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(((global::Array<object>) (chapterArr) )[i], "length", 520590566, true));
							while (( _g21 < _g3 ))
							{
								int m = _g21++;
								// Random area index in [start, end). NextDouble is below 1, so
								// with start 3 and end 6 the value lies in [3, 6) and truncates to
								// 3, 4 or 5.
								int routeId = ((int) (( global::Math.rand.NextDouble() * ( end - start ) ) + start) );
								// For a neighbouring area, drawing the user's own area index ends
								// the group. The break leaves the inner loop, so the remaining
								// users of group i get no figure. In the current area every draw
								// is kept, including its own index.
								if (( j != ( this.areaId - 1 ) ))
								{
									if (( routeId == j ))
									{
										break;
									}
									
								}
								
								// Random position in the target area's bucket, from 0 up to its
								// length minus one.
								int routeIndex = ((int) (global::Math.rand.NextDouble() * global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(((global::Array) (this.mapPosData[routeId]) ), "length", 520590566, true))) );
								object user = ((global::Array) (chapterArr[i]) )[m];
								// Figure record with the start coordinates from group i's record
								// in area j, the user's nickname and namePoint, a colour name
								// derived from quality, and the target coordinates from the drawn
								// record.
								object role = new haxe.lang.DynamicObject(new global::Array<int>(new int[]{49175837, 49175838, 49175839, 472841070, 1078231557, 1145832639, 1982409431, 1982409432, 1982409433}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(((global::Array) (this.mapPosData[j]) )[i], "posX", 1247577156, true), global::haxe.lang.Runtime.getField(((global::Array) (this.mapPosData[j]) )[i], "posY", 1247577157, true), global::haxe.lang.Runtime.getField(((global::Array) (this.mapPosData[j]) )[i], "posZ", 1247577158, true), global::haxe.lang.Runtime.getField(user, "nickname", 472841070, true), global::haxe.lang.Runtime.getField(user, "namePoint", 1078231557, true), global::HxConstant.getEColorbyIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(user, "quality", 1145832639, true))), global::haxe.lang.Runtime.getField(((global::Array) (this.mapPosData[routeId]) )[routeIndex], "posX", 1247577156, true), global::haxe.lang.Runtime.getField(((global::Array) (this.mapPosData[routeId]) )[routeIndex], "posY", 1247577157, true), global::haxe.lang.Runtime.getField(((global::Array) (this.mapPosData[routeId]) )[routeIndex], "posZ", 1247577158, true)}), new global::Array<int>(new int[]{  }), new global::Array<double>(new double[]{  }));
								global::haxe.lang.Runtime.callField(route, "push", 1247875546, new global::Array<object>(new object[]{role}));
							}
						}
					}
				}
			}
			
			// Mode 5 receives the whole route list at once.
			this.worldMap.initMap(5, route);
		}
	}

	
	/// <summary>
	/// Timer callback; its argument is ignored. The counter climbs from 0 to 10, and the call that
	/// finds 10 resets it and rebuilds the route. After DgetMapUserData sets count to 0, calls 1 to
	/// 10 only increment, and call 11 rebuilds.
	/// </summary>
	public new  virtual void TimeRunning(int _time)
	{
		unchecked
		{
			if (( this.count == 10 ))
			{
				this.count = 0;
				this.getRandomRoute();
			}
			else
			{
				this.count++;
			}
		}
	}

	
	/// <summary>
	/// Passes this object to HxTimer.Release, the counterpart of the Register call in
	/// DgetMapUserData.
	/// </summary>
	public new  virtual void releaseTimer()
	{
		unchecked
		{
			global::HxTimer.Release(this);
		}
	}

	
	/// <summary>
	/// Handles a star-reward reply. The common loading indicator is released first, so it closes
	/// whichever branch follows.
	/// </summary>
	public new  virtual void DgetStarReward(object _v)
	{
		unchecked
		{
			global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
			// Only code 0 takes the update path. Any other code shows a fixed notice text instead.
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
			{
				// Star totals change only when chapterstar carries a stars field. The rewards
				// result and the mode 7 refresh still run without it.
				if (global::Reflect.hasField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "chapterstar", 295578079, true), "stars"))
				{
					// Writes stars and rewards into HxTollgateManager's per-area tables as well as
					// the local fields. A later getTollgateData, which reloads the local fields
					// from the manager, then sees the same values.
					global::HxTollgateManager.instance().chapterStars[this.areaId] = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "chapterstar", 295578079, true), "stars", 67859553, true));
					global::HxTollgateManager.instance().chapterStarsRewards[this.areaId] = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "chapterstar", 295578079, true), "rewards", 733865508, true);
					this.currenStar = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "chapterstar", 295578079, true), "stars", 67859553, true));
					this.starRewardsArr = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "chapterstar", 295578079, true), "rewards", 733865508, true)) );
				}
				
				// Processes the rewardsResult part of the reply with the optional argument unset,
				// then refreshes the view with mode 7 and no data.
				global::HxRewardsResult rewardResult = new global::HxRewardsResult();
				rewardResult.setRewards(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "rewardsResult", 1984689697, true));
				rewardResult.Deal(default(global::haxe.lang.Null<int>));
				this.worldMap.initMap(7, default(object));
			}
			else
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(605), default(object));
			}
		}
	}

	
	/// <summary>
	/// Sends a GET_STAR_REWARD message whose JSON body names the current chapter and threshold. For
	/// example, areaId 3 and stars 6 give {"chapter":"chapter:3","stars":6}: the chapter is quoted
	/// text and stars is a bare number.
	/// </summary>
	public new  virtual void getStarReward(int stars)
	{
		unchecked
		{
			global::HxMessage message = new global::HxMessage();
			message.code = global::HxMessageCode.GET_STAR_REWARD;
			message.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"chapter\":\"chapter:", global::haxe.lang.Runtime.toString(this.areaId)), "\",\"stars\":"), global::haxe.lang.Runtime.toString(stars)), "}");
			global::HxMessageManager.instance().sendMessage(message.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}

	
	/// <summary>
	/// On code 0, stores content as the per-area user lists, builds the first route immediately,
	/// then resets count and registers with HxTimer so TimeRunning can refresh it. The lists must
	/// be stored before getRandomRoute runs, because it returns early on null. Other codes change
	/// nothing.
	/// </summary>
	public new  virtual void DgetMapUserData(object _v)
	{
		unchecked
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
			{
				this.chapterDatas = ((global::Array<object>) (((global::Array) (global::haxe.lang.Runtime.getField(_v, "content", 427265337, true)) ).cast<object>()) );
				this.getRandomRoute();
				this.count = 0;
				global::HxTimer.Register(this);
			}
		}
	}

	
	/// <summary>
	/// Requests tollgate user data. passNum is the highest stage index plus one, so a maximum index
	/// of 24 sends {"passNum":25}.
	/// </summary>
	public new  virtual void getMapUserData()
	{
		unchecked
		{
			global::HxMessage message = new global::HxMessage();
			message.code = global::HxMessageCode.USER_TOLLGATE_DATA;
			int totalPassNpc = ( global::HxTollgateManager.instance().GetMaxStageIndex() + 1 );
			message.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"passNum\":", global::haxe.lang.Runtime.toString(totalPassNpc)), "}");
			global::HxMessageManager.instance().sendMessage(message.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}

	
	/// <summary>
	/// Builds the chapter panel data. It holds the chapter numbers, one entry per Charter gate up
	/// to and including the first gate the manager does not return, the index of the first
	/// unfinished gate, and the chapter star line with reward states. It also reloads currenStar
	/// and starRewardsArr from HxTollgateManager for areaId, which getStarRewardState relies on
	/// further down.
	/// </summary>
	public new  virtual object getTollgateData()
	{
		unchecked
		{
			object mapData = new haxe.lang.DynamicObject(new global::Array<int>(new int[]{  }), new global::Array<object>(new object[]{  }), new global::Array<int>(new int[]{  }), new global::Array<double>(new double[]{  }));
			global::HxTollgateManager HxTollgateManager = global::HxTollgateManager.instance();
			string curGateId = HxTollgateManager.getCurrentTollgate();
			// Star count of the last known gate. A locked entry reuses it, so it is still 1 only
			// when the very first gate is unknown.
			int maxLv = 1;
			object GateArr = new global::Array<object>(new object[]{});
			string maxTollgateId = HxTollgateManager.getMaxStageId();
			// Lowest pass status seen so far among unfinished gates. It starts at LEVEL_PASS, so
			// any unfinished gate with a lower status replaces it.
			int nowStage = global::HxTollgateType.LEVEL_PASS;
			this.currenStar = global::haxe.lang.Runtime.toInt(HxTollgateManager.chapterStars[this.areaId]);
			this.starRewardsArr = ((global::Array) (HxTollgateManager.chapterStarsRewards[this.areaId]) );
			global::haxe.lang.Runtime.setField(mapData, "CurrentChapter", 101909620, this.areaId);
			global::haxe.lang.Runtime.setField(mapData, "MaxChapter", 788429161, HxTollgateManager.GetMaxStageIndex());
			// NowStage defaults to Charter's length, an index past the last gate. It keeps that
			// value when no known gate is unfinished.
			global::haxe.lang.Runtime.setField(mapData, "NowStage", 551423464, global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.Charter, "length", 520590566, true)));
			{
				int _g1 = 0;
				int _g = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.Charter, "length", 520590566, true));
				while (( _g1 < _g ))
				{
					int i = _g1++;
					global::HxTollgate gateData = HxTollgateManager.getTollgateByGateId(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.Charter[i], "id", 23515, true)));
					object ObjectData = new haxe.lang.DynamicObject(new global::Array<int>(new int[]{  }), new global::Array<object>(new object[]{  }), new global::Array<int>(new int[]{  }), new global::Array<double>(new double[]{  }));
					global::haxe.lang.Runtime.setField(ObjectData, "Name", 869834347, global::haxe.lang.Runtime.getField(this.Charter[i], "name", 1224700491, true));
					global::haxe.lang.Runtime.setField(ObjectData, "MapName", 2068598503, global::haxe.lang.Runtime.getField(this.Charter[i], "mapName", 771434247, true));
					global::haxe.lang.Runtime.setField(ObjectData, "GateId", 170821350, global::haxe.lang.Runtime.getField(this.Charter[i], "id", 23515, true));
					global::haxe.lang.Runtime.setField(ObjectData, "Activation", 879041718, 0);
					// GateNewTag is true only for the gate whose id equals the manager's max stage
					// id.
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.Charter[i], "id", 23515, true), maxTollgateId))
					{
						global::haxe.lang.Runtime.setField(ObjectData, "GateNewTag", 992660069, true);
					}
					else
					{
						global::haxe.lang.Runtime.setField(ObjectData, "GateNewTag", 992660069, false);
					}
					
					// A gate the manager knows is unlocked, with MaxStar taken from its difficulty
					// level.
					if (( gateData != null ))
					{
						int passStatus = global::haxe.lang.Runtime.toInt(gateData.getPassStatus());
						maxLv = global::HxTollgateType.getLevelByServer(gateData.getDifficulty());
						global::haxe.lang.Runtime.setField(ObjectData, "MaxStar", 433939574, maxLv);
						global::haxe.lang.Runtime.setField(ObjectData, "IsLock", 431150357, false);
						// A passed gate shows full stars; otherwise CurrentStar is passStatus
						// minus 1. The strict comparison keeps the first gate with the lowest
						// status. For example, with statuses 3, 2, 2 at gates 0, 1 and 2, all
						// below LEVEL_PASS, NowStage ends at 1.
						if (( passStatus == global::HxTollgateType.LEVEL_PASS ))
						{
							global::haxe.lang.Runtime.setField(ObjectData, "IsComplete", 1898452707, true);
							global::haxe.lang.Runtime.setField(ObjectData, "CurrentStar", 1763726475, maxLv);
						}
						else
						{
							global::haxe.lang.Runtime.setField(ObjectData, "IsComplete", 1898452707, false);
							global::haxe.lang.Runtime.setField(ObjectData, "CurrentStar", 1763726475, ( passStatus - 1 ));
							if (( passStatus < nowStage ))
							{
								nowStage = passStatus;
								global::haxe.lang.Runtime.setField(mapData, "NowStage", 551423464, i);
							}
							
						}
						
						global::haxe.lang.Runtime.callField(GateArr, "push", 1247875546, new global::Array<object>(new object[]{ObjectData}));
					}
					else
					{
						// The first unknown gate is added as a locked, incomplete entry with
						// CurrentStar set to LEVEL_EASY minus 1. The break then keeps any later
						// gates out of the list.
						global::haxe.lang.Runtime.setField(ObjectData, "IsComplete", 1898452707, false);
						global::haxe.lang.Runtime.setField(ObjectData, "IsLock", 431150357, true);
						global::haxe.lang.Runtime.setField(ObjectData, "MaxStar", 433939574, maxLv);
						global::haxe.lang.Runtime.setField(ObjectData, "CurrentStar", 1763726475, ( global::HxTollgateType.LEVEL_EASY - 1 ));
						global::haxe.lang.Runtime.callField(GateArr, "push", 1247875546, new global::Array<object>(new object[]{ObjectData}));
						break;
					}
				}
			}
			
			global::haxe.lang.Runtime.setField(mapData, "TotalGate", 49056719, GateArr);
			// The star summary is added only when chapterStarData has an entry for this chapter.
			// ChapterStar is the text currenStar/stageMax, so 8 stars of 18 gives "8/18".
			object currentChapterStar = this.getChapterStar();
			if (( currentChapterStar != null ))
			{
				global::Array<object> rewardStateArr = new global::Array<object>(new object[]{});
				global::Array<int> rewardStar = this.starRewards(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(currentChapterStar, "starRewards", 1688676466, true)));
				global::haxe.lang.Runtime.setField(mapData, "ChapterStar", 1621749215, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(this.currenStar), "/"), global::Std.@string(global::haxe.lang.Runtime.getField(currentChapterStar, "stageMax", 1665409670, true))));
				global::haxe.lang.Runtime.setField(mapData, "ChapterStarReward", 490385070, rewardStar);
				{
					// Thresholds arrive in ascending order from starRewards, and each one's state
					// goes into the same position of ChapterRewardState.
					int _g11 = 0;
					int _g2 = rewardStar.length;
					while (( _g11 < _g2 ))
					{
						int j = _g11++;
						rewardStateArr.push(this.getStarRewardState(rewardStar[j]));
					}
				}
				
				global::haxe.lang.Runtime.setField(mapData, "ChapterRewardState", 598800821, rewardStateArr);
			}
			
			return mapData;
		}
	}

	
	/// <summary>
	/// Adds the player's resources to the tollgate data. Hp comes from the hp pack, Health and
	/// MaxHealth from the pvp token values, and Gold from the role user, while MaxHp is the fixed
	/// 9999999.
	/// </summary>
	public new  virtual object getMapData()
	{
		unchecked
		{
			object mapData = this.getTollgateData();
			global::HxRoleUser roleUser = global::HxRoleUser.instance();
			global::haxe.lang.Runtime.setField(mapData, "Hp", 16168, roleUser.gethpPack());
			global::haxe.lang.Runtime.setField(mapData, "MaxHp", 374581932, 9999999);
			global::haxe.lang.Runtime.setField(mapData, "Health", 832216252, roleUser.getpvpToken());
			global::haxe.lang.Runtime.setField(mapData, "MaxHealth", 1315183168, roleUser.getpvpTokenMax());
			global::haxe.lang.Runtime.setField(mapData, "Gold", 792903360, roleUser.getgold());
			return mapData;
		}
	}

	
	/// <summary>
	/// Parses the reward JSON object and reports which of the keys 4, 6, 12 and 18 it contains. The
	/// result is always in that ascending order and ignores any other key, so an object with keys
	/// "12" and "6" yields [6, 12].
	/// </summary>
	public new  virtual global::Array<int> starRewards(string reward)
	{
		unchecked
		{
			object rewardArr = global::haxe.Json.parse(reward);
			global::Array<int> star = new global::Array<int>(new int[]{});
			if (global::Reflect.hasField(rewardArr, "4"))
			{
				star.push(4);
			}
			
			if (global::Reflect.hasField(rewardArr, "6"))
			{
				star.push(6);
			}
			
			if (global::Reflect.hasField(rewardArr, "12"))
			{
				star.push(12);
			}
			
			if (global::Reflect.hasField(rewardArr, "18"))
			{
				star.push(18);
			}
			
			return star;
		}
	}

	
	/// <summary>
	/// Linear search of chapterStarData for the first entry whose id equals "chapter:" plus areaId,
	/// such as "chapter:5". It returns null when none matches. Because it reads chapterStarData's
	/// length, DataReady must have stored that data first.
	/// </summary>
	public new  virtual object getChapterStar()
	{
		unchecked
		{
			string chapterId = global::haxe.lang.Runtime.concat("chapter:", global::haxe.lang.Runtime.toString(this.areaId));
			object chapterStar = default(object);
			{
				int _g1 = 0;
				int _g = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.chapterStarData, "length", 520590566, true));
				while (( _g1 < _g ))
				{
					int i = _g1++;
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.chapterStarData[i], "id", 23515, true), chapterId))
					{
						chapterStar = this.chapterStarData[i];
						break;
					}
					
				}
			}
			
			return chapterStar;
		}
	}

	
	/// <summary>
	/// Returns Received when rewardKey is in starRewardsArr. Otherwise it returns Complete when
	/// currenStar has reached the key and Inprogress when it has not. For example, with currenStar
	/// 8 and nothing received, 6 gives Complete and 12 gives Inprogress.
	/// </summary>
	public new  virtual string getStarRewardState(int rewardKey)
	{
		unchecked
		{
			int arrayIndex = global::HxArraySort.GetArrayIndex(this.starRewardsArr, rewardKey, null);
			string state;
			if (( arrayIndex == -1 ))
			{
				if (( this.currenStar >= rewardKey ))
				{
					state = "Complete";
				}
				else
				{
					state = "Inprogress";
				}
				
			}
			else
			{
				state = "Received";
			}
			
			return state;
		}
	}

	
	/// <summary>
	/// Turns a JSON array of rewards into display entries and sends them, with the state and
	/// threshold, to initMap in mode 6. Item rewards take id, name, quality colour and goodPoint
	/// from the item definition looked up by code. Copper, merit and gift currencies get a
	/// localized name, a fixed icon and Yellow. Rewards of any other type or currency code are
	/// skipped.
	/// </summary>
	public new  virtual void setChapterStarRewards(string reward, int rewardKey)
	{
		unchecked
		{
			global::Array rewardArr = ((global::Array) (global::haxe.Json.parse(reward)) );
			global::Array<object> rewards = new global::Array<object>(new object[]{});
			object _object;
			{
				int _g1 = 0;
				int _g = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(rewardArr, "length", 520590566, true));
				while (( _g1 < _g ))
				{
					int i = _g1++;
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(rewardArr[i], "type", 1292432058, true), global::HxRewardType.TYPE_ITEM))
					{
						_object = global::HxDataManager.instance().getItemSO(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(rewardArr[i], "code", 1103409453, true)));
						object item = default(object);
						object itemID = global::haxe.lang.Runtime.getField(_object, "id", 23515, true);
						object itemName = global::haxe.lang.Runtime.getField(_object, "name", 1224700491, true);
						string itemQulity = global::HxConstant.getEColorbyIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_object, "quality", 1145832639, true)));
						object itemCount = global::haxe.lang.Runtime.getField(rewardArr[i], "amount", 1426264536, true);
						object comment = global::haxe.lang.Runtime.getField(_object, "goodPoint", 154956243, true);
						// Every entry uses the same six field keys. Its type label is Item,
						// Copper, Geste or Gold, and its amount comes from the reward.
						item = new haxe.lang.DynamicObject(new global::Array<int>(new int[]{16379, 869834347, 937565914, 1505567792, 1569317187, 1569764527}), new global::Array<object>(new object[]{itemID, itemName, "Item", comment, itemQulity, itemCount}), new global::Array<int>(new int[]{  }), new global::Array<double>(new double[]{  }));
						global::haxe.lang.Runtime.callField(rewards, "push", 1247875546, new global::Array<object>(new object[]{item}));
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(rewardArr[i], "type", 1292432058, true), global::HxRewardType.TYPE_CURRENCY))
					{
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(rewardArr[i], "code", 1103409453, true), global::HxMoneyType.MONEY_COPPER))
						{
							string name = global::HxTEXT.OneString(43);
							object amount = global::haxe.lang.Runtime.getField(rewardArr[i], "amount", 1426264536, true);
							object copperQuality = default(object);
							copperQuality = new haxe.lang.DynamicObject(new global::Array<int>(new int[]{16379, 869834347, 937565914, 1505567792, 1569317187, 1569764527}), new global::Array<object>(new object[]{"", name, "Copper", "items_icons_01_r4_c30", "Yellow", amount}), new global::Array<int>(new int[]{  }), new global::Array<double>(new double[]{  }));
							global::haxe.lang.Runtime.callField(rewards, "push", 1247875546, new global::Array<object>(new object[]{copperQuality}));
						}
						else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(rewardArr[i], "code", 1103409453, true), global::HxMoneyType.MONEY_MERIT))
						{
							string name1 = global::HxTEXT.OneString(44);
							object amount1 = global::haxe.lang.Runtime.getField(rewardArr[i], "amount", 1426264536, true);
							object meritQuality = default(object);
							meritQuality = new haxe.lang.DynamicObject(new global::Array<int>(new int[]{16379, 869834347, 937565914, 1505567792, 1569317187, 1569764527}), new global::Array<object>(new object[]{"", name1, "Geste", "items_icons_01_r2_c42", "Yellow", amount1}), new global::Array<int>(new int[]{  }), new global::Array<double>(new double[]{  }));
							global::haxe.lang.Runtime.callField(rewards, "push", 1247875546, new global::Array<object>(new object[]{meritQuality}));
						}
						else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(rewardArr[i], "code", 1103409453, true), global::HxMoneyType.MONEY_GIFT))
						{
							string name2 = global::HxTEXT.OneString(45);
							object amount2 = global::haxe.lang.Runtime.getField(rewardArr[i], "amount", 1426264536, true);
							object giftQuality = default(object);
							giftQuality = new haxe.lang.DynamicObject(new global::Array<int>(new int[]{16379, 869834347, 937565914, 1505567792, 1569317187, 1569764527}), new global::Array<object>(new object[]{"", name2, "Gold", "items_icons_01_r2_c32", "Yellow", amount2}), new global::Array<int>(new int[]{  }), new global::Array<double>(new double[]{  }));
							global::haxe.lang.Runtime.callField(rewards, "push", 1247875546, new global::Array<object>(new object[]{giftQuality}));
						}
						
					}
					
				}
			}
			
			// The state uses the current currenStar and starRewardsArr, so those fields must
			// already hold this area's values, as getTollgateData loads them.
			object data = new haxe.lang.DynamicObject(new global::Array<int>(new int[]{  }), new global::Array<object>(new object[]{  }), new global::Array<int>(new int[]{  }), new global::Array<double>(new double[]{  }));
			global::haxe.lang.Runtime.setField(data, "State", 389604849, this.getStarRewardState(rewardKey));
			global::haxe.lang.Runtime.setField(data, "Rewards", 2031029764, rewards);
			global::haxe.lang.Runtime.setField(data, "Stars", 389604417, rewardKey);
			this.worldMap.initMap(6, data);
		}
	}

	
	/// <summary>
	/// Looks up the reward id stored under the threshold's key in this chapter's starRewards JSON
	/// (key "6" for rewardKey 6) and asks HxDataManager to load that reward. The descriptor carries
	/// Id LOAD_RewardByIds and Param rewardKey, the same fields DataReady checks. Nothing happens
	/// when the chapter has no star entry.
	/// </summary>
	public new  virtual void ChapterStarRewards(int rewardKey)
	{
		unchecked
		{
			object currentChapterStar = this.getChapterStar();
			if (( currentChapterStar != null ))
			{
				string rewardId = global::haxe.lang.Runtime.toString(global::Reflect.@field(global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(currentChapterStar, "starRewards", 1688676466, true))), global::Std.@string(rewardKey)));
				global::HxDataManager.instance().loadRewardsByIds(new haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"WorldMap"}), new global::Array<int>(new int[]{16379, 1350758509}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_RewardByIds, rewardKey})), new global::Array<object>(new object[]{rewardId}));
			}
			
		}
	}

	
	/// <summary>
	/// Fills mapPosData once from all stage records, putting each into the bucket at its areaId
	/// minus one; a record with areaId 4 goes into bucket 3. It then requests chapter star data if
	/// DataReady has not stored any yet. Both steps are skipped once done, so repeated calls do no
	/// rework.
	/// </summary>
	public new  virtual void DataReadyCheck()
	{
		unchecked
		{
			if (( this.mapPosData == null ))
			{
				global::Array mapArr = ((global::Array) (global::HxDataManager.instance().getStageSO("All")) );
				this.mapPosData = new global::Array<object>(new object[]{new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{})});
				{
					int _g1 = 0;
					int _g = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(mapArr, "length", 520590566, true));
					while (( _g1 < _g ))
					{
						int i = _g1++;
						int areaId = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(mapArr[i], "areaId", 794331336, true));
						global::haxe.lang.Runtime.callField(((global::Array) (this.mapPosData[( areaId - 1 )]) ), "push", 1247875546, new global::Array<object>(new object[]{mapArr[i]}));
					}
				}
				
			}
			
			if (( this.chapterStarData == null ))
			{
				global::HxDataManager.instance().loadChapterStar();
			}
			
		}
	}

	
	public new  virtual void getCurrentMap(global::haxe.lang.Null<int> mark, global::haxe.lang.Null<bool> _init, global::haxe.lang.Null<bool> isGang)
	{
		unchecked
		{
			// Missing arguments default to isGang false, _init false and mark -1.
			bool isGang1 = ( isGang.hasValue ? isGang.value : false );
			bool _init1 = ( _init.hasValue ? _init.value : false );
			int mark1 = ( mark.hasValue ? mark.value : -1 );
			// On the gang path, mark is used directly as the area and only areaId and Charter
			// change. The view is not refreshed and isInit keeps its old value.
			if (isGang1)
			{
				this.areaId = mark1;
				this.Charter = global::HxDataManager.instance().getStageByAreaId(this.areaId);
			}
			else
			{
				this.isInit = _init1;
				// A mark of -1 selects the area of the manager's current tollgate.
				if (( mark1 == -1 ))
				{
					this.areaId = global::HxTollgateManager.instance().getTollgateByGateId(global::HxTollgateManager.instance().getCurrentTollgate()).getAreaId();
				}
				else
				{
					this.areaId = mark1;
				}
				
				this.Charter = global::HxDataManager.instance().getStageByAreaId(this.areaId);
				// An init call releases the WorldMap loading indicator before sending mode 1, then
				// follows with mode 2. A non-init call sends only mode 1.
				if (this.isInit)
				{
					global::HxLoading.Release(global::HxLoading.WorldMap, default(global::haxe.lang.Null<bool>));
					this.worldMap.initMap(1, this.getMapData());
					this.worldMap.initMap(2, default(object));
				}
				else
				{
					this.worldMap.initMap(1, this.getMapData());
				}
				
			}
			
		}
	}

	
	/// <summary>
	/// Numeric setter for the three int fields. The double is cast to int, truncating toward zero,
	/// so 4.9 stores 4. Other keys go to the base class.
	/// </summary>
	public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 794331336:
				{
					return this.areaId = ((int) (value) );
				}
				
				
				case 830168397:
				{
					return this.currenStar = ((int) (value) );
				}
				
				
				case 1248019663:
				{
					return this.count = ((int) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, ((int) (hash) ), value, handleProperties);
				}
				
			}
		}
	}

	
	/// <summary>
	/// Object setter for every instance field. areaId, currenStar and count are converted through
	/// Runtime.toInt, and chapterDatas and mapPosData are cast to object arrays. Unknown keys go to
	/// the base class.
	/// </summary>
	public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 613116778:
				{
					return this.worldMap = ((global::HxWorldMap) (value) );
				}
				
				
				case 1764525471:
				{
					return this.currentTollgate = ((global::HxTollgate) (value) );
				}
				
				
				case 794331336:
				{
					return this.areaId = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 1663172634:
				{
					return this.isInit = ((bool) (value) );
				}
				
				
				case 483168427:
				{
					return this.Charter = ((global::Array) (value) );
				}
				
				
				case 330318793:
				{
					return this.chapterStarData = ((global::Array) (value) );
				}
				
				
				case 400761506:
				{
					return this.mapPosData = ((global::Array<object>) (((global::Array) (value) ).cast<object>()) );
				}
				
				
				case 2043535631:
				{
					return this.starRewardsArr = ((global::Array) (value) );
				}
				
				
				case 830168397:
				{
					return this.currenStar = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 1014006844:
				{
					return this.chapterDatas = ((global::Array<object>) (((global::Array) (value) ).cast<object>()) );
				}
				
				
				case 1248019663:
				{
					return this.count = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 1600790286:
				{
					return this.itemArr = ((global::Array) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField(field, ((int) (hash) ), value, handleProperties);
				}
				
			}
		}
	}

	
	/// <summary>
	/// Returns a field's value, or, for a method key, a Closure bound to this instance that can be
	/// called later. Unknown keys go to the base class.
	/// </summary>
	public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 613116778:
				{
					return this.worldMap;
				}
				
				
				case 1764525471:
				{
					return this.currentTollgate;
				}
				
				
				case 794331336:
				{
					return this.areaId;
				}
				
				
				case 1663172634:
				{
					return this.isInit;
				}
				
				
				case 483168427:
				{
					return this.Charter;
				}
				
				
				case 330318793:
				{
					return this.chapterStarData;
				}
				
				
				case 400761506:
				{
					return this.mapPosData;
				}
				
				
				case 2043535631:
				{
					return this.starRewardsArr;
				}
				
				
				case 830168397:
				{
					return this.currenStar;
				}
				
				
				case 597699609:
				{
					return ((haxe.lang.Closure) (new haxe.lang.Closure(this, "getCurrentMap", 597699609)) );
				}
				
				
				case 950609999:
				{
					return ((haxe.lang.Closure) (new haxe.lang.Closure(this, "DataReadyCheck", 950609999)) );
				}
				
				
				case 1981688325:
				{
					return ((haxe.lang.Closure) (new haxe.lang.Closure(this, "ChapterStarRewards", 1981688325)) );
				}
				
				
				case 1975473703:
				{
					return ((haxe.lang.Closure) (new haxe.lang.Closure(this, "setChapterStarRewards", 1975473703)) );
				}
				
				
				case 32708986:
				{
					return ((haxe.lang.Closure) (new haxe.lang.Closure(this, "getStarRewardState", 32708986)) );
				}
				
				
				case 68528393:
				{
					return ((haxe.lang.Closure) (new haxe.lang.Closure(this, "getChapterStar", 68528393)) );
				}
				
				
				case 1688676466:
				{
					return ((haxe.lang.Closure) (new haxe.lang.Closure(this, "starRewards", 1688676466)) );
				}
				
				
				case 1992331504:
				{
					return ((haxe.lang.Closure) (new haxe.lang.Closure(this, "getMapData", 1992331504)) );
				}
				
				
				case 1717845830:
				{
					return ((haxe.lang.Closure) (new haxe.lang.Closure(this, "getTollgateData", 1717845830)) );
				}
				
				
				case 1014006844:
				{
					return this.chapterDatas;
				}
				
				
				case 1795271643:
				{
					return ((haxe.lang.Closure) (new haxe.lang.Closure(this, "getMapUserData", 1795271643)) );
				}
				
				
				case 2111314719:
				{
					return ((haxe.lang.Closure) (new haxe.lang.Closure(this, "DgetMapUserData", 2111314719)) );
				}
				
				
				case 1134852375:
				{
					return ((haxe.lang.Closure) (new haxe.lang.Closure(this, "getStarReward", 1134852375)) );
				}
				
				
				case 2041486931:
				{
					return ((haxe.lang.Closure) (new haxe.lang.Closure(this, "DgetStarReward", 2041486931)) );
				}
				
				
				case 1465407614:
				{
					return ((haxe.lang.Closure) (new haxe.lang.Closure(this, "releaseTimer", 1465407614)) );
				}
				
				
				case 1248019663:
				{
					return this.count;
				}
				
				
				case 1106357586:
				{
					return ((haxe.lang.Closure) (new haxe.lang.Closure(this, "TimeRunning", 1106357586)) );
				}
				
				
				case 1603892112:
				{
					return ((haxe.lang.Closure) (new haxe.lang.Closure(this, "getRandomRoute", 1603892112)) );
				}
				
				
				case 704768392:
				{
					return ((haxe.lang.Closure) (new haxe.lang.Closure(this, "equipTips", 704768392)) );
				}
				
				
				case 1600790286:
				{
					return this.itemArr;
				}
				
				
				case 1316815289:
				{
					return ((haxe.lang.Closure) (new haxe.lang.Closure(this, "DataReady", 1316815289)) );
				}
				
				
				default:
				{
					return base.__hx_getField(field, ((int) (hash) ), throwErrors, isCheck, handleProperties);
				}
				
			}
		}
	}

	
	/// <summary>
	/// Numeric getter for the three int fields, widened to double.
	/// </summary>
	public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 794331336:
				{
					return ((double) (this.areaId) );
				}
				
				
				case 830168397:
				{
					return ((double) (this.currenStar) );
				}
				
				
				case 1248019663:
				{
					return ((double) (this.count) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, ((int) (hash) ), throwErrors, handleProperties);
				}
				
			}
		}
	}

	
	/// <summary>
	/// Calls a method by key, converting each dynargs entry to its parameter type. getCurrentMap's
	/// three arguments become nullable values, so a missing one takes its default. Methods with
	/// results return them directly, while void ones break out and return null below.
	/// </summary>
	public override   object __hx_invokeField(string field, int hash, global::Array dynargs)
	{
		unchecked
		{
			switch (hash)
			{
				case 597699609:
				{
					this.getCurrentMap(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[2]));
					break;
				}
				
				
				case 950609999:
				{
					this.DataReadyCheck();
					break;
				}
				
				
				case 1981688325:
				{
					this.ChapterStarRewards(global::haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 1975473703:
				{
					this.setChapterStarRewards(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]));
					break;
				}
				
				
				case 32708986:
				{
					return this.getStarRewardState(global::haxe.lang.Runtime.toInt(dynargs[0]));
				}
				
				
				case 68528393:
				{
					return this.getChapterStar();
				}
				
				
				case 1688676466:
				{
					return this.starRewards(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1992331504:
				{
					return this.getMapData();
				}
				
				
				case 1717845830:
				{
					return this.getTollgateData();
				}
				
				
				case 1795271643:
				{
					this.getMapUserData();
					break;
				}
				
				
				case 2111314719:
				{
					this.DgetMapUserData(dynargs[0]);
					break;
				}
				
				
				case 1134852375:
				{
					this.getStarReward(global::haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 2041486931:
				{
					this.DgetStarReward(dynargs[0]);
					break;
				}
				
				
				case 1465407614:
				{
					this.releaseTimer();
					break;
				}
				
				
				case 1106357586:
				{
					this.TimeRunning(global::haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 1603892112:
				{
					this.getRandomRoute();
					break;
				}
				
				
				case 704768392:
				{
					this.equipTips(global::haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 1316815289:
				{
					this.DataReady(dynargs[0]);
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, ((int) (hash) ), dynargs);
				}
				
			}
			
			return default(object);
		}
	}

	
	/// <summary>
	/// Adds the names of all twelve instance fields, then lets the base class append its own. The
	/// static m_instance is not listed.
	/// </summary>
	public override   void __hx_getFields(global::Array<object> baseArr)
	{
		unchecked
		{
			baseArr.push("worldMap");
			baseArr.push("currentTollgate");
			baseArr.push("areaId");
			baseArr.push("isInit");
			baseArr.push("Charter");
			baseArr.push("chapterStarData");
			baseArr.push("mapPosData");
			baseArr.push("starRewardsArr");
			baseArr.push("currenStar");
			baseArr.push("chapterDatas");
			baseArr.push("count");
			baseArr.push("itemArr");
			base.__hx_getFields(baseArr);
		}
	}
}
