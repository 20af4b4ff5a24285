/*
 * Holds one stage's configuration record and works out the player's progress on that stage. The
 * constructor takes two dynamic objects. From the first it reads stageId, awards and difficulties.
 * It keeps the second as m_dataSO, the source for nearly every getter. It builds point ids from
 * that record's idx and count, then calls analyze to set the pass counters, passStatus and the
 * per-difficulty reward status. getRewardArr and getDifficulty parse JSON strings stored in
 * m_dataSO. The __hx_ overrides route dynamic field reads, writes and calls by the hash argument
 * to this class's members, and pass unknown hashes to the base class.
 */
using Haxe = haxe.lang.Runtime;

public class HxTollgate : haxe.lang.HxObject
{
	/// <summary>
	/// Delegates all setup to __hx_ctor, so the EmptyObject overload can build an instance without
	/// running it.
	/// </summary>
	public HxTollgate(object param1, object param2)
	{
		HxTollgate.__hx_ctor(this, param1, param2);
	}
	/// <summary>
	/// Leaves every field at its default (null or 0); __hx_createEmpty uses this, and nothing here
	/// calls analyze for such an instance.
	/// </summary>
	public HxTollgate(haxe.lang.EmptyObject empty)
	{
	}
	/// <summary>
	/// The order matters: m_passRewardStatus and pointId must exist before the loop and analyze
	/// write into them, and m_dataSO must be set before index() and count are read. Example: idx 3
	/// and count 2 give the point ids "jiedian:301" and "jiedian:302".
	/// </summary>
	public static void __hx_ctor(HxTollgate __temp_me338, object param1, object param2)
	{
		// Starts as a dynamic object with no fields; analyze always adds easy, normal and hard to
		// it.
		__temp_me338.m_passRewardStatus = new haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		__temp_me338.pointId = new global::Array<object>(new object[]{});
		__temp_me338.stageId = Haxe.toString(Haxe.getField(param1, "stageId", ((int) (768235065) ), true));
		__temp_me338.m_dataSO = param2;
		int i = ((int) (0) );
		// count is read once; if it is zero or negative the loop does not run and pointId stays
		// empty.
		int _g1 = Haxe.toInt(Haxe.getField(__temp_me338.m_dataSO, "count", ((int) (1248019663) ), true));
		while (( i < _g1 )){
			int j = i++;
			string mapPoint = "" + "jiedian:" + (((int) (__temp_me338.index()) )) + "0" + ((int) (j + 1) );
			__temp_me338.pointId.push(mapPoint);
		}
		// Each element of awards and difficulties is matched by its string form against "EASY",
		// "NORMAL" or "HARD"; analyze's switches skip any other value.
		__temp_me338.analyze(( (global::Array<object> ) (( (global::Array) (Haxe.getField(param1, "awards", ((int) (230789814) ), true)) ).cast<object>()) ), ( (global::Array<object> ) (( (global::Array) (Haxe.getField(param1, "difficulties", ((int) (39765849) ), true)) ).cast<object>()) ));
	}
	
	public static new object __hx_createEmpty()
	{
		return new HxTollgate(haxe.lang.EmptyObject.EMPTY);
	}
	
	/// <summary>
	/// arr[0] becomes the progress record (param1) and arr[1] the configuration record (param2),
	/// the same order as the public constructor.
	/// </summary>
	public static new object __hx_create(global::Array arr)
	{
		return new HxTollgate(((object) (arr[0]) ), ((object) (arr[1]) ));
	}
	
	
	/// <summary>
	/// The three counters are reset and recomputed by analyze, and setPointPass raises them one at
	/// a time.
	/// </summary>
	public int hardPointPass;
	
	public int normalPointPass;
	
	public int easyPointPass;
	
	/// <summary>
	/// Holds one of the HxTollgateType LEVEL_ constants chosen by analyze; it is not reset there,
	/// so when no branch matches it keeps its earlier value (0 on first use).
	/// </summary>
	public int passStatus;
	
	/// <summary>
	/// Point id strings built in the constructor, one for each unit of count.
	/// </summary>
	public global::Array<object> pointId;
	
	public string stageId;
	
	/// <summary>
	/// Dynamic object with int fields easy, normal and hard: analyze sets each to 0 or 1 from the
	/// difficulties, and then to 2 for awarded ones; setPassRewardStatus also writes 2.
	/// </summary>
	public object m_passRewardStatus;
	
