/// <summary>
/// Builds tooltip data for items and heroes, and passes tooltip requests to a host as event objects
/// sent through the root field. The static entry points reach a lazily created singleton.
/// CreateTips builds a sample with getGoodsSample, then sends it with mark 1 (Operate) followed by
/// mark 3 (Show), and CloseTips sends mark 4 (Hide). event_in accepts DesInstruct events from
/// UIDesInstruct and either hides the tip or routes Wear/UnWear to drag handlers chosen by the
/// current window. Every event OperatOut sends goes through root's event_out, so root must be set
/// first, either directly or through the dynamic setters. The override methods let the Haxe runtime
/// read, write and invoke members by field hash.
/// </summary>
public class HxDes : global::haxe.lang.HxObject
{
	/// <summary>
	/// Runs __hx_ctor, whose body is empty, so construction does no setup; instance() calls init
	/// separately.
	/// </summary>
	public HxDes()
	{
		global::HxDes.__hx_ctor(this);
	}

	/// <summary>
	/// This constructor takes the EmptyObject marker and skips __hx_ctor; __hx_createEmpty uses it.
	/// </summary>
	public HxDes(global::haxe.lang.EmptyObject empty)
	{
	}

	public static void __hx_ctor(global::HxDes __temp_me92)
	{
	}

	public static object __hx_createEmpty()
	{
		return new global::HxDes(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}

	/// <summary>
	/// Ignores arr and uses the public constructor, so init is not called on this path.
	/// </summary>
	public static object __hx_create(global::Array arr)
	{
		return new global::HxDes();
	}

	/// <summary>
	/// Holds the singleton and stays null until instance() first runs; CreateTips reads this field
	/// directly, so it relies on instance() having been called earlier.
	/// </summary>
	public static global::HxDes m_instance;

