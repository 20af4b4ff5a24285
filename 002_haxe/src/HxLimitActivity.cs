/*
 * Two singleton controllers connect server messages, the main menu and the UI views, and each view
 * is reached through a dynamic root object. HxLimitActivity asks for the activity list with
 * getLimitAct and stores the reply in activityInfo through DgetLimitActivity. Depending on
 * isInGame, that reply either opens the activity window or only updates the main-menu button.
 * Claims go out through receiveLimitAct, and DreceiveLimitActivity removes a claimed entry through
 * deleteLiAct. HxLineUp passes lineup view events to the shared static LineUpControl and sends
 * results back through LineUpOut. Both classes send view output as event_out calls on root, so
 * root and init must be set up before any output or list access.
 */
using System;

/// <summary>
/// Singleton controller for the limited-activity window and its main-menu button state, reached
/// directly or through the reflective field and invoke overrides at the end of the class.
/// </summary>
public class HxLimitActivity : global::haxe.lang.HxObject {


	#region haxe类函数转换

	/// <summary>
	/// Target whose event_out method receives every view update from limitOut; this class assigns
	/// it only through the reflective setters, so it must be set from outside before limitOut runs.
	/// </summary>
	public Object root;
	/// <summary>
	/// Set true by UICreated and false by a "Hide" event; DrefreshLimit pushes a refresh to the
	/// view only while this is true.
	/// </summary>
	public bool isOpen;

	/// <summary>
	/// Copied from the getLimitAct argument before the request goes out; DgetLimitActivity reads it
	/// to choose between opening the window and only updating the menu button.
	/// </summary>
	public bool isInGame;
	public static HxLimitActivity m_instance;
	public HxLimitActivity(){
		HxLimitActivity.__hx_ctor(this);
	}

	/// <summary>
	/// Skips __hx_ctor; __hx_createEmpty uses it to build an instance without running construction
	/// logic.
	/// </summary>
	public HxLimitActivity(global::haxe.lang.EmptyObject empty){
	}

	public static void __hx_ctor(HxLimitActivity self){
	}

	/// <summary>
	/// Creates the shared instance on first call only. init is not called here, so activityInfo
	/// stays null and the flags stay false until init runs.
	/// </summary>
	public static HxLimitActivity instance(){
		if ( (m_instance == null )) {
			m_instance = new HxLimitActivity();
		} //end if
		return  m_instance;
	}

	public static Object __hx_createEmpty(){
		return new HxLimitActivity(global::haxe.lang.EmptyObject.EMPTY);
	}

	/// <summary>
	/// The argument array is ignored; the instance is always built with the normal constructor.
	/// </summary>
	public static Object __hx_create(Array arr){
		return new HxLimitActivity();
	}

	

	/// <summary>
	/// Records whether the menu flash is currently on, so checkMenuState calls MenuButtonFlash only
	/// when the on/off state actually changes.
	/// </summary>
	public bool isSetMenuState;
	/// <summary>
	/// Set inside checkMenuState's scan and cleared in the same call, so it never carries a value
	/// between calls.
	/// </summary>
	public bool hasComplete;
	/// <summary>
	/// Whether the activity menu button should show. It is set true on an in-game successful fetch
	/// and cleared on an in-game failure or when the list becomes empty.
	/// </summary>
	public bool isActivityOpen;
	/// <summary>
	/// Entries read dynamically through their configId and state fields. DgetLimitActivity replaces
	/// the list, DrefreshLimit updates entry states, and deleteLiAct removes entries.
	/// </summary>
	public Array activityInfo;

