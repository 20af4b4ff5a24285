/*
 * Runs the startup sequence through a shared instance. init resets the once-only flag and the load
 * counter; SetConf stores account data and starts eight configuration loads; DataReady counts
 * calls and, at eight, requests the role's info. DInitRoleInfo takes the reply, fills user, menu,
 * story, tollgate and guide state, then calls initGameCode, which fires the modules' startup
 * requests and ends by sending U_CREATE_ROLE. GameInitOver runs its block at most once until init
 * is called again, then tells root through event_out.
 */
using System;

public class HxLaucher : haxe.lang.HxObject
{
	/// <summary>
	/// Lets the first GameInitOver run its block even if init is never called.
	/// </summary>
	static HxLaucher()
	{
		global::HxLaucher.isGameInit = true;
	}
	
	
	public     HxLaucher()
	{
		global::HxLaucher.__hx_ctor(this);
	}
	
	
	public     HxLaucher(haxe.lang.EmptyObject empty)
	{
	}
	
	
	public static  void __hx_ctor(global::HxLaucher __temp_me191)
	{
	}

	/// <summary>
	/// Created on the first call; later calls return the same object.
	/// </summary>
	public static     global::HxLaucher instance()
	{
		if ((global::HxLaucher.m_instance == null))
		{
			global::HxLaucher.m_instance = new global::HxLaucher();
		}
		
		return global::HxLaucher.m_instance;
	}
	
