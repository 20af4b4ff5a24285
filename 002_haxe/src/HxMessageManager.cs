/*
 * Routes JSON messages from a server to the game's feature objects, and sends outgoing requests
 * one at a time so that at most one is waiting for a reply. Outgoing strings enter requestQueue
 * through sendMessage and leave one at a time through excuteRequestQueue, which hands each to the
 * host object in root. codeDeliver handles each reply: it first releases the next queued request,
 * then picks a handler by the group prefix of the reply's Code field. socketCodeDeliver handles
 * server pushes by testing Code against one long chain of constants, and it does not begin by
 * releasing a queued request. Notice, sendToPhpError, sendMessageLink and the forced-logout push
 * talk back to root through dynamically named fields, while the __hx_ members let the Haxe runtime
 * read, write and call fields and methods by hash. init must run before any request is queued,
 * because only init or a dynamic field write assigns requestQueue.
 */
using System;
using System.Collections.Generic;
using haxe.lang;

/// <summary>
/// Reached as one shared object through instance(). Its routing methods reach the feature classes
/// through their own instance() accessors or static methods and pass them the parsed server data.
/// </summary>
public class HxMessageManager : haxe.lang.HxObject
{
	/// <summary>
	/// Set on the first call to instance() and returned by every later call. instance() builds it
	/// with the public constructor, so the stored object has no requestQueue until init is called
	/// on it.
	/// </summary>
	public static HxMessageManager m_instance;

	/// <summary>
	/// Gate that lets sendMessage send at once. excuteRequestQueue clears it whenever it sends a
	/// request and sets it only when it finds the queue empty, so it reads true only after init or
	/// after a reply arrived with nothing left to send. It is false on a fresh instance.
	/// </summary>
	public bool isCanRequestQueue;

	/// <summary>
	/// Outgoing request strings. excuteRequestQueue always takes from the end, while sendMessage
	/// appends priority requests to the end and inserts ordinary ones at the front. Priority
	/// requests therefore leave first, the latest priority request first, and ordinary ones leave
	/// in the order they were queued.
	/// </summary>
	public Array<object> requestQueue;

	/// <summary>
	/// Host object that every outgoing call goes through by dynamic field name: event_out for
	/// notices and the forced logout, main_php_out for queued requests and error reports, and
	/// main_php_out_www for link requests. This class never assigns it except through a dynamic
	/// field write, so it has to be set from outside before anything is sent.
	/// </summary>
	public object root;

	private static Dictionary<string, int> bd;

	/// <summary>
	/// Runs __hx_ctor, which sets nothing. The new object therefore starts with root and
	/// requestQueue null and isCanRequestQueue false, and needs init and an assignment to root
	/// before use.
	/// </summary>
	public HxMessageManager()
	{
		unchecked
		{
			HxMessageManager.__hx_ctor(this);
		}
	}

	/// <summary>
	/// Builds an object without running __hx_ctor; __hx_createEmpty reaches it. Because __hx_ctor
	/// is empty, both constructors leave the fields at their defaults.
	/// </summary>
	public HxMessageManager(haxe.lang.EmptyObject empty)
	{
	}

	public static void __hx_ctor(HxMessageManager self)
	{
	}

	/// <summary>
	/// Creates the shared object on the first call and returns the same object afterwards. It does
	/// not call init, so whoever first sets up the manager still has to call init and assign root
	/// before queueing requests.
	/// </summary>
	public static HxMessageManager instance()
	{
		if (HxMessageManager.m_instance == null)
		{
			HxMessageManager.m_instance = new HxMessageManager();
		}
		
		return HxMessageManager.m_instance;
	}

	/// <summary>
	/// Shows a line of text by sending a notice event to the host in the shared instance's root.
	/// color is a prefix placed in front of msg; passing null selects the default prefix below.
	/// </summary>
	public static void Notice(string msg, object color)
	{
		// default(string) is null, so this tests for a missing colour, and only then is the fixed
		// prefix used.
		if (global::haxe.lang.Runtime.eq(color, default(string)))
		{
			color = "[ffff00]";
		}
		
		// The prefix is joined directly before the message with no separator: color "[ffff00]" and
		// msg "Done" give "[ffff00]Done".
		string @string = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(color), msg);
		// Sends one argument: an event object whose five field hashes pair by position with the
		// five values. event_in reads hashes 434762524, 811699763 and 1171064394 as EventNode,
		// EventParam and EventThingsName. Here, then, EventNode is "Notice_Send", EventParam
		// carries the prefixed text and EventThingsName is "Msg". The static method goes through
		// instance(), so it depends on the shared object's root being set.
		global::haxe.lang.Runtime.callField(((HxMessageManager) (HxMessageManager.instance()) ).root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxNoticeCommon", "Notice_Send", "click", @string, "Msg"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))})) ));
	}

	public static void print(object _v)
	{
	}

	/// <summary>
	/// Runtime factory that makes an instance through the EmptyObject constructor, skipping
	/// __hx_ctor.
	/// </summary>
	public static object __hx_createEmpty()
	{
		return new HxMessageManager(global::haxe.lang.EmptyObject.EMPTY);
	}

	/// <summary>
	/// Runtime factory that ignores its argument array and builds an instance through the public
	/// constructor, which leaves requestQueue unset until init.
	/// </summary>
	public static object __hx_create(Array arr)
	{
		return new HxMessageManager();
	}

