/*
 * Runs a suppression screen. It sends get, fight and refresh commands through HxMessageManager,
 * handles the replies in the DSuppress* handlers, and keeps the progress, capacity, buff and
 * report state those replies carry. analyzeData copies a content object into the fields and asks
 * HxDataManager for stage and point tables, which come back through DataReady tagged "stage" or
 * "point", where show and isAuto decide whether initSuppressInfo builds view data and suppressOut
 * sends it to root. When isAuto is 0, refl applies reportList one entry per call and advances
 * timeIndex; otherwise a single report is played through HxFighter. event_in takes UI clicks back
 * in, and the __hx_ overrides expose fields and methods by hash for dynamic access.
 */
using haxe.lang;
using System;

/// <summary>
/// instance() hands out one shared object, and every handler below reads and writes its fields.
/// Reply handlers and UI callbacks therefore see the same state only when they are called on that
/// instance.
/// </summary>
public class HxSuppress : global::haxe.lang.HxObject
{
	/// <summary>
	/// Neither constructor sets a field, because __hx_ctor is empty, so the arrays stay null and
	/// the ints stay 0. init has to run before anything reads pointArr, stageArr or reportList.
	/// </summary>
	public HxSuppress(global::haxe.lang.EmptyObject empty)
	{
	}
	
	
	public HxSuppress()
	{
		global::HxSuppress.__hx_ctor(this);
	}
	
	
	public static   void __hx_ctor(global::HxSuppress __temp_me297)
	{
	}
	
	
	/// <summary>
	/// Creates the shared object on the first call and returns the same one after that. init is not
	/// called here, so callers still have to run it themselves.
	/// </summary>
	public static global::HxSuppress instance()
	{
		if (( global::HxSuppress.m_instance == default(global::HxSuppress) ))
		{
			global::HxSuppress.m_instance = new global::HxSuppress();
		}
		
		return global::HxSuppress.m_instance;
	}
	
	
	/// <summary>
	/// Reflection factory that builds through the EmptyObject constructor and skips __hx_ctor.
	/// </summary>
	public static new object __hx_createEmpty()
	{
		return new global::HxSuppress(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	/// <summary>
	/// Reflection factory that ignores the argument array and uses the normal constructor.
	/// </summary>
	public static new object __hx_create(global::Array arr)
	{
		return new global::HxSuppress();
	}
	
	
	/// <summary>
	/// Backing field for instance(). It is public, so if outside code clears it, the next
	/// instance() call builds a fresh object with default fields.
	/// </summary>
	public static global::HxSuppress m_instance;
	
	/// <summary>
	/// Receives every event that suppressOut sends, through a dynamic event_out call. It has to be
	/// assigned, directly or through __hx_setField, before any output is sent.
	/// </summary>
	public   object root;
	
	/// <summary>
	/// Point rows delivered by DataReady under the "point" mark. initSuppressInfo reads name,
	/// point, progress and dropDesc from each row.
	/// </summary>
	public   global::Array pointArr;
	
	/// <summary>
	/// Stage rows delivered under the "stage" mark. initSuppressInfo reads name, idx and id from
	/// each row.
	/// </summary>
	public   global::Array stageArr;
	
	/// <summary>
	/// Result entries taken from content.res when DSuppressFight sees isAuto 0. timeIndex selects
	/// the entry currently in use.
	/// </summary>
	public   global::Array reportList;
	
	/// <summary>
	/// View state: 0 after a hide, 1 while UICreated waits for data, 2 once Init and Show have both
	/// been sent. DataReady and FightEnd branch on it.
	/// </summary>
	public   int show;
	
	/// <summary>
	/// DSuppressGet sets this false when refreshTime is positive and true when it is exactly 0. A
	/// negative refreshTime leaves it unchanged.
	/// </summary>
	public   bool isRed;
	
	/// <summary>
	/// Area id read from content.nowPoint and passed to loadSuppressStageByareaId.
	/// </summary>
	public   int stageAreaId;
	
	/// <summary>
	/// Progress of the current point. initSuppressInfo compares each point's progress with it to
	/// choose that row's Status.
	/// </summary>
	public   int nowPointProgress;
	
	/// <summary>
	/// Stage id read from nowPoint. It is compared with each stage row's id and passed to
	/// loadSuppressPointByowner.
	/// </summary>
	public   string nowStageId;
	
	/// <summary>
	/// Updated only when content carries maxPoint; init sets it to 1.
	/// </summary>
	public   int maxPointProgress;
	
	/// <summary>
	/// Text in the form "capacity/maxCapacity", so 3 and 10 give "3/10". It is not rewritten when
	/// analyzeData gets hasCapacity false.
	/// </summary>
	public   string capacity;
	
	/// <summary>
	/// Rebuilt by analyzeData on each call: a pass-count line, then armour and attack percentages.
	/// </summary>
	public   string buffDes;
	
	/// <summary>
	/// Name of the point row whose progress equals nowPointProgress, set while initSuppressInfo
	/// walks pointArr.
	/// </summary>
	public   string currentEnemyName;
	
	/// <summary>
	/// dropDesc of that same row, with every "X" turned into a newline.
	/// </summary>
	public   string rewardsDes;
	
	/// <summary>
	/// Refresh count from the get and refresh replies. The Reset branch of event_in chooses its
	/// prompt from it.
	/// </summary>
	public   int refreshTime;
	
	/// <summary>
	/// 0 makes DSuppressFight replay reportList and makes initSuppressInfo add report text. init
	/// sets it to 3, and the end handling sets 3 again when a run ends for any cause other than 2.
	/// </summary>
	public   int isAuto;
	
	public   bool hasEnd;
	
	public   int cause;
	
	/// <summary>
	/// Index of the reportList entry refl applies next. DSuppressFight resets it to 0, and refl
	/// advances it after each successful entry.
	/// </summary>
	public   int timeIndex;
	
	/// <summary>
	/// Maps a server error code to a notice. Codes -1 to -8 and -15 each have their own text id;
	/// every other value, including 0 and positive codes, gets the default text.
	/// </summary>
	public   virtual   void showErro(int errId)
	{
		switch (errId)
		{
			case - 1:
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(31), default(global::haxe.lang.Null<object>));
				break;
			}
			
			
			case - 2:
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(100), default(global::haxe.lang.Null<object>));
				break;
			}
			
			
			case - 3:
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(101), default(global::haxe.lang.Null<object>));
				break;
			}
			
			
			case - 4:
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(102), default(global::haxe.lang.Null<object>));
				break;
			}
			
			
			case - 5:
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(103), default(global::haxe.lang.Null<object>));
				break;
			}
			
			
			case - 6:
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(104), default(global::haxe.lang.Null<object>));
				break;
			}
			
			
			case - 7:
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(105), default(global::haxe.lang.Null<object>));
				break;
			}
			
			
			case - 8:
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(106), default(global::haxe.lang.Null<object>));
				break;
			}
			
			
			case - 15:
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(107), default(global::haxe.lang.Null<object>));
				break;
			}
			
			
			default:
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(108), default(global::haxe.lang.Null<object>));
				break;
			}
			
		}
		
	}
	
	
	public   virtual   void DataReady(object _v)
	{
		// EventThingsName.Mark carries the tag that analyzeData attached to each load request.
		object _mark = ((object) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true)) );
		
		if (global::haxe.lang.Runtime.eq(_mark, "point"))
		{
			this.pointArr = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
			
			// With show 0 no Init is sent; in replay mode the current entry's rewards and end
			// state are still settled. When show is nonzero, fresh Init data goes out instead, and
			// initSuppressInfo does the same reward and end handling itself when isAuto is 0.
			if (( this.show == 0 ))
			{
				if (( this.isAuto == 0 ))
				{
					object _reportList = ((object) (this.reportList[this.timeIndex]) );
					
					// Rewards are dealt with Deal(2) only when the entry carries a rewardsResult.
					if (( global::haxe.lang.Runtime.getField(_reportList, "rewardsResult", 1984689697, true) != default(object) ))
					{
						global::HxRewardsResult _rewardsResult = new global::HxRewardsResult();
						
						_rewardsResult.setRewards(global::haxe.lang.Runtime.getField(_reportList, "rewardsResult", 1984689697, true));
						_rewardsResult.Deal(new global::haxe.lang.Null<int>(2, true));
					}
					
					// An ended run with cause 2 sends a new fight request at once with hasAuto 0.
					// Any other cause stops the run by setting isAuto to 3 and turning auto
					// suppress off.
					if (( ((bool) (global::haxe.lang.Runtime.getField(_reportList, "hasEnd", 993267873, true)) ) == true ))
					{
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_reportList, "cause", 1092766825, true), ((int) (2) )))
						{
							this.clickChallenge(0);
						}
						else
						{
							this.isAuto = 3;
							global::HxArtifact.instance().setAutoSuppress(false);
						}
						
					}
					
				}
				
			}
			else
			{
				this.suppressOut(1, ((object) (this.initSuppressInfo()) ));
			}
			
			// show 1 is what UICreated leaves while waiting for data. The first point delivery
			// after that also sends Show and moves show to 2, so later deliveries only refresh
			// Init.
			if (( this.show == 1 ))
			{
				this.show = 2;
				this.suppressOut(2, default(object));
			}
			
		}
		else if (global::haxe.lang.Runtime.eq(_mark, "stage"))
		{
			// Stage rows are only stored here. They appear the next time Init is built after a
			// point delivery, which reads whatever stageArr holds at that moment.
			this.stageArr = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
		}
		
	}
	
	
	/// <summary>
	/// Builds the dynamic object sent with the Init event: per-point rows, per-stage rows, totals
	/// copied from fields and, when isAuto is 0, report text for the current entry. It also writes
	/// currentEnemyName and rewardsDes, and in replay mode it can deal rewards, send a new fight
	/// request or stop auto suppress. Calling it therefore changes state.
	/// </summary>
	public   virtual   object initSuppressInfo()
	{
		// DynamicObject built from four empty arrays, so it starts with no fields.
		global::haxe.lang.DynamicObject _rst = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		
		global::Array _pointInfo = new global::Array<object>(new object[]{});
		
		global::Array _stageInfo = new global::Array<object>(new object[]{});
		
		{
			int _g = 0;
			
			// An empty pointArr leaves PointInfo empty and does not set HeadPoint on the result.
			int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(this.pointArr, "length", 520590566, true)) );
			
			while (( _g < _g1 ))
			{
				int i = _g++;
				
				object _t = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				
				global::haxe.lang.Runtime.setField(_t, "PointName", 1077123739, global::haxe.lang.Runtime.getField(this.pointArr[i], "name", 1224700491, true));
				global::haxe.lang.Runtime.setField(_t, "HeadPoint", 2078000880, global::haxe.lang.Runtime.getField(this.pointArr[i], "point", 1183822928, true));
				global::haxe.lang.Runtime.setField(_t, "Layer", 49148337, global::haxe.lang.Runtime.getField(this.pointArr[i], "progress", 103479213, true));
				// Status is 2 when a row's progress is above nowPointProgress, 0 when below and 1
				// when equal. With nowPointProgress 5, rows with progress 4, 5 and 6 get 0, 1 and
				// 2.
				if (( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(this.pointArr[i], "progress", 103479213, true), this.nowPointProgress) > 0 ))
				{
					global::haxe.lang.Runtime.setField(_t, "Status", 982539090, ((int) (2) ));
				}
				else if (( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(this.pointArr[i], "progress", 103479213, true), this.nowPointProgress) < 0 ))
				{
					global::haxe.lang.Runtime.setField(_t, "Status", 982539090, ((int) (0) ));
				}
				else
				{
					// Only an equal row updates enemy name, reward text and the result's
					// HeadPoint. If several rows share that progress, the last one wins; if none
					// matches, these keep their earlier values.
					global::haxe.lang.Runtime.setField(_t, "Status", 982539090, ((int) (1) ));
					this.currentEnemyName = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.pointArr[i], "name", 1224700491, true));
					// For example, a dropDesc of "aXb" becomes "a", a newline, then "b".
					this.rewardsDes = global::Std.@string(global::haxe.lang.Runtime.getField(this.pointArr[i], "dropDesc", 1744897568, true)).Replace("X", "\n");
					global::haxe.lang.Runtime.setField(_rst, "HeadPoint", 2078000880, global::haxe.lang.Runtime.getField(_t, "HeadPoint", 2078000880, true));
				}
				
				// PointInfo keeps the order of pointArr.
				global::haxe.lang.Runtime.callField(_pointInfo, "push", 1247875546, new global::Array<object>(new object[]{_t}));
			}
			
		}
		
		{
			int _g2 = 0;
			
			int _g3 = ((int) (global::haxe.lang.Runtime.getField_f(this.stageArr, "length", 520590566, true)) );
			
			while (( _g2 < _g3 ))
			{
				int i1 = _g2++;
				
				object _t1 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				
				global::haxe.lang.Runtime.setField(_t1, "PointName", 1077123739, global::haxe.lang.Runtime.getField(this.stageArr[i1], "name", 1224700491, true));
				// Layers is text 93 with its "X" replaced by idx times 5, so idx 3 gives 15.
				global::haxe.lang.Runtime.setField(_t1, "Layers", 222661026, ((object) (global::HxTEXT.OneString(93).Replace("X", global::Std.@string(((object) ((global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(this.stageArr[i1], "idx", 5243965, true)) * 5)) )))) ));
				// Status 1 marks the stage whose id equals nowStageId; every other stage gets 2.
				if (global::haxe.lang.Runtime.eq(this.nowStageId, global::haxe.lang.Runtime.getField(this.stageArr[i1], "id", 23515, true)))
				{
					global::haxe.lang.Runtime.setField(_t1, "Status", 982539090, ((int) (1) ));
				}
				else
				{
					global::haxe.lang.Runtime.setField(_t1, "Status", 982539090, ((int) (2) ));
				}
				
				global::haxe.lang.Runtime.callField(_stageInfo, "push", 1247875546, new global::Array<object>(new object[]{_t1}));
			}
			
		}
		
		// The report text is built only in replay mode and reads reportList[timeIndex], so
		// timeIndex has to be within the list at this point.
		if (( this.isAuto == 0 ))
		{
			object _lp = ((object) (this.reportList[this.timeIndex]) );
			
			// Bracketed colour tags; coloured pieces are followed by "[ffffff]" to go back to
			// white.
			string _rewardDes = "[ffffff]";
			
			// The first line names blockPointName. When cause is 1 it uses a different lead text
			// and adds a suffix text.
			if ( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_lp, "cause", 1092766825, true), ((int) (1) ))) )
			{
				_rewardDes = global::haxe.lang.Runtime.concat(_rewardDes, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(94), global::Std.@string(global::haxe.lang.Runtime.getField(_lp, "blockPointName", 1793495982, true))), "\n"));
			}
			else
			{
				_rewardDes = global::haxe.lang.Runtime.concat(_rewardDes, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(95), global::Std.@string(global::haxe.lang.Runtime.getField(_lp, "blockPointName", 1793495982, true))), global::HxTEXT.OneString(86)), "\n"));
			}
			
			if (( global::haxe.lang.Runtime.getField(_lp, "rewardsResult", 1984689697, true) != default(object) ))
			{
				// Deal(2) runs before goods, gems, experience and copper are read back from the
				// result.
				global::HxRewardsResult _result = new global::HxRewardsResult();
				
				_result.setRewards(global::haxe.lang.Runtime.getField(_lp, "rewardsResult", 1984689697, true));
				_result.Deal(new global::haxe.lang.Null<int>(2, true));
				
				global::Array _goods = _result.getGoods();
				
				global::Array _gems = _result.getGems();
				
				// Experience and copper lines appear only when their value is above zero. For
				// example, copper 500 appends "  +500" followed by text 43.
				if (( _result.getExp() > 0 ))
				{
					_rewardDes = global::haxe.lang.Runtime.concat(_rewardDes, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(96), global::haxe.lang.Runtime.toString(((object) (_result.getExp()) ))), global::HxTEXT.OneString(46)));
				}
				
				if (( _result.getCopper() > 0 ))
				{
					_rewardDes = global::haxe.lang.Runtime.concat(_rewardDes, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("  ", "+"), global::haxe.lang.Runtime.toString(((object) (_result.getCopper()) ))), global::HxTEXT.OneString(43)));
				}
				
				{
					int _g4 = 0;
					
					int _g11 = ((int) (global::haxe.lang.Runtime.getField_f(_goods, "length", 520590566, true)) );
					
					while (( _g4 < _g11 ))
					{
						int j1 = _g4++;
						
						// getLabelColorbyIndex supplies the colour tag for the item's quality, and
						// each good adds "+name x count" before the white reset.
						_rewardDes = global::haxe.lang.Runtime.concat(_rewardDes, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("  ", "+"), global::HxConstant.getLabelColorbyIndex(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_goods[j1], "quality", 1145832639, true))) ))), global::Std.@string(global::haxe.lang.Runtime.getField(_goods[j1], "name", 1224700491, true))), " x "), global::Std.@string(global::haxe.lang.Runtime.getField(_goods[j1], "count", 1248019663, true))), "[ffffff]"));
					}
					
				}
				
				{
					int _g5 = 0;
					
					int _g6 = ((int) (global::haxe.lang.Runtime.getField_f(_gems, "length", 520590566, true)) );
					
					while (( _g5 < _g6 ))
					{
						int j2 = _g5++;
						
						// Gems are listed one at a time, each as "x 1", in their quality colour.
						_rewardDes = global::haxe.lang.Runtime.concat(_rewardDes, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("  ", "+"), global::HxConstant.getLabelColorbyIndex(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_gems[j2], "quality", 1145832639, true))) ))), global::Std.@string(global::haxe.lang.Runtime.getField(_gems[j2], "name", 1224700491, true))), " x 1"), "[ffffff]"));
					}
					
				}
				
			}
			
			// Same end rules as DataReady. Cause 2 sends another fight; other causes add and show
			// the end notice, set isAuto to 3 and stop auto suppress. A run that has not ended
			// gets a line naming the next enemy, which is the currentEnemyName set by the point
			// loop above.
			if (( ((bool) (global::haxe.lang.Runtime.getField(_lp, "hasEnd", 993267873, true)) ) == true ))
			{
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_lp, "cause", 1092766825, true), ((int) (2) )))
				{
					this.clickChallenge(0);
				}
				else
				{
					this.isAuto = 3;
					_rewardDes = global::haxe.lang.Runtime.concat(_rewardDes, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("\n", global::HxTEXT.OneString(97)), "......"));
					global::HxMessageManager.Notice(global::HxTEXT.OneString(97), default(global::haxe.lang.Null<object>));
					global::HxArtifact.instance().setAutoSuppress(false);
				}
				
			}
			else
			{
				_rewardDes = global::haxe.lang.Runtime.concat(_rewardDes, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("\n", global::HxTEXT.OneString(98)), this.currentEnemyName));
			}
			
			global::haxe.lang.Runtime.setField(_rst, "RewardInfo", 42166173, ((object) (_rewardDes) ));
			// HasEnd is true exactly when cause equals 2, whatever the entry's own hasEnd flag
			// says.
			global::haxe.lang.Runtime.setField(_rst, "HasEnd", 1875412161, ((object) (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_lp, "cause", 1092766825, true), ((int) (2) ))) ));
		}
		
		// The remaining fields are copied from state as it stands now, including an isAuto that
		// may have just changed to 3 above.
		global::haxe.lang.Runtime.setField(_rst, "TotalPower", 1139557825, ((object) (global::HxRoleUser.instance().getSumFightPower(((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(true, true)) ))) ));
		global::haxe.lang.Runtime.setField(_rst, "CurrentLayer", 2128524024, ((object) (this.nowPointProgress) ));
		global::haxe.lang.Runtime.setField(_rst, "MaxLayer", 1938788525, ((object) (this.maxPointProgress) ));
		global::haxe.lang.Runtime.setField(_rst, "PointInfo", 1022320830, ((object) (_pointInfo) ));
		global::haxe.lang.Runtime.setField(_rst, "StageInfo", 395437612, ((object) (_stageInfo) ));
		global::haxe.lang.Runtime.setField(_rst, "BuffDes", 2127082911, ((object) (this.buffDes) ));
		global::haxe.lang.Runtime.setField(_rst, "RewardsDes", 505839150, ((object) (this.rewardsDes) ));
		global::haxe.lang.Runtime.setField(_rst, "EnemyName", 1257329811, ((object) (this.currentEnemyName) ));
		global::haxe.lang.Runtime.setField(_rst, "Capacity", 493665626, ((object) (this.capacity) ));
		global::haxe.lang.Runtime.setField(_rst, "IsAuto", 309467289, ((object) (this.isAuto) ));
		
		return ((object) (_rst) );
	}
	
	
	/// <summary>
	/// Copies one content object into the fields, then requests the stage and point tables, whose
	/// answers come back through DataReady. hasCapacity defaults to true when it is not given;
	/// DSuppressRefresh passes false so capacity keeps its previous text.
	/// </summary>
	public   virtual   void analyzeData(object content, global::haxe.lang.Null<bool> __temp_hasCapacity295)
	{
		bool hasCapacity = ( default(bool) );
		
		if (( ! ((__temp_hasCapacity295).hasValue) ))
		{
			hasCapacity = true;
		}
		else
		{
			hasCapacity = __temp_hasCapacity295.value;
		}
		
		if (hasCapacity)
		{
			this.capacity = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::Std.@string(global::haxe.lang.Runtime.getField(content, "capacity", 1136329018, true)), "/"), global::Std.@string(global::haxe.lang.Runtime.getField(content, "maxCapacity", 964758526, true)));
		}
		
		// buffDes starts over on each call: white tag, text 92 and passNumber, then one line each
		// for ARMOR and ATTACK scaled to a percentage. For example, ARMOR 0.25 gives "+25%".
		this.buffDes = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[ffffff]", global::HxTEXT.OneString(92)), global::Std.@string(global::haxe.lang.Runtime.getField(content, "passNumber", 1139397242, true)));
		{
			global::HxSuppress _self = this;
			
			_self.buffDes = global::haxe.lang.Runtime.concat(_self.buffDes, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("\n", global::HxTEXT.OneString(52)), "："), "+"), global::haxe.lang.Runtime.toString(((object) ((global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(content, "buff", 1092618707, true), "ARMOR", 595191391, true)) * 100)) ))), "%"));
		}
		
		{
			global::HxSuppress _self1 = this;
			
			_self1.buffDes = global::haxe.lang.Runtime.concat(_self1.buffDes, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("\n", global::HxTEXT.OneString(51)), "："), "+"), global::haxe.lang.Runtime.toString(((object) ((global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(content, "buff", 1092618707, true), "ATTACK", 311601096, true)) * 100)) ))), "%"));
		}
		
		// content must carry nowPoint, because stageAreaId, progress and stageId are all read from
		// it.
		this.stageAreaId = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(content, "nowPoint", 162569050, true), "stageAreaId", 1112672806, true));
		this.nowPointProgress = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(content, "nowPoint", 162569050, true), "progress", 103479213, true));
		this.nowStageId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(content, "nowPoint", 162569050, true), "stageId", 768235065, true));
		// maxPoint is optional; when it is missing, maxPointProgress keeps its previous value.
		if (( global::haxe.lang.Runtime.getField(content, "maxPoint", 1890387724, true) != default(object) ))
		{
			this.maxPointProgress = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(content, "maxPoint", 1890387724, true), "progress", 103479213, true));
		}
		
		// Each load carries a mark ("stage" or "point") that DataReady later matches on, with
		// HxDataManager.LOAD_SuppressPoint alongside. Stage data is requested by area id and point
		// data by stage id.
		global::HxDataManager.instance().loadSuppressStageByareaId(((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new Array<object>(new object[]{"stage"}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_SuppressPoint) )})) ) ), this.stageAreaId);
		global::HxDataManager.instance().loadSuppressPointByowner(((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new Array<object>(new object[]{"point"}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_SuppressPoint) )})) ) ), this.nowStageId);
	}
	
	
	/// <summary>
	/// type defaults to 1 when absent. Only type 0 hides the screen, setting show 0 and sending
	/// Hide. In every case this object's registration with HxFighter is released.
	/// </summary>
	public   virtual   void FightEnd(object _v, global::haxe.lang.Null<int> __temp_type296)
	{
		int type = ( default(int) );
		
		if (( ! ((__temp_type296).hasValue) ))
		{
			type = 1;
		}
		else
		{
			type = __temp_type296.value;
		}
		
		if (( type == 0 ))
		{
			this.show = 0;
			this.suppressOut(3, default(object));
		}
		
		global::HxFighter.Release(((object) (this) ));
	}
	
	
	/// <summary>
	/// Applies the entry at timeIndex. A nonzero code shows the error and stops auto suppress
	/// without advancing; otherwise the remaining HP is stored, the entry goes to analyzeData and
	/// timeIndex moves on. With three entries, calls apply entries 0, 1 and 2, and the fourth call
	/// releases the timer instead.
	/// </summary>
	public   virtual   void refl()
	{
		if (( global::haxe.lang.Runtime.compare(((object) (this.timeIndex) ), ((int) (global::haxe.lang.Runtime.getField_f(this.reportList, "length", 520590566, true)) )) >= 0 ))
		{
			global::HxTimer.Release(((object) (this) ));
		}
		else
		{
			// A missing code counts as success, and so does 0.
			if (( ( global::haxe.lang.Runtime.getField(this.reportList[this.timeIndex], "code", 1103409453, true) != default(object) ) && ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.reportList[this.timeIndex], "code", 1103409453, true), ((int) (0) ))) ))
			{
				this.showErro(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.reportList[this.timeIndex], "code", 1103409453, true)));
				global::HxArtifact.instance().setAutoSuppress(false);
				return;
			}
			
			global::HxRoleUser.instance().sethpPack(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.reportList[this.timeIndex], "remainHp", 351167380, true)));
			// The entry is read as a content object, so analyzeData refreshes capacity, buffs and
			// progress from it and starts new table loads.
			this.analyzeData(((object) (this.reportList[this.timeIndex]) ), default(global::haxe.lang.Null<bool>));
			// timeIndex is advanced only after a successful entry, so a failing entry stays
			// current and a repeated call reaches the same error.
			this.timeIndex++;
		}
		
	}
	
	
	public   virtual   void TimeRunning(int _time)
	{
	}
	
	
	/// <summary>
	/// On a nonzero code only the error notice is shown. On success, refreshTime and the purse are
	/// updated, content is applied without touching capacity, and a confirmation notice is shown.
	/// </summary>
	public   virtual   void DSuppressRefresh(object msg)
	{
		if (( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((int) (0) ))) ))
		{
			this.showErro(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true)));
			return;
		}
		
		this.refreshTime = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "refreshTime", 1100503944, true));
		global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "purse", 1250808991, true));
		this.analyzeData(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(false, true)) ));
		global::HxMessageManager.Notice(global::HxTEXT.OneString(91), default(global::haxe.lang.Null<object>));
	}
	
	
	/// <summary>
	/// Releases the Suppress loading marker first, so it is cleared on both success and error.
	/// content.isAuto then picks the path: 0 replays content.res through refl, starting at index 0
	/// and only when the list is not empty; any other value plays only res[0] as a live fight.
	/// </summary>
	public   virtual   void DSuppressFight(object msg)
	{
		global::HxLoading.Release(global::HxLoading.Suppress, ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(false, true)) ));
		if (( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((int) (0) ))) ))
		{
			this.showErro(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true)));
			return;
		}
		
		this.isAuto = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "isAuto", 1574806649, true));
		if (( this.isAuto == 0 ))
		{
			global::HxArtifact.instance().setAutoSuppress(true);
			this.timeIndex = 0;
			// reportList is replaced wholesale and timeIndex starts again at 0, so entries from an
			// earlier run are dropped.
			this.reportList = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "res", 5691744, true)) );
			if (( global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(this.reportList, "length", 520590566, true)) ), ((int) (0) )) > 0 ))
			{
				this.refl();
			}
			
		}
		else
		{
			// Fight loading is registered before res[0] is checked, which is why the error branch
			// releases it again.
			global::HxLoading.RegisterFight(default(global::haxe.lang.Null<object>));
			
			object _lp11 = ((object) (global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "res", 5691744, true), "__get", 1915412854, new global::Array<object>(new object[]{((int) (0) )}))) );
			
			// An res[0] with no code is treated as success.
			if (( global::haxe.lang.Runtime.getField(_lp11, "code", 1103409453, true) != default(object) ))
			{
				if (( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_lp11, "code", 1103409453, true), ((int) (0) ))) ))
				{
					global::HxLoading.ReleaseFight(default(global::haxe.lang.Null<object>));
					this.showErro(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_lp11, "code", 1103409453, true)));
					return;
				}
				
			}
			
			this.analyzeData(_lp11, default(global::haxe.lang.Null<bool>));
			// analyzeData is applied before the report and rewards go to HxFighter. Register
			// passes this object with no callback, and Start begins the fight.
			global::HxFighter.sceneId = 1;
			global::HxFighter.SetReport(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_lp11, "report", 109329588, true)), global::haxe.lang.Runtime.getField(_lp11, "rewardsResult", 1984689697, true), ((global::haxe.lang.Null<int>) (default(global::haxe.lang.Null<int>)) ));
			global::HxFighter.Register(((object) (this) ), ((global::haxe.lang.Function) (null) ));
			global::HxFighter.Start();
		}
		
	}
	
	
	/// <summary>
	/// Releases the Suppress loading marker first. A nonzero code hides the screen rather than
	/// showing an error, and a missing content stops here. Otherwise refreshTime sets isRed and
	/// content goes to analyzeData with capacity included.
	/// </summary>
	public   virtual   void DSuppressGet(object msg)
	{
		global::HxLoading.Release(global::HxLoading.Suppress, ((global::haxe.lang.Null<bool>) (default(global::haxe.lang.Null<bool>)) ));
		if (( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((int) (0) ))) ))
		{
			this.show = 0;
			this.suppressOut(3, default(object));
			return;
		}
		
		if (( global::haxe.lang.Runtime.getField(msg, "content", 427265337, true) == default(object) ))
		{
			return;
		}
		
		this.refreshTime = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "refreshTime", 1100503944, true));
		if (( this.refreshTime > 0 ))
		{
			this.isRed = false;
		}
		else if (( this.refreshTime == 0 ))
		{
			this.isRed = true;
		}
		
		this.analyzeData(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), ((global::haxe.lang.Null<bool>) (default(global::haxe.lang.Null<bool>)) ));
	}
	
	
	public   virtual   void refreshProgress()
	{
		global::HxMessage _msg = new global::HxMessage();
		
		_msg.code = global::HxMessageCode.U_SUPPRESS_COMMAND_REFRESH;
		// Sends the refresh command with no server data; the tip's Sure button in event_in reaches
		// this.
		global::HxMessageManager.instance().sendMessage(_msg.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Registers the Suppress loading marker, which DSuppressFight releases, then sends the fight
	/// command. serverData is JSON of the form {"hasAuto":1} when _isAuto is 1.
	/// </summary>
	public   virtual   void clickChallenge(int _isAuto)
	{
		global::HxLoading.Register(global::HxLoading.Suppress, ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(false, true)) ));
		global::HxMessage _msg = new global::HxMessage();
		
		_msg.code = global::HxMessageCode.U_SUPPRESS_COMMAND_FIGHT;
		_msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"hasAuto\":", global::haxe.lang.Runtime.toString(((object) (_isAuto) ))), "}");
		global::HxMessageManager.instance().sendMessage(_msg.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Sends the get command with no server data; UICreated calls this when isAuto is not 0.
	/// </summary>
	public   virtual   void initSuppress()
	{
		global::HxMessage _msg = new global::HxMessage();
		
		_msg.code = global::HxMessageCode.U_SUPPRESS_COMMAND_GET;
		global::HxMessageManager.instance().sendMessage(_msg.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Registers the Suppress loading marker and asks HxCreate for a window, passing this object
	/// and HxWinIds.WIN_Putdown in a dynamic parameter.
	/// </summary>
	public   virtual   void MenuOpen()
	{
		global::HxLoading.Register(global::HxLoading.Suppress, default(global::haxe.lang.Null<bool>));
		object _param = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new Array<object>(new object[]{((object) (this) )}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (global::HxWinIds.WIN_Putdown) )}))) );
		
		global::HxCreate.Create(((object) (_param) ), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// show becomes 1 first. When isAuto is 0, the marker is released and Init and Show go out at
	/// once from the state already held, leaving show at 2. Otherwise the get command is sent, and
	/// DataReady finishes showing the screen once point rows arrive.
	/// </summary>
	public   virtual   void UICreated(object Mark)
	{
		this.show = 1;
		if (( this.isAuto == 0 ))
		{
			this.show = 2;
			global::HxLoading.Release(global::HxLoading.Suppress, default(global::haxe.lang.Null<bool>));
			this.suppressOut(1, ((object) (this.initSuppressInfo()) ));
			this.suppressOut(2, default(object));
		}
		else
		{
			this.initSuppress();
		}
		
	}
	
	
	/// <summary>
	/// Accepts only events whose EventNode is Suppress and routes them by EventFrom. UISuppress
	/// handles Hide, Challenge, Reset and reflDone; UISuppressTip handles Hide and Sure. Every
	/// other combination is ignored.
	/// </summary>
	public   virtual   void event_in(object _v)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Suppress"))
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UISuppress"))
			{
				object _mark = ((object) (global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true)) );
				
				if (global::haxe.lang.Runtime.eq(_mark, "Hide"))
				{
					this.show = 0;
					this.suppressOut(3, default(object));
				}
				else if (global::haxe.lang.Runtime.eq(_mark, "Challenge"))
				{
					// EventParam is converted to an int and sent as hasAuto.
					this.clickChallenge(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
				}
				else if (global::haxe.lang.Runtime.eq(_mark, "Reset"))
				{
					// Reset builds a tip from refreshTime. Below 1 it uses the fixed figures 1, 2
					// and 0; at 1 or 2 it uses 0, 3 minus refreshTime and refreshTime times 100,
					// so refreshTime 2 gives 1 and 200. At 3 or more a notice is shown instead of
					// the tip.
					string str = global::haxe.lang.Runtime.concat("[ffffff]", "");
					
					if (( this.refreshTime < 1 ))
					{
						str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(87), "[00ff00]1[ffffff]"), global::HxTEXT.OneString(208)), "\n"), global::HxTEXT.OneString(88)), "[00ff00]2\n[ffffff]"), global::HxTEXT.OneString(89)), "[00ff00]0"));
						this.suppressOut(4, ((object) (str) ));
					}
					else if (( this.refreshTime < 3 ))
					{
						str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(87), "[00ff00]0[ffffff]"), global::HxTEXT.OneString(208)), "\n"), global::HxTEXT.OneString(88)), "[00ff00]"), global::haxe.lang.Runtime.toString(((object) ((3 - this.refreshTime)) ))), "[ffffff]\n"), global::HxTEXT.OneString(89)), "[00ff00]"), global::haxe.lang.Runtime.toString(((object) ((this.refreshTime * 100)) ))));
						this.suppressOut(4, ((object) (str) ));
					}
					else
					{
						global::HxMessageManager.Notice(global::HxTEXT.OneString(90), default(global::haxe.lang.Null<object>));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(_mark, "reflDone"))
				{
					// The replay moves forward one entry for each reflDone event.
					this.refl();
				}
				
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UISuppressTip"))
			{
				object _mark1 = ((object) (global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true)) );
				
				if (global::haxe.lang.Runtime.eq(_mark1, "Hide"))
				{
					this.suppressOut(5, default(object));
				}
				else if (global::haxe.lang.Runtime.eq(_mark1, "Sure"))
				{
					// Sure hides the tip, then sends the refresh command.
					this.suppressOut(5, default(object));
					this.refreshProgress();
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Sends one event_out call to root with a dynamic object carrying the EventFrom, EventNode,
	/// EventParam and EventThingsName keys that event_in also reads, plus one more set to "click".
	/// Marks 1, 2, 3 and 6 address HxSuppress with Init, Show, Hide and RedPoint; marks 4 and 5
	/// show and hide HxSuppressTip. Any other mark sends nothing.
	/// </summary>
	public   virtual   void suppressOut(int mark, object param)
	{
		switch (mark)
		{
			case 1:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{((object) ("HxSuppress") ), ((object) ("Suppress") ), ((object) ("click") ), ((object) (param) ), ((object) ("Init") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
				break;
			}
			
			
			case 2:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{((object) ("HxSuppress") ), ((object) ("Suppress") ), ((object) ("click") ), ((object) (param) ), ((object) ("Show") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
				break;
			}
			
			
			case 3:
			{
				// Hide also calls cameraCloseOrOpen with "SHmain" before the event is sent.
				global::HxMainMenu.instance().cameraCloseOrOpen("SHmain");
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{((object) ("HxSuppress") ), ((object) ("Suppress") ), ((object) ("click") ), ((object) (param) ), ((object) ("Hide") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
				break;
			}
			
			
			case 4:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{((object) ("HxSuppressTip") ), ((object) ("Suppress") ), ((object) ("click") ), ((object) (param) ), ((object) ("Show") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
				break;
			}
			
			
			case 5:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{((object) ("HxSuppressTip") ), ((object) ("Suppress") ), ((object) ("click") ), ((object) (param) ), ((object) ("Hide") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
				break;
			}
			
			
			case 6:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{((object) ("HxSuppress") ), ((object) ("Suppress") ), ((object) ("click") ), ((object) (param) ), ((object) ("RedPoint") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
				break;
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Resets to the starting state: empty arrays, maxPointProgress 1, isAuto 3 so no replay runs,
	/// hidden and not red. timeIndex, refreshTime and the text fields keep whatever they held.
	/// </summary>
	public   virtual   void init()
	{
		this.pointArr = new global::Array<object>(new object[]{});
		this.stageArr = new global::Array<object>(new object[]{});
		this.reportList = new global::Array<object>(new object[]{});
		this.maxPointProgress = 1;
		this.isAuto = 3;
		this.show = 0;
		this.isRed = false;
	}
	
	
	public   virtual   void destory()
	{
	}
	
	
	/// <summary>
	/// Writes fields by hash. Ints go through toInt, strings through toString, and arrays and bools
	/// are cast, so a value of the wrong type for those throws on the cast. The value passed in is
	/// returned, and unknown hashes go to the base class.
	/// </summary>
	public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		unchecked 
		{
			switch (hash)
			{
				case 1269755426:
				{
					this.root = ((object) (value) );
					return ((object) (value) );
				}
				
				
				case 743150577:
				{
					this.pointArr = ((global::Array) (value) );
					return ((object) (value) );
				}
				
				
				case 1664816707:
				{
					this.stageArr = ((global::Array) (value) );
					return ((object) (value) );
				}
				
				
				case 2046750514:
				{
					this.reportList = ((global::Array) (value) );
					return ((object) (value) );
				}
				
				
				case 1280496893:
				{
					this.show = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return ((object) (value) );
				}
				
				
				case 1096090503:
				{
					this.isRed = ((bool) (value) );
					return ((object) (value) );
				}
				
				
				case 1112672806:
				{
					this.stageAreaId = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return ((object) (value) );
				}
				
				
				case 1828665639:
				{
					this.nowPointProgress = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return ((object) (value) );
				}
				
				
				case 674927555:
				{
					this.nowStageId = global::haxe.lang.Runtime.toString(value);
					return ((object) (value) );
				}
				
				
				case 1119463129:
				{
					this.maxPointProgress = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return ((object) (value) );
				}
				
				
				case 1136329018:
				{
					this.capacity = global::haxe.lang.Runtime.toString(value);
					return ((object) (value) );
				}
				
				
				case 829918655:
				{
					this.buffDes = global::haxe.lang.Runtime.toString(value);
					return ((object) (value) );
				}
				
				
				case 474933562:
				{
					this.currentEnemyName = global::haxe.lang.Runtime.toString(value);
					return ((object) (value) );
				}
				
				
				case 662010382:
				{
					this.rewardsDes = global::haxe.lang.Runtime.toString(value);
					return ((object) (value) );
				}
				
				
				case 1100503944:
				{
					this.refreshTime = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return ((object) (value) );
				}
				
				
				case 1574806649:
				{
					this.isAuto = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return ((object) (value) );
				}
				
				
				case 993267873:
				{
					this.hasEnd = ((bool) (value) );
					return ((object) (value) );
				}
				
				
				case 1092766825:
				{
					this.cause = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return ((object) (value) );
				}
				
				
				case 1929736133:
				{
					this.timeIndex = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return ((object) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Reads fields by hash. Fields return their values boxed, methods return a Closure bound to
	/// this object, and unknown hashes go to the base class.
	/// </summary>
	public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked 
		{
			switch (hash)
			{
				case 612624596:
				{
					return ((object) (new global::haxe.lang.Closure(this, "destory", 612624596)) );
				}
				
				
				case 1269755426:
				{
					return this.root;
				}
				
				
				case 1169898256:
				{
					return ((object) (new global::haxe.lang.Closure(this, "init", 1169898256)) );
				}
				
				
				case 743150577:
				{
					return this.pointArr;
				}
				
				
				case 1664816707:
				{
					return this.stageArr;
				}
				
				
				case 2046750514:
				{
					return this.reportList;
				}
				
				
				case 1280496893:
				{
					return this.show;
				}
				
				
				case 1096090503:
				{
					return this.isRed;
				}
				
				
				case 2140258393:
				{
					return ((object) (new global::haxe.lang.Closure(this, "suppressOut", 2140258393)) );
				}
				
				
				case 1088435754:
				{
					return ((object) (new global::haxe.lang.Closure(this, "event_in", 1088435754)) );
				}
				
				
				case 944129524:
				{
					return ((object) (new global::haxe.lang.Closure(this, "UICreated", 944129524)) );
				}
				
				
				case 701820201:
				{
					return ((object) (new global::haxe.lang.Closure(this, "MenuOpen", 701820201)) );
				}
				
				
				case 1747963493:
				{
					return ((object) (new global::haxe.lang.Closure(this, "initSuppress", 1747963493)) );
				}
				
				
				case 924487419:
				{
					return ((object) (new global::haxe.lang.Closure(this, "clickChallenge", 924487419)) );
				}
				
				
				case 58941608:
				{
					return ((object) (new global::haxe.lang.Closure(this, "refreshProgress", 58941608)) );
				}
				
				
				case 1112672806:
				{
					return this.stageAreaId;
				}
				
				
				case 1828665639:
				{
					return this.nowPointProgress;
				}
				
				
				case 674927555:
				{
					return this.nowStageId;
				}
				
				
				case 1119463129:
				{
					return this.maxPointProgress;
				}
				
				
				case 1136329018:
				{
					return this.capacity;
				}
				
				
				case 829918655:
				{
					return this.buffDes;
				}
				
				
				case 474933562:
				{
					return this.currentEnemyName;
				}
				
				
				case 662010382:
				{
					return this.rewardsDes;
				}
				
				
				case 1100503944:
				{
					return this.refreshTime;
				}
				
				
				case 1574806649:
				{
					return this.isAuto;
				}
				
				
				case 993267873:
				{
					return this.hasEnd;
				}
				
				
				case 1092766825:
				{
					return this.cause;
				}
				
				
				case 1519867517:
				{
					return ((object) (new global::haxe.lang.Closure(this, "DSuppressGet", 1519867517)) );
				}
				
				
				case 523006839:
				{
					return ((object) (new global::haxe.lang.Closure(this, "DSuppressFight", 523006839)) );
				}
				
				
				case 1720201026:
				{
					return ((object) (new global::haxe.lang.Closure(this, "DSuppressRefresh", 1720201026)) );
				}
				
				
				case 1929736133:
				{
					return this.timeIndex;
				}
				
				
				case 1106357586:
				{
					return ((object) (new global::haxe.lang.Closure(this, "TimeRunning", 1106357586)) );
				}
				
				
				case 1269256121:
				{
					return ((object) (new global::haxe.lang.Closure(this, "refl", 1269256121)) );
				}
				
				
				case 258532363:
				{
					return ((object) (new global::haxe.lang.Closure(this, "FightEnd", 258532363)) );
				}
				
				
				case 1189827478:
				{
					return ((object) (new global::haxe.lang.Closure(this, "analyzeData", 1189827478)) );
				}
				
				
				case 255576435:
				{
					return ((object) (new global::haxe.lang.Closure(this, "initSuppressInfo", 255576435)) );
				}
				
				
				case 1316815289:
				{
					return ((object) (new global::haxe.lang.Closure(this, "DataReady", 1316815289)) );
				}
				
				
				case 715142407:
				{
					return ((object) (new global::haxe.lang.Closure(this, "showErro", 715142407)) );
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Numeric write path. Only root and the int fields are listed; ints take a truncating cast, so
	/// 2.9 becomes 2, and root stores the boxed double.
	/// </summary>
	public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		unchecked 
		{
			switch (hash)
			{
				case 1269755426:
				{
					this.root = ((object) (value) );
					return value;
				}
				
				
				case 1280496893:
				{
					this.show = ((int) (value) );
					return value;
				}
				
				
				case 1112672806:
				{
					this.stageAreaId = ((int) (value) );
					return value;
				}
				
				
				case 1828665639:
				{
					this.nowPointProgress = ((int) (value) );
					return value;
				}
				
				
				case 1119463129:
				{
					this.maxPointProgress = ((int) (value) );
					return value;
				}
				
				
				case 1100503944:
				{
					this.refreshTime = ((int) (value) );
					return value;
				}
				
				
				case 1574806649:
				{
					this.isAuto = ((int) (value) );
					return value;
				}
				
				
				case 1092766825:
				{
					this.cause = ((int) (value) );
					return value;
				}
				
				
				case 1929736133:
				{
					this.timeIndex = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		unchecked 
		{
			switch (hash)
			{
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(this.root);
				}
				
				
				case 1280496893:
				{
					return ((double) (this.show) );
				}
				
				
				case 1112672806:
				{
					return ((double) (this.stageAreaId) );
				}
				
				
				case 1828665639:
				{
					return ((double) (this.nowPointProgress) );
				}
				
				
				case 1119463129:
				{
					return ((double) (this.maxPointProgress) );
				}
				
				
				case 1100503944:
				{
					return ((double) (this.refreshTime) );
				}
				
				
				case 1574806649:
				{
					return ((double) (this.isAuto) );
				}
				
				
				case 1092766825:
				{
					return ((double) (this.cause) );
				}
				
				
				case 1929736133:
				{
					return ((double) (this.timeIndex) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Calls a method by hash with arguments taken from dynargs. Void methods end with null,
	/// initSuppressInfo returns its built object, and the optional second arguments of FightEnd and
	/// analyzeData are converted with ofDynamic.
	/// </summary>
	public override   object __hx_invokeField(string field, int hash, global::Array dynargs)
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
				
				
				case 2140258393:
				{
					this.suppressOut(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), dynargs[1]);
					break;
				}
				
				
				case 1088435754:
				{
					this.event_in(dynargs[0]);
					break;
				}
				
				
				case 944129524:
				{
					this.UICreated(dynargs[0]);
					break;
				}
				
				
				case 701820201:
				{
					this.MenuOpen();
					break;
				}
				
				
				case 1747963493:
				{
					this.initSuppress();
					break;
				}
				
				
				case 924487419:
				{
					this.clickChallenge(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					break;
				}
				
				
				case 58941608:
				{
					this.refreshProgress();
					break;
				}
				
				
				case 1519867517:
				{
					this.DSuppressGet(dynargs[0]);
					break;
				}
				
				
				case 523006839:
				{
					this.DSuppressFight(dynargs[0]);
					break;
				}
				
				
				case 1720201026:
				{
					this.DSuppressRefresh(dynargs[0]);
					break;
				}
				
				
				case 1106357586:
				{
					this.TimeRunning(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					break;
				}
				
				
				case 1269256121:
				{
					this.refl();
					break;
				}
				
				
				case 258532363:
				{
					this.FightEnd(dynargs[0], global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
					break;
				}
				
				
				case 1189827478:
				{
					this.analyzeData(dynargs[0], global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]));
					break;
				}
				
				
				case 255576435:
				{
					return this.initSuppressInfo();
				}
				
				
				case 1316815289:
				{
					this.DataReady(dynargs[0]);
					break;
				}
				
				
				case 715142407:
				{
					this.showErro(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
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
	/// Adds this class's instance field names for reflection, then lets the base class add its own.
	/// </summary>
	public override   void __hx_getFields(global::Array<object> baseArr)
	{
		baseArr.push("root");
		baseArr.push("pointArr");
		baseArr.push("stageArr");
		baseArr.push("reportList");
		baseArr.push("show");
		baseArr.push("isRed");
		baseArr.push("stageAreaId");
		baseArr.push("nowPointProgress");
		baseArr.push("nowStageId");
		baseArr.push("maxPointProgress");
		baseArr.push("capacity");
		baseArr.push("buffDes");
		baseArr.push("currentEnemyName");
		baseArr.push("rewardsDes");
		baseArr.push("refreshTime");
		baseArr.push("isAuto");
		baseArr.push("hasEnd");
		baseArr.push("cause");
		baseArr.push("timeIndex");
		base.__hx_getFields(baseArr);
	}
}
