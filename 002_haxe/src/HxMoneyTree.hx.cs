/// <summary>
/// Runs a repeatable shake-for-copper screen: it opens a window, asks the server for the current
/// state, shows a confirm tip priced in gold, sends a buy request, and turns each server reply into
/// UI events. UI input arrives through event_in, server replies through DbeginMoneyTree and
/// DrefreshMoneyTree, and every outgoing UI event leaves through moneyTreeOut, which calls
/// event_out on root. The static flags carry state between these calls: isInit picks whether the
/// next refresh reply builds the window or reports a gain, and isCanHide says whether a tip may be
/// open and need closing. A successful buy reply always asks for a refresh, so the counts shown
/// come from the refresh reply. The reflective overrides at the end expose the instance fields and
/// methods by name hash.
/// </summary>
public class HxMoneyTree : global::haxe.lang.HxObject {
	
	public HxMoneyTree() {
		global::HxMoneyTree.__hx_ctor(this);
	}
	
	
	public HxMoneyTree(global::haxe.lang.EmptyObject empty) {
	}
	
	
	public static void __hx_ctor(global::HxMoneyTree self) {
	}
	
	
	/// <summary>
	/// Created lazily by instance(), which does not call init, so the flags keep their default
	/// values until init runs.
	/// </summary>
	public static global::HxMoneyTree m_instance;
	
	/// <summary>
	/// Set by UICreated and by a window Hide and cleared by the next refresh reply, which then
	/// sends Init and Show instead of the gain notice.
	/// </summary>
	public static bool isInit;
	
	/// <summary>
	/// Set from the tip's Sure event, and only for a single shake; while true, HandMoney buys at
	/// once without showing the tip.
	/// </summary>
	public static bool notTipAgain;
	
	/// <summary>
	/// True while a confirm tip may be open; both reply handlers then send mark 5 to close it.
	/// </summary>
	public static bool isCanHide;
	
	/// <summary>
	/// True for the single shake and false for the ten-shake; it is sent to the tip as IsTip and
	/// gates whether Sure may set notTipAgain.
	/// </summary>
	public bool IsOne;
	
	/// <summary>
	/// Shakes in the pending purchase, 1 or 10, kept until the tip's Sure event uses it.
	/// </summary>
	public int num;
	
	/// <summary>
	/// Copper from the last successful buy reply, shown in the notice of the refresh that follows.
	/// </summary>
	public int gainCopper;
	
	/// <summary>
	/// Shakes already used, from the refresh reply; the starting point for pricing the next ones.
	/// </summary>
	public int count;
	
	/// <summary>
	/// maxCount minus count from the refresh reply; init sets it to 1.
	/// </summary>
	public int leftCount;
	
	/// <summary>
	/// Receiver of every event_out call; in this class it is assigned only through the reflective
	/// setters.
	/// </summary>
	public object root;
	