	/// <summary>
	/// Fires each module's startup call in the listed order, with default or fixed arguments,
	/// including HxHangUp's refreshHungUp request. The last call sends U_CREATE_ROLE through this
	/// class's shared instance, so it is issued after all the others.
	/// </summary>
	public static     void initGameCode()
	{
		global::Hx_Hero_HeroManager.instance().UgetAllHero();
		global::HxRoleUser.instance().sendCodeRefreshPurse();
		global::HxOpenActivityManager.instance().initActivity();
		global::HxTaskList.instance().initTask(true);
		global::HxHangUp.instance().refreshHungUp();
		global::HxStore.getShopInfo(default(haxe.lang.Null<int>));
		global::HxLineupControl.instance().UgetLineupData();
		global::HxCharge.instance().initVip();
		global::HxRoleUser.instance().initUserInfo();
		global::HxGemPanel.instance().MainLoad();
		global::HxMainMenu.instance().SendCodePropsInit();
		global::HxBagControl.instance().updateBag();
		global::HxFireFighting.instance().OpenFire(default(haxe.lang.Null<bool>));
		global::HxBossControl.instance().bossStart();
		global::HxBagControl.instance().updateBagEquip();
		global::HxSobriquet.instance().initNickname(new haxe.lang.Null<bool>(true, true));
		global::HxStrengthen.instance().sendCodeAskCoolTime(default(string));
		global::HxGripServant.instance().initGrip(true, default(haxe.lang.Null<bool>));
		global::HxGuessActivity.instance().initGuessAcivity(default(haxe.lang.Null<bool>));
		global::HxCampWar.instance().check_start();
		global::HxGangFight.instance().getGangFightStatus();
		global::HxActivity.instance().initPvptoken();
		global::HxArtifact.instance().initArtifact(false);
		global::HxMainMenu.instance().SendCodeDrugBuffInit();
		global::HxMailPanel.instance().GetMailStatus();
		global::HxTianMing.instance().sendCodeTianInit();
		global::HxDrugSoulAndHeart.instance().initDrugHeartAndSoul(((int) (0) ));
		global::HxTollgateManager.instance().initAllTollgate();
		global::HxGangPanel.instance().checkGang(default(haxe.lang.Null<int>));
		global::HxTurnTable.instance().initDiamondsTable(false);
		global::HxDiscountShop.instance().initDiscountShop(((int) (1) ));
		global::HxLimitActivity.instance().getLimitAct(new haxe.lang.Null<bool>(true, true));
		global::HxTurnTable.instance().turntableInit(false);
		global::HxSuppress.instance().initSuppress();
		global::HxMaze.instance().initMaze();
		global::HxBuyHero.instance().getHero();
		global::HxLaucher.instance().sendPhpInitOver();
	}
	
	
	public static new object __hx_createEmpty()
	{
		return new global::HxLaucher(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	public static new object __hx_create(Array arr)
	{
		return new global::HxLaucher();
	}
	
	
	public static  global::HxLaucher m_instance;
	
	/// <summary>
	/// Once-only gate for GameInitOver: set to true by the static constructor and by init, and set
	/// to false by GameInitOver's first run.
	/// </summary>
	public static  bool isGameInit;
	
	/// <summary>
	/// Number of DataReady calls since init; DataReady compares it against 8.
	/// </summary>
	public  int loadOk;
	
	/// <summary>
	/// Set by SetConf and copied verbatim into the init-role request.
	/// </summary>
	public  string m_account;
	
	public  object root;
	
	public virtual void DInitRoleInfo(object msg)
	{
		// Any negative code only shows text 575 as a notice: no role state is set and initGameCode
		// is not reached. Zero or positive codes continue.
		if (((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(msg, "code", 1103409453, true))) ) < ((int) (0) ))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(575), default(string));
		}
		else
		{
			object msg2 = haxe.lang.Runtime.getField(msg, "content", 427265337, true);
			global::HxMainMenu.instance().setButtonStatus(haxe.lang.Runtime.getField(msg2, "modules", 2012930631, true));
			global::HxGatherHeroControl.instance().setPerfectGatherArr(((Array) (haxe.lang.Runtime.getField(msg2, "loyaltyInfo", 1725669972, true)) ));
			object storyId = haxe.lang.Runtime.getField(msg2, "storyId", 1153104688, true);
			global::HxRoleUser.instance().userId = haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(msg2, "id", 23515, true));
			global::HxRoleUser.instance().setLevel(((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(msg2, "level", 1919096196, true))) ));
			global::HxRoleUser.instance().nickName = haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(msg2, "name", 1224700491, true));
			global::HxRoleUser.instance().setexp(((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(msg2, "exp", 5049501, true))) ));
			global::HxRoleUser.instance().side = ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(msg2, "campId", 932477884, true))) );
			global::HxRoleUser.instance().setsex(((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(msg2, "sex", 5741478, true))) ));
			global::HxRoleUser.instance().sign = haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(msg2, "yellStr", 10069189, true));
			global::HxRoleUser.instance().sethpPack(((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(msg2, "remainHp", 351167380, true))) ));
			global::HxRoleUser.instance().setgangId(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(msg2, "gangId", 1369722766, true)));
			global::HxPeopleProperty.instance().setHeroTitleList(((Array) (haxe.lang.Runtime.getField(msg2, "fightNameList", 1833131577, true)) ));
			// A story id equal to the string null (not a null value) becomes story:1. story:1419
			// loads the configuration of story:1418 instead, and any other id loads its own.
			if (object.Equals(storyId, "null"))
			{
				storyId = "story:1";
			}
			
			if (object.Equals(storyId, "story:1419"))
			{
				global::HxDataManager.instance().loadStoryConfigById(new haxe.lang.DynamicObject(new Array<int>(new int[]{858745901}), new Array<object>(new object[]{"init"}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{((double) (global::HxDataManager.LOAD_StoryConfig_ID) )})), "story:1418");
			}
			else
			{
				global::HxDataManager.instance().loadStoryConfigById(new haxe.lang.DynamicObject(new Array<int>(new int[]{858745901}), new Array<object>(new object[]{"init"}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{((double) (global::HxDataManager.LOAD_StoryConfig_ID) )})), haxe.lang.Runtime.toString(storyId));
			}
			
			// The tollgate and guide setters for location and guideId are called only when those
			// values are not the empty string; difficultyLevel is applied every time.
			if (!haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(msg2, "location", 1699114549, true), ""))
			{
				global::HxTollgateManager.instance().setCurrentTollgate(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(msg2, "location", 1699114549, true)), new haxe.lang.Null<bool>(true, true));
			}
			
			global::HxTollgateManager.instance().setCurrentDifficulty(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(msg2, "difficultyLevel", 141934921, true)), new haxe.lang.Null<bool>(true, true));
			if (!haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(msg2, "guideId", 979182007, true), ""))
			{
				global::HxNewGuideView.synId = haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(msg2, "guideId", 979182007, true));
			}
			
			// The guide is initialised after guideId is stored and before the module startup
			// requests go out.
			global::HxNewGuideView.instance().initGuide();
			global::HxLaucher.initGameCode();
		}
		
	}
	
	//请求初始化角色信息
	public virtual void sendInitRole()
	{
		// serverData is built by plain concatenation, so account abc gives {"account":"abc"}.
		global::HxMessage sendMsg = new global::HxMessage();
		sendMsg.code = global::HxMessageCode.U_INIT_PLAYER_INFO;
		sendMsg.serverData = haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("{\"account\":\"", this.m_account), "\"}");
		global::HxMessageManager.instance().sendMessage(sendMsg.gcontent(), default(haxe.lang.Null<bool>));
	}
	
	
	public virtual void sendPhpInitOver()
	{
		// Sends only the U_CREATE_ROLE code; initGameCode calls this as its final step.
		global::HxMessage sendMsg = new global::HxMessage();
		sendMsg.code = global::HxMessageCode.U_CREATE_ROLE;
		global::HxMessageManager.instance().sendMessage(sendMsg.gcontent(), default(haxe.lang.Null<bool>));
	}
	
	
	public virtual void GameInitOver(int m)
	{
		// The flag is cleared before the work, so repeated calls do nothing until init sets it
		// again. After the setup calls, root's event_out receives a GameInitOver event with a null
		// param.
		if (global::HxLaucher.isGameInit)
		{
			global::HxLaucher.isGameInit = false;
			global::HxBlackShop.instance().initBlackShop();
			global::HxPeopleProperty.instance().initPeopleInfo();
			global::HxSystemConfigure.instance().refreshUserInfo(default(haxe.lang.Null<int>));
			global::HxNewGuideView.instance().checkEnd();
			global::HxNewGuideView.instance().checkGuide("main", default(haxe.lang.Null<int>));
			haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{
			((haxe.lang.DynamicObject) (new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxLaucher", "GameInitOver", "click", default(object), "GameInitOver"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) )}))
			;
		}
		
	}
	
	
	public virtual void init()
	{
		// Module inits run first; then the gate and the load counter are reset, so calling init
		// again allows GameInitOver to repeat and DataReady to count from zero.
		global::HxSystemConfigure.instance().SetShield(true);
		global::Hx_Hero_HeroManager.instance().init();
		global::HxTollgateManager.instance().init();
		global::HxRoleUser.instance().init();
		global::HxEquipSuitManager.instance().init();
		global::HxLaucher.isGameInit = true;
		this.loadOk = 0;
	}

	//资料加载
	public virtual void DataReady()
	{
		// With a threshold of 8, calls one to seven only count and the eighth sends the init-role
		// request. Because the test is >=, every further call sends the request again until init
		// resets loadOk.
		this.loadOk++;
		int a = 8;
		if (((int) (this.loadOk) ) >= ((int) (a) ))
		{
			this.sendInitRole();
		}
		
	}
	
	// 配置信息更新
	public virtual void SetConf(object _v)
	{
		// When _v is null, the account, user id and wing settings keep their current values, but
		// the loads below still start.
		if (_v != null)
		{
			this.m_account = ((string) (haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(_v, "account", 559545517, true))) );
			global::HxMessage.UserId = ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(_v, "userId", 1106197254, true))) );
			// A plain unboxing cast: showWing must be a boxed bool, otherwise the cast throws.
			global::HxSobriquet.ShowWing = ((bool) (haxe.lang.Runtime.getField(_v, "showWing", 914306152, true)) );
		}
		
		// Eight loads start here, the same number DataReady waits for. Most receive a descriptor
		// holding a LOAD_ id constant; loadOpenTaskConfig gets null, loadGuideConfig an empty
		// object and loadSoul a string field instead.
		global::HxDataManager.instance().loadConfigValue(new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{((double) (global::HxDataManager.LOAD_ConfigValue) )})));
		global::HxDataManager.instance().loadOpenTaskConfig(default(object));
		global::HxDataManager.instance().loadMenu(new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{((double) (global::HxDataManager.LOAD_Menu_ID) )})));
		global::HxDataManager.instance().loadPost(new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{((double) (global::HxDataManager.LOAD_Post_ID) )})));
		global::HxDataManager.instance().loadVIP(new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{((double) (global::HxDataManager.LOAD_VIP_ID) )})));
		global::HxDataManager.instance().loadActivityConfig(new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{((double) (global::HxDataManager.LOAD_ActivityConfig_ID) )})));
		global::HxDataManager.instance().loadGuideConfig(new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{})));
		global::HxDataManager.instance().loadSoul(new haxe.lang.DynamicObject(new Array<int>(new int[]{858745901}), new Array<object>(new object[]{"SOUL"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})));
	}
	
	
	public virtual void destory()
	{
	}
	
	
	/// <summary>
	/// Numeric setter covering only root and loadOk; loadOk truncates the double with an int cast.
	/// m_account has no case here and goes to the base class.
	/// </summary>
	public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return ((double) (haxe.lang.Runtime.toDouble(this.root = value)) );
			}
			
			
			case 1483683042:
			{
				return this.loadOk = ((int) (value) );
			}
			
			
			default:
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Object setter for root, m_account (through Runtime.toString) and loadOk (through
	/// Runtime.toInt); other hashes go to the base class.
	/// </summary>
	public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return this.root = value;
			}
			
			
			case 735841179:
			{
				return this.m_account = haxe.lang.Runtime.toString(value);
			}
			
			
			case 1483683042:
			{
				return this.loadOk = ((int) (haxe.lang.Runtime.toInt(value)) );
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		// Data hashes return the field and method hashes return a new Closure bound to this
		// object; the same hashes appear in __hx_invokeField, so both switches have to change
		// together.
		switch (hash)
		{
			case 612624596:
			{
				return new haxe.lang.Closure(this, "destory", 612624596);
			}
			
			
			case 1269755426:
			{
				return this.root;
			}
			
			
			case 735841179:
			{
				return this.m_account;
			}
			
			
			case 1419387526:
			{
				return new haxe.lang.Closure(this, "SetConf", 1419387526);
			}
			
			
			case 1483683042:
			{
				return this.loadOk;
			}
			
			
			case 1316815289:
			{
				return new haxe.lang.Closure(this, "DataReady", 1316815289);
			}
			
			
			case 1169898256:
			{
				return new haxe.lang.Closure(this, "init", 1169898256);
			}
			
			
			case 1366490806:
			{
				return new haxe.lang.Closure(this, "GameInitOver", 1366490806);
			}
			
			
			case 946408372:
			{
				return new haxe.lang.Closure(this, "sendPhpInitOver", 946408372);
			}
			
			
			case 287501326:
			{
				return new haxe.lang.Closure(this, "sendInitRole", 287501326);
			}
			
			
			case 2059889816:
			{
				return new haxe.lang.Closure(this, "DInitRoleInfo", 2059889816);
			}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return ((double) (haxe.lang.Runtime.toDouble(this.root)) );
			}
			
			
			case 1483683042:
			{
				return ((double) (this.loadOk) );
			}
			
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	public override   object __hx_invokeField(string field, int hash, Array dynargs)
	{
		// Calls by hash with positional arguments, and GameInitOver's argument goes through
		// Runtime.toInt. Every case handled here returns null.
		switch (hash)
		{
			case 612624596:
			{
				this.destory();
				break;
			}
			
			
			case 1419387526:
			{
				this.SetConf(dynargs[0]);
				break;
			}
			
			
			case 1316815289:
			{
				this.DataReady();
				break;
			}
			
			
			case 1169898256:
			{
				this.init();
				break;
			}
			
			
			case 1366490806:
			{
				this.GameInitOver(((int) (haxe.lang.Runtime.toInt(dynargs[0])) ));
				break;
			}
			
			
			case 946408372:
			{
				this.sendPhpInitOver();
				break;
			}
			
			
			case 287501326:
			{
				this.sendInitRole();
				break;
			}
			
			
			case 2059889816:
			{
				this.DInitRoleInfo(dynargs[0]);
				break;
			}
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
		return default(object);
	}
	
	
	public override   void __hx_getFields(Array<object> baseArr)
	{
		// Adds the three instance data fields, leaving out the statics, before the base class adds
		// its own.
		baseArr.push("root");
		baseArr.push("m_account");
		baseArr.push("loadOk");
		{
			base.__hx_getFields(baseArr);
		}
	}
	
}
