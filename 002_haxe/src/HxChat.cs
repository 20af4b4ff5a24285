/*
 * Keeps the chat state as a singleton: stored chat and notice entries, the selected channel, the
 * whisper target and whether the chat window is open. Incoming messages enter through
 * DReciveChatContent, DGetNotice and DsendMsg. Each new entry goes through pushByChannel into
 * allInfoArr, and then either the open window is refreshed through getChatData or the menu button
 * is set flashing. UI requests arrive in event_in, and every reply to the UI leaves through
 * charOut, which calls event_out on root with a named event. init must run before any entry is
 * stored, because the entry arrays are created only there.
 */
using System;




public class HxChat : global::haxe.lang.HxObject {
	/// <summary>
	/// Builds an instance without running __hx_ctor, so PrevWinId keeps the int default 0 rather
	/// than -1; __hx_createEmpty uses this path.
	/// </summary>
	public HxChat(global::haxe.lang.EmptyObject empty) {
	}
	
	/// <summary>
	/// Normal construction: __hx_ctor sets PrevWinId to -1, the value the rest of the class treats
	/// as no previous window.
	/// </summary>
	public HxChat() {
		global::HxChat.__hx_ctor(this);
	}
	
	
	public static   void __hx_ctor(global::HxChat __temp_me63) {
		__temp_me63.PrevWinId = -1;
	}
	
