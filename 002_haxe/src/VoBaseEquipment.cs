/*
 * Two Haxe-runtime classes that support equipment screens. HxEquipConstant holds static equipment
 * part codes, maps an item part code to a UI slot key, and maps it to a localized part name.
 * HxEquipSuitManager is a lazily created singleton. After init() sets the material proto id and
 * asks HxDataManager to load the suit compose and suit property tables, it answers suit questions
 * by scanning those tables: which compose recipes start from an equipment id, whether the bag
 * holds what one recipe consumes, which suit an equipment id belongs to, and what tip text to show
 * for owned pieces. The "suitItemS" list that getEquipsInSuit and getEquipsInSuitTips read is
 * written, in the shown code, only by getSuitByEquipId, so suit records passed to those methods
 * come from it.
 */
using System;
using haxe.lang;

public class HxEquipConstant : haxe.lang.HxObject
{
	/// <summary>
	/// Item part codes, set in the static constructor to the values 1 to 6, with PART_CLOAK = 6 and
	/// PART_PENDANT = 3.
	/// </summary>
	public static int PART_WEAPON;
	public static int PART_CLOTHES;
	public static int PART_CLOAK;
	public static int PART_JEWELRY;
	public static int PART_PENDANT;
	public static int PART_SHOE;
	public static int EQUIP_AMOUNT;
	public static int GEM_FIRST;
	public static int GEM_SECOND;
	public static int GEM_COUNT_MAX;
	/// <summary>
	/// UI slot keys, set to 0 to 5 in a different order from the PART_* codes; toUIPartKey
	/// translates between the two sets.
	/// </summary>
	public static int EQUIP_PART_CLOAK;
	public static int EQUIP_PART_CLOTHES;
	public static int EQUIP_PART_WEAPON;
	public static int EQUIP_PART_JEWELRY;
	public static int EQUIP_PART_PENDANT;
	public static int EQUIP_PART_SHOE;
	public HxEquipConstant()
	{
		unchecked
		{
			HxEquipConstant.__hx_ctor(this);
		}
	}
	
