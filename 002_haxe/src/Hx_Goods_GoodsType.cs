/*
 * Holds the numeric item type codes and static helpers that classify them: which types are drugs,
 * which stack as combined goods, which can be used, and which string mark a type maps to.
 * getGoodsMark and getTypeByGoodsMark chain from a type to a mark and then to one of three
 * categories: 0 for equipment, 1 for chips, 2 for props.
 */
using haxe.lang;
using System;

public class Hx_Goods_GoodsType : HxObject
{
	public static   int GTYPE_UNKNOW = 0;
	
	public static   int GTYPE_STAR_STONE = 101;
	
	public static   int GTYPE_QUALITY_STONE = 102;
	
	public static   int GTYPE_HP_PACK = 103;
	
	public static   int GTYPE_POTENTIAL_GUARD = 104;
	
	/// <summary>
	/// The drug codes 105 to 110 are contiguous, and IsDrug relies on that range, so any code given
	/// a value inside it would count as a drug.
	/// </summary>
	public static   int GTYPE_DRUG_HP = 105;
	
	public static   int GTYPE_DRUG_ATT = 106;
	
	public static   int GTYPE_DRUG_DEF = 107;
	
	public static   int GTYPE_DRUG_SPEED = 108;
	
	public static   int GTYPE_DRUG_EXP = 109;
	
	public static   int GTYPE_DRUG_GESTE = 110;
	
	public static   int GTYPE_BAO_BOX = 201;
	
	public static   int GTYPE_DA_YUAN_BAO = 202;
	
	public static   int GTYPE_COPPER_USED = 203;
	
	public static   int GTYPE_AUTO_USED = 500;
	
	public static   int GTYPE_TIANMING_USED = 503;
	
	public static   int GTYPE_EQUIP = 901;
	
	public static   int GTYPE_EQUIP_MATERIAL = 902;
	
	public static   int GTYPE_COPPER_MATERIAL = 903;
	
	public static   int GTYPE_SUIT_BOOK = 904;
	
	public static   int GTYPE_MATERIAL = 905;
	
	public static   int GTYPE_SHOW_FIGHT_RESULT = 911;
	
	/// <summary>
	/// Shares the value 104 with GTYPE_POTENTIAL_GUARD, so no comparison by value can tell the two
	/// apart.
	/// </summary>
	public static   int GTYPE_LOCK_GEM = 104;
	
	public    Hx_Goods_GoodsType()
	{
		unchecked
		{
			Hx_Goods_GoodsType.__hx_ctor(this);
		}
	}
	
	public    Hx_Goods_GoodsType(EmptyObject empty)
	{
	}
	
	public static   void __hx_ctor(Hx_Goods_GoodsType __temp_me365)
	{
		unchecked
		{
			
		}
	}
	
	private static System.Collections.Generic.Dictionary<string,int> bp;
	/// <summary>
	/// Lists the same ten types that GetGoods sends to HxCombinedGoods; the two lists must be
	/// changed together.
	/// </summary>
	public static   bool IsCombineGood(int type)
	{
		unchecked
		{
			return type == Hx_Goods_GoodsType.GTYPE_COPPER_MATERIAL || type == Hx_Goods_GoodsType.GTYPE_EQUIP_MATERIAL || type == Hx_Goods_GoodsType.GTYPE_DRUG_HP || type == Hx_Goods_GoodsType.GTYPE_DRUG_ATT || type == Hx_Goods_GoodsType.GTYPE_DRUG_DEF || type == Hx_Goods_GoodsType.GTYPE_SUIT_BOOK || type == Hx_Goods_GoodsType.GTYPE_DRUG_EXP || type == Hx_Goods_GoodsType.GTYPE_DRUG_SPEED || type == Hx_Goods_GoodsType.GTYPE_DRUG_GESTE || type == Hx_Goods_GoodsType.GTYPE_STAR_STONE;
		}
	}
	
	/// <summary>
	/// Inclusive range check from 105 through 110; for example, 108 gives true and 111 gives false.
	/// </summary>
	public static   bool IsDrug(int type)
	{
		unchecked
		{
			return type >= Hx_Goods_GoodsType.GTYPE_DRUG_HP && type <= Hx_Goods_GoodsType.GTYPE_DRUG_GESTE;
		}
	}
	
	public static   bool IsSp(int type)
	{
		unchecked
		{
			return type == Hx_Goods_GoodsType.GTYPE_COPPER_MATERIAL || type == Hx_Goods_GoodsType.GTYPE_EQUIP_MATERIAL;
		}
	}
	
