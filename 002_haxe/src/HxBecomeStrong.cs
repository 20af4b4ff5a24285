/// <summary>
/// Runs the BecomeStrong panel through one lazily created shared instance. MenuOpen asks HxCreate
/// to build the window; UICreated then either requests function-state data or reuses the cached
/// list, and DataReady stores that list and shows it. Every outgoing message passes through
/// strongOut, which calls event_out on root with a dynamic object whose EventThingsName depends on
/// a numeric mark. event_in reacts to messages from the panel and from the failure page by hiding
/// the panel, sending one entry's value or opening another menu. The __hx_ overrides let the
/// runtime read, write and call members by name hash, and pass unknown hashes to the base object.
/// </summary>
public class HxBecomeStrong : haxe.lang.HxObject
{
	/// <summary>
	/// Skips __hx_ctor and leaves every field at its default; __hx_createEmpty uses it to get a
	/// bare instance.
	/// </summary>
	public HxBecomeStrong(haxe.lang.EmptyObject empty) : base(empty)
	{
	}
	
	
	/// <summary>
	/// Runs the empty __hx_ctor, so a new instance starts with isSetMenuState false, curIndex 0 and
	/// functionstates and root null.
	/// </summary>
	public HxBecomeStrong() : base(haxe.lang.EmptyObject.EMPTY)
	{
		HxBecomeStrong.__hx_ctor(this);
	}
	
	
	public static void __hx_ctor(HxBecomeStrong __temp_me31)
	{
	}
	
	
	public static HxBecomeStrong m_instance;
	
	/// <summary>
	/// Creates the instance on the first call and returns that same object afterwards, unless
	/// m_instance is replaced directly, since it is public.
	/// </summary>
	public static HxBecomeStrong instance()
	{
		if (( HxBecomeStrong.m_instance == null ))
		{
			HxBecomeStrong.m_instance = new HxBecomeStrong();
		}
		
		
		return HxBecomeStrong.m_instance;
	}
	
	
	/// <summary>
	/// True while the main-menu button for this window is flashing, so that setMenuFlash and
	/// UICreated each toggle the flash only once.
	/// </summary>
	public    bool isSetMenuState;
	
	public    int curIndex;
	
	/// <summary>
	/// Stays null until DataReady runs; UICreated tests for null to decide between loading and
	/// showing, and each entry is read for "title" and "value".
	/// </summary>
	public    global::Array functionstates;
	
	/// <summary>
	/// Receives every event_out call; it is assigned only through the dynamic setters below.
	/// </summary>
	public    object root;
	
	public static new object __hx_createEmpty()
	{
		return new HxBecomeStrong(haxe.lang.EmptyObject.EMPTY);
	}
	
