/*
 * Drives a loading overlay and a separate fight overlay by sending Show and Hide event objects to
 * a dynamically held root, and also supplies two callable objects that walk a linked list made of
 * nested two-slot arrays. A single lazily created HxLoading instance keeps a per-mark flag table
 * and a count of open marks. Each new mark sends Show and the last release sends Hide. The static
 * wrappers Register and Release record a screen flag that DesOut reads when building the Show
 * payload. Before the counting methods and DesOut or FightOut run, init must create the flag
 * tables and root must be assigned through the dynamic field setter.
 */
using haxe.lang;

/// <summary>
/// Reports whether the list walk has a current node: slot 0 of the one-element box h holds the
/// current node, or null once the walk is past the end.
/// </summary>
public class HxList_iterator_hasNext : global::haxe.lang.Function {
	
	
	public HxList_iterator_hasNext(global::Array<object> h) : base(0, 0) {
		this.h = h;
	}
	
	
	public global::Array<object> h;
	
	/// <summary>
	/// Takes no arguments (arity 0) and returns a boxed bool; it does not advance the box.
	/// </summary>
	public override object __hx_invoke0_o() {
		return !((global::Array) (this.h[0]) == null);
	}
	
}
/// <summary>
/// Returns the current node's value and moves the box on to the next node; each node is an array
/// with its value in slot 0 and the next node, or null, in slot 1.
/// </summary>
public class HxList_iterator_next : global::haxe.lang.Function {
	
	
	public HxList_iterator_next(global::Array<object> h) : base(0, 0) {
		this.h = h;
	}
	
	
	public global::Array<object> h;
	
	public override object __hx_invoke0_o() {
		{
			// At the end of the list this returns null without touching the box, so repeated calls
			// past the end keep returning null.
			if ((global::Array) (this.h[0]) == null) {
				return null;
			}
			object @value = ((global::Array) (this.h[0]))[0];
			// Writing back into the shared box means a hasNext object built over the same h array
			// sees the advance.
			this.h[0] = ((global::Array) (((global::Array) (this.h[0]))[1]));
			return @value;
		}
	}
	
}
/// <summary>
/// Holds the loading state as one shared object reached through instance(); the static string
/// fields are mark keys that callers pass to Register and Release.
/// </summary>
public class HxLoading : global::haxe.lang.HxObject {
	
	
	/// <summary>
	/// The mark keys are distinct strings, so each one gets its own entry in AskDynamic. CurLayer
	/// starts at -1 and keeps that value until a WIN_MainScence Loding event sets it.
	/// </summary>
	static HxLoading() {
		global::HxLoading.GatherCharter = "0";
		global::HxLoading.BlackShop = "1";
		global::HxLoading.Firefighting = "2";
		global::HxLoading.Strengthen = "3";
		global::HxLoading.Sweep = "4";
		global::HxLoading.Hungup = "5";
		global::HxLoading.Ranking = "6";
		global::HxLoading.OnFight = "7";
		global::HxLoading.TattooPack = "8";
		global::HxLoading.Bag = "9";
		global::HxLoading.TattooGo = "10";
		global::HxLoading.CheckHero = "11";
		global::HxLoading.Gang = "12";
		global::HxLoading.UserInfo = "13";
		global::HxLoading.FinishTask = "14";
		global::HxLoading.ChargeOut = "15";
		global::HxLoading.OnlineGift = "16";
		global::HxLoading.MoneyTree = "17";
		global::HxLoading.Store = "18";
		global::HxLoading.WorldMap = "19";
		global::HxLoading.Suppress = "20";
		global::HxLoading.BlackShopManager = "21";
		global::HxLoading.GiftReceive = "22";
		global::HxLoading.Mail = "23";
		global::HxLoading.Gem = "24";
		global::HxLoading.SystemConfigure = "25";
		global::HxLoading.TattooShop = "26";
		global::HxLoading.Chat = "27";
		global::HxLoading.Boss = "28";
		global::HxLoading.LineUp = "29";
		global::HxLoading.CampWar = "30";
		global::HxLoading.Soul = "31";
		global::HxLoading.Common = "32";
		global::HxLoading.CurLayer = -1;
		global::HxLoading.Deify = "33";
	}
	
	
	public HxLoading() {
		unchecked {
			global::HxLoading.__hx_ctor(this);
		}
	}
	
	
	public HxLoading(global::haxe.lang.EmptyObject empty) {
		unchecked {
		}
	}
	
	
	/// <summary>
	/// Sets up counters and the overlay flag only. AskDynamic, AskFDynamic and root stay null here,
	/// which is why init and a root assignment have to follow construction.
	/// </summary>
	public static void __hx_ctor(global::HxLoading __temp_me207) {
		unchecked {
			__temp_me207.AskFNum = 0;
			__temp_me207.AskNum = 0;
			__temp_me207.State = false;
		}
	}
	
	
	public static string GatherCharter;
	
