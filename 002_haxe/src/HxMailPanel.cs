/*
 * Keeps the state of the mail window and links three sides: server replies, which come in through
 * the D_ methods; view events, which come in through event_in; and view updates, which go out
 * through mailOut to root. MenuOpen sets state to 1 and asks for the list. The list reply then
 * creates the window, and UICreated opens the All tab. From then on, replies redraw the tab
 * through showTab. The panel holds the shared state. mails is the full list. showMails holds the
 * mails of the shown tab, and selected is parallel to it. detailIndex points at the mail whose
 * detail is shown. init must set the lists before any reply is handled.
 */
using System;
using haxe.lang;

/// <summary>
/// The mail window (25). Mails come from the server (21_2102 list, 21_2103 one mail, 21_2104 send,
/// 21_2105 delete, 21_2106 take the attachment, 21_2108 and push 21_-1 for new mail). The screen
/// is M_Email with M_EmailItem rows and M_EmailDetail; it gets Mail/HxMailAccept (list),
/// Mail/HxMailGetAccept (one mail) and Mail/HxMailWriteAccept (write panel).
/// </summary>
public class HxMailPanel : HxObject {
	/// <summary>
	/// Goes through __hx_ctor, which sets nothing, so mails, showMails, selected and tab stay null
	/// until init runs.
	/// </summary>
	public HxMailPanel() {
		HxMailPanel.__hx_ctor(this);
	}


	/// <summary>
	/// Used by __hx_createEmpty. It skips __hx_ctor, and every field keeps its default value.
	/// </summary>
	public HxMailPanel(EmptyObject empty) {
	}


	public static void __hx_ctor(HxMailPanel __temp_me301) {
	}


	/// <summary>
	/// All callers share one panel and its state. The first call creates it but does not call init.
	/// </summary>
	public static HxMailPanel instance() {
		if (HxMailPanel.m_instance == null) {
			HxMailPanel.m_instance = new HxMailPanel();
		}
		return HxMailPanel.m_instance;
	}


	public static object __hx_createEmpty() {
		return new HxMailPanel(EmptyObject.EMPTY);
	}


	public static object __hx_create(Array arr) {
		return new HxMailPanel();
	}


	public static HxMailPanel m_instance;

	/// <summary>
	/// The view target that mailOut calls event_out on. No method here sets it, so it is assigned
	/// from outside through __hx_setField.
	/// </summary>
	public object root;

	/// <summary>
	/// The mails of the last list reply: entries {id, type (1 system, 2 private), sender, title,
	/// time, read, attach}.
	/// </summary>
	public Array mails;

	/// <summary>
	/// The mails of the shown tab. The rows' Index is a position here.
	/// </summary>
	public Array showMails;

	/// <summary>
	/// Ticked state of each shown row, by Index.
	/// </summary>
	public Array selected;

	/// <summary>
	/// The name of the last tab shown. List reloads, deletes and reward takes pass it back to
	/// showTab, so the same tab stays shown.
	/// </summary>
	public string tab;

	/// <summary>
	/// 1 while a menu open waits for the list.
	/// </summary>
	public int state;

	/// <summary>
	/// Set by UICreated and cleared by the Hide event from the list view. List replies and new-mail
	/// pushes redraw only while it is true.
	/// </summary>
	public bool isOpen;

	/// <summary>
	/// Index of the mail shown in the detail view, and the content of its 21_2103 reply.
	/// </summary>
	public int detailIndex;

	public object mailContent;

	/// <summary>
	/// The ids sent with the last delete request.
	/// </summary>
	public Array<object> deleteIds;

	/// <summary>
	/// Asks for the unread count and sends no body.
	/// </summary>
	public virtual void GetMailStatus() {
		this.sendCode(HxMessageCode.U_GET_MAIL_NEW, null);
	}


