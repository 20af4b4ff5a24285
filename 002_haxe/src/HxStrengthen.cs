/*
 * Runs an equipment strengthening screen. It sends refine, deify, cooldown-query and
 * cooldown-clear requests through HxMessageManager, and the D_ methods handle the server replies
 * by updating the selected equipment's level, the player's purse and a shared cooldown counter.
 * Results reach the UI as event objects that DesOut, InitOut and StrengthenOut hand to root's
 * event_out, and event_in routes incoming UI events by their node, source and thing name. MenuOpen
 * must set SelectEquip before any success reply arrives, because the handlers dereference it.
 * coolingTime is held in seconds; while it is positive the object is registered with HxTimer, and
 * TimeRunning counts it down.
 */
using System;
using haxe.lang;

public class HxStrengthen : global::haxe.lang.HxObject {
	
	/// <summary>
	/// Leaves every field at its CLR default and skips __hx_ctor, so an instance built this way has
	/// a null NowTag rather than an empty one.
	/// </summary>
	public HxStrengthen(global::haxe.lang.EmptyObject empty) {
	}
	
	
	/// <summary>
	/// The normal constructor: all field setup goes through __hx_ctor.
	/// </summary>
	public HxStrengthen() {
		global::HxStrengthen.__hx_ctor(this);
	}
	
	
	public static void __hx_ctor(global::HxStrengthen __temp_me292) {
		// Only these four fields get explicit values. coolingTime, promptOpen, root and the
		// selections keep their defaults of 0, false and null.
		__temp_me292.NotGuide = false;
		__temp_me292.Goldselect = false;
		__temp_me292.UnTipClearTime = false;
		// NowTag must be a non-null empty string at start, because TimeRunning and D_CoolTime
		// compare it with string.Empty to decide whether to push cooldown text or start the timer.
		__temp_me292.NowTag = string.Empty;
	}
	
	
	public static object __hx_createEmpty() {
		return new global::HxStrengthen(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	/// <summary>
	/// The array argument is ignored; this always runs the normal constructor.
	/// </summary>
	public static object __hx_create(global::Array arr) {
		return new global::HxStrengthen();
	}
	
	
	/// <summary>
	/// Creates the shared instance on the first call and returns that same object afterwards. Since
	/// m_instance is public, any code that assigns it changes what later callers receive.
	/// </summary>
	public static global::HxStrengthen instance() {
		if (( global::HxStrengthen.m_instance == default(global::HxStrengthen) )) {
			global::HxStrengthen.m_instance = new global::HxStrengthen();
		}
		
		return global::HxStrengthen.m_instance;
	}
	
	
	public static global::HxStrengthen m_instance;
	
	public bool NotGuide;
	
	public bool Goldselect;
	
	/// <summary>
	/// Remaining cooldown in seconds, as the 1000 factors in TimeRunning and the getFormatTime
	/// calls show. It is set from server replies and counted down by TimeRunning.
	/// </summary>
	public int coolingTime;
	
	/// <summary>
	/// When true, a Coolingshow instruction sends the clear request straight away instead of
	/// showing the price tip.
	/// </summary>
	public bool UnTipClearTime;
	
	public global::Hx_Hero_Hero SelectHero;
	
	public global::Hx_Equip SelectEquip;
	
	/// <summary>
	/// Tag given to the last cooldown query. Empty means no tag, which stops TimeRunning from
	/// pushing cooldown text and stops D_CoolTime from starting the timer.
	/// </summary>
	public string NowTag;
	
	/// <summary>
	/// Copied from NotTipAgain when the deify tip is confirmed. When true, a Deify click sends the
	/// request without showing that tip again.
	/// </summary>
	public bool promptOpen;
	
	/// <summary>
	/// Receiver of every event_out call. The host must set it before any of the Out methods run.
	/// </summary>
	public object root;
	
	/// <summary>
	/// _time is in milliseconds and is floored to whole seconds before it is subtracted. A 1500
	/// tick removes 1, and a 999 tick removes nothing. The timer is released only once the count
	/// goes below zero: starting from 2 with 1000 ticks, it reaches 1 and then 0 with text pushed
	/// each time, and the third tick gives -1 and releases.
	/// </summary>
	public virtual void TimeRunning(int _time) {
		this.coolingTime -= ((int) (global::System.Math.Floor(( _time / 1000.0 ))) );
		if ((this.coolingTime < 0)) {
			global::HxTimer.Release(this);
		}
		else if (!string.Equals(this.NowTag, string.Empty)) {
			// Mark 9 sends the formatted time as a CoolingTime event, but only while some tag is
			// set.
			this.InitOut(new global::haxe.lang.Null<int>(9, true), global::HxMainPromptBean.getFormatTime(( this.coolingTime * 1000 )));
		}
		
	}
	
	
	public virtual void D_Deify(object _v) {
		// Clears the Deify loading indicator that sendCodeDeify registered, before the reply is
		// examined.
		global::HxLoading.Release(( global::HxLoading.Deify ), new global::haxe.lang.Null<bool>(false, true));
		object temp = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		// The purse is refreshed only when the reply carries one.
		if ((global::haxe.lang.Runtime.getField(temp, "purse", 1250808991, true) != default(object))) {
			global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
		}
		
		int successTimes = ((int) (global::haxe.lang.Runtime.getField_f(temp, "successTimes", 1011238659, true)) );
		// The cooldown from the reply is stored even when the deify failed. A positive value
		// starts the countdown, and the prompt bean gets a copy.
		this.coolingTime = ((int) (global::haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(temp, "intensifyVO", 866281466, true), "time", 1291635725, true)) );
		if ((this.coolingTime > 0)) {
			global::HxTimer.Register(this);
		}
		
		global::HxMainPromptBean.instance().strengthTime = this.coolingTime;
		// A positive successTimes means the level changed. Otherwise content.status selects the
		// notice shown.
		if ((successTimes > 0)) {
			int _level = ((int) (global::haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(temp, "intensifyVO", 866281466, true), "level", 1919096196, true)) );
			// This must be built before strenthLevel is overwritten, because the shown bonus is
			// for the difference between the new and old level. For example, going from 60 to 62
			// asks getReinforceValue for 2 levels.
			string addstr = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(this.SelectEquip.attrName(), " +"), global::haxe.lang.Runtime.toString(((object) (this.SelectEquip.getReinforceValue(this.SelectEquip.Epart(), new global::haxe.lang.Null<int>(( _level - this.SelectEquip.strenthLevel ), true))) )));
			this.SelectEquip.strenthLevel = _level;
			this.SelectEquip.strenthLevel = ((int) (global::haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(temp, "intensifyVO", 866281466, true), "level", 1919096196, true)) );
			if ((this.SelectHero != default(global::Hx_Hero_Hero))) {
				this.SelectHero.SetPowerChange(new global::haxe.lang.Null<int>(0, true));
			}
			