	/// <summary>
	/// Removes the first entry whose configId equals id and recomputes the menu flash. If the list
	/// becomes empty, it hides the window, turns off the menu button and clears isActivityOpen.
	/// Otherwise it resends the remaining list with the "init" action. Example: with three entries,
	/// claiming the middle one leaves two, so the view is re-initialised with those two. If nothing
	/// matches, the list is unchanged but the view is still re-initialised.
	/// </summary>
	public virtual  void deleteLiAct(string id){
		for (int i = 0, total = ((int) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(this.activityInfo, "length", 520590566, true)) )); i < total; ++ i){
			if ( global::haxe.lang.Runtime.eq(id,global::haxe.lang.Runtime.getField(this.activityInfo[i], "configId", 573000509, true))) {
				// The break is required: total was captured before the loop, and splice shifts
				// later entries down, so continuing would read past the shortened list. It also
				// means duplicate ids lose only their first entry.
				global::haxe.lang.Runtime.callField(this.activityInfo, "splice", 1067353468, new global::Array<object>(new object[]{i, 1}));
				break;
			} //end if
		}
		this.checkMenuState();
		// The dynamic length is compared as a double, so 0 must be written as the double 0.
		if ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.activityInfo, "length", 520590566, true), ((double) (0) ))) {
			this.limitOut(2, null);
			HxMainMenu.instance().limitButton(false);
			this.isActivityOpen = false;
		}
		else {
			this.limitOut(1, this.activityInfo);
		} //end if
	}

	/// <summary>
	/// msg is cast to an array of partial entries. Each entry's state is copied onto every
	/// activityInfo entry with the same configId; there is no break, so duplicates are all updated.
	/// Update entries with no match are ignored and never added to the list. The nested scan costs
	/// updates × entries comparisons.
	/// </summary>
	public virtual  void DrefreshLimit(Object msg){
		Array<Object> tdata = ((Array<object>) (msg) );
		for (int i = 0, total = ((int) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(tdata, "length", 520590566, true)) )); i < total; ++ i){
			for (int j = 0, jtotal = ((int) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(this.activityInfo, "length", 520590566, true)) )); j < jtotal; ++ j){
				if ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(tdata[i], "configId", 573000509, true),global::haxe.lang.Runtime.getField(this.activityInfo[j], "configId", 573000509, true))) {
					global::haxe.lang.Runtime.setField(this.activityInfo[j], "state", 67859985, global::haxe.lang.Runtime.getField(tdata[i], "state", 67859985, true));
				} //end if
			}
		}
		// The menu flash is recomputed on every update, but the view is refreshed (action 4) only
		// while the window is open.
		this.checkMenuState();
		if ( this.isOpen) {
			this.limitOut(4, this.activityInfo);
		} //end if
	}

	/// <summary>
	/// A code of 0 means success: rewards are built from content.rewardsResult, a notice is shown,
	/// the rewards are dealt, and the entry named by content.id is removed. Codes -1 and -2 each
	/// show their own notice; any other non-zero code shows nothing.
	/// </summary>
	public virtual  void DreceiveLimitActivity(Object msg){
		if ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((double) (0) ))) {
			HxRewardsResult result = new HxRewardsResult();
			result.setRewards(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "rewardsResult", 1984689697, true));
			HxMessageManager.Notice(HxTEXT.OneString(628), null);
			// Dealing happens before deleteLiAct, so the rewards are processed even if the view is
			// re-initialised or hidden right after.
			result.Deal(default(global::haxe.lang.Null<int>));
			this.deleteLiAct(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "id", 23515, true)));
		}
		else {
			Object code = global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true);
			if ( global::haxe.lang.Runtime.eq(code, ((double) (-1) ))) {
				HxMessageManager.Notice(HxTEXT.OneString(605), null);
			}
			else {
				if ( global::haxe.lang.Runtime.eq(code, ((double) (-2) ))) {
					HxMessageManager.Notice(HxTEXT.OneString(681), null);
				} //end if
			} //end if
		} //end if
	}

	/// <summary>
	/// A code of 0 replaces activityInfo with content. Outside the game it then opens the window;
	/// in the game it only marks the activity open. On failure outside the game, it releases the
	/// loading indicator that MenuOpen registered, shows a notice and redraws the button from the
	/// current isActivityOpen. On failure in the game, it clears the flag. The loading indicator
	/// for a successful open is released later, in UICreated.
	/// </summary>
	public virtual  void DgetLimitActivity(Object msg){
		if ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((double) (0) ))) {
			this.activityInfo = ((Array<object>) (global::haxe.lang.Runtime.getField(msg, "content", 427265337, true)) );
			if ( ! (this.isInGame) ) {
				// The window request carries this controller as a dynamic object field and the
				// window id as a double.
				Object winInfo = new global::haxe.lang.DynamicObject(new global::Array<global::System.Int32>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<global::System.Int32>(new int[]{1570215671}), new global::Array<global::System.Double>(new double[]{HxWinIds.WIN_LimitActivity}));
				HxCreate.Create(winInfo, default(global::haxe.lang.Null<bool>));
			}
			else {
				this.isActivityOpen = true;
			} //end if
		}
		else {
			if ( ! (this.isInGame) ) {
				HxLoading.Release(HxLoading.Store, default(global::haxe.lang.Null<bool>));
				HxMessageManager.Notice(HxTEXT.OneString(732), null);
				HxMainMenu.instance().limitButton(this.isActivityOpen);
			}
			else {
				this.isActivityOpen = false;
			} //end if
		} //end if
		// Both in-game paths end here. After a failure, activityInfo still holds the previous
		// list, so the flash state is recomputed from that older data.
		if ( this.isInGame) {
			this.checkMenuState();
			HxMainMenu.instance().limitButton(this.isActivityOpen);
		} //end if
	}

	/// <summary>
	/// Scans for the first entry whose state is "COMPLETED". The flash is switched only on a
	/// transition, tracked by isSetMenuState, while limitEffect is called on every call. Example:
	/// states [OPEN, COMPLETED] with the flash off give MenuButtonFlash(true) and
	/// limitEffect(true). Once that entry is deleted, the next call gives MenuButtonFlash(false)
	/// and limitEffect(false). An empty list follows the no-completed path.
	/// </summary>
	public virtual  void checkMenuState(){
		bool flash = false;
		for (int i = 0, total = ((int) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(this.activityInfo, "length", 520590566, true)) )); i < total; ++ i){
			if ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.activityInfo[i], "state", 67859985, true),"COMPLETED")) {
				this.hasComplete = true;
				flash = true;
				break;
			} //end if
		}
		if ( ( flash &&  ! (this.isSetMenuState) )) {
			this.isSetMenuState = true;
			HxMainMenu.instance().MenuButtonFlash(HxWinIds.WIN_LimitActivity, true);
		}
		else {
			if ( ( ! (flash) &&  ( this.isSetMenuState) )) {
				this.isSetMenuState = false;
				HxMainMenu.instance().MenuButtonFlash(HxWinIds.WIN_LimitActivity, false);
			} //end if
		} //end if
		if ( this.hasComplete) {
			HxMainMenu.instance().limitEffect(true);
			this.hasComplete = false;
		}
		else {
			HxMainMenu.instance().limitEffect(false);
		} //end if
	}

	/// <summary>
	/// Builds the body by string concatenation, so id "abc" becomes {"configId":"abc"}, and sends
	/// it with the receive message code.
	/// </summary>
	public virtual  void receiveLimitAct(string activityId){
		HxMessage message = new HxMessage();
		message.code = HxMessageCode.U_RECEIVE_LIMITACTIVITY;
		message.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"configId\":\"", activityId), "\"}");
		HxMessageManager.instance().sendMessage(message.gcontent(), default(global::haxe.lang.Null<bool>));
	}

	/// <summary>
	/// A missing or null argument counts as not in game. The flag is stored before sending so that
	/// DgetLimitActivity can read it.
	/// </summary>
	public virtual  void getLimitAct(global::haxe.lang.Null<bool> isInGame){
		bool inGame = ( (  ( isInGame.hasValue )) ? (isInGame.value) : false);
		this.isInGame = inGame;
		HxMessage message = new HxMessage();
		message.code = HxMessageCode.U_GET_LIMITACTIVITY;
		HxMessageManager.instance().sendMessage(message.gcontent(), default(global::haxe.lang.Null<bool>));
	}

	/// <summary>
	/// Registers the Store loading indicator, then requests the list with isInGame false, so a
	/// successful reply opens the window.
	/// </summary>
	public virtual  void MenuOpen(){
		HxLoading.Register(HxLoading.Store, default(global::haxe.lang.Null<bool>));
		this.getLimitAct(default(global::haxe.lang.Null<bool>));
	}

	/// <summary>
	/// Releases the loading indicator, then sends "init" with the list before "show", so the view
	/// has data when it appears, and finally marks the window open.
	/// </summary>
	public virtual  void UICreated(Object Mark){
		HxLoading.Release(HxLoading.Store, default(global::haxe.lang.Null<bool>));
		this.limitOut(1, this.activityInfo);
		this.limitOut(3, null);
		this.isOpen = true;
		HxMainMenu.instance().ActivityCommon(0);
	}

	/// <summary>
	/// Acts only on events whose node is LimitActivity and whose source is UILimitActivity.
	/// "Receive" sends a claim using EventParam as the id, "Hide" closes the window, and any other
	/// name is ignored.
	/// </summary>
	public virtual  void event_in(Object _v){
		if ( ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true),"LimitActivity") &&  global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true),"UILimitActivity") )) {
			Object thingName = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
			if ( global::haxe.lang.Runtime.eq(thingName,"Receive")) {
				this.receiveLimitAct(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
			}
			else {
				if ( global::haxe.lang.Runtime.eq(thingName,"Hide")) {
					this.isOpen = false;
					this.limitOut(2, null);
				} //end if
			} //end if
		} //end if
	}

	/// <summary>
	/// Maps mark 1 to "init", 2 to "hide", 3 to "show" and 4 to "refresh"; any other mark sends
	/// nothing. Each event names HxLimitActivity as source and LimitActivity as node, carries
	/// "click" and param, and ends with the action.
	/// </summary>
	public virtual  void limitOut(int mark, Object param){
		switch (mark){
			case 1:
			{
				// The value order follows the key hashes. The same hashes are read in event_in as
				// EventFrom, EventNode, EventParam and EventThingsName, and the third key holds
				// "click".
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<global::System.Int32>(new int[]{346197636,434762524,501799892,811699763,1171064394}), new global::Array<object>(new object[]{"HxLimitActivity", "LimitActivity", "click", param, "init"}), new global::Array<global::System.Int32>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}

			case 2:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<global::System.Int32>(new int[]{346197636,434762524,501799892,811699763,1171064394}), new global::Array<object>(new object[]{"HxLimitActivity", "LimitActivity", "click", param, "hide"}), new global::Array<global::System.Int32>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}

			case 3:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<global::System.Int32>(new int[]{346197636,434762524,501799892,811699763,1171064394}), new global::Array<object>(new object[]{"HxLimitActivity", "LimitActivity", "click", param, "show"}), new global::Array<global::System.Int32>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}

			case 4:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<global::System.Int32>(new int[]{346197636,434762524,501799892,811699763,1171064394}), new global::Array<object>(new object[]{"HxLimitActivity", "LimitActivity", "click", param, "refresh"}), new global::Array<global::System.Int32>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}

		}
	}

	/// <summary>
	/// Must run before any method that reads activityInfo. It does not reset isActivityOpen or
	/// root.
	/// </summary>
	public virtual  void init(){
		this.activityInfo = new global::Array<object>(new object[]{});
		this.isSetMenuState = false;
		this.isOpen = false;
		this.isInGame = false;
		this.hasComplete = false;
	}

	public virtual  void destory(){
	}

	/// <summary>
	/// root is the only field that accepts a numeric value; it is stored boxed and returned as a
	/// double.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties){
		if ( ( hash == 1269755426 )) {
			return global::haxe.lang.Runtime.toDouble(this.root = value);
		} //end if
		return base.__hx_setField_f(field, hash, value, handleProperties);
	}

	/// <summary>
	/// Sets fields by name hash. The bool casts throw if the value is not a boxed bool, and unknown
	/// hashes fall through to the base class.
	/// </summary>
	public override Object __hx_setField(string field, int hash, Object value, bool handleProperties){
		switch (hash){
			case 1269755426:
				return this.root = value;
			case 257107421:
				return this.activityInfo = ((Array) (value) );
			case 1729808596:
				return this.isOpen = ((bool) (value) );
			case 1496215041:
				return this.isInGame = ((bool) (value) );
			case 166580291:
				return this.isActivityOpen = ((bool) (value) );
			case 1384048179:
				return this.hasComplete = ((bool) (value) );
			case 970292986:
				return this.isSetMenuState = ((bool) (value) );
			default:
				return base.__hx_setField(field, hash, value, handleProperties);
		}
	}

	/// <summary>
	/// Fields return their current values, and method names return closures bound to this, so
	/// dynamic callers can call them later.
	/// </summary>
	public override Object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
		switch (hash){
			case 612624596:
				return new global::haxe.lang.Closure(this, "destory", 612624596);
			case 1269755426:
				return this.root;
			case 1169898256:
				return new global::haxe.lang.Closure(this, "init", 1169898256);
			case 257107421:
				return this.activityInfo;
			case 1729808596:
				return this.isOpen;
			case 1496215041:
				return this.isInGame;
			case 166580291:
				return this.isActivityOpen;
			case 1384048179:
				return this.hasComplete;
			case 108539923:
				return new global::haxe.lang.Closure(this, "limitOut", 108539923);
			case 1088435754:
				return new global::haxe.lang.Closure(this, "event_in", 1088435754);
			case 944129524:
				return new global::haxe.lang.Closure(this, "UICreated", 944129524);
			case 701820201:
				return new global::haxe.lang.Closure(this, "MenuOpen", 701820201);
			case 744571789:
				return new global::haxe.lang.Closure(this, "getLimitAct", 744571789);
			case 659601882:
				return new global::haxe.lang.Closure(this, "receiveLimitAct", 659601882);
			case 970292986:
				return this.isSetMenuState;
			case 94031370:
				return new global::haxe.lang.Closure(this, "checkMenuState", 94031370);
			case 698592760:
				return new global::haxe.lang.Closure(this, "DgetLimitActivity", 698592760);
			case 2066133643:
				return new global::haxe.lang.Closure(this, "DreceiveLimitActivity", 2066133643);
			case 262435236:
				return new global::haxe.lang.Closure(this, "DrefreshLimit", 262435236);
			case 81062570:
				return new global::haxe.lang.Closure(this, "deleteLiAct", 81062570);
			default:
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
		}
	}

	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties){
		if ( ( hash == 1269755426 )) {
			return global::haxe.lang.Runtime.toDouble(this.root);
		} //end if
		return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
	}

	/// <summary>
	/// Calls a method by hash using positional entries from dynargs; every listed method returns
	/// null here.
	/// </summary>
	public override Object __hx_invokeField(string field, int hash, Array dynargs){
		switch (hash){
			case 612624596:
				this.destory();
				return null;
			case 1169898256:
				this.init();
				return null;
			case 108539923:
				this.limitOut(global::haxe.lang.Runtime.toInt(dynargs[0]), dynargs[1]);
				return null;
			case 1088435754:
				this.event_in(dynargs[0]);
				return null;
			case 944129524:
				this.UICreated(dynargs[0]);
				return null;
			case 701820201:
				this.MenuOpen();
				return null;
			case 744571789:
				// The argument is converted to a nullable bool, so a null entry is treated as not
				// in game.
				this.getLimitAct(global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0]));
				return null;
			case 659601882:
				this.receiveLimitAct(global::haxe.lang.Runtime.toString(dynargs[0]));
				return null;
			case 94031370:
				this.checkMenuState();
				return null;
			case 698592760:
				this.DgetLimitActivity(dynargs[0]);
				return null;
			case 2066133643:
				this.DreceiveLimitActivity(dynargs[0]);
				return null;
			case 262435236:
				this.DrefreshLimit(dynargs[0]);
				return null;
			case 81062570:
				this.deleteLiAct(global::haxe.lang.Runtime.toString(dynargs[0]));
				return null;
			default:
				return base.__hx_invokeField(field, hash, dynargs);
		}
	}

	/// <summary>
	/// Lists only the seven instance fields, ahead of the base class fields; methods are not
	/// included.
	/// </summary>
	public override void __hx_getFields(Array<object> baseArr){
		baseArr.push("root");
		baseArr.push("activityInfo");
		baseArr.push("isOpen");
		baseArr.push("isInGame");
		baseArr.push("isActivityOpen");
		baseArr.push("hasComplete");
		baseArr.push("isSetMenuState");
		base.__hx_getFields(baseArr);
	}

	#endregion

}

