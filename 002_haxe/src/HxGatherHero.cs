/*
 * Drives the recruit-heroes window between the screen and the shared HxGatherHeroControl. init
 * must run first: it sets Control, which MenuOpen, UICreated and event_in all use, and links the
 * control back to this object. MenuOpen picks the area and the selected index and asks HxCreate
 * for the window; UICreated then has the control load that area. Screen clicks arrive at event_in
 * and become control calls or output. Every output goes through heroOut to root's event_out on the
 * GatherHero node, and the mark given to each Out method picks the source and things name.
 */
using System;
using haxe.lang;

/// <summary>
/// The recruit-heroes window (3). The data and the requests (13_x) are HxGatherHeroControl's; this
/// object opens the window, routes the screen's GatherHero events to the control and sends its
/// results out on the GatherHero node: HxGatherHero (M_GatherHero, M_Mission), HxGatherHeroExplain,
/// HxBuyWindow (M_BuyHero), HxGatherSuccess (M_PeopleInfoContainer), HxGatherHeroAnim.
/// </summary>
public class HxGatherHero : HxObject {
	/// <summary>
	/// Runs __hx_ctor, which sets nothing; fields keep their defaults until init.
	/// </summary>
	public HxGatherHero() {
		HxGatherHero.__hx_ctor(this);
	}


	public HxGatherHero(EmptyObject empty) {
	}


	public static void __hx_ctor(HxGatherHero __temp_me303) {
	}


	/// <summary>
	/// Lazily created singleton; init still has to be called on it before Control is connected.
	/// </summary>
	public static HxGatherHero instance() {
		if (HxGatherHero.m_instance == null) {
			HxGatherHero.m_instance = new HxGatherHero();
		}
		return HxGatherHero.m_instance;
	}


	public static object __hx_createEmpty() {
		return new HxGatherHero(EmptyObject.EMPTY);
	}


	public static object __hx_create(Array arr) {
		return new HxGatherHero();
	}


	public static HxGatherHero m_instance;

	public object root;

	/// <summary>
	/// Shared control from HxGatherHeroControl.instance(), set in init and null until then.
	/// </summary>
	public HxGatherHeroControl Control;

	/// <summary>
	/// Prototype id of the hero the detail, buy and star-up views are about.
	/// </summary>
	public string currentHeroId;

	/// <summary>
	/// The window the hero views belong to: 1 hero properties, 2 this window, 4 missions.
	/// </summary>
	public int winId;

	/// <summary>
	/// Area chosen by the last MenuOpen; UICreated passes it to the control.
	/// </summary>
	public int openArea;

	public virtual int GetWinId() {
		return this.winId;
	}


	public virtual void SetWinId(int id) {
		this.winId = id;
	}


	/// <summary>
	/// Opens the window on an area (default the last one shown, at first 1) with the hero at index
	/// selected (default the first).
	/// </summary>
	public virtual void MenuOpen(Null<int> __temp_area303, Null<int> __temp_index304) {
		// Example: no area given and HeroIndex 3 gives area 3, while HeroIndex 0 gives 1. An area
		// that is given, even 0, is used as it is.
		this.openArea = ( ! (__temp_area303.hasValue) ? ( ( this.Control.HeroIndex > 0 ) ? this.Control.HeroIndex : 1 ) : __temp_area303.@value );
		// Without an index, the first hero, 0, is selected.
		this.Control.CurrentIndex = ( ! (__temp_index304.hasValue) ? 0 : __temp_index304.@value );
		this.SetWinId(2);
		// The creation request holds this object and the WIN_GatherHero id.
		object t = new DynamicObject(new Array<int>(new int[]{3955238}), new Array<object>(new object[]{this}), new Array<int>(new int[]{1570215671}), new Array<double>(new double[]{HxWinIds.WIN_GatherHero}));
		HxCreate.Create(t, default(Null<bool>));
	}


	public virtual void UICreated(object Mark) {
		// Loads openArea through the control, with the flag set to true and the last argument left
		// without a value.
		this.Control.GetCharter(this.openArea, new Null<bool>(true, true), default(Null<int>));
	}


