/*
 * Represents one item held by the player: a few instance fields (owner, bag slot, amount, level)
 * plus a proto object from game data, which most getters read through the Haxe runtime's dynamic
 * field access. Set protoId before setProto, because setProto falls back to looking the proto up
 * by that id. After that, getters such as getName, getQuality and getSellPrice read straight from
 * the proto, while getPoint and getDes_from_where cache their proto values on first use.
 * TipsSample gathers these values into one dynamic object for display, and addAmount keeps the
 * count at or above zero and drops the item from the bag's list when it runs out. The __hx_
 * methods let the runtime read, write and call members by an integer key; each key must match the
 * number callers pass beside the field or method name.
 */
using haxe.lang;
using System;

public class Hx_Goods_Goods : HxObject
{
	public  string id;
	
	public  object MarkId;
	
	public  string heroId;
	
	/// <summary>
	/// Display-mode codes; their values are not in declaration order (1, 3, 2, 5 after 0), so
	/// compare against these names rather than relying on numeric order.
	/// </summary>
	public static   int VIEW_ICON = 0;
	
	public static   int VIEW_ICON_ADD_ENAME = 1;
	
	public static   int VIEW_ICON_ADD_ENAME_ADD_HNAME = 3;
	
	public static   int VIEW_ONLY_ENAME = 2;
	
	public static   int VIEW_ONLY_ICON = 5;
	
	/// <summary>
	/// Change-kind codes 1 to 3; they reuse the same numbers as the view codes, so a value from one
	/// set must not be compared against the other.
	/// </summary>
	public static   int TYPE_AMOUNT_CHANGE = 1;
	
	public static   int TYPE_STAR_CHANGE = 2;
	
	public static   int TYPE_REFRESH_UPDATE_EQUIP_BTN = 3;
	
	/// <summary>
	/// Filled lazily from the proto's goodPoint by getPoint, unless SetPoint stored a non-null
	/// value first.
	/// </summary>
	public  object point;
	
	/// <summary>
	/// Game-data record for this item; most getters read it directly, and only getGoodType checks
	/// it for null.
	/// </summary>
	public  object proto;
	
	/// <summary>
	/// Cached desc2 text; while null, the next getDes_from_where call pulls it from the proto.
	/// </summary>
	public  object Desc2;
	
	public  double shopId;
	
	public  int bagPos;
	
	public  string protoId;
	
	public  int m_level;
	
	/// <summary>
	/// Stack count; addAmount never leaves it below zero, but setAmount stores any value as given.
	/// </summary>
	public  int m_amount;
	
	/// <summary>
	/// The parser fills this with the current user's nickname; __hx_ctor starts it as an empty
	/// string.
	/// </summary>
	public  string keeper;
	
	/// <summary>
	/// Runs __hx_ctor, so point, proto and Desc2 start null, the amount starts at 0 and keeper
	/// starts empty.
	/// </summary>
	public  Hx_Goods_Goods()
	{
		unchecked
		{
			Hx_Goods_Goods.__hx_ctor(this);
		}
	}
	
	/// <summary>
	/// Skips __hx_ctor entirely, so keeper stays null rather than empty; __hx_createEmpty uses this
	/// when the runtime builds an instance and then fills its fields itself.
	/// </summary>
	public  Hx_Goods_Goods(EmptyObject empty)
	{
	}
	
	/// <summary>
	/// Reassigns the values the field initializers already give, so changing one of these constants
	/// means editing both places.
	/// </summary>
	static Hx_Goods_Goods()
	{
		unchecked
		{
			Hx_Goods_Goods.VIEW_ICON = 0;
			Hx_Goods_Goods.VIEW_ICON_ADD_ENAME = 1;
			Hx_Goods_Goods.VIEW_ICON_ADD_ENAME_ADD_HNAME = 3;
			Hx_Goods_Goods.VIEW_ONLY_ENAME = 2;
			Hx_Goods_Goods.VIEW_ONLY_ICON = 5;
			Hx_Goods_Goods.TYPE_AMOUNT_CHANGE = 1;
			Hx_Goods_Goods.TYPE_STAR_CHANGE = 2;
			Hx_Goods_Goods.TYPE_REFRESH_UPDATE_EQUIP_BTN = 3;
		}
	}
	
	public static   void __hx_ctor(Hx_Goods_Goods __temp_me72)
	{
		unchecked
		{
			__temp_me72.point = null;
			__temp_me72.proto = null;
			__temp_me72.Desc2 = null;
			__temp_me72.m_amount = 0;
			__temp_me72.keeper = "";
		}
	}
	