/// <summary>
/// Singleton controller for the lineup view. It passes view events to the static LineUpControl and
/// sends results back to root through LineUpOut.
/// </summary>
public class HxLineUp : global::haxe.lang.HxObject {


	#region haxe类函数转换

	public Object root;
	/// <summary>
	/// Set true whenever a lineup move is passed to LineUpControl; in this class only init and the
	/// reflective setter clear it.
	/// </summary>
	public bool lineChange;
	/// <summary>
	/// Shared by all instances and assigned only in init, which also gives the control a
	/// back-reference to this controller; calls made before init reach a null control.
	/// </summary>
	public static HxLineupControl LineUpControl;

	public static HxLineUp m_instance;

	public HxLineUp(){
		HxLineUp.__hx_ctor(this);
	}

	public HxLineUp(global::haxe.lang.EmptyObject empty){
	}

	public static void __hx_ctor(HxLineUp self){
	}

	/// <summary>
	/// Creates the shared instance on first use without calling init, so LineUpControl stays unset
	/// until init runs.
	/// </summary>
	public static HxLineUp instance(){
		if ( (m_instance == null )) {
			m_instance = new HxLineUp();
		} //end if
		return  m_instance;
	}

	public static Object __hx_createEmpty(){
		return new HxLineUp(global::haxe.lang.EmptyObject.EMPTY);
	}

