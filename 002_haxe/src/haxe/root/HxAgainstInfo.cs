/*
 * Coordinates a pre-battle lineup screen in three variants, picked by the EventNode string:
 * Battle_Array_Before_Battle_Prepare, GatherHero and StrengthHero. An Open* method records a mode
 * in type and a target in obj, then asks HxCreate to build the WIN_Battle_Prepare window. Incoming
 * UI events arrive through event_in, which edits the lineup, looks up hero data or starts a fight
 * using the singletons that init wires into fields. Replies go back out through BattleOut, which
 * turns an integer mark into an event object and passes it to root's event_out. init must run and
 * root must be assigned before events are handled, because both paths dereference these fields
 * without null checks.
 */
using System;

	public class HxAgainstInfo : global::haxe.lang.HxObject
	{
		/// <summary>
		/// Skips __hx_ctor, so every field keeps its CLR default; __hx_createEmpty uses this path.
		/// </summary>
		public HxAgainstInfo(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public HxAgainstInfo()
		{
			global::HxAgainstInfo.__hx_ctor(this);
		}
		
		
		/// <summary>
		/// Clears only obj and gatherControl; the other instance fields stay at their defaults
		/// until init or an Open* call sets them.
		/// </summary>
		public static   void __hx_ctor(global::HxAgainstInfo __temp_me15)
		{
			__temp_me15.obj = null;
			__temp_me15.gatherControl = null;
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::HxAgainstInfo(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Ignores the argument array, since the public constructor takes no parameters.
		/// </summary>
		public static new object __hx_create(global::Array arr)
		{
			return new global::HxAgainstInfo();
		}
		
		
		/// <summary>
		/// The static ctor assigns these IDs, and they are the mark codes that BattleOut switches
		/// on. Values 4 and 8 have no constant and fall to the default case, and 18 is passed to
		/// BattleOut as a literal from the StrengthFightTip branch.
		/// </summary>
		public static int BATTLE_INIT_ID;
		
		public static int BATTLE_HERO_ID;
		
		public static int BATTLE_Lineup_ID;
		
		public static int JUYI_INIT_ID;
		
		public static int JUYI_HERO_ID;
		
		public static int JUYI_Lineup_ID;
		
		public static int BATTLE_SHOW_ID;
		
		public static int JUYI_SHOW_ID;
		
		public static int BATTLE_Hide_ID;
		
		public static int JUYI_Hide_ID;
		
		public static int QIANGHUA_INIT_ID;
		
		public static int QIANGHUA_HERO_ID;
		
		public static int QIANGHUA_Lineup_ID;
		
		public static int QIANGHUA_SHOW_ID;
		
		public static int QIANGHUA_HIDE_ID;
		
		/// <summary>
		/// Stored by setBattleReport and read by the FirstPass branch, which starts a fight only
		/// when it is non-null. BattleOut case 11 clears it.
		/// </summary>
		public   object battleReport;
		
		/// <summary>
		/// Mode set by the Open* methods: 1 duplicate, 2 Juyi, 3 QiangHua, 4 ghostlands. The Fight
		/// branch of the first event node tests only for 1 and sends every other value to
		/// ghostlands.
		/// </summary>
		public   int type;
		
		/// <summary>
		/// Target passed to the Open* call, either a dynamic param or an Id string. Later it goes
		/// to getPoint, duplicateFight, fightEnemy, GatherFight or sendCodeHeroStrength, and the
		/// last two receive it through Runtime.toString.
		/// </summary>
		public   object obj;
		
		public   global::HxGatherHeroControl gatherControl;
		
		/// <summary>
		/// Set to true by every LeftToRight and RightToRight branch. init resets it to false.
		/// </summary>
		public   bool lineupChange;
		
		public   global::HxGhostlands ghostlands;
		
		public   global::HxDuplicate duplicate;
		
		public   global::HxLineupControl lineup;
		
		public   global::HxEnemyManager enemyManager;
		
		/// <summary>
		/// Object whose event_out member BattleOut calls dynamically. init does not assign it, so a
		/// holder must set it, directly or through __hx_setField, before any BattleOut call.
		/// </summary>
		public   object root;
		
		/// <summary>
		/// Ends the fight by handing this instance to HxFighter.Release, which mirrors the
		/// HxFighter.Register(this) call in the FirstPass branch.
		/// </summary>
		public virtual   void FightEnd(object _v, global::haxe.lang.Null<int> __temp_type13)
		{
			int type1 = ( (! ( __temp_type13.hasValue )) ? (( (int) (1) )) : (__temp_type13.@value) );
			global::HxFighter.Release(((object) (this) ));
		}
		
		
		public virtual   void setBattleReport(object param)
		{
			this.battleReport = param;
		}
		
		
		/// <summary>
		/// Mode 4. As in the other Open* methods, type and obj are stored before HxCreate.Create
		/// runs, because UICreated later reads both to ask enemyManager for its point data.
		/// </summary>
		public virtual   void OpenGhostlands(object param)
		{
			this.type = 4;
			this.obj = param;
			// Builds a dynamic object that holds this instance plus the WIN_Battle_Prepare window
			// id as a double, and passes it to HxCreate.Create with an empty nullable flag.
			object this3 = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{((object) (this) )}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (global::HxWinIds.WIN_Battle_Prepare) )}))) );
			global::HxCreate.Create(((object) (this3) ), default(global::haxe.lang.Null<bool>));
		}
		
		
		/// <summary>
		/// Mode 1, the only mode that the first node's Fight branch routes to
		/// duplicate.duplicateFight.
		/// </summary>
		public virtual   void OpenDuplicate(object param)
		{
			this.type = 1;
			this.obj = param;
			object this3 = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{((object) (this) )}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (global::HxWinIds.WIN_Battle_Prepare) )}))) );
			global::HxCreate.Create(((object) (this3) ), default(global::haxe.lang.Null<bool>));
		}
		
		
		/// <summary>
		/// Mode 3. The Id string is stored in obj as it is.
		/// </summary>
		public virtual   void OpenQiangHua(string Id)
		{
			this.type = 3;
			this.obj = ((object) (Id) );
			object this3 = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{((object) (this) )}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (global::HxWinIds.WIN_Battle_Prepare) )}))) );
			global::HxCreate.Create(((object) (this3) ), default(global::haxe.lang.Null<bool>));
		}
		
		
		/// <summary>
		/// Mode 2. Like OpenQiangHua, it stores the string Id instead of a dynamic param.
		/// </summary>
		public virtual   void OpenJuyi(string Id)
		{
			this.type = 2;
			this.obj = ((object) (Id) );
			object this3 = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{((object) (this) )}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (global::HxWinIds.WIN_Battle_Prepare) )}))) );
			global::HxCreate.Create(((object) (this3) ), default(global::haxe.lang.Null<bool>));
		}
		
		
		/// <summary>
		/// The Mark argument is ignored. It relies on init having set enemyManager and on an Open*
		/// call having set type and obj.
		/// </summary>
		public virtual   void UICreated(object Mark)
		{
			object this1 = this.enemyManager;
			((global::HxEnemyManager) (this1) ).getPoint(this.type, this.obj);
		}
		
		
		/// <summary>
		/// Dispatches on three string fields read dynamically from _v: EventNode, then EventFrom,
		/// then EventThingsName. Hero lookups also read HeroType, HeroId and HeroName inside
		/// EventParam. Events that match no branch are ignored silently, and init must have run
		/// because the branches use the wired fields.
		/// </summary>
		public virtual   void event_in(object _v)
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Battle_Array_Before_Battle_Prepare"))
			{
				object where = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
				if (global::haxe.lang.Runtime.eq(where, "UIBattle_Array_Before_Battle_Prepare"))
				{
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "GetHeroInfo"))
					{
						// For the player's own hero, fetches it from Hx_Hero_HeroManager and shows
						// a tip through HxDes.CreateHeroTips with the flag set to true. Unlike the
						// other two nodes, it sends nothing back through BattleOut.
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "HeroType", 875796468, true), "Me"))
						{
							object this1 = global::Hx_Hero_HeroManager.instance();
							global::HxDes.CreateHeroTips(((object) (((global::Hx_Hero_HeroManager) (this1) ).getHeroById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "HeroId", 1020878485, true)))) ), ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(true, true)) ));
						}
						else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "HeroType", 875796468, true), "Enemy"))
						{
							// Enemy lookups need both HeroId and HeroName, and both are converted
							// to strings. The result goes to HxGatherHero.GatherHeroOut with code
							// 5, not to BattleOut.
							object this2 = this.enemyManager;
							object temp = ((object) (((global::HxEnemyManager) (this2) ).getEnemyAttById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "HeroId", 1020878485, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "HeroName", 808064901, true)))) );
							object this3 = global::HxGatherHero.instance();
							((global::HxGatherHero) (this3) ).GatherHeroOut(new global::haxe.lang.Null<int>(5, true), temp);
						}
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "LeftToRight"))
					{
						// Hands the raw EventParam to MasterLineUp with the context tag "against".
						// The other two nodes use "gather" and "strength" for the same operation.
						this.lineupChange = true;
						object this4 = this.lineup;
						((global::HxLineupControl) (this4) ).MasterLineUp(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "against");
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "RightToRight"))
					{
						// Same as LeftToRight, except that MasterLineChange handles a move within
						// the right-hand side.
						this.lineupChange = true;
						object this5 = this.lineup;
						((global::HxLineupControl) (this5) ).MasterLineChange(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "against");
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide"))
					{
						// Order matters here: the lineup array in EventParam is committed first,
						// then the new-guide view is checked, and finally BattleOut with
						// BATTLE_Hide_ID (11) hides the screen and clears battleReport.
						object this6 = global::HxLineupControl.instance();
						((global::HxLineupControl) (this6) ).LineupChange(((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) ));
						object this7 = global::HxNewGuideView.instance();
						((global::HxNewGuideView) (this7) ).checkBack(null);
						this.BattleOut(new global::haxe.lang.Null<int>(global::HxAgainstInfo.BATTLE_Hide_ID, true), null);
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Fight"))
					{
						// Commits the lineup only in duplicate mode (type 1) before calling
						// duplicateFight with obj. Every other type goes straight to
						// ghostlands.fightEnemy without a LineupChange call.
						if (this.type == 1)
						{
							object this8 = global::HxLineupControl.instance();
							((global::HxLineupControl) (this8) ).LineupChange(((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) ));
							object this9 = this.duplicate;
							((global::HxDuplicate) (this9) ).duplicateFight(this.obj);
						}
						else
						{
							object this10 = this.ghostlands;
							((global::HxGhostlands) (this10) ).fightEnemy(this.obj);
						}
						
						// Runs after either fight call, so the prepare screen is hidden with mark
						// 11, which also drops any stored battleReport.
						this.BattleOut(new global::haxe.lang.Null<int>(global::HxAgainstInfo.BATTLE_Hide_ID, true), null);
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "FirstPass"))
					{
						// Starts a replay only if a report was stored. The report is set before
						// Register and Start, so HxFighter has its data when the fight begins.
						if (this.battleReport != null)
						{
							global::HxLoading.RegisterFight(null);
							global::HxFighter.SetReport(global::haxe.lang.Runtime.toString(this.battleReport), null, default(global::haxe.lang.Null<int>));
							global::HxFighter.Register(this, null);
							global::HxFighter.Start();
						}
						
					}
					
				}
				
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "GatherHero"))
			{
				// GatherHero node. Hero info here is returned to the UI through BattleOut instead
				// of being shown as a tip.
				object where1 = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
				if (global::haxe.lang.Runtime.eq(where1, "UIGatherHeroBattleArray"))
				{
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "GetHeroInfo"))
					{
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "HeroType", 875796468, true), "Me"))
						{
							// Tags the attribute object from getHeroAttrById with HeroType "Me"
							// and returns it with JUYI_HERO_ID (6). setField changes the returned
							// object itself rather than a copy made here.
							object this11 = global::HxLineupControl.instance();
							object this12 = ((object) (((global::HxLineupControl) (this11) ).getHeroAttrById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "HeroId", 1020878485, true)))) );
							global::haxe.lang.Runtime.setField(this12, "HeroType", 875796468, ((object) ("Me") ));
							this.BattleOut(new global::haxe.lang.Null<int>(global::HxAgainstInfo.JUYI_HERO_ID, true), this12);
						}
						else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "HeroType", 875796468, true), "Enemy"))
						{
							// Enemy attributes are tagged "Enemy" the same way, so the receiving
							// UI can tell the two sides apart within a single mark 6 event.
							object this13 = this.enemyManager;
							object this14 = ((object) (((global::HxEnemyManager) (this13) ).getEnemyAttById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "HeroId", 1020878485, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "HeroName", 808064901, true)))) );
							global::haxe.lang.Runtime.setField(this14, "HeroType", 875796468, ((object) ("Enemy") ));
							this.BattleOut(new global::haxe.lang.Null<int>(global::HxAgainstInfo.JUYI_HERO_ID, true), this14);
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "LeftToRight"))
					{
						this.lineupChange = true;
						object this15 = this.lineup;
						((global::HxLineupControl) (this15) ).MasterLineUp(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "gather");
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "RightToRight"))
					{
						this.lineupChange = true;
						object this16 = this.lineup;
						((global::HxLineupControl) (this16) ).MasterLineChange(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "gather");
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide"))
					{
						// Commits the lineup and then hides with JUYI_Hide_ID (12). The payload is
						// the window id from HxGatherHero.GetWinId, not the event's param.
						object this17 = global::HxLineupControl.instance();
						((global::HxLineupControl) (this17) ).LineupChange(((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) ));
						object this18 = global::HxGatherHero.instance();
						this.BattleOut(new global::haxe.lang.Null<int>(global::HxAgainstInfo.JUYI_Hide_ID, true), ((object) (((global::HxGatherHero) (this18) ).GetWinId()) ));
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Fight"))
					{
						// Commits the lineup before GatherFight, so the fight request sees the
						// updated lineup. obj is converted to a string first, which matches
						// OpenJuyi storing a string Id.
						object this19 = global::HxLineupControl.instance();
						((global::HxLineupControl) (this19) ).LineupChange(((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) ));
						object this20 = this.gatherControl;
						((global::HxGatherHeroControl) (this20) ).GatherFight(global::haxe.lang.Runtime.toString(this.obj));
						object this21 = global::HxGatherHero.instance();
						this.BattleOut(new global::haxe.lang.Null<int>(global::HxAgainstInfo.JUYI_Hide_ID, true), ((object) (((global::HxGatherHero) (this21) ).GetWinId()) ));
					}
					
				}
				
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "StrengthHero"))
			{
				// StrengthHero node. Its hide and fight replies use QIANGHUA_HIDE_ID (17), and its
				// hero replies use QIANGHUA_HERO_ID (14).
				object where2 = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
				if (global::haxe.lang.Runtime.eq(where2, "UIStrengthHeroBattleArray"))
				{
					// Reads EventThingsName once and reuses it for every comparison in this node,
					// unlike the other two nodes, which read it again in each else-if.
					object temp1 = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
					if (global::haxe.lang.Runtime.eq(temp1, "Hide"))
					{
						object this22 = global::HxLineupControl.instance();
						((global::HxLineupControl) (this22) ).LineupChange(((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) ));
						object this23 = global::HxGatherHero.instance();
						this.BattleOut(new global::haxe.lang.Null<int>(global::HxAgainstInfo.QIANGHUA_HIDE_ID, true), ((object) (((global::HxGatherHero) (this23) ).GetWinId()) ));
					}
					else if (global::haxe.lang.Runtime.eq(temp1, "Fight"))
					{
						// Same order as the GatherHero Fight branch: commit the lineup, call
						// sendCodeHeroStrength with obj as a string, then hide with mark 17.
						object this24 = global::HxLineupControl.instance();
						((global::HxLineupControl) (this24) ).LineupChange(((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) ));
						object this25 = this.gatherControl;
						((global::HxGatherHeroControl) (this25) ).sendCodeHeroStrength(global::haxe.lang.Runtime.toString(this.obj));
						object this26 = global::HxGatherHero.instance();
						this.BattleOut(new global::haxe.lang.Null<int>(global::HxAgainstInfo.QIANGHUA_HIDE_ID, true), ((object) (((global::HxGatherHero) (this26) ).GetWinId()) ));
					}
					else if (global::haxe.lang.Runtime.eq(temp1, "StrengthFightTip"))
					{
						// Sends the value from showStrengthTip with mark 18, which has no named
						// constant and maps to the StrengthFightTip case in BattleOut.
						object this27 = this.enemyManager;
						this.BattleOut(new global::haxe.lang.Null<int>(18, true), ((object) (((global::HxEnemyManager) (this27) ).showStrengthTip()) ));
					}
					else if (global::haxe.lang.Runtime.eq(temp1, "GetHeroInfo"))
					{
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "HeroType", 875796468, true), "Me"))
						{
							// Same tagging as the GatherHero branch, but replies with mark 14 so
							// the event reaches the strengthen screen.
							object this28 = global::HxLineupControl.instance();
							object this29 = ((object) (((global::HxLineupControl) (this28) ).getHeroAttrById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "HeroId", 1020878485, true)))) );
							global::haxe.lang.Runtime.setField(this29, "HeroType", 875796468, ((object) ("Me") ));
							this.BattleOut(new global::haxe.lang.Null<int>(global::HxAgainstInfo.QIANGHUA_HERO_ID, true), this29);
						}
						else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "HeroType", 875796468, true), "Enemy"))
						{
							object this30 = this.enemyManager;
							object this31 = ((object) (((global::HxEnemyManager) (this30) ).getEnemyAttById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "HeroId", 1020878485, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "HeroName", 808064901, true)))) );
							global::haxe.lang.Runtime.setField(this31, "HeroType", 875796468, ((object) ("Enemy") ));
							this.BattleOut(new global::haxe.lang.Null<int>(global::HxAgainstInfo.QIANGHUA_HERO_ID, true), this31);
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(temp1, "LeftToRight"))
					{
						// Tags the lineup change with "strength".
						this.lineupChange = true;
						object this32 = this.lineup;
						((global::HxLineupControl) (this32) ).MasterLineUp(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "strength");
					}
					else if (global::haxe.lang.Runtime.eq(temp1, "RightToRight"))
					{
						this.lineupChange = true;
						object this33 = this.lineup;
						((global::HxLineupControl) (this33) ).MasterLineChange(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "strength");
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Maps Mark to a fixed pair of EventFrom and EventNode strings plus an EventThingsName
		/// action, wraps param as EventParam, and calls root.event_out with that object. A null
		/// Mark becomes 1; for example, BattleOut(null, p) sends Before_Battle_Prepare_PageInfoInit
		/// to the battle-prepare screen. Marks with no case do nothing.
		/// </summary>
		public virtual   void BattleOut(global::haxe.lang.Null<int> __temp_mark14, object param)
		{
			// A missing nullable defaults to 1, which is BATTLE_INIT_ID.
			int Mark = ( (! ( __temp_mark14.hasValue )) ? (( (int) (1) )) : (__temp_mark14.@value) );
			int _g = Mark;
			switch (_g)
			{
				// Cases 1, 2, 3, 9 and 11 target the Battle_Array_Before_Battle_Prepare screen.
				case 9:
				{
					// The hash keys match those that event_in reads for EventFrom, EventNode,
					// EventParam and EventThingsName, so the object built here has the same shape
					// as an incoming event. The one extra key carries "click".
					object this1 = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxBattle_Array_Before_Battle_Prepare") ), ((object) ("Battle_Array_Before_Battle_Prepare") ), ((object) ("click") ), param, ((object) ("Show") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{this1}));
					break;
				}
				
				
				// The only case with a side effect beyond event_out: battleReport is cleared after
				// the hide event is sent, so a later FirstPass will not replay an old report.
				case 11:
				{
					object this2 = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxBattle_Array_Before_Battle_Prepare") ), ((object) ("Battle_Array_Before_Battle_Prepare") ), ((object) ("click") ), param, ((object) ("Hide") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{this2}));
					this.battleReport = null;
					break;
				}
				
				
				case 1:
				{
					object this3 = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxBattle_Array_Before_Battle_Prepare") ), ((object) ("Battle_Array_Before_Battle_Prepare") ), ((object) ("click") ), param, ((object) ("Before_Battle_Prepare_PageInfoInit") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{this3}));
					break;
				}
				
				
				case 2:
				{
					object this4 = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxBattle_Array_Before_Battle_Prepare") ), ((object) ("Battle_Array_Before_Battle_Prepare") ), ((object) ("click") ), param, ((object) ("GetHeroInfo") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{this4}));
					break;
				}
				
				
				case 3:
				{
					object this5 = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxBattle_Array_Before_Battle_Prepare") ), ((object) ("Battle_Array_Before_Battle_Prepare") ), ((object) ("click") ), param, ((object) ("Update") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{this5}));
					break;
				}
				
				
				// Cases 5, 6, 7, 10 and 12 target the GatherHero screen.
				case 12:
				{
					object this6 = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxGatherHeroBattleArray") ), ((object) ("GatherHero") ), ((object) ("click") ), param, ((object) ("Hide") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{this6}));
					break;
				}
				
				
				case 10:
				{
					object this7 = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxGatherHeroBattleArray") ), ((object) ("GatherHero") ), ((object) ("click") ), param, ((object) ("Show") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{this7}));
					break;
				}
				
				
				case 5:
				{
					object this8 = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxGatherHeroBattleArray") ), ((object) ("GatherHero") ), ((object) ("click") ), param, ((object) ("HeroArrayPageInfoInit") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{this8}));
					break;
				}
				
				
				case 6:
				{
					object this9 = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxGatherHeroBattleArray") ), ((object) ("GatherHero") ), ((object) ("click") ), param, ((object) ("GetHeroInfo") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{this9}));
					break;
				}
				
				
				case 7:
				{
					object this10 = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxGatherHeroBattleArray") ), ((object) ("GatherHero") ), ((object) ("click") ), param, ((object) ("Update") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{this10}));
					break;
				}
				
				
				// Cases 13 through 18 use the EventFrom string HxStrengthenHeroBattleArray
				// together with the EventNode string GatherHero.
				case 13:
				{
					object this11 = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxStrengthenHeroBattleArray") ), ((object) ("GatherHero") ), ((object) ("click") ), param, ((object) ("Init") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{this11}));
					break;
				}
				
				
				case 16:
				{
					object this12 = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxStrengthenHeroBattleArray") ), ((object) ("GatherHero") ), ((object) ("click") ), param, ((object) ("Show") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{this12}));
					break;
				}
				
				
				case 17:
				{
					object this13 = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxStrengthenHeroBattleArray") ), ((object) ("GatherHero") ), ((object) ("click") ), param, ((object) ("Hide") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{this13}));
					break;
				}
				
				
				case 15:
				{
					object this14 = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxStrengthenHeroBattleArray") ), ((object) ("GatherHero") ), ((object) ("click") ), param, ((object) ("Update") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{this14}));
					break;
				}
				
				
				case 14:
				{
					object this15 = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxStrengthenHeroBattleArray") ), ((object) ("GatherHero") ), ((object) ("click") ), param, ((object) ("GetHeroInfo") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{this15}));
					break;
				}
				
				
				// Reached only through the literal 18 in event_in's StrengthFightTip branch.
				case 18:
				{
					object this16 = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxStrengthenHeroBattleArray") ), ((object) ("GatherHero") ), ((object) ("click") ), param, ((object) ("StrengthFightTip") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{this16}));
					break;
				}
				
				
				// Marks 4, 8, anything below 1 and anything above 18 fall through here, and
				// nothing is sent.
				default:
				{
					break;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Fetches each collaborator singleton, stores it in a field and sets that singleton's
		/// back-reference to this instance, so they can call back into it. Calling init again
		/// simply reassigns the same links. root is not touched.
		/// </summary>
		public virtual   void init()
		{
			this.gatherControl = global::HxGatherHeroControl.instance();
			object gather = this.gatherControl;
			((global::HxGatherHeroControl) (gather) ).againInfo = this;
			object this1 = global::HxDuplicate.instance();
			this.duplicate = ((global::HxDuplicate) (this1) );
			object duplicateControl = this.duplicate;
			((global::HxDuplicate) (duplicateControl) ).Control = this;
			object this2 = global::HxLineupControl.instance();
			this.lineup = ((global::HxLineupControl) (this2) );
			object lineupControl = this.lineup;
			((global::HxLineupControl) (lineupControl) ).against = this;
			object this3 = global::HxGhostlands.instance();
			this.ghostlands = ((global::HxGhostlands) (this3) );
			object ghostlandsControl = this.ghostlands;
			((global::HxGhostlands) (ghostlandsControl) ).Agains = this;
			object this4 = global::HxEnemyManager.instance();
			this.enemyManager = ((global::HxEnemyManager) (this4) );
			// enemyManager.init runs before its against field is set, so anything that init needs
			// cannot come from this instance.
			object this5 = this.enemyManager;
			((global::HxEnemyManager) (this5) ).init();
			object enemies = this.enemyManager;
			((global::HxEnemyManager) (enemies) ).against = this;
			// Resets the lineup-changed flag for the new session.
			this.lineupChange = false;
		}
		
		
		/// <summary>
		/// Has an empty body, so invoking it through __hx_invokeField does nothing.
		/// </summary>
		public virtual   void destory()
		{
		}
		
		
		/// <summary>
		/// Dynamic setter for numeric values. Object fields receive the double boxed, and the
		/// return value converts the stored field back to a double. Unknown hashes go to the base
		/// class.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(this.root = ((object) (value) ));
				}
				
				
				case 5541879:
				{
					return global::haxe.lang.Runtime.toDouble(this.obj = ((object) (value) ));
				}
				
				
				case 1292432058:
				{
					// The cast truncates, so setting type to 2.7 stores 2 and returns 2.0.
					return this.type = ((int) (value) );
				}
				
				
				case 2064199692:
				{
					return global::haxe.lang.Runtime.toDouble(this.battleReport = ((object) (value) ));
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic setter keyed by field hash. Each case stores the value and returns it unchanged.
		/// Typed fields are cast directly, so a value of the wrong type throws
		/// InvalidCastException.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1269755426:
				{
					this.root = value;
					return value;
				}
				
				
				case 1747845381:
				{
					this.enemyManager = ((global::HxEnemyManager) (value) );
					return value;
				}
				
				
				case 1822450511:
				{
					this.lineup = ((global::HxLineupControl) (value) );
					return value;
				}
				
				
				case 555164043:
				{
					this.duplicate = ((global::HxDuplicate) (value) );
					return value;
				}
				
				
				case 1546304121:
				{
					this.ghostlands = ((global::HxGhostlands) (value) );
					return value;
				}
				
				
				case 850611743:
				{
					// Unboxing requires a boxed bool. Any other boxed type throws.
					this.lineupChange = ((bool) (value) );
					return value;
				}
				
				
				case 361506466:
				{
					this.gatherControl = ((global::HxGatherHeroControl) (value) );
					return value;
				}
				
				
				case 5541879:
				{
					this.obj = value;
					return value;
				}
				
				
				case 1292432058:
				{
					// Uses Runtime.toInt, so a boxed double or another numeric value is converted
					// rather than unboxed.
					this.type = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 2064199692:
				{
					this.battleReport = value;
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Returns fields directly. For methods it returns a Closure that binds this instance to
		/// the method name and hash, so it can be called later through __hx_invokeField. Unmatched
		/// hashes are delegated to the base class.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 612624596:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "destory", 612624596);
				}
				
				
				case 1269755426:
				{
					return this.root;
				}
				
				
				case 1169898256:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "init", 1169898256);
				}
				
				
				case 1747845381:
				{
					return ((global::HxEnemyManager) (this.enemyManager) );
				}
				
				
				case 1822450511:
				{
					return ((global::HxLineupControl) (this.lineup) );
				}
				
				
				case 555164043:
				{
					return ((global::HxDuplicate) (this.duplicate) );
				}
				
				
				case 1546304121:
				{
					return ((global::HxGhostlands) (this.ghostlands) );
				}
				
				
				case 850611743:
				{
					return this.lineupChange;
				}
				
				
				case 968853014:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "BattleOut", 968853014);
				}
				
				
				case 1088435754:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "event_in", 1088435754);
				}
				
				
				case 944129524:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "UICreated", 944129524);
				}
				
				
				case 361506466:
				{
					return ((global::HxGatherHeroControl) (this.gatherControl) );
				}
				
				
				case 5541879:
				{
					return this.obj;
				}
				
				
				case 1292432058:
				{
					return this.type;
				}
				
				
				case 1096247397:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "OpenJuyi", 1096247397);
				}
				
				
				case 918539484:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "OpenQiangHua", 918539484);
				}
				
				
				case 80774209:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "OpenDuplicate", 80774209);
				}
				
				
				case 984069891:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "OpenGhostlands", 984069891);
				}
				
				
				case 2064199692:
				{
					return this.battleReport;
				}
				
				
				case 431948494:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "setBattleReport", 431948494);
				}
				
				
				case 258532363:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "FightEnd", 258532363);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(this.root);
				}
				
				
				case 5541879:
				{
					return global::haxe.lang.Runtime.toDouble(this.obj);
				}
				
				
				case 1292432058:
				{
					return ((double) (this.type) );
				}
				
				
				case 2064199692:
				{
					return global::haxe.lang.Runtime.toDouble(this.battleReport);
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calls a method by hash, converting arguments taken from dynargs. Every method here
		/// returns void, so handled calls fall through to return null.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::Array dynargs)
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
				
				
				case 968853014:
				{
					// Null.ofDynamic turns a null dynargs[0] into an empty nullable, so a dynamic
					// call without a mark still gets the default mark 1.
					this.BattleOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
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
				
				
				case 1096247397:
				{
					this.OpenJuyi(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 918539484:
				{
					this.OpenQiangHua(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 80774209:
				{
					this.OpenDuplicate(dynargs[0]);
					break;
				}
				
				
				case 984069891:
				{
					this.OpenGhostlands(dynargs[0]);
					break;
				}
				
				
				case 431948494:
				{
					this.setBattleReport(dynargs[0]);
					break;
				}
				
				
				case 258532363:
				{
					// dynargs[1] becomes an empty nullable when it is null.
					this.FightEnd(dynargs[0], global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Adds the ten instance field names before the base class adds its own. The static ID
		/// fields are not listed.
		/// </summary>
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("root");
			baseArr.push("enemyManager");
			baseArr.push("lineup");
			baseArr.push("duplicate");
			baseArr.push("ghostlands");
			baseArr.push("lineupChange");
			baseArr.push("gatherControl");
			baseArr.push("obj");
			baseArr.push("type");
			baseArr.push("battleReport");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		/// <summary>
		/// Runs once before first use and fixes the numeric mark for each ID. BattleOut's case
		/// labels are literals, so changing a value here without changing the matching case would
		/// break the link between them.
		/// </summary>
		static HxAgainstInfo()
		{
			global::HxAgainstInfo.BATTLE_INIT_ID = 1;
			global::HxAgainstInfo.BATTLE_HERO_ID = 2;
			global::HxAgainstInfo.BATTLE_Lineup_ID = 3;
			global::HxAgainstInfo.JUYI_INIT_ID = 5;
			global::HxAgainstInfo.JUYI_HERO_ID = 6;
			global::HxAgainstInfo.JUYI_Lineup_ID = 7;
			global::HxAgainstInfo.BATTLE_SHOW_ID = 9;
			global::HxAgainstInfo.JUYI_SHOW_ID = 10;
			global::HxAgainstInfo.BATTLE_Hide_ID = 11;
			global::HxAgainstInfo.JUYI_Hide_ID = 12;
			global::HxAgainstInfo.QIANGHUA_INIT_ID = 13;
			global::HxAgainstInfo.QIANGHUA_HERO_ID = 14;
			global::HxAgainstInfo.QIANGHUA_Lineup_ID = 15;
			global::HxAgainstInfo.QIANGHUA_SHOW_ID = 16;
			global::HxAgainstInfo.QIANGHUA_HIDE_ID = 17;
		}
		
		
	}
