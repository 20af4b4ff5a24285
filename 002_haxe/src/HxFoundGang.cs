/*
 * Drives gang entry for a player without a gang, from the gang button to joining or founding a
 * gang. Each request goes out through sendCode, and a D_ handler takes the matching reply, where
 * code 0 means success and any other code goes to showErroCode. The handlers keep state for the
 * next step: gangList feeds UICreated and D_ApplyGang, applyGangId/applyOperate tie a reply to its
 * row, and inviteGangId is held until AnswerInvite. UI events arrive through event_in and go back
 * out through gangOut to root, so init and root must be in place before the windows are used.
 */
using System;
using haxe.lang;

/// <summary>
/// The gang entry for a player without a gang: the gang button asks the server (26_5); a member
/// goes on to the gang panel (HxGangPanel), anyone else gets the list of gangs (26_3) in the
/// create window (85, M_GangCreate) to apply to one (26_7) or found one (26_6). Invitations come
/// as push 26_-1 and open window 48 (M_GangInvite), answered with 26_14; push 26_-3 says an
/// application was accepted. It also shows the error notices of every gang reply.
/// </summary>
public class HxFoundGang : HxObject {
	public HxFoundGang() {
		HxFoundGang.__hx_ctor(this);
	}


	public HxFoundGang(EmptyObject empty) {
	}


	public static void __hx_ctor(HxFoundGang __temp_me302) {
	}


	/// <summary>
	/// Creates the shared object on the first call and returns the same one after that; the
	/// constructor does nothing, so gangList stays null until init runs.
	/// </summary>
	public static HxFoundGang instance() {
		if (HxFoundGang.m_instance == null) {
			HxFoundGang.m_instance = new HxFoundGang();
		}
		return HxFoundGang.m_instance;
	}


	public static object __hx_createEmpty() {
		return new HxFoundGang(EmptyObject.EMPTY);
	}


	public static object __hx_create(Array arr) {
		return new HxFoundGang();
	}


	public static HxFoundGang m_instance;

	/// <summary>
	/// The receiver of every gangOut event through its event_out; this class assigns it only in the
	/// dynamic setters.
	/// </summary>
	public object root;

	/// <summary>
	/// The gangs of the last 26_3 reply, in rank order: {gangId, gangName, masterName,
	/// gangMemberSize, gangLevel, campId, applied}.
	/// </summary>
	public Array gangList;

	/// <summary>
	/// Id and operation of the last ApplyGang, kept so D_ApplyGang can find the row its reply
	/// belongs to; a second apply sent before the first reply overwrites both.
	/// </summary>
	public string applyGangId;

	/// <summary>
	/// 1 applies, 2 takes the application back.
	/// </summary>
	public int applyOperate;

	/// <summary>
	/// Set by D_RECIVE_INVITE_INFO and read by AnswerInvite; a later invitation replaces an earlier
	/// unanswered one.
	/// </summary>
	public string inviteGangId;

	/// <summary>
	/// The notice for a failed gang reply. Codes without a text show nothing.
	/// </summary>
	public virtual void showErroCode(int code) {
		// Only -1 to -5 have a text, each its own; 0, positive codes and any other negative code
		// fall to default.
		switch (code) {
			case -1:
			{
				HxMessageManager.Notice(HxTEXT.OneString(387), default(string));
				break;
			}
			case -2:
			{
				HxMessageManager.Notice(HxTEXT.OneString(388), default(string));
				break;
			}
			case -3:
			{
				HxMessageManager.Notice(HxTEXT.OneString(389), default(string));
				break;
			}
			case -4:
			{
				HxMessageManager.Notice(HxTEXT.OneString(390), default(string));
				break;
			}
			case -5:
			{
				HxMessageManager.Notice(HxTEXT.OneString(391), default(string));
				break;
			}
			default:
			{
				break;
			}
		}
	}


	/// <summary>
	/// Sends the request without a body (serverData null); DClickGangBtnRst handles the reply.
	/// </summary>
	public virtual void ClickGang() {
		this.sendCode(HxMessageCode.U_CLICK_GANG, null);
	}


	/// <summary>
	/// Hides the create window through the same event path that Init and ChangeBtn use.
	/// </summary>
	public virtual void ClosePanel() {
		this.gangOut("HxGangAskIn", "Hide", null);
	}


