/*
 * Collects a batch of reward entries, applies each one to the player through the game's manager
 * singletons, and keeps running totals and item lists for later display. setRewards stores the
 * reward array and runs initItemList, which dispatches on each entry's type. Counters grow
 * directly, goods, tattoos and gems are merged into lists keyed by sample id, and heroes, gems,
 * tattoos and items whose onsale is not 2 are requested through HxDataManager loaders, each given
 * a tag object that carries this instance. The DataIn methods unwrap a loaded payload and feed it
 * to the same list setters. Deal then posts notices from the totals and lists, GetRewardSample
 * packs them into a dynamic summary, and the __hx_ overrides expose fields and methods to dynamic
 * access by name hash.
 */
using System;
using System.Runtime.CompilerServices;
using haxe.lang;

/// <summary>
/// Every field is public and is also reachable through the hash switches below. A new field
/// therefore needs a case in __hx_getField and __hx_setField, in the _f variants if it is numeric,
/// and a name in __hx_getFields.
/// </summary>
public class HxRewardsResult : global::haxe.lang.HxObject {
	
	/// <summary>
	/// Skips all field setup, so lists stay null and counters stay zero until something assigns
	/// them; __hx_createEmpty uses this path.
	/// </summary>
	public HxRewardsResult(global::haxe.lang.EmptyObject empty) {
	}
	
	/// <summary>
	/// Normal construction delegates to __hx_ctor so that every list starts empty rather than null.
	/// </summary>
	public HxRewardsResult() {
		global::HxRewardsResult.__hx_ctor(this);
	}
	
	/// <summary>
	/// Resets every counter to zero, canEuipType to false and each list to a fresh empty array.
	/// hero is the one field it leaves untouched, so it stays null until initItemList reads the
	/// role hero.
	/// </summary>
	public static void __hx_ctor(global::HxRewardsResult __temp_me271) {
		__temp_me271.canEuipType = false;
		__temp_me271.oldEuipType = 0;
		__temp_me271.newEuipType = 0;
		__temp_me271.oldEuipLv = 0;
		__temp_me271.newEuipLv = 0;
		// heroEquip starts null, not empty; it is filled only when an equipment reward is
		// processed.
		__temp_me271.heroEquip = default(global::Array);
		__temp_me271.protoDa = null;
		__temp_me271.physical = 0;
		__temp_me271.endurance = 0;
		__temp_me271.gold = 0;
		__temp_me271.geste = 0;
		__temp_me271.copper = 0;
		__temp_me271.exp = 0;
		// Each instance gets its own new arrays, so two results never share goods, tattoos, gems
		// or shown equipment.
		__temp_me271.goodList = new global::Array<object>(new object[]{});
		__temp_me271.rewardsList = new global::Array<object>(new object[]{});
		__temp_me271.TattooList = new global::Array<object>(new object[]{});
		__temp_me271.GemList = new global::Array<object>(new object[]{});
		__temp_me271.showEquipArr = new global::Array<object>(new object[]{});
		__temp_me271.heroObj = null;
	}
	
	
	/// <summary>
	/// Builds an instance through the empty constructor, leaving its fields at their defaults.
	/// </summary>
	public static object __hx_createEmpty() {
		return new global::HxRewardsResult(global::haxe.lang.EmptyObject.EMPTY);
	}
	
	
	/// <summary>
	/// Ignores arr and runs the normal constructor.
	/// </summary>
	public static object __hx_create(global::Array arr) {
		return new global::HxRewardsResult();
	}
	
	
	/// <summary>
	/// Reward entries from the last setRewards call; for each entry the code reads its type, its
	/// content and, for some types, its status.
	/// </summary>
	public global::Array rewardsList;
	
	/// <summary>
	/// The counters exp through physical are raised with += in initItemList and setCurrency. Only
	/// __hx_ctor and the reflection setters reset them, so processing a second batch adds to the
	/// first.
	/// </summary>
	public int exp;
	
	public int copper;
	
	public int geste;
	
	public int gold;
	
	public int endurance;
	
	public int physical;
	
	/// <summary>
	/// Content of the last hero reward processed; Deal reads its isBuy and sampleId to choose the
	/// hero notice.
	/// </summary>
	public object heroObj;
	
	/// <summary>
	/// Entries built by setGoodsList with id, quality, color, name, point, count and itemType, one
	/// entry per sample id with counts summed.
	/// </summary>
	public global::Array goodList;
	
	/// <summary>
	/// Holds entries with an amount field that setGemList merges into, plus the HxGem objects it
	/// appends; entries are matched on id against an incoming sampleId.
	/// </summary>
	public global::Array GemList;
	
	/// <summary>
	/// Entries built by setTattooList, one per sample id, whose count is taken from the item's
	/// amount.
	/// </summary>
	public global::Array TattooList;
	
	/// <summary>
	/// Equipment prototype used in the level comparison; after an occupied-slot check it holds the
	/// prototype of the equipped piece, not the new one.
	/// </summary>
	public object protoDa;
	
	/// <summary>
	/// The role hero's equipment list, indexed by equipment type code.
	/// </summary>
	public global::Array heroEquip;
	
	public global::Hx_Hero_Hero hero;
	
	/// <summary>
	/// The two levels come from the maxLevel of the new and the equipped prototypes; newEuipType
	/// holds the new item's equipTypeCode.
	/// </summary>
	public int newEuipLv;
	
	public int oldEuipLv;
	
	public int newEuipType;
	
	public int oldEuipType;
	
	/// <summary>
	/// Set when a reward item's level is at most the role level, and cleared when an upgrade flag
	/// is raised. Because it is a field, a true value left by one item carries into later items of
	/// the same loop.
	/// </summary>
	public bool canEuipType;
	
	/// <summary>
	/// Hx_Equip cards given to heroes by setGoodsList; CheckShowEquip uses the first card and the
	/// array length.
	/// </summary>
	public global::Array showEquipArr;
	