	/// <summary>
	/// On first use this creates the object and calls init once; later calls return that same
	/// object.
	/// </summary>
	public static global::HxDes instance()
	{
		if (( global::HxDes.m_instance == default(global::HxDes) )) {
			global::HxDes.m_instance = new global::HxDes();
			global::HxDes.m_instance.init();
		}
		
		return global::HxDes.m_instance;
	}
	
	
	/// <summary>
	/// Mark 4 becomes a Hide event with a null param in OperatOut.
	/// </summary>
	public static void CloseTips()
	{
		global::HxDes.instance().OperatOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(4, true)) ), default(object));
	}
	
	
	/// <summary>
	/// A missing index becomes -1, and a null good sends nothing. For example, CreateTips(item,
	/// null, ["Wear"]) sends Operate carrying a sample whose Identity index is -1 and whose Wear
	/// flag is true, then sends Show with no param.
	/// </summary>
	public static void CreateTips(object good, global::haxe.lang.Null<int> __temp_index90, object arr)
	{
		int index = ( ! (__temp_index90.hasValue) ) ? (-1) : (__temp_index90.value);
		if (( good != default(object) )) {
			global::HxDes.m_instance.OperatOut(new global::haxe.lang.Null<int>(1, true), global::HxDes.m_instance.getGoodsSample(good, new global::haxe.lang.Null<int>(index, true), ((global::Array<object>) (arr) )));
			global::HxDes.m_instance.OperatOut(new global::haxe.lang.Null<int>(3, true), default(object));
		}
		 else  {
		}
		
	}
	
	
	/// <summary>
	/// isMyHero defaults to false when no value is given. Own heroes take HxLineupControl's colored
	/// attribute text and other heroes take HxGatherHeroControl's proto attributes; either result
	/// goes out with mark 5, then mark 6 follows with no param.
	/// </summary>
	public static void CreateHeroTips(object hero, global::haxe.lang.Null<bool> __temp_isMyHero91)
	{
		bool isMyHero = ( ! (__temp_isMyHero91.hasValue) ) ? (false) : (__temp_isMyHero91.value);
		if (isMyHero) {
			global::HxGatherHero.instance().GatherHeroOut(new global::haxe.lang.Null<int>(5, true), global::HxLineupControl.instance().getHeroAttrByIdColorText(hero));
		}
		 else  {
			global::HxGatherHero.instance().GatherHeroOut(new global::haxe.lang.Null<int>(5, true), global::HxGatherHeroControl.instance().getHeroProtoAttr(hero));
		}
		
		global::HxGatherHero.instance().GatherHeroOut(new global::haxe.lang.Null<int>(6, true), default(object));
	}
	
	
	private static global::System.Collections.Generic.Dictionary<string, int> av;
	
	/// <summary>
	/// Event sink: each OperatOut case calls event_out on it. It is read and written dynamically
	/// through the field accessors below.
	/// </summary>
	public object root;
	
	/// <summary>
	/// Branch order decides the Type. An object with a valueType field is a Gem, and getGoodType is
	/// never called for it. Otherwise an equip type is checked before the tattoo field, and
	/// anything left is a Tool. Each branch stores Identity, name, Type and Tips.
	/// </summary>
	public virtual object getGoodsSample(object good, global::haxe.lang.Null<int> __temp_index88, global::Array<object> arr)
	{
		// A missing index defaults to -1.
		int index = ( ! (__temp_index88.hasValue) ) ? (-1) : (__temp_index88.value);
		object tips_sample = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		if (global::Reflect.hasField(good, "valueType")) {
			object tab = default(object);
			object @value = global::haxe.lang.Runtime.getField(good, "id", 23515, true);
			// Identity pairs the good's id with the index, which is stored as a double.
			tab = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{16379}), new global::Array<object>(new object[]{@value}), new global::Array<int>(new int[]{1363282674}), new global::Array<double>(new double[]{index}));
			global::haxe.lang.Runtime.setField(tips_sample, "Identity", 316735838, tab);
			global::haxe.lang.Runtime.setField(tips_sample, "Type", 937565914, "Gem");
			global::haxe.lang.Runtime.setField(tips_sample, "name", 1224700491, global::haxe.lang.Runtime.getField(good, "name", 1224700491, true));
			global::haxe.lang.Runtime.setField(tips_sample, "Tips", 936770264, global::haxe.lang.Runtime.callField(good, "TipsSample", 596148514, default(global::Array)));
			global::haxe.lang.Runtime.setField(tips_sample, "isPerfect", 2127872579, global::haxe.lang.Runtime.callField(good, "IsPerfect", 547856931, default(global::Array)));
		}
		 else {
			int goods_type = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(good, "getGoodType", 1587501389, default(global::Array)));
			if (( goods_type == global::Hx_Goods_GoodsType.GTYPE_EQUIP )) {
				object tab2 = default(object);
				object value2 = global::haxe.lang.Runtime.getField(good, "id", 23515, true);
				tab2 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{16379}), new global::Array<object>(new object[]{value2}), new global::Array<int>(new int[]{1363282674}), new global::Array<double>(new double[]{index}));
				global::haxe.lang.Runtime.setField(tips_sample, "Identity", 316735838, tab2);
				global::haxe.lang.Runtime.setField(tips_sample, "name", 1224700491, global::haxe.lang.Runtime.callField(good, "getName", 461513217, default(global::Array)));
				global::haxe.lang.Runtime.setField(tips_sample, "Type", 937565914, "Equip");
				global::haxe.lang.Runtime.setField(tips_sample, "Tips", 936770264, global::haxe.lang.Runtime.callField(good, "TipsSample", 596148514, default(global::Array)));
				// The suit is looked up by protoId after converting it to a string.
				global::haxe.lang.Runtime.setField(tips_sample, "Suit", 926275885, global::HxEquipSuitManager.instance().getSuitByEquipId(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(good, "protoId", 2089727203, true))));
			}
			 else if (global::Reflect.hasField(good, "tattoo")) {
				object tab3 = default(object);
				// In this branch id is called as a method rather than read as a field, so the
				// tattoo object must expose it as callable.
				object value3 = global::haxe.lang.Runtime.callField(good, "id", 23515, default(global::Array));
				tab3 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{16379}), new global::Array<object>(new object[]{value3}), new global::Array<int>(new int[]{1363282674}), new global::Array<double>(new double[]{index}));
				global::haxe.lang.Runtime.setField(tips_sample, "Identity", 316735838, tab3);
				global::haxe.lang.Runtime.setField(tips_sample, "Type", 937565914, "Tattoo");
				global::haxe.lang.Runtime.setField(tips_sample, "name", 1224700491, global::haxe.lang.Runtime.callField(good, "Name", 869834347, default(global::Array)));
				global::haxe.lang.Runtime.setField(tips_sample, "des", 4995538, global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(good, "Tattoo", 1021164205, default(global::Array)), "des", 4995538, true));
				global::haxe.lang.Runtime.setField(tips_sample, "Tips", 936770264, global::haxe.lang.Runtime.callField(good, "TipsSample", 596148514, default(global::Array)));
				// Arrow is true only when both the tattoo pack's experience pool and the tattoo's
				// NextLevelExp are nonzero; for example, a pool of 0 gives false whatever
				// NextLevelExp is.
				global::haxe.lang.Runtime.setField(tips_sample, "Arrow", 951904681, (( ( ! (( global::HxTatooPack.instance().GetExpPool() == 0 )) ) && ( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.callField(good, "NextLevelExp", 410923436, default(global::Array)), 0)) ) )));
				// Active is true when the tattoo's type field equals HxTattoo.TYPE_ACTIVATE.
				global::haxe.lang.Runtime.setField(tips_sample, "Active", 1255847398, ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(good, "Tattoo", 1021164205, default(global::Array)), "type", 1292432058, true), global::HxTattoo.TYPE_ACTIVATE) ));
			}
			 else {
				object tab4 = default(object);
				object value4 = global::haxe.lang.Runtime.getField(good, "id", 23515, true);
				tab4 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{16379}), new global::Array<object>(new object[]{value4}), new global::Array<int>(new int[]{1363282674}), new global::Array<double>(new double[]{index}));
				global::haxe.lang.Runtime.setField(tips_sample, "Identity", 316735838, tab4);
				global::haxe.lang.Runtime.setField(tips_sample, "name", 1224700491, global::haxe.lang.Runtime.callField(good, "getName", 461513217, default(global::Array)));
				global::haxe.lang.Runtime.setField(tips_sample, "Type", 937565914, "Tool");
				global::haxe.lang.Runtime.setField(tips_sample, "Tips", 936770264, global::haxe.lang.Runtime.callField(good, "TipsSample", 596148514, default(global::Array)));
			}
			
		}
		
		// A null action list is skipped. Only "Wear" and "UnWear" entries set flags; other strings
		// are ignored, and a duplicate entry just sets the same flag to true again.
		if (( arr != default(global::Array<object>) )) {
			{
				int _g1 = 0;
				int _g = arr.length;
				while (( _g1 < _g )) {
					int i = _g1++;
					{
						// Each entry is converted to a string before matching, so a non-string
						// entry is compared by its string form.
						string opt = global::haxe.lang.Runtime.toString(arr[i]);
						
						switch (opt) {
							case "Wear":
							{
								global::haxe.lang.Runtime.setField(tips_sample, "Wear", 969836703, true);
								break;
							}
							
							
							case "UnWear":
							{
								global::haxe.lang.Runtime.setField(tips_sample, "UnWear", 204997528, true);
								break;
							}
							
							
						}
						
					}
					
				}
				
			}
		}
		
		return tips_sample;
	}
	
	
	/// <summary>
	/// Acts only when EventNode is DesInstruct and EventFrom is UIDesInstruct. EventThingsName
	/// selects the action and EventParam is passed on to the drag handler.
	/// </summary>
	public virtual void event_in(object _v)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "DesInstruct")) {
			object from = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
			if (global::haxe.lang.Runtime.eq(from, "UIDesInstruct")) {
				{
					{
						object grad_index = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
						if (global::haxe.lang.Runtime.eq(grad_index, "Hide")) {
							this.OperatOut(new global::haxe.lang.Null<int>(4, true), default(object));
						}
						 else if (global::haxe.lang.Runtime.eq(grad_index, "UnWear")) {
							// Window id 2 from HxPeopleProperty is checked first; it hides the tip
							// and routes to the tattoo pack. The gem panel window is checked next,
							// and any other window goes to the bag. UnWear uses the center-drag
							// handlers.
							if (( global::HxPeopleProperty.instance().GetWinId() == 2 )) {
								this.OperatOut(new global::haxe.lang.Null<int>(4, true), default(object));
								global::HxTatooPack.instance().DoCenterDrag(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
							}
							 else if (( global::HxCreate.getCurWinId() == global::HxWinIds.WIN_GemPanel )) {
								global::HxGemPanel.instance().CenterDrag(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
							}
							 else {
								global::HxBagControl.instance().DoCenterDrag(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
							}
							
						}
						 else if (global::haxe.lang.Runtime.eq(grad_index, "Wear")) {
							// Mirrors UnWear but uses the right-drag handlers; only the tattoo
							// path hides the tip first.
							if (( global::HxPeopleProperty.instance().GetWinId() == 2 )) {
								this.OperatOut(new global::haxe.lang.Null<int>(4, true), default(object));
								global::HxTatooPack.instance().DoRightDrag(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
							}
							 else if (( global::HxCreate.getCurWinId() == global::HxWinIds.WIN_GemPanel )) {
								global::HxGemPanel.instance().RightDrag(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
							}
							 else {
								global::HxBagControl.instance().DoRightDrag(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
							}
							
						}
						
					}
					
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// A missing mark defaults to 1. Marks 1, 3 and 4 send an event with EventThingsName Operate,
	/// Show or Hide and with param as EventParam; any other mark sends nothing.
	/// </summary>
	public virtual void OperatOut(global::haxe.lang.Null<int> __temp_mark89, object param)
	{
		int mark = ( ! (__temp_mark89.hasValue) ) ? (1) : (__temp_mark89.value);
		switch (mark) {
			case 1:
			{
				// The hash array and the value array must stay aligned position by position. All
				// three cases use the same five fields and differ only in the last value.
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDesInstructAccept", "DesInstruct", "click", param, "Operate"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 3:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDesInstructAccept", "DesInstruct", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 4:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDesInstructAccept", "DesInstruct", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
		}
		
	}
	
	
	/// <summary>
	/// instance() calls this once after construction. Its body is empty, so the singleton starts
	/// with root null.
	/// </summary>
	public virtual void init()
	{
	}
	
	
	/// <summary>
	/// For root's hash this stores the value and returns it converted to a double; any other hash
	/// falls through to the base class.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
	{
		switch (hash) {
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root = @value);
			}
			
			
			default:
			{
				return base.__hx_setField_f(field, hash, @value, handleProperties);
			}
			
		}
		
	}
	
	
	public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
	{
		switch (hash) {
			case 1269755426:
			{
				return this.root = @value;
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, @value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Returns root, or a Closure bound to this for each of the four methods, so dynamic callers
	/// can fetch methods as values.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash) {
			case 1269755426:
			{
				return this.root;
			}
			
			
			case 1169898256:
			{
				return new global::haxe.lang.Closure(this, "init", 1169898256);
			}
			
			
			case 1107275437:
			{
				return new global::haxe.lang.Closure(this, "OperatOut", 1107275437);
			}
			
			
			case 1088435754:
			{
				return new global::haxe.lang.Closure(this, "event_in", 1088435754);
			}
			
			
			case 264879210:
			{
				return new global::haxe.lang.Closure(this, "getGoodsSample", 264879210);
			}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		switch (hash) {
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root);
			}
			
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Unpacks dynargs by position. Nullable ints go through ofDynamic, so a missing value arrives
	/// with no value and the method applies its default. For getGoodsSample, a null third argument
	/// stays null; otherwise it is cast to Array&lt;object&gt;.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs)
	{
		switch (hash) {
			case 1169898256:
			{
				this.init();
				return null;
			}
			
			
			case 1107275437:
			{
				this.OperatOut(((global::haxe.lang.Null<int>) (global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0])) ), dynargs[1]);
				return null;
			}
			
			
			case 1088435754:
			{
				this.event_in(dynargs[0]);
				return null;
			}
			
			
			case 264879210:
			{
				return this.getGoodsSample(dynargs[0], ((global::haxe.lang.Null<int>) (global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1])) ), ( ( dynargs[2] == null ) ? default(global::Array<object>) : ((global::Array<object>) (((global::Array) (dynargs[2]) ).cast<object>()) ) ));
			}
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Adds root ahead of the base class's entries in the reflected field list.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		baseArr.push("root");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
	
}
