/*
 * Holds shared game lookups and two small classes built on the Haxe runtime object model.
 * HxConstant fills its static tables once, in its static constructor; the quality tables run from
 * 1 to 6, with slot 0 outside the six qualities. Its static helpers read those tables, derive a
 * quality from growth, read a stone price from config and compute a combat score. HxCombinedGoods
 * adds two fields and two methods to Hx_Goods_Goods and exposes them by name through the __hx_
 * hooks, which dispatch on a field hash. HxCreate is a lazily built singleton: Create records the
 * caller's mark and sends a Create event through root, and event_in later turns the matching Done
 * event into a UICreated callback on the mark's owner.
 */
using System;

using haxe.lang;

using UnityEngine;

/// <summary>
/// Static-only holder of constants and lookup tables. In the quality tables, row N matches the
/// COLOR_ constant whose value is N, so COLOR_RED (5) selects row 5 of each table.
/// </summary>
public class HxConstant : haxe.lang.HxObject
{
	public HxConstant()
	{
		unchecked
		{
			// __hx_ctor is empty here, so a new instance carries no state beyond its base object.
			global::HxConstant.__hx_ctor(this);
		}
	}
	
	
	/// <summary>
	/// Lets __hx_createEmpty build an instance without running __hx_ctor.
	/// </summary>
	public HxConstant(haxe.lang.EmptyObject empty)
	{
	}
	
	
	/// <summary>
	/// Runs once before the first use of any static member, so every table below is ready before a
	/// helper reads it.
	/// </summary>
	static HxConstant()
	{
		unchecked
		{
			global::HxConstant.BTN_UP = 1;
			global::HxConstant.BTN_OVER = 2;
			global::HxConstant.BTN_DOWN = 3;
			global::HxConstant.BTN_DISABLE = 4;
			global::HxConstant.STATUS_OPEN = 1;
			global::HxConstant.STATUS_CLOSE = 2;
			global::HxConstant.COLOR_GREEN = 1;
			global::HxConstant.COLOR_BLUE = 2;
			global::HxConstant.COLOR_PERPLE = 3;
			global::HxConstant.COLOR_ORANGE = 4;
			global::HxConstant.COLOR_RED = 5;
			global::HxConstant.COLOR_GOLD = 6;
			global::HxConstant.SCROLLBAR_WIDTH = 15;
			global::HxConstant.SCROLLBAR_ARROW_HEIGHT = 14;
			// Each row 1..6 holds three item id strings: getStoneId reads the second and
			// getQualityStoneId the third. Row 0 is an empty array, so it has no ids to return.
			global::HxConstant.colorArr = new Array<object>(new object[]{new Array<object>(new object[]{}), new Array<object>(new object[]{"it:lvsexingjieshisuipian", "it:lvsexingjieshi", "it:lvsezizhidan"}), new Array<object>(new object[]{"it:lansexingjieshisuipian", "it:lansexingjieshi", "it:lansezizhidan"}), new Array<object>(new object[]{"it:zisexingjieshisuipian", "it:zisexingjieshi", "it:zisezizhidan"}), new Array<object>(new object[]{"it:chengsexingjieshisuipian", "it:chengsexingjieshi", "it:chengsezizhidan"}), new Array<object>(new object[]{"it:hongsexingjieshisuipian", "it:hongsexingjieshi", "it:hongsezizhidan"}), new Array<object>(new object[]{"it:jinsexingjieshisuipian", "it:jinsexingjieshi", "it:jinsezizhidan"})});
			// Left null on purpose; getStonePrice loads it from config on first call.
			global::HxConstant.qualityPrice = null;
			// Display names come from the HxTEXT table at load time. Slot 0 is an empty string, so
			// quality 0 has no name.
			global::HxConstant.Stone = new Array<object>(new object[]{string.Empty, HxTEXT.OneString(266), HxTEXT.OneString(267), HxTEXT.OneString(268), HxTEXT.OneString(269), HxTEXT.OneString(270), HxTEXT.OneString(271)});
			// Bare six-hex-digit strings with no brackets, unlike qualityLabelArr, which wraps the
			// same kind of code in square brackets.
			global::HxConstant.ColorNum = new Array<object>(new object[]{"000000", "00ff12", "33cdff", "ff46e7", "ff831e", "ff3149", "e8e00a"});
			global::HxConstant.qualityArr = new Array<object>(new object[]{string.Empty, HxTEXT.OneString(272), HxTEXT.OneString(273), HxTEXT.OneString(274), HxTEXT.OneString(275), HxTEXT.OneString(276), HxTEXT.OneString(277)});
			global::HxConstant.qualityEArr = new Array<object>(new object[]{string.Empty, "Green", "Blue", "Purple", "Orange", "Red", "Gold"});
			global::HxConstant.qualityLabelArr = new Array<object>(new object[]{"[ffffff]", "[00ff00]", "[00c8ff]", "[ff00ff]", "[ff6400]", "[ff0000]", "[ffd700]"});
			// The two tables round-trip with an offset of one:
			// EquipCodeLocToUI(UILocToEquipCode(i) - 1) == i. For example, UI slot 0 maps to code
			// 6, and epartArr[5] gives 0 back.
			global::HxConstant.indexArr = new Array<int>(new int[]{6, 1, 3, 2, 5, 4});
			global::HxConstant.epartArr = new Array<int>(new int[]{1, 3, 2, 5, 4, 0});
		}
	}
	
	
	public static void __hx_ctor(global::HxConstant __temp_me77)
	{
		unchecked
		{
		}
	}
	
	
	/// <summary>
	/// Maps a growth value to a quality through half-open ranges: [0,30) green, [30,50) blue,
	/// [50,70) purple, [70,130) orange, [130,200) red, and anything else gold. For example, 45
	/// returns 2 and 200 returns 6. A negative value fails every range and also falls through to
	/// gold.
	/// </summary>
	public static   int getQualityByGrowth(int param1)
	{
		unchecked
		{
			// Each entry is the lower bound of one quality and the upper bound, exclusive, of the
			// one before it; the array is rebuilt on every call.
			global::Array<int> bound = new global::Array<int>(new int[]{0, 30, 50, 70, 130, 200});
			if (((param1 >= bound[0]) && (param1 < bound[1])))
			{
				return global::HxConstant.COLOR_GREEN;
			}
			else
			{
				if (((param1 >= bound[1]) && (param1 < bound[2])))
				{
					return global::HxConstant.COLOR_BLUE;
				}
				else
				{
					if (((param1 >= bound[2]) && (param1 < bound[3])))
					{
						return global::HxConstant.COLOR_PERPLE;
					}
					else
					{
						if (((param1 >= bound[3]) && (param1 < bound[4])))
						{
							return global::HxConstant.COLOR_ORANGE;
						}
						else
						{
							if (((param1 >= bound[4]) && (param1 < bound[5])))
							{
								return global::HxConstant.COLOR_RED;
							}
							else
							{
								return global::HxConstant.COLOR_GOLD;
							}
						}
					}
				}
			}
		}
	}
	
	
	/// <summary>
	/// Returns the price for a quality from 1 to 6, read from the comma-separated config value
	/// PLAYER:STAR_COST.
	/// </summary>
	public static   int getStonePrice(int quality)
	{
		unchecked
		{
			// The config value is fetched and split only once; later calls reuse the cached
			// pieces, so a config change after the first call is not seen here.
			if (( global::HxConstant.qualityPrice == default(global::Array<object>) ))
			{
				global::System.String data = global::haxe.lang.Runtime.toString(global::HxDataManager.instance().getConfigValue("PLAYER:STAR_COST"));
				global::HxConstant.qualityPrice = global::haxe.lang.StringExt.split(data, ",");
			}
			
			// Unlike the other quality tables, the price list has no filler slot, so quality 1
			// reads element 0. For "5,10,20" and quality 3, the result is 20.
			return global::Std.parseInt(global::haxe.lang.Runtime.toString(global::HxConstant.qualityPrice[(quality - 1)])).@value;
		}
	}
	
	
	public static   global::System.String getStoneId(int val)
	{
		unchecked
		{
			// colorArr is an untyped Array, so the row is read through a dynamic __get call with
			// index 1 instead of plain indexing.
			return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::HxConstant.colorArr[val], "__get", 1915412854, new global::Array<object>(new object[]{1})));
		}
	}
	
	
	public static   global::System.String getQualityStoneId(int val)
	{
		unchecked
		{
			// Same lookup as getStoneId, but it reads the third id (index 2) of the row.
			return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::HxConstant.colorArr[val], "__get", 1915412854, new global::Array<object>(new object[]{2})));
		}
	}
	
	
	public static   global::System.String getColor(int param1)
	{
		unchecked
		{
			// Index 0 gives the filler "000000"; indexes 1..6 follow the COLOR_ constants.
			return global::haxe.lang.Runtime.toString(global::HxConstant.ColorNum[param1]);
		}
	}
	
	
	public static   global::System.String getStoneName(int param)
	{
		unchecked
		{
			// Index 0 gives an empty name.
			return global::haxe.lang.Runtime.toString(global::HxConstant.Stone[param]);
		}
	}
	
	
	public static   global::System.String getColorbyIndex(int param1)
	{
		unchecked
		{
			// Localized quality name from HxTEXT; index 0 gives an empty string.
			return global::haxe.lang.Runtime.toString(global::HxConstant.qualityArr[param1]);
		}
	}
	
	
	public static   global::System.String getEColorbyIndex(int param1)
	{
		unchecked
		{
			// English quality name, such as "Purple" for 3; index 0 gives an empty string.
			return global::haxe.lang.Runtime.toString(global::HxConstant.qualityEArr[param1]);
		}
	}
	
	
	public static   global::System.String getLabelColorbyIndex(int param1)
	{
		unchecked
		{
			// Bracketed code from qualityLabelArr; index 0 gives "[ffffff]", not an empty string.
			return global::haxe.lang.Runtime.toString(global::HxConstant.qualityLabelArr[param1]);
		}
	}
	
	
	/// <summary>
	/// Picks a bracketed colour code for side 0, 1 or 2; any other side returns an empty string.
	/// Side 0 alone depends on isChat, which counts as false when the argument has no value.
	/// </summary>
	public static   global::System.String getSideColor(int side, global::haxe.lang.Null<bool> __temp_isChat75)
	{
		unchecked
		{
			bool isChat = ((!__temp_isChat75.hasValue) ? (default(bool)) : (__temp_isChat75.@value));
			global::System.String param = global::System.String.Empty;
			switch (side)
			{
				case 0:
				{
					if (isChat)
					{
						param = "[ffff00]";
					}
					else
					{
						param = "[ffffff]";
					}
					
					break;
				}
				
				
				case 1:
				{
					param = "[00c8ff]";
					break;
				}
				
				
				case 2:
				{
					param = "[00ff00]";
					break;
				}
				
			}
			
			return param;
		}
	}
	
	
	public static   int UILocToEquipCode(int index)
	{
		unchecked
		{
			// Converts a UI slot (0..5) to an equipment code. See indexArr for the inverse mapping
			// through epartArr.
			return global::haxe.lang.Runtime.toInt(global::HxConstant.indexArr[index]);
		}
	}
	
	
	public static   int EquipCodeLocToUI(int index)
	{
		unchecked
		{
			// Converts an equipment code to a UI slot. Code c reads element c, so equipment code c
			// comes back as UI slot epartArr[c - 1]; for example, code 2 gives slot 3.
			return global::haxe.lang.Runtime.toInt(global::HxConstant.epartArr[index]);
		}
	}
	
	
	/// <summary>
	/// Weighted combat score. A param10 of 1 uses only param1..param4; any other value, or no value
	/// (taken as 0), also adds param5..param8 and scales the sum.
	/// </summary>
	public static   int calFightPower(int param1, int param2, int param3, int param4, int param5, int param6, int param7, int param8, int param9, global::haxe.lang.Null<int> __temp_param1076)
	{
		unchecked
		{
			int param10 = ((!__temp_param1076.hasValue) ? (0) : (__temp_param1076.@value));
			if ((param10 == 1))
			{
				// Short form: 0.48*param3 + param1 + 0.4*param2 + 0.15*param4, floored. For
				// example, param1 = 100 and param3 = 100 give 148.
				return ((int) (((int) (global::System.Math.Floor(((double) (((((param3 * 0.48) + param1) + (param2 * 0.4)) + (param4 * 0.15))) )))) ));
			}
			else
			{
				// Full form: the weight on param3 drops to 0.41, param5..param8 add 0.35 each, and
				// the total is multiplied by 0.7 + 0.1*param9. For example, param1 = 100, param3 =
				// 100 and param9 = 3 give 141 * 1.0 = 141.
				return ((int) (((int) (global::System.Math.Floor(((double) (((((((((((param3 * 0.41) + param1) + (param2 * 0.4)) + (param4 * 0.15)) + (param5 * 0.35)) + (param6 * 0.35)) + (param7 * 0.35)) + (param8 * 0.35)) * (0.7 + (param9 * 0.1)))) )))) )));
			}
		}
	}
	
	
	/// <summary>
	/// Camp codes 1 and 2 reuse the localized quality names at text ids 273 and 272, the same ids
	/// qualityArr holds for blue and green. Any other code, including 0, gets text 278.
	/// </summary>
	public static   global::System.String CampColor(int Code)
	{
		unchecked
		{
			if ((Code == 1))
			{
				return HxTEXT.OneString(273);
			}
			else
			{
				if ((Code == 2))
				{
					return HxTEXT.OneString(272);
				}
				else
				{
					if ((Code == 0))
					{
						return HxTEXT.OneString(278);
					}
					else
					{
						return HxTEXT.OneString(278);
					}
				}
			}
		}
	}
	
	
	/// <summary>
	/// English counterpart of CampColor: 1 gives Blue, 2 gives Green and every other code gives
	/// White.
	/// </summary>
	public static   global::System.String CampEColor(int Code)
	{
		unchecked
		{
			if ((Code == 1))
			{
				return "Blue";
			}
			else
			{
				if ((Code == 2))
				{
					return "Green";
				}
				else
				{
					if ((Code == 0))
					{
						return "White";
					}
					else
					{
						return "White";
					}
				}
			}
		}
	}
	
	
	/// <summary>
	/// Localized camp name: 1 and 2 have their own text ids, and any other code gets text 181.
	/// </summary>
	public static   global::System.String Camp(int Code)
	{
		unchecked
		{
			if ((Code == 1))
			{
				return HxTEXT.OneString(279);
			}
			else
			{
				if ((Code == 2))
				{
					return HxTEXT.OneString(280);
				}
				else
				{
					return HxTEXT.OneString(181);
				}
			}
		}
	}
	
	
	/// <summary>
	/// Builds an instance through the EmptyObject constructor, skipping __hx_ctor; __hx_create
	/// below ignores its argument array.
	/// </summary>
	public static new object __hx_createEmpty()
	{
		unchecked
		{
			return new global::HxConstant(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
	}
	
	
	public static new object __hx_create(global::Array arr)
	{
		unchecked
		{
			return new global::HxConstant();
		}
	}
	
	
	/// <summary>
	/// The BTN_, STATUS_, COLOR_ and SCROLLBAR_ values below are plain statics, not const, and are
	/// assigned in the static constructor.
	/// </summary>
	public static int BTN_UP;
	
	public static int BTN_OVER;
	
	public static int BTN_DOWN;
	
	public static int BTN_DISABLE;
	
	public static int STATUS_OPEN;
	
	public static int STATUS_CLOSE;
	
	public static int COLOR_GREEN;
	
	public static int COLOR_BLUE;
	
	public static int COLOR_PERPLE;
	
	public static int COLOR_ORANGE;
	
	public static int COLOR_RED;
	
	public static int COLOR_GOLD;
	
	public static int SCROLLBAR_WIDTH;
	
	public static int SCROLLBAR_ARROW_HEIGHT;
	
	/// <summary>
	/// Kept untyped, which is why its rows are read through dynamic __get calls.
	/// </summary>
	public static global::Array colorArr;
	
	/// <summary>
	/// Null until the first getStonePrice call fills it.
	/// </summary>
	public static global::Array qualityPrice;
	
	public static global::Array<object> Stone;
	
	public static global::Array<object> ColorNum;
	
	public static global::Array<object> qualityArr;
	
	public static global::Array<object> qualityEArr;
	
	public static global::Array<object> qualityLabelArr;
	
	public static global::Array<int> indexArr;
	
	public static global::Array<int> epartArr;
}


/// <summary>
/// Goods entry that adds a sample item id and a count to Hx_Goods_Goods and makes them, plus two
/// methods, reachable by name through the runtime's hash-based field hooks.
/// </summary>
public class HxCombinedGoods : Hx_Goods_Goods
{
	/// <summary>
	/// The setup work runs through __hx_ctor, which chains to Hx_Goods_Goods.__hx_ctor.
	/// </summary>
	public HxCombinedGoods():base(haxe.lang.EmptyObject.EMPTY)
	{
		unchecked
		{
			global::HxCombinedGoods.__hx_ctor(this);
		}
	}
	
	
	public HxCombinedGoods(haxe.lang.EmptyObject empty):base(haxe.lang.EmptyObject.EMPTY)
	{
	}
	
	
	public static new void __hx_ctor(global::HxCombinedGoods __temp_me73)
	{
		unchecked
		{
			global::Hx_Goods_Goods.__hx_ctor(__temp_me73);
		}
	}
	
	
	public new static object __hx_createEmpty()
	{
		unchecked
		{
			return new global::HxCombinedGoods(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
	}
	
	
	public new static object __hx_create(global::Array arr)
	{
		unchecked
		{
			return new global::HxCombinedGoods();
		}
	}
	
	
	/// <summary>
	/// Looks up the item registered under descSampleId through HxDataManager. The C# cast throws if
	/// the lookup returns an object that is not Hx_Goods_Goods.
	/// </summary>
	public virtual global::Hx_Goods_Goods GetproductGoods()
	{
		unchecked
		{
			global::Hx_Goods_Goods _itemS = ((global::Hx_Goods_Goods) (((global::Hx_Goods_Goods) (global::HxDataManager.instance().getItemSO(this.descSampleId))) ));
			return _itemS;
		}
	}
	
	
	/// <summary>
	/// Returns 200 regardless of the item.
	/// </summary>
	public virtual int GetbuyGold()
	{
		unchecked
		{
			return 200;
		}
	}
	
	
	/// <summary>
	/// Numeric setter path: only descCount is handled here, and the double is truncated, so 2.9 is
	/// stored as 2. Every other field goes to the base class.
	/// </summary>
	public override   double __hx_setField_f(global::System.String @field, int hash, double value, bool handleProperties)
	{
		unchecked
		{
			int __temp_hash8029 = hash;
			if (( __temp_hash8029 == 406704318 ))
			{
				return ( this.descCount = ((int) (value) ) );
			}
			
			return base.__hx_setField_f(@field, hash, value, handleProperties);
		}
	}
	
	
	/// <summary>
	/// Dynamic setter: descSampleId is converted through Runtime.toString and descCount through
	/// Runtime.toInt. Each branch returns the value now stored, as the runtime expects.
	/// </summary>
	public override   object __hx_setField(global::System.String @field, int hash, object value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 566940182:
				{
					return this.descSampleId = ((global::System.String) (global::haxe.lang.Runtime.toString(value)) );
				}
				
				
				case 406704318:
				{
					this.descCount = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return ((object) (((int) (this.descCount) )) );
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Field reads return the two data fields directly. The two methods come back as Closure
	/// objects bound to this instance, so a dynamic caller can invoke them later.
	/// </summary>
	public override   object __hx_getField(global::System.String @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 566940182:
				{
					return ((object) (this.descSampleId) );
				}
				
				
				case 406704318:
				{
					return ((object) (((int) (this.descCount) )) );
				}
				
				
				case 108592976:
				{
					return new global::haxe.lang.Closure(this, "GetbuyGold", 108592976);
				}
				
				
				case 1848518749:
				{
					return new global::haxe.lang.Closure(this, "GetproductGoods", 1848518749);
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Numeric getter path: only descCount is answered here, widened to double.
	/// </summary>
	public override   double __hx_getField_f(global::System.String @field, int hash, bool throwErrors, bool handleProperties)
	{
		unchecked
		{
			int __temp_hash8030 = hash;
			if (( __temp_hash8030 == 406704318 ))
			{
				return ((double) (((int) (this.descCount) )) );
			}
			
			return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
		}
	}
	
	
	/// <summary>
	/// Dynamic calls to the two methods ignore dynargs, since neither method takes arguments.
	/// </summary>
	public override   object __hx_invokeField(global::System.String @field, int hash, global::Array dynargs)
	{
		unchecked
		{
			switch (hash)
			{
				case 108592976:
				{
					return ((object) (this.GetbuyGold()) );
				}
				
				
				case 1848518749:
				{
					return ((object) (this.GetproductGoods()) );
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Lists this class's own field names first, then lets the base class append its own.
	/// </summary>
	public override   void __hx_getFields(global::Array<object> baseArr)
	{
		unchecked
		{
			baseArr.push("descSampleId");
			baseArr.push("descCount");
			{
				base.__hx_getFields(baseArr);
			}
		}
	}
	
	
	public int descCount;
	
	public string descSampleId;
}


/// <summary>
/// Lazily built singleton that starts a create request through the object in root and relays the
/// later Done event back to the requester.
/// </summary>
public class HxCreate : haxe.lang.HxObject
{
	public HxCreate()
	{
		unchecked
		{
			global::HxCreate.__hx_ctor(this);
		}
	}
	
	
	public HxCreate(haxe.lang.EmptyObject empty)
	{
	}
	
	
	/// <summary>
	/// MarkObj starts with one float field, read by getCurWinId as WinId, set to -1, so getCurWinId
	/// returns -1 until Create stores a real mark.
	/// </summary>
	static HxCreate()
	{
		unchecked
		{
			global::HxCreate.SaveObj = new haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::HxCreate.RegisterObj = new haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::HxCreate.MarkObj = new haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{-1}));
		}
	}
	
	
	public static void __hx_ctor(global::HxCreate __temp_me81)
	{
		unchecked
		{
		}
	}
	
	
	/// <summary>
	/// Builds the instance on first call and returns that same instance from then on.
	/// </summary>
	public static   global::HxCreate instance()
	{
		unchecked
		{
			if (( global::HxCreate.m_instance == default(global::HxCreate) ))
			{
				global::HxCreate.m_instance = new global::HxCreate();
			}
			
			return global::HxCreate.m_instance;
		}
	}
	
	
	/// <summary>
	/// Stores Mark as the current mark, so getCurWinId reads its WinId, then sends the request
	/// through the async or sync path. Asy counts as false when the argument has no value.
	/// </summary>
	public static   void Create(object Mark, global::haxe.lang.Null<bool> __temp_Asy80)
	{
		unchecked
		{
			bool Asy = ((!__temp_Asy80.hasValue) ? (default(bool)) : (__temp_Asy80.@value));
			global::HxCreate.MarkObj = Mark;
			if (Asy)
			{
				global::HxCreate.instance().CreateOut_asyn(new global::haxe.lang.Null<int>(1, true), Mark);
			}
			else
			{
				global::HxCreate.instance().CreateOut(new global::haxe.lang.Null<int>(1, true), Mark);
			}
		}
	}
	
	
	public static   int getCurWinId()
	{
		unchecked
		{
			// Reads WinId from whichever object Create or init last stored in MarkObj.
			return ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::HxCreate.MarkObj, "WinId", 1570215671, true))) );
		}
	}
	
	
	public static   void Save(object Mark, object Da)
	{
		unchecked
		{
			// The key is Std.string(Mark), so two marks with the same string form share one slot,
			// and a later Save overwrites the earlier one.
			global::Reflect.setField(global::HxCreate.SaveObj, global::Std.@string(Mark), Da);
		}
	}
	
	
	public static   object GetData(object Mark)
	{
		unchecked
		{
			// Reads back what Save stored under the same string key.
			return global::Reflect.@field(global::HxCreate.SaveObj, global::Std.@string(Mark));
		}
	}
	
	
	public new static object __hx_createEmpty()
	{
		unchecked
		{
			return new global::HxCreate(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
	}
	
	
	public new static object __hx_create(global::Array arr)
	{
		unchecked
		{
			return new global::HxCreate();
		}
	}
	
	
	/// <summary>
	/// Calls Mark.Own.UICreated(Mark) only when Mark, its Own field and Own's UICreated field are
	/// all non-null; otherwise it does nothing.
	/// </summary>
	public virtual   void Done(object Mark)
	{
		unchecked
		{
			if (( ( ( Mark != default(object) ) && ( global::haxe.lang.Runtime.getField(Mark, "Own", 3955238, true) != default(object) ) ) && ( global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(Mark, "Own", 3955238, true), "UICreated", 944129524, true) != default(object) ) ))
			{
				global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(Mark, "Own", 3955238, true), "UICreated", 944129524, new global::Array<object>(new object[]{Mark}));
			}
			
		}
	}
	
	
	/// <summary>
	/// Acts only on an event whose EventNode is "Create", whose EventFrom is "UIGameCreatePerfab"
	/// and whose EventThingsName is "Done". Every other event is ignored.
	/// </summary>
	public virtual   void event_in(object _v)
	{
		unchecked
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Create"))
			{
				object _sender = ((object) (global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true)) );
				if (( global::haxe.lang.Runtime.eq(_sender, "UIGameCreatePerfab") && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Done") ))
				{
					this.Done(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
					// Refreshes user info with no value for its optional argument, right after the
					// owner callback.
					global::HxSystemConfigure.instance().refreshUserInfo(default(global::haxe.lang.Null<int>));
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Sends the create event through root.event_out_asyn. The event carries EventFrom
	/// "HxGameCreatePerfab", EventNode "Create", EventParam param, EventThingsName "Create", and a
	/// fifth field set to "click". None of this class's own methods assigns root, so it has to be
	/// set before Create runs.
	/// </summary>
	public virtual   void CreateOut_asyn(global::haxe.lang.Null<int> __temp_mark78, object param)
	{
		unchecked
		{
			int mark = ((!__temp_mark78.hasValue) ? (1) : (__temp_mark78.@value));
			global::haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGameCreatePerfab", "Create", "click", param, "Create"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
		}
	}
	
	
	public virtual   void CreateOut(global::haxe.lang.Null<int> __temp_mark79, object param)
	{
		unchecked
		{
			int mark = ((!__temp_mark79.hasValue) ? (1) : (__temp_mark79.@value));
			// Same event as CreateOut_asyn, sent through root.event_out.
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGameCreatePerfab", "Create", "click", param, "Create"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
		}
	}
	
	
	public virtual   void init()
	{
		unchecked
		{
			// Resets the current mark to the default with WinId -1, the same object the static
			// constructor builds.
			global::HxCreate.MarkObj = new haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{-1}));
		}
	}
	
	
	public override   double __hx_setField_f(global::System.String @field, int hash, double value, bool handleProperties)
	{
		unchecked
		{
			int __temp_hash4968 = hash;
			if (( __temp_hash4968 == 1269755426 ))
			{
				// A numeric write to root stores the double itself, boxed, as root's new value.
				return global::haxe.lang.Runtime.toDouble(this.root = value);
			}
			
			return base.__hx_setField_f(@field, hash, value, handleProperties);
		}
	}
	
	
	public override   object __hx_setField(global::System.String @field, int hash, object value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					// root can be replaced with any object through this dynamic path.
					this.root = ((object) (value) );
					return this.root;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
		}
	}
	
	
	public override   object __hx_getField(global::System.String @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					return this.root;
				}
				
				
				case 1169898256:
				{
					return new global::haxe.lang.Closure(this, "init", 1169898256);
				}
				
				
				case 1807046354:
				{
					return new global::haxe.lang.Closure(this, "CreateOut", 1807046354);
				}
				
				
				case 531311380:
				{
					return new global::haxe.lang.Closure(this, "CreateOut_asyn", 531311380);
				}
				
				
				case 1088435754:
				{
					return new global::haxe.lang.Closure(this, "event_in", 1088435754);
				}
				
				
				case 759635106:
				{
					return new global::haxe.lang.Closure(this, "Done", 759635106);
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
	}
	
	
	public override   double __hx_getField_f(global::System.String @field, int hash, bool throwErrors, bool handleProperties)
	{
		unchecked
		{
			int __temp_hash4969 = hash;
			if (( __temp_hash4969 == 1269755426 ))
			{
				return global::haxe.lang.Runtime.toDouble(this.root);
			}
			
			return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
		}
	}
	
	
	/// <summary>
	/// Dispatches the five methods by hash. A missing first argument becomes a Null&lt;int&gt; with
	/// no value, so mark falls back to 1.
	/// </summary>
	public override   object __hx_invokeField(global::System.String @field, int hash, global::Array dynargs)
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
				
				
				case 1807046354:
				{
					this.CreateOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), ((object) (dynargs[1]) ));
					break;
				}
				
				
				case 531311380:
				{
					this.CreateOut_asyn(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), ((object) (dynargs[1]) ));
					break;
				}
				
				
				case 1088435754:
				{
					this.event_in(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 759635106:
				{
					this.Done(((object) (dynargs[0]) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
		}
		
		// All five methods are void, so a dynamic call to any of them returns null.
		return default(object);
	}
	
	
	public override   void __hx_getFields(global::Array<object> baseArr)
	{
		unchecked
		{
			baseArr.push("root");
			{
				base.__hx_getFields(baseArr);
			}
		}
	}
	
	
	/// <summary>
	/// Holds the instance built by instance(); it is null until then.
	/// </summary>
	public static global::HxCreate m_instance;
	
	/// <summary>
	/// Key-value store used by Save and GetData.
	/// </summary>
	public static object SaveObj;
	
	public static object RegisterObj;
	
	/// <summary>
	/// Current mark: the WinId default until Create stores the caller's mark.
	/// </summary>
	public static object MarkObj;
	
	public object root;
}
