/*
 * Client-side controller for the Ghostlands mode, kept as one shared instance, that sends requests
 * to the server, applies the replies to its own fields and turns them into UI events. Each request
 * method raises a loading indicator and sends an HxMessage; the D-prefixed handlers lower it,
 * treat code 0 as success and either update state and emit an event or show a notice through
 * errorCodeTips. ghostlandsOut addresses the menu and ghostSenceOut the gate scene, both through
 * root.event_out, while event_in turns UI events back into requests. ghostStatu and the leftTime
 * countdown decide what TimeRunning and FightEnd do when time or a fight ends.
 */
using System;
using haxe.lang;

public class HxGhostlands : haxe.lang.HxObject
{
	/// <summary>
	/// Shared instance that instance() creates on first use; the class never clears it.
	/// </summary>
	public static HxGhostlands m_instance;
	/// <summary>
	/// Mode state read by TimeRunning, FightEnd and DataReady: 0 after init, Hide or a finished
	/// run; 1 once the menu UI exists (UICreated); 2 inside a gate (initGate, or a fight that ended
	/// while time remained); 3 while a fight started by DfightEnemy runs; 4 when time ran out
	/// during that fight, so FightEnd closes the gate instead of returning to it.
	/// </summary>
	public int ghostStatu;
	/// <summary>
	/// Pass reward payload from the last successful DfightEnemy reply; FightEnd deals it only when
	/// a run ends with _v equal to 0 and a type other than 0.
	/// </summary>
	public object passRewardResult;
	/// <summary>
	/// Copied from the init reply by DghostlandInit and only passed on to the menu through
	/// getinitData.
	/// </summary>
	public bool inprogress;
	/// <summary>
	/// Holds the canDraw value of the init reply; the menu receives it as starReward through
	/// getinitData.
	/// </summary>
	public bool starReward;
	/// <summary>
	/// Reward text of the current chapter, filled by DataReady when the chapter reward load
	/// completes and shown by the LayerRewardTips event; null until that load arrives.
	/// </summary>
	public string chapterRewardStr;
	/// <summary>
	/// Gate being played, taken from passVo.passId in DenterGate; both refresh requests send it as
	/// passId and getCurrentGateName looks it up in passInfos.
	/// </summary>
	public string currentPassId;
	/// <summary>
	/// Reward item ids from passVo.items; setPassVO asks for their goods data and nodeStar turns
	/// each id into an id and point pair.
	/// </summary>
	public Array<object> rewardItem;
	/// <summary>
	/// Copied from passVo.amount and forwarded to the scene in the RefreshStar payload.
	/// </summary>
	public int itemAmount;
	/// <summary>
	/// Raw randomStarDown value of the passVo, forwarded unchanged in the scene Init payload built
	/// by initGate.
	/// </summary>
	public object starDown;
	/// <summary>
	/// Raw fiveStarDown value of the passVo, forwarded unchanged in the scene Init payload.
	/// </summary>
	public object fiveStarDown;
	/// <summary>
	/// Cost shown by FiveStarTips, copied from passVo.fiveStarGold.
	/// </summary>
	public int fiveRefreshGoldCost;
	/// <summary>
	/// Cost shown by RefreshLevelTips, copied from passVo.goldCost; it is separate from goldCost,
	/// which comes from countVo and prices extra entries.
	/// </summary>
	public int refreshGoldCost;
	/// <summary>
	/// Free refreshes left; while above 0 RefreshLevelTips refreshes straight away instead of
	/// showing the cost prompt.
	/// </summary>
	public int freeCount;
	public int currentStarLv;
	/// <summary>
	/// Node objects of the current gate. DenterGate replaces the array, refresh and fight replies
	/// update starLv and state in place, and DataReady adds scene fields such as PointId, Name,
	/// positions and enemyGroups to each node.
	/// </summary>
	public Array nodeInfos;
	/// <summary>
	/// Gate list of the current chapter from the init reply; DataReady fills each entry's name from
	/// the pass config, by index.
	/// </summary>
	public Array passInfos;
	/// <summary>
	/// Extra entries that can still be bought, from countVo in the init and buy replies.
	/// </summary>
	public int leftbuyCount;
	public int leftenterCount;
	/// <summary>
	/// Price of buying an entry, from countVo; BuyCountTips puts it into the prompt text.
	/// </summary>
	public int goldCost;
	/// <summary>
	/// Chapter id from the init reply; its second ':'-separated part is parsed as the chapter
	/// number, and receiveLayerReward sends the whole id as areaId.
	/// </summary>
	public string chapterId;
	public int rank;
	public int totalStarLv;
	/// <summary>
	/// Remaining time, set from init, enter, refresh, fight and buy replies; TimeRunning subtracts
	/// each tick and acts once it drops below zero.
	/// </summary>
	public double leftTime;
	public object rewardVo;
	/// <summary>
	/// Cursor for add_people, walking nodeInfos from the last index down; -1 means every node has
	/// been sent.
	/// </summary>
	public int currentIndex;
	/// <summary>
	/// Receiver of OpenGhostlands calls from OpenLineupPanle; in this class it is assigned only
	/// through __hx_setField.
	/// </summary>
	public HxAgainstInfo Agains;
	/// <summary>
	/// Object whose event_out gets every UI event this class emits; in this class it is assigned
	/// only through __hx_setField, so it must be set before any output method runs.
	/// </summary>
	public object root;
	
	/// <summary>
	/// Runs __hx_ctor, whose body is empty, so a new object starts with ghostStatu 0, currentIndex
	/// 0, leftTime 0 and null references.
	/// </summary>
	public HxGhostlands()
	{
		unchecked
		{
		#line 9 "HxGhostlands.hx"
		global::HxGhostlands.__hx_ctor(this);
		}
	}
	
