using haxe.lang;

/// <summary>
/// One hero of a viewed player (reply 4_6, filled by HxCheckHero.ViewEquip). The stats come from
/// the server; name, career, quality, multipliers, model and head come from the hero sample
/// (sh_herosample) of protoId, as in Hx_Hero_HeroModel. level and the group bonus belong to the
/// viewed player, so they are static.
/// </summary>
public class HxEnemy : global::haxe.lang.HxObject
{
	public HxEnemy(global::haxe.lang.EmptyObject empty)
	{
	}
	
	
	public HxEnemy()
	{
		global::HxEnemy.__hx_ctor(this);
	}
	
	
	public static void __hx_ctor(global::HxEnemy __temp_me)
	{
	}
	
	
	public static object __hx_createEmpty()
	{
		return new global::HxEnemy(global::haxe.lang.EmptyObject.EMPTY);
	}
	
	
	public static object __hx_create(Array arr)
	{
		return new global::HxEnemy();
	}
	
	
	public static int level;
	
	public static Array juyiGroup;
	
	public int accuracy;
	
	public int attack;
	
	public int crit;
	
	public int defense;
	
	public int fightPower;
	
	public int growth;
	
	public int hp;
	
	public int ignores;
	
	public int miss;
	
	public int speed;
	
	public string protoId;
	
	public string soulId;
	
	public int star;
	
	public int strengthLevel;
	
	public bool isRole;
	
	/// <summary>
	/// The server's equip slots ({id, sampleId, strengthLevel, ...} or null), in slot order.
	/// </summary>
	public Array equipList;
	
	/// <summary>
	/// HxTattoo by slot position; empty slots are null.
	/// </summary>
	public Array tattooList;
	