	public static string BlackShop;
	
	public static string Firefighting;
	
	public static string Strengthen;
	
	public static string Sweep;
	
	public static string Hungup;
	
	public static string Ranking;
	
	public static string OnFight;
	
	public static string TattooPack;
	
	public static string Bag;
	
	public static string TattooGo;
	
	public static string CheckHero;
	
	public static string Gang;
	
	public static string UserInfo;
	
	public static string FinishTask;
	
	public static string ChargeOut;
	
	public static string OnlineGift;
	
	public static string MoneyTree;
	
	public static string Store;
	
	public static string WorldMap;
	
	public static string Suppress;
	
	public static string BlackShopManager;
	
	public static string GiftReceive;
	
	public static string Mail;
	
	public static string Gem;
	
	public static string SystemConfigure;
	
	public static string TattooShop;
	
	public static string Chat;
	
	public static string Boss;
	
	public static string LineUp;
	
	public static string CampWar;
	
	public static string Soul;
	
	public static string Common;
	
	/// <summary>
	/// Layer number copied into every Show and Hide payload; it is updated only by event_in.
	/// </summary>
	public static int CurLayer;
	
	public static string Deify;
	
	public int AskFNum;
	
	public object AskFDynamic;
	
	public int AskNum;
	
	/// <summary>
	/// Maps each mark string to true while that mark holds the general overlay open and to false
	/// after it is released; together with AskNum it forms the reference count.
	/// </summary>
	public object AskDynamic;
	
	public static global::HxLoading m_instance;
	
	/// <summary>
	/// Shared by every caller: the last Register or Release call decides the screen value that the
	/// next Show payload carries.
	/// </summary>
	public static bool Screen;
	
	/// <summary>
	/// Set by both the general and the fight overlay paths, so Stop sends Hide whenever either path
	/// left it set.
	/// </summary>
	public bool State;
	
	/// <summary>
	/// Target of every outgoing event; DesOut and FightOut call its event_out member dynamically.
	/// </summary>
	public object root;
	
