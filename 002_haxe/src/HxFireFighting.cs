/*
 * Runs a ranking-battle feature on the client. It sends requests to the server through
 * HxMessageManager and takes parsed replies, which are dynamic objects carrying "code" and
 * "content" fields. It turns those replies into view rows and sends them as events to the object
 * held in root. Instance state ties the steps together. OpenFire stores Show, and D_Init later
 * reads it and clears it. D_Init fills the three slots of Data, which D_AddReport, GetPlayerInfo
 * and GetFightInitSample read afterwards. CoolingTime is set from the player's entry and counted
 * down by TimeRunning while HxTimer is registered. Fields and methods can also be reached by hash
 * through the dynamic accessors at the end of the class.
 */
using System;

/// <summary>
/// Used as a single shared instance through instance(). It extends the Haxe runtime's HxObject, so
/// the runtime can reach its fields and methods by name and hash.
/// </summary>
public class HxFireFighting : global::haxe.lang.HxObject
{
	/// <summary>
	/// Holds the shared instance. instance() creates it on the first call, and it is never reset in
	/// this class.
	/// </summary>
	public static HxFireFighting m_instance;

	/// <summary>
	/// Set by OpenFire from its argument. The next D_Init reads it, and when it is true D_Init
	/// shows the window, ends loading and clears it back to false.
	/// </summary>
	public bool Show;

	/// <summary>
	/// Either "Fight" or "Report", as set by UICreated and event_in. D_Init and D_AddReport use it
	/// to choose which rows to send to the view. The default constructor starts it as an empty
	/// string.
	/// </summary>
	public String Tag;

	/// <summary>
	/// Filled by D_Init with three slots. Slot 0 holds the current player's own entry, slot 1 the
	/// list of battle reports, and slot 2 every entry in the reply that has a non-empty name. It
	/// stays null until a D_Init reply carries content.
	/// </summary>
	public Array Data;

	/// <summary>
	/// Cleared by the constructor, init and FightEnd, and set only through the dynamic setter.
	/// While it is true, FightEnd does not request fresh data.
	/// </summary>
	public bool FireInit;

	/// <summary>
	/// Set true when the cooldown runs out, by init, or when a report arrives while the report view
	/// is not open. It is cleared when a cooldown starts or the window is shown. Every change in
	/// this class is followed by HxMainMenu.checkEffect, except the ones in init and in D_Init's
	/// cooldown start.
	/// </summary>
	public bool isSetFlash;

	/// <summary>
	/// Remaining cooldown before another challenge may be sent, taken from the player's attackTime.
	/// Dekaron refuses while it is above zero, and TimeRunning lowers it by each tick's amount.
	/// </summary>
	public int CoolingTime;

	/// <summary>
	/// Four message templates, rebuilt on every GetReportInitSample call and indexed by attack type
	/// and result.
	/// </summary>
	public Array<object> MesModel;

	/// <summary>
	/// The view object that receives outgoing events through its event_out method. It must be
	/// assigned through the dynamic setter before DesOut or fireFightOut can deliver anything.
	/// </summary>
	public object root;

	/// <summary>
	/// Normal construction. It runs __hx_ctor so that Tag starts as an empty string rather than
	/// null.
	/// </summary>
	public HxFireFighting()
	{
		unchecked
		{
			HxFireFighting.__hx_ctor(this);
		}
	}

	/// <summary>
	/// Bare construction used by __hx_createEmpty. It skips __hx_ctor, so Tag stays null and
	/// FireInit stays false.
	/// </summary>
	public HxFireFighting(global::haxe.lang.EmptyObject empty)
	{
		unchecked
		{
		}
	}

	/// <summary>
	/// Shared initializer for the default constructor. It sets Tag to an empty string so the
	/// string.Equals checks in D_Init and D_AddReport compare against a value and not null.
	/// </summary>
	public static void __hx_ctor(HxFireFighting __temp_me118)
	{
		unchecked
		{
			__temp_me118.Tag = ((string) (string.Empty) );
			__temp_me118.FireInit = default(bool);
		}
	}

	/// <summary>
	/// Lazy singleton accessor. The first call builds the instance with the default constructor,
	/// and later calls return that same object.
	/// </summary>
	public static HxFireFighting instance()
	{
		unchecked
		{
			if (( HxFireFighting.m_instance ) == default(object))
			{
				HxFireFighting.m_instance = new HxFireFighting();
			}
			
			return ((HxFireFighting) (HxFireFighting.m_instance) );
		}
	}

	public static new object __hx_createEmpty()
	{
		unchecked
		{
			return new HxFireFighting(global::haxe.lang.EmptyObject.EMPTY);
		}
	}

	/// <summary>
	/// Ignores arr and always returns a fully initialized instance.
	/// </summary>
	public static new object __hx_create(Array arr)
	{
		unchecked
		{
			return new HxFireFighting();
		}
	}

	/// <summary>
	/// Called when a fight ends. The optional type defaults to 1 when no value is given. For
	/// example, a call with no type releases the fighter and then, unless FireInit is set, asks the
	/// server for fresh data. Any other type hides the window instead.
	/// </summary>
	public virtual void FightEnd(object _v, global::haxe.lang.Null<int> __temp_type114)
	{
		unchecked
		{
			int type = (!(__temp_type114).hasValue) ? ((int) (1) ) : ((int) ((__temp_type114).value) );
			// Undoes the HxFighter.Register(this, null) made when a challenge or report playback
			// started.
			HxFighter.Release(this);
			if (type == 1)
			{
				if (!(FireInit))
				{
					// The Null<bool> built with hasValue false means "no argument", so OpenFire
					// treats show as false and does not reopen the window.
					this.OpenFire(new global::haxe.lang.Null<bool>(default(bool), false));
				}
				
			}
			else
			{
				// Mark 4 sends a "Hide" event to root.
				this.fireFightOut(new global::haxe.lang.Null<int>(((int) (4) ), true), default(object));
			}
			
			// Runs on both branches, so FireInit is always false after any fight ends.
			this.FireInit = default(bool);
		}
	}

	/// <summary>
	/// Timer tick, run while D_Init's HxTimer.Register is active. The test is a strict "less than
	/// zero", so a cooldown that reaches exactly 0 still takes one more tick. For example,
	/// CoolingTime 3 with _time 2 goes to 1 and then to -1, each value sent as "RefreshTime". The
	/// tick after that sets the flash flag and unregisters the timer.
	/// </summary>
	public virtual void TimeRunning(int _time)
	{
		unchecked
		{
			if (( this.CoolingTime ) < default(double))
			{
				// Marks the feature as ready again and lets the main menu refresh its effect
				// before the timer is released.
				this.isSetFlash = true;
				HxMainMenu.instance().checkEffect();
				global::HxTimer.Release(this);
			}
			else
			{
				// Subtracts first and then sends the new value, so the view shows the time left
				// after this tick, which can be negative once.
				this.CoolingTime -= global::haxe.lang.Runtime.toInt(_time);
				this.fireFightOut(new global::haxe.lang.Null<int>(((int) (8) ), true), ((object) (HxMainPromptBean.getFormatTime(((int) (this.CoolingTime) ))) ));
			}
			
		}
	}

