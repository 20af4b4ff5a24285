/*
 * Opens the zodiac window in two steps: MenuOpen asks HxDataManager for the guess-number table,
 * and DataReady, given its rows, keeps them in guessConfig and asks HxCreate for the WIN_Zodia
 * window with this object attached. The instance is a singleton created on first use. The __hx_
 * overrides let the Haxe runtime read, write and call root, guessConfig and the five methods by
 * field hash, and hand any other hash to the base class.
 */
using System;
using haxe.lang;

/// <summary>
/// The zodiac menu entry. Its window is the devil card game (34): M_DevilGame talks to the server
/// (90_x) and reads its table itself, so this module only loads sh_guessnumsample and then opens
/// the window.
/// </summary>
public class HxZodia : HxObject {
	public HxZodia() {
		HxZodia.__hx_ctor(this);
	}


	public HxZodia(EmptyObject empty) {
	}


	public static void __hx_ctor(HxZodia __temp_me304) {
	}


	/// <summary>
	/// The singleton is created lazily on the first call and is never cleared here, so every later
	/// call returns the same object and its guessConfig.
	/// </summary>
	public static HxZodia instance() {
		if (HxZodia.m_instance == null) {
			HxZodia.m_instance = new HxZodia();
		}
		return HxZodia.m_instance;
	}


	public static object __hx_createEmpty() {
		return new HxZodia(EmptyObject.EMPTY);
	}


	public static object __hx_create(Array arr) {
		return new HxZodia();
	}


	public static HxZodia m_instance;

	public object root;

	/// <summary>
	/// The rows of sh_guessnumsample.
	/// </summary>
	public Array guessConfig;

	public virtual void MenuOpen() {
		HxDataManager.instance().loadGuessNumConfig(null);
	}


	/// <summary>
	/// The table is in (HxDataManager passes its rows); the window opens.
	/// </summary>
	public virtual void DataReady(object _v) {
		// The cast accepts null, but any non-Array value throws InvalidCastException before the
		// window is requested.
		this.guessConfig = ((Array) (_v) );
		// The dynamic object holds one object field, this module, and one numeric field, the
		// window id, which is stored as a double.
		object t = new DynamicObject(new Array<int>(new int[]{3955238}), new Array<object>(new object[]{this}), new Array<int>(new int[]{1570215671}), new Array<double>(new double[]{HxWinIds.WIN_Zodia}));
		HxCreate.Create(t, default(Null<bool>));
	}


	public virtual void UICreated(object Mark) {
	}


	public virtual void event_in(object _v) {
	}


	public virtual void init() {
	}


	public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
		switch (hash) {
			case 1269755426:
				// Only root can be set through the numeric path; a double written here is boxed
				// into root, and guessConfig goes to the base class instead.
				return Runtime.toDouble(this.root = ((object) (value) ));
			default:
				return base.__hx_setField_f(@field, hash, value, handleProperties);
		}
	}

	public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
		switch (hash) {
			case 1269755426:
				return this.root = ((object) (value) );
			case 1358480633:
				return this.guessConfig = ((Array) (value) );
			default:
				return base.__hx_setField(@field, hash, value, handleProperties);
		}
	}

	public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		switch (hash) {
			case 1269755426:
				return this.root;
			case 1358480633:
				return this.guessConfig;
			case 701820201:
				return new Closure(this, "MenuOpen", 701820201);
			case 1316815289:
				return new Closure(this, "DataReady", 1316815289);
			case 944129524:
				return new Closure(this, "UICreated", 944129524);
			case 1088435754:
				return new Closure(this, "event_in", 1088435754);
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
			default:
				return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
		}
	}

	public override object __hx_invokeField(string @field, int hash, Array dynargs) {
		switch (hash) {
			case 701820201:
				this.MenuOpen();
				break;
			case 1316815289:
				this.DataReady(((object) (dynargs[0]) ));
				break;
			case 944129524:
				this.UICreated(((object) (dynargs[0]) ));
				break;
			case 1088435754:
				this.event_in(((object) (dynargs[0]) ));
				break;
			case 1169898256:
				this.init();
				break;
			default:
				return base.__hx_invokeField(@field, hash, dynargs);
		}
		// All five invokable methods are void, so each handled hash returns null.
		return null;
	}

	/// <summary>
	/// Only the two data fields are listed; the base class then adds its own.
	/// </summary>
	public override void __hx_getFields(Array<object> baseArr) {
		baseArr.push("root");
		baseArr.push("guessConfig");
		base.__hx_getFields(baseArr);
	}
}