	/// <summary>
	/// The arr argument is ignored; the instance is built with the normal constructor.
	/// </summary>
	public static new object __hx_create(global::Array arr)
	{
		return new HxBecomeStrong();
	}
	
	
	public virtual void  DataReady(object _v)
	{
		// EventParam of the payload replaces any earlier list, and the panel is refreshed at once.
		this.functionstates = ((global::Array) (haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
		this.showPanel();
	}
	
	
	public virtual void  showPanel()
	{
		global::Array<object> showAry = new global::Array<object>();
		{
			int _g = 0;
			global::Array _g1 = this.functionstates;
			// Length is read dynamically on each pass; for three entries showAry ends with three
			// titles in list order.
			while (( _g < ((int) (haxe.lang.Runtime.getField_f(_g1, "length", 520590566, true)) ) ))
			{
				object elem = _g1[_g];
				++ _g;
				showAry.push(haxe.lang.Runtime.getField(elem, "title", 272307608, true));
			}
		}
		
		// Titles go out with "Init" first, then "Show" follows with a null param, so the view has
		// its list before it is shown.
		this.strongOut(1, showAry);
		this.strongOut(2, default(object));
	}
	
	
	public virtual void  UICreated(object Mark)
	{
		// Opening the window stops a flash started by setMenuFlash and clears the flag so that a
		// later setMenuFlash can start it again.
		if (this.isSetMenuState)
		{
			this.isSetMenuState = false;
			HxMainMenu.instance().MenuButtonFlash(HxWinIds.@WIN_BecomeStrong, false);
		}
		
		// With no cached list the data manager is asked to load it; otherwise the stored list is
		// shown again without reloading.
		if (( this.functionstates == default(object) ))
		{
			HxDataManager.instance().loadFunctionstate();
		}
		 else
		{
			this.showPanel();
		}
	}
	
	
	public virtual void  MenuOpen()
	{
		// Each open resets the selected entry to the first.
		this.curIndex = 0;
		// The creation request carries this object in its object slot and the window id in its
		// numeric slot.
		haxe.lang.DynamicObject g = new haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{HxWinIds.@WIN_BecomeStrong}));
		HxCreate.Create(((object) (g) ), default(haxe.lang.Null<bool>));
	}
	
	
	public virtual void  setMenuFlash()
	{
		// The charge button is triggered whenever the gift list is non-empty, whatever the flash
		// state.
		object strs = HxOpenActivityManager.instance().getChargeGift();
		if (( ((int) (haxe.lang.Runtime.getField_f(strs, "length", 520590566, true)) ) > 0 ))
		{
			HxMainMenu.instance().chargeButton();
		}
		
		// Only the first call after UICreated, or after init, starts the flash; repeated calls do
		// nothing.
		if (( ! (this.isSetMenuState) ))
		{
			this.isSetMenuState = true;
			HxMainMenu.instance().MenuButtonFlash(HxWinIds.@WIN_BecomeStrong, true);
		}
	}
	
	
	public virtual void  event_in(object _v)
	{
		// Panel messages count only when both EventNode and EventFrom match; other messages fall
		// through to the failure-page branch.
		if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "BecomeStrong"))
		{
			if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIBecomeStrong"))
			{
				object EventThingsName = haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if (haxe.lang.Runtime.eq(EventThingsName, "Hide"))
				{
					this.strongOut(3, default(object));
				}
				 else if (haxe.lang.Runtime.eq(EventThingsName, "Functionstate"))
				{
					// EventParam becomes the index, so a value of 2 selects the third entry and
					// sends its "value" with mark 4.
					this.curIndex = haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
					object param2 = haxe.lang.Runtime.getField(this.functionstates[this.curIndex], "value", 834174833, true);
					this.strongOut(4, param2);
				}
				 else if (haxe.lang.Runtime.eq(EventThingsName, "Launch"))
				{
					// The panel is hidden before the target menu opens; an unknown param only
					// hides it.
					this.strongOut(3, default(object));
					object param = haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
					if (haxe.lang.Runtime.eq(param, "Tattoo"))
					{
						HxTattooGo.instance().MenuOpen();
					}
					 else if (haxe.lang.Runtime.eq(param, "BattleArray"))
					{
						HxLineUp.instance().MenuOpen();
					}
					 else if (haxe.lang.Runtime.eq(param, "PeopleProperty"))
					{
						HxPeopleProperty.instance().MenuOpen(new haxe.lang.Null<int>(1, true));
					}
					 else if (haxe.lang.Runtime.eq(param, "GatherHero"))
					{
						HxGatherHero.instance().MenuOpen(default(haxe.lang.Null<int>), default(haxe.lang.Null<int>));
					}
					 else if (haxe.lang.Runtime.eq(param, "GemInLaid"))
					{
						HxGemPanel.instance().MenuOpen(default(global::Array<int>));
					}
				}
				
			}
			
		}
		 else if (( haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "FailurePage") && haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIFailurePage") ))
		{
			// These messages do not hide this panel; "MoreCheats" reopens it through MenuOpen,
			// which resets curIndex.
			object EventThingsName1 = haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
			if (haxe.lang.Runtime.eq(EventThingsName1, "EnlightenmentHero"))
			{
				HxGatherHero.instance().MenuOpen(default(haxe.lang.Null<int>), default(haxe.lang.Null<int>));
			}
			 else if (haxe.lang.Runtime.eq(EventThingsName1, "UpHeroQualifications"))
			{
				HxPeopleProperty.instance().MenuOpen(new haxe.lang.Null<int>(1, true));
			}
			 else if (haxe.lang.Runtime.eq(EventThingsName1, "StrengthenEquip"))
			{
				HxBagControl.instance().DO_OpenBag(default(string), default(haxe.lang.Null<int>), null);
			}
			 else if (haxe.lang.Runtime.eq(EventThingsName1, "BattleArray"))
			{
				HxLineUp.instance().MenuOpen();
			}
			 else if (haxe.lang.Runtime.eq(EventThingsName1, "Tattoo"))
			{
				HxTattooGo.instance().MenuOpen();
			}
			 else if (haxe.lang.Runtime.eq(EventThingsName1, "MoreCheats"))
			{
				this.MenuOpen();
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Marks 1 to 4 send the same BecomeStrong message with EventThingsName "Init", "Show", "Hide"
	/// or "Functionstate"; mark 5 sends a FailurePage "Show"; any other mark sends nothing.
	/// </summary>
	public virtual void  strongOut(int mark, object param)
	{
		switch (mark)
		{
			case 1:
			{
				// The hash array pairs by position with the value array, so param lands in
				// EventParam and "Init" in EventThingsName; the two empty arrays mean the object
				// has no numeric fields.
				haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBecomeStrong", "BecomeStrong", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 2:
			{
				haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBecomeStrong", "BecomeStrong", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 3:
			{
				haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBecomeStrong", "BecomeStrong", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 4:
			{
				haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBecomeStrong", "BecomeStrong", "click", param, "Functionstate"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 5:
			{
				// This case addresses the failure page rather than this panel, but it still goes
				// through this panel's root.
				haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxFailurePage", "FailurePage", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
		}
		
	}
	
	
	/// <summary>
	/// Only the flash flag is reset; the cached list, curIndex and root are kept.
	/// </summary>
	public virtual void  init()
	{
		this.isSetMenuState = false;
	}
	
	
	public virtual void  destory()
	{
	}
	
	
	/// <summary>
	/// Numeric writes reach only root and curIndex; casting to int truncates, so 2.7 stores 2.
	/// Other fields go to the base object.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return haxe.lang.Runtime.toDouble(this.root = ((object) (@value) ));
			}
			
			
			case 96638322:
			{
				return this.curIndex = ((int) (@value) );
			}
			
			
			default:
			{
				return base.__hx_setField_f(field, hash, @value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// All four fields can be set here; curIndex passes through Runtime.toInt, while the other
	/// fields are cast directly.
	/// </summary>
	public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return this.root = ((object) (@value) );
			}
			
			
			case 1612965466:
			{
				return this.functionstates = ((global::Array) (@value) );
			}
			
			
			case 96638322:
			{
				return this.curIndex = ((int) (haxe.lang.Runtime.toInt(@value)) );
			}
			
			
			case 970292986:
			{
				return this.isSetMenuState = ((bool) (@value) );
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, @value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Fields are returned as stored, and methods as Closures bound to this instance so they can be
	/// called later by name.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
			case 612624596:
			{
				return new haxe.lang.Closure(this, "destory", 612624596);
			}
			
			
			case 1269755426:
			{
				return this.root;
			}
			
			
			case 1169898256:
			{
				return new haxe.lang.Closure(this, "init", 1169898256);
			}
			
			
			case 769585783:
			{
				return new haxe.lang.Closure(this, "strongOut", 769585783);
			}
			
			
			case 1088435754:
			{
				return new haxe.lang.Closure(this, "event_in", 1088435754);
			}
			
			
			case 1612965466:
			{
				return this.functionstates;
			}
			
			
			case 96638322:
			{
				return this.curIndex;
			}
			
			
			case 970292986:
			{
				return this.isSetMenuState;
			}
			
			
			case 1102339983:
			{
				return new haxe.lang.Closure(this, "setMenuFlash", 1102339983);
			}
			
			
			case 701820201:
			{
				return new haxe.lang.Closure(this, "MenuOpen", 701820201);
			}
			
			
			case 944129524:
			{
				return new haxe.lang.Closure(this, "UICreated", 944129524);
			}
			
			
			case 1807147207:
			{
				return new haxe.lang.Closure(this, "showPanel", 1807147207);
			}
			
			
			case 1316815289:
			{
				return new haxe.lang.Closure(this, "DataReady", 1316815289);
			}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Only root and curIndex are readable as numbers; curIndex widens to double.
	/// </summary>
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return haxe.lang.Runtime.toDouble(this.root);
			}
			
			
			case 96638322:
			{
				return this.curIndex;
			}
			
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Arguments are taken from dynargs by position: strongOut uses the first two, converting the
	/// first to int, and the methods taking one argument use the first.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs)
	{
		switch (hash)
		{
			case 612624596:
			{
				this.destory();
				break;
			}
			
			
			case 1169898256:
			{
				this.init();
				break;
			}
			
			
			case 769585783:
			{
				this.strongOut(((int) (haxe.lang.Runtime.toInt(dynargs[0])) ), dynargs[1]);
				break;
			}
			
			
			case 1088435754:
			{
				this.event_in(dynargs[0]);
				break;
			}
			
			
			case 1102339983:
			{
				this.setMenuFlash();
				break;
			}
			
			
			case 701820201:
			{
				this.MenuOpen();
				break;
			}
			
			
			case 944129524:
			{
				this.UICreated(dynargs[0]);
				break;
			}
			
			
			case 1807147207:
			{
				this.showPanel();
				break;
			}
			
			
			case 1316815289:
			{
				this.DataReady(dynargs[0]);
				break;
			}
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
		// Every matched method returns void, so a dynamic call reports null.
		return default(object);
	}
	
	
	/// <summary>
	/// The four instance fields are listed ahead of whatever the base object adds.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		baseArr.push("root");
		baseArr.push("functionstates");
		baseArr.push("curIndex");
		baseArr.push("isSetMenuState");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
	
}