	/// <summary>
	/// Returns the shared instance and creates it on the first call. The new instance still needs
	/// init before entries can be stored, since its arrays are null until then.
	/// </summary>
	public static   global::HxChat instance() {
		if (global::HxChat.m_instance == default(global::HxChat)) 
			global::HxChat.m_instance = new global::HxChat();
		return global::HxChat.m_instance;
	}
	
	
	public static   object __hx_createEmpty() {
		return new global::HxChat(global::haxe.lang.EmptyObject.EMPTY);
	}
	
	
	/// <summary>
	/// The argument array is ignored, and the instance is built as by the parameterless
	/// constructor.
	/// </summary>
	public static   object __hx_create(global::Array arr) {
		return new global::HxChat();
	}
	
	
	/// <summary>
	/// Creates the three entry arrays and resets the view flags and the whisper target.
	/// currentChannel, PrevWinId and root are left as they are. Calling it again discards every
	/// stored entry.
	/// </summary>
	public virtual   void init() {
		this.allInfoArr = new global::Array<object>(new object[]{});
		this.sysInfoArr = new global::Array<object>(new object[]{});
		this.linkArr = new global::Array<object>(new object[]{});
		this.index = 0;
		this.isOpen = false;
		this.ShowChatOnly = false;
		this.isFlash = false;
		this.Receiver = "";
	}
	
	
	public virtual   void destory() {
	}
	
	
	/// <summary>
	/// Stores a system notice in sysInfoArr only, not in allInfoArr. A null color falls back to the
	/// red tag, which is put in front of the text. The entry has the same field layout as in
	/// pushByChannel, with isSelf false, the default icon, the name from HxTEXT entry 599, an empty
	/// protoName, the default vip and channel SCROLL_SYSTEM.
	/// </summary>
	public virtual   void appendNewSystemMsg(string info, string color) {
		if (( (object)(color) == null )) {
			color = "[ff0000]";
		}
		
		object tempInfo = default(object);
		info = global::haxe.lang.Runtime.concat(color, info);
		string img = global::HxTEXT.OneString(599);
		tempInfo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{508282038, 814486425, 869834347, 1724429593, 1785658675}), new global::Array<object>(new object[]{false, "icons_1_r34_c2", img, info, ""}), new global::Array<int>(new int[]{4300221, 438511779}), new global::Array<double>(new double[]{default(double), global::HxChat.SCROLL_SYSTEM}));
		( (global::Array<object>) (((object) (this.sysInfoArr) )) ).push(tempInfo);
		// Caps the list at 20. The push makes at most 21 entries and shift drops the oldest, so 20
		// stored plus 1 new leaves the newest 20.
		if (( ( (global::Array<object>) (((object) (this.sysInfoArr) )) ).length > 20 )) {
			( (global::Array<object>) (((object) (this.sysInfoArr) )) ).shift();
		}
		
	}
	
	
	/// <summary>
	/// Fills a template by replacing, in postArr order, every occurrence of each entry's key with
	/// its content. A later key is also replaced inside text that an earlier one inserted. Example:
	/// the value "$player$ won $count$" with $player$ to "A" and $count$ to "3" gives "A won 3".
	/// </summary>
	public virtual   string getNoticeByModel(int postId, global::Array postArr, string postValue) {
		string temNewValue = postValue;
		{
			int _g = 0;
			int _g1 = ( (global::Array<object>) (((object) (postArr) )) ).length;
			while (( _g < _g1 )) {
				int i = _g++;
				temNewValue = temNewValue.Replace(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(( (global::Array<object>) (((object) (postArr) )) )[i], "key", 5343647, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(( (global::Array<object>) (((object) (postArr) )) )[i], "content", 427265337, true)));
			}
			
		}
		
		return temNewValue;
	}
	
	
	/// <summary>
	/// Returns the gang's name coloured BLUE for camp 1 or GREEN for camp 2, followed by the Black
	/// tag. Any other camp gives the plain name with no tags, and a null gang gives an empty
	/// string.
	/// </summary>
	public virtual   string getGangName(object gang) {
		string ret = "";
		if (( gang != default(object) )) {
			ret = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(gang, "name", 1224700491, true));
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(gang, "camp", 1102715265, true), 1)) {
				ret = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.BLUE, Std.@string(global::haxe.lang.Runtime.getField(gang, "name", 1224700491, true))), global::HxChat.Black);
			}
			 else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(gang, "camp", 1102715265, true), 2)) {
				ret = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.GREEN, Std.@string(global::haxe.lang.Runtime.getField(gang, "name", 1224700491, true))), global::HxChat.Black);
			}
			
		}
		
		return ret;
	}
	
	
	/// <summary>
	/// Opens a gang link. For id 42 the result is "[url=7,42][u][ff00ff]"; clickLink treats first
	/// token 7 as a gang application.
	/// </summary>
	public virtual   string getGangId(object gangId) {
		string ret = "";
		if (( gangId != default(object) )) {
			ret = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[url=7,", Std.@string(gangId)), "][u]"), global::HxChat.PURPLE);
		}
		
		return ret;
	}
	
	
	/// <summary>
	/// Camps 1 and 2 map to labels from HxTEXT entries 279 and 280, coloured BLUE and GREEN and
	/// closed with Black. Any other value gives an empty string.
	/// </summary>
	public virtual   string getCampName(int param) {
		string ret = "";
		if (( param == 1 )) {
			ret = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.BLUE, global::HxTEXT.OneString(279)), global::HxChat.Black);
		}
		 else if (( param == 2 )) {
			ret = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.GREEN, global::HxTEXT.OneString(280)), global::HxChat.Black);
		}
		
		return ret;
	}
	
	
	/// <summary>
	/// Colours the tollgate's name by its quality field through HxTollgateType.getColorByDiff, then
	/// appends Black. A null gate gives an empty string.
	/// </summary>
	public virtual   string getTollgateName(object gate) {
		string ret = "";
		if (( gate != default(object) )) {
			ret = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxTollgateType.getColorByDiff(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(gate, "quality", 1145832639, true))), Std.@string(global::haxe.lang.Runtime.getField(gate, "name", 1224700491, true))), global::HxChat.Black);
		}
		
		return ret;
	}
	
	
	/// <summary>
	/// Treats param itself as a numeric index. The result is the label colour for that index, then
	/// the text getColorbyIndex returns for it, then Black.
	/// </summary>
	public virtual   string getQualityName(object param) {
		string ret = "";
		if (( param != default(object) )) {
			ret = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxConstant.getLabelColorbyIndex(global::haxe.lang.Runtime.toInt(param)), global::HxConstant.getColorbyIndex(global::haxe.lang.Runtime.toInt(param))), global::HxChat.Black);
		}
		
		return ret;
	}
	
	
	/// <summary>
	/// Unlike getQualityName, param is an object here: its quality field picks the label colour and
	/// its name field is the shown text. DGetNotice uses it for the hero, tattoo, equipment, gem
	/// and name fields.
	/// </summary>
	public virtual   string getColorName(object param) {
		string ret = "";
		if (( param != default(object) )) {
			ret = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxConstant.getLabelColorbyIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(param, "quality", 1145832639, true))), Std.@string(global::haxe.lang.Runtime.getField(param, "name", 1224700491, true))), global::HxChat.Black);
		}
		
		return ret;
	}
	
	
	/// <summary>
	/// Formats a player. The local player, matched by name against HxRoleUser's nickName, is shown
	/// in the side colour with no link. Anyone else becomes a url=1 link, which clickLink turns
	/// into an equipment view request. A vip above 0 appends the level in YELLOW, so vip 3 adds
	/// "[ffff00]VIP3". A non-null player's result always ends with Black.
	/// </summary>
	public virtual   string getPlayerNameByData(object player) {
		string ret = "";
		if (( player != default(object) )) {
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(player, "name", 1224700491, true), global::HxRoleUser.instance().nickName)) {
				ret = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxConstant.getSideColor(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(player, "camp", 1102715265, true)), new global::haxe.lang.Null<bool>(true, true)), "["), Std.@string(global::haxe.lang.Runtime.getField(player, "name", 1224700491, true))), "]");
			}
			 else {
				ret = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[url=1,", Std.@string(global::haxe.lang.Runtime.getField(player, "name", 1224700491, true))), "][u]"), global::HxConstant.getSideColor(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(player, "camp", 1102715265, true)), new global::haxe.lang.Null<bool>(true, true))), "["), Std.@string(global::haxe.lang.Runtime.getField(player, "name", 1224700491, true))), "][/u]"), "[/url]");
			}
			
			if (global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(player, "vip", 5891549, true), 0) > 0) {
				ret = global::haxe.lang.Runtime.concat(ret, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, "VIP"), Std.@string(global::haxe.lang.Runtime.getField(player, "vip", 5891549, true))));
			}
			
			ret = global::haxe.lang.Runtime.concat(ret, global::HxChat.Black);
		}
		
		return ret;
	}
	
	
	/// <summary>
	/// Starts a url=6 link for the id followed by BLUE. clickLink sends first token 6 to the dojo
	/// help request.
	/// </summary>
	public virtual   string getPlayerId(object playId) {
		string ret = "";
		if (( playId != default(object) )) {
			ret = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[url=6,", Std.@string(playId)), "][u]"), global::HxChat.BLUE);
		}
		
		return ret;
	}
	
	
	/// <summary>
	/// Dispatches on the first comma-separated token. "1,name" asks HxCheckHero to show that
	/// player's equipment, "5" opens charging, "6,id" sends a dojo help request and "7,id" applies
	/// to the gang. Any other first token does nothing. These codes match the url= numbers that
	/// getPlayerNameByData, getPlayerId and getGangId write.
	/// </summary>
	public virtual   void clickLink(string link) {
		global::Array<object> tmpArr = global::haxe.lang.StringExt.split(link, ",");
		if (((string) (global::haxe.lang.Runtime.toString(tmpArr[0])) == "1")) {
			object eqObj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			// WindId is sent empty, and Name carries the player name taken from the link.
			global::haxe.lang.Runtime.setField(eqObj, "WindId", 119596771, "");
			global::haxe.lang.Runtime.setField(eqObj, "Name", 869834347, global::haxe.lang.Runtime.toString(tmpArr[1]));
			global::HxCheckHero.instance().sendCodeViewEquip(eqObj);
		}
		 else if (((string) (global::haxe.lang.Runtime.toString(tmpArr[0])) == "5")) {
			global::HxCharge.CallCharge();
		}
		 else if (((string) (global::haxe.lang.Runtime.toString(tmpArr[0])) == "6")) {
			global::HxGangPanel.instance().Dojo.SendCodeHelp(global::haxe.lang.Runtime.toString(tmpArr[1]));
		}
		 else if (((string) (global::haxe.lang.Runtime.toString(tmpArr[0])) == "7")) {
			object gangObj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{104383406}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.toString(tmpArr[1])}), new global::Array<int>(new int[]{271907044}), new global::Array<double>(new double[]{1.0}));
			global::HxFoundGang.instance().ApplyGang(gangObj);
		}
		
	}
	
	
	/// <summary>
	/// Removes only one entry per call. allInfoArr therefore stays at 30 at most only while this
	/// runs after every single push, as pushByChannel does.
	/// </summary>
	public virtual   void checkAllInfor() {
		if (( ( (global::Array<object>) (((object) (this.allInfoArr) )) ).length > 30 )) {
			( (global::Array<object>) (((object) (this.allInfoArr) )) ).shift();
		}
		
	}
	
	
	/// <summary>
	/// Picks the entries shown for currentChannel. For the camp, gang and whisper channels it
	/// copies into a new array only the entries whose Channel equals that channel. For the world
	/// channel it returns allInfoArr itself, or with ShowChatOnly a copy without the SCROLL_SYSTEM
	/// notices. For SCROLL_SYSTEM it returns sysInfoArr itself. CHAT_TYPE_MYFRIENDS matches no
	/// branch. When allInfoArr is empty the loop never runs, so every channel, SCROLL_SYSTEM
	/// included, gets an empty new array.
	/// </summary>
	public virtual   global::Array getInfoBychannel() {
		global::Array arr = new global::Array<object>(new object[]{});
		{
			int _g = 0;
			int _g1 = ( (global::Array<object>) (((object) (this.allInfoArr) )) ).length;
			while (( _g < _g1 )) {
				int i = _g++;
				if (( this.currentChannel == global::HxChat.SCROLL_SYSTEM )) {
					arr = this.sysInfoArr;
				}
				 else if (( this.currentChannel == global::HxChat.CHAT_TYPE_WORLD )) {
					if (this.ShowChatOnly) {
						if ( ! global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(( (global::Array<object>) (((object) (this.allInfoArr) )) )[i], "Channel", 438511779, true), global::HxChat.SCROLL_SYSTEM) ) {
							( (global::Array<object>) (((object) (arr) )) ).push(( (global::Array<object>) (((object) (this.allInfoArr) )) )[i]);
						}
						
					}
					 else {
						arr = this.allInfoArr;
					}
					
				}
				 else if (( this.currentChannel == global::HxChat.CHAT_TYPE_CAMP )) {
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(( (global::Array<object>) (((object) (this.allInfoArr) )) )[i], "Channel", 438511779, true), global::HxChat.CHAT_TYPE_CAMP)) {
						( (global::Array<object>) (((object) (arr) )) ).push(( (global::Array<object>) (((object) (this.allInfoArr) )) )[i]);
					}
					
				}
				 else if (( this.currentChannel == global::HxChat.CHAT_TYPE_GANG )) {
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(( (global::Array<object>) (((object) (this.allInfoArr) )) )[i], "Channel", 438511779, true), global::HxChat.CHAT_TYPE_GANG)) {
						( (global::Array<object>) (((object) (arr) )) ).push(( (global::Array<object>) (((object) (this.allInfoArr) )) )[i]);
					}
					
				}
				 else if (( this.currentChannel == global::HxChat.CHAT_TYPE_WHISPER )) {
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(( (global::Array<object>) (((object) (this.allInfoArr) )) )[i], "Channel", 438511779, true), global::HxChat.CHAT_TYPE_WHISPER)) {
						( (global::Array<object>) (((object) (arr) )) ).push(( (global::Array<object>) (((object) (this.allInfoArr) )) )[i]);
					}
					
				}
				
			}
			
		}
		
		return arr;
	}
	
	
	/// <summary>
	/// Appends one entry to allInfoArr and trims the array to 30. The defaults are icon
	/// "icons_1_r34_c2", vip 0, isSelf false and an empty protoName. The content gets the Black tag
	/// in front. The entry keeps isSelf, icon, name, content and protoName together with the
	/// numeric vip and channel, and getInfoBychannel reads its Channel.
	/// </summary>
	public virtual   void pushByChannel(int channel, string content, string name, string protoName, global::haxe.lang.Null<bool> __temp_isSelf58, global::haxe.lang.Null<int> __temp_vip59, string icon) {
		if (( icon == default(string) )) {
			icon = "icons_1_r34_c2";
		}
		
		int vip = ( ! (__temp_vip59).hasValue ? 0 : (__temp_vip59).value );
		bool isSelf = ( ! (__temp_isSelf58).hasValue ? false : (__temp_isSelf58).value );
		if (( protoName == default(string) )) {
			protoName = "";
		}
		
		object tempInfo = default(object);
		string tempcontent = global::haxe.lang.Runtime.concat(global::HxChat.Black, content);
		tempInfo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{508282038, 814486425, 869834347, 1724429593, 1785658675}), new global::Array<object>(new object[]{isSelf, icon, name, tempcontent, protoName}), new global::Array<int>(new int[]{4300221, 438511779}), new global::Array<double>(new double[]{vip, channel}));
		( (global::Array<object>) (((object) (this.allInfoArr) )) ).push(tempInfo);
		this.checkAllInfor();
	}
	
	
	/// <summary>
	/// Sends one line to the main-scene display through charOut(4), passing prior together with the
	/// text.
	/// </summary>
	public virtual   void mainSceneMessage(string colorContent, bool prior) {
		object arg = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1538836714, 1724429593}), new global::Array<object>(new object[]{prior, colorContent}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		this.charOut(4, arg);
	}
	
	
	/// <summary>
	/// Calls HxMainMenu only when the flag changes. A run of messages while the window is closed
	/// therefore makes one flash call, and UICreated's false clears the flash.
	/// </summary>
	public virtual   void checkFlash(bool _flash) {
		if (( this.isFlash != _flash )) {
			this.isFlash = _flash;
			global::HxMainMenu.instance().MenuButtonFlash(global::HxWinIds.WIN_ChatPage, this.isFlash);
		}
		
	}
	
	
	/// <summary>
	/// Turns a notice into text. Each field of content is formatted by the helpers above and placed
	/// into 18 key/content pairs, which are then substituted into the template that getPostSO
	/// returns for the message id. If there is no template, or the filled result is empty, the
	/// notice is dropped. Otherwise it is stored as a SCROLL_SYSTEM entry, given a channel prefix,
	/// recoloured and sent to the main scene. Then the chat window is refreshed, or the menu button
	/// flashes.
	/// </summary>
	public virtual   void DGetNotice(object msg) {
		object content = global::haxe.lang.Runtime.getField(msg, "content", 427265337, true);
		int msgId = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(msg, "id", 23515, true));
		int channel = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(msg, "channel", 1288831171, true));
		string player = "";
		string playerId = "";
		string fplayer = "";
		string herotxt = "";
		string toptattoo = "";
		string topequip = "";
		string checkpoint = "";
		string campTxt = "";
		string gangName = "";
		string gangId = "";
		string gem = "";
		string count = "";
		string number = "";
		string boss = "";
		string hp = "";
		string notice = "";
		string name = "";
		string quality = "";
		// With null content every value stays empty, so each placeholder in the template is
		// removed rather than filled.
		if (( content != default(object) )) {
			player = this.getPlayerNameByData(global::haxe.lang.Runtime.getField(content, "player", 934865761, true));
			playerId = this.getPlayerId(global::haxe.lang.Runtime.getField(content, "playerId", 1213433244, true));
			fplayer = this.getPlayerNameByData(global::haxe.lang.Runtime.getField(content, "Fplayer", 379020327, true));
			herotxt = this.getColorName(global::haxe.lang.Runtime.getField(content, "PORhero", 281896685, true));
			toptattoo = this.getColorName(global::haxe.lang.Runtime.getField(content, "bestTattoo", 469835473, true));
			topequip = this.getColorName(global::haxe.lang.Runtime.getField(content, "Oequip", 146036737, true));
			checkpoint = this.getTollgateName(global::haxe.lang.Runtime.getField(content, "checkPoint", 1451210344, true));
			campTxt = this.getCampName(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "camp", 1102715265, true)));
			gangName = this.getGangName(global::haxe.lang.Runtime.getField(content, "gang", 1147073747, true));
			// On the gang channel gangId stays empty, so gang notices get no gang application
			// link.
			if (( channel != global::HxChat.CHAT_TYPE_GANG )) {
				gangId = this.getGangId(global::haxe.lang.Runtime.getField(content, "gangId", 1369722766, true));
			}
			
			gem = this.getColorName(global::haxe.lang.Runtime.getField(content, "gem", 5144719, true));
			// count, number, boss, hp and notice are inserted as plain text, and a missing field
			// becomes empty.
			count = ( global::haxe.lang.Runtime.getField(content, "count", 1248019663, true) != default(object) ? global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(content, "count", 1248019663, true)) : "" );
			number = ( global::haxe.lang.Runtime.getField(content, "number", 561678025, true) != default(object) ? global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(content, "number", 561678025, true)) : "" );
			boss = ( global::haxe.lang.Runtime.getField(content, "boss", 1092323245, true) != default(object) ? global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(content, "boss", 1092323245, true)) : "" );
			hp = ( global::haxe.lang.Runtime.getField(content, "hp", 23304, true) != default(object) ? global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(content, "hp", 23304, true)) : "" );
			notice = ( global::haxe.lang.Runtime.getField(content, "notice", 834197528, true) != default(object) ? global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(content, "notice", 834197528, true)) : "" );
			name = this.getColorName(global::haxe.lang.Runtime.getField(content, "name", 1224700491, true));
			quality = this.getQualityName(global::haxe.lang.Runtime.getField(content, "quality", 1145832639, true));
		}
		
		global::Array param = new global::Array<object>(new object[]{
			new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{5343647, 427265337}), new global::Array<object>(new object[]{"$player$", player}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})),
			new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{5343647, 427265337}), new global::Array<object>(new object[]{"$PORhero$", herotxt}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})),
			new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{5343647, 427265337}), new global::Array<object>(new object[]{"$bestTatto$", toptattoo}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})),
			new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{5343647, 427265337}), new global::Array<object>(new object[]{"$Oequip$", topequip}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})),
			new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{5343647, 427265337}), new global::Array<object>(new object[]{"$checkPoint$", checkpoint}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})),
			new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{5343647, 427265337}), new global::Array<object>(new object[]{"$camp$", campTxt}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})),
			new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{5343647, 427265337}), new global::Array<object>(new object[]{"$gang$", gangName}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})),
			new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{5343647, 427265337}), new global::Array<object>(new object[]{"$count$", count}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})),
			new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{5343647, 427265337}), new global::Array<object>(new object[]{"$number$", number}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})),
			new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{5343647, 427265337}), new global::Array<object>(new object[]{"$Fplayer$", fplayer}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})),
			new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{5343647, 427265337}), new global::Array<object>(new object[]{"$boss$", boss}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})),
			new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{5343647, 427265337}), new global::Array<object>(new object[]{"$hp$", hp}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})),
			new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{5343647, 427265337}), new global::Array<object>(new object[]{"$notice$", notice}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})),
			new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{5343647, 427265337}), new global::Array<object>(new object[]{"$gem$", gem}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})),
			new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{5343647, 427265337}), new global::Array<object>(new object[]{"$name$", name}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})),
			new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{5343647, 427265337}), new global::Array<object>(new object[]{"$playerId$", playerId}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})),
			new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{5343647, 427265337}), new global::Array<object>(new object[]{"$gangId$", gangId}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})),
			new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{5343647, 427265337}), new global::Array<object>(new object[]{"$quality$", quality}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))
		});
		object postObj = global::HxDataManager.instance().getPostSO(msgId);
		// A missing template ends the handling, and nothing is stored or shown.
		if (( postObj == default(object) )) {
			return;
		}
		
		string postValue = this.getNoticeByModel(msgId, param, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(postObj, "value", 834174833, true)));
		// prior is true only when the template's prior field equals 1, and it travels with the
		// main-scene message.
		bool prior = global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(postObj, "prior", 1217091850, true), 1);
		if (((string) (postValue) == "")) {
			return;
		}
		
		// The stored copy is pushed before any channel prefix or WHITE swap. The chat list
		// therefore shows the filled template with the Black tags kept, under the name from HxTEXT
		// entry 599.
		this.pushByChannel(global::HxChat.SCROLL_SYSTEM, postValue, global::HxTEXT.OneString(599), default(string), default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>), default(string));
		// Whisper notices get a PURPLE label from HxTEXT entry 284. Notices on channels other than
		// whisper and gang get HxTEXT entry 285 with no colour.
		if (( channel == global::HxChat.CHAT_TYPE_WHISPER )) {
			postValue = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.PURPLE, global::HxTEXT.OneString(284)), postValue);
		}
		 else if (( channel == global::HxChat.CHAT_TYPE_GANG )) {
			// A gang notice with null content is not shown in the main scene. A gang notice is shown
			// in the main scene only when its gangId equals the player's own gang id.
			if (( ( content != default(object) ) && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(content, "gangId", 1369722766, true), global::HxRoleUser.instance().getgangId()) )) {
				postValue = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.BLUE, global::HxTEXT.OneString(285)), global::HxChat.WHITE), postValue);
			}
			 else {
				return;
			}
			
		}
		 else {
			postValue = global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(285), postValue);
		}
		
		// Every Black tag the helpers inserted becomes WHITE for the main scene, so
		// "[00c8ff]Name[000000]" becomes "[00c8ff]Name[ffffff]".
		postValue = postValue.Replace(global::HxChat.Black, global::HxChat.WHITE);
		this.mainSceneMessage(postValue, prior);
		if (this.isOpen) {
			this.getChatData(default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>));
		}
		 else {
			this.checkFlash(true);
		}
		
	}
	
	
	/// <summary>
	/// Handles one chat message. Camp messages from another side and gang messages from another
	/// gang are dropped. The display name is built from the optional nickname items plus sendName,
	/// and the icon comes from getUserPoint using sex and soul. The entry is then stored, and the
	/// open window is refreshed or the button flashes. isSelf is true when sendId, as a string,
	/// equals the local user id.
	/// </summary>
	public virtual   void DReciveChatContent(object msg) {
		int channel = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(msg, "channel", 1288831171, true));
		string sendName = "";
		bool isSelf = string.Equals(Std.@string(global::haxe.lang.Runtime.getField(msg, "sendId", 1803857731, true)), global::HxRoleUser.getUserId());
		int sendSide = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(msg, "sendFaction", 836755508, true));
		string reciveName = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(msg, "recevierName", 1512729312, true));
		int reciveSide = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(msg, "recevierFaction", 2085642023, true));
		int sendVip = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(msg, "sendVip", 681479541, true));
		int reciveVip = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(msg, "receiverVip", 338591726, true));
		if (( ( channel == global::HxChat.CHAT_TYPE_CAMP ) && ( sendSide != global::HxRoleUser.instance().side ) )) {
			return;
		}
		
		if (( ( channel == global::HxChat.CHAT_TYPE_GANG ) && ! global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "sendGang", 1479340603, true), global::HxRoleUser.instance().getgangId()) )) {
			return;
		}
		
		if (global::haxe.lang.Runtime.getField(msg, "sendNickName", 1204091126, true) != default(object)) {
			global::Array nicknameItems = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "sendNickName", 1204091126, true), "nicknameItems", 1629417906, true)) );
			{
				int _g = 0;
				int _g1 = ( (global::Array<object>) (((object) (nicknameItems) )) ).length;
				while (( _g < _g1 )) {
					int i = _g++;
					string color = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(( (global::Array<object>) (((object) (nicknameItems) )) )[i], "color", 1247572323, true));
					// Each item adds its colour with # turned into [, then the nickname in
					// brackets. Color "#ff0000" with nickname "Hero" gives "[ff0000][Hero]".
					sendName = global::haxe.lang.Runtime.concat(sendName, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(color.Replace("#", "["), "]["), Std.@string(global::haxe.lang.Runtime.getField(( (global::Array<object>) (((object) (nicknameItems) )) )[i], "nickname", 472841070, true))), "]"));
				}
				
			}
			
		}
		
		sendName = global::haxe.lang.Runtime.concat(sendName, Std.@string(global::haxe.lang.Runtime.getField(msg, "sendName", 1556967347, true)));
		object userPoint = global::HxSystemConfigure.instance().getUserPoint(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(msg, "sendSex", 681329470, true)), global::haxe.lang.Runtime.getField(msg, "sendSoul", 1613113179, true));
		// The name with nickname markup is the displayed name, while the raw sendName is stored as
		// protoName.
		this.pushByChannel(channel, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true)), sendName, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(msg, "sendName", 1556967347, true)), new global::haxe.lang.Null<bool>(isSelf, true), new global::haxe.lang.Null<int>(sendVip, true), global::haxe.lang.Runtime.toString(userPoint));
		if (this.isOpen) {
			this.getChatData(default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>));
		}
		 else {
			this.checkFlash(true);
		}
		
	}
	
	
	/// <summary>
	/// Reports a send result. Code 0 shows nothing. Codes -1 to -10 each show a text from HxTEXT,
	/// and any other nonzero code shows nothing.
	/// </summary>
	public virtual   void DsendMsg(object msg) {
		if (! global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), 0)) {
			object code = global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true);
			if (global::haxe.lang.Runtime.eq(code, -1)) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(292), null);
			}
			 else if (global::haxe.lang.Runtime.eq(code, -2)) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(293), null);
			}
			 else if (global::haxe.lang.Runtime.eq(code, -3)) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(294), null);
			}
			 else if (global::haxe.lang.Runtime.eq(code, -4)) {
				// For -4 the whisper target picker is opened again as active, holding the current
				// Receiver, before the notice is shown.
				object tempData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{869834347, 1255847398}), new global::Array<object>(new object[]{this.Receiver, true}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				this.charOut(6, tempData);
				global::HxMessageManager.Notice(global::HxTEXT.OneString(379), null);
			}
			 else if (global::haxe.lang.Runtime.eq(code, -5)) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(296), null);
			}
			 else if (global::haxe.lang.Runtime.eq(code, -6)) {
				// The X in the text is replaced with content.level, so level 30 puts "30" in its
				// place.
				global::HxMessageManager.Notice(global::HxTEXT.OneString(297).Replace("X", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "level", 1919096196, true))), null);
			}
			 else if (global::haxe.lang.Runtime.eq(code, -7)) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(298), null);
			}
			 else if (global::haxe.lang.Runtime.eq(code, -8)) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(299), null);
			}
			 else if (global::haxe.lang.Runtime.eq(code, -9)) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(300), null);
			}
			 else if (global::haxe.lang.Runtime.eq(code, -10)) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(301), null);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Builds the send request as JSON text by string concatenation. Null or empty content shows
	/// notice 289 and sends nothing. Only the whisper form puts the escaped Receiver in quotes as
	/// the target. Content is escaped with jsonEscape in both forms.
	/// </summary>
	public virtual   void sendMsg(string content) {
		if (( content == default(string) )) {
			content = "";
		}
		
		if (((string) (content) == "")) {
			global::HxMessageManager.Notice(global::HxTEXT.OneString(289), null);
			return;
		}
		
		global::HxMessage reqMsg = new global::HxMessage();
		reqMsg.code = global::HxMessageCode.U_SEND_CHAT_MSG;
		if (( this.currentChannel != global::HxChat.CHAT_TYPE_WHISPER )) {
			reqMsg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"target\":", null), ",\"channel\":"), global::haxe.lang.Runtime.toString(( (global::System.Object) (this.currentChannel) ))), ",\"content\":\""), global::HxChat.jsonEscape(content)), "\"}");
		}
		 else {
			reqMsg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"target\":\"", global::HxChat.jsonEscape(this.Receiver)), "\",\"channel\":"), global::haxe.lang.Runtime.toString(( (global::System.Object) (this.currentChannel) ))), ",\"content\":\""), global::HxChat.jsonEscape(content)), "\"}");
		}
		
		global::HxMessageManager.instance().sendMessage(reqMsg.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	private static string jsonEscape(string s) {
		if (( s == default(string) )) {
			return s;
		}
		
		// The capacity starts at the input length, since escaping can only make the output longer.
		global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder(s.Length);
		foreach (char c in s) {
			switch (c) {
				case '"': sb.Append("\\\""); break;
				case '\\': sb.Append("\\\\"); break;
				case '\n': sb.Append("\\n"); break;
				case '\r': sb.Append("\\r"); break;
				case '\t': sb.Append("\\t"); break;
				default:
					if (( c < ' ' )) {
						sb.Append("\\u").Append(((int) (c) ).ToString("x4"));
					}
					 else {
						sb.Append(c);
					}
					break;
			}
		}
		
		return sb.ToString();
	}
	
	
	/// <summary>
	/// Acts only while open: it emits Hide carrying the previous window id, then resets that id to
	/// -1. isOpen is not changed here.
	/// </summary>
	public virtual   void ClosePanel() {
		if (this.isOpen) {
			this.charOut(3, this.PrevWinId);
			this.PrevWinId = -1;
		}
		
	}
	
	
	/// <summary>
	/// Opens the chat window. It registers the chat loading entry, marks the state open, tells
	/// HxGangEscort the player is in chat and asks HxCreate to build the window with this object
	/// and the previous and chat window ids. getChatData releases the loading entry later, when
	/// UICreated passes mark 0.
	/// </summary>
	public virtual   void MenuOpen(global::haxe.lang.Null<int> __temp_prevWinId60) {
		int prevWinId = ( ! (__temp_prevWinId60).hasValue ? -1 : (__temp_prevWinId60).value );
		global::HxLoading.Register(global::HxLoading.Chat, default(global::haxe.lang.Null<bool>));
		this.isOpen = true;
		global::HxGangEscort.instance().setIsInchat(true);
		this.PrevWinId = prevWinId;
		object msg = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1469294340, 1570215671}), new global::Array<double>(new double[]{prevWinId, global::HxWinIds.WIN_ChatPage}));
		global::HxCreate.Create(msg, default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Sends the current channel's entries to the window. mark defaults to 1, which only refreshes
	/// the content. Any other mark, such as UICreated's 0, also releases the loading entry and then
	/// emits Show after the content, so the window receives its entries before Show. On the whisper
	/// channel PrivateInfo is added with Receiver and winId, which defaults to -1.
	/// </summary>
	public virtual   void getChatData(global::haxe.lang.Null<int> __temp_mark61, global::haxe.lang.Null<int> __temp_winId62) {
		int winId = ( ! (__temp_winId62).hasValue ? -1 : (__temp_winId62).value );
		int mark = ( ! (__temp_mark61).hasValue ? 1 : (__temp_mark61).value );
		object chatObj = default(object);
		global::Array arr = this.getInfoBychannel();
		chatObj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1724429593}), new global::Array<object>(new object[]{arr}), new global::Array<int>(new int[]{438511779}), new global::Array<double>(new double[]{this.currentChannel}));
		if (( this.currentChannel == global::HxChat.CHAT_TYPE_WHISPER )) {
			object privateInfo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1018102095}), new global::Array<object>(new object[]{this.Receiver}), new global::Array<int>(new int[]{1467968523}), new global::Array<double>(new double[]{winId}));
			global::haxe.lang.Runtime.setField(chatObj, "PrivateInfo", 1141139185, privateInfo);
		}
		
		if (( mark == 1 )) {
			this.charOut(5, chatObj);
		}
		 else {
			global::HxLoading.Release(global::HxLoading.Chat, default(global::haxe.lang.Null<bool>));
			this.charOut(5, chatObj);
			this.charOut(2, null);
		}
		
	}
	
	
	/// <summary>
	/// The created window's PrevWinId becomes the winId passed to getChatData, and the menu flash
	/// is then cleared.
	/// </summary>
	public virtual   void UICreated(object Mark) {
		this.getChatData(new global::haxe.lang.Null<int>(0, true), global::haxe.lang.Null<object>.ofDynamic<int>(global::haxe.lang.Runtime.getField(Mark, "PrevWinId", 1469294340, true)));
		this.checkFlash(false);
	}
	
	
	/// <summary>
	/// Handles only events from UIChat_Page at node Chat_Page and ignores all others.
	/// EventThingsName picks the branch, and EventParam carries the argument, whose type depends on
	/// the branch. It is a window id for Show, a link for Chat_Link_Clicked, text for
	/// Send_Chat_Content, a channel for Get_Chat_Content, a name for Get_Private_Chat_Player and a
	/// bool for ShowChatOnly.
	/// </summary>
	public virtual   void event_in(object _v) {
		if (( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Chat_Page") && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIChat_Page") )) {
			object eventName = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
			if (global::haxe.lang.Runtime.eq(eventName, "Show")) {
				// When HxGangFight.openPanel is 2 its isInChat flag is set; the Hide branch clears
				// it again.
				if (( global::HxGangFight.instance().openPanel == 2 )) {
					global::HxGangFight.instance().isInChat = true;
				}
				
				// Opening always starts on the world channel.
				this.currentChannel = global::HxChat.CHAT_TYPE_WORLD;
				this.MenuOpen(global::haxe.lang.Null<object>.ofDynamic<int>(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
			}
			 else if (global::haxe.lang.Runtime.eq(eventName, "Hide")) {
				// Hide closes the state and then returns to the previous window. With no previous
				// window, Hide is emitted with -1. WIN_WarCamp calls ReIn on the camp war.
				// WIN_GangFight goes back to a running fight, or emits Hide with -1 once the fight
				// is over. Any other previous window gets no extra call. PrevWinId is reset
				// afterwards in every case.
				this.isOpen = false;
				if (( this.PrevWinId == -1 )) {
					this.charOut(3, this.PrevWinId);
				}
				 else {
					if (( this.PrevWinId == global::HxWinIds.WIN_WarCamp )) {
						global::HxCampWar.instance().ReIn();
					}
					
					if (( ( this.PrevWinId == global::HxWinIds.WIN_GangFight ) && ! global::HxGangFight.instance().isFightOver )) {
						global::HxGangFight.instance().BackFromChat();
						global::HxGangFight.instance().isInChat = false;
					}
					
					if (( ( this.PrevWinId == global::HxWinIds.WIN_GangFight ) && global::HxGangFight.instance().isFightOver )) {
						this.charOut(3, -1);
						global::HxGangFight.instance().isInChat = false;
					}
					
				}
				
				this.PrevWinId = -1;
			}
			 else if (global::haxe.lang.Runtime.eq(eventName, "Chat_Link_Clicked")) {
				this.clickLink(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
			}
			 else if (global::haxe.lang.Runtime.eq(eventName, "Send_Chat_Content")) {
				// Sending is refused with a notice in three cases: the camp channel with side 0,
				// the gang channel with gang id "0", and whisper with no Receiver. The whisper
				// case also opens the target picker as active.
				if (( ( this.currentChannel == global::HxChat.CHAT_TYPE_CAMP ) && ( global::HxRoleUser.instance().side == 0 ) )) {
					global::HxMessageManager.Notice(global::HxTEXT.OneString(282), null);
					return;
				}
				
				if (( ( this.currentChannel == global::HxChat.CHAT_TYPE_GANG ) && ((string) (global::HxRoleUser.instance().getgangId()) == "0") )) {
					global::HxMessageManager.Notice(global::HxTEXT.OneString(283), null);
					return;
				}
				
				if (( ( this.currentChannel == global::HxChat.CHAT_TYPE_WHISPER ) && ((string) (this.Receiver) == "") )) {
					global::HxMessageManager.Notice(global::HxTEXT.OneString(290), null);
					object tempData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{869834347, 1255847398}), new global::Array<object>(new object[]{this.Receiver, true}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					this.charOut(6, tempData);
					return;
				}
				
				this.sendMsg(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
			}
			 else if (global::haxe.lang.Runtime.eq(eventName, "Get_Chat_Content")) {
				// The channel comes from EventParam and stays selected for later refreshes and
				// sends.
				this.currentChannel = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
				if (( this.currentChannel == global::HxChat.CHAT_TYPE_WHISPER )) {
					this.getChatData(default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>));
					// Active ends as true only when there is no Receiver. The initial true in the
					// object is overwritten in both branches.
					object privateData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{869834347, 1255847398}), new global::Array<object>(new object[]{this.Receiver, true}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					if (((string) (this.Receiver) == "")) {
						global::haxe.lang.Runtime.setField(privateData, "Active", 1255847398, true);
					}
					 else {
						global::haxe.lang.Runtime.setField(privateData, "Active", 1255847398, false);
					}
					
					this.charOut(6, privateData);
				}
				 else if (( this.currentChannel == global::HxChat.CHAT_TYPE_MYFRIENDS )) {
					this.getChatData(default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>));
					// The friends channel matches no filter in getInfoBychannel, so its content
					// list is empty, and HxFriend is asked for the friends data separately.
					global::HxFriend.instance().sendCodeFriendsInfo();
				}
				 else {
					this.getChatData(default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>));
				}
				
			}
			 else if (global::haxe.lang.Runtime.eq(eventName, "Get_Private_Chat_Player")) {
				// An empty name is refused with notice 290, and Receiver and the channel stay
				// unchanged.
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "")) {
					global::HxMessageManager.Notice(global::HxTEXT.OneString(290), null);
					return;
				}
				
				this.Receiver = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
				this.currentChannel = global::HxChat.CHAT_TYPE_WHISPER;
				// Active is false because a target is now set. The chat content is not refreshed
				// in this branch.
				object playerData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{869834347, 1255847398}), new global::Array<object>(new object[]{this.Receiver, false}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				this.charOut(6, playerData);
			}
			 else if (global::haxe.lang.Runtime.eq(eventName, "ShowChatOnly")) {
				// EventParam is cast directly to bool, so it must be a boolean here or the cast
				// throws.
				this.ShowChatOnly = ((bool) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
				this.getChatData(default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>));
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Sends one event to root's event_out. Each payload fills the EventFrom, EventNode, EventParam
	/// and EventThingsName fields that event_in reads, plus a "click" value. EventFrom is
	/// HxChat_Page, or HxChat_Page_Fly for mark 4, so these events would not pass event_in's
	/// UIChat_Page filter. The marks are 2 Show, 3 Hide, 4 Refresh_Single_Chat_Words, 5
	/// Get_Chat_Content and 6 Get_Private_Chat_Player. Any other mark does nothing.
	/// </summary>
	public virtual   void charOut(int mark, object param) {
		switch (mark) {
			case 2:
			{
				object eventData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxChat_Page", "Chat_Page", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{eventData}));
				break;
			}
			
			
			case 3:
			{
				object eventData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxChat_Page", "Chat_Page", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{eventData}));
				// Hide also tells HxGangEscort the player has left chat, the opposite of the true
				// set in MenuOpen.
				global::HxGangEscort.instance().setIsInchat(false);
				break;
			}
			
			
			case 4:
			{
				object eventData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxChat_Page_Fly", "Chat_Page", "click", param, "Refresh_Single_Chat_Words"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{eventData}));
				break;
			}
			
			
			case 5:
			{
				object eventData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxChat_Page", "Chat_Page", "click", param, "Get_Chat_Content"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{eventData}));
				break;
			}
			
			
			case 6:
			{
				object eventData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxChat_Page", "Chat_Page", "click", param, "Get_Private_Chat_Player"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{eventData}));
				break;
			}
			
			
			default:
			{
				break;
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Numeric reflection setter. It matches the field's hash and stores the double, truncating
	/// toward zero for int fields, so 3.9 becomes 3. root stores the boxed double. Unknown hashes
	/// go to the base class.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
		switch (hash) {
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root = value);
			}
			
			case 1516664202:
			{
				return this.currentChannel = ((int) (value) );
			}
			
			case 1041537810:
			{
				return this.index = ((int) (value) );
			}
			
			case 1469294340:
			{
				return this.PrevWinId = ((int) (value) );
			}
			
			default:
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Object reflection setter for the instance fields. Ints and strings go through Runtime
	/// conversions, while arrays and bools are cast directly, so a value of the wrong type throws
	/// InvalidCastException.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
		switch (hash) {
			case 1269755426:
			{
				return this.root = value;
			}
			
			case 1453849458:
			{
				return this.allInfoArr = ((global::Array) (value) );
			}
			
			case 579329286:
			{
				return this.sysInfoArr = ((global::Array) (value) );
			}
			
			case 596006535:
			{
				return this.linkArr = ((global::Array) (value) );
			}
			
			case 1516664202:
			{
				return this.currentChannel = global::haxe.lang.Runtime.toInt(value);
			}
			
			case 1018102095:
			{
				return this.Receiver = global::haxe.lang.Runtime.toString(value);
			}
			
			case 19658165:
			{
				return this.PrivateChatType = global::haxe.lang.Runtime.toString(value);
			}
			
			case 1729808596:
			{
				return this.isOpen = ((bool) (value) );
			}
			
			case 1041537810:
			{
				return this.index = global::haxe.lang.Runtime.toInt(value);
			}
			
			case 1048510113:
			{
				return this.ShowChatOnly = ((bool) (value) );
			}
			
			case 521263462:
			{
				return this.isFlash = ((bool) (value) );
			}
			
			case 1469294340:
			{
				return this.PrevWinId = global::haxe.lang.Runtime.toInt(value);
			}
			
			default:
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Reflection getter. A field hash returns the field's value, and a method hash returns a
	/// Closure bound to this object. Static members such as instance and jsonEscape are not listed
	/// and go to the base class.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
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
			
			case 1453849458:
			{
				return this.allInfoArr;
			}
			
			case 579329286:
			{
				return this.sysInfoArr;
			}
			
			case 596006535:
			{
				return this.linkArr;
			}
			
			case 1516664202:
			{
				return this.currentChannel;
			}
			
			case 1018102095:
			{
				return this.Receiver;
			}
			
			case 19658165:
			{
				return this.PrivateChatType;
			}
			
			case 1729808596:
			{
				return this.isOpen;
			}
			
			case 1041537810:
			{
				return this.index;
			}
			
			case 1048510113:
			{
				return this.ShowChatOnly;
			}
			
			case 521263462:
			{
				return this.isFlash;
			}
			
			case 1331651416:
			{
				return new global::haxe.lang.Closure(this, "charOut", 1331651416);
			}
			
			case 1088435754:
			{
				return new global::haxe.lang.Closure(this, "event_in", 1088435754);
			}
			
			case 1469294340:
			{
				return this.PrevWinId;
			}
			
			case 944129524:
			{
				return new global::haxe.lang.Closure(this, "UICreated", 944129524);
			}
			
			case 1770254296:
			{
				return new global::haxe.lang.Closure(this, "getChatData", 1770254296);
			}
			
			case 701820201:
			{
				return new global::haxe.lang.Closure(this, "MenuOpen", 701820201);
			}
			
			case 2128927820:
			{
				return new global::haxe.lang.Closure(this, "ClosePanel", 2128927820);
			}
			
			case 681034201:
			{
				return new global::haxe.lang.Closure(this, "sendMsg", 681034201);
			}
			
			case 1509822997:
			{
				return new global::haxe.lang.Closure(this, "DsendMsg", 1509822997);
			}
			
			case 266271925:
			{
				return new global::haxe.lang.Closure(this, "DReciveChatContent", 266271925);
			}
			
			case 1672091754:
			{
				return new global::haxe.lang.Closure(this, "DGetNotice", 1672091754);
			}
			
			case 310130632:
			{
				return new global::haxe.lang.Closure(this, "checkFlash", 310130632);
			}
			
			case 891288500:
			{
				return new global::haxe.lang.Closure(this, "mainSceneMessage", 891288500);
			}
			
			case 404164210:
			{
				return new global::haxe.lang.Closure(this, "pushByChannel", 404164210);
			}
			
			case 925169416:
			{
				return new global::haxe.lang.Closure(this, "getInfoBychannel", 925169416);
			}
			
			case 525616203:
			{
				return new global::haxe.lang.Closure(this, "checkAllInfor", 525616203);
			}
			
			case 649233506:
			{
				return new global::haxe.lang.Closure(this, "clickLink", 649233506);
			}
			
			case 1850165330:
			{
				return new global::haxe.lang.Closure(this, "getPlayerId", 1850165330);
			}
			
			case 1266416579:
			{
				return new global::haxe.lang.Closure(this, "getPlayerNameByData", 1266416579);
			}
			
			case 868456920:
			{
				return new global::haxe.lang.Closure(this, "getColorName", 868456920);
			}
			
			case 698204596:
			{
				return new global::haxe.lang.Closure(this, "getQualityName", 698204596);
			}
			
			case 1828739943:
			{
				return new global::haxe.lang.Closure(this, "getTollgateName", 1828739943);
			}
			
			case 1270337314:
			{
				return new global::haxe.lang.Closure(this, "getCampName", 1270337314);
			}
			
			case 1308285124:
			{
				return new global::haxe.lang.Closure(this, "getGangId", 1308285124);
			}
			
			case 1749138292:
			{
				return new global::haxe.lang.Closure(this, "getGangName", 1749138292);
			}
			
			case 95051428:
			{
				return new global::haxe.lang.Closure(this, "getNoticeByModel", 95051428);
			}
			
			case 1134856972:
			{
				return new global::haxe.lang.Closure(this, "appendNewSystemMsg", 1134856972);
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
			
			case 1516664202:
			{
				return this.currentChannel;
			}
			
			case 1041537810:
			{
				return this.index;
			}
			
			case 1469294340:
			{
				return this.PrevWinId;
			}
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Invokes a method by hash with converted dynamic arguments. Void methods return null, and the
	/// string and array methods return their result. Optional parameters go through Null.ofDynamic,
	/// so a null argument takes the method's default; getChatData with null arguments uses mark 1
	/// and winId -1.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
		switch (hash) {
			case 612624596:
			{
				this.destory();
				return null;
			}
			
			case 1169898256:
			{
				this.init();
				return null;
			}
			
			case 1331651416:
			{
				this.charOut(global::haxe.lang.Runtime.toInt(dynargs[0]), dynargs[1]);
				return null;
			}
			
			case 1088435754:
			{
				this.event_in(dynargs[0]);
				return null;
			}
			
			case 944129524:
			{
				this.UICreated(dynargs[0]);
				return null;
			}
			
			case 1770254296:
			{
				this.getChatData(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
				return null;
			}
			
			case 701820201:
			{
				this.MenuOpen(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]));
				return null;
			}
			
			case 2128927820:
			{
				this.ClosePanel();
				return null;
			}
			
			case 681034201:
			{
				this.sendMsg(global::haxe.lang.Runtime.toString(dynargs[0]));
				return null;
			}
			
			case 1509822997:
			{
				this.DsendMsg(dynargs[0]);
				return null;
			}
			
			case 266271925:
			{
				this.DReciveChatContent(dynargs[0]);
				return null;
			}
			
			case 1672091754:
			{
				this.DGetNotice(dynargs[0]);
				return null;
			}
			
			case 310130632:
			{
				// checkFlash and mainSceneMessage cast their bool arguments directly, so a
				// non-bool argument throws.
				this.checkFlash(((bool) (dynargs[0]) ));
				return null;
			}
			
			case 891288500:
			{
				this.mainSceneMessage(global::haxe.lang.Runtime.toString(dynargs[0]), ((bool) (dynargs[1]) ));
				return null;
			}
			
			case 404164210:
			{
				this.pushByChannel(global::haxe.lang.Runtime.toInt(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), global::haxe.lang.Runtime.toString(dynargs[2]), global::haxe.lang.Runtime.toString(dynargs[3]), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[4]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[5]), global::haxe.lang.Runtime.toString(dynargs[6]));
				return null;
			}
			
			case 925169416:
			{
				return this.getInfoBychannel();
			}
			
			case 525616203:
			{
				this.checkAllInfor();
				return null;
			}
			
			case 649233506:
			{
				this.clickLink(global::haxe.lang.Runtime.toString(dynargs[0]));
				return null;
			}
			
			case 1850165330:
			{
				return this.getPlayerId(dynargs[0]);
			}
			
			case 1266416579:
			{
				return this.getPlayerNameByData(dynargs[0]);
			}
			
			case 868456920:
			{
				return this.getColorName(dynargs[0]);
			}
			
			case 698204596:
			{
				return this.getQualityName(dynargs[0]);
			}
			
			case 1828739943:
			{
				return this.getTollgateName(dynargs[0]);
			}
			
			case 1270337314:
			{
				return this.getCampName(global::haxe.lang.Runtime.toInt(dynargs[0]));
			}
			
			case 1308285124:
			{
				return this.getGangId(dynargs[0]);
			}
			
			case 1749138292:
			{
				return this.getGangName(dynargs[0]);
			}
			
			case 95051428:
			{
				return this.getNoticeByModel(global::haxe.lang.Runtime.toInt(dynargs[0]), ((global::Array) (dynargs[1]) ), global::haxe.lang.Runtime.toString(dynargs[2]));
			}
			
			case 1134856972:
			{
				this.appendNewSystemMsg(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
				return null;
			}
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Lists the twelve instance fields before the base class adds its own.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr) {
		baseArr.push("root");
		baseArr.push("allInfoArr");
		baseArr.push("sysInfoArr");
		baseArr.push("linkArr");
		baseArr.push("currentChannel");
		baseArr.push("Receiver");
		baseArr.push("PrivateChatType");
		baseArr.push("isOpen");
		baseArr.push("index");
		baseArr.push("ShowChatOnly");
		baseArr.push("isFlash");
		baseArr.push("PrevWinId");
		base.__hx_getFields(baseArr);
	}
	
	
	public  string PrivateChatType;
	
	/// <summary>
	/// Whisper target name. Empty means none, which blocks sending on the whisper channel and makes
	/// the target picker active.
	/// </summary>
	public  string Receiver;
	
	/// <summary>
	/// When true, the world channel leaves out SCROLL_SYSTEM notices.
	/// </summary>
	public  bool ShowChatOnly;
	
	/// <summary>
	/// Last value checkFlash passed to HxMainMenu, compared so that repeated values cause no call.
	/// </summary>
	public  bool isFlash;
	
	/// <summary>
	/// Colour tags used in chat markup, each a hex value in brackets placed before the text it
	/// colours. Black ends most formatted fragments and is swapped for WHITE in main-scene copies.
	/// </summary>
	public static  string WHITE = "[ffffff]";
	
	public static  string GREEN = "[00ff00]";
	
	public static  string BLUE = "[00c8ff]";
	
	public static  string PURPLE = "[ff00ff]";
	
	public static  string ORANGE = "[ff6400]";
	
	public static  string RED = "[ff0000]";
	
	public static  string GOLD = "[ffd700]";
	
	public static  string YELLOW = "[ffff00]";
	
	public static  string GRAY = "[9caea1]";
	
	public static  string Black = "[000000]";
	
	/// <summary>
	/// True from MenuOpen until the Hide event. It decides whether a new entry refreshes the window
	/// or flashes the menu button.
	/// </summary>
	public  bool isOpen;
	
	/// <summary>
	/// Selected channel, one of the CHAT_TYPE values or SCROLL_SYSTEM. It picks the filter in
	/// getInfoBychannel, the target form in sendMsg and the channel number sent.
	/// </summary>
	public  int currentChannel;
	
	public  global::Array linkArr;
	
	/// <summary>
	/// System notices from appendNewSystemMsg, oldest first, 20 at most.
	/// </summary>
	public  global::Array sysInfoArr;
	
	/// <summary>
	/// Chat entries and filled notices from pushByChannel, oldest first, at most 30 while every
	/// push goes through pushByChannel.
	/// </summary>
	public  global::Array allInfoArr;
	
	public  int index;
	
	/// <summary>
	/// Channel value stamped on notices, also selectable as the system view in getInfoBychannel.
	/// </summary>
	public static  int SCROLL_SYSTEM = -1;
	
	/// <summary>
	/// Channel numbers; sendMsg writes currentChannel as the request's channel.
	/// </summary>
	public static  int CHAT_TYPE_WORLD = 1;
	
	public static  int CHAT_TYPE_CAMP = 2;
	
	public static  int CHAT_TYPE_GANG = 3;
	
	public static  int CHAT_TYPE_WHISPER = 4;
	
	public static  int CHAT_TYPE_MYFRIENDS = 5;
	
	/// <summary>
	/// Set on the first call to instance() and returned by it afterwards.
	/// </summary>
	public static  global::HxChat m_instance;
	
	/// <summary>
	/// Object whose event_out charOut calls for every outgoing event. The shown code assigns it
	/// only through reflection.
	/// </summary>
	public  object root;
	
	/// <summary>
	/// Window the chat was opened from, with -1 meaning none. MenuOpen sets it, and the Hide event
	/// and ClosePanel use it and reset it.
	/// </summary>
	public  int PrevWinId;
	
}
