using haxe.lang;

/// <summary>
/// Holds the player's stage progress: one HxTollgate for each stage reached (from reply 11_1 and
/// addNewTollgate), the current stage and difficulty, and the chapter stars by area id. The stage
/// and point tables (sh_stageconfig, sh_pointconfig) are loaded through HxDataManager by init.
/// The reached stage with the highest idx is the newest one.
/// </summary>
public class HxTollgateManager : global::haxe.lang.HxObject
{
	public HxTollgateManager(global::haxe.lang.EmptyObject empty)
	{
	}
	
	
	public HxTollgateManager()
	{
		global::HxTollgateManager.__hx_ctor(this);
	}
	
	
	public static void __hx_ctor(global::HxTollgateManager __temp_me)
	{
		__temp_me.currentTollgate = string.Empty;
		__temp_me.currentDiff = global::HxTollgateType.SERVER_PHASE_EASY;
		__temp_me.tollgates = new Array<object>(new object[]{});
		__temp_me.chapterStars = new Array<int>(new int[]{});
		__temp_me.chapterStarsRewards = new Array<object>(new object[]{});
	}
	
	
	public static object __hx_createEmpty()
	{
		return new global::HxTollgateManager(global::haxe.lang.EmptyObject.EMPTY);
	}
	
	
	public static object __hx_create(Array arr)
	{
		return new global::HxTollgateManager();
	}
	
	
	public static global::HxTollgateManager m_instance;
	
	public static global::HxTollgateManager instance()
	{
		if (global::HxTollgateManager.m_instance == null)
		{
			global::HxTollgateManager.m_instance = new global::HxTollgateManager();
		}
		
		return global::HxTollgateManager.m_instance;
	}
	
	
	public string currentTollgate;
	
	public string currentDiff;
	
	/// <summary>
	/// The reached stages (HxTollgate).
	/// </summary>
	public Array<object> tollgates;
	
	/// <summary>
	/// Stars won in each chapter, by area id.
	/// </summary>
	public Array<int> chapterStars;
	
	/// <summary>
	/// The star thresholds whose reward is claimed in each chapter, by area id.
	/// </summary>
	public Array<object> chapterStarsRewards;
	