	/// <summary>
	/// Handles messages the server sends without being asked. Unlike codeDeliver, it does not start
	/// by calling excuteRequestQueue, so a push does not count as the reply to an outstanding
	/// request. It compares the whole Code string against each constant in turn instead of
	/// switching on a prefix, and a code that matches no branch is dropped silently.
	/// </summary>
	public virtual void socketCodeDeliver(string codeString)
	{
		unchecked
		{
			object jsonObject = default(object);
			// If the text is not valid JSON, haxe.Json.parse throws. The catch then shows a
			// notice, reports the raw string and stops, so no branch below runs.
			try
			{
				jsonObject = global::haxe.Json.parse(codeString);
			}
			catch (System.Exception)
			{
				// OneString(594) looks up a text by number; codeDeliver shows the same text for a
				// parse failure and for a server code of -200.
				Notice(HxTEXT.OneString(594), default(string));
				// The raw, unparsed string is reported, because no parsed object exists at this
				// point.
				this.sendToPhpError(codeString);
				return;
			}
			
			// Module refresh: ServerData.modules is read as an array of module names, and each
			// name is acted on in order; names other than "task" and "successions" are skipped.
			// Every branch of this chain reads Code from the parsed object again rather than
			// keeping it in a local.
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true), HxMessageCode.D_REFRESH_STATE))
			{
				Array serverModules = ((Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true), "modules", 2012930631, true)) );
				int i = 0;
				// The count is read once before the loop through the dynamic field path, and the
				// loop runs over that count.
				int moduleCount = ((int) (global::haxe.lang.Runtime.getField_f(((object) (serverModules) ), "length", 520590566, true)) );
				while (( i < moduleCount ))
				{
					// index takes the current i and i moves on, so for three modules the loop
					// visits 0, 1 and 2 and stops when i reaches 3.
					int index = i++;
					object moudleCode = serverModules[index];
					if (global::haxe.lang.Runtime.eq(moudleCode, "task"))
					{
						// A "task" entry carries no data onward; initTask is called with false
						// only.
						HxTaskList.instance().initTask(false);
					}
					else if (global::haxe.lang.Runtime.eq(moudleCode, "successions"))
					{
						// A "successions" entry makes the client ask the server again: a new
						// HxMessage with code U_CHECK_HAS_ROLE is turned into a string by gcontent
						// and queued.
						HxMessage message_Request_RoleData2 = new HxMessage();
						message_Request_RoleData2.code = HxMessageCode.U_CHECK_HAS_ROLE;
						// The default Null<bool> has no value, so sendMessage treats this as an
						// ordinary request. It goes to the front of requestQueue and is sent at
						// once only if the gate is open. If modules lists "successions" twice, two
						// identical requests are queued.
						instance().sendMessage(message_Request_RoleData2.gcontent(), default(global::haxe.lang.Null<bool>));
					}
				}
				
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true), HxMessageCode.ROB_NOTICE))
			{
				// This push forwards no server data; the handler is called with true only.
				HxMainPromptBean.instance().robNotice(true);
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true), HxMessageCode.D_RECIVE_CHAT_CONTENT))
			{
				// Chat content pushes hand ServerData to HxChat. The reply to a chat send, in
				// group "7" of codeDeliver, goes to a different HxChat method.
				HxChat.instance().DReciveChatContent(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true), HxMessageCode.D_GET_CHAT_NOTICE))
			{
				// D_GET_CHAT_NOTICE goes to HxChat.DGetNotice; HxGangPanel has a method of the
				// same name, used for a group "26" reply.
				HxChat.instance().DGetNotice(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true), HxMessageCode.D_GET_ERROR_NOTICE))
			{
				// ServerData.content is shown as a notice with the default prefix, so the server
				// supplies the whole text of this message.
				Notice(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true), "content", 427265337, true)), default(string));
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true), HxMessageCode.D_REFRESH_QUEST_RESULT))
			{
				// ServerData goes to refreshTask, while the task panel's initial data arrives as a
				// reply under group "9".
				HxTaskList.instance().refreshTask(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true), HxMessageCode.D_FIRE_CONTATTK))
			{
				// D_FIRE_CONTATTK goes to HxFireFighting.D_AddReport; the group "12" replies reach
				// the same object.
				HxFireFighting.instance().D_AddReport(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true), HxMessageCode.D_GET_POINTGIFT))
			{
				// D_GET_POINTGIFT goes to HxDuplicate, the same object that takes the group "11"
				// fight and first-pass replies.
				HxDuplicate.instance().DpointGift(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true), HxMessageCode.D_PLAYER_OUT_IN))
			{
				// D_PLAYER_OUT_IN, D_GET_ALLCOMBAT and D_CAMPS_START all go to HxCampWar, each to
				// its own method; the group "14" replies reach the same object.
				HxCampWar.instance().D_PlayerInOut(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true), HxMessageCode.D_GET_ALLCOMBAT))
			{
				HxCampWar.instance().D_COMBAT(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true), HxMessageCode.D_REFRESH_VIP_CHARGE))
			{
				// D_REFRESH_VIP_CHARGE goes to HxCharge.DRefreshVip; the group "15" reply goes to
				// DinitVip on the same object.
				HxCharge.instance().DRefreshVip(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true), HxMessageCode.D_CAMPS_START))
			{
				HxCampWar.instance().D_WarSTART(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true), HxMessageCode.D_SERVER_PUSH_COMPLETED))
			{
				// D_SERVER_PUSH_COMPLETED goes to HxOpenActivityManager, which also receives the
				// group "16" and "19" replies.
				HxOpenActivityManager.instance().DactivityRefresh(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true), HxMessageCode.U_REFRESH_LIMITACTIVITY))
			{
				// U_REFRESH_LIMITACTIVITY is matched here as a push code; the group "20" replies
				// go to other HxLimitActivity methods.
				HxLimitActivity.instance().DrefreshLimit(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true), HxMessageCode.D_ISGET_MAIL))
			{
				// This push goes to HxMailPanel.D_TipsMail, while D_GET_MAIL_NEW arrives as a
				// group "21" reply and goes to D_TipsMailInGame.
				HxMailPanel.instance().D_TipsMail(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true), HxMessageCode.D_RECIVE_INVITE_INFO))
			{
				// D_RECIVE_INVITE_INFO and D_ENTER_GANG go to HxFoundGang, while D_ASK_GANG below
				// goes to HxGangPanel.
				HxFoundGang.instance().D_RECIVE_INVITE_INFO(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true), HxMessageCode.D_ENTER_GANG))
			{
				HxFoundGang.instance().D_ENTER_GANG(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true), HxMessageCode.D_ASK_GANG))
			{
				HxGangPanel.instance().DConfigApplay(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true), HxMessageCode.D_BOSS_START_NEW))
			{
				// The D_BOSS_START_NEW push and the D_BOSS_START reply in group "38" both end in
				// DbossStart, so that handler sees boss starts from either path.
				HxBossControl.instance().DbossStart(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true), HxMessageCode.D_BOSS_OVER))
			{
				HxBossControl.instance().DbossOver(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
			}
			else if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true), HxMessageCode.D_BOSS_BLOOD))
			{
				// Reached only when Code is not D_BOSS_BLOOD, so a D_BOSS_BLOOD push runs no
				// handler at all; every other code is tested against the branches inside.
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true), HxMessageCode.D_ACTIVITY_REFRESH))
				{
					// D_ACTIVITY_REFRESH goes to HxActivity, which also receives the group "42"
					// replies.
					HxActivity.instance().DrefreshActivity(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true), HxMessageCode.D_REFRESH_GUESS_ACTIVITY))
				{
					// D_REFRESH_GUESS_ACTIVITY goes to DsetGuessStatus; the group "49" replies
					// reach the same HxGuessActivity object.
					HxGuessActivity.instance().DsetGuessStatus(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true), HxMessageCode.D_ADD_TEAM))
				{
					// Dojo is reached through the HxGangPanel instance for these two pushes, as it
					// is for the group "50" replies.
					HxGangPanel.instance().Dojo.DAddTeam(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true), HxMessageCode.D_ADD_LIST))
				{
					HxGangPanel.instance().Dojo.DAddList(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true), HxMessageCode.D_START_FIGHT))
				{
					// Six pushes in a row go to HxGangFight, each to its own method. The group
					// "51" replies and the D_LOGIN_GANGFIGHT_STATUS reply in group "26" reach the
					// same object.
					HxGangFight.instance().DrefreshGangFightStatus(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true), HxMessageCode.D_REFRESH_FIGHTINFO))
				{
					HxGangFight.instance().DrefreshRecord(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true), HxMessageCode.D_RELIVE_TIME))
				{
					HxGangFight.instance().DreliveTime(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true), HxMessageCode.D_ADD_FIGHTLIST))
				{
					HxGangFight.instance().DaddToFightList(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true), HxMessageCode.D_REMOVE_FIGHTLIST))
				{
					HxGangFight.instance().DremoveFightList(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true), HxMessageCode.D_REFRESH_STARUS))
				{
					HxGangFight.instance().DrefreshWallState(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true), HxMessageCode.D_ASSORT_BOX))
				{
					HxGangFight.instance().DassortBox(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true), HxMessageCode.D_USE_HUNMINGDAN))
				{
					// HxSobriquet receives this push as well as the four group "56" replies.
					HxSobriquet.instance().DuseHunmingdan(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true), HxMessageCode.D_GANGESCORT_STATUS))
				{
					// Two pushes go to HxGangEscort here; its replies come under group "60".
					HxGangEscort.instance().DrefreshEscortInfo(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true), HxMessageCode.D_PLAYER_OUT))
				{
					// D_PLAYER_OUT is a different code from D_PLAYER_OUT_IN above, and it goes to
					// HxGangEscort rather than HxCampWar.
					HxGangEscort.instance().DfailureOut(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true), HxMessageCode.U_REFRESH_MAZE))
				{
					// This push passes a Null<bool> holding true, while the U_INIT_MAZE reply in
					// group "63" passes one with no value, so D_initMaze receives different flags
					// from the two paths.
					HxMaze.instance().D_initMaze(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true), new global::haxe.lang.Null<bool>(true, true));
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true), HxMessageCode.D_DOWNLINE))
				{
					// Forced logout: root gets an event whose EventNode is "Message",
					// EventThingsName is "ForceDownline" and EventParam is null. Unlike Notice,
					// this call uses this object's own root instead of going through instance().
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxMessage", "Message", default(object), default(object), "ForceDownline"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))})) ));
				}
			}
			
			// Every branch ends here; an unknown code raises no error and returns nothing.
			return;
		}
	}

	/// <summary>
	/// Handles the reply to a request sent by excuteRequestQueue. It first lets the next queued
	/// request go, then parses the reply and stops on any of four error codes in ServerData.code.
	/// Otherwise it routes by the part of Code before the first underscore and tests the whole Code
	/// within that group. A reply whose group or code has no branch is dropped.
	/// </summary>
	public virtual void codeDeliver(string codeString)
	{
		unchecked
		{
			// Runs before parsing, so even a reply that is not valid JSON, or one that carries an
			// error code, frees the next queued request. With an empty queue it only reopens the
			// gate, so the next sendMessage sends at once.
			this.excuteRequestQueue();
			object jsonObject = default(object);
			try
			{
				jsonObject = global::haxe.Json.parse(codeString);
			}
			catch (System.Exception)
			{
				// Same failure path as socketCodeDeliver: text 594 is shown, the raw string is
				// reported through sendToPhpError, and nothing is routed.
				Notice(HxTEXT.OneString(594), default(string));
				this.sendToPhpError(codeString);
				return;
			}
			
			// Only a ServerData that has a code field is checked for errors. A ServerData without
			// it falls through to normal routing, and so does a code with any value other than the
			// four tested below.
			if (Reflect.hasField(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true), "code"))
			{
				// A code of -500 shows text 595 followed by ServerData.log_id; for log_id 42 the
				// notice is text 595 with "42" appended. The reply is not routed.
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true), "code", 1103409453, true), ((object) (-500) )))
				{
					Notice(global::haxe.lang.Runtime.concat(HxTEXT.OneString(595), Std.@string(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true), "log_id", 1549977590, true))), default(string));
					return;
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true), "code", 1103409453, true), ((object) (-400) )))
				{
					// A code of -400 shows text 596 and stops routing.
					Notice(HxTEXT.OneString(596), default(string));
					return;
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true), "code", 1103409453, true), ((object) (-200) )))
				{
					// A code of -200 shows text 594, the same text as a parse failure, and stops
					// routing.
					Notice(HxTEXT.OneString(594), default(string));
					return;
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true), "code", 1103409453, true), ((object) (-9999) )))
				{
					// A code of -9999 shows the server's own content field instead of a fixed
					// text, then stops routing.
					Notice(Std.@string(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true), "content", 427265337, true)), default(string));
					return;
				}
				
			}
			
			// Splits Code on underscores; only the first piece is used. For "4_107" the pieces are
			// "4" and "107", so the switch below picks case "4". A Code with no underscore stays
			// whole and lands in default, where nothing happens.
			Array<object> codeVect = ((Array<object>) (((Array) (global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true), "split", 24046298, ((Array) (new Array<object>(new object[]{"_"})) ))) )).cast<object>() );
			// Each case reads Code again and compares the full string against that group's
			// constants. A constant therefore only matches if it starts with the same group
			// prefix; one placed under the wrong case here is never reached.
			switch (global::haxe.lang.Runtime.toString(codeVect[0]))
			{
				case "1":
				{
					object stallCode = global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true);
					if (global::haxe.lang.Runtime.eq(stallCode, HxMessageCode.D_STORE_LIST))
					{
						// Group "1": D_STORE_LIST goes to HxStore's static DgetShopList, while
						// D_STROE_BUY goes through HxStore.instance().
						HxStore.DgetShopList(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(stallCode, HxMessageCode.D_STROE_BUY))
					{
						HxStore.instance().DbuyGood(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(stallCode, HxMessageCode.D_INIT_DISCOUNTGOOD))
					{
						// D_INIT_DISCOUNTGOOD and D_BUY_DISCOUNTGOOD both go to the HxDiscountShop
						// instance, each to its own method.
						HxDiscountShop.instance().DinitDiscountShop(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(stallCode, HxMessageCode.D_BUY_DISCOUNTGOOD))
					{
						HxDiscountShop.instance().DbuyDiscountGood(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					
					break;
				}
				
				
				case "3":
				{
					object playerCode = global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true);
					if (global::haxe.lang.Runtime.eq(playerCode, HxMessageCode.D_INIT_PLAYER_INFO))
					{
						// Group "3": D_INIT_PLAYER_INFO hands ServerData to DInitRoleInfo, whereas
						// D_CREATE_ROLE below ignores ServerData and passes the fixed value 0.
						HxLaucher.instance().DInitRoleInfo(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(playerCode, HxMessageCode.D_CREATE_ROLE))
					{
						// The reply to the login burst's last request (sendPhpInitOver) ends the game's start.
						HxLaucher.instance().GameInitOver(0);
					}
					
					break;
				}
				
				
				case "2":
				{
					object herosCode = global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true);
					if (global::haxe.lang.Runtime.eq(herosCode, HxMessageCode.D_GET_ALL_HEROS))
					{
						// Group "2": D_GET_ALL_HEROS goes to Hx_Hero_HeroManager; the quality and
						// star codes go to HxPeopleProperty, which also takes group "68".
						Hx_Hero_HeroManager.instance().DgetAllHero(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(herosCode, HxMessageCode.D_UPDATE_QUALITY))
					{
						HxPeopleProperty.instance().D_CodeQualityUp(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(herosCode, HxMessageCode.D_UPDATE_STAR))
					{
						HxPeopleProperty.instance().D_CodeStarUp(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					
					break;
				}
				
				
				case "4":
				{
					object userCode = global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true);
					if (global::haxe.lang.Runtime.eq(userCode, HxMessageCode.D_ROLE_PURSE))
					{
						// Group "4" spans several classes: HxRoleUser, HxCheckHero,
						// HxSystemConfigure for the three buy codes, HxLineupControl, HxFighter
						// and HxFriend.
						HxRoleUser.instance().DRolePurse(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(userCode, HxMessageCode.D_INIT_USER_TOKEN))
					{
						HxRoleUser.instance().DinitUserInfo(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(userCode, HxMessageCode.U_CHECK_ENEMY))
					{
						HxCheckHero.instance().ViewEquip(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(userCode, HxMessageCode.D_ROLE_BUY_HPPACK))
					{
						HxSystemConfigure.instance().DRoleBuyHPPack(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(userCode, HxMessageCode.D_ROLE_BUY_TILI))
					{
						HxSystemConfigure.instance().DRoleBuyTili(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(userCode, HxMessageCode.D_ROLE_BUY_NAILI))
					{
						HxSystemConfigure.instance().DRoleBuyNaili(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(userCode, HxMessageCode.U_HAN_HUA))
					{
						HxLineupControl.instance().D_YellWordUp(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(userCode, HxMessageCode.D_SHOW_FIGHT_RESULT))
					{
						// D_SHOW_FIGHT_RESULT is handed to a static method on HxFighter, not to an
						// instance.
						HxFighter.D_ShowResult(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(userCode, HxMessageCode.U_INIT_LINEUP))
					{
						// U_INIT_LINEUP passes the whole parsed reply rather than just ServerData,
						// with a Null<bool> holding true. InitHeroTatoo then runs with no data,
						// after the lineup call.
						HxLineupControl.instance().DgetLineupData(jsonObject, new global::haxe.lang.Null<bool>(true, true));
						HxTatooPack.instance().InitHeroTatoo();
					}
					else if (( global::haxe.lang.Runtime.eq(userCode, HxMessageCode.U_SAVE_LINEUP) || global::haxe.lang.Runtime.eq(userCode, HxMessageCode.U_REPLACE_LINEUP) || global::haxe.lang.Runtime.eq(userCode, "4_107") ))
					{
						// U_SAVE_LINEUP, U_REPLACE_LINEUP and the literal "4_107" share this call.
						// It also passes the whole reply but with an empty Null<bool>, which is
						// the only difference from the init path. The literal must keep its "4_"
						// start to land in this group.
						HxLineupControl.instance().DgetLineupData(jsonObject, default(global::haxe.lang.Null<bool>));
					}
					else if (global::haxe.lang.Runtime.eq(userCode, HxMessageCode.D_FRIENDS_INFO))
					{
						// The three friend codes go to the HxFriend instance, each to its own
						// method.
						HxFriend.instance().DgetFriends(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(userCode, HxMessageCode.D_FRIENDS_ADD))
					{
						HxFriend.instance().DaddFriend(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(userCode, HxMessageCode.D_FRIENDS_DELETE))
					{
						HxFriend.instance().DdeleteFriend(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					
					break;
				}
				
				
				case "5":
				{
					object bagCode = global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true);
					if (global::haxe.lang.Runtime.eq(bagCode, HxMessageCode.D_REFRESH_BAG_REQUEST))
					{
						// Group "5": bag and equipment codes go to HxBagControl, and the last four
						// codes of the group go to HxStrengthen.
						HxBagControl.instance().D_get_all_goods(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (( global::haxe.lang.Runtime.eq(bagCode, HxMessageCode.U_SELL_GOOD) || global::haxe.lang.Runtime.eq(bagCode, HxMessageCode.U_SELLSINGLE_GOODS) ))
					{
						// U_SELL_GOOD and U_SELLSINGLE_GOODS share D_CodeSell, so one handler
						// receives the replies to both.
						HxBagControl.instance().D_CodeSell(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(bagCode, HxMessageCode.U_COMBINE_GOODS))
					{
						HxBagControl.instance().D_CodeCombine(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(bagCode, HxMessageCode.U_USE_GOODS))
					{
						HxBagControl.instance().D_UseGood(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(bagCode, HxMessageCode.U_WEAR_EQUIP))
					{
						HxBagControl.instance().D_WEAR_EQUIP(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(bagCode, HxMessageCode.U_UN_WEAR_EQU))
					{
						HxBagControl.instance().D_UN_WEAR_EQU(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(bagCode, HxMessageCode.U_WEAR_EQU_ONEKEY))
					{
						HxBagControl.instance().D_WEAR_EQU_ONEKEY(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(bagCode, HxMessageCode.U_GET_HERO_EQU))
					{
						HxBagControl.instance().D_GET_HERO_EQU(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(bagCode, HxMessageCode.U_TIME_EQUIP))
					{
						// From here to the end of the group, codes go to HxStrengthen rather than
						// HxBagControl.
						HxStrengthen.instance().D_ClearTime(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(bagCode, HxMessageCode.D_GET_STRENG_TIME))
					{
						HxStrengthen.instance().D_CoolTime(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(bagCode, HxMessageCode.D_REFINE_EQUIP))
					{
						HxStrengthen.instance().D_Refine(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(bagCode, HxMessageCode.U_DEIFY_EQUIP))
					{
						HxStrengthen.instance().D_Deify(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					
					break;
				}
				
				
				case "6":
				{
					object playground_Code = global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true);
					if (global::haxe.lang.Runtime.eq(playground_Code, HxMessageCode.D_INIT_HAPPYFOREST))
					{
						// Group "6": all eleven codes go to the HxBlackShop instance, each to its
						// own method. D_INIT_DOMIAN_LIST and D_GET_DOMIAN_LIST are separate codes
						// with separate handlers.
						HxBlackShop.instance().DinitBlackShop(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(playground_Code, HxMessageCode.D_INIT_DOMIAN_LIST))
					{
						HxBlackShop.instance().DinitDomain(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(playground_Code, HxMessageCode.D_GET_ROB_LIST))
					{
						HxBlackShop.instance().DinitRobList(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(playground_Code, HxMessageCode.D_ROD_UPDATE))
					{
						HxBlackShop.instance().DrefreshRobList(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(playground_Code, HxMessageCode.D_BUY_LOCATION))
					{
						HxBlackShop.instance().DbuyLocation(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(playground_Code, HxMessageCode.D_GET_DOMIAN_LIST))
					{
						HxBlackShop.instance().DgetPlotList(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(playground_Code, HxMessageCode.D_GET_DOMIAN))
					{
						HxBlackShop.instance().DgainDomain(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(playground_Code, HxMessageCode.D_GET_DOMIAN_EXP))
					{
						HxBlackShop.instance().DrunDomain(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(playground_Code, HxMessageCode.D_CLEAR_CD))
					{
						HxBlackShop.instance().DclearCD(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(playground_Code, HxMessageCode.D_GOLD_UPDATE))
					{
						HxBlackShop.instance().DgoldRefresh(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(playground_Code, HxMessageCode.D_ROB_HAPPYFOREST))
					{
						HxBlackShop.instance().DrobOtherDomain(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					
					break;
				}
				
				
				case "7":
				{
					object chatCode = global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true);
					if (global::haxe.lang.Runtime.eq(chatCode, HxMessageCode.D_SEND_CHAT_MSG))
					{
						// Group "7" handles one code; the chat pushes in socketCodeDeliver go to
						// other HxChat methods.
						HxChat.instance().DsendMsg(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					
					break;
				}
				
				
				case "9":
				{
					object taskCode = global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true);
					if (global::haxe.lang.Runtime.eq(taskCode, HxMessageCode.D_QUEST_PANEL_INIT))
					{
						// Group "9": task replies go to HxTaskList. U_ACCEPT_QUEST_REQUEST is
						// routed to DcompleteDailyByGold, so the handler name does not follow the
						// code name.
						HxTaskList.instance().DinitTask(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(taskCode, HxMessageCode.U_ACCEPT_QUEST_REQUEST))
					{
						HxTaskList.instance().DcompleteDailyByGold(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(taskCode, HxMessageCode.D_FINISH_QUEST_RESULT))
					{
						HxTaskList.instance().DfinishTask(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					
					break;
				}
				
				
				case "10":
				{
					object tattooCode = global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true);
					if (global::haxe.lang.Runtime.eq(tattooCode, HxMessageCode.D_RUN_TATTOO))
					{
						// Group "10": the first two codes go to HxTattooGo and the rest to
						// HxTatooPack.
						HxTattooGo.instance().D_TurnTattoo(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(tattooCode, HxMessageCode.D_INIT_TATOO_TURNTABLE))
					{
						HxTattooGo.instance().D_InitTattooTable(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(tattooCode, HxMessageCode.D_ENGULF_TATTOO))
					{
						HxTatooPack.instance().D_UpgradeTattoo(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(tattooCode, HxMessageCode.D_INSTALLER_TATTOO))
					{
						HxTatooPack.instance().D_WearTattoo(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(tattooCode, HxMessageCode.D_TATTOO_WEAR_ONEKEY))
					{
						HxTatooPack.instance().D_OneKeyWearTattoo(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(tattooCode, HxMessageCode.D_REMOVE_TATTOO))
					{
						HxTatooPack.instance().D_RemoveTattoo(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(tattooCode, HxMessageCode.D_SELL_TATTOO))
					{
						HxTatooPack.instance().D_SellTattoo(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (!global::haxe.lang.Runtime.eq(tattooCode, HxMessageCode.D_REFRESH_HERO_TATTOO))
					{
						// Reached only when Code is not D_REFRESH_HERO_TATTOO, so that reply is
						// dropped without a handler; the three codes inside are tested only after
						// that check.
						if (global::haxe.lang.Runtime.eq(tattooCode, HxMessageCode.D_INIT_TATTOO_BAG))
						{
							HxTatooPack.instance().D_PackTatoo(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
						}
						else if (global::haxe.lang.Runtime.eq(tattooCode, HxMessageCode.D_TATTOO_ACTIVATE))
						{
							HxTatooPack.instance().D_ActivateTatoo(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
						}
						else if (global::haxe.lang.Runtime.eq(tattooCode, HxMessageCode.D_TATTOO_BUY))
						{
							// D_TATTOO_BUY goes to the TattooShop member of the HxTatooPack
							// instance rather than to the pack itself.
							HxTatooPack.instance().TattooShop.DBuy(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
						}
					}
					
					break;
				}
				
				
				case "11":
				{
					object tollgateCode = global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true);
					if (global::haxe.lang.Runtime.eq(tollgateCode, HxMessageCode.D_REQUEST_MOPUP))
					{
						// Group "11": the three sweep codes go to HxSweepControl, and the rest go
						// to HxTollgateManager, HxDuplicate, HxTollgateReward and
						// HxWorldMapControl as each branch names.
						HxSweepControl.instance().DbeginMoupup(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(tollgateCode, HxMessageCode.D_MOPUP_TIME))
					{
						HxSweepControl.instance().DinitSweepCD(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(tollgateCode, HxMessageCode.D_MOPUP_CLEARCD))
					{
						HxSweepControl.instance().DclearCD(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(tollgateCode, HxMessageCode.D_INIT_ALL_TOLLGATE_PROGRESS))
					{
						HxTollgateManager.instance().DinitAllTollgate(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(tollgateCode, HxMessageCode.D_ATTACK_MONSTER_DUPLICATE))
					{
						// HxDuplicate takes both D_ATTACK_MONSTER_DUPLICATE and
						// U_TOLLGATE_FIRST_PASS, plus the D_GET_POINTGIFT push.
						HxDuplicate.instance().DduplicateFight(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(tollgateCode, HxMessageCode.D_GET_TOLLGATE_REWARD))
					{
						HxTollgateReward.instance().DgetTollgateReward(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(tollgateCode, HxMessageCode.U_TOLLGATE_FIRST_PASS))
					{
						HxDuplicate.instance().D_firstPass(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(tollgateCode, HxMessageCode.USER_TOLLGATE_DATA))
					{
						HxWorldMapControl.instance().DgetMapUserData(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(tollgateCode, HxMessageCode.GET_STAR_REWARD))
					{
						HxWorldMapControl.instance().DgetStarReward(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					
					break;
				}
				
				
				case "12":
				{
					object fireGangCode = global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true);
					if (global::haxe.lang.Runtime.eq(fireGangCode, HxMessageCode.D_INIT_FIREMERGER))
					{
						// Group "12": all four codes go to the HxFireFighting instance, which also
						// receives the D_FIRE_CONTATTK push.
						HxFireFighting.instance().D_Init(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(fireGangCode, HxMessageCode.U_FIRE_DEKARON))
					{
						HxFireFighting.instance().D_Dekaron(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(fireGangCode, HxMessageCode.D_FIRE_RECEIVE))
					{
						HxFireFighting.instance().D_RECEIVE(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(fireGangCode, HxMessageCode.U_AskBattleReport))
					{
						HxFireFighting.instance().D_BattleReport(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					
					break;
				}
				
				
				case "13":
				{
					object heroCode = global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true);
					if (global::haxe.lang.Runtime.eq(heroCode, HxMessageCode.U_BUY_HERO))
					{
						// Group "13": three codes, all for HxGatherHeroControl.
						HxGatherHeroControl.instance().D_CodeHeroBuy(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(heroCode, HxMessageCode.U_GET_HERO_LEGEND))
					{
						HxGatherHeroControl.instance().D_CodeHeroLegend(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(heroCode, HxMessageCode.U_GET_HERO_STRENGTH))
					{
						HxGatherHeroControl.instance().D_CodeHeroStrength(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					
					break;
				}
				
				
				case "14":
				{
					object campCode = global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true);
					if (global::haxe.lang.Runtime.eq(campCode, HxMessageCode.U_CHOOSE_FACTION))
					{
						// Group "14": U_CHOOSE_FACTION goes to HxNewFaction and the other five
						// codes go to HxCampWar, which also gets three pushes in
						// socketCodeDeliver.
						HxNewFaction.instance().D_ChooseCamp(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(campCode, HxMessageCode.U_JOIN_FACTION))
					{
						HxCampWar.instance().D_JoinFraction(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(campCode, HxMessageCode.U_RE_BLOOD))
					{
						HxCampWar.instance().D_Buff(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(campCode, HxMessageCode.U_EXIT_FACTION))
					{
						HxCampWar.instance().D_Exit(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(campCode, HxMessageCode.U_BATTLE_REPORT))
					{
						HxCampWar.instance().D_look_fight(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(campCode, HxMessageCode.U_CAMP_START))
					{
						HxCampWar.instance().D_check_start(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					
					break;
				}
				
				
				case "15":
				{
					object vipCode = global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true);
					if (global::haxe.lang.Runtime.eq(vipCode, HxMessageCode.D_INIT_VIP_CHARGE))
					{
						// Groups "15", "16", "32" and "47" each handle a single code; any other
						// code in those groups is ignored.
						HxCharge.instance().DinitVip(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					
					break;
				}
				
				
				case "16":
				{
					object openActivity = global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true);
					if (global::haxe.lang.Runtime.eq(openActivity, HxMessageCode.D_GET_CARD))
					{
						HxOpenActivityManager.instance().DgetNewCard(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					
					break;
				}
				
				
				case "17":
				{
					object tableCode = global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true);
					if (global::haxe.lang.Runtime.eq(tableCode, HxMessageCode.VIP_TABLE_INIT))
					{
						// Groups "17", "89" and "93" all feed HxTurnTable, each with its own pair
						// of init and run methods.
						HxTurnTable.instance().DvipTableInit(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(tableCode, HxMessageCode.VIP_TABLE_RUN))
					{
						HxTurnTable.instance().DrunVipTable(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					
					break;
				}
				
				
				case "19":
				{
					object activityCode = global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true);
					if (global::haxe.lang.Runtime.eq(activityCode, HxMessageCode.D_ACTIVITY_GETCURRENTS))
					{
						// Group "19": both codes go to HxOpenActivityManager, which also takes
						// group "16" and the D_SERVER_PUSH_COMPLETED push.
						HxOpenActivityManager.instance().DinitActivity(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(activityCode, HxMessageCode.D_ACTIVITY_FINISH))
					{
						HxOpenActivityManager.instance().DactivityFinish(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					
					break;
				}
				
				
				case "20":
				{
					object limitActivity = global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true);
					if (global::haxe.lang.Runtime.eq(limitActivity, HxMessageCode.U_GET_LIMITACTIVITY))
					{
						// Group "20" holds HxLimitActivity replies; that class's refresh push
						// comes through socketCodeDeliver.
						HxLimitActivity.instance().DgetLimitActivity(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(limitActivity, HxMessageCode.U_RECEIVE_LIMITACTIVITY))
					{
						HxLimitActivity.instance().DreceiveLimitActivity(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					
					break;
				}
				
				
				case "21":
				{
					object mailCode = global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true);
					if (global::haxe.lang.Runtime.eq(mailCode, HxMessageCode.D_REQUEST_MAILLIST))
					{
						// Group "21": six mail codes, each mapped to its own HxMailPanel method.
						HxMailPanel.instance().D_RequestMail(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(mailCode, HxMessageCode.D_CHECK_MAIL))
					{
						HxMailPanel.instance().D_MailDetail(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(mailCode, HxMessageCode.D_SEND_MAIL))
					{
						HxMailPanel.instance().D_SendMail(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(mailCode, HxMessageCode.D_DELETE_MAIL))
					{
						HxMailPanel.instance().D_DeleteMail(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(mailCode, HxMessageCode.D_GET_MAIL_GOODS))
					{
						HxMailPanel.instance().D_getRewards(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(mailCode, HxMessageCode.D_GET_MAIL_NEW))
					{
						HxMailPanel.instance().D_TipsMailInGame(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					
					break;
				}
				
				
				case "25":
				{
					object rankingCode = global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true);
					if (global::haxe.lang.Runtime.eq(rankingCode, HxMessageCode.D_LEVEL_RANK))
					{
						// Group "25": every ranking reply is wrapped in a new two-field object
						// before it reaches HxRanking.CodeReceive. Hash 427265337 is the one this
						// file reads as "content", so ServerData sits in content and a label
						// string sits in the other field.
						object rankData = global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true);
						// For D_LEVEL_RANK the label is "Level". The eight branches differ only in
						// this label: Level, Gather, Hero, Press, Pk, Thegang, Putdown and War. A
						// new ranking code needs its own branch with a label that CodeReceive
						// handles.
						object rankInfo = new haxe.lang.DynamicObject(new Array<int>(new int[]{4198970, 427265337}), new Array<object>(new object[]{"Level", rankData}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
						HxRanking.instance().CodeReceive(rankInfo);
					}
					else if (global::haxe.lang.Runtime.eq(rankingCode, HxMessageCode.D_LEGEND_RANK))
					{
						object rankData = global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true);
						object rankInfo = new haxe.lang.DynamicObject(new Array<int>(new int[]{4198970, 427265337}), new Array<object>(new object[]{"Gather", rankData}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
						HxRanking.instance().CodeReceive(rankInfo);
					}
					else if (global::haxe.lang.Runtime.eq(rankingCode, HxMessageCode.D_QUALITY_RANK))
					{
						object rankData = global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true);
						object rankInfo = new haxe.lang.DynamicObject(new Array<int>(new int[]{4198970, 427265337}), new Array<object>(new object[]{"Hero", rankData}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
						HxRanking.instance().CodeReceive(rankInfo);
					}
					else if (global::haxe.lang.Runtime.eq(rankingCode, HxMessageCode.D_TOLLGATE_RANK))
					{
						object rankData = global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true);
						object rankInfo = new haxe.lang.DynamicObject(new Array<int>(new int[]{4198970, 427265337}), new Array<object>(new object[]{"Press", rankData}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
						HxRanking.instance().CodeReceive(rankInfo);
					}
					else if (global::haxe.lang.Runtime.eq(rankingCode, HxMessageCode.D_RACE_RANK))
					{
						object rankData = global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true);
						object rankInfo = new haxe.lang.DynamicObject(new Array<int>(new int[]{4198970, 427265337}), new Array<object>(new object[]{"Pk", rankData}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
						HxRanking.instance().CodeReceive(rankInfo);
					}
					else if (global::haxe.lang.Runtime.eq(rankingCode, HxMessageCode.D_GANG_RANK))
					{
						object rankData = global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true);
						object rankInfo = new haxe.lang.DynamicObject(new Array<int>(new int[]{4198970, 427265337}), new Array<object>(new object[]{"Thegang", rankData}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
						HxRanking.instance().CodeReceive(rankInfo);
					}
					else if (global::haxe.lang.Runtime.eq(rankingCode, HxMessageCode.D_SUPRESS_RANK))
					{
						object rankData = global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true);
						object rankInfo = new haxe.lang.DynamicObject(new Array<int>(new int[]{4198970, 427265337}), new Array<object>(new object[]{"Putdown", rankData}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
						HxRanking.instance().CodeReceive(rankInfo);
					}
					else if (global::haxe.lang.Runtime.eq(rankingCode, HxMessageCode.D_Gordon_RANK))
					{
						object rankData = global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true);
						object rankInfo = new haxe.lang.DynamicObject(new Array<int>(new int[]{4198970, 427265337}), new Array<object>(new object[]{"War", rankData}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
						HxRanking.instance().CodeReceive(rankInfo);
					}
					
					break;
				}
				
				
				case "26":
				{
					object gangCode = global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true);
					if (global::haxe.lang.Runtime.eq(gangCode, HxMessageCode.D_PERSONAL_GANG_INFO))
					{
						// Group "26": gang codes split between HxGangPanel and HxFoundGang, and
						// D_LOGIN_GANGFIGHT_STATUS goes to HxGangFight.
						HxGangPanel.instance().DGetGangBaseInfo(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(gangCode, HxMessageCode.D_GANG_PLAYER_INFO))
					{
						HxGangPanel.instance().DGetPersonalInfo(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(gangCode, HxMessageCode.D_NO_GANG_LIST))
					{
						// D_NO_GANG_LIST, U_CLICK_GANG, D_FOUND_GANG, D_ASKFOR_GANG and
						// D_INVITE_OPERATER go to HxFoundGang. The other codes of this group go to
						// HxGangPanel, except the gang fight status.
						HxFoundGang.instance().D_NakeOpenWindow(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(gangCode, HxMessageCode.U_CLICK_GANG))
					{
						HxFoundGang.instance().DClickGangBtnRst(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(gangCode, HxMessageCode.D_FOUND_GANG))
					{
						HxFoundGang.instance().D_CreateGang(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(gangCode, HxMessageCode.D_ASKFOR_GANG))
					{
						HxFoundGang.instance().D_ApplyGang(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(gangCode, HxMessageCode.D_JOIN_MEMBER))
					{
						HxGangPanel.instance().DGetJoinMemberRst(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(gangCode, HxMessageCode.D_ASKFOR_LIST))
					{
						HxGangPanel.instance().DGetAskForList(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(gangCode, HxMessageCode.D_OUT_GANG))
					{
						HxGangPanel.instance().DGetOutGangRst(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(gangCode, HxMessageCode.D_OUT_MEMBER))
					{
						HxGangPanel.instance().DOutMemberRes(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(gangCode, HxMessageCode.D_GANG_MEMBER_INFO))
					{
						HxGangPanel.instance().DGetMemberList(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(gangCode, HxMessageCode.D_INVITE_GANG))
					{
						HxGangPanel.instance().DInviteGangRst(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(gangCode, HxMessageCode.D_INVITE_OPERATER))
					{
						HxFoundGang.instance().D_AnswerApplyGang(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(gangCode, HxMessageCode.D_CHANGE_LEADER))
					{
						HxGangPanel.instance().DChangeLeaderRst(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(gangCode, HxMessageCode.D_CHANGE_MANIFESTO))
					{
						HxGangPanel.instance().DChangeNotice(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(gangCode, HxMessageCode.D_GANG_NOTICE))
					{
						HxGangPanel.instance().DGetNotice(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(gangCode, HxMessageCode.D_GANG_TRENDS))
					{
						HxGangPanel.instance().DGetGangTrendsInfo(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(gangCode, HxMessageCode.D_ADD_MUHON_EXP))
					{
						HxGangPanel.instance().DGetAddMuhonExpRst(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(gangCode, HxMessageCode.D_GANG_MUHON_INFO))
					{
						HxGangPanel.instance().DGetMuhonInfo(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(gangCode, HxMessageCode.D_GET_SALARAY))
					{
						HxGangPanel.instance().DGetSalaryRst(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(gangCode, HxMessageCode.D_GANG_RENOWN))
					{
						HxGangPanel.instance().DGetGangRenown(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(gangCode, HxMessageCode.D_CHECK_GANG))
					{
						HxGangPanel.instance().DCheckGang(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(gangCode, HxMessageCode.D_LOGIN_GANGFIGHT_STATUS))
					{
						// The only group "26" code that leaves the gang classes; it reaches the
						// same HxGangFight object as the group "51" replies.
						HxGangFight.instance().DgetGangFightStatus(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(gangCode, HxMessageCode.D_MUHON_RANK))
					{
						HxGangPanel.instance().DGetMuhonRankList(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(gangCode, HxMessageCode.D_ACTIVATE_RENOWN))
					{
						HxGangPanel.instance().DActiveRenownRst(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(gangCode, HxMessageCode.D_INVITE_IN_CHAT))
					{
						HxGangPanel.instance().DINVITE_IN_CHAT(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(gangCode, HxMessageCode.D_DISMISS))
					{
						HxGangPanel.instance().DDismiss(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(gangCode, HxMessageCode.GANG_MAINMENU_EFFECT))
					{
						HxGangPanel.instance().DinitMainEffect(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					
					break;
				}
				
				
				case "32":
				{
					object miningCode = global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true);
					if (global::haxe.lang.Runtime.eq(miningCode, HxMessageCode.MINING_INIT))
					{
						HxMining.instance().DInitMining(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					
					break;
				}
				
				
				case "38":
				{
					object bossCode = global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true);
					if (global::haxe.lang.Runtime.eq(bossCode, HxMessageCode.D_GET_BOSS_INFRO))
					{
						// Group "38": boss replies go to HxBossControl. D_BOSS_START here and the
						// D_BOSS_START_NEW push share DbossStart.
						HxBossControl.instance().DgetBossInfor(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(bossCode, HxMessageCode.D_ATTACK_BOSS))
					{
						HxBossControl.instance().DattackBoss(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(bossCode, HxMessageCode.D_CLEAR_BOSS_COLDTIME))
					{
						HxBossControl.instance().DclearBossColdTime(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(bossCode, HxMessageCode.D_BOSS_START))
					{
						HxBossControl.instance().DbossStart(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					
					break;
				}
				
				
				case "40":
				{
					object hungUpCode = global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true);
					if (global::haxe.lang.Runtime.eq(hungUpCode, HxMessageCode.D_BEGIN_ONHOOK))
					{
						// Group "40": three codes, all for HxHangUp.
						HxHangUp.instance().DrefreshHungUp(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(hungUpCode, HxMessageCode.D_STOP_ONHOOK))
					{
						HxHangUp.instance().DreceiveExp(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(hungUpCode, HxMessageCode.D_BEGIN_QUICKEN))
					{
						HxHangUp.instance().DspeedExp(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					
					break;
				}
				
				
				case "41":
				{
					object moneyTree = global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true);
					if (global::haxe.lang.Runtime.eq(moneyTree, HxMessageCode.D_INIT_MONEYTREE))
					{
						// Group "41": two codes, both for HxMoneyTree.
						HxMoneyTree.instance().DrefreshMoneyTree(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(moneyTree, HxMessageCode.D_MONEYTREE_BUY))
					{
						HxMoneyTree.instance().DbeginMoneyTree(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					
					break;
				}
				
				
				case "42":
				{
					object newActivityCode = global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true);
					if (global::haxe.lang.Runtime.eq(newActivityCode, HxMessageCode.D_ACTIVITY_INIT))
					{
						// Group "42": D_ACTIVITY_INIT goes to DinitPvptoken and D_GET_PVETOKEN to
						// DgetPvptoken; the D_ACTIVITY_REFRESH push reaches the same HxActivity
						// object.
						HxActivity.instance().DinitPvptoken(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(newActivityCode, HxMessageCode.D_GET_PVETOKEN))
					{
						HxActivity.instance().DgetPvptoken(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(newActivityCode, HxMessageCode.D_GET_NEWACTIVITY))
					{
						HxActivity.instance().DgetNewActivity(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					
					break;
				}
				
				
				case "44":
				{
					object gemCode = global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true);
					if (global::haxe.lang.Runtime.eq(gemCode, HxMessageCode.U_GET_ALL_GEM))
					{
						// Group "44": gem codes go to HxGemPanel, D_SUCCINCT_GEM goes to
						// HxGemSuccinct, and the two tianming codes go to HxTianMing.
						HxGemPanel.instance().D_GemEquiped(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(gemCode, HxMessageCode.D_GET_GEM_BAG))
					{
						HxGemPanel.instance().D_GemPack(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(gemCode, HxMessageCode.D_SUCCINCT_GEM))
					{
						HxGemSuccinct.instance().DSuccint(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(gemCode, HxMessageCode.U_WEAR_GEM))
					{
						HxGemPanel.instance().D_WearGem(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(gemCode, HxMessageCode.U_PICK_GEM))
					{
						HxGemPanel.instance().D_TakeOffGem(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (( global::haxe.lang.Runtime.eq(gemCode, HxMessageCode.U_SELL_GEM) || global::haxe.lang.Runtime.eq(gemCode, HxMessageCode.U_SELL_GEM_SINGLE) ))
					{
						// Both gem sell codes share D_SellGem, just as the two bag sell codes
						// share D_CodeSell.
						HxGemPanel.instance().D_SellGem(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(gemCode, HxMessageCode.U_GET_TIANMING))
					{
						HxTianMing.instance().D_TianMingInfo(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(gemCode, HxMessageCode.U_UP_TIANMING))
					{
						HxTianMing.instance().D_TianMingUpdate(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(gemCode, HxMessageCode.U_ONEKEY_WEAR_GEM))
					{
						HxGemPanel.instance().D_OneKeyWearGem(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					
					break;
				}
				
				
				case "45":
				{
					object curseCode = global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true);
					if (global::haxe.lang.Runtime.eq(curseCode, HxMessageCode.D_SUPPRESS_COMMAND_GET))
					{
						// Group "45": three codes, all for HxSuppress.
						HxSuppress.instance().DSuppressGet(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(curseCode, HxMessageCode.D_SUPPRESS_COMMAND_FIGHT))
					{
						HxSuppress.instance().DSuppressFight(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(curseCode, HxMessageCode.D_SUPPRESS_COMMAND_REFRESH))
					{
						HxSuppress.instance().DSuppressRefresh(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					
					break;
				}
				
				
				case "46":
				{
					object chickenCode = global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true);
					if (global::haxe.lang.Runtime.eq(chickenCode, HxMessageCode.D_INIT_CATCH_CHICKEN))
					{
						// Group "46": thirteen codes, all for the HxGripServant instance, each to
						// its own method.
						HxGripServant.instance().DinitGrip(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(chickenCode, HxMessageCode.U_CATCH_CHICKEN_LIST))
					{
						HxGripServant.instance().DservantList(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(chickenCode, HxMessageCode.D_CATCH_CHICKEN))
					{
						HxGripServant.instance().Ddekaron(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(chickenCode, HxMessageCode.D_FREE_CHICKEN))
					{
						HxGripServant.instance().Drelease(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(chickenCode, HxMessageCode.U_GET_GESTE))
					{
						HxGripServant.instance().Dreceive(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(chickenCode, HxMessageCode.U_GANG_HELP_LIST))
					{
						HxGripServant.instance().DsaveList(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(chickenCode, HxMessageCode.D_GANGMEMBER_HELP))
					{
						HxGripServant.instance().Dsave(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(chickenCode, HxMessageCode.U_GANGM_CHICKEN_LIST))
					{
						HxGripServant.instance().DhelpList(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(chickenCode, HxMessageCode.D_SAVE_CHICKEN))
					{
						HxGripServant.instance().Dhelp(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(chickenCode, HxMessageCode.D_SLAUGHTER_CHICKEN))
					{
						HxGripServant.instance().Dpress(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(chickenCode, HxMessageCode.U_GET_TARGET_CHICKEN))
					{
						HxGripServant.instance().Dsearch(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(chickenCode, HxMessageCode.D_KILL_TARGET_CHICKEN))
					{
						HxGripServant.instance().DgripServant(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(chickenCode, HxMessageCode.D_CHICKEN_REVOLT))
					{
						HxGripServant.instance().Drevolt(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					
					break;
				}
				
				
				case "47":
				{
					object suitCode = global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true);
					if (global::haxe.lang.Runtime.eq(suitCode, HxMessageCode.D_SUIT_SYNTHESIS))
					{
						HxSuitSynthesis.instance().D_Combine(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					
					break;
				}
				
				
				case "48":
				{
					object drugCode = global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true);
					if (global::haxe.lang.Runtime.eq(drugCode, HxMessageCode.D_DRUG_USE_COMMAND))
					{
						// Group "48": D_DRUG_USE_COMMAND goes to HxBagControl, three codes go to
						// HxMainMenu and two go to HxDrugSoulAndHeart.
						HxBagControl.instance().D_UseDrug(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(drugCode, HxMessageCode.D_DRUG_DURATION_TIMEOUT))
					{
						HxMainMenu.instance().DDrugTimeOut(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(drugCode, HxMessageCode.D_DRUG_GET_BUFF))
					{
						HxMainMenu.instance().DDrugBuffInit(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(drugCode, HxMessageCode.D_PROPS_GET_BUFF))
					{
						HxMainMenu.instance().DPropsBuff(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(drugCode, HxMessageCode.D_DRUG_HEART_SOUL))
					{
						HxDrugSoulAndHeart.instance().DinitDrugHeartAndSoul(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(drugCode, HxMessageCode.D_DRUG_HEART_UP))
					{
						HxDrugSoulAndHeart.instance().DupgradeDrugHeart(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					
					break;
				}
				
				
				case "49":
				{
					object guessActivity = global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true);
					if (global::haxe.lang.Runtime.eq(guessActivity, HxMessageCode.D_INIT_GUESS_ACTIVITY))
					{
						// Group "49": two codes for HxGuessActivity, which also gets the
						// D_REFRESH_GUESS_ACTIVITY push.
						HxGuessActivity.instance().DinitGuessAcivity(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(guessActivity, HxMessageCode.D_GUESS))
					{
						HxGuessActivity.instance().D_Guess(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					
					break;
				}
				
				
				case "50":
				{
					object do_jos = global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true);
					if (global::haxe.lang.Runtime.eq(do_jos, HxMessageCode.D_INIT_DOJOS_COMMAND))
					{
						// Group "50": six codes, all for the Dojo member of the HxGangPanel
						// instance.
						HxGangPanel.instance().Dojo.DInit(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(do_jos, HxMessageCode.D_TO_DO_TEAM))
					{
						HxGangPanel.instance().Dojo.DHelp(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(do_jos, HxMessageCode.D_REFRESH_ENEMY_QUANLITY))
					{
						HxGangPanel.instance().Dojo.DRefreshQuality(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(do_jos, HxMessageCode.D_TO_DO_FIGHT))
					{
						HxGangPanel.instance().Dojo.DChallenge(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(do_jos, HxMessageCode.D_REJECT_TEAM))
					{
						HxGangPanel.instance().Dojo.DRefuse(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(do_jos, HxMessageCode.D_ASK_TEAM))
					{
						HxGangPanel.instance().Dojo.DAskTeam(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					
					break;
				}
				
				
				case "51":
				{
					object gangFightCode = global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true);
					if (global::haxe.lang.Runtime.eq(gangFightCode, HxMessageCode.U_JOIN_GANGFIGHT))
					{
						// Group "51": seven codes, all for HxGangFight, each to its own method.
						HxGangFight.instance().DJoinFight(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(gangFightCode, HxMessageCode.U_QUIT_GANGFIGHT))
					{
						HxGangFight.instance().DQuitFight(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(gangFightCode, HxMessageCode.U_ATTACK_LIST))
					{
						HxGangFight.instance().DAttackList(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(gangFightCode, HxMessageCode.U_CLEAR_COOLINGTIME))
					{
						HxGangFight.instance().DClearCoolingTime(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(gangFightCode, HxMessageCode.U_ATTACK_ENEMY))
					{
						HxGangFight.instance().DAttackEnemy(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(gangFightCode, HxMessageCode.U_REFRESH_RANKING))
					{
						HxGangFight.instance().DrefreshRanking(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(gangFightCode, HxMessageCode.U_SEND_CHEST))
					{
						HxGangFight.instance().DhandOutBox(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					
					break;
				}
				
				
				case "54":
				{
					object sovlCode = global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true);
					if (global::haxe.lang.Runtime.eq(sovlCode, HxMessageCode.U_SOUL))
					{
						// Group "54": two codes, both for HxSoul.
						HxSoul.instance().DSoul(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(sovlCode, HxMessageCode.U_SOULCHANGE))
					{
						HxSoul.instance().DSoulChange(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					
					break;
				}
				
				
				case "56":
				{
					object nickNameCode = global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true);
					if (global::haxe.lang.Runtime.eq(nickNameCode, HxMessageCode.U_ACTIVATING_KNIGHTHOOD))
					{
						// Group "56": four codes for HxSobriquet, which also gets the
						// D_USE_HUNMINGDAN push.
						HxSobriquet.instance().DactivityNickname(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(nickNameCode, HxMessageCode.U_INIT_KNIGHTHOOD))
					{
						HxSobriquet.instance().DinitNickname(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(nickNameCode, HxMessageCode.U_INHERIT_KNIGHTHOOD))
					{
						HxSobriquet.instance().DinheritNickname(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(nickNameCode, HxMessageCode.U_UPGRADE_KNIGHTHOOD))
					{
						HxSobriquet.instance().DupgradeNickname(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					
					break;
				}
				
				
				case "60":
				{
					object gangEscortCode = global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true);
					if (global::haxe.lang.Runtime.eq(gangEscortCode, HxMessageCode.D_JOIN_GANGESCORT))
					{
						// Group "60": seven codes for HxGangEscort, which also receives two pushes
						// in socketCodeDeliver.
						HxGangEscort.instance().DjoinEscortcar(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(gangEscortCode, HxMessageCode.D_INIT_GANGESCORT))
					{
						HxGangEscort.instance().DinitEscort(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(gangEscortCode, HxMessageCode.D_CREAR_ESCORT_CD))
					{
						HxGangEscort.instance().DclearCD(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(gangEscortCode, HxMessageCode.D_ESCORT_FIGHT))
					{
						HxGangEscort.instance().DescortFight(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(gangEscortCode, HxMessageCode.D_ESCORT_RANKING))
					{
						HxGangEscort.instance().DgetEscortInfo(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(gangEscortCode, HxMessageCode.D_HIT_ESCORTCAR))
					{
						HxGangEscort.instance().DhitEscortCar(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(gangEscortCode, HxMessageCode.D_ESCORT_DOUBLEGIFT))
					{
						HxGangEscort.instance().DdoubleRewards(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					
					break;
				}
				
				
				case "63":
				{
					object mazeCode = global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true);
					if (global::haxe.lang.Runtime.eq(mazeCode, HxMessageCode.U_INIT_MAZE))
					{
						// U_INIT_MAZE passes an empty Null<bool>, unlike the U_REFRESH_MAZE push,
						// which passes true.
						HxMaze.instance().D_initMaze(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true), default(global::haxe.lang.Null<bool>));
					}
					else if (global::haxe.lang.Runtime.eq(mazeCode, HxMessageCode.U_DICE_MAZE))
					{
						// U_DICE_MAZE and U_HELPDICE_MAZE both end in D_diceMaze, so that method
						// receives the replies to both codes.
						HxMaze.instance().D_diceMaze(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(mazeCode, HxMessageCode.U_HELPDICE_MAZE))
					{
						HxMaze.instance().D_diceMaze(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(mazeCode, HxMessageCode.U_BREAK_MAZE))
					{
						HxMaze.instance().D_breakMaze(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(mazeCode, HxMessageCode.U_ATTACKBOSS_MAZE))
					{
						HxMaze.instance().D_attackBoss(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(mazeCode, HxMessageCode.U_RECIVER_REWARD_MAZE))
					{
						HxMaze.instance().D_reciveReward(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(mazeCode, HxMessageCode.U_RANKING_MAZE))
					{
						HxMaze.instance().D_ranking(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(mazeCode, HxMessageCode.U_CLEAN_CD_MAZE))
					{
						HxMaze.instance().D_clearCD(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(mazeCode, HxMessageCode.U_BOOS_CD_MAZE))
					{
						HxMaze.instance().D_clearBossCD(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(mazeCode, HxMessageCode.U_BUY_KEYCOUNT_MAZE))
					{
						HxMaze.instance().D_buykey(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(mazeCode, HxMessageCode.U_BUY_ACTIONCOUNT_MAZE))
					{
						HxMaze.instance().D_buyActionCount(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(mazeCode, HxMessageCode.U_GOLD_CLEARANCE_MAZE))
					{
						HxMaze.instance().D_goldClearance(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					
					break;
				}
				
				
				case "64":
				{
					object artifact = global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true);
					if (global::haxe.lang.Runtime.eq(artifact, HxMessageCode.U_ARTIFACT_INIT))
					{
						HxArtifact.instance().DinitArtifact(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(artifact, HxMessageCode.U_ARTIFACT_UPGRADE))
					{
						HxArtifact.instance().DupgradeArtifact(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					
					break;
				}
				
				
				case "66":
				{
					object ghost = global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true);
					if (( global::haxe.lang.Runtime.eq(ghost, HxMessageCode.GHOSTLANDS_INIT) || global::haxe.lang.Runtime.eq(ghost, HxMessageCode.GHOSTLANDS_QUIT) ))
					{
						// Group "66": GHOSTLANDS_INIT and GHOSTLANDS_QUIT share DghostlandInit
						// with the mode "init". GHOSTLANDS_TURN_PAGE calls the same method with
						// "turnpage", so the mode string is the only difference.
						HxGhostlands.instance().DghostlandInit(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true), "init");
					}
					else if (global::haxe.lang.Runtime.eq(ghost, HxMessageCode.GHOSTLANDS_JOIN))
					{
						HxGhostlands.instance().DenterGate(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(ghost, HxMessageCode.GHOSTLANDS_FIGHT))
					{
						HxGhostlands.instance().DfightEnemy(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(ghost, HxMessageCode.GHOSTLANDS_REFRESH))
					{
						HxGhostlands.instance().DrefreshLevel(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(ghost, HxMessageCode.GHOSTLANDS_GOLD_REFRESH))
					{
						HxGhostlands.instance().DrefreshToFiveLevel(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(ghost, HxMessageCode.GHOSTLANDS_BUY_COUNT))
					{
						HxGhostlands.instance().DbuyEntryCount(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(ghost, HxMessageCode.GHOSTLANDS_TURN_PAGE))
					{
						HxGhostlands.instance().DghostlandInit(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true), "turnpage");
					}
					else if (global::haxe.lang.Runtime.eq(ghost, HxMessageCode.GHOSTLANDS_REWARD_LIST))
					{
						HxGhostlands.instance().DrewardList(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(ghost, HxMessageCode.GHOSTLANDS_RECEIVE_STAT))
					{
						HxGhostlands.instance().DreceiveStarReward(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(ghost, HxMessageCode.GHOSTLANDS_RECEIVE_LAYER))
					{
						HxGhostlands.instance().DreceiveLayerReward(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(ghost, HxMessageCode.GHOSTLANDS_RANKING))
					{
						HxGhostlands.instance().Dranking(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					
					break;
				}
				
				
				case "68":
				{
					object title = global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true);
					if (global::haxe.lang.Runtime.eq(title, HxMessageCode.INIT_HEROTITLE))
					{
						// Group "68": two hero title codes for HxPeopleProperty, which also takes
						// two group "2" codes.
						HxPeopleProperty.instance().DinitHeroTitle(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(title, HxMessageCode.ACTIVITE_HEROTITLE))
					{
						HxPeopleProperty.instance().DactiviteHeroTitle(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					
					break;
				}
				
				
				case "88":
				{
					object herobox = global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true);
					if (global::haxe.lang.Runtime.eq(herobox, HxMessageCode.D_BUY_HERO_CODE))
					{
						// Group "88": six codes for HxBuyHero; D_GET_GOLD_NUM goes to DGetMessage
						// rather than a method named after it.
						HxBuyHero.instance().DBuyHero(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(herobox, HxMessageCode.D_GET_GOLD_PLAYER))
					{
						HxBuyHero.instance().DGetGoldPlayer(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(herobox, HxMessageCode.D_GET_GOLD_NUM))
					{
						HxBuyHero.instance().DGetMessage(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(herobox, HxMessageCode.D_GET_GOLD))
					{
						HxBuyHero.instance().DGetGold(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(herobox, HxMessageCode.D_GET_HERO))
					{
						HxBuyHero.instance().DGetHero(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(herobox, HxMessageCode.D_ACTIVE_HERO))
					{
						HxBuyHero.instance().DActiveHero(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					
					break;
				}
				
				
				case "89":
				{
					object turnTableCode = global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true);
					if (global::haxe.lang.Runtime.eq(turnTableCode, HxMessageCode.TURNTABLE_INIT))
					{
						// Group "89": init and run for the second HxTurnTable pair.
						HxTurnTable.instance().DturntableInit(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(turnTableCode, HxMessageCode.AROUND_TURNTABLE))
					{
						HxTurnTable.instance().DrunTurntable(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					
					break;
				}
				
				
				case "91":
				{
					object hero = global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true);
					if (global::haxe.lang.Runtime.eq(hero, HxMessageCode.POINTHERO_INIT))
					{
						// Group "91": four codes, all for HxPointHero.
						HxPointHero.instance().DinitPointHero(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(hero, HxMessageCode.POINTHERO_START))
					{
						HxPointHero.instance().DstartPointHero(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(hero, HxMessageCode.POINTHERO_CHANGE))
					{
						HxPointHero.instance().DchangePointHero(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(hero, HxMessageCode.POINTHERO_REWARD))
					{
						HxPointHero.instance().DreceiveReward(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					
					break;
				}
				
				
				case "93":
				{
					object turnDiamond = global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true);
					if (global::haxe.lang.Runtime.eq(turnDiamond, HxMessageCode.DIAMOND_TABLE_INIT))
					{
						// Group "93": init and run for the third HxTurnTable pair.
						HxTurnTable.instance().DinitDiamondsTable(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(turnDiamond, HxMessageCode.DIAMOND_TABLE_RUN))
					{
						HxTurnTable.instance().DrunDiamondsTable(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					
					break;
				}
				
				
				case "96":
				{
					object toy = global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true);
					if (global::haxe.lang.Runtime.eq(toy, HxMessageCode.TOY_INIT))
					{
						// Group "96": three codes, all for HxToy.
						HxToy.instance().DtoyInit(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(toy, HxMessageCode.TOY_LOTTERY))
					{
						HxToy.instance().Dlottery(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(toy, HxMessageCode.TOY_ARTIFICE))
					{
						HxToy.instance().DtoyArtifice(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					
					break;
				}
				
				
				case "100":
				{
					object customerService = global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true);
					if (global::haxe.lang.Runtime.eq(customerService, HxMessageCode.D_UPLOADPROBLEM))
					{
						// Group "100": two codes for HxSystemConfigure, which also takes the group
						// "4" buy codes and group "1002".
						HxSystemConfigure.instance().DCommitProblem(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					else if (global::haxe.lang.Runtime.eq(customerService, HxMessageCode.D_CHECKPROBLEM))
					{
						HxSystemConfigure.instance().DCheckProblem(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					
					break;
				}
				
				
				case "1002":
				{
					object gameServerCode = global::haxe.lang.Runtime.getField(jsonObject, "Code", 748543309, true);
					if (global::haxe.lang.Runtime.eq(gameServerCode, HxMessageCode.D_AREADETAIL))
					{
						// D_AREADETAIL reaches D_areaDetail here, and the same method is reached
						// from event_in when a link event carries that code.
						HxSystemConfigure.instance().D_areaDetail(global::haxe.lang.Runtime.getField(jsonObject, "ServerData", 1739910829, true));
					}
					
					break;
				}
				
				
				default:
				{
					// Any group without a case, such as "8" or "18", is ignored; the queue has
					// already moved on at the top of the method.
					break;
				}
				
			}
			
		}
	}

	/// <summary>
	/// Reports a reply that could not be parsed. It wraps the raw text under content and sends it
	/// straight through root's main_php_out, bypassing requestQueue and leaving isCanRequestQueue
	/// untouched.
	/// </summary>
	public virtual void sendToPhpError(string codeString)
	{
		HxMessage message_Request_RoleData2 = new HxMessage();
		message_Request_RoleData2.code = HxMessageCode.D_PHPERRORBACKUP;
		// The text is placed as is between fixed pieces: "abc" becomes {"content":"abc"}.
		message_Request_RoleData2.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"content\":\"", codeString), "\"}");
		// gcontent gives the same string form that sendMessage receives from socketCodeDeliver,
		// but here it is handed to root directly rather than queued.
		global::haxe.lang.Runtime.callField(this.root, "main_php_out", 290016193, ((Array) (new Array<object>(new object[]{message_Request_RoleData2.gcontent()})) ));
	}

	/// <summary>
	/// Receives events from the host. Only events whose EventNode is "LinkAsk" are handled, the
	/// node that sendMessageLink stamps on its info object. Among those, only an EventThingsName
	/// equal to D_AREADETAIL does anything.
	/// </summary>
	public virtual void event_in(object _v)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "LinkAsk"))
		{
			object Ascodestring = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
			if (global::haxe.lang.Runtime.eq(Ascodestring, HxMessageCode.D_AREADETAIL))
			{
				// ServerData is read from inside EventParam and passed to the same handler that
				// codeDeliver uses for group "1002".
				HxSystemConfigure.instance().D_areaDetail(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "ServerData", 1739910829, true));
			}
			
		}
		
	}

	/// <summary>
	/// Sends msg through root's main_php_out_www together with an info object, outside
	/// requestQueue, so link requests neither wait for queued requests nor hold them back.
	/// </summary>
	public virtual void sendMessageLink(string msg, object Node)
	{
		unchecked
		{
			// Node is stored twice, in the first field and as EventThingsName, with EventNode
			// "LinkAsk" and EventParam null. event_in later matches on "LinkAsk" and reads
			// ServerData from EventParam, which this object leaves null.
			object _info = new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{Node, "LinkAsk", "click", default(object), Node}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			global::haxe.lang.Runtime.callField(this.root, "main_php_out_www", 1455864217, ((Array) (new Array<object>(new object[]{msg, _info})) ));
		}
	}

	/// <summary>
	/// Sends at most one queued request and updates the gate flag. sendMessage calls it when the
	/// gate is open and codeDeliver calls it on every reply, so each reply lets one more request
	/// out.
	/// </summary>
	public virtual void excuteRequestQueue()
	{
		unchecked
		{
			// With requests waiting, the gate closes and the request at the end of the array is
			// sent. The flag stays false even when that was the last request, and only a later
			// call that finds the queue empty opens it again.
			if (( this.requestQueue.length > 0 ))
			{
				this.isCanRequestQueue = false;
				// pop returns a nullable wrapper; its value is converted to the string that root
				// receives.
				string theRequest = global::haxe.lang.Runtime.toString(this.requestQueue.pop().value);
				global::haxe.lang.Runtime.callField(this.root, "main_php_out", 290016193, ((Array) (new Array<object>(new object[]{theRequest})) ));
			}
			else
			{
				// Nothing is waiting, so the gate opens and the next sendMessage sends at once
				// instead of only queueing.
				this.isCanRequestQueue = true;
			}
			
		}
	}

	/// <summary>
	/// Queues a request string and sends it at once if the gate is open; isPriorityArg decides
	/// which end of requestQueue it joins.
	/// </summary>
	public virtual void sendMessage(string msg, global::haxe.lang.Null<bool> isPriorityArg)
	{
		unchecked
		{
			// An empty Null<bool> counts as false, as does an explicit false.
			bool isPriority = ( ! (isPriorityArg.hasValue) ?( false ):isPriorityArg.value );
			if (isPriority)
			{
				// Priority requests go to the end, the end that excuteRequestQueue takes from, so
				// they leave next. Example with a reply pending: sending A, then B, then P with
				// priority gives [B, A, P], and the following replies release P, then A, then B.
				this.requestQueue.push(msg);
			}
			else
			{
				// Ordinary requests go to the front, so they wait behind everything already queued
				// and leave in arrival order.
				this.requestQueue.unshift(msg);
			}
			
			// With the gate open, the request just added is normally the only one queued, so it is
			// sent now and the gate closes. With the gate closed, it waits for a reply to reach
			// codeDeliver.
			if (this.isCanRequestQueue)
			{
				this.excuteRequestQueue();
			}
			
		}
	}

	/// <summary>
	/// Prepares the queue. It must run before sendMessage, excuteRequestQueue or codeDeliver, which
	/// all read requestQueue. Calling it again replaces the array, dropping any requests still
	/// waiting, and reopens the gate.
	/// </summary>
	public virtual void init()
	{
		unchecked
		{
			this.requestQueue = new Array<object>(new object[]{});
			this.isCanRequestQueue = true;
		}
	}

	/// <summary>
	/// Dynamic double write used by the Haxe runtime. Only root, hash 1269755426, is handled here:
	/// the double is boxed into root and converted back for the return value. Other hashes go to
	/// the base class.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		unchecked
		{
			if (( hash == 1269755426 )) 
			{
				return global::haxe.lang.Runtime.toDouble(this.root = value);
			}
			else
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
			
		}
	}

	/// <summary>
	/// Dynamic write by field hash for the three instance fields. The requestQueue value is cast to
	/// an object array, and isCanRequestQueue is unboxed as bool, so a value that is not a boxed
	/// bool fails the cast.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return this.root = value;
			}
			
			
			case 2042380226:
			{
				return this.requestQueue = ((Array<object>) (((Array) (value) ).cast<object>() ));
			}
			
			
			case 749697832:
			{
				return this.isCanRequestQueue = ((bool) (value) );
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
	}

	/// <summary>
	/// Dynamic read by field hash. Field hashes return the stored value; method hashes return a new
	/// Closure bound to this object with the method's name, which is later called through the same
	/// hash in __hx_invokeField, so the two tables must agree.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return this.root;
			}
			
			
			case 1169898256:
			{
				return new global::haxe.lang.Closure(this, "init", 1169898256);
			}
			
			
			case 2042380226:
			{
				return this.requestQueue;
			}
			
			
			case 749697832:
			{
				return this.isCanRequestQueue;
			}
			
			
			case 605915487:
			{
				return new global::haxe.lang.Closure(this, "sendMessage", 605915487);
			}
			
			
			case 1067544440:
			{
				return new global::haxe.lang.Closure(this, "excuteRequestQueue", 1067544440);
			}
			
			
			case 1102276857:
			{
				return new global::haxe.lang.Closure(this, "sendMessageLink", 1102276857);
			}
			
			
			case 1088435754:
			{
				return new global::haxe.lang.Closure(this, "event_in", 1088435754);
			}
			
			
			case 836264243:
			{
				return new global::haxe.lang.Closure(this, "sendToPhpError", 836264243);
			}
			
			
			case 273181496:
			{
				return new global::haxe.lang.Closure(this, "codeDeliver", 273181496);
			}
			
			
			case 1901329989:
			{
				return new global::haxe.lang.Closure(this, "socketCodeDeliver", 1901329989);
			}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
	}

	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		if (( hash == 1269755426 )) 
		{
			return global::haxe.lang.Runtime.toDouble(this.root);
		}
		else
		{
			return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
		}
		
	}

	/// <summary>
	/// Calls a method by hash, converting each entry of dynargs to the declared parameter type.
	/// Handled cases return null because these methods return nothing; unknown hashes return
	/// whatever the base class returns.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, Array dynargs)
	{
		switch (hash)
		{
			case 1169898256:
			{
				this.init();
				break;
			}
			
			
			case 605915487:
			{
				// The second argument goes through Null.ofDynamic, so a null priority flag becomes
				// an empty Null<bool>, which sendMessage treats as false.
				this.sendMessage(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]));
				break;
			}
			
			
			case 1067544440:
			{
				this.excuteRequestQueue();
				break;
			}
			
			
			case 1102276857:
			{
				this.sendMessageLink(global::haxe.lang.Runtime.toString(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 1088435754:
			{
				this.event_in(dynargs[0]);
				break;
			}
			
			
			case 836264243:
			{
				this.sendToPhpError(global::haxe.lang.Runtime.toString(dynargs[0]));
				break;
			}
			
			
			case 273181496:
			{
				this.codeDeliver(global::haxe.lang.Runtime.toString(dynargs[0]));
				break;
			}
			
			
			case 1901329989:
			{
				this.socketCodeDeliver(global::haxe.lang.Runtime.toString(dynargs[0]));
				break;
			}
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
		return null;
	}

	/// <summary>
	/// Lists this class's three instance field names before the base class adds its own; the method
	/// names and static fields are not included.
	/// </summary>
	public override void __hx_getFields(Array<object> baseArr)
	{
		baseArr.push("root");
		baseArr.push("requestQueue");
		baseArr.push("isCanRequestQueue");
		base.__hx_getFields(baseArr);
	}
}