	/// <summary>
	/// Creates the instance lazily on first use but does not call init, so the flag tables stay
	/// null until some caller runs init.
	/// </summary>
	public static global::HxLoading instance() {
		unchecked {
			if (global::HxLoading.m_instance == null) {
				global::HxLoading.m_instance = new global::HxLoading();
			}
			return global::HxLoading.m_instance;
		}
	}
	
	
	public static bool LoadState() {
		unchecked {
			return global::HxLoading.instance().State;
		}
	}
	
	
	/// <summary>
	/// Called on every successful RegisterLoad, so opening a second mark sends Show again while the
	/// overlay is already up.
	/// </summary>
	public static void Start() {
		unchecked {
			global::HxLoading.instance().State = true;
			global::HxLoading.instance().DesOut(new global::haxe.lang.Null<int>(3, true), default(object));
		}
	}
	
	
	/// <summary>
	/// Hide goes out only if State was set, so a second Stop in a row sends nothing; State is
	/// cleared either way.
	/// </summary>
	public static void Stop() {
		unchecked {
			if (global::HxLoading.instance().State) {
				global::HxLoading.instance().DesOut(new global::haxe.lang.Null<int>(4, true), default(object));
			}
			global::HxLoading.instance().State = false;
		}
	}
	
	
	public static void Register(object Mark, global::haxe.lang.Null<bool> __temp_screen205) {
		unchecked {
			// An absent nullable argument means true, so Register(mark, null) requests the
			// full-screen variant.
			bool screen = !__temp_screen205.hasValue ? true : __temp_screen205.value;
			global::HxLoading.Screen = screen;
			global::HxLoading.instance().RegisterLoad(global::haxe.lang.Runtime.toString(Mark));
		}
	}
	
	
	/// <summary>
	/// Release also overwrites Screen even though the Hide payload does not carry it; the new value
	/// applies to the next Show.
	/// </summary>
	public static void Release(object Mark, global::haxe.lang.Null<bool> __temp_screen206) {
		unchecked {
			bool screen = !__temp_screen206.hasValue ? true : __temp_screen206.value;
			global::HxLoading.Screen = screen;
			global::HxLoading.instance().ReleaseLoad(global::haxe.lang.Runtime.toString(Mark));
		}
	}
	
	
	/// <summary>
	/// A null mark becomes "Normal". RegisterFLoad goes straight to FightStart whatever the mark,
	/// so fight requests are not counted per mark, and a single release hides the fight overlay.
	/// </summary>
	public static void RegisterFight(object Mark) {
		unchecked {
			if (global::haxe.lang.Runtime.eq(Mark, default(string))) {
				Mark = "Normal";
			}
			global::HxLoading.instance().RegisterFLoad(global::haxe.lang.Runtime.toString(Mark));
		}
	}
	
	
	/// <summary>
	/// Behaves the same as ReleaseFight: a null mark is mapped to "Normal" and the call ends in
	/// FightStop.
	/// </summary>
	public static void ReleaseFightN(object Mark) {
		unchecked {
			if (global::haxe.lang.Runtime.eq(Mark, default(string))) {
				Mark = "Normal";
			}
			global::HxLoading.instance().ReleaseFLoad(global::haxe.lang.Runtime.toString(Mark));
		}
	}
	
	
	public static void ReleaseFight(object Mark) {
		unchecked {
			if (global::haxe.lang.Runtime.eq(Mark, default(string))) {
				Mark = "Normal";
			}
			global::HxLoading.instance().ReleaseFLoad(global::haxe.lang.Runtime.toString(Mark));
		}
	}
	
	
	/// <summary>
	/// Sets the shared State as well, so a later Stop sends Hide for the general overlay even if no
	/// general mark was open.
	/// </summary>
	public static void FightStart() {
		unchecked {
			global::HxLoading.instance().State = true;
			global::HxLoading.instance().FightOut(new global::haxe.lang.Null<int>(3, true));
		}
	}
	
	
	public static void FightStop() {
		unchecked {
			global::HxLoading.instance().FightOut(new global::haxe.lang.Null<int>(4, true));
			// State is shared with the general overlay. It stays set while general marks are
			// open, so a following Stop still sends Hide for that overlay.
			global::HxLoading.instance().State = global::HxLoading.instance().AskNum > 0;
		}
	}
	
	
	/// <summary>
	/// Runtime reflection constructor: it bypasses __hx_ctor, so fields keep their C# defaults
	/// until set.
	/// </summary>
	public static new object __hx_createEmpty() {
		unchecked {
			return new global::HxLoading(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
	}
	
	
	/// <summary>
	/// Runtime reflection constructor; arr is ignored and the normal constructor path runs.
	/// </summary>
	public static new object __hx_create(global::Array arr) {
		unchecked {
			return new global::HxLoading();
		}
	}
	
	
	/// <summary>
	/// Acts only on events whose EventNode is "Loding_Send" and branches on EventFrom; any other
	/// node or sender is ignored.
	/// </summary>
	public virtual void event_in(object _v) {
		unchecked {
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Loding_Send")) {
				object ename = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
				if (global::haxe.lang.Runtime.eq(ename, "WIN_MainScence")) {
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Loding")) {
						// The layer is stored as an int and then appears in the payloads of later
						// Show and Hide events.
						global::HxLoading.CurLayer = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
					}
				}
				else if (global::haxe.lang.Runtime.eq(ename, "UIBattleLodingCommon")) {
					// A "Complete" event from the battle loading view starts the fighter through
					// HxFighter.Start.
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Complete")) {
						global::HxFighter.Start();
					}
				}
				else if (global::haxe.lang.Runtime.eq(ename, "UIChargeLoading")) {
					bool screen = true;
					// If EventParam is present it is cast straight to bool; if it is absent the
					// screen flag stays true.
					if (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true) != default(object)) {
						screen = ((bool) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
					}
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Show")) {
						// The charge overlay shares the general counter under the ChargeOut key
						// "15". A Show followed by a Hide moves AskNum from 0 to 1, which sends
						// Show, and back to 0, which calls Stop and sends Hide.
						global::HxLoading.Register(global::HxLoading.ChargeOut, new global::haxe.lang.Null<bool>(screen, true));
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide")) {
						global::HxLoading.Release(global::HxLoading.ChargeOut, new global::haxe.lang.Null<bool>(screen, true));
					}
				}
			}
		}
	}
	
	
	public virtual void FightOut(global::haxe.lang.Null<int> __temp_mark202) {
		unchecked {
			// A missing mark becomes 1, which matches no case. Only 3 (Show) and 4 (Hide) send
			// anything.
			int mark = !__temp_mark202.hasValue ? 1 : __temp_mark202.value;
			switch (mark) {
				case 3:
				{
					// The payload names HxBattleLodingCommon as sender, uses the node
					// "Loding_Send" that event_in also matches, and sets EventThingsName to Show.
					// Its EventParam is a nested object that repeats Show and carries CurLayer as
					// its one numeric field.
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBattleLodingCommon", "Loding_Send", "click", new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{389604849}), new global::Array<object>(new object[]{"Show"}), new global::Array<int>(new int[]{1926712687}), new global::Array<double>(new double[]{((double) (global::HxLoading.CurLayer) )})), "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 4:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBattleLodingCommon", "Loding_Send", "click", new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{389604849}), new global::Array<object>(new object[]{"Hide"}), new global::Array<int>(new int[]{1926712687}), new global::Array<double>(new double[]{((double) (global::HxLoading.CurLayer) )})), "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Builds the general overlay event the same way FightOut does; mark defaults to 1, which does
	/// nothing, and param1 defaults to true when null.
	/// </summary>
	public virtual void DesOut(global::haxe.lang.Null<int> __temp_mark203, object __temp_param1204) {
		unchecked {
			object param1 = __temp_param1204 == null ? ((object) (true) ) : __temp_param1204;
			int mark = !__temp_mark203.hasValue ? 1 : __temp_mark203.value;
			switch (mark) {
				case 3:
				{
					// Unlike Hide, the Show payload also puts the current static Screen value into
					// the nested parameter object.
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxLodingCommon", "Loding_Send", "click", new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{389604849, 2079436684}), new global::Array<object>(new object[]{"Show", global::HxLoading.Screen}), new global::Array<int>(new int[]{1926712687}), new global::Array<double>(new double[]{((double) (global::HxLoading.CurLayer) )})), "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 4:
				{
					// The Hide payload carries only the Hide text and CurLayer, with no screen
					// flag.
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxLodingCommon", "Loding_Send", "click", new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{389604849}), new global::Array<object>(new object[]{"Hide"}), new global::Array<int>(new int[]{1926712687}), new global::Array<double>(new double[]{((double) (global::HxLoading.CurLayer) )})), "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Forwards to FightStop and does not consult Mark or the fight counters.
	/// </summary>
	public virtual void ReleaseFLoad(string Mark) {
		unchecked {
			global::HxLoading.FightStop();
		}
	}
	
	
	/// <summary>
	/// Forwards to FightStart and does not consult Mark or the fight counters.
	/// </summary>
	public virtual void RegisterFLoad(string Mark) {
		unchecked {
			global::HxLoading.FightStart();
		}
	}
	
	
	public virtual void ReleaseLoad(string Mark) {
		unchecked {
			// Only a mark that is currently flagged true counts. Unknown marks and repeated
			// releases of the same mark leave AskNum unchanged.
			if ((global::Reflect.hasField(this.AskDynamic, Mark) && ((bool) (global::Reflect.field(this.AskDynamic, Mark)) ))) {
				this.AskNum--;
				global::Reflect.setField(this.AskDynamic, Mark, ((object) (false) ));
				// The count can only reach zero from the last open mark. Example: marks A and B
				// open (2); release A gives 1 and nothing is sent; release B gives 0 and Stop
				// sends Hide.
				if (this.AskNum <= 0) {
					global::HxLoading.Stop();
				}
			}
		}
	}
	
	
	public virtual void RegisterLoad(string Mark) {
		unchecked {
			// A mark that is already open is ignored, so registering A twice keeps AskNum at 1; a
			// mark that was released earlier can be registered again.
			if ((!global::Reflect.hasField(this.AskDynamic, Mark) || ( !((bool) (global::Reflect.field(this.AskDynamic, Mark)) ) ))) {
				this.AskNum++;
				global::Reflect.setField(this.AskDynamic, Mark, ((object) (true) ));
				// AskNum was just incremented from a non-negative value, so this test holds after
				// every accepted registration and Start runs each time.
				if (this.AskNum > 0) {
					global::HxLoading.Start();
				}
			}
		}
	}
	
	
	public virtual void destory() {
		unchecked {
		}
	}
	
	
	/// <summary>
	/// Replaces both flag tables with empty objects and zeroes both counters without sending Hide
	/// or clearing State, so running it while the overlay shows leaves that overlay up.
	/// </summary>
	public virtual void init() {
		unchecked {
			this.AskFNum = 0;
			this.AskNum = 0;
			this.AskDynamic = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
			this.AskFDynamic = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
		}
	}
	
	
	/// <summary>
	/// Numeric-path setter for the runtime: object fields receive the double boxed, and the int
	/// counters are truncated by the cast; unknown hashes go to the base class.
	/// </summary>
	public override double __hx_setField_f(string @field, int hash, double @value, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(this.root = @value);
				}
				
				
				case 14095718:
				{
					return global::haxe.lang.Runtime.toDouble(this.AskDynamic = @value);
				}
				
				
				case 2067567789:
				{
					return ((double) (this.AskNum = ((int) (@value) )) );
				}
				
				
				case 1812329458:
				{
					return global::haxe.lang.Runtime.toDouble(this.AskFDynamic = @value);
				}
				
				
				case 1415462201:
				{
					return ((double) (this.AskFNum = ((int) (@value) )) );
				}
				
				
				default:
				{
					return base.__hx_setField_f(@field, hash, @value, handleProperties);
				}
				
			}
		}
	}
	
	
	public override object __hx_setField(string @field, int hash, object @value, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1269755426:
				{
					return this.root = @value;
				}
				
				
				// State can be set only through this object path; the numeric setter has no case
				// for it.
				case 389604849:
				{
					return this.State = ((bool) (@value) );
				}
				
				
				case 14095718:
				{
					return this.AskDynamic = @value;
				}
				
				
				case 2067567789:
				{
					return this.AskNum = global::haxe.lang.Runtime.toInt(@value);
				}
				
				
				case 1812329458:
				{
					return this.AskFDynamic = @value;
				}
				
				
				case 1415462201:
				{
					return this.AskFNum = global::haxe.lang.Runtime.toInt(@value);
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, @value, handleProperties);
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Dynamic getter: data fields are returned directly, methods come back as closures bound to
	/// this instance, and any other hash is passed to the base class.
	/// </summary>
	public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1169898256:
				{
					return new global::haxe.lang.Closure(this, "init", 1169898256);
				}
				
				
				case 612624596:
				{
					return new global::haxe.lang.Closure(this, "destory", 612624596);
				}
				
				
				case 1269755426:
				{
					return this.root;
				}
				
				
				case 389604849:
				{
					return this.State;
				}
				
				
				case 14095718:
				{
					return this.AskDynamic;
				}
				
				
				case 2067567789:
				{
					return this.AskNum;
				}
				
				
				case 196683337:
				{
					return new global::haxe.lang.Closure(this, "RegisterLoad", 196683337);
				}
				
				
				case 1242878829:
				{
					return new global::haxe.lang.Closure(this, "ReleaseLoad", 1242878829);
				}
				
				
				case 1812329458:
				{
					return this.AskFDynamic;
				}
				
				
				case 1415462201:
				{
					return this.AskFNum;
				}
				
				
				case 717816873:
				{
					return new global::haxe.lang.Closure(this, "RegisterFLoad", 717816873);
				}
				
				
				case 2091177605:
				{
					return new global::haxe.lang.Closure(this, "ReleaseFLoad", 2091177605);
				}
				
				
				case 603783676:
				{
					return new global::haxe.lang.Closure(this, "DesOut", 603783676);
				}
				
				
				case 259031230:
				{
					return new global::haxe.lang.Closure(this, "FightOut", 259031230);
				}
				
				
				case 1088435754:
				{
					return new global::haxe.lang.Closure(this, "event_in", 1088435754);
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Numeric-path getter covering the same data fields as __hx_setField_f; State and the methods
	/// are handled only by the object getter.
	/// </summary>
	public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(this.root);
				}
				
				
				case 14095718:
				{
					return global::haxe.lang.Runtime.toDouble(this.AskDynamic);
				}
				
				
				case 2067567789:
				{
					return ((double) (this.AskNum) );
				}
				
				
				case 1812329458:
				{
					return global::haxe.lang.Runtime.toDouble(this.AskFDynamic);
				}
				
				
				case 1415462201:
				{
					return ((double) (this.AskFNum) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Dynamic call dispatch: the arguments come from dynargs by position, and each handled method
	/// returns null because all of them are void.
	/// </summary>
	public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
		unchecked {
			switch (hash) {
				case 1169898256:
				{
					this.init();
					break;
				}
				
				
				case 612624596:
				{
					this.destory();
					break;
				}
				
				
				case 196683337:
				{
					this.RegisterLoad(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 1242878829:
				{
					this.ReleaseLoad(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 717816873:
				{
					this.RegisterFLoad(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 2091177605:
				{
					this.ReleaseFLoad(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 603783676:
				{
					// Both DesOut arguments are read from dynargs, and the mark is turned into a
					// nullable int, so a missing value takes DesOut's default of 1.
					this.DesOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
					break;
				}
				
				
				case 259031230:
				{
					this.FightOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]));
					break;
				}
				
				
				case 1088435754:
				{
					this.event_in(dynargs[0]);
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			return null;
		}
	}
	
	
	/// <summary>
	/// Lists the six instance data fields for reflection, then adds the base class fields; the
	/// static fields and the methods are not included.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr) {
		unchecked {
			baseArr.push("root");
			baseArr.push("State");
			baseArr.push("AskDynamic");
			baseArr.push("AskNum");
			baseArr.push("AskFDynamic");
			baseArr.push("AskFNum");
			{
				base.__hx_getFields(baseArr);
			}
		}
	}
	
}