	/// <summary>
	/// Builds an instance without running __hx_ctor; __hx_createEmpty uses this overload.
	/// </summary>
	public HxEquipConstant(haxe.lang.EmptyObject empty)
	{
		unchecked
		{
		}
	}
	
	
	/// <summary>
	/// Assigns every constant once, before the class is first used; changing a PART_* or
	/// EQUIP_PART_* value here changes what toUIPartKey and getPartName return.
	/// </summary>
	static HxEquipConstant()
	{
		unchecked
		{
			HxEquipConstant.PART_WEAPON = 1;
			HxEquipConstant.PART_CLOTHES = 2;
			HxEquipConstant.PART_CLOAK = 6;
			HxEquipConstant.PART_JEWELRY = 4;
			HxEquipConstant.PART_PENDANT = 3;
			HxEquipConstant.PART_SHOE = 5;
			HxEquipConstant.EQUIP_AMOUNT = 6;
			HxEquipConstant.GEM_FIRST = 0;
			HxEquipConstant.GEM_SECOND = 1;
			HxEquipConstant.GEM_COUNT_MAX = 2;
			HxEquipConstant.EQUIP_PART_CLOAK = 0;
			HxEquipConstant.EQUIP_PART_CLOTHES = 1;
			HxEquipConstant.EQUIP_PART_WEAPON = 2;
			HxEquipConstant.EQUIP_PART_JEWELRY = 5;
			HxEquipConstant.EQUIP_PART_PENDANT = 4;
			HxEquipConstant.EQUIP_PART_SHOE = 3;
		}
	}
	
	
	public static void __hx_ctor(HxEquipConstant __temp_me106)
	{
		unchecked
		{
		}
	}
	
	
	/// <summary>
	/// Compares param1 against each PART_* code and returns the matching EQUIP_PART_* key; for
	/// example PART_CLOAK (6) gives EQUIP_PART_CLOAK (0) and PART_JEWELRY (4) gives
	/// EQUIP_PART_JEWELRY (5).
	/// </summary>
	public static int toUIPartKey(int param1)
	{
		unchecked
		{
			int key = 0;
			int part = param1;
			if (((int) (part) ) == HxEquipConstant.PART_JEWELRY)
			{
				key = HxEquipConstant.EQUIP_PART_JEWELRY;
			}
			else if (((int) (part) ) == HxEquipConstant.PART_PENDANT)
			{
				key = HxEquipConstant.EQUIP_PART_PENDANT;
			}
			else if (((int) (part) ) == HxEquipConstant.PART_CLOTHES)
			{
				key = HxEquipConstant.EQUIP_PART_CLOTHES;
			}
			else if (((int) (part) ) == HxEquipConstant.PART_WEAPON)
			{
				key = HxEquipConstant.EQUIP_PART_WEAPON;
			}
			else if (((int) (part) ) == HxEquipConstant.PART_SHOE)
			{
				key = HxEquipConstant.EQUIP_PART_SHOE;
			}
			else if (((int) (part) ) == HxEquipConstant.PART_CLOAK)
			{
				key = HxEquipConstant.EQUIP_PART_CLOAK;
			}
			
			// Any unmatched input also returns 0, the same value as the cloak key, so the result
			// alone cannot tell an unknown part from a cloak.
			return key;
		}
	}
	
	
	/// <summary>
	/// Picks a localized string by part code through HxTEXT.OneString; any code that is not a known
	/// PART_* falls through to the last text id instead of returning null.
	/// </summary>
	public static string getPartName(int param1)
	{
		unchecked
		{
			string name = null;
			int part = param1;
			if (((int) (part) ) == HxEquipConstant.PART_CLOTHES)
			{
				name = HxTEXT.OneString(352);
			}
			else if (((int) (part) ) == HxEquipConstant.PART_WEAPON)
			{
				name = HxTEXT.OneString(353);
			}
			else if (((int) (part) ) == HxEquipConstant.PART_SHOE)
			{
				name = HxTEXT.OneString(354);
			}
			else if (((int) (part) ) == HxEquipConstant.PART_CLOAK)
			{
				name = HxTEXT.OneString(355);
			}
			else if (((int) (part) ) == HxEquipConstant.PART_JEWELRY)
			{
				name = HxTEXT.OneString(356);
			}
			else if (((int) (part) ) == HxEquipConstant.PART_PENDANT)
			{
				name = HxTEXT.OneString(357);
			}
			else
			{
				name = HxTEXT.OneString(358);
			}
			
			return name;
		}
	}
	
	
	public static  void sortEquip(Array param1)
	{
		unchecked
		{
		}
	}
	
	
	public static  void sortItem(Array param1)
	{
		unchecked
		{
		}
	}
	
	
	/// <summary>
	/// Runtime factory hook that creates an instance without running the constructor body.
	/// </summary>
	public static new object __hx_createEmpty()
	{
		unchecked
		{
			return new HxEquipConstant(global::haxe.lang.EmptyObject.EMPTY);
		}
	}
	
	
	/// <summary>
	/// Runtime factory hook; the argument array is ignored and the normal constructor runs.
	/// </summary>
	public static new object __hx_create(Array arr)
	{
		unchecked
		{
			return new HxEquipConstant();
		}
	}
	
	
}
public class HxEquipSuitManager : haxe.lang.HxObject
{
	/// <summary>
	/// Holds the singleton; it stays null until instance() is first called.
	/// </summary>
	public static HxEquipSuitManager m_instance;
	/// <summary>
	/// Proto id of the suit material; it is null until init() sets it, and checkEquipMaterial reads
	/// it both to find the bag item and to search each recipe's consumeMaterial string.
	/// </summary>
	public string Taozhuangcailiao;
	public HxEquipSuitManager()
	{
		unchecked
		{
			HxEquipSuitManager.__hx_ctor(this);
		}
	}
	
	
	public HxEquipSuitManager(haxe.lang.EmptyObject empty)
	{
		unchecked
		{
		}
	}
	
	
	public static  void __hx_ctor(HxEquipSuitManager __temp_me107)
	{
		unchecked
		{
		}
	}
	
	
	/// <summary>
	/// Creates the manager on first call and returns the same object afterwards; creation does not
	/// call init(), so callers must call init() themselves before using the table lookups.
	/// </summary>
	public static  HxEquipSuitManager instance()
	{
		unchecked
		{
			if (HxEquipSuitManager.m_instance == null)
			{
				HxEquipSuitManager.m_instance = new HxEquipSuitManager();
			}
			
			return HxEquipSuitManager.m_instance;
		}
	}
	
	
	public static new object __hx_createEmpty()
	{
		unchecked
		{
			return new HxEquipSuitManager(global::haxe.lang.EmptyObject.EMPTY);
		}
	}
	
	
	public static new object __hx_create(Array arr)
	{
		unchecked
		{
			return new HxEquipSuitManager();
		}
	}
	
	
	/// <summary>
	/// Returns true as soon as one compose recipe for equipment param1 is affordable from the bag.
	/// It returns false when no recipe qualifies, which includes the case where param1 has no
	/// recipes.
	/// </summary>
	public virtual bool checkEquipMaterial(string param1)
	{
		unchecked
		{
			Array choices = this.getEquipChoice(param1);
			object choice = default(object);
			object material = default(object);
			object scroll = default(object);
			{
				int index = 0;
				int count = ((int) (global::haxe.lang.Runtime.getField_f(((object) (choices) ), "length", 520590566, true)) );
				while (( index < count ))
				{
					int current = index++;
					choice = choices[((int) (current) )];
					// The material is looked up again on every pass even though the proto id does
					// not change between passes.
					material = HxBagControl.instance().getGoodByProtoId(this.Taozhuangcailiao);
					// This check only applies when the recipe's consumeMaterial text contains the
					// material id (indexOf is not -1); recipes that don't mention it skip straight
					// to the scroll check.
					if ( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(choice, "consumeMaterial", 1360768643, true), "indexOf", 1623148745, new Array<object>(new object[]{this.Taozhuangcailiao, 0})), ((object) (( -1 )) ))) )
					{
						// The required amount is the third colon-separated part of
						// consumeMaterial, parsed as an int. For example, with a third part of 3,
						// a bag amount of 2 compares below 0 and the recipe is skipped. A missing
						// bag item also skips it.
						if (( material == null || global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.callField(material, "getAmount", 1364826894, null), global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(choice, "consumeMaterial", 1360768643, true), "split", 24046298, new Array<object>(new object[]{":"})), "__get", 1915412854, new Array<object>(new object[]{2})))).toDynamic()) < 0 ))
						{
							continue;
						}
						
					}
					
					scroll = HxBagControl.instance().getGoodByProtoId(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(choice, "consumeScrollSampleId", 2091812526, true)));
					// An empty consumeScrollSampleId means no scroll is needed; otherwise the bag
					// must hold at least one scroll of that id.
					if (( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(choice, "consumeScrollSampleId", 2091812526, true), string.Empty ) || ( scroll != null && global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.callField(scroll, "getAmount", 1364826894, null), ((object) (0) )) > 0 ) ))
					{
						return true;
					}
					
				}
				
			}
			
			return false;
		}
	}
	
	
	/// <summary>
	/// Linear filter over the suit compose table. It keeps, in table order, every record whose
	/// srcSampleId equals param1, and returns an empty array when none match.
	/// </summary>
	public virtual Array getEquipChoice(string param1)
	{
		unchecked
		{
			Array result = new Array<object>(new object[]{});
			Array composes = ((Array) (HxDataManager.instance().getSuitCompose()) );
			object compose = default(object);
			{
				int index = 0;
				int count = ((int) (global::haxe.lang.Runtime.getField_f(((object) (composes) ), "length", 520590566, true)) );
				while (( index < count ))
				{
					int current = index++;
					compose = composes[((int) (current) )];
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(compose, "srcSampleId", 1055090089, true), param1))
					{
						global::haxe.lang.Runtime.callField(result, "push", 1247875546, new Array<object>(new object[]{compose}));
					}
					
				}
				
			}
			
			return result;
		}
	}
	
	
	/// <summary>
	/// Returns the entries of param2 whose protoId resolves to the same suit id as param1. The
	/// result is empty when param1 belongs to no suit.
	/// </summary>
	public virtual Array checkEquipsInSuit(string param1, Array param2)
	{
		unchecked
		{
			Array result = new Array<object>(new object[]{});
			object suit = this.getSuitByEquipId(param1);
			if (suit != null)
			{
				object equip = default(object);
				object equipSuit = default(object);
				{
					int index = 0;
					int count = ((int) (global::haxe.lang.Runtime.getField_f(((object) (param2) ), "length", 520590566, true)) );
					while (( index < count ))
					{
						int current = index++;
						equip = param2[((int) (current) )];
						// getSuitByEquipId runs once per entry, so each entry triggers a fresh
						// scan and JSON parse of the whole property table.
						equipSuit = this.getSuitByEquipId(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(equip, "protoId", 2089727203, true)));
						if (( equipSuit != null && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(suit, "id", 23515, true), global::haxe.lang.Runtime.getField(equipSuit, "id", 23515, true)) ))
						{
							global::haxe.lang.Runtime.callField(result, "push", 1247875546, new Array<object>(new object[]{equip}));
						}
						
					}
					
				}
				
			}
			
			return result;
		}
	}
	
	
	/// <summary>
	/// Builds a dynamic object with three fields. suitItemS holds the goodPoint of each suit item,
	/// Name holds the suit name followed by an owned/6 count, and Tips holds one line per suit
	/// property tier for this suit.
	/// </summary>
	public virtual object getEquipsInSuit(object suit, Array equipList)
	{
		unchecked
		{
			global::haxe.lang.DynamicObject result = new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			string tips = string.Empty;
			Array properties = ((Array) (HxDataManager.instance().getSuitpropery()) );
			Array suitProperties = new Array<object>(new object[]{});
			// Property records are matched by suitId, so one suit can contribute several tier
			// records.
			string suitId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(suit, "suitId", 514591304, true));
			{
				int index = 0;
				while (( global::haxe.lang.Runtime.compare(((object) (index) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (properties) ), "length", 520590566, true)) )) )) < 0 ))
				{
					object property = properties[((int) (index) )];
					index++;
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(property, "suitId", 514591304, true), suitId))
					{
						global::haxe.lang.Runtime.callField(suitProperties, "push", 1247875546, new Array<object>(new object[]{property}));
					}
					
				}
				
			}
			
			// Orders the tiers by suitPartsNum using HxArraySort.sortByKey; the two numeric
			// arguments are passed through as given.
			suitProperties = HxArraySort.sortByKey(suitProperties, "suitPartsNum", new haxe.lang.Null<int  >(1, true), new haxe.lang.Null<int  >(8, true));
			int ownedCount = ((int) (0) );
			Array<object> suitItems = ((Array<object>) (((Array) (global::haxe.lang.Runtime.getField(suit, "suitItemS", 728629139, true)) ).cast<object>()) );
			// A copy, so overwriting its slots with goodPoint values below leaves the suit
			// record's own suitItemS list of ids untouched.
			Array<object> goodPoints = ((Array<object>) (suitItems) ).copy();
			object itemSample = new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			{
				int equipIndex = 0;
				int equipCount = ((int) (global::haxe.lang.Runtime.getField_f(((object) (equipList) ), "length", 520590566, true)) );
				// Counts every (equipment, suit item) pair whose ids match. An equipment list that
				// holds the same proto id twice therefore counts it twice.
				while (( equipIndex < equipCount ))
				{
					int equip = equipIndex++;
					{
						int itemIndex = 0;
						int itemCount = ((Array<object>) (suitItems) ).length;
						while (( itemIndex < itemCount ))
						{
							int item = itemIndex++;
							if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(equipList[((int) (equip) )], "protoId", 2089727203, true), global::haxe.lang.Runtime.toString(((object) (((Array<object>) (suitItems) )[((int) (item) )]) ))))
							{
								ownedCount++;
							}
							
						}
						
					}
					
				}
				
			}
			
			{
				int index = 0;
				int count = ((Array<object>) (suitItems) ).length;
				while (( index < count ))
				{
					int current = index++;
					// Requests the item sample and equipment data for each suit item id before
					// getItemSO reads the sample; goodPoint is then taken from that sample.
					HxDataManager.instance().loadGoodByIds(new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{HxDataManager.LOAD_ItemSample_ID})), new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{23515}), new Array<object>(new object[]{global::haxe.lang.Runtime.toString(((object) (((Array<object>) (suitItems) )[((int) (current) )]) ))}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}), default(global::haxe.lang.Null<bool>));
					HxDataManager.instance().loadEquipByIds(new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{HxDataManager.LOAD_EquipByIds_ID})), new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{23515}), new Array<object>(new object[]{global::haxe.lang.Runtime.toString(((object) (((Array<object>) (suitItems) )[((int) (current) )]) ))}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}), default(global::haxe.lang.Null<bool>));
					itemSample = ((object) (HxDataManager.instance().getItemSO(global::haxe.lang.Runtime.toString(((object) (((Array<object>) (suitItems) )[((int) (current) )]) )))) );
					goodPoints[((int) (current) )] = ((object) (global::haxe.lang.Runtime.getField(itemSample, "goodPoint", 154956243, true)) );
				}
				
			}
			
			global::haxe.lang.Runtime.setField(result, "suitItemS", 728629139, ((object) (goodPoints) ));
			// The denominator is the literal 6 whatever the suit's item count, e.g. a name with 3
			// owned pieces reads as name（3/6）.
			global::haxe.lang.Runtime.setField(result, "Name", 869834347, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::Std.@string(global::haxe.lang.Runtime.getField(suit, "name", 1224700491, true)), "（"), global::haxe.lang.Runtime.toString(((object) (ownedCount) ))), "/6）"));
			string description = default(string);
			{
				int index = 0;
				while (( global::haxe.lang.Runtime.compare(((object) (index) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (suitProperties) ), "length", 520590566, true)) )) )) < 0 ))
				{
					object property = suitProperties[((int) (index) )];
					index++;
					description = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(property, "des", 4995538, true));
					// A tier whose suitPartsNum exceeds ownedCount gets the fixed [cccccc] prefix;
					// a reached tier gets the color tag for its quality. For example, with 3 owned
					// and tiers of 2, 4 and 6, only the 2-piece line uses the quality color.
					if (( global::haxe.lang.Runtime.compare(((object) (ownedCount) ), global::haxe.lang.Runtime.getField(property, "suitPartsNum", 795031347, true)) < 0 ))
					{
						// Each "<n>" marker in the description becomes a newline, and every tier
						// line ends with a newline.
						tips = global::haxe.lang.Runtime.concat(tips, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[cccccc]", description.Replace("<n>", "\n")), "\n"));
					}
					else
					{
						tips = global::haxe.lang.Runtime.concat(tips, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(HxConstant.getLabelColorbyIndex(global::haxe.lang.Runtime.toInt(((object) (global::haxe.lang.Runtime.getField(property, "quality", 1145832639, true)) ))), description.Replace("<n>", "\n")), "\n"));
					}
					
				}
				
			}
			
			global::haxe.lang.Runtime.setField(result, "Tips", 936770264, ((object) (tips) ));
			return ((object) (result) );
		}
	}
	
	
	/// <summary>
	/// Uses the same tier filter, sort and owned-count rules as getEquipsInSuit, but returns only
	/// the text. The suit name line, prefixed with [f26c4f], comes first, and no item data is
	/// loaded and no goodPoint values are read.
	/// </summary>
	public virtual string getEquipsInSuitTips(object suit, Array equipList)
	{
		unchecked
		{
			string tips = string.Empty;
			Array properties = ((Array) (HxDataManager.instance().getSuitpropery()) );
			Array suitProperties = new Array<object>(new object[]{});
			string suitId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(suit, "suitId", 514591304, true));
			{
				int index = 0;
				while (( global::haxe.lang.Runtime.compare(((object) (index) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (properties) ), "length", 520590566, true)) )) )) < 0 ))
				{
					object property = properties[((int) (index) )];
					index++;
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(property, "suitId", 514591304, true), suitId))
					{
						global::haxe.lang.Runtime.callField(suitProperties, "push", 1247875546, new Array<object>(new object[]{property}));
					}
					
				}
				
			}
			
			suitProperties = HxArraySort.sortByKey(suitProperties, "suitPartsNum", new haxe.lang.Null<int  >(1, true), new haxe.lang.Null<int  >(8, true));
			int ownedCount = ((int) (0) );
			Array<object> suitItems = ((Array<object>) (((Array) (global::haxe.lang.Runtime.getField(suit, "suitItemS", 728629139, true)) ).cast<object>()) );
			{
				int equipIndex = 0;
				int equipCount = ((int) (global::haxe.lang.Runtime.getField_f(((object) (equipList) ), "length", 520590566, true)) );
				while (( equipIndex < equipCount ))
				{
					int equip = equipIndex++;
					{
						int itemIndex = 0;
						int itemCount = ((Array<object>) (suitItems) ).length;
						while (( itemIndex < itemCount ))
						{
							int item = itemIndex++;
							if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(equipList[((int) (equip) )], "protoId", 2089727203, true), global::haxe.lang.Runtime.toString(((object) (((Array<object>) (suitItems) )[((int) (item) )]) ))))
							{
								ownedCount++;
							}
							
						}
						
					}
					
				}
				
			}
			
			tips = global::haxe.lang.Runtime.concat(tips, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[f26c4f]", global::Std.@string(global::haxe.lang.Runtime.getField(suit, "name", 1224700491, true))), "（"), global::haxe.lang.Runtime.toString(((object) (ownedCount) ))), "/6）\n"));
			string description = default(string);
			{
				int index = 0;
				while (( global::haxe.lang.Runtime.compare(((object) (index) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (suitProperties) ), "length", 520590566, true)) )) )) < 0 ))
				{
					object property = suitProperties[((int) (index) )];
					index++;
					description = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(property, "des", 4995538, true));
					if (( global::haxe.lang.Runtime.compare(((object) (ownedCount) ), global::haxe.lang.Runtime.getField(property, "suitPartsNum", 795031347, true)) < 0 ))
					{
						tips = global::haxe.lang.Runtime.concat(tips, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[cccccc]", description.Replace("<n>", "\n")), "\n"));
					}
					else
					{
						tips = global::haxe.lang.Runtime.concat(tips, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(HxConstant.getLabelColorbyIndex(global::haxe.lang.Runtime.toInt(((object) (global::haxe.lang.Runtime.getField(property, "quality", 1145832639, true)) ))), description.Replace("<n>", "\n")), "\n"));
					}
					
				}
				
			}
			
			return tips;
		}
	}
	
	
	/// <summary>
	/// Scans every suit property record and parses its "suitItems" JSON text on each call. It
	/// returns the first record listing param1 and null when none does.
	/// </summary>
	public virtual object getSuitByEquipId(string param1)
	{
		unchecked
		{
			Array properties = ((Array) (HxDataManager.instance().getSuitpropery()) );
			object items = default(object);
			{
				int index = 0;
				int count = ((int) (global::haxe.lang.Runtime.getField_f(((object) (properties) ), "length", 520590566, true)) );
				while (( index < count ))
				{
					int current = index++;
					items = global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(properties[((int) (current) )], "suitItems", 728629171, true)));
					{
						int itemIndex = 0;
						int itemCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(items, "length", 520590566, true));
						while (( itemIndex < itemCount ))
						{
							int item = itemIndex++;
							// Compares each parsed element, converted to a string, with param1
							// using an exact ordinal string match.
							if (global::System.String.Equals(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(items, "__get", 1915412854, new Array<object>(new object[]{item}))), param1))
							{
								// Writes the parsed array onto the record it got from
								// getSuitpropery as "suitItemS", which getEquipsInSuit and
								// getEquipsInSuitTips read later.
								global::haxe.lang.Runtime.setField(properties[((int) (current) )], "suitItemS", 728629139, items);
								return ((object) (properties[((int) (current) )]) );
							}
							
						}
						
					}
					
				}
				
			}
			
			return null;
		}
	}
	
	
	/// <summary>
	/// True exactly when getEquipChoice(param1) would be non-empty, but it stops at the first
	/// matching compose record instead of building the list.
	/// </summary>
	public virtual bool getEquipHasSuit(string param1)
	{
		unchecked
		{
			Array composes = ((Array) (HxDataManager.instance().getSuitCompose()) );
			object compose = default(object);
			{
				int index = 0;
				int count = ((int) (global::haxe.lang.Runtime.getField_f(((object) (composes) ), "length", 520590566, true)) );
				while (( index < count ))
				{
					int current = index++;
					compose = composes[((int) (current) )];
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(compose, "srcSampleId", 1055090089, true), param1))
					{
						return true;
					}
					
				}
				
			}
			
			return false;
		}
	}
	
	
	/// <summary>
	/// Must run before the lookups: it sets the material id and asks HxDataManager to load both
	/// suit tables, which every other method reads through getSuitCompose or getSuitpropery.
	/// </summary>
	public virtual  void init()
	{
		unchecked
		{
			this.Taozhuangcailiao = "it:taozhuangcailiao";
			HxDataManager.instance().loadSuitCompose(null);
			HxDataManager.instance().loadSuitProperty(null);
		}
	}
	
	
	/// <summary>
	/// Dynamic setter: the hash paired with Taozhuangcailiao stores the value converted to a
	/// string, and every other hash goes to the base class.
	/// </summary>
	public override   object __hx_setField(string @field, int hash, object value, bool handleProperties)
	{
		unchecked
		{
			int fieldHash = hash;
			if (fieldHash == 786620385)
			{
				return this.Taozhuangcailiao = global::haxe.lang.Runtime.toString(value);
			}
			else
			{
				return base.__hx_setField(@field, hash, value, handleProperties);
			}
		}
	}
	
	
	/// <summary>
	/// Dynamic getter: the hash paired with each method name returns a Closure bound to this
	/// instance, the field's hash returns its current value, and unknown hashes go to the base
	/// class.
	/// </summary>
	public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1169898256:
				{
					return new Closure(this, "init", 1169898256);
				}
				
				
				case 1269738093:
				{
					return new Closure(this, "getEquipHasSuit", 1269738093);
				}
				
				
				case 996065361:
				{
					return new Closure(this, "getSuitByEquipId", 996065361);
				}
				
				
				case 1400412611:
				{
					return new Closure(this, "getEquipsInSuitTips", 1400412611);
				}
				
				
				case 1312296299:
				{
					return new Closure(this, "getEquipsInSuit", 1312296299);
				}
				
				
				case 989636765:
				{
					return new Closure(this, "checkEquipsInSuit", 989636765);
				}
				
				
				case 1156284731:
				{
					return new Closure(this, "getEquipChoice", 1156284731);
				}
				
				
				case 786620385:
				{
					return this.Taozhuangcailiao;
				}
				
				
				case 201062799:
				{
					return new Closure(this, "checkEquipMaterial", 201062799);
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Dynamic call entry: it unpacks dynargs positionally, converting string parameters with
	/// Runtime.toString, and returns the method's result.
	/// </summary>
	public override   object __hx_invokeField(string @field, int hash, Array dynargs)
	{
		unchecked
		{
			switch (hash)
			{
				case 1169898256:
				{
					this.init();
					// init has no result, so this case breaks out and the method returns null at
					// the end.
					break;
				}
				
				
				case 1269738093:
				{
					return this.getEquipHasSuit(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )));
				}
				
				
				case 996065361:
				{
					return this.getSuitByEquipId(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )));
				}
				
				
				case 1400412611:
				{
					return this.getEquipsInSuitTips(((object) (dynargs[0]) ), ((Array) (dynargs[1]) ));
				}
				
				
				case 1312296299:
				{
					return this.getEquipsInSuit(((object) (dynargs[0]) ), ((Array) (dynargs[1]) ));
				}
				
				
				case 989636765:
				{
					return this.checkEquipsInSuit(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )), ((Array) (dynargs[1]) ));
				}
				
				
				case 1156284731:
				{
					return this.getEquipChoice(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )));
				}
				
				
				case 201062799:
				{
					return this.checkEquipMaterial(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )));
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
	}
	
	
	/// <summary>
	/// Adds this class's one instance field name before the base class appends its own.
	/// </summary>
	public override   void __hx_getFields(Array<object> baseArr)
	{
		unchecked
		{
			baseArr.push("Taozhuangcailiao");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
	}
	
	
}
