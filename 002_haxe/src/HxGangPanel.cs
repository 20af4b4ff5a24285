/*
 * Runs the client side of the gang views: sender methods build HxMessage requests, some with small
 * hand-built JSON bodies, and pass them to HxMessageManager. The D-prefixed handlers take the
 * replies, check that code is 0, reshape the content into DynamicObject records and push them to
 * UI nodes through eventOut on root. UI clicks arrive in event_in, which dispatches on EventFrom
 * and EventThingsName to those senders or to the soul, renown, escort, dynamic and dojo views.
 * Replies leave shared state in instance fields such as m_gangLevl, m_gangName, WuhonInfoArr and
 * RenownInfoArr, and later views read it from there. The panel is shown after InitOver has been
 * called four times, and the soul view is created after both the rank list and the soul samples
 * have arrived, counted in wuhonInitMark. init must run before any reply that indexes PositionArr
 * or reaches Dojo.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using MSG = System.Collections.Generic.Dictionary<string, object>;
using haxe.lang;

/// <summary>
/// All panel state is kept in public instance fields. The Out methods near the end map small
/// integer marks to event names, so the mark values stored in fields such as GangInfo or MemberInfo
/// must stay in step with the cases of those switches.
/// </summary>
public class HxGangPanel : haxe.lang.HxObject{

	/// <summary>
	/// Created on the first call to instance() and returned by every later call.
	/// </summary>
	public static HxGangPanel m_instance;
	/// <summary>
	/// Trend type codes compared against each entry's infoType in DGetGangTrendsInfo; the static
	/// constructor assigns them. GANG_FIGHT has no branch there, so entries of that type add no
	/// text.
	/// </summary>
	public static int JOINGANGINFO;
	public static int OUT_GANG;
	public static int CONTRIBUTE;
	public static int GANG_FIGHT;
	public static int GANG_RENOWN;
	public static int DISSMISS_GANG;
	public static int GANG_MUHON;

	/// <summary>
	/// showError passes the code of every failed reply to this object's showErroCode.
	/// </summary>
	public HxFoundGang foundGang;
	/// <summary>
	/// Target of every eventOut call. init copies it into Dojo.root, so it has to be set before
	/// init runs.
	/// </summary>
	public object root;
	/// <summary>
	/// TimeOnePiece compares its mark against these two values: 1 requests soul info and 2 requests
	/// the soul rank list.
	/// </summary>
	public int MuhonRank = 2;

	public int MuhonInfo = 1;

	/// <summary>
	/// Position titles, indexed by the job number in the personal reply and by the position number
	/// in rank entries. init fills index 0 with an empty string and indexes 1 to 4 with texts, so
	/// valid numbers run from 0 to 4.
	/// </summary>
	public Array<object> PositionArr;

	static HxGangPanel () {
		JOINGANGINFO = 1;
		OUT_GANG = 2;
		CONTRIBUTE = 3;
		GANG_FIGHT = 5;
		GANG_RENOWN = 6;
		DISSMISS_GANG = 7;
		GANG_MUHON = 8;
	}

	public static HxGangPanel instance () {
		if (m_instance == null) {
			m_instance = new HxGangPanel();
		}
		return m_instance;
	}

	/// <summary>
	/// Returns an empty DynamicObject; callers then add fields one at a time with Runtime.setField
	/// instead of listing hashes and values up front.
	/// </summary>
	private static object newRecord () {
		return new haxe.lang.DynamicObject(new Array<int>(new int[0]), new Array<object>(new object[0]), new Array<int>(new int[0]), new Array<double>(new double[0]));
	}

	/// <summary>
	/// Backslashes are doubled before quotes and line breaks are escaped, so the backslashes added
	/// by the later replacements are not doubled again. For example, a text holding a quote and a
	/// newline comes out as backslash-quote and backslash-n. Null is returned unchanged.
	/// </summary>
	private static string escapeJsonText (string text) {
		if (text == null) {
			return text;
		}
		return text.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\n", "\\n").Replace("\r", "\\r");
	}

	/// <summary>
	/// Wraps every UI notification in one record: the target name in eventFrom, the fixed node
	/// "TongPanel", the payload and the event name. It also carries a fifth field set to "click".
	/// The first, second, fourth and fifth hashes are the same ones event_in reads as EventFrom,
	/// EventNode, EventParam and EventThingsName.
	/// </summary>
	private void eventOut (string eventFrom, object param, string thingsName) {
		Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{eventFrom, "TongPanel", "click", param, thingsName}), new Array<int>(new int[0]), new Array<double>(new double[0]))}));
	}

	/// <summary>
	/// Reads the reply's code as an int and hands it to foundGang for display.
	/// </summary>
	private void showError (object _v) {
		this.foundGang.showErroCode(Runtime.toInt(Runtime.getField(_v, "code", 1103409453, true)));
	}

	/// <summary>
	/// Every D handler that calls this treats code 0 as success; any other value, including a
	/// missing code, goes to the error path.
	/// </summary>
	private static bool isOk (object _v) {
		return Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0);
	}

	/// <summary>
	/// Runs only the request whose mark matches; a mark equal to neither MuhonInfo nor MuhonRank
	/// does nothing.
	/// </summary>
	public virtual void TimeOnePiece (object mark, object param) {
		if (Runtime.eq(mark, this.MuhonInfo)) {
			initMuhonInfo ();
		}
		else if (Runtime.eq(mark, this.MuhonRank)) {
			initMuhonRank ();
		}
	}

	/// <summary>
	/// Handles the gang base-info reply. It stores the level, the income and the name for later
	/// views, builds the record shown in the info tab, and then counts one step toward opening the
	/// panel.
	/// </summary>
	public virtual void DGetGangBaseInfo (object _v) {
		if (isOk(_v)) {
			object content = Runtime.getField(_v, "content", 427265337, true);
			object baseInfo = newRecord();
			// The notice button is enabled only when the gang master's name matches the local
			// player's nickname. DGetPersonalInfo also writes this field, so whichever reply
			// arrives last decides its value.
			this.NoticeBtnStatus = Runtime.eq(Runtime.getField(content, "masterName", 270735373, true), HxRoleUser.instance().nickName);
			// Income fractions are turned into whole percents by multiplying by 100 and
			// truncating: 0.25 becomes 25, which getGangAddition shows as "+25%".
			this.m_incomCopper = (int) (Runtime.toDouble(Runtime.getField(Runtime.getField(content, "incomValue", 40053845, true), "COPPER", 2075067161, true)) * 100);
			this.m_incomExp = (int) (Runtime.toDouble(Runtime.getField(Runtime.getField(content, "incomValue", 40053845, true), "EXP", 3451005, true)) * 100);
			// m_gangName takes the string value written into the record's Name field, so the
			// stored name and the displayed name are the same.
			this.m_gangName = Runtime.toString(Runtime.setField(baseInfo, "Name", 869834347, Std.@string(Runtime.getField(content, "gangName", 1112406206, true))));
			Runtime.setField(baseInfo, "Owner", 1269041171, Runtime.getField(content, "masterName", 270735373, true));
			Runtime.setField(baseInfo, "Level", 93357412, Runtime.getField(content, "gangLevel", 499790769, true));
			Runtime.setField(baseInfo, "Id", 16379, Runtime.getField(content, "gangId", 1369722766, true));
			this.m_gangLevl = Runtime.toInt(Runtime.getField(content, "gangLevel", 499790769, true));
			Runtime.setField(baseInfo, "Nums", 870828941, Runtime.getField(content, "gangMemberSize", 1839678190, true));
			Runtime.setField(baseInfo, "Camp", 747849121, Runtime.getField(content, "campId", 932477884, true));
			Runtime.setField(baseInfo, "CurExp", 1935287069, Runtime.getField(content, "cuExp", 1312172299, true));
			Runtime.setField(baseInfo, "MaxExp", 1927244921, Runtime.getField(content, "maxExp", 1045100633, true));
			// Exp is shown as current over maximum; for example, cuExp 30 and maxExp 100 give
			// "30/100".
			Runtime.setField(baseInfo, "Exp", 3458173, Runtime.concat(Runtime.concat(Std.@string(Runtime.getField(content, "cuExp", 1312172299, true)), "/"), Std.@string(Runtime.getField(content, "maxExp", 1045100633, true))));
			Runtime.setField(baseInfo, "NoticeBtnStatus", 2044041046, this.NoticeBtnStatus);
			// GangInfo is 5, which GangInfoInitOut sends to HxTongInfo as "TongInfo".
			this.GangInfoInitOut(new Null<int>(this.GangInfo, true), baseInfo);
			this.InitOver(this.GangInfo);
		}
		else {
			this.showError(_v);
		}
	}

	/// <summary>
	/// Handles the personal-info reply: it decides whether salary can be taken, builds the player's
	/// record and counts one step toward opening the panel.
	/// </summary>
	public virtual void DGetPersonalInfo (object _v) {
		if (isOk(_v)) {
			object content = Runtime.getField(_v, "content", 427265337, true);
			int job = Runtime.toInt(Runtime.getField(content, "job", 5296125, true));
			// getSalary lets the request through only while this flag is true, and it is true only
			// when takeSalary is 2.
			this.SalaryStatus = Runtime.eq(Runtime.getField(content, "takeSalary", 812574897, true), 2);
			// Job 1 enables the notice button; this overwrites the value DGetGangBaseInfo derived
			// from the master's name.
			this.NoticeBtnStatus = job == 1;
			object playerName = Runtime.getField(content, "playerName", 734088780, true);
			object playerLevel = Runtime.getField(content, "playerLevel", 2034350691, true);
			object totalContribution = Runtime.getField(content, "totalContribution", 315408884, true);
			object todayContribution = Runtime.getField(content, "todayContribution", 1306076529, true);
			// The contribution line is copper, a space, text 43, three spaces, meritorious and
			// text 563; for example, copper 500 and meritorious 20 give "500 " + text 43 + "   20"
			// + text 563.
			string contribution = Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Std.@string(Runtime.getField(content, "copper", 1227642649, true)), " "), HxTEXT.OneString(43)), "   "), Std.@string(Runtime.getField(content, "meritorious", 1141345452, true))), HxTEXT.OneString(563));
			object copper = Runtime.getField(content, "copper", 1227642649, true);
			object meritorious = Runtime.getField(content, "meritorious", 1141345452, true);
			// Each value sits at the same index as its hash in the first two arrays, so reordering
			// one array without the other gives fields the wrong labels. job is stored again as a
			// numeric field in the last two arrays. Reading PositionArr[job] needs init to have
			// run and job to be between 0 and 4.
			object personalInfo = new haxe.lang.DynamicObject(new Array<int>(new int[]{93357412, 157645676, 216455164, 656690118, 869834347, 1361723690, 1639109836, 1717353763, 1752367305, 2044041046}), new Array<object>(new object[]{playerLevel, todayContribution, this.SalaryStatus, Runtime.toString(this.PositionArr[job]), playerName, contribution, totalContribution, copper, meritorious, this.NoticeBtnStatus}), new Array<int>(new int[]{2104793289}), new Array<double>(new double[]{job}));
			this.GangInfoInitOut(new Null<int>(this.PersonalInfo, true), personalInfo);
			this.InitOver(this.PersonalInfo);
		}
		else {
			this.showError(_v);
		}
	}

	/// <summary>
	/// After a successful leave, clears the gang id and name so that later unlock checks see no
	/// gang, switches off menu states 9 and 10, and hides the panel.
	/// </summary>
	public virtual void DGetOutGangRst (object _v) {
		if (isOk(_v)) {
			HxRoleUser.instance().setgangId(string.Empty);
			this.m_gangName = string.Empty;
			HxMainMenu.instance().mainGangBuffOut(9, null);
			HxMainMenu.instance().mainGangBuffOut(10, null);
			this.GangPanelOut(new Null<int>(4, true), null);
		}
		else {
			this.showError(_v);
		}
	}

	/// <summary>
	/// Turns the trend list into one text block. Each entry type picks a text template, and the
	/// placeholders in that template are replaced with the entry's date, name and numbers.
	/// </summary>
	public virtual void DGetGangTrendsInfo (object _v) {
		if (isOk(_v)) {
			string str = string.Empty;
			Array content = (Array) Runtime.getField(_v, "content", 427265337, true);
			string nameColor = HxConstant.getSideColor(HxRoleUser.instance().side, default(Null<bool>));
			// The loop pre-decrements, so for a length of 3 it visits indexes 2, 1 and 0: the text
			// is built in reverse array order. An empty list yields an empty string, which is
			// still sent.
			int index = (int) Runtime.getField_f(content, "length", 520590566, true);
			while ((index -= 1) >= 0) {
				object info = content[index];
				// Every entry begins with a white colour tag and its date, followed by a line
				// break.
				string date = Runtime.concat(Runtime.concat("[ffffff]", Std.@string(Runtime.getField(info, "formatDate", 29915397, true))), "\n");
				object infoType = Runtime.getField(info, "infoType", 1034757704, true);
				if (Runtime.eq(infoType, CONTRIBUTE)) {
					string typeName = string.Empty;
					// costType 0 selects text 43, the same label DGetPersonalInfo puts after
					// copper; any other cost type selects text 45.
					if (Runtime.eq(Runtime.getField(info, "costType", 599295911, true), 0)) {
						typeName = HxTEXT.OneString(43);
					}
					else {
						typeName = HxTEXT.OneString(45);
					}
					// NameColor is replaced before NName, and every entry uses the local player's
					// side colour, not a colour for the named player.
					str = Runtime.concat(str, HxTEXT.OneString(558).Replace("Date", date).Replace("NameColor", nameColor).Replace("NName", Std.@string(Runtime.getField(info, "name", 1224700491, true))).Replace("Num", Std.@string(Runtime.getField(info, "number", 561678025, true))).Replace("TypeName", typeName));
				}
				else if (Runtime.eq(infoType, JOINGANGINFO)) {
					str = Runtime.concat(str, HxTEXT.OneString(559).Replace("Date", date).Replace("NameColor", nameColor).Replace("NName", Std.@string(Runtime.getField(info, "name", 1224700491, true))));
				}
				else if (Runtime.eq(infoType, OUT_GANG)) {
					str = Runtime.concat(str, HxTEXT.OneString(560).Replace("Date", date).Replace("NameColor", nameColor).Replace("NName", Std.@string(Runtime.getField(info, "name", 1224700491, true))));
				}
				else if (Runtime.eq(infoType, GANG_MUHON)) {
					str = Runtime.concat(str, HxTEXT.OneString(561).Replace("Date", date).Replace("NameColor", nameColor).Replace("NName", Std.@string(Runtime.getField(info, "name", 1224700491, true))).Replace("EXP", Std.@string(Runtime.getField(info, "exp", 5049501, true))));
				}
				else if (Runtime.eq(infoType, GANG_RENOWN)) {
					// Renown entries are skipped entirely, and types with no branch also add
					// nothing.
					continue;
				}
				else if (Runtime.eq(infoType, DISSMISS_GANG)) {
					str = Runtime.concat(str, HxTEXT.OneString(562).Replace("Date", date).Replace("NameColor", nameColor).Replace("NName", Std.@string(Runtime.getField(info, "name", 1224700491, true))).Replace("FireColor", nameColor).Replace("FIREName", Std.@string(Runtime.getField(info, "fireName", 1214743841, true))));
				}
			}
			// DynamicInfo is 8, which DynamicInitOut sends to HxTongInfo as "DynamicInfo".
			this.DynamicInitOut(new Null<int>(this.DynamicInfo, true), str);
			this.InitOver(this.DynamicInfo);
		}
		else {
			this.showError(_v);
		}
	}

	/// <summary>
	/// After a kick succeeds, reloads the base info (for the member count) and the member list
	/// before showing the notice.
	/// </summary>
	public virtual void DOutMemberRes (object _v) {
		if (isOk(_v)) {
			this.initGangBaseInfo();
			this.initMemberinfo();
			HxMessageManager.Notice(HxTEXT.OneString(557), null);
		}
		else {
			this.showError(_v);
		}
	}

	public virtual void DGetSalaryRst (object _v) {
		if (isOk(_v)) {
			object content = Runtime.getField(_v, "content", 427265337, true);
			// A reply with code 0 but no purse does nothing at all: no refresh and no notice.
			if (Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true) != null) {
				HxRoleUser.instance().refreshPurse(Runtime.getField(content, "purse", 1250808991, true));
				this.initGangBaseInfo();
				// Text 556 has EEE replaced by geste and COPPER replaced by copper from the reply.
				HxMessageManager.Notice(HxTEXT.OneString(556).Replace("EEE", Std.@string(Runtime.getField(content, "geste", 291501382, true))).Replace("COPPER", Std.@string(Runtime.getField(content, "copper", 1227642649, true))), null);
			}
		}
		else {
			this.showError(_v);
		}
	}

	public virtual void DInviteGangRst (object _v) {
		if (isOk(_v)) {
			HxMessageManager.Notice(HxTEXT.OneString(555), null);
		}
		else {
			this.showError(_v);
		}
	}

	/// <summary>
	/// m_incomExp and m_incomCopper hold whole percents, written by DGetGangBaseInfo and DCheckGang
	/// and shown by getGangAddition.
	/// </summary>
	public int m_incomExp = 0;

	public int m_incomCopper = 0;

	public string m_gangName = "";

	/// <summary>
	/// Gang level compared against the configured unlock levels for the soul and renown views; init
	/// resets it to 0.
	/// </summary>
	public int m_gangLevl = 0;

	/// <summary>
	/// Refreshes the gang state used by the main menu. A non-zero code is ignored here and does not
	/// go to showError.
	/// </summary>
	public virtual void DCheckGang (object _v) {
		if (isOk(_v)) {
			// Content present means the player is in a gang: level, income, name and gang id are
			// stored, and menu state 7 is set.
			if (Runtime.getField(_v, "content", 427265337, true) != null) {
				this.m_gangLevl = Runtime.toInt(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "gangLevel", 499790769, true));
				this.m_incomCopper = (int) (Runtime.toDouble(Runtime.getField(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "incomValue", 40053845, true), "COPPER", 2075067161, true)) * 100);
				this.m_incomExp = (int) (Runtime.toDouble(Runtime.getField(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "incomValue", 40053845, true), "EXP", 3451005, true)) * 100);
				this.m_gangName = Runtime.toString(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "gangName", 1112406206, true));
				HxRoleUser.instance().setgangId(Runtime.toString(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "gangId", 1369722766, true)));
				HxMainMenu.instance().mainGangBuffOut(7, null);
				// Level 2 or higher also refreshes the area rename data and sets menu state 6;
				// lower levels set state 9 instead.
				if (this.m_gangLevl >= 2) {
					HxDuplicate.instance().getRenameByAreaId();
					HxMainMenu.instance().mainGangBuffOut(6, null);
				}
				else {
					HxMainMenu.instance().mainGangBuffOut(9, null);
				}
			}
			else {
				// Null content means no gang, so menu states 10 and 9 are set.
				HxMainMenu.instance().mainGangBuffOut(10, null);
				HxMainMenu.instance().mainGangBuffOut(9, null);
			}
		}
	}

	/// <summary>
	/// Stores the raw applicant list in m_askForList and builds a smaller record for each
	/// applicant, holding id, level, name, soul and gender.
	/// </summary>
	public virtual void DGetAskForList (object _v) {
		if (isOk(_v)) {
			this.m_askForList = (Array) Runtime.getField(_v, "content", 427265337, true);
			Array<object> requests = new Array<object>(new object[0]);
			int count = (int) Runtime.getField_f(this.m_askForList, "length", 520590566, true);
			for (int i = 0; i < count; i++) {
				object item = this.m_askForList[i];
				object playerName = Runtime.getField(item, "playerName", 734088780, true);
				object playerLevel = Runtime.getField(item, "playerLevel", 2034350691, true);
				object gender = Runtime.getField(item, "gender", 524055361, true);
				object soul = Runtime.getField(item, "soul", 1280846323, true);
				object playerId = Runtime.getField(item, "playerId", 1213433244, true);
				object request = new haxe.lang.DynamicObject(new Array<int>(new int[]{16379, 93357412, 869834347, 925980179, 1406199649}), new Array<object>(new object[]{playerId, playerLevel, playerName, soul, gender}), new Array<int>(new int[0]), new Array<double>(new double[0]));
				requests.push(request);
			}
			// The first reply after SendCodeInit only drives the red point: it is lit when at
			// least one request exists, and the flag is then cleared. Later replies send the full
			// list instead.
			if (this.transactionRedPoint) {
				if (0 < (int) Runtime.getField_f(this.m_askForList, "length", 520590566, true)) {
					this.DynamicInitOut(new Null<int>(9, true), null);
				}
				this.transactionRedPoint = false;
			}
			else {
				// MemberInfo is 7, which DynamicInitOut sends to HxTongInfo as "Transaction", not
				// as the member list.
				this.DynamicInitOut(new Null<int>(this.MemberInfo, true), requests);
			}
		}
		else {
			this.showError(_v);
		}
	}

	public virtual void DGetNotice (object _v) {
		if (isOk(_v)) {
			// The notice text sits one level deeper, at content.content; DChangeNotice reads
			// content directly.
			this.GangInfoInitOut(new Null<int>(this.NoticeInfo, true), Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "content", 427265337, true));
			this.InitOver(this.NoticeInfo);
		}
		else {
			this.showError(_v);
		}
	}

	public virtual void DChangeNotice (object _v) {
		if (isOk(_v)) {
			this.GangInfoInitOut(new Null<int>(this.NoticeInfo, true), Runtime.getField(_v, "content", 427265337, true));
		}
		else {
			this.showError(_v);
		}
	}

	/// <summary>
	/// The applicant list is reloaded before the result is checked, so it is refreshed even when
	/// approving or rejecting fails.
	/// </summary>
	public virtual void DGetJoinMemberRst (object _v) {
		this.UGetAskList();
		if (isOk(_v)) {
			this.initTrendsInfo();
			this.initGangBaseInfo();
			HxMessageManager.Notice(HxTEXT.OneString(441), null);
		}
		else {
			this.showError(_v);
		}
	}

	/// <summary>
	/// Turns minutes since last login into text. 0 gives text 551; 45 gives text 552 with D set to
	/// 45; 150 gives 2 hours through text 553; 3000 gives 50 hours and therefore 2 days through
	/// text 554.
	/// </summary>
	public virtual string CheckState (int min) {
		if (min == 0) {
			return HxTEXT.OneString(551);
		}
		if (min < 60) {
			return HxTEXT.OneString(552).Replace("D", Std.@string(min));
		}
		int hour = (int) System.Math.Floor(min / 60d);
		if (hour < 24) {
			return HxTEXT.OneString(553).Replace("D", Std.@string(hour));
		}
		return HxTEXT.OneString(554).Replace("D", Std.@string((int) System.Math.Floor(hour / 24d)));
	}

	/// <summary>
	/// Builds the member list record: the member count is stored under Size and the member records
	/// under Vos.
	/// </summary>
	public virtual void DGetMemberList (object _v) {
		if (isOk(_v)) {
			object memberList = newRecord();
			object members = Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "gangMemberVOs", 297292205, true);
			Array<object> memberVos = new Array<object>(new object[0]);
			// A missing list, or the literal text "null", is treated as an empty list, so Size
			// becomes 0.
			if (members == null || Runtime.eq(members, "null")) {
				members = new Array<object>(new object[0]);
			}
			int count = Runtime.toInt(Runtime.getField(members, "length", 520590566, true));
			for (int i = 0; i < count; i++) {
				object member = Runtime.callField(members, "__get", 1915412854, new Array<object>(new object[]{i}));
				bool isOwner = false;
				// isOwner is true only for the entry whose id equals the local user's id.
				if (Runtime.eq(Runtime.getField(member, "id", 23515, true), HxRoleUser.getUserId())) {
					isOwner = true;
				}
				// loginState is read as minutes and formatted by CheckState.
				string lastTime = this.CheckState(Runtime.toInt(Runtime.getField(member, "loginState", 975917032, true)));
				object totalContribution = Runtime.getField(member, "totalContribution", 315408884, true);
				object todayContribution = Runtime.getField(member, "todayContribution", 1306076529, true);
				object level = Runtime.getField(member, "level", 1919096196, true);
				object job = Runtime.getField(member, "job", 5296125, true);
				object id = Runtime.getField(member, "id", 23515, true);
				object gender = Runtime.getField(member, "gender", 524055361, true);
				object soul = Runtime.getField(member, "soul", 1280846323, true);
				object playerName = Runtime.getField(member, "playerName", 734088780, true);
				object memberVo = new haxe.lang.DynamicObject(new Array<int>(new int[]{93357412, 157645676, 570769852, 656690118, 823138806, 869834347, 925980179, 1095206168, 1406199649, 1639109836}), new Array<object>(new object[]{level, todayContribution, id, job, lastTime, playerName, soul, isOwner, gender, totalContribution}), new Array<int>(new int[0]), new Array<double>(new double[0]));
				memberVos.push(memberVo);
			}
			// Size is taken from the built array, so it always matches the number of records in
			// Vos.
			Runtime.setField(memberList, "Size", 925682913, (int) Runtime.getField_f(memberVos, "length", 520590566, true));
			Runtime.setField(memberList, "Vos", 4301562, memberVos);
			this.GangInfoInitOut(new Null<int>(this.MemberInfo, true), memberList);
			this.InitOver(this.MemberInfo);
		}
		else {
			this.showError(_v);
		}
	}

	/// <summary>
	/// After a leader change, reloads the member list, base info, personal info and notice, since
	/// the roles and button states shown in each may change.
	/// </summary>
	public virtual void DChangeLeaderRst (object _v) {
		if (isOk(_v)) {
			this.initMemberinfo();
			this.initGangBaseInfo();
			this.initPersonalGangInfo();
			this.UGetGangNotice();
			HxMessageManager.Notice(HxTEXT.OneString(550), null);
		}
		else {
			this.showError(_v);
		}
	}

	/// <summary>
	/// Counts the arrivals of the two soul-view data sets. DGetMuhonRankList and DataReady each add
	/// 1, and the UIWuhon "Done" event resets it to 0.
	/// </summary>
	public int wuhonInitMark = 0;

	public virtual void wuhonInitOver (int mark) {
		this.wuhonInitMark += mark;
		// The soul view is created only when the count is exactly 2. A third arrival, such as the
		// DataReady that follows a strengthen, raises the count to 3 and creates nothing.
		if (this.wuhonInitMark == 2) {
			this.TagToOut(new Null<int>(3, true), null);
		}
	}

	public virtual void DGetMuhonRankList (object _v) {
		if (isOk(_v)) {
			Array rank = (Array) Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "rank", 1269058988, true);
			Array<object> rankList = new Array<object>(new object[0]);
			int count = (int) Runtime.getField_f(rank, "length", 520590566, true);
			for (int i = 0; i < count; i++) {
				object obj = newRecord();
				// Each rank entry's position is used as an index into PositionArr, so it must lie
				// between 0 and 4.
				int position = Runtime.toInt(Runtime.getField(rank[i], "position", 1257939113, true));
				Runtime.setField(obj, "Name", 869834347, Runtime.getField(rank[i], "name", 1224700491, true));
				Runtime.setField(obj, "Duty", 759934838, Runtime.toString(this.PositionArr[position]));
				Runtime.setField(obj, "SoulExploit", 649644664, Runtime.getField(rank[i], "exp", 5049501, true));
				rankList.push(obj);
			}
			this.WuhonOut(2, rankList);
			this.wuhonInitOver(1);
		}
		else {
			this.showError(_v);
		}
	}

	/// <summary>
	/// Soul entries from the soul-info reply. DataReady adds name, addValue and level to them, and
	/// the BallInfo event later reads name, addValue, state and upExp from them.
	/// </summary>
	public Array WuhonInfoArr;

	/// <summary>
	/// Handles loaded data. It acts only when the load Id equals LOAD_GangSoulSample, the Id that
	/// DGetMuhonInfo passes to loadGangSoulSample.
	/// </summary>
	public virtual void DataReady (object _v) {
		if (Runtime.eq(Runtime.getField(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Id", 16379, true), HxDataManager.LOAD_GangSoulSample)) {
			Array samples = (Array) Runtime.getField(_v, "EventParam", 811699763, true);
			// Samples are sorted by rank and then paired with WuhonInfoArr by index, so the sorted
			// order has to match the soul order, and there must be at least as many samples as
			// souls.
			samples = HxArraySort.sortByKey(samples, "rank", default(Null<int>), default(Null<int>));
			Array<object> ballInfo = new Array<object>(new object[0]);
			Array<object> addition = new Array<object>(new object[0]);
			// The loop count comes from WuhonInfoArr, not from the samples.
			int count = (int) Runtime.getField_f(this.WuhonInfoArr, "length", 520590566, true);
			for (int i = 0; i < count; i++) {
				object ball = newRecord();
				Runtime.setField(ball, "Level", 93357412, Runtime.getField(samples[i], "level", 1919096196, true));
				Runtime.setField(ball, "Shinning", 178615822, Runtime.getField(this.WuhonInfoArr[i], "state", 67859985, true));
				ballInfo.push(ball);
				addition.push(Runtime.getField(samples[i], "addValue", 722838928, true));
				// The sample's name, addValue and level are written back onto the soul entry so
				// that the BallInfo event can read them later.
				Runtime.setField(this.WuhonInfoArr[i], "name", 1224700491, Runtime.getField(samples[i], "name", 1224700491, true));
				Runtime.setField(this.WuhonInfoArr[i], "addValue", 722838928, Runtime.getField(samples[i], "addValue", 722838928, true));
				Runtime.setField(this.WuhonInfoArr[i], "level", 1919096196, Runtime.getField(samples[i], "level", 1919096196, true));
			}
			object soulInfo = newRecord();
			Runtime.setField(soulInfo, "BallInfo", 252276269, ballInfo);
			Runtime.setField(soulInfo, "TongSoulNum", 1390363103, this.TongSoulNum);
			Runtime.setField(soulInfo, "TongAddtion", 1006518337, addition);
			Runtime.setField(soulInfo, "GangName", 469742814, this.m_gangName);
			// The level is shown with a "Lv." prefix, so level 3 gives "Lv.3".
			Runtime.setField(soulInfo, "GangLevel", 1067258769, Runtime.concat("Lv.", Runtime.toString(this.m_gangLevl)));
			this.WuhonOut(1, soulInfo);
			this.wuhonInitOver(1);
		}
	}

	/// <summary>
	/// Returns true for any positive count; zero or a negative count disables the button.
	/// </summary>
	public virtual bool getButtonStatu (int _count) {
		if (_count > 0) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Remaining practice counts (free, copper and gold) from the soul-info reply. They drive the
	/// button states and the "TimesLeft" texts in the StrengthenWindowInfo event.
	/// </summary>
	public int freePractice = 0;

	public int coperPractice = 0;

	public int goldPractice = 0;

	/// <summary>
	/// Current soul total over the upgrade requirement, e.g. "40/100".
	/// </summary>
	public string TongSoulNum = "";

	/// <summary>
	/// Handles the soul-info reply. It stores the souls and practice counts, updates the red point
	/// and button states, and then requests the sample data for the soul ids; DataReady finishes
	/// the view.
	/// </summary>
	public virtual void DGetMuhonInfo (object _v) {
		if (isOk(_v)) {
			// Null content returns without output, so WuhonInfoArr keeps whatever it held before.
			if (Runtime.getField(_v, "content", 427265337, true) == null) {
				return;
			}
			object content = Runtime.getField(_v, "content", 427265337, true);
			Array<object> soulIds = new Array<object>(new object[0]);
			this.WuhonInfoArr = (Array) Runtime.getField(content, "soul", 1280846323, true);
			this.TongSoulNum = Runtime.concat(Runtime.concat(Std.@string(Runtime.getField(content, "currTotalSoul", 352879237, true)), "/"), Std.@string(Runtime.getField(content, "upgradeSoul", 2043644079, true)));
			this.freePractice = Runtime.toInt(Runtime.getField(content, "freePractice", 646571399, true));
			this.coperPractice = Runtime.toInt(Runtime.getField(content, "coperPractice", 607831948, true));
			this.goldPractice = Runtime.toInt(Runtime.getField(content, "goldPractice", 1422258043, true));
			// The red point counts only free and copper practices; gold practices alone leave it
			// off.
			if (this.freePractice != 0 || this.coperPractice != 0) {
				this.TagToOut(new Null<int>(6, true), "WuhonRedPointTrue");
				this.WHRedPoint = true;
			}
			else {
				this.TagToOut(new Null<int>(6, true), "WuhonRedPointFalse");
				this.WHRedPoint = false;
			}
			// The states are pushed in the order free, copper, gold, matching the selections 0, 1
			// and 2 in the StrengthenWindowInfo event.
			Array<bool> buttonStates = new Array<bool>(new bool[0]);
			buttonStates.push(this.getButtonStatu(this.freePractice));
			buttonStates.push(this.getButtonStatu(this.coperPractice));
			buttonStates.push(this.getButtonStatu(this.goldPractice));
			this.WuhonOut(4, buttonStates);
			int count = (int) Runtime.getField_f(this.WuhonInfoArr, "length", 520590566, true);
			for (int i = 0; i < count; i++) {
				soulIds.push(Runtime.getField(this.WuhonInfoArr[i], "id", 23515, true));
			}
			// The Id passed here comes back in the loaded event, where DataReady checks it.
			HxDataManager.instance().loadGangSoulSample(new haxe.lang.DynamicObject(new Array<int>(new int[0]), new Array<object>(new object[0]), new Array<int>(new int[]{16379}), new Array<double>(new double[]{HxDataManager.LOAD_GangSoulSample})), soulIds);
		}
		else {
			this.showError(_v);
		}
	}

	/// <summary>
	/// A successful strengthen reloads the soul info. That runs DGetMuhonInfo and DataReady again,
	/// so the view receives fresh SoulInfo.
	/// </summary>
	public virtual void DGetAddMuhonExpRst (object _v) {
		if (isOk(_v)) {
			this.initMuhonInfo();
			object content = Runtime.getField(_v, "content", 427265337, true);
			HxRoleUser.instance().refreshPurse(Runtime.getField(content, "purse", 1250808991, true));
			string str = HxTEXT.OneString(549).Replace("G", Std.@string(Runtime.getField(content, "geste", 291501382, true)));
			HxMessageManager.Notice(str, null);
		}
		else {
			this.showError(_v);
		}
	}

	public virtual void DDismiss (object _v) {
		if (isOk(_v)) {
			HxMessageManager.Notice(HxTEXT.OneString(548), null);
			this.GangPanelOut(new Null<int>(4, true), null);
		}
		else {
			this.showError(_v);
		}
	}

	public virtual void DINVITE_IN_CHAT (object _v) {
		if (Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0)) {
			HxMessageManager.Notice(HxTEXT.OneString(546), null);
		}
		else if (Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0)) {
			HxMessageManager.Notice(HxTEXT.OneString(547), null);
		}
	}

	/// <summary>
	/// Area set by checkGang and getGangRenownByArea; activateRenown sends it to the server and
	/// DActiveRenownRst reloads it.
	/// </summary>
	public int currentArea = 0;

	/// <summary>
	/// Set by getGangRenownByArea: 0 means renown replies produce no UI output, while 1 and 2 both
	/// send the rebuilt map to the renown view.
	/// </summary>
	public int RenownMark = 0;

	public int activeNum = 0;

	/// <summary>
	/// Handles a successful activation. It sends the count before decrementing it as the red-point
	/// tag, lowers the count but not below 0, and clears the red point once nothing is left.
	/// </summary>
	public virtual void DActiveRenownRst (object _v) {
		if (isOk(_v)) {
			this.TagToOut(new Null<int>(6, true), Runtime.concat(Runtime.toString(this.activeNum), string.Empty));
			if (this.activeNum > 0) {
				this.activeNum--;
			}
			if (this.activeNum <= 0) {
				this.TagToOut(new Null<int>(6, true), "WeiMingRedPointFalse");
			}
			// Reloads the current area with mark 2, which also refreshes the map data and sends
			// the rebuilt map to the renown view.
			this.getGangRenownByArea(this.currentArea, new Null<int>(2, true));
			HxMessageManager.Notice(HxTEXT.OneString(545), null);
		}
		else {
			this.showError(_v);
		}
	}

	/// <summary>
	/// Builds a gate's description, owner list, buff text and owner count from RenownInfoArr.
	/// isMainSceneArg defaults to false.
	/// </summary>
	public virtual object getGateWeiMing (string gateId, Null<bool> isMainSceneArg) {
		bool isMainScene = !isMainSceneArg.hasValue ? false : isMainSceneArg.value;
		object renown = null;
		string desText = string.Empty;
		string ownerName = string.Empty;
		int num = 0;
		string bufftext = string.Empty;
		// The loop does not stop at the first match, so if several entries share a stageId, the
		// last one is used.
		int count = (int) Runtime.getField_f(this.RenownInfoArr, "length", 520590566, true);
		for (int i = 0; i < count; i++) {
			if (Runtime.eq(gateId, Runtime.getField(this.RenownInfoArr[i], "stageId", 768235065, true))) {
				renown = this.RenownInfoArr[i];
			}
		}
		// With no entry for the gate, the description is text 542 in white, or empty when called
		// for the main scene; the other fields stay empty and num stays 0.
		if (renown == null) {
			desText = Runtime.concat(desText, Runtime.concat("[ffffff]", HxTEXT.OneString(542)));
			if (isMainScene) {
				desText = string.Empty;
			}
		}
		else {
			object upValue = Runtime.getField(renown, "upValue", 237870870, true);
			// Two buff lines: attack percent, then armor percent, each in green after its label.
			// For example, ATTACK 5 and ARMOR 3 give "+5%" and "+3" (the final percent sign is
			// added later).
			string buffLines = Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat("[ffffff]", HxTEXT.OneString(51)), "[00ff00]  +"), Std.@string(Runtime.getField(upValue, "ATTACK", 311601096, true))), "%\n"), Runtime.concat("[ffffff]", HxTEXT.OneString(52))), "[00ff00]  +"), Std.@string(Runtime.getField(upValue, "ARMOR", 595191391, true)));
			desText = Runtime.concat(desText, Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat("[00c8ff]", HxTEXT.OneString(543)), "\n"), buffLines), "%\n[00c8ff]"), HxTEXT.OneString(544)), Std.@string(Runtime.getField(renown, "size", 1280549057, true))), "[f8b551]"));
			desText = Runtime.concat(desText, Runtime.concat("\n[ff0000]", HxTEXT.OneString(984)));
			// Owner names are joined with a leading comma and then cut from index 1: names A and B
			// give ",A,B", which becomes "A,B".
			Array<object> owners = (Array<object>) ((Array) Runtime.getField(renown, "playerName", 734088780, true)).cast<object>();
			int ownerCount = owners.length;
			for (int i = 0; i < ownerCount; i++) {
				ownerName = Runtime.concat(ownerName, Runtime.concat(",", Runtime.toString(owners[i])));
			}
			if (!string.Equals(string.Empty, ownerName)) {
				ownerName = StringExt.substr(ownerName, 1, default(Null<int>));
			}
			num = Runtime.toInt(Runtime.getField(renown, "size", 1280549057, true));
			bufftext = Runtime.concat(bufftext, Runtime.concat(buffLines, "%"));
		}
		// The three texts are stored as object fields and the owner count as a numeric field.
		return new haxe.lang.DynamicObject(new Array<int>(new int[]{1114005023, 1114005024, 1114005025}), new Array<object>(new object[]{desText, ownerName, bufftext}), new Array<int>(new int[]{1248019663}), new Array<double>(new double[]{num}));
	}

	/// <summary>
	/// For level 3 with incomes 25 and 10, the result is text 195 + "：Lv.3", then text 540 +
	/// "+25%", then text 541 + "+10%", each on its own line.
	/// </summary>
	public virtual string getGangAddition () {
		string st = Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat("[00c8ff]", HxTEXT.OneString(195)), "：Lv."), Runtime.toString(this.m_gangLevl)), "\n[f8b551]"), HxTEXT.OneString(540)), "+"), Runtime.toString(this.m_incomCopper)), "%\n"), HxTEXT.OneString(541)), "+"), Runtime.toString(this.m_incomExp)), "%");
		return st;
	}

	/// <summary>
	/// Adds renown data to the world map data. Each gate in TotalGate gets Activation from the
	/// renown entry with the same stage id, and Des from getGateWeiMing. The gang name and level
	/// are added to the same object, which is then returned.
	/// </summary>
	public virtual object initGangWeiMing () {
		object data = HxWorldMapControl.instance().getMapData();
		object totalGate = Runtime.getField(data, "TotalGate", 49056719, true);
		int gateCount = Runtime.toInt(Runtime.getField(totalGate, "length", 520590566, true));
		for (int i = 0; i < gateCount; i++) {
			object gate = Runtime.callField(totalGate, "__get", 1915412854, new Array<object>(new object[]{i}));
			int renownCount = (int) Runtime.getField_f(this.RenownInfoArr, "length", 520590566, true);
			// Each gate is compared with every renown entry, so the work grows with gates times
			// entries.
			for (int j = 0; j < renownCount; j++) {
				if (Runtime.eq(Runtime.getField(this.RenownInfoArr[j], "stageId", 768235065, true), Runtime.getField(gate, "GateId", 170821350, true))) {
					Runtime.setField(gate, "Activation", 879041718, Runtime.getField(this.RenownInfoArr[j], "active", 373703110, true));
				}
			}
			Runtime.setField(gate, "Des", 3404210, this.getGateWeiMing(Runtime.toString(Runtime.getField(gate, "GateId", 170821350, true)), default(Null<bool>)));
		}
		Runtime.setField(data, "GangName", 469742814, this.m_gangName);
		Runtime.setField(data, "GangLevel", 1067258769, Runtime.concat("Lv.", Runtime.toString(this.m_gangLevl)));
		return data;
	}

	public Array RenownInfoArr;

	public virtual void DGetGangRenown (object _v) {
		// Reset before the code is checked, so a failed reply leaves an empty renown list for
		// later gate lookups.
		this.RenownInfoArr = new Array<object>(new object[0]);
		if (isOk(_v)) {
			if (Runtime.getField(_v, "content", 427265337, true) != null) {
				this.RenownInfoArr = (Array) Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "names", 377786312, true);
			}
			// Both marks send the same rebuilt map. Mark 0 stores the list without sending
			// anything.
			if (this.RenownMark == 1) {
				this.weiMingOut(1, this.initGangWeiMing());
			}
			else if (this.RenownMark == 2) {
				this.weiMingOut(1, this.initGangWeiMing());
			}
		}
		else {
			this.showError(_v);
		}
	}

	public virtual void DConfigApplay (object _v) {
		if (!isOk(_v)) {
			this.showError(_v);
		}
	}

	/// <summary>
	/// Each sender below builds a new HxMessage, sets its code and, when needed, a JSON body in
	/// serverData, and passes gcontent() to the message manager.
	/// </summary>
	public virtual void Dismiss () {
		HxMessage sendMessage = new HxMessage();
		sendMessage.code = HxMessageCode.D_DISMISS;
		HxMessageManager.instance().sendMessage(sendMessage.gcontent(), default(Null<bool>));
	}

	public virtual void INVITE_IN_CHAT () {
		HxMessage sendMessage = new HxMessage();
		sendMessage.code = HxMessageCode.U_INVITE_IN_CHAT;
		HxMessageManager.instance().sendMessage(sendMessage.gcontent(), default(Null<bool>));
	}

	/// <summary>
	/// Omitting the page means area 1; the value is kept in currentArea although the request itself
	/// carries no body.
	/// </summary>
	public virtual void checkGang (Null<int> nowPageArg) {
		int nowPage = !nowPageArg.hasValue ? 1 : nowPageArg.value;
		this.currentArea = nowPage;
		HxMessage sendMessage = new HxMessage();
		sendMessage.code = HxMessageCode.U_CHECK_GANG;
		HxMessageManager.instance().sendMessage(sendMessage.gcontent(), default(Null<bool>));
	}

	/// <summary>
	/// Sends the same message as addMuhonExp; for example, type 2 gives the body {"type":2}.
	/// </summary>
	public virtual void clickMuhon (int param1) {
		HxMessage sendMessage = new HxMessage();
		sendMessage.code = HxMessageCode.U_ADD_MUHON_EXP;
		sendMessage.serverData = Runtime.concat(Runtime.concat("{\"type\":", Runtime.toString(param1)), "}");
		HxMessageManager.instance().sendMessage(sendMessage.gcontent(), default(Null<bool>));
	}

	public virtual void outMember (object param1) {
		HxMessage sendMessage = new HxMessage();
		sendMessage.code = HxMessageCode.U_OUT_MEMBER;
		// The player id is inserted as a bare JSON value, without quotes.
		sendMessage.serverData = Runtime.concat(Runtime.concat("{\"firePlayerId\":", Std.@string(param1)), "}");
		HxMessageManager.instance().sendMessage(sendMessage.gcontent(), default(Null<bool>));
	}

	public virtual void changeLeader (object param1) {
		HxMessage sendMessage = new HxMessage();
		sendMessage.code = HxMessageCode.U_CHANGE_LEADER;
		sendMessage.serverData = Runtime.concat(Runtime.concat("{\"transfer\":", Std.@string(param1)), "}");
		HxMessageManager.instance().sendMessage(sendMessage.gcontent(), default(Null<bool>));
	}

	public virtual void joinMember (object param1) {
		HxMessage sendMessage = new HxMessage();
		sendMessage.code = HxMessageCode.U_JOIN_MEMBER;
		// Builds {"type":<join>,"beExaminerId":"<playerId>"} from the join and playerId fields of
		// the event payload.
		sendMessage.serverData = Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat("{\"type\":", Std.@string(Runtime.getField(param1, "join", 1181037546, true))), ",\"beExaminerId\":\""), Std.@string(Runtime.getField(param1, "playerId", 1213433244, true))), "\"}");
		HxMessageManager.instance().sendMessage(sendMessage.gcontent(), default(Null<bool>));
	}

	public virtual void addMuhonExp (int param1) {
		HxMessage sendMessage = new HxMessage();
		sendMessage.code = HxMessageCode.U_ADD_MUHON_EXP;
		sendMessage.serverData = Runtime.concat(Runtime.concat("{\"type\":", Runtime.toString(param1)), "}");
		HxMessageManager.instance().sendMessage(sendMessage.gcontent(), default(Null<bool>));
	}

	public virtual void UInviteGang (string param1) {
		HxMessage sendMessage = new HxMessage();
		sendMessage.code = HxMessageCode.U_INVITE_GANG;
		// The invited name is escaped before it is placed inside JSON quotes, so quotes or line
		// breaks in the name keep the body well formed.
		sendMessage.serverData = Runtime.concat(Runtime.concat("{\"inviteName\":\"", escapeJsonText(param1)), "\"}");
		HxMessageManager.instance().sendMessage(sendMessage.gcontent(), default(Null<bool>));
	}

	public virtual void changeNotice (object param1) {
		HxMessage sendMessage = new HxMessage();
		sendMessage.code = HxMessageCode.U_CHANGE_MANIFESTO;
		sendMessage.serverData = Runtime.concat(Runtime.concat("{\"content\":\"", escapeJsonText(Std.@string(param1))), "\"}");
		HxMessageManager.instance().sendMessage(sendMessage.gcontent(), default(Null<bool>));
	}

	public virtual void outGang () {
		HxMessage sendMessage = new HxMessage();
		sendMessage.code = HxMessageCode.U_OUT_GANG;
		HxMessageManager.instance().sendMessage(sendMessage.gcontent(), default(Null<bool>));
	}

	/// <summary>
	/// Blocked locally with notice 539 while SalaryStatus is false, i.e. after a personal reply
	/// whose takeSalary was not 2.
	/// </summary>
	public virtual void getSalary () {
		if (!this.SalaryStatus) {
			HxMessageManager.Notice(HxTEXT.OneString(539), null);
			return;
		}
		HxMessage sendMessage = new HxMessage();
		sendMessage.code = HxMessageCode.U_GET_SALARAY;
		HxMessageManager.instance().sendMessage(sendMessage.gcontent(), default(Null<bool>));
	}

	/// <summary>
	/// Starts as true, so salary can be requested before any personal reply has arrived.
	/// </summary>
	public bool SalaryStatus = true;

	public bool NoticeBtnStatus = false;

	/// <summary>
	/// The unlock level is read from the config each time. The request is skipped silently when the
	/// gang level is below it or when the gang id is empty or null.
	/// </summary>
	public virtual void initMuhonRank () {
		int unlockLevel = Std.parseInt(Runtime.toString(HxDataManager.instance().getConfigValue("GANG:WUHUN_UNLOCK"))).value;
		if (this.m_gangLevl < unlockLevel || string.Equals(HxRoleUser.instance().getgangId(), string.Empty) || string.Equals(HxRoleUser.instance().getgangId(), (string) null)) {
			return;
		}
		HxMessage sendMessage = new HxMessage();
		sendMessage.code = HxMessageCode.U_MUHON_RANK;
		HxMessageManager.instance().sendMessage(sendMessage.gcontent(), default(Null<bool>));
	}

	/// <summary>
	/// Same check as initMuhonRank, but a blocked call shows notice 538 instead of returning
	/// silently.
	/// </summary>
	public virtual void initMuhonInfo () {
		int unlockLevel = Std.parseInt(Runtime.toString(HxDataManager.instance().getConfigValue("GANG:WUHUN_UNLOCK"))).value;
		if (this.m_gangLevl < unlockLevel || string.Equals(HxRoleUser.instance().getgangId(), string.Empty) || string.Equals(HxRoleUser.instance().getgangId(), (string) null)) {
			HxMessageManager.Notice(HxTEXT.OneString(538), null);
			return;
		}
		HxMessage sendMessage = new HxMessage();
		sendMessage.code = HxMessageCode.U_GANG_MUHON_INFO;
		HxMessageManager.instance().sendMessage(sendMessage.gcontent(), default(Null<bool>));
	}

	public virtual void activateRenown (string gateId) {
		HxMessage sendMessage = new HxMessage();
		sendMessage.code = HxMessageCode.U_ACTIVATE_RENOWN;
		// The stage id is quoted and the area is a bare number; for example, stage "s1" in area 2
		// gives {"stageId":"s1","area":2}.
		sendMessage.serverData = Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat("{\"stageId\":\"", gateId), "\",\"area\":"), Runtime.toString(this.currentArea)), "}");
		HxMessageManager.instance().sendMessage(sendMessage.gcontent(), default(Null<bool>));
	}

	/// <summary>
	/// Main-menu flags set by DinitMainEffect; initRedPoint reads them to decide the renown red
	/// point and whether the menu button stops flashing.
	/// </summary>
	public bool StageStatus_M = false;

	public bool DojoStatus_M = false;

	public bool SoulStatus_M = false;

	public bool AskStatus_M = false;

	public bool SalaryStatus_M = false;

	/// <summary>
	/// Mirrors the red-point state last sent by DGetMuhonInfo.
	/// </summary>
	public bool WHRedPoint = false;

	/// <summary>
	/// One entry is added per InitOver call; it is reset to empty by init, by SendCodeInit and
	/// after the fourth entry.
	/// </summary>
	public Array<bool> InitObj;

	/// <summary>
	/// Omitting the notice mark means 0. The mark is stored in RenownMark, where DGetGangRenown
	/// reads it when the reply arrives.
	/// </summary>
	public virtual void getGangRenownByArea (int param1, Null<int> showNoticeArg) {
		int showNotice = !showNoticeArg.hasValue ? 0 : showNoticeArg.value;
		this.currentArea = param1;
		this.RenownMark = showNotice;
		// A non-zero mark first prepares the world map data for the area, so that initGangWeiMing
		// has gates to fill when the reply comes.
		if (showNotice != 0) {
			HxWorldMapControl.instance().DataReadyCheck();
			HxWorldMapControl.instance().getCurrentMap(new Null<int>(param1, true), new Null<bool>(false, true), new Null<bool>(true, true));
		}
		HxMessage sendMessage = new HxMessage();
		sendMessage.code = HxMessageCode.U_GANG_RENOWN;
		sendMessage.serverData = Runtime.concat(Runtime.concat("{\"area\":", Runtime.toString(param1)), "}");
		HxMessageManager.instance().sendMessage(sendMessage.gcontent(), new Null<bool>(true, true));
	}

	public virtual void initMemberinfo () {
		HxMessage sendMessage = new HxMessage();
		sendMessage.code = HxMessageCode.U_GANG_MEMBER_INFO;
		HxMessageManager.instance().sendMessage(sendMessage.gcontent(), default(Null<bool>));
	}

	public virtual void initTrendsInfo () {
		HxMessage sendMessage = new HxMessage();
		sendMessage.code = HxMessageCode.U_GANG_TRENDS;
		HxMessageManager.instance().sendMessage(sendMessage.gcontent(), default(Null<bool>));
	}

	public virtual void initPersonalGangInfo () {
		HxMessage sendMessage = new HxMessage();
		sendMessage.code = HxMessageCode.U_GANG_PLAYER_INFO;
		HxMessageManager.instance().sendMessage(sendMessage.gcontent(), default(Null<bool>));
	}

	public virtual void UGetAskList () {
		HxMessage sendMessage = new HxMessage();
		sendMessage.code = HxMessageCode.U_ASKFOR_LIST;
		HxMessageManager.instance().sendMessage(sendMessage.gcontent(), default(Null<bool>));
	}

	public virtual void UGetGangNotice () {
		HxMessage sendMessage = new HxMessage();
		sendMessage.code = HxMessageCode.U_GANG_NOTICE;
		HxMessageManager.instance().sendMessage(sendMessage.gcontent(), default(Null<bool>));
	}

	public virtual void initGangBaseInfo () {
		HxMessage sendMessage = new HxMessage();
		sendMessage.code = HxMessageCode.U_PERSONAL_GANG_INFO;
		HxMessageManager.instance().sendMessage(sendMessage.gcontent(), default(Null<bool>));
	}

	/// <summary>
	/// Counts load steps; the key is not used in the count. DGetGangBaseInfo, DGetPersonalInfo,
	/// DGetGangTrendsInfo, DGetNotice and DGetMemberList each add one.
	/// </summary>
	public virtual void InitOver (int key) {
		this.InitObj.push(true);
		// On the fourth entry, a pending show opens the panel, clears Show and releases the
		// loading marker; the list is then emptied for the next round.
		if (this.InitObj.length == 4) {
			if (this.Show) {
				this.GangPanelOut(new Null<int>(3, true), "Tong");
				this.Show = false;
				HxLoading.Release(HxLoading.Gang, default(Null<bool>));
			}
			this.InitObj = new Array<bool>(new bool[0]);
		}
		// While Show is false, every call releases the Gang loading marker, including the call
		// that has just cleared Show.
		if (!this.Show) {
			HxLoading.Release(HxLoading.Gang, default(Null<bool>));
		}
	}

	/// <summary>
	/// Requests the applicant list and the trends; the show argument is not read.
	/// </summary>
	public virtual void InitDynamicPanel (Null<bool> show) {
		this.UGetAskList();
		this.initTrendsInfo();
	}

	/// <summary>
	/// Creates the dojo object only when none exists yet; init normally creates it already.
	/// </summary>
	public virtual void InitDojoPanel () {
		if (this.Dojo == null) {
			this.Dojo = new HxDojo();
			this.Dojo.GangPanel = this;
		}
	}

	/// <summary>
	/// The renown red point is lit only when stage status is set and activations remain. The menu
	/// button stops flashing only when every flag is off and no activations remain.
	/// </summary>
	public virtual void initRedPoint () {
		if (this.StageStatus_M && this.activeNum != 0) {
			this.TagToOut(new Null<int>(6, true), "WeiMingRedPointTrue");
		}
		else {
			this.TagToOut(new Null<int>(6, true), "WeiMingRedPointFalse");
		}
		if (this.activeNum == 0 && !this.SalaryStatus_M && !this.AskStatus_M && !this.SoulStatus_M && !this.DojoStatus_M) {
			HxMainMenu.instance().MenuButtonFlash(HxWinIds.WIN_Tong, false);
		}
		// The same message object is reused: its code is changed after the first gcontent() has
		// been taken, so each send carries its own code.
		HxMessage sendMessage = new HxMessage();
		sendMessage.code = HxMessageCode.U_GANG_MUHON_INFO;
		HxMessageManager.instance().sendMessage(sendMessage.gcontent(), default(Null<bool>));
		sendMessage.code = HxMessageCode.U_INIT_DOJOS_COMMAND;
		HxMessageManager.instance().sendMessage(sendMessage.gcontent(), default(Null<bool>));
	}

	/// <summary>
	/// Registers the loading marker, arms the one-time red-point handling of the applicant list and
	/// clears InitObj, so that entries from an earlier round do not count toward the four. It then
	/// sends the info requests.
	/// </summary>
	public virtual void SendCodeInit () {
		HxLoading.Register(HxLoading.Gang, default(Null<bool>));
		this.transactionRedPoint = true;
		this.InitObj = new Array<bool>(new bool[0]);
		this.initGangBaseInfo();
		this.initPersonalGangInfo();
		this.UGetGangNotice();
		this.initTrendsInfo();
		this.UGetAskList();
		this.initRedPoint();
	}

	/// <summary>
	/// Omitting the argument means false. True registers loading and creates the window from a
	/// record holding this object and the window id. False sends the requests at once.
	/// </summary>
	public virtual void InitPanel (Null<bool> showArg) {
		bool show = !showArg.hasValue ? false : showArg.value;
		this.Show = show;
		if (this.Show) {
			HxLoading.Register(HxLoading.Gang, default(Null<bool>));
			object obj = new haxe.lang.DynamicObject(new Array<int>(new int[]{3955238}), new Array<object>(new object[]{this}), new Array<int>(new int[]{1570215671}), new Array<double>(new double[]{HxWinIds.WIN_Tong}));
			HxCreate.Create(obj, default(Null<bool>));
		}
		else {
			this.SendCodeInit();
		}
	}

	public virtual void DinitMainEffect (object msg) {
		if (Runtime.eq(Runtime.getField(msg, "code", 1103409453, true), 0)) {
			// The flags are unboxed directly with (bool), so each of the five fields must be
			// present and boolean in a code-0 reply.
			this.SalaryStatus_M = (bool) Runtime.getField(Runtime.getField(msg, "content", 427265337, true), "salaryStatus", 1154780124, true);
			this.AskStatus_M = (bool) Runtime.getField(Runtime.getField(msg, "content", 427265337, true), "askStatus", 992676683, true);
			this.SoulStatus_M = (bool) Runtime.getField(Runtime.getField(msg, "content", 427265337, true), "soulStatus", 1103953285, true);
			this.DojoStatus_M = (bool) Runtime.getField(Runtime.getField(msg, "content", 427265337, true), "dojoStatus", 84243554, true);
			this.StageStatus_M = (bool) Runtime.getField(Runtime.getField(msg, "content", 427265337, true), "stageStatus", 418736272, true);
			// Any single flag makes the menu button flash; code -1 stops the flashing, and other
			// codes leave it as it is.
			if (this.SalaryStatus_M || this.AskStatus_M || this.SoulStatus_M || this.DojoStatus_M || this.StageStatus_M) {
				HxMainMenu.instance().MenuButtonFlash(HxWinIds.WIN_Tong, true);
			}
			else {
				HxMainMenu.instance().MenuButtonFlash(HxWinIds.WIN_Tong, false);
			}
		}
		else if (Runtime.eq(Runtime.getField(msg, "code", 1103409453, true), -1)) {
			HxMainMenu.instance().MenuButtonFlash(HxWinIds.WIN_Tong, false);
		}
	}

	public virtual void initMainEffect () {
		HxMessage sendMessage = new HxMessage();
		sendMessage.code = HxMessageCode.GANG_MAINMENU_EFFECT;
		HxMessageManager.instance().sendMessage(sendMessage.gcontent(), default(Null<bool>));
	}

	/// <summary>
	/// Once the window exists, sends the same requests that InitPanel(false) sends.
	/// </summary>
	public virtual void UICreated (object Mark) {
		this.SendCodeInit();
	}

	public virtual string getGangName () {
		return this.m_gangName;
	}

	/// <summary>
	/// Handles only events whose node is "TongPanel", dispatching on EventFrom and then on
	/// EventThingsName; unmatched names are ignored.
	/// </summary>
	public virtual void event_in (object _v) {
		if (Runtime.eq(Runtime.getField(_v, "EventNode", 434762524, true), "TongPanel")) {
			object EventFrom = Runtime.getField(_v, "EventFrom", 346197636, true);
			object thingsName = Runtime.getField(_v, "EventThingsName", 1171064394, true);
			if (Runtime.eq(EventFrom, "UITongPanel")) {
				if (Runtime.eq(thingsName, "Hide")) {
					HxGangEscort.instance().resetStatus();
					HxDuplicate.instance().getRenameByAreaId();
					this.GangPanelOut(new Null<int>(4, true), null);
				}
			}
			else if (Runtime.eq(EventFrom, "UITongInfo")) {
				// Opening the info tab calls InitPanel with no argument, i.e. show false, so the
				// requests go out at once and then the info view is shown.
				if (Runtime.eq(thingsName, "Show")) {
					HxGangEscort.instance().resetStatus();
					this.InitPanel(default(Null<bool>));
					this.TagToOut(new Null<int>(1, true), null);
				}
				else if (Runtime.eq(thingsName, "Hide")) {
					HxDuplicate.instance().getRenameByAreaId();
					this.GangPanelOut(new Null<int>(4, true), null);
				}
				else if (Runtime.eq(thingsName, "GetSalary")) {
					this.getSalary();
				}
				else if (Runtime.eq(thingsName, "LeaveTong")) {
					this.outGang();
				}
				else if (Runtime.eq(thingsName, "EditNotice")) {
					// The new notice text is taken from the payload's Notice field.
					this.changeNotice(Runtime.getField(Runtime.getField(_v, "EventParam", 811699763, true), "Notice", 1716341816, true));
				}
				else if (Runtime.eq(thingsName, "MemberInfo")) {
					HxCheckHero.instance().sendCodeViewEquip(Runtime.getField(_v, "EventParam", 811699763, true));
				}
				else if (Runtime.eq(thingsName, "KickOut")) {
					this.outMember(Runtime.getField(_v, "EventParam", 811699763, true));
				}
				else if (Runtime.eq(thingsName, "LeaderGiven")) {
					this.changeLeader(Runtime.getField(_v, "EventParam", 811699763, true));
				}
				else if (Runtime.eq(thingsName, "TongInviteNotice")) {
					this.INVITE_IN_CHAT();
				}
				else if (Runtime.eq(thingsName, "TongDelete")) {
					this.Dismiss();
				}
				else if (Runtime.eq(thingsName, "OneKeyClear")) {
				}
				else if (Runtime.eq(thingsName, "Transaction")) {
					this.UGetAskList();
				}
				else if (Runtime.eq(thingsName, "Memberinfo")) {
					this.initMemberinfo();
				}
			}
			else if (Runtime.eq(EventFrom, "UIWeiMing")) {
				if (Runtime.eq(thingsName, "Show")) {
					// Renown has its own unlock level in the config; the view is created only when
					// the gang level reaches it and a gang id is set, otherwise notice 537 is
					// shown.
					int unlockLevel = Std.parseInt(Runtime.toString(HxDataManager.instance().getConfigValue("GANG:WEIMING_UNLOCK"))).value;
					if (this.m_gangLevl < unlockLevel || string.Equals(HxRoleUser.instance().getgangId(), string.Empty) || string.Equals(HxRoleUser.instance().getgangId(), (string) null)) {
						HxMessageManager.Notice(HxTEXT.OneString(537), null);
					}
					else {
						this.TagToOut(new Null<int>(2, true), null);
					}
				}
				else if (Runtime.eq(thingsName, "Activation")) {
					this.activateRenown(Runtime.toString(Runtime.getField(_v, "EventParam", 811699763, true)));
				}
				else if (Runtime.eq(thingsName, "CheckGateInfo")) {
					object gateInfo = this.getGateWeiMing(Runtime.toString(Runtime.getField(_v, "EventParam", 811699763, true)), default(Null<bool>));
					this.weiMingOut(2, gateInfo);
				}
				else if (Runtime.eq(thingsName, "ChangePage")) {
					int page = Runtime.toInt(Runtime.getField(_v, "EventParam", 811699763, true));
					// A page beyond the highest stage index shows notice 0; otherwise the area is
					// loaded with mark 2.
					if (page > HxTollgateManager.instance().GetMaxStageIndex()) {
						HxMessageManager.Notice(HxTEXT.OneString(0), null);
					}
					else {
						this.getGangRenownByArea(page, new Null<int>(2, true));
					}
				}
				else if (Runtime.eq("Done", thingsName)) {
					// Loads the area of the player's current tollgate with mark 1, so the reply
					// sends the rebuilt map to the renown view.
					HxGangEscort.instance().resetStatus();
					int curArea = HxTollgateManager.instance().getTollgateByGateId(HxTollgateManager.instance().getCurrentTollgate()).getAreaId();
					this.getGangRenownByArea(curArea, new Null<int>(1, true));
				}
			}
			else if (Runtime.eq(EventFrom, "UIWuhon")) {
				if (Runtime.eq(thingsName, "Show")) {
					int unlockLevel = Std.parseInt(Runtime.toString(HxDataManager.instance().getConfigValue("GANG:WUHUN_UNLOCK"))).value;
					if (this.m_gangLevl < unlockLevel || string.Equals(HxRoleUser.instance().getgangId(), string.Empty) || string.Equals(HxRoleUser.instance().getgangId(), (string) null)) {
						HxMessageManager.Notice(HxTEXT.OneString(538), null);
					}
					else {
						this.TagToOut(new Null<int>(3, true), null);
					}
				}
				else if (Runtime.eq(thingsName, "StrengthenWindowInfo")) {
					// Selections 0, 1 and 2 correspond to free, copper and gold practice. Any
					// other selection sends an empty window record.
					object windowInfo = newRecord();
					object selected = Runtime.getField(_v, "EventParam", 811699763, true);
					if (Runtime.eq(selected, 0)) {
						Runtime.setField(windowInfo, "Title", 594052472, HxTEXT.OneString(524));
						Runtime.setField(windowInfo, "GetInfo", 1703874564, HxTEXT.OneString(525));
						Runtime.setField(windowInfo, "TimesLeft", 758394573, Runtime.concat(HxTEXT.OneString(526), Runtime.toString(this.freePractice)));
					}
					else if (Runtime.eq(selected, 1)) {
						Runtime.setField(windowInfo, "Title", 594052472, HxTEXT.OneString(527));
						// The copper cost is the player level times 100, so a level 30 player sees
						// 3000.
						Runtime.setField(windowInfo, "CostInfo", 1981581691, Runtime.concat(HxTEXT.OneString(528), Runtime.toString(HxRoleUser.instance().getLevel() * 100)));
						Runtime.setField(windowInfo, "GetInfo", 1703874564, HxTEXT.OneString(529));
						Runtime.setField(windowInfo, "TimesLeft", 758394573, Runtime.concat(HxTEXT.OneString(530), Runtime.toString(this.coperPractice)));
					}
					else if (Runtime.eq(selected, 2)) {
						Runtime.setField(windowInfo, "Title", 594052472, HxTEXT.OneString(531));
						Runtime.setField(windowInfo, "CostInfo", 1981581691, HxTEXT.OneString(532));
						Runtime.setField(windowInfo, "GetInfo", 1703874564, HxTEXT.OneString(533));
						Runtime.setField(windowInfo, "TimesLeft", 758394573, Runtime.concat(HxTEXT.OneString(534), Runtime.toString(this.goldPractice)));
					}
					this.WuhonOut(5, windowInfo);
				}
				else if (Runtime.eq(thingsName, "WuhonStrengthen")) {
					this.addMuhonExp(Runtime.toInt(Runtime.getField(_v, "EventParam", 811699763, true)));
				}
				else if (Runtime.eq(thingsName, "BallInfo")) {
					// The index comes from the event and is used directly on WuhonInfoArr, so it
					// must be within the soul list received last.
					int index = Runtime.toInt(Runtime.getField(_v, "EventParam", 811699763, true));
					object soul = this.WuhonInfoArr[index];
					object ballInfo = newRecord();
					Runtime.setField(ballInfo, "Title", 594052472, Runtime.getField(soul, "name", 1224700491, true));
					Runtime.setField(ballInfo, "Text", 936573133, Runtime.concat(Runtime.concat(Std.@string(Runtime.getField(soul, "name", 1224700491, true)), "：+"), Std.@string(Runtime.getField(soul, "addValue", 722838928, true))));
					Runtime.setField(ballInfo, "NextLvNeed", 2140258675, string.Empty);
					// Only a soul with state 2 gets a next-level line, built from text 535 with E
					// replaced by upExp; otherwise NextLvNeed stays empty.
					if (Runtime.eq(Runtime.getField(soul, "state", 67859985, true), 2)) {
						string str = HxTEXT.OneString(535).Replace("E", Std.@string(Runtime.getField(soul, "upExp", 673089794, true)));
						Runtime.setField(ballInfo, "NextLvNeed", 2140258675, str);
					}
					this.WuhonOut(3, ballInfo);
				}
				else if (Runtime.eq(thingsName, "MuhonRank")) {
					this.initMuhonRank();
				}
				else if (Runtime.eq("Done", thingsName)) {
					HxGangEscort.instance().resetStatus();
					// The counter is reset before the soul info is requested, so the rank reply
					// and DataReady together bring it back to 2 and create the view.
					this.wuhonInitMark = 0;
					this.initMuhonInfo();
					HxSystemConfigure.instance().refreshUserInfo(default(Null<int>));
				}
			}
			else if (Runtime.eq(EventFrom, "UIDoJo")) {
				// Forwarded without a null check, so Dojo must exist, as init or InitDojoPanel
				// ensure.
				this.Dojo.event_in(_v);
			}
			else if (Runtime.eq(EventFrom, "UIGangEscort")) {
				if (Runtime.eq(thingsName, "Show")) {
					HxGangEscort.instance().initEscort(false);
				}
				else if (Runtime.eq(thingsName, "Join")) {
					HxGangEscort.instance().Joincar();
				}
			}
			else if (Runtime.eq(EventFrom, "UIDynamic")) {
				if (Runtime.eq(thingsName, "Show")) {
					this.InitDynamicPanel(default(Null<bool>));
					HxGangEscort.instance().resetStatus();
					this.TagToOut(new Null<int>(5, true), null);
				}
				else if (Runtime.eq(thingsName, "Answer")) {
					this.joinMember(Runtime.getField(_v, "EventParam", 811699763, true));
				}
			}
		}
	}

	/// <summary>
	/// Each mark maps to one event name for the target; unlisted marks send nothing. The same holds
	/// for the routers that follow.
	/// </summary>
	public virtual void DojoOut (int mark, object param) {
		switch (mark) {
			case 1:
				this.eventOut("HxDojo", param, "Init");
				break;
			case 2:
				this.eventOut("HxDojo", param, "DojoInfo");
				break;
		}
	}

	public virtual void weiMingOut (int mark, object param) {
		switch (mark) {
			case 1:
				this.eventOut("HxWeiMing", param, "Init");
				break;
			case 2:
				this.eventOut("HxWeiMing", param, "CheckGateInfo");
				break;
		}
	}

	public virtual void WuhonOut (int mark, object param) {
		switch (mark) {
			case 1:
				this.eventOut("HxWuhon", param, "SoulInfo");
				break;
			case 2:
				this.eventOut("HxWuhon", param, "MemberInfo");
				break;
			case 3:
				this.eventOut("HxWuhon", param, "BallInfo");
				break;
			case 4:
				this.eventOut("HxWuhon", param, "SoulStrengthenBtnState");
				break;
			case 5:
				this.eventOut("HxWuhon", param, "StrengthenWindowInfo");
				break;
		}
	}

	/// <summary>
	/// With no mark given it uses 1, which has no case here, so nothing is sent. Marks 5 to 9 are
	/// the only ones handled.
	/// </summary>
	public virtual void DynamicInitOut (Null<int> markArg, object param) {
		int mark = !markArg.hasValue ? 1 : markArg.value;
		switch (mark) {
			case 5:
				this.eventOut("HxDynamic", param, "TongInfo");
				break;
			case 6:
				this.eventOut("HxDynamic", param, "NoticeInfo");
				break;
			case 7:
				this.eventOut("HxTongInfo", param, "Transaction");
				break;
			case 8:
				this.eventOut("HxTongInfo", param, "DynamicInfo");
				break;
			case 9:
				this.eventOut("HxTongInfo", param, "TransactionRedPoint");
				break;
		}
	}

	/// <summary>
	/// Handles marks 5 to 8, the values held in GangInfo, NoticeInfo, MemberInfo and PersonalInfo.
	/// </summary>
	public virtual void GangInfoInitOut (Null<int> markArg, object param) {
		int mark = !markArg.hasValue ? 1 : markArg.value;
		switch (mark) {
			case 5:
				this.eventOut("HxTongInfo", param, "TongInfo");
				break;
			case 6:
				this.eventOut("HxTongInfo", param, "NoticeInfo");
				break;
			case 7:
				this.eventOut("HxTongInfo", param, "MemberInfo");
				break;
			case 8:
				this.eventOut("HxTongInfo", param, "PersonalInfo");
				break;
		}
	}

	public virtual void TipsOut (Null<int> markArg, object param) {
		int mark = !markArg.hasValue ? 1 : markArg.value;
		switch (mark) {
			case 1:
				this.eventOut("HxTips", param, "ShowComfirm");
				break;
			case 3:
				this.eventOut("HxTips", param, "Show");
				break;
			case 4:
				this.eventOut("HxTips", param, "Hide");
				break;
		}
	}

	/// <summary>
	/// Mark 3 shows the panel and mark 4 hides it; the default of 1 sends nothing.
	/// </summary>
	public virtual void GangPanelOut (Null<int> markArg, object param) {
		int mark = !markArg.hasValue ? 1 : markArg.value;
		switch (mark) {
			case 3:
				this.eventOut("HxTongPanel", param, "Show");
				break;
			case 4:
				this.eventOut("HxTongPanel", param, "Hide");
				break;
		}
	}

	/// <summary>
	/// The default of 1 shows the info tab. Mark 6 targets the red-point node, and its payload is
	/// the tag text, such as "WuhonRedPointTrue".
	/// </summary>
	public virtual void TagToOut (Null<int> markArg, object param) {
		int mark = !markArg.hasValue ? 1 : markArg.value;
		switch (mark) {
			case 1:
				this.eventOut("HxTongInfo", param, "Show");
				break;
			case 2:
				this.eventOut("HxWeiMing", param, "Create");
				break;
			case 3:
				this.eventOut("HxWuhon", param, "Create");
				break;
			case 4:
				this.eventOut("HxDoJo", param, "Show");
				break;
			case 5:
				this.eventOut("HxDynamic", param, "Show");
				break;
			case 6:
				this.eventOut("HxRedPoint", param, "RedPoint");
				break;
		}
	}

	/// <summary>
	/// Resets the lists, fills PositionArr and creates and links a dojo. root must be set
	/// beforehand, because its current value is copied into the dojo.
	/// </summary>
	public virtual void init () {
		this.InitObj = new Array<bool>(new bool[0]);
		this.RenownInfoArr = new Array<object>(new object[0]);
		// Index 0 is an empty title, so a job or position of 0 shows no title.
		this.PositionArr = new Array<object>(new object[]{string.Empty, HxTEXT.OneString(519), HxTEXT.OneString(520), HxTEXT.OneString(521), HxTEXT.OneString(522)});
		this.Dojo = new HxDojo();
		this.Dojo.Init();
		this.Dojo.root = this.root;
		this.Dojo.GangPanel = this;
		this.Dojo.UIExplain = this;
		this.m_gangLevl = 0;
	}

	public virtual void destory () {
	}

	/// <summary>
	/// Set by InitPanel; while it is true, the fourth InitOver call opens the panel and clears it.
	/// </summary>
	public bool Show = false;

	/// <summary>
	/// Set by SendCodeInit and cleared by the next applicant-list reply, so only that first reply
	/// is turned into a red point.
	/// </summary>
	public bool transactionRedPoint = false;

	/// <summary>
	/// Marks passed to the routers. DynamicInfo 8 selects "DynamicInfo" in DynamicInitOut, while
	/// PersonalInfo 8 selects "PersonalInfo" in GangInfoInitOut. MemberInfo 7 means "MemberInfo" in
	/// GangInfoInitOut but "Transaction" in DynamicInitOut.
	/// </summary>
	public int DynamicInfo = 8;

	public int PersonalInfo = 8;

	public int MemberInfo = 7;

	public int NoticeInfo = 6;

	public int GangInfo = 5;

	public int ShowWindow = 3;

	public int m_status = 0;

	public int m_role = -1;

	public int m_memberPage = 1;

	public int m_askForPage = 1;

	public int m_muhonRanPage = 1;

	public Array m_muhonRankList;

	public Array m_muhonList;

	public Array m_askForList;

	public Array m_memberList;

	public Array m_renownList;

	public HxDojo Dojo = null;
}