	/// <summary>
	/// When __temp_iscreat269 has no value, iscreat defaults to true and the hero is created.
	/// initItemList passes an explicit false for hero rewards whose status is not INSERT, so those
	/// update existing hero data instead.
	/// </summary>
	public virtual void DataInHero(object _v, global::haxe.lang.Null<bool> __temp_iscreat269) {
		bool iscreat = ( (__temp_iscreat269).hasValue ? (__temp_iscreat269.value) : (true) );
		if (iscreat) {
			global::Hx_Hero_HeroManager.instance().creatHero(_v);
		}
		else {
			// The update call wraps the single hero record in a one-element array.
			global::Hx_Hero_HeroManager.instance().updateHeroData(new global::Array<object>(new object[]{_v}));
		}
		
		// After the hero data changes, looks up the area of the current tollgate and clears that
		// area's gathered heroes.
		int areaId = global::HxTollgateManager.instance().getTollgateByGateId(global::HxTollgateManager.instance().getCurrentTollgate()).getAreaId();
		global::HxGatherHeroControl.instance().clearAreaHeros(areaId);
		// Runtime.eq with 1 means only an isBuy equal to 1 triggers the hero effect, which is
		// looked up by the sampleId turned into a string.
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "isBuy", 1095298428, true), 1)) {
			global::HxToy.instance().getHeroEffect(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "sampleId", 1287814821, true)));
		}
		
	}
	
	
	/// <summary>
	/// Unwraps the payload at _v.EventThingsName.Item.content and passes it to setGemList;
	/// DataInGood and DataInTattoo do the same for setGoodsList and setTattooList.
	/// </summary>
	public virtual void DataInGem(object _v) {
		this.setGemList(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Item", 815329587, true), "content", 427265337, true));
	}
	
	
	public virtual void DataInGood(object _v) {
		this.setGoodsList(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Item", 815329587, true), "content", 427265337, true));
	}
	
	
	public virtual void DataInTattoo(object _v) {
		this.setTattooList(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Item", 815329587, true), "content", 427265337, true));
	}
	
	
	/// <summary>
	/// Posts one notice per positive total and per list entry when mark is 1, and a missing mark
	/// counts as 1. Whatever the mark, it then runs initUserInfo and levelUp, so any other mark
	/// skips only the notices.
	/// </summary>
	public virtual void Deal(global::haxe.lang.Null<int> __temp_mark270) {
		int mark = ( (__temp_mark270).hasValue ? (__temp_mark270.value) : (1) );
		if (( mark == 1 )) {
			// Each total is announced only if it is above zero, as the number followed by a fixed
			// text string. For exp 120 the notice is "120" joined with text 46, and an exp of 0 or
			// below posts nothing.
			if (( this.getExp() > 0 )) {
				global::HxMessageManager.Notice(( global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(this.getExp()), global::HxTEXT.OneString(46)) ), null);
			}
			
			if (( this.getCopper() > 0 )) {
				global::HxMessageManager.Notice(( global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(this.getCopper()), global::HxTEXT.OneString(43)) ), null);
			}
			
			if (( this.getGeste() > 0 )) {
				global::HxMessageManager.Notice(( global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(this.getGeste()), global::HxTEXT.OneString(44)) ), null);
			}
			
			if (( this.getGold() > 0 )) {
				global::HxMessageManager.Notice(( global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(this.getGold()), global::HxTEXT.OneString(45)) ), null);
			}
			
			if (( this.getPhysical() > 0 )) {
				global::HxMessageManager.Notice(( global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(this.getPhysical()), global::HxTEXT.OneString(209)) ), null);
			}
			
			if (( this.getEndurance() > 0 )) {
				global::HxMessageManager.Notice(( global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(this.getEndurance()), global::HxTEXT.OneString(114)) ), null);
			}
			
			// Uses hero notice text 24 when isBuy equals 1 and text 143 otherwise. String.Replace
			// swaps every capital X in that text for the hero name found by sampleId.
			if (this.heroObj != null) {
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.heroObj, "isBuy", 1095298428, true), 1)) {
					global::HxMessageManager.Notice(global::HxTEXT.OneString(24).Replace(@"X", global::Hx_Hero_HeroManager.instance().getHeroByProtoId(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.heroObj, "sampleId", 1287814821, true))).getName()), null);
				}
				else {
					global::HxMessageManager.Notice(global::HxTEXT.OneString(143).Replace(@"X", global::Hx_Hero_HeroManager.instance().getHeroByProtoId(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.heroObj, "sampleId", 1287814821, true))).getName()), null);
				}
				
			}
			
			// i is reused across the three loops. Each loop reads the list length once before it
			// starts.
			object i = default(object);
			int _g = 0;
			int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(this.TattooList, "length", 520590566, true)) );
			while (( _g < _g1 )) {
				int index = ( _g ++ );
				i = this.TattooList[index];
				// Each line reads name, "   x ", count, colored by the label color for the entry's
				// quality; a name N with count 3 gives "N   x 3".
				global::HxMessageManager.Notice(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::Std.@string(global::haxe.lang.Runtime.getField(i, "name", 1224700491, true)), "   x "), global::Std.@string(global::haxe.lang.Runtime.getField(i, "count", 1248019663, true))), global::HxConstant.getLabelColorbyIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(i, "quality", 1145832639, true))));
			}
			
			int _g2 = 0;
			int _g3 = ((int) (global::haxe.lang.Runtime.getField_f(this.goodList, "length", 520590566, true)) );
			while (( _g2 < _g3 )) {
				int index1 = ( _g2 ++ );
				i = this.goodList[index1];
				global::HxMessageManager.Notice(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::Std.@string(global::haxe.lang.Runtime.getField(i, "name", 1224700491, true)), "   x "), global::Std.@string(global::haxe.lang.Runtime.getField(i, "count", 1248019663, true))), global::HxConstant.getLabelColorbyIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(i, "quality", 1145832639, true))));
			}
			
			int _g4 = 0;
			int _g5 = ((int) (global::haxe.lang.Runtime.getField_f(this.GemList, "length", 520590566, true)) );
			while (( _g4 < _g5 )) {
				int index2 = ( _g4 ++ );
				i = this.GemList[index2];
				// Gem lines always show x 1, whatever amount the entry holds.
				global::HxMessageManager.Notice(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::Std.@string(global::haxe.lang.Runtime.getField(i, "name", 1224700491, true)), "   x "), global::Std.@string(1)), global::HxConstant.getLabelColorbyIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(i, "quality", 1145832639, true))));
			}
			
		}
		
		// These two calls run for every mark, after any notices.
		global::HxSystemConfigure.instance().initUserInfo();
		global::HxRoleUser.instance().levelUp();
	}
	
	
	/// <summary>
	/// Builds a dynamic summary with three fields. Currency lists exp, copper and gold in that
	/// order. Items holds one record per tattoo, good and gem. Status holds three booleans from
	/// menu checks. geste, physical and endurance are not included.
	/// </summary>
	public virtual object GetRewardSample() {
		object result = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		global::haxe.lang.Runtime.setField(result, "Currency", 1962328945, new global::Array<object>(new object[]{}));
		global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(result, "Currency", 1962328945, true), "push", 1247875546, new global::Array<object>(new object[]{this.exp}));
		global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(result, "Currency", 1962328945, true), "push", 1247875546, new global::Array<object>(new object[]{this.copper}));
		global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(result, "Currency", 1962328945, true), "push", 1247875546, new global::Array<object>(new object[]{this.gold}));
		global::haxe.lang.Runtime.setField(result, "Items", 1429871584, new global::Array<object>(new object[]{}));
		object i = default(object);
		int _g = 0;
		int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(this.TattooList, "length", 520590566, true)) );
		while (( _g < _g1 )) {
			int index = ( _g ++ );
			i = this.TattooList[index];
			// The display string is the fixed prefix, the quality color label, the name, "   x "
			// and the count. Tattoo, good and gem records differ only in their flag, kind tag,
			// point source and count source.
			string itemstring = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(@"<s:0.052>", global::HxConstant.getLabelColorbyIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(i, "quality", 1145832639, true)))), global::Std.@string(global::haxe.lang.Runtime.getField(i, "name", 1224700491, true))), "   x "), global::Std.@string(global::haxe.lang.Runtime.getField(i, "count", 1248019663, true)));
			object point = global::haxe.lang.Runtime.getField(i, "point", 1183822928, true);
			object count = global::haxe.lang.Runtime.getField(i, "count", 1248019663, true);
			// Each record carries five values: a flag, the display string, a kind tag, the point
			// and the count. Tattoos always pass false as the flag.
			object __temp_odecl243 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{18621, 869834347, 937565914, 1505567792, 1569764527}), new global::Array<object>(new object[]{false, itemstring, "tattoo", point, count}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(result, "Items", 1429871584, true), "push", 1247875546, new global::Array<object>(new object[]{__temp_odecl243}));
		}
		
		int _g2 = 0;
		int _g3 = ((int) (global::haxe.lang.Runtime.getField_f(this.goodList, "length", 520590566, true)) );
		while (( _g2 < _g3 )) {
			int index1 = ( _g2 ++ );
			i = this.goodList[index1];
			string itemstring1 = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(@"<s:0.052>", global::HxConstant.getLabelColorbyIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(i, "quality", 1145832639, true)))), global::Std.@string(global::haxe.lang.Runtime.getField(i, "name", 1224700491, true))), "   x "), global::Std.@string(global::haxe.lang.Runtime.getField(i, "count", 1248019663, true)));
			object point1 = global::haxe.lang.Runtime.getField(i, "point", 1183822928, true);
			object count1 = global::haxe.lang.Runtime.getField(i, "count", 1248019663, true);
			// For goods, the flag is whatever Hx_Goods_GoodsType.IsSp returns for the entry's
			// itemType.
			bool __temp_odecl244 = global::Hx_Goods_GoodsType.IsSp(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(i, "itemType", 704997741, true)));
			object __temp_odecl245 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{18621, 869834347, 937565914, 1505567792, 1569764527}), new global::Array<object>(new object[]{__temp_odecl244, itemstring1, "good", point1, count1}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(result, "Items", 1429871584, true), "push", 1247875546, new global::Array<object>(new object[]{__temp_odecl245}));
		}
		
		int _g4 = 0;
		int _g5 = ((int) (global::haxe.lang.Runtime.getField_f(this.GemList, "length", 520590566, true)) );
		while (( _g4 < _g5 )) {
			int index2 = ( _g4 ++ );
			i = this.GemList[index2];
			// Gems display x 1, while the record takes its point from gemPoint and its count from
			// amount.
			string itemstring2 = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(@"<s:0.052>", global::HxConstant.getLabelColorbyIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(i, "quality", 1145832639, true)))), global::Std.@string(global::haxe.lang.Runtime.getField(i, "name", 1224700491, true))), "   x "), "1");
			object point2 = global::haxe.lang.Runtime.getField(i, "gemPoint", 1508326721, true);
			object count2 = global::haxe.lang.Runtime.getField(i, "amount", 1426264536, true);
			object __temp_odecl246 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{18621, 869834347, 937565914, 1505567792, 1569764527}), new global::Array<object>(new object[]{false, itemstring2, "gem", point2, count2}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(result, "Items", 1429871584, true), "push", 1247875546, new global::Array<object>(new object[]{__temp_odecl246}));
		}
		
		// Status starts as three false values. Slot 0 is then set from the TYPE_LEGEND check, slot
		// 1 from the TYPE_FORCE check and slot 2 from the TYPE_TATTOO task check, each called with
		// an explicit false.
		global::haxe.lang.Runtime.setField(result, "Status", 982539090, new global::Array<object>(new object[]{false, false, false}));
		global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(result, "Status", 982539090, true), "__set", 1916009602, new global::Array<object>(new object[]{0, global::HxMainMenu.CheckOpen(global::HxMainMenu.TYPE_LEGEND, new global::haxe.lang.Null<bool>(false, true), default(global::haxe.lang.Null<int>))}));
		global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(result, "Status", 982539090, true), "__set", 1916009602, new global::Array<object>(new object[]{1, global::HxMainMenu.CheckOpen(global::HxMainMenu.TYPE_FORCE, new global::haxe.lang.Null<bool>(false, true), default(global::haxe.lang.Null<int>))}));
		global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(result, "Status", 982539090, true), "__set", 1916009602, new global::Array<object>(new object[]{2, global::HxMainMenu.CheckTaskOpen(global::HxMainMenu.TYPE_TATTOO, new global::haxe.lang.Null<bool>(false, true))}));
		return result;
	}
	
	
	/// <summary>
	/// Returns the live list, not a copy, so a caller that changes it changes this result.
	/// </summary>
	public virtual global::Array getGems() {
		return this.GemList;
	}
	
	
	public virtual global::Array getTattoos() {
		return this.TattooList;
	}
	
	
	public virtual global::Array getGoods() {
		return this.goodList;
	}
	
	
	/// <summary>
	/// Plain accessors; Deal reads the totals through them, so an override here changes which
	/// notices appear.
	/// </summary>
	public virtual int getPhysical() {
		return this.physical;
	}
	
	
	public virtual int getEndurance() {
		return this.endurance;
	}
	
	
	public virtual int getGold() {
		return this.gold;
	}
	
	
	public virtual int getGeste() {
		return this.geste;
	}
	
	
	public virtual int getCopper() {
		return this.copper;
	}
	
	
	public virtual int getExp() {
		return this.exp;
	}
	
	
	public virtual object getHeroData() {
		return this.heroObj;
	}
	
	
	/// <summary>
	/// Adds curr.alter to one total chosen by curr.type: copper for KEY_MONEY_COPPER, geste for
	/// KEY_MONEY_MERIT, and gold for KEY_MONEY_GOLD, KEY_MONEY_INTER or KEY_MONEY_GIFT. Any other
	/// type changes nothing. A gold entry with alter 50 turns a gold of 20 into 70, and a negative
	/// alter lowers the total.
	/// </summary>
	public virtual void setCurrency(object curr) {
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(curr, "type", 1292432058, true), global::HxMoneyType.KEY_MONEY_COPPER)) {
			this.copper += global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(curr, "alter", 563719638, true));
		}
		else  {
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(curr, "type", 1292432058, true), global::HxMoneyType.KEY_MONEY_MERIT)) {
				this.geste += global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(curr, "alter", 563719638, true));
			}
			else  {
				// Three money types share the gold total, so 10 of one and 5 of another add 15 to
				// gold.
				if (( ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(curr, "type", 1292432058, true), global::HxMoneyType.KEY_MONEY_GOLD) || global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(curr, "type", 1292432058, true), global::HxMoneyType.KEY_MONEY_INTER) ) || global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(curr, "type", 1292432058, true), global::HxMoneyType.KEY_MONEY_GIFT) )) {
					this.gold += global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(curr, "alter", 563719638, true));
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Does nothing when showEquipArr is empty. Otherwise it builds one display object from the
	/// first card only and passes it to HxMission.TaskRewardOpen, with the array length as the
	/// count. Three cards therefore produce one prompt that describes the first card with a count
	/// of 3.
	/// </summary>
	public virtual void CheckShowEquip() {
		if (( global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(this.showEquipArr, "length", 520590566, true)) ), 0) > 0 )) {
			// Text 947 gets $X replaced by the card's maxForceLevel, and $Y by its quality color
			// label followed by its name.
			string eqString = global::HxTEXT.OneString(947).Replace(@"$X", global::Std.@string(global::haxe.lang.Runtime.callField(this.showEquipArr[0], "maxForceLevel", 78201693, null)));
			eqString = eqString.Replace(@"$Y", global::haxe.lang.Runtime.concat(global::HxConstant.getLabelColorbyIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(this.showEquipArr[0], "getQuality", 330140361, null))), global::Std.@string(global::haxe.lang.Runtime.callField(this.showEquipArr[0], "getName", 461513217, null))));
			object showArr = default(object);
			object protoId = global::haxe.lang.Runtime.getField(this.showEquipArr[0], "protoId", 2089727203, true);
			object point = global::haxe.lang.Runtime.callField(this.showEquipArr[0], "getPoint", 644269018, null);
			object strenthLevel = global::haxe.lang.Runtime.getField(this.showEquipArr[0], "strenthLevel", 1313049430, true);
			int count = ((int) (global::haxe.lang.Runtime.getField_f(this.showEquipArr, "length", 520590566, true)) );
			// The object holds protoId, point, the built text and strenthLevel, plus the count as
			// its one numeric field.
			showArr = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{16379, 3850876, 594052472, 1107447587}), new global::Array<object>(new object[]{protoId, point, eqString, strenthLevel}), new global::Array<int>(new int[]{3905062}), new global::Array<double>(new double[]{count}));
			global::HxMission.instance().TaskRewardOpen(showArr);
		}
		
	}
	
	
	/// <summary>
	/// An item with a non-empty heroId is equipment for that hero: the parsed card is filled from
	/// the item, recorded in showEquipArr and added to the hero's model. Only an exact empty string
	/// selects the bag branch.
	/// </summary>
	public virtual void setGoodsList(object item) {
		if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(item, "heroId", 138734197, true), global::System.String.Empty)) {
			global::Hx_Hero_Hero hero = global::Hx_Hero_HeroManager.instance().getHeroById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(item, "heroId", 138734197, true)));
			// If GetGoods returns anything other than an Hx_Equip, this cast throws
			// InvalidCastException.
			global::Hx_Equip card = (global::Hx_Equip) (global::Hx_Goods_GoodsParser.GetGoods(global::haxe.lang.Runtime.getField(item, "sampleId", 1287814821, true)));
			global::Hx_Goods_GoodsParser.fill(item, card);
			global::haxe.lang.Runtime.callField(this.showEquipArr, "push", 1247875546, new global::Array<object>(new object[]{card}));
			// The card goes to the hero's model here, and this branch leaves goodList unchanged.
			hero.hmodel.AddEquip(card);
		}
		else  {
			// The bag is updated before the list merge, so it changes even when the item only adds
			// to an existing entry.
			global::HxBagControl.instance().updateBagList(new global::Array<object>(new object[]{item}));
			int _g = 0;
			int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(this.goodList, "length", 520590566, true)) );
			while (( _g < _g1 )) {
				int index = ( _g ++ );
				// Entries merge when their id equals the item's sampleId. An entry with count 2
				// and an item with count 3 end at 5, and the method returns without adding a new
				// entry.
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.goodList[index], "id", 23515, true), global::haxe.lang.Runtime.getField(item, "sampleId", 1287814821, true))) {
					object goodData = this.goodList[index];
					global::haxe.lang.Runtime.setField(goodData, "count", 1248019663, global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.getField(goodData, "count", 1248019663, true), global::haxe.lang.Runtime.getField(item, "count", 1248019663, true)));
					return;
				}
				
			}
			
			// For a new sample id, the entry is built from the item record held by HxDataManager:
			// quality, name and goodPoint come from that record, color is derived from quality,
			// and count and itemType come from the item.
			object soData = global::HxDataManager.instance().getItemSO(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(item, "sampleId", 1287814821, true)));
			object goodData1 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::haxe.lang.Runtime.setField(goodData1, "id", 23515, global::haxe.lang.Runtime.getField(item, "sampleId", 1287814821, true));
			global::haxe.lang.Runtime.setField(goodData1, "quality", 1145832639, global::haxe.lang.Runtime.getField(soData, "quality", 1145832639, true));
			// color comes from getEColorbyIndex, while Deal and GetRewardSample color the same
			// quality with getLabelColorbyIndex.
			global::haxe.lang.Runtime.setField(goodData1, "color", 1247572323, global::HxConstant.getEColorbyIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(soData, "quality", 1145832639, true))));
			global::haxe.lang.Runtime.setField(goodData1, "name", 1224700491, global::haxe.lang.Runtime.getField(soData, "name", 1224700491, true));
			global::haxe.lang.Runtime.setField(goodData1, "point", 1183822928, global::haxe.lang.Runtime.getField(soData, "goodPoint", 154956243, true));
			global::haxe.lang.Runtime.setField(goodData1, "count", 1248019663, global::haxe.lang.Runtime.getField(item, "count", 1248019663, true));
			global::haxe.lang.Runtime.setField(goodData1, "itemType", 704997741, global::haxe.lang.Runtime.getField(item, "itemType", 704997741, true));
			global::haxe.lang.Runtime.callField(this.goodList, "push", 1247875546, new global::Array<object>(new object[]{goodData1}));
		}
		
	}
	
	
	/// <summary>
	/// Merges tattoos the way the bag branch of setGoodsList merges goods, but the incoming
	/// quantity is the item's amount and the point comes from the tattoo record's tattooPoint.
	/// </summary>
	public virtual void setTattooList(object item) {
		int _g = 0;
		int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(this.TattooList, "length", 520590566, true)) );
		while (( _g < _g1 )) {
			int index = ( _g ++ );
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.TattooList[index], "id", 23515, true), global::haxe.lang.Runtime.getField(item, "sampleId", 1287814821, true))) {
				object existing = this.TattooList[index];
				// An entry with count 1 plus an item amount of 2 leaves a count of 3.
				global::haxe.lang.Runtime.setField(existing, "count", 1248019663, global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.getField(existing, "count", 1248019663, true), global::haxe.lang.Runtime.getField(item, "amount", 1426264536, true)));
				return;
			}
			
		}
		
		object soData = global::HxDataManager.instance().getTattooSO(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(item, "sampleId", 1287814821, true)));
		object goodData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		global::haxe.lang.Runtime.setField(goodData, "id", 23515, global::haxe.lang.Runtime.getField(item, "sampleId", 1287814821, true));
		global::haxe.lang.Runtime.setField(goodData, "quality", 1145832639, global::haxe.lang.Runtime.getField(soData, "quality", 1145832639, true));
		global::haxe.lang.Runtime.setField(goodData, "color", 1247572323, global::HxConstant.getEColorbyIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(soData, "quality", 1145832639, true))));
		global::haxe.lang.Runtime.setField(goodData, "name", 1224700491, global::haxe.lang.Runtime.getField(soData, "name", 1224700491, true));
		global::haxe.lang.Runtime.setField(goodData, "point", 1183822928, global::haxe.lang.Runtime.getField(soData, "tattooPoint", 73924227, true));
		global::haxe.lang.Runtime.setField(goodData, "count", 1248019663, global::haxe.lang.Runtime.getField(item, "amount", 1426264536, true));
		global::haxe.lang.Runtime.callField(this.TattooList, "push", 1247875546, new global::Array<object>(new object[]{goodData}));
	}
	
	
	/// <summary>
	/// When an entry's id matches the item's sampleId, that entry's amount grows by the item's
	/// amount and nothing else happens. Otherwise the gems that HxJadeUtils.sieveOut picks from
	/// item.gems against GemList become HxGem objects, which are added to both the gem panel's pack
	/// and GemList.
	/// </summary>
	public virtual void setGemList(object item) {
		int _g = 0;
		int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(this.GemList, "length", 520590566, true)) );
		while (( _g < _g1 )) {
			int index = ( _g ++ );
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.GemList[index], "id", 23515, true), global::haxe.lang.Runtime.getField(item, "sampleId", 1287814821, true))) {
				object goodData = this.GemList[index];
				global::haxe.lang.Runtime.setField(goodData, "amount", 1426264536, global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.getField(goodData, "amount", 1426264536, true), global::haxe.lang.Runtime.getField(item, "amount", 1426264536, true)));
				return;
			}
			
		}
		
		// GetGemPack's result is cast to Array and pushed into directly, so the panel's pack grows
		// in place.
		global::Array gemPack = (global::Array) (global::HxGemPanel.instance().GetGemPack());
		// sieveOut receives the incoming gems and the current GemList; its other three arguments
		// are left empty.
		global::Array newGems = global::HxJadeUtils.sieveOut(((global::Array) (global::haxe.lang.Runtime.getField(item, "gems", 1147272452, true)) ), this.GemList, default(global::haxe.lang.Null<int>), null, null);
		{
			int _g2 = 0;
			int _g3 = ((int) (global::haxe.lang.Runtime.getField_f(newGems, "length", 520590566, true)) );
			while (( _g2 < _g3 )) {
				int index1 = ( _g2 ++ );
				object jadeData = newGems[index1];
				// Each new gem takes its template by sampleId, then its attr values and its own id
				// from the incoming record. The same object goes into both lists.
				global::HxGem petrochemical = global::HxDataManager.instance().getGemById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(jadeData, "sampleId", 1287814821, true)));
				petrochemical.setValue(global::haxe.lang.Runtime.getField(jadeData, "attr", 1081482545, true));
				petrochemical.id = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(jadeData, "id", 23515, true));
				global::haxe.lang.Runtime.callField(gemPack, "push", 1247875546, new global::Array<object>(new object[]{petrochemical}));
				global::haxe.lang.Runtime.callField(this.GemList, "push", 1247875546, new global::Array<object>(new object[]{petrochemical}));
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Walks rewardsList once and picks a branch by each entry's type; content holds the payload
	/// for that type, and status is read for heroes and nicknames. Entries whose type matches no
	/// branch are skipped. Several branches only start loads through HxDataManager, passing a
	/// dynamic object that holds this instance, the entry or its content, and a tag string such as
	/// RewardGem.
	/// </summary>
	public virtual void initItemList() {
		{
			int _g = 0;
			// The length is fixed before the loop, and rewardsList itself is not changed inside
			// it.
			int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(this.rewardsList, "length", 520590566, true)) );
			while (( _g < _g1 )) {
				int index = ( _g ++ );
				object item = this.rewardsList[index];
				object type = global::haxe.lang.Runtime.getField(item, "type", 1292432058, true);
				if (global::haxe.lang.Runtime.eq(type, global::HxRewardType.TYPE_EXP)) {
					// Experience adds content.addExp to exp and hands the whole content to the
					// role's level-exp update.
					this.exp += global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(item, "content", 427265337, true), "addExp", 519970044, true));
					global::HxRoleUser.instance().changeLevelExp(global::haxe.lang.Runtime.getField(item, "content", 427265337, true));
				}
				else  {
					if (global::haxe.lang.Runtime.eq(type, global::HxRewardType.TYPE_CURRENCY)) {
						// Currency goes into this result's totals through setCurrency and to the
						// role through changeCurrency.
						this.setCurrency(global::haxe.lang.Runtime.getField(item, "content", 427265337, true));
						global::HxRoleUser.instance().changeCurrency(global::haxe.lang.Runtime.getField(item, "content", 427265337, true));
					}
					else  {
						if (global::haxe.lang.Runtime.eq(type, global::HxRewardType.TYPE_GEM)) {
							// Collects one object per gem in content.gems, each with a single
							// field that uses the same hash as id and holds that gem's sampleId.
							// All of them are requested in one loadGemByIds call.
							global::Array ids = new global::Array<object>(new object[]{});
							int _g2 = 0;
							int _g3 = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(item, "content", 427265337, true), "gems", 1147272452, true), "length", 520590566, true));
							while (( _g2 < _g3 )) {
								int g = ( _g2 ++ );
								object dObject = default(object);
								object sampleId = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(item, "content", 427265337, true), "gems", 1147272452, true), "__get", 1915412854, new global::Array<object>(new object[]{g})), "sampleId", 1287814821, true);
								dObject = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{sampleId}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
								global::haxe.lang.Runtime.callField(ids, "push", 1247875546, new global::Array<object>(new object[]{dObject}));
							}
							
							global::HxDataManager.instance().loadGemByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238, 815329587, 858745901}), new global::Array<object>(new object[]{this, item, "RewardGem"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), ids);
						}
						else  {
							if (global::haxe.lang.Runtime.eq(type, global::HxRewardType.TYPE_HERO)) {
								// Each hero entry overwrites heroObj, so with several hero rewards
								// Deal describes only the last one.
								this.heroObj = global::haxe.lang.Runtime.getField(item, "content", 427265337, true);
								// Only the status "INSERT" loads the hero by sampleId. Any other
								// status updates existing data at once through DataInHero with
								// iscreat false.
								if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(item, "status", 100394802, true), "INSERT")) {
									global::HxDataManager.instance().loadHeroByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238, 815329587, 858745901}), new global::Array<object>(new object[]{this, global::haxe.lang.Runtime.getField(item, "content", 427265337, true), "RewardHero"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(this.heroObj, "sampleId", 1287814821, true)}), default(global::haxe.lang.Null<bool>));
								}
								else  {
									this.DataInHero(global::haxe.lang.Runtime.getField(item, "content", 427265337, true), new global::haxe.lang.Null<bool>(false, true));
								}
								
								// The gather-hero button flashes for every hero entry, whether it
								// was loaded or updated.
								global::HxMainMenu.instance().MenuButtonFlash(global::HxWinIds.WIN_GatherHero, true);
							}
							else  {
								if (global::haxe.lang.Runtime.eq(type, global::HxRewardType.TYPE_HP_PACK)) {
									// Here content is a number, converted to int and passed as the
									// HP pack value.
									global::HxRoleUser.instance().sethpPack(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(item, "content", 427265337, true)));
								}
								else  {
									if (global::haxe.lang.Runtime.eq(type, global::HxRewardType.TYPE_ITEM)) {
										// An item whose onsale is 2 brings its own itemInfo, which
										// is stored before setGoodsList runs at once. Otherwise
										// three loads are requested: goods for sampleId with a
										// RewardGood tag, goods for descSimpleId with an empty
										// object, and equipment for sampleId with
										// LOAD_EquipByIds_ID.
										if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(item, "content", 427265337, true), "onsale", 67002150, true), 2)) {
											global::HxDataManager.instance().setItemSO(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(item, "content", 427265337, true), "itemInfo", 582463265, true));
											this.setGoodsList(global::haxe.lang.Runtime.getField(item, "content", 427265337, true));
										}
										else  {
											global::HxDataManager.instance().loadGoodByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238, 815329587, 858745901}), new global::Array<object>(new object[]{this, item, "RewardGood"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(item, "content", 427265337, true), "sampleId", 1287814821, true)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}), default(global::haxe.lang.Null<bool>));
											global::HxDataManager.instance().loadGoodByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(item, "content", 427265337, true), "descSimpleId", 1853261854, true)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}), default(global::haxe.lang.Null<bool>));
											global::HxDataManager.instance().loadEquipByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_EquipByIds_ID})), new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(item, "content", 427265337, true), "sampleId", 1287814821, true)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}), default(global::haxe.lang.Null<bool>));
										}
										
										// Any equipTypeCode above zero flashes the bag button,
										// whatever the level check gives.
										if (( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(item, "content", 427265337, true), "equipTypeCode", 545421271, true), 0) > 0 )) {
											global::HxMainMenu.instance().MenuButtonFlash(global::HxWinIds.WIN_Bag, true);
										}
										
										// canEuipType becomes true only when content.level is
										// present and not above the role level. Level 20 with a
										// role at level 25 qualifies; level 30 does not.
										if (( ( global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(item, "content", 427265337, true), "level", 1919096196, true) != null ) && ( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(item, "content", 427265337, true), "level", 1919096196, true), global::HxRoleUser.instance().getLevel()) <= 0 ) )) {
											this.canEuipType = true;
										}
										
										if (( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(item, "content", 427265337, true), "equipTypeCode", 545421271, true), 0) > 0 )) {
											// For equipment, the new item's prototype gives
											// newEuipLv and newEuipType, and the role hero's piece
											// in slot newEuipType is then compared with it.
											this.protoDa = global::HxDataManager.instance().getEquProto(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(item, "content", 427265337, true), "sampleId", 1287814821, true)));
											this.newEuipLv = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.protoDa, "maxLevel", 478177344, true));
											this.newEuipType = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.protoDa, "equipTypeCode", 545421271, true));
											this.hero = global::Hx_Hero_HeroManager.instance().getRoleHero();
											// EquipList is read from the role hero, not from any
											// hero named in the reward.
											this.heroEquip = this.hero.EquipList();
											// When that slot has a protoId, the upgrade flags are
											// raised only if the new maxLevel exceeds the equipped
											// one and canEuipType holds. New 40 against old 30
											// qualifies; 30 against 30 does not.
											if (( global::haxe.lang.Runtime.getField(this.heroEquip[this.newEuipType], "protoId", 2089727203, true) != null )) {
												this.protoDa = global::HxDataManager.instance().getEquProto(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.heroEquip[this.newEuipType], "protoId", 2089727203, true)));
												this.oldEuipLv = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.protoDa, "maxLevel", 478177344, true));
												if (( ( this.newEuipLv > this.oldEuipLv ) && this.canEuipType )) {
													global::HxPeopleProperty.instance().TypeMain = true;
													// TypeArr is indexed by type code minus one, so type
													// 3 sets TypeArr[2].
													global::HxPeopleProperty.instance().TypeArr[( this.newEuipType - 1 )] = true;
													global::HxMainMenu.instance().MenuButtonFlash(global::HxWinIds.WIN_PeopleProperty, true);
													// Clearing canEuipType after the flags are raised
													// keeps a later item in the batch from raising them
													// again unless its own level check sets it anew.
													this.canEuipType = false;
												}
												
											}
											else  {
												// An empty slot needs only canEuipType to raise the
												// same flags.
												if (this.canEuipType) {
													global::HxPeopleProperty.instance().TypeMain = true;
													global::HxPeopleProperty.instance().TypeArr[( this.newEuipType - 1 )] = true;
													global::HxMainMenu.instance().MenuButtonFlash(global::HxWinIds.WIN_PeopleProperty, true);
													this.canEuipType = false;
												}
												
											}
											
										}
										
									}
									else  {
										if (global::haxe.lang.Runtime.eq(type, global::HxRewardType.TYPE_PHYSICAL)) {
											// Physical and endurance each add content.amount to
											// their own total, and both pass content to
											// refreshPower.
											this.physical += global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(item, "content", 427265337, true), "amount", 1426264536, true));
											global::HxRoleUser.instance().refreshPower(global::haxe.lang.Runtime.getField(item, "content", 427265337, true));
										}
										else  {
											if (global::haxe.lang.Runtime.eq(type, global::HxRewardType.TYPE_ENDURANCE)) {
												this.endurance += global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(item, "content", 427265337, true), "amount", 1426264536, true));
												global::HxRoleUser.instance().refreshPower(global::haxe.lang.Runtime.getField(item, "content", 427265337, true));
											}
											else  {
												if (global::haxe.lang.Runtime.eq(type, global::HxRewardType.TYPE_NICKNAME)) {
													// The nickname color has # replaced by <c: and >
													// appended before the name, so color #ab with name N
													// gives <c:ab>N. Status ACTION_INSERT picks text 920
													// and ACTION_UPDATE picks text 921, each with $N
													// replaced by that string and $D by nickLastTime.
													// Any other status leaves result empty, and the
													// notice is still posted.
													string result = global::System.String.Empty;
													string color = global::Std.@string(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(item, "content", 427265337, true), "color", 1247572323, true)).Replace(@"#", @"<c:");
													color = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(color, ">"), global::Std.@string(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(item, "content", 427265337, true), "nickName", 117974926, true)));
													if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(item, "status", 100394802, true), global::HxRewardType.ACTION_INSERT)) {
														result = global::HxTEXT.OneString(920).Replace(@"$N", color).Replace(@"$D", global::Std.@string(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(item, "content", 427265337, true), "nickLastTime", 1562769478, true)));
													}
													else  {
														if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(item, "status", 100394802, true), global::HxRewardType.ACTION_UPDATE)) {
															result = global::HxTEXT.OneString(921).Replace(@"$N", color).Replace(@"$D", global::Std.@string(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(item, "content", 427265337, true), "nickLastTime", 1562769478, true)));
														}
														
													}
													
													global::HxMessageManager.Notice(result, null);
												}
												else  {
													if (global::haxe.lang.Runtime.eq(type, global::HxRewardType.TYPE_TATTOO)) {
														// Tattoos are requested by content.sampleId with a
														// RewardTattoo tag.
														global::HxDataManager.instance().loadTattoosByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238, 815329587, 858745901}), new global::Array<object>(new object[]{this, item, "RewardTattoo"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(item, "content", 427265337, true), "sampleId", 1287814821, true)}), default(global::haxe.lang.Null<bool>));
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
		
	}
	
	
	/// <summary>
	/// A null reward is ignored. Otherwise its content array replaces rewardsList and is processed
	/// at once, while totals and lists from earlier calls stay and are added to.
	/// </summary>
	public virtual void setRewards(object reward) {
		if (( reward != null )) {
			// The cast to Array throws if content holds some other type.
			this.rewardsList = ((global::Array) (global::haxe.lang.Runtime.getField(reward, "content", 427265337, true)) );
			this.initItemList();
		}
		
	}
	
	
	/// <summary>
	/// Sets a numeric field by name hash. Integer fields take the value by a cast that drops the
	/// fraction toward zero, so 2.9 becomes 2, while protoDa and heroObj receive the number itself.
	/// Hashes without a case here, including the list fields, hero and canEuipType, go to the base.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties) {
		switch (hash) {
			case 2089726085:
			{
				return global::haxe.lang.Runtime.toDouble(this.protoDa = @value);
			}
			
			
			case 1733243697:
			{
				return ((double) (this.newEuipType = ((int) (@value) )) );
			}
			
			
			case 38541944:
			{
				return ((double) (this.oldEuipType = ((int) (@value) )) );
			}
			
			
			case 1130021697:
			{
				return ((double) (this.newEuipLv = ((int) (@value) )) );
			}
			
			
			case 278231752:
			{
				return ((double) (this.oldEuipLv = ((int) (@value) )) );
			}
			
			
			case 925807559:
			{
				return ((double) (this.endurance = ((int) (@value) )) );
			}
			
			
			case 1220568599:
			{
				return ((double) (this.physical = ((int) (@value) )) );
			}
			
			
			case 5049501:
			{
				return ((double) (this.exp = ((int) (@value) )) );
			}
			
			
			case 1227642649:
			{
				return ((double) (this.copper = ((int) (@value) )) );
			}
			
			
			case 291501382:
			{
				return ((double) (this.geste = ((int) (@value) )) );
			}
			
			
			case 1147769504:
			{
				return ((double) (this.gold = ((int) (@value) )) );
			}
			
			
			case 873252893:
			{
				return global::haxe.lang.Runtime.toDouble(this.heroObj = @value);
			}
			
			
			default:
			{
				return base.__hx_setField_f(field, hash, @value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Sets any declared field by hash and returns the assigned value. Integers go through
	/// Runtime.toInt, while lists and hero are cast directly, so a value of the wrong type throws
	/// InvalidCastException.
	/// </summary>
	public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
		switch (hash) {
			case 1688342690:
			{
				return this.rewardsList = ((global::Array) (@value) );
			}
			
			
			case 5049501:
			{
				return this.exp = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
			}
			
			
			case 1227642649:
			{
				return this.copper = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
			}
			
			
			case 291501382:
			{
				return this.geste = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
			}
			
			
			case 1147769504:
			{
				return this.gold = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
			}
			
			
			case 925807559:
			{
				return this.endurance = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
			}
			
			
			case 1220568599:
			{
				return this.physical = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
			}
			
			
			case 873252893:
			{
				return this.heroObj = ((object) (@value) );
			}
			
			
			case 861257787:
			{
				return this.goodList = ((global::Array) (@value) );
			}
			
			
			case 1605952621:
			{
				return this.GemList = ((global::Array) (@value) );
			}
			
			
			case 1176591787:
			{
				return this.TattooList = ((global::Array) (@value) );
			}
			
			
			case 2089726085:
			{
				return this.protoDa = ((object) (@value) );
			}
			
			
			case 785769558:
			{
				return this.heroEquip = ((global::Array) (@value) );
			}
			
			
			case 1158363130:
			{
				return this.hero = ((global::Hx_Hero_Hero) (@value) );
			}
			
			
			case 1130021697:
			{
				return this.newEuipLv = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
			}
			
			
			case 278231752:
			{
				return this.oldEuipLv = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
			}
			
			
			case 1733243697:
			{
				return this.newEuipType = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
			}
			
			
			case 38541944:
			{
				return this.oldEuipType = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
			}
			
			
			case 1914308321:
			{
				return this.canEuipType = ((bool) (@value) );
			}
			
			
			case 511411118:
			{
				return this.showEquipArr = ((global::Array) (@value) );
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, @value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Returns a field's value, or, for a method name, a Closure that pairs this instance with the
	/// method name and hash. Unmatched hashes go to the base.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		switch (hash) {
			case 1688342690:
			{
				return this.rewardsList;
			}
			
			
			case 5049501:
			{
				return this.exp;
			}
			
			
			case 1227642649:
			{
				return this.copper;
			}
			
			
			case 291501382:
			{
				return this.geste;
			}
			
			
			case 1147769504:
			{
				return this.gold;
			}
			
			
			case 925807559:
			{
				return this.endurance;
			}
			
			
			case 1220568599:
			{
				return this.physical;
			}
			
			
			case 873252893:
			{
				return this.heroObj;
			}
			
			
			case 861257787:
			{
				return this.goodList;
			}
			
			
			case 1605952621:
			{
				return this.GemList;
			}
			
			
			case 1176591787:
			{
				return this.TattooList;
			}
			
			
			case 2089726085:
			{
				return this.protoDa;
			}
			
			
			case 785769558:
			{
				return this.heroEquip;
			}
			
			
			case 1158363130:
			{
				return this.hero;
			}
			
			
			case 1130021697:
			{
				return this.newEuipLv;
			}
			
			
			case 278231752:
			{
				return this.oldEuipLv;
			}
			
			
			case 1733243697:
			{
				return this.newEuipType;
			}
			
			
			case 38541944:
			{
				return this.oldEuipType;
			}
			
			
			case 1914308321:
			{
				return this.canEuipType;
			}
			
			
			case 2124221090:
			{
				return new global::haxe.lang.Closure(this, "setRewards", 2124221090);
			}
			
			
			case 1231428161:
			{
				return new global::haxe.lang.Closure(this, "initItemList", 1231428161);
			}
			
			
			case 1699143947:
			{
				return new global::haxe.lang.Closure(this, "setGemList", 1699143947);
			}
			
			
			case 1894291405:
			{
				return new global::haxe.lang.Closure(this, "setTattooList", 1894291405);
			}
			
			
			case 511411118:
			{
				return this.showEquipArr;
			}
			
			
			case 1030753298:
			{
				return new global::haxe.lang.Closure(this, "setGoodsList", 1030753298);
			}
			
			
			case 838057643:
			{
				return new global::haxe.lang.Closure(this, "CheckShowEquip", 838057643);
			}
			
			
			case 1269158163:
			{
				return new global::haxe.lang.Closure(this, "setCurrency", 1269158163);
			}
			
			
			case 1976566266:
			{
				return new global::haxe.lang.Closure(this, "getHeroData", 1976566266);
			}
			
			
			case 589055399:
			{
				return new global::haxe.lang.Closure(this, "getExp", 589055399);
			}
			
			
			case 1166205007:
			{
				return new global::haxe.lang.Closure(this, "getCopper", 1166205007);
			}
			
			
			case 1899431120:
			{
				return new global::haxe.lang.Closure(this, "getGeste", 1899431120);
			}
			
			
			case 384582230:
			{
				return new global::haxe.lang.Closure(this, "getGold", 384582230);
			}
			
			
			case 1183141969:
			{
				return new global::haxe.lang.Closure(this, "getEndurance", 1183141969);
			}
			
			
			case 1857300685:
			{
				return new global::haxe.lang.Closure(this, "getPhysical", 1857300685);
			}
			
			
			case 2010124320:
			{
				return new global::haxe.lang.Closure(this, "getGoods", 2010124320);
			}
			
			
			case 120978256:
			{
				return new global::haxe.lang.Closure(this, "getTattoos", 120978256);
			}
			
			
			case 384085178:
			{
				return new global::haxe.lang.Closure(this, "getGems", 384085178);
			}
			
			
			case 2068056719:
			{
				return new global::haxe.lang.Closure(this, "GetRewardSample", 2068056719);
			}
			
			
			case 759134924:
			{
				return new global::haxe.lang.Closure(this, "Deal", 759134924);
			}
			
			
			case 1154492604:
			{
				return new global::haxe.lang.Closure(this, "DataInTattoo", 1154492604);
			}
			
			
			case 1663188396:
			{
				return new global::haxe.lang.Closure(this, "DataInGood", 1663188396);
			}
			
			
			case 633404160:
			{
				return new global::haxe.lang.Closure(this, "DataInGem", 633404160);
			}
			
			
			case 1673781353:
			{
				return new global::haxe.lang.Closure(this, "DataInHero", 1673781353);
			}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
		switch (hash) {
			case 2089726085:
			{
				return global::haxe.lang.Runtime.toDouble(this.protoDa);
			}
			
			
			case 1733243697:
			{
				return ((double) (this.newEuipType) );
			}
			
			
			case 38541944:
			{
				return ((double) (this.oldEuipType) );
			}
			
			
			case 1130021697:
			{
				return ((double) (this.newEuipLv) );
			}
			
			
			case 278231752:
			{
				return ((double) (this.oldEuipLv) );
			}
			
			
			case 925807559:
			{
				return ((double) (this.endurance) );
			}
			
			
			case 1220568599:
			{
				return ((double) (this.physical) );
			}
			
			
			case 5049501:
			{
				return ((double) (this.exp) );
			}
			
			
			case 1227642649:
			{
				return ((double) (this.copper) );
			}
			
			
			case 291501382:
			{
				return ((double) (this.geste) );
			}
			
			
			case 1147769504:
			{
				return ((double) (this.gold) );
			}
			
			
			case 873252893:
			{
				return global::haxe.lang.Runtime.toDouble(this.heroObj);
			}
			
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Calls a method by hash with arguments taken from dynargs. Methods that return nothing break
	/// out of the switch, and the call then yields null; getters and GetRewardSample return their
	/// result.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
		switch (hash) {
			case 2124221090:
			{
				this.setRewards(dynargs[0]);
				break;
			}
			
			
			case 1231428161:
			{
				this.initItemList();
				break;
			}
			
			
			case 1699143947:
			{
				this.setGemList(dynargs[0]);
				break;
			}
			
			
			case 1894291405:
			{
				this.setTattooList(dynargs[0]);
				break;
			}
			
			
			case 1030753298:
			{
				this.setGoodsList(dynargs[0]);
				break;
			}
			
			
			case 838057643:
			{
				this.CheckShowEquip();
				break;
			}
			
			
			case 1269158163:
			{
				this.setCurrency(dynargs[0]);
				break;
			}
			
			
			case 1976566266:
			{
				return this.getHeroData();
			}
			
			
			case 589055399:
			{
				return this.getExp();
			}
			
			
			case 1166205007:
			{
				return this.getCopper();
			}
			
			
			case 1899431120:
			{
				return this.getGeste();
			}
			
			
			case 384582230:
			{
				return this.getGold();
			}
			
			
			case 1183141969:
			{
				return this.getEndurance();
			}
			
			
			case 1857300685:
			{
				return this.getPhysical();
			}
			
			
			case 2010124320:
			{
				return this.getGoods();
			}
			
			
			case 120978256:
			{
				return this.getTattoos();
			}
			
			
			case 384085178:
			{
				return this.getGems();
			}
			
			
			case 2068056719:
			{
				return this.GetRewardSample();
			}
			
			
			case 759134924:
			{
				// ofDynamic turns a null argument into an empty Null, so Deal falls back to mark
				// 1.
				this.Deal(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]));
				break;
			}
			
			
			case 1154492604:
			{
				this.DataInTattoo(dynargs[0]);
				break;
			}
			
			
			case 1663188396:
			{
				this.DataInGood(dynargs[0]);
				break;
			}
			
			
			case 633404160:
			{
				this.DataInGem(dynargs[0]);
				break;
			}
			
			
			case 1673781353:
			{
				// A null second argument leaves iscreat at its default of true.
				this.DataInHero(dynargs[0], global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]));
				break;
			}
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
		// Reached only by the cases that break out of the switch.
		return null;
	}
	
	
	/// <summary>
	/// Lists the 20 declared field names and then appends the base class's names; methods are not
	/// listed.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr) {
		baseArr.push("rewardsList");
		baseArr.push("exp");
		baseArr.push("copper");
		baseArr.push("geste");
		baseArr.push("gold");
		baseArr.push("endurance");
		baseArr.push("physical");
		baseArr.push("heroObj");
		baseArr.push("goodList");
		baseArr.push("GemList");
		baseArr.push("TattooList");
		baseArr.push("protoDa");
		baseArr.push("heroEquip");
		baseArr.push("hero");
		baseArr.push("newEuipLv");
		baseArr.push("oldEuipLv");
		baseArr.push("newEuipType");
		baseArr.push("oldEuipType");
		baseArr.push("canEuipType");
		baseArr.push("showEquipArr");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
}
