/*
 * Runs a six-card guessing round and shows its rewards. It talks to the server with JSON envelopes
 * whose codes are 90_1, 90_2 and 90_3. Requests go out as "send_php" notifications and replies
 * come back through main_php_in. A separate chain of SQL read requests, posted as "on_data_out"
 * and answered through main_data_event, loads the reward tier list and the names of won items and
 * gems. Card values become sprite names from cardSpriteNames. Reward lines go into two text
 * columns in turn, and purse and reward updates are posted to the UI manager. The isPlay flag, set
 * while a reply is being played out, blocks the game buttons.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class M_DevilGame : MonoBehaviour {

	/// <summary>
	/// The view holding every button, label, card sprite and prefab this class reads or
	/// instantiates; it must be assigned before Start runs.
	/// </summary>
	public V_DevilGame Viewer;
	/// <summary>
	/// The gold-tips popup is built on this center, and its confirm and cancel replies are observed
	/// here; every other notification goes through NotificationCenter.DefaultCenter().
	/// </summary>
	public NotificationCenter Msger;
	/// <summary>
	/// Each sender sets code and serverData just before calling sendMessageToPHP, which reads both
	/// into the envelope, so the assignments and the call must stay together.
	/// </summary>
	private string code;
	/// <summary>
	/// hasResult, compress, clientData and content are pasted into the envelope as raw JSON, so
	/// each must stay a valid JSON literal such as false, null or [].
	/// </summary>
	private string hasResult;
	private string compress;
	private string serverData;
	private string clientData;
	private string content;
	/// <summary>
	/// A server card value v is shown with entry v-1. The last entry is what a value of 0 and every
	/// non-animated changeCard call display.
	/// </summary>
	private string[] cardSpriteNames;
	/// <summary>
	/// True while a 90_1 reply is being played out; big, small, dimWin and openFive clicks are
	/// ignored meanwhile.
	/// </summary>
	private bool isPlay;
	/// <summary>
	/// While true, the matching paid action first opens a confirmation popup. GoldTipsConfirm
	/// clears the flag when the popup reports true.
	/// </summary>
	private bool dimWinPopShow;
	private bool openFivePopShow;
	/// <summary>
	/// 0 means no pending popup, 1 means open five and 2 means dim win. GoldTipsConfirm reads it to
	/// choose the request and then resets it.
	/// </summary>
	private int btnClickType;
	/// <summary>
	/// The one open confirmation popup, or null; on_click opens no second popup while this is set.
	/// </summary>
	private C_GoldTips c_tips;
	/// <summary>
	/// The parity picks the reward column. Odd appends to m_rewardsText2, shown in LeftLabel; even
	/// appends to m_rewardsText1, shown in RightLabel. setTrendsText increments it after every
	/// line.
	/// </summary>
	private int flag;
	private string m_rewardsText1;
	private string m_rewardsText2;
	private bool isRecover;
	public M_DevilGame() {
		code = "90_2";
		hasResult = "false";
		compress = "false";
		clientData = "null";
		content = "[]";
		// Example: a card value of 13 selects index 12, "card_0013_k"; a value of 0 maps to index
		// 13, the last entry.
		cardSpriteNames = new string[] {"card_0000_1","card_0001_2","card_0002_3","card_0003_4","card_0004_5","card_0005_6","card_0006_7","card_0008_8","card_0009_9","card_0010_10","card_0011_j","card_0012_q","card_0013_k","card_0007_d1"};

		dimWinPopShow = true;
		openFivePopShow = true;
		flag = 1;
		m_rewardsText1 = string.Empty;
		m_rewardsText2 = string.Empty;
	}

	/// <summary>
	/// Awake runs before Start, so main_data_event is already observed when Start posts the first
	/// SQL request.
	/// </summary>
	public virtual void Awake () {
		NotificationCenter.DefaultCenter().AddObserver(this,"main_data_event");
	}

	/// <summary>
	/// Closes an open popup but, unlike GoldTipsCancel, leaves c_tips pointing at it.
	/// </summary>
	public virtual void Destroy () {
		if (null != c_tips) {
			c_tips.Destroy();
		}
	}

	/// <summary>
	/// Each button sends its own name inside an MVCPassObject to on_click. The initial 90_2 request
	/// is sent only after main_php_in is observed, so its reply has a handler.
	/// </summary>
	public virtual void Start () {
		NotificationCenter.DefaultCenter().AddObserver(this,"main_php_in");
		selectWillGetProp();
		Viewer.BigBtn.onClick.Add(new EventDelegate(this,"on_click",new MVCPassObject(Viewer.BigBtn,"selectBig")));
		Viewer.SmallBtn.onClick.Add(new EventDelegate(this,"on_click",new MVCPassObject(Viewer.SmallBtn,"selectSmall")));
		Viewer.DimWinBtn.onClick.Add(new EventDelegate(this,"on_click",new MVCPassObject(Viewer.DimWinBtn,"dimWin")));
		Viewer.OpenFiveBtn.onClick.Add(new EventDelegate(this,"on_click",new MVCPassObject(Viewer.OpenFiveBtn,"openFive")));
		Viewer.InstructionBtn.onClick.Add(new EventDelegate(this,"on_click",new MVCPassObject(Viewer.InstructionBtn,"Instruction")));
		Viewer.InstructionHideBtn.onClick.Add(new EventDelegate(this,"on_click",new MVCPassObject(Viewer.InstructionHideBtn,"InstructionHide")));
		Msger.AddObserver(this,"GoldTipsConfirm");
		Msger.AddObserver(this,"GoldTipsCancel");
		// 90_2 asks for the current board; its reply reaches analysis90_2 through main_php_in.
		sendMessage90_2();
		NotificationCenter.DefaultCenter().PostNotification(this,"CreatePerfabDone");
	}

	/// <summary>
	/// e.data is the popup's boolean. When true, this action skips the popup from then on. Example:
	/// confirming the open-five popup with true sends 90_3 and sets openFivePopShow to false, so
	/// later clicks send 90_3 directly.
	/// </summary>
	private void GoldTipsConfirm(Notification e) {
		bool b = RuntimeServices.UnboxBoolean( e.data);
		if (1 == btnClickType) {
			sendMessage90_3();
			openFivePopShow = !b;
		} else if (2 == btnClickType) {
			sendMessage90_1();
			dimWinPopShow = !b;
		}
		btnClickType = 0;
		// GoldTipsCancel ignores its argument, so null only closes and clears the popup.
		GoldTipsCancel(null);
	}

	private void GoldTipsCancel(Notification e) {
		if (null != c_tips) {
			c_tips.Destroy();
			c_tips = null;
		}
	}

	private void sendMessage90_2 () {
		showHideLoading ("Show", true);
		code = ("90_2");
		serverData = ("null");
		sendMessageToPHP ();
	}

	/// <summary>
	/// The paid variant, used by dim win, always sends {"choose":"big","useGold":true}.
	/// </summary>
	private void sendMessage90_1 () {
		showHideLoading ("Show", true);
		code = ("90_1");
		string choose = ("\"big\"");
		string useGold = ("true");
		serverData = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(("{\"choose\":"), choose), (",\"useGold\":")), useGold), ("}"));
		sendMessageToPHP ();	
	}

	private void sendMessage90_3 () {
		showHideLoading ("Show", true);
		code = ("90_3");
		serverData = ("null");
		sendMessageToPHP ();	
	}

	/// <summary>
	/// Dispatches on the name carried by the MVCPassObject. The four game actions need isPlay to be
	/// false; the two instruction buttons work at any time.
	/// </summary>
	public virtual void on_click (MVCPassObject e) {
		if (e.name == "selectBig" && !isPlay) {
			// Big and small pass false to the loading event, while the paid senders pass true.
			showHideLoading ("Show", false);
			code = ("90_1");
			string choose = ("\"big\"");
			string useGold = ("false");
			serverData = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(("{\"choose\":"), choose), (",\"useGold\":")), useGold), ("}"));
			sendMessageToPHP ();
		} else if (e.name == "selectSmall" && !isPlay) {
			showHideLoading ("Show", false);
			code = ("90_1");
			string choose = ("\"small\"");
			string useGold = ("false");
			serverData = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(("{\"choose\":"), choose), (",\"useGold\":")), useGold), ("}"));
			sendMessageToPHP ();
		} else if (e.name == "dimWin" && !isPlay) {
			// With the popup turned off, the paid request is sent at once; otherwise a popup
			// opens, unless one is already open, in which case the click does nothing.
			if (!dimWinPopShow) {
				sendMessage90_1();
			}
			else {
				// The type is recorded only when the popup opens, so the confirmation performs the
				// paid action the popup asked about.
				if(null == c_tips) {
					btnClickType = 2;
					c_tips = new C_GoldTips();
					c_tips.Build(Msger);
					c_tips.SetTips("[ffffff]花费[ff0000]25钻石[ffffff]直接胜利");
				}
			}
		} else if (e.name == "openFive" && !isPlay) {
			if (!openFivePopShow) {
				sendMessage90_3();
			}
			else {
				if(null == c_tips) {
					btnClickType = 1;
					c_tips = new C_GoldTips();
					c_tips.Build(Msger);
					c_tips.SetTips("[ffffff]花费[ff0000]100钻石[ffffff]直接开启前5张");					
				}
			}
		} else if("Instruction" == e.name) {
			Viewer.instructionPanel.active = true;
		} else if("InstructionHide" == e.name) {
			Viewer.instructionPanel.active = false;
		}
	}

	/// <summary>
	/// Asks for the reward table. The reply comes back through main_data_event with mark
	/// "selectProp" and goes on to analysisPropID.
	/// </summary>
	public virtual void selectWillGetProp () {
		string sql = ("select rewards,levelArray from sh_guessnumsample");
		DynamicObject ev = new DynamicObject();
		DynamicObject mark = new DynamicObject();
		Reflect.setField(mark, ("mark"), ("selectProp"));
		Reflect.setField(ev, ("EventType"), ("DataRequest"));
		Reflect.setField(ev, ("EventNode"), ("Sql_Read_Write"));
		Reflect.setField(ev, ("EventFrom"), ("HxDataManager"));
		Reflect.setField(ev, ("EventThingsName"), (mark));
		Reflect.setField(ev, ("EventParam"), (sql));
		NotificationCenter .DefaultCenter().PostNotification(this,("on_data_out"), (ev));
	}

	/// <summary>
	/// Every SQL request here carries a mark, and replies are routed by it; unknown marks are
	/// ignored. The chain is selectProp, then analysisPropID, then selectPropInformation;
	/// selectItem and sqlselectGem are started from analysisReward.
	/// </summary>
	public virtual void main_data_event (Notification e) {
		object value = Reflect.field(e.data, ("EventThingsName"));
		object mark = Reflect.field(value, ("mark"));
		if (!(mark is string)) {
			mark = RuntimeServices.Coerce(mark, typeof(string));
		}
		string dataString = (string) mark;
		if (dataString == ("selectProp")) {
			analysisPropID(e);
		} else if (dataString == ("selectPropInformation")) {
			analysisPropInformation(e);
		} else if (dataString == ("sqlselectGem")) {
			analysisGemColourName(e);
		} else if (dataString == ("selectItem")) {
			analysisItem(e);
		}
	}

	/// <summary>
	/// Each result row adds one line of colour tag, name and " X 1", and each line flips the
	/// column.
	/// </summary>
	private void analysisItem (Notification e) {
		object @params = Reflect.field(e.data, ("EventParam"));
		object p = @params;
		if (!(@params is Array)) {
			p = RuntimeServices.Coerce(p, typeof(Array));
		}
		int len = HxArray.getLength((Array) p);
		for (int i = (0); i < len; ++i) {
			object t = @params;
			if (!(@params is Array)) {
				t = RuntimeServices.Coerce(t, typeof(Array));
			}
			object value = HxArray.getChildByIndex((Array) t, i);
			object level = Reflect.field(value, ("quality"));
			object name = Reflect.field(value, ("name"));
			string color = HxConstant.getLabelColorbyIndex(RuntimeServices.UnboxInt32(level));
			// Example with flag 1: the first row goes to m_rewardsText2 in LeftLabel and flag
			// becomes 2; the next row goes to m_rewardsText1 in RightLabel and flag becomes 3.
			if (flag % 2 != 0) {
				m_rewardsText2 = RuntimeServices.op_Addition(m_rewardsText2, RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(color, name), (" X 1")), ("\n")));
				setTrendsText(m_rewardsText2);
			} else {
				m_rewardsText1 = RuntimeServices.op_Addition(m_rewardsText1, RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(color, name), (" X 1")), ("\n")));
				setTrendsText(m_rewardsText1);
			}
		}
	}

	/// <summary>
	/// Reads only the row at index 0 of the reply and appends one line for it, in the same format
	/// and column rule as analysisItem.
	/// </summary>
	private void analysisGemColourName (Notification ev) {
		object @params = Reflect.field(ev.data, ("EventParam"));
		object p = @params;
		if (!(@params is Array)) {
			p = RuntimeServices.Coerce(p, typeof(Array));
		}
		object ob = HxArray.getChildByIndex((Array) p, (0));
		if (!(ob is haxe.lang.DynamicObject)) {
			ob = RuntimeServices.Coerce(ob, typeof(haxe.lang.DynamicObject));
		}
		haxe.lang.DynamicObject value = (haxe.lang.DynamicObject) ob;
		int level = RuntimeServices.UnboxInt32( Reflect.field(value, ("quality")));
		string color = HxConstant.getLabelColorbyIndex(level);
		object name = Reflect.field(value, ("name"));
		if (!(name is string)) {
			name = RuntimeServices.Coerce(name, typeof(string));
		}
		string nameString = (string) name;
		if (flag % 2 != 0) {
			m_rewardsText2 = RuntimeServices.op_Addition(m_rewardsText2, RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(color, nameString), (" X 1")), ("\n")));
			setTrendsText(m_rewardsText2);
		} else {
			m_rewardsText1 = RuntimeServices.op_Addition(m_rewardsText1, RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(color, nameString), (" X 1")), ("\n")));
			setTrendsText(m_rewardsText1);
		}
	}

	/// <summary>
	/// Doubles every double quote, so the value cannot close the quoted SQL literal it is placed
	/// in. Example: a"b becomes a""b. null is returned unchanged.
	/// </summary>
	private string escapeSqlValue(string value) {
		if (value == null) {
			return value;
		}
		return value.Replace("\"", "\"\"");
	}

	/// <summary>
	/// Builds a single-row query such as select name,quality from sh_itemsample where id ="42"; its
	/// reply is marked "selectItem".
	/// </summary>
	private void selectItemPorp(DynamicObject item) {
		object goodId = Reflect.field(item, ("sampleId"));
		if (!(goodId is string)) {
			goodId = RuntimeServices.Coerce(goodId, typeof(string));
		}
		string id = (string) goodId;
		int count = RuntimeServices.UnboxInt32( Reflect.field(item, ("count")));
		string sql = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(("select name,quality from sh_itemsample where id ="), ("\"")), escapeSqlValue(id)), ("\""));
		StartCoroutine_Auto( selectWillGetPropInformation(sql,("selectItem")));
	}

	/// <summary>
	/// Builds an IN list from every gem's sampleId. Example: ids 3 and 7 give ...where id in
	/// ("3","7"); only the last element closes the parenthesis.
	/// </summary>
	private void selectGemPorp(DynamicObject Gem) {
		string sql = ("select name,quality from sh_gemsample where id in (");
		object gems = Reflect.field(Gem, ("gems"));
		object p = gems;
		if (!(gems is Array)) {
			p = RuntimeServices.Coerce(p, typeof(Array));
		}
		int gemLength = HxArray.getLength((Array) p);
		for (int i = (0); i < gemLength; ++i) {
			object t = gems;
			if (!(gems is Array)) {
				t = RuntimeServices.Coerce(t, typeof(Array));
			}
			object gem = HxArray.getChildByIndex((Array) t, i);
			object sampleId = Reflect.field(gem, ("sampleId"));
			if (!(sampleId is string)) {
				sampleId = RuntimeServices.Coerce(sampleId, typeof(string));
			}
			string sampleIdString = escapeSqlValue((string) sampleId);
			if (i < gemLength - 1) {
				sql = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(sql, ("\"")), sampleIdString), ("\"")), (","));
			} else {
				sql = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(sql, ("\"")), sampleIdString), ("\"")), (")"));
			}
		}
		StartCoroutine_Auto( selectWillGetPropInformation(sql,("sqlselectGem")));
	}

	/// <summary>
	/// Replaces the whole label with the accumulated text and resets the scroll view. It then
	/// increments flag, so the next line goes to the other column.
	/// </summary>
	private void setTrendsText(string text) {
		if(flag%2==0) {
			Viewer.RightLabel.text = text;
			Viewer.scrollView.ResetPosition();
		} else {
			Viewer.LeftLabel.text = text;
			Viewer.scrollView.ResetPosition();
		}
		flag ++;
	}

	/// <summary>
	/// Picks the reward tier for the player's level, then queries goodPoint, id and itemType for
	/// every item id in that tier.
	/// </summary>
	private void analysisPropID (Notification e) {
		string sql = ("select goodPoint,id,itemType from sh_itemsample where id in (");
		int level = HxRoleUser.instance().getLevel();
		object p = Reflect.field(e.data, ("EventParam"));
		object element = p;
		if (!(p is Array)) {
			element = RuntimeServices.Coerce(element, typeof(Array));
		}
		object ob = HxArray.getChildByIndex((Array) element, 0);
		if (!(ob is haxe.lang.DynamicObject)) {
			ob = RuntimeServices.Coerce(ob, typeof(haxe.lang.DynamicObject));
		}
		haxe.lang.DynamicObject data = (haxe.lang.DynamicObject) ob;
		object level_array_c = Reflect.field(data, ("levelArray"));
		if (!(level_array_c is string)) {
			level_array_c = RuntimeServices.Coerce(level_array_c, typeof(string));
		}
		object hx_hall_array_moneylevelarray = haxe.Json.parse(((string) level_array_c));
		object t = hx_hall_array_moneylevelarray;
		if (!(hx_hall_array_moneylevelarray is Array)) {
			t = RuntimeServices.Coerce(t, typeof(Array));
		}
		int num = HxArray.getLength((Array) t);
		int lvArrayIndex = (0);
		int len;
		// The tier index counts the leading thresholds that the level exceeds. Example: levelArray
		// [10,20,30] with level 25 gives index 2, because 25 > 10 and 25 > 20, then 25 <= 30
		// breaks the loop. A level equal to a threshold stops at it.
		for (len = (0); len < num; ++len) {
			object tt2 = hx_hall_array_moneylevelarray;
			if (!(hx_hall_array_moneylevelarray is Array)) {
				tt2 = RuntimeServices.Coerce(tt2, typeof(Array));
			}
			int lv_item = RuntimeServices.UnboxInt32(HxArray.getChildByIndex((Array) tt2, len));
			if (level > lv_item) {
				++lvArrayIndex;
			} else {
				break;
			}
		}
		object rewards = Reflect.field(data, ("rewards"));
		object to2 = rewards;
		if (!(rewards is string)) {
			to2 = RuntimeServices.Coerce(to2, typeof(string));
		}
		object array = haxe.Json.parse(((string) to2));
		object tt4 = array;
		if (!(array is Array)) {
			tt4 = RuntimeServices.Coerce(tt4, typeof(Array));
		}
		// Each tier entry is an object keyed by its tier number as a string; index 2 reads key
		// "3". A level above every threshold yields index num, so rewards then needs num+1
		// entries.
		object value = HxArray.getChildByIndex((Array) tt4, lvArrayIndex);
		string key = RuntimeServices.op_Addition(string.Empty, (lvArrayIndex+(1)));
		object ac = Reflect.field(value, key);
		object tp = ac;
		if (!(ac is Array)) {
			tp = RuntimeServices.Coerce(tp, typeof(Array));
		}
		int count = HxArray.getLength((Array) tp);
		for (int ac_len = (0); ac_len < count; ++ac_len) {
			object tt4p = ac;
			if (!(ac is Array)) {
				tt4p = RuntimeServices.Coerce(tt4p, typeof(Array));
			}
			object tt5 = HxArray.getChildByIndex((Array) tt4p, ac_len);
			if (!(tt5 is string)) {
				tt5 = RuntimeServices.Coerce(tt5, typeof(string));
			}
			string good_id = escapeSqlValue((string) tt5);
			if (ac_len < count - 1) {
				sql = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(sql, ("\"")), good_id), ("\"")), (","));
			} else {
				sql = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(sql, ("\"")), good_id), ("\"")), (")"));
			}
		}
		StartCoroutine_Auto( selectWillGetPropInformation(sql,("selectPropInformation")));
	}

	/// <summary>
	/// Posts a marked SQL read request one frame later, after the caller's current notification
	/// handling has returned.
	/// </summary>
	public virtual IEnumerator selectWillGetPropInformation (string sql, string markString) {
		yield return null;
		DynamicObject ev = new DynamicObject();
		DynamicObject mark = new DynamicObject();
		Reflect.setField(mark, ("mark"), (markString));
		Reflect.setField(ev, ("EventType"), ("DataRequest"));
		Reflect.setField(ev, ("EventNode"), ("Sql_Read_Write"));
		Reflect.setField(ev, ("EventFrom"), ("HxDataManager"));
		Reflect.setField(ev, ("EventThingsName"), (mark));
		Reflect.setField(ev, ("EventParam"), (sql));
		NotificationCenter .DefaultCenter().PostNotification(this,("on_data_out"), (ev));
	}

	/// <summary>
	/// Instantiates one list entry per result row under listScrollView. Each entry gets the row's
	/// goodPoint as its BG sprite, and the row's id is written to Viewer.rewardItem just before the
	/// clone is made.
	/// </summary>
	private void analysisPropInformation (Notification ev) {
		object temp_arr = Reflect.field(ev.data, ("EventParam"));
		object p = temp_arr;
		if (!(temp_arr is Array)) {
			p = RuntimeServices.Coerce(p, typeof(Array));
		}
		int temp_len = HxArray.getLength((Array) p);
		Transform trans = null;
		// The first two loops use fixed bounds, so the reply must hold at least ten rows; rows 10
		// and up are handled by the third loop.
		for (int temp_i = (0); temp_i < (7); ++temp_i) {
			object t = temp_arr;
			if (!(temp_arr is Array)) {
				t = RuntimeServices.Coerce(t, typeof(Array));
			}
			object value = HxArray.getChildByIndex((Array) t, temp_i);
			object color = Reflect.field(value, ("goodPoint"));
			object id = Reflect.field(value, ("id"));
			if (!(id is string)) {
				id = RuntimeServices.Coerce(id, typeof(string));
			}
			Viewer.rewardItem.ItemId = (string) id;
			trans = UnityEngine.Object.Instantiate(Viewer.list, new Vector3((0),(0),(0)), Quaternion.identity) as Transform;
			trans.parent = Viewer.listScrollView;
			trans.localScale = new Vector3((1),(1),(1));
			// Rows 0 to 6 take slots x = 180 to 720 in steps of 90; row 0 gives -90 + 3*90 = 180.
			trans.localPosition = new Vector3(((-90) + (temp_i + (3)) * (90)),((-48)),(0));
			UISprite spr = (UISprite)trans.Find(("BG")).GetComponent(typeof(UISprite));
			object ttc = color;
			if (!(color is string)) {
				ttc = RuntimeServices.Coerce(ttc, typeof(string));
			}
			spr.spriteName = (string) ttc;
		}
		for (int temp_i = (7); temp_i < (10); ++temp_i) {
			object t = temp_arr;
			if (!(temp_arr is Array)) {
				t = RuntimeServices.Coerce(t, typeof(Array));
			}
			object value = HxArray.getChildByIndex((Array) t, temp_i);
			object color = Reflect.field(value, ("goodPoint"));
			object id = Reflect.field(value, ("id"));
			if (!(id is string)) {
				id = RuntimeServices.Coerce(id, typeof(string));
			}
			Viewer.rewardItem.ItemId = (string) id;
			trans = UnityEngine.Object.Instantiate(Viewer.list, new Vector3((0),(0),(0)), Quaternion.identity) as Transform;
			trans.parent = Viewer.listScrollView;
			trans.localScale = new Vector3((1),(1),(1));
			// Rows 7 to 9 take the first three slots, x = -90, 0 and 90, so the display order is
			// rows 7, 8, 9, then 0 to 6.
			trans.localPosition = new Vector3(((-90) + (temp_i - (7)) * (90)),((-48)),(0));
			UISprite spr = (UISprite)trans.Find(("BG")).GetComponent(typeof(UISprite));
			object ttc = color;
			if (!(color is string)) {
				ttc = RuntimeServices.Coerce(ttc, typeof(string));
			}
			spr.spriteName = (string) ttc;
		}
		for (int temp_i = (10); temp_i < (temp_len); ++temp_i) {
			object t = temp_arr;
			if (!(temp_arr is Array)) {
				t = RuntimeServices.Coerce(t, typeof(Array));
			}
			object value = HxArray.getChildByIndex((Array) t, temp_i);
			object color = Reflect.field(value, ("goodPoint"));
			object id = Reflect.field(value, ("id"));
			if (!(id is string)) {
				id = RuntimeServices.Coerce(id, typeof(string));
			}
			Viewer.rewardItem.ItemId = (string) id;
			trans = UnityEngine.Object.Instantiate(Viewer.list, new Vector3((0),(0),(0)), Quaternion.identity) as Transform;
			trans.parent = Viewer.listScrollView;
			trans.localScale = new Vector3((1),(1),(1));
			// Rows from 10 on continue after row 6's slot; row 10 gives -90 + 10*90 = 810.
			trans.localPosition = new Vector3(((-90) + temp_i * (90)),((-48)),(0));
			UISprite spr = (UISprite)trans.Find(("BG")).GetComponent(typeof(UISprite));
			object ttc = color;
			if (!(color is string)) {
				ttc = RuntimeServices.Coerce(ttc, typeof(string));
			}
			spr.spriteName = (string) ttc;
		}
	}

	/// <summary>
	/// Clears the card sprite and lays an emcard instance over it at the card's centre. After one
	/// second it shows the target sprite and destroys the overlay.
	/// </summary>
	private IEnumerator openCardAnimation (int cardIndex, int spriteIndex) {
		Viewer.cards[cardIndex].spriteName = string.Empty;
		Transform xx = Viewer.cards[cardIndex].transform;
		Transform _emcard =  UnityEngine.Object.Instantiate(Viewer.emcard) as Transform;
		_emcard.transform.parent = xx;
		_emcard.transform.localPosition = new Vector3((0),(0),(0));
		yield return new WaitForSeconds((1));
		Viewer.cards[cardIndex].spriteName = cardSpriteNames[spriteIndex];
		UnityEngine.Object.Destroy(_emcard.gameObject);
	}

	/// <summary>
	/// Only the animated path uses spriteIndex; the instant path always shows the last sprite name.
	/// </summary>
	public virtual void changeCard (int cardIndex,int spriteIndex,bool isPlayAnimation) {
		if (isPlayAnimation) {
			StartCoroutine_Auto( openCardAnimation( cardIndex,  spriteIndex));
		} else {
			Viewer.cards[cardIndex].spriteName = cardSpriteNames[cardSpriteNames.Length-1];
		}
	}

	/// <summary>
	/// Rebuilds all six cards from guessNums. A value of 0 shows the last sprite instantly; any
	/// other value v flips to entry v-1, so 13 flips to "card_0013_k".
	/// </summary>
	private void analysis90_2 (DynamicObject p) {
		object guess_nums = Reflect.field(p, ("guessNums"));
		int guess_num = 0;
		for (int i = (0); i < (6); ++i) {
			object tt = guess_nums;
			if (!(guess_nums is Array)) {
				tt = RuntimeServices.Coerce(tt, typeof(Array));
			}
			guess_num = RuntimeServices.UnboxInt32( HxArray.getChildByIndex((Array) tt, i));
			if (guess_num == (0)) {
				guess_num = (cardSpriteNames.Length);
				changeCard(i, (guess_num-(1)), false);
			}
			else {
				changeCard(i, (guess_num-(1)), true);
			}
		}
		// Writes winNum into the streak label between the two fixed text pieces.
		Viewer.winNum.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(("当前连胜："), Reflect.field(p, ("winNum"))), ("次"));
	}

	/// <summary>
	/// firstCardValue is not read; all six cards are set to the last sprite without animation.
	/// </summary>
	public virtual void recoverCard (int firstCardValue) {
		for (int i = (0); i < (6); ++i) {
			changeCard(i, (cardSpriteNames.Length-(1)), false);
		}
	}

	/// <summary>
	/// Wraps the shared code and serverData in the request envelope. Only Code is quoted; every
	/// other value, userId included, is inserted as is. Example for 90_2: {"Code":
	/// "90_2","HasResult": false,"Compress": false,"ServerData": null,"ClientData": null,"Content":
	/// [],"UserId": ... }.
	/// </summary>
	private void sendMessageToPHP () {
		string userId = HxRoleUser.getUserId();
		string html = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("{\"Code\": ", "\"" ), code ), "\"" ), "," ), "\"HasResult\": " ), hasResult ), "," ), "\"Compress\": " ), compress ), "," ), "\"ServerData\": " ), serverData ), "," ), "\"ClientData\": " ), clientData ), "," ), "\"Content\": " ), content ), ",\"UserId\": " ), userId ), " }" );
		main_php_out(html);
	}

	/// <summary>
	/// Uses AsynPostNotification, unlike the other posts here, which use PostNotification.
	/// </summary>
	public virtual void main_php_out (string _v) {
		NotificationCenter .DefaultCenter().AsynPostNotification(this,("send_php"), (_v));
	}

	/// <summary>
	/// Posts the loading indicator event; _param is "Show" or "Hide", and _bool is passed through
	/// unchanged.
	/// </summary>
	public virtual void showHideLoading( string _param ,bool _bool ) {
		DynamicObject ev = new DynamicObject();
		Reflect.setField(ev, ("EventType"), ("click"));
		Reflect.setField(ev, ("EventNode"), ("Loding_Send"));
		Reflect.setField(ev, ("EventFrom"), ("UIChargeLoading"));
		Reflect.setField(ev, ("EventThingsName"), (_param));
		Reflect.setField(ev, ("EventParam"), (_bool));
		NotificationCenter .DefaultCenter().PostNotification( this, ("main_on_event"),   ev  );
	}

	/// <summary>
	/// Every server reply hides the loading indicator first. It then parses the JSON and dispatches
	/// on Code; unknown codes do nothing more.
	/// </summary>
	public virtual void main_php_in (Notification e) {						    
		showHideLoading("Hide",false);	    				     
		object @params = Reflect.field(e.data, ("EventParam"));
		if (!(@params is string)) {
			@params = RuntimeServices.Coerce(@params, typeof(string));
		}
		string dataString = (string) @params;
		object v0 = haxe.Json.parse((dataString));
		if (!(v0 is haxe.lang.DynamicObject)) {
			v0 = RuntimeServices.Coerce(v0, typeof(haxe.lang.DynamicObject));
		}
		haxe.lang.DynamicObject reviceData = (haxe.lang.DynamicObject) v0;
		// This local variable hides the code field, so the field keeps the last code sent.
		object code = Reflect.field(reviceData, ("Code"));
		if (!(code is string)) {
			code = RuntimeServices.Coerce(code, typeof(string));
		}
		string value = (string) code;
		switch (value) {
		case ("90_1"): {
			StartCoroutine_Auto( receiveData90_1(reviceData));
			break;
		}
		case ("90_2"): {
			object serverData = Reflect.field(reviceData, ("ServerData"));
			object content = Reflect.field(serverData, ("content"));
			if (!(content is haxe.lang.DynamicObject)) {
				content = RuntimeServices.Coerce(content, typeof(haxe.lang.DynamicObject));
			}
			analysis90_2((haxe.lang.DynamicObject) content);
			break;
		}
		case ("90_3"): {
			receiveData90_3(reviceData);
			break;
		}
		}
	}

	/// <summary>
	/// Plays out one 90_1 guess. It updates the purse, reveals the guessed card, shows the win or
	/// loss effect and the streak, resets the board when the round ends, then lists and forwards
	/// the rewards.
	/// </summary>
	public virtual IEnumerator receiveData90_1 (DynamicObject data) {
		object serverData = Reflect.field(data, ("ServerData"));
		object code = Reflect.field(serverData, ("code"));
		// In a 90_1 reply, code -2 shows the coin prompt and code -1 shows the diamond prompt and
		// the charge screen; either ends the coroutine before isPlay is touched.
		if (RuntimeServices.EqualityOperator(code, -2)) {
			promptMessage();
			yield break;
		}
		if (RuntimeServices.EqualityOperator(code, -1)) {
			promptMessageGold();
			yield break;
		}
		object content = Reflect.field(serverData, ("content"));
		int refreshValue = RuntimeServices.UnboxInt32( Reflect.field(content, ("refreshValue")));
		bool isWin = RuntimeServices.UnboxBoolean( Reflect.field(content, ("win")));
		int guessValue = RuntimeServices.UnboxInt32( Reflect.field(content, ("guessValue")));
		int guessIndex = RuntimeServices.UnboxInt32( Reflect.field(content, ("guessIndex")));
		object winNum = Reflect.field(content, ("winNum"));
		isPlay = true;
		M_DevilGame self_ = this;
		object rewardsResult = Reflect.field(content, ("rewardsResult"));
		if (!(rewardsResult is haxe.lang.DynamicObject)) {
			rewardsResult = RuntimeServices.Coerce(rewardsResult, typeof(haxe.lang.DynamicObject));
		}
		int rewardCopper = self_.findReward((haxe.lang.DynamicObject) rewardsResult);
		M_DevilGame self_current = this;
		object currentPurse = Reflect.field(content, ("purse"));
		if (!(currentPurse is haxe.lang.DynamicObject)) {
			currentPurse = RuntimeServices.Coerce(currentPurse, typeof(haxe.lang.DynamicObject));
		}
		int currentCopper = self_current.findCurrent((haxe.lang.DynamicObject) currentPurse);
		// The purse is first sent with this round's coin reward subtracted. Example: copper 1000
		// with a reward of 200 sends 800 now. The reply's own purse gets its copper back after.
		int copperNum = (currentCopper - rewardCopper);
		object temp_purse = Reflect.field(content, ("purse"));
		Reflect.setField(temp_purse, ("copper"), (copperNum));
		M_DevilGame self_purse = this;
		object reducedPurse = Reflect.field(content, ("purse"));
		if (!(reducedPurse is haxe.lang.DynamicObject)) {
			reducedPurse = RuntimeServices.Coerce(reducedPurse, typeof(haxe.lang.DynamicObject));
		}
		self_purse.sendPurse((haxe.lang.DynamicObject) reducedPurse);
		Reflect.setField(temp_purse, ("copper"), (currentCopper));
		// guessValue follows the same mapping as the board values, so v shows entry v-1.
		changeCard(guessIndex, (guessValue-(1)), true);
		if (isWin) {
			Transform guessRight = (Transform)UnityEngine.Object.Instantiate(Viewer.guessRightEffect, new Vector3((0),(0),(0)), Quaternion.identity);
			guessRight.parent = Viewer.transform;
			guessRight.localPosition =new Vector3(( -6),( 90),( 0));
			UnityEngine.Object.Destroy(guessRight.gameObject,(1));
			Viewer.winNum.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(("当前连胜："), winNum), ("次"));
		} else {
			Transform guessWrong = (Transform)UnityEngine.Object.Instantiate(Viewer.guessWrongEffect, new Vector3((0),(0),(0)), Quaternion.identity);
			guessWrong.parent = Viewer.transform;
			guessWrong.localPosition =new Vector3(( -6),( 70),( 0));
			UnityEngine.Object.Destroy(guessWrong.gameObject,(1));
			Viewer.winNum.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(("当前连胜："), winNum), ("次"));
		}
		// The board resets after a loss or after the card at index 5, the sixth and last. It waits
		// 1.5 s, blanks all cards, waits 0.5 s, then flips card 0 to refreshValue. With the final
		// one-second wait, buttons stay locked for about 3 s in this case.
		if (!(isWin) || guessIndex == (5)) {
			yield return new WaitForSeconds(((float) 1.5));
			recoverCard(refreshValue);
			yield return new WaitForSeconds(((float) 0.5));
			changeCard(0, (refreshValue-(1)), true);
		}
		yield return new WaitForSeconds((1));
		// isPlay is cleared only after the final wait, and the reward lines and the full purse
		// follow it.
		isPlay = false;
		M_DevilGame self_reward = this;
		object rewardsToShow = Reflect.field(content, ("rewardsResult"));
		if (!(rewardsToShow is haxe.lang.DynamicObject)) {
			rewardsToShow = RuntimeServices.Coerce(rewardsToShow, typeof(haxe.lang.DynamicObject));
		}
		self_reward.analysisReward((haxe.lang.DynamicObject) rewardsToShow);
		M_DevilGame self_finalPurse = this;
		object finalPurse = Reflect.field(content, ("purse"));
		if (!(finalPurse is haxe.lang.DynamicObject)) {
			finalPurse = RuntimeServices.Coerce(finalPurse, typeof(haxe.lang.DynamicObject));
		}
		self_finalPurse.sendPurse((haxe.lang.DynamicObject) finalPurse);
		M_DevilGame self_sendReward = this;
		object rewardsToSend = Reflect.field(content, ("rewardsResult"));
		if (!(rewardsToSend is haxe.lang.DynamicObject)) {
			rewardsToSend = RuntimeServices.Coerce(rewardsToSend, typeof(haxe.lang.DynamicObject));
		}
		self_sendReward.sendReward((haxe.lang.DynamicObject) rewardsToSend);
	}

	/// <summary>
	/// Returns the "alter" of the first CURRENCY entry in the reward content, or 0 when there is
	/// none; other entries are skipped.
	/// </summary>
	public virtual int findReward (DynamicObject Reward) {
		object array = Reflect.field(Reward, ("content"));
		object t = array;
		if (!(array is Array)) {
			t = RuntimeServices.Coerce(t, typeof(Array));
		}
		int length = HxArray.getLength((Array) t);
		for (int i = (0); i < length; ++i) {
			object t2 = array;
			if (!(array is Array)) {
				t2 = RuntimeServices.Coerce(t2, typeof(Array));
			}
			object value = HxArray.getChildByIndex((Array) t2, i);
			object type = Reflect.field(value, ("type"));
			if (!(type is string)) {
				type = RuntimeServices.Coerce(type, typeof(string));
			}
			string typeName = (string) type;
			switch (typeName) {
			case ("CURRENCY"): {
				object content = Reflect.field(value, ("content"));
				object copper = Reflect.field(content, ("alter"));
				return RuntimeServices.UnboxInt32(copper);
			}
			}
		}
		return 0;
	}

	/// <summary>
	/// Reads the purse's copper as an int.
	/// </summary>
	public virtual int findCurrent (DynamicObject ev) {
		object copper = Reflect.field(ev, ("copper"));
		return RuntimeServices.UnboxInt32(copper);
	}

	/// <summary>
	/// CURRENCY lines are appended at once. Each ITEM or GEM starts its own SQL lookup, and its
	/// line is appended only when that reply arrives, so column order follows reply order.
	/// </summary>
	public virtual void analysisReward (DynamicObject Reward) {
		object array = Reflect.field(Reward, ("content"));
		object t = array;
		if (!(array is Array)) {
			t = RuntimeServices.Coerce(t, typeof(Array));
		}
		int length = HxArray.getLength((Array) t);
		for (int i = (0); i < length; ++i) {
			object t2 = array;
			if (!(array is Array)) {
				t2 = RuntimeServices.Coerce(t2, typeof(Array));
			}
			object value = HxArray.getChildByIndex((Array) t2, i);
			object type = Reflect.field(value, ("type"));
			if (!(type is string)) {
				type = RuntimeServices.Coerce(type, typeof(string));
			}
			string typeName = (string) type;
			switch (typeName) {
			case ("ITEM"): {
				object content = Reflect.field(value, ("content"));
				M_DevilGame self_item = this;
				object itemContent = content;
				if (!(content is haxe.lang.DynamicObject)) {
					itemContent = RuntimeServices.Coerce(itemContent, typeof(haxe.lang.DynamicObject));
				}
				self_item.selectItemPorp((haxe.lang.DynamicObject) itemContent);
				break;
			}
			case ("GEM"): {
				object content = Reflect.field(value, ("content"));
				M_DevilGame self_gem = this;
				object gemContent = content;
				if (!(content is haxe.lang.DynamicObject)) {
					gemContent = RuntimeServices.Coerce(gemContent, typeof(haxe.lang.DynamicObject));
				}
				self_gem.selectGemPorp((haxe.lang.DynamicObject) gemContent);
				break;
			}
			case ("CURRENCY"): {
				object content = Reflect.field(value, ("content"));
				object copper = Reflect.field(content, ("alter"));
				// Coin lines always use the colour for index 0.
				string color = HxConstant.getLabelColorbyIndex((0));
				if (flag % 2 != 0) {
					m_rewardsText2 = RuntimeServices.op_Addition(m_rewardsText2, RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(color, ("金币 X ")), copper), ("\n")));
					setTrendsText(m_rewardsText2);
				} else {
					m_rewardsText1 = RuntimeServices.op_Addition(m_rewardsText1, RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(color, ("金币 X ")), copper), ("\n")));
					setTrendsText(m_rewardsText1);
				}
				break;
			}
			}
		}
	}

	/// <summary>
	/// Handles the open-five reply. On code 0 it flips cards 0 to 4 with animation, shows the win
	/// effect and streak, then shows and forwards rewards and the purse.
	/// </summary>
	public virtual void receiveData90_3 (DynamicObject data) {
		object serverData = Reflect.field(data, ("ServerData"));
		object code = Reflect.field(serverData, ("code"));
		if (RuntimeServices.EqualityOperator(code, 0)) {
			object content = Reflect.field(serverData, ("content"));
			object guess_nums = Reflect.field(content, ("guessNums"));
			int guess_num = 0;
			// isPlay is set and cleared within this one call, so it is already false while the
			// started flip animations run.
			isPlay = true;
			for (int i = (0); i < (5); ++i) {
				object t = guess_nums;
				if (!(guess_nums is Array)) {
					t = RuntimeServices.Coerce(t, typeof(Array));
				}
				guess_num = RuntimeServices.UnboxInt32( HxArray.getChildByIndex((Array) t, i));
				// Unlike analysis90_2, a 0 here still animates; it flips to the last sprite.
				if (guess_num == (0)) {
					guess_num = (cardSpriteNames.Length);
				}
				changeCard(i, (guess_num-(1)), true);
			}
			isPlay = false;
			Transform guessRight = (Transform)UnityEngine.Object.Instantiate(Viewer.guessRightEffect, new Vector3((0),(0),(0)), Quaternion.identity);
			guessRight.parent = Viewer.transform;
			guessRight.localPosition =new Vector3(( -6),( 90),( 0));
			UnityEngine.Object.Destroy(guessRight.gameObject,(1));
			object num = Reflect.field(content, ("winNum"));
			Viewer.winNum.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(("当前连胜："), num), ("次"));
			M_DevilGame self_reward = this;
			object rewardsToShow = Reflect.field(content, ("rewardsResult"));
			if (!(rewardsToShow is haxe.lang.DynamicObject)) {
				rewardsToShow = RuntimeServices.Coerce(rewardsToShow, typeof(haxe.lang.DynamicObject));
			}
			self_reward.analysisReward((haxe.lang.DynamicObject) rewardsToShow);
			M_DevilGame self_purse = this;
			object purse = Reflect.field(content, ("purse"));
			if (!(purse is haxe.lang.DynamicObject)) {
				purse = RuntimeServices.Coerce(purse, typeof(haxe.lang.DynamicObject));
			}
			self_purse.sendPurse((haxe.lang.DynamicObject) purse);
			M_DevilGame self_sendReward = this;
			object rewardsToSend = Reflect.field(content, ("rewardsResult"));
			if (!(rewardsToSend is haxe.lang.DynamicObject)) {
				rewardsToSend = RuntimeServices.Coerce(rewardsToSend, typeof(haxe.lang.DynamicObject));
			}
			self_sendReward.sendReward((haxe.lang.DynamicObject) rewardsToSend);
		} else if (RuntimeServices.EqualityOperator(code, -2)) {
			promptMessageGold();
		} else if (RuntimeServices.EqualityOperator(code, -3)) {
			promptMessageHaveFiveOpen();
		}
	}

	/// <summary>
	/// Forwards the purse object unchanged to the UI manager as a "Purse" event.
	/// </summary>
	public virtual void sendPurse (DynamicObject purse) {
		DynamicObject ev = new DynamicObject();
		Reflect.setField(ev, ("EventNode"), ("ManageUI"));
		Reflect.setField(ev, ("EventFrom"), ("UIManage"));
		Reflect.setField(ev, ("EventThingsName"), ("Purse"));
		Reflect.setField(ev, ("EventParam"), (purse));
		NotificationCenter .DefaultCenter().PostNotification( this, ("main_on_event"),   ev  );
	}

	/// <summary>
	/// Wraps the reward as {Reward, Type: 0} and posts it to the UI manager as a "Reward" event.
	/// </summary>
	public virtual void sendReward (DynamicObject Reward) {
		DynamicObject e0 = new DynamicObject();
		Reflect.setField(e0, ("Reward"), (Reward));
		Reflect.setField(e0, ("Type"), (0));
		DynamicObject ev = new DynamicObject();
		Reflect.setField(ev, ("EventNode"), ("ManageUI"));
		Reflect.setField(ev, ("EventFrom"), ("UIManage"));
		Reflect.setField(ev, ("EventThingsName"), ("Reward"));
		Reflect.setField(ev, ("EventParam"), (e0));
		NotificationCenter .DefaultCenter().PostNotification( this, ("main_on_event"),   ev  );
	}

	/// <summary>
	/// Shows the not-enough-coins tip; receiveData90_1 uses it for code -2.
	/// </summary>
	public virtual void promptMessage () {
		NotificationCenter .DefaultCenter().PostNotification( this, ("system_tip_show_text"),   ("[ffff00]金币不足")  );
	}

	/// <summary>
	/// Shows the not-enough-diamonds tip and then opens the charge screen through HxCharge.
	/// </summary>
	public virtual void promptMessageGold () {
		NotificationCenter .DefaultCenter().PostNotification( this, ("system_tip_show_text"),   ("[ffff00]钻石不足")  );
		HxCharge.CallCharge();
	}

	/// <summary>
	/// Shows the already-open tip; receiveData90_3 uses it for code -3.
	/// </summary>
	public virtual void promptMessageHaveFiveOpen () {
		NotificationCenter .DefaultCenter().PostNotification( this, ("system_tip_show_text"),   ("[ffff00]已经开启")  );
	}
}