	/// <summary>
	/// Handles the init reply. It reads content as an array whose last element is the list of
	/// heroes, finds the current player, fills Data, and then sends view events according to Tag
	/// and Show. When content is missing, nothing changes, and a loading indicator started by
	/// UICreated stays up.
	/// </summary>
	public virtual void D_Init(object _v)
	{
		unchecked
		{
			Array a0 = ((Array) (global::haxe.lang.Runtime.getField(((object) (_v) ), ((string) ("content") ), ((int) (427265337) ), ((bool) (true) ))) );
			if (a0 != default(object))
			{
				// Rebuilds Data on every reply as an empty own entry, an empty report list
				// placeholder and an empty list of entries. Entries from an older reply therefore
				// never carry over.
				this.Data = new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::Array<object>(new object[]{})});
				string playID = ((string) (((HxRoleUser) (HxRoleUser.instance()) ).userId) );
				// pop removes the last element from a0, so from here a0 holds only the other
				// entries and heroes holds the popped list.
				Array heroes = ((Array) (global::haxe.lang.Runtime.callField(((object) (a0) ), ((string) ("pop") ), 5594513, ((global::Array) (null) ))) );
				// Stays true only when no hero has the player's id. The name is inverted: true
				// means the player is missing from heroes.
				bool self = true;
				{
					int i30 = default(int);
					int len3 = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(((object) (heroes) ), ((string) ("length") ), ((int) (520590566) ), ((bool) (true))));
					while (( i30 ) < ( len3 ))
					{
						int i31 = ((int) (i30++) );
						if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(((object) (heroes[i31])), ((string) ("playerId") ), ((int) (1213433244) ), ((bool) (true)))) ), ((object) (playID) )))
						{
							self = ((bool) (false) );
							break;
						}
						
					}
					
				}
				
				if (self)
				{
					// When the player is not among the heroes, the heroes are joined ahead of the
					// remaining entries, so the scan below also covers them. When the player is a
					// hero, the heroes are left out of a0.
					a0 = ((Array) (global::haxe.lang.Runtime.callField(((object) (heroes) ), ((string) ("concat") ), ((int) (1204816148) ), ((global::Array) (new Array<object>(new object[]{((object) (a0) )})))) ) );
				}
				
				// Falls back to an empty report list when the player's entry is absent or has no
				// usable battleReport.
				object mfs = ((object) (new Array<object>(new object[]{})) );
				{
					object i32 = default(object);
					int _g4 = default(int);
					int _g5 = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(((object) (a0) ), ((string) ("length") ), ((int) (520590566) ), ((bool) (true))));
					while (( _g4 ) < ( _g5 ))
					{
						i32 = ((object) (a0[_g4]) );
						// Skips entries whose name is null or empty. They are not colored, not
						// pushed to Data[2], and cannot become Data[0].
						if (( global::haxe.lang.Runtime.getField(((object) (i32)), ((string) ("name") ), ((int) (1224700491) ), ((bool) (true))) != default(object) ) && !global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(((object) (i32)), ((string) ("name") ), ((int) (1224700491) ), ((bool) (true))), ((object) (string.Empty) )))
						{
							if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(((object) (i32)), ((string) ("playerId") ), ((int) (1213433244) ), ((bool) (true)))) ), ((object) (playID) )))
							{
								// "Yellow" marks the player's own row. GetFightInitSample keeps
								// any non-empty color as given and computes one only for empty
								// ones.
								global::haxe.lang.Runtime.setField(((object) (i32)), ((string) ("color") ), ((int) (1247572323) ), ((object) (((string) ("Yellow") ))));
								this.Data[0] = ((object) (i32) );
								// Reloads the cooldown from the server on each init, replacing
								// whatever TimeRunning had counted down.
								this.CoolingTime = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(((object) (i32)), ((string) ("attackTime") ), ((int) (119764981) ), ((bool) (true))));
								// Starts the countdown only for a positive cooldown. A zero or
								// negative attackTime leaves the timer unregistered.
								if (( this.CoolingTime ) > default(double))
								{
									global::HxTimer.Register(this);
									this.isSetFlash = default(bool);
								}
								
								try
								{
									// Parses only a battleReport that is present and not the
									// literal text "null". That text counts as absent, just like a
									// missing field.
									if (( global::haxe.lang.Runtime.getField(((object) (a0[_g4])), ((string) ("battleReport") ), ((int) (2064199692) ), ((bool) (true))) != default(object) ) && !global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(((object) (a0[_g4])), ((string) ("battleReport") ), ((int) (2064199692) ), ((bool) (true))), ((object) ("null") )))
									{
										mfs = ((object) (global::haxe.Json.parse(((string) (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (a0[_g4])), ((string) ("battleReport") ), ((int) (2064199692) ), ((bool) (true))))) ))) );
									}
									else
									{
										mfs = ((object) (new Array<object>(new object[]{})) );
									}
									
								}
								catch (global::System.Exception)
								{
									// Any failure while parsing falls back to an empty list, so
									// Data[1] always holds a value after this loop.
									mfs = ((object) (new Array<object>(new object[]{})) );
								}
								
							}
							else
							{
								// Clears the color on every other entry so GetFightInitSample
								// decides its color by comparing strengths.
								global::haxe.lang.Runtime.setField(((object) (i32)), ((string) ("color") ), ((int) (1247572323) ), ((object) (((string) (string.Empty) ))));
							}
							
							// The player's own entry is pushed too, so Data[2] lists every named
							// entry in scan order.
							global::haxe.lang.Runtime.callField(((object) (this.Data[2])), ((string) ("push") ), 1247875546, ((global::Array) (new Array<object>(new object[]{((object) (i32) )}))));
						}
						
						_g4 = ((int) (( _g4 ) + ( 1 )) );
					}
					
				}
				
				this.Data[1] = ((object) (mfs) );
				// "Fight" sends the opponent rows (mark 6) and then the player panel (mark 5).
				// "Report" sends the report rows (mark 7) and then the player panel. Any other Tag
				// sends neither.
				if (string.Equals(((string) (this.Tag) ), ((object) ("Fight") )))
				{
					// GetFightInitSample reads Data[0] to compare strengths and ranks, so Data[0]
					// must be filled first, which the loop above does.
					object o = ((object) (this.GetFightInitSample(((Array) (this.Data[2]) ))) );
					if (o == default(object))
					{
						global::HxLoading.Release(((string) (global::HxLoading.Firefighting) ), new global::haxe.lang.Null<bool>(default(bool), false));
						return;
					}
					
					this.fireFightOut(new global::haxe.lang.Null<int>(((int) (6) ), true), ((object) (o) ));
					o = ((object) (this.GetPlayerInfo(((object) (this.Data[0])))) );
					this.fireFightOut(new global::haxe.lang.Null<int>(((int) (5) ), true), ((object) (o) ));
				}
				else if (string.Equals(((string) (this.Tag) ), ((object) ("Report") )))
				{
					object report = ((object) (this.GetReportInitSample(((Array) (this.Data[1]) ))) );
					this.fireFightOut(new global::haxe.lang.Null<int>(((int) (7) ), true), ((object) (report) ));
					report = ((object) (this.GetPlayerInfo(((object) (this.Data[0])))) );
					this.fireFightOut(new global::haxe.lang.Null<int>(((int) (5) ), true), ((object) (report) ));
				}
				
				// Only a request made with show set to true reaches this step. It clears the flash
				// flag, ends the Firefighting loading indicator, shows the window with mark 3 and
				// clears Show so the next reply does not reopen it.
				if (this.Show)
				{
					this.isSetFlash = default(bool);
					HxMainMenu.instance().checkEffect();
					HxLoading.Release(((string) (HxLoading.Firefighting) ), new global::haxe.lang.Null<bool>(default(bool), false));
					this.fireFightOut(new global::haxe.lang.Null<int>(((int) (3) ), true), default(object));
					this.Show = default(bool);
					// Builds a guide key from the current task's Id with "_1" appended. For
					// example, Id 12 gives "12_1", checked under the ARENA guide condition.
					HxNewGuideView.instance().checkGuide(((string) (global::haxe.lang.Runtime.concat(global::Std.@string(global::haxe.lang.Runtime.getField(((object) (HxTaskList.instance().getOnTask())), ((string) ("Id") ), ((int) (16379) ), ((bool) (true)))), ((string) ("_1") ))) ), new global::haxe.lang.Null<int>(((int) (HxGuideCondition.ARENA) ), true));
				}
				
			}
			
		}
	}

	/// <summary>
	/// Handles the challenge reply. Any code other than 0 first ends the fight loading that Dekaron
	/// started. Code 0 with content deducts the spent resources and starts report playback. Codes
	/// -1, -2 and -4 show their own notice texts, and any other code shows nothing.
	/// </summary>
	public virtual void D_Dekaron(object _v)
	{
		unchecked
		{
			if (!global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(((object) (_v)), ((string) ("code") ), ((int) (1103409453) ), ((bool) (true)))) ), ((object) (((int) (0) )) )))
			{
				global::HxLoading.ReleaseFight(((global::haxe.lang.Function) (default(global::haxe.lang.Function))) );
			}
			
			object code = ((object) (global::haxe.lang.Runtime.getField(((object) (_v)), ((string) ("code") ), ((int) (1103409453) ), ((bool) (true)))) );
			if (global::haxe.lang.Runtime.eq(((object) (code) ), ((object) (((int) (0) )) )))
			{
				if (global::haxe.lang.Runtime.getField(((object) (_v)), ((string) ("content") ), ((int) (427265337) ), ((bool) (true))) != default(object))
				{
					// Stores deductSa and deductHp as given with setpveToken and sethpPack. They
					// are not added to the current values.
					HxRoleUser.instance().setpveToken(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(((object) (_v)), ((string) ("content") ), ((int) (427265337) ), ((bool) (true))), ((string) ("deductSa") ), ((int) (1527173105) ), ((bool) (true))))) ));
					HxRoleUser.instance().sethpPack(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(((object) (_v)), ((string) ("content") ), ((int) (427265337) ), ((bool) (true))), ((string) ("deductHp") ), ((int) (1527170667) ), ((bool) (true))))) ));
					HxFighter.sceneId = ((int) (1) );
					// Passes the content's battleReport, converted to a string, and its result to
					// the fighter before registration and start.
					HxFighter.SetReport(((string) (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(((object) (_v)), ((string) ("content") ), ((int) (427265337) ), ((bool) (true))), ((string) ("battleReport") ), ((int) (2064199692) ), ((bool) (true))))) ), global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(((object) (_v)), ((string) ("content") ), ((int) (427265337) ), ((bool) (true))), ((string) ("result") ), ((int) (142895325) ), ((bool) (true))), default(global::haxe.lang.Null<int>));
					// Registering this object with the fighter lets FightEnd's Release(this) pair
					// up with it when the fight ends.
					HxFighter.Register(this, null);
					HxFighter.Start();
				}
				
			}
			else if (global::haxe.lang.Runtime.eq(((object) (code) ), ((object) (((int) (-1) )) )))
			{
				global::HxMessageManager.Notice(((string) (HxTEXT.OneString(379)) ), ((global::haxe.lang.Function) (default(global::haxe.lang.Function))) );
			}
			else if (global::haxe.lang.Runtime.eq(((object) (code) ), ((object) (((int) (-2) )) )))
			{
				global::HxMessageManager.Notice(((string) (HxTEXT.OneString(380)) ), ((global::haxe.lang.Function) (default(global::haxe.lang.Function))) );
			}
			else if (global::haxe.lang.Runtime.eq(((object) (code) ), ((object) (((int) (-4) )) )))
			{
				global::HxMessageManager.Notice(((string) (HxTEXT.OneString(382)) ), ((global::haxe.lang.Function) (default(global::haxe.lang.Function))) );
			}
			
		}
	}

	/// <summary>
	/// Adds one report, as received, to the end of Data[1]. It relies on an earlier D_Init having
	/// filled Data. A null report is ignored.
	/// </summary>
	public virtual void D_AddReport(object _v)
	{
		unchecked
		{
			if (( _v ) != default(object))
			{
				global::haxe.lang.Runtime.callField(((object) (this.Data[1])), ((string) ("push") ), 1247875546, ((global::Array) (new Array<object>(new object[]{((object) (_v) )}))));
				if (string.Equals(((string) (this.Tag) ), ((object) ("Report") )))
				{
					// With the report view open, the whole list is rebuilt and sent again, still
					// capped at the first 8 reports by GetReportInitSample.
					object report = ((object) (this.GetReportInitSample(((Array) (this.Data[1]) ))) );
					this.fireFightOut(new global::haxe.lang.Null<int>(((int) (7) ), true), ((object) (report) ));
				}
				else
				{
					// With any other view, the new report only raises the flash flag and refreshes
					// the menu effect.
					this.isSetFlash = true;
					HxMainMenu.instance().checkEffect();
				}
				
			}
			
		}
	}

	/// <summary>
	/// Handles a replay reply for a stored report. A non-zero code ends the fight loading that
	/// U_AskBattleReport started. Code 0 plays content as the report text, with no result passed.
	/// </summary>
	public virtual void D_BattleReport(object _v)
	{
		unchecked
		{
			if (!global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(((object) (_v)), ((string) ("code") ), ((int) (1103409453) ), ((bool) (true)))) ), ((object) (((int) (0) )) )))
			{
				global::HxLoading.ReleaseFight(((global::haxe.lang.Function) (default(global::haxe.lang.Function))) );
			}
			
			object code = ((object) (global::haxe.lang.Runtime.getField(((object) (_v)), ((string) ("code") ), ((int) (1103409453) ), ((bool) (true)))) );
			if (global::haxe.lang.Runtime.eq(((object) (code) ), ((object) (((int) (0) )) )))
			{
				HxFighter.sceneId = ((int) (1) );
				HxFighter.SetReport(((string) (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (_v)), ((string) ("content") ), ((int) (427265337) ), ((bool) (true))))) ), null, default(global::haxe.lang.Null<int>));
				// Here the fighter is started before this object registers, which is the reverse
				// of D_Dekaron's order.
				HxFighter.Start();
				HxFighter.Register(this, null);
			}
			
		}
	}

	/// <summary>
	/// Handles the reward-collection reply. Code 0 applies the rewards, refreshes user info,
	/// requests fresh data and shows a notice built from a template. Codes -1 to -4 each show their
	/// own notice text. Unlike D_Dekaron, this method never ends a loading indicator.
	/// </summary>
	public virtual void D_RECEIVE(object _v)
	{
		unchecked
		{
			object code = ((object) (global::haxe.lang.Runtime.getField(((object) (_v)), ((string) ("code") ), ((int) (1103409453) ), ((bool) (true)))) );
			if (global::haxe.lang.Runtime.eq(((object) (code) ), ((object) (((int) (0) )) )))
			{
				object content = ((object) (global::haxe.lang.Runtime.getField(((object) (_v)), ((string) ("content") ), ((int) (427265337) ), ((bool) (true)))) );
				// Sets the token count from deductSa directly, the same way D_Dekaron does.
				HxRoleUser.instance().setpveToken(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(((object) (content)), ((string) ("deductSa") ), ((int) (1527173105) ), ((bool) (true))))) ));
				// Copper and geste are increased by the reward, not replaced. For example, copper
				// 500 with drawCopper 120 becomes 620.
				HxRoleUser.instance().setcopper(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.plus(((object) (HxRoleUser.instance().getcopper()) ), global::haxe.lang.Runtime.getField(((object) (content)), ((string) ("drawCopper") ), ((int) (183489085) ), ((bool) (true)))))) ));
				HxRoleUser.instance().setGeste(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.plus(((object) (HxRoleUser.instance().getGeste()) ), global::haxe.lang.Runtime.getField(((object) (content)), ((string) ("drawExploit") ), ((int) (1890321575) ), ((bool) (true)))))) ));
				HxSystemConfigure.instance().refreshUserInfo(default(global::haxe.lang.Null<int>));
				// Requests the data again without showing the window, so the view picks up the new
				// state.
				this.OpenFire(new global::haxe.lang.Null<bool>(default(bool), false));
				// The notice template has "EEE" replaced by drawExploit and "COPPER" replaced by
				// drawCopper.
				global::HxMessageManager.Notice(((string) (HxTEXT.OneString(556).Replace("EEE", global::Std.@string(global::haxe.lang.Runtime.getField(((object) (content)), ((string) ("drawExploit") ), ((int) (1890321575) ), ((bool) (true))))).Replace("COPPER", global::Std.@string(global::haxe.lang.Runtime.getField(((object) (content)), ((string) ("drawCopper") ), ((int) (183489085) ), ((bool) (true)))))) ), ((global::haxe.lang.Function) (default(global::haxe.lang.Function))) );
			}
			else if (global::haxe.lang.Runtime.eq(((object) (code) ), ((object) (((int) (-1) )) )))
			{
				global::HxMessageManager.Notice(((string) (HxTEXT.OneString(379)) ), ((global::haxe.lang.Function) (default(global::haxe.lang.Function))) );
			}
			else if (global::haxe.lang.Runtime.eq(((object) (code) ), ((object) (((int) (-2) )) )))
			{
				global::HxMessageManager.Notice(((string) (HxTEXT.OneString(380)) ), ((global::haxe.lang.Function) (default(global::haxe.lang.Function))) );
			}
			else if (global::haxe.lang.Runtime.eq(((object) (code) ), ((object) (((int) (-3) )) )))
			{
				global::HxMessageManager.Notice(((string) (HxTEXT.OneString(381)) ), ((global::haxe.lang.Function) (default(global::haxe.lang.Function))) );
			}
			else if (global::haxe.lang.Runtime.eq(((object) (code) ), ((object) (((int) (-4) )) )))
			{
				global::HxMessageManager.Notice(((string) (HxTEXT.OneString(382)) ), ((global::haxe.lang.Function) (default(global::haxe.lang.Function))) );
			}
			
		}
	}

	/// <summary>
	/// Asks the server to replay one stored report by id. It sends a JSON body such as { "id":42 }
	/// and starts the fight loading indicator, which D_BattleReport ends on a non-zero code.
	/// </summary>
	public virtual void U_AskBattleReport(int url)
	{
		unchecked
		{
			HxMessage m = new global::HxMessage();
			m.code = ((string) (HxMessageCode.U_AskBattleReport) );
			m.serverData = ((string) (global::haxe.lang.Runtime.concat(((string) (global::haxe.lang.Runtime.concat(((string) ("{ \"id\":") ), ((string) (global::haxe.lang.Runtime.toString(((object) (url)))) ))) ), ((string) ("}") ))) );
			global::HxMessageManager.instance().sendMessage(((string) (m.gcontent()) ), ((global::haxe.lang.Null<bool>) (default(global::haxe.lang.Null<bool>))) );
			global::HxLoading.RegisterFight(((global::haxe.lang.Function) (default(global::haxe.lang.Function))) );
		}
	}

	/// <summary>
	/// Sends a challenge against playerId unless the cooldown is still running. In that case it
	/// shows notice 375 and sends nothing.
	/// </summary>
	public virtual void Dekaron(string playerId)
	{
		unchecked
		{
			if (( this.CoolingTime ) > default(double))
			{
				global::HxMessageManager.Notice(((string) (HxTEXT.OneString(375)) ), ((global::haxe.lang.Function) (default(global::haxe.lang.Function))) );
				return;
			}
			
			HxMessage m = new global::HxMessage();
			m.code = ((string) (HxMessageCode.U_FIRE_DEKARON) );
			// Builds { "attack":"<own userId>","defend":"<playerId>" } by plain string joining.
			// Neither id is escaped, so each must not contain quote characters.
			m.serverData = ((string) (global::haxe.lang.Runtime.concat(((string) (global::haxe.lang.Runtime.concat(((string) (global::haxe.lang.Runtime.concat(((string) ("{ \"attack\":\"") ), ((string) (((HxRoleUser) (HxRoleUser.instance()) ).userId) ))) ), ((string) ("\",\"defend\":\"") ))) ), ((string) (global::haxe.lang.Runtime.concat(((string) (playerId) ), ((string) ("\"}") )))) )) );
			global::HxMessageManager.instance().sendMessage(((string) (m.gcontent()) ), ((global::haxe.lang.Null<bool>) (default(global::haxe.lang.Null<bool>))) );
			// Starts the fight loading indicator. D_Dekaron ends it on a non-zero code.
			global::HxLoading.RegisterFight(((global::haxe.lang.Function) (default(global::haxe.lang.Function))) );
		}
	}

	/// <summary>
	/// Sends a collection request carrying only the player's own id, in the same JSON shape
	/// OpenFire uses.
	/// </summary>
	public virtual void Receive()
	{
		unchecked
		{
			HxMessage m = new global::HxMessage();
			m.code = ((string) (HxMessageCode.U_FIRE_RECEIVE) );
			m.serverData = ((string) (global::haxe.lang.Runtime.concat(((string) (global::haxe.lang.Runtime.concat(((string) ("{ \"playerId\":\"") ), ((string) (((global::HxRoleUser) (global::HxRoleUser.instance()) ).userId) ))) ), ((string) ("\"}") ))) );
			global::HxMessageManager.instance().sendMessage(((string) (m.gcontent()) ), ((global::haxe.lang.Null<bool>) (default(global::haxe.lang.Null<bool>))) );
		}
	}

	/// <summary>
	/// Requests the init data for the current player. The optional show argument defaults to false
	/// and is kept in Show, so the D_Init that follows knows whether to open the window.
	/// </summary>
	public virtual void OpenFire(global::haxe.lang.Null<bool> __temp_show115)
	{
		unchecked
		{
			bool show = (!(__temp_show115).hasValue) ? ((bool) (false) ) : ((bool) ((__temp_show115).value) );
			this.Show = ((bool) (show) );
			HxMessage m = new global::HxMessage();
			m.code = ((string) (HxMessageCode.U_INIT_FIREMERGER) );
			m.serverData = ((string) (global::haxe.lang.Runtime.concat(((string) (global::haxe.lang.Runtime.concat(((string) ("{ \"playerId\":\"") ), ((string) (((HxRoleUser) (HxRoleUser.instance()) ).userId) ))) ), ((string) ("\"}") ))) );
			global::HxMessageManager.instance().sendMessage(((string) (m.gcontent()) ), ((global::haxe.lang.Null<bool>) (default(global::haxe.lang.Null<bool>))) );
		}
	}

	/// <summary>
	/// Thin wrapper used by the "View" event. It forwards the report id unchanged.
	/// </summary>
	public virtual void ViewReport(int Url)
	{
		unchecked
		{
			this.U_AskBattleReport(((int) (Url) ));
		}
	}

	/// <summary>
	/// Builds the player panel object from one entry, normally Data[0], together with values held
	/// on the client. The entry supplies sex, soul, knight, fightNameVo, ranking, hisRanking and
	/// copper. The fight power, hero point and token counts come from the local role, and the time
	/// comes from CoolingTime.
	/// </summary>
	public virtual object GetPlayerInfo(object da)
	{
		unchecked
		{
			HxRoleUser r = ((HxRoleUser) (HxRoleUser.instance()) );
			object dd = ((object) (default(object)) );
			string modelName = ((string) (global::HxRanking.getModelName(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(((object) (da)), ((string) ("sex") ), ((int) (5741478) ), ((bool) (true))))) ), global::haxe.lang.Runtime.getField(((object) (da)), ((string) ("soul") ), ((int) (1280846323) ), ((bool) (true))))) );
			object knight = ((object) (global::haxe.lang.Runtime.getField(((object) (da)), ((string) ("knight") ), ((int) (1677284749) ), ((bool) (true)))) );
			object fightname = ((object) (global::haxe.lang.Runtime.getField(((object) (da)), ((string) ("fightNameVo") ), ((int) (2089872468) ), ((bool) (true)))) );
			// Fight power comes from the local role, not from the entry, so passing another
			// player's entry still shows the current player's power.
			int fpower = ((int) (HxRoleUser.instance().getSumFightPower(new global::haxe.lang.Null<bool>(default(bool), false))) );
			string cra = ((string) (global::Std.@string(global::haxe.lang.Runtime.getField(((object) (da)), ((string) ("ranking") ), ((int) (1783272118) ), ((bool) (true))))) );
			string hcra = ((string) (global::Std.@string(global::haxe.lang.Runtime.getField(((object) (da)), ((string) ("hisRanking") ), ((int) (210354820) ), ((bool) (true))))) );
			object coppers = ((object) (global::haxe.lang.Runtime.getField(((object) (da)), ((string) ("copper") ), ((int) (1227642649) ), ((bool) (true)))) );
			object pp = ((object) (((Hx_Hero_HeroManager) (global::Hx_Hero_HeroManager.instance()) ).getRoleHero().getHeroPoint()) );
			// The formatted cooldown is stored under the same hash that the dynamic accessors use
			// for CoolingTime.
			string time = ((string) (HxMainPromptBean.getFormatTime(((int) (this.CoolingTime) ))) );
			int vi = ((int) (r.getpveToken()) );
			int vim = ((int) (r.getpveTokenMax()) );
			// The second number starts at 0 and sits under the key that the "GesteTimes"
			// assignments below overwrite.
			dd = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{481562064, 528847753, 970038507, 1109382726, 1432009368, 1623426100, 1751694949, 2109786937}), new global::Array<object>(new object[]{hcra, modelName, knight, time, pp, fightname, cra, coppers}), new global::Array<int>(new int[]{312100107, 481779904, 2056060443, 2132143887}), new global::Array<double>(new double[]{vim, default(double), fpower, vi})) ));
			// A ranking of 0 counts as unranked and gets the lowest multiplier, 1.0.
			if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(((object) (da)), ((string) ("ranking") ), ((int) (1783272118) ), ((bool) (true)))) ), ((object) (((int) (0) )) )))
			{
				global::haxe.lang.Runtime.setField(((object) (dd)), ((string) ("GesteTimes") ), ((int) (481779904) ), ((object) (1.0) ));
			}
			else
			{
				int num = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(((object) (da)), ((string) ("ranking") ), ((int) (1783272118) ), ((bool) (true))))) );
				// Higher positions get larger multipliers. For example, ranking 150 gives 1.0, 50
				// gives 1.1, 20 gives 1.3, 5 gives 1.6, and any value from 1 to 3 gives 2.0.
				// Negative rankings also fall through to 2.0.
				global::haxe.lang.Runtime.setField(((object) (dd)), ((string) ("GesteTimes") ), ((int) (481779904) ), ((object) (( num > 100 ) ? 1.0 : ( num > 30 ) ? 1.1 : ( num > 10 ) ? 1.3 : ( num > 3 ) ? 1.6 : 2.0) ));
			}
			
			return ((object) (dd) );
		}
	}

	/// <summary>
	/// Turns battle reports into at most 8 display rows. Each row holds the report's id, playerId,
	/// name, time, type, result and copper, plus a message built from one of four templates.
	/// </summary>
	public virtual object GetReportInitSample(Array da)
	{
		unchecked
		{
			// The slot order is fixed and the index formula below depends on it. Slots 0 and 1 are
			// for "Attack" reports with and without success, and slots 2 and 3 are for other
			// types.
			this.MesModel = new Array<object>(new object[]{((object) (global::haxe.lang.Runtime.toString(((object) (HxTEXT.OneString(372)))) )), ((object) (global::haxe.lang.Runtime.toString(((object) (HxTEXT.OneString(371)))) )), ((object) (global::haxe.lang.Runtime.toString(((object) (HxTEXT.OneString(373)))) )), ((object) (global::haxe.lang.Runtime.toString(((object) (HxTEXT.OneString(374)))) ))});
			object oo = ((object) (new Array<object>(new object[]{})) );
			object dd = ((object) (default(object)) );
			string label = ((string) ("<s:0.048>") );
			object data = ((object) (default(object)) );
			string mes;
			int I = ((int) 0 );
			// Holds the last valid index. An empty list gives -1, so the first pass breaks at once
			// and an empty array is returned.
			int len = ((int) ((global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(((object) (da)), ((string) ("length") ), ((int) (520590566) ), ((bool) (true))))) - ( 1 )) );
			// The loop stops after 8 rows or after the last report, whichever comes first. For
			// example, 3 reports give rows for indexes 0 to 2, and 20 reports give only the first
			// 8.
			while (( I ) < 8)
			{
				int n = ((int) (I++) );
				if (( n ) > ( len ))
				{
					break;
				}
				
				data = ((object) (da[n]) );
				// Any type other than the exact text "Attack", including a missing type, counts as
				// type 1. Likewise, any result other than "SUCCESS" counts as a failure.
				int typeIndex = global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(((object) (data)), ((string) ("type") ), ((int) (1292432058) ), ((bool) (true))), ((object) ("Attack") )) ? 0 : 1;
				int resultIndex = global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(((object) (data)), ((string) ("result") ), ((int) (142895325) ), ((bool) (true))), ((object) ("SUCCESS") )) ? 0 : 1;
				// Index is type times 2 plus result. For example, a failed "Attack" gives 0*2+1 =
				// 1, and a successful other type gives 1*2+0 = 2.
				mes = ((string) (global::haxe.lang.Runtime.toString(this.MesModel[( typeIndex * 2 ) + resultIndex])) );
				// Replaces "XX_" with the report's name and "MM_" with its copper. A missing field
				// is converted with Std.string before it goes in.
				label = ((string) (mes.Replace("XX_", global::Std.@string(global::haxe.lang.Runtime.getField(((object) (data)), ((string) ("name") ), ((int) (1224700491) ), ((bool) (true))))).Replace("MM_", global::Std.@string(global::haxe.lang.Runtime.getField(((object) (data)), ((string) ("copper") ), ((int) (1227642649) ), ((bool) (true)))))) );
				string playerid = ((string) (global::Std.@string(global::haxe.lang.Runtime.getField(((object) (data)), ((string) ("playerId") ), ((int) (1213433244) ), ((bool) (true))))) );
				object time = ((object) (global::haxe.lang.Runtime.getField(((object) (data)), ((string) ("time") ), ((int) (1291635725) ), ((bool) (true)))) );
				object type = ((object) (global::haxe.lang.Runtime.getField(((object) (data)), ((string) ("type") ), ((int) (1292432058) ), ((bool) (true)))) );
				string name = ((string) (global::Std.@string(global::haxe.lang.Runtime.getField(((object) (data)), ((string) ("name") ), ((int) (1224700491) ), ((bool) (true))))) );
				object result = ((object) (global::haxe.lang.Runtime.getField(((object) (data)), ((string) ("result") ), ((int) (142895325) ), ((bool) (true)))) );
				object copper = ((object) (global::haxe.lang.Runtime.getField(((object) (data)), ((string) ("copper") ), ((int) (1227642649) ), ((bool) (true)))) );
				string id = ((string) (global::Std.@string(global::haxe.lang.Runtime.getField(((object) (data)), ((string) ("id") ), ((int) (23515) ), ((bool) (true))))) );
				dd = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{4252495, 570769852, 869834347, 936769581, 991473876, 1148350902, 1841969558, 2109786937}), new global::Array<object>(new object[]{id, playerid, name, time, label, result, type, copper}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) ));
				global::haxe.lang.Runtime.callField(((object) (oo)), ((string) ("push") ), 1247875546, ((global::Array) (new Array<object>(new object[]{((object) (dd) )}))));
			}
			
			return ((object) (oo) );
		}
	}

	/// <summary>
	/// Turns each entry in da, normally Data[2], into one opponent row. Each row gets a soul, model
	/// name, color, ranks, camp, level, strength, copper and the local hero's quality. Strengths
	/// are compared against Data[0].strength, so Data[0] must already hold the player's own entry.
	/// </summary>
	public virtual object GetFightInitSample(Array da)
	{
		unchecked
		{
			object data;
			// Own strength, read once and used as the divisor in every color ratio below.
			int streath = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(((object) (this.Data[0])), ((string) ("strength") ), ((int) (244241025) ), ((bool) (true))));
			object oo = ((object) (new Array<object>(new object[]{})) );
			object dd = ((object) (default(object)) );
			object soul = ((object) (null ));
			object heroPointArr = ((object) (global::HxSystemConfigure.instance().heroPointArr) );
			{
				int i33 = default(int);
				int len4 = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(((object) (da)), ((string) ("length") ), ((int) (520590566) ), ((bool) (true))));
				while (( i33 ) < ( len4 ))
				{
					int i34 = ((int) (i33++) );
					if (( i34 ) < 0)
					{
						continue;
					}
					
					data = ((object) (da[i34]) );
					// A named soul is looked up in HxSoul's map. If the lookup gives null, or the
					// entry has no soul, the fallback below is used.
					if (global::haxe.lang.Runtime.getField(((object) (data)), ((string) ("soul") ), ((int) (1280846323) ), ((bool) (true))) != default(object))
					{
						soul = ((object) (((HxSoul) (HxSoul.instance()) ).getSoulMap(((string) (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (data)), ((string) ("soul") ), ((int) (1280846323) ), ((bool) (true))))) ))) );
					}
					
					// Falls back to the heroPointArr element at the entry's sex index.
					if (soul == default(object))
					{
						int s = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(((object) (data)), ((string) ("sex") ), ((int) (5741478) ), ((bool) (true))));
						soul = ((object) (global::haxe.lang.Runtime.callField(((object) (heroPointArr) ), ((string) ("__get") ), 1915412854, ((global::Array) (new Array<object>(new object[]{((object) (s) )}))))) );
					}
					
					// The model name uses the raw soul field of the entry, not the soul object
					// resolved above.
					string model = ((string) (global::HxRanking.getModelName(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(((object) (data)), ((string) ("sex") ), ((int) (5741478) ), ((bool) (true))))) ), global::haxe.lang.Runtime.getField(((object) (data)), ((string) ("soul") ), ((int) (1280846323) ), ((bool) (true))))) );
					object knight = ((object) (global::haxe.lang.Runtime.getField(((object) (data)), ((string) ("knight") ), ((int) (1677284749) ), ((bool) (true)))) );
					object fightname = ((object) (global::haxe.lang.Runtime.getField(((object) (data)), ((string) ("fightNameVo") ), ((int) (2089872468) ), ((bool) (true)))) );
					string id = ((string) (global::Std.@string(global::haxe.lang.Runtime.getField(((object) (data)), ((string) ("playerId") ), ((int) (1213433244) ), ((bool) (true))))) );
					string rank = ((string) (global::Std.@string(global::haxe.lang.Runtime.getField(((object) (data)), ((string) ("ranking") ), ((int) (1783272118) ), ((bool) (true))))) );
					// The same own ranking is repeated in every row.
					string myrank = ((string) (global::Std.@string(global::haxe.lang.Runtime.getField(((object) (this.Data[0])), ((string) ("ranking") ), ((int) (1783272118) ), ((bool) (true))))) );
					string name = ((string) (global::Std.@string(global::haxe.lang.Runtime.getField(((object) (data)), ((string) ("name") ), ((int) (1224700491) ), ((bool) (true))))) );
					object camp = ((object) (global::haxe.lang.Runtime.getField(((object) (data)), ((string) ("campId") ), ((int) (932477884) ), ((bool) (true)))) );
					object copper = ((object) (global::haxe.lang.Runtime.getField(((object) (data)), ((string) ("copper") ), ((int) (1227642649) ), ((bool) (true)))) );
					object level = ((object) (global::haxe.lang.Runtime.getField(((object) (data)), ((string) ("level") ), ((int) (1919096196) ), ((bool) (true)))) );
					object str = ((object) (global::haxe.lang.Runtime.getField(((object) (data)), ((string) ("strength") ), ((int) (244241025) ), ((bool) (true)))) );
					// Keeps a non-empty color, such as D_Init's "Yellow". Otherwise a strength
					// ratio above 1.3 gives "Red" and anything else gives "White". For example,
					// with own strength 1000, an entry of 1400 gives 1.4 and is "Red", while 1300
					// gives exactly 1.3 and is "White". The division is done in double, so an own
					// strength of 0 makes any positive strength "Red".
					string color = !global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(((object) (data)), ((string) ("color") ), ((int) (1247572323) ), ((bool) (true))), ((object) (string.Empty) )) ? global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (data)), ((string) ("color") ), ((int) (1247572323) ), ((bool) (true)))) : ( ( global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(((object) (data)), ((string) ("strength") ), ((int) (244241025) ), ((bool) (true)))) / streath ) > 1.3 ? "Red" : "White" );
					// Quality comes from the local role hero, so every row carries the same value.
					int quality = ((int) (((Hx_Hero_HeroManager) (global::Hx_Hero_HeroManager.instance()) ).getRoleHero().getQuality()) );
					dd = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3850876, 93357412, 445888262, 528847753, 570769852, 729051992, 747849121, 792207603, 914192844, 970038507, 1623426100, 2056060443, 2109786937}), new global::Array<object>(new object[]{soul, level, color, model, id, myrank, camp, name, rank, knight, fightname, str, copper}), new global::Array<int>(new int[]{1474941194}), new global::Array<double>(new double[]{quality})) ));
					global::haxe.lang.Runtime.callField(((object) (oo)), ((string) ("push") ), 1247875546, ((global::Array) (new Array<object>(new object[]{((object) (dd) )}))));
					// Clears soul so the next entry's check starts from null and cannot inherit
					// this entry's soul.
					soul = ((object) (default(object)) );
				}
				
			}
			
			return ((object) (oo) );
		}
	}

	/// <summary>
	/// Opens the window only when the main menu reports the fire type as open. If rankOpen is also
	/// set, the window is created; otherwise notice 41 is shown. When the type is not open, nothing
	/// happens.
	/// </summary>
	public virtual void MenuOpen()
	{
		unchecked
		{
			if (HxMainMenu.CheckOpen(((string) (HxMainMenu.TYPE_FIRE) ), ((global::haxe.lang.Null<bool>) (default(global::haxe.lang.Null<bool>))), ((global::haxe.lang.Null<int>) (default(global::haxe.lang.Null<int>)))))
			{
				if (HxMainMenu.rankOpen)
				{
					// The creation request carries this object and the window id, so the window is
					// linked to this handler.
					object o = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{((object) (this) )}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((int) (((HxWinIds.WIN_FireFighting) )) )}))) );
					global::HxCreate.Create(((object) (o) ), ((global::haxe.lang.Null<bool>) (default(global::haxe.lang.Null<bool>))));
				}
				else
				{
					global::HxMessageManager.Notice(((string) (HxTEXT.OneString(41)) ), ((global::haxe.lang.Function) (default(global::haxe.lang.Function))) );
				}
				
			}
			
		}
	}

	/// <summary>
	/// Called once the window exists. It selects the "Fight" view and starts the Firefighting
	/// loading indicator, which D_Init ends when it shows the window.
	/// </summary>
	public virtual void UICreated(object Mark)
	{
		unchecked
		{
			this.Tag = ((string) ("Fight") );
			HxLoading.Register(((string) (HxLoading.Firefighting) ), ((global::haxe.lang.Null<bool>) (default(global::haxe.lang.Null<bool>))));
		}
	}

	/// <summary>
	/// Routes view events. Only events whose EventNode is "FireFighting" are handled, and they are
	/// then split by EventFrom and EventThingsName. Events from "UIFireFighting" drive data
	/// requests and actions. Events from "UIFireFightingExplain" only show or hide the explanation
	/// panel.
	/// </summary>
	public virtual void event_in(object _v)
	{
		unchecked
		{
			if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(((object) (_v)), ((string) ("EventNode") ), ((int) (434762524) ), ((bool) (true)))) ), ((object) (global::haxe.lang.Runtime.toString(((object) ("FireFighting")) )))))
			{
				object o = ((object) (global::haxe.lang.Runtime.getField(((object) (_v)), ((string) ("EventFrom") ), ((int) (346197636) ), ((bool) (true)))) );
				if (global::haxe.lang.Runtime.eq(((object) (o) ), ((object) (((string) ("UIFireFighting")) ))))
				{
					// "Fight" and "FightReport" switch Tag before requesting data, so the D_Init
					// that follows sends the matching rows.
					if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(((object) (_v)), ((string) ("EventThingsName") ), ((int) (1171064394) ), ((bool) (true)))) ), ((object) ("Fight")) ))
					{
						this.Tag = ((string) ("Fight") );
						this.OpenFire(new global::haxe.lang.Null<bool>(default(bool), false));
					}
					else if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(((object) (_v)), ((string) ("EventThingsName") ), ((int) (1171064394) ), ((bool) (true)))) ), ((object) ("FightReport")) ))
					{
						this.Tag = ((string) ("Report") );
						this.OpenFire(new global::haxe.lang.Null<bool>(default(bool), false));
					}
					else if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(((object) (_v)), ((string) ("EventThingsName") ), ((int) (1171064394) ), ((bool) (true)))) ), ((object) ("View")) ))
					{
						// EventParam is read as a string and parsed as an integer report id.
						this.ViewReport(global::Std.parseInt(((string) (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (_v)), ((string) ("EventParam") ), ((int) (811699763) ), ((bool) (true))))) )).value);
					}
					else if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(((object) (_v)), ((string) ("EventThingsName") ), ((int) (1171064394) ), ((bool) (true)))) ), ((object) ("Dekaron")) ))
					{
						this.Dekaron(((string) (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (_v)), ((string) ("EventParam") ), ((int) (811699763) ), ((bool) (true))))) ));
					}
					else if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(((object) (_v)), ((string) ("EventThingsName") ), ((int) (1171064394) ), ((bool) (true)))) ), ((object) ("Receive")) ))
					{
						this.Receive();
					}
					else if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(((object) (_v)), ((string) ("EventThingsName") ), ((int) (1171064394) ), ((bool) (true)))) ), ((object) ("Hide")) ))
					{
						// Hides the window directly, without any server request.
						this.fireFightOut(new global::haxe.lang.Null<int>(((int) (4) ), true), default(object));
					}
					else if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(((object) (_v)), ((string) ("EventThingsName") ), ((int) (1171064394) ), ((bool) (true)))) ), ((object) ("FightInit")) ))
					{
						this.Tag = ((string) ("Fight") );
						// The only event that asks for the window to be shown once the data
						// arrives.
						this.OpenFire(new global::haxe.lang.Null<bool>(((bool) (true) ), true));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(((object) (o) ), ((object) (((string) ("UIFireFightingExplain")) ))))
				{
					// "Explain" and "Show" both send mark 3, which shows the panel. "Hide" sends
					// mark 4.
					if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(((object) (_v)), ((string) ("EventThingsName") ), ((int) (1171064394) ), ((bool) (true)))) ), ((object) ("Explain")) ))
					{
						this.DesOut(new global::haxe.lang.Null<int>(((int) (3) ), true), default(object));
					}
					else if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(((object) (_v)), ((string) ("EventThingsName") ), ((int) (1171064394) ), ((bool) (true)))) ), ((object) ("Show")) ))
					{
						this.DesOut(new global::haxe.lang.Null<int>(((int) (3) ), true), default(object));
					}
					else if (global::haxe.lang.Runtime.eq(((object) (global::haxe.lang.Runtime.getField(((object) (_v)), ((string) ("EventThingsName") ), ((int) (1171064394) ), ((bool) (true)))) ), ((object) ("Hide")) ))
					{
						this.DesOut(new global::haxe.lang.Null<int>(((int) (4) ), true), default(object));
					}
					
				}
				
			}
			
		}
	}

	/// <summary>
	/// Sends show and hide events for the explanation panel to root. The optional mark defaults to
	/// 1, which matches no case, so a call without a mark sends nothing.
	/// </summary>
	public virtual void DesOut(global::haxe.lang.Null<int> __temp_mark116, object param)
	{
		unchecked
		{
			int mark = (!(__temp_mark116).hasValue) ? ((int) (1) ) : ((int) ((__temp_mark116).value) );
			switch (((int) (mark) ))
			{
				case 3:
				{
					// The keys are the same hashes event_in uses to read EventFrom, EventNode,
					// EventParam and EventThingsName, so an event sent here has the shape that
					// method expects. EventFrom is set to "HxFireFightingExplain".
					object o = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.toString(((object) ("HxFireFightingExplain")) ), global::haxe.lang.Runtime.toString(((object) ("FireFighting")) ), global::haxe.lang.Runtime.toString(((object) ("click")) ), param, global::haxe.lang.Runtime.toString(((object) ("Show")) )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
					global::haxe.lang.Runtime.callField(((object) (this.root)), ((string) ("event_out") ), 55820969, ((global::Array) (new Array<object>(new object[]{((object) (o) )}))));
					break;
				}
				
				
				case 4:
				{
					object o1 = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.toString(((object) ("HxFireFightingExplain")) ), global::haxe.lang.Runtime.toString(((object) ("FireFighting")) ), global::haxe.lang.Runtime.toString(((object) ("click")) ), param, global::haxe.lang.Runtime.toString(((object) ("Hide")) )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
					global::haxe.lang.Runtime.callField(((object) (this.root)), ((string) ("event_out") ), 55820969, ((global::Array) (new Array<object>(new object[]{((object) (o1) )}))));
					break;
				}
				
			}
			
		}
	}

	/// <summary>
	/// Sends one view event to root. The mark picks EventThingsName: 3 for "Show", 4 for "Hide", 5
	/// for "PlayerInit", 6 for "FightInit", 7 for "ReportInit" and 8 for "RefreshTime". param is
	/// passed through as EventParam. A missing mark defaults to 1, and 1 or any other unlisted mark
	/// sends nothing.
	/// </summary>
	public virtual void fireFightOut(global::haxe.lang.Null<int> __temp_mark117, object param)
	{
		unchecked
		{
			// Call sites in this class always pass an explicit mark, so the default of 1 only
			// applies to dynamic calls made without one.
			int mark = (!(__temp_mark117).hasValue) ? ((int) (1) ) : ((int) ((__temp_mark117).value) );
			switch (((int) (mark) ))
			{
				case 3:
				{
					// Each case builds the same five keys as DesOut. Only EventFrom
					// ("HxFireFighting") and EventThingsName differ from DesOut's events.
					object o = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.toString(((object) ("HxFireFighting")) ), global::haxe.lang.Runtime.toString(((object) ("FireFighting")) ), global::haxe.lang.Runtime.toString(((object) ("click")) ), param, global::haxe.lang.Runtime.toString(((object) ("Show")) )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
					global::haxe.lang.Runtime.callField(((object) (this.root)), ((string) ("event_out") ), 55820969, ((global::Array) (new Array<object>(new object[]{((object) (o) )}))));
					break;
				}
				
				
				case 4:
				{
					object o1 = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.toString(((object) ("HxFireFighting")) ), global::haxe.lang.Runtime.toString(((object) ("FireFighting")) ), global::haxe.lang.Runtime.toString(((object) ("click")) ), param, global::haxe.lang.Runtime.toString(((object) ("Hide")) )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
					global::haxe.lang.Runtime.callField(((object) (this.root)), ((string) ("event_out") ), 55820969, ((global::Array) (new Array<object>(new object[]{((object) (o1) )}))));
					break;
				}
				
				
				case 5:
				{
					object o2 = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.toString(((object) ("HxFireFighting")) ), global::haxe.lang.Runtime.toString(((object) ("FireFighting")) ), global::haxe.lang.Runtime.toString(((object) ("click")) ), param, global::haxe.lang.Runtime.toString(((object) ("PlayerInit")) )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
					global::haxe.lang.Runtime.callField(((object) (this.root)), ((string) ("event_out") ), 55820969, ((global::Array) (new Array<object>(new object[]{((object) (o2) )}))));
					break;
				}
				
				
				case 6:
				{
					object o3 = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.toString(((object) ("HxFireFighting")) ), global::haxe.lang.Runtime.toString(((object) ("FireFighting")) ), global::haxe.lang.Runtime.toString(((object) ("click")) ), param, global::haxe.lang.Runtime.toString(((object) ("FightInit")) )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
					global::haxe.lang.Runtime.callField(((object) (this.root)), ((string) ("event_out") ), 55820969, ((global::Array) (new Array<object>(new object[]{((object) (o3) )}))));
					break;
				}
				
				
				case 7:
				{
					object o4 = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.toString(((object) ("HxFireFighting")) ), global::haxe.lang.Runtime.toString(((object) ("FireFighting")) ), global::haxe.lang.Runtime.toString(((object) ("click")) ), param, global::haxe.lang.Runtime.toString(((object) ("ReportInit")) )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
					global::haxe.lang.Runtime.callField(((object) (this.root)), ((string) ("event_out") ), 55820969, ((global::Array) (new Array<object>(new object[]{((object) (o4) )}))));
					break;
				}
				
				
				case 8:
				{
					// param here is the formatted remaining cooldown sent by TimeRunning.
					object o5 = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.toString(((object) ("HxFireFighting")) ), global::haxe.lang.Runtime.toString(((object) ("FireFighting")) ), global::haxe.lang.Runtime.toString(((object) ("click")) ), param, global::haxe.lang.Runtime.toString(((object) ("RefreshTime")) )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
					global::haxe.lang.Runtime.callField(((object) (this.root)), ((string) ("event_out") ), 55820969, ((global::Array) (new Array<object>(new object[]{((object) (o5) )}))));
					break;
				}
				
			}
			
		}
	}

	/// <summary>
	/// Resets the flags to their idle state: FireInit cleared and the flash flag raised. It does
	/// not call checkEffect.
	/// </summary>
	public virtual void init()
	{
		unchecked
		{
			this.FireInit = default(bool);
			this.isSetFlash = true;
		}
	}

	/// <summary>
	/// Numeric setter for dynamic access. The hash picks the field, and unknown hashes go to the
	/// base class. A value for CoolingTime is cast to int, which truncates, so 2.9 is stored as 2.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					// root accepts a number here and stores it as a boxed double.
					return global::haxe.lang.Runtime.toDouble(this.root = value);
				}
				
				
				case 1109382726:
				{
					return this.CoolingTime = ((int) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}

	/// <summary>
	/// Object setter for dynamic access, one case per stored field. This is the only path in this
	/// class that can set root or set FireInit to true.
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
				
				
				case 917782446:
				{
					// A generic array is cast to an object-typed array before it is stored in
					// MesModel.
					return this.MesModel = ((global::Array<object>) (((global::Array) (value)).cast<object>()) );
				}
				
				
				case 1109382726:
				{
					// Converted with Runtime.toInt, so any numeric value given through the dynamic
					// path becomes an int.
					return this.CoolingTime = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 191869112:
				{
					return this.isSetFlash = ((bool) (value) );
				}
				
				
				case 517278214:
				{
					return this.FireInit = ((bool) (value) );
				}
				
				
				case 758940234:
				{
					return this.Data = ((global::Array) (value) );
				}
				
				
				case 4198970:
				{
					return this.Tag = global::haxe.lang.Runtime.toString(value);
				}
				
				
				case 925630749:
				{
					return this.Show = ((bool) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}

	/// <summary>
	/// Dynamic getter. Field hashes return the current value. Method hashes return a Closure bound
	/// to this instance, and a call on that Closure goes through __hx_invokeField with the same
	/// hash.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1169898256:
				{
					return new global::haxe.lang.Closure(((object) (this) ), ((string) ("init") ), ((int) (1169898256) ));
				}
				
				
				case 1269755426:
				{
					return this.root;
				}
				
				
				case 2002254452:
				{
					return new global::haxe.lang.Closure(((object) (this) ), ((string) ("fireFightOut") ), ((int) (2002254452) ));
				}
				
				
				case 603783676:
				{
					return new global::haxe.lang.Closure(((object) (this) ), ((string) ("DesOut") ), ((int) (603783676) ));
				}
				
				
				case 1088435754:
				{
					return new global::haxe.lang.Closure(((object) (this) ), ((string) ("event_in") ), ((int) (1088435754) ));
				}
				
				
				case 944129524:
				{
					return new global::haxe.lang.Closure(((object) (this) ), ((string) ("UICreated") ), ((int) (944129524) ));
				}
				
				
				case 701820201:
				{
					return new global::haxe.lang.Closure(((object) (this) ), ((string) ("MenuOpen") ), ((int) (701820201) ));
				}
				
				
				case 1591803252:
				{
					return new global::haxe.lang.Closure(((object) (this) ), ((string) ("GetFightInitSample") ), ((int) (1591803252) ));
				}
				
				
				case 917782446:
				{
					return this.MesModel;
				}
				
				
				case 1104102852:
				{
					return new global::haxe.lang.Closure(((object) (this) ), ((string) ("GetReportInitSample") ), ((int) (1104102852) ));
				}
				
				
				case 1109382726:
				{
					return this.CoolingTime;
				}
				
				
				case 1289732229:
				{
					return new global::haxe.lang.Closure(((object) (this) ), ((string) ("GetPlayerInfo") ), ((int) (1289732229) ));
				}
				
				
				case 1048723737:
				{
					return new global::haxe.lang.Closure(((object) (this) ), ((string) ("ViewReport") ), ((int) (1048723737) ));
				}
				
				
				case 1051290816:
				{
					return new global::haxe.lang.Closure(((object) (this) ), ((string) ("OpenFire") ), ((int) (1051290816) ));
				}
				
				
				case 2007599555:
				{
					return new global::haxe.lang.Closure(((object) (this) ), ((string) ("Receive") ), ((int) (2007599555) ));
				}
				
				
				case 1242800890:
				{
					return new global::haxe.lang.Closure(((object) (this) ), ((string) ("Dekaron") ), ((int) (1242800890) ));
				}
				
				
				case 405008795:
				{
					return new global::haxe.lang.Closure(((object) (this) ), ((string) ("U_AskBattleReport") ), ((int) (405008795) ));
				}
				
				
				case 1812231048:
				{
					return new global::haxe.lang.Closure(((object) (this) ), ((string) ("D_RECEIVE") ), ((int) (1812231048) ));
				}
				
				
				case 1536439367:
				{
					return new global::haxe.lang.Closure(((object) (this) ), ((string) ("D_BattleReport") ), ((int) (1536439367) ));
				}
				
				
				case 191869112:
				{
					return this.isSetFlash;
				}
				
				
				case 1999784602:
				{
					return new global::haxe.lang.Closure(((object) (this) ), ((string) ("D_AddReport") ), ((int) (1999784602) ));
				}
				
				
				case 200007871:
				{
					return new global::haxe.lang.Closure(((object) (this) ), ((string) ("D_Dekaron") ), ((int) (200007871) ));
				}
				
				
				case 517278214:
				{
					return this.FireInit;
				}
				
				
				case 758940234:
				{
					return this.Data;
				}
				
				
				case 4198970:
				{
					return this.Tag;
				}
				
				
				case 925630749:
				{
					return this.Show;
				}
				
				
				case 334105675:
				{
					return new global::haxe.lang.Closure(((object) (this) ), ((string) ("D_Init") ), ((int) (334105675) ));
				}
				
				
				case 1106357586:
				{
					return new global::haxe.lang.Closure(((object) (this) ), ((string) ("TimeRunning") ), ((int) (1106357586) ));
				}
				
				
				case 258532363:
				{
					return new global::haxe.lang.Closure(((object) (this) ), ((string) ("FightEnd") ), ((int) (258532363) ));
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
	}

	/// <summary>
	/// Numeric getter used by the runtime for number reads. Only root and CoolingTime are served
	/// here, and other hashes go to the base class.
	/// </summary>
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
				
				
				case 1109382726:
				{
					return this.CoolingTime;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
	}

	/// <summary>
	/// Dynamic method dispatch. Arguments are unpacked from dynargs by position, with optional int
	/// and bool arguments wrapped by Null.ofDynamic. The three Get methods return their result, and
	/// every other method returns null after it runs.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, Array dynargs)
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
				
				
				case 2002254452:
				{
					// dynargs must hold at least two entries for this call, even when the mark and
					// param are meant to be left out.
					this.fireFightOut(global::haxe.lang.Null<object>.ofDynamic<int>(((object) (dynargs[0]) )), ((object) (dynargs[1]) ));
					break;
				}
				
				
				case 603783676:
				{
					this.DesOut(global::haxe.lang.Null<object>.ofDynamic<int>(((object) (dynargs[0]) )), ((object) (dynargs[1]) ));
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
				
				
				case 1591803252:
				{
					return this.GetFightInitSample(((Array) (((Array) (dynargs[0])) )));
				}
				
				
				case 1104102852:
				{
					return this.GetReportInitSample(((Array) (((Array) (dynargs[0])) )));
				}
				
				
				case 1289732229:
				{
					return this.GetPlayerInfo(((object) (dynargs[0]) ));
				}
				
				
				case 1048723737:
				{
					this.ViewReport(global::haxe.lang.Runtime.toInt(((object) (dynargs[0]) )));
					break;
				}
				
				
				case 1051290816:
				{
					this.OpenFire(global::haxe.lang.Null<object>.ofDynamic<bool>(((object) (dynargs[0]) )));
					break;
				}
				
				
				case 2007599555:
				{
					this.Receive();
					break;
				}
				
				
				case 1242800890:
				{
					this.Dekaron(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )));
					break;
				}
				
				
				case 405008795:
				{
					this.U_AskBattleReport(global::haxe.lang.Runtime.toInt(((object) (dynargs[0]) )));
					break;
				}
				
				
				case 1812231048:
				{
					this.D_RECEIVE(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 1536439367:
				{
					this.D_BattleReport(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 1999784602:
				{
					this.D_AddReport(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 200007871:
				{
					this.D_Dekaron(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 334105675:
				{
					this.D_Init(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 1106357586:
				{
					this.TimeRunning(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					break;
				}
				
				
				case 258532363:
				{
					this.FightEnd(((object) (dynargs[0]) ), global::haxe.lang.Null<object>.ofDynamic<int>(((object) (dynargs[1]) )));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			// Reached only by the void methods; their dynamic calls yield null.
			return default(object);
		}
	}

	/// <summary>
	/// Lists the eight instance field names for reflection, then lets the base class append its
	/// own. The static m_instance is not listed.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		unchecked
		{
			baseArr.push(((object) ("root") ));
			baseArr.push(((object) ("MesModel") ));
			baseArr.push(((object) ("CoolingTime") ));
			baseArr.push(((object) ("isSetFlash") ));
			baseArr.push(((object) ("FireInit") ));
			baseArr.push(((object) ("Data") ));
			baseArr.push(((object) ("Tag") ));
			baseArr.push(((object) ("Show") ));
			base.__hx_getFields(baseArr);
		}
	}
}