	public virtual void event_in(object _v) {
		// Only events on the GatherHero node are handled; the source then picks the branch.
		if (Runtime.eq(Runtime.getField(_v, "EventNode", 434762524, true), "GatherHero")) {
			object eventFrom = Runtime.getField(_v, "EventFrom", 346197636, true);
			string thingsName = Runtime.toString(Runtime.getField(_v, "EventThingsName", 1171064394, true));
			object param = Runtime.getField(_v, "EventParam", 811699763, true);
			if (Runtime.eq(eventFrom, "UIGatherHero")) {
				if (string.Equals(thingsName, "ChapterNum")) {
					// The screen's value is one less than the chapter: 0 opens chapter 1.
					this.Control.OnCharter(Runtime.toInt(param) + 1);
				}
				else if (string.Equals(thingsName, "GatherHeroDetailInfo")) {
					// Kept for StarUp and Buy, which act on the last hero whose details were asked
					// for.
					this.currentHeroId = Runtime.toString(param);
					this.GatherHeroOut(new Null<int>(11, true), this.Control.getHerosAttr(this.currentHeroId));
				}
				else if (string.Equals(thingsName, "StarUp")) {
					HxPeopleProperty.instance().CallStarUpWindow(this.currentHeroId, "Gather");
				}
				else if (string.Equals(thingsName, "Buy")) {
					// Opens the buy view for the current hero with what the control's BuyWindow
					// returns.
					this.BuyWindowOut(new Null<int>(1, true), this.Control.BuyWindow(this.currentHeroId));
				}
				else if (string.Equals(thingsName, "Gather")) {
					this.Control.againInfo.OpenJuyi(Runtime.toString(param));
				}
				else if (string.Equals(thingsName, "StrengthHero")) {
					this.Control.againInfo.OpenQiangHua(Runtime.toString(param));
				}
			}
			else if (Runtime.eq(eventFrom, "UIBuyWindow") && string.Equals(thingsName, "BuyWindow")) {
				// UseGold true is sent as 1 and false as 0, along with the SampleId as text.
				this.Control.sendCodeHeroBuy(Runtime.toString(Runtime.getField(param, "SampleId", 645151429, true)), new Null<int>(( Runtime.toBool(Runtime.getField(param, "UseGold", 543572583, true)) ? 1 : 0 ), true));
			}
			else if (Runtime.eq(eventFrom, "UIGatherSuccess") && string.Equals(thingsName, "Hide")) {
				// A Hide from the success view is answered with mark 4, a Hide sent back to that
				// view.
				this.GatherSuccessOut(new Null<int>(4, true), null);
			}
		}
	}


	/// <summary>
	/// 1 Init (area data), 3 Show, 4 Hide, 11 GatherHeroDetailInfo (one hero), 5 and 6 the hero
	/// explain text and its Show, 12 the gather fight animation. Other marks send nothing.
	/// </summary>
	public virtual void GatherHeroOut(Null<int> __temp_mark305, object param) {
		// No mark means 1, Init.
		int mark = ( ! (__temp_mark305.hasValue) ? 1 : __temp_mark305.@value );
		switch (mark) {
			case 1:
			{
				this.heroOut("HxGatherHero", "Init", param);
				break;
			}
			case 3:
			{
				this.heroOut("HxGatherHero", "Show", param);
				break;
			}
			case 4:
			{
				this.heroOut("HxGatherHero", "Hide", param);
				break;
			}
			case 5:
			{
				this.heroOut("HxGatherHeroExplain", "Explain", param);
				break;
			}
			case 6:
			{
				this.heroOut("HxGatherHeroExplain", "Show", param);
				break;
			}
			case 11:
			{
				this.heroOut("HxGatherHero", "GatherHeroDetailInfo", param);
				break;
			}
			case 12:
			{
				this.heroOut("HxGatherHeroAnim", "Init", param);
				break;
			}
		}
	}


	/// <summary>
	/// 1 Init (the hero to buy), 2 BuySuccess (the bought hero), 3 Show, 4 Hide.
	/// </summary>
	public virtual void BuyWindowOut(Null<int> __temp_mark306, object param) {
		// No mark means 1. Mark 2 is sent as coming from HxGatherHero, not HxBuyWindow; marks
		// other than 1 to 4 send nothing.
		int mark = ( ! (__temp_mark306.hasValue) ? 1 : __temp_mark306.@value );
		switch (mark) {
			case 1:
			{
				this.heroOut("HxBuyWindow", "Init", param);
				break;
			}
			case 2:
			{
				this.heroOut("HxGatherHero", "BuySuccess", param);
				break;
			}
			case 3:
			{
				this.heroOut("HxBuyWindow", "Show", param);
				break;
			}
			case 4:
			{
				this.heroOut("HxBuyWindow", "Hide", param);
				break;
			}
		}
	}


	/// <summary>
	/// 1 Init (the gathered hero), 3 Show, 4 Hide, 6 GatherFailure.
	/// </summary>
	public virtual void GatherSuccessOut(Null<int> __temp_mark307, object param) {
		// No mark means 1; marks other than 1, 3, 4 and 6 send nothing.
		int mark = ( ! (__temp_mark307.hasValue) ? 1 : __temp_mark307.@value );
		switch (mark) {
			case 1:
			{
				this.heroOut("HxGatherSuccess", "Init", param);
				break;
			}
			case 3:
			{
				this.heroOut("HxGatherSuccess", "Show", param);
				break;
			}
			case 4:
			{
				this.heroOut("HxGatherSuccess", "Hide", param);
				break;
			}
			case 6:
			{
				this.heroOut("HxGatherSuccess", "GatherFailure", param);
				break;
			}
		}
	}


	/// <summary>
	/// 1 StrengthInit (the strengthened hero), 3 Show.
	/// </summary>
	public virtual void StrengthenSuccessOut(int mark, object param) {
		// The mark has no default here; marks other than 1 and 3 send nothing.
		switch (mark) {
			case 1:
			{
				this.heroOut("HxGatherSuccess", "StrengthInit", param);
				break;
			}
			case 3:
			{
				this.heroOut("HxGatherSuccess", "Show", param);
				break;
			}
		}
	}