	public static global::HxMoneyTree instance() {
		if (( global::HxMoneyTree.m_instance == null )) {
			global::HxMoneyTree.m_instance = new global::HxMoneyTree();
		}
		
		return global::HxMoneyTree.m_instance;
	}
	
	
	public static object __hx_createEmpty() {
		return new global::HxMoneyTree(global::haxe.lang.EmptyObject.EMPTY);
	}
	
	
	public static object __hx_create(global::Array arr) {
		return new global::HxMoneyTree();
	}
	
	
	/// <summary>
	/// Fills text 593 by replacing every "Gold" and then every "Copper" in it with the given
	/// numbers, e.g. gold 3 and copper 500 put 3 and 500 in those places.
	/// </summary>
	public virtual string getContent(int gold, int copper) {
		string ss = global::HxTEXT.OneString(593).Replace("Gold", global::Std.@string(((object) (gold) )));
		ss = ss.Replace("Copper", global::Std.@string(((object) (copper) )));
		return ss;
	}
	
	
	/// <summary>
	/// Gold price of the next shake after count used ones: with c = count + 1 it is floor((c - 1) /
	/// 5) plus 2 once c reaches 2. So count 0 costs 0, count 1 costs 2 (c = 2: 0 + 2), count 5
	/// costs 3 (c = 6: 1 + 2) and count 10 costs 4 (c = 11: 2 + 2).
	/// </summary>
	public virtual int getGold(int count) {
		count++;
		int goldOne = ((int) (global::System.Math.Floor((((double) ((( count - 1 )) )) / 5.0))) );
		double goldTwo = 0.0;
		double halfCount = ((double) (((int) (global::System.Math.Floor((((double) ((count))) / 2.0))) )) );
		// For non-negative input halfCount is below 1 only when c is 1, where floor(c / 2) is 0,
		// so the first shake adds nothing here; every c of 2 or more adds a flat 1, doubled on the
		// next line.
		goldTwo = ( ( halfCount < 1.0 ) ? ( global::System.Math.Floor((((double) ((count))) / 2.0)) ) : ((double) (1) ) );
		int goldTotal = ((int) ((goldOne + (goldTwo * 2))) );
		return goldTotal;
	}
	
	
	/// <summary>
	/// Sums getGold over count, count + 1, ..., count + num - 1, one recursion level per shake; num
	/// of zero or less gives 0. E.g. getBuyGold(0, 2) = getGold(0) + getGold(1) = 0 + 2 = 2.
	/// </summary>
	public virtual int getBuyGold(int count, int num) {
		if (( num > 0 )) {
			return ( this.getGold(count) + this.getBuyGold(( count + 1 ), ( num - 1 )) );
		}
		else {
			return 0;
		}
	}
	
	
	/// <summary>
	/// Fills text 592, replacing NUM with the shake count and BuyGold with the total getBuyGold
	/// gives for those shakes starting at count.
	/// </summary>
	public virtual string getGoldTip(int count, int num) {
		string tipGold = global::HxTEXT.OneString(592).Replace("NUM", global::Std.@string(((object) (num) ))).Replace("BuyGold", global::Std.@string(((object) (this.getBuyGold(count, num)) )));
		return tipGold;
	}
	
	
	/// <summary>
	/// Handles the buy reply. Code 0 stores the gained copper, updates the purse and requests fresh
	/// state, whose handler reports the gain; any other code closes an open tip, and -1, -2 and -3
	/// also show a notice.
	/// </summary>
	public virtual void DbeginMoneyTree(object msg) {
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((object) (0) ))) {
			this.gainCopper = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "copper", 1227642649, true))) );
			global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "purse", 1250808991, true));
			this.refreshMoneyTree();
		}
		else {
			// isCanHide is false after a buy made without a tip, so no hide is sent for a tip that
			// was never shown.
			if (global::HxMoneyTree.isCanHide) {
				this.moneyTreeOut(5, default(object ));
			}
			
			object code = global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true);
			// -1 and -3 share text 591; -2 also opens the charge flow; other failing codes show no
			// notice.
			if (global::haxe.lang.Runtime.eq(code, ((object) (-1) ))) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(591), default(object ));
			}
			else if (global::haxe.lang.Runtime.eq(code, ((object) (-2) ))) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(590), default(object ));
				global::HxCharge.CallCharge();
			}
			else if (global::haxe.lang.Runtime.eq(code, ((object) (-3) ))) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(591), default(object ));
			}
		}
		
	}
	
	
	/// <summary>
	/// Handles the state reply: stores count and leftCount and builds the window data, Num being
	/// leftCount, MaxNum, Contents from getContent and Power from the role's fight power; both
	/// branches send it with mark 1.
	/// </summary>
	public virtual void DrefreshMoneyTree(object msg) {
		object content = global::haxe.lang.Runtime.getField(msg, "content", 427265337, true);
		this.count = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "count", 1248019663, true));
		// The subtraction is done on doubles and truncated, e.g. maxCount 10 and count 3 give
		// leftCount 7.
		this.leftCount = ((int) (( global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(content, "maxCount", 1954584459, true)) - global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(content, "count", 1248019663, true)) )) );
		int maxnum = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "maxCount", 1954584459, true))) );
		string contents = this.getContent(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "gold", 1147769504, true))) ), ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "copper", 1227642649, true))) ));
		object messageData_c = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		global::haxe.lang.Runtime.setField(messageData_c, "Num", 3905062, ((object) (this.leftCount) ));
		global::haxe.lang.Runtime.setField(messageData_c, "MaxNum", 1927691810, ((object) (maxnum) ));
		global::haxe.lang.Runtime.setField(messageData_c, "Contents", 148226362, ((object) (contents) ));
		global::haxe.lang.Runtime.setField(messageData_c, "Power", 1506261989, ((object) (global::HxRoleUser.instance().getSumFightPower(default(global::haxe.lang.Null<bool>))) ));
		// First reply after UICreated or a window Hide: release the loading entry registered by
		// MenuOpen, clear the flag, then send Init before Show so the window has its data when
		// shown, and check the guide for the current task.
		if (global::HxMoneyTree.isInit) {
			global::HxLoading.Release(global::HxLoading.MoneyTree, default(global::haxe.lang.Null<bool>));
			global::HxMoneyTree.isInit = false;
			this.moneyTreeOut(1, messageData_c);
			this.moneyTreeOut(2, default(object ));
			global::HxNewGuideView.instance().checkGuide(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxTaskList.instance().getOnTask(), "Id", 16379, true)), new global::haxe.lang.Null<int>(global::HxGuideCondition.MONEYTREE, true));
		}
		else {
			// A reply that follows a buy: close an open tip, resend the data, play HangSuccess and
			// announce gainCopper from the buy reply.
			if (global::HxMoneyTree.isCanHide) {
				this.moneyTreeOut(5, default(object ));
			}
			
			string notice_0 = global::HxTEXT.OneString(588).Replace("COPPER", global::Std.@string(((object) (this.gainCopper) )));
			this.moneyTreeOut(1, messageData_c);
			this.moneyTreeOut(6, default(object ));
			global::HxMessageManager.Notice(notice_0, default(object ));
		}
		
		// With no shakes left the main menu rechecks its effect; checkFlash now returns false.
		if (( this.leftCount <= 0 )) {
			global::HxMainMenu.instance().checkEffect();
		}
		
	}
	
	
	/// <summary>
	/// Sends a buy request with body {"count":n}, where n is the number of shakes (num), not the
	/// count field.
	/// </summary>
	public virtual void beginMoneyTree(int count) {
		global::HxMessage message = new global::HxMessage();
		message.code = global::HxMessageCode.U_MONEYTREE_BUY;
		message.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"count\":", global::haxe.lang.Runtime.toString(count)), "}");
		global::HxMessageManager.instance().sendMessage(message.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Sends the state request with no body; called when the window is created and after each
	/// successful buy.
	/// </summary>
	public virtual void refreshMoneyTree() {
		global::HxMessage message = new global::HxMessage();
		message.code = global::HxMessageCode.U_INIT_MONEYTREE;
		global::HxMessageManager.instance().sendMessage(message.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Acts only when the menu type is open: if mammonOpen it registers a loading entry, later
	/// released by the first refresh reply, and creates window WIN_MoneyTree passing this object;
	/// otherwise it shows notice 41.
	/// </summary>
	public virtual void MenuOpen() {
		if (global::HxMainMenu.CheckOpen(global::HxMainMenu.TYPE_MONEYTREE, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>))) {
			if (global::HxMainMenu.mammonOpen) {
				global::HxLoading.Register(global::HxLoading.MoneyTree, default(global::haxe.lang.Null<bool>));
				object arg = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_MoneyTree}));
				global::HxCreate.Create(arg, default(global::haxe.lang.Null<bool>));
			}
			else {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(object ));
			}
			
		}
		
	}
	
	
	/// <summary>
	/// isInit must be set before the request so the reply takes the first-display branch.
	/// </summary>
	public virtual void UICreated(object Mark) {
		global::HxMoneyTree.isInit = true;
		this.refreshMoneyTree();
	}
	
	
	/// <summary>
	/// True only when the feature is open and shakes remain; since init sets leftCount to 1, it is
	/// true before any refresh reply arrives.
	/// </summary>
	public virtual bool checkFlash() {
		if (global::HxMainMenu.CheckOpen(global::HxMainMenu.TYPE_MONEYTREE, new global::haxe.lang.Null<bool>(false, true), default(global::haxe.lang.Null<int>))) {
			return ( ( this.leftCount > 0 ) ? (true) : (false) );
		}
		
		return false;
	}
	
	
	/// <summary>
	/// Routes events for node MoneyTree: those from UIMoneyTree start a purchase or hide the
	/// window, those from UISystemTip confirm or close the tip; other sources and nodes are
	/// ignored.
	/// </summary>
	public virtual void event_in(object _v) {
		if (object.Equals(((object) (global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true)) ), ((object) ("MoneyTree") ))) {
			if (object.Equals(((object) (global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true)) ), ((object) ("UIMoneyTree") ))) {
				{
					object thingsName = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
					if (object.Equals(thingsName, "Hide")) {
						// Hiding makes the next refresh reply a first display again.
						global::HxMoneyTree.isInit = true;
						this.moneyTreeOut(3, default(object ));
					}
					else if (object.Equals(thingsName, "HandMoney")) {
						// Single shake: when notTipAgain is set the tip is skipped and isCanHide
						// cleared, since no tip is open.
						this.num = 1;
						this.IsOne = true;
						if (global::HxMoneyTree.notTipAgain) {
							global::HxMoneyTree.isCanHide = false;
							this.beginMoneyTree(this.num);
						}
						else {
							// Otherwise the tip opens with its price and is marked hideable.
							object messageData_c1 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
							global::haxe.lang.Runtime.setField(messageData_c1, "IsTip", 1417935729, ((object) (this.IsOne) ));
							global::haxe.lang.Runtime.setField(messageData_c1, "TipString", 605017196, ((object) (this.getGoldTip(this.count, this.num)) ));
							global::HxMoneyTree.isCanHide = true;
							this.moneyTreeOut(4, messageData_c1);
							global::HxNewGuideView.instance().checkGuide(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxTaskList.instance().getOnTask(), "Id", 16379, true)), new global::haxe.lang.Null<int>(global::HxGuideCondition.MONEYTREE, true));
						}
						
					}
					else if (object.Equals(thingsName, "HandMoneyTen")) {
						// Ten shakes always ask for confirmation; IsOne false keeps that tip's
						// choice from setting notTipAgain.
						this.num = 10;
						this.IsOne = false;
						global::HxMoneyTree.isCanHide = true;
						object messageData_c2 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
						global::haxe.lang.Runtime.setField(messageData_c2, "IsTip", 1417935729, ((object) (this.IsOne) ));
						global::haxe.lang.Runtime.setField(messageData_c2, "TipString", 605017196, ((object) (this.getGoldTip(this.count, this.num)) ));
						this.moneyTreeOut(4, messageData_c2);
					}
					
				}
			}
			else if (object.Equals(((object) (global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true)) ), ((object) ("UISystemTip") ))) {
				{
					object thingsName = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
					if (object.Equals(thingsName, "Hide")) {
						this.moneyTreeOut(5, default(object ));
					}
					else if (object.Equals(thingsName, "Sure")) {
						// EventParam becomes notTipAgain only for a single-shake tip and only when
						// present.
						if (( ( global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true) != null ) && this.IsOne )) {
							global::HxMoneyTree.notTipAgain = ((bool) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
						}
						
						// Buys the num chosen by the click that opened the tip; isCanHide stays
						// true so the reply handler closes the tip.
						this.beginMoneyTree(this.num);
					}
					
				}
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Sends one event object to root.event_out with EventFrom, EventNode MoneyTree, a field
	/// holding click, EventParam param and an EventThingsName chosen by mark: 1 Init, 2 Show, 3
	/// Hide and 6 HangSuccess come from HxMoneyTree, 4 SystemTipShow and 5 Hide from HxSystemTip.
	/// Any other mark sends nothing.
	/// </summary>
	public virtual void moneyTreeOut(int mark, object param) {
		switch (mark) {
			case 1:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxMoneyTree", "MoneyTree", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				break;
			}
			
			
			case 2:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxMoneyTree", "MoneyTree", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				break;
			}
			
			
			case 3:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxMoneyTree", "MoneyTree", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				break;
			}
			
			
			case 4:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxSystemTip", "MoneyTree", "click", param, "SystemTipShow"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				break;
			}
			
			
			case 5:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxSystemTip", "MoneyTree", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				break;
			}
			
			
			case 6:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxMoneyTree", "MoneyTree", "click", param, "HangSuccess"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				break;
			}
			
			
		}
		
	}
	
	
	/// <summary>
	/// Resets the shared flags: tip shown by default, no first display pending, tips hideable,
	/// single-shake mode and one shake assumed left.
	/// </summary>
	public virtual void init() {
		global::HxMoneyTree.notTipAgain = false;
		global::HxMoneyTree.isInit = false;
		global::HxMoneyTree.isCanHide = true;
		this.IsOne = true;
		this.leftCount = 1;
	}
	
	
	public virtual void destory() {
	}
	
	
	/// <summary>
	/// Reflective numeric setter: matches the field by its name hash, truncates the value to int
	/// for the int fields and returns what was stored; IsOne and unmatched hashes go to the base
	/// class.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
		switch (hash) {
			case 1598239560:
			{
				return ((double) (this.leftCount = ((int) (value) )) );
			}
			
			
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root = ((object) (value) ));
			}
			
			
			case 1248019663:
			{
				return ((double) (this.count = ((int) (value) )) );
			}
			
			
			case 488219896:
			{
				return ((double) (this.gainCopper = ((int) (value) )) );
			}
			
			
			case 5496390:
			{
				return ((double) (this.num = ((int) (value) )) );
			}
			
			
			default:
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Object setter for the same fields plus IsOne; ints go through Runtime.toInt and IsOne is
	/// cast to bool.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
		switch (hash) {
			case 1598239560:
			{
				return ((object) (this.leftCount = global::haxe.lang.Runtime.toInt(value)) );
			}
			
			
			case 1269755426:
			{
				return ((object) (this.root = value) );
			}
			
			
			case 1248019663:
			{
				return ((object) (this.count = global::haxe.lang.Runtime.toInt(value)) );
			}
			
			
			case 488219896:
			{
				return ((object) (this.gainCopper = global::haxe.lang.Runtime.toInt(value)) );
			}
			
			
			case 5496390:
			{
				return ((object) (this.num = global::haxe.lang.Runtime.toInt(value)) );
			}
			
			
			case 1417688188:
			{
				return ((object) (this.IsOne = ((bool) (value) )) );
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Returns a field's value, or for a method a Closure bound to this object for later
	/// invocation; static fields and unmatched hashes go to the base class.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		switch (hash) {
			case 612624596:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "destory", ((int) (612624596) ))) );
			}
			
			
			case 1169898256:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "init", ((int) (1169898256) ))) );
			}
			
			
			case 1598239560:
			{
				return ((object) (this.leftCount) );
			}
			
			
			case 1698276208:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "moneyTreeOut", ((int) (1698276208) ))) );
			}
			
			
			case 1088435754:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "event_in", ((int) (1088435754) ))) );
			}
			
			
			case 1269755426:
			{
				return ((object) (this.root) );
			}
			
			
			case 310130632:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "checkFlash", ((int) (310130632) ))) );
			}
			
			
			case 1248019663:
			{
				return ((object) (this.count) );
			}
			
			
			case 944129524:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "UICreated", ((int) (944129524) ))) );
			}
			
			
			case 701820201:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "MenuOpen", ((int) (701820201) ))) );
			}
			
			
			case 1900679779:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "refreshMoneyTree", ((int) (1900679779) ))) );
			}
			
			
			case 1570998357:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "beginMoneyTree", ((int) (1570998357) ))) );
			}
			
			
			case 488219896:
			{
				return ((object) (this.gainCopper) );
			}
			
			
			case 973986471:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "DrefreshMoneyTree", ((int) (973986471) ))) );
			}
			
			
			case 1887041433:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "DbeginMoneyTree", ((int) (1887041433) ))) );
			}
			
			
			case 5496390:
			{
				return ((object) (this.num) );
			}
			
			
			case 1572958373:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "getGoldTip", ((int) (1572958373) ))) );
			}
			
			
			case 1417688188:
			{
				return ((bool) (this.IsOne) );
			}
			
			
			case 1561928464:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "getBuyGold", ((int) (1561928464) ))) );
			}
			
			
			case 384582230:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "getGold", ((int) (384582230) ))) );
			}
			
			
			case 1759056707:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "getContent", ((int) (1759056707) ))) );
			}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Numeric getter for the int fields and root; unmatched hashes go to the base class.
	/// </summary>
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
		switch (hash) {
			case 1598239560:
			{
				return ((double) (this.leftCount) );
			}
			
			
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root);
			}
			
			
			case 1248019663:
			{
				return ((double) (this.count) );
			}
			
			
			case 488219896:
			{
				return ((double) (this.gainCopper) );
			}
			
			
			case 5496390:
			{
				return ((double) (this.num) );
			}
			
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Calls a method by name hash with arguments taken from dynargs, converting to int where
	/// needed; methods with no result break to the final return of null, the others return their
	/// value.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
		switch (hash) {
			case 612624596:
			{
				this.destory();
				break;
			}
			
			
			case 1698276208:
			{
				this.moneyTreeOut(global::haxe.lang.Runtime.toInt(((object) (dynargs[0]) )), ((object) (dynargs[1]) ));
				break;
			}
			
			
			case 1088435754:
			{
				this.event_in(((object) (dynargs[0]) ));
				break;
			}
			
			
			case 310130632:
			{
				return ((object) (this.checkFlash()) );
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
			
			
			case 1900679779:
			{
				this.refreshMoneyTree();
				break;
			}
			
			
			case 1570998357:
			{
				this.beginMoneyTree(global::haxe.lang.Runtime.toInt(((object) (dynargs[0]) )));
				break;
			}
			
			
			case 973986471:
			{
				this.DrefreshMoneyTree(((object) (dynargs[0]) ));
				break;
			}
			
			
			case 1887041433:
			{
				this.DbeginMoneyTree(((object) (dynargs[0]) ));
				break;
			}
			
			
			case 1572958373:
			{
				return this.getGoldTip(global::haxe.lang.Runtime.toInt(((object) (dynargs[0]) )), global::haxe.lang.Runtime.toInt(((object) (dynargs[1]) )));
			}
			
			
			case 1169898256:
			{
				this.init();
				break;
			}
			
			
			case 1561928464:
			{
				return ((object) (this.getBuyGold(global::haxe.lang.Runtime.toInt(((object) (dynargs[0]) )), global::haxe.lang.Runtime.toInt(((object) (dynargs[1]) )))) );
			}
			
			
			case 384582230:
			{
				return ((object) (this.getGold(global::haxe.lang.Runtime.toInt(((object) (dynargs[0]) )))) );
			}
			
			
			case 1759056707:
			{
				return this.getContent(global::haxe.lang.Runtime.toInt(((object) (dynargs[0]) )), global::haxe.lang.Runtime.toInt(((object) (dynargs[1]) )));
			}
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
		return default(object );
	}
	
	
	/// <summary>
	/// Lists this class's instance field names, then the base class's.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr) {
		baseArr.push("root");
		baseArr.push("leftCount");
		baseArr.push("count");
		baseArr.push("gainCopper");
		baseArr.push("num");
		baseArr.push("IsOne");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
}