	public static Array getjuyiGroup()
	{
		return global::HxEnemy.juyiGroup;
	}
	
	
	public static void setjuyiGroup(object group)
	{
		global::HxEnemy.juyiGroup = ((Array) group );
	}
	
	
	public virtual object getProto()
	{
		return global::HxDataManager.instance().getHeroSO(this.protoId);
	}
	
	
	/// <summary>
	/// "SIMING", null and empty all mean no soul, as in Hx_Hero_HeroModel.
	/// </summary>
	public virtual bool hasSoul()
	{
		return this.soulId != null && !string.Equals(this.soulId, "SIMING") && !string.Equals(this.soulId, string.Empty);
	}
	
	
	/// <summary>
	/// The role hero carries the viewed player's name; other heroes the sample's name.
	/// </summary>
	public virtual string Name()
	{
		if (this.isRole)
		{
			return global::HxCheckHero.roleName;
		}
		
		return Runtime.toString(Runtime.getField(this.getProto(), "name", 1224700491, true));
	}
	
	
	public virtual string Career()
	{
		return Runtime.toString(global::Hx_Hero_HeroManager.m_carrerType[Runtime.toInt(Runtime.getField(this.getProto(), "career", 987384958, true))]);
	}
	
	
	/// <summary>
	/// The role hero's quality follows its growth; other heroes use the sample's quality.
	/// </summary>
	public virtual int quality()
	{
		if (this.isRole)
		{
			return global::HxConstant.getQualityByGrowth(this.growth);
		}
		
		return Runtime.toInt(Runtime.getField(this.getProto(), "quality", 1145832639, true));
	}
	
	
	/// <summary>
	/// The role hero scales the sample multiplier by growth as floor(m + m / 20 * growth); other
	/// heroes use it as it is. The other three multipliers follow the same rule.
	/// </summary>
	public virtual int getMulti(object m)
	{
		if (this.isRole)
		{
			return ((int) global::System.Math.Floor(Runtime.toDouble(m) + Runtime.toDouble(m) / 20 * this.growth) );
		}
		
		return Runtime.toInt(m);
	}
	
	
	public virtual int attackMulti()
	{
		return this.getMulti(Runtime.getField(this.getProto(), "attackMulti", 939870609, true));
	}
	
	
	public virtual int defenseMulti()
	{
		return this.getMulti(Runtime.getField(this.getProto(), "armorMulti", 1714642810, true));
	}
	
	
	public virtual int hpMulti()
	{
		return this.getMulti(Runtime.getField(this.getProto(), "healthMulti", 1457003581, true));
	}
	
	
	public virtual int speedMulti()
	{
		return this.getMulti(Runtime.getField(this.getProto(), "speedMulti", 1126414706, true));
	}
	
	
	public virtual string getModel()
	{
		if (this.hasSoul())
		{
			return Runtime.toString(Runtime.getField(global::HxDataManager.instance().getSoul(this.soulId), "modleRes", 1346432613, true));
		}
		
		return Runtime.toString(Runtime.getField(this.getProto(), "resourcePath", 297069971, true));
	}
	
	
	public virtual string getHeroPoint()
	{
		if (this.hasSoul())
		{
			return global::HxSoul.instance().getSoulMap(this.soulId);
		}
		
		return Runtime.toString(Runtime.getField(this.getProto(), "headPoint", 1510532880, true));
	}
	
	
	/// <summary>
	/// Builds the equipment in the server's slot order: an Hx_Equip for each filled slot (its goods
	/// sample is loaded by ViewEquip), an empty object for an empty one.
	/// </summary>
	public virtual Array EquipList()
	{
		Array list = new Array<object>(new object[]{});
		int len = Runtime.toInt(Runtime.getField(this.equipList, "length", 520590566, true));
		int i = 0;
		while (i < len)
		{
			object data = this.equipList[i++];
			object equip = null;
			if (data != null)
			{
				equip = global::Hx_Goods_GoodsParser.GetGoods(Runtime.getField(data, "sampleId", 1287814821, true));
			}
			
			if (equip == null)
			{
				equip = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			}
			else
			{
				global::Hx_Goods_GoodsParser.fill(data, equip);
			}
			
			Runtime.callField(list, "push", 1247875546, new Array<object>(new object[]{equip}));
		}
		
		return list;
	}
	
	
	/// <summary>
	/// tattoos holds {location, tattoo:{sampleId, exp}} like the hero tattoo places of 10_x; each
	/// becomes an HxTattoo at its location, and the samples are loaded as HxTatooPack does.
	/// </summary>
	public virtual void InitTattoos(Array tattoos)
	{
		this.tattooList = new Array<object>(new object[]{null, null, null, null, null, null, null, null, null});
		Array<object> ids = new Array<object>(new object[]{});
		int len = Runtime.toInt(Runtime.getField(tattoos, "length", 520590566, true));
		int i = 0;
		while (i < len)
		{
			object place = tattoos[i++];
			object t = Runtime.getField(place, "tattoo", 139019917, true);
			global::HxTattoo tattoo = new global::HxTattoo();
			tattoo.protoId = Runtime.toString(Runtime.getField(t, "sampleId", 1287814821, true));
			tattoo.currExp = Runtime.toInt(Runtime.getField(t, "exp", 5049501, true));
			tattoo.amount = global::HxTattoo.BASE_AMOUNT;
			tattoo.bagPos = Runtime.toInt(Runtime.getField(place, "location", 1699114549, true));
			this.tattooList[tattoo.bagPos] = tattoo;
			ids.push(tattoo.protoId);
		}
		
		global::HxDataManager.instance().loadTattoosByIds(new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{((double) global::HxDataManager.LOAD_TattooSample )})), ids, default(Null<bool>));
	}
	
	
	/// <summary>
	/// HxCheckHero reads star, strengthLevel, isRole and tattooList and calls Name, Career, quality,
	/// getHeroPoint and getModel by name.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
			case 1281090514: return this.star;
			case 2047999811: return this.strengthLevel;
			case 1763029120: return this.isRole;
			case 1332763019: return this.tattooList;
			case 616052526: return this.equipList;
			case 2089727203: return this.protoId;
			case 869834347: return new Closure(this, "Name", 869834347);
			case 1869529246: return new Closure(this, "Career", 1869529246);
			case 1145832639: return new Closure(this, "quality", 1145832639);
			case 305749632: return new Closure(this, "getHeroPoint", 305749632);
			case 1815032627: return new Closure(this, "getModel", 1815032627);
			default: return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
		}
	}
	
	
	public override object __hx_invokeField(string field, int hash, Array dynargs)
	{
		switch (hash)
		{
			case 869834347: return this.Name();
			case 1869529246: return this.Career();
			case 1145832639: return this.quality();
			case 305749632: return this.getHeroPoint();
			case 1815032627: return this.getModel();
			default: return base.__hx_invokeField(field, hash, dynargs);
		}
	}
	
	
	public override void __hx_getFields(Array<object> baseArr)
	{
		baseArr.push("star");
		baseArr.push("strengthLevel");
		baseArr.push("isRole");
		baseArr.push("tattooList");
		baseArr.push("equipList");
		baseArr.push("protoId");
		base.__hx_getFields(baseArr);
	}
	
}