	public static Object __hx_create(Array arr){
		return new HxLineUp();
	}

	

	/// <summary>
	/// Sends "Init" with the control's hero sample; unlike UICreated, it neither releases loading
	/// nor sends "Show".
	/// </summary>
	public virtual void MenuOpen(){
		LineUpOut(new global::haxe.lang.Null<int>(1, true), HxLineUp.LineUpControl.getLineUpHeroSample());
	}
	

	/// <summary>
	/// Sends "Init" with the initial sample, releases the LineUp loading indicator, then sends
	/// "Show", so the view is filled before it appears.
	/// </summary>
	public virtual  void UICreated(Object Mark){
		Object sample = HxLineUp.LineUpControl.GetLineUpInitSample();
		LineUpOut(new global::haxe.lang.Null<int>(1, true), sample);
		HxLoading.Release(HxLoading.LineUp, default(global::haxe.lang.Null<bool>));
		LineUpOut(new global::haxe.lang.Null<int>(3, true), null);
	}

	/// <summary>
	/// Acts only on events from UIBattle_Array on the Battle_Array node, then branches on
	/// EventThingsName. "Hide" saves the lineup and hides the view. The three move actions set
	/// lineChange before delegating. "GetHeroInfo" routes hero details by the current window id,
	/// and the two "ChangeHero" actions send control results to the view. Any other name is
	/// ignored.
	/// </summary>
	public virtual  void event_in(Object _v){
		if ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true),"Battle_Array")) {
			Object tEventFrom = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
			if ( global::haxe.lang.Runtime.eq(tEventFrom,"UIBattle_Array")) {
				if ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true),"Hide")) {
					// EventParam must be an array here, or the cast throws before the view is told
					// to hide.
					HxLineUp.LineUpControl.LineupChange(((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) ));
					LineUpOut(new global::haxe.lang.Null<int>(4, true), null);
				}
				else {
					if ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true),"LeftToRight")) {
						// The move is refused with a notice when the target EquipPos equals the
						// role hero's current lineup position.
						if ( global::haxe.lang.Runtime.eq(Hx_Hero_HeroManager.instance().getRoleHero().hmodel.getLineupPos(), global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "EquipPos", 1286293732, true))) {
							HxMessageManager.Notice(HxTEXT.OneString(577), null);
						}
						else {
							this.lineChange = true;
							HxLineUp.LineUpControl.MasterLineUp(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "lineup");
						} //end if
					}
					else {
						if ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true),"RightToRight")) {
							this.lineChange = true;
							HxLineUp.LineUpControl.MasterLineChange(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "lineup");
						}
						else {
							if ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true),"RightToLeft")) {
								// The move is refused when the hero named by DeleteHeroId is the
								// role hero; the looked-up hero is used without a null check.
								if ( Hx_Hero_HeroManager.instance().getHeroById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "DeleteHeroId", 921656608, true))).hmodel.isRole()) {
									HxMessageManager.Notice(HxTEXT.OneString(577), null);
								}
								else {
									this.lineChange = true;
									HxLineUp.LineUpControl.MasterLineDown(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), null);
								} //end if
							}
							else {
								if ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true),"Change_Yell_Words")) {
									HxLineUp.LineUpControl.MasterYellWordUp(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
								}
								else {
									if ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true),"GetHeroInfo")) {
										Hx_Hero_Hero h = Hx_Hero_HeroManager.instance().getHeroById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
										// Window id 2 sends the info to the tattoo pack with
										// operation 10, and id 1 sends it to the people-property
										// window with operation 4. Any other id sends nothing.
										if ( ( HxPeopleProperty.instance().GetWinId() == 2 )) {
											HxTatooPack.instance().OperateOut(new global::haxe.lang.Null<int>(10, true), HxGatherHeroControl.instance().getHeroInfo(h));
										}
										else {
											if ( ( HxPeopleProperty.instance().GetWinId() == 1 )) {
												HxPeopleProperty.instance().peoplePropertyOut(new global::haxe.lang.Null<int>(4, true), HxGatherHeroControl.instance().getHeroInfo(h));
											} //end if
										} //end if
									}
									else {
										if ( global::haxe.lang.Runtime.eq("ChangeHeroInit",global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true))) {
											LineUpOut(new global::haxe.lang.Null<int>(6, true), HxLineUp.LineUpControl.changeHeroInfoInit());
											// The guide check runs after the view has received the
											// change-hero data.
											HxNewGuideView.instance().checkGuide("lineup", default(global::haxe.lang.Null<global::System.Int32>));
										}
										else {
											if ( global::haxe.lang.Runtime.eq("ChangeHeroExplain",global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true))) {
												LineUpOut(new global::haxe.lang.Null<int>(7, true), HxLineUp.LineUpControl.changeHeroExplain(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true))));
											} //end if
										} //end if
									} //end if
								} //end if
							} //end if
						} //end if
					} //end if
				} //end if
			} //end if
		} //end if
	}

	/// <summary>
	/// A missing mark defaults to 1, so LineUpOut(null, x) sends "Init". Marks 1 to 7 map to Init,
	/// Update, Show, Hide, GetHeroInfo, ChangeHeroInfoInit and ChangeHeroExplain; other values send
	/// nothing.
	/// </summary>
	public virtual  void LineUpOut(global::haxe.lang.Null<int> mark, Object param){
		int outMark = ( (  ( mark.hasValue )) ? (mark.value) : (1));
		switch (outMark){
			case 1:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<global::System.Int32>(new int[]{346197636,434762524,501799892,811699763,1171064394}), new global::Array<object>(new object[]{"HxBattle_Array", "Battle_Array", "click", param, "Init"}), new global::Array<global::System.Int32>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}

			case 2:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<global::System.Int32>(new int[]{346197636,434762524,501799892,811699763,1171064394}), new global::Array<object>(new object[]{"HxBattle_Array", "Battle_Array", "click", param, "Update"}), new global::Array<global::System.Int32>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}

			case 3:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<global::System.Int32>(new int[]{346197636,434762524,501799892,811699763,1171064394}), new global::Array<object>(new object[]{"HxBattle_Array", "Battle_Array", "click", param, "Show"}), new global::Array<global::System.Int32>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}

			case 4:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<global::System.Int32>(new int[]{346197636,434762524,501799892,811699763,1171064394}), new global::Array<object>(new object[]{"HxBattle_Array", "Battle_Array", "click", param, "Hide"}), new global::Array<global::System.Int32>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}

			case 5:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<global::System.Int32>(new int[]{346197636,434762524,501799892,811699763,1171064394}), new global::Array<object>(new object[]{"HxBattle_Array", "Battle_Array", "click", param, "GetHeroInfo"}), new global::Array<global::System.Int32>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}

			case 6:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<global::System.Int32>(new int[]{346197636,434762524,501799892,811699763,1171064394}), new global::Array<object>(new object[]{"HxBattle_Array", "Battle_Array", "click", param, "ChangeHeroInfoInit"}), new global::Array<global::System.Int32>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}

			case 7:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<global::System.Int32>(new int[]{346197636,434762524,501799892,811699763,1171064394}), new global::Array<object>(new object[]{"HxBattle_Array", "Battle_Array", "click", param, "ChangeHeroExplain"}), new global::Array<global::System.Int32>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}

		}
	}

	/// <summary>
	/// The back-reference is set before the control's Init runs, so Init can already reach this
	/// controller.
	/// </summary>
	public virtual  void init(){
		HxLineUp.LineUpControl = HxLineupControl.instance();
		HxLineUp.LineUpControl.LineUp = this;
		HxLineUp.LineUpControl.Init();
		this.lineChange = false;
	}

	public virtual  void destory(){
	}

	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties){
		if ( ( hash == 1269755426 )) {
			return global::haxe.lang.Runtime.toDouble(this.root = value);
		} //end if
		return base.__hx_setField_f(field, hash, value, handleProperties);
	}

	/// <summary>
	/// Only root and lineChange are settable by hash; a non-bool value for lineChange makes the
	/// cast throw.
	/// </summary>
	public override Object __hx_setField(string field, int hash, Object value, bool handleProperties){
		switch (hash){
			case 1269755426:
				return this.root = value;
			case 203066500:
				return this.lineChange = ((bool) (value) );
			default:
				return base.__hx_setField(field, hash, value, handleProperties);
		}
	}

	/// <summary>
	/// Returns root, lineChange, or closures for the methods; other hashes defer to the base class.
	/// </summary>
	public override Object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
		switch (hash){
			case 612624596:
				return new global::haxe.lang.Closure(this, "destory", 612624596);
			case 1269755426:
				return this.root;
			case 1169898256:
				return new global::haxe.lang.Closure(this, "init", 1169898256);
			case 203066500:
				return this.lineChange;
			case 284426303:
				return new global::haxe.lang.Closure(this, "LineUpOut", 284426303);
			case 1088435754:
				return new global::haxe.lang.Closure(this, "event_in", 1088435754);
			case 944129524:
				return new global::haxe.lang.Closure(this, "UICreated", 944129524);
			case 701820201:
				return new global::haxe.lang.Closure(this, "MenuOpen", 701820201);
			default:
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
		}
	}

	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties){
		if ( ( hash == 1269755426 )) {
			return global::haxe.lang.Runtime.toDouble(this.root);
		} //end if
		return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
	}

	public override Object __hx_invokeField(string field, int hash, Array dynargs){
		switch (hash){
			case 612624596:
				this.destory();
				return null;
			case 1169898256:
				this.init();
				return null;
			case 284426303:
				// The first argument becomes a nullable int, so a null mark falls back to "Init"
				// in LineUpOut.
				this.LineUpOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
				return null;
			case 1088435754:
				this.event_in(dynargs[0]);
				return null;
			case 944129524:
				this.UICreated(dynargs[0]);
				return null;
			case 701820201:
				this.MenuOpen();
				return null;
			default:
				return base.__hx_invokeField(field, hash, dynargs);
		}
	}

	/// <summary>
	/// Lists the two instance fields ahead of the base class fields; the static LineUpControl is
	/// not included.
	/// </summary>
	public override void __hx_getFields(Array<object> baseArr){
		baseArr.push("root");
		baseArr.push("lineChange");
		base.__hx_getFields(baseArr);
	}

	#endregion

}
