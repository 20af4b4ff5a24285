/// <summary>
/// Drives a ranking window: it asks the server for one of eight ranking lists, turns each reply
/// into table rows and colour rows, and hands them to a UI object held in root through that
/// object's event_out method. A session starts in UICreated, which resets Tag to Level, registers a
/// loading entry, raises Show and calls SendCode. CodeReceive then stores the reply rows in
/// Content, picks the Get...Sample builder matching the reply's Tag, and sends the result with
/// RankOut. UI actions arrive through event_in, which can switch the list, search Content, open a
/// hero view or hide the window. getCamp and getCampColor read the Camps and CampsColor arrays that
/// init fills, and the __hx_ methods let the Haxe runtime read, write, list and call these members
/// by name hash.
/// </summary>
public class HxRanking : haxe.lang.HxObject
{
	
	/// <summary>
	/// Builds an instance without running __hx_ctor, so Show stays false and Tag stays null until
	/// something sets them; __hx_createEmpty uses this path.
	/// </summary>
	public HxRanking(haxe.lang.EmptyObject empty)
	{
	}
	
	
	public HxRanking()
	{
		unchecked
		{
			// Normal construction hands the starting state over to __hx_ctor.
			global::HxRanking.__hx_ctor(this);
		}
	}
	
	
	/// <summary>
	/// Shared initializer: a new instance starts with Show false and Tag set to Level, the same
	/// list SendCode falls back to when given a null mark.
	/// </summary>
	public static   void __hx_ctor(global::HxRanking __temp_me265)
	{
		unchecked
		{
			__temp_me265.Show = false;
			__temp_me265.Tag = "Level";
		}
	}
	
	
	/// <summary>
	/// Returns the shared instance kept in the static rank field, creating it with the public
	/// constructor on the first call; later calls return that same object.
	/// </summary>
	public static   global::HxRanking instance()
	{
		unchecked
		{
			// A null slot triggers creation, so the first caller pays for construction.
			if (( global::HxRanking.rank == default(global::HxRanking) )) {
				global::HxRanking.rank = new global::HxRanking();
			}
			
			return global::HxRanking.rank;
		}
	}
	
	
	/// <summary>
	/// Picks the model resource name for a ranking row. A soul value that is present, not SIMING
	/// and not empty wins, and the modleRes field of its HxDataManager.getSoul record is returned.
	/// Otherwise sex picks one of three fixed names; any sex other than 1 or 2 keeps the starting
	/// value in a. Example: sex 2 with a null soul gives hz-zuolong, and sex 7 with an empty soul
	/// gives hz-namei.
	/// </summary>
	public static   string getModelName(int sex, object soul)
	{
		unchecked
		{
			string a = "hz-namei";
			if (((soul != default(object)) && (! (global::haxe.lang.Runtime.eq(soul, "SIMING"))) && (! (global::haxe.lang.Runtime.eq(soul, "")))))
			{
				// The runtime reads modleRes from the soul record by name, and toString turns the
				// dynamic result into the returned name.
				a = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxDataManager.instance().getSoul(global::haxe.lang.Runtime.toString(soul)), "modleRes", 1346432613, true));
			}
			else
			{
				if (( sex == 0 ))
				{
					a = "hz-namei";
				}
				else
				{
					if (( sex == 1 ))
					{
						a = "hz-xiangjishi";
					}
					else
					{
						if (( sex == 2 ))
						{
							a = "hz-zuolong";
						}
						
					}
					
				}
				
			}
			