	/// <summary>
	/// Reply to 26_5 {gangId}: a member opens the gang panel, anyone else asks for the gang list.
	/// </summary>
	public virtual void DClickGangBtnRst(object _v) {
		if (Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0)) {
			string gangId = Std.@string(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "gangId", 1369722766, true));
			// Std.string turns a missing or null gangId into the text "null", so that text counts
			// as no gang along with null and "".
			if (( ( gangId != null ) && ! (string.Equals(gangId, "")) ) && ! (string.Equals(gangId, "null"))) {
				HxRoleUser.instance().setgangId(gangId);
				HxGangPanel.instance().InitPanel(new Null<bool>(true, true));
			}
			else {
				// Asks for the gang list; D_NakeOpenWindow takes the reply and opens the create
				// window.
				this.sendCode(HxMessageCode.U_NO_GANG_LIST, null);
			}
		}
		else {
			this.showErroCode(Runtime.toInt(Runtime.getField(_v, "code", 1103409453, true)));
		}
	}


	public virtual void D_NakeOpenWindow(object _v) {
		if (Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0)) {
			// Replaces the whole list; UICreated builds its rows from it once the window exists.
			this.gangList = ((Array) (Runtime.getField(_v, "content", 427265337, true)) );
			// The window descriptor holds this object and WinId; UICreated later receives a Mark
			// with that WinId when the window is ready.
			object t = new DynamicObject(new Array<int>(new int[]{3955238}), new Array<object>(new object[]{this}), new Array<int>(new int[]{1570215671}), new Array<double>(new double[]{HxWinIds.WIN_TongCreate}));
			HxCreate.Create(t, default(Null<bool>));
		}
		else {
			this.showErroCode(Runtime.toInt(Runtime.getField(_v, "code", 1103409453, true)));
		}
	}


	/// <summary>
	/// The create window gets the gang rows; the invite window needs nothing.
	/// </summary>
	public virtual void UICreated(object Mark) {
		// Only the create window gets rows; a Mark from the invite window, or any other WinId,
		// does nothing.
		if (Runtime.eq(Runtime.getField(Mark, "WinId", 1570215671, true), HxWinIds.WIN_TongCreate)) {
			Array items = new Array<object>(new object[]{});
			int _g1 = ((int) (Runtime.getField_f(this.gangList, "length", 520590566, true)) );
			for (int i = 0; i < _g1; i++) {
				object gang = this.gangList[i];
				object item = new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
				Runtime.setField(item, "GangId", 104383406, Runtime.getField(gang, "gangId", 1369722766, true));
				Runtime.setField(item, "GangName", 469742814, Runtime.getField(gang, "gangName", 1112406206, true));
				Runtime.setField(item, "MasterName", 114564141, Runtime.getField(gang, "masterName", 270735373, true));
				Runtime.setField(item, "MemberSize", 305981531, Runtime.getField(gang, "gangMemberSize", 1839678190, true));
				Runtime.setField(item, "Level", 93357412, Runtime.getField(gang, "gangLevel", 499790769, true));
				Runtime.setField(item, "CampId", 1814622172, Runtime.getField(gang, "campId", 932477884, true));
				// Rank is the 1-based position in gangList: the third gang gets Rank 3, and
				// D_ApplyGang uses the same i + 1 to address that row.
				Runtime.setField(item, "Rank", 914192844, i + 1);
				// BtnStatus is the inverse of applied: a gang not yet applied to gets true, one
				// already applied to gets false.
				Runtime.setField(item, "BtnStatus", 1709320846, ! (Runtime.toBool(Runtime.getField(gang, "applied", 1311666493, true))));
				Runtime.callField(items, "push", 1247875546, new Array<object>(new object[]{item}));
			}
			object data = new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			Runtime.setField(data, "Items", 1429871584, items);
			this.gangOut("HxGangAskIn", "Init", data);
		}
	}


	/// <summary>
	/// Applies to a gang or takes the application back: param {GangId, Operate}, from a row of the
	/// create window or a chat link.
	/// </summary>
	public virtual void ApplyGang(object param) {
		// Std.string makes a numeric GangId text, so the string comparison in D_ApplyGang matches
		// the stored row ids.
		this.applyGangId = Std.@string(Runtime.getField(param, "GangId", 104383406, true));
		this.applyOperate = Runtime.toInt(Runtime.getField(param, "Operate", 271907044, true));
		// Example: GangId "12" and Operate 1 give the body {"gangId":"12","operate":1}.
		this.sendCode(HxMessageCode.U_ASKFOR_GANG, Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat("{\"gangId\":\"", this.applyGangId), "\",\"operate\":"), Runtime.toString(this.applyOperate)), "}"));
	}


	/// <summary>
	/// Reply to 26_7: the gang's row in the create window flips its button.
	/// </summary>
	public virtual void D_ApplyGang(object _v) {
		if (Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0)) {
			// Scans every row, so each row whose gangId matches applyGangId is updated and gets
			// its own ChangeBtn event.
			int _g1 = ((int) (Runtime.getField_f(this.gangList, "length", 520590566, true)) );
			for (int i = 0; i < _g1; i++) {
				if (string.Equals(Std.@string(Runtime.getField(this.gangList[i], "gangId", 1369722766, true)), this.applyGangId)) {
					// Operate 1 sets applied true and Status false; 2, or any other value, sets
					// applied false and Status true, which keeps Status in line with the BtnStatus
					// rule of UICreated.
					Runtime.setField(this.gangList[i], "applied", 1311666493, this.applyOperate == 1);
					object btn = new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
					Runtime.setField(btn, "Rank", 914192844, i + 1);
					Runtime.setField(btn, "Status", 982539090, this.applyOperate != 1);
					this.gangOut("HxGangAskIn", "ChangeBtn", btn);
				}
			}
		}
		else {
			this.showErroCode(Runtime.toInt(Runtime.getField(_v, "code", 1103409453, true)));
		}
	}


	/// <summary>
	/// param {Operate (0 copper, 1 gold), GangName} from the create popup.
	/// </summary>
	public virtual void CreateGang(object param) {
		// Example: GangName "Wolves" and Operate 1 give {"gangName":"Wolves","useGold":1}; Operate
		// goes in as written, unquoted.
		this.sendCode(HxMessageCode.U_FOUND_GANG, Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat("{\"gangName\":\"", Runtime.toString(Runtime.getField(param, "GangName", 469742814, true))), "\",\"useGold\":"), Runtime.toString(Runtime.getField(param, "Operate", 271907044, true))), "}"));
	}


	/// <summary>
	/// Reply to 26_6 {gangId, purse}: the founder is a member now and the gang panel opens.
	/// </summary>
	public virtual void D_CreateGang(object _v) {
		if (Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0)) {
			// The gang id is stored before InitPanel so the panel opens for the new gang; purse
			// comes from the same content.
			HxRoleUser.instance().setgangId(Std.@string(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "gangId", 1369722766, true)));
			HxRoleUser.instance().refreshPurse(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
			HxGangPanel.instance().InitPanel(new Null<bool>(true, true));
		}
		else {
			this.showErroCode(Runtime.toInt(Runtime.getField(_v, "code", 1103409453, true)));
		}
	}


	/// <summary>
	/// Push 26_-1 {gangId}: another player invites this one; the invite window asks.
	/// </summary>
	public virtual void D_RECIVE_INVITE_INFO(object _v) {
		// Keeps the gang id for the answer, then opens the invite window through the same
		// descriptor form as the create window.
		this.inviteGangId = Std.@string(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "gangId", 1369722766, true));
		object t = new DynamicObject(new Array<int>(new int[]{3955238}), new Array<object>(new object[]{this}), new Array<int>(new int[]{1570215671}), new Array<double>(new double[]{HxWinIds.WIN_Tong_Invite}));
		HxCreate.Create(t, default(Null<bool>));
	}


	public virtual void AnswerInvite(bool agree) {
		// Example: inviteGangId "7" and agree true give {"gangId":"7","agree":true}.
		this.sendCode(HxMessageCode.U_INVITE_OPERATER, Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat("{\"gangId\":\"", this.inviteGangId), "\",\"agree\":"), ( agree ? "true" : "false" )), "}"));
	}


	/// <summary>
	/// Reply to 26_14: content {gangId} when the invitation was taken.
	/// </summary>
	public virtual void D_AnswerApplyGang(object _v) {
		if (Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0)) {
			// A success without content leaves the stored gang id unchanged.
			if (Runtime.getField(_v, "content", 427265337, true) != null) {
				HxRoleUser.instance().setgangId(Std.@string(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "gangId", 1369722766, true)));
			}
		}
		else {
			this.showErroCode(Runtime.toInt(Runtime.getField(_v, "code", 1103409453, true)));
		}
	}


	/// <summary>
	/// Push 26_-3 {gangId}: an application was accepted.
	/// </summary>
	public virtual void D_ENTER_GANG(object _v) {
		// No code check here: the push always carries content, and its gangId is stored as is.
		HxRoleUser.instance().setgangId(Std.@string(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "gangId", 1369722766, true)));
	}


	/// <summary>
	/// Wraps the message code and the JSON body text in an HxMessage; gcontent gives the form that
	/// sendMessage sends.
	/// </summary>
	public virtual void sendCode(string code, string serverData) {
		HxMessage hxMessage = new HxMessage();
		hxMessage.code = code;
		hxMessage.serverData = serverData;
		HxMessageManager.instance().sendMessage(hxMessage.gcontent(), default(Null<bool>));
	}


	/// <summary>
	/// Handles three event combinations: Apply from UIGangAskIn, Create from UITips (both under
	/// node Gang) and AnswerRequest from UITongInvite under node TongInvite; any other combination
	/// is ignored.
	/// </summary>
	public virtual void event_in(object _v) {
		object eventNode = Runtime.getField(_v, "EventNode", 434762524, true);
		object eventFrom = Runtime.getField(_v, "EventFrom", 346197636, true);
		object thingsName = Runtime.getField(_v, "EventThingsName", 1171064394, true);
		if (Runtime.eq(eventNode, "Gang")) {
			if (Runtime.eq(eventFrom, "UIGangAskIn") && Runtime.eq(thingsName, "Apply")) {
				this.ApplyGang(Runtime.getField(_v, "EventParam", 811699763, true));
			}
			else if (Runtime.eq(eventFrom, "UITips") && Runtime.eq(thingsName, "Create")) {
				this.CreateGang(Runtime.getField(_v, "EventParam", 811699763, true));
			}
		}
		else if (( Runtime.eq(eventNode, "TongInvite") && Runtime.eq(eventFrom, "UITongInvite") ) && Runtime.eq(thingsName, "AnswerRequest")) {
			// EventParam must convert to a bool, true for accept and false for refusal.
			this.AnswerInvite(Runtime.toBool(Runtime.getField(_v, "EventParam", 811699763, true)));
		}
	}


	/// <summary>
	/// The event always has node "Gang" and carries EventFrom, EventThingsName and EventParam, plus
	/// one more field set to "click"; it goes to root.event_out as its only argument.
	/// </summary>
	public virtual void gangOut(string eventFrom, string thingsName, object param) {
		Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{eventFrom, "Gang", "click", param, thingsName}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
	}


	/// <summary>
	/// The gang panel reports its reply errors through this object.
	/// </summary>
	public virtual void init() {
		// An empty list lets UICreated and D_ApplyGang loop over zero rows before the first 26_3
		// reply.
		this.gangList = new Array<object>(new object[]{});
		HxGangPanel.instance().foundGang = this;
	}


	/// <summary>
	/// Numeric writes reach only root and applyOperate; the cast truncates, so writing 1.7 to
	/// applyOperate stores 1.
	/// </summary>
	public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
		switch (hash) {
			case 1269755426:
				return Runtime.toDouble(this.root = ((object) (value) ));
			case 38870326:
				return this.applyOperate = ((int) (value) );
			default:
				return base.__hx_setField_f(@field, hash, value, handleProperties);
		}
	}

	/// <summary>
	/// The dynamic setters are the only place this class assigns root; any other hash goes to the
	/// base class.
	/// </summary>
	public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
		switch (hash) {
			case 1269755426:
				return this.root = ((object) (value) );
			case 1090626257:
				return this.gangList = ((Array) (value) );
			case 228528028:
				return this.applyGangId = Runtime.toString(value);
			case 38870326:
				return this.applyOperate = ((int) (Runtime.toInt(value)) );
			case 1467593271:
				return this.inviteGangId = Runtime.toString(value);
			default:
				return base.__hx_setField(@field, hash, value, handleProperties);
		}
	}

	/// <summary>
	/// Fields come back as values and methods as Closures bound to this object, so other objects
	/// can call them by name through event dispatch.
	/// </summary>
	public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		switch (hash) {
			case 1269755426:
				return this.root;
			case 1090626257:
				return this.gangList;
			case 228528028:
				return this.applyGangId;
			case 38870326:
				return this.applyOperate;
			case 1467593271:
				return this.inviteGangId;
			case 1808441812:
				return new Closure(this, "showErroCode", 1808441812);
			case 1160855835:
				return new Closure(this, "ClickGang", 1160855835);
			case 2128927820:
				return new Closure(this, "ClosePanel", 2128927820);
			case 1973658702:
				return new Closure(this, "DClickGangBtnRst", 1973658702);
			case 1518817090:
				return new Closure(this, "D_NakeOpenWindow", 1518817090);
			case 944129524:
				return new Closure(this, "UICreated", 944129524);
			case 1342231873:
				return new Closure(this, "ApplyGang", 1342231873);
			case 1723321926:
				return new Closure(this, "D_ApplyGang", 1723321926);
			case 1302182415:
				return new Closure(this, "CreateGang", 1302182415);
			case 385918314:
				return new Closure(this, "D_CreateGang", 385918314);
			case 446830280:
				return new Closure(this, "D_RECIVE_INVITE_INFO", 446830280);
			case 1790894599:
				return new Closure(this, "AnswerInvite", 1790894599);
			case 1549748904:
				return new Closure(this, "D_AnswerApplyGang", 1549748904);
			case 139336725:
				return new Closure(this, "D_ENTER_GANG", 139336725);
			case 1435676309:
				return new Closure(this, "sendCode", 1435676309);
			case 1088435754:
				return new Closure(this, "event_in", 1088435754);
			case 505801083:
				return new Closure(this, "gangOut", 505801083);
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
			case 38870326:
				return ((double) (this.applyOperate) );
			default:
				return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
		}
	}

	/// <summary>
	/// Runs a method by hash with its arguments taken from dynargs in order; all of these methods
	/// return void, so null is returned after the call.
	/// </summary>
	public override object __hx_invokeField(string @field, int hash, Array dynargs) {
		switch (hash) {
			case 1808441812:
				this.showErroCode(((int) (Runtime.toInt(dynargs[0])) ));
				break;
			case 1160855835:
				this.ClickGang();
				break;
			case 2128927820:
				this.ClosePanel();
				break;
			case 1973658702:
				this.DClickGangBtnRst(((object) (dynargs[0]) ));
				break;
			case 1518817090:
				this.D_NakeOpenWindow(((object) (dynargs[0]) ));
				break;
			case 944129524:
				this.UICreated(((object) (dynargs[0]) ));
				break;
			case 1342231873:
				this.ApplyGang(((object) (dynargs[0]) ));
				break;
			case 1723321926:
				this.D_ApplyGang(((object) (dynargs[0]) ));
				break;
			case 1302182415:
				this.CreateGang(((object) (dynargs[0]) ));
				break;
			case 385918314:
				this.D_CreateGang(((object) (dynargs[0]) ));
				break;
			case 446830280:
				this.D_RECIVE_INVITE_INFO(((object) (dynargs[0]) ));
				break;
			case 1790894599:
				// dynargs[0] is cast straight to bool, with no conversion as in event_in.
				this.AnswerInvite(((bool) (dynargs[0]) ));
				break;
			case 1549748904:
				this.D_AnswerApplyGang(((object) (dynargs[0]) ));
				break;
			case 139336725:
				this.D_ENTER_GANG(((object) (dynargs[0]) ));
				break;
			case 1435676309:
				this.sendCode(Runtime.toString(dynargs[0]), Runtime.toString(dynargs[1]));
				break;
			case 1088435754:
				this.event_in(((object) (dynargs[0]) ));
				break;
			case 505801083:
				this.gangOut(Runtime.toString(dynargs[0]), Runtime.toString(dynargs[1]), ((object) (dynargs[2]) ));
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
	/// Lists the five instance fields; the static m_instance is not included.
	/// </summary>
	public override void __hx_getFields(Array<object> baseArr) {
		baseArr.push("root");
		baseArr.push("gangList");
		baseArr.push("applyGangId");
		baseArr.push("applyOperate");
		baseArr.push("inviteGangId");
		base.__hx_getFields(baseArr);
	}
}
