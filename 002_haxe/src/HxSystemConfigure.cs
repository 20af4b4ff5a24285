/*
 * Acts as one shared controller for the player info, settings and purchase panels. UI events come
 * in through event_in, which either sends a request to the server through HxMessageManager or
 * builds a dynamic object and passes it straight out. Server replies arrive in the D-prefixed
 * handlers, which update HxRoleUser, show a notice and push refreshed data. Every outgoing UI
 * update goes through root's event_out method, so root must be assigned before any Out method
 * runs. Show, Shield and the two PopNotShow flags carry state between calls, and the __hx_
 * overrides let the Haxe runtime reach members by name hash.
 */
using System;
using haxe.lang;
/// <summary>
/// Derives from HxObject so the Haxe runtime can read, write and invoke its members dynamically
/// through the overrides at the end of the class.
/// </summary>
public class HxSystemConfigure : global::haxe.lang.HxObject {
	
	/// <summary>
	/// Hands all field setup to __hx_ctor, so any default added there also applies to objects made
	/// by __hx_create and instance().
	/// </summary>
	public HxSystemConfigure() {
		unchecked {
			global::HxSystemConfigure.__hx_ctor(this);
		}
	}
	
	
	/// <summary>
	/// Skips __hx_ctor entirely, so every field keeps its C# default: the ids are 0 and the flags
	/// false, unlike an object built with the parameterless constructor.
	/// </summary>
	public HxSystemConfigure(global::haxe.lang.EmptyObject empty) {
	}
	
	
	/// <summary>
	/// Sets the startup values. RefreshUserinfo 1, USER_INIT_ID 2 and USER_PURSE_ID 3 are the marks
	/// compared in TimeOnePiece and mainInfoOut, and both popup flags start false so the
	/// confirmation popups show. Shield is not set here, so it stays false until init runs.
	/// </summary>
	public static void __hx_ctor(global::HxSystemConfigure __temp_me312) {
		unchecked {
			__temp_me312.RefreshUserinfo = 1;
			__temp_me312.Show = false;
			__temp_me312.USER_PURSE_ID = 3;
			__temp_me312.USER_INIT_ID = 2;
			__temp_me312.BuyHealthPopNotShow = false;
			__temp_me312.BuyStaminaPopNotShow = false;
		}
	}
	
	
	/// <summary>
	/// Creates the shared instance on the first call and returns that same object on every later
	/// call, so state such as Show and Shield is shared by all callers.
	/// </summary>
	public static global::HxSystemConfigure instance() {
		unchecked {
			if (( global::HxSystemConfigure.m_instance == default(global::HxSystemConfigure) )) {
				global::HxSystemConfigure.m_instance = new global::HxSystemConfigure();
			}
			
			return global::HxSystemConfigure.m_instance;
		}
	}
	
	
	/// <summary>
	/// Runtime factory that builds an instance through the EmptyObject constructor, so the
	/// __hx_ctor defaults are not applied.
	/// </summary>
	public static new object __hx_createEmpty() {
		unchecked {
			return new global::HxSystemConfigure(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
	}
	
	
	/// <summary>
	/// Runtime factory that ignores arr and builds a fully initialised instance through the
	/// parameterless constructor.
	/// </summary>
	public static new object __hx_create(global::Array arr) {
		unchecked {
			return new global::HxSystemConfigure();
		}
	}
	
	
	/// <summary>
	/// Backing field for instance(); nothing in this class resets it once it is set.
	/// </summary>
	public static global::HxSystemConfigure m_instance;
	
	/// <summary>
	/// Mark value that TimeOnePiece compares its mark against; 1 after __hx_ctor.
	/// </summary>
	public  int RefreshUserinfo;
	
	/// <summary>
	/// Only read or written through the reflection overrides in this class.
	/// </summary>
	public  global::Array areaArr;
	
	/// <summary>
	/// Lookup by sex index used by getUserPoint. DataReady(true) fills it from the plunder_hero
	/// config value, and it is null until then.
	/// </summary>
	public  global::Array heroPointArr;
	
	/// <summary>
	/// Set by MenuOpen and consumed by DataReady, which clears it. It decides whether the
	/// data-ready step shows the settings page or the person info panel.
	/// </summary>
	public  bool Show;
	
	/// <summary>
	/// Mark that makes mainInfoOut send Player_Purse_Init; 3 after __hx_ctor.
	/// </summary>
	public  int USER_PURSE_ID;
	
	/// <summary>
	/// Mark that makes mainInfoOut send Player_Info_Init; 2 after __hx_ctor, and every internal
	/// caller of mainInfoOut passes it.
	/// </summary>
	public  int USER_INIT_ID;
	
	/// <summary>
	/// While true, refreshUserInfo and initUserInfo send nothing. init sets it to true and
	/// SetShield changes it.
	/// </summary>
	public  bool Shield;
	
	/// <summary>
	/// Only stored and returned by the Get/SetRefreshAble pair; init resets it to false.
	/// </summary>
	public  bool RefreshAble;
	
	/// <summary>
	/// Only accessed through the reflection overrides in this class.
	/// </summary>
	public  int charterInit;
	
	/// <summary>
	/// When true, an InitHealth event buys at once through onClickBuyTILI instead of showing the
	/// cost popup. It is set from the BuyHealth event's parameter.
	/// </summary>
	public  bool BuyHealthPopNotShow;
	
	/// <summary>
	/// Works like BuyHealthPopNotShow for the InitStamina path and onClickBuyNILI; the BuyStamina
	/// event sets it.
	/// </summary>
	public  bool BuyStaminaPopNotShow;
	
	/// <summary>
	/// Receiver of every event_out call made by the Out methods. In this class it is assigned only
	/// through __hx_setField or __hx_setField_f.
	/// </summary>
	public  object root;
	
	public virtual void TimeOnePiece(object mark, object param) {
		unchecked {
			object __temp_switch160 = ((object) (mark) );
			// Only a mark equal to RefreshUserinfo (1 by default) forwards param as player info
			// under USER_INIT_ID; any other mark is ignored.
			if (global::haxe.lang.Runtime.eq(__temp_switch160, ((object) (this.RefreshUserinfo) ))) {
				this.mainInfoOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (this.USER_INIT_ID) )), param);
			}
			
		}
	}
	
	
	/// <summary>
	/// Reply handler for the area request sent by SendCodeArea.
	/// </summary>
	public virtual void D_areaDetail(object _v) {
		unchecked {
			// Releases the UserInfo loading state first, so it is cleared whether or not the reply
			// succeeds.
			global::HxLoading.Release(global::HxLoading.UserInfo, default(global::haxe.lang.Null<bool>));
			// A code of 0 means success, and the reply content goes to the account center panel
			// through OperateOut mark 6; any other code only shows notice text 129.
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) ))) {
				this.OperateOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (6) )), global::haxe.lang.Runtime.getField(_v, "content", 427265337, true));
			}
			else {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(129), null);
			}
			
		}
	}
	
	
	/// <summary>
	/// Registers the UserInfo loading state, then sends _v as a string under U_AREADETAIL.
	/// D_areaDetail releases that state when the reply arrives.
	/// </summary>
	public virtual void SendCodeArea(object _v) {
		unchecked {
			global::HxLoading.Register(global::HxLoading.UserInfo, default(global::haxe.lang.Null<bool>));
			global::HxMessageManager.instance().sendMessageLink(global::haxe.lang.Runtime.toString(_v), global::HxMessageCode.U_AREADETAIL);
		}
	}
	
	
	/// <summary>
	/// Builds a dynamic object of the player's resource values, and mark decides the extra fields.
	/// Mark 1 adds the leader hero's portrait, career, quality colours, experience and a VIP tip.
	/// Any other mark (0 by default) adds sex, fight power, currencies, exploit and camp. Fpower,
	/// default false, is passed to getSumFightPower and only matters on the non-1 branch.
	/// </summary>
	public virtual object getInfoObj(global::haxe.lang.Null<bool> __temp_Fpower303, global::haxe.lang.Null<int> __temp_mark304) {
		unchecked {
			int mark = ( ( ! (__temp_mark304.hasValue) ) ? (0) : (__temp_mark304.value) );
			bool Fpower = ( ( ! (__temp_Fpower303.hasValue) ) ? (false) : (__temp_Fpower303.value) );
			// Info starts as an empty dynamic object, and fields are added to it by name below.
			object info = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) ) );
			global::HxRoleUser user = global::HxRoleUser.instance();
			global::haxe.lang.Runtime.setField(info, "Hp", 16168, ((object) (user.gethpPack()) ));
			// MaxHp is a fixed 9999999 rather than a value read from the user.
			global::haxe.lang.Runtime.setField(info, "MaxHp", 374581932, ((object) (9999999) ));
			// Health and MaxHealth come from the pvp token values, and Stamina and MaxStamina from
			// the pve token values. DRoleBuyTili updates the pvp token and DRoleBuyNaili the pve
			// token.
			global::haxe.lang.Runtime.setField(info, "Health", 832216252, ((object) (user.getpvpToken()) ));
			global::haxe.lang.Runtime.setField(info, "MaxHealth", 1315183168, ((object) (user.getpvpTokenMax()) ));
			global::haxe.lang.Runtime.setField(info, "Stamina", 2132143887, ((object) (user.getpveToken()) ));
			global::haxe.lang.Runtime.setField(info, "MaxStamina", 312100107, ((object) (user.getpveTokenMax()) ));
			global::haxe.lang.Runtime.setField(info, "Level", 93357412, ((object) (user.getLevel()) ));
			global::haxe.lang.Runtime.setField(info, "VIP_Level", 749255202, ((object) (user.getviplevel()) ));
			global::haxe.lang.Runtime.setField(info, "Name", 869834347, ((object) (user.nickName) ));
			if (( mark == 1 )) {
				// The leader is the hero returned by getRoleHero, and its model supplies the
				// portrait, career and quality below.
				global::Hx_Hero_Hero leader = ((global::Hx_Hero_Hero) (global::Hx_Hero_HeroManager.instance().getRoleHero()) );
				global::haxe.lang.Runtime.setField(info, "HeadBmp", 809428709, ((object) (leader.hmodel.getPoint(new global::haxe.lang.Null<bool>(true, true))) ));
				global::haxe.lang.Runtime.setField(info, "Profession", 1252442908, ((object) (leader.hmodel.getCareer()) ));
				// The same quality index is mapped twice: once to a colour for Qualification and
				// once to a label colour for Color.
				global::haxe.lang.Runtime.setField(info, "Qualification", 733024143, ((object) (global::HxConstant.getColorbyIndex(leader.hmodel.getQuality())) ));
				global::haxe.lang.Runtime.setField(info, "Color", 1569317187, ((object) (global::HxConstant.getLabelColorbyIndex(leader.hmodel.getQuality())) ));
				global::haxe.lang.Runtime.setField(info, "Exp", 3458173, ((object) (user.getexp()) ));
				global::haxe.lang.Runtime.setField(info, "MaxExp", 1927244921, ((object) (user.getLevelExp()) ));
				// The VIP level is read back from info, so the comparison uses the value already
				// stored from getviplevel. Level 10 or more gets the fixed text 127.
				if (( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(info, "VIP_Level", 749255202, true), ((object) (10) )) >= 0 )) {
					global::haxe.lang.Runtime.setField(info, "VipTip", 571207582, ((object) (global::HxTEXT.OneString(127)) ));
				}
				else {
					// Below level 10 the tip is text 128 with "X" replaced by the next level's
					// needGold minus the current charge total. For example, at level 3 with
					// needGold 500 for level 4 and nowCharge 200, X becomes 300.
					global::haxe.lang.Runtime.setField(info, "VipTip", 571207582, ((object) (global::HxTEXT.OneString(128).Replace("X", global::Std.@string(((object) (( global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::HxDataManager.instance().getVip(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.getField(info, "VIP_Level", 749255202, true), ((object) (1) )))), "needGold", 553981462, true)) - global::HxCharge.instance().nowCharge )) )))) ));
				}
				
				return ((object) (info) );
			}
			else {
				// Sex, power, currencies and exploit are filled only on this branch, so a caller
				// that needs them must not pass mark 1.
				global::haxe.lang.Runtime.setField(info, "HeroSex", 23133100, ((object) (user.getsex()) ));
				global::haxe.lang.Runtime.setField(info, "Power", 1506261989, ((object) (user.getSumFightPower(new global::haxe.lang.Null<bool>(Fpower, true))) ));
				global::haxe.lang.Runtime.setField(info, "Gold", 792903360, ((object) (user.getgold()) ));
				global::haxe.lang.Runtime.setField(info, "Money", 529345056, ((object) (user.getcopper()) ));
				global::haxe.lang.Runtime.setField(info, "Exploit", 1958012971, ((object) (user.getGeste()) ));
				// Type is text 185, then a colon and a space, then the camp name for user.side.
				global::haxe.lang.Runtime.setField(info, "Type", 937565914, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(185), ((string) (": ") )), global::HxConstant.Camp(user.side))) ));
				return ((object) (info) );
			}
			
		}
	}
	
	
	public virtual void refreshUserInfo(global::haxe.lang.Null<int> __temp_type305) {
		unchecked {
			int type = ( ( ! (__temp_type305.hasValue) ) ? (1) : (__temp_type305.value) );
			// Sends the basic info object (getInfoObj with defaults, so mark 0) under
			// USER_INIT_ID, and only while Shield is off.
			if (( ! (this.Shield) )) {
				this.mainInfoOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (this.USER_INIT_ID) )), this.getInfoObj(default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>)));
			}
			
		}
	}
	
	
	/// <summary>
	/// Returns the portrait uv string for a player. A soul other than null, "SIMING" or the empty
	/// string is looked up in HxSoul's soul map. Otherwise the heroPointArr entry for sex is used
	/// when it is present, and otherwise EmptyUV. Example: with soul null, sex 1 and
	/// heroPointArr[1] set, the result is that entry as a string.
	/// </summary>
	public virtual object getUserPoint(int sex, object soul) {
		unchecked {
			string uv = ((string) (global::Hx_Hero_HeroModel.EmptyUV) );
			if (( ( ( soul != null ) && ( ! (global::haxe.lang.Runtime.eq(soul, ((object) ("SIMING") ))) ) ) && ( ! (global::haxe.lang.Runtime.eq(soul, ((object) (((string) ("") )) ))) ) )) {
				uv = global::haxe.lang.Runtime.toString(global::HxSoul.instance().getSoulMap(global::haxe.lang.Runtime.toString(( soul ))));
			}
			else if (( this.heroPointArr[sex] != default(object) )) {
				uv = global::haxe.lang.Runtime.toString(this.heroPointArr[sex]);
			}
			
			return ((object) (uv) );
		}
	}
	
	
	/// <summary>
	/// isDataInit selects one of two jobs. True loads heroPointArr from config. False, the default
	/// used by UICreated and the Show event, pushes the full person info and then opens a panel.
	/// </summary>
	public virtual void DataReady(global::haxe.lang.Null<bool> __temp_isDataInit306) {
		unchecked {
			bool isDataInit = ( ( ! (__temp_isDataInit306.hasValue) ) ? (false) : (__temp_isDataInit306.value) );
			if (isDataInit) {
				// The config value is cast straight to Array and replaces any earlier table.
				this.heroPointArr = ((global::Array) (global::HxDataManager.instance().getConfigValue("plunder_hero")) );
			}
			else {
				// The info object (mark 1 variant) goes to the person info panel before the panel
				// show event below.
				this.OperateOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (5) )), this.getInfoObj(default(global::haxe.lang.Null<bool>), global::haxe.lang.Null<int>.ofDynamic<int>(((object) (1) ))));
				// Show is true only after MenuOpen. Clearing it here means the next data-ready
				// call without a new MenuOpen shows the person info panel (PanelOut 5) rather than
				// the settings page (PanelOut 3).
				if (this.Show) {
					this.Show = false;
					this.PanelOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (3) )), default(object));
				}
				else {
					this.PanelOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (5) )), default(object));
				}
				
			}
			
		}
	}
	
	
	public virtual void fruitSysRequest(global::haxe.lang.Null<int> __temp_type307) {
		unchecked {
			int type = ( ( ! (__temp_type307.hasValue) ) ? (1) : (__temp_type307.value) );
			// Sends player info under USER_INIT_ID with Fpower true. Unlike refreshUserInfo and
			// initUserInfo, it does not check Shield.
			this.mainInfoOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (this.USER_INIT_ID) )), this.getInfoObj(new global::haxe.lang.Null<bool>(true, true), default(global::haxe.lang.Null<int>)));
		}
	}
	
	
	/// <summary>
	/// Works like refreshUserInfo but passes Fpower true to getInfoObj; it does nothing while
	/// Shield is set.
	/// </summary>
	public virtual void initUserInfo() {
		unchecked {
			if (( ! (this.Shield) )) {
				this.mainInfoOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (this.USER_INIT_ID) )), this.getInfoObj(new global::haxe.lang.Null<bool>(true, true), default(global::haxe.lang.Null<int>)));
			}
			
		}
	}
	
	
	/// <summary>
	/// Controls whether refreshUserInfo and initUserInfo send anything.
	/// </summary>
	public virtual void SetShield(bool b) {
		unchecked {
			this.Shield = b;
		}
	}
	
	
	public virtual bool GetRefreshAble() {
		unchecked {
			return this.RefreshAble;
		}
	}
	
	
	public virtual void SetRefreshAble(bool b) {
		unchecked {
			this.RefreshAble = b;
		}
	}
	
	
	/// <summary>
	/// Marks the settings menu as opened, then asks HxCreate to build the WIN_Setting window with
	/// this object attached. When the UI reports back through UICreated, DataReady sees Show and
	/// shows the settings page.
	/// </summary>
	public virtual void MenuOpen() {
		unchecked {
			this.Show = true;
			// The dynamic object carries this instance as its object field and the window id as
			// its numeric field.
			global::HxCreate.Create(((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{((object) (this) )}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (global::HxWinIds.WIN_Setting) )})) ) ), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Mark is ignored; every created UI triggers the default DataReady path.
	/// </summary>
	public virtual void UICreated(object Mark) {
		unchecked {
			this.DataReady(default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Maps each server entry to a new object holding its question and answer values and its
	/// askTime converted with Std.string. An empty array gives an empty array.
	/// </summary>
	public virtual object getCheckSample(global::Array arr) {
		unchecked {
			global::Array info = ((global::Array) (new global::Array<object>(new object[]{})) );
			{
				int _g = 0;
				// The length is read dynamically through the runtime, because arr is an untyped
				// Array.
				int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(((object) (arr) ), "length", 520590566, true)) );
				while (( _g < _g1 )) {
					int i = _g++;
					object cont = ((object) (arr[i]) );
					// Each result object is added to info through a dynamic push call.
					global::haxe.lang.Runtime.callField(info, "push", 1247875546, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{6444870, 530870686, 936769581}), new global::Array<object>(new object[]{((object) (global::haxe.lang.Runtime.getField(cont, "question", 649108262, true)) ), ((object) (global::haxe.lang.Runtime.getField(cont, "answer", 1796210046, true)) ), ((object) (global::Std.@string(global::haxe.lang.Runtime.getField(cont, "askTime", 274892774, true))) )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
				}
				
			}
			
			return ((object) (info) );
		}
	}
	
	
	public virtual void DCheckProblem(object msg) {
		unchecked {
			// Releases the SystemConfigure loading state before the code is checked, so failed
			// replies also clear it.
			global::HxLoading.Release(global::HxLoading.SystemConfigure, default(global::haxe.lang.Null<bool>));
			// Any non-zero code returns without a notice or a UI event.
			if (( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((object) (0) ))) )) {
				return;
			}
			
			// On success the converted list goes to the bug commit page as BugList through
			// QuestionOut mark 1.
			this.QuestionOut(1, this.getCheckSample(((global::Array) (global::haxe.lang.Runtime.getField(msg, "content", 427265337, true)) )));
		}
	}
	
	
	/// <summary>
	/// Reply to CommitProblem. Code 0 shows notice 125 and reports true to the bug commit page, -1
	/// shows notice 126 and reports false, and any other code does nothing.
	/// </summary>
	public virtual void DCommitProblem(object msg) {
		unchecked {
			object code = global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true);
			if (global::haxe.lang.Runtime.eq(code, ((object) (0) ))) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(125), null);
				this.QuestionOut(2, ((object) (true) ));
			}
			else if (global::haxe.lang.Runtime.eq(code, ((object) (-1) ))) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(126), null);
				this.QuestionOut(2, ((object) (false) ));
			}
			
		}
	}
	
	
	/// <summary>
	/// Reply to onClickBuyHPPack. Code 0 is the only success path; -1, -2 and -25 only show
	/// notices, and other codes do nothing.
	/// </summary>
	public virtual void DRoleBuyHPPack(object msg) {
		unchecked {
			object code = global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true);
			if (global::haxe.lang.Runtime.eq(code, ((object) (0) ))) {
				// On success the HP pack count and the purse both come from the reply content
				// before the notice. The info sent through OperateOut 5 below therefore already
				// holds the new values.
				global::HxRoleUser.instance().sethpPack(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "hp", 23304, true))) ));
				global::HxRoleUser.instance().refreshPurse(((object) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "purse", 1250808991, true)) ));
				global::HxMessageManager.Notice(global::HxTEXT.OneString(121), null);
				this.OperateOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (5) )), this.getInfoObj(default(global::haxe.lang.Null<bool>), global::haxe.lang.Null<int>.ofDynamic<int>(((object) (1) ))));
			}
			else if (global::haxe.lang.Runtime.eq(code, ((object) (-1) ))) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(122), null);
			}
			else if (global::haxe.lang.Runtime.eq(code, ((object) (-2) ))) {
				// Code -2 shows notice 123 and then opens the charge flow through
				// HxCharge.CallCharge.
				global::HxMessageManager.Notice(global::HxTEXT.OneString(123), null);
				global::HxCharge.CallCharge();
			}
			else if (global::haxe.lang.Runtime.eq(code, ((object) (-25) ))) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(124), null);
			}
			
		}
	}
	
	
	/// <summary>
	/// Reply to onClickBuyNILI, which updates the pve token values.
	/// </summary>
	public virtual void DRoleBuyNaili(object msg) {
		unchecked {
			object code = global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true);
			if (global::haxe.lang.Runtime.eq(code, ((object) (0) ))) {
				// The new pve token count and today's purchase count both come from
				// content.stamina, as endurance and buyEndCount.
				global::HxRoleUser.instance().setpveToken(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "stamina", 834979631, true), "endurance", 925807559, true))) ));
				global::HxRoleUser.instance().settodaybypveTokenNum(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "stamina", 834979631, true), "buyEndCount", 224070746, true))) ));
				global::HxRoleUser.instance().refreshPurse(((object) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "purse", 1250808991, true)) ));
				global::HxMessageManager.Notice(global::HxTEXT.OneString(119), null);
				this.OperateOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (5) )), this.getInfoObj(default(global::haxe.lang.Null<bool>), global::haxe.lang.Null<int>.ofDynamic<int>(((object) (1) ))));
			}
			else if (global::haxe.lang.Runtime.eq(code, ((object) (-1) ))) {
				// Code -1 shows notice 116 and opens the charge flow; codes -24 and -23 show
				// notices 117 and 120, and other codes do nothing.
				global::HxMessageManager.Notice(global::HxTEXT.OneString(116), null);
				global::HxCharge.CallCharge();
			}
			else if (global::haxe.lang.Runtime.eq(code, ((object) (-24) ))) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(117), null);
			}
			else if (global::haxe.lang.Runtime.eq(code, ((object) (-23) ))) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(120), null);
			}
			
		}
	}
	
	
	/// <summary>
	/// Reply to onClickBuyTILI. It mirrors DRoleBuyNaili but for the pvp token, taking physical and
	/// buyPhyCount from content.stamina.
	/// </summary>
	public virtual void DRoleBuyTili(object msg) {
		unchecked {
			object code = global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true);
			if (global::haxe.lang.Runtime.eq(code, ((object) (0) ))) {
				global::HxRoleUser.instance().setpvpToken(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "stamina", 834979631, true), "physical", 1220568599, true))) ));
				global::HxRoleUser.instance().settodaybypvpTokenNum(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "stamina", 834979631, true), "buyPhyCount", 1854127860, true))) ));
				global::HxRoleUser.instance().refreshPurse(((object) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "purse", 1250808991, true)) ));
				global::HxMessageManager.Notice(global::HxTEXT.OneString(115), null);
				this.OperateOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (5) )), this.getInfoObj(default(global::haxe.lang.Null<bool>), global::haxe.lang.Null<int>.ofDynamic<int>(((object) (1) ))));
			}
			else if (global::haxe.lang.Runtime.eq(code, ((object) (-1) ))) {
				// Code -1 shows notice 116 and opens the charge flow, as in DRoleBuyNaili; -24
				// shows 117 and -22 shows 118.
				global::HxMessageManager.Notice(global::HxTEXT.OneString(116), null);
				global::HxCharge.CallCharge();
			}
			else if (global::haxe.lang.Runtime.eq(code, ((object) (-24) ))) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(117), null);
			}
			else if (global::haxe.lang.Runtime.eq(code, ((object) (-22) ))) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(118), null);
			}
			
		}
	}
	
	
	/// <summary>
	/// Registers the SystemConfigure loading state, and DCheckProblem releases it when the reply
	/// arrives.
	/// </summary>
	public virtual void CheckProblem() {
		unchecked {
			global::HxLoading.Register(global::HxLoading.SystemConfigure, default(global::haxe.lang.Null<bool>));
			global::HxMessage msg = ((global::HxMessage) (new global::HxMessage()) );
			// The message code alone identifies this request; no server data is added before
			// msg.gcontent() is sent.
			msg.code = ((string) (global::HxMessageCode.U_CHECKPROBLEM) );
			global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Sends a problem report whose server data is JSON text built by hand.
	/// </summary>
	public virtual void CommitProblem(int type, string content) {
		unchecked {
			global::HxMessage msg = ((global::HxMessage) (new global::HxMessage()) );
			msg.code = ((string) (global::HxMessageCode.U_UPLOADPROBLEM) );
			// Backslashes are escaped first, so the backslashes added later for quotes, carriage
			// returns and newlines are not doubled. For example, the content a"b becomes a\"b
			// inside the JSON string. A null content is passed on unchanged.
			string safeContent = ( ( content == null ) ? (content) : (content.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r", "\\r").Replace("\n", "\\n")) );
			// For type 2 and content hi the server data is {"type":2,"content":"hi"}.
			msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("{\"type\":") ), global::haxe.lang.Runtime.toString(type)), ((string) (",\"content\":\"") )), safeContent), ((string) ("\"}") ));
			global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Builds server data such as {"type":1,"count":5} for type 1 and count 5. Both values are
	/// integers, so no escaping is needed.
	/// </summary>
	public virtual void onClickBuyHPPack(int type, int count) {
		unchecked {
			global::HxMessage msg = ((global::HxMessage) (new global::HxMessage()) );
			msg.code = ((string) (global::HxMessageCode.U_ROLE_BUY_HPPACK) );
			msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("{\"type\":") ), global::haxe.lang.Runtime.toString(type)), ((string) (",\"count\":") )), global::haxe.lang.Runtime.toString(count)), ((string) ("}") ));
			global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Sends a U_ROLE_BUY_NAILI request with no data; DRoleBuyNaili handles the reply.
	/// </summary>
	public virtual void onClickBuyNILI() {
		unchecked {
			global::HxMessage msg = ((global::HxMessage) (new global::HxMessage()) );
			msg.code = ((string) (global::HxMessageCode.U_ROLE_BUY_NAILI) );
			global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Sends a U_ROLE_BUY_TILI request with no data; DRoleBuyTili handles the reply.
	/// </summary>
	public virtual void onClickBuyTILI() {
		unchecked {
			global::HxMessage msg = ((global::HxMessage) (new global::HxMessage()) );
			msg.code = ((string) (global::HxMessageCode.U_ROLE_BUY_TILI) );
			global::HxMessageManager.instance().sendMessage(msg.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Builds the purchase popup text and sends it through BuyOut. Type 1 uses text 113, the pvp
	/// purchase count and BuyOut 1. Any other type uses text 114, the pve purchase count and BuyOut
	/// 2.
	/// </summary>
	public virtual void getColorText(double gold, string count, global::haxe.lang.Null<int> __temp_type308) {
		unchecked {
			int type = ( ( ! (__temp_type308.hasValue) ) ? (1) : (__temp_type308.value) );
			string title = ((string) ("[ffffff]") );
			// The info object starts with one boolean field set to true; Title and TimesLeft are
			// added below.
			object info = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1025039613}), new global::Array<object>(new object[]{((object) (true) )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) ) );
			// The green number is (floor(gold / 5) + 1) * 10, so gold 4 gives 10 and gold 7 gives
			// 20. "[ffffff]" and "[00ff00]" are colour tags for the text that follows them, and
			// "X" in text 112 is replaced by count.
			title = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(title, global::HxTEXT.OneString(111)), ((string) ("[00ff00]") )), global::haxe.lang.Runtime.toString(((int) (( ((int) (global::System.Math.Floor(( gold / 5 ))) ) + 1 )) ) * 10)), global::HxTEXT.OneString(45)), global::HxTEXT.OneString(112).Replace("X", global::Std.@string(count)));
			if (( type == 1 )) {
				title = global::haxe.lang.Runtime.concat(title, global::HxTEXT.OneString(113));
				global::haxe.lang.Runtime.setField(info, "Title", 594052472, ((object) (title) ));
				global::haxe.lang.Runtime.setField(info, "TimesLeft", 758394573, ((object) (global::HxRoleUser.instance().gettodaybypvpTokenNum()) ));
				this.BuyOut(1, info);
			}
			else {
				title = global::haxe.lang.Runtime.concat(title, global::HxTEXT.OneString(114));
				global::haxe.lang.Runtime.setField(info, "Title", 594052472, ((object) (title) ));
				global::haxe.lang.Runtime.setField(info, "TimesLeft", 758394573, ((object) (global::HxRoleUser.instance().gettodaybypveTokenNum()) ));
				this.BuyOut(2, info);
			}
			
		}
	}
	
	
	/// <summary>
	/// Entry point for UI events. Only events whose EventNode is "SettingPage" are handled, and
	/// dispatch then goes by EventFrom and EventThingsName. Anything else is dropped without a
	/// notice.
	/// </summary>
	public virtual void event_in(object _v) {
		unchecked {
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), ((object) ("SettingPage") ))) {
				object t = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
				if (global::haxe.lang.Runtime.eq(t, ((object) ("UISettingPage") ))) {
					// From the settings page, Hide closes the page through PanelOut 4 and VIP
					// opens the recharge window.
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), ((object) ("Hide") ))) {
						this.PanelOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (4) )), default(object));
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), ((object) ("VIP") ))) {
						global::HxCharge.instance().OpenCharge(global::HxWinIds.WIN_Recharge);
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(t, ((object) ("UIPersonInfo") ))) {
					object t1 = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
					// From the person info panel, Show reruns the default DataReady path, which
					// also consumes Show.
					if (global::haxe.lang.Runtime.eq(t1, ((object) ("Show") ))) {
						this.DataReady(default(global::haxe.lang.Null<bool>));
					}
					else if (global::haxe.lang.Runtime.eq(t1, ((object) ("InitHealth") ))) {
						// Buying is allowed only above VIP level 1; levels 0 and 1 get notice 109.
						if (( global::HxRoleUser.instance().getviplevel() > 1 )) {
							if (( ! (this.BuyHealthPopNotShow) )) {
								string CostData = global::haxe.lang.Runtime.toString(global::HxDataManager.instance().getConfigValue("PLAYER:BUY_PHY"));
								// Left is the VIP level's staminaBuyNum minus today's pvp
								// purchases. With 6 allowed and 2 bought, Left is 4, which
								// getColorText turns into (0 + 1) * 10 = 10.
								double Left = ( global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::HxDataManager.instance().getVip(global::HxRoleUser.instance().getviplevel()), "staminaBuyNum", 1076554543, true)) - global::HxRoleUser.instance().gettodaybypvpTokenNum() );
								this.getColorText(Left, CostData, global::haxe.lang.Null<int>.ofDynamic<int>(((object) (1) )));
							}
							else {
								// With the popup turned off, the purchase is sent at once.
								this.onClickBuyTILI();
							}
							
						}
						else {
							global::HxMessageManager.Notice(global::HxTEXT.OneString(109), null);
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(t1, ((object) ("InitStamina") ))) {
						// Same as InitHealth, but using PLAYER:MAX_END, the VIP level's
						// strengthBuyNum and today's pve purchases; below level 2 it shows notice
						// 110.
						if (( global::HxRoleUser.instance().getviplevel() > 1 )) {
							if (( ! (this.BuyStaminaPopNotShow) )) {
								string CostData1 = global::haxe.lang.Runtime.toString(global::HxDataManager.instance().getConfigValue("PLAYER:MAX_END"));
								double Left1 = ( global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::HxDataManager.instance().getVip(global::HxRoleUser.instance().getviplevel()), "strengthBuyNum", 242171905, true)) - global::HxRoleUser.instance().gettodaybypveTokenNum() );
								this.getColorText(Left1, CostData1, global::haxe.lang.Null<int>.ofDynamic<int>(((object) (2) )));
							}
							else {
								this.onClickBuyNILI();
							}
							
						}
						else {
							global::HxMessageManager.Notice(global::HxTEXT.OneString(110), null);
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(t1, ((object) ("InitHp") ))) {
						// Both costs are parsed from config strings and become the two numeric
						// fields of the BuyOut 3 popup.
						int o1 = global::Std.parseInt(global::haxe.lang.Runtime.toString(global::HxDataManager.instance().getConfigValue("PLAYER:GOLD_HP_COST"))).value;
						int a = ((int) (o1) );
						int o2 = global::Std.parseInt(global::haxe.lang.Runtime.toString(global::HxDataManager.instance().getConfigValue("PLAYER:COPPER_HP_COST"))).value;
						int b = ((int) (o2) );
						this.BuyOut(3, ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{1472858569, 1784520802}), new global::Array<double>(new double[]{a, b})) ) ));
					}
					else if (global::haxe.lang.Runtime.eq(t1, ((object) ("BuyHealth") ))) {
						// The event parameter is cast straight to bool and kept, so later
						// InitHealth events skip the popup while it is true; the purchase is sent
						// in the same step.
						this.BuyHealthPopNotShow = ((bool) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
						this.onClickBuyTILI();
					}
					else if (global::haxe.lang.Runtime.eq(t1, ((object) ("BuyStamina") ))) {
						// Same as BuyHealth, for the stamina flag and onClickBuyNILI.
						this.BuyStaminaPopNotShow = ((bool) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
						this.onClickBuyNILI();
					}
					else if (global::haxe.lang.Runtime.eq(t1, ((object) ("BuyHp") ))) {
						// PackageType and PackageNum from the event parameter become the type and
						// count of the HP pack request.
						this.onClickBuyHPPack(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "PackageType", 1827216704, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "PackageNum", 1587209856, true)));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(t, ((object) ("UIAccountCenter") ))) {
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), ((object) ("Show") ))) {
						// The account center's Show sends EventParam as the area request, and the
						// reply reaches D_areaDetail.
						this.SendCodeArea(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(t, ((object) ("UIBugCommit") ))) {
					// BugList asks the server for earlier reports, and Commit sends the
					// parameter's Type and Detail as a new report.
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), ((object) ("BugList") ))) {
						this.CheckProblem();
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), ((object) ("Commit") ))) {
						this.CommitProblem(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Type", 937565914, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Detail", 615765681, true)));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(t, ((object) ("UIQuestion") ))) {
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), ((object) ("Show") ))) {
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(t, ((object) ("Hide") ))) {
					// An EventFrom of "Hide" also closes the settings page.
					this.PanelOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (4) )), default(object));
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Sends a reply to the bug commit page: mark 1 as BugList and mark 2 as Commit. Other marks
	/// send nothing.
	/// </summary>
	public virtual void QuestionOut(int mark, object param) {
		unchecked {
			switch (mark) {
				case 1:
				{
					// Each outgoing event carries five values: the origin name, the page, "click",
					// param and the action name.
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxBugCommit") ), ((object) ("SettingPage") ), ((object) ("click") ), ((object) (param) ), ((object) ("BugList") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
					break;
				}
				
				
				case 2:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxBugCommit") ), ((object) ("SettingPage") ), ((object) ("click") ), ((object) (param) ), ((object) ("Commit") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
					break;
				}
				
			}
			
		}
	}
	
	
	public virtual void refreshMainExp(object param) {
		unchecked {
			// Sends param to the experience display as an Init event, in the same five-value shape
			// as the other Out methods.
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxExp") ), ((object) ("Exp") ), ((object) ("click") ), ((object) (((object) (param) )) ), ((object) ("Init") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
		}
	}
	
	
	/// <summary>
	/// Opens one of three purchase popups on BuyHealthPage: 1 sends InitHealth, 2 InitStamina and 3
	/// InitHp. Other marks send nothing.
	/// </summary>
	public virtual void BuyOut(int mark, object param) {
		unchecked {
			switch (mark) {
				case 1:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxPersonInfo") ), ((object) ("BuyHealthPage") ), ((object) ("click") ), ((object) (((object) (param) )) ), ((object) ("InitHealth") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
					break;
				}
				
				
				case 2:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxPersonInfo") ), ((object) ("BuyHealthPage") ), ((object) ("click") ), ((object) (((object) (param) )) ), ((object) ("InitStamina") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
					break;
				}
				
				
				case 3:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxPersonInfo") ), ((object) ("BuyHealthPage") ), ((object) ("click") ), ((object) (((object) (param) )) ), ((object) ("InitHp") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
					break;
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Routes param to the main scene player info by comparing mark with the instance ids:
	/// USER_INIT_ID sends Player_Info_Init and USER_PURSE_ID sends Player_Purse_Init. The default
	/// mark 1 matches neither default id, so nothing is sent.
	/// </summary>
	public virtual void mainInfoOut(global::haxe.lang.Null<int> __temp_mark309, object param) {
		unchecked {
			int mark = ( ( ! (__temp_mark309.hasValue) ) ? (1) : (__temp_mark309.value) );
			{
				int __temp_switch172 = ((int) (( mark )) );
				// These ids are fields rather than constants, so changing them through
				// __hx_setField changes which marks are routed.
				if (( __temp_switch172 == ( this.USER_INIT_ID ) )) {
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxPlayer_Info") ), ((object) ("Main_Scence_Init") ), ((object) ("click") ), ((object) (param) ), ((object) ("Player_Info_Init") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
				}
				else if (( __temp_switch172 == ( this.USER_PURSE_ID ) )) {
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxPlayer_Info") ), ((object) ("Main_Scence_Init") ), ((object) ("click") ), ((object) (param) ), ((object) ("Player_Purse_Init") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Sends Init data to a panel: 5 to person info, 6 to the account center and 7 to the question
	/// page. The default mark 1 and any other value send nothing.
	/// </summary>
	public virtual void OperateOut(global::haxe.lang.Null<int> __temp_mark310, object param) {
		unchecked {
			int mark = ( ( ! (__temp_mark310.hasValue) ) ? (1) : (__temp_mark310.value) );
			switch (mark) {
				case 5:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxPersonInfo") ), ((object) ("SettingPage") ), ((object) ("click") ), ((object) (param) ), ((object) ("Init") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
					break;
				}
				
				
				case 6:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxAccountCenter") ), ((object) ("SettingPage") ), ((object) ("click") ), ((object) (param) ), ((object) ("Init") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
					break;
				}
				
				
				case 7:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxQuestion") ), ((object) ("SettingPage") ), ((object) ("click") ), ((object) (param) ), ((object) ("Init") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
					break;
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Sends Show or Hide to a panel: 3 shows and 4 hides the settings page, 5 shows person info, 6
	/// the account center and 7 the question page. The default mark 1 sends nothing.
	/// </summary>
	public virtual void PanelOut(global::haxe.lang.Null<int> __temp_mark311, object param) {
		unchecked {
			int mark = ( ( ! (__temp_mark311.hasValue) ) ? (1) : (__temp_mark311.value) );
			switch (mark) {
				case 3:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxSettingPage") ), ((object) ("SettingPage") ), ((object) ("click") ), ((object) (param) ), ((object) ("Show") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
					break;
				}
				
				
				case 4:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxSettingPage") ), ((object) ("SettingPage") ), ((object) ("click") ), ((object) (param) ), ((object) ("Hide") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
					break;
				}
				
				
				case 5:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxPersonInfo") ), ((object) ("SettingPage") ), ((object) ("click") ), ((object) (param) ), ((object) ("Show") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
					break;
				}
				
				
				case 6:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxAccountCenter") ), ((object) ("SettingPage") ), ((object) ("click") ), ((object) (param) ), ((object) ("Show") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
					break;
				}
				
				
				case 7:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxQuestion") ), ((object) ("SettingPage") ), ((object) ("click") ), ((object) (param) ), ((object) ("Show") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
					break;
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Puts the object in shielded mode, so user info refreshes stay off until SetShield(false);
	/// RefreshAble also returns to false.
	/// </summary>
	public virtual void init() {
		unchecked {
			this.RefreshAble = false;
			this.Shield = true;
		}
	}
	
	
	/// <summary>
	/// Runtime setter for numeric values. Only fields that can hold a number are listed, and other
	/// hashes go to the base class. The assigned value is returned as a double.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1269755426:
				{
					// On this path root is stored as the boxed number.
					return global::haxe.lang.Runtime.toDouble(this.root = value);
				}
				
				
				case 1748734331:
				{
					return this.charterInit = ((int) (value) );
				}
				
				
				case 122557366:
				{
					return this.USER_INIT_ID = ((int) (value) );
				}
				
				
				case 86728335:
				{
					return this.USER_PURSE_ID = ((int) (value) );
				}
				
				
				case 2072755476:
				{
					return this.RefreshUserinfo = ((int) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Runtime setter for any value, matched by the field name hash. bool and Array values are cast
	/// directly, and ints go through Runtime.toInt.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1269755426:
				{
					return this.root = value;
				}
				
				
				case 1199178792:
				{
					return this.BuyStaminaPopNotShow = ((bool) (value) );
				}
				
				
				case 1609070881:
				{
					return this.BuyHealthPopNotShow = ((bool) (value) );
				}
				
				
				case 1748734331:
				{
					return this.charterInit = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 423007477:
				{
					return this.RefreshAble = ((bool) (value) );
				}
				
				
				case 1459597449:
				{
					return this.Shield = ((bool) (value) );
				}
				
				
				case 122557366:
				{
					return this.USER_INIT_ID = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 86728335:
				{
					return this.USER_PURSE_ID = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 925630749:
				{
					return this.Show = ((bool) (value) );
				}
				
				
				case 727192075:
				{
					return this.heroPointArr = ((global::Array) (value) );
				}
				
				
				case 1041834196:
				{
					return this.areaArr = ((global::Array) (value) );
				}
				
				
				case 2072755476:
				{
					return this.RefreshUserinfo = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Runtime getter. Data fields return their values, and method names return a Closure bound to
	/// this, whose later calls come back through __hx_invokeField with the same hash. Unknown
	/// hashes fall to the base class.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1169898256:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "init", ((int) (1169898256) ))) );
				}
				
				
				case 1269755426:
				{
					return ((object) (this.root) );
				}
				
				
				case 197088266:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "PanelOut", ((int) (197088266) ))) );
				}
				
				
				case 203884042:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "OperateOut", ((int) (203884042) ))) );
				}
				
				
				case 787935623:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "mainInfoOut", ((int) (787935623) ))) );
				}
				
				
				case 296147208:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "BuyOut", ((int) (296147208) ))) );
				}
				
				
				case 810796361:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "refreshMainExp", ((int) (810796361) ))) );
				}
				
				
				case 418337000:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "QuestionOut", ((int) (418337000) ))) );
				}
				
				
				case 1199178792:
				{
					return ((bool) (this.BuyStaminaPopNotShow) );
				}
				
				
				case 1609070881:
				{
					return ((bool) (this.BuyHealthPopNotShow) );
				}
				
				
				case 1088435754:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "event_in", ((int) (1088435754) ))) );
				}
				
				
				case 935195706:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "getColorText", ((int) (935195706) ))) );
				}
				
				
				case 843847119:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "onClickBuyTILI", ((int) (843847119) ))) );
				}
				
				
				case 777309717:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "onClickBuyNILI", ((int) (777309717) ))) );
				}
				
				
				case 739609054:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "onClickBuyHPPack", ((int) (739609054) ))) );
				}
				
				
				case 799126536:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "CommitProblem", ((int) (799126536) ))) );
				}
				
				
				case 641708951:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "CheckProblem", ((int) (641708951) ))) );
				}
				
				
				case 280806110:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "DRoleBuyTili", ((int) (280806110) ))) );
				}
				
				
				case 448416679:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "DRoleBuyNaili", ((int) (448416679) ))) );
				}
				
				
				case 130362509:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "DRoleBuyHPPack", ((int) (130362509) ))) );
				}
				
				
				case 1705761092:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "DCommitProblem", ((int) (1705761092) ))) );
				}
				
				
				case 761334235:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "DCheckProblem", ((int) (761334235) ))) );
				}
				
				
				case 117081628:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "getCheckSample", ((int) (117081628) ))) );
				}
				
				
				case 944129524:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "UICreated", ((int) (944129524) ))) );
				}
				
				
				case 1748734331:
				{
					return ((int) (this.charterInit) );
				}
				
				
				case 701820201:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "MenuOpen", ((int) (701820201) ))) );
				}
				
				
				case 423007477:
				{
					return ((bool) (this.RefreshAble) );
				}
				
				
				case 119000243:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "SetRefreshAble", ((int) (119000243) ))) );
				}
				
				
				case 1727521855:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "GetRefreshAble", ((int) (1727521855) ))) );
				}
				
				
				case 1459597449:
				{
					return ((bool) (this.Shield) );
				}
				
				
				case 602247563:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "SetShield", ((int) (602247563) ))) );
				}
				
				
				case 122557366:
				{
					return ((int) (this.USER_INIT_ID) );
				}
				
				
				case 86728335:
				{
					return ((int) (this.USER_PURSE_ID) );
				}
				
				
				case 925630749:
				{
					return ((bool) (this.Show) );
				}
				
				
				case 727192075:
				{
					return ((object) (this.heroPointArr) );
				}
				
				
				case 758579081:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "initUserInfo", ((int) (758579081) ))) );
				}
				
				
				case 443907254:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "fruitSysRequest", ((int) (443907254) ))) );
				}
				
				
				case 1316815289:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "DataReady", ((int) (1316815289) ))) );
				}
				
				
				case 2142830223:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "getUserPoint", ((int) (2142830223) ))) );
				}
				
				
				case 98099540:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "refreshUserInfo", ((int) (98099540) ))) );
				}
				
				
				case 1567297075:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "getInfoObj", ((int) (1567297075) ))) );
				}
				
				
				case 2106990818:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "SendCodeArea", ((int) (2106990818) ))) );
				}
				
				
				case 1041834196:
				{
					return ((object) (this.areaArr) );
				}
				
				
				case 207091033:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "D_areaDetail", ((int) (207091033) ))) );
				}
				
				
				case 2072755476:
				{
					return ((int) (this.RefreshUserinfo) );
				}
				
				
				case 1133897461:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "TimeOnePiece", ((int) (1133897461) ))) );
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
	}
	
	
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1269755426:
				{
					return ((double) (global::haxe.lang.Runtime.toDouble(this.root)) );
				}
				
				
				case 1748734331:
				{
					return ((double) (this.charterInit) );
				}
				
				
				case 122557366:
				{
					return ((double) (this.USER_INIT_ID) );
				}
				
				
				case 86728335:
				{
					return ((double) (this.USER_PURSE_ID) );
				}
				
				
				case 2072755476:
				{
					return ((double) (this.RefreshUserinfo) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Runtime method dispatcher. Arguments are unpacked from dynargs by position, and optional
	/// ones are wrapped with ofDynamic so a missing or null argument takes the method's default.
	/// Only getCheckSample, GetRefreshAble, getUserPoint and getInfoObj return a value; the other
	/// cases break and return null.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
		unchecked {
			switch (hash) {
				case 1169898256:
				{
					this.init();
					break;
				}
				
				
				case 197088266:
				{
					// The mark is wrapped with ofDynamic, so a null first argument lets PanelOut
					// fall back to mark 1, which sends nothing.
					this.PanelOut(global::haxe.lang.Null<object>.ofDynamic<int>(((object) (dynargs[0]) )), ((object) (dynargs[1]) ));
					break;
				}
				
				
				case 203884042:
				{
					this.OperateOut(global::haxe.lang.Null<object>.ofDynamic<int>(((object) (dynargs[0]) )), ((object) (dynargs[1]) ));
					break;
				}
				
				
				case 787935623:
				{
					this.mainInfoOut(global::haxe.lang.Null<object>.ofDynamic<int>(((object) (dynargs[0]) )), ((object) (dynargs[1]) ));
					break;
				}
				
				
				case 296147208:
				{
					this.BuyOut(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((object) (dynargs[1]) ));
					break;
				}
				
				
				case 810796361:
				{
					this.refreshMainExp(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 418337000:
				{
					this.QuestionOut(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((object) (dynargs[1]) ));
					break;
				}
				
				
				case 1088435754:
				{
					this.event_in(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 935195706:
				{
					this.getColorText(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ), ((string) (global::haxe.lang.Runtime.toString(dynargs[1])) ), global::haxe.lang.Null<object>.ofDynamic<int>(((object) (dynargs[2]) )));
					break;
				}
				
				
				case 843847119:
				{
					this.onClickBuyTILI();
					break;
				}
				
				
				case 777309717:
				{
					this.onClickBuyNILI();
					break;
				}
				
				
				case 739609054:
				{
					this.onClickBuyHPPack(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
					break;
				}
				
				
				case 799126536:
				{
					this.CommitProblem(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((string) (global::haxe.lang.Runtime.toString(dynargs[1])) ));
					break;
				}
				
				
				case 641708951:
				{
					this.CheckProblem();
					break;
				}
				
				
				case 280806110:
				{
					this.DRoleBuyTili(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 448416679:
				{
					this.DRoleBuyNaili(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 130362509:
				{
					this.DRoleBuyHPPack(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 1705761092:
				{
					this.DCommitProblem(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 761334235:
				{
					this.DCheckProblem(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 117081628:
				{
					return this.getCheckSample(((global::Array) (dynargs[0]) ));
				}
				
				
				case 944129524:
				{
					this.UICreated(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 701820201:
				{
					this.MenuOpen();
					break;
				}
				
				
				case 119000243:
				{
					this.SetRefreshAble(((bool) (dynargs[0]) ));
					break;
				}
				
				
				case 1727521855:
				{
					return this.GetRefreshAble();
				}
				
				
				case 602247563:
				{
					this.SetShield(((bool) (dynargs[0]) ));
					break;
				}
				
				
				case 758579081:
				{
					this.initUserInfo();
					break;
				}
				
				
				case 443907254:
				{
					this.fruitSysRequest(global::haxe.lang.Null<object>.ofDynamic<int>(((object) (dynargs[0]) )));
					break;
				}
				
				
				case 1316815289:
				{
					this.DataReady(global::haxe.lang.Null<object>.ofDynamic<bool>(((object) (dynargs[0]) )));
					break;
				}
				
				
				case 2142830223:
				{
					return this.getUserPoint(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((object) (dynargs[1]) ));
				}
				
				
				case 98099540:
				{
					this.refreshUserInfo(global::haxe.lang.Null<object>.ofDynamic<int>(((object) (dynargs[0]) )));
					break;
				}
				
				
				case 1567297075:
				{
					return this.getInfoObj(global::haxe.lang.Null<object>.ofDynamic<bool>(((object) (dynargs[0]) )), global::haxe.lang.Null<object>.ofDynamic<int>(((object) (dynargs[1]) )));
				}
				
				
				case 2106990818:
				{
					this.SendCodeArea(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 207091033:
				{
					this.D_areaDetail(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 1133897461:
				{
					this.TimeOnePiece(((object) (dynargs[0]) ), ((object) (dynargs[1]) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
	}
	
	
	/// <summary>
	/// Adds the names of all twelve instance fields before the base class adds its own; method
	/// names and m_instance are not listed.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr) {
		unchecked {
			baseArr.push("root");
			baseArr.push("BuyStaminaPopNotShow");
			baseArr.push("BuyHealthPopNotShow");
			baseArr.push("charterInit");
			baseArr.push("RefreshAble");
			baseArr.push("Shield");
			baseArr.push("USER_INIT_ID");
			baseArr.push("USER_PURSE_ID");
			baseArr.push("Show");
			baseArr.push("heroPointArr");
			baseArr.push("areaArr");
			baseArr.push("RefreshUserinfo");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
	}
	
}
