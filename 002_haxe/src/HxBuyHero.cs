/*
 * Runs a panel for buying and activating heroes and for collecting gold that other players send.
 * Outgoing requests are built as HxMessage objects and sent through HxMessageManager. The server
 * replies are handled in the D-prefixed methods. Each handler either stores raw lists, shows a
 * notice, or sends another request. Display data is then forwarded to root through BuyOut as
 * event_out objects, and event_in turns panel events back into requests. The flags isFirst and
 * isCreatInit carry state between these calls: one lets the first hero-list reply after init skip
 * model loading, and the other lets the panel be shown exactly once after MenuOpen.
 */
using System;
using System.Text;
using System.IO;
using Convert = System.Convert;
using Enum = System.Enum;
using Math = System.Math;
using StringBuilder = System.Text.StringBuilder;
using Type = System.Type;


/// <summary>
/// Subclasses the Haxe runtime object so its fields and methods can also be reached by name hash
/// through the overrides at the bottom.
/// </summary>
public class HxBuyHero : haxe.lang.HxObject {
	
	/// <summary>
	/// Runs the shared constructor body in __hx_ctor, which has no statements, so a new instance
	/// starts with every field at its C# default.
	/// </summary>
	public HxBuyHero()
	{
		global::HxBuyHero.__hx_ctor(this);
	}
	
	
	/// <summary>
	/// Used by __hx_createEmpty to build an instance without running __hx_ctor at all.
	/// </summary>
	public HxBuyHero(haxe.lang.EmptyObject empty)
	{
	}
	
	
	public static void __hx_ctor(global::HxBuyHero __temp_me48)
	{
	}
	
	
	/// <summary>
	/// Lazily creates the single shared instance on first call and returns the same object
	/// afterwards.
	/// </summary>
	public static global::HxBuyHero instance() {
		if (global::HxBuyHero.m_instance == null) {
			global::HxBuyHero.m_instance = new global::HxBuyHero();
		}
		
		return global::HxBuyHero.m_instance;
	}
	
	
	/// <summary>
	/// Hook for the Haxe runtime to build an instance that skips the constructor body.
	/// </summary>
	public static object __hx_createEmpty()
	{
		return new global::HxBuyHero(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	/// <summary>
	/// Hook for the Haxe runtime to build an instance from an argument array; the array is ignored
	/// because the constructor takes no arguments.
	/// </summary>
	public static object __hx_create(global::Array arr)
	{
		return new global::HxBuyHero();
	}
	
	
	/// <summary>
	/// Backing store for instance(); it stays null until instance() is first called.
	/// </summary>
	public static global::HxBuyHero m_instance;

	/// <summary>
	/// One HeroModel per heroList entry, in the same order, rebuilt by DataReady; GetHeroSample
	/// indexes it with heroList's indices.
	/// </summary>
	public global::Array HeroModels;

	/// <summary>
	/// Set by init; while true, the next successful DGetHero only updates the menu flash and skips
	/// loading hero models.
	/// </summary>
	public bool isFirst;

	/// <summary>
	/// True when any hero in the last successful hero list has status 0 or 2; DGetHero resets it
	/// before each check.
	/// </summary>
	public bool isRedPot;

	/// <summary>
	/// Page index sent to the view with each hero sample; event_in overwrites it before buying or
	/// activating, so a refresh keeps the same page.
	/// </summary>
	public int CurPage;

	/// <summary>
	/// Raw reply content from DGetGoldPlayer, read by GetGoldPlayerSample.
	/// </summary>
	public global::Array goldPlayerList;

	/// <summary>
	/// Raw reply content from DGetHero; each element is read for id, status, cost, names and
	/// needActiveSize.
	/// </summary>
	public global::Array heroList;

	/// <summary>
	/// Set by MenuOpen and cleared the first time the panel is shown, whether through DataReady or
	/// through a failed DGetHero.
	/// </summary>
	public bool isCreatInit;

	/// <summary>
	/// Target of every event_out call in BuyOut; in this file it is only assigned through the
	/// dynamic setters, so it must be set that way before BuyOut runs.
	/// </summary>
	public object root;

	/// <summary>
	/// Acts only on events whose EventThingsName.Mark is "BuyHero", the same mark DGetHero passes
	/// to loadHeroByIds.
	/// </summary>
	public virtual void DataReady(object _v) {
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "BuyHero")) {
			// The list is rebuilt from scratch so that HeroModels[i] always lines up with
			// heroList[i].
			this.HeroModels = new global::Array<object>(new object[]{});
			{
				int _g1 = 0;
				int _g = ((int) (global::haxe.lang.Runtime.getField_f(this.heroList, "length", 520590566, true)) );
				while (( _g1 < _g )) {
					int i = _g1++;
					global::Hx_Hero_HeroModel model = default(global::Hx_Hero_HeroModel);
					// A hero the player already holds supplies its existing model; otherwise a
					// fresh model is built from the prototype id alone.
					global::Hx_Hero_Hero temhero = global::Hx_Hero_HeroManager.instance().getHeroByProtoId(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.heroList[i], "id", 23515, true)));
					if (temhero == null) {
						model = new global::Hx_Hero_HeroModel();
						model.setProto(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.heroList[i], "id", 23515, true)));
					}
					else {
						model = temhero.hmodel;
					}
					
