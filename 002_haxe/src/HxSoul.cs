/*
 * Drives a singleton soul panel for the player's role hero. OpenPanel records the hero and its
 * soul id and asks HxCreate to build the window, and UICreated then requests soul data. DSoul and
 * DSoulChange read a response's code and content into SoulId, BtnShow and SoulFinish, and
 * getHerosample turns that state into a dynamic display object. SoulOut hands that object to
 * root's event_out, while event_in turns panel events (hide, change, hero switch, wing toggle)
 * back into requests. The __hx_ methods let Haxe dynamic code read, write and call members by
 * field-name hash.
 */
using System;
/// <summary>
/// Parallel arrays keep their meaning by position: SoulName matches the static SoulMap, and SeqMark
/// matches SeqMarkWord, so any edit must keep each pair aligned.
/// </summary>
public class HxSoul : haxe.lang.HxObject {
	/// <summary>
	/// Runs __hx_ctor so the arrays and SoulId get their defaults; BtnShow stays false until init()
	/// is called.
	/// </summary>
	public HxSoul() {
		unchecked {
			HxSoul.__hx_ctor(this);
		}
	}
	/// <summary>
	/// Skips __hx_ctor, so every field keeps its CLR default (null, 0 or false); __hx_createEmpty
	/// uses this to build a bare instance.
	/// </summary>
	public HxSoul(haxe.lang.EmptyObject empty) {
		unchecked {
		}
	}
	/// <summary>
	/// Six entries, one per SoulName slot, so getSoulMap can use a SoulName index directly, e.g.
	/// "XUANWU" at index 1 reads SoulMap[1]. Slot 0 starts blank and is rewritten by every
	/// getHerosample call.
	/// </summary>
	static HxSoul() {
		HxSoul.SoulMap = new Array<object>(new object[]{"", "icons_1_r20_c38", "icons_1_r20_c40", "icons_1_r20_c42", "icons_1_r20_c44", "icons_1_r20_c46"});
	}
	/// <summary>
	/// SeqMark holds nine condition types, and SeqMarkWord holds their nine label texts in the same
	/// order; WrapString looks up a type's index in SeqMark and reads the label at that index.
	/// </summary>
	public static void __hx_ctor(HxSoul __hx_this) {
		unchecked {
			__hx_this.SoulFinish = null;
			__hx_this.SoulId = "SIMING";
			__hx_this.SeqMark = new Array<object>(new object[]{"LOYALTY", "ROLE_QUALITY", "SUZAKU_TATTOO", "WHITETIGER_TATTOO", "QINGLONG_TATTOO", "YANDI_TATTOO", "LEVEL", "GEM", "MAX_QUALITY"});
			__hx_this.SeqMarkWord = new Array<object>(new object[]{HxTEXT.OneString(751), HxTEXT.OneString(768), HxTEXT.OneString(783), HxTEXT.OneString(784), HxTEXT.OneString(785), HxTEXT.OneString(786), HxTEXT.OneString(787), HxTEXT.OneString(753), HxTEXT.OneString(788)});
			__hx_this.SoulName = new Array<object>(new object[]{"SIMING", "XUANWU", "ZHUQUE", "BAIHU", "QINGLONG", "YANDI"});
		}
	}
	/// <summary>
	/// Created lazily by instance(); static, so every caller shares one panel state.
	/// </summary>
	public static HxSoul m_instance;
	public static Array<object> SoulMap;
	/// <summary>
	/// The first call creates the object through the public constructor, and later calls return the
	/// same object; init() is not called here.
	/// </summary>
	public static HxSoul instance() {
		unchecked {
			if ((HxSoul.m_instance == default(HxSoul))) {
				HxSoul.m_instance = new HxSoul();
			}
			return HxSoul.m_instance;
		}
	}
	
	public static object __hx_createEmpty() {
		unchecked {
			return new HxSoul(haxe.lang.EmptyObject.EMPTY);
		}
	}
	
	public static object __hx_create(Array arr) {
		unchecked {
			return new HxSoul();
		}
	}
	
