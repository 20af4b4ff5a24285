/*
 * Drives the tollgate reward window. MenuOpen asks HxCreate to build the window, and UICreated
 * then calls getTollgateRewardData, which records the current tollgate and requests its reward
 * data tagged with Mark "TollgateReward". DataReady acts only on replies that carry that tag: it
 * builds one display row per reward item in initTollgateReward and pushes Init and Show events to
 * root through rewardOut. Clicks arrive in event_in. A Receive click stores the row in index and
 * sends a claim request, and DgetTollgateReward later reads index to mark that difficulty as
 * claimed.
 */
using haxe.lang;
using System;

public class HxTollgateReward : haxe.lang.HxObject {

	public HxTollgateReward(){
    HxTollgateReward.__hx_ctor(this);
	}
	
	/// <summary>
	/// Builds an instance without running __hx_ctor; __hx_createEmpty takes this path.
	/// </summary>
	public HxTollgateReward(haxe.lang.EmptyObject empty) {
	}
	
	public static void __hx_ctor(HxTollgateReward __temp_me346) {
	}
	
	/// <summary>
	/// Shared instance handed out by instance(); it is public, so any code can replace it, and
	/// instance() creates one only while it is null.
	/// </summary>
	public static HxTollgateReward m_instance;
	
	
	/// <summary>
	/// Creates the shared instance on the first call; later calls return the same object.
	/// </summary>
	public static HxTollgateReward instance() {
		if ( ( HxTollgateReward.m_instance == null ) ) {
			HxTollgateReward.m_instance = new HxTollgateReward();
		}
		return HxTollgateReward.m_instance;
	}
	
	
	public static new object __hx_createEmpty() {
		return new HxTollgateReward(global::haxe.lang.EmptyObject.EMPTY);
	}
	
	
	/// <summary>
	/// The arr argument is ignored; every call yields a fresh instance with no fields set.
	/// </summary>
	public static new object __hx_create(global::Array arr) {
		return new HxTollgateReward();
	}
	
	
	/// <summary>
	/// Row picked by the last Receive click (0 easy, 1 normal, 2 hard). DgetTollgateReward passes
	/// it to setPassRewardStatus, so it must still hold the clicked row when the result arrives.
	/// </summary>
	public  int index;
	
	
	/// <summary>
	/// Reward goods built and ordered by initTollgateReward; the Equip click indexes into it with
	/// the row number from EventParam.
	/// </summary>
	public  global::Array itemArr;
	
	
	/// <summary>
	/// Heroes from getHerosByTollgate. initTollgateReward reads them per row, and the Hero click in
	/// event_in reads them by index.
	/// </summary>
	public  global::Array heroArr;
	
	
	/// <summary>
	/// Id from HxTollgateManager.getCurrentTollgate, sent as the stage value in claim requests.
	/// </summary>
	public  string currentTollgateId;
	
	
	/// <summary>
	/// Set in getTollgateRewardData. DataReady, initTollgateReward and DgetTollgateReward all
	/// dereference it, so that call has to come first.
	/// </summary>
	public  HxTollgate currentTollgate;
	
	
	/// <summary>
	/// Receiver of every event_out call in rewardOut; this class assigns it only through the
	/// dynamic setters, so it must be set that way before any event is sent.
	/// </summary>
	public  object root;
	
	
	/// <summary>
	/// Runs for every data-ready notification but acts only when EventThingsName carries both Id
	/// equal to LOAD_RewardByIds and Mark "TollgateReward". That is the tag getTollgateRewardData
	/// attaches to its request, so replies for other screens are ignored.
	/// </summary>
	public  virtual  void DataReady(object _v) {
		if ( ( (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Id", 16379, true), HxDataManager.LOAD_RewardByIds) ) && (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "TollgateReward")) ) ) {
			// The reward list has to be stored before initTollgateReward runs, because it reads
			// the list back through getGateItemReward.
			HxRewardManager.instance().setGateReward(((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) ));
			// Init carries the built rows, and Show follows with no payload, so the view is filled
			// before it appears.
			this.rewardOut(1, this.initTollgateReward());
			this.rewardOut(2, default(object));
		}
		
	}
	
	
	/// <summary>
	/// Builds one row per reward item, pairing item i with hero i and with the difficulty at
	/// position i.
	/// </summary>
	public  virtual  global::Array initTollgateReward() {
		this.heroArr = global::Hx_Hero_HeroManager.instance().getHerosByTollgate();
		global::Array<object> rewardArr = global::HxRewardManager.instance().getGateItemReward();
		this.itemArr = new global::Array<object>(new object[]{});
		{
			int _g1 = 0;
			int _g = rewardArr.length;
			while (( _g1 < _g )) {
				int i = _g1++;
				// Each reward entry is converted to text and turned into a goods object.
				global::haxe.lang.Runtime.callField(this.itemArr, "push", 1247875546, new global::Array<object>(new object[]{global::Hx_Goods_GoodsParser.GetGoods(global::haxe.lang.Runtime.toString(rewardArr[i]))}));
			}
			
		}
		
		// Passes keys proto.level and proto.quality, each flagged NUMERIC | ASC, to HxArraySort;
		// the resulting order decides which difficulty each item is shown under.
		this.itemArr = global::HxArraySort.sortArrayByKeys(this.itemArr, new global::Array<object>(new object[]{"proto.level", "proto.quality"}), new global::Array<int>(new int[]{((int) ((((int) (global::HxArraySort.NUMERIC) ) | ((int) (global::HxArraySort.ASC) ))) ), ((int) ((((int) (global::HxArraySort.NUMERIC) ) | ((int) (global::HxArraySort.ASC) ))) )}));
		// Claim status object, read below under the keys easy, normal and hard.
		object state = this.currentTollgate.getPassRewardStatus();
		global::Array arr = new global::Array<object>(new object[]{});
		{
			int _g11 = 0;
			int _g2 = ((int) (global::haxe.lang.Runtime.getField_f(this.itemArr, "length", 520590566, true)) );
			while (( _g11 < _g2 )) {
				int i1 = _g11++;
				global::haxe.lang.DynamicObject o2 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				// Every row carries the tollgate's total point count.
				global::haxe.lang.Runtime.setField(o2, "TotalGate", 49056719, this.currentTollgate.getPointCount());
				// If heroArr is empty, the row gets a null Head and no HeroName, Geste or Quality;
				// otherwise hero i fills all four.
				if ( ( global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(this.heroArr, "length", 520590566, true)) ), 0) > 0 ) ) {
					global::haxe.lang.Runtime.setField(o2, "Head", 803493184, global::haxe.lang.Runtime.callField(this.heroArr[i1], "getHeroPoint", 305749632, default(global::Array)));
					global::haxe.lang.Runtime.setField(o2, "HeroName", 808064901, global::haxe.lang.Runtime.callField(this.heroArr[i1], "getName", 461513217, default(global::Array)));
					global::haxe.lang.Runtime.setField(o2, "Geste", 613246246, global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(this.heroArr[i1], "hmodel", 561359425, true), "GetGesteCount", 76975551, default(global::Array)));
					global::haxe.lang.Runtime.setField(o2, "Quality", 295513247, global::haxe.lang.Runtime.callField(this.heroArr[i1], "getQuality", 330140361, default(global::Array)));
				}
				else {
					global::haxe.lang.Runtime.setField(o2, "Head", 803493184, default(object));
				}
				
				global::haxe.lang.Runtime.setField(o2, "Equip", 95438480, global::haxe.lang.Runtime.callField(this.itemArr[i1], "getPoint", 644269018, default(global::Array)));
				// Row 0 maps to easy, 1 to normal and 2 to hard; rows from 3 onward get no Receive
				// or CurrentGate field.
				switch (i1) {
					case 0:
					{
						global::haxe.lang.Runtime.setField(o2, "Receive", 2007599555, global::haxe.lang.Runtime.getField(state, "easy", 1124895746, true));
						global::haxe.lang.Runtime.setField(o2, "CurrentGate", 1629711044, this.currentTollgate.easyPointPass);
						break;
					}
					
					
					case 1:
					{
						global::haxe.lang.Runtime.setField(o2, "Receive", 2007599555, global::haxe.lang.Runtime.getField(state, "normal", 812216871, true));
						global::haxe.lang.Runtime.setField(o2, "CurrentGate", 1629711044, this.currentTollgate.normalPointPass);
						break;
					}
					
					
					case 2:
					{
						global::haxe.lang.Runtime.setField(o2, "Receive", 2007599555, global::haxe.lang.Runtime.getField(state, "hard", 1158164203, true));
						global::haxe.lang.Runtime.setField(o2, "CurrentGate", 1629711044, this.currentTollgate.hardPointPass);
						break;
					}
					
					
				}
				
				global::haxe.lang.Runtime.callField(arr, "push", 1247875546, new global::Array<object>(new object[]{o2}));
			}
			
		}
		
		return arr;
	}
	
	
	/// <summary>
	/// Sets the tollgate fields that DataReady and claims depend on, then requests the ids from the
	/// tollgate's getRewardArr. The request tag holds Mark "TollgateReward" and Id
	/// LOAD_RewardByIds, which DataReady checks to recognise the reply.
	/// </summary>
	public  virtual  void getTollgateRewardData() {
		this.currentTollgateId = global::HxTollgateManager.instance().getCurrentTollgate();
		this.currentTollgate = global::HxTollgateManager.instance().getTollgateByGateId(this.currentTollgateId);
		global::HxDataManager.instance().loadRewardsByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"TollgateReward"}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{HxDataManager.LOAD_RewardByIds})), this.currentTollgate.getRewardArr());
	}
	
	
	/// <summary>
	/// Handles the result of a claim. The BlackShop loading lock registered in getTollgateReward is
	/// released first, so it is freed on both the failure and the success path.
	/// </summary>
	public  virtual  void DgetTollgateReward(object msg) {
		global::HxLoading.Release(global::HxLoading.BlackShop, new global::haxe.lang.Null<bool> (false, true));
		// A negative code counts as failure: the view gets ReciveReward with false, notice text 84
		// is shown, and the method returns without changing any state.
		if ( ( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), 0) < 0 ) ) {
			this.rewardOut(4, false);
			global::HxMessageManager.Notice(global::HxTEXT.OneString( 84 ), default(global::haxe.lang.Function));
			return ;
		}
		
		// Chapter stars are updated only when content.chapterstar has a stars field; stars and
		// rewards are both stored under the current tollgate's area id.
		if ( ( global::Reflect.hasField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "chapterstar", 295578079, true), "stars") ) ) {
			int areaId = this.currentTollgate.getAreaId();
			global::HxTollgateManager.instance().chapterStars[areaId] = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "chapterstar", 295578079, true), "stars", 67859553, true));
			global::HxTollgateManager.instance().chapterStarsRewards[areaId] = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "chapterstar", 295578079, true), "rewards", 733865508, true);
		}
		
		// On success, the rewards are loaded into a result object and the success notice and
		// ReciveReward true are sent. After that, Deal runs, the row in index is marked as
		// claimed, and HxDuplicate rechecks the tollgate rewards.
		global::HxRewardsResult re = new global::HxRewardsResult();
		re.setRewards(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "rewardsResult", 1984689697, true));
		global::HxMessageManager.Notice(global::HxTEXT.OneString( 85 ), default(global::haxe.lang.Function));
		this.rewardOut(4, true);
		re.Deal(default(global::haxe.lang.Null<int>));
		this.currentTollgate.setPassRewardStatus(this.index);
		global::HxDuplicate.instance().checkTollgateReward(default(global::haxe.lang.Null<int>));
	}
	
	
	/// <summary>
	/// Registers the BlackShop loading lock that DgetTollgateReward releases, then sends
	/// U_GET_TOLLGATE_REWARD for the current tollgate.
	/// </summary>
	public  virtual  void getTollgateReward(string diff) {
		HxLoading.Register(HxLoading.BlackShop, new haxe.lang.Null<bool>(false, true));
		global::HxMessage client = new HxMessage();
		client.code = HxMessageCode.U_GET_TOLLGATE_REWARD;
		// Builds the JSON body by concatenation; for stage 1001 and diff HARD it gives
		// {"stage":"1001","difficulty":"HARD"}.
		client.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"stage\":\"", this.currentTollgateId), "\",\"difficulty\":\""), diff), "\"}");
		global::HxMessageManager.instance().sendMessage(client.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Asks HxCreate to build window WIN_GameLevelsReward, passing this instance in the creation
	/// object.
	/// </summary>
	public  virtual  void MenuOpen() {
		global::haxe.lang.DynamicObject o = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{HxWinIds.WIN_GameLevelsReward}));
		global::HxCreate.Create(o, default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Mark is ignored; creating the window is what starts the data load.
	/// </summary>
	public  virtual  void UICreated(object Mark) {
		this.getTollgateRewardData();
	}
	
	
	/// <summary>
	/// Handles only events from UIGameLevelsReward. Under node Menu only Hide is honoured. Under
	/// node GameLevels, Hide closes the window, Equip and Hero open tips for the item or hero at
	/// the EventParam index, and Receive claims a row.
	/// </summary>
	public  virtual  void event_in(object _v) {
		if ( ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Menu") ) ) {
			if ( ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIGameLevelsReward") ) ) {
				object name = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if ( ( global::haxe.lang.Runtime.eq(name, "Hide") ) ) {
					this.rewardOut(3, default(object));
				}
				
			}
			
		}
		else if ( ( ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "GameLevels") ) && ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIGameLevelsReward") ) ) ) {
			int i;
			object name1 = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
			if ( ( global::haxe.lang.Runtime.eq(name1, "Hide") ) ) {
				this.rewardOut(3, default(object));
			}
			else if ( ( global::haxe.lang.Runtime.eq(name1, "Equip") ) ) {
				i = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
				global::HxDes.CreateTips(this.itemArr[i], default(global::haxe.lang.Null<int>), default(global::haxe.lang.Function));
			}
			else if ( ( global::haxe.lang.Runtime.eq(name1, "Hero") ) ) {
				i = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
				global::HxDes.CreateHeroTips(this.heroArr[i], default(global::haxe.lang.Null<bool>));
			}
			else if ( ( global::haxe.lang.Runtime.eq(name1, "Receive") ) ) {
				// The row is stored before sending so DgetTollgateReward marks the right
				// difficulty. Rows 0, 1 and 2 send EASY, NORMAL and HARD, the same strings as
				// HxTollgateType's SERVER_PHASE values; any other value is still stored but sends
				// nothing.
				this.index = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
				switch (this.index) {
					case 0:
					{
						this.getTollgateReward("EASY");
						break;
					}
					
					
					case 1:
					{
						this.getTollgateReward("NORMAL");
						break;
					}
					
					
					case 2:
					{
						this.getTollgateReward("HARD");
						break;
					}
					
					
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Sends one event to root.event_out with EventFrom HxGameLevelsReward, EventNode GameLevels, a
	/// further field set to click, EventParam param and an EventThingsName picked by mark: 1 Init,
	/// 2 Show, 3 Hide, 4 ReciveReward. Any other mark sends nothing.
	/// </summary>
	public  virtual  void rewardOut(int mark, object param) {
		switch (mark) {
			case 1:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGameLevelsReward", "GameLevels", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 2:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGameLevelsReward", "GameLevels", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 3:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGameLevelsReward", "GameLevels", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 4:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGameLevelsReward", "GameLevels", "click", param, "ReciveReward"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
		}
		
	}
	
	
	public  virtual  void init() {
	}
	
	
	public  virtual  void destory() {
	}
	
	
	/// <summary>
	/// Numeric setter called by the runtime, handling only root and index. root stores the number
	/// boxed, and the int cast truncates index (2.9 becomes 2); other hashes go to the base class.
	/// </summary>
	public override  double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
		switch (hash) {
			case 1269755426:
			{
				return ((double) (this.root = value) );
			}
			
			
			case 1041537810:
			{
				this.index = ((int) (value) );
				return value;
			}
			
			
			default:
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Dynamic setter switched on field-name hash. currentTollgate uses a direct cast, so a value
	/// of another type throws InvalidCastException, while currentTollgateId and index go through
	/// runtime conversions.
	/// </summary>
	public override  object __hx_setField(string field, int hash, object value, bool handleProperties) {
		switch (hash) {
			case 1269755426:
			{
				return this.root = value;
			}
			
			
			case 1764525471:
			{
				return this.currentTollgate = ((HxTollgate) (value) );
			}
			
			
			case 1905306458:
			{
				return this.currentTollgateId = global::haxe.lang.Runtime.toString(value);
			}
			
			
			case 872560263:
			{
				return this.heroArr = ((global::Array) (value) );
			}
			
			
			case 1600790286:
			{
				return this.itemArr = ((global::Array) (value) );
			}
			
			
			case 1041537810:
			{
				return this.index = global::haxe.lang.Runtime.toInt(value);
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Dynamic getter: data fields return their value, and methods return a Closure bound to this,
	/// so they can be invoked later.
	/// </summary>
	public override  object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		switch (hash) {
			case 612624596:
			{
				return new global::haxe.lang.Closure(this, "destory", 612624596);
			}
			
			
			case 1269755426:
			{
				return this.root;
			}
			
			
			case 1169898256:
			{
				return new global::haxe.lang.Closure(this, "init", 1169898256);
			}
			
			
			case 1764525471:
			{
				return this.currentTollgate;
			}
			
			
			case 1905306458:
			{
				return this.currentTollgateId;
			}
			
			
			case 872560263:
			{
				return this.heroArr;
			}
			
			
			case 1600790286:
			{
				return this.itemArr;
			}
			
			
			case 1041537810:
			{
				return this.index;
			}
			
			
			case 58969183:
			{
				return new global::haxe.lang.Closure(this, "rewardOut", 58969183);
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
			
			
			case 1610384267:
			{
				return new global::haxe.lang.Closure(this, "getTollgateReward", 1610384267);
			}
			
			
			case 1116206791:
			{
				return new global::haxe.lang.Closure(this, "DgetTollgateReward", 1116206791);
			}
			
			
			case 1105798997:
			{
				return new global::haxe.lang.Closure(this, "getTollgateRewardData", 1105798997);
			}
			
			
			case 476372869:
			{
				return new global::haxe.lang.Closure(this, "initTollgateReward", 476372869);
			}
			
			
			case 1316815289:
			{
				return new global::haxe.lang.Closure(this, "DataReady", 1316815289);
			}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	public override  double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
		switch (hash) {
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root);
			}
			
			
			case 1041537810:
			{
				return ((double) (this.index) );
			}
			
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Calls a method by hash with arguments from dynargs; only initTollgateReward returns a value,
	/// and every other handled case returns null.
	/// </summary>
	public override  object __hx_invokeField(string field, int hash, global::Array dynargs) {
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
			
			
			case 58969183:
			{
				// dynargs[0] is converted to int for mark, and dynargs[1] passes through as the
				// payload.
				this.rewardOut(global::haxe.lang.Runtime.toInt(dynargs[0]), dynargs[1]);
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
				this.MenuOpen();
				break;
			}
			
			
			case 1610384267:
			{
				this.getTollgateReward(global::haxe.lang.Runtime.toString(dynargs[0]));
				break;
			}
			
			
			case 1116206791:
			{
				this.DgetTollgateReward(dynargs[0]);
				break;
			}
			
			
			case 1105798997:
			{
				this.getTollgateRewardData();
				break;
			}
			
			
			case 476372869:
			{
				return this.initTollgateReward();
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
		
		return default(object);
	}
	
	
	/// <summary>
	/// Adds the six instance field names, then lets the base class add its own.
	/// </summary>
	public override  void __hx_getFields(global::Array<object> baseArr) {
		baseArr.push("root");
		baseArr.push("currentTollgate");
		baseArr.push("currentTollgateId");
		baseArr.push("heroArr");
		baseArr.push("itemArr");
		baseArr.push("index");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
}
