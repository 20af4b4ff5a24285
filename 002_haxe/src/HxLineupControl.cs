/*
 * Acts as the single shared controller for a player's hero lineup. It also builds the hero
 * description objects that lineup screens display. siteArr holds one dynamic entry per placed
 * hero, each with a unitId and a site. MasterLineUp, MasterLineDown and MasterLineChange edit
 * siteArr locally, and the first two also send a request to the server through HxMessageManager.
 * DgetLineupData then replaces siteArr with the server's siteArray, writes positions into the hero
 * models and calls D_LineUp, which refreshes whichever view the sign field names. siteArr and
 * GridList stay null until Init, LineupChange or DgetLineupData assigns them, so one of these must
 * run before the edit methods.
 */
using System;
using haxe.lang;
using System.Linq;

/// <summary>
/// Derives from HxObject so the Haxe runtime can read, write and call members by name. The __hx_
/// overrides at the end map each name hash to the matching field or method of this class.
/// </summary>
public class HxLineupControl : haxe.lang.HxObject
{
	/// <summary>
	/// The normal constructor goes through __hx_ctor, so every instance made with new starts with
	/// the same field defaults.
	/// </summary>
	public HxLineupControl()
	{
		unchecked
		{
			global::HxLineupControl.__hx_ctor(this);
		}
	}
	
	
	/// <summary>
	/// This constructor skips __hx_ctor entirely. An instance built through __hx_createEmpty
	/// therefore has currentHeroIconIndex 0 and a null UpUnitId instead of -1 and an empty string.
	/// </summary>
	public HxLineupControl(global::haxe.lang.EmptyObject empty)
	{
	}
	
	
	/// <summary>
	/// currentHeroIconIndex -1 means that no icon slot is pending a refresh. configArr starts null
	/// so that setLineUpGrid reads and splits the config value on first use. siteArr, GridList,
	/// sign, LineUp and against are left unset here.
	/// </summary>
	public static void __hx_ctor(global::HxLineupControl __temp_me201)
	{
		__temp_me201.currentHeroIconIndex = -1;
		__temp_me201.UpUnitId = "";
		__temp_me201.configArr = null;
	}
	
	
	/// <summary>
	/// Creates the shared instance lazily on the first call and returns the same object on every
	/// later call. The check is not locked, so it relies on all callers running on one thread.
	/// </summary>
	public static global::HxLineupControl instance()
	{
		unchecked
		{
			if (( global::HxLineupControl.m_instance == null ))
			{
				global::HxLineupControl.m_instance = new global::HxLineupControl();
			}
			
			return global::HxLineupControl.m_instance;
		}
	}
	
	
	/// <summary>
	/// Used by the Haxe runtime to create an instance without running __hx_ctor, going through the
	/// EmptyObject constructor.
	/// </summary>
	public static object __hx_createEmpty()
	{
		unchecked
		{
			return new global::HxLineupControl(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
	}
	
	
	/// <summary>
	/// Ignores the argument array and builds a fully initialised instance through the normal
	/// constructor.
	/// </summary>
	public static object __hx_create(global::Array arr)
	{
		unchecked
		{
			return new global::HxLineupControl();
		}
	}
	
	
	/// <summary>
	/// Builds a flat dynamic object describing the hero with this id for an attribute panel. The id
	/// must resolve through HeroManager, because hero1.hmodel is read with no null check. Levels
	/// and stats are turned into strings with Std.string. The Base values come from the model's
	/// multipliers, and the plain Value fields come from the hero's summed attributes for each
	/// HxHeroAttributeKey.
	/// </summary>
	public virtual object getHeroAttrById(string id)
	{
		unchecked
		{
			// Starts as an empty DynamicObject, and every field is then added by name through
			// Runtime.setField.
			object wd = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::Hx_Hero_Hero hero1 = global::Hx_Hero_HeroManager.instance().getHeroById(id);
			global::Hx_Hero_HeroModel hm = hero1.hmodel;
			global::haxe.lang.Runtime.setField(wd, "HeroId", (int) (1020878485), ((object) (id) ));
			global::haxe.lang.Runtime.setField(wd, "HeroName", (int) (808064901), ((object) (hm.getName()) ));
			global::haxe.lang.Runtime.setField(wd, "NickName", (int) (1622795182), ((object) (hm.getNickName()) ));
			global::haxe.lang.Runtime.setField(wd, "HeroLevel", (int) (1351156490), ((object) (global::Std.@string(((object) (hm.getLevel()) )))) );
			global::haxe.lang.Runtime.setField(wd, "Profession", (int) (1252442908), ((object) (hm.getCareer()) ));
			global::haxe.lang.Runtime.setField(wd, "Color", (int) (1569317187), ((object) (global::HxConstant.getEColorbyIndex(hero1.getQuality())) ));
			global::haxe.lang.Runtime.setField(wd, "IsUserRole", (int) (2144616843), ((object) (hm.isRole()) ));
			global::haxe.lang.Runtime.setField(wd, "HeadMap", (int) (809973052), ((object) (hero1.getHeroPoint()) ));
			global::haxe.lang.Runtime.setField(wd, "HeroStarLevel", (int) (2097262808), ((object) (hm.getStar()) ));
			global::haxe.lang.Runtime.setField(wd, "StrengthenLevel", (int) (2089879514), ((object) (hm.strengthenPro) ));
			// Passing true gives the current strengthen block plus a preview of the next level,
			// when one exists. See getTotalStrengthAttr for the exact layout.
			global::haxe.lang.Runtime.setField(wd, "StrengthenInfo", (int) (265446104), ((object) (this.getTotalStrengthAttr(hm, true)) ));
			global::haxe.lang.Runtime.setField(wd, "Description", (int) (1129291996), ((object) (hm.GetIntro()) ));
			global::haxe.lang.Runtime.setField(wd, "HpBaseValue", (int) (1116906840), ((object) (global::Std.@string(((object) (hm.getHealthMulti()) )))) );
			global::haxe.lang.Runtime.setField(wd, "AttackBaseValue", (int) (667049112), ((object) (global::Std.@string(((object) (hm.getAttackMulti()) )))) );
			global::haxe.lang.Runtime.setField(wd, "DefenseBaseValue", (int) (722357280), ((object) (global::Std.@string(((object) (hm.getArmorMulti()) )))) );
			global::haxe.lang.Runtime.setField(wd, "SpeedBaseValue", (int) (1798724921), ((object) (global::Std.@string(((object) (hm.getSpeedMulti()) )))) );
			global::haxe.lang.Runtime.setField(wd, "HpValue", (int) (1055375145), ((object) (global::Std.@string(((object) (hero1.getSumAttribute(global::HxHeroAttributeKey.ATTR_HP_MAX))) ))) );
			global::haxe.lang.Runtime.setField(wd, "AttackValue", (int) (1033557609), ((object) (global::Std.@string(((object) (hero1.getSumAttribute(global::HxHeroAttributeKey.ATTR_ATTACK))) ))) );
			global::haxe.lang.Runtime.setField(wd, "DefenseValue", (int) (239493617), ((object) (global::Std.@string(((object) (hero1.getSumAttribute(global::HxHeroAttributeKey.ATTR_DEFENCE))) ))) );
			global::haxe.lang.Runtime.setField(wd, "SpeedValue", (int) (1530376842), ((object) (global::Std.@string(((object) (hero1.getSumAttribute(global::HxHeroAttributeKey.ATTR_SPEED))) ))) );
			global::haxe.lang.Runtime.setField(wd, "HitValue", (int) (1254725694), ((object) (global::Std.@string(((object) (hero1.getSumAttribute(global::HxHeroAttributeKey.ATTR_HIT_RATE))) ))) );
			global::haxe.lang.Runtime.setField(wd, "EvasionValue", (int) (2070839116), ((object) (global::Std.@string(((object) (hero1.getSumAttribute(global::HxHeroAttributeKey.ATTR_MISS))) ))) );
			global::haxe.lang.Runtime.setField(wd, "CriticalValue", (int) (1580274226), ((object) (global::Std.@string(((object) (hero1.getSumAttribute(global::HxHeroAttributeKey.ATTR_CRIT_RATE))) ))) );
			global::haxe.lang.Runtime.setField(wd, "BreakValue", (int) (1649556050), ((object) (global::Std.@string(((object) (hero1.getSumAttribute(global::HxHeroAttributeKey.ATTR_IGNORES))) ))) );
			// The star branch reads back the HeroStarLevel just stored and compares it
			// numerically. A star of 1 gives the skill name with text 579 plus text 580. A star of
			// 2 uses 581 as the second line. A star of 3 appends the literal full-width "（MAX）"
			// instead of 579. Any other star, such as 0, shows only text 582 and 580 and no skill
			// name.
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(wd, "HeroStarLevel", 2097262808, true), ((double) (1) )))
			{
				global::haxe.lang.Runtime.setField(wd, "Skill1", (int) (288931232), ((object) (global::haxe.lang.Runtime.concat(((string) (hm.getSkillName()) ), global::HxTEXT.OneString(((int) (579) ))))) );
				global::haxe.lang.Runtime.setField(wd, "Skill2", (int) (288931233), ((object) (global::HxTEXT.OneString(((int) (580) ))) ));
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(wd, "HeroStarLevel", 2097262808, true), ((double) (2) )))
			{
				global::haxe.lang.Runtime.setField(wd, "Skill1", (int) (288931232), ((object) (global::haxe.lang.Runtime.concat(((string) (hm.getSkillName()) ), global::HxTEXT.OneString(((int) (579) ))))) );
				global::haxe.lang.Runtime.setField(wd, "Skill2", (int) (288931233), ((object) (global::HxTEXT.OneString(((int) (581) ))) ));
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(wd, "HeroStarLevel", 2097262808, true), ((double) (3) )))
			{
				global::haxe.lang.Runtime.setField(wd, "Skill1", (int) (288931232), ((object) (global::haxe.lang.Runtime.concat(((string) (hm.getSkillName()) ), "（MAX）")) ));
				global::haxe.lang.Runtime.setField(wd, "Skill2", (int) (288931233), ((object) (global::HxTEXT.OneString(((int) (581) ))) ));
			}
			else
			{
				global::haxe.lang.Runtime.setField(wd, "Skill1", (int) (288931232), ((object) (global::HxTEXT.OneString(((int) (582) ))) ));
				global::haxe.lang.Runtime.setField(wd, "Skill2", (int) (288931233), ((object) (global::HxTEXT.OneString(((int) (580) ))) ));
			}
			