	public  Array<object> SeqMarkWord;
	
	public  Array<object> SeqMark;
	
	public  Array<object> SoulName;
	
	/// <summary>
	/// Position of SoulId within SoulName, set by getHerosample. event_in compares it with the
	/// chosen tab so that clicking the current hero sends no request.
	/// </summary>
	public  int currentIndex;
	
	/// <summary>
	/// Set by SendCodeSoul; when true, DSoul sends a Show event (mark 3) after Init, which happens
	/// on the request made from UICreated.
	/// </summary>
	public  bool isCreat;
	
	/// <summary>
	/// Progress values keyed by condition type. When null, WrapString reports every condition as
	/// complete.
	/// </summary>
	public  object SoulFinish;
	
	/// <summary>
	/// Server-given permission for the change button; getHerosample also hides the button when the
	/// viewed soul is already the hero's own.
	/// </summary>
	public  bool BtnShow;
	
	/// <summary>
	/// Soul record for SoulId, reloaded by each getHerosample call; null selects the fallback
	/// branch that uses the hero's own skill.
	/// </summary>
	public  object SoulDa;
	
	public  Hx_Hero_Hero RoleHero;
	
	public  string SoulId;
	
	/// <summary>
	/// Receiver of every event_out call in SoulOut; it must be set through __hx_setField before
	/// SoulOut runs.
	/// </summary>
	public  object root;
	
