/*
 * Wraps one tattoo record from the data manager and turns its fields into plain values and
 * rich-text tooltip strings. The record comes either from SetTattoo or from a lazy lookup by
 * protoId in Tattoo(). Most getters read one record key once and cache it in an instance field,
 * using -1, an empty string or null to mean "not loaded yet". Attribute() and getRates() parse
 * JSON text from the record into dynamic objects, which TipsSample, GetAttributeValues,
 * GetFirstAttribute and getAttributeValueByKey then read. The __hx_ methods at the end expose the
 * fields and methods to the Haxe runtime's dynamic get, set and invoke by field-name hash.
 */
using System;
using haxe.lang;

public class HxTattoo : global::haxe.lang.HxObject {
	
	/// <summary>
	/// Constructor used by __hx_createEmpty. It skips __hx_ctor, so every field keeps its CLR
	/// default (null, 0, false) instead of the -1, empty-string and multiple-of-1 defaults. Exp(),
	/// Level() and the other int getters then treat 0 as an already loaded value.
	/// String.Equals(null, String.Empty) is false, so the string getters return null rather than
	/// reading the record.
	/// </summary>
	public HxTattoo(global::haxe.lang.EmptyObject empty) {
		unchecked {
			{
			}
			
			
		}
	}
	
	
	/// <summary>
	/// Normal constructor: every field default comes from __hx_ctor, so the lazy getters see their
	/// not-loaded markers on first use.
	/// </summary>
	public HxTattoo() {
		unchecked {
			HxTattoo.__hx_ctor(this);
		}
	}
	
	
	/// <summary>
	/// Static initializer for the code constants and typeDes. Some codes share a value:
	/// TATTOO_CONDITION and TYPE_CHECK_MATCH_STATUS are both 2, so a plain number cannot tell them
	/// apart. TipsSample compares the record's type only against TYPE_WENMO (0) and TYPE_ACTIVATE
	/// (111). None of these statics is readonly, so the values set here hold only until something
	/// assigns them.
	/// </summary>
	static HxTattoo() {
		unchecked {
			global::HxTattoo.TATTOO_CONDITION = 2;
			global::HxTattoo.TYPE_ACTIVATE = 111;
			global::HxTattoo.TYPE_WENMO = 0;
			global::HxTattoo.TYPE_STATUS_CHANGE = 1;
			global::HxTattoo.TYPE_CHECK_MATCH_STATUS = 2;
			global::HxTattoo.TYPE_MULTIPLE_CHANGE = 3;
			global::HxTattoo.TYPE_AMOUNT_CHANGE = 4;
			global::HxTattoo.BASE_AMOUNT = 1;
			global::HxTattoo.TYPE_SELECT_CHANGE = 21;
			global::HxTattoo.TYPE_ISCAN_UPLEV = 22;
			global::HxTattoo.INCLUDE_NAME = 11;
			global::HxTattoo.ISCAN_UPLEV = 12;
			global::HxTattoo.NO_LEV = 31;
			// Slot 0 is an empty string and slots 1 to 8 hold text entries 51 to 58. TipsSample
			// prints these same entries beside the stats: 51 attack, 52 armor, 53 health, 54 miss,
			// 55 crit, 56 ignore, 57 speed, 58 accuracy. typeDes[i] therefore lines up with
			// AttributeArr[i] only for indices 1 to 3; from index 4 on the two orders differ.
			global::HxTattoo.typeDes = new global::Array<object>(new object[]{global::System.String.Empty, global::HxTEXT.OneString(51), global::HxTEXT.OneString(52), global::HxTEXT.OneString(53), global::HxTEXT.OneString(54), global::HxTEXT.OneString(55), global::HxTEXT.OneString(56), global::HxTEXT.OneString(57), global::HxTEXT.OneString(58)});
		}
	}
	
	
	/// <summary>
	/// Resets every instance field. The getters check -1 as the not-loaded marker only for exp,
	/// quality, nextLevelExp, level and sellCopper. An empty string marks not loaded for
	/// activateId, nextLevlId, name, resource, describe and m_Id. The null object caches (tattoo,
	/// attribute, rates, requireActivateIds, AttributeArr) are filled on demand. m_multiple starts
	/// at 1 rather than -1.
	/// </summary>
	public static void __hx_ctor(global::HxTattoo me) {
		unchecked {
			{
				me.rates = default(object);
				me.AttributeArr = default(global::Array<int>);
				me.m_canUpLev = false;
				me.m_selected = false;
				me.currExp = 0;
				me.attribute = default(object);
				me.pickUpMoney = -1;
				me.sellCopper = -1;
				me.requireActivateIds = default(global::Array);
				// protoId stays empty until SetTattoo or a dynamic set assigns it, and Tattoo()
				// uses it as the lookup key, so it must be set before any getter that reaches the
				// record.
				me.activateId = global::System.String.Empty;
				me.protoId = global::System.String.Empty;
				me.nextLevlId = global::System.String.Empty;
				me.exp = -1;
				me.type = -1;
				me.quality = -1;
				me.nextLevelExp = -1;
				me.level = -1;
				me.amount = -1;
				me.name = global::System.String.Empty;
				me.resource = global::System.String.Empty;
				me.tattoo = default(object);
				me.describe = global::System.String.Empty;
				me.m_multiple = 1;
				me.m_status = -1;
				me.bagPos = -1;
				me.m_Id = global::System.String.Empty;
			}
			
		}
	}
	
	
	/// <summary>
	/// Builds a new dynamic object on each call, with two numeric fields set to the same value.
	/// X2Map below differs only in the first value. Callers get a fresh object each time, so
	/// changing one does not affect later calls.
	/// </summary>
	public static object EmptyMap() {
		unchecked {
			return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{88, 89}), new global::Array<double>(new double[]{((double) (1945) ), ((double) (1945) )}));
		}
	}
	
	
	public static object X2Map() {
		unchecked {
			return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{88, 89}), new global::Array<double>(new double[]{((double) (1702) ), ((double) (1945) )}));
		}
	}
	
	
	/// <summary>
	/// Runtime factory that builds an instance without field initialization; see the EmptyObject
	/// constructor for what that leaves in the fields.
	/// </summary>
	public static object __hx_createEmpty() {
		unchecked {
			return new global::HxTattoo(global::haxe.lang.EmptyObject.EMPTY);
		}
	}
	
	
	/// <summary>
	/// Runtime factory that ignores its argument array and runs the full initializing constructor.
	/// </summary>
	public static object __hx_create(global::Array arr) {
		unchecked {
			return new global::HxTattoo();
		}
	}
	
	
	public static int TATTOO_CONDITION;
	
	public static int TYPE_ACTIVATE;
	
	public static int TYPE_WENMO;
	
	public static int TYPE_STATUS_CHANGE;
	
	public static int TYPE_CHECK_MATCH_STATUS;
	
	public static int TYPE_MULTIPLE_CHANGE;
	
	public static int TYPE_AMOUNT_CHANGE;
	
	public static int BASE_AMOUNT;
	
	public static int TYPE_SELECT_CHANGE;
	
	public static int TYPE_ISCAN_UPLEV;
	
	public static int INCLUDE_NAME;
	
	public static int ISCAN_UPLEV;
	
	public static int NO_LEV;
	
	/// <summary>
	/// Label table filled in the static initializer; index 0 is an empty string and indices 1 to 8
	/// are text entries.
	/// </summary>
	public static global::Array typeDes;
	
	/// <summary>
	/// Parsed rate object from getRates. TipsSample, GetAttributeValues and GetFirstAttribute read
	/// only the keys UNCRITI1 and UNIGNORE1 from it, testing presence rather than value. SetTattoo
	/// does not clear it, so it keeps the rates of whichever record was current when it was first
	/// filled.
	/// </summary>
	public object rates;
	
	/// <summary>
	/// Built once by getAttributeValueByKey as [0, attack, armor, health, speed, accuracy, miss,
	/// crit, ignore]. It is never rebuilt afterwards, even if attribute is replaced.
	/// </summary>
	public global::Array<int> AttributeArr;
	
	public bool m_canUpLev;
	
	public bool m_selected;
	
	/// <summary>
	/// Experience held on top of the record's base exp. AllExp and the tooltip add the two
	/// together, and the tooltip's progress line shows it against NextLevelExp().
	/// </summary>
	public int currExp;
	
	/// <summary>
	/// Stats object from Attribute(), either parsed JSON or an all-zero fallback. It is shared by
	/// all the stat readers and, like rates, is not cleared by SetTattoo.
	/// </summary>
	public object attribute;
	
	public int pickUpMoney;
	
	public int sellCopper;
	
	public global::Array requireActivateIds;
	
	public string activateId;
	
	public string protoId;
	
	public string nextLevlId;
	
	public int exp;
	
	public int type;
	
	public int quality;
	
	public int nextLevelExp;
	
	public int level;
	
	public int amount;
	
	public string name;
	
	public string resource;
	
	/// <summary>
	/// The data record itself. Every record-backed getter reaches it through Tattoo(), except
	/// Point_type and Points, which read this field directly.
	/// </summary>
	public object tattoo;
	
	public string describe;
	
	public int m_multiple;
	
	public int m_status;
	
	public int bagPos;
	
	public string m_Id;
	
	/// <summary>
	/// Reads the record's "type" key on every call through Tattoo() and converts it with toInt. It
	/// does not use the cached type field, which only the dynamic setters write.
	/// </summary>
	public virtual int getGoodType() {
		unchecked {
			return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.Tattoo(), "type", 1292432058, true));
		}
	}
	
	
	/// <summary>
	/// Builds the tooltip as a dynamic object. It first refreshes the record, stats and rates, then
	/// fills name, Map, Quality and Color. Desc is grown by appending one line at a time. The first
	/// section depends on the record type: type 0 shows total exp, type 111 shows its description,
	/// and any other type shows its level. Every type except 0 then gets the current stat and rate
	/// lines. If a next level exists, its stats and an exp progress line follow. If there is no
	/// next level, the final note is added only when levelExp is 0 and the type is neither 0 nor
	/// 111.
	/// </summary>
	public virtual object TipsSample() {
		unchecked {
			// Starts with no fields. The Lv field is added only for types other than TYPE_WENMO
			// and TYPE_ACTIVATE, so readers of the result must handle its absence.
			object tips = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			int tattooType = -1;
			// Storing the result back into this.tattoo matters, because the rest of the method
			// reads this.tattoo directly instead of calling Tattoo() again.
			this.tattoo = this.Tattoo();
			this.attribute = this.Attribute();
			this.rates = this.getRates();
			// Read straight from the record rather than through NextLevelId(), so the nextLevlId
			// cache is neither used nor filled here.
			object nextId = global::haxe.lang.Runtime.getField(this.tattoo, "nextLevelId", 2009085388, true);
			if (( nextId != null ) && ( ! (global::haxe.lang.Runtime.eq(nextId, ((object) (global::System.String.Empty)))) )) {
				// Asks the data manager to load the next-level record. The options object carries
				// a single field set to HxDataManager.LOAD_TattooSample. The loaded record is
				// fetched later with getTattooSO; if it is not available by then, that lookup
				// yields null and the next-level stat block is skipped.
				global::HxDataManager.instance().loadTattoosByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_TattooSample) )})), new global::Array<object>(new object[]{nextId}), default(global::haxe.lang.Null<bool>));
			}
			
			tattooType = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.tattoo, "type", 1292432058, true));
			// The colour prefix comes from the record's quality, while the text comes from Name().
			// Name() may still hold a value cached from an earlier record after SetTattoo.
			global::haxe.lang.Runtime.setField(tips, "name", 1224700491, ((object) (( global::HxConstant.getLabelColorbyIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.tattoo, "quality", 1145832639, true))) + this.Name() )) ));
			global::haxe.lang.Runtime.setField(tips, "Map", 3850876, ((object) (this.HeadMap()) ));
			global::haxe.lang.Runtime.setField(tips, "Quality", 295513247, ((object) (global::HxConstant.getColorbyIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.tattoo, "quality", 1145832639, true)))) ));
			global::haxe.lang.Runtime.setField(tips, "Color", 1569317187, ((object) (global::HxConstant.getEColorbyIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.tattoo, "quality", 1145832639, true)))) ));
			// Desc opens with the quality colour prefix, the record's own name and a blank line.
			// Every later step reads Desc back, appends to it and writes it again.
			global::haxe.lang.Runtime.setField(tips, "Desc", 759138929, ((object) (( global::System.String.Empty + global::HxConstant.getLabelColorbyIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.tattoo, "quality", 1145832639, true))) + global::Std.@string(global::haxe.lang.Runtime.getField(this.tattoo, "name", 1224700491, true)) + "\n\n" )) ));
			// Type 0 gets only the line for text entry 59 followed by base exp plus currExp. For
			// example, record exp 100 and currExp 30 print 130. This branch skips all of the stat
			// and rate lines below.
			if (tattooType == global::HxTattoo.TYPE_WENMO) {
				global::haxe.lang.Runtime.setField(tips, "Desc", 759138929, ((object) (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tips, "Desc", 759138929, true)) + "[efd790]" + global::HxTEXT.OneString(59) + "\n" + global::Std.@string(global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.getField(this.tattoo, "exp", 5049501, true), ((object) (this.currExp) ))) + "\n" )) ));
			}
			 else {
				// Type 111 appends its description in label colour 4 and then, like every non-zero
				// type, continues into the stat lines below.
				if (tattooType == global::HxTattoo.TYPE_ACTIVATE) {
					global::haxe.lang.Runtime.setField(tips, "Desc", 759138929, ((object) (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tips, "Desc", 759138929, true)) + global::HxConstant.getLabelColorbyIndex(4) + global::Std.@string(global::haxe.lang.Runtime.getField(this.tattoo, "des", 4995538, true)) + "\n" )) ));
				}
				 else {
					// For every other type, Lv is set to "Lv." plus the record level (for example
					// "Lv.5"), and a matching level line is appended in label colour 0.
					global::haxe.lang.Runtime.setField(tips, "Lv", 17066, ((object) (( "Lv." + global::Std.@string(global::haxe.lang.Runtime.getField(this.tattoo, "level", 1919096196, true)) )) ));
					global::haxe.lang.Runtime.setField(tips, "Desc", 759138929, ((object) (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tips, "Desc", 759138929, true)) + global::HxConstant.getLabelColorbyIndex(0) + global::HxTEXT.OneString(60) + global::Std.@string(global::haxe.lang.Runtime.getField(this.tattoo, "level", 1919096196, true)) + "\n" )) ));
				}
				
				// Each stat line is appended only when the value is not equal to 0, always in the
				// order health, attack, armor, speed, accuracy, miss, crit, ignore. For example,
				// attack 12 with every other stat 0 adds just one line: the colour tag, text entry
				// 51, the colon separator and 12.
				if (! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.attribute, "health", 2097555612, true), ((object) (0) )))) {
					global::haxe.lang.Runtime.setField(tips, "Desc", 759138929, ((object) (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tips, "Desc", 759138929, true)) + "[efd790]" + global::HxTEXT.OneString(53) + "： " + global::Std.@string(global::haxe.lang.Runtime.getField(this.attribute, "health", 2097555612, true)) + "\n" )) ));
				}
				
				if (! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.attribute, "attack", 1611660232, true), ((object) (0) )))) {
					global::haxe.lang.Runtime.setField(tips, "Desc", 759138929, ((object) (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tips, "Desc", 759138929, true)) + "[efd790]" + global::HxTEXT.OneString(51) + "： " + global::Std.@string(global::haxe.lang.Runtime.getField(this.attribute, "attack", 1611660232, true)) + "\n" )) ));
				}
				
				if (! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.attribute, "armor", 629911167, true), ((object) (0) )))) {
					global::haxe.lang.Runtime.setField(tips, "Desc", 759138929, ((object) (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tips, "Desc", 759138929, true)) + "[efd790]" + global::HxTEXT.OneString(52) + "： " + global::Std.@string(global::haxe.lang.Runtime.getField(this.attribute, "armor", 629911167, true)) + "\n" )) ));
				}
				
				if (! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.attribute, "speed", 23697287, true), ((object) (0) )))) {
					global::haxe.lang.Runtime.setField(tips, "Desc", 759138929, ((object) (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tips, "Desc", 759138929, true)) + "[efd790]" + global::HxTEXT.OneString(57) + "： " + global::Std.@string(global::haxe.lang.Runtime.getField(this.attribute, "speed", 23697287, true)) + "\n" )) ));
				}
				
				if (! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.attribute, "accuracy", 2143618617, true), ((object) (0) )))) {
					global::haxe.lang.Runtime.setField(tips, "Desc", 759138929, ((object) (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tips, "Desc", 759138929, true)) + "[efd790]" + global::HxTEXT.OneString(58) + "： " + global::Std.@string(global::haxe.lang.Runtime.getField(this.attribute, "accuracy", 2143618617, true)) + "\n" )) ));
				}
				
				if (! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.attribute, "miss", 1214010108, true), ((object) (0) )))) {
					global::haxe.lang.Runtime.setField(tips, "Desc", 759138929, ((object) (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tips, "Desc", 759138929, true)) + "[efd790]" + global::HxTEXT.OneString(54) + "： " + global::Std.@string(global::haxe.lang.Runtime.getField(this.attribute, "miss", 1214010108, true)) + "\n" )) ));
				}
				
				if (! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.attribute, "crit", 1103559770, true), ((object) (0) )))) {
					global::haxe.lang.Runtime.setField(tips, "Desc", 759138929, ((object) (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tips, "Desc", 759138929, true)) + "[efd790]" + global::HxTEXT.OneString(55) + "： " + global::Std.@string(global::haxe.lang.Runtime.getField(this.attribute, "crit", 1103559770, true)) + "\n" )) ));
				}
				
				if (! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.attribute, "ignore", 315144466, true), ((object) (0) )))) {
					global::haxe.lang.Runtime.setField(tips, "Desc", 759138929, ((object) (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tips, "Desc", 759138929, true)) + "[efd790]" + global::HxTEXT.OneString(56) + "： " + global::Std.@string(global::haxe.lang.Runtime.getField(this.attribute, "ignore", 315144466, true)) + "\n" )) ));
				}
				
				// Rate lines depend only on the key being present, so a stored 0 still prints as
				// "0%".
				if (global::Reflect.hasField(this.rates, "UNCRITI1")) {
					global::haxe.lang.Runtime.setField(tips, "Desc", 759138929, ((object) (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tips, "Desc", 759138929, true)) + "[efd790]" + global::HxTEXT.OneString(835) + "： " + global::Std.@string(global::haxe.lang.Runtime.getField(this.rates, "UNCRITI1", 1519346107, true)) + "%\n" )) ));
				}
				
				if (global::Reflect.hasField(this.rates, "UNIGNORE1")) {
					global::haxe.lang.Runtime.setField(tips, "Desc", 759138929, ((object) (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tips, "Desc", 759138929, true)) + "[efd790]" + global::HxTEXT.OneString(836) + "： " + global::Std.@string(global::haxe.lang.Runtime.getField(this.rates, "UNIGNORE1", 1412672934, true)) + "%\n" )) ));
				}
				
			}
			
			// Next-level block. Its check repeats the one at the top of the method, so it runs
			// only when the load above was requested.
			if (( nextId != null ) && ( ! (global::haxe.lang.Runtime.eq(nextId, ((object) (global::System.String.Empty)))) )) {
				object nextT = global::HxDataManager.instance().getTattooSO(global::haxe.lang.Runtime.toString(nextId));
				// When the next record is not yet available, its header and stats are skipped, but
				// the progress line further down is still appended.
				if (nextT != null) {
					global::haxe.lang.Runtime.setField(tips, "Desc", 759138929, ((object) (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tips, "Desc", 759138929, true)) + "[ffffff]" + global::HxTEXT.OneString(61) + "：\n" )) ));
					// The record stores an empty attributes column as the two-character text made
					// of a pair of double quotes. Only other text is parsed as JSON and listed
					// with the same zero filter as the current stats.
					if (! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(nextT, "attributes", 393324759, true), "\"\""))) {
						object temp = global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(nextT, "attributes", 393324759, true)));
						if (! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(temp, "health", 2097555612, true), ((object) (0) )))) {
							global::haxe.lang.Runtime.setField(tips, "Desc", 759138929, ((object) (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tips, "Desc", 759138929, true)) + "[efd790]" + global::HxTEXT.OneString(53) + "： " + global::Std.@string(global::haxe.lang.Runtime.getField(temp, "health", 2097555612, true)) + "\n" )) ));
						}
						
						if (! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(temp, "attack", 1611660232, true), ((object) (0) )))) {
							global::haxe.lang.Runtime.setField(tips, "Desc", 759138929, ((object) (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tips, "Desc", 759138929, true)) + "[efd790]" + global::HxTEXT.OneString(51) + "： " + global::Std.@string(global::haxe.lang.Runtime.getField(temp, "attack", 1611660232, true)) + "\n" )) ));
						}
						
						if (! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(temp, "armor", 629911167, true), ((object) (0) )))) {
							global::haxe.lang.Runtime.setField(tips, "Desc", 759138929, ((object) (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tips, "Desc", 759138929, true)) + "[efd790]" + global::HxTEXT.OneString(52) + "： " + global::Std.@string(global::haxe.lang.Runtime.getField(temp, "armor", 629911167, true)) + "\n" )) ));
						}
						
						if (! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(temp, "speed", 23697287, true), ((object) (0) )))) {
							global::haxe.lang.Runtime.setField(tips, "Desc", 759138929, ((object) (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tips, "Desc", 759138929, true)) + "[efd790]" + global::HxTEXT.OneString(57) + "： " + global::Std.@string(global::haxe.lang.Runtime.getField(temp, "speed", 23697287, true)) + "\n" )) ));
						}
						
						if (! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(temp, "accuracy", 2143618617, true), ((object) (0) )))) {
							global::haxe.lang.Runtime.setField(tips, "Desc", 759138929, ((object) (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tips, "Desc", 759138929, true)) + "[efd790]" + global::HxTEXT.OneString(58) + "： " + global::Std.@string(global::haxe.lang.Runtime.getField(temp, "accuracy", 2143618617, true)) + "\n" )) ));
						}
						
						if (! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(temp, "miss", 1214010108, true), ((object) (0) )))) {
							global::haxe.lang.Runtime.setField(tips, "Desc", 759138929, ((object) (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tips, "Desc", 759138929, true)) + "[efd790]" + global::HxTEXT.OneString(54) + "： " + global::Std.@string(global::haxe.lang.Runtime.getField(temp, "miss", 1214010108, true)) + "\n" )) ));
						}
						
						if (! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(temp, "crit", 1103559770, true), ((object) (0) )))) {
							global::haxe.lang.Runtime.setField(tips, "Desc", 759138929, ((object) (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tips, "Desc", 759138929, true)) + "[efd790]" + global::HxTEXT.OneString(55) + "： " + global::Std.@string(global::haxe.lang.Runtime.getField(temp, "crit", 1103559770, true)) + "\n" )) ));
						}
						
						if (! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(temp, "ignore", 315144466, true), ((object) (0) )))) {
							global::haxe.lang.Runtime.setField(tips, "Desc", 759138929, ((object) (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tips, "Desc", 759138929, true)) + "[efd790]" + global::HxTEXT.OneString(56) + "： " + global::Std.@string(global::haxe.lang.Runtime.getField(temp, "ignore", 315144466, true)) + "\n" )) ));
						}
						
					}
					
					// The next level's rates get the same literal check and are parsed fresh, not
					// cached. Lines are appended only for rate keys that are present.
					if (! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(nextT, "rates", 1680093587, true), "\"\""))) {
						object tRates = global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(nextT, "rates", 1680093587, true)));
						if (global::Reflect.hasField(tRates, "UNCRITI1")) {
							global::haxe.lang.Runtime.setField(tips, "Desc", 759138929, ((object) (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tips, "Desc", 759138929, true)) + "[efd790]" + global::HxTEXT.OneString(835) + "： " + global::Std.@string(global::haxe.lang.Runtime.getField(tRates, "UNCRITI1", 1519346107, true)) + "%\n" )) ));
						}
						
						if (global::Reflect.hasField(tRates, "UNIGNORE1")) {
							global::haxe.lang.Runtime.setField(tips, "Desc", 759138929, ((object) (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tips, "Desc", 759138929, true)) + "[efd790]" + global::HxTEXT.OneString(836) + "： " + global::Std.@string(global::haxe.lang.Runtime.getField(tRates, "UNIGNORE1", 1412672934, true)) + "%\n" )) ));
						}
						
					}
					
				}
				
				// Progress line showing currExp over NextLevelExp(). For example, currExp 30 and
				// levelExp 200 give "30/200". NextLevelExp() keeps its first value, so a later
				// record change does not update it.
				global::haxe.lang.Runtime.setField(tips, "Desc", 759138929, ((object) (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tips, "Desc", 759138929, true)) + "\n[efd790]" + global::HxTEXT.OneString(9) + "：" + global::haxe.lang.Runtime.toString(((object) (this.currExp) )) + "/" + global::haxe.lang.Runtime.toString(((object) (this.NextLevelExp()) )) + "\n" )) ));
			}
			 else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.tattoo, "levelExp", 644675961, true), ((object) (0) )) && ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.tattoo, "type", 1292432058, true), ((object) (global::HxTattoo.TYPE_WENMO) ))) && ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.tattoo, "type", 1292432058, true), ((object) (global::HxTattoo.TYPE_ACTIVATE) )))) {
				global::haxe.lang.Runtime.setField(tips, "Desc", 759138929, ((object) (( global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tips, "Desc", 759138929, true)) + "[efd790]" + global::HxTEXT.OneString(2) )) ));
			}
			
			return tips;
		}
	}
	
	
	/// <summary>
	/// Returns the current record's non-zero stats as one string, one line per stat, each value
	/// wrapped in a second colour tag. The ignore line has no value tag. Rate lines ending in "%"
	/// follow. The result is empty when no stat is non-zero and no rate key is present.
	/// </summary>
	public virtual string GetAttributeValues() {
		unchecked {
			this.attribute = this.Attribute();
			this.rates = this.getRates();
			string values = global::System.String.Empty;
			// The stat scan runs only when attribute is not the literal quoted-empty text. The
			// rate lines below are appended regardless of this check.
			if (! (global::haxe.lang.Runtime.eq(this.attribute, "\"\""))) {
				if (! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.attribute, "health", 2097555612, true), ((object) (0) )))) {
					values = values + "[efd790]" + global::HxTEXT.OneString(53) + "： [00ff00]" + global::Std.@string(global::haxe.lang.Runtime.getField(this.attribute, "health", 2097555612, true)) + "\n";
				}
				
				if (! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.attribute, "attack", 1611660232, true), ((object) (0) )))) {
					values = values + "[efd790]" + global::HxTEXT.OneString(51) + "： [00ff00]" + global::Std.@string(global::haxe.lang.Runtime.getField(this.attribute, "attack", 1611660232, true)) + "\n";
				}
				
				if (! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.attribute, "armor", 629911167, true), ((object) (0) )))) {
					values = values + "[efd790]" + global::HxTEXT.OneString(52) + "： [00ff00]" + global::Std.@string(global::haxe.lang.Runtime.getField(this.attribute, "armor", 629911167, true)) + "\n";
				}
				
				if (! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.attribute, "speed", 23697287, true), ((object) (0) )))) {
					values = values + "[efd790]" + global::HxTEXT.OneString(57) + "： [00ff00]" + global::Std.@string(global::haxe.lang.Runtime.getField(this.attribute, "speed", 23697287, true)) + "\n";
				}
				
				if (! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.attribute, "accuracy", 2143618617, true), ((object) (0) )))) {
					values = values + "[efd790]" + global::HxTEXT.OneString(58) + "： [00ff00]" + global::Std.@string(global::haxe.lang.Runtime.getField(this.attribute, "accuracy", 2143618617, true)) + "\n";
				}
				
				if (! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.attribute, "miss", 1214010108, true), ((object) (0) )))) {
					values = values + "[efd790]" + global::HxTEXT.OneString(54) + "： [00ff00]" + global::Std.@string(global::haxe.lang.Runtime.getField(this.attribute, "miss", 1214010108, true)) + "\n";
				}
				
				if (! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.attribute, "crit", 1103559770, true), ((object) (0) )))) {
					values = values + "[efd790]" + global::HxTEXT.OneString(55) + "： [00ff00]" + global::Std.@string(global::haxe.lang.Runtime.getField(this.attribute, "crit", 1103559770, true)) + "\n";
				}
				
				if (! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.attribute, "ignore", 315144466, true), ((object) (0) )))) {
					values = values + "[efd790]" + global::HxTEXT.OneString(56) + "： " + global::Std.@string(global::haxe.lang.Runtime.getField(this.attribute, "ignore", 315144466, true)) + "\n";
				}
				
			}
			
			// Rates are appended after the stats, and only for keys present in the rates object.
			if (global::Reflect.hasField(this.rates, "UNCRITI1")) {
				values = values + "[efd790]" + global::HxTEXT.OneString(835) + "： " + global::Std.@string(global::haxe.lang.Runtime.getField(this.rates, "UNCRITI1", 1519346107, true)) + "%\n";
			}
			
			if (global::Reflect.hasField(this.rates, "UNIGNORE1")) {
				values = values + "[efd790]" + global::HxTEXT.OneString(836) + "： " + global::Std.@string(global::haxe.lang.Runtime.getField(this.rates, "UNIGNORE1", 1412672934, true)) + "%\n";
			}
			
			return values;
		}
	}
	
	
	/// <summary>
	/// Returns the label of the first non-zero stat, checked in the order health, attack, armor,
	/// speed, accuracy, miss, crit, ignore. If none is non-zero, it returns the label of the first
	/// present rate key, and otherwise an empty string. For example, health 0, attack 5, armor 3
	/// returns text entry 51.
	/// </summary>
	public virtual string GetFirstAttribute() {
		unchecked {
			this.attribute = this.Attribute();
			this.rates = this.getRates();
			if (! (global::haxe.lang.Runtime.eq(this.attribute, "\"\""))) {
				if (! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.attribute, "health", 2097555612, true), ((object) (0) )))) {
					return global::HxTEXT.OneString(53);
				}
				
				if (! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.attribute, "attack", 1611660232, true), ((object) (0) )))) {
					return global::HxTEXT.OneString(51);
				}
				
				if (! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.attribute, "armor", 629911167, true), ((object) (0) )))) {
					return global::HxTEXT.OneString(52);
				}
				
				if (! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.attribute, "speed", 23697287, true), ((object) (0) )))) {
					return global::HxTEXT.OneString(57);
				}
				
				if (! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.attribute, "accuracy", 2143618617, true), ((object) (0) )))) {
					return global::HxTEXT.OneString(58);
				}
				
				if (! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.attribute, "miss", 1214010108, true), ((object) (0) )))) {
					return global::HxTEXT.OneString(54);
				}
				
				if (! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.attribute, "crit", 1103559770, true), ((object) (0) )))) {
					return global::HxTEXT.OneString(55);
				}
				
				if (! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.attribute, "ignore", 315144466, true), ((object) (0) )))) {
					return global::HxTEXT.OneString(56);
				}
				
			}
			
			if (global::Reflect.hasField(this.rates, "UNCRITI1")) {
				return global::HxTEXT.OneString(835);
			}
			
			if (global::Reflect.hasField(this.rates, "UNIGNORE1")) {
				return global::HxTEXT.OneString(836);
			}
			
			return global::System.String.Empty;
		}
	}
	
	
	/// <summary>
	/// Returns the cached rates object. On the first call, while rates is still null, the record's
	/// rates text is parsed as JSON and stored. Later calls return that same object until something
	/// sets rates again through the dynamic setters.
	/// </summary>
	public virtual object getRates() {
		unchecked {
			if (this.rates == null) {
				if ( ! (global::haxe.lang.Runtime.eq(this.rates, "\"\"")) ) {
					this.rates = global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.Tattoo(), "rates", 1680093587, true)));
				}
				 else {
					this.rates = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{1291438162}), new global::Array<double>(new double[]{((double) (1) )}));
				}
				
			}
			
			return this.rates;
		}
	}
	
	
	/// <summary>
	/// Returns the record's tattooPoint value as a string on every call; nothing is cached.
	/// TipsSample stores it under the Map key.
	/// </summary>
	public virtual string HeadMap() {
		unchecked {
			return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.Tattoo(), "tattooPoint", 73924227, true));
		}
	}
	
	
	/// <summary>
	/// True when the given id appears in RequireActivateIds(), that is, when the index lookup
	/// returns anything other than -1. An empty requirement list therefore always gives false.
	/// </summary>
	public virtual bool CanActivate(string id) {
		unchecked {
			if (global::HxArraySort.GetArrayIndex(this.RequireActivateIds(), ((object) (id) ), default(global::haxe.lang.Null<int>)) != - 1) {
				return true;
			}
			
			return false;
		}
	}
	
	
	/// <summary>
	/// Returns one stat, the sum of all stats, or the whole stats object, chosen by key. It returns
	/// 0 when the record cannot be found.
	/// </summary>
	public virtual object getAttributeValueByKey(global::haxe.lang.Null<int> keyArg) {
		unchecked {
			// A call without a value behaves like key 0, the sum of all stats.
			int key = ( ! (keyArg.hasValue) ? 0 : keyArg.value );
			// Called for its side effect of filling this.tattoo, which the null check on the next
			// line relies on.
			this.Tattoo();
			if (this.tattoo != null) {
				if (this.AttributeArr == null) {
					this.attribute = this.Attribute();
					// Index 0 holds 0, and indices 1 to 8 hold attack, armor, health, speed,
					// accuracy, miss, crit and ignore, each converted with toInt. The array is
					// built only once, on the first call.
					this.AttributeArr = new global::Array<int>(new int[]{0, global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.attribute, "attack", 1611660232, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.attribute, "armor", 629911167, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.attribute, "health", 2097555612, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.attribute, "speed", 23697287, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.attribute, "accuracy", 2143618617, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.attribute, "miss", 1214010108, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.attribute, "crit", 1103559770, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.attribute, "ignore", 315144466, true))});
				}
				
				if ((key) == 0) {
					// Key 0 sums the eight stats with the runtime's dynamic plus, reading the
					// attribute object rather than AttributeArr. For example, attack 10, armor 5
					// and the rest 0 give 15.
					return global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.getField(this.attribute, "attack", 1611660232, true), global::haxe.lang.Runtime.getField(this.attribute, "armor", 629911167, true)), global::haxe.lang.Runtime.getField(this.attribute, "health", 2097555612, true)), global::haxe.lang.Runtime.getField(this.attribute, "speed", 23697287, true)), global::haxe.lang.Runtime.getField(this.attribute, "accuracy", 2143618617, true)), global::haxe.lang.Runtime.getField(this.attribute, "miss", 1214010108, true)), global::haxe.lang.Runtime.getField(this.attribute, "crit", 1103559770, true)), global::haxe.lang.Runtime.getField(this.attribute, "ignore", 315144466, true));
				}
				 else {
					// Key -1 returns the stats object itself rather than a number.
					if ((key) == - 1) {
						return this.attribute;
					}
					
				}
				
				// Any other key indexes AttributeArr. For example, key 2 returns armor, and with
				// the numbers above that is 5.
				return ((object) (this.AttributeArr[key]) );
			}
			 else {
				// The record could not be found, so every key yields 0.
				return 0;
			}
			
		}
	}
	
	
	/// <summary>
	/// Fills the quality field on first use, but the value returned is always read again from the
	/// record. The cached field therefore never changes what this method returns.
	/// </summary>
	public virtual int GetQuality() {
		unchecked {
			if ((this.quality) == - 1) {
				this.quality = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.Tattoo(), "quality", 1145832639, true));
			}
			
			return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.Tattoo(), "quality", 1145832639, true));
		}
	}
	
	
	/// <summary>
	/// Looks the record up by protoId while tattoo is null and keeps the result. A null lookup
	/// result leaves tattoo null, so the next call tries again.
	/// </summary>
	public virtual object Tattoo() {
		unchecked {
			if (this.tattoo == null) {
				this.tattoo = global::HxDataManager.instance().getTattooSO(this.protoId);
			}
			
			return this.tattoo;
		}
	}
	
	
	/// <summary>
	/// Takes protoId from the record's "id" key and stores the record, so that later Tattoo() calls
	/// return it without a lookup. The name, level, exp, attribute, rates and other caches are not
	/// reset here, so they keep any values already read from an earlier record.
	/// </summary>
	public virtual void SetTattoo(object data) {
		unchecked {
			this.protoId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(data, "id", 23515, true));
			this.tattoo = data;
		}
	}
	
	
	public virtual bool canUpLev() {
		unchecked {
			return this.m_canUpLev;
		}
	}
	
	
	public virtual void SetCanUpLev(bool param1) {
		unchecked {
			this.m_canUpLev = param1;
		}
	}
	
	
	public virtual bool selected() {
		unchecked {
			return this.m_selected;
		}
	}
	
	
	public virtual void SetSelected(bool param1) {
		unchecked {
			this.m_selected = param1;
		}
	}
	
	
	/// <summary>
	/// Record exp plus currExp, computed on every call with no caching and converted to int. For
	/// example, 100 plus 30 gives 130.
	/// </summary>
	public virtual int AllExp() {
		unchecked {
			return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.getField(this.Tattoo(), "exp", 5049501, true), this.currExp));
		}
	}
	
	
	/// <summary>
	/// Point_type and Points read this.tattoo directly, so they need the record already loaded by
	/// SetTattoo, Tattoo() or TipsSample.
	/// </summary>
	public virtual string Point_type() {
		unchecked {
			return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.tattoo, "point_type", 1286256713, true));
		}
	}
	
	
	public virtual int Points() {
		unchecked {
			return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.tattoo, "points", 1999508003, true));
		}
	}
	
	
	/// <summary>
	/// Uses -1 as the not-loaded marker. If the record's own sellCopper is -1, the value is read
	/// again on every call.
	/// </summary>
	public virtual int SellCopper() {
		unchecked {
			if ((this.sellCopper) == - 1) {
				this.sellCopper = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.Tattoo(), "sellCopper", 1154043979, true));
			}
			
			return this.sellCopper;
		}
	}
	
	
	/// <summary>
	/// Uses the empty string as the not-loaded marker. A record whose resource is itself empty is
	/// read again on each call. The same holds for ActivateId, NextLevelId, Describe, Name and id.
	/// </summary>
	public virtual string Resource() {
		unchecked {
			if (global::System.String.Equals(this.resource, global::System.String.Empty)) {
				this.resource = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.Tattoo(), "resource", 312499406, true));
			}
			
			return this.resource;
		}
	}
	
	
	/// <summary>
	/// The record keeps an empty list as the literal quoted-empty text. That case becomes a new
	/// empty array; any other text is parsed as JSON and cast to Array. The result is cached once
	/// it is non-null.
	/// </summary>
	public virtual global::Array RequireActivateIds() {
		unchecked {
			if (this.requireActivateIds == null) {
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.Tattoo(), "requireActivateIds", 1486619360, true), ((object) ("\"\"") ))) {
					this.requireActivateIds = new global::Array<object>(new object[]{});
				}
				 else {
					this.requireActivateIds = ((global::Array) (global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.Tattoo(), "requireActivateIds", 1486619360, true)))) );
				}
				
			}
			
			return this.requireActivateIds;
		}
	}
	
	
	public virtual string ActivateId() {
		unchecked {
			if (global::System.String.Equals(this.activateId, global::System.String.Empty)) {
				this.activateId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.Tattoo(), "activateId", 1035005550, true));
			}
			
			return this.activateId;
		}
	}
	
	
	public virtual string NextLevelId() {
		unchecked {
			if (global::System.String.Equals(this.nextLevlId, global::System.String.Empty)) {
				this.nextLevlId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.Tattoo(), "nextLevelId", 2009085388, true));
			}
			
			return this.nextLevlId;
		}
	}
	
	
	/// <summary>
	/// Reads the record key "des" rather than a key named after the method.
	/// </summary>
	public virtual string Describe() {
		unchecked {
			if (global::System.String.Equals(this.describe, global::System.String.Empty)) {
				this.describe = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.Tattoo(), "des", 4995538, true));
			}
			
			return this.describe;
		}
	}
	
	
	/// <summary>
	/// Caches the record's base exp only; currExp is added only in AllExp and TipsSample.
	/// </summary>
	public virtual int Exp() {
		unchecked {
			if ((this.exp) == - 1) {
				this.exp = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.Tattoo(), "exp", 5049501, true));
			}
			
			return this.exp;
		}
	}
	
	
	/// <summary>
	/// Reads the record key "levelExp". TipsSample compares the raw key against 0 to decide whether
	/// to add its final note.
	/// </summary>
	public virtual int NextLevelExp() {
		unchecked {
			if ((this.nextLevelExp) == - 1) {
				this.nextLevelExp = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.Tattoo(), "levelExp", 644675961, true));
			}
			
			return this.nextLevelExp;
		}
	}
	
	
	public virtual int Level() {
		unchecked {
			if ((this.level) == - 1) {
				this.level = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.Tattoo(), "level", 1919096196, true));
			}
			
			return this.level;
		}
	}
	
	
	public virtual string Name() {
		unchecked {
			if (global::System.String.Equals(this.name, global::System.String.Empty)) {
				this.name = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.Tattoo(), "name", 1224700491, true));
			}
			
			return this.name;
		}
	}
	
	
	/// <summary>
	/// When the record's attributes text is not the literal quoted-empty text, it is parsed as
	/// JSON. Otherwise an all-zero stats object is used. Either result is cached, so later changes
	/// to the record are not seen.
	/// </summary>
	public virtual object Attribute() {
		unchecked {
			if (this.attribute == null) {
				if (! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.Tattoo(), "attributes", 393324759, true), "\"\""))) {
					this.attribute = global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.Tattoo(), "attributes", 393324759, true)));
				}
				 else {
					// Fallback with eight numeric fields, all 0. Their hashes are the ones this
					// class uses for speed, ignore, armor, crit, miss, attack, health and
					// accuracy, so every stat reader finds 0 and skips the line.
					this.attribute = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{23697287, 315144466, 629911167, 1103559770, 1214010108, 1611660232, 2097555612, 2143618617}), new global::Array<double>(new double[]{((double) (0) ), ((double) (0) ), ((double) (0) ), ((double) (0) ), ((double) (0) ), ((double) (0) ), ((double) (0) ), ((double) (0) )}));
				}
				
			}
			
			return this.attribute;
		}
	}
	
	
	/// <summary>
	/// Plain getter; m_multiple starts at 1 from __hx_ctor and changes only through SetMultiple or
	/// a dynamic set.
	/// </summary>
	public virtual int Multiple() {
		unchecked {
			return this.m_multiple;
		}
	}
	
	
	public virtual void SetMultiple(int param1) {
		unchecked {
			this.m_multiple = param1;
		}
	}
	
	
	public virtual void SetStatus(int param1) {
		unchecked {
			this.m_status = param1;
		}
	}
	
	
	/// <summary>
	/// Plain getter; m_status starts at -1 from __hx_ctor and changes only through SetStatus or a
	/// dynamic set.
	/// </summary>
	public virtual int status() {
		unchecked {
			return this.m_status;
		}
	}
	
	
	/// <summary>
	/// Loads m_Id from the record's "id" only while it is empty. A value given to SetId takes
	/// precedence until it is set back to an empty string.
	/// </summary>
	public virtual string id() {
		unchecked {
			if (global::System.String.Equals(this.m_Id, global::System.String.Empty)) {
				this.m_Id = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.Tattoo(), "id", 23515, true));
			}
			
			return this.m_Id;
		}
	}
	
	
	public virtual void SetId(string param1) {
		unchecked {
			this.m_Id = param1;
		}
	}
	
	
	/// <summary>
	/// Numeric dynamic setter, dispatched by field-name hash. Each case stores the value (int
	/// fields truncated by the cast) and returns it. Unknown hashes go to the base class.
	/// </summary>
	public override   double __hx_setField_f(string field, int hash, double @value, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1294577836:
				{
					return this.bagPos = ((int) (@value) );
				}
				
				
				case 1324191748:
				{
					return this.m_status = ((int) (@value) );
				}
				
				
				case 1104667490:
				{
					return this.m_multiple = ((int) (@value) );
				}
				
				
				case 139019917:
				{
					// The three object caches (tattoo, attribute, rates) receive a boxed double
					// here, which replaces the record or the parsed object that the getters
					// expect.
					return global::haxe.lang.Runtime.toDouble(this.tattoo = @value);
				}
				
				
				case 1426264536:
				{
					return this.amount = ((int) (@value) );
				}
				
				
				case 1919096196:
				{
					return this.level = ((int) (@value) );
				}
				
				
				case 1349248396:
				{
					return this.nextLevelExp = ((int) (@value) );
				}
				
				
				case 1145832639:
				{
					return this.quality = ((int) (@value) );
				}
				
				
				case 1292432058:
				{
					return this.type = ((int) (@value) );
				}
				
				
				case 5049501:
				{
					return this.exp = ((int) (@value) );
				}
				
				
				case 1154043979:
				{
					return this.sellCopper = ((int) (@value) );
				}
				
				
				case 1903257348:
				{
					return this.pickUpMoney = ((int) (@value) );
				}
				
				
				case 2062577692:
				{
					return global::haxe.lang.Runtime.toDouble(this.attribute = @value);
				}
				
				
				case 1271618763:
				{
					return this.currExp = ((int) (@value) );
				}
				
				
				case 1680093587:
				{
					return global::haxe.lang.Runtime.toDouble(this.rates = @value);
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, @value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Object dynamic setter covering every instance field. Strings and ints pass through the
	/// runtime converters, and the bool fields use a direct unboxing cast, which throws if the
	/// value is not a bool.
	/// </summary>
	public override   object __hx_setField(string field, int hash, object @value, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1213503437:
				{
					return this.m_Id = global::haxe.lang.Runtime.toString(@value);
				}
				
				
				case 1294577836:
				{
					return this.bagPos = global::haxe.lang.Runtime.toInt(@value);
				}
				
				
				case 1324191748:
				{
					return this.m_status = global::haxe.lang.Runtime.toInt(@value);
				}
				
				
				case 1104667490:
				{
					return this.m_multiple = global::haxe.lang.Runtime.toInt(@value);
				}
				
				
				case 118272011:
				{
					return this.describe = global::haxe.lang.Runtime.toString(@value);
				}
				
				
				case 139019917:
				{
					return this.tattoo = ((object) (@value) );
				}
				
				
				case 312499406:
				{
					return this.resource = global::haxe.lang.Runtime.toString(@value);
				}
				
				
				case 1224700491:
				{
					return this.name = global::haxe.lang.Runtime.toString(@value);
				}
				
				
				case 1426264536:
				{
					return this.amount = global::haxe.lang.Runtime.toInt(@value);
				}
				
				
				case 1919096196:
				{
					return this.level = global::haxe.lang.Runtime.toInt(@value);
				}
				
				
				case 1349248396:
				{
					return this.nextLevelExp = global::haxe.lang.Runtime.toInt(@value);
				}
				
				
				case 1145832639:
				{
					return this.quality = global::haxe.lang.Runtime.toInt(@value);
				}
				
				
				case 1292432058:
				{
					return this.type = global::haxe.lang.Runtime.toInt(@value);
				}
				
				
				case 5049501:
				{
					return this.exp = global::haxe.lang.Runtime.toInt(@value);
				}
				
				
				case 1501995261:
				{
					return this.nextLevlId = global::haxe.lang.Runtime.toString(@value);
				}
				
				
				case 2089727203:
				{
					return this.protoId = global::haxe.lang.Runtime.toString(@value);
				}
				
				
				case 1035005550:
				{
					return this.activateId = global::haxe.lang.Runtime.toString(@value);
				}
				
				
				case 1486619360:
				{
					return this.requireActivateIds = ((global::Array) (@value) );
				}
				
				
				case 1154043979:
				{
					return this.sellCopper = global::haxe.lang.Runtime.toInt(@value);
				}
				
				
				case 1903257348:
				{
					return this.pickUpMoney = global::haxe.lang.Runtime.toInt(@value);
				}
				
				
				case 2062577692:
				{
					return this.attribute = ((object) (@value) );
				}
				
				
				case 1271618763:
				{
					return this.currExp = global::haxe.lang.Runtime.toInt(@value);
				}
				
				
				case 1488464813:
				{
					return this.m_selected = ((bool) (@value) );
				}
				
				
				case 1040321380:
				{
					return this.m_canUpLev = ((bool) (@value) );
				}
				
				
				case 1572572101:
				{
					// The incoming untyped Array is converted with cast<int>() before being stored
					// as AttributeArr.
					return this.AttributeArr = ((global::Array<int>) (((global::Array) (@value) ).cast<int>()) );
				}
				
				
				case 1680093587:
				{
					return this.rates = ((object) (@value) );
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Dynamic getter. Data fields return their current cached value without triggering any lazy
	/// load. Method names return a Closure bound to this instance, which the runtime can call
	/// later. Unknown hashes fall through to the base class.
	/// </summary>
	public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1213503437:
				{
					return this.m_Id;
				}
				
				
				case 1294577836:
				{
					return this.bagPos;
				}
				
				
				case 1324191748:
				{
					return this.m_status;
				}
				
				
				case 1104667490:
				{
					return this.m_multiple;
				}
				
				
				case 118272011:
				{
					return this.describe;
				}
				
				
				case 139019917:
				{
					return this.tattoo;
				}
				
				
				case 312499406:
				{
					return this.resource;
				}
				
				
				case 1224700491:
				{
					return this.name;
				}
				
				
				case 1426264536:
				{
					return this.amount;
				}
				
				
				case 1919096196:
				{
					return this.level;
				}
				
				
				case 1349248396:
				{
					return this.nextLevelExp;
				}
				
				
				case 1145832639:
				{
					return this.quality;
				}
				
				
				case 1292432058:
				{
					return this.type;
				}
				
				
				case 5049501:
				{
					return this.exp;
				}
				
				
				case 1501995261:
				{
					return this.nextLevlId;
				}
				
				
				case 2089727203:
				{
					return this.protoId;
				}
				
				
				case 1035005550:
				{
					return this.activateId;
				}
				
				
				case 1486619360:
				{
					return this.requireActivateIds;
				}
				
				
				case 1154043979:
				{
					return this.sellCopper;
				}
				
				
				case 1903257348:
				{
					return this.pickUpMoney;
				}
				
				
				case 2062577692:
				{
					return this.attribute;
				}
				
				
				case 1271618763:
				{
					return this.currExp;
				}
				
				
				case 1488464813:
				{
					return this.m_selected;
				}
				
				
				case 1040321380:
				{
					return this.m_canUpLev;
				}
				
				
				case 224196605:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "SetId", 224196605)) );
				}
				
				
				case 23515:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "id", 23515)) );
				}
				
				
				case 100394802:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "status", 100394802)) );
				}
				
				
				case 125189204:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "SetStatus", 125189204)) );
				}
				
				
				case 790643634:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "SetMultiple", 790643634)) );
				}
				
				
				case 1950260784:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "Multiple", 1950260784)) );
				}
				
				
				case 482562044:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "Attribute", 482562044)) );
				}
				
				
				case 869834347:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "Name", 869834347)) );
				}
				
				
				case 93357412:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "Level", 93357412)) );
				}
				
				
				case 410923436:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "NextLevelExp", 410923436)) );
				}
				
				
				case 3458173:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "Exp", 3458173)) );
				}
				
				
				case 1623092267:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "Describe", 1623092267)) );
				}
				
				
				case 1542639020:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "NextLevelId", 1542639020)) );
				}
				
				
				case 878834318:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "ActivateId", 878834318)) );
				}
				
				
				case 203302656:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "RequireActivateIds", 203302656)) );
				}
				
				
				case 1817319662:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "Resource", 1817319662)) );
				}
				
				
				case 997872747:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "SellCopper", 997872747)) );
				}
				
				
				case 734168643:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "Points", 734168643)) );
				}
				
				
				case 1130085481:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "Point_type", 1130085481)) );
				}
				
				
				case 1947265564:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "AllExp", 1947265564)) );
				}
				
				
				case 1174440957:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "SetSelected", 1174440957)) );
				}
				
				
				case 829237851:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "selected", 829237851)) );
				}
				
				
				case 726297524:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "SetCanUpLev", 726297524)) );
				}
				
				
				case 381094418:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "canUpLev", 381094418)) );
				}
				
				
				case 163814319:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "SetTattoo", 163814319)) );
				}
				
				
				case 1021164205:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "Tattoo", 1021164205)) );
				}
				
				
				case 173969129:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "GetQuality", 173969129)) );
				}
				
				
				// AttributeArr and rates are returned as stored, so they are null until
				// getAttributeValueByKey or getRates has filled them.
				case 1572572101:
				{
					return this.AttributeArr;
				}
				
				
				case 571334429:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getAttributeValueByKey", 571334429)) );
				}
				
				
				case 2038854595:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "CanActivate", 2038854595)) );
				}
				
				
				case 809973052:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "HeadMap", 809973052)) );
				}
				
				
				case 1680093587:
				{
					return this.rates;
				}
				
				
				case 1140539677:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getRates", 1140539677)) );
				}
				
				
				case 715571426:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "GetFirstAttribute", 715571426)) );
				}
				
				
				case 701540680:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "GetAttributeValues", 701540680)) );
				}
				
				
				case 596148514:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "TipsSample", 596148514)) );
				}
				
				
				case 1587501389:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getGoodType", 1587501389)) );
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
	}
	
	
	public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1294577836:
				{
					return ((double) (this.bagPos) );
				}
				
				
				case 1324191748:
				{
					return ((double) (this.m_status) );
				}
				
				
				case 1104667490:
				{
					return ((double) (this.m_multiple) );
				}
				
				
				case 139019917:
				{
					return global::haxe.lang.Runtime.toDouble(this.tattoo);
				}
				
				
				case 1426264536:
				{
					return ((double) (this.amount) );
				}
				
				
				case 1919096196:
				{
					return ((double) (this.level) );
				}
				
				
				case 1349248396:
				{
					return ((double) (this.nextLevelExp) );
				}
				
				
				case 1145832639:
				{
					return ((double) (this.quality) );
				}
				
				
				case 1292432058:
				{
					return ((double) (this.type) );
				}
				
				
				case 5049501:
				{
					return ((double) (this.exp) );
				}
				
				
				case 1154043979:
				{
					return ((double) (this.sellCopper) );
				}
				
				
				case 1903257348:
				{
					return ((double) (this.pickUpMoney) );
				}
				
				
				case 2062577692:
				{
					return global::haxe.lang.Runtime.toDouble(this.attribute);
				}
				
				
				case 1271618763:
				{
					return ((double) (this.currExp) );
				}
				
				
				case 1680093587:
				{
					return global::haxe.lang.Runtime.toDouble(this.rates);
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Dynamic method call by hash, with arguments taken from dynargs in order. Methods that return
	/// a value return it directly. Void methods break out of the switch and reach the final return,
	/// which gives null.
	/// </summary>
	public override   object __hx_invokeField(string field, int hash, global::Array dynargs) {
		unchecked {
			switch (hash) {
				case 224196605:
				{
					this.SetId(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 23515:
				{
					return this.id();
				}
				
				
				case 100394802:
				{
					return this.status();
				}
				
				
				case 125189204:
				{
					this.SetStatus(global::haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 790643634:
				{
					this.SetMultiple(global::haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 1950260784:
				{
					return this.Multiple();
				}
				
				
				case 482562044:
				{
					return this.Attribute();
				}
				
				
				case 869834347:
				{
					return this.Name();
				}
				
				
				case 93357412:
				{
					return this.Level();
				}
				
				
				case 410923436:
				{
					return this.NextLevelExp();
				}
				
				
				case 3458173:
				{
					return this.Exp();
				}
				
				
				case 1623092267:
				{
					return this.Describe();
				}
				
				
				case 1542639020:
				{
					return this.NextLevelId();
				}
				
				
				case 878834318:
				{
					return this.ActivateId();
				}
				
				
				case 203302656:
				{
					return this.RequireActivateIds();
				}
				
				
				case 1817319662:
				{
					return this.Resource();
				}
				
				
				case 997872747:
				{
					return this.SellCopper();
				}
				
				
				case 734168643:
				{
					return this.Points();
				}
				
				
				case 1130085481:
				{
					return this.Point_type();
				}
				
				
				case 1947265564:
				{
					return this.AllExp();
				}
				
				
				case 1174440957:
				{
					this.SetSelected(((bool) (dynargs[0]) ));
					break;
				}
				
				
				case 829237851:
				{
					return this.selected();
				}
				
				
				case 726297524:
				{
					this.SetCanUpLev(((bool) (dynargs[0]) ));
					break;
				}
				
				
				case 381094418:
				{
					return this.canUpLev();
				}
				
				
				case 163814319:
				{
					this.SetTattoo(dynargs[0]);
					break;
				}
				
				
				case 1021164205:
				{
					return this.Tattoo();
				}
				
				
				case 173969129:
				{
					return this.GetQuality();
				}
				
				
				case 571334429:
				{
					// Converts the dynamic argument to a nullable int, so that a missing or null
					// argument becomes key 0 inside the method.
					return this.getAttributeValueByKey(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]));
				}
				
				
				case 2038854595:
				{
					return this.CanActivate(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 809973052:
				{
					return this.HeadMap();
				}
				
				
				case 1140539677:
				{
					return this.getRates();
				}
				
				
				case 715571426:
				{
					return this.GetFirstAttribute();
				}
				
				
				case 701540680:
				{
					return this.GetAttributeValues();
				}
				
				
				case 596148514:
				{
					return this.TipsSample();
				}
				
				
				case 1587501389:
				{
					return this.getGoodType();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
		// Reached only by the void cases (SetId, SetStatus, SetMultiple, SetSelected, SetCanUpLev,
		// SetTattoo).
		return default(object);
	}
	
	
	/// <summary>
	/// Adds the names of all 26 instance fields, then lets the base class add its own. The names
	/// are listed as declared, including nextLevlId.
	/// </summary>
	public override   void __hx_getFields(global::Array<object> baseArr) {
		unchecked {
			baseArr.push("m_Id");
			baseArr.push("bagPos");
			baseArr.push("m_status");
			baseArr.push("m_multiple");
			baseArr.push("describe");
			baseArr.push("tattoo");
			baseArr.push("resource");
			baseArr.push("name");
			baseArr.push("amount");
			baseArr.push("level");
			baseArr.push("nextLevelExp");
			baseArr.push("quality");
			baseArr.push("type");
			baseArr.push("exp");
			baseArr.push("nextLevlId");
			baseArr.push("protoId");
			baseArr.push("activateId");
			baseArr.push("requireActivateIds");
			baseArr.push("sellCopper");
			baseArr.push("pickUpMoney");
			baseArr.push("attribute");
			baseArr.push("currExp");
			baseArr.push("m_selected");
			baseArr.push("m_canUpLev");
			baseArr.push("AttributeArr");
			baseArr.push("rates");
			base.__hx_getFields(baseArr);
		}
	}
	
	
}
