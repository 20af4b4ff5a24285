/*
 * Turns raw item data into goods objects. GetGoods picks a goods class from the item type in the
 * game data and loads its proto. fill copies a data record onto an existing goods object purely
 * through dynamic calls, so the target can be any class that answers the same field and method
 * names. getBaseKeybyType maps a small type code to a hero attribute key.
 */
using haxe.lang;
using System;

public class Hx_Goods_GoodsParser : HxObject
{
	public    Hx_Goods_GoodsParser()
	{
		unchecked
		{
			Hx_Goods_GoodsParser.__hx_ctor(this);
		}
	}
	
	public    Hx_Goods_GoodsParser(EmptyObject empty)
	{
	}
	
	public static   void __hx_ctor(Hx_Goods_GoodsParser __temp_me364)
	{
		unchecked
		{
			
		}
	}
	
	/// <summary>
	/// param1 is the source record and param2 the goods object. protoId is set before setProto so
	/// that a null proto in the record falls back to a lookup by that id. The type check below then
	/// runs on the proto just set.
	/// </summary>
	public static   void fill(object param1, object param2)
	{
		unchecked
		{
			// Runs first, so the target's own reset happens before any field is written.
			Runtime.callField(param2, "clearData", 908344919, null);
			Runtime.setField(param2, "id", 23515, Runtime.getField(param1, "id", 23515, true));
			Runtime.setField(param2, "protoId", 2089727203, Runtime.getField(param1, "sampleId", 1287814821, true));
			Runtime.setField(param2, "heroId", 138734197, Runtime.getField(param1, "heroId", 138734197, true));
			// keeper does not come from the record: it is the current user's nickname.
			Runtime.setField(param2, "keeper", 851448882, ((object) (HxRoleUser.instance().nickName) ));
			Runtime.callField(param2, "setProto", 1455707110, ((Array) (new Array<object>(new object[]{Runtime.getField(param1, "proto", 1217391336, true)})) ));
			// The record's Map goes through SetPoint, which ignores null, so the proto's goodPoint
			// stays available as a fallback.
			Runtime.callField(param2, "SetPoint", 779475310, ((Array) (new Array<object>(new object[]{Runtime.getField(param1, "Map", 3850876, true)})) ));
			Runtime.setField(param2, "Desc2", 1784256673, Runtime.getField(param1, "desc2", 1462511809, true));
			// Equipment takes its part and strength level. Every other type takes its count
			// through setAmount, and combinable goods also copy their source count and sample id.
			if (Runtime.eq(((object) (Runtime.callField(param2, "getGoodType", 1587501389, null)) ), ((object) (Hx_Goods_GoodsType.GTYPE_EQUIP)) ))
			{
				Runtime.callField(param2, "SetEpart", 1504747510, ((Array) (new Array<object>(new object[]{Runtime.getField(param1, "equipTypeCode", 545421271, true)})) ));
				Runtime.setField(param2, "heroId", 138734197, Runtime.getField(param1, "heroId", 138734197, true));
				Runtime.setField(param2, "strenthLevel", 1313049430, Runtime.getField(param1, "strengthLevel", 2047999811, true));
			}
			else
			{
				if (((bool) (Runtime.callField(param2, "getCanCombine", 31710341, null)) ))
				{
					Runtime.callField(param2, "setAmount", 883590938, ((Array) (new Array<object>(new object[]{Runtime.getField(param1, "count", 1248019663, true)})) ));
					Runtime.setField(param2, "descCount", 406704318, Runtime.getField(param1, "srcCount", 689804107, true));
					Runtime.setField(param2, "descSampleId", 566940182, Runtime.getField(param1, "descSimpleId", 1853261854, true));
				}
				else
				{
					Runtime.callField(param2, "setAmount", 883590938, ((Array) (new Array<object>(new object[]{Runtime.getField(param1, "count", 1248019663, true)})) ));
				}
				
			}
			
		}
	}
	
	/// <summary>
	/// Returns null when the data manager has no item for protoId. Equipment gets Hx_Equip, the ten
	/// types listed by Hx_Goods_GoodsType.IsCombineGood get HxCombinedGoods, and every other type
	/// gets the base goods class.
	/// </summary>
	public static   object GetGoods(object protoId)
	{
		unchecked
		{
			object good = HxDataManager.instance().getItemSO(Runtime.toString(protoId));
			if (good == null)
			{
				return null;
			}
			
			int goodType = Runtime.toInt(Runtime.getField(good, "itemType", 704997741, true));
			;
			if (goodType == Hx_Goods_GoodsType.GTYPE_EQUIP)
			{
				good = new Hx_Equip();
			}
			else
			{
				if (goodType == Hx_Goods_GoodsType.GTYPE_COPPER_MATERIAL || goodType == Hx_Goods_GoodsType.GTYPE_EQUIP_MATERIAL || goodType == Hx_Goods_GoodsType.GTYPE_DRUG_HP || goodType == Hx_Goods_GoodsType.GTYPE_DRUG_ATT || goodType == Hx_Goods_GoodsType.GTYPE_DRUG_DEF || goodType == Hx_Goods_GoodsType.GTYPE_SUIT_BOOK || goodType == Hx_Goods_GoodsType.GTYPE_DRUG_EXP || goodType == Hx_Goods_GoodsType.GTYPE_DRUG_SPEED || goodType == Hx_Goods_GoodsType.GTYPE_DRUG_GESTE || goodType == Hx_Goods_GoodsType.GTYPE_STAR_STONE)
				{
					good = new HxCombinedGoods();
				}
				else
				{
					good = new Hx_Goods_Goods();
				}
				
			}
			
			Runtime.setField(good, "protoId", 2089727203, protoId);
			// Passing a null proto makes setProto load it by the protoId set on the line above.
			Runtime.callField(good, "setProto", 1455707110, ((Array) (new Array<object>(new object[]{null})) ));
			return good;
		}
	}
	
	/// <summary>
	/// Maps 1 and 3 to attack, 2 to defence, 4 to max HP and 5 to speed; any other value, including
	/// 0, gives max HP.
	/// </summary>
	public static   int getBaseKeybyType(int param1)
	{
		unchecked
		{
			if (param1 == 1)
			{
				return HxHeroAttributeKey.ATTR_ATTACK;
			}
			else
			{
				if (param1 == 2)
				{
					return HxHeroAttributeKey.ATTR_DEFENCE;
				}
				else
				{
					if (param1 == 3)
					{
						return HxHeroAttributeKey.ATTR_ATTACK;
					}
					else
					{
						if (param1 == 4)
						{
							return HxHeroAttributeKey.ATTR_HP_MAX;
						}
						else
						{
							if (param1 == 5)
							{
								return HxHeroAttributeKey.ATTR_SPEED;
							}
							else
							{
								return HxHeroAttributeKey.ATTR_HP_MAX;
							}
							
						}
						
					}
					
				}
				
			}
			
		}
	}
	
	public static   object __hx_createEmpty()
	{
		unchecked
		{
			return new Hx_Goods_GoodsParser(EmptyObject.EMPTY);
		}
	}
	
	public static   object __hx_create(Array arr)
	{
		unchecked
		{
			return new Hx_Goods_GoodsParser();
		}
	}
	
}