	public virtual void heroOut(string eventFrom, string thingsName, object param) {
		// Every event carries node GatherHero and "click"; the source, param and things name come
		// from the arguments.
		Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{eventFrom, "GatherHero", "click", param, thingsName}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
	}


	/// <summary>
	/// Links the shared control to this view before the control's init.
	/// </summary>
	public virtual void init() {
		this.Control = HxGatherHeroControl.instance();
		this.Control.gatherHero = this;
		this.Control.init();
		// winId starts at 2, the same value MenuOpen sets.
		this.winId = 2;
	}


	/// <summary>
	/// winId and openArea take the double truncated to int; root stores the value as given.
	/// </summary>
	public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
		switch (hash) {
			case 1269755426:
				return Runtime.toDouble(this.root = ((object) (value) ));
			case 1248470807:
				return this.winId = ((int) (value) );
			case 1638951031:
				return this.openArea = ((int) (value) );
			default:
				return base.__hx_setField_f(@field, hash, value, handleProperties);
		}
	}

	/// <summary>
	/// winId and openArea go through Runtime.toInt, and currentHeroId through Runtime.toString.
	/// </summary>
	public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
		switch (hash) {
			case 1269755426:
				return this.root = ((object) (value) );
			case 1725076285:
				return this.Control = ((HxGatherHeroControl) (value) );
			case 1805740942:
				return this.currentHeroId = Runtime.toString(value);
			case 1248470807:
				return this.winId = ((int) (Runtime.toInt(value)) );
			case 1638951031:
				return this.openArea = ((int) (Runtime.toInt(value)) );
			default:
				return base.__hx_setField(@field, hash, value, handleProperties);
		}
	}

	/// <summary>
	/// Method hashes return a Closure bound to this instead of a value.
	/// </summary>
	public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		switch (hash) {
			case 1269755426:
				return this.root;
			case 1725076285:
				return this.Control;
			case 1805740942:
				return this.currentHeroId;
			case 1248470807:
				return this.winId;
			case 1638951031:
				return this.openArea;
			case 66253505:
				return new Closure(this, "GetWinId", 66253505);
			case 844123189:
				return new Closure(this, "SetWinId", 844123189);
			case 701820201:
				return new Closure(this, "MenuOpen", 701820201);
			case 944129524:
				return new Closure(this, "UICreated", 944129524);
			case 1088435754:
				return new Closure(this, "event_in", 1088435754);
			case 2013783001:
				return new Closure(this, "GatherHeroOut", 2013783001);
			case 1949805176:
				return new Closure(this, "BuyWindowOut", 1949805176);
			case 1797957766:
				return new Closure(this, "GatherSuccessOut", 1797957766);
			case 355320949:
				return new Closure(this, "StrengthenSuccessOut", 355320949);
			case 873257140:
				return new Closure(this, "heroOut", 873257140);
			case 1169898256:
				return new Closure(this, "init", 1169898256);
			default:
				return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
		}
	}

	public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
		switch (hash) {
			case 1269755426:
				return Runtime.toDouble(this.root);
			case 1248470807:
				return ((double) (this.winId) );
			case 1638951031:
				return ((double) (this.openArea) );
			default:
				return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
		}
	}

	/// <summary>
	/// GetWinId is the only method whose result is returned; the rest return null. Nullable marks
	/// are rebuilt with ofDynamic, so a missing mark falls back to the method's default.
	/// </summary>
	public override object __hx_invokeField(string @field, int hash, Array dynargs) {
		switch (hash) {
			case 66253505:
				return this.GetWinId();
			case 844123189:
				this.SetWinId(((int) (Runtime.toInt(dynargs[0])) ));
				break;
			case 701820201:
				this.MenuOpen(haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
				break;
			case 944129524:
				this.UICreated(((object) (dynargs[0]) ));
				break;
			case 1088435754:
				this.event_in(((object) (dynargs[0]) ));
				break;
			case 2013783001:
				this.GatherHeroOut(haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), ((object) (dynargs[1]) ));
				break;
			case 1949805176:
				this.BuyWindowOut(haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), ((object) (dynargs[1]) ));
				break;
			case 1797957766:
				this.GatherSuccessOut(haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), ((object) (dynargs[1]) ));
				break;
			case 355320949:
				this.StrengthenSuccessOut(((int) (Runtime.toInt(dynargs[0])) ), ((object) (dynargs[1]) ));
				break;
			case 873257140:
				this.heroOut(Runtime.toString(dynargs[0]), Runtime.toString(dynargs[1]), ((object) (dynargs[2]) ));
				break;
			case 1169898256:
				this.init();
				break;
			default:
				return base.__hx_invokeField(@field, hash, dynargs);
		}
		return null;
	}

	/// <summary>
	/// Names this class's fields, then lets the base add its own.
	/// </summary>
	public override void __hx_getFields(Array<object> baseArr) {
		baseArr.push("root");
		baseArr.push("Control");
		baseArr.push("currentHeroId");
		baseArr.push("winId");
		baseArr.push("openArea");
		base.__hx_getFields(baseArr);
	}
}