			// Only heroes that are not the user role get HeroState, AdditionEffect and
			// NextLevelAdditionEffect. For the role hero these fields are never set on the
			// returned object.
			if (!( ((bool) (global::haxe.lang.Runtime.getField(wd, "IsUserRole", 2144616843, true)) ) ))
			{
				if (hm.isLegend)
				{
					// A legend hero shows text 583 as its state, and any other hero shows text
					// 584.
					global::haxe.lang.Runtime.setField(wd, "HeroState", (int) (1647403927), ((object) (global::HxTEXT.OneString(((int) (583) ))) ));
				}
				else
				{
					global::haxe.lang.Runtime.setField(wd, "HeroState", (int) (1647403927), ((object) (global::HxTEXT.OneString(((int) (584) ))) ));
				}
				
				// The bonus value is read with no argument, while the bonus name is read with the
				// argument 1. Both feed the "name +value" strings below.
				int num = hm.getLegendAttr(default(global::haxe.lang.Null<int>));
				string string_init = hm.getLegendAttrName(new global::haxe.lang.Null<int>(1, true));
				// Formats as name, " +", value. For example, a name N with num 30 gives "N +30".
				global::haxe.lang.Runtime.setField(wd, "AdditionEffect", (int) (507950285), ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(string_init, " +"), global::haxe.lang.Runtime.toString(((object) (num) )))) ));
				// At star 3 the next-level line is fixed text 585. Otherwise it shows double the
				// current bonus, so num 30 previews "N +60".
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(wd, "HeroStarLevel", 2097262808, true), ((double) (3) )))
				{
					global::haxe.lang.Runtime.setField(wd, "NextLevelAdditionEffect", (int) (1550813182), ((object) (global::HxTEXT.OneString(((int) (585) ))) ));
				}
				else
				{
					global::haxe.lang.Runtime.setField(wd, "NextLevelAdditionEffect", (int) (1550813182), ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(string_init, " +"), global::haxe.lang.Runtime.toString(((object) (( 2 * num )) )))) ));
				}
				
			}
			
			return wd;
		}
	}
	
	
	/// <summary>
	/// Produces the same information as getHeroAttrById but as one coloured text block stored in
	/// the Info field. Here the hero is a dynamic object, and hmodel, getQuality, getHeroPoint and
	/// getSumAttribute are reached through runtime reflection. The returned object carries only
	/// HeadMap, HeroStarLevel, StrengthenLevel and Info.
	/// </summary>
	public virtual object getHeroAttrByIdColorText(object hero)
	{
		unchecked
		{
			global::Hx_Hero_HeroModel hm = ((global::Hx_Hero_HeroModel) (global::haxe.lang.Runtime.getField(hero, "hmodel", 561359425, true)) );
			// The quality index is turned into a colour marker. That marker prefixes the full name
			// and, for star levels 1 to 3, the skill name.
			string color = global::HxConstant.getLabelColorbyIndex(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(hero, "getQuality", 330140361, default(global::Array)))) ));
			object heroData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::haxe.lang.Runtime.setField(heroData, "HeadMap", (int) (809973052), global::haxe.lang.Runtime.callField(hero, "getHeroPoint", 305749632, default(global::Array)));
			global::haxe.lang.Runtime.setField(heroData, "HeroStarLevel", (int) (2097262808), ((object) (hm.getStar()) ));
			global::haxe.lang.Runtime.setField(heroData, "StrengthenLevel", (int) (2089879514), ((object) (hm.strengthenPro) ));
			string infoStr = "";
			// Each following block puts its label in YELLOW and its value in WHITE. Blank lines
			// ("\n\n") separate the name, the level and career, the strengthen block, the base
			// multipliers and the summed stats.
			infoStr = global::haxe.lang.Runtime.concat(infoStr, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(color, hm.getallName()), "\n\n"));
			infoStr = global::haxe.lang.Runtime.concat(infoStr, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(((int) (837) ))), global::HxChat.WHITE), global::Std.@string(((object) (hm.getLevel()) ))), "\n"));
			infoStr = global::haxe.lang.Runtime.concat(infoStr, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(((int) (838) ))), global::HxChat.WHITE), hm.getCareer()), "\n\n"));
			// Inserts the strengthen block between the career line and the base multipliers. Its
			// own trailing blank lines supply the separation when it is not empty.
			infoStr = global::haxe.lang.Runtime.concat(infoStr, this.getTotalStrengthAttr(hm, true));
			infoStr = global::haxe.lang.Runtime.concat(infoStr, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(((int) (839) ))), global::HxChat.WHITE), global::Std.@string(((object) (hm.getHealthMulti()) ))), "\n"));
			infoStr = global::haxe.lang.Runtime.concat(infoStr, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(((int) (840) ))), global::HxChat.WHITE), global::Std.@string(((object) (hm.getAttackMulti()) ))), "\n"));
			infoStr = global::haxe.lang.Runtime.concat(infoStr, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(((int) (841) ))), global::HxChat.WHITE), global::Std.@string(((object) (hm.getArmorMulti()) ))), "\n"));
			infoStr = global::haxe.lang.Runtime.concat(infoStr, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(((int) (842) ))), global::HxChat.WHITE), global::Std.@string(((object) (hm.getSpeedMulti()) ))), "\n\n"));
			// The summed stats are laid out two per line: HP with hit rate, attack with evasion,
			// defence with crit rate, and speed with ignores. The left value goes through
			// getFamateStr, which appends YELLOW and pads it to a fixed width. That is why the
			// right-hand labels 844, 846, 848 and 850 need no colour prefix of their own before
			// the WHITE value.
			infoStr = global::haxe.lang.Runtime.concat(infoStr, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(((int) (843) ))), global::HxChat.WHITE), this.getFamateStr(global::Std.@string(global::haxe.lang.Runtime.callField(hero, "getSumAttribute", 235401927, new global::Array<object>(new object[]{global::HxHeroAttributeKey.ATTR_HP_MAX}))))));
			infoStr = global::haxe.lang.Runtime.concat(infoStr, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(((int) (844) )), global::HxChat.WHITE), global::Std.@string(global::haxe.lang.Runtime.callField(hero, "getSumAttribute", 235401927, new global::Array<object>(new object[]{global::HxHeroAttributeKey.ATTR_HIT_RATE})))), "\n"));
			infoStr = global::haxe.lang.Runtime.concat(infoStr, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(((int) (845) ))), global::HxChat.WHITE), this.getFamateStr(global::Std.@string(global::haxe.lang.Runtime.callField(hero, "getSumAttribute", 235401927, new global::Array<object>(new object[]{global::HxHeroAttributeKey.ATTR_ATTACK}))))));
			infoStr = global::haxe.lang.Runtime.concat(infoStr, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(((int) (846) )), global::HxChat.WHITE), global::Std.@string(global::haxe.lang.Runtime.callField(hero, "getSumAttribute", 235401927, new global::Array<object>(new object[]{global::HxHeroAttributeKey.ATTR_MISS})))), "\n"));
			infoStr = global::haxe.lang.Runtime.concat(infoStr, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(((int) (847) ))), global::HxChat.WHITE), this.getFamateStr(global::Std.@string(global::haxe.lang.Runtime.callField(hero, "getSumAttribute", 235401927, new global::Array<object>(new object[]{global::HxHeroAttributeKey.ATTR_DEFENCE}))))));
			infoStr = global::haxe.lang.Runtime.concat(infoStr, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(((int) (848) )), global::HxChat.WHITE), global::Std.@string(global::haxe.lang.Runtime.callField(hero, "getSumAttribute", 235401927, new global::Array<object>(new object[]{global::HxHeroAttributeKey.ATTR_CRIT_RATE})))), "\n"));
			infoStr = global::haxe.lang.Runtime.concat(infoStr, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(((int) (849) ))), global::HxChat.WHITE), this.getFamateStr(global::Std.@string(global::haxe.lang.Runtime.callField(hero, "getSumAttribute", 235401927, new global::Array<object>(new object[]{global::HxHeroAttributeKey.ATTR_SPEED}))))));
			infoStr = global::haxe.lang.Runtime.concat(infoStr, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(((int) (850) )), global::HxChat.WHITE), global::Std.@string(global::haxe.lang.Runtime.callField(hero, "getSumAttribute", 235401927, new global::Array<object>(new object[]{global::HxHeroAttributeKey.ATTR_IGNORES})))), "\n\n"));
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(heroData, "HeroStarLevel", 2097262808, true), ((double) (1) )))
			{
				infoStr = global::haxe.lang.Runtime.concat(infoStr, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(((int) (851) ))), color), hm.getSkillName()), global::HxTEXT.OneString(((int) (579) ))), "\n"), global::HxChat.YELLOW), global::HxTEXT.OneString(((int) (852) ))), global::HxChat.BLUE), global::HxTEXT.OneString(((int) (580) ))), "\n"));
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(heroData, "HeroStarLevel", 2097262808, true), ((double) (2) )))
			{
				infoStr = global::haxe.lang.Runtime.concat(infoStr, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(((int) (851) ))), color), hm.getSkillName()), global::HxTEXT.OneString(((int) (579) ))), "\n"), global::HxChat.YELLOW), global::HxTEXT.OneString(((int) (852) ))), global::HxChat.BLUE), global::HxTEXT.OneString(((int) (581) ))), "\n"));
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(heroData, "HeroStarLevel", 2097262808, true), ((double) (3) )))
			{
				infoStr = global::haxe.lang.Runtime.concat(infoStr, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(((int) (851) ))), color), hm.getSkillName()), "（MAX）"), "\n"), global::HxChat.YELLOW), global::HxTEXT.OneString(((int) (852) ))), global::HxChat.BLUE), global::HxTEXT.OneString(((int) (581) ))), "\n"));
			}
			else
			{
				infoStr = global::haxe.lang.Runtime.concat(infoStr, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(((int) (851) ))), global::HxChat.BLUE), global::HxTEXT.OneString(((int) (582) ))), "\n"), global::HxChat.YELLOW), global::HxTEXT.OneString(((int) (852) ))), global::HxChat.BLUE), global::HxTEXT.OneString(((int) (580) ))), "\n"));
			}
			
			// The non-role block begins with text 853 in RED followed by the legend state. The
			// current bonus and the next-level bonus then each follow a YELLOW label with a GREEN
			// value, using the same number rule as getHeroAttrById.
			if (!( hm.isRole() ))
			{
				infoStr = global::haxe.lang.Runtime.concat(infoStr, global::haxe.lang.Runtime.concat(global::HxChat.RED, global::HxTEXT.OneString(((int) (853) ))));
				if (hm.isLegend)
				{
					infoStr = global::haxe.lang.Runtime.concat(infoStr, global::HxTEXT.OneString(((int) (583) )));
				}
				else
				{
					infoStr = global::haxe.lang.Runtime.concat(infoStr, global::HxTEXT.OneString(((int) (584) )));
				}
				
				int num1 = hm.getLegendAttr(default(global::haxe.lang.Null<int>));
				string string_init1 = hm.getLegendAttrName(new global::haxe.lang.Null<int>(1, true));
				infoStr = global::haxe.lang.Runtime.concat(infoStr, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("\n", global::HxChat.YELLOW), global::HxTEXT.OneString(((int) (854) ))), global::HxChat.GREEN), string_init1), " +"), global::haxe.lang.Runtime.toString(((object) (num1) ))), "\n"));
				infoStr = global::haxe.lang.Runtime.concat(infoStr, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(((int) (855) ))), global::HxChat.GREEN));
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(heroData, "HeroStarLevel", 2097262808, true), ((double) (3) )))
				{
					infoStr = global::haxe.lang.Runtime.concat(infoStr, global::HxTEXT.OneString(((int) (585) )));
				}
				else
				{
					infoStr = global::haxe.lang.Runtime.concat(infoStr, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(string_init1, " +"), global::haxe.lang.Runtime.toString(((object) (( 2 * num1 )) ))));
				}
				
			}
			
			// Info is the only field holding the assembled text. The other three fields were set
			// at the start so that the star checks above could read HeroStarLevel back.
			global::haxe.lang.Runtime.setField(heroData, "Info", (int) (815031438), ((object) (infoStr) ));
			return heroData;
		}
	}
	
	
	/// <summary>
	/// Renders the strengthen section from the model's strength map, which holds one entry per
	/// strengthen level, and from its current level strengthenPro. An empty map returns "", so
	/// callers can concatenate the result with no check. The code expects pro to lie between 0 and
	/// the map length.
	/// </summary>
	public virtual string getTotalStrengthAttr(global::Hx_Hero_HeroModel model, bool hasNext)
	{
		unchecked
		{
			global::Array arr = model.getStengthMap();
			int pro = model.strengthenPro;
			string returnStr = "";
			if (( global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(((global::Array) (arr) ), "length", 520590566, true)) ), 0) > 0 ))
			{
				// The header is GREEN, then text 856, then text 821 with $X$ replaced by the
				// current level and $Y$ by the number of levels. For example, pro 2 with five
				// entries substitutes "2" and "5".
				returnStr = global::haxe.lang.Runtime.concat(returnStr, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.GREEN, global::HxTEXT.OneString(((int) (856) ))), global::HxTEXT.OneString(((int) (821) )).Replace("$X$", global::Std.@string(((object) (pro) ))).Replace("$Y$", global::Std.@string(((object) (((int) (global::haxe.lang.Runtime.getField_f(((global::Array) (arr) ), "length", 520590566, true)) )) )))), "\n"));
				// At level 0 there is no completed level, so the first entry is shown with isZero
				// set and every present stat prints "+0". Otherwise the entry for the reached
				// level is shown: pro 2 shows arr[1].
				if (( pro == 0 ))
				{
					returnStr = global::haxe.lang.Runtime.concat(returnStr, this.getStrengthAttr(arr[pro], new global::haxe.lang.Null<bool>(true, true), default(global::haxe.lang.Null<bool>)));
				}
				else
				{
					returnStr = global::haxe.lang.Runtime.concat(returnStr, this.getStrengthAttr(arr[pro - 1], default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<bool>)));
				}
				
				// The next-level preview is arr[pro] in GRAY, marked isNext. It appears only when
				// hasNext is true and a higher entry exists. For example, pro 2 of 5 previews
				// arr[2], while pro 5 of 5 shows no preview.
				if (( ( hasNext && global::haxe.lang.Runtime.compare(pro, ((int) (global::haxe.lang.Runtime.getField_f(((global::Array) (arr) ), "length", 520590566, true)) )) < 0 ) ))
				{
					returnStr = global::haxe.lang.Runtime.concat(returnStr, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("\n\n", global::HxChat.GRAY), this.getStrengthAttr(arr[pro], new global::haxe.lang.Null<bool>(false, true), new global::haxe.lang.Null<bool>(true, true))));
				}
				
				// Ends the section with a blank line. In both callers the following text starts
				// straight after, with no separator of its own.
				returnStr = global::haxe.lang.Runtime.concat(returnStr, "\n\n");
			}
			
			return returnStr;
		}
	}
	
	
	/// <summary>
	/// Appends the YELLOW marker to the value and right-pads the whole string with spaces to 19
	/// characters. The marker counts toward those 19, so visible widths differ. A string already 19
	/// characters or longer is returned unpadded. The YELLOW colour carries over to the next label
	/// in getHeroAttrByIdColorText.
	/// </summary>
	public virtual string getFamateStr(string str)
	{
		unchecked
		{
			global::System.Text.StringBuilder buf = new global::System.Text.StringBuilder();
			buf.Append(global::Std.@string(str));
			buf.Append(global::Std.@string(global::HxChat.YELLOW));
			global::System.Text.StringBuilder temp_var = buf;
			return global::StringTools.rpad(temp_var.ToString(), " ", 19);
		}
	}
	
	
	/// <summary>
	/// Formats one strength-map entry as a header line followed by up to four stat lines, read by
	/// field name with Reflect.field. A stat whose field is null or missing on the entry is
	/// skipped. Only healthMulti, attackMulti, armorMulti and speedMulti are examined, always in
	/// that order.
	/// </summary>
	public virtual string getStrengthAttr(object obj, global::haxe.lang.Null<bool> __temp_isZero196, global::haxe.lang.Null<bool> __temp_isNext197)
	{
		unchecked
		{
			// Both optional flags default to false when the caller omits them, as
			// getTotalStrengthAttr does for the current-level entry.
			bool isNext = ( ! (__temp_isNext197.hasValue) ) ? ((bool) (false) ) : ((bool) (__temp_isNext197.value) );
			bool isZero = ( ! (__temp_isZero196.hasValue) ) ? ((bool) (false) ) : ((bool) (__temp_isZero196.value) );
			// Each pair links an entry field name to the text label printed for it.
			global::Array<object> returnArr = new global::Array<object>(new object[]{new global::Array<object>(new object[]{"healthMulti", global::HxTEXT.OneString(((int) (817) ))}), new global::Array<object>(new object[]{"attackMulti", global::HxTEXT.OneString(((int) (818) ))}), new global::Array<object>(new object[]{"armorMulti", global::HxTEXT.OneString(((int) (819) ))}), new global::Array<object>(new object[]{"speedMulti", global::HxTEXT.OneString(((int) (820) ))})});
			object value = default(object);
			global::System.Text.StringBuilder returnStr = new global::System.Text.StringBuilder();
			// The header is text 857 for a next-level preview and text 858 otherwise.
			if (isNext)
			{
				returnStr.Append(global::Std.@string(global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(((int) (857) )), "\n")));
			}
			else
			{
				returnStr.Append(global::Std.@string(global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(((int) (858) )), "\n")));
			}
			
			// Every stat line is preceded by three tabs. After each printed stat a fresh indent is
			// appended, so the last line always ends with a dangling indent.
			string strNext = "\t\t\t";
			returnStr.Append(global::Std.@string(strNext));
			{
				int _g1 = 0;
				int _g = returnArr.length;
				while (( _g1 < _g ))
				{
					int i = _g1++;
					value = global::Reflect.field(obj, global::haxe.lang.Runtime.toString(((global::Array<object>) (returnArr[i]) )[0]));
					if (( value != null ))
					{
						if (isZero)
						{
							// In zero mode the stored value is ignored and "+0" is printed. The
							// presence check above still decides which lines appear.
							returnStr.Append(global::Std.@string(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(((global::Array<object>) (returnArr[i]) )[1]), "  +0\n")));
						}
						else
						{
							// Prints as label, two spaces, "+", then the value. For an entry with
							// healthMulti 10 and attackMulti 5, this gives two indented lines,
							// "label +10" and "label +5".
							returnStr.Append(global::Std.@string(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(((global::Array<object>) (returnArr[i]) )[1]), "  +"), global::Std.@string(value)), "\n")));
						}
						
						returnStr.Append(global::Std.@string(strNext));
					}
					
				}
				
			}
			
			global::System.Text.StringBuilder temp_var = returnStr;
			// TrimEnd removes the trailing tabs and newline. The caller adds its own separators,
			// and an entry with no known fields reduces to just the header text.
			return temp_var.ToString().TrimEnd();
		}
	}
	
	
	/// <summary>
	/// Maps a failure code to a notice. Code -15 shows text 576 and code -20 shows text 577, which
	/// are the same pairs DgetLineupData uses. Any other code is ignored without a message.
	/// </summary>
	public virtual void FailCode(int code)
	{
		unchecked
		{
			switch (code)
			{
				case - 15:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(((int) (576) )), null);
					break;
				}
				
				
				case - 20:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(((int) (577) )), null);
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// On code 0 it stores the yell text as the role user's sign and shows text 578. This is
	/// HxRoleUser's sign, not this class's sign field. Non-zero codes fall through and do nothing.
	/// </summary>
	public virtual void D_YellWordUp(object _v)
	{
		unchecked
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0.0))
			{
				global::HxRoleUser.instance().sign = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "yell", 1346884428, true));
				global::HxMessageManager.Notice(global::HxTEXT.OneString(((int) (578) )), null);
				return ;
			}
			
		}
	}
	
	
	/// <summary>
	/// Reapplies the current siteArr to the hero models, then tells the screen named by sign to
	/// redraw. "lineup" uses the LineUp view with the argument 2. "against", "gather" and
	/// "strength" use the against object, each with its own HxAgainstInfo lineup id. Any other sign
	/// updates positions only. The view object matching sign must already have been assigned
	/// through __hx_setField.
	/// </summary>
	public virtual void D_LineChange()
	{
		unchecked
		{
			this.setHeroPos(this.siteArr, default(global::haxe.lang.Null<bool>));
			if (string.Equals(this.sign, "lineup"))
			{
				this.LineUp.LineUpOut(new global::haxe.lang.Null<int>(2, true), this.getLineUpHeroSample());
			}
			else if (string.Equals(this.sign, "against"))
			{
				this.against.BattleOut(new global::haxe.lang.Null<int>(global::HxAgainstInfo.BATTLE_Lineup_ID, true), this.getLineUpHeroSample());
			}
			else if (string.Equals(this.sign, "gather"))
			{
				this.against.BattleOut(new global::haxe.lang.Null<int>(global::HxAgainstInfo.JUYI_Lineup_ID, true), this.getLineUpHeroSample());
			}
			else if (string.Equals(this.sign, "strength"))
			{
				this.against.BattleOut(new global::haxe.lang.Null<int>(global::HxAgainstInfo.QIANGHUA_Lineup_ID, true), this.getLineUpHeroSample());
			}
			
		}
	}
	
	
	/// <summary>
	/// After a hero is removed, it reapplies positions and, only when a LineUp view is assigned,
	/// refreshes the open property window with index 1. Window id 2 refreshes tattoos, window id 1
	/// refreshes the people property, and other ids refresh nothing.
	/// </summary>
	public virtual void D_LineDown()
	{
		unchecked
		{
			this.setHeroPos(this.siteArr, default(global::haxe.lang.Null<bool>));
			if (this.LineUp != default(global::HxLineUp))
			{
				if (( global::HxPeopleProperty.instance().GetWinId() == 2 ))
				{
					global::HxTatooPack.instance().refreshTattooProperty(new global::haxe.lang.Null<int>(1, true));
				}
				else
				{
					if (( global::HxPeopleProperty.instance().GetWinId() == 1 ))
					{
						global::HxPeopleProperty.instance().refreshPeopleProperty(new global::haxe.lang.Null<int>(1, true));
					}
					
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Runs after a successful server reply. It reapplies positions with the firstInit flag, then
	/// refreshes the view for sign.
	/// </summary>
	public virtual void D_LineUp(global::haxe.lang.Null<bool> __temp_firstInit198)
	{
		unchecked
		{
			bool firstInit = ( ! (__temp_firstInit198.hasValue) ) ? ((bool) (false) ) : ((bool) (__temp_firstInit198.value) );
			this.setHeroPos(this.siteArr, new global::haxe.lang.Null<bool>(firstInit, true));
			if (string.Equals(this.sign, "lineup"))
			{
				// For "lineup", the open window is refreshed at currentHeroIconIndex. MasterLineUp
				// leaves that as -2 after adding a hero to an empty slot, or as the selectIndex
				// after replacing one.
				if (( global::HxPeopleProperty.instance().GetWinId() == 2 ))
				{
					global::HxTatooPack.instance().refreshTattooProperty(new global::haxe.lang.Null<int>(this.currentHeroIconIndex, true));
				}
				else
				{
					if (( global::HxPeopleProperty.instance().GetWinId() == 1 ))
					{
						global::HxPeopleProperty.instance().refreshPeopleProperty(new global::haxe.lang.Null<int>(this.currentHeroIconIndex, true));
						// Only the people-property window also rechecks the guide against the
						// highest tollgate point reached.
						global::HxNewGuideView.instance().checkGuide(global::HxTollgateManager.instance().getMaxPoint(), default(global::haxe.lang.Null<int>));
					}
					
				}
				
			}
			else if (string.Equals(this.sign, "against"))
			{
				this.against.BattleOut(new global::haxe.lang.Null<int>(global::HxAgainstInfo.BATTLE_Lineup_ID, true), this.getLineUpHeroSample());
			}
			else if (string.Equals(this.sign, "gather"))
			{
				this.against.BattleOut(new global::haxe.lang.Null<int>(global::HxAgainstInfo.JUYI_Lineup_ID, true), this.getLineUpHeroSample());
			}
			else if (string.Equals(this.sign, "strength"))
			{
				this.against.BattleOut(new global::haxe.lang.Null<int>(global::HxAgainstInfo.QIANGHUA_Lineup_ID, true), this.getLineUpHeroSample());
			}
			
			// Resets the pending icon index. Otherwise a later reply not caused by MasterLineUp
			// would refresh a stale slot.
			this.currentHeroIconIndex = -1;
		}
	}
	
	
	/// <summary>
	/// Sends the yell text taken from param.YellWord under the U_HAN_HUA code. The JSON body is
	/// built by string concatenation, producing {"yell":"text"}.
	/// </summary>
	public virtual void MasterYellWordUp(object param)
	{
		unchecked
		{
			global::HxMessage _message = new global::HxMessage();
			_message.code = global::HxMessageCode.U_HAN_HUA;
			_message.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"yell\":\"", global::Std.@string(global::haxe.lang.Runtime.getField(param, "YellWord", 1646875478, true))), "\"}");
			global::HxMessageManager.instance().sendMessage(_message.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Swaps the sites of the two heroes named by EquipPos1 and EquipPos2, which are looked up as
	/// unitIds in siteArr. Both ids are expected to be present. For example, A at site 1 and B at
	/// site 4 become A at 4 and B at 1. This method only updates locally through D_LineChange and
	/// sends no request itself.
	/// </summary>
	public virtual void MasterLineChange(object param, string s)
	{
		unchecked
		{
			// A null sign becomes "", so none of the D_LineChange branches match.
			if (string.Equals(s, default(string)))
			{
				s = "";
			}
			
			this.sign = s;
			int i1 = global::HxArraySort.GetArrayIndex(this.siteArr, global::haxe.lang.Runtime.getField(param, "EquipPos1", 1228177101, true), "unitId");
			int i2 = global::HxArraySort.GetArrayIndex(this.siteArr, global::haxe.lang.Runtime.getField(param, "EquipPos2", 1228177102, true), "unitId");
			// The first site is held in a temporary so that both entries can be written without
			// losing it.
			int i = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.siteArr[i1], "site", 1280547719, true));
			global::haxe.lang.Runtime.setField(this.siteArr[i1], "site", 1280547719, global::haxe.lang.Runtime.getField(this.siteArr[i2], "site", 1280547719, true));
			global::haxe.lang.Runtime.setField(this.siteArr[i2], "site", 1280547719, ((object) (i) ));
			this.D_LineChange();
		}
	}
	
	
	/// <summary>
	/// Replaces the whole lineup with the caller's array, keeping a reference rather than a copy,
	/// and sends it to the server at once through SaveLineup.
	/// </summary>
	public virtual void LineupChange(global::Array arr)
	{
		unchecked
		{
			this.siteArr = arr;
			this.SaveLineup();
		}
	}
	
	
	/// <summary>
	/// Removes the hero with unitId DeleteHeroId from siteArr. It then refreshes locally and sends
	/// the 4_107 request with that id. The local removal happens before D_LineDown, so setHeroPos
	/// sees the hero missing and marks it -2.
	/// </summary>
	public virtual void MasterLineDown(object param, string s)
	{
		unchecked
		{
			if (string.Equals(s, default(string)))
			{
				s = "";
			}
			
			{
				int _g1 = 0;
				int _g = ((int) (global::haxe.lang.Runtime.getField_f(((global::Array) (this.siteArr) ), "length", 520590566, true)) );
				while (( _g1 < _g ))
				{
					int i = _g1++;
					// Entries are matched by numeric-aware runtime equality between unitId and
					// DeleteHeroId. Only the first match is removed, and the loop stops at once so
					// that splice does not shift entries still being scanned.
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.siteArr[i], "unitId", 1670689663, true), global::haxe.lang.Runtime.getField(param, "DeleteHeroId", 921656608, true)))
					{
						global::haxe.lang.Runtime.callField(this.siteArr, "splice", 1067353468, new global::Array<object>(new object[]{i, 1}));
						break;
					}
					
				}
				
			}
			
			this.D_LineDown();
			this.sendCodeDown(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(param, "DeleteHeroId", 921656608, true)));
		}
	}
	
	
	/// <summary>
	/// Places HeroToEquipId at slot EquipPos. The loading indicator is registered here and released
	/// in DgetLineupData once the server answers, or here when a sixth hero is refused.
	/// </summary>
	public virtual void MasterLineUp(object param, string s)
	{
		unchecked
		{
			if (string.Equals(s, default(string)))
			{
				s = "";
			}
			
			global::HxLoading.Register(global::HxLoading.LineUp, default(global::haxe.lang.Null<bool>));
			this.sign = s;
			// Looks for the entry already occupying slot EquipPos by its site. A result of -1
			// means the slot is empty and the hero will be added. Otherwise the occupant is
			// replaced.
			int i = global::HxArraySort.GetArrayIndex(this.siteArr, global::haxe.lang.Runtime.getField(param, "EquipPos", 1286293732, true), "site");
			if (( i == -1 ))
			{
				global::Hx_Hero_Hero hero = global::Hx_Hero_HeroManager.instance().getHeroById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(param, "HeroToEquipId", 1565557494, true)));
				if (( hero != default(global::Hx_Hero_Hero) ))
				{
					// A hero that is being placed records the icon position sent by the caller, if
					// it exists in HeroManager.
					hero.hmodel.iconPos = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(param, "iconPos", 1443848091, true));
				}
				
				// The value -2 tells D_LineUp to refresh with the "newly placed" index, rather
				// than a selected icon.
				this.currentHeroIconIndex = -2;
				int j = global::HxArraySort.GetArrayIndex(this.siteArr, global::haxe.lang.Runtime.getField(param, "HeroToEquipId", 1565557494, true), "unitId");
				// If the hero is already in the lineup at another slot, its old entry is removed
				// so that the push below moves it. Moves skip the size check, so only heroes new
				// to the lineup count toward the limit of five entries.
				if (( j != -1 ))
				{
					global::haxe.lang.Runtime.callField(this.siteArr, "splice", 1067353468, new global::Array<object>(new object[]{j, 1}));
				}
				else
				{
					if (( global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(((global::Array) (this.siteArr) ), "length", 520590566, true)) ), 5) >= 0 ))
					{
						global::HxMessageManager.Notice(global::HxTEXT.OneString(((int) (576) )), null);
						global::HxLoading.Release(global::HxLoading.LineUp, default(global::haxe.lang.Null<bool>));
						return ;
					}
					
					// Remembers the newly added hero. On the next setHeroPos its power-change
					// value is reset to 0.
					this.UpUnitId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(param, "HeroToEquipId", 1565557494, true));
				}
				
				object newHero = default(object);
				object temp_object32 = ((object) (global::haxe.lang.Runtime.getField(param, "HeroToEquipId", 1565557494, true)) );
				object temp_object33 = ((object) (global::haxe.lang.Runtime.getField(param, "EquipPos", 1286293732, true)) );
				// The two keys are the ones this class reads as "site" and "unitId". The new entry
				// therefore gets site = EquipPos and unitId = HeroToEquipId.
				newHero = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1280547719, 1670689663}), new global::Array<object>(new object[]{temp_object33, temp_object32}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				// siteArr is updated before the server answers. DgetLineupData later overwrites it
				// with the server's siteArray, and a non-zero reply code leaves the local change
				// in place.
				global::haxe.lang.Runtime.callField(this.siteArr, "push", 1247875546, new global::Array<object>(new object[]{newHero}));
				this.sendCodeUp(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(param, "HeroToEquipId", 1565557494, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(param, "EquipPos", 1286293732, true)));
			}
			else
			{
				// For an occupied slot, the replace request is sent first. The local state is then
				// updated: the incoming hero takes the outgoing hero's equipment list and icon
				// position.
				this.replaceLinpup(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(param, "HeroToEquipId", 1565557494, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(param, "EquipPos", 1286293732, true)));
				global::Hx_Hero_Hero heroNow = global::Hx_Hero_HeroManager.instance().getHeroById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.siteArr[i], "unitId", 1670689663, true)));
				global::Hx_Hero_Hero heroNext = global::Hx_Hero_HeroManager.instance().getHeroById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(param, "HeroToEquipId", 1565557494, true)));
				if (( ( heroNow != default(global::Hx_Hero_Hero) ) && ( heroNext != default(global::Hx_Hero_Hero) ) ))
				{
					heroNext.hmodel.SetEquipList(heroNow.hmodel.equipList());
					heroNext.hmodel.iconPos = heroNow.hmodel.iconPos;
				}
				
				// The outgoing hero loses its equipment reference and tattoos, and its icon
				// position becomes -1.
				heroNow.hmodel.SetEquipList(null);
				heroNow.hmodel.clearTattooList();
				heroNow.hmodel.iconPos = -1;
				// Only the unitId of the existing entry changes. The entry keeps its site, so the
				// slot number is unchanged.
				global::haxe.lang.Runtime.setField(this.siteArr[i], "unitId", 1670689663, global::haxe.lang.Runtime.getField(param, "HeroToEquipId", 1565557494, true));
				// Stores the caller's selected icon index, which D_LineUp uses to refresh the
				// right slot once the reply arrives.
				this.currentHeroIconIndex = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(param, "selectIndex", 394239606, true));
			}
			
		}
	}
	
	
	/// <summary>
	/// Sends message code 4_107 with a body such as {"heroId":"17"}, built by concatenation.
	/// </summary>
	public virtual void sendCodeDown(string heroId)
	{
		unchecked
		{
			global::HxMessage _message = new global::HxMessage();
			_message.code = "4_107";
			_message.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"heroId\":\"", heroId), "\"}");
			global::HxMessageManager.instance().sendMessage(_message.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Sends message code 4_106. Hero "17" at site 3 gives {"heroId":"17","site":3}, with the site
	/// unquoted as a number.
	/// </summary>
	public virtual void sendCodeUp(string heroId, int site)
	{
		unchecked
		{
			global::HxMessage _message = new global::HxMessage();
			_message.code = "4_106";
			_message.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"heroId\":\"", heroId), "\",\"site\":"), global::haxe.lang.Runtime.toString(((object) (site) ))), "}");
			global::HxMessageManager.instance().sendMessage(_message.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Uses the same body shape as sendCodeUp, under the U_REPLACE_LINEUP code.
	/// </summary>
	public virtual void replaceLinpup(string heroId, int site)
	{
		unchecked
		{
			global::HxMessage _message = new global::HxMessage();
			_message.code = global::HxMessageCode.U_REPLACE_LINEUP;
			_message.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"heroId\":\"", heroId), "\",\"site\":"), global::haxe.lang.Runtime.toString(((object) (site) ))), "}");
			global::HxMessageManager.instance().sendMessage(_message.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Sends the whole lineup as {"loc":map}, where map is the object text built by getLineupStr.
	/// </summary>
	public virtual void SaveLineup()
	{
		unchecked
		{
			global::HxMessage _message = new global::HxMessage();
			_message.code = global::HxMessageCode.U_SAVE_LINEUP;
			_message.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"loc\":", this.getLineupStr()), "}");
			global::HxMessageManager.instance().sendMessage(_message.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Builds a JSON-style object mapping each unitId to its site, in siteArr order. Entries A at
	/// site 1 and B at site 3 give {"A":1,"B":3}.
	/// </summary>
	public virtual string getLineupStr()
	{
		unchecked
		{
			string lineupStr = "{";
			{
				int _g1 = 0;
				int _g = ((int) (global::haxe.lang.Runtime.getField_f(((global::Array) (this.siteArr) ), "length", 520590566, true)) );
				while (( _g1 < _g ))
				{
					int i = _g1++;
					lineupStr = global::haxe.lang.Runtime.concat(lineupStr, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("\"", global::Std.@string(global::haxe.lang.Runtime.getField(this.siteArr[i], "unitId", 1670689663, true))), "\":"), global::Std.@string(global::haxe.lang.Runtime.getField(this.siteArr[i], "site", 1280547719, true))), ","));
				}
				
			}
			
			// Drops the last character, which is the trailing comma when there are entries. With
			// an empty siteArr the opening brace is the character dropped, so the result is just
			// "}".
			lineupStr = global::haxe.lang.StringExt.substr(lineupStr, 0, new global::haxe.lang.Null<int>(( ((int) (lineupStr.Length) ) - 1 ), true));
			lineupStr = global::haxe.lang.Runtime.concat(lineupStr, "}");
			return lineupStr;
		}
	}
	
	
	/// <summary>
	/// Lists the heroes HeroManager reports as on the lineup, not the entries of siteArr. Each hero
	/// is wrapped with its sample object and its lineup position stored as a number.
	/// </summary>
	public virtual global::Array getLineUpHeroSample()
	{
		unchecked
		{
			global::Array lineupHero = new global::Array<object>(new object[]{});
			global::Hx_Hero_Hero allHero = default(global::Hx_Hero_Hero);
			global::Array arr = global::Hx_Hero_HeroManager.instance().getLineUpHerosAll(default(global::haxe.lang.Null<bool>));
			object packinfo = default(object);
			{
				int _g1 = 0;
				int _g = ((int) (global::haxe.lang.Runtime.getField_f(((global::Array) (arr) ), "length", 520590566, true)) );
				while (( _g1 < _g ))
				{
					int i = _g1++;
					allHero = ((global::Hx_Hero_Hero) (arr[i]) );
					// The position comes from the hero model, so it reflects the last setHeroPos
					// or SetRealHeroPos call.
					int site = allHero.hmodel.getLineupPos();
					object heroData = this.getHeroSample(allHero);
					packinfo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{219624504}), new global::Array<object>(new object[]{heroData}), new global::Array<int>(new int[]{580763497}), new global::Array<double>(new double[]{((double) (site) )}));
					global::haxe.lang.Runtime.callField(lineupHero, "push", 1247875546, new global::Array<object>(new object[]{packinfo}));
				}
				
			}
			
			return lineupHero;
		}
	}
	
	
	/// <summary>
	/// Builds the compact hero record used in lists. Some keys match the names used elsewhere in
	/// this class: HeroName (quality colour marker plus name), HeadMap, HeroId, Profession, Color,
	/// Quality, StrengthenLevel and HeroStarLevel. The remaining keys hold isLegend, the on-lineup
	/// flag and the career index.
	/// </summary>
	public virtual object getHeroSample(global::Hx_Hero_Hero hero)
	{
		unchecked
		{
			object heroSample = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::Hx_Hero_HeroModel hm = hero.hmodel;
			object temp_object36 = default(object);
			string temp_object37 = ((string) (global::haxe.lang.Runtime.concat(global::HxConstant.getLabelColorbyIndex(hero.getQuality()), hero.getName())) );
			string temp_object38 = ((string) (hm.getCareer()) );
			int temp_object39 = ((int) (hm.getCarrerIndex()) );
			string temp_object40 = ((string) (global::HxConstant.getEColorbyIndex(hero.getQuality())) );
			object temp_object41 = ((object) (hero.getHeroPoint()) );
			int temp_object42 = ((int) (hm.getStar()) );
			// Both -1 and -2 count as off the lineup. Only a position of 0 or above marks the hero
			// as placed.
			bool temp_boolean = ((bool) (( hm.getLineupPos() >= 0 )) );
			int temp_object43 = ((int) (hero.getQuality()) );
			// Strings, objects and booleans go into the object field list, while numbers are
			// stored as doubles. That is why getAllHeroInfoByQuality compares Quality with numeric
			// runtime equality.
			temp_object36 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{129485221, 808064901, 809973052, 1020878485, 1252442908, 1549378118, 1569317187}), new global::Array<object>(new object[]{hm.isLegend, temp_object37, temp_object41, hero.id, temp_object38, temp_boolean, temp_object40}), new global::Array<int>(new int[]{295513247, 1869529246, 2089879514, 2097262808}), new global::Array<double>(new double[]{((double) (temp_object43) ), ((double) (temp_object39) ), hm.strengthenPro, temp_object42}));
			return ((object) (temp_object36) );
		}
	}
	
	
	/// <summary>
	/// Returns samples for every owned hero. Heroes not bought and the user-role hero are skipped,
	/// so the role never appears in selection lists.
	/// </summary>
	public virtual global::Array getAllHeroInfo()
	{
		unchecked
		{
			global::Array arr = global::Hx_Hero_HeroManager.instance().getAllHero();
			global::Array heroArr = new global::Array<object>(new object[]{});
			global::Hx_Hero_Hero hero = default(global::Hx_Hero_Hero);
			{
				int _g1 = 0;
				int _g = ((int) (global::haxe.lang.Runtime.getField_f(((global::Array) (arr) ), "length", 520590566, true)) );
				while (( _g1 < _g ))
				{
					int i = _g1++;
					hero = ((global::Hx_Hero_Hero) (arr[i]) );
					if (( ! (hero.hmodel.isBuy) || hero.hmodel.isRole() ))
					{
						continue;
					}
					
					global::haxe.lang.Runtime.callField(heroArr, "push", 1247875546, new global::Array<object>(new object[]{this.getHeroSample(hero)}));
				}
				
			}
			
			return heroArr;
		}
	}
	
	
	public virtual object changeHeroExplain(string id)
	{
		unchecked
		{
			global::Array arr = global::Hx_Hero_HeroManager.instance().getAllHero();
			global::Hx_Hero_Hero hero = default(global::Hx_Hero_Hero);
			{
				int _g1 = 0;
				int _g = ((int) (global::haxe.lang.Runtime.getField_f(((global::Array) (arr) ), "length", 520590566, true)) );
				while (( _g1 < _g ))
				{
					int i = _g1++;
					hero = ((global::Hx_Hero_Hero) (arr[i]) );
					if (string.Equals(hero.id, id))
					{
						return null;
					}
					
				}
				
			}
			
			return null;
		}
	}
	
	
	/// <summary>
	/// Keeps, in their original order, the samples whose Quality equals the given number. The int
	/// and the stored double 4.0 compare equal through Runtime.eq. An empty input gives an empty
	/// array.
	/// </summary>
	public virtual global::Array getAllHeroInfoByQuality(global::Array heroArr, int quality)
	{
		unchecked
		{
			global::Array newArr = new global::Array<object>(new object[]{});
			object item = default(object);
			{
				int _g1 = 0;
				int _g = ((int) (global::haxe.lang.Runtime.getField_f(((global::Array) (heroArr) ), "length", 520590566, true)) );
				while (( _g1 < _g ))
				{
					int i = _g1++;
					item = heroArr[i];
					if (global::haxe.lang.Runtime.eq(((object) (quality) ), global::haxe.lang.Runtime.getField(item, "Quality", 295513247, true)))
					{
						global::haxe.lang.Runtime.callField(newArr, "push", 1247875546, new global::Array<object>(new object[]{item}));
					}
					
				}
				
			}
			
			return newArr;
		}
	}
	
	
	/// <summary>
	/// Groups all selectable heroes by quality: 6 Gold, 5 Red, 4 Orange, 3 Purple, 2 Blue, 1 Green.
	/// A hero whose quality falls outside 1 to 6 appears in no group.
	/// </summary>
	public virtual object changeHeroInfoInit()
	{
		unchecked
		{
			// All six group keys are created holding empty arrays, so each exists even if the
			// lines below were skipped. Each is then overwritten with the filtered list.
			object heroArr = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{425498210, 627324747, 812237494, 936544217, 1327848552, 1698694148}), new global::Array<object>(new object[]{new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{})}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::Array arr = this.getAllHeroInfo();
			global::haxe.lang.Runtime.setField(heroArr, "GoldHeroInfo", 1327848552, ((object) (this.getAllHeroInfoByQuality(arr, 6)) ));
			global::haxe.lang.Runtime.setField(heroArr, "RedHeroInfo", 936544217, ((object) (this.getAllHeroInfoByQuality(arr, 5)) ));
			global::haxe.lang.Runtime.setField(heroArr, "OrangeHeroInfo", 812237494, ((object) (this.getAllHeroInfoByQuality(arr, 4)) ));
			global::haxe.lang.Runtime.setField(heroArr, "PurpleHeroInfo", 1698694148, ((object) (this.getAllHeroInfoByQuality(arr, 3)) ));
			global::haxe.lang.Runtime.setField(heroArr, "BlueHeroInfo", 425498210, ((object) (this.getAllHeroInfoByQuality(arr, 2)) ));
			global::haxe.lang.Runtime.setField(heroArr, "GreenHeroInfo", 627324747, ((object) (this.getAllHeroInfoByQuality(arr, 1)) ));
			return heroArr;
		}
	}
	
	
	/// <summary>
	/// Builds the initial lineup-screen object. It holds the role user's sign, two empty
	/// placeholder objects, the numbers 108 and 5, and the AllHeroInfo and HeroTableInfo lists.
	/// </summary>
	public virtual object GetLineUpInitSample()
	{
		unchecked
		{
			object initSample = default(object);
			string temp_object44 = ((string) (global::HxRoleUser.instance().sign) );
			initSample = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{44169129, 656565282, 751907986, 843153171}), new global::Array<object>(new object[]{new global::Array<object>(new object[]{}), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), temp_object44, new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}), new global::Array<int>(new int[]{1017888540, 1322803776}), new global::Array<double>(new double[]{((double) (108) ), ((double) (5) )}));
			// AllHeroInfo and HeroTableInfo start as empty arrays in the constructor call. They
			// are replaced here with the selectable heroes and the current lineup samples.
			global::haxe.lang.Runtime.setField(initSample, "AllHeroInfo", 44169129, ((object) (this.getAllHeroInfo()) ));
			global::haxe.lang.Runtime.setField(initSample, "HeroTableInfo", 656565282, ((object) (this.getLineUpHeroSample()) ));
			return initSample;
		}
	}
	
	
	/// <summary>
	/// Applies a server-confirmed lineup. The first pass writes each entry's site into its hero
	/// model, so every unitId must resolve in HeroManager. The second pass finds heroes that
	/// setHeroPos had marked with position -2. It strips all their equipment and tattoos and sets
	/// them to -1, leaving them off the lineup.
	/// </summary>
	public virtual void SetRealHeroPos(global::Array Arr)
	{
		unchecked
		{
			int site = 0;
			{
				int _g1 = 0;
				int _g = ((int) (global::haxe.lang.Runtime.getField_f(((global::Array) (Arr) ), "length", 520590566, true)) );
				while (( _g1 < _g ))
				{
					int i = _g1++;
					site = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(Arr[i], "site", 1280547719, true));
					string heroId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(Arr[i], "unitId", 1670689663, true));
					global::Hx_Hero_Hero hero = global::Hx_Hero_HeroManager.instance().getHeroById(heroId);
					hero.hmodel.setLineupPos(site);
				}
				
			}
			
			global::Array heroArr = global::Hx_Hero_HeroManager.instance().getAllHero();
			{
				int _g11 = 0;
				int _g2 = ((int) (global::haxe.lang.Runtime.getField_f(((global::Array) (heroArr) ), "length", 520590566, true)) );
				while (( _g11 < _g2 ))
				{
					int i1 = _g11++;
					global::Hx_Hero_HeroModel hmodel = ((global::Hx_Hero_HeroModel) (global::haxe.lang.Runtime.getField(heroArr[i1], "hmodel", 561359425, true)) );
					if (( hmodel.getLineupPos() == -2 ))
					{
						hmodel.TakeOffEquipAll();
						hmodel.clearTattooList();
						hmodel.setLineupPos(-1);
					}
					
				}
				
			}
			
			// Skills are reloaded and user info refreshed only after both passes, so each sees the
			// final positions.
			global::HxSkillManager.instance().LoadLineUpSkill();
			global::HxSystemConfigure.instance().refreshUserInfo(default(global::haxe.lang.Null<int>));
		}
	}
	
	
	/// <summary>
	/// Applies a lineup array to the hero models without a server round trip. Heroes currently on
	/// the lineup but absent from Arr are marked with position -2 and their power change set to 0.
	/// SetRealHeroPos later finishes removing them. Entries in Arr then get their sites.
	/// </summary>
	public virtual void setHeroPos(global::Array Arr, global::haxe.lang.Null<bool> __temp_firstInit199)
	{
		unchecked
		{
			bool firstInit = ( ! (__temp_firstInit199.hasValue) ) ? ((bool) (false) ) : ((bool) (__temp_firstInit199.value) );
			int site = 0;
			// firstInit is passed straight to getLineUpHerosAll, so it decides which heroes count
			// as currently on the lineup.
			global::Array heroArr = global::Hx_Hero_HeroManager.instance().getLineUpHerosAll(new global::haxe.lang.Null<bool>(firstInit, true));
			{
				int _g1 = 0;
				int _g = ((int) (global::haxe.lang.Runtime.getField_f(((global::Array) (heroArr) ), "length", 520590566, true)) );
				while (( _g1 < _g ))
				{
					int i = _g1++;
					object temp_obj = ((object) (heroArr[i]) );
					if (( global::HxArraySort.GetArrayIndex(Arr, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(temp_obj, "id", 23515, true)), "unitId") == -1 ))
					{
						global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(temp_obj, "hmodel", 561359425, true), "setLineupPos", 4468099, new global::Array<object>(new object[]{- 2}));
						global::haxe.lang.Runtime.callField(temp_obj, "SetPowerChange", 593588979, new global::Array<object>(new object[]{0}));
					}
					
					// The hero last added by MasterLineUp also has its power change reset, even
					// though it stays on the lineup.
					if (string.Equals(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(temp_obj, "id", 23515, true)), this.UpUnitId))
					{
						global::haxe.lang.Runtime.callField(temp_obj, "SetPowerChange", 593588979, new global::Array<object>(new object[]{0}));
					}
					
				}
				
			}
			
			{
				int _g11 = 0;
				int _g2 = ((int) (global::haxe.lang.Runtime.getField_f(((global::Array) (Arr) ), "length", 520590566, true)) );
				while (( _g11 < _g2 ))
				{
					int i1 = _g11++;
					site = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(Arr[i1], "site", 1280547719, true));
					string heroId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(Arr[i1], "unitId", 1670689663, true));
					object hero = global::Hx_Hero_HeroManager.instance().getHeroById(heroId);
					global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(hero, "hmodel", 561359425, true), "setLineupPos", 4468099, new global::Array<object>(new object[]{site}));
				}
				
			}
			
			global::HxSkillManager.instance().LoadLineUpSkill();
			// User info is refreshed only when a current window id other than -1 is reported. The
			// duplicate lineup info is refreshed only when the scene id is 0.
			if (global::HxCreate.getCurWinId() != - 1)
			{
				global::HxSystemConfigure.instance().refreshUserInfo(default(global::haxe.lang.Null<int>));
			}
			
			if (( global::HxDuplicate.instance().getScenesId() == 0 ))
			{
				global::HxDuplicate.instance().lineupHeroInfo();
			}
			
		}
	}
	
	
	/// <summary>
	/// Rebuilds GridList from the config value LINEUP_GRID_OPEN_BY_TASK and the current task, and
	/// returns the number of grid ids. configArr is parsed once and then reused. Its entries are
	/// split on "/", and each has the form "x:N#a_b_c".
	/// </summary>
	public virtual int setLineUpGrid()
	{
		unchecked
		{
			this.GridList = new global::Array<int>(new int[]{});
			if (( this.configArr == default(global::Array) ))
			{
				this.configArr = ((global::Array) (global::haxe.lang.Runtime.callField(global::HxDataManager.instance().getConfigValue("LINEUP_GRID_OPEN_BY_TASK"), "split", 24046298, new global::Array<object>(new object[]{"/"}))) );
			}
			
			global::Array grid = default(global::Array);
			global::Array arr = new global::Array<object>(new object[]{});
			string temp_task = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxTaskList.instance().getOnTask(), "Id", 16379, true));
			// The current task id is the number after the first ":" in the task's Id field.
			int task_id = global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.StringExt.split(temp_task, ":")[1])).value;
			{
				int _g1 = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(((global::Array) (this.configArr) ), "length", 520590566, true));
				// Walks the config entries from last to first and stops at the first one whose
				// threshold N is met. Given "x:10#1_2/x:50#1_2_3" and task 30, the second entry
				// fails because 30 < 50. The first passes, so GridList becomes [1,2] and 2 is
				// returned.
				while (( ( _g1 - 1 ) >= 0 ))
				{
					_g1--;
					int i = _g1;
					arr = ((global::Array) (global::haxe.lang.Runtime.callField(this.configArr[i], "split", 24046298, new global::Array<object>(new object[]{"#"}))) );
					if (( task_id >= global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.callField(arr[0], "split", 24046298, new global::Array<object>(new object[]{":"})), "__get", 1915412854, new global::Array<object>(new object[]{1})))).value ))
					{
						grid = ((global::Array) (global::haxe.lang.Runtime.callField(arr[1], "split", 24046298, new global::Array<object>(new object[]{"_"}))) );
						break;
					}
					
				}
				
			}
			
			// When no threshold is met, grid stays null, GridList stays empty and the method
			// returns 0.
			if (( grid != default(global::Array) ))
			{
				{
					int _g11 = 0;
					int _g = ((int) (global::haxe.lang.Runtime.getField_f(((global::Array) (grid) ), "length", 520590566, true)) );
					while (( _g11 < _g ))
					{
						int i1 = _g11++;
						this.GridList.push(global::Std.parseInt(global::haxe.lang.Runtime.toString(grid[i1])).value);
					}
					
				}
				
			}
			
			return this.GridList.length;
		}
	}
	
	
	/// <summary>
	/// Handles the lineup reply. On a non-zero code the loading indicator is released and a notice
	/// shown, and nothing else is updated. On success siteArr is replaced from the server's siteArray before positions, tattoo
	/// changes and the view are applied.
	/// </summary>
	public virtual void DgetLineupData(object msg, global::haxe.lang.Null<bool> __temp_firstInit200)
	{
		unchecked
		{
			bool firstInit = ( ! (__temp_firstInit200.hasValue) ) ? ((bool) (false) ) : ((bool) (__temp_firstInit200.value) );
			// The status code sits at msg.ServerData.code, and any value other than 0 counts as
			// failure.
			if (! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "ServerData", 1739910829, true), "code", 1103409453, true), 0.0)) )
			{
				global::HxLoading.Release(global::HxLoading.LineUp, default(global::haxe.lang.Null<bool>));
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "ServerData", 1739910829, true), "code", 1103409453, true), - 15.0))
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(((int) (576) )), null);
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "ServerData", 1739910829, true), "code", 1103409453, true), - 20.0))
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(((int) (577) )), null);
				}
				
				return ;
			}
			
			// content.json is itself a JSON string. It is parsed here, and its siteArray becomes
			// the new siteArr, replacing any local edits from MasterLineUp.
			this.siteArr = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "ServerData", 1739910829, true), "content", 427265337, true), "json", 1181237800, true))), "siteArray", 715462802, true)) );
			// Positions from the server are written before the view refresh, so D_LineUp and its
			// setHeroPos call work from confirmed data.
			this.SetRealHeroPos(this.siteArr);
			// The optional changed block names one hero, together with its tattoo array and an
			// updated tattoo list. A missing block skips all tattoo updates.
			object arr = ((object) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "ServerData", 1739910829, true), "content", 427265337, true), "changed", 1288483060, true)) );
			if (arr != default(object))
			{
				global::Hx_Hero_Hero hero1 = global::Hx_Hero_HeroManager.instance().getHeroById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(arr, "hero", 1158363130, true), "heroId", 138734197, true)));
				global::Array arr1 = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(arr, "hero", 1158363130, true), "tattoo", 139019917, true)) );
				int len = ((int) (global::haxe.lang.Runtime.getField_f(((global::Array) (arr1) ), "length", 520590566, true)) );
				{
					int _g1 = 0;
					int _g = len;
					while (( _g1 < _g ))
					{
						int i = _g1++;
						// Each tattoo is applied to the hero by its slot index, which is its
						// position in the array.
						global::HxTatooPack.instance().UpdateTattooOn(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(arr, "hero", 1158363130, true), "heroId", 138734197, true)), i, arr1[i]);
					}
					
				}
				
				global::HxTatooPack.instance().UpdateTattoolist(global::haxe.lang.Runtime.getField(arr, "tattoos", 936670534, true));
			}
			
			this.D_LineUp(new global::haxe.lang.Null<bool>(firstInit, true));
			// The loading indicator registered by MasterLineUp is released only after the view has
			// been refreshed.
			global::HxLoading.Release(global::HxLoading.LineUp, default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Sends the U_INIT_LINEUP request, which has no serverData body.
	/// </summary>
	public virtual void UgetLineupData()
	{
		unchecked
		{
			global::HxMessage _message = new global::HxMessage();
			_message.code = global::HxMessageCode.U_INIT_LINEUP;
			global::HxMessageManager.instance().sendMessage(_message.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Resets the grid list and the lineup to fresh empty arrays. It must run before any method
	/// that reads siteArr, unless DgetLineupData or LineupChange has already set siteArr.
	/// </summary>
	public virtual void Init()
	{
		unchecked
		{
			this.GridList = new global::Array<int>(new int[]{});
			this.siteArr = new global::Array<object>(new object[]{});
		}
	}
	
	
	/// <summary>
	/// The only numeric field is currentHeroIconIndex. The incoming double is truncated toward zero
	/// by the int cast, so 2.7 becomes 2. Every other hash goes to HxObject.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 625805702:
				{
					return ((int) (this.currentHeroIconIndex = ((int) (value) )) );
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Each known hash writes the matching field with a cast or conversion, and unknown hashes go
	/// to the base class. In this class LineUp and against are assigned only here, so the view
	/// objects reach D_LineChange, D_LineDown and D_LineUp through this path.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 557104015:
				{
					return this.LineUp = ((global::HxLineUp) (value) );
				}
				
				
				case 268284417:
				{
					return this.against = ((global::HxAgainstInfo) (value) );
				}
				
				
				case 597931620:
				{
					// The incoming untyped Array is converted with cast<int> to match the GridList
					// field type.
					return this.GridList = ((global::Array<int>) (((global::Array) (value) ).cast<int>()) );
				}
				
				
				case 923584794:
				{
					return this.siteArr = ((global::Array) (value) );
				}
				
				
				case 1280544829:
				{
					return this.sign = global::haxe.lang.Runtime.toString(value);
				}
				
				
				case 1077183679:
				{
					return this.configArr = ((global::Array) (value) );
				}
				
				
				case 1196228698:
				{
					return this.UpUnitId = global::haxe.lang.Runtime.toString(value);
				}
				
				
				case 625805702:
				{
					return this.currentHeroIconIndex = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Method hashes return a Closure bound to this instance, so a caller can invoke the method
	/// later by name. Field hashes return the current value, and any other hash is handled by the
	/// base class.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 815032112:
				{
					return new global::haxe.lang.Closure(this, "Init", 815032112);
				}
				
				
				case 301024218:
				{
					return new global::haxe.lang.Closure(this, "UgetLineupData", 301024218);
				}
				
				
				case 611236491:
				{
					return new global::haxe.lang.Closure(this, "DgetLineupData", 611236491);
				}
				
				
				case 1778871319:
				{
					return new global::haxe.lang.Closure(this, "setLineUpGrid", 1778871319);
				}
				
				
				case 116177464:
				{
					return new global::haxe.lang.Closure(this, "setHeroPos", 116177464);
				}
				
				
				case 580946330:
				{
					return new global::haxe.lang.Closure(this, "SetRealHeroPos", 580946330);
				}
				
				
				case 898902079:
				{
					return new global::haxe.lang.Closure(this, "GetLineUpInitSample", 898902079);
				}
				
				
				case 591213128:
				{
					return new global::haxe.lang.Closure(this, "changeHeroInfoInit", 591213128);
				}
				
				
				case 1908345429:
				{
					return new global::haxe.lang.Closure(this, "getAllHeroInfoByQuality", 1908345429);
				}
				
				
				case 2006909005:
				{
					return new global::haxe.lang.Closure(this, "changeHeroExplain", 2006909005);
				}
				
				
				case 638431955:
				{
					return new global::haxe.lang.Closure(this, "getAllHeroInfo", 638431955);
				}
				
				
				case 102080506:
				{
					return new global::haxe.lang.Closure(this, "getHeroSample", 102080506);
				}
				
				
				case 1598699721:
				{
					return new global::haxe.lang.Closure(this, "getLineUpHeroSample", 1598699721);
				}
				
				
				case 1800230188:
				{
					return new global::haxe.lang.Closure(this, "getLineupStr", 1800230188);
				}
				
				
				case 738914956:
				{
					return new global::haxe.lang.Closure(this, "SaveLineup", 738914956);
				}
				
				
				case 371693422:
				{
					return new global::haxe.lang.Closure(this, "replaceLinpup", 371693422);
				}
				
				
				case 1653311568:
				{
					return new global::haxe.lang.Closure(this, "sendCodeUp", 1653311568);
				}
				
				
				case 930955671:
				{
					return new global::haxe.lang.Closure(this, "sendCodeDown", 930955671);
				}
				
				
				case 1214033361:
				{
					return new global::haxe.lang.Closure(this, "MasterLineUp", 1214033361);
				}
				
				
				case 268667224:
				{
					return new global::haxe.lang.Closure(this, "MasterLineDown", 268667224);
				}
				
				
				case 2059770431:
				{
					return new global::haxe.lang.Closure(this, "LineupChange", 2059770431);
				}
				
				
				case 1111935974:
				{
					return new global::haxe.lang.Closure(this, "MasterLineChange", 1111935974);
				}
				
				
				case 2099305107:
				{
					return new global::haxe.lang.Closure(this, "MasterYellWordUp", 2099305107);
				}
				
				
				case 1091706218:
				{
					return new global::haxe.lang.Closure(this, "D_LineUp", 1091706218);
				}
				
				
				case 883347761:
				{
					return new global::haxe.lang.Closure(this, "D_LineDown", 883347761);
				}
				
				
				case 1278114815:
				{
					return new global::haxe.lang.Closure(this, "D_LineChange", 1278114815);
				}
				
				
				case 118000300:
				{
					return new global::haxe.lang.Closure(this, "D_YellWordUp", 118000300);
				}
				
				
				case 1019910731:
				{
					return new global::haxe.lang.Closure(this, "FailCode", 1019910731);
				}
				
				
				case 675956232:
				{
					return new global::haxe.lang.Closure(this, "getStrengthAttr", 675956232);
				}
				
				
				case 1382185115:
				{
					return new global::haxe.lang.Closure(this, "getFamateStr", 1382185115);
				}
				
				
				case 1546280128:
				{
					return new global::haxe.lang.Closure(this, "getTotalStrengthAttr", 1546280128);
				}
				
				
				case 1440331261:
				{
					return new global::haxe.lang.Closure(this, "getHeroAttrByIdColorText", 1440331261);
				}
				
				
				case 1457390387:
				{
					return new global::haxe.lang.Closure(this, "getHeroAttrById", 1457390387);
				}
				
				
				case 557104015:
				{
					return this.LineUp;
				}
				
				
				case 268284417:
				{
					return this.against;
				}
				
				
				case 597931620:
				{
					return this.GridList;
				}
				
				
				case 923584794:
				{
					return this.siteArr;
				}
				
				
				case 1280544829:
				{
					return this.sign;
				}
				
				
				case 1077183679:
				{
					return this.configArr;
				}
				
				
				case 1196228698:
				{
					return this.UpUnitId;
				}
				
				
				case 625805702:
				{
					return this.currentHeroIconIndex;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// The numeric read returns currentHeroIconIndex as a double, and all other hashes go to the
	/// base class.
	/// </summary>
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 625805702:
				{
					return ((double) (this.currentHeroIconIndex) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Dispatches a dynamic call by hash. Optional bool arguments are converted with ofDynamic, so
	/// a null argument arrives without a value and the method treats it as false.
	/// getTotalStrengthAttr instead casts its second argument directly to bool.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs)
	{
		unchecked
		{
			switch (hash)
			{
				case 815032112:
				{
					this.Init();
					break;
				}
				
				
				case 301024218:
				{
					this.UgetLineupData();
					break;
				}
				
				
				case 611236491:
				{
					this.DgetLineupData(dynargs[0], global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]));
					break;
				}
				
				
				case 1778871319:
				{
					return this.setLineUpGrid();
				}
				
				
				case 116177464:
				{
					this.setHeroPos(((global::Array) (dynargs[0]) ), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]));
					break;
				}
				
				
				case 580946330:
				{
					this.SetRealHeroPos(((global::Array) (dynargs[0]) ));
					break;
				}
				
				
				case 898902079:
				{
					return this.GetLineUpInitSample();
				}
				
				
				case 591213128:
				{
					return this.changeHeroInfoInit();
				}
				
				
				case 1908345429:
				{
					return this.getAllHeroInfoByQuality(((global::Array) (dynargs[0]) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
				}
				
				
				case 2006909005:
				{
					return this.changeHeroExplain(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 638431955:
				{
					return this.getAllHeroInfo();
				}
				
				
				case 102080506:
				{
					return this.getHeroSample(((global::Hx_Hero_Hero) (dynargs[0]) ));
				}
				
				
				case 1598699721:
				{
					return this.getLineUpHeroSample();
				}
				
				
				case 1800230188:
				{
					return this.getLineupStr();
				}
				
				
				case 738914956:
				{
					this.SaveLineup();
					break;
				}
				
				
				case 371693422:
				{
					this.replaceLinpup(global::haxe.lang.Runtime.toString(dynargs[0]), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
					break;
				}
				
				
				case 1653311568:
				{
					this.sendCodeUp(global::haxe.lang.Runtime.toString(dynargs[0]), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
					break;
				}
				
				
				case 930955671:
				{
					this.sendCodeDown(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 1214033361:
				{
					this.MasterLineUp(dynargs[0], global::haxe.lang.Runtime.toString(dynargs[1]));
					break;
				}
				
				
				case 268667224:
				{
					this.MasterLineDown(dynargs[0], global::haxe.lang.Runtime.toString(dynargs[1]));
					break;
				}
				
				
				case 2059770431:
				{
					this.LineupChange(((global::Array) (dynargs[0]) ));
					break;
				}
				
				
				case 1111935974:
				{
					this.MasterLineChange(dynargs[0], global::haxe.lang.Runtime.toString(dynargs[1]));
					break;
				}
				
				
				case 2099305107:
				{
					this.MasterYellWordUp(dynargs[0]);
					break;
				}
				
				
				case 1091706218:
				{
					this.D_LineUp(global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0]));
					break;
				}
				
				
				case 883347761:
				{
					this.D_LineDown();
					break;
				}
				
				
				case 1278114815:
				{
					this.D_LineChange();
					break;
				}
				
				
				case 118000300:
				{
					this.D_YellWordUp(dynargs[0]);
					break;
				}
				
				
				case 1019910731:
				{
					this.FailCode(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					break;
				}
				
				
				case 675956232:
				{
					return this.getStrengthAttr(dynargs[0], global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[2]));
				}
				
				
				case 1382185115:
				{
					return this.getFamateStr(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1546280128:
				{
					return this.getTotalStrengthAttr(((global::Hx_Hero_HeroModel) (dynargs[0]) ), ((bool) (dynargs[1]) ));
				}
				
				
				case 1440331261:
				{
					return this.getHeroAttrByIdColorText(dynargs[0]);
				}
				
				
				case 1457390387:
				{
					return this.getHeroAttrById(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			// Cases for void methods break out of the switch and end here, returning null to the
			// dynamic caller.
			return default(object);
		}
	}
	
	
	/// <summary>
	/// Adds the eight instance field names before the base class adds its own. Methods and the
	/// static m_instance are not listed.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		unchecked
		{
			baseArr.push("LineUp");
			baseArr.push("against");
			baseArr.push("GridList");
			baseArr.push("siteArr");
			baseArr.push("sign");
			baseArr.push("configArr");
			baseArr.push("UpUnitId");
			baseArr.push("currentHeroIconIndex");
			base.__hx_getFields(baseArr);
		}
	}
	
	
	/// <summary>
	/// Holds the shared instance that instance() creates lazily.
	/// </summary>
	public static global::HxLineupControl m_instance;
	
	/// <summary>
	/// Holds -1 when no refresh is pending, -2 after a hero is added to an empty slot, or the
	/// caller's selectIndex after a replacement. D_LineUp reads it and then resets it to -1.
	/// </summary>
	public int currentHeroIconIndex;
	
	/// <summary>
	/// Holds the id of the hero most recently added by MasterLineUp, which setHeroPos compares
	/// against.
	/// </summary>
	public string UpUnitId;
	
	/// <summary>
	/// Holds the config entries split on "/", filled on the first setLineUpGrid call.
	/// </summary>
	public global::Array configArr;
	
	/// <summary>
	/// Selects the view to refresh: "lineup", "against", "gather" or "strength". MasterLineUp and
	/// MasterLineChange set it, and any other value refreshes no view.
	/// </summary>
	public string sign;
	
	/// <summary>
	/// The lineup: dynamic entries, each with a unitId string and a numeric site.
	/// </summary>
	public global::Array siteArr;
	
	/// <summary>
	/// Holds the grid ids opened for the current task, rebuilt by setLineUpGrid.
	/// </summary>
	public global::Array<int> GridList;
	
	/// <summary>
	/// The view object that receives BattleOut for the "against", "gather" and "strength" signs.
	/// </summary>
	public global::HxAgainstInfo against;
	
	/// <summary>
	/// The view object that receives LineUpOut for the "lineup" sign. D_LineDown refreshes property
	/// windows only when this is assigned.
	/// </summary>
	public global::HxLineUp LineUp;
}