	/// <summary>
	/// Clears the progress and loads the stage table; DataReady then loads the points of every
	/// stage.
	/// </summary>
	public virtual void init()
	{
		this.tollgates = new Array<object>(new object[]{});
		this.chapterStars = new Array<int>(new int[]{});
		this.chapterStarsRewards = new Array<object>(new object[]{});
		global::HxDataManager.instance().loadStageByIds(new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{((double) global::HxDataManager.LOAD_StageConfig_ID )})), new Array<object>(new object[]{}));
	}
	
	
	/// <summary>
	/// Only the stage table needs an answer here: the points owned by its stages are loaded next
	/// (HxDataManager keeps them for getPointSO). The other loads routed here need nothing more.
	/// </summary>
	public virtual void DataReady(object _v)
	{
		if (Runtime.eq(Runtime.getField(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Id", 16379, true), global::HxDataManager.LOAD_StageConfig_ID))
		{
			Array rows = ((Array) Runtime.getField(_v, "EventParam", 811699763, true) );
			Array<object> ids = new Array<object>(new object[]{});
			int len = Runtime.toInt(Runtime.getField(rows, "length", 520590566, true));
			int i = 0;
			while (i < len)
			{
				ids.push(Runtime.getField(rows[i++], "id", 23515, true));
			}
			
			global::HxDataManager.instance().loadPointByStage(new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{((double) global::HxDataManager.LOAD_PointCharter_ID )})), ids);
		}
		
	}
	
	
	public virtual void initAllTollgate()
	{
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.U_REQUEST_ALL_TOLLGATE_PROGRESS;
		global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(Null<bool>));
	}
	
	
	/// <summary>
	/// Reply 11_1: content.progress lists {stageId, awards, difficulties} for each stage reached and
	/// content.chapterstar lists {chapter:"chapter:N", stars, rewards}. With no progress the first
	/// stage (empty prevId) is open. The current stage defaults to the newest one. The sweep drops of
	/// every point cleared on a difficulty are loaded for HxSweepControl.
	/// </summary>
	public virtual void DinitAllTollgate(object msg)
	{
		if (!Runtime.eq(Runtime.getField(msg, "code", 1103409453, true), 0))
		{
			return ;
		}
		
		object content = Runtime.getField(msg, "content", 427265337, true);
		this.tollgates = new Array<object>(new object[]{});
		Array progress = ((Array) Runtime.getField(content, "progress", 103479213, true) );
		// A new player has no progress and no stars; the lists may then be absent.
		int len = ( (progress == null) ? 0 : Runtime.toInt(Runtime.getField(progress, "length", 520590566, true)) );
		int i = 0;
		while (i < len)
		{
			object p = progress[i++];
			object stage = global::HxDataManager.instance().getStageSO(Runtime.toString(Runtime.getField(p, "stageId", 768235065, true)));
			if (stage != null)
			{
				this.tollgates.push(new global::HxTollgate(p, stage));
			}
			
		}
		
		if (this.tollgates.length == 0)
		{
			this.addStageAfter(string.Empty);
		}
		
		Array stars = ((Array) Runtime.getField(content, "chapterstar", 295578079, true) );
		int len1 = ( (stars == null) ? 0 : Runtime.toInt(Runtime.getField(stars, "length", 520590566, true)) );
		int j = 0;
		while (j < len1)
		{
			object s = stars[j++];
			int areaId = global::Std.parseInt(Runtime.toString(global::haxe.lang.StringExt.split(Runtime.toString(Runtime.getField(s, "chapter", 1311308685, true)), ":")[1])).@value;
			this.chapterStars[areaId] = Runtime.toInt(Runtime.getField(s, "stars", 67859553, true));
			this.chapterStarsRewards[areaId] = Runtime.getField(s, "rewards", 733865508, true);
		}
		
		// Chapters without a record have no claimed reward yet.
		Array all = ((Array) global::HxDataManager.instance().getStageSO("All") );
		int len2 = Runtime.toInt(Runtime.getField(all, "length", 520590566, true));
		int k = 0;
		while (k < len2)
		{
			int area = Runtime.toInt(Runtime.getField(all[k++], "areaId", 794331336, true));
			if (this.chapterStarsRewards[area] == null)
			{
				this.chapterStarsRewards[area] = new Array<object>(new object[]{});
			}
			
		}
		
		if (string.Equals(this.currentTollgate, string.Empty))
		{
			this.currentTollgate = this.getMaxStageId();
		}
		
		this.loadMopup();
	}
	
	
	/// <summary>
	/// A point can be swept on each difficulty its stage is fully cleared on (the stage's pass
	/// status is above that difficulty), as HxDuplicate decides after a fight.
	/// </summary>
	public virtual void loadMopup()
	{
		Array<object> sweepArr = new Array<object>(new object[]{});
		Array<object> diffs = new Array<object>(new object[]{global::HxTollgateType.SERVER_PHASE_EASY, global::HxTollgateType.SERVER_PHASE_NORMAL, global::HxTollgateType.SERVER_PHASE_HARD});
		int i = 0;
		while (i < this.tollgates.length)
		{
			global::HxTollgate gate = ((global::HxTollgate) this.tollgates[i++] );
			Array<object> levels = new Array<object>(new object[]{});
			int d = 0;
			while (d < diffs.length)
			{
				string diff = Runtime.toString(diffs[d++]);
				if (global::HxTollgateType.getLevelByServer(diff) < gate.getPassStatus())
				{
					levels.push(diff);
				}
				
			}
			
			if (levels.length > 0)
			{
				Array<object> points = gate.getPointIds();
				int p = 0;
				while (p < points.length)
				{
					object data = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
					Runtime.setField(data, "nodeId", 656559741, points[p++]);
					Runtime.setField(data, "level", 1919096196, levels);
					sweepArr.push(data);
				}
				
			}
			
		}
		
		global::HxDataManager.instance().loadMopupConfig(new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{((double) global::HxDataManager.LOAD_MopupConfig_ID )})), sweepArr);
	}
	
	
	/// <summary>
	/// Opens the stage whose prevId is the given stage id ("" for the first stage), with no
	/// progress, unless it is already open or there is none.
	/// </summary>
	public virtual void addStageAfter(string stageId)
	{
		Array all = ((Array) global::HxDataManager.instance().getStageSO("All") );
		int len = Runtime.toInt(Runtime.getField(all, "length", 520590566, true));
		int i = 0;
		while (i < len)
		{
			object stage = all[i++];
			if (Runtime.eq(Runtime.getField(stage, "prevId", 784523694, true), stageId))
			{
				string id = Runtime.toString(Runtime.getField(stage, "id", 23515, true));
				if (this.getTollgateByGateId(id) == null)
				{
					object p = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{39765849, 230789814, 768235065}), new Array<object>(new object[]{new Array<object>(new object[]{}), new Array<object>(new object[]{}), id}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
					this.tollgates.push(new global::HxTollgate(p, stage));
				}
				
				return ;
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Called when the newest stage is cleared on easy: the next stage opens.
	/// </summary>
	public virtual void addNewTollgate(global::HxTollgate gate)
	{
		this.addStageAfter(gate.stageId);
	}
	
	
	public virtual global::HxTollgate getTollgateByGateId(string gateId)
	{
		int i = 0;
		while (i < this.tollgates.length)
		{
			global::HxTollgate gate = ((global::HxTollgate) this.tollgates[i++] );
			if (string.Equals(gate.stageId, gateId))
			{
				return gate;
			}
			
		}
		
		return null;
	}
	
	
	/// <summary>
	/// The newest reached stage (highest idx); null before reply 11_1.
	/// </summary>
	public virtual global::HxTollgate getMaxTollgate()
	{
		global::HxTollgate max = null;
		int i = 0;
		while (i < this.tollgates.length)
		{
			global::HxTollgate gate = ((global::HxTollgate) this.tollgates[i++] );
			if (max == null || gate.index() > max.index())
			{
				max = gate;
			}
			
		}
		
		return max;
	}
	
	
	public virtual string getMaxStageId()
	{
		global::HxTollgate max = this.getMaxTollgate();
		return ( (max == null) ? string.Empty : max.stageId );
	}
	
	
	public virtual int getMaxTollgateIndex()
	{
		return this.getMaxTollgate().index();
	}
	
	
	/// <summary>
	/// The chapter (area id) of the newest stage.
	/// </summary>
	public virtual int GetMaxStageIndex()
	{
		return this.getMaxTollgate().getAreaId();
	}
	
	
	/// <summary>
	/// The point the player has reached: in the newest stage, the first point not yet cleared on
	/// easy (the last point once all are cleared). The guide keys on it.
	/// </summary>
	public virtual string getMaxPoint()
	{
		global::HxTollgate max = this.getMaxTollgate();
		if (max == null)
		{
			return string.Empty;
		}
		
		Array<object> points = max.getPointIds();
		int index = ( (max.easyPointPass < points.length) ? max.easyPointPass : (points.length - 1) );
		return Runtime.toString(points[index]);
	}
	
	
	public virtual string getCurrentTollgate()
	{
		return this.currentTollgate;
	}
	
	
	/// <summary>
	/// isInit (from the role info) only stores the stage; otherwise it is also saved on the server
	/// (4_10, {"location": stage id}).
	/// </summary>
	public virtual void setCurrentTollgate(string gateId, Null<bool> isInit)
	{
		this.currentTollgate = gateId;
		if (!(isInit.hasValue && isInit.@value))
		{
			global::HxMessage msg = new global::HxMessage();
			msg.code = global::HxMessageCode.U_SAVE_CURR_TOLLGATE_ID;
			msg.serverData = Runtime.concat(Runtime.concat("{\"location\":\"", gateId), "\"}");
			global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(Null<bool>));
		}
		
	}
	
	
	public virtual string getCurrentDiff()
	{
		return this.currentDiff;
	}
	
	
	public virtual void setCurrentDifficulty(string diff, Null<bool> isInit)
	{
		this.currentDiff = diff;
	}
	
}