	public virtual void MenuOpen() {
		// The loading mark is taken here and released by UICreated, or by D_RequestMail if the
		// list request fails.
		HxLoading.Register(HxLoading.Mail, default(Null<bool>));
		// With state 1, the next successful list reply creates the window instead of only
		// redrawing a tab.
		this.state = 1;
		HxMainMenu.instance().MenuButtonFlash(HxWinIds.WIN_Mail, false);
		this.sendCode(HxMessageCode.U_REQUEST_MAILLIST, null);
	}


	public virtual void UICreated(object Mark) {
		HxLoading.Release(HxLoading.Mail, default(Null<bool>));
		this.isOpen = true;
		this.showTab("All");
	}


	/// <summary>
	/// Reply to 21_2108: content.num unread mails make the menu button flash.
	/// </summary>
	public virtual void D_TipsMailInGame(object _v) {
		// Only a reply with code 0 changes the button. A num of 0 turns the flashing off, so this
		// also clears a flash from an earlier push.
		if (Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0)) {
			HxMainMenu.instance().MenuButtonFlash(HxWinIds.WIN_Mail, Runtime.toInt(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "num", 5496390, true)) > 0);
		}
	}


	/// <summary>
	/// Push 21_-1, a new mail: the button flashes and an open window reloads its list.
	/// </summary>
	public virtual void D_TipsMail(object _v) {
		// The button flashes every time. A closed window does not reload here; it gets a fresh
		// list at the next MenuOpen.
		HxMainMenu.instance().MenuButtonFlash(HxWinIds.WIN_Mail, true);
		if (this.isOpen) {
			this.sendCode(HxMessageCode.U_REQUEST_MAILLIST, null);
		}
	}


	/// <summary>
	/// Handles every list reply. On success it stores the list, then either opens the window (after
	/// MenuOpen) or redraws the current tab (window open). With the window closed and no open
	/// pending, it only stores the list.
	/// </summary>
	public virtual void D_RequestMail(object _v) {
		if (Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0)) {
			this.mails = ((Array) (Runtime.getField(_v, "content", 427265337, true)) );
			if (this.state == 1) {
				// State is reset first, so a later list reply that is not preceded by MenuOpen
				// only redraws.
				this.state = 0;
				// The create request carries this panel and WIN_Mail under two fixed keys.
				object t = new DynamicObject(new Array<int>(new int[]{3955238}), new Array<object>(new object[]{this}), new Array<int>(new int[]{1570215671}), new Array<double>(new double[]{HxWinIds.WIN_Mail}));
				HxCreate.Create(t, default(Null<bool>));
			}
			else if (this.isOpen) {
				this.showTab(this.tab);
			}
		}
		else if (this.state == 1) {
			// A failed list reply during an open clears the pending state and frees the loading
			// mark, so no window opens. When the window is open, a failed reply changes nothing.
			this.state = 0;
			HxLoading.Release(HxLoading.Mail, default(Null<bool>));
		}
	}


	/// <summary>
	/// Reply to 21_2103 {id, content, withdraw, rewards}. The row turns read; a mail with rewards
	/// first loads the item records of its goods, then DataInGood shows it.
	/// </summary>
	public virtual void D_MailDetail(object _v) {
		if (Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0)) {
			this.mailContent = Runtime.getField(_v, "content", 427265337, true);
			// showMails holds the same objects as mails. Marking the mail read here therefore
			// survives later showTab rebuilds.
			Runtime.setField(this.showMails[this.detailIndex], "read", 1269254998, true);
			object reset = new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			Runtime.setField(reset, "Index", 1363282674, this.detailIndex);
			// Reset carries only the row Index, so the view redraws just that row with its new
			// Read state.
			this.mailOut("HxMailAccept", "Reset", reset);
			object rewards = Runtime.getField(this.mailContent, "rewards", 733865508, true);
			Array ids = new Array<object>(new object[]{});
			if (rewards != null) {
				Array items = ((Array) (Runtime.getField(rewards, "items", 1108126720, true)) );
				int _g1 = ((int) (Runtime.getField_f(items, "length", 520590566, true)) );
				for (int i = 0; i < _g1; i++) {
					// Only items of type "Good" need item records. Other reward types are skipped,
					// and a mail with no rewards leaves ids empty.
					if (Runtime.eq(Runtime.getField(items[i], "type", 1292432058, true), "Good")) {
						object idObj = new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
						Runtime.setField(idObj, "id", 23515, Runtime.getField(items[i], "id", 23515, true));
						Runtime.callField(ids, "push", 1247875546, new Array<object>(new object[]{idObj}));
					}
				}
			}
			// Called even when ids is empty. The first argument carries this panel under one key.
			HxDataManager.instance().loadGoodByIds(new DynamicObject(new Array<int>(new int[]{3955238}), new Array<object>(new object[]{this}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), ids, default(Null<bool>));
		}
	}


	/// <summary>
	/// Builds the detail view of mailContent. Reward goods show their item's icon, the
	/// material mark and, for drugs, the level.
	/// </summary>
	public virtual void DataInGood(object _v) {
		// Needs detailIndex (from the Look event) and mailContent (from D_MailDetail) to refer to
		// the same mail.
		object mail = this.showMails[this.detailIndex];
		object detail = new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
		Runtime.setField(detail, "Id", 16379, Runtime.getField(mail, "id", 23515, true));
		Runtime.setField(detail, "Sender", 538524629, Runtime.getField(mail, "sender", 1803863989, true));
		Runtime.setField(detail, "Des", 3404210, Runtime.getField(this.mailContent, "content", 427265337, true));
		// Reply is offered only for private mails (type 2).
		Runtime.setField(detail, "Reply", 2045999370, Runtime.eq(Runtime.getField(mail, "type", 1292432058, true), 2));
		Runtime.setField(detail, "Withdraw", 66378026, Runtime.toBool(Runtime.getField(this.mailContent, "withdraw", 709041418, true)));
		object rewards = Runtime.getField(this.mailContent, "rewards", 733865508, true);
		if (rewards != null) {
			// The server's status keys get view names: physical becomes Manual, geste becomes
			// Service, exp becomes Experience. copper, gold and endurance keep their meaning.
			object status = Runtime.getField(rewards, "status", 100394802, true);
			object Status = new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			Runtime.setField(Status, "Manual", 1818731110, Runtime.getField(status, "physical", 1220568599, true));
			Runtime.setField(Status, "Endurance", 1493275559, Runtime.getField(status, "endurance", 925807559, true));
			Runtime.setField(Status, "Copper", 2109786937, Runtime.getField(status, "copper", 1227642649, true));
			Runtime.setField(Status, "Gold", 792903360, Runtime.getField(status, "gold", 1147769504, true));
			Runtime.setField(Status, "Experience", 1880995274, Runtime.getField(status, "exp", 5049501, true));
			Runtime.setField(Status, "Service", 1333675029, Runtime.getField(status, "geste", 291501382, true));
			Array GoodS = new Array<object>(new object[]{});
			Array items = ((Array) (Runtime.getField(rewards, "items", 1108126720, true)) );
			int _g1 = ((int) (Runtime.getField_f(items, "length", 520590566, true)) );
			// Every reward item goes into GoodS. Only "Good" items get the icon, the material mark
			// and the drug level added.
			for (int i = 0; i < _g1; i++) {
				object item = items[i];
				object good = new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
				Runtime.setField(good, "Type", 937565914, Runtime.getField(item, "type", 1292432058, true));
				Runtime.setField(good, "Id", 16379, Runtime.getField(item, "id", 23515, true));
				Runtime.setField(good, "num", 5496390, Runtime.getField(item, "num", 5496390, true));
				if (Runtime.eq(Runtime.getField(item, "type", 1292432058, true), "Good")) {
					string id = Runtime.toString(Runtime.getField(item, "id", 23515, true));
					object sample = HxDataManager.instance().getItemSO(id);
					int itemType = Runtime.toInt(Runtime.getField(sample, "itemType", 704997741, true));
					Runtime.setField(good, "HeadPoint", 2078000880, Runtime.getField(sample, "goodPoint", 154956243, true));
					Runtime.setField(good, "Sp", 18621, Hx_Goods_GoodsType.IsSp(itemType));
					if (Hx_Goods_GoodsType.IsDrug(itemType)) {
						// The drug level is the number in the last two characters of the id. For
						// example, an id ending in "07" gives "07", which parses to 7.
						Runtime.setField(good, "Level", 93357412, Std.parseInt(StringExt.substr(id, id.Length - 2, new Null<int>(2, true))).toDynamic());
					}
				}
				Runtime.callField(GoodS, "push", 1247875546, new Array<object>(new object[]{good}));
			}
			object Rewards = new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			Runtime.setField(Rewards, "Status", 982539090, Status);
			Runtime.setField(Rewards, "GoodS", 723939414, GoodS);
			Runtime.setField(detail, "Rewards", 2031029764, Rewards);
		}
		this.mailOut("HxMailGetAccept", "Init", detail);
	}


	/// <summary>
	/// Reply to 21_2106 {purse, items}: the attachment is taken, the detail closes and the list
	/// shows the mail without it.
	/// </summary>
	public virtual void D_getRewards(object _v) {
		if (Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0)) {
			// The purse and the bag are refreshed from the reply before the list is redrawn.
			HxRoleUser.instance().refreshPurse(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
			HxBagControl.instance().updateBagList(((Array) (Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "items", 1108126720, true)) ));
			// Clears attach on the shared mail object, so the row that showTab rebuilds shows
			// MailStatus false.
			Runtime.setField(this.showMails[this.detailIndex], "attach", 1611660229, false);
			this.mailOut("HxMailGetAccept", "Hide", null);
			// Redrawing also clears every tick, because showTab rebuilds selected.
			this.showTab(this.tab);
		}
	}


	/// <summary>
	/// Removes the mails named in deleteIds from the full list, but only after the server confirms.
	/// For example, with mails m1, m2, m3 and deleteIds [m2], the list becomes m1, m3. The detail
	/// view is then hidden and the tab redrawn.
	/// </summary>
	public virtual void D_DeleteMail(object _v) {
		if (Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0)) {
			Array rest = new Array<object>(new object[]{});
			int _g1 = ((int) (Runtime.getField_f(this.mails, "length", 520590566, true)) );
			for (int i = 0; i < _g1; i++) {
				// indexOf gives -1 when the id was not in the request, so those mails are kept.
				if (this.deleteIds.indexOf(Runtime.getField(this.mails[i], "id", 23515, true), default(Null<int>)) == -1) {
					Runtime.callField(rest, "push", 1247875546, new Array<object>(new object[]{this.mails[i]}));
				}
			}
			this.mails = rest;
			this.mailOut("HxMailGetAccept", "Hide", null);
			this.showTab(this.tab);
		}
	}


	/// <summary>
	/// On success the write panel closes. On any other code it stays open with what was typed.
	/// </summary>
	public virtual void D_SendMail(object _v) {
		if (Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0)) {
			this.mailOut("HxMailWriteAccept", "Hide", null);
		}
	}


	/// <summary>
	/// Shows one tab: All, System (type 1) or Private (type 2). Ticks are cleared.
	/// </summary>
	public virtual void showTab(string _tab) {
		this.tab = _tab;
		// showMails and selected are rebuilt together, so they keep the same length and order as
		// the rows sent below.
		this.showMails = new Array<object>(new object[]{});
		this.selected = new Array<object>(new object[]{});
		Array rows = new Array<object>(new object[]{});
		int _g1 = ((int) (Runtime.getField_f(this.mails, "length", 520590566, true)) );
		for (int i = 0; i < _g1; i++) {
			object mail = this.mails[i];
			// "System" keeps only type 1 and "Private" keeps only type 2. Any other name, "All"
			// included, keeps every mail. For example, mail types [1,2,1] under System give
			// showMails [m0,m2].
			if (( string.Equals(_tab, "System") && ! (Runtime.eq(Runtime.getField(mail, "type", 1292432058, true), 1)) ) || ( string.Equals(_tab, "Private") && ! (Runtime.eq(Runtime.getField(mail, "type", 1292432058, true), 2)) )) {
				continue;
			}
			object row = new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			// Index is the length of showMails before the push, so row k matches showMails[k] and
			// selected[k].
			Runtime.setField(row, "Index", 1363282674, ((int) (Runtime.getField_f(this.showMails, "length", 520590566, true)) ));
			Runtime.setField(row, "Read", 914388854, Runtime.toBool(Runtime.getField(mail, "read", 1269254998, true)));
			Runtime.setField(row, "MailStatus", 2133727977, Runtime.toBool(Runtime.getField(mail, "attach", 1611660229, true)));
			Runtime.setField(row, "Sender", 538524629, Runtime.getField(mail, "sender", 1803863989, true));
			Runtime.setField(row, "Theme", 582217193, Runtime.getField(mail, "title", 272307608, true));
			Runtime.setField(row, "Time", 936769581, Runtime.getField(mail, "time", 1291635725, true));
			Runtime.callField(rows, "push", 1247875546, new Array<object>(new object[]{row}));
			Runtime.callField(this.showMails, "push", 1247875546, new Array<object>(new object[]{mail}));
			Runtime.callField(this.selected, "push", 1247875546, new Array<object>(new object[]{false}));
		}
		object data = new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
		Runtime.setField(data, "Type", 937565914, _tab);
		// Geste, gold and copper are read fresh at every redraw. This lets a reward take show the
		// new purse.
		Runtime.setField(data, "Geste", 613246246, HxRoleUser.instance().getGeste());
		Runtime.setField(data, "Gold", 792903360, HxRoleUser.instance().getgold());
		Runtime.setField(data, "Copper", 2109786937, HxRoleUser.instance().getcopper());
		Runtime.setField(data, "Mails", 373844028, rows);
		this.mailOut("HxMailAccept", "Init", data);
		// Sent after Init so the button states match the fresh, unticked rows.
		this.selectOut();
	}


	/// <summary>
	/// Select All is usable while some row is unticked; Cancel and Delete while some row is ticked.
	/// </summary>
	public virtual void selectOut() {
		// For example, 3 shown and 1 ticked gives AllState true and SelectState true. 3 ticked
		// gives AllState false. An empty tab gives both false.
		int count = this.getSelectIds().length;
		object state = new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
		Runtime.setField(state, "AllState", 1453388112, count < Runtime.toInt(Runtime.getField(this.showMails, "length", 520590566, true)));
		Runtime.setField(state, "SelectState", 1101599061, count > 0);
		this.mailOut("HxMailAccept", "Select", state);
	}


	/// <summary>
	/// Walks showMails in order and relies on selected having the same length, which showTab and
	/// the Select event keep.
	/// </summary>
	public virtual Array<object> getSelectIds() {
		Array<object> ids = new Array<object>(new object[]{});
		int _g1 = ((int) (Runtime.getField_f(this.showMails, "length", 520590566, true)) );
		for (int i = 0; i < _g1; i++) {
			if (Runtime.toBool(this.selected[i])) {
				ids.push(Runtime.getField(this.showMails[i], "id", 23515, true));
			}
		}
		return ids;
	}


	/// <summary>
	/// Sends the delete request for the given mail ids, e.g. {"mailIds":["m1","m2"]}.
	/// </summary>
	public virtual void deleteMails(Array<object> ids) {
		// An empty selection sends nothing and leaves deleteIds as it was.
		if (ids.length == 0) {
			return;
		}
		// Kept so that D_DeleteMail can remove the same mails locally once the reply succeeds.
		this.deleteIds = ids;
		this.sendCode(HxMessageCode.U_DELETE_MAIL, Runtime.concat(Runtime.concat("{\"mailIds\":[\"", ids.join("\",\"")), "\"]}"));
	}


	/// <summary>
	/// serverData is the request body as a string, or null for requests with no body, such as the
	/// list and unread requests.
	/// </summary>
	public virtual void sendCode(string code, string serverData) {
		HxMessage hxMessage = new HxMessage();
		hxMessage.code = code;
		hxMessage.serverData = serverData;
		HxMessageManager.instance().sendMessage(hxMessage.gcontent(), default(Null<bool>));
	}


	public virtual void event_in(object _v) {
		// Events for any other node are ignored.
		if (Runtime.eq(Runtime.getField(_v, "EventNode", 434762524, true), "Mail")) {
			object eventFrom = Runtime.getField(_v, "EventFrom", 346197636, true);
			string thingsName = Runtime.toString(Runtime.getField(_v, "EventThingsName", 1171064394, true));
			object param = Runtime.getField(_v, "EventParam", 811699763, true);
			// Events from the list view. Hide, DeleteSelect and WriteMail are actions; any other
			// name is taken as a tab name.
			if (Runtime.eq(eventFrom, "UIMailAceept")) {
				if (string.Equals(thingsName, "Hide")) {
					this.isOpen = false;
					this.mailOut("HxMailAccept", "Hide", null);
				}
				else if (string.Equals(thingsName, "DeleteSelect")) {
					this.deleteMails(this.getSelectIds());
				}
				else if (string.Equals(thingsName, "WriteMail")) {
					this.mailOut("HxMailWriteAccept", "Init", "");
				}
				else {
					this.showTab(thingsName);
				}
			}
			else if (Runtime.eq(eventFrom, "UIMailMessage")) {
				if (string.Equals(thingsName, "Look")) {
					// The param is the row Index, that is, a position in showMails. The reply goes
					// to D_MailDetail, which reads the same detailIndex.
					this.detailIndex = Runtime.toInt(param);
					this.sendCode(HxMessageCode.U_CHECK_MAIL, Runtime.concat(Runtime.concat("{\"mailId\":\"", Runtime.toString(Runtime.getField(this.showMails[this.detailIndex], "id", 23515, true))), "\"}"));
				}
				else if (string.Equals(thingsName, "Select")) {
					// The param carries the row Index and its new ticked Value. The buttons are
					// then recomputed from all the ticks.
					this.selected[Runtime.toInt(Runtime.getField(param, "Index", 1363282674, true))] = Runtime.toBool(Runtime.getField(param, "Value", 1155919697, true));
					this.selectOut();
				}
			}
			else if (Runtime.eq(eventFrom, "UIMailGet")) {
				if (string.Equals(thingsName, "Hide")) {
					this.mailOut("HxMailGetAccept", "Hide", null);
				}
				else if (string.Equals(thingsName, "Get")) {
					// The param is the mail id. D_getRewards handles the reply.
					this.sendCode(HxMessageCode.U_GET_MAIL_GOODS, Runtime.concat(Runtime.concat("{\"mailId\":\"", Runtime.toString(param)), "\"}"));
				}
				else if (string.Equals(thingsName, "Delete")) {
					// A single delete takes the same path as a multiple delete, so D_DeleteMail
					// filters it the same way.
					this.deleteMails(new Array<object>(new object[]{param}));
				}
				else if (string.Equals(thingsName, "Reply")) {
					this.mailOut("HxMailGetAccept", "Hide", null);
					// The param is passed on to the write panel unchanged, so the panel can start
					// prefilled.
					this.mailOut("HxMailWriteAccept", "Init", param);
				}
				else if (string.Equals(thingsName, "Instruct") && Runtime.eq(Runtime.getField(param, "Type", 937565914, true), "Good")) {
					HxDes.CreateTips(Hx_Goods_GoodsParser.GetGoods(Runtime.getField(param, "SampleId", 645151429, true)), default(Null<int>), null);
				}
			}
			else if (Runtime.eq(eventFrom, "UIMailWrite")) {
				if (string.Equals(thingsName, "Hide")) {
					this.mailOut("HxMailWriteAccept", "Hide", null);
				}
				else if (string.Equals(thingsName, "Send")) {
					// Builds the body {receiver, title, content} from the write panel's GetPeople,
					// Theme and Contain fields.
					this.sendCode(HxMessageCode.U_SEND_MAIL, Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat("{\"receiver\":\"", Runtime.toString(Runtime.getField(param, "GetPeople", 1464759141, true))), "\",\"title\":\""), Runtime.toString(Runtime.getField(param, "Theme", 582217193, true))), "\",\"content\":\""), Runtime.toString(Runtime.getField(param, "Contain", 1724229556, true))), "\"}"));
				}
			}
		}
	}


	public virtual void mailOut(string eventFrom, string thingsName, object param) {
		// Every view update has the same shape: the target view as EventFrom, node "Mail", a fixed
		// "click" value under a third key, the param, and the action as EventThingsName.
		Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{eventFrom, "Mail", "click", param, thingsName}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
	}


	/// <summary>
	/// Must run before any list reply or showTab, because those read mails, showMails and selected
	/// without checking them.
	/// </summary>
	public virtual void init() {
		this.mails = new Array<object>(new object[]{});
		this.showMails = new Array<object>(new object[]{});
		this.selected = new Array<object>(new object[]{});
		this.tab = "All";
	}


	/// <summary>
	/// The numeric path for setting fields by hash. It covers only root, state, detailIndex and
	/// mailContent; other hashes go to the base class.
	/// </summary>
	public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
		switch (hash) {
			case 1269755426:
				return Runtime.toDouble(this.root = ((object) (value) ));
			case 67859985:
				return this.state = ((int) (value) );
			case 64928449:
				return this.detailIndex = ((int) (value) );
			case 1207960002:
				return Runtime.toDouble(this.mailContent = ((object) (value) ));
			default:
				return base.__hx_setField_f(@field, hash, value, handleProperties);
		}
	}

	/// <summary>
	/// Sets any of the ten fields by hash. state and detailIndex are converted with Runtime.toInt,
	/// and deleteIds is cast to an object array.
	/// </summary>
	public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
		switch (hash) {
			case 1269755426:
				return this.root = ((object) (value) );
			case 52099164:
				return this.mails = ((Array) (value) );
			case 830430751:
				return this.showMails = ((Array) (value) );
			case 829237851:
				return this.selected = ((Array) (value) );
			case 5790293:
				return this.tab = Runtime.toString(value);
			case 67859985:
				return this.state = ((int) (Runtime.toInt(value)) );
			case 1729808596:
				return this.isOpen = ((bool) (value) );
			case 64928449:
				return this.detailIndex = ((int) (Runtime.toInt(value)) );
			case 1207960002:
				return this.mailContent = ((object) (value) );
			case 1908615373:
				return this.deleteIds = ((Array<object>) (((Array) (value) ).cast<object>()) );
			default:
				return base.__hx_setField(@field, hash, value, handleProperties);
		}
	}

	/// <summary>
	/// Returns the ten fields by hash. For a method hash it returns a Closure bound to this panel.
	/// </summary>
	public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		switch (hash) {
			case 1269755426:
				return this.root;
			case 52099164:
				return this.mails;
			case 830430751:
				return this.showMails;
			case 829237851:
				return this.selected;
			case 5790293:
				return this.tab;
			case 67859985:
				return this.state;
			case 1729808596:
				return this.isOpen;
			case 64928449:
				return this.detailIndex;
			case 1207960002:
				return this.mailContent;
			case 1908615373:
				return this.deleteIds;
			case 752861919:
				return new Closure(this, "GetMailStatus", 752861919);
			case 701820201:
				return new Closure(this, "MenuOpen", 701820201);
			case 944129524:
				return new Closure(this, "UICreated", 944129524);
			case 1352610785:
				return new Closure(this, "D_TipsMailInGame", 1352610785);
			case 1618311626:
				return new Closure(this, "D_TipsMail", 1618311626);
			case 857027403:
				return new Closure(this, "D_RequestMail", 857027403);
			case 850690467:
				return new Closure(this, "D_MailDetail", 850690467);
			case 1663188396:
				return new Closure(this, "DataInGood", 1663188396);
			case 1149392777:
				return new Closure(this, "D_getRewards", 1149392777);
			case 1538721149:
				return new Closure(this, "D_DeleteMail", 1538721149);
			case 288604250:
				return new Closure(this, "D_SendMail", 288604250);
			case 2074392920:
				return new Closure(this, "showTab", 2074392920);
			case 235356914:
				return new Closure(this, "selectOut", 235356914);
			case 492389158:
				return new Closure(this, "getSelectIds", 492389158);
			case 319826993:
				return new Closure(this, "deleteMails", 319826993);
			case 1435676309:
				return new Closure(this, "sendCode", 1435676309);
			case 1088435754:
				return new Closure(this, "event_in", 1088435754);
			case 972283031:
				return new Closure(this, "mailOut", 972283031);
			case 1169898256:
				return new Closure(this, "init", 1169898256);
			default:
				return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
		}
	}

	/// <summary>
	/// The numeric read path for the same four fields that __hx_setField_f covers.
	/// </summary>
	public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
		switch (hash) {
			case 1269755426:
				return Runtime.toDouble(this.root);
			case 67859985:
				return ((double) (this.state) );
			case 64928449:
				return ((double) (this.detailIndex) );
			case 1207960002:
				return Runtime.toDouble(this.mailContent);
			default:
				return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
		}
	}

	/// <summary>
	/// Calls a method by hash with its arguments taken from dynargs. getSelectIds is the only
	/// method here whose result is returned; the others give null.
	/// </summary>
	public override object __hx_invokeField(string @field, int hash, Array dynargs) {
		switch (hash) {
			case 752861919:
				this.GetMailStatus();
				break;
			case 701820201:
				this.MenuOpen();
				break;
			case 944129524:
				this.UICreated(((object) (dynargs[0]) ));
				break;
			case 1352610785:
				this.D_TipsMailInGame(((object) (dynargs[0]) ));
				break;
			case 1618311626:
				this.D_TipsMail(((object) (dynargs[0]) ));
				break;
			case 857027403:
				this.D_RequestMail(((object) (dynargs[0]) ));
				break;
			case 850690467:
				this.D_MailDetail(((object) (dynargs[0]) ));
				break;
			case 1663188396:
				this.DataInGood(((object) (dynargs[0]) ));
				break;
			case 1149392777:
				this.D_getRewards(((object) (dynargs[0]) ));
				break;
			case 1538721149:
				this.D_DeleteMail(((object) (dynargs[0]) ));
				break;
			case 288604250:
				this.D_SendMail(((object) (dynargs[0]) ));
				break;
			case 2074392920:
				this.showTab(Runtime.toString(dynargs[0]));
				break;
			case 235356914:
				this.selectOut();
				break;
			case 492389158:
				return this.getSelectIds();
			case 319826993:
				this.deleteMails(((Array<object>) (((Array) (dynargs[0]) ).cast<object>()) ));
				break;
			case 1435676309:
				this.sendCode(Runtime.toString(dynargs[0]), Runtime.toString(dynargs[1]));
				break;
			case 1088435754:
				this.event_in(((object) (dynargs[0]) ));
				break;
			case 972283031:
				this.mailOut(Runtime.toString(dynargs[0]), Runtime.toString(dynargs[1]), ((object) (dynargs[2]) ));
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
	/// Lists the ten fields, then adds those of the base class.
	/// </summary>
	public override void __hx_getFields(Array<object> baseArr) {
		baseArr.push("root");
		baseArr.push("mails");
		baseArr.push("showMails");
		baseArr.push("selected");
		baseArr.push("tab");
		baseArr.push("state");
		baseArr.push("isOpen");
		baseArr.push("detailIndex");
		baseArr.push("mailContent");
		baseArr.push("deleteIds");
		base.__hx_getFields(baseArr);
	}
}