			return a;
		}
	}
	
	
	/// <summary>
	/// Runtime hook that makes an instance through the empty constructor, so __hx_ctor does not run
	/// and the fields keep their defaults.
	/// </summary>
	public static new object __hx_createEmpty()
	{
		unchecked
		{
			return new global::HxRanking(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
	}
	
	
	/// <summary>
	/// Runtime hook for construction with arguments; arr is ignored and the normal constructor
	/// runs.
	/// </summary>
	public static new object __hx_create(global::Array arr)
	{
		unchecked
		{
			return new global::HxRanking();
		}
	}
	
	
	/// <summary>
	/// Handles a ranking reply. The rows sit two levels down, under content.content, and are stored
	/// in Content before the reply's Tag is checked, so Search later works on them. The Tag picks
	/// the sample builder that formats the rows. The result goes to the UI as RankOut mark 1, which
	/// carries Init.
	/// </summary>
	public  virtual   void CodeReceive(object _v)
	{
		unchecked
		{
			this.Content = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "content", 427265337, true)) );
			object a = global::haxe.lang.Runtime.getField(_v, "Tag", 4198970, true);
			if (global::haxe.lang.Runtime.eq(a, "Level"))
			{
				this.RankOut(new haxe.lang.Null<int>(1, true), this.GetLevelSample());
			}
			else
			{
				if (global::haxe.lang.Runtime.eq(a, "Gather"))
				{
					this.RankOut(new haxe.lang.Null<int>(1, true), this.GetGatherSample());
				}
				else
				{
					if (global::haxe.lang.Runtime.eq(a, "Hero"))
					{
						this.RankOut(new haxe.lang.Null<int>(1, true), this.GetHeroSample());
					}
					else
					{
						if (global::haxe.lang.Runtime.eq(a, "Press"))
						{
							this.RankOut(new haxe.lang.Null<int>(1, true), this.GetPressSample());
						}
						else
						{
							if (global::haxe.lang.Runtime.eq(a, "Pk"))
							{
								this.RankOut(new haxe.lang.Null<int>(1, true), this.GetPkSample());
							}
							else
							{
								if (global::haxe.lang.Runtime.eq(a, "Thegang"))
								{
									this.RankOut(new haxe.lang.Null<int>(1, true), this.GetThegangSample());
								}
								else
								{
									if (global::haxe.lang.Runtime.eq(a, "Putdown"))
									{
										this.RankOut(new haxe.lang.Null<int>(1, true), this.GetPutdownSample());
									}
									else
									{
										if (global::haxe.lang.Runtime.eq(a, "War"))
										{
											this.RankOut(new haxe.lang.Null<int>(1, true), this.GetWarSample());
										}
										else
										{
											// An unrecognised Tag returns here after Content has
											// already been replaced but before the Show block
											// runs, so no rows are sent and a loading entry
											// registered by UICreated stays registered.
											return;
										}
										
									}
									
								}
								
							}
							
						}
						
					}
					
				}
				
			}
			
			// UICreated raises Show, so this block runs on the first handled reply after the
			// window opens. It releases the loading entry, tells the UI to show with mark 3, and
			// clears the flag so later list switches from event_in skip this step.
			if (this.Show)
			{
				global::HxLoading.Release(global::HxLoading.Ranking, default(haxe.lang.Null<bool>));
				this.RankOut(new haxe.lang.Null<int>(3, true), default(object));
				this.Show = false;
			}
			
		}
	}
	
	
	/// <summary>
	/// Formats Content as the War table. Like the other builders, it returns a dynamic object
	/// holding rank set to 0, Select naming the list, RankingArray and ColorArray. RankingArray has
	/// a header row of five texts and then one row per entry; ColorArray has an empty row for the
	/// header and then six colour names per entry, so the two arrays stay index-aligned. Rank is
	/// set only when the current user's own entry is found.
	/// </summary>
	public  virtual   object GetWarSample()
	{
		unchecked
		{
			// Starts as an empty dynamic object; every field below is added at runtime.
			object a = new haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			// The current user's id, used to locate the user's own entry.
			string b = global::HxRoleUser.instance().userId;
			global::Array c = new global::Array<object>(new object[]{});
			global::Array d = new global::Array<object>(new object[]{});
			// The header goes in first, so entry n of Content ends up at index n + 1 of c; Content
			// index 0 becomes c[1].
			global::haxe.lang.Runtime.callField(((object) (c) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{((global::Array) (new global::Array<object>(new object[]{global::HxTEXT.OneString(183), global::HxTEXT.OneString(184), global::HxTEXT.OneString(185), global::HxTEXT.OneString(186), global::HxTEXT.OneString(198)}))) }))) );
			// This empty colour row pairs with the header so that d lines up with c row for row.
			global::haxe.lang.Runtime.callField(((object) (d) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{((global::Array) (new global::Array<object>(new object[]{}))) }))) );
			// Lowercase rank is set to 0 here, while the user's position goes into the separate
			// capitalised Rank field.
			global::haxe.lang.Runtime.setField(a, "rank", 1269058988, ((int) (0) ));
			{
				int f = 0;
				// length is read through the runtime because Content is an untyped Array; an empty
				// Content leaves only the header rows.
				int g = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.Content) ), "length", 520590566, true)) );
				while (( f < g ))
				{
					int h = f++;
					object e = this.Content[h];
					// War row layout: rank, playername, camp text from campcode via getCamp,
					// level, winningStreak, then playerid, the name from getModelName, and the raw
					// knight, namePoint, gender and soul values.
					global::haxe.lang.Runtime.callField(((object) (c) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{((global::Array) (new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(e, "rank", 1269058988, true), global::haxe.lang.Runtime.getField(e, "playername", 1088954924, true), this.getCamp(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(e, "campcode", 867180334, true))) )), global::haxe.lang.Runtime.getField(e, "level", 1919096196, true), global::haxe.lang.Runtime.getField(e, "winningStreak", 2099597294, true), global::haxe.lang.Runtime.getField(e, "playerid", 1213440380, true), global::HxRanking.getModelName(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(e, "gender", 524055361, true))) ), global::haxe.lang.Runtime.getField(e, "soul", 1280846323, true)), global::haxe.lang.Runtime.getField(e, "knight", 1677284749, true), global::haxe.lang.Runtime.getField(e, "namePoint", 1078231557, true), global::haxe.lang.Runtime.getField(e, "gender", 524055361, true), global::haxe.lang.Runtime.getField(e, "soul", 1280846323, true)}))) }))) );
					// The second and third columns take the colour for the entry's campcode; all
					// other columns are White.
					global::haxe.lang.Runtime.callField(((object) (d) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{((global::Array) (new global::Array<object>(new object[]{"White", this.getCampColor(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(e, "campcode", 867180334, true))) )), this.getCampColor(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(e, "campcode", 867180334, true))) )), "White", "White", "White"}))) }))) );
					// On the user's own row, Rank takes that row's rank value. The index-based
					// value written after the loop replaces it whenever GetArrayIndex finds the
					// id, because it is written later.
					if (global::haxe.lang.Runtime.eq(b, global::haxe.lang.Runtime.getField(e, "playerid", 1213440380, true)))
					{
						global::haxe.lang.Runtime.setField(a, "Rank", 914192844, global::haxe.lang.Runtime.getField(e, "rank", 1269058988, true));
					}
					
				}
				
			}
			
			// Rank is one-based: an id found at index 4 gives Rank 5. When -1 comes back, Rank
			// stays as the loop left it, possibly unset.
			int i = global::HxArraySort.GetArrayIndex(this.Content, b, "playerid");
			if (( i != - 1 )) {
				global::haxe.lang.Runtime.setField(a, "Rank", 914192844, ((int) (( i + 1 )) ));
			}
			
			// Select carries the list name back to the UI alongside the rows.
			global::haxe.lang.Runtime.setField(a, "Select", 516394780, ((string) ("War") ));
			global::haxe.lang.Runtime.setField(a, "RankingArray", 1776747299, ((object) (c) ));
			global::haxe.lang.Runtime.setField(a, "ColorArray", 1085049174, ((object) (d) ));
			return ((object) (a) );
		}
	}
	
	
	/// <summary>
	/// Formats the Putdown table in the same shape as GetWarSample. Its entries are read through
	/// ranking, name, camp and id where the War rows use rank, playername, campcode and playerid.
	/// </summary>
	public  virtual   object GetPutdownSample()
	{
		unchecked
		{
			object a = new haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			string b = global::HxRoleUser.instance().userId;
			global::Array c = new global::Array<object>(new object[]{});
			global::Array d = new global::Array<object>(new object[]{});
			global::haxe.lang.Runtime.callField(((object) (c) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{((global::Array) (new global::Array<object>(new object[]{global::HxTEXT.OneString(183), global::HxTEXT.OneString(184), global::HxTEXT.OneString(185), global::HxTEXT.OneString(186), global::HxTEXT.OneString(197)}))) }))) );
			global::haxe.lang.Runtime.callField(((object) (d) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{((global::Array) (new global::Array<object>(new object[]{}))) }))) );
			global::haxe.lang.Runtime.setField(a, "rank", 1269058988, ((int) (0) ));
			{
				int f = 0;
				int g = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.Content) ), "length", 520590566, true)) );
				while (( f < g ))
				{
					int h = f++;
					object e = this.Content[h];
					string i = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(e, "maxPointId", 994451975, true), "split", 24046298, ((global::Array) (new global::Array<object>(new object[]{":"}))) ), "__get", 1915412854, ((global::Array) (new global::Array<object>(new object[]{1}))) ));
					// The fifth column is maxProgress; both the camp text and the colours come
					// from the camp field.
					global::haxe.lang.Runtime.callField(((object) (c) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{((global::Array) (new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(e, "ranking", 1783272118, true), global::haxe.lang.Runtime.getField(e, "name", 1224700491, true), this.getCamp(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(e, "camp", 1102715265, true))) )), global::haxe.lang.Runtime.getField(e, "level", 1919096196, true), global::haxe.lang.Runtime.getField(e, "maxProgress", 2079392369, true), global::haxe.lang.Runtime.getField(e, "id", 23515, true), global::HxRanking.getModelName(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(e, "gender", 524055361, true))) ), global::haxe.lang.Runtime.getField(e, "soul", 1280846323, true)), global::haxe.lang.Runtime.getField(e, "knight", 1677284749, true), global::haxe.lang.Runtime.getField(e, "namePoint", 1078231557, true), global::haxe.lang.Runtime.getField(e, "gender", 524055361, true), global::haxe.lang.Runtime.getField(e, "soul", 1280846323, true)}))) }))) );
					global::haxe.lang.Runtime.callField(((object) (d) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{((global::Array) (new global::Array<object>(new object[]{"White", this.getCampColor(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(e, "camp", 1102715265, true))) )), this.getCampColor(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(e, "camp", 1102715265, true))) )), "White", "White", "White"}))) }))) );
				}
				
			}
			
			// The user is matched on the id field rather than playerid; an entry found at index k
			// gives Rank k + 1.
			int k = global::HxArraySort.GetArrayIndex(this.Content, b, "id");
			if (( k != - 1 )) {
				global::haxe.lang.Runtime.setField(a, "Rank", 914192844, ((int) (( k + 1 )) ));
			}
			
			global::haxe.lang.Runtime.setField(a, "Select", 516394780, ((string) ("Putdown") ));
			global::haxe.lang.Runtime.setField(a, "RankingArray", 1776747299, ((object) (c) ));
			global::haxe.lang.Runtime.setField(a, "ColorArray", 1085049174, ((object) (d) ));
			return ((object) (a) );
		}
	}
	
	
	/// <summary>
	/// Formats the gang table. The header texts differ and each row describes a gang. The user's
	/// position is found from HxRoleUser.getgangId rather than from the user id.
	/// </summary>
	public  virtual   object GetThegangSample()
	{
		unchecked
		{
			object a = new haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			string b = global::HxRoleUser.instance().nickName;
			global::Array c = new global::Array<object>(new object[]{});
			global::Array d = new global::Array<object>(new object[]{});
			global::haxe.lang.Runtime.callField(((object) (c) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{((global::Array) (new global::Array<object>(new object[]{global::HxTEXT.OneString(183), global::HxTEXT.OneString(193), global::HxTEXT.OneString(194), global::HxTEXT.OneString(195), global::HxTEXT.OneString(196)}))) }))) );
			global::haxe.lang.Runtime.callField(((object) (d) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{((global::Array) (new global::Array<object>(new object[]{}))) }))) );
			global::haxe.lang.Runtime.setField(a, "rank", 1269058988, ((int) (0) ));
			{
				int f = 0;
				int g = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.Content) ), "length", 520590566, true)) );
				while (( f < g ))
				{
					int h = f++;
					object e = this.Content[h];
					// Row layout: rank, gangName, masterName, gangLevel, and the member count as
					// current/total text (12 and 30 give 12/30), then gangId, the model name and
					// the raw knight, namePoint, gender and soul values.
					global::haxe.lang.Runtime.callField(((object) (c) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{((global::Array) (new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(e, "rank", 1269058988, true), global::haxe.lang.Runtime.getField(e, "gangName", 1112406206, true), global::haxe.lang.Runtime.getField(e, "masterName", 270735373, true), global::haxe.lang.Runtime.getField(e, "gangLevel", 499790769, true), global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::Std.@string(global::haxe.lang.Runtime.getField(e, "currentMemberSize", 1925277140, true)), "/"), global::Std.@string(global::haxe.lang.Runtime.getField(e, "totalMemberSize", 1610553631, true))), global::haxe.lang.Runtime.getField(e, "gangId", 1369722766, true), global::HxRanking.getModelName(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(e, "gender", 524055361, true))) ), global::haxe.lang.Runtime.getField(e, "soul", 1280846323, true)), global::haxe.lang.Runtime.getField(e, "knight", 1677284749, true), global::haxe.lang.Runtime.getField(e, "namePoint", 1078231557, true), global::haxe.lang.Runtime.getField(e, "gender", 524055361, true), global::haxe.lang.Runtime.getField(e, "soul", 1280846323, true)}))) }))) );
					// Only the third column is tinted, using the colour for the entry's campId.
					global::haxe.lang.Runtime.callField(((object) (d) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{((global::Array) (new global::Array<object>(new object[]{"White", "White", this.getCampColor(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(e, "campId", 932477884, true))) )), "White", "White", "White"}))) }))) );
				}
				
			}
			
			object i = global::HxRoleUser.instance().getgangId();
			// Matched on gangId; a gang at index 0 gets Rank 1.
			int k = global::HxArraySort.GetArrayIndex(this.Content, i, "gangId");
			if (( k != - 1 )) {
				global::haxe.lang.Runtime.setField(a, "Rank", 914192844, ((int) (( k + 1 )) ));
			}
			
			global::haxe.lang.Runtime.setField(a, "Select", 516394780, ((string) ("Thegang") ));
			global::haxe.lang.Runtime.setField(a, "RankingArray", 1776747299, ((object) (c) ));
			global::haxe.lang.Runtime.setField(a, "ColorArray", 1085049174, ((object) (d) ));
			return ((object) (a) );
		}
	}
	
	
	/// <summary>
	/// Formats the Pk table in the Level shape, with strength as the fifth column. The camp column
	/// shows the entry's campname text directly, while the colours still come from campcode.
	/// </summary>
	public  virtual   object GetPkSample()
	{
		unchecked
		{
			object a = new haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			string b = global::HxRoleUser.instance().userId;
			global::Array c = new global::Array<object>(new object[]{});
			global::Array d = new global::Array<object>(new object[]{});
			global::haxe.lang.Runtime.callField(((object) (c) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{((global::Array) (new global::Array<object>(new object[]{global::HxTEXT.OneString(183), global::HxTEXT.OneString(184), global::HxTEXT.OneString(185), global::HxTEXT.OneString(186), global::HxTEXT.OneString(192)}))) }))) );
			global::haxe.lang.Runtime.callField(((object) (d) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{((global::Array) (new global::Array<object>(new object[]{}))) }))) );
			global::haxe.lang.Runtime.setField(a, "rank", 1269058988, ((int) (0) ));
			{
				int f = 0;
				int g = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.Content) ), "length", 520590566, true)) );
				while (( f < g ))
				{
					int h = f++;
					object e = this.Content[h];
					global::haxe.lang.Runtime.callField(((object) (c) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{((global::Array) (new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(e, "rank", 1269058988, true), global::haxe.lang.Runtime.getField(e, "playername", 1088954924, true), global::haxe.lang.Runtime.getField(e, "campname", 988471372, true), global::haxe.lang.Runtime.getField(e, "level", 1919096196, true), global::haxe.lang.Runtime.getField(e, "strength", 244241025, true), global::haxe.lang.Runtime.getField(e, "playerid", 1213440380, true), global::HxRanking.getModelName(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(e, "gender", 524055361, true))) ), global::haxe.lang.Runtime.getField(e, "soul", 1280846323, true)), global::haxe.lang.Runtime.getField(e, "knight", 1677284749, true), global::haxe.lang.Runtime.getField(e, "namePoint", 1078231557, true), global::haxe.lang.Runtime.getField(e, "gender", 524055361, true), global::haxe.lang.Runtime.getField(e, "soul", 1280846323, true)}))) }))) );
					global::haxe.lang.Runtime.callField(((object) (d) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{((global::Array) (new global::Array<object>(new object[]{"White", this.getCampColor(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(e, "campcode", 867180334, true))) )), this.getCampColor(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(e, "campcode", 867180334, true))) )), "White", "White", "White"}))) }))) );
				}
				
			}
			
			int i = global::HxArraySort.GetArrayIndex(this.Content, b, "playerid");
			if (( i != - 1 )) {
				global::haxe.lang.Runtime.setField(a, "Rank", 914192844, ((int) (( i + 1 )) ));
			}
			
			global::haxe.lang.Runtime.setField(a, "Select", 516394780, ((string) ("Pk") ));
			global::haxe.lang.Runtime.setField(a, "RankingArray", 1776747299, ((object) (c) ));
			global::haxe.lang.Runtime.setField(a, "ColorArray", 1085049174, ((object) (d) ));
			return ((object) (a) );
		}
	}
	
	
	/// <summary>
	/// Formats the Press table. Its header has six texts. Each row has rank, playername, campname,
	/// stagename, pointname, level, then playerid, the model name, namePoint, gender and soul, with
	/// no knight value.
	/// </summary>
	public  virtual   object GetPressSample()
	{
		unchecked
		{
			object a = new haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			string b = global::HxRoleUser.instance().userId;
			global::Array c = new global::Array<object>(new object[]{});
			global::Array d = new global::Array<object>(new object[]{});
			global::haxe.lang.Runtime.callField(((object) (c) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{((global::Array) (new global::Array<object>(new object[]{global::HxTEXT.OneString(183), global::HxTEXT.OneString(184), global::HxTEXT.OneString(185), global::HxTEXT.OneString(190), global::HxTEXT.OneString(191), global::HxTEXT.OneString(186)}))) }))) );
			global::haxe.lang.Runtime.callField(((object) (d) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{((global::Array) (new global::Array<object>(new object[]{}))) }))) );
			global::haxe.lang.Runtime.setField(a, "rank", 1269058988, ((int) (0) ));
			{
				int f = 0;
				int g = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.Content) ), "length", 520590566, true)) );
				while (( f < g ))
				{
					int h = f++;
					object e = this.Content[h];
					global::haxe.lang.Runtime.callField(((object) (c) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{((global::Array) (new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(e, "rank", 1269058988, true), global::haxe.lang.Runtime.getField(e, "playername", 1088954924, true), global::haxe.lang.Runtime.getField(e, "campname", 988471372, true), global::haxe.lang.Runtime.getField(e, "stagename", 237638665, true), global::haxe.lang.Runtime.getField(e, "pointname", 864521883, true), global::haxe.lang.Runtime.getField(e, "level", 1919096196, true), global::haxe.lang.Runtime.getField(e, "playerid", 1213440380, true), global::HxRanking.getModelName(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(e, "gender", 524055361, true))) ), global::haxe.lang.Runtime.getField(e, "soul", 1280846323, true)), global::haxe.lang.Runtime.getField(e, "namePoint", 1078231557, true), global::haxe.lang.Runtime.getField(e, "gender", 524055361, true), global::haxe.lang.Runtime.getField(e, "soul", 1280846323, true)}))) }))) );
					// stagename and pointname, the fourth and fifth columns, are Purple; the camp
					// colour goes to the second and third columns.
					global::haxe.lang.Runtime.callField(((object) (d) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{((global::Array) (new global::Array<object>(new object[]{"White", this.getCampColor(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(e, "campcode", 867180334, true))) )), this.getCampColor(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(e, "campcode", 867180334, true))) )), "Purple", "Purple", "White"}))) }))) );
				}
				
			}
			
			int i = global::HxArraySort.GetArrayIndex(this.Content, b, "playerid");
			if (( i != - 1 )) {
				global::haxe.lang.Runtime.setField(a, "Rank", 914192844, ((int) (( i + 1 )) ));
			}
			
			global::haxe.lang.Runtime.setField(a, "Select", 516394780, ((string) ("Press") ));
			global::haxe.lang.Runtime.setField(a, "RankingArray", 1776747299, ((object) (c) ));
			global::haxe.lang.Runtime.setField(a, "ColorArray", 1085049174, ((object) (d) ));
			return ((object) (a) );
		}
	}
	
	
	/// <summary>
	/// Formats the Hero table. The second column is heroname, the third is playername and the fifth
	/// is totalQuality, and each row ends with campIcon after soul.
	/// </summary>
	public  virtual   object GetHeroSample()
	{
		unchecked
		{
			object a = new haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			string b = global::HxRoleUser.instance().userId;
			global::Array c = new global::Array<object>(new object[]{});
			global::Array d = new global::Array<object>(new object[]{});
			global::haxe.lang.Runtime.callField(((object) (c) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{((global::Array) (new global::Array<object>(new object[]{global::HxTEXT.OneString(183), global::HxTEXT.OneString(188), global::HxTEXT.OneString(184), global::HxTEXT.OneString(186), global::HxTEXT.OneString(189)}))) }))) );
			global::haxe.lang.Runtime.callField(((object) (d) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{((global::Array) (new global::Array<object>(new object[]{}))) }))) );
			global::haxe.lang.Runtime.setField(a, "rank", 1269058988, ((int) (0) ));
			{
				int f = 0;
				int g = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.Content) ), "length", 520590566, true)) );
				while (( f < g ))
				{
					int h = f++;
					object e = this.Content[h];
					global::haxe.lang.Runtime.callField(((object) (c) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{((global::Array) (new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(e, "rank", 1269058988, true), global::haxe.lang.Runtime.getField(e, "heroname", 1805594437, true), global::haxe.lang.Runtime.getField(e, "playername", 1088954924, true), global::haxe.lang.Runtime.getField(e, "level", 1919096196, true), global::haxe.lang.Runtime.getField(e, "totalQuality", 1833605467, true), global::haxe.lang.Runtime.getField(e, "playerid", 1213440380, true), global::HxRanking.getModelName(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(e, "gender", 524055361, true))) ), global::haxe.lang.Runtime.getField(e, "soul", 1280846323, true)), global::haxe.lang.Runtime.getField(e, "knight", 1677284749, true), global::haxe.lang.Runtime.getField(e, "namePoint", 1078231557, true), global::haxe.lang.Runtime.getField(e, "gender", 524055361, true), global::haxe.lang.Runtime.getField(e, "soul", 1280846323, true), global::haxe.lang.Runtime.getField(e, "campIcon", 578257306, true)}))) }))) );
					// The second column's colour comes from the entry's quality through
					// HxConstant.getEColorbyIndex, and the third column's from campcode.
					global::haxe.lang.Runtime.callField(((object) (d) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{((global::Array) (new global::Array<object>(new object[]{"White", global::HxConstant.getEColorbyIndex(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(e, "quality", 1145832639, true))) )), this.getCampColor(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(e, "campcode", 867180334, true))) )), "White", "White", "White"}))) }))) );
				}
				
			}
			
			int i = global::HxArraySort.GetArrayIndex(this.Content, b, "playerid");
			if (( i != - 1 )) {
				global::haxe.lang.Runtime.setField(a, "Rank", 914192844, ((int) (( i + 1 )) ));
			}
			
			global::haxe.lang.Runtime.setField(a, "Select", 516394780, ((string) ("Hero") ));
			global::haxe.lang.Runtime.setField(a, "RankingArray", 1776747299, ((object) (c) ));
			global::haxe.lang.Runtime.setField(a, "ColorArray", 1085049174, ((object) (d) ));
			return ((object) (a) );
		}
	}
	
	
	/// <summary>
	/// Formats the Gather table in the Level shape, with juyivalue as the fifth column; the user is
	/// located by playerid.
	/// </summary>
	public  virtual   object GetGatherSample()
	{
		unchecked
		{
			object a = new haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			string b = global::HxRoleUser.instance().userId;
			global::Array c = new global::Array<object>(new object[]{});
			global::Array d = new global::Array<object>(new object[]{});
			global::haxe.lang.Runtime.callField(((object) (c) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{((global::Array) (new global::Array<object>(new object[]{global::HxTEXT.OneString(183), global::HxTEXT.OneString(184), global::HxTEXT.OneString(185), global::HxTEXT.OneString(186), global::HxTEXT.OneString(187)}))) }))) );
			global::haxe.lang.Runtime.callField(((object) (d) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{((global::Array) (new global::Array<object>(new object[]{}))) }))) );
			global::haxe.lang.Runtime.setField(a, "rank", 1269058988, ((int) (0) ));
			{
				int f = 0;
				int g = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.Content) ), "length", 520590566, true)) );
				while (( f < g ))
				{
					int h = f++;
					object e = this.Content[h];
					global::haxe.lang.Runtime.callField(((object) (c) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{((global::Array) (new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(e, "rank", 1269058988, true), global::haxe.lang.Runtime.getField(e, "playername", 1088954924, true), global::haxe.lang.Runtime.getField(e, "campname", 988471372, true), global::haxe.lang.Runtime.getField(e, "level", 1919096196, true), global::haxe.lang.Runtime.getField(e, "juyivalue", 1356473910, true), global::haxe.lang.Runtime.getField(e, "playerid", 1213440380, true), global::HxRanking.getModelName(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(e, "gender", 524055361, true))) ), global::haxe.lang.Runtime.getField(e, "soul", 1280846323, true)), global::haxe.lang.Runtime.getField(e, "knight", 1677284749, true), global::haxe.lang.Runtime.getField(e, "namePoint", 1078231557, true), global::haxe.lang.Runtime.getField(e, "gender", 524055361, true), global::haxe.lang.Runtime.getField(e, "soul", 1280846323, true)}))) }))) );
					global::haxe.lang.Runtime.callField(((object) (d) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{((global::Array) (new global::Array<object>(new object[]{"White", this.getCampColor(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(e, "campcode", 867180334, true))) )), this.getCampColor(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(e, "campcode", 867180334, true))) )), "White", "White", "White"}))) }))) );
				}
				
			}
			
			int i = global::HxArraySort.GetArrayIndex(this.Content, b, "playerid");
			if (( i != - 1 )) {
				global::haxe.lang.Runtime.setField(a, "Rank", 914192844, ((int) (( i + 1 )) ));
			}
			
			global::haxe.lang.Runtime.setField(a, "Select", 516394780, ((string) ("Gather") ));
			global::haxe.lang.Runtime.setField(a, "RankingArray", 1776747299, ((object) (c) ));
			global::haxe.lang.Runtime.setField(a, "ColorArray", 1085049174, ((object) (d) ));
			return ((object) (a) );
		}
	}
	
	
	/// <summary>
	/// Formats the Level table, the list used when a window opens. Each row has rank, playername,
	/// campname, level, exp, then playerid, the model name and the raw knight, namePoint, gender
	/// and soul values. The user is located by playerid.
	/// </summary>
	public  virtual   object GetLevelSample()
	{
		unchecked
		{
			object a = new haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			string b = global::HxRoleUser.instance().userId;
			global::Array c = new global::Array<object>(new object[]{});
			global::Array d = new global::Array<object>(new object[]{});
			global::haxe.lang.Runtime.callField(((object) (c) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{((global::Array) (new global::Array<object>(new object[]{global::HxTEXT.OneString(183), global::HxTEXT.OneString(184), global::HxTEXT.OneString(185), global::HxTEXT.OneString(186), global::HxTEXT.OneString(46)}))) }))) );
			global::haxe.lang.Runtime.callField(((object) (d) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{((global::Array) (new global::Array<object>(new object[]{}))) }))) );
			global::haxe.lang.Runtime.setField(a, "rank", 1269058988, ((int) (0) ));
			{
				int f = 0;
				int g = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.Content) ), "length", 520590566, true)) );
				while (( f < g ))
				{
					int h = f++;
					object e = this.Content[h];
					global::haxe.lang.Runtime.callField(((object) (c) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{((global::Array) (new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(e, "rank", 1269058988, true), global::haxe.lang.Runtime.getField(e, "playername", 1088954924, true), global::haxe.lang.Runtime.getField(e, "campname", 988471372, true), global::haxe.lang.Runtime.getField(e, "level", 1919096196, true), global::haxe.lang.Runtime.getField(e, "exp", 5049501, true), global::haxe.lang.Runtime.getField(e, "playerid", 1213440380, true), global::HxRanking.getModelName(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(e, "gender", 524055361, true))) ), global::haxe.lang.Runtime.getField(e, "soul", 1280846323, true)), global::haxe.lang.Runtime.getField(e, "knight", 1677284749, true), global::haxe.lang.Runtime.getField(e, "namePoint", 1078231557, true), global::haxe.lang.Runtime.getField(e, "gender", 524055361, true), global::haxe.lang.Runtime.getField(e, "soul", 1280846323, true)}))) }))) );
					global::haxe.lang.Runtime.callField(((object) (d) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{((global::Array) (new global::Array<object>(new object[]{"White", this.getCampColor(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(e, "campcode", 867180334, true))) )), this.getCampColor(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(e, "campcode", 867180334, true))) )), "White", "White", "White"}))) }))) );
				}
				
			}
			
			int i = global::HxArraySort.GetArrayIndex(this.Content, b, "playerid");
			if (( i != - 1 )) {
				global::haxe.lang.Runtime.setField(a, "Rank", 914192844, ((int) (( i + 1 )) ));
			}
			
			global::haxe.lang.Runtime.setField(a, "Select", 516394780, ((string) ("Level") ));
			global::haxe.lang.Runtime.setField(a, "RankingArray", 1776747299, ((object) (c) ));
			global::haxe.lang.Runtime.setField(a, "ColorArray", 1085049174, ((object) (d) ));
			return ((object) (a) );
		}
	}
	
	
	/// <summary>
	/// Sends the server request for one list. The mark is mapped to a message code on an HxMessage,
	/// which gcontent turns into the payload sent through HxMessageManager. The eight names handled
	/// here are the same ones CodeReceive recognises as reply Tags.
	/// </summary>
	public  virtual   void SendCode(string mark)
	{
		unchecked
		{
			// Only a null mark falls back to Level; an empty string goes on to the switch and hits
			// the default case.
			if (string.Equals(((string) (mark) ), ((string) (default(string)) )))
			{
				mark = "Level";
			}
			
			global::HxMessage a = new global::HxMessage();
			switch (global::haxe.lang.Runtime.toString(mark)){
				case "Level":
				{
					a.code = global::HxMessageCode.U_LEVEL_RANK;
					break;
				}
				
				
				case "Gather":
				{
					a.code = global::HxMessageCode.U_LEGEND_RANK;
					break;
				}
				
				
				case "Hero":
				{
					a.code = global::HxMessageCode.U_QUALITY_RANK;
					break;
				}
				
				
				case "Press":
				{
					a.code = global::HxMessageCode.U_TOLLGATE_RANK;
					break;
				}
				
				
				case "Pk":
				{
					a.code = global::HxMessageCode.U_RACE_RANK;
					break;
				}
				
				
				case "Thegang":
				{
					a.code = global::HxMessageCode.U_GANG_RANK;
					break;
				}
				
				
				case "Putdown":
				{
					a.code = global::HxMessageCode.U_SUPRESS_RANK;
					break;
				}
				
				
				case "War":
				{
					a.code = global::HxMessageCode.D_Gordon_RANK;
					break;
				}
				
				
				default:
				{
					// An unknown mark returns without sending anything.
					return;
				}
				
			}
			
			// The payload is built from the code set just above; the optional second argument is
			// left as null.
			global::HxMessageManager.instance().sendMessage(a.gcontent(), default(haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Looks up key in Content by name and asks the UI to jump to the result. The first row decides
	/// the field to match: playername if that row has it, otherwise gangName. When neither field is
	/// present, a stays at -1.
	/// </summary>
	public  virtual   void Search(string key)
	{
		unchecked
		{
			int a = - 1;
			if (global::Reflect.hasField(this.Content[0], "playername")) {
				a = global::HxArraySort.GetArrayIndex(this.Content, key, "playername");
			}
			else {
				if (global::Reflect.hasField(this.Content[0], "gangName")) {
					a = global::HxArraySort.GetArrayIndex(this.Content, key, "gangName");
				}
				
			}
			
			// When nothing matches, notice text 182 is shown and the UI is not told anything.
			if (( a == - 1 )) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(182), default(object));
			}
			else {
				// The zero-based index is turned into a one-based group of ten and sent as mark 2,
				// which carries Search. Indexes 0 to 9 give 1, and index 23 gives floor(2.3) + 1 =
				// 3.
				this.RankOut(new haxe.lang.Null<int>(2, true), ((int) ((((int) (global::System.Math.Floor(( ((double) (a) ) / ((double) (10) ) ))) ) + 1)) ));
			}
			
		}
	}
	
	
	/// <summary>
	/// Maps a camp code to a colour name by indexing CampsColor. The field is null until init or a
	/// runtime field write sets it.
	/// </summary>
	public  virtual   string getCampColor(int camp)
	{
		unchecked
		{
			return global::haxe.lang.Runtime.toString(this.CampsColor[camp]);
		}
	}
	
	
	/// <summary>
	/// Maps a camp code to its display text: 0 gives text 181, and 1 and 2 give the names from
	/// HxConstant.Camp, as set by init.
	/// </summary>
	public  virtual   string getCamp(int camp)
	{
		unchecked
		{
			return global::haxe.lang.Runtime.toString(this.Camps[camp]);
		}
	}
	
	
	/// <summary>
	/// Opens the ranking window when the main menu allows the rank type. If rankingOpen is set, it
	/// passes HxCreate a descriptor holding this instance and the window id HxWinIds.WIN_Ranking;
	/// otherwise it shows notice text 41. If CheckOpen fails, nothing happens here.
	/// </summary>
	public  virtual   void MenuOpen()
	{
		unchecked
		{
			if (global::HxMainMenu.CheckOpen(global::HxMainMenu.TYPE_RANK, default(haxe.lang.Null<bool>), default(haxe.lang.Null<int>))) {
				if (global::HxMainMenu.rankingOpen) {
					// This instance sits in the object-field arrays of the descriptor, and the
					// window id sits in the numeric-field arrays.
					object ui = new haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{((global::HxRanking) (this) )}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Ranking}));
					global::HxCreate.Create(((object) (ui) ), default(haxe.lang.Null<bool>));
				}
				else {
					global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(object));
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Starts a session once the window is built. It resets to the Level list and registers the
	/// loading entry. It raises Show so the next handled reply releases that entry and shows the
	/// window. Then it requests the list and refreshes user info.
	/// </summary>
	public  virtual   void UICreated(object Mark)
	{
		unchecked
		{
			this.Tag = "Level";
			// Registered here and released in CodeReceive's Show block; both use the
			// HxLoading.Ranking key.
			global::HxLoading.Register(global::HxLoading.Ranking, default(haxe.lang.Null<bool>));
			this.Show = true;
			this.SendCode(this.Tag);
			global::HxSystemConfigure.instance().refreshUserInfo(default(haxe.lang.Null<int>));
		}
	}
	
	
	/// <summary>
	/// Dispatches UI events addressed to the Ranking node by their EventFrom and EventThingsName
	/// fields; events for any other node are ignored.
	/// </summary>
	public  virtual   void event_in(object _v)
	{
		unchecked
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Ranking"))
			{
				object a = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
				if (global::haxe.lang.Runtime.eq(a, "UIRankingAceept"))
				{
					// Switching lists only stores the new Tag and sends the request. Show is not
					// raised, so the reply refreshes the table through mark 1 without repeating
					// the show step.
					this.Tag = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true));
					this.SendCode(this.Tag);
				}
				else
				{
					if (global::haxe.lang.Runtime.eq(a, "UIRankingSearch"))
					{
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Search"))
						{
							// The search text arrives in EventParam and is matched against Content
							// by Search.
							this.Search(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
						}
						
					}
					else
					{
						if (global::haxe.lang.Runtime.eq(a, "UIRankingEquip"))
						{
							if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Left_click"))
							{
								// A left click passes EventParam unchanged to HxWatchHero.Watch.
								global::HxWatchHero.Watch(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
							}
							
						}
						else
						{
							if (global::haxe.lang.Runtime.eq(a, "UIRankingHide"))
							{
								if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide"))
								{
									// Hide is forwarded to the UI as mark 4.
									this.RankOut(new haxe.lang.Null<int>(4, true), default(object));
								}
								
							}
							
						}
						
					}
					
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Sends one event to the UI held in root by calling its event_out method. The event reuses the
	/// field hashes that event_in reads: EventFrom is HxRankingAceept, EventNode is Ranking,
	/// EventParam carries param and EventThingsName names the action. A fifth field holds click. A
	/// missing mark counts as 1.
	/// </summary>
	public  virtual   void RankOut(haxe.lang.Null<int> __temp_mark264, object param)
	{
		unchecked
		{
			int mark = ( ! (__temp_mark264.hasValue) ) ? (1) : (((int) (__temp_mark264.value) ));
			// Mark 1 sends Init with the table data, 2 sends Search with a group number, 3 sends
			// Show and 4 sends Hide; any other value sends nothing.
			switch (mark){
				case 1:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxRankingAceept", "Ranking", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}) )) );
					break;
				}
				
				
				case 2:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxRankingAceept", "Ranking", "click", param, "Search"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}) )) );
					break;
				}
				
				
				case 3:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxRankingAceept", "Ranking", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}) )) );
					break;
				}
				
				
				case 4:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxRankingAceept", "Ranking", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}) )) );
					break;
				}
				
				
			}
			
		}
	}
	
	
	public  virtual   void init()
	{
		unchecked
		{
			// Fills the lookup tables that getCamp and getCampColor index by camp codes 0, 1 and
			// 2. The sample builders call those methods for every row, so these arrays have to be
			// set before CodeReceive formats a reply.
			this.Camps = new global::Array<object>(new object[]{global::HxTEXT.OneString(181), global::HxConstant.Camp(1), global::HxConstant.Camp(2)});
			this.CampsColor = new global::Array<object>(new object[]{global::HxConstant.CampEColor(0), global::HxConstant.CampEColor(1), global::HxConstant.CampEColor(2)});
		}
	}
	
	
	public  virtual   void destory()
	{
		unchecked
		{
			{
			}
			
		}
	}
	
	
	/// <summary>
	/// Numeric write path: only root is handled here, stored as the boxed double; every other name
	/// goes to the base class.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
	{
		unchecked
		{
			switch (hash){
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(((object) (this.root = ((object) (@value) )) ));
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, @value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Runtime write by name hash for the six instance fields. Values for Camps and CampsColor are
	/// cast to Array&lt;object&gt;, Tag is converted to a string, and Show is unboxed as a bool.
	/// </summary>
	public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
	{
		unchecked
		{
			switch (hash){
				case 1269755426:
				{
					return ((object) (this.root = @value) );
				}
				
				
				case 1414113202:
				{
					return ((object) (this.Camps = ((global::Array<object>) (((global::Array) (@value) ).cast<object>()) )) );
				}
				
				
				case 627643473:
				{
					return ((object) (this.CampsColor = ((global::Array<object>) (((global::Array) (@value) ).cast<object>()) )) );
				}
				
				
				case 4198970:
				{
					return ((object) (this.Tag = global::haxe.lang.Runtime.toString(((object) (@value) ))) );
				}
				
				
				case 1724429593:
				{
					return ((object) (this.Content = ((global::Array) (@value) )) );
				}
				
				
				case 925630749:
				{
					return ((object) (this.Show = ((bool) (@value) )) );
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Runtime read by name hash. Fields return their current values; methods return a new Closure
	/// bound to this, so each read creates a fresh function object. Unknown hashes fall through to
	/// the base class.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked
		{
			switch (hash){
				case 612624596:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "destory", 612624596)) );
				}
				
				
				case 1269755426:
				{
					return ((object) (this.root) );
				}
				
				
				case 1169898256:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "init", 1169898256)) );
				}
				
				
				case 931661346:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "RankOut", 931661346)) );
				}
				
				
				case 1088435754:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "event_in", 1088435754)) );
				}
				
				
				case 944129524:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "UICreated", 944129524)) );
				}
				
				
				case 701820201:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "MenuOpen", 701820201)) );
				}
				
				
				case 1414113202:
				{
					return ((object) (this.Camps) );
				}
				
				
				case 627643473:
				{
					return ((object) (this.CampsColor) );
				}
				
				
				case 339527991:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "getCamp", 339527991)) );
				}
				
				
				case 687165612:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "getCampColor", 687165612)) );
				}
				
				
				case 395056008:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "Search", 395056008)) );
				}
				
				
				case 4198970:
				{
					return ((object) (this.Tag) );
				}
				
				
				case 793012917:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "SendCode", 793012917)) );
				}
				
				
				case 1724429593:
				{
					return ((object) (this.Content) );
				}
				
				
				case 373607416:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "GetLevelSample", 373607416)) );
				}
				
				
				case 115855899:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "GetGatherSample", 115855899)) );
				}
				
				
				case 1309011930:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "GetHeroSample", 1309011930)) );
				}
				
				
				case 525800247:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "GetPressSample", 525800247)) );
				}
				
				
				case 1133494043:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "GetPkSample", 1133494043)) );
				}
				
				
				case 418834104:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "GetThegangSample", 418834104)) );
				}
				
				
				case 1407607653:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "GetPutdownSample", 1407607653)) );
				}
				
				
				case 1747692572:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "GetWarSample", 1747692572)) );
				}
				
				
				case 925630749:
				{
					return ((object) (this.Show) );
				}
				
				
				case 157130774:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "CodeReceive", 157130774)) );
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Numeric read: root is converted to a double and everything else defers to the base class.
	/// </summary>
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		unchecked
		{
			switch (hash){
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(((object) (this.root) ));
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Runtime call by name hash, with arguments taken from dynargs by position. Methods that
	/// return a value return it directly; void methods break out, so the call yields null.
	/// RankOut's first argument becomes a nullable int, so a null there means mark 1.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs)
	{
		unchecked
		{
			switch (hash){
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
				
				
				case 931661346:
				{
					this.RankOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), ((object) (dynargs[1]) ));
					break;
				}
				
				
				case 1088435754:
				{
					this.event_in(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 944129524:
				{
					this.UICreated(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 701820201:
				{
					this.MenuOpen();
					break;
				}
				
				
				case 339527991:
				{
					return ((object) (this.getCamp(((int) (global::haxe.lang.Runtime.toInt(((object) (dynargs[0]) ))) ))) );
				}
				
				
				case 687165612:
				{
					return ((object) (this.getCampColor(((int) (global::haxe.lang.Runtime.toInt(((object) (dynargs[0]) ))) ))) );
				}
				
				
				case 395056008:
				{
					this.Search(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )));
					break;
				}
				
				
				case 793012917:
				{
					this.SendCode(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )));
					break;
				}
				
				
				case 373607416:
				{
					return ((object) (this.GetLevelSample()) );
				}
				
				
				case 115855899:
				{
					return ((object) (this.GetGatherSample()) );
				}
				
				
				case 1309011930:
				{
					return ((object) (this.GetHeroSample()) );
				}
				
				
				case 525800247:
				{
					return ((object) (this.GetPressSample()) );
				}
				
				
				case 1133494043:
				{
					return ((object) (this.GetPkSample()) );
				}
				
				
				case 418834104:
				{
					return ((object) (this.GetThegangSample()) );
				}
				
				
				case 1407607653:
				{
					return ((object) (this.GetPutdownSample()) );
				}
				
				
				case 1747692572:
				{
					return ((object) (this.GetWarSample()) );
				}
				
				
				case 157130774:
				{
					this.CodeReceive(((object) (dynargs[0]) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
	}
	
	
	/// <summary>
	/// Reports the six instance field names for reflection, then appends those of the base class.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		unchecked
		{
			baseArr.push("root");
			baseArr.push("Camps");
			baseArr.push("CampsColor");
			baseArr.push("Tag");
			baseArr.push("Content");
			baseArr.push("Show");
			base.__hx_getFields(baseArr);
		}
	}
	
	
	/// <summary>
	/// Singleton slot filled by instance(); it stays null until the first call.
	/// </summary>
	public static global::HxRanking rank;
	
	/// <summary>
	/// Raised by UICreated and cleared by the first CodeReceive that handles a known Tag; it gates
	/// the loading release and the show step.
	/// </summary>
	public bool Show;
	
	/// <summary>
	/// Rows of the latest reply, stored by CodeReceive and read by the sample builders and Search.
	/// </summary>
	public global::Array Content;
	
	/// <summary>
	/// Name of the current list; UICreated resets it to Level and event_in replaces it when the
	/// user switches lists.
	/// </summary>
	public string Tag;
	
	/// <summary>
	/// Colour names indexed by camp code, filled by init.
	/// </summary>
	public global::Array<object> CampsColor;
	
	/// <summary>
	/// Display texts indexed by camp code, filled by init.
	/// </summary>
	public global::Array<object> Camps;
	
	/// <summary>
	/// The UI object whose event_out method RankOut calls; it is set through the runtime field
	/// write.
	/// </summary>
	public object root;
	
	private static System.Collections.Generic.Dictionary<string, int> @be;
}
