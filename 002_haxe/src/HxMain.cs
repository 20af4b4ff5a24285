/*
 * Acts as the root object of a game client: it gathers dozens of feature modules, links each one
 * back to itself, and relays traffic between those modules and a host object. init runs
 * init_class, which starts HxTimer, then fetches each module, sets its root to this instance and
 * calls its init. It finishes by configuring the launcher with the login parameters that Login_in
 * stored earlier. After that, event_in sends every incoming event to the modules in a fixed
 * sequence, data_in goes to the data manager, and php_in routes tagged messages to
 * HxMessageManager. Outgoing calls go by name to MainMc, and the runtime overrides expose fields
 * and methods for dynamic access by name and hash.
 */
using System;

/// <summary>
/// Derives from the runtime's HxObject, so the get, set, invoke and field-list overrides below
/// answer dynamic access to this object. Any hash not matched in them is passed to the base
/// implementation.
/// </summary>
public class HxMain : global::haxe.lang.HxObject
{
	/// <summary>
	/// Normal construction runs __hx_ctor, which leaves LoginParam null until Login_in supplies a
	/// value; every module field stays null until init_class.
	/// </summary>
	public HxMain()
	{
		unchecked
		{
			global::HxMain.__hx_ctor(this);
		}
	}
	
	
	/// <summary>
	/// Accepts the runtime's empty marker and runs no initialization at all, so every field keeps
	/// its C# default; __hx_createEmpty builds instances this way.
	/// </summary>
	public HxMain(global::haxe.lang.EmptyObject empty)
	{
	}
	
	
	/// <summary>
	/// Static initializer that takes the instance to set up; the public constructor calls it. Only
	/// LoginParam is assigned, to null.
	/// </summary>
	public static void __hx_ctor(global::HxMain __temp_me213)
	{
		unchecked
		{
			__temp_me213.LoginParam = null;
		}
	}
	
	
	/// <summary>
	/// Builds an instance through the empty-marker constructor, so __hx_ctor is skipped and nothing
	/// is assigned.
	/// </summary>
	public static object __hx_createEmpty()
	{
		unchecked
		{
			return new global::HxMain(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
	}
	
	
	/// <summary>
	/// The argument array is ignored; the result is the same as calling the parameterless
	/// constructor, with LoginParam null.
	/// </summary>
	public static object __hx_create(global::Array arr)
	{
		unchecked
		{
			return new global::HxMain();
		}
	}
	
	
	/// <summary>
	/// Each typed field from here to MainMenu holds one feature module. All are null until
	/// init_class fills them. event_in calls a method on every one of them, so using event_in
	/// before init throws NullReferenceException.
	/// </summary>
	public    global::HxAdventure adventure;
	
	public    global::HxToy toy;
	
	public    global::HxGripServant grip;
	
	public    global::HxGhostlands ghostland;
	
	public    global::HxPointHero pointhero;
	
	public    global::HxArtifact artifact;
	
	public    global::HxBecomeStrong becomeStrong;
	
	public    global::HxTurnTable turnTable;
	
	public    global::HxFriend friends;
	
	public    global::HxGangEscort gangEscort;
	
	public    global::HxDrugSoulAndHeart drugheartAndsoul;
	
	public    global::HxTianMing tianMing;
	
	public    global::HxMaze maze;
	
	public    global::HxSobriquet Nickname;
	
	public    global::HxSoul Soul;
	
	public    global::HxDiscountShop DiscountShop;
	
	public    global::HxLimitActivity LimitActivity;
	
	public    global::HxGemSuccinct GemSuccinct;
	
	public    global::HxBuyHero BuyHero;
	
	public    global::HxSuitSynthesis Synthesis;
	
	public    global::HxSuppress Suppress;
	
	public    global::HxChargeGift ChargeGift;
	
	public    global::HxManageUI manageUI;
	
	public    global::HxOnlineGift OnlineGift;
	
	public    global::HxChat chat;
	
	public    global::HxStoryManager Story;
	
	public    global::HxNewGuideView guideView;
	
	public    global::HxZodia Zodia;
	
	public    global::HxBossFight BossFight;
	
	public    global::HxDuplicate Duplicate;
	
	public    global::HxGuessActivity GuessActivity;
	
	public    global::HxOpenActivity OpenActivity;
	
	public    global::HxActivity Activity;
	
	public    global::HxMailPanel Mail;
	
	public    global::HxTollgateReward TollgateReward;
	
	public    global::HxMoneyTree MoneyTree;
	
	public    global::HxGangFight GangFight;
	
	public    global::HxFoundGang FoundGang;
	
	public    global::HxGangPanel GangPanel;
	
	public    global::HxGemPanel GemPanel;
	
	public    global::HxWorldMap WorldMap;
	
	public    global::HxNewFaction NewFaction;
	
	public    global::HxCharge Vip;
	
	public    global::HxStore Store;
	
	public    global::HxTattooGo tattooGo;
	
	public    global::HxTatooPack tattooPack;
	
	public    global::HxCampWar CampWar;
	
	public    global::HxMainPromptBean mainLeftInfo;
	
	public    global::HxCheckHero CheckHero;
	
	public    global::HxWatchHero watchHero;
	
	public    global::HxDes Des;
	
	public    global::HxRanking Ranking;
	
	public    global::HxSweep Sweep;
	
	public    global::HxMission Mission;
	
	/// <summary>
	/// Unlike most modules, this one is constructed with new in init_class rather than fetched
	/// through instance(), so each init_class call replaces it with a fresh object.
	/// </summary>
	public    global::HxFighter Fighter;
	
	public    global::HxLoading loading;
	
	/// <summary>
	/// Also constructed with new in init_class, so a repeated init leaves it holding a new object
	/// rather than the one set up earlier.
	/// </summary>
	public    global::HxAgainstInfo againstInfo;
	
	public    global::HxStrengthen strengthen;
	
	public    global::HxFireFighting firefight;
	
	public    global::HxHangUp HangUp;
	
	public    global::HxLineUp LineUp;
	
	public    global::HxGatherHero GatherHero;
	
	public    global::HxBlackShop BlackShop;
	
	public    global::HxBagControl bagControl;
	
	public    global::HxBag bag;
	
	/// <summary>
	/// The message manager. init_class sets it up before any other module, and event_in passes
	/// events to it like any other module. php_in and recal_form_server call
	/// HxMessageManager.instance() rather than reading this field.
	/// </summary>
	public    global::HxMessageManager send;
	
	public    global::HxLaucher Laucher;
	
	/// <summary>
	/// The only receiver of data_in; it must be filled by init_class before data arrives.
	/// </summary>
	public    global::HxDataManager DataManager;
	
	public    global::HxPeopleProperty PeopleProperty;
	
	public    global::HxSystemConfigure SystemConfig;
	
	public    global::HxCreate CreateMannager;
	
	public    global::HxMainMenu MainMenu;
	
	/// <summary>
	/// Login parameters stored by Login_in. Within this class they are read only by init_class,
	/// which passes them to Laucher.SetConf, so they must be stored before init runs or the
	/// launcher is configured with null.
	/// </summary>
	public    object LoginParam;
	
	/// <summary>
	/// Host object that receives every outgoing call. No method here assigns it except the dynamic
	/// setters, so the host has to set it by name before event_out, data_out or the php outputs are
	/// used.
	/// </summary>
	public    object MainMc;
	
	/// <summary>
	/// Expects an object whose own EventParam field holds the payload. That field is converted to a
	/// string and handed to the message manager's socket path. php_in passes in the outer message's
	/// EventParam, so the delivered text sits at message.EventParam.EventParam.
	/// </summary>
	public virtual    void recal_form_server(object _v)
	{
		unchecked
		{
			global::HxMessageManager.instance().socketCodeDeliver(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
		}
	}
	
	
	/// <summary>
	/// Each module is stored in its field and given root = this before its init is called, so root
	/// is already in place while init runs. Ordering matters at both ends: HxTimer.init comes
	/// before any module, and Laucher.SetConf comes after nearly every other module's init, reading
	/// LoginParam.
	/// </summary>
	public virtual    void init_class()
	{
		unchecked
		{
			// Timer setup comes first; every_frame later advances it through HxTimer.Count.
			global::HxTimer.init();
			// The message manager is the first module set up, ahead of the guide view and the data
			// manager.
			this.send = global::HxMessageManager.instance();
			this.send.root = this;
			this.send.init();
			this.guideView = global::HxNewGuideView.instance();
			this.guideView.root = this;
			this.guideView.Init();
			// Set up early; data_in reads this field, so it must be assigned before any data is
			// delivered.
			this.DataManager = global::HxDataManager.instance();
			this.DataManager.root = this;
			this.DataManager.init();
			this.MainMenu = global::HxMainMenu.instance();
			this.MainMenu.root = this;
			this.MainMenu.init();
			this.CreateMannager = global::HxCreate.instance();
			this.CreateMannager.root = this;
			this.CreateMannager.init();
			this.SystemConfig = global::HxSystemConfigure.instance();
			this.SystemConfig.root = this;
			this.SystemConfig.init();
			this.PeopleProperty = global::HxPeopleProperty.instance();
			this.PeopleProperty.root = this;
			this.PeopleProperty.init();
			this.bag = global::HxBag.instance();
			this.bag.root = this;
			this.bag.init();
			this.bagControl = global::HxBagControl.instance();
			this.bagControl.root = this;
			this.bagControl.init();
			this.tattooPack = global::HxTatooPack.instance();
			this.tattooPack.root = this;
			this.tattooPack.init();
			this.tattooGo = global::HxTattooGo.instance();
			this.tattooGo.root = this;
			this.tattooGo.init();
			this.BlackShop = global::HxBlackShop.instance();
			this.BlackShop.root = this;
			this.BlackShop.init();
			this.GatherHero = global::HxGatherHero.instance();
			this.GatherHero.root = this;
			this.GatherHero.init();
			this.LineUp = global::HxLineUp.instance();
			this.LineUp.root = this;
			this.LineUp.init();
			this.HangUp = global::HxHangUp.instance();
			this.HangUp.root = this;
			this.HangUp.init();
			// Constructed directly instead of through instance(); a second init_class call
			// discards the earlier object.
			this.Fighter = new global::HxFighter();
			this.Fighter.root = this;
			this.Fighter.init();
			this.firefight = global::HxFireFighting.instance();
			this.firefight.root = this;
			this.firefight.init();
			this.strengthen = global::HxStrengthen.instance();
			this.strengthen.root = this;
			this.strengthen.init();
			// Also constructed directly, so it is replaced on every init_class call like Fighter.
			this.againstInfo = new global::HxAgainstInfo();
			this.againstInfo.root = this;
			this.againstInfo.init();
			this.Mission = global::HxMission.instance();
			this.Mission.root = this;
			this.Mission.init();
			this.Sweep = global::HxSweep.instance();
			this.Sweep.root = this;
			this.Sweep.init();
			this.mainLeftInfo = global::HxMainPromptBean.instance();
			this.mainLeftInfo.root = this;
			this.mainLeftInfo.init();
			this.loading = global::HxLoading.instance();
			this.loading.root = this;
			this.loading.init();
			this.Ranking = global::HxRanking.instance();
			this.Ranking.root = this;
			this.Ranking.init();
			this.Des = global::HxDes.instance();
			this.Des.root = this;
			this.watchHero = global::HxWatchHero.instance();
			this.watchHero.root = this;
			this.watchHero.init();
			this.CheckHero = global::HxCheckHero.instance();
			this.CheckHero.root = this;
			this.CheckHero.init();
			this.CampWar = global::HxCampWar.instance();
			this.CampWar.root = this;
			this.CampWar.init();
			this.Store = global::HxStore.instance();
			this.Store.root = this;
			this.Store.init();
			this.Vip = global::HxCharge.instance();
			this.Vip.root = this;
			this.Vip.init();
			this.NewFaction = global::HxNewFaction.instance();
			this.NewFaction.root = this;
			this.NewFaction.init();
			this.WorldMap = global::HxWorldMap.instance();
			this.WorldMap.root = this;
			this.WorldMap.init();
			this.GemPanel = global::HxGemPanel.instance();
			this.GemPanel.root = this;
			this.GemPanel.init();
			this.GangPanel = global::HxGangPanel.instance();
			this.GangPanel.root = this;
			this.GangPanel.init();
			this.FoundGang = global::HxFoundGang.instance();
			this.FoundGang.root = this;
			this.FoundGang.init();
			this.MoneyTree = global::HxMoneyTree.instance();
			this.MoneyTree.root = this;
			this.MoneyTree.init();
			this.TollgateReward = global::HxTollgateReward.instance();
			this.TollgateReward.root = this;
			this.TollgateReward.init();
			this.Mail = global::HxMailPanel.instance();
			this.Mail.root = this;
			this.Mail.init();
			this.Activity = global::HxActivity.instance();
			this.Activity.root = this;
			this.Activity.init();
			this.OpenActivity = global::HxOpenActivity.instance();
			this.OpenActivity.root = this;
			this.OpenActivity.init();
			this.GuessActivity = global::HxGuessActivity.instance();
			this.GuessActivity.root = this;
			this.GuessActivity.init();
			this.Duplicate = global::HxDuplicate.instance();
			this.Duplicate.root = this;
			this.Duplicate.init();
			this.BossFight = global::HxBossFight.instance();
			this.BossFight.root = this;
			this.BossFight.init();
			this.Zodia = global::HxZodia.instance();
			this.Zodia.root = this;
			this.Zodia.init();
			this.Story = global::HxStoryManager.instance();
			this.Story.root = this;
			this.Story.init();
			this.chat = global::HxChat.instance();
			this.chat.root = this;
			this.chat.init();
			this.OnlineGift = global::HxOnlineGift.instance();
			this.OnlineGift.root = this;
			this.OnlineGift.init();
			this.ChargeGift = global::HxChargeGift.instance();
			this.ChargeGift.root = this;
			this.ChargeGift.init();
			this.manageUI = global::HxManageUI.instance();
			this.manageUI.root = this;
			this.manageUI.init();
			this.Suppress = global::HxSuppress.instance();
			this.Suppress.root = this;
			this.Suppress.init();
			this.Synthesis = global::HxSuitSynthesis.instance();
			this.Synthesis.root = this;
			this.Synthesis.init();
			this.BuyHero = global::HxBuyHero.instance();
			this.BuyHero.root = this;
			this.BuyHero.init();
			this.GemSuccinct = global::HxGemSuccinct.instance();
			this.GemSuccinct.root = this;
			this.GemSuccinct.init();
			this.GangFight = global::HxGangFight.instance();
			this.GangFight.root = this;
			this.GangFight.init();
			this.LimitActivity = global::HxLimitActivity.instance();
			this.LimitActivity.root = this;
			this.LimitActivity.init();
			this.DiscountShop = global::HxDiscountShop.instance();
			this.DiscountShop.root = this;
			this.DiscountShop.init();
			this.Soul = global::HxSoul.instance();
			this.Soul.root = this;
			this.Soul.init();
			this.Nickname = global::HxSobriquet.instance();
			this.Nickname.root = this;
			this.Nickname.init();
			this.maze = global::HxMaze.instance();
			this.maze.root = this;
			this.maze.init();
			this.tianMing = global::HxTianMing.instance();
			this.tianMing.root = this;
			this.tianMing.init();
			this.friends = global::HxFriend.instance();
			this.friends.root = this;
			this.friends.init();
			this.drugheartAndsoul = global::HxDrugSoulAndHeart.instance();
			this.drugheartAndsoul.root = this;
			this.drugheartAndsoul.init();
			this.gangEscort = global::HxGangEscort.instance();
			this.gangEscort.root = this;
			this.gangEscort.init();
			this.turnTable = global::HxTurnTable.instance();
			this.turnTable.root = this;
			this.turnTable.init();
			this.becomeStrong = global::HxBecomeStrong.instance();
			this.becomeStrong.root = this;
			this.becomeStrong.init();
			this.grip = global::HxGripServant.instance();
			this.grip.root = this;
			this.grip.init();
			this.artifact = global::HxArtifact.instance();
			this.artifact.root = this;
			this.artifact.init();
			this.pointhero = global::HxPointHero.instance();
			this.pointhero.root = this;
			this.pointhero.init();
			this.ghostland = global::HxGhostlands.instance();
			this.ghostland.root = this;
			this.ghostland.init();
			this.toy = global::HxToy.instance();
			this.toy.root = this;
			this.toy.init();
			this.adventure = global::HxAdventure.instance();
			this.adventure.root = this;
			this.adventure.init();
			// HxMining has no field. It is reached through instance() both here and in event_in,
			// so it is absent from the dynamic field tables below.
			global::HxMining.instance().root = this;
			global::HxMining.instance().init();
			// The launcher is set up near the end so that SetConf runs after the other modules
			// have been initialized.
			this.Laucher = global::HxLaucher.instance();
			this.Laucher.root = this;
			this.Laucher.init();
			// LoginParam is read here, so Login_in must have run before init; otherwise SetConf
			// receives the null assigned by the constructor.
			this.Laucher.SetConf(this.LoginParam);
			// Initialized last through instance() and not kept in any field of this class.
			global::HxRewardManager.instance().init();
		}
	}
	
	
	/// <summary>
	/// Advances HxTimer by one Count per call; HxTimer.init is invoked earlier, at the start of
	/// init_class.
	/// </summary>
	public virtual    void every_frame()
	{
		unchecked
		{
			global::HxTimer.Count();
		}
	}
	
	
	/// <summary>
	/// Empty body: a call by name through __hx_invokeField succeeds but has no effect.
	/// </summary>
	public virtual    void socket_out(object _v)
	{
	}
	
	
	/// <summary>
	/// Empty body; the socket messages that are handled arrive through php_in under the SocketIn
	/// node instead.
	/// </summary>
	public virtual    void socket_in(object _v)
	{
	}
	
	
	/// <summary>
	/// Forwards the value unchanged to MainMc's data_out_asyn, wrapped as a one-element argument
	/// array; nothing comes back to the caller.
	/// </summary>
	public virtual    void data_out_asyn(object _v)
	{
		unchecked
		{
			global::haxe.lang.Runtime.callField(this.MainMc, "data_out_asyn", 1416274893, new global::Array<object>(new object[]{_v}));
		}
	}
	
	
	/// <summary>
	/// Same forwarding as data_out_asyn, only to MainMc's data_out. Any result from the host is
	/// discarded.
	/// </summary>
	public virtual    void data_out(object _v)
	{
		unchecked
		{
			global::haxe.lang.Runtime.callField(this.MainMc, "data_out", 330995897, new global::Array<object>(new object[]{_v}));
		}
	}
	
	
	/// <summary>
	/// Incoming data goes only to DataManager, never to the other modules.
	/// </summary>
	public virtual    void data_in(object _v)
	{
		unchecked
		{
			this.DataManager.data_in(_v);
		}
	}
	
	
	/// <summary>
	/// Both arguments are forwarded to MainMc in the same order: the string first, then the
	/// return-message object.
	/// </summary>
	public virtual    void main_php_out_www(string _v, object _return_msg)
	{
		unchecked
		{
			global::haxe.lang.Runtime.callField(this.MainMc, "main_php_out_www", 1455864217, new global::Array<object>(new object[]{_v, _return_msg}));
		}
	}
	
	
	/// <summary>
	/// Single-string variant of main_php_out_www, forwarded to MainMc by name.
	/// </summary>
	public virtual    void main_php_out(string _v)
	{
		unchecked
		{
			global::haxe.lang.Runtime.callField(this.MainMc, "main_php_out", 290016193, new global::Array<object>(new object[]{_v}));
		}
	}
	
	
	/// <summary>
	/// Dispatches on the message's EventNode. Only the three values tested below are acted on; any
	/// other EventNode falls through every branch and the message is dropped.
	/// </summary>
	public virtual    void php_in(object _v)
	{
		unchecked
		{
			object __temp_5obj166 = global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true);
			// PhpIn: EventParam itself is the payload and goes to codeDeliver as a string.
			if (global::haxe.lang.Runtime.eq(__temp_5obj166, "PhpIn")) 
			{
				global::HxMessageManager.instance().codeDeliver(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
			}
			else if (global::haxe.lang.Runtime.eq(__temp_5obj166, "RecalFromServer")) 
			{
				// RecalFromServer: the same payload shape as PhpIn, but delivered through
				// socketCodeDeliver.
				global::HxMessageManager.instance().socketCodeDeliver(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
			}
			else if (global::haxe.lang.Runtime.eq(__temp_5obj166, "SocketIn")) 
			{
				// SocketIn: EventParam is an object and is passed on only when its Command equals
				// recal_form_server. For a message {EventNode: "SocketIn", EventParam: {Command:
				// "recal_form_server", EventParam: "x"}}, the string "x" reaches
				// socketCodeDeliver; any other Command is ignored.
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Command", 1321113899, true), ((object) ("recal_form_server") ))) 
				{
					this.recal_form_server(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Forwards the event unchanged to MainMc's event_out_asyn in a one-element argument array.
	/// </summary>
	public virtual    void event_out_asyn(object _v)
	{
		unchecked
		{
			global::haxe.lang.Runtime.callField(this.MainMc, "event_out_asyn", 1369666525, new global::Array<object>(new object[]{_v}));
		}
	}
	
	
	/// <summary>
	/// Same as event_out_asyn, but calls MainMc's event_out.
	/// </summary>
	public virtual    void event_out(object _v)
	{
		unchecked
		{
			global::haxe.lang.Runtime.callField(this.MainMc, "event_out", 55820969, new global::Array<object>(new object[]{_v}));
		}
	}
	
	
	/// <summary>
	/// Only stores the value. Within this class it takes effect when init_class next passes it to
	/// Laucher.SetConf.
	/// </summary>
	public virtual    void Login_in(object _v)
	{
		unchecked
		{
			this.LoginParam = _v;
		}
	}
	
	
	/// <summary>
	/// Passes the same event object to each module, one after another, in this fixed order, which
	/// differs from the order of init_class. An exception thrown by one module stops delivery to
	/// every module after it. Every field used here must already be set by init_class.
	/// </summary>
	public virtual    void event_in(object _v)
	{
		unchecked
		{
			this.CreateMannager.event_in(_v);
			this.SystemConfig.event_in(_v);
			this.MainMenu.event_in(_v);
			this.send.event_in(_v);
			this.PeopleProperty.event_in(_v);
			this.guideView.event_in(_v);
			this.bag.event_in(_v);
			this.BlackShop.event_in(_v);
			this.GatherHero.event_in(_v);
			this.LineUp.event_in(_v);
			this.HangUp.event_in(_v);
			this.firefight.event_in(_v);
			this.strengthen.event_in(_v);
			this.againstInfo.event_in(_v);
			this.Mission.event_in(_v);
			this.Sweep.event_in(_v);
			this.Ranking.event_in(_v);
			this.Des.event_in(_v);
			this.watchHero.event_in(_v);
			this.CheckHero.event_in(_v);
			this.mainLeftInfo.event_in(_v);
			this.CampWar.event_in(_v);
			this.loading.event_in(_v);
			this.Fighter.event_in(_v);
			this.tattooPack.event_in(_v);
			this.tattooGo.event_in(_v);
			this.Store.event_in(_v);
			this.Vip.event_in(_v);
			this.NewFaction.event_in(_v);
			this.WorldMap.event_in(_v);
			this.GemPanel.event_in(_v);
			this.GangPanel.event_in(_v);
			this.FoundGang.event_in(_v);
			this.MoneyTree.event_in(_v);
			this.TollgateReward.event_in(_v);
			this.Mail.event_in(_v);
			this.Activity.event_in(_v);
			this.OpenActivity.event_in(_v);
			this.GuessActivity.event_in(_v);
			this.Duplicate.event_in(_v);
			this.BossFight.event_in(_v);
			this.Zodia.event_in(_v);
			this.Story.event_in(_v);
			this.chat.event_in(_v);
			this.OnlineGift.event_in(_v);
			this.ChargeGift.event_in(_v);
			this.manageUI.event_in(_v);
			this.Suppress.event_in(_v);
			this.Synthesis.event_in(_v);
			this.BuyHero.event_in(_v);
			this.GemSuccinct.event_in(_v);
			this.GangFight.event_in(_v);
			this.LimitActivity.event_in(_v);
			this.DiscountShop.event_in(_v);
			this.Soul.event_in(_v);
			this.Nickname.event_in(_v);
			this.maze.event_in(_v);
			this.tianMing.event_in(_v);
			this.drugheartAndsoul.event_in(_v);
			this.gangEscort.event_in(_v);
			this.friends.event_in(_v);
			this.turnTable.event_in(_v);
			this.becomeStrong.event_in(_v);
			this.grip.event_in(_v);
			this.artifact.event_in(_v);
			this.pointhero.event_in(_v);
			this.ghostland.event_in(_v);
			this.toy.event_in(_v);
			this.adventure.event_in(_v);
			// HxMining is fetched through instance() rather than a field, and receives the event
			// last.
			global::HxMining.instance().event_in(_v);
		}
	}
	
	
	/// <summary>
	/// Empty body; it releases nothing and leaves every module field set.
	/// </summary>
	public virtual    void destory()
	{
	}
	
	
	/// <summary>
	/// Public entry point that only runs init_class. Calling it again re-runs every module's init
	/// and replaces Fighter and againstInfo with new objects.
	/// </summary>
	public virtual    void init()
	{
		unchecked
		{
			this.init_class();
		}
	}
	
	
	/// <summary>
	/// Dynamic assignment of a double. Only MainMc and LoginParam, the two untyped fields, accept
	/// it here. The value is boxed into the field and converted back for the return, so setting
	/// MainMc to 2.5 stores a boxed 2.5 and returns 2.5. Other hashes go to the base class.
	/// </summary>
	public  override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1762930703:
				{
					return global::haxe.lang.Runtime.toDouble(this.MainMc = value);
				}
				
				
				case 1780899460:
				{
					return global::haxe.lang.Runtime.toDouble(this.LoginParam = value);
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Assigns a field chosen by its name hash and returns the value given. Module fields are cast
	/// to their declared type, so a value of another type throws InvalidCastException, while null
	/// passes the cast and clears the field. Unmatched hashes go to the base, whose result is
	/// returned.
	/// </summary>
	public  override   object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				// The untyped fields take any value without a cast.
				case 1762930703:
				{
					this.MainMc = value;
					break;
				}
				
				
				case 1780899460:
				{
					this.LoginParam = value;
					break;
				}
				
				
				case 2056091288:
				{
					this.MainMenu = ((global::HxMainMenu) (value) );
					break;
				}
				
				
				case 711875747:
				{
					this.CreateMannager = ((global::HxCreate) (value) );
					break;
				}
				
				
				case 1928989489:
				{
					this.SystemConfig = ((global::HxSystemConfigure) (value) );
					break;
				}
				
				
				case 486410724:
				{
					this.PeopleProperty = ((global::HxPeopleProperty) (value) );
					break;
				}
				
				
				case 970945859:
				{
					this.DataManager = ((global::HxDataManager) (value) );
					break;
				}
				
				
				case 1084129938:
				{
					this.Laucher = ((global::HxLaucher) (value) );
					break;
				}
				
				
				case 1280347464:
				{
					this.send = ((global::HxMessageManager) (value) );
					break;
				}
				
				
				case 4895176:
				{
					this.bag = ((global::HxBag) (value) );
					break;
				}
				
				
				case 1947806325:
				{
					this.bagControl = ((global::HxBagControl) (value) );
					break;
				}
				
				
				case 763888181:
				{
					this.BlackShop = ((global::HxBlackShop) (value) );
					break;
				}
				
				
				case 1196553141:
				{
					this.GatherHero = ((global::HxGatherHero) (value) );
					break;
				}
				
				
				case 557104015:
				{
					this.LineUp = ((global::HxLineUp) (value) );
					break;
				}
				
				
				case 1821649549:
				{
					this.HangUp = ((global::HxHangUp) (value) );
					break;
				}
				
				
				case 1762659930:
				{
					this.firefight = ((global::HxFireFighting) (value) );
					break;
				}
				
				
				case 1841925418:
				{
					this.strengthen = ((global::HxStrengthen) (value) );
					break;
				}
				
				
				case 1773775631:
				{
					this.againstInfo = ((global::HxAgainstInfo) (value) );
					break;
				}
				
				
				case 150130300:
				{
					this.loading = ((global::HxLoading) (value) );
					break;
				}
				
				
				case 1840491037:
				{
					this.Fighter = ((global::HxFighter) (value) );
					break;
				}
				
				
				case 14018604:
				{
					this.Mission = ((global::HxMission) (value) );
					break;
				}
				
				
				case 423069132:
				{
					this.Sweep = ((global::HxSweep) (value) );
					break;
				}
				
				
				case 932952726:
				{
					this.Ranking = ((global::HxRanking) (value) );
					break;
				}
				
				
				case 3404210:
				{
					this.Des = ((global::HxDes) (value) );
					break;
				}
				
				
				case 955534825:
				{
					this.watchHero = ((global::HxWatchHero) (value) );
					break;
				}
				
				
				case 985522370:
				{
					this.CheckHero = ((global::HxCheckHero) (value) );
					break;
				}
				
				
				case 2071384430:
				{
					this.mainLeftInfo = ((global::HxMainPromptBean) (value) );
					break;
				}
				
				
				case 934514183:
				{
					this.CampWar = ((global::HxCampWar) (value) );
					break;
				}
				
				
				case 1376719878:
				{
					this.tattooPack = ((global::HxTatooPack) (value) );
					break;
				}
				
				
				case 571605525:
				{
					this.tattooGo = ((global::HxTattooGo) (value) );
					break;
				}
				
				
				case 390300609:
				{
					this.Store = ((global::HxStore) (value) );
					break;
				}
				
				
				case 4300221:
				{
					this.Vip = ((global::HxCharge) (value) );
					break;
				}
				
				
				case 1535554620:
				{
					this.NewFaction = ((global::HxNewFaction) (value) );
					break;
				}
				
				
				case 2117937034:
				{
					this.WorldMap = ((global::HxWorldMap) (value) );
					break;
				}
				
				
				case 710656021:
				{
					this.GemPanel = ((global::HxGemPanel) (value) );
					break;
				}
				
				
				case 176978193:
				{
					this.GangPanel = ((global::HxGangPanel) (value) );
					break;
				}
				
				
				case 985484309:
				{
					this.FoundGang = ((global::HxFoundGang) (value) );
					break;
				}
				
				
				case 1305416669:
				{
					this.GangFight = ((global::HxGangFight) (value) );
					break;
				}
				
				
				case 1662615454:
				{
					this.MoneyTree = ((global::HxMoneyTree) (value) );
					break;
				}
				
				
				case 400451701:
				{
					this.TollgateReward = ((global::HxTollgateReward) (value) );
					break;
				}
				
				
				case 858743895:
				{
					this.Mail = ((global::HxMailPanel) (value) );
					break;
				}
				
				
				case 1063512559:
				{
					this.Activity = ((global::HxActivity) (value) );
					break;
				}
				
				
				case 1809978329:
				{
					this.OpenActivity = ((global::HxOpenActivity) (value) );
					break;
				}
				
				
				case 535439270:
				{
					this.GuessActivity = ((global::HxGuessActivity) (value) );
					break;
				}
				
				
				case 1122632043:
				{
					this.Duplicate = ((global::HxDuplicate) (value) );
					break;
				}
				
				
				case 1812851395:
				{
					this.BossFight = ((global::HxBossFight) (value) );
					break;
				}
				
				
				case 465248647:
				{
					this.Zodia = ((global::HxZodia) (value) );
					break;
				}
				
				
				case 1842227009:
				{
					this.guideView = ((global::HxNewGuideView) (value) );
					break;
				}
				
				
				case 390300629:
				{
					this.Story = ((global::HxStoryManager) (value) );
					break;
				}
				
				
				case 1103060696:
				{
					this.chat = ((global::HxChat) (value) );
					break;
				}
				
				
				case 2084858435:
				{
					this.OnlineGift = ((global::HxOnlineGift) (value) );
					break;
				}
				
				
				case 899576825:
				{
					this.manageUI = ((global::HxManageUI) (value) );
					break;
				}
				
				
				case 1001723044:
				{
					this.ChargeGift = ((global::HxChargeGift) (value) );
					break;
				}
				
				
				case 489358165:
				{
					this.Suppress = ((global::HxSuppress) (value) );
					break;
				}
				
				
				case 1367498292:
				{
					this.Synthesis = ((global::HxSuitSynthesis) (value) );
					break;
				}
				
				
				case 1537894976:
				{
					this.BuyHero = ((global::HxBuyHero) (value) );
					break;
				}
				
				
				case 1413505575:
				{
					this.GemSuccinct = ((global::HxGemSuccinct) (value) );
					break;
				}
				
				
				case 1051692042:
				{
					this.LimitActivity = ((global::HxLimitActivity) (value) );
					break;
				}
				
				
				case 301616759:
				{
					this.DiscountShop = ((global::HxDiscountShop) (value) );
					break;
				}
				
				
				case 925980179:
				{
					this.Soul = ((global::HxSoul) (value) );
					break;
				}
				
				
				case 1977661326:
				{
					this.Nickname = ((global::HxSobriquet) (value) );
					break;
				}
				
				
				case 1213613823:
				{
					this.maze = ((global::HxMaze) (value) );
					break;
				}
				
				
				case 1259386199:
				{
					this.tianMing = ((global::HxTianMing) (value) );
					break;
				}
				
				
				case 1597935300:
				{
					this.drugheartAndsoul = ((global::HxDrugSoulAndHeart) (value) );
					break;
				}
				
				
				case 699936271:
				{
					this.gangEscort = ((global::HxGangEscort) (value) );
					break;
				}
				
				
				case 1583724629:
				{
					this.friends = ((global::HxFriend) (value) );
					break;
				}
				
				
				case 1465087825:
				{
					this.turnTable = ((global::HxTurnTable) (value) );
					break;
				}
				
				
				case 1589429758:
				{
					this.becomeStrong = ((global::HxBecomeStrong) (value) );
					break;
				}
				
				
				case 1255839826:
				{
					this.artifact = ((global::HxArtifact) (value) );
					break;
				}
				
				
				case 798184522:
				{
					this.pointhero = ((global::HxPointHero) (value) );
					break;
				}
				
				
				case 815851706:
				{
					this.ghostland = ((global::HxGhostlands) (value) );
					break;
				}
				
				
				case 1147918034:
				{
					this.grip = ((global::HxGripServant) (value) );
					break;
				}
				
				
				case 5793438:
				{
					this.toy = ((global::HxToy) (value) );
					break;
				}
				
				
				case 1966556880:
				{
					this.adventure = ((global::HxAdventure) (value) );
					break;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
			// Reached only after a matched case; echoes the assigned value back to the caller.
			return value;
		}
	}
	
	
	/// <summary>
	/// Reads by name hash. Fields return their current value, which is null for modules before
	/// init_class. Method names return a Closure bound to this instance, carrying the same name and
	/// hash.
	/// </summary>
	public  override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				// Each method lookup allocates a new Closure, so two reads of the same method give
				// two distinct objects.
				case 1169898256:
				{
					return new global::haxe.lang.Closure(this, "init", 1169898256);
				}
				
				
				case 612624596:
				{
					return new global::haxe.lang.Closure(this, "destory", 612624596);
				}
				
				
				// The untyped fields are returned exactly as stored, with no conversion.
				case 1762930703:
				{
					return this.MainMc;
				}
				
				
				case 1088435754:
				{
					return new global::haxe.lang.Closure(this, "event_in", 1088435754);
				}
				
				
				case 1780899460:
				{
					return this.LoginParam;
				}
				
				
				case 1872452699:
				{
					return new global::haxe.lang.Closure(this, "Login_in", 1872452699);
				}
				
				
				case 55820969:
				{
					return new global::haxe.lang.Closure(this, "event_out", 55820969);
				}
				
				
				case 1369666525:
				{
					return new global::haxe.lang.Closure(this, "event_out_asyn", 1369666525);
				}
				
				
				case 1945441676:
				{
					return new global::haxe.lang.Closure(this, "php_in", 1945441676);
				}
				
				
				case 290016193:
				{
					return new global::haxe.lang.Closure(this, "main_php_out", 290016193);
				}
				
				
				case 1455864217:
				{
					return new global::haxe.lang.Closure(this, "main_php_out_www", 1455864217);
				}
				
				
				case 300012058:
				{
					return new global::haxe.lang.Closure(this, "data_in", 300012058);
				}
				
				
				case 330995897:
				{
					return new global::haxe.lang.Closure(this, "data_out", 330995897);
				}
				
				
				case 1416274893:
				{
					return new global::haxe.lang.Closure(this, "data_out_asyn", 1416274893);
				}
				
				
				case 1622931505:
				{
					return new global::haxe.lang.Closure(this, "socket_in", 1622931505);
				}
				
				
				case 1136772802:
				{
					return new global::haxe.lang.Closure(this, "socket_out", 1136772802);
				}
				
				
				case 1440264521:
				{
					return new global::haxe.lang.Closure(this, "every_frame", 1440264521);
				}
				
				
				case 2056091288:
				{
					return this.MainMenu;
				}
				
				
				case 711875747:
				{
					return this.CreateMannager;
				}
				
				
				case 1928989489:
				{
					return this.SystemConfig;
				}
				
				
				case 486410724:
				{
					return this.PeopleProperty;
				}
				
				
				case 970945859:
				{
					return this.DataManager;
				}
				
				
				case 1084129938:
				{
					return this.Laucher;
				}
				
				
				case 1280347464:
				{
					return this.send;
				}
				
				
				case 4895176:
				{
					return this.bag;
				}
				
				
				case 1947806325:
				{
					return this.bagControl;
				}
				
				
				case 763888181:
				{
					return this.BlackShop;
				}
				
				
				case 1196553141:
				{
					return this.GatherHero;
				}
				
				
				case 557104015:
				{
					return this.LineUp;
				}
				
				
				case 1821649549:
				{
					return this.HangUp;
				}
				
				
				case 1762659930:
				{
					return this.firefight;
				}
				
				
				case 1841925418:
				{
					return this.strengthen;
				}
				
				
				case 1773775631:
				{
					return this.againstInfo;
				}
				
				
				case 150130300:
				{
					return this.loading;
				}
				
				
				case 1840491037:
				{
					return this.Fighter;
				}
				
				
				case 14018604:
				{
					return this.Mission;
				}
				
				
				case 423069132:
				{
					return this.Sweep;
				}
				
				
				case 932952726:
				{
					return this.Ranking;
				}
				
				
				case 3404210:
				{
					return this.Des;
				}
				
				
				case 955534825:
				{
					return this.watchHero;
				}
				
				
				case 985522370:
				{
					return this.CheckHero;
				}
				
				
				case 2071384430:
				{
					return this.mainLeftInfo;
				}
				
				
				case 934514183:
				{
					return this.CampWar;
				}
				
				
				case 1376719878:
				{
					return this.tattooPack;
				}
				
				
				case 571605525:
				{
					return this.tattooGo;
				}
				
				
				case 390300609:
				{
					return this.Store;
				}
				
				
				case 4300221:
				{
					return this.Vip;
				}
				
				
				case 1535554620:
				{
					return this.NewFaction;
				}
				
				
				case 2117937034:
				{
					return this.WorldMap;
				}
				
				
				case 710656021:
				{
					return this.GemPanel;
				}
				
				
				case 176978193:
				{
					return this.GangPanel;
				}
				
				
				case 985484309:
				{
					return this.FoundGang;
				}
				
				
				case 1305416669:
				{
					return this.GangFight;
				}
				
				
				case 1662615454:
				{
					return this.MoneyTree;
				}
				
				
				case 400451701:
				{
					return this.TollgateReward;
				}
				
				
				case 858743895:
				{
					return this.Mail;
				}
				
				
				case 1063512559:
				{
					return this.Activity;
				}
				
				
				case 1809978329:
				{
					return this.OpenActivity;
				}
				
				
				case 535439270:
				{
					return this.GuessActivity;
				}
				
				
				case 1122632043:
				{
					return this.Duplicate;
				}
				
				
				case 1812851395:
				{
					return this.BossFight;
				}
				
				
				case 465248647:
				{
					return this.Zodia;
				}
				
				
				case 1842227009:
				{
					return this.guideView;
				}
				
				
				case 390300629:
				{
					return this.Story;
				}
				
				
				case 1103060696:
				{
					return this.chat;
				}
				
				
				case 2084858435:
				{
					return this.OnlineGift;
				}
				
				
				case 899576825:
				{
					return this.manageUI;
				}
				
				
				case 1001723044:
				{
					return this.ChargeGift;
				}
				
				
				case 489358165:
				{
					return this.Suppress;
				}
				
				
				case 1367498292:
				{
					return this.Synthesis;
				}
				
				
				case 1537894976:
				{
					return this.BuyHero;
				}
				
				
				case 1413505575:
				{
					return this.GemSuccinct;
				}
				
				
				case 1051692042:
				{
					return this.LimitActivity;
				}
				
				
				case 301616759:
				{
					return this.DiscountShop;
				}
				
				
				case 925980179:
				{
					return this.Soul;
				}
				
				
				case 1977661326:
				{
					return this.Nickname;
				}
				
				
				case 1213613823:
				{
					return this.maze;
				}
				
				
				case 1259386199:
				{
					return this.tianMing;
				}
				
				
				case 1597935300:
				{
					return this.drugheartAndsoul;
				}
				
				
				case 699936271:
				{
					return this.gangEscort;
				}
				
				
				case 1583724629:
				{
					return this.friends;
				}
				
				
				case 1465087825:
				{
					return this.turnTable;
				}
				
				
				case 1589429758:
				{
					return this.becomeStrong;
				}
				
				
				case 1255839826:
				{
					return this.artifact;
				}
				
				
				case 798184522:
				{
					return this.pointhero;
				}
				
				
				case 815851706:
				{
					return this.ghostland;
				}
				
				
				case 1147918034:
				{
					return this.grip;
				}
				
				
				case 5793438:
				{
					return this.toy;
				}
				
				
				case 1966556880:
				{
					return this.adventure;
				}
				
				
				// init_class and recal_form_server are exposed as closures too, so they can be
				// reached by name like the other public methods.
				case 334538377:
				{
					return new global::haxe.lang.Closure(this, "init_class", 334538377);
				}
				
				
				case 2053122138:
				{
					return new global::haxe.lang.Closure(this, "recal_form_server", 2053122138);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
	}
	
	
	public  override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1762930703:
				{
					return global::haxe.lang.Runtime.toDouble(this.MainMc);
				}
				
				
				case 1780899460:
				{
					return global::haxe.lang.Runtime.toDouble(this.LoginParam);
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Calls a method chosen by hash, taking its arguments by position from dynargs. One-parameter
	/// methods read dynargs[0], main_php_out_www reads two, and string parameters are converted
	/// with Runtime.toString. Every method here returns void, so a matched call returns null;
	/// unmatched hashes go to the base.
	/// </summary>
	public  override   object __hx_invokeField(string field, int hash, global::Array dynargs)
	{
		unchecked
		{
			switch (hash)
			{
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
				
				
				case 1088435754:
				{
					this.event_in(dynargs[0]);
					break;
				}
				
				
				case 1872452699:
				{
					this.Login_in(dynargs[0]);
					break;
				}
				
				
				case 55820969:
				{
					this.event_out(dynargs[0]);
					break;
				}
				
				
				case 1369666525:
				{
					this.event_out_asyn(dynargs[0]);
					break;
				}
				
				
				case 1945441676:
				{
					this.php_in(dynargs[0]);
					break;
				}
				
				
				case 290016193:
				{
					// The argument is converted to a string before the call, matching
					// main_php_out's string parameter.
					this.main_php_out(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 1455864217:
				{
					this.main_php_out_www(global::haxe.lang.Runtime.toString(dynargs[0]), dynargs[1]);
					break;
				}
				
				
				case 300012058:
				{
					this.data_in(dynargs[0]);
					break;
				}
				
				
				case 330995897:
				{
					this.data_out(dynargs[0]);
					break;
				}
				
				
				case 1416274893:
				{
					this.data_out_asyn(dynargs[0]);
					break;
				}
				
				
				case 1622931505:
				{
					this.socket_in(dynargs[0]);
					break;
				}
				
				
				case 1136772802:
				{
					this.socket_out(dynargs[0]);
					break;
				}
				
				
				case 1440264521:
				{
					this.every_frame();
					break;
				}
				
				
				case 334538377:
				{
					this.init_class();
					break;
				}
				
				
				case 2053122138:
				{
					this.recal_form_server(dynargs[0]);
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
	}
	
	
	/// <summary>
	/// Appends the names of the stored fields, the two untyped ones first and then the modules, and
	/// then lets the base append its own. Method names and HxMining are not listed.
	/// </summary>
	public  override   void __hx_getFields(global::Array<object> baseArr)
	{
		unchecked
		{
			baseArr.push("MainMc");
			baseArr.push("LoginParam");
			baseArr.push("MainMenu");
			baseArr.push("CreateMannager");
			baseArr.push("SystemConfig");
			baseArr.push("PeopleProperty");
			baseArr.push("DataManager");
			baseArr.push("Laucher");
			baseArr.push("send");
			baseArr.push("bag");
			baseArr.push("bagControl");
			baseArr.push("BlackShop");
			baseArr.push("GatherHero");
			baseArr.push("LineUp");
			baseArr.push("HangUp");
			baseArr.push("firefight");
			baseArr.push("strengthen");
			baseArr.push("againstInfo");
			baseArr.push("loading");
			baseArr.push("Fighter");
			baseArr.push("Mission");
			baseArr.push("Sweep");
			baseArr.push("Ranking");
			baseArr.push("Des");
			baseArr.push("watchHero");
			baseArr.push("CheckHero");
			baseArr.push("mainLeftInfo");
			baseArr.push("CampWar");
			baseArr.push("tattooPack");
			baseArr.push("tattooGo");
			baseArr.push("Store");
			baseArr.push("Vip");
			baseArr.push("NewFaction");
			baseArr.push("WorldMap");
			baseArr.push("GemPanel");
			baseArr.push("GangPanel");
			baseArr.push("FoundGang");
			baseArr.push("GangFight");
			baseArr.push("MoneyTree");
			baseArr.push("TollgateReward");
			baseArr.push("Mail");
			baseArr.push("Activity");
			baseArr.push("OpenActivity");
			baseArr.push("GuessActivity");
			baseArr.push("Duplicate");
			baseArr.push("BossFight");
			baseArr.push("Zodia");
			baseArr.push("guideView");
			baseArr.push("Story");
			baseArr.push("chat");
			baseArr.push("OnlineGift");
			baseArr.push("manageUI");
			baseArr.push("ChargeGift");
			baseArr.push("Suppress");
			baseArr.push("Synthesis");
			baseArr.push("BuyHero");
			baseArr.push("GemSuccinct");
			baseArr.push("LimitActivity");
			baseArr.push("DiscountShop");
			baseArr.push("Soul");
			baseArr.push("Nickname");
			baseArr.push("maze");
			baseArr.push("tianMing");
			baseArr.push("drugheartAndsoul");
			baseArr.push("gangEscort");
			baseArr.push("friends");
			baseArr.push("turnTable");
			baseArr.push("becomeStrong");
			baseArr.push("artifact");
			baseArr.push("pointhero");
			baseArr.push("ghostland");
			baseArr.push("grip");
			baseArr.push("toy");
			baseArr.push("adventure");
			base.__hx_getFields(baseArr);
		}
	}
}