	/// <summary>
	/// Configuration record read field by field by the getters; nothing in this class changes it
	/// after construction except the dynamic setters.
	/// </summary>
	public object m_dataSO;
	
	/// <summary>
	/// Re-parses the rewards JSON string on every call and returns its EASY, NORMAL and HARD
	/// entries in that order. This matches the 0, 1, 2 indexes used by setPassRewardStatus.
	/// </summary>
	public virtual global::Array<object> getRewardArr()
	{
		object jsonStr = haxe.Json.parse(Haxe.toString(Haxe.getField(this.m_dataSO, "rewards", ((int) (733865508) ), true)));
		global::Array<object> passReward = new global::Array<object>(new object[]{});
		passReward.push(Haxe.getField(jsonStr, "EASY", ((int) (768431106) ), true));
		passReward.push(Haxe.getField(jsonStr, "NORMAL", ((int) (1659641383) ), true));
		passReward.push(Haxe.getField(jsonStr, "HARD", ((int) (801699563) ), true));
		return passReward;
	}
	
	
	public virtual string mapName()
	{
		return Haxe.toString(Haxe.getField(this.m_dataSO, "mapName", ((int) (771434247) ), true));
	}
	
	
	public virtual int getItem()
	{
		return Haxe.toInt(Haxe.getField(this.m_dataSO, "item", ((int) (1170195731) ), true));
	}
	
	
	public virtual int getY()
	{
		return Haxe.toInt(Haxe.getField(this.m_dataSO, "posY", ((int) (1247577157) ), true));
	}
	
	
	public virtual int getX()
	{
		return Haxe.toInt(Haxe.getField(this.m_dataSO, "posX", ((int) (1247577156) ), true));
	}
	
	
	public virtual string worldmapbg()
	{
		return Haxe.toString(Haxe.getField(this.m_dataSO, "worldmapbg", ((int) (1537179599) ), true));
	}
	
	
	public virtual string fightbg()
	{
		return Haxe.toString(Haxe.getField(this.m_dataSO, "fightbg", ((int) (543326101) ), true));
	}
	
	
	public virtual string mapbg()
	{
		return Haxe.toString(Haxe.getField(this.m_dataSO, "mapbg", ((int) (52445025) ), true));
	}
	
	
	public virtual string Intro()
	{
		return Haxe.toString(Haxe.getField(this.m_dataSO, "Intro", ((int) (1364081228) ), true));
	}
	
	
	public virtual string dropIntro()
	{
		return Haxe.toString(Haxe.getField(this.m_dataSO, "dropIntro", ((int) (2144925629) ), true));
	}
	
	
	public virtual string prevId()
	{
		return Haxe.toString(Haxe.getField(this.m_dataSO, "prevId", ((int) (784523694) ), true));
	}
	
	
	public virtual string getName()
	{
		return Haxe.toString(Haxe.getField(this.m_dataSO, "name", ((int) (1224700491) ), true));
	}
	
	
	public virtual int getAreaId()
	{
		return Haxe.toInt(Haxe.getField(this.m_dataSO, "areaId", ((int) (794331336) ), true));
	}
	
	
	/// <summary>
	/// Read by the constructor to prefix every point id, so idx must be present before construction
	/// finishes.
	/// </summary>
	public virtual int index()
	{
		return Haxe.toInt(Haxe.getField(this.m_dataSO, "idx", ((int) (5243965) ), true));
	}
	
	
	/// <summary>
	/// The difficulty field is itself a JSON string; the phase comes from that parsed object's own
	/// difficulty key, and analyze compares it with the SERVER_PHASE_ constants.
	/// </summary>
	public virtual string getDifficulty()
	{
		object difficultyJson = haxe.Json.parse(Haxe.toString(Haxe.getField(this.m_dataSO, "difficulty", ((int) (1200508475) ), true)));
		return Haxe.toString(Haxe.getField(difficultyJson, "difficulty", ((int) (1200508475) ), true));
	}
	
	
	/// <summary>
	/// Returns a new dynamic object holding m_dataSO's pos and mapName values under two hashed
	/// keys; both values are read fresh on each call.
	/// </summary>
	public virtual object getTollgateBg()
	{
		object result = null;
		result = new haxe.lang.DynamicObject(new global::Array<int>(new int[]{((int) (1330639957) ), ((int) (1850860035) )}), new global::Array<object>(new object[]{Haxe.getField(this.m_dataSO, "pos", ((int) (5594516) ), true), Haxe.getField(this.m_dataSO, "mapName", ((int) (771434247) ), true)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		return result;
	}
	
	
	/// <summary>
	/// Maps 0, 1 and 2 to easy, normal and hard and marks that one as 2, the same value analyze
	/// writes for awarded difficulties. Any other index changes nothing.
	/// </summary>
	public virtual void setPassRewardStatus(int index)
	{
		switch (index){
			case 0:
			{
				Haxe.setField(this.m_passRewardStatus, "easy", ((int) (1124895746) ), ((int) (2) ));
				break;
			}
			
			
			case 1:
			{
				Haxe.setField(this.m_passRewardStatus, "normal", ((int) (812216871) ), ((int) (2) ));
				break;
			}
			
			
			case 2:
			{
				Haxe.setField(this.m_passRewardStatus, "hard", ((int) (1158164203) ), ((int) (2) ));
				break;
			}
			
			
		}
		
	}
	
	
	/// <summary>
	/// Raises only the counter for the named difficulty. analyze instead counts a HARD entry toward
	/// all three counters. Matching is case-sensitive, and an unknown string changes nothing.
	/// </summary>
	public virtual void setPointPass(string diff)
	{
		switch (diff){
			case "EASY":
			{
				this.easyPointPass++;
				break;
			}
			
			
			case "HARD":
			{
				this.hardPointPass++;
				break;
			}
			
			
			case "NORMAL":
			{
				this.normalPointPass++;
				break;
			}
			
			
		}
		
	}
	
	
	/// <summary>
	/// The same count that the constructor loops over and that analyze compares the difficulties
	/// length against.
	/// </summary>
	public virtual int getPointCount()
	{
		return Haxe.toInt(Haxe.getField(this.m_dataSO, "count", ((int) (1248019663) ), true));
	}
	
	
	/// <summary>
	/// Returns the stored object itself, so a caller that sets its fields changes this instance's
	/// reward status.
	/// </summary>
	public virtual object getPassRewardStatus()
	{
		return this.m_passRewardStatus;
	}
	
	
	public virtual global::Array<object> getPointIds()
	{
		return this.pointId;
	}
	
	
	public virtual int getPassStatus()
	{
		return this.passStatus;
	}
	
	/// <summary>
	/// Runs in three phases that share the length checks: choose passStatus, rebuild the cumulative
	/// pass counters, then set the reward status. The reward step first writes a baseline of 0 or 1
	/// and then overwrites awarded difficulties with 2. That order must stay, or the baseline would
	/// erase the awards.
	/// </summary>
	public virtual void analyze(global::Array<object> award, global::Array<object> diff)
	{
		this.easyPointPass = ((int) (0) );
		this.normalPointPass = ((int) (0) );
		this.hardPointPass = ((int) (0) );
		int awardLen = award.length;
		int diffLen = diff.length;
		// Only when there is one difficulty entry per point (length equals count) does the last
		// entry decide passStatus. Any other length gives LEVEL_EASY.
		if (Haxe.eq(diffLen, Haxe.getField(this.m_dataSO, "count", ((int) (1248019663) ), true)))
		{
			// Example: phase HARD with a last entry of NORMAL gives LEVEL_HARD, and a last entry
			// of EASY gives LEVEL_NORMAL.
			string server_phase = this.getDifficulty();
			if (string.Equals(server_phase, HxTollgateType.SERVER_PHASE_HARD))
			{
				switch (Haxe.toString(diff[((int) (diffLen - 1) )])){
					case "EASY":
					{
						this.passStatus = HxTollgateType.LEVEL_NORMAL;
						break;
					}
					
					
					case "HARD":
					{
						this.passStatus = HxTollgateType.LEVEL_PASS;
						break;
					}
					
					
					case "NORMAL":
					{
						this.passStatus = HxTollgateType.LEVEL_HARD;
						break;
					}
					
					
				}
				
			}
			else
			{
				// Under the NORMAL phase a last entry of HARD has no case, so passStatus keeps its
				// previous value.
				if (string.Equals(server_phase, HxTollgateType.SERVER_PHASE_NORMAL))
				{
					switch (Haxe.toString(diff[((int) (diffLen - 1) )])){
						case "EASY":
						{
							this.passStatus = HxTollgateType.LEVEL_NORMAL;
							break;
						}
						
						
						case "NORMAL":
						{
							this.passStatus = HxTollgateType.LEVEL_PASS;
							break;
						}
						
						
					}
					
				}
				else
				{
					// Under the EASY phase only a last entry of EASY sets LEVEL_PASS. Any other
					// phase or entry leaves passStatus unchanged.
					if (( string.Equals(server_phase, HxTollgateType.SERVER_PHASE_EASY) && string.Equals(Haxe.toString(diff[((int) (diffLen - 1) )]), "EASY") ))
					{
						this.passStatus = HxTollgateType.LEVEL_PASS;
					}
					
				}
				
			}
			
		}
		else
		{
			this.passStatus = HxTollgateType.LEVEL_EASY;
		}
		
		// The counts are cumulative: a HARD entry counts toward all three, and NORMAL toward easy
		// and normal. Example: ["EASY","HARD","NORMAL"] gives easy 3, normal 2, hard 1.
		int _g1 = ((int) (0) );
		int _g = diffLen;
		while (( _g1 < _g )){
			int i1 = _g1++;
			switch (Haxe.toString(diff[i1])){
				case "EASY":
				{
					this.easyPointPass++;
					break;
				}
				
				
				case "HARD":
				{
					this.easyPointPass++;
					this.normalPointPass++;
					this.hardPointPass++;
					break;
				}
				
				
				case "NORMAL":
				{
					this.easyPointPass++;
					this.normalPointPass++;
					break;
				}
				
				
			}
			
		}
		
		// Same length test as above. Only the last entry is used: EASY marks easy, NORMAL marks
		// easy and normal, HARD marks all three with 1, and the rest get 0.
		if (Haxe.eq(diffLen, Haxe.getField(this.m_dataSO, "count", ((int) (1248019663) ), true)))
		{
			switch (Haxe.toString(diff[((int) (diffLen - 1) )])){
				case "EASY":
				{
					Haxe.setField(this.m_passRewardStatus, "easy", ((int) (1124895746) ), ((int) (1) ));
					Haxe.setField(this.m_passRewardStatus, "normal", ((int) (812216871) ), ((int) (0) ));
					Haxe.setField(this.m_passRewardStatus, "hard", ((int) (1158164203) ), ((int) (0) ));
					break;
				}
				
				
				case "HARD":
				{
					Haxe.setField(this.m_passRewardStatus, "easy", ((int) (1124895746) ), ((int) (1) ));
					Haxe.setField(this.m_passRewardStatus, "normal", ((int) (812216871) ), ((int) (1) ));
					Haxe.setField(this.m_passRewardStatus, "hard", ((int) (1158164203) ), ((int) (1) ));
					break;
				}
				
				
				case "NORMAL":
				{
					Haxe.setField(this.m_passRewardStatus, "easy", ((int) (1124895746) ), ((int) (1) ));
					Haxe.setField(this.m_passRewardStatus, "normal", ((int) (812216871) ), ((int) (1) ));
					Haxe.setField(this.m_passRewardStatus, "hard", ((int) (1158164203) ), ((int) (0) ));
					break;
				}
				
				
			}
			
		}
		else
		{
			// With fewer or more entries than points, every difficulty starts at 0 before the
			// awards are applied.
			Haxe.setField(this.m_passRewardStatus, "easy", ((int) (1124895746) ), ((int) (0) ));
			Haxe.setField(this.m_passRewardStatus, "normal", ((int) (812216871) ), ((int) (0) ));
			Haxe.setField(this.m_passRewardStatus, "hard", ((int) (1158164203) ), ((int) (0) ));
		}
		
		// Each award entry sets its difficulty to 2 whatever the baseline was; repeated entries
		// give the same result.
		int _g11 = ((int) (0) );
		int _g2 = awardLen;
		while (( _g11 < _g2 )){
			int i = _g11++;
			switch (Haxe.toString(award[i])){
				case "EASY":
				{
					Haxe.setField(this.m_passRewardStatus, "easy", ((int) (1124895746) ), ((int) (2) ));
					break;
				}
				
				
				case "HARD":
				{
					Haxe.setField(this.m_passRewardStatus, "hard", ((int) (1158164203) ), ((int) (2) ));
					break;
				}
				
				
				case "NORMAL":
				{
					Haxe.setField(this.m_passRewardStatus, "normal", ((int) (812216871) ), ((int) (2) ));
					break;
				}
				
				
			}
			
		}
		
	}
	
	/// <summary>
	/// The numeric setter truncates a double into the int fields through a C# cast (2.7 becomes 2).
	/// m_dataSO and m_passRewardStatus receive the boxed double itself. stageId and pointId are not
	/// handled here, so those hashes go to the base.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
	{
		unchecked
		{
			switch (hash){
				case 1802937880:
				{
					this.m_dataSO = ((object) (@value) );
					return @value;
				}
				
				
				case 2002222532:
				{
					this.m_passRewardStatus = ((object) (@value) );
					return @value;
				}
				
				
				case 678114019:
				{
					this.passStatus = ( (int) (@value) );
					return @value;
				}
				
				
				case 1998385375:
				{
					this.easyPointPass = ( (int) (@value) );
					return @value;
				}
				
				
				case 817274394:
				{
					this.normalPointPass = ( (int) (@value) );
					return @value;
				}
				
				
				case 23341270:
				{
					this.hardPointPass = ( (int) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, @value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// The object setter converts through the runtime, toString for stageId and toInt for the
	/// counters and passStatus, and casts the value to an array for pointId. Unknown hashes go to
	/// the base.
	/// </summary>
	public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
	{
		unchecked
		{
			switch (hash){
				case 1802937880:
				{
					this.m_dataSO = ((object) (@value) );
					return @value;
				}
				
				
				case 2002222532:
				{
					this.m_passRewardStatus = ((object) (@value) );
					return @value;
				}
				
				
				case 768235065:
				{
					this.stageId = global::haxe.lang.Runtime.toString(@value);
					return @value;
				}
				
				
				case 1361160267:
				{
					this.pointId = ( (global::Array<object> ) (( (global::Array) (@value) ).cast<object>()) );
					return @value;
				}
				
				
				case 678114019:
				{
					this.passStatus = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
					return @value;
				}
				
				
				case 1998385375:
				{
					this.easyPointPass = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
					return @value;
				}
				
				
				case 817274394:
				{
					this.normalPointPass = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
					return @value;
				}
				
				
				case 23341270:
				{
					this.hardPointPass = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Field hashes return the stored values. Method hashes return a new Closure bound to this
	/// instance on every read, so two reads give two distinct closure objects.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked
		{
			switch (hash){
				case 1802937880:
				{
					return this.m_dataSO;
				}
				
				
				case 2002222532:
				{
					return this.m_passRewardStatus;
				}
				
				
				case 768235065:
				{
					return ((object) (this.stageId) );
				}
				
				
				case 1361160267:
				{
					return this.pointId;
				}
				
				
				case 678114019:
				{
					return this.passStatus;
				}
				
				
				case 1998385375:
				{
					return this.easyPointPass;
				}
				
				
				case 817274394:
				{
					return this.normalPointPass;
				}
				
				
				case 23341270:
				{
					return this.hardPointPass;
				}
				
				
				case 1585527628:
				{
					return new haxe.lang.Closure(this, "analyze", 1585527628);
				}
				
				
				case 81628953:
				{
					return new haxe.lang.Closure(this, "getPassStatus", 81628953);
				}
				
				
				case 1380277374:
				{
					return new haxe.lang.Closure(this, "getPointIds", 1380277374);
				}
				
				
				case 1148601128:
				{
					return new haxe.lang.Closure(this, "getPassRewardStatus", 1148601128);
				}
				
				
				case 110344853:
				{
					return new haxe.lang.Closure(this, "getPointCount", 110344853);
				}
				
				
				case 1141042495:
				{
					return new haxe.lang.Closure(this, "setPointPass", 1141042495);
				}
				
				
				case 18036276:
				{
					return new haxe.lang.Closure(this, "setPassRewardStatus", 18036276);
				}
				
				
				case 1993179105:
				{
					return new haxe.lang.Closure(this, "getTollgateBg", 1993179105);
				}
				
				
				case 604023409:
				{
					return new haxe.lang.Closure(this, "getDifficulty", 604023409);
				}
				
				
				case 1041537810:
				{
					return new haxe.lang.Closure(this, "index", 1041537810);
				}
				
				
				case 732893694:
				{
					return new haxe.lang.Closure(this, "getAreaId", 732893694);
				}
				
				
				case 461513217:
				{
					return new haxe.lang.Closure(this, "getName", 461513217);
				}
				
				
				case 784523694:
				{
					return new haxe.lang.Closure(this, "prevId", 784523694);
				}
				
				
				case 2144925629:
				{
					return new haxe.lang.Closure(this, "dropIntro", 2144925629);
				}
				
				
				case 1364081228:
				{
					return new haxe.lang.Closure(this, "Intro", 1364081228);
				}
				
				
				case 52445025:
				{
					return new haxe.lang.Closure(this, "mapbg", 52445025);
				}
				
				
				case 543326101:
				{
					return new haxe.lang.Closure(this, "fightbg", 543326101);
				}
				
				
				case 1537179599:
				{
					return new haxe.lang.Closure(this, "worldmapbg", 1537179599);
				}
				
				
				case 1147273986:
				{
					return new haxe.lang.Closure(this, "getX", 1147273986);
				}
				
				
				case 1147273987:
				{
					return new haxe.lang.Closure(this, "getY", 1147273987);
				}
				
				
				case 407008457:
				{
					return new haxe.lang.Closure(this, "getItem", 407008457);
				}
				
				
				case 771434247:
				{
					return new haxe.lang.Closure(this, "mapName", 771434247);
				}
				
				
				case 315606716:
				{
					return new haxe.lang.Closure(this, "getRewardArr", 315606716);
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
			switch (hash){
				case 1802937880:
				{
					return ((double) (global::haxe.lang.Runtime.toDouble(this.m_dataSO)) );
				}
				
				
				case 2002222532:
				{
					return ((double) (global::haxe.lang.Runtime.toDouble(this.m_passRewardStatus)) );
				}
				
				
				case 678114019:
				{
					return ((double) (this.passStatus) );
				}
				
				
				case 1998385375:
				{
					return ((double) (this.easyPointPass) );
				}
				
				
				case 817274394:
				{
					return ((double) (this.normalPointPass) );
				}
				
				
				case 23341270:
				{
					return ((double) (this.hardPointPass) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
	}
	
	/// <summary>
	/// Value-returning methods return directly. analyze (two array arguments), setPointPass (one
	/// string) and setPassRewardStatus (one int) break out of the switch instead.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs)
	{
		unchecked
		{
			switch (hash){
				case 1585527628:
				{
					this.analyze(((global::Array<object>) (((global::Array) (dynargs[0]) ).cast<object>()) ), ((global::Array<object>) (((global::Array) (dynargs[1]) ).cast<object>()) ));
					break;
				}
				
				
				case 81628953:
				{
					return this.getPassStatus();
				}
				
				
				case 1380277374:
				{
					return this.getPointIds();
				}
				
				
				case 1148601128:
				{
					return this.getPassRewardStatus();
				}
				
				
				case 110344853:
				{
					return this.getPointCount();
				}
				
				
				case 1141042495:
				{
					this.setPointPass(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 18036276:
				{
					this.setPassRewardStatus(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					break;
				}
				
				
				case 1993179105:
				{
					return this.getTollgateBg();
				}
				
				
				case 604023409:
				{
					return this.getDifficulty();
				}
				
				
				case 1041537810:
				{
					return ((object) (this.index()) );
				}
				
				
				case 732893694:
				{
					return this.getAreaId();
				}
				
				
				case 461513217:
				{
					return this.getName();
				}
				
				
				case 784523694:
				{
					return this.prevId();
				}
				
				
				case 2144925629:
				{
					return this.dropIntro();
				}
				
				
				case 1364081228:
				{
					return this.Intro();
				}
				
				
				case 52445025:
				{
					return this.mapbg();
				}
				
				
				case 543326101:
				{
					return this.fightbg();
				}
				
				
				case 1537179599:
				{
					return this.worldmapbg();
				}
				
				
				case 1147273986:
				{
					return ((object) (this.getX()) );
				}
				
				
				case 1147273987:
				{
					return ((object) (this.getY()) );
				}
				
				
				case 407008457:
				{
					return ((object) (this.getItem()) );
				}
				
				
				case 771434247:
				{
					return this.mapName();
				}
				
				
				case 315606716:
				{
					return this.getRewardArr();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			// Reached only by the three void methods above, which yield null to the dynamic
			// caller.
			return null;
		}
	}
	
	/// <summary>
	/// Adds this class's eight instance fields first, then lets the base class append its own to
	/// the same array.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		baseArr.push("m_dataSO");
		baseArr.push("m_passRewardStatus");
		baseArr.push("stageId");
		baseArr.push("pointId");
		baseArr.push("passStatus");
		baseArr.push("easyPointPass");
		baseArr.push("normalPointPass");
		baseArr.push("hardPointPass");
		base.__hx_getFields(baseArr);
	}
}