					global::haxe.lang.Runtime.callField(this.HeroModels, "push", 1247875546, new global::Array<object>(new object[]{model}));
				}
				
			}
			
			// Sends the hero sample as "HeroInit" before the panel is shown, so the view has
			// content when "Show" arrives.
			this.BuyOut(new global::haxe.lang.Null<int>(1, true), this.GetHeroSample());
			// Only the first data arrival after MenuOpen releases the loading indicator and shows
			// the panel; later refreshes just resend HeroInit.
			if (this.isCreatInit) {
				this.isCreatInit = false;
				global::HxLoading.Release(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
				this.BuyOut(new global::haxe.lang.Null<int>(3, true), null);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Maps the server error codes -1 through -9 to notice texts; any other code shows nothing.
	/// </summary>
	public virtual void ErrorShow(int param1) {
		switch (param1) {
			case -1:
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(516), default(global::haxe.lang.Null<int>));
				break;
			}
			
			
			case -2:
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(295), default(global::haxe.lang.Null<int>));
				break;
			}
			
			
			case -3:
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(638), default(global::haxe.lang.Null<int>));
				break;
			}
			
			
			case -4:
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(639), default(global::haxe.lang.Null<int>));
				break;
			}
			
			
			case -5:
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(640), default(global::haxe.lang.Null<int>));
				break;
			}
			
			
			case -6:
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(641), default(global::haxe.lang.Null<int>));
				break;
			}
			
			
			case -7:
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(642), default(global::haxe.lang.Null<int>));
				break;
			}
			
			
			case -8:
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(643), default(global::haxe.lang.Null<int>));
				break;
			}
			
			
			case -9:
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(644), default(global::haxe.lang.Null<int>));
				break;
			}
			
			
		}
		
	}
	
	
	/// <summary>
	/// Builds at most six entries from goldPlayerList, each holding the player's name and
	/// totalReceiveGold. For example, four players give four entries, and ten players give only the
	/// first six.
	/// </summary>
	public virtual object GetGoldPlayerSample() {
		global::Array _ExSample = new global::Array<object>(new object[]{});
		object GoldPlayerItem = default(object);
		// Read once before the loop; the break below stops early when the list is shorter than
		// six.
		int tempLen = ((int) (global::haxe.lang.Runtime.getField_f(this.goldPlayerList, "length", 520590566, true)) );
		{
			int _g1 = 0;
			while (( _g1 < 6 )) {
				int i = _g1++;
				if (( i >= tempLen )) {
					break;
				}
				
				GoldPlayerItem = this.goldPlayerList[i];
				global::haxe.lang.DynamicObject item = default(global::haxe.lang.DynamicObject);
				{
					object name = global::haxe.lang.Runtime.getField(GoldPlayerItem, "name", 1224700491, true);
					object totalReceiveGold = global::haxe.lang.Runtime.getField(GoldPlayerItem, "totalReceiveGold", 405823679, true);
					item = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{869834347, 1068404623}), new global::Array<object>(new object[]{name, totalReceiveGold}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				}
				
				global::haxe.lang.Runtime.callField(_ExSample, "push", 1247875546, new global::Array<object>(new object[]{item}));
			}
			
		}
		
		return _ExSample;
	}
	
	
	/// <summary>
	/// Turns each heroList entry and its matching HeroModel into one display object. Static stats
	/// come from the model, while cost and status come from the server entry. The result wraps the
	/// array together with CurPage. Precondition: HeroModels must already hold one model per
	/// heroList element, as DataReady guarantees before calling this.
	/// </summary>
	public virtual object GetHeroSample() {
		global::Array Sample = new global::Array<object>(new object[]{});
		object item = default(object);
		object hItem = default(object);
		int _g1 = 0;
		int _g = ((int) (global::haxe.lang.Runtime.getField_f(this.heroList, "length", 520590566, true)) );
		while (( _g1 < _g )) {
			int i = _g1++;
			hItem = this.heroList[i];
			global::Hx_Hero_HeroModel model = ( (global::Hx_Hero_HeroModel) (this.HeroModels[i]) );
			string name = model.getName();
			string point = model.getPoint(default(global::haxe.lang.Null<bool>));
			string career = model.getCareer();
			// The numeric quality is converted to a colour value through HxConstant before it is
			// sent.
			string quality = global::HxConstant.getEColorbyIndex(model.getQuality());
			int speed = model.getSpeedMulti();
			int armor = model.getArmorMulti();
			int attack = model.getAttackMulti();
			int health = model.getHealthMulti();
			object cost = global::haxe.lang.Runtime.getField(hItem, "cost", 1103412813, true);
			object status = global::haxe.lang.Runtime.getField(hItem, "status", 100394802, true);
			string skill = model.getSkillName();
			// A hero counts as active when the number of names reaches needActiveSize. For
			// example, 3 names with needActiveSize 5 gives false and activeText "3/5"; 5 names
			// gives true.
			bool isActive = ( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(hItem, "names", 377786312, true), "length", 520590566, true), global::haxe.lang.Runtime.getField(hItem, "needActiveSize", 1594026397, true)) >= 0 );
			string activeText = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::Std.@string(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(hItem, "names", 377786312, true), "length", 520590566, true)), "/"), global::Std.@string(global::haxe.lang.Runtime.getField(hItem, "needActiveSize", 1594026397, true)));
			// Joins the names with a full-width comma for display.
			object textList = global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(hItem, "names", 377786312, true), "join", 1181037546, new global::Array<object>(new object[]{"，"}));
			item = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{129485221, 295513247, 645151429, 808064901, 851378481, 1299206592, 1608299469, 1653007124, 1753265912, 1817358428, 1869529246, 2078000880}), new global::Array<object>(new object[]{model.isLegend, quality, model.prototypeId, name, isActive, cost, activeText, textList, status, skill, career, point}), new global::Array<int>(new int[]{844165144, 1240958783, 1319897527, 1330055939}), new global::Array<double>(new double[]{((double) (speed) ), ((double) (armor) ), ((double) (attack) ), ((double) (health) )}));
			// GatherAttr is always the legend attribute's name, a plus sign and getLegendAttr with
			// no argument.
			global::haxe.lang.Runtime.setField(item, "GatherAttr", 1119672556, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(model.getLegendAttrName(new global::haxe.lang.Null<int>(1, true)), "+"), global::haxe.lang.Runtime.toString(model.getLegendAttr(default(global::haxe.lang.Null<int>)))));
			// IsGather holds model.isLegend. When it is false, GatheredAttr uses getLegendAttr(2).
			if (!(( (bool) (global::haxe.lang.Runtime.getField(item, "IsGather", 129485221, true)) ))) {
				global::haxe.lang.Runtime.setField(item, "GatheredAttr", 454142347, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(model.getLegendAttrName(new global::haxe.lang.Null<int>(1, true)), "+"), global::haxe.lang.Runtime.toString(model.getLegendAttr(new global::haxe.lang.Null<int>(2, true)))));
			}
			else {
				// For a legend model, star 3 shows text 510; any other star count shows double the
				// base legend value. For example, a base of 10 displays "+20".
				global::haxe.lang.Runtime.setField(item, "GatheredAttr", 454142347, ((model.getStar() == 3) ? global::HxTEXT.OneString(510) : global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(model.getLegendAttrName(new global::haxe.lang.Null<int>(1, true)), "+"), global::haxe.lang.Runtime.toString((model.getLegendAttr(default(global::haxe.lang.Null<int>)) * 2)))));
			}
			
			global::haxe.lang.Runtime.callField(Sample, "push", 1247875546, new global::Array<object>(new object[]{item}));
		}
		
		// Wraps the array with CurPage as a double, so the view receives the page together with
		// the list.
		return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{786284952}), new global::Array<object>(new object[]{Sample}), new global::Array<int>(new int[]{45642703}), new global::Array<double>(new double[]{((double) (this.CurPage) )}));
	}
	
	
	/// <summary>
	/// On success, forwards receiveGold, totalReceiveGold and the player's current gold to the view
	/// as "PlayerInit"; on failure, shows the error notice.
	/// </summary>
	public virtual void DGetMessage(object _v) {
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0)) {
			object _msg = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
			if (_msg != null) {
			}
			else {
				// Missing content falls back to an object whose receiveGold and totalReceiveGold
				// are both 0.0, so the view still gets numbers.
				_msg = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{405823679, 2010467875}), new global::Array<double>(new double[]{0.0, 0.0}));
			}
			
			global::haxe.lang.Null<int> _page = new global::haxe.lang.Null<int>(5, true);
			object _message = default(object);
			{
				object receiveGold = global::haxe.lang.Runtime.getField(_msg, "receiveGold", 2010467875, true);
				object totalReceiveGold = global::haxe.lang.Runtime.getField(_msg, "totalReceiveGold", 405823679, true);
				int nowGold = global::HxRoleUser.instance().getgold();
				_message = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1412828257, 2094017568}), new global::Array<object>(new object[]{totalReceiveGold, receiveGold}), new global::Array<int>(new int[]{792903360}), new global::Array<double>(new double[]{((double) (nowGold) )}));
			}
			
			this.BuyOut(_page, _message);
		}
		else {
			this.ErrorShow(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)));
		}
		
	}
	
	
	/// <summary>
	/// On success, asks for the hero list again; the reply runs through DGetHero and DataReady, so
	/// the activated hero's new status reaches the view.
	/// </summary>
	public virtual void DActiveHero(object _v) {
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0)) {
			global::HxMessageManager.Notice(global::HxTEXT.OneString(307), default(global::haxe.lang.Null<int>));
			this.getHero();
		}
		else {
			this.ErrorShow(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)));
		}
		
	}
	
	
	/// <summary>
	/// On success, updates the purse from the reply. It then asks again for the gold totals and the
	/// gold player list, so both panel parts refresh.
	/// </summary>
	public virtual void DGetGold(object _v) {
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0)) {
			global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
			global::HxMessageManager.Notice(global::HxTEXT.OneString(303), default(global::haxe.lang.Null<int>));
			this.getMessage();
			this.getGoldPlayerData();
		}
		else {
			this.ErrorShow(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)));
		}
		
	}
	
	
	/// <summary>
	/// On success, updates the purse and marks the held hero's model as bought. It then requests
	/// the hero list again to refresh the view.
	/// </summary>
	public virtual void DBuyHero(object _v) {
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0)) {
			global::HxMessageManager.Notice(global::HxTEXT.OneString(121), default(global::haxe.lang.Null<int>));
			global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
			global::Hx_Hero_Hero hero = global::Hx_Hero_HeroManager.instance().getHeroByProtoId(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "sampleId", 1287814821, true)));
			// The hero is absent when the player does not hold it, and then only the refreshed
			// list reflects the purchase.
			if (hero != null) {
				hero.hmodel.isBuy = true;
			}
			
			this.getHero();
		}
		else {
			this.ErrorShow(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)));
		}
		
	}
	
	
	/// <summary>
	/// Stores the new list before building the sample, because GetGoldPlayerSample reads
	/// goldPlayerList.
	/// </summary>
	public virtual void DGetGoldPlayer(object _v) {
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0)) {
			this.goldPlayerList = ( (global::Array) (global::haxe.lang.Runtime.getField(_v, "content", 427265337, true)) );
			this.BuyOut(new global::haxe.lang.Null<int>(2, true), this.GetGoldPlayerSample());
		}
		else {
			this.ErrorShow(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)));
		}
		
	}
	
	
	/// <summary>
	/// Stores the hero list, sets the menu flash, and then asks HxDataManager for the heroes'
	/// models under the "BuyHero" mark. DataReady handles that mark.
	/// </summary>
	public virtual void DGetHero(object _v) {
		// Reset before the code check, so a failed reply leaves the flag false.
		this.isRedPot = false;
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0)) {
			this.heroList = ( (global::Array) (global::haxe.lang.Runtime.getField(_v, "content", 427265337, true)) );
			global::Array<object> _ReqT = new global::Array<object>(new object[]{});
			{
				int _g1 = 0;
				int _g = ((int) (global::haxe.lang.Runtime.getField_f(this.heroList, "length", 520590566, true)) );
				while (( _g1 < _g )) {
					int i = _g1++;
					// Status 0 or 2 on any hero turns the flash on.
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.heroList[i], "status", 100394802, true), 0) || global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.heroList[i], "status", 100394802, true), 2)) {
						this.isRedPot = true;
					}
					
					_ReqT.push(global::haxe.lang.Runtime.getField(this.heroList[i], "id", 23515, true));
				}
				
			}
			
			if (this.isRedPot) {
				global::HxMainMenu.instance().MenuButtonFlash(global::HxWinIds.WIN_Grouppurchase, true);
			}
			else {
				global::HxMainMenu.instance().MenuButtonFlash(global::HxWinIds.WIN_Grouppurchase, false);
			}
			
			// The first reply after init stops here: the flash is updated, but no models are
			// loaded and nothing is sent to the view.
			if (this.isFirst) {
				this.isFirst = false;
				return;
			}
			
			global::HxDataManager.instance().loadHeroByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"BuyHero"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), _ReqT, default(global::haxe.lang.Null<bool>));
		}
		else {
			// On failure during opening, the loading indicator is still released and the panel
			// shown, so MenuOpen always ends with a visible panel.
			if (this.isCreatInit) {
				this.isCreatInit = false;
				global::HxLoading.Release(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
				this.BuyOut(new global::haxe.lang.Null<int>(3, true), null);
			}
			
			this.ErrorShow(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)));
		}
		
	}
	
	
	/// <summary>
	/// Reapplies the menu flash from the last stored isRedPot without any server request.
	/// </summary>
	public virtual void getRedPot() {
		if (this.isRedPot) {
			global::HxMainMenu.instance().MenuButtonFlash(global::HxWinIds.WIN_Grouppurchase, true);
		}
		else {
			global::HxMainMenu.instance().MenuButtonFlash(global::HxWinIds.WIN_Grouppurchase, false);
		}
		
	}
	
	
	/// <summary>
	/// Sends the activate request with a body of the form { "sampleId":"&lt;param1&gt;"}, with
	/// param1 inserted as given.
	/// </summary>
	public virtual void activeHero(string param1) {
		global::HxMessage M = new global::HxMessage();
		M.code = global::HxMessageCode.U_ACTIVE_HERO;
		M.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"sampleId\":\"", param1), "\"}");
		global::HxMessageManager.instance().sendMessage(M.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Sends the buy request with the same sampleId body shape as activeHero.
	/// </summary>
	public virtual void buyHero(string param1) {
		global::HxMessage M = new global::HxMessage();
		M.code = global::HxMessageCode.U_BUY_HERO_CODE;
		M.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"sampleId\":\"", param1), "\"}");
		global::HxMessageManager.instance().sendMessage(M.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	public virtual void getGoldPlayerData() {
		global::HxMessage M = new global::HxMessage();
		M.code = global::HxMessageCode.U_GET_GOLD_PLAYER;
		global::HxMessageManager.instance().sendMessage(M.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	public virtual void getMessage() {
		global::HxMessage M = new global::HxMessage();
		M.code = global::HxMessageCode.U_GET_GOLD_NUM;
		global::HxMessageManager.instance().sendMessage(M.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	public virtual void getGold() {
		global::HxMessage M = new global::HxMessage();
		M.code = global::HxMessageCode.U_GET_GOLD;
		global::HxMessageManager.instance().sendMessage(M.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	public virtual void getHero() {
		global::HxMessage M = new global::HxMessage();
		M.code = global::HxMessageCode.U_GET_HERO;
		global::HxMessageManager.instance().sendMessage(M.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Marks the panel as opening and registers the common loading indicator. It then passes this
	/// instance and the window id to HxCreate. DataReady or DGetHero later clears isCreatInit and
	/// releases the indicator.
	/// </summary>
	public virtual void MenuOpen() {
		this.isCreatInit = true;
		global::HxLoading.Register(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
		object _HE52_ = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (global::HxWinIds.WIN_Grouppurchase) )}));
		global::HxCreate.Create(_HE52_, default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Resets to page 1 and requests heroes, gold players and gold totals. Each reply arrives in
	/// its own D-prefixed handler.
	/// </summary>
	public virtual void UICreated(object Mark) {
		this.CurPage = 1;
		this.getHero();
		this.getGoldPlayerData();
		this.getMessage();
		global::HxMainMenu.instance().ActivityCommon(8);
	}
	
	
	/// <summary>
	/// Handles only events whose EventNode is "GroupBuy" and whose EventFrom is "UIGroupBuy".
	/// Dispatch is on EventThingsName, and unknown names are ignored.
	/// </summary>
	public virtual void event_in(object _v) {
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "GroupBuy")) {
			object EventFrom = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
			if (global::haxe.lang.Runtime.eq(EventFrom, "UIGroupBuy")) {
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide")) {
					this.BuyOut(new global::haxe.lang.Null<int>(4, true), null);
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Buy")) {
					// The page is saved before the request, so the hero refresh after DBuyHero
					// reports the page the user was on.
					this.CurPage = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "CurPage", 45642703, true));
					this.buyHero(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "SampleId", 645151429, true)));
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Receive")) {
					this.getGold();
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Active")) {
					this.CurPage = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "CurPage", 45642703, true));
					this.activeHero(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "SampleId", 645151429, true)));
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Rank")) {
					// Resends the cached gold player list without a server round trip.
					this.BuyOut(new global::haxe.lang.Null<int>(2, true), this.GetGoldPlayerSample());
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Sends root one event object with EventFrom "HxGroupBuy", EventNode "GroupBuy", EventParam
	/// param, and an EventThingsName chosen by mark. The mapping is 1 HeroInit, 2 RankInit, 3 Show,
	/// 4 Hide, 5 PlayerInit.
	/// </summary>
	public virtual void BuyOut(global::haxe.lang.Null<int> __temp_mark47, object param) {
		// A null mark defaults to 1, so BuyOut(null, x) sends HeroInit.
		int mark = ( ( ! (__temp_mark47.hasValue) ) ? (1) : (__temp_mark47).@value );
		// Marks outside 1 to 5 match no case, and nothing is sent.
		switch (mark) {
			case 1:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGroupBuy", "GroupBuy", "click", param, "HeroInit"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 2:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGroupBuy", "GroupBuy", "click", param, "RankInit"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 3:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGroupBuy", "GroupBuy", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 4:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGroupBuy", "GroupBuy", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 5:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGroupBuy", "GroupBuy", "click", param, "PlayerInit"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
		}
		
	}
	
	
	/// <summary>
	/// Prepares state before the first hero request: page 1, flash off, and isFirst set so the next
	/// successful DGetHero skips the model load.
	/// </summary>
	public virtual void init() {
		this.CurPage = 1;
		this.isRedPot = false;
		this.isFirst = true;
	}
	
	
	/// <summary>
	/// Numeric setter used by the runtime for fields written by name hash. The hashes must match
	/// those used in getField calls, for example 45642703 for CurPage.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
		unchecked 
		{
			switch (hash) {
				case 1269755426:
				{
					// root stores the double as a boxed object.
					return global::haxe.lang.Runtime.toDouble(this.root = value);
				}
				
				
				case 45642703:
				{
					// The cast truncates toward zero, so 2.9 stores page 2.
					return this.CurPage = ((int) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		#pragma warning disable 162
	}
	
	
	#pragma warning restore 162
	/// <summary>
	/// Object setter by name hash for each of the eight instance fields; unknown hashes go to the
	/// base class.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
		unchecked 
		{
			switch (hash) {
				case 1269755426:
				{
					return this.root = value;
				}
				
				
				case 368619439:
				{
					// An unboxing cast: a non-bool value throws InvalidCastException, and null
					// throws NullReferenceException.
					return this.isCreatInit = ((bool) (value) );
				}
				
				
				case 1428948344:
				{
					// A value of another type throws InvalidCastException; null is stored as is.
					return this.heroList = ((global::Array) (value) );
				}
				
				
				case 1190991647:
				{
					return this.goldPlayerList = ((global::Array) (value) );
				}
				
				
				case 45642703:
				{
					// Uses the runtime's integer conversion rather than a cast, so boxed numbers
					// of any kind are accepted.
					return this.CurPage = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 1458028622:
				{
					return this.isRedPot = ((bool) (value) );
				}
				
				
				case 488840166:
				{
					return this.isFirst = ((bool) (value) );
				}
				
				
				case 1137768548:
				{
					return this.HeroModels = ((global::Array) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		#pragma warning disable 162
	}
	
	
	#pragma warning restore 162
	/// <summary>
	/// Reads a field by name hash. Data fields return their value, and methods return a Closure
	/// bound to this instance, which later calls reach through __hx_invokeField.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		unchecked 
		{
			switch (hash) {
				case 1269755426:
				{
					return this.root;
				}
				
				
				case 1169898256:
				{
					return new global::haxe.lang.Closure(this, "init", 1169898256);
				}
				
				
				case 296147208:
				{
					return new global::haxe.lang.Closure(this, "BuyOut", 296147208);
				}
				
				
				case 1088435754:
				{
					return new global::haxe.lang.Closure(this, "event_in", 1088435754);
				}
				
				
				case 944129524:
				{
					return new global::haxe.lang.Closure(this, "UICreated", 944129524);
				}
				
				
				case 368619439:
				{
					return this.isCreatInit;
				}
				
				
				case 701820201:
				{
					return new global::haxe.lang.Closure(this, "MenuOpen", 701820201);
				}
				
				
				case 395175856:
				{
					return new global::haxe.lang.Closure(this, "getHero", 395175856);
				}
				
				
				case 384582230:
				{
					return new global::haxe.lang.Closure(this, "getGold", 384582230);
				}
				
				
				case 1769126865:
				{
					return new global::haxe.lang.Closure(this, "getMessage", 1769126865);
				}
				
				
				case 874577953:
				{
					return new global::haxe.lang.Closure(this, "getGoldPlayerData", 874577953);
				}
				
				
				case 240730720:
				{
					return new global::haxe.lang.Closure(this, "buyHero", 240730720);
				}
				
				
				case 1849032928:
				{
					return new global::haxe.lang.Closure(this, "activeHero", 1849032928);
				}
				
				
				case 2060758522:
				{
					return new global::haxe.lang.Closure(this, "getRedPot", 2060758522);
				}
				
				
				case 1428948344:
				{
					return this.heroList;
				}
				
				
				case 373645260:
				{
					return new global::haxe.lang.Closure(this, "DGetHero", 373645260);
				}
				
				
				case 1190991647:
				{
					return this.goldPlayerList;
				}
				
				
				case 2064087923:
				{
					return new global::haxe.lang.Closure(this, "DGetGoldPlayer", 2064087923);
				}
				
				
				case 219200124:
				{
					return new global::haxe.lang.Closure(this, "DBuyHero", 219200124);
				}
				
				
				case 363051634:
				{
					return new global::haxe.lang.Closure(this, "DGetGold", 363051634);
				}
				
				
				case 536576580:
				{
					return new global::haxe.lang.Closure(this, "DActiveHero", 536576580);
				}
				
				
				case 456670517:
				{
					return new global::haxe.lang.Closure(this, "DGetMessage", 456670517);
				}
				
				
				case 45642703:
				{
					return this.CurPage;
				}
				
				
				case 1458028622:
				{
					return this.isRedPot;
				}
				
				
				case 488840166:
				{
					return this.isFirst;
				}
				
				
				case 1309011930:
				{
					return new global::haxe.lang.Closure(this, "GetHeroSample", 1309011930);
				}
				
				
				case 396176833:
				{
					return new global::haxe.lang.Closure(this, "GetGoldPlayerSample", 396176833);
				}
				
				
				case 344862917:
				{
					return new global::haxe.lang.Closure(this, "ErrorShow", 344862917);
				}
				
				
				case 1137768548:
				{
					return this.HeroModels;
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
		#pragma warning disable 162
	}
	
	
	#pragma warning restore 162
	/// <summary>
	/// Numeric reader by name hash; only root and CurPage are handled here.
	/// </summary>
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
		unchecked 
		{
			switch (hash) {
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(this.root);
				}
				
				
				case 45642703:
				{
					return ((double) (this.CurPage) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		#pragma warning disable 162
	}
	
	
	#pragma warning restore 162
	/// <summary>
	/// Calls a method by name hash with arguments taken from dynargs. Void methods break out and
	/// return null at the end; GetHeroSample and GetGoldPlayerSample return their results.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
		unchecked 
		{
			switch (hash) {
				case 1169898256:
				{
					this.init();
					break;
				}
				
				
				case 296147208:
				{
					// The first argument is wrapped as a nullable int, so a missing mark reaches
					// BuyOut as null and defaults to 1.
					this.BuyOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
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
				
				
				case 395175856:
				{
					this.getHero();
					break;
				}
				
				
				case 384582230:
				{
					this.getGold();
					break;
				}
				
				
				case 1769126865:
				{
					this.getMessage();
					break;
				}
				
				
				case 874577953:
				{
					this.getGoldPlayerData();
					break;
				}
				
				
				case 240730720:
				{
					this.buyHero(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 1849032928:
				{
					this.activeHero(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 2060758522:
				{
					this.getRedPot();
					break;
				}
				
				
				case 373645260:
				{
					this.DGetHero(dynargs[0]);
					break;
				}
				
				
				case 2064087923:
				{
					this.DGetGoldPlayer(dynargs[0]);
					break;
				}
				
				
				case 219200124:
				{
					this.DBuyHero(dynargs[0]);
					break;
				}
				
				
				case 363051634:
				{
					this.DGetGold(dynargs[0]);
					break;
				}
				
				
				case 536576580:
				{
					this.DActiveHero(dynargs[0]);
					break;
				}
				
				
				case 456670517:
				{
					this.DGetMessage(dynargs[0]);
					break;
				}
				
				
				case 1309011930:
				{
					return this.GetHeroSample();
				}
				
				
				case 396176833:
				{
					return this.GetGoldPlayerSample();
				}
				
				
				case 344862917:
				{
					this.ErrorShow(global::haxe.lang.Runtime.toInt(dynargs[0]));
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
			
		}
		#pragma warning disable 162
		return default(object);
	}
	
	
	#pragma warning restore 162
	/// <summary>
	/// Lists the eight instance field names for runtime reflection before the base class adds its
	/// own; the static m_instance is not included.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr) {
		baseArr.push("root");
		baseArr.push("isCreatInit");
		baseArr.push("heroList");
		baseArr.push("goldPlayerList");
		baseArr.push("CurPage");
		baseArr.push("isRedPot");
		baseArr.push("isFirst");
		baseArr.push("HeroModels");
		base.__hx_getFields(baseArr);
	}
	
}