	/// <summary>
	/// Returns a fixed marker string; no instance state is involved.
	/// </summary>
	public static   string getEmpty()
	{
		unchecked
		{
			return "emptyMap";
		}
	}
	
	public static   object __hx_createEmpty()
	{
		unchecked
		{
			return new Hx_Goods_Goods(EmptyObject.EMPTY);
		}
	}
	
	/// <summary>
	/// The argument array is ignored, and every instance starts from the defaults set by __hx_ctor.
	/// </summary>
	public static   object __hx_create(Array arr)
	{
		unchecked
		{
			return new Hx_Goods_Goods();
		}
	}
	
	/// <summary>
	/// Empty here; it is virtual, and the parser calls it before filling a goods object, so an
	/// override runs at that point.
	/// </summary>
	public virtual   void clearData()
	{
		unchecked
		{
			
		}
	}
	
	public virtual   object TipsSample()
	{
		unchecked
		{
			// Starts as an empty dynamic object; each setField call below adds one named slot.
			DynamicObject s = new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			;
			// For drug types (105 to 110) the level is the number formed by the last two
			// characters of protoId; for example, an id ending in "07" gives 7. Other types get no
			// DrugLevel field at all.
			if (Hx_Goods_GoodsType.IsDrug(this.getGoodType()))
			{
				Runtime.setField(s, "DrugLevel", 909683684, Std.parseInt(StringExt.substr(this.protoId, this.protoId.Length - 2, new Null<int>(2, true))).toDynamic());
			}
			
			string Desc = "";
			// Builds colour-tagged text: the name in its quality colour, a blank line, then
			// label/value pairs. The labels come from HxTEXT by index, and the tag is reset to
			// white before each value.
			Desc = Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Desc, HxConstant.getLabelColorbyIndex(this.getQuality())), this.getName()), "\n\n"), "[efd790]"), HxTEXT.OneString(140)), "[ffffff] "), HxTEXT.OneString(141)), "\n");
			// The second pair shows the use level read from the proto's level field.
			Desc = Runtime.concat(Desc, Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat("[efd790]", HxTEXT.OneString(142)), "[ffffff] "), Runtime.toString(this.getUseLevel())), "\n\n"));
			// The intro text (proto desc1) appears under its label in a grey tag.
			Desc = Runtime.concat(Desc, Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat("[efd790]", HxTEXT.OneString(145)), "[959595] "), this.getIntro()), "\n\n"));
			// The source text from getDes_from_where appears in green, with each "<n>" turned into
			// a real line break.
			Desc = Runtime.concat(Desc, Runtime.concat(Runtime.concat("[00ff00]", this.getDes_from_where().Replace("<n>", "\n")), "\n"));
			// Sp is true only for copper and equip material, the same pair Hx_Goods_GoodsType.IsSp
			// checks.
			Runtime.setField(s, "Sp", 18621, ((object) ((this.getGoodType() == Hx_Goods_GoodsType.GTYPE_COPPER_MATERIAL || this.getGoodType() == Hx_Goods_GoodsType.GTYPE_EQUIP_MATERIAL)) ));
			Runtime.setField(s, "Desc", 759138929, ((string) (Desc) ));
			Runtime.setField(s, "Name", 869834347, ((string) (Runtime.concat(HxConstant.getLabelColorbyIndex(this.getQuality()), this.getName())) ));
			Runtime.setField(s, "SellPrice", 176021879, ((int) (this.getSellPrice()) ));
			// Map comes from getPoint, so this call may also cache the proto's goodPoint in point.
			Runtime.setField(s, "Map", 3850876, ((object) (this.getPoint()) ));
			Runtime.setField(s, "Amount", 160925176, ((int) (this.getAmount()) ));
			return ((object) (s) );
		}
	}
	
	/// <summary>
	/// Adds num, which may be negative. If the total drops to zero or below, it is clamped to 0 and
	/// this item is removed from the bag's goods list through a dynamic remove call. For example,
	/// amount 3 with num -5 gives -2, which is clamped to 0 and removed. Calling with num 0 on an
	/// item already at 0 also triggers the removal.
	/// </summary>
	public virtual   void addAmount(int num)
	{
		unchecked
		{
			this.m_amount += num;
			if (this.m_amount <= 0)
			{
				this.m_amount = 0;
				Runtime.callField(HxBagControl.instance().getAllGood(), "remove", 76061764, ((Array) (new Array<object>(new object[]{((object) (this) )})) ));
			}
			
		}
	}
	
	/// <summary>
	/// Stores num with no clamp and no bag removal, unlike addAmount.
	/// </summary>
	public virtual   void setAmount(int num)
	{
		unchecked
		{
			this.m_amount = num;
		}
	}
	
	public virtual   int getAmount()
	{
		unchecked
		{
			return this.m_amount;
		}
	}
	
	public virtual   int getUseLevel()
	{
		unchecked
		{
			return Runtime.toInt(Runtime.getField(this.proto, "level", 1919096196, true));
		}
	}
	
	public virtual   string getCtrl_des()
	{
		unchecked
		{
			return Runtime.toString(Runtime.getField(this.proto, "desc3", 1462511810, true));
		}
	}
	
	/// <summary>
	/// Returns Desc2 if it is already set (the parser fills it from the record's desc2); otherwise
	/// it copies desc2 from the proto once and keeps it.
	/// </summary>
	public virtual   string getDes_from_where()
	{
		unchecked
		{
			if (this.Desc2 == null)
			{
				this.Desc2 = Runtime.getField(this.proto, "desc2", 1462511809, true);
			}
			
			return Runtime.toString(this.Desc2);
		}
	}
	
	public virtual   string getIntro()
	{
		unchecked
		{
			return Runtime.toString(Runtime.getField(this.proto, "desc1", 1462511808, true));
		}
	}
	
	public virtual   int getGesteBuyPrice()
	{
		unchecked
		{
			return Runtime.toInt(Runtime.getField(this.proto, "gesteBuyPrice", 1024967881, true));
		}
	}
	
	public virtual   int getCopperBuyPrice()
	{
		unchecked
		{
			return Runtime.toInt(Runtime.getField(this.proto, "copperBuyPrice", 1990635932, true));
		}
	}
	
	public virtual   int getGoldBuyPrice()
	{
		unchecked
		{
			return Runtime.toInt(Runtime.getField(this.proto, "goldBuyPrice", 1466256419, true));
		}
	}
	
	public virtual   int getSellPrice()
	{
		unchecked
		{
			return Runtime.toInt(Runtime.getField(this.proto, "sellPrice", 1756037527, true));
		}
	}
	
	/// <summary>
	/// The only proto reader that tolerates a missing proto: it returns 0, which equals
	/// GTYPE_UNKNOW.
	/// </summary>
	public virtual   int getGoodType()
	{
		unchecked
		{
			if (this.proto == null)
			{
				return 0;
			}
			
			return Runtime.toInt(Runtime.getField(this.proto, "itemType", 704997741, true));
		}
	}
	
	/// <summary>
	/// True only when the proto's canCompose equals 1 under the runtime's equality; any other
	/// value, or no value, gives false.
	/// </summary>
	public virtual   bool getCanCombine()
	{
		unchecked
		{
			return Runtime.eq(Runtime.getField(this.proto, "canCompose", 783748834, true), ((object) (1) ));
		}
	}
	
	public virtual   int getQuality()
	{
		unchecked
		{
			return Runtime.toInt(Runtime.getField(this.proto, "quality", 1145832639, true));
		}
	}
	
	public virtual   string getName()
	{
		unchecked
		{
			return Runtime.toString(Runtime.getField(this.proto, "name", 1224700491, true));
		}
	}
	
	/// <summary>
	/// Copies goodPoint from the proto into point on first use; once non-null, point stays until
	/// SetPoint replaces it.
	/// </summary>
	public virtual   object getPoint()
	{
		unchecked
		{
			if (this.point == null)
			{
				this.point = Runtime.getField(this.proto, "goodPoint", 154956243, true);
			}
			
			return ((object) (this.point) );
		}
	}
	
	/// <summary>
	/// A null argument is ignored, so the current point is kept, or getPoint loads it from the
	/// proto later.
	/// </summary>
	public virtual   void SetPoint(object ob)
	{
		unchecked
		{
			if (ob != null)
			{
				this.point = ob;
			}
			
		}
	}
	
	public virtual   int getItemIndex()
	{
		unchecked
		{
			return Runtime.toInt(Runtime.getField(this.proto, "itemIndex", 1040187647, true));
		}
	}
	
	/// <summary>
	/// A non-null val replaces proto. Otherwise an existing proto is kept, and only if there is
	/// none is one looked up by protoId in HxDataManager. Set protoId before calling this with
	/// null, as GetGoods does.
	/// </summary>
	public virtual   void setProto(object val)
	{
		unchecked
		{
			if (val != null)
			{
				this.proto = val;
			}
			
			if (this.proto == null)
			{
				this.proto = HxDataManager.instance().getItemSO(this.protoId);
			}
			
		}
	}
	
	/// <summary>
	/// Numeric write path: int fields truncate the double (2.9 stores 2), while object fields store
	/// the boxed double, and the stored value is converted back for the return.
	/// </summary>
	public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1862586728:
				{
					return Runtime.toDouble(this.MarkId = value);
				}
				
				
				case 644529777:
				{
					return this.shopId = value;
				}
				
				
				case 1294577836:
				{
					return this.bagPos = ((int) (value) );
				}
				
				
				case 502577834:
				{
					return this.m_amount = ((int) (value) );
				}
				
				
				case 586018034:
				{
					return this.m_level = ((int) (value) );
				}
				
				
				case 1784256673:
				{
					return Runtime.toDouble(this.Desc2 = value);
				}
				
				
				case 1217391336:
				{
					return Runtime.toDouble(this.proto = value);
				}
				
				
				case 1183822928:
				{
					return Runtime.toDouble(this.point = value);
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	/// <summary>
	/// General write path: each case converts the value to the field's type through the runtime and
	/// returns what was stored; unknown keys go to the base class.
	/// </summary>
	public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 23515:
				{
					return this.id = Runtime.toString(value);
				}
				
				
				case 1862586728:
				{
					return this.MarkId = value;
				}
				
				
				case 138734197:
				{
					return this.heroId = Runtime.toString(value);
				}
				
				
				case 644529777:
				{
					return Runtime.toDouble(this.shopId = Runtime.toDouble(value));
				}
				
				
				case 1294577836:
				{
					return this.bagPos = Runtime.toInt(value);
				}
				
				
				case 2089727203:
				{
					return this.protoId = Runtime.toString(value);
				}
				
				
				case 851448882:
				{
					return this.keeper = Runtime.toString(value);
				}
				
				
				case 502577834:
				{
					return this.m_amount = Runtime.toInt(value);
				}
				
				
				case 586018034:
				{
					return this.m_level = Runtime.toInt(value);
				}
				
				
				case 1784256673:
				{
					return this.Desc2 = value;
				}
				
				
				case 1217391336:
				{
					return this.proto = value;
				}
				
				
				case 1183822928:
				{
					return this.point = value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	/// <summary>
	/// Fields return their value, and methods return a Closure bound to this instance, so a dynamic
	/// caller can fetch a method and invoke it later; unknown keys go to the base class.
	/// </summary>
	public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 23515:
				{
					return this.id;
				}
				
				
				case 1862586728:
				{
					return this.MarkId;
				}
				
				
				case 138734197:
				{
					return this.heroId;
				}
				
				
				case 644529777:
				{
					return this.shopId;
				}
				
				
				case 1294577836:
				{
					return this.bagPos;
				}
				
				
				case 2089727203:
				{
					return this.protoId;
				}
				
				
				case 851448882:
				{
					return this.keeper;
				}
				
				
				case 502577834:
				{
					return this.m_amount;
				}
				
				
				case 586018034:
				{
					return this.m_level;
				}
				
				
				case 1784256673:
				{
					return this.Desc2;
				}
				
				
				case 1217391336:
				{
					return this.proto;
				}
				
				
				case 1455707110:
				{
					return new Closure(this, "setProto", 1455707110);
				}
				
				
				case 1297522057:
				{
					return new Closure(this, "getItemIndex", 1297522057);
				}
				
				
				case 779475310:
				{
					return new Closure(this, "SetPoint", 779475310);
				}
				
				
				case 1183822928:
				{
					return this.point;
				}
				
				
				case 644269018:
				{
					return new Closure(this, "getPoint", 644269018);
				}
				
				
				case 461513217:
				{
					return new Closure(this, "getName", 461513217);
				}
				
				
				case 330140361:
				{
					return new Closure(this, "getQuality", 330140361);
				}
				
				
				case 31710341:
				{
					return new Closure(this, "getCanCombine", 31710341);
				}
				
				
				case 1587501389:
				{
					return new Closure(this, "getGoodType", 1587501389);
				}
				
				
				case 2013371937:
				{
					return new Closure(this, "getSellPrice", 2013371937);
				}
				
				
				case 2052039129:
				{
					return new Closure(this, "getGoldBuyPrice", 2052039129);
				}
				
				
				case 1763336402:
				{
					return new Closure(this, "getCopperBuyPrice", 1763336402);
				}
				
				
				case 658009683:
				{
					return new Closure(this, "getGesteBuyPrice", 658009683);
				}
				
				
				case 502782454:
				{
					return new Closure(this, "getIntro", 502782454);
				}
				
				
				case 854779861:
				{
					return new Closure(this, "getDes_from_where", 854779861);
				}
				
				
				case 524090292:
				{
					return new Closure(this, "getCtrl_des", 524090292);
				}
				
				
				case 1606564467:
				{
					return new Closure(this, "getUseLevel", 1606564467);
				}
				
				
				case 1364826894:
				{
					return new Closure(this, "getAmount", 1364826894);
				}
				
				
				case 883590938:
				{
					return new Closure(this, "setAmount", 883590938);
				}
				
				
				case 220677849:
				{
					return new Closure(this, "addAmount", 220677849);
				}
				
				
				case 596148514:
				{
					return new Closure(this, "TipsSample", 596148514);
				}
				
				
				case 908344919:
				{
					return new Closure(this, "clearData", 908344919);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
	}
	
	public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1862586728:
				{
					return Runtime.toDouble(this.MarkId);
				}
				
				
				case 644529777:
				{
					return this.shopId;
				}
				
				
				case 1294577836:
				{
					return this.bagPos;
				}
				
				
				case 502577834:
				{
					return this.m_amount;
				}
				
				
				case 586018034:
				{
					return this.m_level;
				}
				
				
				case 1784256673:
				{
					return Runtime.toDouble(this.Desc2);
				}
				
				
				case 1217391336:
				{
					return Runtime.toDouble(this.proto);
				}
				
				
				case 1183822928:
				{
					return Runtime.toDouble(this.point);
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
	}
	
	/// <summary>
	/// Dispatches a dynamic call. Methods that take an argument read it from dynargs[0], and the
	/// void methods break out of the switch and return null.
	/// </summary>
	public override   object __hx_invokeField(string field, int hash, Array dynargs)
	{
		unchecked
		{
			switch (hash)
			{
				case 1455707110:
				{
					this.setProto(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 1297522057:
				{
					return this.getItemIndex();
				}
				
				
				case 779475310:
				{
					this.SetPoint(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 644269018:
				{
					return this.getPoint();
				}
				
				
				case 461513217:
				{
					return this.getName();
				}
				
				
				case 330140361:
				{
					return this.getQuality();
				}
				
				
				case 31710341:
				{
					return this.getCanCombine();
				}
				
				
				case 1587501389:
				{
					return this.getGoodType();
				}
				
				
				case 2013371937:
				{
					return this.getSellPrice();
				}
				
				
				case 2052039129:
				{
					return this.getGoldBuyPrice();
				}
				
				
				case 1763336402:
				{
					return this.getCopperBuyPrice();
				}
				
				
				case 658009683:
				{
					return this.getGesteBuyPrice();
				}
				
				
				case 502782454:
				{
					return this.getIntro();
				}
				
				
				case 854779861:
				{
					return this.getDes_from_where();
				}
				
				
				case 524090292:
				{
					return this.getCtrl_des();
				}
				
				
				case 1606564467:
				{
					return this.getUseLevel();
				}
				
				
				case 1364826894:
				{
					return this.getAmount();
				}
				
				
				case 883590938:
				{
					// The argument is converted with Runtime.toInt before setAmount receives it.
					this.setAmount(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					break;
				}
				
				
				case 220677849:
				{
					this.addAmount(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					break;
				}
				
				
				case 596148514:
				{
					return this.TipsSample();
				}
				
				
				case 908344919:
				{
					this.clearData();
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
	}
	
	/// <summary>
	/// Appends this class's field names first, then lets the base class append its own.
	/// </summary>
	public override   void __hx_getFields(Array<object> baseArr)
	{
		unchecked
		{
			baseArr.push("id");
			baseArr.push("MarkId");
			baseArr.push("heroId");
			baseArr.push("shopId");
			baseArr.push("bagPos");
			baseArr.push("protoId");
			baseArr.push("keeper");
			baseArr.push("m_amount");
			baseArr.push("m_level");
			baseArr.push("Desc2");
			baseArr.push("proto");
			baseArr.push("point");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
	}
	
}