			global::HxSystemConfigure.instance().refreshUserInfo(default(global::haxe.lang.Null<int>));
			// The result event (mark 10) is sent first with isDeify true, then the refreshed
			// sample goes out as PropRefresh (mark 8).
			this.InitOut(new global::haxe.lang.Null<int>(10, true), this.getResult(true, true, addstr));
			this.InitOut(new global::haxe.lang.Null<int>(8, true), this.getStrengthenSample(this.SelectEquip, this.SelectHero));
			global::HxBagControl.instance().StrengtenRefreshBag(this.SelectEquip, this.SelectHero);
		}
		else {
			// Every status except -9 ends in a text notice. -8 also opens the charge screen, and
			// -9 sends a failed RefineResult to the UI instead of a notice.
			switch (((int) (global::haxe.lang.Runtime.getField_f(temp, "status", 100394802, true)) )) {
				case -2:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(150), default(global::haxe.lang.Null<bool>));
					break;
				}
				
				
				case -3:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(385), default(global::haxe.lang.Null<bool>));
					break;
				}
				
				
				case -7:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(816), default(global::haxe.lang.Null<bool>));
					break;
				}
				
				
				case -8:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(130), default(global::haxe.lang.Null<bool>));
					global::HxCharge.CallCharge();
					break;
				}
				
				
				case -9:
				{
					this.InitOut(new global::haxe.lang.Null<int>(10, true), this.getResult(true, false, default(string)));
					break;
				}
				
				
				case -10:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(153), default(global::haxe.lang.Null<bool>));
					break;
				}
				
				
				default:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(815), default(global::haxe.lang.Null<bool>));
					break;
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// A null resultStr becomes empty so the result object never carries a null string. The object
	/// holds resultStr, isDeify and isSuccess, paired by position with the three field hashes.
	/// </summary>
	public virtual object getResult(bool isDeify, bool isSuccess, string resultStr) {
		if (object.Equals(resultStr, default(string))) {
			resultStr = string.Empty;
		}
		
		return ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{340983732, 1090216113, 1579123417}), new global::Array<object>(new object[]{resultStr, isDeify, isSuccess}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
	}
	
	
	/// <summary>
	/// Handles the refine reply the same way D_Deify handles the deify reply, with these
	/// differences: it releases the Strengthen loading indicator, reports isDeify false, uses
	/// different notice texts for -7 and unknown statuses, sets NotGuide, and checks the current
	/// task afterwards.
	/// </summary>
	public virtual void D_Refine(object _v) {
		global::HxLoading.Release(( global::HxLoading.Strengthen ), new global::haxe.lang.Null<bool>(false, true));
		object temp = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		if ((global::haxe.lang.Runtime.getField(temp, "purse", 1250808991, true) != default(object))) {
			global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
		}
		
		// Here the cooldown is read before successTimes, unlike in D_Deify. The two reads do not
		// depend on each other.
		this.coolingTime = ((int) (global::haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(temp, "intensifyVO", 866281466, true), "time", 1291635725, true)) );
		if ((this.coolingTime > 0)) {
			global::HxTimer.Register(this);
		}
		
		global::HxMainPromptBean.instance().strengthTime = this.coolingTime;
		int successTimes = ((int) (global::haxe.lang.Runtime.getField_f(temp, "successTimes", 1011238659, true)) );
		if ((successTimes > 0)) {
			int _level = ((int) (global::haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(temp, "intensifyVO", 866281466, true), "level", 1919096196, true)) );
			string addstr = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(this.SelectEquip.attrName(), " +"), global::haxe.lang.Runtime.toString(((object) (this.SelectEquip.getReinforceValue(this.SelectEquip.Epart(), new global::haxe.lang.Null<int>(( _level - this.SelectEquip.strenthLevel ), true))) )));
			this.SelectEquip.strenthLevel = _level;
			if ((this.SelectHero != default(global::Hx_Hero_Hero))) {
				this.SelectHero.SetPowerChange(new global::haxe.lang.Null<int>(0, true));
			}
			
			global::HxSystemConfigure.instance().refreshUserInfo(default(global::haxe.lang.Null<int>));
			this.InitOut(new global::haxe.lang.Null<int>(10, true), this.getResult(false, true, addstr));
			this.InitOut(new global::haxe.lang.Null<int>(8, true), this.getStrengthenSample(this.SelectEquip, this.SelectHero));
			// NotGuide is set only here, on a successful refine. init and the constructor reset
			// it.
			this.NotGuide = true;
			global::HxBagControl.instance().StrengtenRefreshBag(this.SelectEquip, this.SelectHero);
			object TaskVO = global::HxTaskList.instance().getOnTask();
			// Any current task whose State is not exactly "COMPLETE" has its Id, as a string,
			// passed to the guide view's checkBack.
			if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(TaskVO, "State", 389604849, true), "COMPLETE")) {
				global::HxNewGuideView.instance().checkBack(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(TaskVO, "Id", 16379, true)));
			}
			
		}
		else {
			switch (((int) (global::haxe.lang.Runtime.getField_f(temp, "status", 100394802, true)) )) {
				case -2:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(150), default(global::haxe.lang.Null<bool>));
					break;
				}
				
				
				case -3:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(385), default(global::haxe.lang.Null<bool>));
					break;
				}
				
				
				case -7:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(152), default(global::haxe.lang.Null<bool>));
					break;
				}
				
				
				case -8:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(130), default(global::haxe.lang.Null<bool>));
					global::HxCharge.CallCharge();
					break;
				}
				
				
				case -9:
				{
					this.InitOut(new global::haxe.lang.Null<int>(10, true), this.getResult(false, false, default(string)));
					break;
				}
				
				
				case -10:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(153), default(global::haxe.lang.Null<bool>));
					break;
				}
				
				
				default:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(154), default(global::haxe.lang.Null<bool>));
					break;
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// content holds the cooldown in seconds and is converted with Runtime.toInt. The prompt bean
	/// is always updated, but the countdown starts only when a tag is set and the time is positive.
	/// A query sent with an empty tag therefore refreshes values without ticking.
	/// </summary>
	public virtual void D_CoolTime(object _v) {
		this.coolingTime = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true));
		global::HxMainPromptBean.instance().strengthTime = this.coolingTime;
		global::HxMainPromptBean.instance().initLeftInfo();
		if ((!string.Equals(this.NowTag, string.Empty) && (this.coolingTime > 0))) {
			global::HxTimer.Register(this);
		}
		
	}
	
	
	/// <summary>
	/// Shows the Deify loading indicator, which D_Deify releases. _v.Gold must be a boxed bool, or
	/// the cast throws before anything is sent.
	/// </summary>
	public virtual void sendCodeDeify(object _v) {
		global::HxLoading.Register(( global::HxLoading.Deify ), new global::haxe.lang.Null<bool>(false, true));
		this.Goldselect = ((bool) (global::haxe.lang.Runtime.getField(_v, "Gold", 792903360, true)) );
		global::HxMessage Hmessage = new global::HxMessage();
		Hmessage.code = global::HxMessageCode.U_DEIFY_EQUIP;
		// Builds the JSON by concatenation: equipid quoted, times and goldmode unquoted. Id 12,
		// Num 1 and Gold false give { "equipid":"12","times":1,"goldmode":false}.
		Hmessage.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"equipid\":\"", global::Std.@string(global::haxe.lang.Runtime.getField(_v, "Id", 16379, true))), "\",\"times\":"), global::Std.@string(global::haxe.lang.Runtime.getField(_v, "Num", 3905062, true))), ",\"goldmode\":"), global::Std.@string(global::haxe.lang.Runtime.getField(_v, "Gold", 792903360, true))), "}");
		global::HxMessageManager.instance().sendMessage(Hmessage.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Sends the same payload as sendCodeDeify but under U_REFINE_EQUIP, with the Strengthen
	/// loading indicator that D_Refine releases.
	/// </summary>
	public virtual void sendCodeStrengthen(object _v) {
		global::HxLoading.Register(( global::HxLoading.Strengthen ), new global::haxe.lang.Null<bool>(false, true));
		this.Goldselect = ((bool) (global::haxe.lang.Runtime.getField(_v, "Gold", 792903360, true)) );
		global::HxMessage Hmessage = new global::HxMessage();
		Hmessage.code = global::HxMessageCode.U_REFINE_EQUIP;
		Hmessage.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"equipid\":\"", global::Std.@string(global::haxe.lang.Runtime.getField(_v, "Id", 16379, true))), "\",\"times\":"), global::Std.@string(global::haxe.lang.Runtime.getField(_v, "Num", 3905062, true))), ",\"goldmode\":"), global::Std.@string(global::haxe.lang.Runtime.getField(_v, "Gold", 792903360, true))), "}");
		global::HxMessageManager.instance().sendMessage(Hmessage.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// The clear request carries no serverData; the code alone identifies it.
	/// </summary>
	public virtual void sendCodeClearTime() {
		global::HxMessage Hmessage = new global::HxMessage();
		Hmessage.code = global::HxMessageCode.U_TIME_EQUIP;
		global::HxMessageManager.instance().sendMessage(Hmessage.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// A null tag is stored as empty. NowTag is set before sending so that the reply handled by
	/// D_CoolTime sees it.
	/// </summary>
	public virtual void sendCodeAskCoolTime(string tag) {
		if (object.Equals(tag, default(string))) {
			tag = string.Empty;
		}
		
		this.NowTag = tag;
		global::HxMessage Hmessage = new global::HxMessage();
		Hmessage.code = global::HxMessageCode.D_GET_STRENG_TIME;
		// Produces { "playerId":"<userId>"} with the current user's id.
		Hmessage.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"playerId\":\"", ((string) (global::HxRoleUser.instance().userId) )), "\"}");
		global::HxMessageManager.instance().sendMessage(Hmessage.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	public virtual void D_ClearTime(object _v) {
		// The tip is hidden first, whatever the outcome, through an Instruct event whose param
		// pairs false with "Hide".
		this.DesOut(new global::haxe.lang.Null<int>(1, true), ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{892557844, 937565914}), new global::Array<object>(new object[]{false, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) ));
		// Code 0 means the clear succeeded. The cooldown becomes 0, the UI shows the formatted
		// zero, the purse is refreshed from content and a success notice appears. Any other code
		// shows a notice and opens the charge screen.
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) ))) {
			this.coolingTime = 0;
			this.InitOut(new global::haxe.lang.Null<int>(9, true), ((object) (global::HxMainPromptBean.getFormatTime(( this.coolingTime * 1000 ))) ));
			global::HxMainPromptBean.instance().strengthTime = this.coolingTime;
			global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true));
			global::HxMessageManager.Notice(global::HxTEXT.OneString(148), default(global::haxe.lang.Null<bool>));
		}
		else {
			global::HxMessageManager.Notice(global::HxTEXT.OneString(149), default(global::haxe.lang.Null<bool>));
			global::HxCharge.CallCharge();
		}
		
		// After a success coolingTime is 0, so no timer is started. After a failure the old
		// positive cooldown registers the timer again.
		if ((this.coolingTime > 0)) {
			global::HxTimer.Register(this);
		}
		
	}
	
	
	/// <summary>
	/// The cooldown-clear price for Equip: coolingTime is divided by 6 once force refining is maxed
	/// and by 360 before that (or with no equipment), floored, and never below 1. For example,
	/// 1000 s gives 166 at the cap and 2 below it. A cooldown of 0 still gives 1.
	/// </summary>
	private double getCoolTimeUnits(global::Hx_Equip Equip) {
		double divisor = ( (Equip != default(global::Hx_Equip) && Equip.strenthLevel >= Equip.maxForceLevel()) ? 6.0 : 360.0 );
		double _v = ( (int) (System.Math.Floor(( this.coolingTime / divisor ))) );
		return ( (_v > 1.0) ? (_v) : ((double) (1) ) );
	}
	
	/// <summary>
	/// Builds the display object for Equip, which must be non-null because it is dereferenced at
	/// once. hero may be null, and then the Fight slot stays null.
	/// </summary>
	public virtual object getStrengthenSample(global::Hx_Equip Equip, object hero) {
		// The display name carries the quality colour label in front of the equipment name.
		string name = global::haxe.lang.Runtime.concat(global::HxConstant.getLabelColorbyIndex(Equip.getQuality()), Equip.getName());
		object point = Equip.getPoint();
		string zhePartName = global::HxEquipConstant.getPartName(Equip.Epart());
		string color = global::HxConstant.getColorbyIndex(Equip.getQuality());
		string eColor = global::HxConstant.getEColorbyIndex(Equip.getQuality());
		int maxRefine = Equip.maxForceLevel();
		int level = Equip.getUseLevel();
		// maxflag means force refining has reached its cap. maxfinal means the level equals the
		// force cap plus the deify cap, and canDeify needs the cap reached and at least one deify
		// level.
		bool maxflag = Equip.strenthLevel >= Equip.maxForceLevel();
		bool maxfinal = Equip.strenthLevel == ( Equip.maxDeifyLevel() + Equip.maxForceLevel() );
		int deify = Equip.deifyLevel();
		bool canDeify = ( Equip.strenthLevel >= Equip.maxForceLevel() ) && ( Equip.maxDeifyLevel() > 0 );
		// The current attribute line: the attribute name followed by base attribute plus reinforce
		// value, wrapped in colour tags.
		string basicValue = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[ffffff]", Equip.attrName()), " [FFFF00]+"), global::haxe.lang.Runtime.toString(((object) (( Equip.getBaseAttribute() + Equip.getReinforceValue(Equip.Epart(), default(global::haxe.lang.Null<int>)) )) )));
		double COPPER = Equip.calStrenthCopper(Equip.strenthLevel);
		int value = 0;
		// value is 15 at the cap. Below it, value is 100 minus (strenthLevel - 40) clamped to
		// 0..20. Level 30 gives 100, 50 gives 90, and 70 or more gives 80.
		if (( Equip.strenthLevel >= Equip.maxForceLevel() )) {
			value = 15;
		}
		else {
			double _v = 0.0;
			double _v1 = 0.0;
			double _v2 = Equip.strenthLevel - 40.0;
			_v1 = ( (_v2 < 20.0) ? (_v2) : ((double) (20) ) );
			_v = ( (_v1 > 0.0) ? (_v1) : ((double) (0) ) );
			double _v3 = System.Math.Floor(100.0 - _v);
			value = ( (int) (_v3) );
		}
		
		double COOLTIME = this.getCoolTimeUnits(Equip);
		
		// The first two arrays pair field hashes with object values by position, and the last two
		// pair hashes with doubles. The hash later read as maxmyth sits where maxfinal does,
		// IsCanDeify where canDeify does, and Fight and StrengthenProperty start as null and
		// empty.
		object Obj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{16379, 99222645, 295513247, 331515312, 355559868, 715517887, 869834347, 924314901, 1494562896, 1569317187, 1572840580, 1921525151, 2078000880}), new global::Array<object>(new object[]{Equip.id, basicValue, color, null, this.Goldselect, string.Empty, name, canDeify, maxflag, eColor, maxfinal, zhePartName, point}), new global::Array<int>(new int[]{176021879, 792903360, 1103015427, 1146261097, 1887859924, 1982997600, 2089879514}), new global::Array<double>(new double[]{COPPER, COOLTIME, value, deify, level, maxRefine, Equip.strenthLevel}));
		if ((hero != default(object))) {
			// Fills Fight with the hero's combat power from getSumAttribute.
			global::haxe.lang.Runtime.setField(Obj, "Fight", 331515312, global::haxe.lang.Runtime.callField(hero, "getSumAttribute", 235401927, new global::Array<object>(new object[]{global::HxHeroAttributeKey.ATTR_COMBAT_POWER})));
		}
		
		// The first branch covers every case except maxflag and maxfinal both true, and previews
		// the bonus at strenthLevel + 2. At the final level the text is 147 when the equipment has
		// no deify levels and 814 otherwise, so the last test always holds when it is reached.
		if ((!((bool) (global::haxe.lang.Runtime.getField(Obj, "maxflag", 1494562896, true)) ) || ( ((bool) (global::haxe.lang.Runtime.getField(Obj, "maxflag", 1494562896, true)) ) && !((bool) (global::haxe.lang.Runtime.getField(Obj, "maxmyth", 1572840580, true)) ) ))) {
			global::haxe.lang.Runtime.setField(Obj, "StrengthenProperty", 715517887, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[ffffff]", Equip.attrName()), " [FFFF00]+"), global::Std.@string(((object) (Equip.getReinforceValue(Equip.Epart(), new global::haxe.lang.Null<int>(( Equip.strenthLevel + 2 ), true))) )))) ));
		}
		else if ((((bool) (global::haxe.lang.Runtime.getField(Obj, "maxflag", 1494562896, true)) ) && !((bool) (global::haxe.lang.Runtime.getField(Obj, "IsCanDeify", 924314901, true)) ))) {
			global::haxe.lang.Runtime.setField(Obj, "StrengthenProperty", 715517887, ((object) (global::haxe.lang.Runtime.concat("[ffffff]", global::HxTEXT.OneString(147))) ));
		}
		else if (((bool) (global::haxe.lang.Runtime.getField(Obj, "maxmyth", 1572840580, true)) )) {
			global::haxe.lang.Runtime.setField(Obj, "StrengthenProperty", 715517887, ((object) (global::haxe.lang.Runtime.concat("[ffffff]", global::HxTEXT.OneString(814))) ));
		}
		
		return ((object) (Obj) );
	}
	
	
	/// <summary>
	/// Does nothing unless TYPE_FORCE passes CheckOpen. If strengthOpen is false, only a notice is
	/// shown.
	/// </summary>
	public virtual void MenuOpen(global::Hx_Equip equip, global::Hx_Hero_Hero hero) {
		if (global::HxMainMenu.CheckOpen(global::HxMainMenu.TYPE_FORCE, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>))) {
			if (global::HxMainMenu.strengthOpen) {
				// With no equipment, the loading indicator is cleared and the previous selection
				// is kept.
				if ((equip == default(global::Hx_Equip))) {
					global::HxLoading.Release(( global::HxLoading.Strengthen ), new global::haxe.lang.Null<bool>(false, true));
					return;
				}
				
				this.SelectEquip = equip;
				this.SelectHero = hero;
				// The "open" tag makes D_CoolTime start the countdown when its reply has a
				// positive time. The sample is pushed without waiting for that reply.
				this.sendCodeAskCoolTime("open");
				this.InitOut(new global::haxe.lang.Null<int>(7, true), ((object) (this.getStrengthenSample(this.SelectEquip, this.SelectHero)) ));
				global::HxLoading.Release(( global::HxLoading.Strengthen ), new global::haxe.lang.Null<bool>(false, true));
			}
			else {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<bool>));
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Mark is ignored. The current selection is pushed again as PropInit, so SelectEquip must
	/// already be set.
	/// </summary>
	public virtual void UICreated(object Mark) {
		this.InitOut(new global::haxe.lang.Null<int>(7, true), ((object) (this.getStrengthenSample(this.SelectEquip, this.SelectHero)) ));
		global::HxLoading.Release(( global::HxLoading.Strengthen ), new global::haxe.lang.Null<bool>(false, true));
	}
	
	
	/// <summary>
	/// Only events whose EventNode is "Strengthen" are handled. They are then routed by EventFrom
	/// and EventThingsName, and any other combination is ignored.
	/// </summary>
	public virtual void event_in(object _v) {
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), ((object) ("Strengthen") ))) {
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), ((object) ("UIDeifyTip") ))) {
				object thingsName = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if (global::haxe.lang.Runtime.eq(thingsName, ((object) ("Sure") ))) {
					// NotTipAgain from the tip is stored before sending, so later Deify clicks
					// read it through promptOpen.
					this.promptOpen = ((bool) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "NotTipAgain", 95449624, true)) );
					this.sendCodeDeify(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "DeifyData", 1215570117, true));
				}
				
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), ((object) ("UIStrengthenFrameRight") ))) {
				object thingsName = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if (global::haxe.lang.Runtime.eq(thingsName, ((object) ("Deify") ))) {
					// Deify needs role level 60 or more. Below that, only notice 953 appears.
					if ((global::HxRoleUser.instance().getLevel() >= 60)) {
						if (this.promptOpen) {
							this.sendCodeDeify(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
						}
						else {
							// Asks the UI to show the deify confirmation tip. Its Sure answer
							// comes back as the UIDeifyTip branch above.
							this.DesOut(new global::haxe.lang.Null<int>(1, true), ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{937565914}), new global::Array<object>(new object[]{"Deify"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) ));
						}
						
					}
					else {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(953), default(global::haxe.lang.Null<bool>));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(thingsName, ((object) ("Strengthen") ))) {
					this.sendCodeStrengthen(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
				}
				else if (global::haxe.lang.Runtime.eq(thingsName, ((object) ("Coolingtime") ))) {
					// For Coolingtime, EventParam itself must be a boxed bool. It becomes the
					// skip-tip flag before the clear request goes out.
					this.UnTipClearTime = ((bool) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
					this.sendCodeClearTime();
				}
				else if (global::haxe.lang.Runtime.eq(thingsName, ((object) ("Instruct") ))) {
					// StrengthenShow and CopperShow are echoed back unchanged as the Instruct
					// param.
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), ((object) ("StrengthenShow") ))) {
						this.DesOut(new global::haxe.lang.Null<int>(1, true), ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{937565914}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) ));
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), ((object) ("CopperShow") ))) {
						this.DesOut(new global::haxe.lang.Null<int>(1, true), ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{937565914}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) ));
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), ((object) ("Coolingshow") ))) {
						if (this.UnTipClearTime) {
							this.sendCodeClearTime();
						}
						else {
							// The same price as the sample shows for the selected equipment.
							double coolUnits = this.getCoolTimeUnits(this.SelectEquip);
							// Tip text made of text 146, the green price, then text 45. It is sent
							// together with the original Coolingshow param.
							string tipText = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[ffffff]", global::HxTEXT.OneString(146)), "[00ff00]"), global::haxe.lang.Runtime.toString(((object) (coolUnits) ))), global::HxTEXT.OneString(45));
							this.DesOut(new global::haxe.lang.Null<int>(1, true), ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3404210, 937565914}), new global::Array<object>(new object[]{tipText, global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) ));
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), ((object) ("Hide") ))) {
						// Sends the Hide instruction paired with true, whereas D_ClearTime sends
						// false for the same slot.
						this.DesOut(new global::haxe.lang.Null<int>(1, true), ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{892557844, 937565914}), new global::Array<object>(new object[]{true, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) ));
					}
					
				}
				
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), ((object) ("StrengthenFrame") ))) {
				object thingsName = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if (global::haxe.lang.Runtime.eq(thingsName, ((object) ("Hide") ))) {
					// Hiding the frame stores the gold choice from EventParam and empties NowTag.
					// Later ticks then push no cooldown text, and later cooldown replies do not
					// start the timer.
					this.StrengthenOut(new global::haxe.lang.Null<int>(4, true), default(object));
					this.Goldselect = ((bool) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
					this.NowTag = string.Empty;
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Turns a mark into one event on root, with the fields source, node, "click", param and thing
	/// name. A null mark means 1, and marks without a case, such as 3, send nothing. Within this
	/// class only mark 1 is used.
	/// </summary>
	public virtual void DesOut(global::haxe.lang.Null<int> __temp_mark289, object param) {
		int __temp_mark = ( (!(__temp_mark289).hasValue) ? (1) : (__temp_mark289).value );
		switch (__temp_mark) {
			case 1:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxStrengthenFrameRight", "Strengthen", "click", param, "Instruct"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
				break;
			}
			
			
			case 2:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxStrengthenFrameRight", "Strengthen", "click", param, "Coolingshow"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
				break;
			}
			
			
			case 4:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxStrengthenFrameRight", "Strengthen", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
				break;
			}
			
			
			case 5:
			{
				// Mark 5 is the only case whose node is "HxStrengthen" rather than "Strengthen".
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDeify", "HxStrengthen", "click", param, "Sure"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
				break;
			}
			
			
			case 6:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDeify", "Strengthen", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
				break;
			}
			
			
			case 7:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDeify", "Strengthen", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
				break;
			}
			
		}
		
	}
	
	
	/// <summary>
	/// A null mark defaults to 1, which has no case, so nothing is sent. Marks 7 to 10 carry
	/// PropInit, PropRefresh, CoolingTime and RefineResult from source HxStrengthenAccept.
	/// </summary>
	public virtual void InitOut(global::haxe.lang.Null<int> __temp_mark290, object param) {
		int __temp_mark = ( (!(__temp_mark290).hasValue) ? (1) : (__temp_mark290).value );
		switch (__temp_mark) {
			case 7:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxStrengthenAccept", "Strengthen", "click", param, "PropInit"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
				break;
			}
			
			
			case 8:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxStrengthenAccept", "Strengthen", "click", param, "PropRefresh"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
				break;
			}
			
			
			case 9:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxStrengthenAccept", "Strengthen", "click", param, "CoolingTime"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
				break;
			}
			
			
			case 10:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxStrengthenAccept", "Strengthen", "click", param, "RefineResult"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
				break;
			}
			
		}
		
	}
	
	
	/// <summary>
	/// A null mark defaults to 1, which has no case, so nothing is sent. Marks 3, 4 and 5 carry
	/// Show, Hide and Tab from source HxStrengthenFrame.
	/// </summary>
	public virtual void StrengthenOut(global::haxe.lang.Null<int> __temp_mark291, object param) {
		int __temp_mark = ( (!(__temp_mark291).hasValue) ? (1) : (__temp_mark291).value );
		switch (__temp_mark) {
			case 3:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxStrengthenFrame", "Strengthen", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
				break;
			}
			
			
			case 4:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxStrengthenFrame", "Strengthen", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
				break;
			}
			
			
			case 5:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxStrengthenFrame", "Strengthen", "click", param, "Tab"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
				break;
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Resets only the three flags. Cooldown, tag, selection and root are kept.
	/// </summary>
	public virtual void init() {
		this.NotGuide = false;
		this.Goldselect = false;
		this.promptOpen = false;
	}
	
	
	public virtual void destory() {
	}
	
	
	/// <summary>
	/// Numeric writes by field hash. root stores the boxed double. coolingTime is cast to int,
	/// which truncates toward zero, so 2.9 becomes 2. Any other hash goes to the base class.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
		switch (hash) {
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root = value);
			}
			
			
			case 1575829094:
			{
				return ((double) (this.coolingTime = ((int) (value) )) );
			}
			
			
			default:
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Writes by field hash. The bool fields need boxed bools or the cast throws, NowTag goes
	/// through Runtime.toString, and the selections are cast to their classes.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
		unchecked 
		{
			switch (hash) {
				case 1269755426:
				{
					return this.root = value;
				}
				
				
				case 1486431118:
				{
					return ((object) (this.promptOpen = ((bool) (value) )) );
				}
				
				
				case 1748565764:
				{
					return this.NowTag = global::haxe.lang.Runtime.toString(value);
				}
				
				
				case 807432692:
				{
					return this.SelectEquip = ((global::Hx_Equip) (value) );
				}
				
				
				case 710390070:
				{
					return this.SelectHero = ((global::Hx_Hero_Hero) (value) );
				}
				
				
				case 225548152:
				{
					return ((object) (this.UnTipClearTime = ((bool) (value) )) );
				}
				
				
				case 1575829094:
				{
					return ((object) (this.coolingTime = global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 355559868:
				{
					return ((object) (this.Goldselect = ((bool) (value) )) );
				}
				
				
				case 95176905:
				{
					return ((object) (this.NotGuide = ((bool) (value) )) );
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Reads by field hash. Method hashes return a Closure bound to this instance, and field hashes
	/// return the boxed value. Unknown hashes go to the base class with throwErrors.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		switch (hash) {
			case 612624596:
			{
				return new global::haxe.lang.Closure(this, "destory", 612624596);
			}
			
			
			case 1169898256:
			{
				return new global::haxe.lang.Closure(this, "init", 1169898256);
			}
			
			
			case 1269755426:
			{
				return this.root;
			}
			
			
			case 1486431118:
			{
				return ((object) (this.promptOpen) );
			}
			
			
			case 1748565764:
			{
				return this.NowTag;
			}
			
			
			case 807432692:
			{
				return ((object) (this.SelectEquip) );
			}
			
			
			case 710390070:
			{
				return ((object) (this.SelectHero) );
			}
			
			
			case 225548152:
			{
				return ((object) (this.UnTipClearTime) );
			}
			
			
			case 1575829094:
			{
				return ((object) (this.coolingTime) );
			}
			
			
			case 752628068:
			{
				return new global::haxe.lang.Closure(this, "StrengthenOut", 752628068);
			}
			
			
			case 417107774:
			{
				return new global::haxe.lang.Closure(this, "InitOut", 417107774);
			}
			
			
			case 603783676:
			{
				return new global::haxe.lang.Closure(this, "DesOut", 603783676);
			}
			
			
			case 1088435754:
			{
				return new global::haxe.lang.Closure(this, "event_in", 1088435754);
			}
			
			
			case 944129524:
			{
				return new global::haxe.lang.Closure(this, "UICreated", 944129524);
			}
			
			
			case 701820201:
			{
				return new global::haxe.lang.Closure(this, "MenuOpen", 701820201);
			}
			
			
			case 461112746:
			{
				return new global::haxe.lang.Closure(this, "getStrengthenSample", 461112746);
			}
			
			
			case 2034732319:
			{
				return new global::haxe.lang.Closure(this, "D_ClearTime", 2034732319);
			}
			
			
			case 1042997050:
			{
				return new global::haxe.lang.Closure(this, "sendCodeAskCoolTime", 1042997050);
			}
			
			
			case 1401940709:
			{
				return new global::haxe.lang.Closure(this, "sendCodeClearTime", 1401940709);
			}
			
			
			case 355559868:
			{
				return ((object) (this.Goldselect) );
			}
			
			
			case 1390881823:
			{
				return new global::haxe.lang.Closure(this, "sendCodeStrengthen", 1390881823);
			}
			
			
			case 1333090886:
			{
				return new global::haxe.lang.Closure(this, "sendCodeDeify", 1333090886);
			}
			
			
			case 605673009:
			{
				return new global::haxe.lang.Closure(this, "D_CoolTime", 605673009);
			}
			
			
			case 95176905:
			{
				return ((object) (this.NotGuide) );
			}
			
			
			case 1414881128:
			{
				return new global::haxe.lang.Closure(this, "D_Refine", 1414881128);
			}
			
			
			case 81457683:
			{
				return new global::haxe.lang.Closure(this, "getResult", 81457683);
			}
			
			
			case 1911347072:
			{
				return new global::haxe.lang.Closure(this, "D_Deify", 1911347072);
			}
			
			
			case 1106357586:
			{
				return new global::haxe.lang.Closure(this, "TimeRunning", 1106357586);
			}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
		switch (hash) {
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root);
			}
			
			
			case 1575829094:
			{
				return ((double) (this.coolingTime) );
			}
			
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Calls methods by hash, taking arguments from dynargs by position. Mark arguments are
	/// converted to nullable ints with ofDynamic. Only getStrengthenSample and getResult return
	/// their value; every other call ends with null.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
		unchecked 
		{
			switch (hash) {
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
				
				
				case 752628068:
				{
					this.StrengthenOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
					break;
				}
				
				
				case 417107774:
				{
					this.InitOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
					break;
				}
				
				
				case 603783676:
				{
					this.DesOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
					break;
				}
				
				
				case 1088435754:
				{
					this.event_in(dynargs[0]);
					break;
				}
				
				
				case 944129524:
				{
					this.UICreated(dynargs[0]);
					break;
				}
				
				
				case 701820201:
				{
					this.MenuOpen(((global::Hx_Equip) (dynargs[0]) ), ((global::Hx_Hero_Hero) (dynargs[1]) ));
					break;
				}
				
				
				case 461112746:
				{
					return ((object) (this.getStrengthenSample(((global::Hx_Equip) (dynargs[0]) ), dynargs[1])) );
				}
				
				
				case 2034732319:
				{
					this.D_ClearTime(dynargs[0]);
					break;
				}
				
				
				case 1042997050:
				{
					this.sendCodeAskCoolTime(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 1401940709:
				{
					this.sendCodeClearTime();
					break;
				}
				
				
				case 1390881823:
				{
					this.sendCodeStrengthen(dynargs[0]);
					break;
				}
				
				
				case 1333090886:
				{
					this.sendCodeDeify(dynargs[0]);
					break;
				}
				
				
				case 605673009:
				{
					this.D_CoolTime(dynargs[0]);
					break;
				}
				
				
				case 1414881128:
				{
					this.D_Refine(dynargs[0]);
					break;
				}
				
				
				case 81457683:
				{
					// dynargs[2] goes through Runtime.toString, and getResult then turns a null
					// result into an empty string.
					return this.getResult(((bool) (dynargs[0]) ), ((bool) (dynargs[1]) ), global::haxe.lang.Runtime.toString(dynargs[2]));
				}
				
				
				case 1911347072:
				{
					this.D_Deify(dynargs[0]);
					break;
				}
				
				
				case 1106357586:
				{
					this.TimeRunning(global::haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
		
		return default(object);
	}
	
	
	/// <summary>
	/// Lists the nine instance field names and then the base class names. The static m_instance is
	/// not included.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr) {
		baseArr.push("root");
		baseArr.push("promptOpen");
		baseArr.push("NowTag");
		baseArr.push("SelectEquip");
		baseArr.push("SelectHero");
		baseArr.push("UnTipClearTime");
		baseArr.push("coolingTime");
		baseArr.push("Goldselect");
		baseArr.push("NotGuide");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
	
}