	/// <summary>
	/// Builds an object without running __hx_ctor; __hx_createEmpty uses this path.
	/// </summary>
	public HxGhostlands(haxe.lang.EmptyObject empty)
	{
		unchecked
		{
		}
	}
	
	
	public static   void __hx_ctor(global::HxGhostlands __temp_me176)
	{
		unchecked
		{
		}
	}
	
	
	/// <summary>
	/// Returns the shared object, creating it on the first call; every later call returns that same
	/// object and its accumulated state.
	/// </summary>
	public static   global::HxGhostlands instance()
	{
		unchecked
		{
			#line 12 "HxGhostlands.hx"
			if (( global::HxGhostlands.m_instance == null )) 
			{
				#line 12 "HxGhostlands.hx"
				global::HxGhostlands.m_instance = new global::HxGhostlands();
			}
			
			#line 13 "HxGhostlands.hx"
			return global::HxGhostlands.m_instance;
		}
	}
	
	
	public static new object __hx_createEmpty()
	{
		unchecked
		{
			#line 9 "HxGhostlands.hx"
			return new global::HxGhostlands(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
	}
	
	
	public static new object __hx_create(Array arr)
	{
		unchecked
		{
			#line 9 "HxGhostlands.hx"
			return new global::HxGhostlands();
		}
	}
	
	
	/// <summary>
	/// Shows a notice for server error codes -1 through -18, each tied to a fixed HxTEXT entry; for
	/// example -8 shows entry 681. Every other code, positive ones included, reaches default and
	/// shows nothing, so a server code outside that range produces no feedback until a case is
	/// added here.
	/// </summary>
	public virtual   void errorCodeTips(int errCode)
	{
		unchecked
		{
			#line 1028 "HxGhostlands.hx"
			switch (errCode)
			{
				case ( - 1 ):
				{
					#line 1029 "HxGhostlands.hx"
					global::HxMessageManager.Notice(global::HxTEXT.OneString(416), null);
					#line 1029 "HxGhostlands.hx"
					break;
				}
				
				
				case ( - 2 ):
				{
					#line 1030 "HxGhostlands.hx"
					global::HxMessageManager.Notice(global::HxTEXT.OneString(963), null);
					#line 1030 "HxGhostlands.hx"
					break;
				}
				
				
				case ( - 3 ):
				{
					#line 1031 "HxGhostlands.hx"
					global::HxMessageManager.Notice(global::HxTEXT.OneString(964), null);
					#line 1031 "HxGhostlands.hx"
					break;
				}
				
				
				case ( - 4 ):
				{
					#line 1032 "HxGhostlands.hx"
					global::HxMessageManager.Notice(global::HxTEXT.OneString(965), null);
					#line 1032 "HxGhostlands.hx"
					break;
				}
				
				
				case ( - 5 ):
				{
					#line 1033 "HxGhostlands.hx"
					global::HxMessageManager.Notice(global::HxTEXT.OneString(966), null);
					#line 1033 "HxGhostlands.hx"
					break;
				}
				
				
				case ( - 6 ):
				{
					#line 1034 "HxGhostlands.hx"
					global::HxMessageManager.Notice(global::HxTEXT.OneString(967), null);
					#line 1034 "HxGhostlands.hx"
					break;
				}
				
				
				case ( - 7 ):
				{
					#line 1035 "HxGhostlands.hx"
					global::HxMessageManager.Notice(global::HxTEXT.OneString(968), null);
					#line 1035 "HxGhostlands.hx"
					break;
				}
				
				
				case ( - 8 ):
				{
					#line 1036 "HxGhostlands.hx"
					global::HxMessageManager.Notice(global::HxTEXT.OneString(681), null);
					#line 1036 "HxGhostlands.hx"
					break;
				}
				
				
				case ( - 9 ):
				{
					#line 1037 "HxGhostlands.hx"
					global::HxMessageManager.Notice(global::HxTEXT.OneString(349), null);
					#line 1037 "HxGhostlands.hx"
					break;
				}
				
				
				case ( - 10 ):
				{
					#line 1038 "HxGhostlands.hx"
					global::HxMessageManager.Notice(global::HxTEXT.OneString(344), null);
					#line 1038 "HxGhostlands.hx"
					break;
				}
				
				
				case ( - 11 ):
				{
					#line 1039 "HxGhostlands.hx"
					global::HxMessageManager.Notice(global::HxTEXT.OneString(106), null);
					#line 1039 "HxGhostlands.hx"
					break;
				}
				
				
				case ( - 12 ):
				{
					#line 1040 "HxGhostlands.hx"
					global::HxMessageManager.Notice(global::HxTEXT.OneString(130), null);
					#line 1040 "HxGhostlands.hx"
					break;
				}
				
				
				case ( - 13 ):
				{
					#line 1041 "HxGhostlands.hx"
					global::HxMessageManager.Notice(global::HxTEXT.OneString(969), null);
					#line 1041 "HxGhostlands.hx"
					break;
				}
				
				
				case ( - 14 ):
				{
					#line 1042 "HxGhostlands.hx"
					global::HxMessageManager.Notice(global::HxTEXT.OneString(970), null);
					#line 1042 "HxGhostlands.hx"
					break;
				}
				
				
				case ( - 15 ):
				{
					#line 1043 "HxGhostlands.hx"
					global::HxMessageManager.Notice(global::HxTEXT.OneString(971), null);
					#line 1043 "HxGhostlands.hx"
					break;
				}
				
				
				case ( - 16 ):
				{
					#line 1044 "HxGhostlands.hx"
					global::HxMessageManager.Notice(global::HxTEXT.OneString(972), null);
					#line 1044 "HxGhostlands.hx"
					break;
				}
				
				
				case ( - 17 ):
				{
					#line 1045 "HxGhostlands.hx"
					global::HxMessageManager.Notice(global::HxTEXT.OneString(973), null);
					#line 1045 "HxGhostlands.hx"
					break;
				}
				
				
				case ( - 18 ):
				{
					#line 1046 "HxGhostlands.hx"
					global::HxMessageManager.Notice(global::HxTEXT.OneString(586), null);
					#line 1046 "HxGhostlands.hx"
					break;
				}
				
				
				default:
				{
					#line 1047 "HxGhostlands.hx"
					break;
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Reply to ranking. The indicator is lowered first with the same explicit false flag ranking
	/// raised it with, so it disappears on both outcomes; on code 0 the content goes to the menu as
	/// the Ranking event (ghostlandsOut 5).
	/// </summary>
	public virtual   void Dranking(object _v)
	{
		unchecked
		{
			#line 1008 "HxGhostlands.hx"
			global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
			#line 1010 "HxGhostlands.hx"
			if (global::haxe.lang.Runtime.eq(((object) (Runtime.getField(_v, "code", 1103409453, true)) ), ((object) (0) ))) 
			{
				#line 1012 "HxGhostlands.hx"
				this.ghostlandsOut(5, ((object) (Runtime.getField(_v, "content", 427265337, true)) ));
			}
			else
			{
				#line 1016 "HxGhostlands.hx"
				this.errorCodeTips(((int) (global::haxe.lang.Runtime.toInt(Runtime.getField(_v, "code", 1103409453, true))) ));
			}
			
		}
	}
	
	
	/// <summary>
	/// Reply to receiveLayerReward: on code 0 the RewardResult inside content is handed to a new
	/// HxRewardsResult and dealt, then the menu gets ReceiveLayerReward (ghostlandsOut 9) with no
	/// data, only as a signal.
	/// </summary>
	public virtual   void DreceiveLayerReward(object _v)
	{
		unchecked
		{
			#line 948 "HxGhostlands.hx"
			global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
			#line 949 "HxGhostlands.hx"
			if (global::haxe.lang.Runtime.eq(((object) (Runtime.getField(_v, "code", 1103409453, true)) ), ((object) (0) ))) 
			{
				#line 951 "HxGhostlands.hx"
				global::HxRewardsResult rewects = new global::HxRewardsResult();
				#line 952 "HxGhostlands.hx"
				rewects.setRewards(((object) (Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "RewardResult", 723124684, true)) ));
				#line 953 "HxGhostlands.hx"
				rewects.Deal(default(global::haxe.lang.Null<int>));
				#line 955 "HxGhostlands.hx"
				// Passes null, so the menu handler cannot rely on any payload for this event.
				this.ghostlandsOut(9, default(object));
			}
			else
			{
				#line 958 "HxGhostlands.hx"
				this.errorCodeTips(((int) (global::haxe.lang.Runtime.toInt(Runtime.getField(_v, "code", 1103409453, true))) ));
			}
			
		}
	}
	
	
	/// <summary>
	/// Reply to receiveStarReward: deals content.RewardResult like DreceiveLayerReward, then sends
	/// content.list as the RewardList event, the same event DrewardList emits, so the reward list
	/// view is redrawn after a claim.
	/// </summary>
	public virtual   void DreceiveStarReward(object _v)
	{
		unchecked
		{
			#line 929 "HxGhostlands.hx"
			global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
			#line 930 "HxGhostlands.hx"
			if (global::haxe.lang.Runtime.eq(((object) (Runtime.getField(_v, "code", 1103409453, true)) ), ((object) (0) ))) 
			{
				#line 932 "HxGhostlands.hx"
				global::HxRewardsResult rewects = new global::HxRewardsResult();
				#line 933 "HxGhostlands.hx"
				rewects.setRewards(((object) (Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "RewardResult", 723124684, true)) ));
				#line 934 "HxGhostlands.hx"
				rewects.Deal(default(global::haxe.lang.Null<int>));
				#line 936 "HxGhostlands.hx"
				this.ghostlandsOut(6, ((object) (Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "list", 1202920542, true)) ));
			}
			else
			{
				#line 940 "HxGhostlands.hx"
				this.errorCodeTips(((int) (global::haxe.lang.Runtime.toInt(Runtime.getField(_v, "code", 1103409453, true))) ));
			}
			
		}
	}
	
	
	/// <summary>
	/// Reply to rewardList: on code 0 the whole content goes to the menu as RewardList
	/// (ghostlandsOut 6); DreceiveStarReward uses the same event with its list.
	/// </summary>
	public virtual   void DrewardList(object _v)
	{
		unchecked
		{
			#line 909 "HxGhostlands.hx"
			global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
			#line 910 "HxGhostlands.hx"
			if (global::haxe.lang.Runtime.eq(((object) (Runtime.getField(_v, "code", 1103409453, true)) ), ((object) (0) ))) 
			{
				#line 912 "HxGhostlands.hx"
				this.ghostlandsOut(6, ((object) (Runtime.getField(_v, "content", 427265337, true)) ));
			}
			else
			{
				#line 916 "HxGhostlands.hx"
				this.errorCodeTips(((int) (global::haxe.lang.Runtime.toInt(Runtime.getField(_v, "code", 1103409453, true))) ));
			}
			
		}
	}
	
	
	/// <summary>
	/// Reply to buyEntryCount. On code 0 it stores the new leftTime, goldCost and both counts from
	/// countVo, refreshes the purse, then emits BuyCount; leftTime is overwritten here without
	/// registering the timer, so the timer keeps whatever state it had.
	/// </summary>
	public virtual   void DbuyEntryCount(object _v)
	{
		unchecked
		{
			#line 888 "HxGhostlands.hx"
			global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
			#line 890 "HxGhostlands.hx"
			if (global::haxe.lang.Runtime.eq(((object) (Runtime.getField(_v, "code", 1103409453, true)) ), ((object) (0) ))) 
			{
				#line 892 "HxGhostlands.hx"
				object content = ((object) (Runtime.getField(_v, "content", 427265337, true)) );
				#line 893 "HxGhostlands.hx"
				this.leftTime = global::haxe.lang.Runtime.toDouble(((object) (Runtime.getField(content, "leftTime", 1408765876, true)) ));
				#line 894 "HxGhostlands.hx"
				this.goldCost = ((int) (global::haxe.lang.Runtime.toInt(Runtime.getField(Runtime.getField(content, "countVo", 492413416, true), "goldCost", 2052410637, true))) );
				#line 895 "HxGhostlands.hx"
				this.leftenterCount = ((int) (global::haxe.lang.Runtime.toInt(Runtime.getField(Runtime.getField(content, "countVo", 492413416, true), "leftenterCount", 55494494, true))) );
				#line 896 "HxGhostlands.hx"
				this.leftbuyCount = ((int) (global::haxe.lang.Runtime.toInt(Runtime.getField(Runtime.getField(content, "countVo", 492413416, true), "leftbuyCount", 1827682992, true))) );
				#line 898 "HxGhostlands.hx"
				// The BuyCount payload carries only the two counts; goldCost stays on this object,
				// where the BuyCountTips prompt reads it.
				object _loc2_ = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
				#line 899 "HxGhostlands.hx"
				global::haxe.lang.Runtime.setField(_loc2_, "leftenterCount", 55494494, ((object) (leftenterCount) ));
				#line 900 "HxGhostlands.hx"
				global::haxe.lang.Runtime.setField(_loc2_, "leftbuyCount", 1827682992, ((object) (leftbuyCount) ));
				#line 902 "HxGhostlands.hx"
				// The purse is refreshed before BuyCount is emitted, so anything reacting to that
				// event runs after the new currency values are in place.
				global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(content, "purse", 1250808991, true));
				#line 904 "HxGhostlands.hx"
				this.ghostlandsOut(8, _loc2_);
			}
			else
			{
				#line 906 "HxGhostlands.hx"
				this.errorCodeTips(((int) (global::haxe.lang.Runtime.toInt(Runtime.getField(_v, "code", 1103409453, true))) ));
			}
			
		}
	}
	
	
	/// <summary>
	/// Reply to refreshToFiveLevel. setPassVO with isRefresh true copies the new starLv and state
	/// into the existing nodes, keeping the scene fields DataReady added, and only then does
	/// nodeStar build RefreshStar from those updated values; swapping the two calls would send the
	/// old stars.
	/// </summary>
	public virtual   void DrefreshToFiveLevel(object _v)
	{
		unchecked
		{
			#line 868 "HxGhostlands.hx"
			global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
			#line 869 "HxGhostlands.hx"
			if (global::haxe.lang.Runtime.eq(((object) (Runtime.getField(_v, "code", 1103409453, true)) ), ((object) (0) ))) 
			{
				#line 871 "HxGhostlands.hx"
				this.setPassVO(((object) (Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "passVo", 1848755818, true)) ), true);
				#line 872 "HxGhostlands.hx"
				this.nodeStar();
				#line 874 "HxGhostlands.hx"
				global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
			}
			else
			{
				#line 878 "HxGhostlands.hx"
				this.errorCodeTips(((int) (global::haxe.lang.Runtime.toInt(Runtime.getField(_v, "code", 1103409453, true))) ));
			}
			
		}
	}
	
	
	/// <summary>
	/// Reply to refreshLevel, with the same steps as DrefreshToFiveLevel: update the nodes in
	/// place, emit RefreshStar, refresh the purse.
	/// </summary>
	public virtual   void DrefreshLevel(object _v)
	{
		unchecked
		{
			#line 848 "HxGhostlands.hx"
			global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
			#line 849 "HxGhostlands.hx"
			if (global::haxe.lang.Runtime.eq(((object) (Runtime.getField(_v, "code", 1103409453, true)) ), ((object) (0) ))) 
			{
				#line 851 "HxGhostlands.hx"
				this.setPassVO(((object) (Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "passVo", 1848755818, true)) ), true);
				#line 852 "HxGhostlands.hx"
				this.nodeStar();
				#line 854 "HxGhostlands.hx"
				global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
			}
			else
			{
				#line 858 "HxGhostlands.hx"
				this.errorCodeTips(((int) (global::haxe.lang.Runtime.toInt(Runtime.getField(_v, "code", 1103409453, true))) ));
			}
			
		}
	}
	
	
	/// <summary>
	/// Counts leftTime down by _time and acts only once it drops below zero, so reaching exactly 0
	/// is not enough: leftTime 2 with ticks of 1 gives 1, 0, then -1 on the third tick. The action
	/// depends on ghostStatu, and the timer is released in every below-zero case, including
	/// statuses 0 and 4 where nothing else happens.
	/// </summary>
	public virtual   void TimeRunning(int _time)
	{
		unchecked
		{
			#line 836 "HxGhostlands.hx"
			this.leftTime -= ((double) (_time) );
			#line 837 "HxGhostlands.hx"
			if (this.leftTime < 0) 
			{
				#line 839 "HxGhostlands.hx"
				// In the menu, expiry asks for fresh data; DghostlandInit registers the timer
				// again if the new leftTime is positive.
				if (( this.ghostStatu == 1 )) 
				{
					#line 841 "HxGhostlands.hx"
					this.ghostlandInit();
				}
				else
				{
					#line 843 "HxGhostlands.hx"
					// Inside a gate with no fight running: ghostStatu is reset first, the scene
					// gets Quit, and closeGate rebuilds the main scene and sends the quit request.
					if (( this.ghostStatu == 2 )) 
					{
						#line 845 "HxGhostlands.hx"
						this.ghostStatu = 0;
						#line 845 "HxGhostlands.hx"
						this.ghostSenceOut(6, default(object));
						#line 845 "HxGhostlands.hx"
						this.closeGate();
					}
					else
					{
						#line 843 "HxGhostlands.hx"
						// During a fight the gate is left open; status 4 tells FightEnd to close
						// it once the fight is over.
						if (( this.ghostStatu == 3 )) 
						{
							#line 843 "HxGhostlands.hx"
							this.ghostStatu = 4;
						}
						
					}
					
				}
				
				#line 833 "HxGhostlands.hx"
				global::HxTimer.Release(((object) (this) ));
			}
			
		}
	}
	
	
	/// <summary>
	/// Copies pass state from a passVo into fields, asks for goods data of its reward items, then
	/// either replaces nodeInfos (isRefresh false, used by DenterGate) or copies starLv and state
	/// into the existing nodes by index (isRefresh true, used by refresh and fight replies). The
	/// in-place copy keeps fields such as PointId, Name and enemyGroups that DataReady wrote into
	/// each node, which a plain replacement would drop.
	/// </summary>
	public virtual   void setPassVO(object passVo, bool isRefresh)
	{
		unchecked
		{
			#line 723 "HxGhostlands.hx"
			global::Array nInfos = ((global::Array) (Runtime.getField(passVo, "nodeInfos", 1649149667, true)) );
			#line 724 "HxGhostlands.hx"
			this.leftTime = global::haxe.lang.Runtime.toDouble(((object) (Runtime.getField(passVo, "leftTime", 1408765876, true)) ));
			#line 725 "HxGhostlands.hx"
			// The timer is registered only for a positive remaining time; 0 or less leaves it as
			// it was.
			if (( this.leftTime > 0 )) 
			{
				#line 727 "HxGhostlands.hx"
				global::HxTimer.Register(((object) (this) ));
			}
			
			#line 729 "HxGhostlands.hx"
			this.currentStarLv = ((int) (global::haxe.lang.Runtime.toInt(Runtime.getField(passVo, "starLv", 100286204, true))) );
			#line 730 "HxGhostlands.hx"
			this.refreshGoldCost = ((int) (global::haxe.lang.Runtime.toInt(Runtime.getField(passVo, "goldCost", 2052410637, true))) );
			#line 731 "HxGhostlands.hx"
			this.fiveRefreshGoldCost = ((int) (global::haxe.lang.Runtime.toInt(Runtime.getField(passVo, "fiveStarGold", 1739917540, true))) );
			#line 732 "HxGhostlands.hx"
			this.freeCount = ((int) (global::haxe.lang.Runtime.toInt(Runtime.getField(passVo, "freeCount", 742041731, true))) );
			#line 733 "HxGhostlands.hx"
			this.itemAmount = ((int) (global::haxe.lang.Runtime.toInt(Runtime.getField(passVo, "amount", 1426264536, true))) );
			#line 734 "HxGhostlands.hx"
			this.rewardItem = ((global::Array<object>) (((global::Array) (Runtime.getField(passVo, "items", 1108126720, true)) ).cast<object>()) );
			#line 735 "HxGhostlands.hx"
			// Each reward id becomes a one-field object under the same field hash nodeStar uses
			// for id, and the load is tagged with "Ghostland" through the options object passed
			// first.
			global::Array gA = new global::Array<object>(new object[]{});
			{
				#line 736 "HxGhostlands.hx"
				int _g1 = 0;
				#line 736 "HxGhostlands.hx"
				int _g = ((global::Array<object>) (rewardItem) ).length;
				#line 736 "HxGhostlands.hx"
				while (( _g1 < _g )) 
				{
					#line 736 "HxGhostlands.hx"
					int i = _g1++;
					#line 738 "HxGhostlands.hx"
					Runtime.callField(((object) (gA) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{23515}), new Array<object>(new object[]{((string) (global::haxe.lang.Runtime.toString(((object) (rewardItem[i]) ))) )}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))})) ));
				}
				
			}
			
			#line 740 "HxGhostlands.hx"
			global::HxDataManager.instance().loadGoodByIds(new haxe.lang.DynamicObject(new Array<int>(new int[]{858745901}), new Array<object>(new object[]{"Ghostland"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), ((global::Array) (gA) ), default(global::haxe.lang.Null<bool>));
			#line 742 "HxGhostlands.hx"
			this.fiveStarDown = ((object) (Runtime.getField(passVo, "fiveStarDown", 1706651302, true)) );
			#line 743 "HxGhostlands.hx"
			this.starDown = ((object) (Runtime.getField(passVo, "randomStarDown", 1677554295, true)) );
			#line 744 "HxGhostlands.hx"
			// With an empty node list the method stops after updating every other field, so
			// nodeInfos from the previous call stay as they were.
			if (( ((int) (Runtime.getField_f(((object) (nInfos) ), "length", 520590566, true)) ) == 0 )) 
			{
				#line 746 "HxGhostlands.hx"
				return;
			}
			
			#line 748 "HxGhostlands.hx"
			// The loop runs over the length of the held nodeInfos and reads nInfos at the same
			// index, so the reply must list its nodes in the same order and at least as many as
			// are held.
			if (isRefresh) 
			{
				#line 750 "HxGhostlands.hx"
				{
					#line 750 "HxGhostlands.hx"
					int _g11 = 0;
					#line 750 "HxGhostlands.hx"
					int _g2 = ((int) (Runtime.getField_f(((object) (this.nodeInfos) ), "length", 520590566, true)) );
					#line 750 "HxGhostlands.hx"
					while (( _g11 < _g2 )) 
					{
						#line 750 "HxGhostlands.hx"
						int j = _g11++;
						#line 752 "HxGhostlands.hx"
						global::haxe.lang.Runtime.setField(this.nodeInfos[j], "starLv", 100286204, ((object) (Runtime.getField(nInfos[j], "starLv", 100286204, true)) ));
						#line 753 "HxGhostlands.hx"
						global::haxe.lang.Runtime.setField(this.nodeInfos[j], "state", 67859985, ((object) (Runtime.getField(nInfos[j], "state", 67859985, true)) ));
					}
					
				}
			}
			else
			{
				#line 757 "HxGhostlands.hx"
				// A fresh array carries none of the scene fields yet; DenterGate follows this with
				// the node config load that adds them.
				this.nodeInfos = nInfos;
			}
			
		}
	}
	
	
	/// <summary>
	/// Builds the RefreshStar payload for the scene: one starLv per node in nodeInfos order, one id
	/// and point pair per reward item, and freeCount, itemAmount and currentStarLv as numbers.
	/// point is the goodPoint of getItemSO(id), that is, the item data for the ids setPassVO asked
	/// HxDataManager to load.
	/// </summary>
	public virtual   void nodeStar()
	{
		unchecked
		{
			#line 768 "HxGhostlands.hx"
			global::Array<int> st = new global::Array<int>(new int[]{});
			#line 769 "HxGhostlands.hx"
			int _g = 0;
			#line 769 "HxGhostlands.hx"
			global::Array _g1 = this.nodeInfos;
			#line 769 "HxGhostlands.hx"
			while (( global::haxe.lang.Runtime.compare(((object) (_g) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (_g1) ), "length", 520590566, true)) )) )) < 0 )) 
			{
				#line 769 "HxGhostlands.hx"
				object i = _g1[_g];
				#line 769 "HxGhostlands.hx"
				 ++_g;
				#line 770 "HxGhostlands.hx"
				// Star levels are converted to int, so the scene receives whole numbers in node
				// order; e.g. nodes with starLv 1, 3, 5 give [1, 3, 5].
				st.push(((int) (global::haxe.lang.Runtime.toInt(Runtime.getField(i, "starLv", 100286204, true))) ));
			}
			
			#line 772 "HxGhostlands.hx"
			global::Array gA = new global::Array<object>(new object[]{});
			#line 773 "HxGhostlands.hx"
			object gAr;
			#line 774 "HxGhostlands.hx"
			{
				#line 774 "HxGhostlands.hx"
				int _g2 = 0;
				#line 774 "HxGhostlands.hx"
				global::Array<object> _g11 = this.rewardItem;
				#line 774 "HxGhostlands.hx"
				while (( _g2 < _g11.length )) 
				{
					#line 774 "HxGhostlands.hx"
					string _g3 = ((string) (global::haxe.lang.Runtime.toString(((object) (_g11[_g2]) ))) );
					#line 774 "HxGhostlands.hx"
					 ++_g2;
					#line 774 "HxGhostlands.hx"
					string i1 = ((string) (_g3) );
					#line 776 "HxGhostlands.hx"
					// A new object per item, so each entry in gA is independent and the last
					// assignment to gAr is not shared between entries.
					gAr = new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
					#line 778 "HxGhostlands.hx"
					global::haxe.lang.Runtime.setField(gAr, "id", 23515, ((object) (i1) ));
					#line 779 "HxGhostlands.hx"
					global::haxe.lang.Runtime.setField(gAr, "point", 1183822928, ((object) (Runtime.getField(global::HxDataManager.instance().getItemSO(i1), "goodPoint", 154956243, true)) ));
					#line 781 "HxGhostlands.hx"
					Runtime.callField(((object) (gA) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{gAr})) ));
				}
				
			}
			
			#line 784 "HxGhostlands.hx"
			// The three numeric fields use the same field hashes as this class's freeCount,
			// itemAmount and currentStarLv; the two object fields carry st and gA.
			object _loc2_ = new haxe.lang.DynamicObject(new Array<int>(new int[]{339999941, 2032657634}), new Array<object>(new object[]{((object) (st) ), ((object) (gA) )}), new Array<int>(new int[]{742041731, 1125178187, 1767292949}), new Array<double>(new double[]{((double) (this.freeCount) ), ((double) (this.itemAmount) ), ((double) (this.currentStarLv) )}));
			#line 786 "HxGhostlands.hx"
			this.ghostSenceOut(3, ((object) (_loc2_) ));
		}
	}
	
	
	/// <summary>
	/// Sends the scene the index of the first node whose state is "OPEN"; with states [A, OPEN,
	/// OPEN] it sends 1. With no OPEN node curVal stays 0, the same value sent when the first node
	/// is the open one.
	/// </summary>
	public virtual   void currentNode()
	{
		unchecked
		{
			#line 796 "HxGhostlands.hx"
			int curVal = 0;
			#line 797 "HxGhostlands.hx"
			{
				#line 797 "HxGhostlands.hx"
				int _g1 = 0;
				#line 797 "HxGhostlands.hx"
				int _g = ((int) (Runtime.getField_f(((object) (this.nodeInfos) ), "length", 520590566, true)) );
				#line 797 "HxGhostlands.hx"
				while (( _g1 < _g )) 
				{
					#line 797 "HxGhostlands.hx"
					int i = _g1++;
					#line 799 "HxGhostlands.hx"
					if (global::haxe.lang.Runtime.eq(((object) (Runtime.getField(this.nodeInfos[i], "state", 67859985, true)) ), "OPEN")) 
					{
						#line 801 "HxGhostlands.hx"
						curVal = i;
						#line 803 "HxGhostlands.hx"
						break;
					}
					
				}
				
			}
			
			#line 806 "HxGhostlands.hx"
			this.ghostSenceOut(2, ((object) (curVal) ));
		}
	}
	
	
	/// <summary>
	/// Ends a fight with its result in _v and an optional type that defaults to 1. With type 0 only
	/// _v equal to 0 acts: the run ends and the main scene is rebuilt without a quit request. With
	/// any other type, _v equal to 0 ends the run, closes the gate and deals passRewardResult if
	/// present; any other _v returns to the gate as ghostStatu 2, unless time ran out during the
	/// fight (status 4), in which case the gate is closed too.
	/// </summary>
	public virtual   void FightEnd(object _v, global::haxe.lang.Null<int> __temp_type175)
	{
		unchecked
		{
			#line 694 "HxGhostlands.hx"
			int type = ( (! ( __temp_type175.hasValue )) ? (((int) (1) )) : ((__temp_type175).value) );
			#line 695 "HxGhostlands.hx"
			// Runs on every path, so this object is released from HxFighter even when no other
			// branch below acts.
			global::HxFighter.Release(((object) (this) ));
			#line 697 "HxGhostlands.hx"
			if (( type == 0 )) 
			{
				#line 699 "HxGhostlands.hx"
				// With type 0 and a non-zero _v nothing further happens, leaving ghostStatu at its
				// fight value.
				if (global::haxe.lang.Runtime.eq(((object) (_v) ), ((object) (0) ))) 
				{
					#line 701 "HxGhostlands.hx"
					this.ghostStatu = 0;
					#line 701 "HxGhostlands.hx"
					global::HxTimer.Release(((object) (this) ));
					#line 701 "HxGhostlands.hx"
					this.ghostSenceOut(6, default(object));
					#line 703 "HxGhostlands.hx"
					// Only the main scene is rebuilt here; no quit request is sent, unlike the
					// closeGate calls in the other branches.
					global::HxDuplicate.instance().CreatMainScene(default(global::haxe.lang.Null<int>));
				}
				
			}
			else
			{
				#line 706 "HxGhostlands.hx"
				if (global::haxe.lang.Runtime.eq(((object) (_v) ), ((object) (0) ))) 
				{
					#line 708 "HxGhostlands.hx"
					this.ghostStatu = 0;
					#line 708 "HxGhostlands.hx"
					global::HxTimer.Release(((object) (this) ));
					#line 708 "HxGhostlands.hx"
					this.ghostSenceOut(6, default(object));
					#line 708 "HxGhostlands.hx"
					this.closeGate();
					#line 710 "HxGhostlands.hx"
					// Notice 628 is shown just before the stored rewards are dealt; with no stored
					// result neither happens.
					if (( this.passRewardResult != default(object) )) 
					{
						#line 711 "HxGhostlands.hx"
						global::HxMessageManager.Notice(global::HxTEXT.OneString(628), null);
						#line 712 "HxGhostlands.hx"
						global::HxRewardsResult rewects = new global::HxRewardsResult();
						#line 713 "HxGhostlands.hx"
						rewects.setRewards(((object) (this.passRewardResult) ));
						#line 714 "HxGhostlands.hx"
						rewects.Deal(default(global::haxe.lang.Null<int>));
					}
					
				}
				else
				{
					#line 718 "HxGhostlands.hx"
					// Status 4 is set by TimeRunning when time expired mid-fight, so the run ends
					// now instead of going back to the gate.
					if (( this.ghostStatu == 4 )) 
					{
						#line 720 "HxGhostlands.hx"
						this.ghostStatu = 0;
						#line 720 "HxGhostlands.hx"
						global::HxTimer.Release(((object) (this) ));
						#line 720 "HxGhostlands.hx"
						this.ghostSenceOut(6, default(object));
						#line 720 "HxGhostlands.hx"
						this.closeGate();
					}
					else
					{
						#line 718 "HxGhostlands.hx"
						// Back inside the gate; a later timer expiry takes the status 2 path in
						// TimeRunning.
						this.ghostStatu = 2;
					}
					
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Reply to fightEnemy. On code 0 the order is: update nodes in place, emit CurrentNode, store
	/// passRewardResult, set ghostStatu 3 and only then start the fight, so a timer expiry during
	/// the fight moves to status 4 instead of closing the gate. On failure the fight indicator
	/// raised by RegisterFight is lowered with ReleaseFight rather than the common one.
	/// </summary>
	public virtual   void DfightEnemy(object _v)
	{
		unchecked
		{
			#line 656 "HxGhostlands.hx"
			if (global::haxe.lang.Runtime.eq(((object) (Runtime.getField(_v, "code", 1103409453, true)) ), ((object) (0) ))) 
			{
				#line 658 "HxGhostlands.hx"
				this.setPassVO(((object) (Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "passVo", 1848755818, true)) ), true);
				#line 660 "HxGhostlands.hx"
				this.currentNode();
				#line 662 "HxGhostlands.hx"
				this.passRewardResult = ((object) (Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "passRewardResult", 215505949, true)) );
				#line 664 "HxGhostlands.hx"
				this.ghostStatu = 3;
				#line 666 "HxGhostlands.hx"
				// The fighter gets the battle report as a string and the node rewards as received;
				// the third argument is left without a value.
				global::HxFighter.SetReport(((string) (global::haxe.lang.Runtime.toString(((object) (Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "battleReport", 2064199692, true)) ))) ), ((object) (Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "nodeRewardResult", 1804338894, true)) ), default(global::haxe.lang.Null<int>));
				#line 668 "HxGhostlands.hx"
				global::HxRoleUser.instance().sethpPack(((int) (global::haxe.lang.Runtime.toInt(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "remainHp", 351167380, true))) ));
				#line 670 "HxGhostlands.hx"
				// The count passed to the fighter is the node count of the reply's passVo, read
				// dynamically, not the length of the held nodeInfos.
				global::HxFighter.Register(((object) (this) ), ((object) (Runtime.getField(Runtime.getField(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "passVo", 1848755818, true), "nodeInfos", 1649149667, true), "length", 520590566, true)) ));
				#line 671 "HxGhostlands.hx"
				global::HxFighter.Start();
			}
			else
			{
				#line 675 "HxGhostlands.hx"
				global::HxLoading.ReleaseFight(null);
				#line 676 "HxGhostlands.hx"
				this.errorCodeTips(((int) (global::haxe.lang.Runtime.toInt(Runtime.getField(_v, "code", 1103409453, true))) ));
			}
			
		}
	}
	
	
	/// <summary>
	/// Reply to enterGate. On code 0 it records passId, replaces nodeInfos through setPassVO,
	/// refreshes the purse and requests the node config, which DataReady applies. The indicator
	/// raised by enterGate stays up on success and is lowered later by initGate; on failure it is
	/// lowered here with no flag, matching how enterGate raised it.
	/// </summary>
	public virtual   void DenterGate(object _v)
	{
		unchecked
		{
			#line 629 "HxGhostlands.hx"
			if (global::haxe.lang.Runtime.eq(((object) (Runtime.getField(_v, "code", 1103409453, true)) ), ((object) (0) ))) 
			{
				#line 631 "HxGhostlands.hx"
				object content = ((object) (Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "passVo", 1848755818, true)) );
				#line 632 "HxGhostlands.hx"
				this.currentPassId = ((string) (global::haxe.lang.Runtime.toString(((object) (Runtime.getField(content, "passId", 1848752908, true)) ))) );
				#line 633 "HxGhostlands.hx"
				this.setPassVO(((object) (content) ), false);
				#line 635 "HxGhostlands.hx"
				global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
				#line 637 "HxGhostlands.hx"
				// The node config is requested with the array setPassVO just stored, so setPassVO
				// must run first or the config would be matched to the previous gate's nodes.
				global::HxDataManager.instance().loadGhostspacenodeconfig(new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), ((global::Array) (this.nodeInfos) ));
			}
			else
			{
				#line 641 "HxGhostlands.hx"
				global::HxLoading.Release(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
				#line 642 "HxGhostlands.hx"
				this.errorCodeTips(((int) (global::haxe.lang.Runtime.toInt(Runtime.getField(_v, "code", 1103409453, true))) ));
			}
			
		}
	}
	
	
	/// <summary>
	/// Reply to the init request. On code 0 it copies the chapter overview (passInfos, leftTime,
	/// totals, flags, rewardVo, chapterId, counts) and starts two loads: the pass config, whose
	/// options object carries mark under the field hash DataReady reads as Mark, and the chapter
	/// reward text. The indicator stays up on success for DataReady or UICreated to lower.
	/// </summary>
	public virtual   void DghostlandInit(object _v, string mark)
	{
		unchecked
		{
			#line 579 "HxGhostlands.hx"
			if (global::haxe.lang.Runtime.eq(((object) (Runtime.getField(_v, "code", 1103409453, true)) ), ((object) (0) ))) 
			{
				#line 580 "HxGhostlands.hx"
				object content = ((object) (Runtime.getField(_v, "content", 427265337, true)) );
				#line 582 "HxGhostlands.hx"
				this.passInfos = ((global::Array) (Runtime.getField(content, "passInfos", 1882037684, true)) );
				#line 583 "HxGhostlands.hx"
				this.leftTime = global::haxe.lang.Runtime.toDouble(((object) (Runtime.getField(content, "leftTime", 1408765876, true)) ));
				#line 584 "HxGhostlands.hx"
				// As in setPassVO, the countdown only starts for a positive remaining time.
				if (( this.leftTime > 0 )) 
				{
					#line 586 "HxGhostlands.hx"
					global::HxTimer.Register(((object) (this) ));
				}
				
				#line 588 "HxGhostlands.hx"
				this.totalStarLv = ((int) (global::haxe.lang.Runtime.toInt(Runtime.getField(content, "starLv", 100286204, true))) );
				#line 589 "HxGhostlands.hx"
				this.rank = ((int) (global::haxe.lang.Runtime.toInt(Runtime.getField(content, "rank", 1269058988, true))) );
				#line 590 "HxGhostlands.hx"
				// canDraw is cast straight to bool, so the reply must hold a boolean there.
				this.starReward = ((bool) (Runtime.getField(content, "canDraw", 1623725108, true)) );
				#line 591 "HxGhostlands.hx"
				this.inprogress = ((bool) (Runtime.getField(content, "inprogress", 141639826, true)) );
				#line 592 "HxGhostlands.hx"
				this.rewardVo = ((object) (Runtime.getField(content, "rewardVo", 443244680, true)) );
				#line 594 "HxGhostlands.hx"
				this.chapterId = ((string) (global::haxe.lang.Runtime.toString(((object) (Runtime.getField(content, "chapterId", 1728641224, true)) ))) );
				#line 596 "HxGhostlands.hx"
				this.goldCost = ((int) (global::haxe.lang.Runtime.toInt(Runtime.getField(Runtime.getField(content, "countVo", 492413416, true), "goldCost", 2052410637, true))) );
				#line 597 "HxGhostlands.hx"
				this.leftenterCount = ((int) (global::haxe.lang.Runtime.toInt(Runtime.getField(Runtime.getField(content, "countVo", 492413416, true), "leftenterCount", 55494494, true))) );
				#line 598 "HxGhostlands.hx"
				this.leftbuyCount = ((int) (global::haxe.lang.Runtime.toInt(Runtime.getField(Runtime.getField(content, "countVo", 492413416, true), "leftbuyCount", 1827682992, true))) );
				#line 600 "HxGhostlands.hx"
				// DataReady compares the Mark it receives with "init" to choose between creating
				// the menu and updating it.
				global::HxDataManager.instance().loadGhostspacepassconfig(new haxe.lang.DynamicObject(new Array<int>(new int[]{858745901}), new Array<object>(new object[]{mark}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), ((global::Array) (this.passInfos) ));
				#line 602 "HxGhostlands.hx"
				global::HxDataManager.instance().loadChapterReward(this.chapterId);
			}
			else
			{
				#line 606 "HxGhostlands.hx"
				// The flag used to lower the indicator follows mark: none for "init", explicit
				// false otherwise, matching the two ways the indicator is raised before this
				// reply.
				if (global::System.String.Equals(((string) (mark) ), "init")) 
				{
					#line 608 "HxGhostlands.hx"
					global::HxLoading.Release(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
				}
				else
				{
					#line 610 "HxGhostlands.hx"
					global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
				}
				
				#line 612 "HxGhostlands.hx"
				this.errorCodeTips(((int) (global::haxe.lang.Runtime.toInt(Runtime.getField(_v, "code", 1103409453, true))) ));
			}
			
		}
	}
	
	
	/// <summary>
	/// Final step of entering a gate, reached from add_people once every node has been sent. It
	/// sets ghostStatu 2 before emitting anything, lowers the indicator raised by enterGate, then
	/// emits RefreshStar and CurrentNode before the scene Init event with the gate name, starDown
	/// and fiveStarDown.
	/// </summary>
	public virtual   void initGate()
	{
		unchecked
		{
			#line 531 "HxGhostlands.hx"
			this.ghostStatu = 2;
			#line 532 "HxGhostlands.hx"
			object evA = default(object);
			#line 533 "HxGhostlands.hx"
			// The name comes from passInfos, so the pass config names must already be in place
			// through DataReady.
			string si_nName = ((string) (global::haxe.lang.Runtime.toString(this.getCurrentGateName())) );
			#line 534 "HxGhostlands.hx"
			evA = new haxe.lang.DynamicObject(new Array<int>(new int[]{27589110, 586570068, 1706651302}), new Array<object>(new object[]{((object) (si_nName) ), ((object) (this.starDown) ), ((object) (this.fiveStarDown) )}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			#line 535 "HxGhostlands.hx"
			global::HxLoading.Release(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
			#line 537 "HxGhostlands.hx"
			this.nodeStar();
			#line 538 "HxGhostlands.hx"
			this.currentNode();
			#line 540 "HxGhostlands.hx"
			this.ghostSenceOut(1, evA);
		}
	}
	
	
	/// <summary>
	/// Finds the passInfos entry whose passId equals currentPassId and returns its name;
	/// currentPassId has to be one of the listed gates for the lookup to find an entry.
	/// </summary>
	public virtual   string getCurrentGateName()
	{
		unchecked
		{
			#line 517 "HxGhostlands.hx"
			string name;
			#line 518 "HxGhostlands.hx"
			int index = ((int) (global::HxArraySort.GetArrayIndex(((global::Array) (this.passInfos) ), this.currentPassId, "passId")) );
			#line 519 "HxGhostlands.hx"
			name = ((string) (global::haxe.lang.Runtime.toString(((object) (Runtime.getField(this.passInfos[index], "name", 1224700491, true)) ))) );
			#line 520 "HxGhostlands.hx"
			return name;
		}
	}
	
	
	/// <summary>
	/// Sends one node per call to the main task scene, walking nodeInfos from currentIndex down, so
	/// resetCurrentIndex must run first. With 3 nodes the reset gives 2, the next three calls send
	/// nodes 2, 1 and 0, and the fourth sends add_people_to_scence_finish and calls initGate. Later
	/// calls leave currentIndex at -1 and repeat the finish path, including initGate.
	/// </summary>
	public virtual   void add_people()
	{
		unchecked
		{
			#line 481 "HxGhostlands.hx"
			if (( this.currentIndex >= 0 )) 
			{
				#line 483 "HxGhostlands.hx"
				// The node is read before the cursor moves, so the call that starts at 0 still
				// sends node 0.
				object item = this.nodeInfos[this.currentIndex];
				#line 484 "HxGhostlands.hx"
				 -- this.currentIndex;
				#line 485 "HxGhostlands.hx"
				// The event uses the same field hashes event_in reads as EventFrom, EventNode,
				// EventParam and EventThingsName, with the node object as the parameter.
				Runtime.callField(((object) (this.root) ), "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxDuplicate", "MainTaskScence", "click", ((object) (item) ), "add_people_to_scence"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))})) ));
			}
			else
			{
				#line 487 "HxGhostlands.hx"
				Runtime.callField(((object) (this.root) ), "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxDuplicate", "MainTaskScence", "click", ((object) (default(object))), "add_people_to_scence_finish"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))})) ));
				#line 488 "HxGhostlands.hx"
				this.initGate();
			}
			
		}
	}
	
	
	/// <summary>
	/// Puts the add_people cursor on the last node; an empty nodeInfos gives -1, so the next
	/// add_people goes straight to the finish path.
	/// </summary>
	public virtual   void resetCurrentIndex()
	{
		unchecked
		{
			#line 474 "HxGhostlands.hx"
			this.currentIndex = ((int) (( ((int) (Runtime.getField_f(((object) (this.nodeInfos) ), "length", 520590566, true)) ) - 1 )) );
		}
	}
	
	
	/// <summary>
	/// Opens the lineup for the node whose PointId equals _p, only when its state is "OPEN". The
	/// node's starLv chooses the difficulty name, which selects an entry of the node's enemyGroups
	/// JSON; the event sent to Agains carries _p and that name under the field hashes fightEnemy
	/// reads as nodeId and diff, plus the enemy group and the node name.
	/// </summary>
	public virtual   void OpenLineupPanle(string _p)
	{
		unchecked
		{
			#line 431 "HxGhostlands.hx"
			// PointId is written by DataReady from the node config, so this lookup only finds
			// nodes after that load.
			int index = ((int) (global::HxArraySort.GetArrayIndex(((global::Array) (this.nodeInfos) ), _p, "PointId")) );
			#line 433 "HxGhostlands.hx"
			if (( ! (global::haxe.lang.Runtime.eq(((object) (Runtime.getField(this.nodeInfos[index], "state", 67859985, true)) ), "OPEN")) )) 
			{
				#line 435 "HxGhostlands.hx"
				return;
			}
			
			#line 437 "HxGhostlands.hx"
			object enemGp = global::haxe.Json.parse(((string) (global::haxe.lang.Runtime.toString(Runtime.getField(this.nodeInfos[index], "enemyGroups", 64655548, true))) ));
			#line 439 "HxGhostlands.hx"
			global::Array<object> diffArr = new global::Array<object>(new object[]{"EASY", "NORMAL", "HARD", "DIFFICULT", "NIGHTMARE"});
			#line 441 "HxGhostlands.hx"
			// starLv is read as a number and 1 is subtracted before truncation, so starLv must be
			// 1 to 5 to index diffArr: 3 gives index 2, "HARD", and 5 gives "NIGHTMARE".
			int stLv = ((int) ((((double) (global::haxe.lang.Runtime.toDouble(Runtime.getField(this.nodeInfos[index], "starLv", 100286204, true)))) - 1)) );
			#line 443 "HxGhostlands.hx"
			string useDif = ((string) (global::haxe.lang.Runtime.toString(((object) (diffArr[stLv]) ))) );
			#line 445 "HxGhostlands.hx"
			object evA = default(object);
			#line 447 "HxGhostlands.hx"
			object siNod = Runtime.getField(this.nodeInfos[index], "name", 1224700491, true);
			#line 449 "HxGhostlands.hx"
			// The group is read by the difficulty name from the parsed JSON, so enemyGroups must
			// have a key named like the chosen difficulty.
			object diff = global::Reflect.@field(enemGp, ((string) (useDif) ));
			#line 451 "HxGhostlands.hx"
			evA = new haxe.lang.DynamicObject(new Array<int>(new int[]{656559741, 1114201093, 1425525719, 1920782701}), new Array<object>(new object[]{((object) (_p) ), ((object) (global::haxe.lang.Runtime.toString(((object) (diffArr[stLv]) ))) ), ((object) (diff) ), ((object) (siNod) )}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			#line 453 "HxGhostlands.hx"
			this.Agains.OpenGhostlands(((object) (evA) ));
		}
	}
	
	
	/// <summary>
	/// Handles load-complete events from HxDataManager, told apart by EventThingsName.Id, with the
	/// loaded rows in EventParam. Pass config names go into passInfos by index and the menu is
	/// created or updated; node config fields go into nodeInfos by index and the gate scene is
	/// started; the chapter reward text is stored. Any other Id is ignored, and the rows must match
	/// the held arrays in order and count.
	/// </summary>
	public virtual   void DataReady(object _v)
	{
		unchecked
		{
			#line 280 "HxGhostlands.hx"
			global::Array gA;
			#line 281 "HxGhostlands.hx"
			if (global::haxe.lang.Runtime.eq(((object) (Runtime.getField(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Id", 16379, true)) ), ((object) (global::HxDataManager.LOAD_Ghostspacepassconfig) ))) 
			{
				#line 282 "HxGhostlands.hx"
				gA = ((global::Array) (Runtime.getField(_v, "EventParam", 811699763, true)) );
				#line 283 "HxGhostlands.hx"
				{
					#line 283 "HxGhostlands.hx"
					int _g1 = 0;
					#line 283 "HxGhostlands.hx"
					int _g = ((int) (Runtime.getField_f(((object) (this.passInfos) ), "length", 520590566, true)) );
					#line 283 "HxGhostlands.hx"
					while (( _g1 < _g )) 
					{
						#line 283 "HxGhostlands.hx"
						int i = _g1++;
						#line 285 "HxGhostlands.hx"
						// Only the name is taken from each config row; passInfos keeps everything
						// else the init reply sent.
						global::haxe.lang.Runtime.setField(this.passInfos[i], "name", 1224700491, ((object) (Runtime.getField(gA[i], "name", 1224700491, true)) ));
					}
					
				}
				
				#line 288 "HxGhostlands.hx"
				// For an "init" load, ghostStatu 1 (set by UICreated) means the menu already
				// exists, so it gets a TurnPage update and the indicator is lowered with no flag;
				// otherwise MenuOpen creates the window and the indicator stays up until UICreated
				// lowers it.
				if (global::haxe.lang.Runtime.eq(((object) (Runtime.getField(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true)) ), "init")) 
				{
					#line 290 "HxGhostlands.hx"
					if (( this.ghostStatu == 1 )) 
					{
						#line 292 "HxGhostlands.hx"
						object evA = new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
						#line 293 "HxGhostlands.hx"
						global::haxe.lang.Runtime.setField(evA, "passInfos", 1882037684, ((object) (this.passInfos) ));
						#line 294 "HxGhostlands.hx"
						global::haxe.lang.Runtime.setField(evA, "rewardVo", 443244680, this.rewardVo);
						#line 295 "HxGhostlands.hx"
						// chapter is the second ':'-separated part of chapterId as an integer,
						// e.g. "c:7" gives 7; Std.parseInt yields null for text that does not
						// start with a number.
						global::haxe.lang.Runtime.setField(evA, "chapter", 1311308685, global::Std.parseInt(((string) (global::haxe.lang.Runtime.toString(((object) (global::haxe.lang.StringExt.split(((string) (this.chapterId) ), ":")[1]) ))) )).toDynamic());
						#line 297 "HxGhostlands.hx"
						global::HxLoading.Release(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
						#line 298 "HxGhostlands.hx"
						this.ghostlandsOut(4, ((object) (evA) ));
					}
					else
					{
						#line 302 "HxGhostlands.hx"
						this.MenuOpen();
					}
					
				}
				else
				{
					#line 307 "HxGhostlands.hx"
					// A load with any other mark always updates the menu, whatever ghostStatu is.
					object evA = new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
					#line 308 "HxGhostlands.hx"
					global::haxe.lang.Runtime.setField(evA, "passInfos", 1882037684, ((object) (this.passInfos) ));
					#line 309 "HxGhostlands.hx"
					global::haxe.lang.Runtime.setField(evA, "rewardVo", 443244680, this.rewardVo);
					#line 310 "HxGhostlands.hx"
					global::haxe.lang.Runtime.setField(evA, "chapter", 1311308685, global::Std.parseInt(((string) (global::haxe.lang.Runtime.toString(((object) (global::haxe.lang.StringExt.split(((string) (this.chapterId) ), ":")[1]) ))) )).toDynamic());
					#line 312 "HxGhostlands.hx"
					// Lowered with the explicit false flag, the same one DghostlandInit's failure
					// path uses for marks other than "init".
					global::HxLoading.Release(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
					#line 314 "HxGhostlands.hx"
					this.ghostlandsOut(4, ((object) (evA) ));
				}
				
			}
			else
			{
				#line 317 "HxGhostlands.hx"
				if (global::haxe.lang.Runtime.eq(((object) (Runtime.getField(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Id", 16379, true)) ), ((object) (global::HxDataManager.LOAD_Ghostspacenodeconfig) ))) 
				{
					#line 319 "HxGhostlands.hx"
					gA = ((global::Array) (Runtime.getField(_v, "EventParam", 811699763, true)) );
					#line 320 "HxGhostlands.hx"
					{
						#line 320 "HxGhostlands.hx"
						int _g11 = 0;
						#line 320 "HxGhostlands.hx"
						int _g2 = ((int) (Runtime.getField_f(((object) (this.nodeInfos) ), "length", 520590566, true)) );
						#line 320 "HxGhostlands.hx"
						while (( _g11 < _g2 )) 
						{
							#line 320 "HxGhostlands.hx"
							int i1 = _g11++;
							#line 322 "HxGhostlands.hx"
							// Display name: a fixed markup prefix, then HxChat.GREEN, then the
							// config name; the plain config name is stored separately under name.
							global::haxe.lang.Runtime.setField(this.nodeInfos[i1], "Name", 869834347, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<s:0.048>", global::HxChat.GREEN), global::Std.@string(Runtime.getField(gA[i1], "name", 1224700491, true)))) ));
							#line 324 "HxGhostlands.hx"
							// Scene placement: X and Z come from posX and posZ, Y is always 0 and
							// the rotation comes from rotY.
							global::haxe.lang.Runtime.setField(this.nodeInfos[i1], "LocationX", 1512890467, ((object) (Runtime.getField(gA[i1], "posX", 1247577156, true)) ));
							#line 325 "HxGhostlands.hx"
							global::haxe.lang.Runtime.setField(this.nodeInfos[i1], "LocationY", 1512890468, ((object) (0) ));
							#line 326 "HxGhostlands.hx"
							global::haxe.lang.Runtime.setField(this.nodeInfos[i1], "LocationZ", 1512890469, ((object) (Runtime.getField(gA[i1], "posZ", 1247577158, true)) ));
							#line 327 "HxGhostlands.hx"
							global::haxe.lang.Runtime.setField(this.nodeInfos[i1], "Rotation", 1647835486, ((object) (Runtime.getField(gA[i1], "rotY", 1269756514, true)) ));
							#line 328 "HxGhostlands.hx"
							// PointId is the config row id, the key OpenLineupPanle searches nodes
							// by.
							global::haxe.lang.Runtime.setField(this.nodeInfos[i1], "PointId", 510840875, ((object) (Runtime.getField(gA[i1], "id", 23515, true)) ));
							#line 329 "HxGhostlands.hx"
							// Parses the row's url as JSON, takes its EASY string and keeps the
							// part before the first '_', e.g. "walk_01" gives "walk".
							global::haxe.lang.Runtime.setField(this.nodeInfos[i1], "AniName", 857759527, Runtime.callField(Runtime.callField(Runtime.getField(global::haxe.Json.parse(global::haxe.lang.Runtime.toString(Runtime.getField(gA[i1], "url", 5843823, true))), "EASY", 768431106, true), "split", 24046298, ((global::Array) (new global::Array<object>(new object[]{"_"})) )), "__get", 1915412854, ((global::Array) (new global::Array<object>(new object[]{0})) )) );
							#line 331 "HxGhostlands.hx"
							global::haxe.lang.Runtime.setField(this.nodeInfos[i1], "IsNewly", 50844291, ((object) (false) ));
							#line 332 "HxGhostlands.hx"
							// Stored as JSON text; OpenLineupPanle parses it each time a lineup
							// opens.
							global::haxe.lang.Runtime.setField(this.nodeInfos[i1], "enemyGroups", 64655548, ((object) (Runtime.getField(gA[i1], "enemyGroups", 64655548, true)) ));
							#line 333 "HxGhostlands.hx"
							global::haxe.lang.Runtime.setField(this.nodeInfos[i1], "name", 1224700491, ((object) (Runtime.getField(gA[i1], "name", 1224700491, true)) ));
						}
						
					}
					
					#line 336 "HxGhostlands.hx"
					// Hides the menu, which also calls cameraCloseOrOpen, then builds the main
					// scene with argument 2; initGate, which completes the entry, is reached
					// through add_people.
					this.ghostlandsOut(3, default(object));
					#line 338 "HxGhostlands.hx"
					global::HxDuplicate.instance().CreatMainScene(new global::haxe.lang.Null<int>(2, true));
				}
				else
				{
					#line 345 "HxGhostlands.hx"
					if (global::haxe.lang.Runtime.eq(((object) (Runtime.getField(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Id", 16379, true)) ), ((object) (global::HxDataManager.LOAD_ChapterReward) ))) 
					{
						#line 346 "HxGhostlands.hx"
						gA = ((global::Array) (Runtime.getField(_v, "EventParam", 811699763, true)) );
						#line 347 "HxGhostlands.hx"
						// Only the content of the first row is kept.
						this.chapterRewardStr = ((string) (global::haxe.lang.Runtime.toString(((object) (Runtime.getField(gA[0], "content", 427265337, true)) ))) );
					}
					
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Snapshot of the menu state for the Init event, read at call time, so it reflects whatever
	/// DghostlandInit last stored; chapter is parsed the same way as in DataReady.
	/// </summary>
	public virtual   object getinitData()
	{
		unchecked
		{
			#line 226 "HxGhostlands.hx"
			object _loc2_ = new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			#line 227 "HxGhostlands.hx"
			global::haxe.lang.Runtime.setField(_loc2_, "rank", 1269058988, ((object) (this.rank) ));
			#line 228 "HxGhostlands.hx"
			global::haxe.lang.Runtime.setField(_loc2_, "totalStarLv", 1278226912, ((object) (this.totalStarLv) ));
			#line 229 "HxGhostlands.hx"
			global::haxe.lang.Runtime.setField(_loc2_, "rewardVo", 443244680, this.rewardVo);
			#line 231 "HxGhostlands.hx"
			global::haxe.lang.Runtime.setField(_loc2_, "chapter", 1311308685, global::Std.parseInt(((string) (global::haxe.lang.Runtime.toString(((object) (global::haxe.lang.StringExt.split(((string) (this.chapterId) ), ":")[1]) ))) )).toDynamic());
			#line 232 "HxGhostlands.hx"
			global::haxe.lang.Runtime.setField(_loc2_, "leftenterCount", 55494494, ((object) (this.leftenterCount) ));
			#line 233 "HxGhostlands.hx"
			global::haxe.lang.Runtime.setField(_loc2_, "leftbuyCount", 1827682992, ((object) (this.leftbuyCount) ));
			#line 234 "HxGhostlands.hx"
			global::haxe.lang.Runtime.setField(_loc2_, "passInfos", 1882037684, ((object) (this.passInfos) ));
			#line 235 "HxGhostlands.hx"
			global::haxe.lang.Runtime.setField(_loc2_, "starReward", 1731337441, ((object) (this.starReward) ));
			#line 236 "HxGhostlands.hx"
			global::haxe.lang.Runtime.setField(_loc2_, "inprogress", 141639826, ((object) (this.inprogress) ));
			#line 238 "HxGhostlands.hx"
			return ((object) (_loc2_) );
		}
	}
	
	
	/// <summary>
	/// Called once the menu window exists. Setting ghostStatu 1 makes TimeRunning re-request init
	/// data on expiry and makes DataReady update the menu instead of opening it again. The Init
	/// event carries getinitData, the indicator left up on the init path is lowered, and Show is
	/// emitted last.
	/// </summary>
	public virtual   void UICreated(object Mark)
	{
		unchecked
		{
			#line 213 "HxGhostlands.hx"
			this.ghostStatu = 1;
			#line 216 "HxGhostlands.hx"
			this.ghostlandsOut(1, ((object) (this.getinitData()) ));
			#line 220 "HxGhostlands.hx"
			global::HxLoading.Release(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
			#line 222 "HxGhostlands.hx"
			this.ghostlandsOut(2, default(object));
		}
	}
	
	
	public virtual   void MenuOpen()
	{
		unchecked
		{
			#line 199 "HxGhostlands.hx"
			// The window request carries this object and the HxWinIds.WIN_Ghostlands id; the
			// indicator is left up for UICreated.
			object evA = new haxe.lang.DynamicObject(new Array<int>(new int[]{3955238}), new Array<object>(new object[]{((object) (this) )}), new Array<int>(new int[]{1570215671}), new Array<double>(new double[]{((double) (global::HxWinIds.WIN_Ghostlands) )}));
			#line 201 "HxGhostlands.hx"
			global::HxCreate.Create(((object) (evA) ), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Rebuilds the main scene, then sends the quit request. ghostStatu and the timer are not
	/// touched here; TimeRunning and FightEnd reset both before calling it.
	/// </summary>
	public virtual   void closeGate()
	{
		unchecked
		{
			#line 185 "HxGhostlands.hx"
			global::HxDuplicate.instance().CreatMainScene(default(global::haxe.lang.Null<int>));
			#line 188 "HxGhostlands.hx"
			this.quitGate();
		}
	}
	
	
	public virtual   void ranking()
	{
		unchecked
		{
			#line 168 "HxGhostlands.hx"
			// The explicit false flag is the one Dranking lowers the indicator with.
			global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
			#line 169 "HxGhostlands.hx"
			global::HxMessage hxmsg = new global::HxMessage();
			#line 170 "HxGhostlands.hx"
			hxmsg.code = global::HxMessageCode.GHOSTLANDS_RANKING;
			#line 171 "HxGhostlands.hx"
			global::HxMessageManager.instance().sendMessage(hxmsg.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	public virtual   void receiveLayerReward()
	{
		unchecked
		{
			#line 159 "HxGhostlands.hx"
			global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
			#line 160 "HxGhostlands.hx"
			global::HxMessage hxmsg = new global::HxMessage();
			#line 161 "HxGhostlands.hx"
			hxmsg.code = global::HxMessageCode.GHOSTLANDS_RECEIVE_LAYER;
			#line 162 "HxGhostlands.hx"
			// The chapter is identified by sending chapterId as areaId, e.g. chapter id "c:7"
			// gives {"areaId":"c:7"}.
			hxmsg.serverData = ((string) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"areaId\":\"", ((string) (this.chapterId) )), "\"}")) );
			#line 163 "HxGhostlands.hx"
			global::HxMessageManager.instance().sendMessage(hxmsg.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	public virtual   void receiveStarReward(string id)
	{
		unchecked
		{
			#line 150 "HxGhostlands.hx"
			// Raised with explicit false, the flag DreceiveStarReward lowers it with.
			global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
			#line 151 "HxGhostlands.hx"
			global::HxMessage hxmsg = new global::HxMessage();
			#line 152 "HxGhostlands.hx"
			hxmsg.code = global::HxMessageCode.GHOSTLANDS_RECEIVE_STAT;
			#line 153 "HxGhostlands.hx"
			// The reward is identified by the id taken from the UI event, sent as a quoted string.
			hxmsg.serverData = ((string) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"id\":\"", ((string) (id) )), "\"}")) );
			#line 154 "HxGhostlands.hx"
			global::HxMessageManager.instance().sendMessage(hxmsg.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	public virtual   void rewardList()
	{
		unchecked
		{
			#line 142 "HxGhostlands.hx"
			// No payload; DrewardList lowers the explicit false flag raised here.
			global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
			#line 143 "HxGhostlands.hx"
			global::HxMessage hxmsg = new global::HxMessage();
			#line 144 "HxGhostlands.hx"
			hxmsg.code = global::HxMessageCode.GHOSTLANDS_REWARD_LIST;
			#line 145 "HxGhostlands.hx"
			global::HxMessageManager.instance().sendMessage(hxmsg.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	public virtual   void turnPage(int sign)
	{
		unchecked
		{
			#line 130 "HxGhostlands.hx"
			global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
			#line 131 "HxGhostlands.hx"
			global::HxMessage hxmsg = new global::HxMessage();
			#line 132 "HxGhostlands.hx"
			hxmsg.code = global::HxMessageCode.GHOSTLANDS_TURN_PAGE;
			#line 133 "HxGhostlands.hx"
			// sign is written as an unquoted JSON number, e.g. -1 gives {"sign":-1}.
			hxmsg.serverData = ((string) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"sign\":", ((string) (global::haxe.lang.Runtime.toString(((object) (sign) ))) )), "}")) );
			#line 134 "HxGhostlands.hx"
			global::HxMessageManager.instance().sendMessage(hxmsg.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	public virtual   void buyEntryCount()
	{
		unchecked
		{
			#line 122 "HxGhostlands.hx"
			// No payload; DbuyEntryCount lowers the explicit false flag raised here.
			global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
			#line 123 "HxGhostlands.hx"
			global::HxMessage hxmsg = new global::HxMessage();
			#line 124 "HxGhostlands.hx"
			hxmsg.code = global::HxMessageCode.GHOSTLANDS_BUY_COUNT;
			#line 125 "HxGhostlands.hx"
			global::HxMessageManager.instance().sendMessage(hxmsg.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	public virtual   void quitGate()
	{
		unchecked
		{
			#line 113 "HxGhostlands.hx"
			// Raised with no flag, like ghostlandInit and enterGate, unlike the other requests,
			// which pass explicit false.
			global::HxLoading.Register(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
			#line 114 "HxGhostlands.hx"
			global::HxMessage hxmsg = new global::HxMessage();
			#line 115 "HxGhostlands.hx"
			hxmsg.code = global::HxMessageCode.GHOSTLANDS_QUIT;
			#line 116 "HxGhostlands.hx"
			global::HxMessageManager.instance().sendMessage(hxmsg.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	public virtual   void refreshToFiveLevel()
	{
		unchecked
		{
			#line 104 "HxGhostlands.hx"
			global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
			#line 105 "HxGhostlands.hx"
			global::HxMessage hxmsg = new global::HxMessage();
			#line 106 "HxGhostlands.hx"
			hxmsg.code = global::HxMessageCode.GHOSTLANDS_GOLD_REFRESH;
			#line 107 "HxGhostlands.hx"
			// Identifies the gate by currentPassId, so it only makes sense after DenterGate has
			// set it.
			hxmsg.serverData = ((string) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"passId\":\"", ((string) (this.currentPassId) )), "\"}")) );
			#line 108 "HxGhostlands.hx"
			global::HxMessageManager.instance().sendMessage(hxmsg.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	public virtual   void refreshLevel()
	{
		unchecked
		{
			#line 96 "HxGhostlands.hx"
			global::HxLoading.Register(global::HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
			#line 97 "HxGhostlands.hx"
			global::HxMessage hxmsg = new global::HxMessage();
			#line 98 "HxGhostlands.hx"
			hxmsg.code = global::HxMessageCode.GHOSTLANDS_REFRESH;
			#line 99 "HxGhostlands.hx"
			// Same payload as refreshToFiveLevel; only the message code differs.
			hxmsg.serverData = ((string) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"passId\":\"", ((string) (this.currentPassId) )), "\"}")) );
			#line 100 "HxGhostlands.hx"
			global::HxMessageManager.instance().sendMessage(hxmsg.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	public virtual   void fightEnemy(object param)
	{
		unchecked
		{
			#line 73 "HxGhostlands.hx"
			// A fight uses the fight indicator rather than the common one; DfightEnemy lowers it
			// with ReleaseFight on failure.
			global::HxLoading.RegisterFight(null);
			#line 75 "HxGhostlands.hx"
			global::HxMessage hxmsg = new global::HxMessage();
			#line 76 "HxGhostlands.hx"
			hxmsg.code = global::HxMessageCode.GHOSTLANDS_FIGHT;
			#line 77 "HxGhostlands.hx"
			// nodeId and difficulty are read from param and quoted; the lineup string is inserted
			// unquoted as loc, e.g. nodeId n1, diff HARD and lineup [1,2] give
			// {"nodeId":"n1","difficulty":"HARD","loc":[1,2]}.
			hxmsg.serverData = ((string) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"nodeId\":\"", global::Std.@string(Runtime.getField(param, "nodeId", 656559741, true))), "\",\"difficulty\":\""), global::Std.@string(Runtime.getField(param, "diff", 1114201093, true))), "\",\"loc\":"), ((string) (global::HxLineupControl.instance().getLineupStr()) )), "}")) );
			#line 78 "HxGhostlands.hx"
			global::HxMessageManager.instance().sendMessage(hxmsg.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	public virtual   void enterGate(string gateId)
	{
		unchecked
		{
			#line 66 "HxGhostlands.hx"
			// Raised with no flag; on success it stays up through DataReady and add_people until
			// initGate lowers it.
			global::HxLoading.Register(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
			#line 67 "HxGhostlands.hx"
			global::HxMessage hxmsg = new global::HxMessage();
			#line 68 "HxGhostlands.hx"
			hxmsg.code = global::HxMessageCode.GHOSTLANDS_JOIN;
			#line 69 "HxGhostlands.hx"
			// gateId is sent as passId; DenterGate later reads the confirmed passId back from the
			// reply.
			hxmsg.serverData = ((string) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"passId\":\"", ((string) (gateId) )), "\"}")) );
			#line 70 "HxGhostlands.hx"
			global::HxMessageManager.instance().sendMessage(hxmsg.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	public virtual   void ghostlandInit()
	{
		unchecked
		{
			#line 57 "HxGhostlands.hx"
			// Raised with no flag and lowered later by DataReady, UICreated or DghostlandInit's
			// failure path, depending on the outcome.
			global::HxLoading.Register(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
			#line 58 "HxGhostlands.hx"
			global::HxMessage hxmsg = new global::HxMessage();
			#line 59 "HxGhostlands.hx"
			hxmsg.code = global::HxMessageCode.GHOSTLANDS_INIT;
			#line 60 "HxGhostlands.hx"
			global::HxMessageManager.instance().sendMessage(hxmsg.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Routes UI events into requests and local actions. EventNode and EventFrom must both match,
	/// "Ghostlands" with "UIGhostlands" for the menu or "GhostlandScene" with "UIGhostlandScene"
	/// for the gate scene, and then EventThingsName picks the action; unknown labels fall through
	/// without effect.
	/// </summary>
	public virtual   void event_in(object _v)
	{
		unchecked
		{
			#line 366 "HxGhostlands.hx"
			object thN = Runtime.getField(_v, "EventNode", 434762524, true);
			#line 367 "HxGhostlands.hx"
			if (global::haxe.lang.Runtime.eq(((object) (thN) ), "Ghostlands")) 
			{
				#line 369 "HxGhostlands.hx"
				object thF = Runtime.getField(_v, "EventFrom", 346197636, true);
				#line 370 "HxGhostlands.hx"
				if (global::haxe.lang.Runtime.eq(((object) (thF) ), "UIGhostlands")) 
				{
					#line 372 "HxGhostlands.hx"
					object mark = Runtime.getField(_v, "EventThingsName", 1171064394, true);
					#line 373 "HxGhostlands.hx"
					// Closing the menu ends the mode locally: status 0, timer released, and the
					// Hide event, which also calls cameraCloseOrOpen.
					if (global::haxe.lang.Runtime.eq(((object) (mark) ), "Hide")) 
					{
						#line 375 "HxGhostlands.hx"
						this.ghostStatu = 0;
						#line 375 "HxGhostlands.hx"
						global::HxTimer.Release(((object) (this) ));
						#line 375 "HxGhostlands.hx"
						this.ghostlandsOut(3, default(object));
					}
					else
					{
						#line 379 "HxGhostlands.hx"
						if (global::haxe.lang.Runtime.eq(((object) (mark) ), "TurnPage")) 
						{
							#line 381 "HxGhostlands.hx"
							// EventParam is converted to int and sent as the page sign.
							this.turnPage(((int) (global::haxe.lang.Runtime.toInt(Runtime.getField(_v, "EventParam", 811699763, true))) ));
						}
						else
						{
							#line 385 "HxGhostlands.hx"
							if (global::haxe.lang.Runtime.eq(((object) (mark) ), "Ranking")) 
							{
								#line 387 "HxGhostlands.hx"
								this.ranking();
							}
							else
							{
								#line 391 "HxGhostlands.hx"
								if (global::haxe.lang.Runtime.eq(((object) (mark) ), "RewardList")) 
								{
									#line 393 "HxGhostlands.hx"
									this.rewardList();
								}
								else
								{
									#line 397 "HxGhostlands.hx"
									if (global::haxe.lang.Runtime.eq(((object) (mark) ), "Enter")) 
									{
										#line 399 "HxGhostlands.hx"
										// EventParam is the id of the gate to enter, sent as
										// passId.
										this.enterGate(((string) (global::haxe.lang.Runtime.toString(((object) (Runtime.getField(_v, "EventParam", 811699763, true)) ))) ));
									}
									else
									{
										#line 403 "HxGhostlands.hx"
										if (global::haxe.lang.Runtime.eq(((object) (mark) ), "BuyCount")) 
										{
											#line 405 "HxGhostlands.hx"
											this.buyEntryCount();
										}
										else
										{
											#line 409 "HxGhostlands.hx"
											if (global::haxe.lang.Runtime.eq(((object) (mark) ), "BuyCountTips")) 
											{
												#line 411 "HxGhostlands.hx"
												// Text 960 with "$X" replaced by goldCost, e.g. 50
												// turns "$X" into "50"; the prompt goes back to the
												// menu without any request.
												string txT = global::HxTEXT.OneString(960).Replace("$X", global::Std.@string(((object) (this.goldCost) )));
												#line 412 "HxGhostlands.hx"
												this.ghostlandsOut(10, ((object) (txT) ));
											}
											else
											{
												#line 414 "HxGhostlands.hx"
												if (global::haxe.lang.Runtime.eq(((object) (mark) ), "LayerRewardTips")) 
												{
													#line 415 "HxGhostlands.hx"
													// Sends chapterRewardStr as loaded, which is null if
													// the chapter reward load has not completed.
													this.ghostlandsOut(11, ((object) (this.chapterRewardStr) ));
												}
												else
												{
													#line 417 "HxGhostlands.hx"
													if (global::haxe.lang.Runtime.eq(((object) (mark) ), "ReceiveLayerReward")) 
													{
														#line 419 "HxGhostlands.hx"
														this.receiveLayerReward();
													}
													else
													{
														#line 423 "HxGhostlands.hx"
														if (global::haxe.lang.Runtime.eq(((object) (mark) ), "ReceiveStarReward")) 
														{
															#line 424 "HxGhostlands.hx"
															// EventParam is the id of the star reward to claim.
															this.receiveStarReward(((string) (global::haxe.lang.Runtime.toString(((object) (Runtime.getField(_v, "EventParam", 811699763, true)) ))) ));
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
			else
			{
				#line 460 "HxGhostlands.hx"
				if (global::haxe.lang.Runtime.eq(((object) (thN) ), "GhostlandScene")) 
				{
					#line 462 "HxGhostlands.hx"
					object thF = Runtime.getField(_v, "EventFrom", 346197636, true);
					#line 463 "HxGhostlands.hx"
					if (global::haxe.lang.Runtime.eq(((object) (thF) ), "UIGhostlandScene")) 
					{
						#line 465 "HxGhostlands.hx"
						object mark = Runtime.getField(_v, "EventThingsName", 1171064394, true);
						#line 466 "HxGhostlands.hx"
						// Leaves the gate through closeGate; ghostStatu and the timer are left as
						// they are on this path.
						if (global::haxe.lang.Runtime.eq(((object) (mark) ), "Quit")) 
						{
							#line 468 "HxGhostlands.hx"
							this.closeGate();
						}
						else
						{
							#line 470 "HxGhostlands.hx"
							if (global::haxe.lang.Runtime.eq(((object) (mark) ), "RefreshLevel")) 
							{
								#line 472 "HxGhostlands.hx"
								this.refreshLevel();
							}
							else
							{
								#line 474 "HxGhostlands.hx"
								if (global::haxe.lang.Runtime.eq(((object) (mark) ), "FiveStar")) 
								{
									#line 476 "HxGhostlands.hx"
									this.refreshToFiveLevel();
								}
								else
								{
									#line 478 "HxGhostlands.hx"
									if (global::haxe.lang.Runtime.eq(((object) (mark) ), "RefreshLevelTips")) 
									{
										#line 480 "HxGhostlands.hx"
										// While a free refresh remains, the refresh is sent at
										// once; only with freeCount 0 or less does the scene get
										// text 961 with refreshGoldCost in place of "$X".
										if (( this.freeCount <= 0 )) 
										{
											#line 482 "HxGhostlands.hx"
											string txT = global::HxTEXT.OneString(961).Replace("$X", global::Std.@string(((object) (this.refreshGoldCost) )));
											#line 483 "HxGhostlands.hx"
											this.ghostSenceOut(5, ((object) (txT) ));
										}
										else
										{
											#line 487 "HxGhostlands.hx"
											this.refreshLevel();
										}
										
									}
									else
									{
										#line 492 "HxGhostlands.hx"
										if (global::haxe.lang.Runtime.eq(((object) (mark) ), "FiveStarTips")) 
										{
											#line 494 "HxGhostlands.hx"
											// The five-star refresh has no free path, so this
											// always sends text 962 with fiveRefreshGoldCost in
											// place of "$X" to the scene.
											string txT = global::HxTEXT.OneString(962).Replace("$X", global::Std.@string(((object) (this.fiveRefreshGoldCost) )));
											#line 495 "HxGhostlands.hx"
											this.ghostSenceOut(4, ((object) (txT) ));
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
	/// Sends an event to the gate scene, chosen by mark: 1 Init, 2 CurrentNode, 3 RefreshStar, 4
	/// FiveStarTips, 5 RefreshLevelTips, 6 Quit. Every event uses HxGlandScene's sender and node
	/// fields, "click", param and the label; any other mark sends nothing.
	/// </summary>
	public virtual   void ghostSenceOut(int mark, object param)
	{
		unchecked
		{
			#line 364 "HxGhostlands.hx"
			switch (mark)
			{
				case 1:
				{
					#line 514 "HxGhostlands.hx"
					Runtime.callField(((object) (this.root) ), "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGhostlandScene", "GhostlandScene", "click", ((object) (param) ), "Init"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))})) ));
					#line 514 "HxGhostlands.hx"
					break;
				}
				
				
				case 2:
				{
					#line 526 "HxGhostlands.hx"
					Runtime.callField(((object) (this.root) ), "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGhostlandScene", "GhostlandScene", "click", ((object) (param) ), "CurrentNode"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))})) ));
					#line 526 "HxGhostlands.hx"
					break;
				}
				
				
				case 3:
				{
					#line 525 "HxGhostlands.hx"
					Runtime.callField(((object) (this.root) ), "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGhostlandScene", "GhostlandScene", "click", ((object) (param) ), "RefreshStar"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))})) ));
					#line 525 "HxGhostlands.hx"
					break;
				}
				
				
				case 4:
				{
					#line 524 "HxGhostlands.hx"
					Runtime.callField(((object) (this.root) ), "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGhostlandScene", "GhostlandScene", "click", ((object) (param) ), "FiveStarTips"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))})) ));
					#line 524 "HxGhostlands.hx"
					break;
				}
				
				
				case 5:
				{
					#line 523 "HxGhostlands.hx"
					Runtime.callField(((object) (this.root) ), "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGhostlandScene", "GhostlandScene", "click", ((object) (param) ), "RefreshLevelTips"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))})) ));
					#line 523 "HxGhostlands.hx"
					break;
				}
				
				
				case 6:
				{
					#line 522 "HxGhostlands.hx"
					Runtime.callField(((object) (this.root) ), "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGhostlandScene", "GhostlandScene", "click", ((object) (param) ), "Quit"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))})) ));
					#line 522 "HxGhostlands.hx"
					break;
				}
				
				
				// Marks outside 1 to 6 are dropped silently.
				default:
				{
					#line 636 "HxGhostlands.hx"
					break;
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Sends an event to the menu, chosen by mark: 1 Init, 2 Show, 3 Hide, 4 TurnPage, 5 Ranking, 6
	/// RewardList, 8 BuyCount, 9 ReceiveLayerReward, 10 BuyCountTips, 11 LayerRewardTips. There is
	/// no case 7, so 7 and any other unlisted mark send nothing.
	/// </summary>
	public virtual   void ghostlandsOut(int mark, object param)
	{
		unchecked
		{
			#line 494 "HxGhostlands.hx"
			switch (mark)
			{
				case 1:
				{
					#line 494 "HxGhostlands.hx"
					Runtime.callField(((object) (this.root) ), "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGhostlands", "Ghostlands", "click", ((object) (param) ), "Init"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))})) ));
					#line 494 "HxGhostlands.hx"
					break;
				}
				
				
				case 2:
				{
					#line 554 "HxGhostlands.hx"
					Runtime.callField(((object) (this.root) ), "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGhostlands", "Ghostlands", "click", ((object) (param) ), "Show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))})) ));
					#line 554 "HxGhostlands.hx"
					break;
				}
				
				
				case 3:
				{
					#line 572 "HxGhostlands.hx"
					// Hide is the only menu event with a side effect before it is sent: the
					// "SHmain" camera is toggled through HxMainMenu.
					global::HxMainMenu.instance().cameraCloseOrOpen("SHmain");
					#line 573 "HxGhostlands.hx"
					Runtime.callField(((object) (this.root) ), "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGhostlands", "Ghostlands", "click", ((object) (param) ), "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))})) ));
					#line 573 "HxGhostlands.hx"
					break;
				}
				
				
				case 4:
				{
					#line 557 "HxGhostlands.hx"
					Runtime.callField(((object) (this.root) ), "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGhostlands", "Ghostlands", "click", ((object) (param) ), "TurnPage"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))})) ));
					#line 557 "HxGhostlands.hx"
					break;
				}
				
				
				case 5:
				{
					#line 558 "HxGhostlands.hx"
					Runtime.callField(((object) (this.root) ), "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGhostlands", "Ghostlands", "click", ((object) (param) ), "Ranking"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))})) ));
					#line 558 "HxGhostlands.hx"
					break;
				}
				
				
				case 6:
				{
					#line 559 "HxGhostlands.hx"
					Runtime.callField(((object) (this.root) ), "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGhostlands", "Ghostlands", "click", ((object) (param) ), "RewardList"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))})) ));
					#line 559 "HxGhostlands.hx"
					break;
				}
				
				
				case 8:
				{
					#line 561 "HxGhostlands.hx"
					Runtime.callField(((object) (this.root) ), "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGhostlands", "Ghostlands", "click", ((object) (param) ), "BuyCount"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))})) ));
					#line 561 "HxGhostlands.hx"
					break;
				}
				
				
				case 9:
				{
					#line 567 "HxGhostlands.hx"
					Runtime.callField(((object) (this.root) ), "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGhostlands", "Ghostlands", "click", ((object) (param) ), "ReceiveLayerReward"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))})) ));
					#line 567 "HxGhostlands.hx"
					break;
				}
				
				
				case 10:
				{
					#line 560 "HxGhostlands.hx"
					Runtime.callField(((object) (this.root) ), "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGhostlands", "Ghostlands", "click", ((object) (param) ), "BuyCountTips"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))})) ));
					#line 560 "HxGhostlands.hx"
					break;
				}
				
				
				case 11:
				{
					#line 570 "HxGhostlands.hx"
					Runtime.callField(((object) (this.root) ), "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGhostlands", "Ghostlands", "click", ((object) (param) ), "LayerRewardTips"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))})) ));
					#line 570 "HxGhostlands.hx"
					break;
				}
				
				
				default:
				{
					#line 577 "HxGhostlands.hx"
					break;
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Resets only ghostStatu; every other field keeps its last value, including leftTime and the
	/// arrays.
	/// </summary>
	public virtual   void init()
	{
		unchecked
		{
			#line 189 "HxGhostlands.hx"
			this.ghostStatu = 0;
		}
	}
	
	
	public virtual   void destory()
	{
		unchecked
		{
			#line 194 "HxGhostlands.hx"
			{
			}
		}
	}
	
	
	/// <summary>
	/// Reflection setter for numeric writes, dispatched by field hash. int fields truncate through
	/// a cast, e.g. 2.9 stores 2; object fields store the number boxed. Fields without a case here,
	/// such as strings, arrays, booleans and Agains, go to the base implementation.
	/// </summary>
	public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		unchecked
		{
			#line 16 "HxGhostlands.hx"
			switch (hash)
			{
				case 1269755426:
				{
					#line 16 "HxGhostlands.hx"
					return global::haxe.lang.Runtime.toDouble(this.root = value);
				}
				
				
				case 86016025:
				{
					#line 24 "HxGhostlands.hx"
					return this.currentIndex = ((int) (value) );
				}
				
				
				case 443244680:
				{
					#line 22 "HxGhostlands.hx"
					return global::haxe.lang.Runtime.toDouble(this.rewardVo = value);
				}
				
				
				case 1408765876:
				{
					#line 20 "HxGhostlands.hx"
					return this.leftTime = ((double) (value) );
				}
				
				
				case 1278226912:
				{
					#line 19 "HxGhostlands.hx"
					return this.totalStarLv = ((int) (value) );
				}
				
				
				case 1269058988:
				{
					#line 18 "HxGhostlands.hx"
					return this.rank = ((int) (value) );
				}
				
				
				case 2052410637:
				{
					#line 27 "HxGhostlands.hx"
					return this.goldCost = ((int) (value) );
				}
				
				
				case 55494494:
				{
					#line 26 "HxGhostlands.hx"
					return this.leftenterCount = ((int) (value) );
				}
				
				
				case 1827682992:
				{
					#line 26 "HxGhostlands.hx"
					return this.leftbuyCount = ((int) (value) );
				}
				
				
				case 1767292949:
				{
					#line 37 "HxGhostlands.hx"
					return this.currentStarLv = ((int) (value) );
				}
				
				
				case 742041731:
				{
					#line 37 "HxGhostlands.hx"
					return this.freeCount = ((int) (value) );
				}
				
				
				case 2007873032:
				{
					#line 37 "HxGhostlands.hx"
					return this.refreshGoldCost = ((int) (value) );
				}
				
				
				case 1490013942:
				{
					#line 37 "HxGhostlands.hx"
					return this.fiveRefreshGoldCost = ((int) (value) );
				}
				
				
				case 1706651302:
				{
					#line 38 "HxGhostlands.hx"
					return global::haxe.lang.Runtime.toDouble(this.fiveStarDown = value);
				}
				
				
				case 586570068:
				{
					#line 39 "HxGhostlands.hx"
					return global::haxe.lang.Runtime.toDouble(this.starDown = value);
				}
				
				
				case 1125178187:
				{
					#line 37 "HxGhostlands.hx"
					return this.itemAmount = ((int) (value) );
				}
				
				
				case 215505949:
				{
					#line 39 "HxGhostlands.hx"
					return global::haxe.lang.Runtime.toDouble(this.passRewardResult = value);
				}
				
				
				case 61569106:
				{
					#line 33 "HxGhostlands.hx"
					return this.ghostStatu = ((int) (value) );
				}
				
				
				default:
				{
					#line 16 "HxGhostlands.hx"
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
	}
	
	
	public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		unchecked
		{
			#line 16 "HxGhostlands.hx"
			switch (hash)
			{
				case 1269755426:
				{
					#line 16 "HxGhostlands.hx"
					return this.root = value;
				}
				
				
				case 199619379:
				{
					#line 17 "HxGhostlands.hx"
					return this.Agains = ((global::HxAgainstInfo) (value) );
				}
				
				
				case 86016025:
				{
					#line 24 "HxGhostlands.hx"
					return this.currentIndex = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 443244680:
				{
					#line 22 "HxGhostlands.hx"
					return this.rewardVo = value;
				}
				
				
				case 1408765876:
				{
					#line 20 "HxGhostlands.hx"
					return this.leftTime = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
				}
				
				
				case 1278226912:
				{
					#line 19 "HxGhostlands.hx"
					return this.totalStarLv = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 1269058988:
				{
					#line 18 "HxGhostlands.hx"
					return this.rank = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 1728641224:
				{
					#line 21 "HxGhostlands.hx"
					return this.chapterId = ((string) (global::haxe.lang.Runtime.toString(value)) );
				}
				
				
				case 2052410637:
				{
					#line 27 "HxGhostlands.hx"
					return this.goldCost = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 55494494:
				{
					#line 26 "HxGhostlands.hx"
					return this.leftenterCount = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 1827682992:
				{
					#line 26 "HxGhostlands.hx"
					return this.leftbuyCount = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 1882037684:
				{
					#line 36 "HxGhostlands.hx"
					return this.passInfos = ((global::Array) (value) );
				}
				
				
				case 1649149667:
				{
					#line 25 "HxGhostlands.hx"
					return this.nodeInfos = ((global::Array) (value) );
				}
				
				
				case 1767292949:
				{
					#line 37 "HxGhostlands.hx"
					return this.currentStarLv = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 742041731:
				{
					#line 37 "HxGhostlands.hx"
					return this.freeCount = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 2007873032:
				{
					#line 37 "HxGhostlands.hx"
					return this.refreshGoldCost = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 1490013942:
				{
					#line 37 "HxGhostlands.hx"
					return this.fiveRefreshGoldCost = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 1706651302:
				{
					#line 38 "HxGhostlands.hx"
					return this.fiveStarDown = value;
				}
				
				
				case 586570068:
				{
					#line 39 "HxGhostlands.hx"
					return this.starDown = value;
				}
				
				
				case 1125178187:
				{
					#line 37 "HxGhostlands.hx"
					return this.itemAmount = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 198635554:
				{
					#line 35 "HxGhostlands.hx"
					// The value is cast to Array and then converted with cast<object>, so any Haxe
					// array can be assigned to rewardItem.
					return this.rewardItem = ((global::Array<object>) (((global::Array) (value)).cast<object>()) );
				}
				
				
				case 1368276005:
				{
					#line 31 "HxGhostlands.hx"
					return this.currentPassId = ((string) (global::haxe.lang.Runtime.toString(value)) );
				}
				
				
				case 1052598069:
				{
					#line 32 "HxGhostlands.hx"
					return this.chapterRewardStr = ((string) (global::haxe.lang.Runtime.toString(value)) );
				}
				
				
				case 1731337441:
				{
					#line 30 "HxGhostlands.hx"
					return this.starReward = ((bool) (value) );
				}
				
				
				case 141639826:
				{
					#line 30 "HxGhostlands.hx"
					return this.inprogress = ((bool) (value) );
				}
				
				
				case 215505949:
				{
					#line 39 "HxGhostlands.hx"
					return this.passRewardResult = value;
				}
				
				
				case 61569106:
				{
					#line 33 "HxGhostlands.hx"
					return this.ghostStatu = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				default:
				{
					#line 16 "HxGhostlands.hx"
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Reflection getter by field hash: data fields return their current value and method names
	/// return a Closure bound to this object, so a dynamic caller can invoke them later; unknown
	/// hashes go to the base implementation.
	/// </summary>
	public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked
		{
			#line 16 "HxGhostlands.hx"
			switch (hash)
			{
				case 612624596:
				{
					#line 187 "HxGhostlands.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "destory", 612624596);
				}
				
				
				case 1269755426:
				{
					#line 16 "HxGhostlands.hx"
					return this.root;
				}
				
				
				case 1169898256:
				{
					#line 192 "HxGhostlands.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "init", 1169898256);
				}
				
				
				case 1543286677:
				{
					#line 492 "HxGhostlands.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "ghostlandsOut", 1543286677);
				}
				
				
				case 1337840735:
				{
					#line 362 "HxGhostlands.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "ghostSenceOut", 1337840735);
				}
				
				
				case 1088435754:
				{
					#line 364 "HxGhostlands.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "event_in", 1088435754);
				}
				
				
				case 1079063786:
				{
					#line 58 "HxGhostlands.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "ghostlandInit", 1079063786);
				}
				
				
				case 1503067971:
				{
					#line 67 "HxGhostlands.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "enterGate", 1503067971);
				}
				
				
				case 1875008088:
				{
					#line 75 "HxGhostlands.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "fightEnemy", 1875008088);
				}
				
				
				case 98898345:
				{
					#line 97 "HxGhostlands.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "refreshLevel", 98898345);
				}
				
				
				case 1225257436:
				{
					#line 105 "HxGhostlands.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "refreshToFiveLevel", 1225257436);
				}
				
				
				case 901773690:
				{
					#line 114 "HxGhostlands.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "quitGate", 901773690);
				}
				
				
				case 1329936867:
				{
					#line 123 "HxGhostlands.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "buyEntryCount", 1329936867);
				}
				
				
				case 202962028:
				{
					#line 131 "HxGhostlands.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "turnPage", 202962028);
				}
				
				
				case 231360365:
				{
					#line 143 "HxGhostlands.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "rewardList", 231360365);
				}
				
				
				case 1914166436:
				{
					#line 151 "HxGhostlands.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "receiveStarReward", 1914166436);
				}
				
				
				case 1097715453:
				{
					#line 160 "HxGhostlands.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "receiveLayerReward", 1097715453);
				}
				
				
				case 1783272118:
				{
					#line 169 "HxGhostlands.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "ranking", 1783272118);
				}
				
				
				case 237861347:
				{
					#line 180 "HxGhostlands.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "closeGate", 237861347);
				}
				
				
				case 701820201:
				{
					#line 197 "HxGhostlands.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "MenuOpen", 701820201);
				}
				
				
				case 944129524:
				{
					#line 211 "HxGhostlands.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "UICreated", 944129524);
				}
				
				
				case 324832240:
				{
					#line 224 "HxGhostlands.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "getinitData", 324832240);
				}
				
				
				case 1316815289:
				{
					#line 278 "HxGhostlands.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "DataReady", 1316815289);
				}
				
				
				case 199619379:
				{
					#line 17 "HxGhostlands.hx"
					return this.Agains;
				}
				
				
				case 1504324477:
				{
					#line 427 "HxGhostlands.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "OpenLineupPanle", 1504324477);
				}
				
				
				case 86016025:
				{
					#line 24 "HxGhostlands.hx"
					return this.currentIndex;
				}
				
				
				case 174723208:
				{
					#line 473 "HxGhostlands.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "resetCurrentIndex", 174723208);
				}
				
				
				case 1104486381:
				{
					#line 479 "HxGhostlands.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "add_people", 1104486381);
				}
				
				
				case 146559833:
				{
					#line 516 "HxGhostlands.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "getCurrentGateName", 146559833);
				}
				
				
				case 1226189115:
				{
					#line 530 "HxGhostlands.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "initGate", 1226189115);
				}
				
				
				case 443244680:
				{
					#line 22 "HxGhostlands.hx"
					return this.rewardVo;
				}
				
				
				case 1408765876:
				{
					#line 20 "HxGhostlands.hx"
					return this.leftTime;
				}
				
				
				case 1278226912:
				{
					#line 19 "HxGhostlands.hx"
					return this.totalStarLv;
				}
				
				
				case 1269058988:
				{
					#line 18 "HxGhostlands.hx"
					return this.rank;
				}
				
				
				case 1728641224:
				{
					#line 21 "HxGhostlands.hx"
					return this.chapterId;
				}
				
				
				case 2052410637:
				{
					#line 27 "HxGhostlands.hx"
					return this.goldCost;
				}
				
				
				case 55494494:
				{
					#line 26 "HxGhostlands.hx"
					return this.leftenterCount;
				}
				
				
				case 1827682992:
				{
					#line 26 "HxGhostlands.hx"
					return this.leftbuyCount;
				}
				
				
				case 1882037684:
				{
					#line 36 "HxGhostlands.hx"
					return this.passInfos;
				}
				
				
				case 1649149667:
				{
					#line 25 "HxGhostlands.hx"
					return this.nodeInfos;
				}
				
				
				case 1767292949:
				{
					#line 37 "HxGhostlands.hx"
					return this.currentStarLv;
				}
				
				
				case 742041731:
				{
					#line 37 "HxGhostlands.hx"
					return this.freeCount;
				}
				
				
				case 2007873032:
				{
					#line 37 "HxGhostlands.hx"
					return this.refreshGoldCost;
				}
				
				
				case 1490013942:
				{
					#line 37 "HxGhostlands.hx"
					return this.fiveRefreshGoldCost;
				}
				
				
				case 1706651302:
				{
					#line 38 "HxGhostlands.hx"
					return this.fiveStarDown;
				}
				
				
				case 586570068:
				{
					#line 39 "HxGhostlands.hx"
					return this.starDown;
				}
				
				
				case 1125178187:
				{
					#line 37 "HxGhostlands.hx"
					return this.itemAmount;
				}
				
				
				case 198635554:
				{
					#line 35 "HxGhostlands.hx"
					return this.rewardItem;
				}
				
				
				case 1368276005:
				{
					#line 31 "HxGhostlands.hx"
					return this.currentPassId;
				}
				
				
				case 1052598069:
				{
					#line 32 "HxGhostlands.hx"
					return this.chapterRewardStr;
				}
				
				
				case 1731337441:
				{
					#line 30 "HxGhostlands.hx"
					return this.starReward;
				}
				
				
				case 141639826:
				{
					#line 30 "HxGhostlands.hx"
					return this.inprogress;
				}
				
				
				case 1985698342:
				{
					#line 513 "HxGhostlands.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "DghostlandInit", 1985698342);
				}
				
				
				case 1834931839:
				{
					#line 627 "HxGhostlands.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "DenterGate", 1834931839);
				}
				
				
				case 215505949:
				{
					#line 39 "HxGhostlands.hx"
					return this.passRewardResult;
				}
				
				
				case 718722972:
				{
					#line 654 "HxGhostlands.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "DfightEnemy", 718722972);
				}
				
				
				case 258532363:
				{
					#line 692 "HxGhostlands.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "FightEnd", 258532363);
				}
				
				
				case 26993371:
				{
					#line 794 "HxGhostlands.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "currentNode", 26993371);
				}
				
				
				case 1977172724:
				{
					#line 766 "HxGhostlands.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "nodeStar", 1977172724);
				}
				
				
				case 1306082188:
				{
					#line 721 "HxGhostlands.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "setPassVO", 1306082188);
				}
				
				
				case 61569106:
				{
					#line 33 "HxGhostlands.hx"
					return this.ghostStatu;
				}
				
				
				case 1106357586:
				{
					#line 834 "HxGhostlands.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "TimeRunning", 1106357586);
				}
				
				
				case 218523629:
				{
					#line 846 "HxGhostlands.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "DrefreshLevel", 218523629);
				}
				
				
				case 545346336:
				{
					#line 866 "HxGhostlands.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "DrefreshToFiveLevel", 545346336);
				}
				
				
				case 89087775:
				{
					#line 886 "HxGhostlands.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "DbuyEntryCount", 89087775);
				}
				
				
				case 1222558897:
				{
					#line 907 "HxGhostlands.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "DrewardList", 1222558897);
				}
				
				
				case 1419988960:
				{
					#line 927 "HxGhostlands.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "DreceiveStarReward", 1419988960);
				}
				
				
				case 417804353:
				{
					#line 946 "HxGhostlands.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "DreceiveLayerReward", 417804353);
				}
				
				
				case 464577266:
				{
					#line 1006 "HxGhostlands.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "Dranking", 464577266);
				}
				
				
				case 1510463085:
				{
					#line 1026 "HxGhostlands.hx"
					return new global::haxe.lang.Closure(((object) (this) ), "errorCodeTips", 1510463085);
				}
				
				
				default:
				{
					#line 16 "HxGhostlands.hx"
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
	}
	
	
	public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		unchecked
		{
			#line 16 "HxGhostlands.hx"
			switch (hash)
			{
				case 1269755426:
				{
					#line 16 "HxGhostlands.hx"
					return global::haxe.lang.Runtime.toDouble(this.root);
				}
				
				
				case 86016025:
				{
					#line 24 "HxGhostlands.hx"
					return ((double) (this.currentIndex) );
				}
				
				
				case 443244680:
				{
					#line 22 "HxGhostlands.hx"
					return global::haxe.lang.Runtime.toDouble(this.rewardVo);
				}
				
				
				case 1408765876:
				{
					#line 20 "HxGhostlands.hx"
					return this.leftTime;
				}
				
				
				case 1278226912:
				{
					#line 19 "HxGhostlands.hx"
					return ((double) (this.totalStarLv) );
				}
				
				
				case 1269058988:
				{
					#line 18 "HxGhostlands.hx"
					return ((double) (this.rank) );
				}
				
				
				case 2052410637:
				{
					#line 27 "HxGhostlands.hx"
					return ((double) (this.goldCost) );
				}
				
				
				case 55494494:
				{
					#line 26 "HxGhostlands.hx"
					return ((double) (this.leftenterCount) );
				}
				
				
				case 1827682992:
				{
					#line 26 "HxGhostlands.hx"
					return ((double) (this.leftbuyCount) );
				}
				
				
				case 1767292949:
				{
					#line 37 "HxGhostlands.hx"
					return ((double) (this.currentStarLv) );
				}
				
				
				case 742041731:
				{
					#line 37 "HxGhostlands.hx"
					return ((double) (this.freeCount) );
				}
				
				
				case 2007873032:
				{
					#line 37 "HxGhostlands.hx"
					return ((double) (this.refreshGoldCost) );
				}
				
				
				case 1490013942:
				{
					#line 37 "HxGhostlands.hx"
					return ((double) (this.fiveRefreshGoldCost) );
				}
				
				
				case 1706651302:
				{
					#line 38 "HxGhostlands.hx"
					return global::haxe.lang.Runtime.toDouble(this.fiveStarDown);
				}
				
				
				case 586570068:
				{
					#line 39 "HxGhostlands.hx"
					return global::haxe.lang.Runtime.toDouble(this.starDown);
				}
				
				
				case 1125178187:
				{
					#line 37 "HxGhostlands.hx"
					return ((double) (this.itemAmount) );
				}
				
				
				case 215505949:
				{
					#line 39 "HxGhostlands.hx"
					return global::haxe.lang.Runtime.toDouble(this.passRewardResult);
				}
				
				
				case 61569106:
				{
					#line 33 "HxGhostlands.hx"
					return ((double) (this.ghostStatu) );
				}
				
				
				default:
				{
					#line 16 "HxGhostlands.hx"
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Dynamic call by field hash, converting each entry of dynargs to the parameter type.
	/// getinitData and getCurrentGateName return their results; every other method returns null
	/// after the switch, and unknown hashes go to the base implementation.
	/// </summary>
	public override   object __hx_invokeField(string field, int hash, global::Array dynargs)
	{
		unchecked
		{
			#line 16 "HxGhostlands.hx"
			switch (hash)
			{
				case 612624596:
				{
					#line 187 "HxGhostlands.hx"
					this.destory();
					#line 16 "HxGhostlands.hx"
					break;
				}
				
				
				case 1169898256:
				{
					#line 192 "HxGhostlands.hx"
					this.init();
					#line 16 "HxGhostlands.hx"
					break;
				}
				
				
				case 1543286677:
				{
					#line 492 "HxGhostlands.hx"
					this.ghostlandsOut(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((object) (dynargs[1]) ));
					#line 16 "HxGhostlands.hx"
					break;
				}
				
				
				case 1337840735:
				{
					#line 362 "HxGhostlands.hx"
					this.ghostSenceOut(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((object) (dynargs[1]) ));
					#line 16 "HxGhostlands.hx"
					break;
				}
				
				
				case 1088435754:
				{
					#line 364 "HxGhostlands.hx"
					this.event_in(((object) (dynargs[0]) ));
					#line 16 "HxGhostlands.hx"
					break;
				}
				
				
				case 1079063786:
				{
					#line 58 "HxGhostlands.hx"
					this.ghostlandInit();
					#line 16 "HxGhostlands.hx"
					break;
				}
				
				
				case 1503067971:
				{
					#line 67 "HxGhostlands.hx"
					this.enterGate(((string) (global::haxe.lang.Runtime.toString(dynargs[0])) ));
					#line 16 "HxGhostlands.hx"
					break;
				}
				
				
				case 1875008088:
				{
					#line 75 "HxGhostlands.hx"
					this.fightEnemy(((object) (dynargs[0]) ));
					#line 16 "HxGhostlands.hx"
					break;
				}
				
				
				case 98898345:
				{
					#line 97 "HxGhostlands.hx"
					this.refreshLevel();
					#line 16 "HxGhostlands.hx"
					break;
				}
				
				
				case 1225257436:
				{
					#line 105 "HxGhostlands.hx"
					this.refreshToFiveLevel();
					#line 16 "HxGhostlands.hx"
					break;
				}
				
				
				case 901773690:
				{
					#line 114 "HxGhostlands.hx"
					this.quitGate();
					#line 16 "HxGhostlands.hx"
					break;
				}
				
				
				case 1329936867:
				{
					#line 123 "HxGhostlands.hx"
					this.buyEntryCount();
					#line 16 "HxGhostlands.hx"
					break;
				}
				
				
				case 202962028:
				{
					#line 131 "HxGhostlands.hx"
					this.turnPage(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					#line 16 "HxGhostlands.hx"
					break;
				}
				
				
				case 231360365:
				{
					#line 143 "HxGhostlands.hx"
					this.rewardList();
					#line 16 "HxGhostlands.hx"
					break;
				}
				
				
				case 1914166436:
				{
					#line 151 "HxGhostlands.hx"
					this.receiveStarReward(((string) (global::haxe.lang.Runtime.toString(((object) (dynargs[0]) ))) ));
					#line 16 "HxGhostlands.hx"
					break;
				}
				
				
				case 1097715453:
				{
					#line 160 "HxGhostlands.hx"
					this.receiveLayerReward();
					#line 16 "HxGhostlands.hx"
					break;
				}
				
				
				case 1783272118:
				{
					#line 169 "HxGhostlands.hx"
					this.ranking();
					#line 16 "HxGhostlands.hx"
					break;
				}
				
				
				case 237861347:
				{
					#line 180 "HxGhostlands.hx"
					this.closeGate();
					#line 16 "HxGhostlands.hx"
					break;
				}
				
				
				case 701820201:
				{
					#line 197 "HxGhostlands.hx"
					this.MenuOpen();
					#line 16 "HxGhostlands.hx"
					break;
				}
				
				
				case 944129524:
				{
					#line 211 "HxGhostlands.hx"
					this.UICreated(((object) (dynargs[0]) ));
					#line 16 "HxGhostlands.hx"
					break;
				}
				
				
				case 324832240:
				{
					#line 224 "HxGhostlands.hx"
					return this.getinitData();
				}
				
				
				case 1316815289:
				{
					#line 278 "HxGhostlands.hx"
					this.DataReady(((object) (dynargs[0]) ));
					#line 16 "HxGhostlands.hx"
					break;
				}
				
				
				case 1504324477:
				{
					#line 427 "HxGhostlands.hx"
					this.OpenLineupPanle(((string) (global::haxe.lang.Runtime.toString(dynargs[0])) ));
					#line 16 "HxGhostlands.hx"
					break;
				}
				
				
				case 174723208:
				{
					#line 473 "HxGhostlands.hx"
					this.resetCurrentIndex();
					#line 16 "HxGhostlands.hx"
					break;
				}
				
				
				case 1104486381:
				{
					#line 479 "HxGhostlands.hx"
					this.add_people();
					#line 16 "HxGhostlands.hx"
					break;
				}
				
				
				case 146559833:
				{
					#line 516 "HxGhostlands.hx"
					return this.getCurrentGateName();
				}
				
				
				case 1226189115:
				{
					#line 530 "HxGhostlands.hx"
					this.initGate();
					#line 16 "HxGhostlands.hx"
					break;
				}
				
				
				case 1985698342:
				{
					#line 513 "HxGhostlands.hx"
					this.DghostlandInit(((object) (dynargs[0]) ), ((string) (global::haxe.lang.Runtime.toString(((object) (dynargs[1]) ))) ));
					#line 16 "HxGhostlands.hx"
					break;
				}
				
				
				case 1834931839:
				{
					#line 627 "HxGhostlands.hx"
					this.DenterGate(((object) (dynargs[0]) ));
					#line 16 "HxGhostlands.hx"
					break;
				}
				
				
				case 718722972:
				{
					#line 654 "HxGhostlands.hx"
					this.DfightEnemy(((object) (dynargs[0]) ));
					#line 16 "HxGhostlands.hx"
					break;
				}
				
				
				case 258532363:
				{
					#line 692 "HxGhostlands.hx"
					// The second argument becomes a nullable int; when it has no value FightEnd
					// uses type 1.
					this.FightEnd(((object) (dynargs[0]) ), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
					#line 16 "HxGhostlands.hx"
					break;
				}
				
				
				case 26993371:
				{
					#line 794 "HxGhostlands.hx"
					this.currentNode();
					#line 16 "HxGhostlands.hx"
					break;
				}
				
				
				case 1977172724:
				{
					#line 766 "HxGhostlands.hx"
					this.nodeStar();
					#line 16 "HxGhostlands.hx"
					break;
				}
				
				
				case 1306082188:
				{
					#line 721 "HxGhostlands.hx"
					this.setPassVO(((object) (dynargs[0]) ), ((bool) (dynargs[1]) ));
					#line 16 "HxGhostlands.hx"
					break;
				}
				
				
				case 1106357586:
				{
					#line 834 "HxGhostlands.hx"
					this.TimeRunning(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					#line 16 "HxGhostlands.hx"
					break;
				}
				
				
				case 218523629:
				{
					#line 846 "HxGhostlands.hx"
					this.DrefreshLevel(((object) (dynargs[0]) ));
					#line 16 "HxGhostlands.hx"
					break;
				}
				
				
				case 545346336:
				{
					#line 866 "HxGhostlands.hx"
					this.DrefreshToFiveLevel(((object) (dynargs[0]) ));
					#line 16 "HxGhostlands.hx"
					break;
				}
				
				
				case 89087775:
				{
					#line 886 "HxGhostlands.hx"
					this.DbuyEntryCount(((object) (dynargs[0]) ));
					#line 16 "HxGhostlands.hx"
					break;
				}
				
				
				case 1222558897:
				{
					#line 907 "HxGhostlands.hx"
					this.DrewardList(((object) (dynargs[0]) ));
					#line 16 "HxGhostlands.hx"
					break;
				}
				
				
				case 1419988960:
				{
					#line 927 "HxGhostlands.hx"
					this.DreceiveStarReward(((object) (dynargs[0]) ));
					#line 16 "HxGhostlands.hx"
					break;
				}
				
				
				case 417804353:
				{
					#line 946 "HxGhostlands.hx"
					this.DreceiveLayerReward(((object) (dynargs[0]) ));
					#line 16 "HxGhostlands.hx"
					break;
				}
				
				
				case 464577266:
				{
					#line 1006 "HxGhostlands.hx"
					this.Dranking(((object) (dynargs[0]) ));
					#line 16 "HxGhostlands.hx"
					break;
				}
				
				
				case 1510463085:
				{
					#line 1026 "HxGhostlands.hx"
					this.errorCodeTips(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					#line 16 "HxGhostlands.hx"
					break;
				}
				
				
				default:
				{
					#line 16 "HxGhostlands.hx"
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			#line 16 "HxGhostlands.hx"
			return default(object);
		}
	}
	
	
	/// <summary>
	/// Adds the name of every instance field declared in this class, but not the static m_instance
	/// or any method, then lets the base class add its own.
	/// </summary>
	public override   void __hx_getFields(global::Array<object> baseArr)
	{
		unchecked
		{
			#line 16 "HxGhostlands.hx"
			baseArr.push("root");
			#line 17 "HxGhostlands.hx"
			baseArr.push("Agains");
			#line 24 "HxGhostlands.hx"
			baseArr.push("currentIndex");
			#line 22 "HxGhostlands.hx"
			baseArr.push("rewardVo");
			#line 20 "HxGhostlands.hx"
			baseArr.push("leftTime");
			#line 19 "HxGhostlands.hx"
			baseArr.push("totalStarLv");
			#line 18 "HxGhostlands.hx"
			baseArr.push("rank");
			#line 21 "HxGhostlands.hx"
			baseArr.push("chapterId");
			#line 27 "HxGhostlands.hx"
			baseArr.push("goldCost");
			#line 26 "HxGhostlands.hx"
			baseArr.push("leftenterCount");
			#line 26 "HxGhostlands.hx"
			baseArr.push("leftbuyCount");
			#line 36 "HxGhostlands.hx"
			baseArr.push("passInfos");
			#line 25 "HxGhostlands.hx"
			baseArr.push("nodeInfos");
			#line 37 "HxGhostlands.hx"
			baseArr.push("currentStarLv");
			#line 37 "HxGhostlands.hx"
			baseArr.push("freeCount");
			#line 37 "HxGhostlands.hx"
			baseArr.push("refreshGoldCost");
			#line 37 "HxGhostlands.hx"
			baseArr.push("fiveRefreshGoldCost");
			#line 38 "HxGhostlands.hx"
			baseArr.push("fiveStarDown");
			#line 39 "HxGhostlands.hx"
			baseArr.push("starDown");
			#line 37 "HxGhostlands.hx"
			baseArr.push("itemAmount");
			#line 35 "HxGhostlands.hx"
			baseArr.push("rewardItem");
			#line 31 "HxGhostlands.hx"
			baseArr.push("currentPassId");
			#line 32 "HxGhostlands.hx"
			baseArr.push("chapterRewardStr");
			#line 30 "HxGhostlands.hx"
			baseArr.push("starReward");
			#line 30 "HxGhostlands.hx"
			baseArr.push("inprogress");
			#line 39 "HxGhostlands.hx"
			baseArr.push("passRewardResult");
			#line 33 "HxGhostlands.hx"
			baseArr.push("ghostStatu");
			#line 16 "HxGhostlands.hx"
			base.__hx_getFields(baseArr);
		}
	}
}