	/// <summary>
	/// Covers all six drug types plus HP packs, the three 2xx kinds and the 500 and 503 kinds;
	/// material and equipment types return false.
	/// </summary>
	public static   bool CanUse(int type)
	{
		unchecked
		{
			return type == Hx_Goods_GoodsType.GTYPE_DRUG_HP || type == Hx_Goods_GoodsType.GTYPE_DRUG_ATT || type == Hx_Goods_GoodsType.GTYPE_DRUG_DEF || type == Hx_Goods_GoodsType.GTYPE_DRUG_EXP || type == Hx_Goods_GoodsType.GTYPE_DRUG_SPEED || type == Hx_Goods_GoodsType.GTYPE_DRUG_GESTE || type == Hx_Goods_GoodsType.GTYPE_HP_PACK || type == Hx_Goods_GoodsType.GTYPE_DA_YUAN_BAO || type == Hx_Goods_GoodsType.GTYPE_COPPER_USED || type == Hx_Goods_GoodsType.GTYPE_BAO_BOX || type == Hx_Goods_GoodsType.GTYPE_TIANMING_USED || type == Hx_Goods_GoodsType.GTYPE_AUTO_USED;
		}
	}
	
	/// <summary>
	/// For equipment, asks good for its part through a dynamic Epart call and names the slot; a
	/// part that matches none of the six keeps the mark "Equip". Equip material and copper material
	/// get their own chip marks, and every other type gets "Prop".
	/// </summary>
	public static   string getGoodsMark(int type, object good)
	{
		unchecked
		{
			if (type == Hx_Goods_GoodsType.GTYPE_EQUIP)
			{
				string res = "Equip";
				object part = Runtime.callField(good, "Epart", 83356344, null);
				if (Runtime.eq(part, ((object) (HxEquipConstant.PART_WEAPON)) ))
				{
					res = "Weapon";
				}
				else
				{
					if (Runtime.eq(part, ((object) (HxEquipConstant.PART_CLOTHES)) ))
					{
						res = "Clothes";
					}
					else
					{
						if (Runtime.eq(part, ((object) (HxEquipConstant.PART_PENDANT)) ))
						{
							res = "Ornaments";
						}
						else
						{
							if (Runtime.eq(part, ((object) (HxEquipConstant.PART_JEWELRY)) ))
							{
								res = "Belt";
							}
							else
							{
								if (Runtime.eq(part, ((object) (HxEquipConstant.PART_SHOE)) ))
								{
									res = "Shoes";
								}
								else
								{
									if (Runtime.eq(part, ((object) (HxEquipConstant.PART_CLOAK)) ))
									{
										res = "Cloak";
									}
									
								}
								
							}
							
						}
						
					}
					
				}
				
				return res;
			}
			else
			{
				if (type == Hx_Goods_GoodsType.GTYPE_EQUIP_MATERIAL)
				{
					return "EquipChip";
				}
				else
				{
					if (type == Hx_Goods_GoodsType.GTYPE_COPPER_MATERIAL)
					{
						return "PropChip";
					}
					
				}
				
			}
			
			return "Prop";
		}
	}
	
	/// <summary>
	/// A coarser version that needs no goods object: both material types collapse to "Chip".
	/// </summary>
	public static   string getGoodsMarkByType(int type)
	{
		unchecked
		{
			if (type == Hx_Goods_GoodsType.GTYPE_EQUIP)
			{
				return "Equip";
			}
			else
			{
				if (type == Hx_Goods_GoodsType.GTYPE_EQUIP_MATERIAL || type == Hx_Goods_GoodsType.GTYPE_COPPER_MATERIAL)
				{
					return "Chip";
				}
				
			}
			
			return "Prop";
		}
	}
	
	/// <summary>
	/// Equipment marks give 0, chip marks 1 and "Prop" 2; an unknown or null mark also gives 0, the
	/// same as equipment.
	/// </summary>
	public static   int getTypeByGoodsMark(string mark)
	{
		unchecked
		{
			int type = 0;
			switch (mark)
			{
				case "Equip":
				{
					type = 0;
					break;
				}
				
				
				case "Weapon":
				{
					type = 0;
					break;
				}
				
				
				case "Cloak":
				{
					type = 0;
					break;
				}
				
				
				case "Clothes":
				{
					type = 0;
					break;
				}
				
				
				case "Ornaments":
				{
					type = 0;
					break;
				}
				
				
				case "Belt":
				{
					type = 0;
					break;
				}
				
				
				case "Shoes":
				{
					type = 0;
					break;
				}
				
				
				case "Chip":
				{
					type = 1;
					break;
				}
				
				
				case "EquipChip":
				{
					type = 1;
					break;
				}
				
				
				case "PropChip":
				{
					type = 1;
					break;
				}
				
				
				case "Prop":
				{
					type = 2;
					break;
				}
				
				
			}
			
			return type;
		}
	}
	
	public static   object __hx_createEmpty()
	{
		unchecked
		{
			return new Hx_Goods_GoodsType(EmptyObject.EMPTY);
		}
	}
	
	public static   object __hx_create(Array arr)
	{
		unchecked
		{
			return new Hx_Goods_GoodsType();
		}
	}
	
}