	/// <summary>
	/// Acts only when EventThingsName.Mark equals "SOUL". Each EventParam entry has its condistions
	/// and soulAttr strings replaced in place by parsed JSON, which getHerosample and WrapString
	/// later read as objects. All skill ids are then loaded in one batch; an empty EventParam still
	/// calls loadSkillByIds with an empty list.
	/// </summary>
	public virtual  void DataReady(object _v) {
		unchecked {
			if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "SOUL")) {
				Array<object> SkillIds = new Array<object>();
				int index = 0;
				int count = haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "length", 520590566, true));
				while (( index < count )) {
					int i = index++;
					object e = haxe.lang.Runtime.callField(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "__get", 1915412854, new Array<object>(new object[]{i}));
					haxe.lang.Runtime.setField(e, "condistions", 1263314515, haxe.Json.parse(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(e, "condistions", 1263314515, true))));
					haxe.lang.Runtime.setField(e, "soulAttr", 1540286660, haxe.Json.parse(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(e, "soulAttr", 1540286660, true))));
					SkillIds.push(haxe.lang.Runtime.getField(e, "skill", 2115933585, true));
				}
				
				HxDataManager.instance().loadSkillByIds(new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), SkillIds);
			}
			
		}
	}
	
	
	/// <summary>
	/// Builds one display line per condition item. The label is looked up by the item's type and
	/// every "X" in it is replaced by the item's complete value. For example, with item
	/// {type:"LEVEL", complete:30} and SoulFinish {LEVEL:12}, the label at index 6 gets "30", and
	/// the line is WHITE + label + "(12/30)". If SoulFinish is null, lacks the type, or holds 30 or
	/// more, the line is GREEN + label + the done text.
	/// </summary>
	public virtual  Array<object> WrapString(object da) {
		unchecked {
			Array<object> arr = new Array<object>();
			string tempStr = default(string);
			string Str = default(string);
			int index = 0;
			int count = haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(da, "length", 520590566, true));
			while (( index < count )) {
				int i1 = index++;
				object item = haxe.lang.Runtime.callField(da, "__get", 1915412854, new Array<object>(new object[]{i1}));
				tempStr = haxe.lang.Runtime.toString(this.SeqMarkWord[HxArraySort.GetArrayIndex(this.SeqMark, haxe.lang.Runtime.getField(item, "type", 1292432058, true), null)]).Replace("X", Std.@string(haxe.lang.Runtime.getField(item, "complete", 2143813817, false)));
				string type = haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(item, "type", 1292432058, true));
				// The white progress form needs all three checks; the hasField guard keeps a
				// missing type from reaching the comparison.
				if (( ( ( this.SoulFinish != null ) && Reflect.hasField(this.SoulFinish, type) ) && ( haxe.lang.Runtime.compare(Reflect.field(this.SoulFinish, type), haxe.lang.Runtime.getField(item, "complete", 2143813817, false)) < 0 ) )) {
					Str = haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(HxChat.WHITE, tempStr), "("), Std.@string(Reflect.field(this.SoulFinish, type))), "/"), Std.@string(haxe.lang.Runtime.getField(item, "complete", 2143813817, false))), ")");
				}
				else {
					Str = haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(HxChat.GREEN, tempStr), HxTEXT.OneString(789));
				}
				
				arr.push(Str);
			}
			
			return arr;
		}
	}
	
	
	/// <summary>
	/// Assembles the panel's display object from the hero model, the soul record for SoulId, the
	/// current sobriquet and the skill manager. RoleHero must already be set by OpenPanel. A
	/// non-null cond overwrites the soul record's conditions before they are formatted.
	/// </summary>
	public virtual  object getHerosample(object cond) {
		unchecked {
			object obj = new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			Hx_Hero_HeroModel hmodel = this.RoleHero.hmodel;
			// Writes the hero's point into the shared static SoulMap, so the same array object
			// placed into obj at SoulMap always shows the latest hero.
			HxSoul.SoulMap[0] = hmodel.getPoint(new haxe.lang.Null<bool>(true, true));
			this.SoulDa = HxDataManager.instance().getSoul(this.SoulId);
			HxSkill skill = HxSkillManager.instance().getSkillById(haxe.lang.Runtime.toString(hmodel.getSkillId(default(haxe.lang.Null<bool>))));
			// The hero's current soul id, as opposed to SoulId, which is the soul being viewed;
			// Map and BtnShow depend on this difference.
			string Id = hmodel.getSoulId();
			haxe.lang.Runtime.setField(obj, "NickName", 1622795182, hmodel.getName());
			haxe.lang.Runtime.setField(obj, "SoulMap", 43137609, HxSoul.SoulMap);
			haxe.lang.Runtime.setField(obj, "Adds", 725817170, hmodel.getAddtionAttributes());
			haxe.lang.Runtime.setField(obj, "Sex", 4150150, HxRoleUser.instance().getsex());
			haxe.lang.Runtime.setField(obj, "ShowWingBox", 723290723, HxSobriquet.ShowWing);
			haxe.lang.Runtime.setField(obj, "ShowWing", 271642760, false);
			// Wing fields are set only when a current sobriquet exists; ShowWing becomes true only
			// if the global HxSobriquet.ShowWing flag is also on.
			object so = HxSobriquet.instance().getCurrentSob(HxSobriquet.instance().currentKnightId);
			if (so != default(object)) {
				if (HxSobriquet.ShowWing) {
					haxe.lang.Runtime.setField(obj, "ShowWing", 271642760, true);
				}
				
				haxe.lang.Runtime.setField(obj, "WingId", 119745958, haxe.lang.Runtime.getField(so, "module", 1087583404, true));
				haxe.lang.Runtime.setField(obj, "WingTexturename", 1613586811, haxe.lang.Runtime.getField(so, "texture", 518047963, true));
			}
			
			haxe.lang.Runtime.setField(obj, "Map", 3850876, this.getSoulMap(Id));
			haxe.lang.Runtime.setField(obj, "SkillName", 1817358428, hmodel.getSkillName());
			haxe.lang.Runtime.setField(obj, "SkillPoint", 202556703, skill.getSkillMap());
			haxe.lang.Runtime.setField(obj, "TargetPoint", 991568671, skill.getSkillTargetMap());
			haxe.lang.Runtime.setField(obj, "SkillDes", 1596598497, haxe.lang.Runtime.concat("[cccccc]", skill.description()));
			// currentIndex is refreshed here, so event_in's same-tab check uses the soul shown by
			// the last call.
			this.currentIndex = HxArraySort.GetArrayIndex(this.SoulName, this.SoulId, null);
			haxe.lang.Runtime.setField(obj, "Index", 1363282674, this.currentIndex);
			// Example: with BtnShow true, SoulId "ZHUQUE" and the hero on "SIMING", the button
			// shows; when both ids are "SIMING" it is hidden.
			haxe.lang.Runtime.setField(obj, "BtnShow", 657344857, (this.BtnShow && ( ! (global::System.String.Equals(((string) (this.SoulId) ), ((string) (Id) )))) ));
			
			// Toward* fields describe the viewed soul's skill, while the plain Skill* fields above
			// describe the hero's current skill.
			if (( this.SoulDa != default(object) )) {
				HxSkill sw = HxSkillManager.instance().getSkillById(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(this.SoulDa, "skill", 2115933585, true)));
				haxe.lang.Runtime.setField(obj, "TowardSkillName", 238008357, sw.name());
				haxe.lang.Runtime.setField(obj, "TowardSkillPoint", 194809142, sw.getSkillMap());
				haxe.lang.Runtime.setField(obj, "TowardTargetPoint", 1411346216, sw.getSkillTargetMap());
				haxe.lang.Runtime.setField(obj, "TowardSkillDes", 1782115640, haxe.lang.Runtime.concat("[cccccc]", sw.description()));
				if (cond != default(object)) {
					haxe.lang.Runtime.setField(this.SoulDa, "condistions", 1263314515, cond);
				}
				
				haxe.lang.Runtime.setField(obj, "Condition", 503761275, this.WrapString(haxe.lang.Runtime.getField(this.SoulDa, "condistions", 1263314515, true)).join("\n"));
				object ta = haxe.lang.Runtime.getField(this.SoulDa, "soulAttr", 1540286660, true);
				// Nine zero slots. Each legendChineseName entry is an array whose [0] names a
				// field in soulAttr and whose [2] is a numeric string giving the slot, so an entry
				// with [2] "3" writes that attribute into noAdds[3].
				object noAdds = new Array<object>(new object[]{0, 0, 0, 0, 0, 0, 0, 0, 0});
				object keys = HxHeroAttributeKey.legendChineseName;
				int keyIndex = 0;
				int keyCount = haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(keys, "length", 520590566, true));
				while (( keyIndex < keyCount )) {
					int i2 = keyIndex++;
					Array<object> key = ((Array<object>) (((Array) (haxe.lang.Runtime.callField(keys, "__get", 1915412854, new Array<object>(new object[]{i2})))).cast<object>()) );
					haxe.lang.Runtime.callField(noAdds, "__set", 1916009602, new Array<object>(new object[]{Std.parseInt(haxe.lang.Runtime.toString(key[2])).toDynamic(), Reflect.field(ta, haxe.lang.Runtime.toString(key[0]))}));
				}
				
				haxe.lang.Runtime.setField(obj, "TowardAdds", 993338409, noAdds);
			}
			else {
				string skillId = hmodel.getSkillId(new haxe.lang.Null<bool>(true, true));
				// The skill is requested by id just before the lookup that reads it.
				HxDataManager.instance().loadSkillByIds(new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new Array<object>(new object[]{skillId}));
				HxSkill sw1 = HxSkillManager.instance().getSkillById(skillId);
				haxe.lang.Runtime.setField(obj, "TowardSkillName", 238008357, sw1.name());
				haxe.lang.Runtime.setField(obj, "TowardSkillPoint", 194809142, sw1.getSkillMap());
				haxe.lang.Runtime.setField(obj, "TowardTargetPoint", 1411346216, sw1.getSkillTargetMap());
				haxe.lang.Runtime.setField(obj, "TowardSkillDes", 1782115640, haxe.lang.Runtime.concat("[cccccc]", sw1.description()));
				haxe.lang.Runtime.setField(obj, "Condition", 503761275, "[cccccc]");
				haxe.lang.Runtime.setField(obj, "TowardAdds", 993338409, new Array<object>(new object[]{0, 0, 0, 0, 0, 0, 0, 0, 0}));
			}
			
			return obj;
		}
	}
	
	
	/// <summary>
	/// Handles the response to SendCodeSoulChange and releases the loading mark it registered. Code
	/// 0 applies SoulId to the hero model and refreshes user info, and code -1 reloads the button
	/// flag, viewed id and progress from content. Every code then re-sends Init with a fresh
	/// display object built without a cond override.
	/// </summary>
	public virtual  void DSoulChange(object _v) {
		unchecked {
			HxLoading.Release(HxLoading.Soul, default(haxe.lang.Null<bool>));
			if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0)) {
				this.RoleHero.hmodel.setSoul(this.SoulId);
				HxSystemConfigure.instance().refreshUserInfo(default(haxe.lang.Null<int>));
			}
			else {
				if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ( - (1) ))) {
					// Only an isShow value equal to 1 enables the button; any other value disables
					// it.
					this.BtnShow = haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(_v, "content", 427265337, true), "isShow", 1773771271, true), 1);
					this.SoulId = haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(_v, "content", 427265337, true), "souldId", 894595404, true));
					this.SoulFinish = haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(_v, "content", 427265337, true), "souls", 13404960, true);
				}
				
			}
			
			this.SoulOut(new haxe.lang.Null<int>(1, true), this.getHerosample(default(object)));
		}
	}
	
	
	/// <summary>
	/// Handles the response to SendCodeSoul. Code 0 clears SoulFinish so all conditions read as
	/// done, code -1 disables the button and loads progress, and code -3 shows a notice and returns
	/// without touching the panel. Any other code keeps the current state and still refreshes.
	/// content.condistions is passed as the cond override.
	/// </summary>
	public virtual  void DSoul(object _v) {
		unchecked {
			// Pairs with the Register calls made in OpenPanel and event_in before SendCodeSoul,
			// since SendCodeSoul registers nothing itself.
			HxLoading.Release(HxLoading.Soul, default(haxe.lang.Null<bool>));
			if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0)) {
				this.BtnShow = haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(_v, "content", 427265337, true), "isShow", 1773771271, true), 1);
				this.SoulId = haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(_v, "content", 427265337, true), "souldId", 894595404, true));
				this.SoulFinish = default(object);
			}
			else if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ( - (1) ))) {
				this.BtnShow = false;
				this.SoulId = haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(_v, "content", 427265337, true), "souldId", 894595404, true));
				this.SoulFinish = haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(_v, "content", 427265337, true), "souls", 13404960, true);
			}
			else if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ( - (3) ))) {
				HxMessageManager.Notice(HxTEXT.OneString(959), default(object));
				return ;
			}
			
			this.SoulOut(new haxe.lang.Null<int>(1, true), this.getHerosample(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(_v, "content", 427265337, true), "condistions", 1263314515, true)));
			if (this.isCreat) {
				this.SoulOut(new haxe.lang.Null<int>(3, true), default(object));
			}
			
		}
	}
	
	
	/// <summary>
	/// Registers the loading mark that DSoulChange releases, then sends U_SOULCHANGE with a body
	/// such as {"id":"XUANWU"} for id "XUANWU".
	/// </summary>
	public virtual  void SendCodeSoulChange(string id) {
		unchecked {
			HxLoading.Register(HxLoading.Soul, default(haxe.lang.Null<bool>));
			HxMessage msg = new HxMessage();
			msg.code = HxMessageCode.U_SOULCHANGE;
			msg.serverData = haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("{\"id\":\"", id), "\"}");
			HxMessageManager.instance().sendMessage(msg.gcontent(), default(haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Stores isC before sending so the later DSoul call knows whether this request came from
	/// window creation.
	/// </summary>
	public virtual  void SendCodeSoul(string id, bool isC) {
		unchecked {
			this.isCreat = isC;
			HxMessage msg = new HxMessage();
			msg.code = HxMessageCode.U_SOUL;
			msg.serverData = haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("{\"id\":\"", id), "\"}");
			HxMessageManager.instance().sendMessage(msg.gcontent(), default(haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Runs after the window built by OpenPanel exists; requests the hero's current soul with
	/// isCreat true so DSoul also sends Show.
	/// </summary>
	public virtual  void UICreated(object Mark) {
		unchecked {
			this.SendCodeSoul(this.SoulId, true);
		}
	}
	
	
	/// <summary>
	/// Must come before any getHerosample call, because it sets RoleHero. The Mark object carries
	/// this instance and HxWinIds.WIN_Soul to HxCreate.
	/// </summary>
	public virtual  void OpenPanel() {
		unchecked {
			this.RoleHero = Hx_Hero_HeroManager.instance().getRoleHero();
			this.SoulId = this.RoleHero.hmodel.getSoulId();
			HxLoading.Register(HxLoading.Soul, default(haxe.lang.Null<bool>));
			object Mark = new haxe.lang.DynamicObject(new Array<int>(new int[]{3955238}), new Array<object>(new object[]{this}), new Array<int>(new int[]{1570215671}), new Array<double>(new double[]{HxWinIds.WIN_Soul}));
			HxCreate.Create(Mark, default(haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Maps a soul id to its SoulMap entry through its position in SoulName, e.g. "BAIHU" at index
	/// 3 reads SoulMap[3].
	/// </summary>
	public virtual  string getSoulMap(string id) {
		unchecked {
			return haxe.lang.Runtime.toString(HxSoul.SoulMap[HxArraySort.GetArrayIndex(this.SoulName, id, null)]);
		}
	}
	
	
	/// <summary>
	/// Reacts only to SoulChange node events from UISoulChange, branching on EventThingsName: Hide,
	/// SoulChange, HeroChange or ShowWingBox; any other value is ignored.
	/// </summary>
	public virtual  void event_in(object _v) {
		unchecked {
			if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "SoulChange")) {
				if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UISoulChange")) {
					object info = haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
					if (haxe.lang.Runtime.eq(info, "Hide")) {
						this.SoulOut(new haxe.lang.Null<int>(4, true), default(object));
					}
					else {
						if (haxe.lang.Runtime.eq(info, "SoulChange")) {
							// Sends the viewed SoulId, not the hero's current soul, as the new
							// choice.
							this.SendCodeSoulChange(this.SoulId);
						}
						else {
							if (haxe.lang.Runtime.eq(info, "HeroChange")) {
								// EventParam is a SoulName index; the matching name is requested
								// only when it differs from the tab already shown.
								int index = haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
								if (( this.currentIndex != index )) {
									HxLoading.Register(HxLoading.Soul, new haxe.lang.Null<bool>(false, true));
									this.SendCodeSoul(haxe.lang.Runtime.toString(this.SoulName[index]), false);
								}
								
							}
							else {
								if (haxe.lang.Runtime.eq(info, "ShowWingBox")) {
									// Flips the global wing flag first, so the ShowWing value sent
									// reflects the new state; with no current sobriquet the
									// payload keeps ShowWing false and carries no wing ids.
									HxSobriquet.ShowWing = ! (HxSobriquet.ShowWing);
									object so = new haxe.lang.DynamicObject(new Array<int>(new int[]{271642760}), new Array<object>(new object[]{false}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
									object data = HxSobriquet.instance().getCurrentSob(HxSobriquet.instance().currentKnightId);
									if (data != default(object)) {
										if (HxSobriquet.ShowWing) {
											haxe.lang.Runtime.setField(so, "ShowWing", 271642760, true);
										}
										
										haxe.lang.Runtime.setField(so, "WingId", 119745958, haxe.lang.Runtime.getField(data, "module", 1087583404, true));
										haxe.lang.Runtime.setField(so, "WingTexturename", 1613586811, haxe.lang.Runtime.getField(data, "texture", 518047963, true));
									}
									
									this.SoulOut(new haxe.lang.Null<int>(5, true), so);
								}
								
							}
							
						}
						
					}
					
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// A missing mark means 1. Marks 1, 3, 4 and 5 send Init, Show, Hide and ShowWing through
	/// root.event_out, each tagged with HxSoulChange, SoulChange and click and carrying param; any
	/// other mark does nothing.
	/// </summary>
	public virtual  void SoulOut(haxe.lang.Null<int> mark, object param) {
		unchecked {
			int markValue = ( ( ! (mark.hasValue) ) ? 1 : mark.value );
			switch (markValue) {
				case 1:
				{
					haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSoulChange", "SoulChange", "click", param, "Init"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 3:
				{
					haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSoulChange", "SoulChange", "click", param, "Show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 4:
				{
					// Hide also calls the main menu's camera toggle with "SHmain" before the event
					// goes out.
					HxMainMenu.instance().cameraCloseOrOpen("SHmain");
					haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSoulChange", "SoulChange", "click", param, "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 5:
				{
					haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSoulChange", "SoulChange", "click", param, "ShowWing"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					break;
				}
				
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Resets the viewed soul, clears progress and enables the button; unlike __hx_ctor, it sets
	/// BtnShow to true.
	/// </summary>
	public virtual  void init() {
		unchecked {
			this.SoulFinish = default(object);
			this.BtnShow = true;
			this.SoulId = "SIMING";
		}
	}
	
	
	public virtual  void destory() {
		unchecked {
		}
	}
	
	
	/// <summary>
	/// Numeric setter for the four fields that accept a double: currentIndex is truncated by the
	/// int cast, and the object fields store the boxed value; other hashes go to the base class.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 86016025:
				{
					return ((double) (this.currentIndex = ((int) (value) )) );
				}
				
				
				case 956390086:
				{
					return haxe.lang.Runtime.toDouble(this.SoulFinish = ((object) (value) ));
				}
				
				
				case 1269755426:
				{
					return haxe.lang.Runtime.toDouble(this.root = ((object) (value) ));
				}
				
				
				case 1723956336:
				{
					return haxe.lang.Runtime.toDouble(this.SoulDa = ((object) (value) ));
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Dynamic setter that dispatches on the field-name hash; array fields are cast to
	/// Array&lt;object&gt;, currentIndex goes through Runtime.toInt, and unknown hashes fall back
	/// to the base class.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 553118508:
				{
					return this.SeqMark = ((Array<object>) (((Array) (value)).cast<object>()) );
				}
				
				
				case 574693142:
				{
					return this.SeqMarkWord = ((Array<object>) (((Array) (value)).cast<object>()) );
				}
				
				
				case 657344857:
				{
					return this.BtnShow = ((bool) (value) );
				}
				
				
				case 956390086:
				{
					return this.SoulFinish = ((object) (value) );
				}
				
				
				case 1040841214:
				{
					return this.SoulName = ((Array<object>) (((Array) (value)).cast<object>()) );
				}
				
				
				case 1269755426:
				{
					return this.root = ((object) (value) );
				}
				
				
				case 1608449712:
				{
					return this.RoleHero = ((Hx_Hero_Hero) (value) );
				}
				
				
				case 1723956336:
				{
					return this.SoulDa = ((object) (value) );
				}
				
				
				case 1723957454:
				{
					return this.SoulId = haxe.lang.Runtime.toString(value);
				}
				
				
				case 1759010047:
				{
					return this.isCreat = ((bool) (value) );
				}
				
				
				case 86016025:
				{
					return this.currentIndex = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Dynamic getter: method names return a Closure bound to this instance, field names return the
	/// stored value, and anything else is left to the base class.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 43241531:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "SoulOut", 43241531)) );
				}
				
				
				case 77764723:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getSoulMap", 77764723)) );
				}
				
				
				case 86016025:
				{
					return ((object) (this.currentIndex) );
				}
				
				
				case 158973768:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "SendCodeSoul", 158973768)) );
				}
				
				
				case 199453400:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "SendCodeSoulChange", 199453400)) );
				}
				
				
				case 553118508:
				{
					return ((object) (this.SeqMark) );
				}
				
				
				case 574693142:
				{
					return ((object) (this.SeqMarkWord) );
				}
				
				
				case 612624596:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "destory", 612624596)) );
				}
				
				
				case 621357351:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "DSoulChange", 621357351)) );
				}
				
				
				case 657344857:
				{
					return this.BtnShow;
				}
				
				
				case 944129524:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "UICreated", 944129524)) );
				}
				
				
				case 956390086:
				{
					return this.SoulFinish;
				}
				
				
				case 1040841214:
				{
					return ((object) (this.SoulName) );
				}
				
				
				case 1088435754:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "event_in", 1088435754)) );
				}
				
				
				case 1367419866:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getHerosample", 1367419866)) );
				}
				
				
				case 1169898256:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "init", 1169898256)) );
				}
				
				
				case 1269755426:
				{
					return this.root;
				}
				
				
				case 1316815289:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "DataReady", 1316815289)) );
				}
				
				
				case 1380633274:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "OpenPanel", 1380633274)) );
				}
				
				
				case 1584449623:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "DSoul", 1584449623)) );
				}
				
				
				case 1608449712:
				{
					return this.RoleHero;
				}
				
				
				case 1723956336:
				{
					return this.SoulDa;
				}
				
				
				case 1723957454:
				{
					return this.SoulId;
				}
				
				
				case 1759010047:
				{
					return this.isCreat;
				}
				
				
				case 1813335643:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "WrapString", 1813335643)) );
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
	}
	
	
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 86016025:
				{
					return ((double) (this.currentIndex) );
				}
				
				
				case 956390086:
				{
					return haxe.lang.Runtime.toDouble(this.SoulFinish);
				}
				
				
				case 1269755426:
				{
					return haxe.lang.Runtime.toDouble(this.root);
				}
				
				
				case 1723956336:
				{
					return haxe.lang.Runtime.toDouble(this.SoulDa);
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Dynamic call dispatch by method hash. getSoulMap, getHerosample and WrapString return their
	/// results, while the void methods break out of the switch and reach the final return of null.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, Array dynargs) {
		unchecked {
			switch (hash) {
				case 43241531:
				{
					// The first argument becomes a Null<int>, so a missing mark takes SoulOut's
					// default of 1.
					this.SoulOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), ((object) (dynargs[1]) ));
					break;
				}
				
				
				case 77764723:
				{
					return this.getSoulMap(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 158973768:
				{
					this.SendCodeSoul(global::haxe.lang.Runtime.toString(dynargs[0]), ((bool) (dynargs[1]) ));
					break;
				}
				
				
				case 199453400:
				{
					this.SendCodeSoulChange(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 612624596:
				{
					this.destory();
					break;
				}
				
				
				case 621357351:
				{
					this.DSoulChange(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 944129524:
				{
					this.UICreated(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 1367419866:
				{
					return this.getHerosample(((object) (dynargs[0]) ));
				}
				
				
				case 1169898256:
				{
					this.init();
					break;
				}
				
				
				case 1316815289:
				{
					this.DataReady(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 1380633274:
				{
					this.OpenPanel();
					break;
				}
				
				
				case 1584449623:
				{
					this.DSoul(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 1088435754:
				{
					this.event_in(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 1813335643:
				{
					return this.WrapString(((object) (dynargs[0]) ));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
		
		return default(object);
	}
	
	
	/// <summary>
	/// Adds the eleven instance field names to the reflection list, then lets the base class add
	/// its own.
	/// </summary>
	public override void __hx_getFields(Array<object> baseArr) {
		unchecked {
			baseArr.push("root");
			baseArr.push("SoulId");
			baseArr.push("RoleHero");
			baseArr.push("SoulDa");
			baseArr.push("BtnShow");
			baseArr.push("SoulFinish");
			baseArr.push("isCreat");
			baseArr.push("currentIndex");
			baseArr.push("SoulName");
			baseArr.push("SeqMark");
			baseArr.push("SeqMarkWord");
			base.__hx_getFields(baseArr);
		}
	}
	
}
