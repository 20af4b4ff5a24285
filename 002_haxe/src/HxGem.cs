using haxe.lang;

/// <summary>
/// One gem. HxDataManager.getGemById fills the sample part from sh_gemsample; the owner sets id,
/// index and the rolled values (setValue with the server's attr: six numbers). The gem's value is
/// the sum of its rolls; value_str (column "values") holds the top of each roll, and the gem is
/// perfect when every roll reaches its top. valueFluctuation (column "maxvalue") is the refine
/// range shown for each charm level.
/// </summary>
public class HxGem : global::haxe.lang.HxObject
{
	public HxGem(global::haxe.lang.EmptyObject empty)
	{
	}
	
	
	public HxGem()
	{
		global::HxGem.__hx_ctor(this);
	}
	
	
	public static void __hx_ctor(global::HxGem __temp_me)
	{
		__temp_me.id = string.Empty;
		__temp_me.amount = 1;
		__temp_me.attr = new Array<object>(new object[]{});
		__temp_me.value_str = new Array<object>(new object[]{});
		__temp_me.valueFluctuation = new Array<object>(new object[]{});
	}
	
	
	public static object __hx_createEmpty()
	{
		return new global::HxGem(global::haxe.lang.EmptyObject.EMPTY);
	}
	
	
	public static object __hx_create(Array arr)
	{
		return new global::HxGem();
	}
	
	
	/// <summary>
	/// The icon of an empty gem slot, blank like Hx_Hero_HeroModel.EmptyUV.
	/// </summary>
	public static object getEmpty()
	{
		return string.Empty;
	}
	
	
	public string id;
	
	public int index;
	
	public string typeId;
	
	public string type;
	
	public int typeIndex;
	
	public string valueType;
	
	public int price;
	
	public int costPrestige;
	
	public object gemPoint;
	
	public string res;
	
	public string name;
	
	public int quality;
	
	public string info;
	
	public int Level;
	
	public int amount;
	
	public object value_str;
	
	public Array valueFluctuation;
	
	public Array attr;
	
	/// <summary>
	/// Kept by getGemValue so that lists can be sorted by it.
	/// </summary>
	public int finalValue;
	
	public virtual void setValue(object v)
	{
		this.attr = ((Array) v );
	}
	
	
	public virtual Array getValue()
	{
		return this.attr;
	}
	
	
	public virtual int getGemValue()
	{
		int sum = 0;
		int len = Runtime.toInt(Runtime.getField(this.attr, "length", 520590566, true));
		int i = 0;
		while (i < len)
		{
			sum += Runtime.toInt(this.attr[i++]);
		}
		
		this.finalValue = sum;
		return sum;
	}
	
	
	public virtual int getMaxValue()
	{
		int sum = 0;
		int len = Runtime.toInt(Runtime.getField(this.value_str, "length", 520590566, true));
		int i = 0;
		while (i < len)
		{
			sum += Runtime.toInt(Runtime.callField(this.value_str, "__get", 1915412854, new Array<object>(new object[]{i++})));
		}
		
		return sum;
	}
	
	
	public virtual bool IsPerfect()
	{
		int len = Runtime.toInt(Runtime.getField(this.value_str, "length", 520590566, true));
		if (len == 0)
		{
			return false;
		}
		
		int i = 0;
		while (i < len)
		{
			int j = i++;
			if (Runtime.toInt(this.attr[j]) < Runtime.toInt(Runtime.callField(this.value_str, "__get", 1915412854, new Array<object>(new object[]{j}))))
			{
				return false;
			}
			
		}
		
		return true;
	}
	
	
	public virtual object getPoint()
	{
		return this.gemPoint;
	}
	
	
	/// <summary>
	/// The display name of the attribute the gem adds (valueType is a server key such as ATTACK).
	/// </summary>
	public virtual string getTypeString()
	{
		return global::HxHeroAttributeKey.getAttrName(global::HxHeroAttributeKey.getClientKeyByServerKey(this.valueType));
	}
	
	
	public virtual string getTypeAbbreviation()
	{
		return global::haxe.lang.StringExt.charAt(this.getTypeString(), 0);
	}
	
	
	public virtual string getColorName()
	{
		return Runtime.concat(global::HxConstant.getLabelColorbyIndex(this.quality), this.name);
	}
	
	
	/// <summary>
	/// The tooltip record (Map, Value, name, Desc) the gem details view reads.
	/// </summary>
	public virtual object TipsSample()
	{
		object s = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
		Runtime.setField(s, "Map", 3850876, this.getPoint());
		Runtime.setField(s, "Value", 1155919697, Runtime.concat(Runtime.concat(this.getTypeAbbreviation(), "*"), Runtime.toString(this.getGemValue())));
		Runtime.setField(s, "name", 1224700491, this.name);
		Runtime.setField(s, "Desc", 759138929, this.info);
		return s;
	}
	
	
	/// <summary>
	/// The gem panel, tooltips, reward results and sorting read these members by name.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
			case 23515: return this.id;
			case 1224700491: return this.name;
			case 1145832639: return this.quality;
			case 1292432058: return this.type;
			case 428714699: return this.valueType;
			case 49083896: return this.typeIndex;
			case 1802486811: return this.finalValue;
			case 1508326721: return this.gemPoint;
			case 1217089161: return this.price;
			case 1426264536: return this.amount;
			case 93357412: return this.Level;
			case 1795410712: return new Closure(this, "getGemValue", 1795410712);
			case 29988067: return new Closure(this, "getMaxValue", 29988067);
			case 547856931: return new Closure(this, "IsPerfect", 547856931);
			case 644269018: return new Closure(this, "getPoint", 644269018);
			case 143641950: return new Closure(this, "getTypeAbbreviation", 143641950);
			case 868456920: return new Closure(this, "getColorName", 868456920);
			case 596148514: return new Closure(this, "TipsSample", 596148514);
			default: return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
		}
	}
	
	
	public override object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		switch (hash)
		{
			case 1426264536: return this.amount = Runtime.toInt(value);
			case 93357412: return this.Level = Runtime.toInt(value);
			default: return base.__hx_setField(field, hash, value, handleProperties);
		}
	}
	
	
	public override object __hx_invokeField(string field, int hash, Array dynargs)
	{
		switch (hash)
		{
			case 1795410712: return this.getGemValue();
			case 29988067: return this.getMaxValue();
			case 547856931: return this.IsPerfect();
			case 644269018: return this.getPoint();
			case 143641950: return this.getTypeAbbreviation();
			case 868456920: return this.getColorName();
			case 596148514: return this.TipsSample();
			default: return base.__hx_invokeField(field, hash, dynargs);
		}
	}
	
	
	public override void __hx_getFields(Array<object> baseArr)
	{
		baseArr.push("id");
		baseArr.push("index");
		baseArr.push("typeId");
		baseArr.push("type");
		baseArr.push("typeIndex");
		baseArr.push("valueType");
		baseArr.push("price");
		baseArr.push("costPrestige");
		baseArr.push("gemPoint");
		baseArr.push("res");
		baseArr.push("name");
		baseArr.push("quality");
		baseArr.push("info");
		baseArr.push("Level");
		baseArr.push("amount");
		baseArr.push("value_str");
		baseArr.push("valueFluctuation");
		baseArr.push("attr");
		baseArr.push("finalValue");
		base.__hx_getFields(baseArr);
	}
	
}
