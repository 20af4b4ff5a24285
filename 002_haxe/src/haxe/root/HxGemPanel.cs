	/// <summary>
	/// Holds the state of the gem screen: the gem bag (_gemPack), the gems set in each equipment
	/// (equipGemArray), the selected hero and equipment, and sell-mode flags. UI actions enter
	/// through event_in and become JSON server requests. The D_ methods read a reply's code and
	/// content, rebuild and sort these lists, and push view data out through GemOut or OperateOut,
	/// which call event_out on root. LoadEquipGems and Load_BAG ask HxDataManager to load gems by
	/// sample id, tagging the request with a Mark and Param that DataReady dispatches to
	/// refreshEquipGems or D_GET_GEM_BAG. Delayed redraws and loading release run through HxTimer
	/// using the integer marks set in __hx_ctor.
	/// </summary>
	public class HxGemPanel : global::haxe.lang.HxObject {
		
		/// <summary>
		/// Shared panel object; instance() creates it on first call and hands back the same object
		/// on every later call.
		/// </summary>
		public static HxGemPanel m_instance;
		/// <summary>
		/// Starts at 2 from __hx_ctor; nothing in this class reads it outside the reflection
		/// accessors.
		/// </summary>
		public int m_status;
		/// <summary>
		/// Target of every event_out call made by GemOut and OperateOut. In this class it is
		/// assigned only through the reflection setters, so it must be set before any view data is
		/// pushed.
		/// </summary>
		public object root;
		/// <summary>
		/// Normal constructor: __hx_ctor fills in the timer marks, counters and ValueTypeS, so an
		/// object built here is ready for TimePiece and TimeOnePiece.
		/// </summary>
		public HxGemPanel() {
			HxGemPanel.__hx_ctor(this);
		}
		
		
		/// <summary>
		/// Leaves every field at its C# default and skips __hx_ctor, so the timer marks are all 0
		/// and ValueTypeS is null until the runtime fills fields in. __hx_createEmpty uses this
		/// form.
		/// </summary>
		public HxGemPanel(global::haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// Sets the static type codes and IS_SELL once, before the first use of the class.
		/// </summary>
		static HxGemPanel() {
			HxGemPanel.TYPE_GET_CHAT_GEM = 111;
			HxGemPanel.TYPE_GET_EQUIP_GEM = 222;
			HxGemPanel.TYPE_STATUS_CHANGE = 1;
			HxGemPanel.TYPE_REFRESH_BACK = 2;
			HxGemPanel.TYPE_REFRESH_BAG = 3;
			HxGemPanel.TYPE_REFRESH_EQUIP = 4;
			HxGemPanel.TYPE_SELL_GEM = 5;
			HxGemPanel.TYPE_CLEAN_SELL_BOARD = 6;
			HxGemPanel.TYPE_REFRESH_LOCK = 7;
			HxGemPanel.TYPE_REFRESH_PRESTIGE = 8;
			HxGemPanel.IS_SELL = false;
		}
		
		
		/// <summary>
		/// Sets the integer marks that HxTimer passes back to TimePiece and TimeOnePiece, so these
		/// values must stay distinct where they are compared. Init and HeroInit both get 0, which
		/// means a TimePiece tick of 0 is the one that advances the sequence. TimeInit (64) is the
		/// value handed to HxTimer.ReleaseByMilis. mk, SellArrLength and prestige start at 0.
		/// </summary>
		public static void __hx_ctor(HxGemPanel self) {
			self.RfrPower = 16;
			self.Tips = 15;
			self.UpdateBagList = 14;
			self.Empty = 9;
			self.Rank = 8;
			self.Release = 5;
			self.GemInit = 3;
			self.BagInit = 2;
			self.EquipInit = 1;
			self.HeroInit = 0;
			self.mk = 0;
			self.TimeInit = 64;
			self.Init = 0;
			self.SellArrLength = 0;
			self.prestige = 0;
			self.m_status = 2;
			// The order of these eight codes matters: getGemSample reports the position of
			// gem.type in this list as each gem's Loc.
			self.ValueTypeS = new Array<object>(new object[]{"BAIYU", "ZIJING", "HUANGYU", "CUISHI", "BIYU", "FENGJING", "QINGYU", "JINSHI"});
		}
		
		
		/// <summary>
		/// Lazily creates the shared panel. The first call runs the full constructor, so the marks
		/// are set before any timer can call back.
		/// </summary>
		public static HxGemPanel instance() {
			if (HxGemPanel.m_instance == null) {
				HxGemPanel.m_instance = new HxGemPanel();
			}
			
			return HxGemPanel.m_instance;
		}
		
		
		/// <summary>
		/// Builds an object through the empty constructor, so __hx_ctor does not run and every
		/// field keeps its default.
		/// </summary>
		public static new object __hx_createEmpty() {
			return new HxGemPanel(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Ignores arr and runs the full constructor.
		/// </summary>
		public static new object __hx_create(Array arr) {
			return new HxGemPanel();
		}
		
		
		/// <summary>
		/// Advances a sequence of steps stored in RegisteArr, one entry per tick, using mk as the
		/// cursor. Each entry is compared with the marks: Empty does nothing, Rank sorts the bag,
		/// GemInit and BagInit push the equipment and bag views, and Release ends the sequence.
		/// </summary>
		public virtual void TimePiece(object tp) {
			object piece = tp;
			// Acts only when the tick value equals Init (0). Any other value leaves mk unchanged.
			if (global::haxe.lang.Runtime.eq(piece, (object) this.Init)) {
				// Once mk has reached the length of RegisteArr, further ticks do nothing until a
				// Release entry resets the cursor.
				if (global::haxe.lang.Runtime.compare((object) this.mk, (object) (int) global::haxe.lang.Runtime.getField_f(this.RegisteArr, "length", 520590566, true)) >= 0) {
					return;
				}
				
				// The post-increment consumes the entry before it is handled. With RegisteArr
				// [GemInit, BagInit, Release], three ticks push the equipment view, then the bag
				// view, then release.
				object registered = this.RegisteArr[this.mk++];
				if (global::haxe.lang.Runtime.eq(registered, (object) this.Empty)) {
				}
				else if (global::haxe.lang.Runtime.eq(registered, (object) this.Rank)) {
					// Sorts _gemPack by typeIndex ascending and then by finalValue descending,
					// both compared as numbers, which is the same order the D_ handlers apply
					// after a rebuild.
					HxArraySort.sortArrayByKeys(this._gemPack, new Array<object>(new object[]{"typeIndex", "finalValue"}), new Array<int>(new int[]{HxArraySort.ASC | HxArraySort.NUMERIC, HxArraySort.DESC | HxArraySort.NUMERIC}));
				}
				else if (global::haxe.lang.Runtime.eq(registered, (object) this.GemInit)) {
					// GemOut mark 7 sends the GemEquip event carrying getGemSample for the
					// selected equipment.
					this.GemOut(new global::haxe.lang.Null<int>(7, true), this.getGemSample(this.SelectEquip));
				}
				else if (global::haxe.lang.Runtime.eq(registered, (object) this.BagInit)) {
					// GemOut mark 8 sends the GemPack event carrying getPackSample, which also
					// resets the sell flags when not selling.
					this.GemOut(new global::haxe.lang.Null<int>(8, true), this.getPackSample());
				}
				else if (global::haxe.lang.Runtime.eq(registered, (object) this.Release)) {
					// Resetting mk before stopping the timer means a later run of the same
					// sequence starts again from its first entry. The ReleaseByMilis call passes
					// this, TimeInit and Init, and the Gem loading entry is released last.
					this.mk = 0;
					HxTimer.ReleaseByMilis(new Array<object>(new object[]{this, this.TimeInit, this.Init}));
					HxLoading.Release(HxLoading.Gem, default(global::haxe.lang.Null<bool>));
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Handles one delayed mark at a time. The marks passed to HxTimer.RegisterOne in this
		/// class (BagInit, Release, RfrPower) are all among the values checked here. param is read
		/// only by the Tips branch, where it is converted to an int text id for HxTEXT.OneString.
		/// </summary>
		public virtual void TimeOnePiece(object mark, object param) {
			object piece = mark;
			if (global::haxe.lang.Runtime.eq(piece, (object) this.GemInit)) {
				this.GemOut(new global::haxe.lang.Null<int>(7, true), this.getGemSample(this.SelectEquip));
			}
			else if (global::haxe.lang.Runtime.eq(piece, (object) this.BagInit)) {
				this.GemOut(new global::haxe.lang.Null<int>(8, true), this.getPackSample());
			}
			else if (global::haxe.lang.Runtime.eq(piece, (object) this.Rank)) {
				// Sorts the bag in place with the same two keys used everywhere else: typeIndex
				// ascending, then finalValue descending.
				HxArraySort.sortArrayByKeys(this._gemPack, new Array<object>(new object[]{"typeIndex", "finalValue"}), new Array<int>(new int[]{HxArraySort.ASC | HxArraySort.NUMERIC, HxArraySort.DESC | HxArraySort.NUMERIC}));
			}
			else if (global::haxe.lang.Runtime.eq(piece, (object) this.UpdateBagList)) {
			}
			else if (global::haxe.lang.Runtime.eq(piece, (object) this.Release)) {
				// Release here only frees the Gem loading entry; unlike TimePiece it does not
				// touch mk or the repeating timer.
				HxLoading.Release(HxLoading.Gem, default(global::haxe.lang.Null<bool>));
			}
			else if (global::haxe.lang.Runtime.eq(piece, (object) this.RfrPower)) {
				// RfrPower asks HxSystemConfigure to refresh user info. The wear and take-off
				// replies schedule this mark 1000 after the reply, after the bag redraw at 30 and
				// the Release at 100.
				HxSystemConfigure.instance().refreshUserInfo(default(global::haxe.lang.Null<int>));
			}
			else if (global::haxe.lang.Runtime.eq(piece, (object) this.Tips)) {
				// Tips turns param into an int and shows the text with that id as a notice.
				HxMessageManager.Notice(HxTEXT.OneString(global::haxe.lang.Runtime.toInt(param)), null);
			}
			
		}
		
		
		/// <summary>
		/// Builds one display line for an attribute: the total value of that attribute across the
		/// gems set in one equipment, plus a bonus taken from a gem percentage. param1 is the
		/// equipment id, param2 picks the attribute row in HxHeroAttributeKey.legendChineseName,
		/// and param3 (default 1) chooses between the player's own gems and an enemy's.
		/// </summary>
		public virtual string getAllGemValueByType(string param1, int param2, global::haxe.lang.Null<int> param3Opt) {
			// Missing param3 means 1. Only Hx_Equip.TYPE_ENEMY_EQUIP changes the source; any other
			// value uses the player's equipGemArray.
			int param3 = ( ! (param3Opt.hasValue) ? 1 : param3Opt.value );
			int value = 0;
			int addValue = 0;
			Array<object> array = new Array<object>(new object[]{});
			// The first entry of the chosen legendChineseName row is upper-cased to form the key
			// that is compared with each gem's valueType. The lower-cased key is later passed to
			// getLegendName_cn for the shown name.
			string text = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(((Array) HxHeroAttributeKey.legendChineseName[param2])[0], "toUpperCase", 956117047, (Array) null));
			Array temp = this.equipGemArray;
			double curGemPro = HxTianMing.instance().getCurGemPro();
			// For an enemy, both the gem list and the percentage come from HxCheckHero, so the
			// line reflects the inspected hero rather than the player.
			if (param3 == Hx_Equip.TYPE_ENEMY_EQUIP) {
				temp = (Array) HxCheckHero.instance().GetGemsEnemy();
				curGemPro = HxCheckHero.instance().getGemBuff();
			}
			
			// Finds the first entry whose id equals param1 and takes its gemArray. When no entry
			// matches, array stays empty and the result is the zero line.
			for (int i = 0; global::haxe.lang.Runtime.compare((object) i, (object) (int) global::haxe.lang.Runtime.getField_f(temp, "length", 520590566, true)) < 0; i++) {
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(temp[i], "id", 23515, true), param1)) {
					array = (Array<object>) ((Array) global::haxe.lang.Runtime.getField(temp[i], "gemArray", 954660490, true)).cast<object>();
					break;
				}
			}
			
			// Adds getGemValue of every gem whose valueType matches the key. Gems of other
			// attributes in the same equipment are ignored.
			for (int j = 0; j < array.length; j++) {
				object gem = array[j];
				if (string.Equals(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(gem, "valueType", 428714699, true)), text)) {
					value += global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(gem, "getGemValue", 1795410712, (Array) null));
				}
			}
			
			// A zero total returns the attribute name followed by "+ 0" inside the bracketed tags,
			// without computing a bonus.
			if (value == 0) {
				return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[ffffff]", HxHeroAttributeKey.getLegendName_cn(text.ToLower())), " + [00bff3]0 \n");
			}
			
			// The bonus is the floored percentage of the total. Example: value 120 with curGemPro
			// 15 gives floor(120 × 15 / 100) = 18.
			addValue = (int) global::System.Math.Floor(value * curGemPro / 100d);
			// A bonus that floors to 0 drops the second part. Example: value 6 with curGemPro 10
			// gives floor(0.6) = 0, so only "+ 6" is shown.
			if (addValue == 0) {
				return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[ffffff]", HxHeroAttributeKey.getLegendName_cn(text.ToLower())), " + [00bff3]"), global::haxe.lang.Runtime.toString((object) value)), "\n");
			}
			
			// Full form: name, "+ value", then "+ bonus" followed by text 803 and a newline. With
			// the numbers above the line reads name + 120 + 18 plus that text, each part wrapped
			// in the bracketed tags.
			return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[ffffff]", HxHeroAttributeKey.getLegendName_cn(text.ToLower())), " + [00bff3]"), global::haxe.lang.Runtime.toString((object) value)), "[ffffff] + [00bff3]"), global::haxe.lang.Runtime.toString((object) addValue)), HxTEXT.OneString(803)), "\n");
		}
		
		
		/// <summary>
		/// Returns one attribute's total for the player's equipment with id param1, with the
		/// current gem percentage already added in. Unlike getAllGemValueByType it never looks at
		/// enemy gems and returns a number rather than text.
		/// </summary>
		public virtual int getEquipGemValueByType(string param1, int param2) {
			Array array = new Array<object>(new object[]{});
			int value = 0;
			int idx = 0;
			HxGem gem = null;
			// Uses the same attribute key as getAllGemValueByType: the first entry of the
			// legendChineseName row, upper-cased.
			string text = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(((Array) HxHeroAttributeKey.legendChineseName[param2])[0], "toUpperCase", 956117047, (Array) null));
			for (; global::haxe.lang.Runtime.compare((object) idx, (object) (int) global::haxe.lang.Runtime.getField_f(this.equipGemArray, "length", 520590566, true)) < 0; idx++) {
				// The stored id is turned into a string with Std.string before the comparison, so
				// an id kept as a number still matches its text form.
				if (string.Equals(Std.@string(global::haxe.lang.Runtime.getField(this.equipGemArray[idx], "id", 23515, true)), param1)) {
					array = (Array) global::haxe.lang.Runtime.getField(this.equipGemArray[idx], "gemArray", 954660490, true);
					break;
				}
			}
			
			idx = 0;
			for (; global::haxe.lang.Runtime.compare((object) idx, (object) (int) global::haxe.lang.Runtime.getField_f(array, "length", 520590566, true)) < 0; idx++) {
				// Each entry is cast to HxGem, so gemArray must hold HxGem objects, which is what
				// refreshEquipGems and refreshEquip store.
				gem = (HxGem) array[idx];
				if (string.Equals(gem.valueType, text)) {
					value += gem.getGemValue();
				}
			}
			
			// The bonus is folded into the total and then floored. Example: a total of 200 with
			// getCurGemPro 50 gives floor(200 × 1.5) = 300.
			value = (int) global::System.Math.Floor(value * (1d + HxTianMing.instance().getCurGemPro() / 100d));
			return value;
		}
		
		
		public virtual object getPaperMap() {
			return null;
		}
		
		
		/// <summary>
		/// Callback target for the gem loads started by LoadEquipGems and Load_BAG. Those methods
		/// tag their request with Mark and Param, and this method reads the same two fields from
		/// _v.EventThingsName to decide what to run.
		/// </summary>
		public virtual void DataReady(object _v) {
			// A reply without a Mark is ignored.
			if (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true) == null) {
				return;
			}
			
			object Mark = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true);
			// For "refreshEquipGems", Param is the three-element array built in LoadEquipGems: the
			// equipment list, the equipment id (empty for a full rebuild) and the type, read back
			// by index 0, 1 and 2.
			if (global::haxe.lang.Runtime.eq(Mark, "refreshEquipGems")) {
				this.refreshEquipGems((Array) global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Param", 1350758509, true), "__get", 1915412854, new Array<object>(new object[]{0})), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Param", 1350758509, true), "__get", 1915412854, new Array<object>(new object[]{1}))), new global::haxe.lang.Null<int>(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Param", 1350758509, true), "__get", 1915412854, new Array<object>(new object[]{2}))), true));
			}
			else if (global::haxe.lang.Runtime.eq(Mark, "D_GET_GEM_BAG")) {
				// For "D_GET_GEM_BAG", Param is the original server reply that Load_BAG wrapped,
				// so D_GET_GEM_BAG parses it only once the gem templates have been loaded.
				this.D_GET_GEM_BAG(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Param", 1350758509, true));
			}
			
		}
		
		
		/// <summary>
		/// Handles the reply listing every equipment's gems. A nonzero code shows its notice
		/// through msgRebackCode and stops.
		/// </summary>
		public virtual void D_GemEquiped(object _v) {
			if ( ! (this.msgRebackCode(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)))) ) {
				return;
			}
			
			// Passes an empty id so refreshEquipGems later rebuilds the whole list, and Show false
			// so that rebuild does not push the GemEquip view.
			this.LoadEquipGems((Array) global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "gemEquips", 423185842, true), string.Empty, new global::haxe.lang.Null<bool>(false, true), default(global::haxe.lang.Null<int>));
		}
		
		
		/// <summary>
		/// Handles the gem bag reply. Both a failing code and a missing content stop it before any
		/// state changes.
		/// </summary>
		public virtual void D_GemPack(object _v) {
			if ( ! (this.msgRebackCode(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)))) ) {
				return;
			}
			
			if (global::haxe.lang.Runtime.getField(_v, "content", 427265337, true) == null) {
				return;
			}
			
			// The bag is emptied here and rebuilt later by D_GET_GEM_BAG once the gem templates
			// have loaded through Load_BAG.
			this._gemPack = new Array<object>(new object[]{});
			Array gems = (Array) global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "gemBackpack", 64107567, true), "gems", 1147272452, true);
			// Prestige is taken straight from the reply content.
			this.prestige = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "prestige", 1891483075, true));
			// Show false makes Load_BAG set BagShow to false, so the later D_GET_GEM_BAG rebuild
			// fills _gemPack without sending the GemPack event.
			this.Load_BAG(_v, new global::haxe.lang.Null<bool>(false, true));
		}
		
		
		/// <summary>
		/// Handles the take-off reply. The server returns both the changed equipment and the full
		/// backpack, and both are rebuilt here.
		/// </summary>
		public virtual void D_TakeOffGem(object _v) {
			// The tips window is closed before the code is checked, so it closes on failure as
			// well.
			HxDes.CloseTips();
			if ( ! (this.msgRebackCode(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)))) ) {
				// On failure the Gem loading entry registered by TakeOffGem is released here,
				// since no later Release mark will be scheduled.
				HxLoading.Release(HxLoading.Gem, default(global::haxe.lang.Null<bool>));
				return;
			}
			
			object gemEquips = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "gemEquips", 423185842, true);
			// The id of the first returned equipment is passed as param2, so refreshEquipGems
			// replaces just that equipment's entry instead of rebuilding equipGemArray.
			this.refreshEquipGems((Array) gemEquips, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(gemEquips, "__get", 1915412854, new Array<object>(new object[]{0})), "id", 23515, true)), default(global::haxe.lang.Null<int>));
			Array gems = (Array) global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "gemBackpack", 64107567, true), "gems", 1147272452, true);
			this._gemPack = new Array<object>(new object[]{});
			int count = (int) global::haxe.lang.Runtime.getField_f(gems, "length", 520590566, true);
			// Each backpack entry becomes an HxGem: the template is fetched by sampleId, then its
			// id and attr are copied from the reply before it is added to the bag.
			for (int i = 0; i < count; i++) {
				object gem = gems[i];
				HxGem gemS = HxDataManager.instance().getGemById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(gem, "sampleId", 1287814821, true)));
				gemS.id = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(gem, "id", 23515, true));
				gemS.setValue(global::haxe.lang.Runtime.getField(gem, "attr", 1081482545, true));
				global::haxe.lang.Runtime.callField(this._gemPack, "push", 1247875546, new Array<object>(new object[]{gemS}));
				gemS.getGemValue();
			}
			
			// The sorted array is stored back into _gemPack, so the bag order is typeIndex
			// ascending, then finalValue descending.
			this._gemPack = HxArraySort.sortArrayByKeys(this._gemPack, new Array<object>(new object[]{"typeIndex", "finalValue"}), new Array<int>(new int[]{HxArraySort.ASC | HxArraySort.NUMERIC, HxArraySort.DESC | HxArraySort.NUMERIC}));
			HxMessageManager.Notice(HxTEXT.OneString(470), null);
			// SetPowerChange is called on SelectHero, so a hero must be selected when this reply
			// arrives.
			this.SelectHero.SetPowerChange(new global::haxe.lang.Null<int>(0, true));
			// The equipment view is pushed right away, while the bag redraw, loading release and
			// power refresh follow through timer marks at 30, 100 and 1000.
			this.GemOut(new global::haxe.lang.Null<int>(7, true), this.getGemSample(this.SelectEquip));
			HxTimer.RegisterOne(new Array<object>(new object[]{this, 30, this.BagInit, null}));
			HxTimer.RegisterOne(new Array<object>(new object[]{this, 100, this.Release, null}));
			HxTimer.RegisterOne(new Array<object>(new object[]{this, 1000, this.RfrPower, null}));
		}
		
		
		/// <summary>
		/// Handles the one-key wear reply. It rebuilds the bag from gemBackpack, then writes the
		/// gems of the first returned equipment into equipGemArray slot by slot.
		/// </summary>
		public virtual void D_OneKeyWearGem(object _v) {
			HxDes.CloseTips();
			if ( ! (this.msgRebackCode(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)))) ) {
				return;
			}
			
			if (global::haxe.lang.Runtime.getField(_v, "content", 427265337, true) == null) {
				return;
			}
			
			HxGem gem = null;
			object temp = null;
			// Every backpack entry is turned into an HxGem from its sampleId, with id and attr
			// taken from the reply, then the bag is sorted.
			Array gems = (Array) global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "gemBackpack", 64107567, true), "gems", 1147272452, true);
			this._gemPack = new Array<object>(new object[]{});
			int count = (int) global::haxe.lang.Runtime.getField_f(gems, "length", 520590566, true);
			for (int i = 0; i < count; i++) {
				object temp1 = gems[i];
				gem = HxDataManager.instance().getGemById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(temp1, "sampleId", 1287814821, true)));
				gem.id = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(temp1, "id", 23515, true));
				gem.setValue(global::haxe.lang.Runtime.getField(temp1, "attr", 1081482545, true));
				global::haxe.lang.Runtime.callField(this._gemPack, "push", 1247875546, new Array<object>(new object[]{gem}));
				gem.getGemValue();
			}
			
			this._gemPack = HxArraySort.sortArrayByKeys(this._gemPack, new Array<object>(new object[]{"typeIndex", "finalValue"}), new Array<int>(new int[]{HxArraySort.ASC | HxArraySort.NUMERIC, HxArraySort.DESC | HxArraySort.NUMERIC}));
			// Only the first entry of gemEquips is read, so the reply is expected to describe just
			// the equipment that was changed.
			gems = (Array) global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "gemEquips", 423185842, true);
			temp = global::haxe.lang.Runtime.getField(gems[0], "gems", 1147272452, true);
			// Walks the eight gem slots. A slot is filled only while i is below the returned list
			// length; with three gems, slots 0, 1 and 2 are written and the rest are left as they
			// were.
			for (int i = 0; i < 8; i++) {
				if (global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(temp, "length", 520590566, true), (object) i) > 0) {
					object gp = global::haxe.lang.Runtime.callField(temp, "__get", 1915412854, new Array<object>(new object[]{i}));
					gem = HxDataManager.instance().getGemById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(gp, "sampleId", 1287814821, true)));
					gem.id = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(gp, "id", 23515, true));
					gem.setValue(global::haxe.lang.Runtime.getField(gp, "attr", 1081482545, true));
					// The slot number is stored as index so refreshEquip can replace the gem
					// already held in that slot rather than add a second one.
					gem.index = i;
					// The equipment id of the first gemEquips entry identifies which equipGemArray
					// entry receives the gem.
					this.refreshEquip(gem, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(gems[0], "id", 23515, true)));
				}
			}
			
			// The equipment view is refreshed at once. The bag redraw follows through the BagInit
			// mark at 30 and the loading release through the Release mark at 100.
			this.GemOut(new global::haxe.lang.Null<int>(7, true), this.getGemSample(this.SelectEquip));
			this.SelectHero.SetPowerChange(new global::haxe.lang.Null<int>(0, true));
			HxTimer.RegisterOne(new Array<object>(new object[]{this, 30, this.BagInit, null}));
			HxMessageManager.Notice(HxTEXT.OneString(469), null);
			HxTimer.RegisterOne(new Array<object>(new object[]{this, 100, this.Release, null}));
			HxTimer.RegisterOne(new Array<object>(new object[]{this, 1000, this.RfrPower, null}));
		}
		
		
		/// <summary>
		/// Handles the single wear reply with the same rebuild steps as D_OneKeyWearGem. On a
		/// failing code or missing content it also releases the Gem loading entry registered by
		/// WearGem.
		/// </summary>
		public virtual void D_WearGem(object _v) {
			HxDes.CloseTips();
			if ( ! (this.msgRebackCode(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)))) ) {
				HxLoading.Release(HxLoading.Gem, default(global::haxe.lang.Null<bool>));
				return;
			}
			
			if (global::haxe.lang.Runtime.getField(_v, "content", 427265337, true) == null) {
				HxLoading.Release(HxLoading.Gem, default(global::haxe.lang.Null<bool>));
				return;
			}
			
			HxGem gem = null;
			object temp = null;
			// The bag is replaced completely from gemBackpack, so gems moved onto the equipment
			// disappear from _gemPack.
			Array gems = (Array) global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "gemBackpack", 64107567, true), "gems", 1147272452, true);
			this._gemPack = new Array<object>(new object[]{});
			int count = (int) global::haxe.lang.Runtime.getField_f(gems, "length", 520590566, true);
			for (int i = 0; i < count; i++) {
				object temp1 = gems[i];
				gem = HxDataManager.instance().getGemById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(temp1, "sampleId", 1287814821, true)));
				gem.id = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(temp1, "id", 23515, true));
				gem.setValue(global::haxe.lang.Runtime.getField(temp1, "attr", 1081482545, true));
				global::haxe.lang.Runtime.callField(this._gemPack, "push", 1247875546, new Array<object>(new object[]{gem}));
				gem.getGemValue();
			}
			
			this._gemPack = HxArraySort.sortArrayByKeys(this._gemPack, new Array<object>(new object[]{"typeIndex", "finalValue"}), new Array<int>(new int[]{HxArraySort.ASC | HxArraySort.NUMERIC, HxArraySort.DESC | HxArraySort.NUMERIC}));
			// As in D_OneKeyWearGem, only the first gemEquips entry is read, and its eight slots
			// are written through refreshEquip.
			gems = (Array) global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "gemEquips", 423185842, true);
			temp = global::haxe.lang.Runtime.getField(gems[0], "gems", 1147272452, true);
			// Slots beyond the returned gem list length keep their current contents.
			for (int i = 0; i < 8; i++) {
				if (global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(temp, "length", 520590566, true), (object) i) > 0) {
					object gp = global::haxe.lang.Runtime.callField(temp, "__get", 1915412854, new Array<object>(new object[]{i}));
					gem = HxDataManager.instance().getGemById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(gp, "sampleId", 1287814821, true)));
					gem.id = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(gp, "id", 23515, true));
					gem.setValue(global::haxe.lang.Runtime.getField(gp, "attr", 1081482545, true));
					gem.index = i;
					this.refreshEquip(gem, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(gems[0], "id", 23515, true)));
				}
			}
			
			// Pushes the GemEquip view immediately; the bag redraw, Release and RfrPower follow at
			// 30, 100 and 1000.
			this.GemOut(new global::haxe.lang.Null<int>(7, true), this.getGemSample(this.SelectEquip));
			this.SelectHero.SetPowerChange(new global::haxe.lang.Null<int>(0, true));
			HxTimer.RegisterOne(new Array<object>(new object[]{this, 30, this.BagInit, null}));
			HxMessageManager.Notice(HxTEXT.OneString(469), null);
			HxTimer.RegisterOne(new Array<object>(new object[]{this, 100, this.Release, null}));
			HxTimer.RegisterOne(new Array<object>(new object[]{this, 1000, this.RfrPower, null}));
		}
		
		
		/// <summary>
		/// Handles the sell reply. On success it clears the sell selection, updates the purse and
		/// redraws the bag from the same reply.
		/// </summary>
		public virtual void D_SellGem(object _v) {
			if ( ! (this.msgRebackCode(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)))) ) {
				HxLoading.Release(HxLoading.Gem, default(global::haxe.lang.Null<bool>));
				return;
			}
			
			// Both the flag array and its count are reset, since the bag is about to be rebuilt
			// and old indexes would no longer match.
			this.SellArray = new Array<object>(new object[]{});
			this.SellArrLength = 0;
			// The purse in the reply content is passed to HxRoleUser so shown currency matches the
			// server.
			HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
			// Setting BagShow before calling D_GET_GEM_BAG makes that rebuild send the GemPack
			// event once and then clear the flag.
			this.BagShow = true;
			this.D_GET_GEM_BAG(_v);
			HxMessageManager.Notice(HxTEXT.OneString(468), null);
			// Releases the Gem loading entry that SellGem registered before sending.
			HxLoading.Release(HxLoading.Gem, default(global::haxe.lang.Null<bool>));
		}
		
		
		/// <summary>
		/// Collects the ids of every bag gem flagged for sale and sends one sell request. SellArray
		/// must stay parallel to _gemPack: flag i belongs to the gem at _gemPack[i].
		/// </summary>
		public virtual void SellGem() {
			this.Sellarr = new Array<object>(new object[]{});
			int count = (int) global::haxe.lang.Runtime.getField_f(this.SellArray, "length", 520590566, true);
			for (int i = 0; i < count; i++) {
				// Example: flags [false, true, true] send the ids of _gemPack[1] and _gemPack[2].
				if ((bool) this.SellArray[i]) {
					global::haxe.lang.Runtime.callField(this.Sellarr, "push", 1247875546, new Array<object>(new object[]{global::haxe.lang.Runtime.getField(this._gemPack[i], "id", 23515, true)}));
				}
			}
			
			// Sell mode is left and the sell board hidden before the empty check, so an empty
			// selection still closes the board.
			this.SellStatus = false;
			this.OperateOut(new global::haxe.lang.Null<int>(4, true), null);
			// With no flagged gems, text 467 is shown and no request or loading entry is created.
			if ((int) global::haxe.lang.Runtime.getField_f(this.Sellarr, "length", 520590566, true) == 0) {
				HxMessageManager.Notice(HxTEXT.OneString(467), null);
				return;
			}
			
			// The Gem loading entry registered here is released by D_SellGem on either outcome.
			HxLoading.Register(HxLoading.Gem, new global::haxe.lang.Null<bool>(false, true));
			HxMessage message = new HxMessage();
			message.code = HxMessageCode.U_SELL_GEM;
			// The payload has the form { "ids": … } with the array text produced by
			// HxMessage.getArrayStr.
			message.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"ids\":", HxMessage.getArrayStr(this.Sellarr)), "}");
			HxMessageManager.instance().sendMessage(message.gcontent(), default(global::haxe.lang.Null<bool>));
		}
		
		
		/// <summary>
		/// Sends a take-off request for gem id on SelectEquip, so an equipment must be selected.
		/// D_TakeOffGem handles the reply and releases the loading entry.
		/// </summary>
		public virtual void TakeOffGem(string id) {
			HxLoading.Register(HxLoading.Gem, new global::haxe.lang.Null<bool>(false, true));
			HxMessage message = new HxMessage();
			message.code = HxMessageCode.U_PICK_GEM;
			// The payload has the form { "equipId":"…", "gemId":"…" }, with both ids quoted as
			// strings.
			message.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"equipId\":\"", this.SelectEquip.id), "\", \"gemId\":\""), id), "\"}");
			HxMessageManager.instance().sendMessage(message.gcontent(), default(global::haxe.lang.Null<bool>));
		}
		
		
		/// <summary>
		/// Sends the one-key wear request with the same payload form as WearGem; D_OneKeyWearGem
		/// handles the reply. SelectEquip must be set before this runs.
		/// </summary>
		public virtual void OnekeyWearGem(string id) {
			HxMessage message = new HxMessage();
			message.code = HxMessageCode.U_ONEKEY_WEAR_GEM;
			message.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"equipId\":\"", this.SelectEquip.id), "\", \"gemId\":\""), id), "\"}");
			HxMessageManager.instance().sendMessage(message.gcontent(), default(global::haxe.lang.Null<bool>));
		}
		
		
		/// <summary>
		/// Sends a request to put gem id into the selected equipment. Without a selected equipment
		/// it shows text 466, closes the tips and sends nothing.
		/// </summary>
		public virtual void WearGem(string id) {
			if (this.SelectEquip == null) {
				HxMessageManager.Notice(HxTEXT.OneString(466), null);
				HxDes.CloseTips();
				return;
			}
			
			// Registered only after the null check, so the early return never leaves a loading
			// entry behind.
			HxLoading.Register(HxLoading.Gem, new global::haxe.lang.Null<bool>(false, true));
			HxMessage message = new HxMessage();
			message.code = HxMessageCode.U_WEAR_GEM;
			message.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"equipId\":\"", this.SelectEquip.id), "\", \"gemId\":\""), id), "\"}");
			HxMessageManager.instance().sendMessage(message.gcontent(), default(global::haxe.lang.Null<bool>));
		}
		
		
		/// <summary>
		/// Requests the gems of all equipments; the request carries a code and no serverData.
		/// </summary>
		public virtual void refreshGemEquiped() {
			HxMessage message = new HxMessage();
			message.code = HxMessageCode.U_GET_ALL_GEM;
			HxMessageManager.instance().sendMessage(message.gcontent(), default(global::haxe.lang.Null<bool>));
		}
		
		
		/// <summary>
		/// Requests the gem bag with a code and no serverData.
		/// </summary>
		public virtual void refreshGemPack() {
			HxMessage message = new HxMessage();
			message.code = HxMessageCode.D_GET_GEM_BAG;
			HxMessageManager.instance().sendMessage(message.gcontent(), default(global::haxe.lang.Null<bool>));
		}
		
		
		/// <summary>
		/// Sends a single-item sale of _v.Id with amount _v.Nums, registering the Bag loading entry
		/// rather than the Gem one.
		/// </summary>
		public virtual void sendCodeSellSingle(object _v) {
			HxLoading.Register(HxLoading.Bag, new global::haxe.lang.Null<bool>(false, true));
			HxMessage message = new HxMessage();
			message.code = HxMessageCode.U_SELL_GEM_SINGLE;
			// The payload has the form { "id":"…", "count":… }; the count is written as the plain
			// text of Nums.
			message.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"id\":\"", Std.@string(global::haxe.lang.Runtime.getField(_v, "Id", 16379, true))), "\", \"count\":"), Std.@string(global::haxe.lang.Runtime.getField(_v, "Nums", 870828941, true))), "}");
			HxMessageManager.instance().sendMessage(message.gcontent(), default(global::haxe.lang.Null<bool>));
		}
		
		
		/// <summary>
		/// Turns a reply code into a yes/no answer: 0 means success and returns true. Each known
		/// negative code shows its own text before returning false.
		/// </summary>
		public virtual bool msgRebackCode(int param1) {
			if (param1 == 0) {
				return true;
			}
			
			switch (param1) {
				case -1:
				{
					HxMessageManager.Notice(HxTEXT.OneString(459), null);
					break;
				}
				
				case -2:
				{
					HxMessageManager.Notice(HxTEXT.OneString(460), null);
					// Code -2 also opens the charge screen through HxCharge.CallCharge after its
					// notice.
					HxCharge.CallCharge();
					break;
				}
				
				case -3:
				{
					HxMessageManager.Notice(HxTEXT.OneString(461), null);
					break;
				}
				
				case -4:
				{
					HxMessageManager.Notice(HxTEXT.OneString(462), null);
					break;
				}
				
				case -5:
				{
					HxMessageManager.Notice(HxTEXT.OneString(463), null);
					break;
				}
				
				case -6:
				{
					HxMessageManager.Notice(HxTEXT.OneString(464), null);
					break;
				}
				
				case -26:
				{
					HxMessageManager.Notice(HxTEXT.OneString(985), null);
					break;
				}
				
				case -100:
				{
					HxMessageManager.Notice(HxTEXT.OneString(465), null);
					break;
				}
				
			}
			
			// Any nonzero code, listed or not, returns false. Codes outside the listed cases
			// return false without any notice.
			return false;
		}
		
		
		/// <summary>
		/// Requests both the equipment gems and the bag. The replies are handled independently, so
		/// neither request waits for the other.
		/// </summary>
		public virtual void MainLoad() {
			this.refreshGemEquiped();
			this.refreshGemPack();
		}
		
		
		/// <summary>
		/// Returns the gemArray of the equipGemArray entry with id param1. The array is returned
		/// directly, so a caller that changes it changes the stored entry.
		/// </summary>
		public virtual Array getEquipGemById(string param1, global::haxe.lang.Null<int> param2Opt) {
			int param2 = ( ! (param2Opt.hasValue) ? 1 : param2Opt.value );
			Array e = this.equipGemArray;
			if (param2 == Hx_Equip.TYPE_CHAT_EQUIP) {
			}
			else if (param2 == Hx_Equip.TYPE_ENEMY_EQUIP) {
			}
			
			int count = (int) global::haxe.lang.Runtime.getField_f(e, "length", 520590566, true);
			for (int i = 0; i < count; i++) {
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(e[i], "id", 23515, true), param1)) {
					return (Array) global::haxe.lang.Runtime.getField(e[i], "gemArray", 954660490, true);
				}
			}
			
			// An unknown id gives a new empty array, so callers can loop over the result without a
			// null check.
			return new Array<object>(new object[]{});
		}
		
		
		/// <summary>
		/// Appends every bag gem whose valueType equals param1 to param2 and returns param2. The
		/// matching gems are also changed in place: sortValue is set to getGemValue and Level to
		/// quality − 2.
		/// </summary>
		public virtual Array getGemByType(string param1, Array param2) {
			Array array = new Array<object>(new object[]{});
			int count = (int) global::haxe.lang.Runtime.getField_f(this._gemPack, "length", 520590566, true);
			for (int j = 0; j < count; j++) {
				object gem = this._gemPack[j];
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(gem, "valueType", 428714699, true), param1)) {
					global::haxe.lang.Runtime.setField(gem, "sortValue", 975983411, global::haxe.lang.Runtime.callField(gem, "getGemValue", 1795410712, (Array) null));
					// Level is derived from quality; quality 5 gives Level 3.
					global::haxe.lang.Runtime.setField(gem, "Level", 93357412, (object) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(this._gemPack[j], "quality", 1145832639, true)) - 2d));
					global::haxe.lang.Runtime.callField(array, "push", 1247875546, new Array<object>(new object[]{gem}));
				}
			}
			
			// Matches are collected first and then appended, so param2 gets them in bag order
			// after anything it already held.
			for (int i = 0; global::haxe.lang.Runtime.compare((object) i, (object) (int) global::haxe.lang.Runtime.getField_f(array, "length", 520590566, true)) < 0; i++) {
				global::haxe.lang.Runtime.callField(param2, "push", 1247875546, new Array<object>(new object[]{array[i]}));
			}
			
			return param2;
		}
		
		
		/// <summary>
		/// Rebuilds the bag from a reply's gemBackpack and updates prestige. It runs either
		/// directly from D_SellGem or from DataReady once Load_BAG has finished loading the gem
		/// templates.
		/// </summary>
		public virtual void D_GET_GEM_BAG(object _v) {
			if ( ! (this.msgRebackCode(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)))) ) {
				return;
			}
			
			if (global::haxe.lang.Runtime.getField(_v, "content", 427265337, true) == null) {
				return;
			}
			
			Array gems = (Array) global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "gemBackpack", 64107567, true), "gems", 1147272452, true);
			// Prestige is read before the bag is rebuilt.
			this.prestige = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "prestige", 1891483075, true));
			// The bag is replaced completely, so any previous entries and their positions are
			// gone; SellArray indexes taken before this call no longer refer to the same gems.
			this._gemPack = new Array<object>(new object[]{});
			HxGem gemS = null;
			object gem = null;
			int count = (int) global::haxe.lang.Runtime.getField_f(gems, "length", 520590566, true);
			for (int i = 0; i < count; i++) {
				gem = gems[i];
				gemS = HxDataManager.instance().getGemById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(gem, "sampleId", 1287814821, true)));
				gemS.id = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(gem, "id", 23515, true));
				gemS.setValue(global::haxe.lang.Runtime.getField(gem, "attr", 1081482545, true));
				global::haxe.lang.Runtime.callField(this._gemPack, "push", 1247875546, new Array<object>(new object[]{gemS}));
				gemS.getGemValue();
			}
			
			// Sorts by typeIndex ascending, then finalValue descending, and stores the sorted
			// result.
			this._gemPack = HxArraySort.sortArrayByKeys(this._gemPack, new Array<object>(new object[]{"typeIndex", "finalValue"}), new Array<int>(new int[]{HxArraySort.ASC | HxArraySort.NUMERIC, HxArraySort.DESC | HxArraySort.NUMERIC}));
			// BagShow works as a one-shot flag: when set it sends the GemPack view once and is
			// cleared, so later rebuilds stay silent until something sets it again.
			if (this.BagShow) {
				this.BagShow = false;
				this.GemOut(new global::haxe.lang.Null<int>(8, true), this.getPackSample());
			}
			
		}
		
		
		/// <summary>
		/// First step of the bag load: collects each backpack gem's sampleId and asks HxDataManager
		/// to load those templates. It passes the reply on so that DataReady can hand it to
		/// D_GET_GEM_BAG afterwards.
		/// </summary>
		public virtual void Load_BAG(object _v, global::haxe.lang.Null<bool> showOpt) {
			// Missing showOpt means true, so callers that give no value get the GemPack view once
			// the rebuild finishes.
			bool Show = ( ! (showOpt.hasValue) ? true : showOpt.value );
			// BagShow is set before the null content check, so the flag keeps this value even when
			// the method returns early.
			this.BagShow = Show;
			Array gems = null;
			Array array = new Array<object>(new object[]{});
			object gem = null;
			if (global::haxe.lang.Runtime.getField(_v, "content", 427265337, true) == null) {
				return;
			}
			
			gems = (Array) global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "gemBackpack", 64107567, true), "gems", 1147272452, true);
			int count = (int) global::haxe.lang.Runtime.getField_f(gems, "length", 520590566, true);
			for (int i = 0; i < count; i++) {
				gem = gems[i];
				object sampleId = global::haxe.lang.Runtime.getField(gem, "sampleId", 1287814821, true);
				// Each request entry is an object whose id field holds the gem's sampleId.
				object idObj = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{23515}), new Array<object>(new object[]{sampleId}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
				global::haxe.lang.Runtime.callField(array, "push", 1247875546, new Array<object>(new object[]{idObj}));
			}
			
			// The tag object carries Mark "D_GET_GEM_BAG" and Param _v, the two fields DataReady
			// reads to route the result.
			HxDataManager.instance().loadGemByIds(new global::haxe.lang.DynamicObject(new Array<int>(new int[]{858745901, 1350758509}), new Array<object>(new object[]{"D_GET_GEM_BAG", _v}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), array);
		}
		
		
		/// <summary>
		/// Puts one gem into equipGemArray for the entry whose id equals HeroId. An existing gem
		/// with the same index is replaced; otherwise the gem is appended. If no entry has that id,
		/// a new entry holding just this gem is added.
		/// </summary>
		public virtual void refreshEquip(HxGem param1, string HeroId) {
			bool find = false;
			Array array = null;
			object temp = null;
			int count = (int) global::haxe.lang.Runtime.getField_f(this.equipGemArray, "length", 520590566, true);
			for (int j = 0; j < count; j++) {
				array = (Array) global::haxe.lang.Runtime.getField(this.equipGemArray[j], "gemArray", 954660490, true);
				// The match is by the entry id, which for these entries is an equipment id taken
				// from gemEquips.
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.equipGemArray[j], "id", 23515, true), HeroId)) {
					find = true;
					for (int i = 0; global::haxe.lang.Runtime.compare((object) i, (object) (int) global::haxe.lang.Runtime.getField_f(array, "length", 520590566, true)) < 0; i++) {
						// Replacing by index keeps one gem per slot: wearing into slot 2
						// overwrites whatever slot 2 held before.
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(array[i], "index", 1041537810, true), (object) param1.index)) {
							array[i] = param1;
							return;
						}
					}
					
					// No gem held this index, so the gem is added at the end of the entry's
					// gemArray.
					global::haxe.lang.Runtime.callField(array, "push", 1247875546, new Array<object>(new object[]{param1}));
				}
			}
			
			// New entries use the same shape as the rest of equipGemArray: an id and a gemArray.
			if ( ! (find) ) {
				temp = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
				array = new Array<object>(new object[]{});
				global::haxe.lang.Runtime.setField(temp, "id", 23515, (object) HeroId);
				global::haxe.lang.Runtime.callField(array, "push", 1247875546, new Array<object>(new object[]{param1}));
				global::haxe.lang.Runtime.setField(temp, "gemArray", 954660490, (object) array);
				global::haxe.lang.Runtime.callField(this.equipGemArray, "push", 1247875546, new Array<object>(new object[]{temp}));
			}
			
		}
		
		
		/// <summary>
		/// Turns raw equipment data (param1, each with id and gems) into entries of id plus HxGem
		/// list. An empty param2 rebuilds the whole list; a non-empty param2 replaces only the
		/// entry with that id. type 1 (the default) stores into equipGemArray; any other type hands
		/// the list to HxCheckHero.SetGemsEnemy.
		/// </summary>
		public virtual void refreshEquipGems(Array param1, string param2, global::haxe.lang.Null<int> typeOpt) {
			int type = ( ! (typeOpt.hasValue) ? 1 : typeOpt.value );
			// A null id is treated as empty, which means a full rebuild.
			if (string.Equals(param2, (string) null)) {
				param2 = string.Empty;
			}
			
			int idx = 0;
			Array tempArr = new Array<object>(new object[]{});
			Array array = this.equipGemArray;
			object temp = null;
			object temp1 = null;
			object temp2 = null;
			HxGem gem = null;
			// Any type other than 1 starts from an empty list, so enemy data never changes
			// equipGemArray.
			if (type == 1) {
				array = this.equipGemArray;
			}
			else {
				array = new Array<object>(new object[]{});
			}
			
			// A full rebuild starts from an empty list and appends one entry per equipment in
			// param1.
			if (string.Equals(param2, string.Empty)) {
				array = new Array<object>(new object[]{});
			}
			else {
				int count = (int) global::haxe.lang.Runtime.getField_f(array, "length", 520590566, true);
				// The matching entry is cleared and its position kept in idx, so the rebuilt entry
				// goes back into the same place.
				for (int i = 0; i < count; i++) {
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(array[i], "id", 23515, true), param2)) {
						array[i] = null;
						idx = i;
					}
				}
			}
			
			tempArr = new Array<object>(new object[]{});
			int equipCount = (int) global::haxe.lang.Runtime.getField_f(param1, "length", 520590566, true);
			for (int e = 0; e < equipCount; e++) {
				temp = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
				tempArr = new Array<object>(new object[]{});
				if (param1[e] == null) {
					return;
				}
				
				global::haxe.lang.Runtime.setField(temp, "id", 23515, global::haxe.lang.Runtime.getField(param1[e], "id", 23515, true));
				temp2 = global::haxe.lang.Runtime.getField(param1[e], "gems", 1147272452, true);
				int gemCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(temp2, "length", 520590566, true));
				for (int i = 0; i < gemCount; i++) {
					// Gem positions in the reply become each gem's index, and null positions are
					// skipped without shifting later gems.
					temp1 = global::haxe.lang.Runtime.callField(temp2, "__get", 1915412854, new Array<object>(new object[]{i}));
					if (temp1 != null) {
						gem = HxDataManager.instance().getGemById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(temp1, "sampleId", 1287814821, true)));
						gem.id = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(temp1, "id", 23515, true));
						gem.setValue(global::haxe.lang.Runtime.getField(temp1, "attr", 1081482545, true));
						gem.index = i;
						// Level is quality − 2, the same rule used in getGemByType and the sample
						// builders.
						gem.Level = gem.quality - 2;
						global::haxe.lang.Runtime.callField(tempArr, "push", 1247875546, new Array<object>(new object[]{gem}));
					}
				}
				
				global::haxe.lang.Runtime.setField(temp, "gemArray", 954660490, (object) tempArr);
				// A full rebuild appends, while a single-equipment refresh writes into the
				// remembered slot.
				if (string.Equals(param2, string.Empty)) {
					global::haxe.lang.Runtime.callField(array, "push", 1247875546, new Array<object>(new object[]{temp}));
				}
				else {
					array[idx] = temp;
				}
				
			}
			
			// The finished list is stored where type points: equipGemArray for the player,
			// HxCheckHero for an enemy.
			if (type == 1) {
				this.equipGemArray = array;
			}
			else {
				HxCheckHero.instance().SetGemsEnemy(array);
			}
			
			// EquipGemsShow works as a one-shot flag: when set it sends the GemEquip view once and
			// is cleared. D_GemEquiped sets it to false through LoadEquipGems, so that path stays
			// silent.
			if (this.EquipGemsShow) {
				this.EquipGemsShow = false;
				this.GemOut(new global::haxe.lang.Null<int>(7, true), this.getGemSample(this.SelectEquip));
			}
			
		}
		
		
		/// <summary>
		/// First step of the equipment gem load: collects every sampleId in param1 and asks
		/// HxDataManager to load those templates. The arguments are stored in the tag so
		/// refreshEquipGems receives them unchanged through DataReady.
		/// </summary>
		public virtual void LoadEquipGems(Array param1, string param2, global::haxe.lang.Null<bool> showOpt, global::haxe.lang.Null<int> typeOpt) {
			int type = ( ! (typeOpt.hasValue) ? 1 : typeOpt.value );
			bool Show = ( ! (showOpt.hasValue) ? true : showOpt.value );
			if (string.Equals(param2, (string) null)) {
				param2 = string.Empty;
			}
			
			// EquipGemsShow is set here, before the load, and is read once the data arrives in
			// refreshEquipGems.
			this.EquipGemsShow = Show;
			Array array = new Array<object>(new object[]{});
			object gem = null;
			object array1 = null;
			int equipCount = (int) global::haxe.lang.Runtime.getField_f(param1, "length", 520590566, true);
			for (int i = 0; i < equipCount; i++) {
				if (param1[i] == null) {
					return;
				}
				
				array1 = global::haxe.lang.Runtime.getField(param1[i], "gems", 1147272452, true);
				int gemCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(array1, "length", 520590566, true));
				for (int j = 0; j < gemCount; j++) {
					gem = global::haxe.lang.Runtime.callField(array1, "__get", 1915412854, new Array<object>(new object[]{j}));
					object sampleId = global::haxe.lang.Runtime.getField(gem, "sampleId", 1287814821, true);
					// Each request entry is an object whose id field holds the gem's sampleId, the
					// same shape Load_BAG uses.
					object idObj = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{23515}), new Array<object>(new object[]{sampleId}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
					global::haxe.lang.Runtime.callField(array, "push", 1247875546, new Array<object>(new object[]{idObj}));
				}
			}
			
			// The tag carries Mark "refreshEquipGems" and Param [param1, param2, type], the order
			// DataReady reads back by index.
			HxDataManager.instance().loadGemByIds(new global::haxe.lang.DynamicObject(new Array<int>(new int[]{858745901, 1350758509}), new Array<object>(new object[]{"refreshEquipGems", new Array<object>(new object[]{param1, param2, type})}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), array);
		}
		
		
		/// <summary>
		/// True only when an entry with id param1 exists and its gemArray is not empty; an entry
		/// with zero gems counts as no gems.
		/// </summary>
		public virtual bool equipHasGem(string param1) {
			object temp = null;
			int count = (int) global::haxe.lang.Runtime.getField_f(this.equipGemArray, "length", 520590566, true);
			for (int j = 0; j < count; j++) {
				temp = this.equipGemArray[j];
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(temp, "id", 23515, true), param1) && global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(temp, "gemArray", 954660490, true), "length", 520590566, true), (object) 0) > 0) {
					return true;
				}
			}
			
			return false;
		}
		
		
		/// <summary>
		/// Acts on the first equipGemArray entry whose id equals param1. An empty param2 moves that
		/// entry's gems into the bag and removes the entry; any other value renames the entry to
		/// param2.
		/// </summary>
		public virtual void refreshEquipGem(string param1, string param2) {
			object temp = null;
			int count = (int) global::haxe.lang.Runtime.getField_f(this.equipGemArray, "length", 520590566, true);
			for (int j = 0; j < count; j++) {
				temp = this.equipGemArray[j];
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(temp, "id", 23515, true), param1)) {
					if (string.Equals(param2, string.Empty)) {
						// The gems are appended with concat, so the bag is no longer in sorted
						// order until the next sort.
						this._gemPack = (Array) global::haxe.lang.Runtime.callField(this._gemPack, "concat", 1204816148, new Array<object>(new object[]{global::haxe.lang.Runtime.getField(temp, "gemArray", 954660490, true)}));
						global::haxe.lang.Runtime.callField(this.equipGemArray, "splice", 1067353468, new Array<object>(new object[]{j, 1}));
					}
					else {
						// Renaming keeps the gems attached when an equipment's id changes.
						global::haxe.lang.Runtime.setField(temp, "id", 23515, (object) param2);
					}
					
					return;
				}
			}
			
		}
		
		
		/// <summary>
		/// Pages hold 18 gems and curPage is 1-based. If the first gem of the current page lies
		/// beyond the bag, curPage moves to the last page. Example: curPage 3 with 30 gems gives
		/// first item 37 &gt; 30, so curPage becomes ceil(30 / 18) = 2; curPage 2 with 19 gems
		/// stays 2.
		/// </summary>
		public virtual int GetCurPage() {
			if (global::haxe.lang.Runtime.compare((object) ((this.curPage - 1) * 18 + 1), (object) (int) global::haxe.lang.Runtime.getField_f(this._gemPack, "length", 520590566, true)) > 0) {
				this.curPage = (int) global::System.Math.Ceiling((int) global::haxe.lang.Runtime.getField_f(this._gemPack, "length", 520590566, true) / 18d);
				// An empty bag gives ceil(0 / 18) = 0, which is raised to page 1.
				if (this.curPage == 0) {
					this.curPage = 1;
				}
				
			}
			
			return this.curPage;
		}
		
		
		/// <summary>
		/// Builds the bag view data: one cell per gem with picture, index, a "type*value" property,
		/// sell mark, perfect flag, name and level. The cells are wrapped together with the empty
		/// picture, the current page, the constant 144 and the bag size.
		/// </summary>
		public virtual object getPackSample() {
			object gem;
			Array temp1 = new Array<object>(new object[]{});
			object temp;
			// Outside sell mode the flags are reset to one false per bag gem, which keeps
			// SellArray the same length as _gemPack after each rebuild. In sell mode the existing
			// flags are kept so selections survive a redraw.
			if ( ! (this.SellStatus) ) {
				this.SellArray = new Array<object>(new object[]{});
				int sellCount = (int) global::haxe.lang.Runtime.getField_f(this._gemPack, "length", 520590566, true);
				for (int i = 0; i < sellCount; i++) {
					global::haxe.lang.Runtime.callField(this.SellArray, "push", 1247875546, new Array<object>(new object[]{false}));
				}
			}
			
			int count = (int) global::haxe.lang.Runtime.getField_f(this._gemPack, "length", 520590566, true);
			for (int i = 0; i < count; i++) {
				temp = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
				gem = this._gemPack[i];
				global::haxe.lang.Runtime.setField(temp, "HeadPoint", 2078000880, global::haxe.lang.Runtime.callField(gem, "getPoint", 644269018, (Array) null));
				global::haxe.lang.Runtime.setField(temp, "Index", 1363282674, (object) i);
				// Property joins the type abbreviation and the gem value with "*", for example an
				// abbreviation followed by "*" and 35.
				global::haxe.lang.Runtime.setField(temp, "Property", 99222645, (object) global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(Std.@string(global::haxe.lang.Runtime.callField(gem, "getTypeAbbreviation", 143641950, (Array) null)), "*"), Std.@string(global::haxe.lang.Runtime.callField(gem, "getGemValue", 1795410712, (Array) null))));
				// A cell shows as marked only in sell mode and when its flag is set.
				global::haxe.lang.Runtime.setField(temp, "SellStatus", 2018108548, (object) (this.SellStatus && (bool) this.SellArray[i]));
				global::haxe.lang.Runtime.setField(temp, "IsPerfect", 547856931, global::haxe.lang.Runtime.callField(gem, "IsPerfect", 547856931, (Array) null));
				global::haxe.lang.Runtime.setField(temp, "Name", 869834347, global::haxe.lang.Runtime.getField(gem, "name", 1224700491, true));
				// Level is quality − 2, so quality 4 shows as level 2.
				global::haxe.lang.Runtime.setField(temp, "Level", 93357412, (object) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(gem, "quality", 1145832639, true)) - 2d));
				global::haxe.lang.Runtime.callField(temp1, "push", 1247875546, new Array<object>(new object[]{temp}));
			}
			
			object emptyuv = HxGem.getEmpty();
			// GetCurPage may lower curPage when the bag has shrunk, so the page sent here is
			// always one that contains gems or is page 1.
			int curpage = this.GetCurPage();
			int total = (int) global::haxe.lang.Runtime.getField_f(this._gemPack, "length", 520590566, true);
			// The result carries EmptyUV and the cell list as objects, and CurPage, 144 and the
			// bag size as numbers. The UI can send CurPage back in its event parameters.
			object result = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{337193486, 792406308}), new Array<object>(new object[]{emptyuv, temp1}), new Array<int>(new int[]{45642703, 493665626, 1935733958}), new Array<double>(new double[]{curpage, 144d, total}));
			return result;
		}
		
		
		/// <summary>
		/// Builds the equipment view data for one equipment: its gem cells plus an equipment
		/// summary. With a null equipment it returns just the empty picture and an empty cell list.
		/// </summary>
		public virtual object getGemSample(object equip) {
			if (equip == null) {
				object emptyUV = HxGem.getEmpty();
				object empty_1 = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{337193486, 792406308}), new Array<object>(new object[]{emptyUV, new Array<object>(new object[]{})}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
				return empty_1;
			}
			
			// Gems come from equipGemArray through getEquipGemById, so only the player's own
			// equipment is covered.
			Array gemSample = this.getEquipGemById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(equip, "id", 23515, true)), default(global::haxe.lang.Null<int>));
			HxGem gem;
			object point;
			Array gemList = new Array<object>(new object[]{});
			int count = (int) global::haxe.lang.Runtime.getField_f(gemSample, "length", 520590566, true);
			for (int i = 0; i < count; i++) {
				point = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
				gem = (HxGem) gemSample[i];
				global::haxe.lang.Runtime.setField(point, "HeadPoint", 2078000880, gem.getPoint());
				// Index is the gem's position in the equipment's gemArray, which is the index
				// CenterClick and CenterDrag later use to find it again.
				global::haxe.lang.Runtime.setField(point, "Index", 1363282674, (object) i);
				global::haxe.lang.Runtime.setField(point, "Id", 16379, (object) gem.id);
				global::haxe.lang.Runtime.setField(point, "Property", 99222645, (object) global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(gem.getTypeAbbreviation(), "*"), global::haxe.lang.Runtime.toString((object) gem.getGemValue())));
				// Loc is the position of gem.type inside ValueTypeS, so the eight codes' order
				// decides where each gem is placed.
				global::haxe.lang.Runtime.setField(point, "Loc", 3804256, (object) HxArraySort.GetArrayIndex(this.ValueTypeS, gem.type, null));
				global::haxe.lang.Runtime.setField(point, "IsPerfect", 547856931, (object) gem.IsPerfect());
				global::haxe.lang.Runtime.setField(point, "type", 1292432058, (object) gem.type);
				global::haxe.lang.Runtime.setField(point, "Level", 93357412, (object) (gem.quality - 2));
				global::haxe.lang.Runtime.callField(gemList, "push", 1247875546, new Array<object>(new object[]{point}));
			}
			
			object equipId = global::haxe.lang.Runtime.getField(equip, "id", 23515, true);
			object equipPoint = global::haxe.lang.Runtime.callField(equip, "getPoint", 644269018, (Array) null);
			object strenthLevel = global::haxe.lang.Runtime.getField(equip, "strenthLevel", 1313049430, true);
			// Property is the equipment's attribute name, "+", and the base attribute plus the
			// reinforce value, both read for the equipment's Epart.
			string property = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(HxHeroAttributeKey.getAttrName(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(equip, "attrKey", 957790446, new Array<object>(new object[]{global::haxe.lang.Runtime.callField(equip, "Epart", 83356344, (Array) null)})))), "+"), Std.@string(global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.callField(equip, "getBaseAttribute", 1701316437, (Array) null), global::haxe.lang.Runtime.callField(equip, "getReinforceValue", 1211615508, new Array<object>(new object[]{global::haxe.lang.Runtime.callField(equip, "Epart", 83356344, (Array) null)})))));
			// The summary carries the equipment id, its picture, the property text and
			// strenthLevel.
			object equipJson = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{16379, 3850876, 99222645, 374724470}), new Array<object>(new object[]{equipId, equipPoint, property, strenthLevel}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			object result = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{337193486, 583029566, 792406308}), new Array<object>(new object[]{HxGem.getEmpty(), equipJson, gemList}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			return result;
		}
		
		
		/// <summary>
		/// Looks up a gem by id among the gems of SelectEquip and returns it, or null when none
		/// matches. SelectEquip must be set before this is called.
		/// </summary>
		public virtual object getSelectGemByIdInEquip(string _id) {
			Array array = this.getEquipGemById(this.SelectEquip.id, default(global::haxe.lang.Null<int>));
			HxGem gem = null;
			int count = (int) global::haxe.lang.Runtime.getField_f(array, "length", 520590566, true);
			for (int i = 0; i < count; i++) {
				gem = (HxGem) array[i];
				if (string.Equals(_id, gem.id)) {
					return gem;
				}
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Builds the equipment list for the hero at 1-based position selec in the lineup. Each
		/// filled slot from 1 to 6 becomes an entry with Id, Level, Index and HeadPoint.
		/// </summary>
		public virtual object getEquipSample(int selec) {
			object equipInfo = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			Array heroList = Hx_Hero_HeroManager.instance().getLineUpHerosAll(default(global::haxe.lang.Null<bool>));
			// selec below 1 or above the lineup size returns an empty equipment list with the
			// empty picture. Example: with 3 heroes, selec 4 gives the empty result.
			if (selec < 1 || global::haxe.lang.Runtime.compare((object) selec, (object) (int) global::haxe.lang.Runtime.getField_f(heroList, "length", 520590566, true)) > 0) {
				string emptyUV = Hx_Goods_Goods.getEmpty();
				object json = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{95438480, 337193486}), new Array<object>(new object[]{new Array<object>(new object[]{}), emptyUV}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
				return json;
			}
			
			Array arr = new Array<object>(new object[]{});
			object equipInfoSample = null;
			Hx_Equip equip = null;
			Array equipList = (Array) global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(heroList[selec - 1], "hmodel", 561359425, true), "equipList", 616052526, (Array) null);
			// Only slots 1 through 6 of equipList are read, so slot 0 never appears in the list.
			for (int i = 1; i < 7; i++) {
				if (global::haxe.lang.Runtime.getField(equipList[i], "id", 23515, false) != null) {
					equipInfoSample = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
					equip = (Hx_Equip) equipList[i];
					global::haxe.lang.Runtime.setField(equipInfoSample, "Id", 16379, (object) equip.id);
					global::haxe.lang.Runtime.setField(equipInfoSample, "Level", 93357412, (object) equip.strenthLevel);
					global::haxe.lang.Runtime.setField(equipInfoSample, "Index", 1363282674, (object) i);
					// curI ends up holding the last filled slot number.
					this.curI = i;
					global::haxe.lang.Runtime.setField(equipInfoSample, "HeadPoint", 2078000880, equip.getPoint());
					global::haxe.lang.Runtime.callField(arr, "push", 1247875546, new Array<object>(new object[]{equipInfoSample}));
				}
			}
			
			global::haxe.lang.Runtime.setField(equipInfo, "EquipIndex", 1010301538, (object) this.EquipIndex);
			global::haxe.lang.Runtime.setField(equipInfo, "Equip", 95438480, (object) arr);
			global::haxe.lang.Runtime.setField(equipInfo, "EmptyUV", 337193486, (object) Hx_Goods_Goods.getEmpty());
			// AllGemProperty carries the current gem percentage from HxTianMing, the same value
			// used for the bonus in the value methods.
			global::haxe.lang.Runtime.setField(equipInfo, "AllGemProperty", 163455107, (object) HxTianMing.instance().getCurGemPro());
			return equipInfo;
		}
		
		
		/// <summary>
		/// Builds the hero bar data: pictures, per-hero info (colour, name, career, star,
		/// strengthenPro), the selected index, the empty picture and whether the TIANMING menu is
		/// open.
		/// </summary>
		public virtual object getHerosSample(int selec) {
			object imagePointEmpty = Hx_Hero_HeroModel.EmptyUV;
			Array lineupList = Hx_Hero_HeroManager.instance().getLineUpHerosAll(default(global::haxe.lang.Null<bool>));
			// ImagePoint starts with five empty pictures, so unused positions still show a
			// placeholder.
			object hero = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{982430492, 1225686805}), new Array<object>(new object[]{new Array<object>(new object[]{}), new Array<object>(new object[]{imagePointEmpty, imagePointEmpty, imagePointEmpty, imagePointEmpty, imagePointEmpty})}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			// An empty lineup returns only the placeholders, without Info or SelectedIndex.
			if (global::haxe.lang.Runtime.compare((object) (int) global::haxe.lang.Runtime.getField_f(lineupList, "length", 520590566, true), (object) 1) < 0) {
				return hero;
			}
			
			int count = (int) global::haxe.lang.Runtime.getField_f(lineupList, "length", 520590566, true);
			for (int i = 0; i < count; i++) {
				// Each lineup hero i overwrites placeholder i with its own picture, in lineup
				// order.
				global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(hero, "ImagePoint", 1225686805, true), "__set", 1916009602, new Array<object>(new object[]{i, global::haxe.lang.Runtime.callField(lineupList[i], "getHeroPoint", 305749632, (Array) null)}));
			}
			
			Array arr = new Array<object>(new object[]{});
			object temp = null;
			Hx_Hero_HeroModel hmodel = null;
			int infoCount = (int) global::haxe.lang.Runtime.getField_f(lineupList, "length", 520590566, true);
			for (int i = 0; i < infoCount; i++) {
				hmodel = (Hx_Hero_HeroModel) global::haxe.lang.Runtime.getField(lineupList[i], "hmodel", 561359425, true);
				int star = hmodel.getStar();
				string career = hmodel.getCareer();
				// The hero's quality is turned into a colour value through
				// HxConstant.getEColorbyIndex.
				string color = HxConstant.getEColorbyIndex(hmodel.getQuality());
				string name = hmodel.getName();
				temp = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{295513247, 869834347, 1869529246}), new Array<object>(new object[]{color, name, career}), new Array<int>(new int[]{982430492, 2089879514}), new Array<double>(new double[]{star, hmodel.strengthenPro}));
				global::haxe.lang.Runtime.callField(arr, "push", 1247875546, new Array<object>(new object[]{temp}));
			}
			
			global::haxe.lang.Runtime.setField(hero, "Info", 815031438, (object) arr);
			global::haxe.lang.Runtime.setField(hero, "SelectedIndex", 2085013143, (object) selec);
			global::haxe.lang.Runtime.setField(hero, "EmptyUV", 337193486, imagePointEmpty);
			global::haxe.lang.Runtime.setField(hero, "DestinyOpen", 794587292, (object) HxMainMenu.CheckOpen(HxMainMenu.TYPE_TIANMING, new global::haxe.lang.Null<bool>(false, true), default(global::haxe.lang.Null<int>)));
			return hero;
		}
		
		
		/// <summary>
		/// Selects the hero at 1-based position _v in the lineup and clears the selected equipment,
		/// so an equipment must be picked again for the new hero.
		/// </summary>
		public virtual void ClickHero(object _v) {
			Array hl = Hx_Hero_HeroManager.instance().getLineUpHerosAll(default(global::haxe.lang.Null<bool>));
			this.curVar = global::haxe.lang.Runtime.toInt(_v);
			// A value above the lineup size keeps the previous selection, although curVar already
			// holds the new value. Example: with 3 heroes, _v 3 selects hl[2] and _v 4 changes
			// nothing.
			if (global::haxe.lang.Runtime.compare((object) this.curVar, (object) (int) global::haxe.lang.Runtime.getField_f(hl, "length", 520590566, true)) > 0) {
				return;
			}
			
			this.SelectIndex = this.curVar;
			this.SelectEquip = null;
			this.SelectHero = (Hx_Hero_Hero) hl[this.curVar - 1];
		}
		
		
		/// <summary>
		/// Selects an equipment of SelectHero by view index. The index is first mapped through
		/// HxBagControl's indexArr to an equipList slot, so SelectHero must be set.
		/// </summary>
		public virtual void ClickEquip(int index) {
			Array arrs = this.SelectHero.hmodel.equipList();
			int loc = HxBagControl.instance().indexArr[index];
			// An empty slot (no id) leaves the previous SelectEquip and EquipIndex in place.
			if (global::haxe.lang.Runtime.getField(arrs[loc], "id", 23515, true) != null) {
				this.EquipIndex = loc;
				this.SelectEquip = (Hx_Equip) arrs[loc];
			}
			
		}
		
		
		/// <summary>
		/// Handles a right click on bag cell Index. In sell mode it toggles that cell's sell flag
		/// and reports it; otherwise it sends the gem's info sample.
		/// </summary>
		public virtual void RightClick(object _v) {
			this.curVar = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "Index", 1363282674, true));
			if (this.SellStatus) {
				// Flipping the flag and then adjusting SellArrLength keeps the count equal to the
				// number of flagged cells. Example: clicking cell 4 twice adds 1 and then
				// subtracts 1.
				this.SellArray[this.curVar] = (object) !(bool) this.SellArray[this.curVar];
				if ((bool) this.SellArray[this.curVar]) {
					this.SellArrLength++;
				}
				else {
					this.SellArrLength--;
				}
				
				// The SellSelect event carries the new flag, the cell index and the running count.
				this.OperateOut(new global::haxe.lang.Null<int>(1, true), new global::haxe.lang.DynamicObject(new Array<int>(new int[]{2018108548}), new Array<object>(new object[]{this.SellArray[this.curVar]}), new Array<int>(new int[]{1363282674, 1415985588}), new Array<double>(new double[]{this.curVar, this.SellArrLength})));
			}
			else {
				// The info sample offers the "Wear" action only when an equipment is selected;
				// otherwise no action list is passed.
				this.OperateOut(new global::haxe.lang.Null<int>(5, true), HxDes.instance().getGoodsSample(this._gemPack[this.curVar], new global::haxe.lang.Null<int>(this.curVar, true), this.SelectEquip == null ? null : new Array<object>(new object[]{"Wear"})));
			}
			
		}
		
		
		/// <summary>
		/// Shows tips for the gem at position Index on SelectEquip. Outside sell mode the tips
		/// offer "UnWear"; in sell mode they show no action. SelectEquip must be set.
		/// </summary>
		public virtual void CenterClick(object _v) {
			this.curVar = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "Index", 1363282674, true));
			if ( ! (this.SellStatus) ) {
				Array temparr = this.getEquipGemById(this.SelectEquip.id, default(global::haxe.lang.Null<int>));
				HxDes.CreateTips(temparr[this.curVar], new global::haxe.lang.Null<int>(this.curVar, true), new Array<object>(new object[]{"UnWear"}));
			}
			else {
				Array temparr1 = this.getEquipGemById(this.SelectEquip.id, default(global::haxe.lang.Null<int>));
				HxDes.CreateTips(temparr1[this.curVar], new global::haxe.lang.Null<int>(this.curVar, true), null);
			}
			
		}
		
		
		/// <summary>
		/// Passes the event's Id straight to OnekeyWearGem as the gem id.
		/// </summary>
		public virtual void OneKeyWear(object _v) {
			this.OnekeyWearGem(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "Id", 16379, true)));
		}
		
		
		/// <summary>
		/// Wears the bag gem at position Index. The index refers to the current _gemPack order, so
		/// it must come from the latest bag view.
		/// </summary>
		public virtual void RightDrag(object _v) {
			this.curVar = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "Index", 1363282674, true));
			this.WearGem(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this._gemPack[this.curVar], "id", 23515, true)));
		}
		
		
		/// <summary>
		/// Takes off the gem at position Index of the selected equipment. In sell mode it shows
		/// text 458 instead and changes nothing.
		/// </summary>
		public virtual void CenterDrag(object _v) {
			if (this.SellStatus) {
				HxMessageManager.Notice(HxTEXT.OneString(458), null);
				return;
			}
			
			this.curVar = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "Index", 1363282674, true));
			this.TakeOffGem(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.getEquipGemById(this.SelectEquip.id, default(global::haxe.lang.Null<int>))[this.curVar], "id", 23515, true)));
		}
		
		
		/// <summary>
		/// Returns the bag array itself, so the caller sees later rebuilds only if it asks again.
		/// </summary>
		public virtual object GetGemPack() {
			return this._gemPack;
		}
		
		
		/// <summary>
		/// Leaves sell mode and zeroes the count. SellArray is kept, and the next getPackSample
		/// outside sell mode resets it.
		/// </summary>
		public virtual void ClosePanel() {
			this.SellStatus = false;
			this.SellArrLength = 0;
		}
		
		
		/// <summary>
		/// Opens the gem panel when the gem menu passes CheckOpen. If gemOpen is false it shows
		/// text 41 instead; if CheckOpen fails nothing happens.
		/// </summary>
		public virtual void MenuOpen(object _v) {
			if (HxMainMenu.CheckOpen(HxMainMenu.TYPE_GEM, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>))) {
				if (HxMainMenu.gemOpen) {
					this.SelectHero = null;
					// The Gem loading entry registered here is released by the Release mark that
					// UICreated schedules.
					HxLoading.Register(HxLoading.Gem, default(global::haxe.lang.Null<bool>));
					// The create request carries type "gemEquip" and data _v, the same fields
					// UICreated reads to pick the hero and equipment.
					object temp1 = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{3955238, 1113806378, 1292432058}), new Array<object>(new object[]{this, _v, "gemEquip"}), new Array<int>(new int[]{1570215671}), new Array<double>(new double[]{HxWinIds.WIN_GemPanel}));
					HxCreate.Create(temp1, new global::haxe.lang.Null<bool>(true, true));
				}
				else {
					HxMessageManager.Notice(HxTEXT.OneString(41), null);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Runs when a panel window exists. It resets the page and equipment index, then sets up
		/// either the bag window ("gemPack") or the equipment window ("gemEquip"). Both paths
		/// schedule Release at 100.
		/// </summary>
		public virtual void UICreated(object Mark) {
			this.curPage = 1;
			this.EquipIndex = 0;
			if (global::haxe.lang.Runtime.eq("gemPack", global::haxe.lang.Runtime.getField(Mark, "type", 1292432058, true))) {
				// The bag window starts outside sell mode. It refreshes user info, sends the Show
				// event, and draws the bag through the BagInit mark at 30.
				this.ClosePanel();
				HxTimer.RegisterOne(new Array<object>(new object[]{this, 30, this.BagInit, null}));
				HxSystemConfigure.instance().refreshUserInfo(default(global::haxe.lang.Null<int>));
				this.GemOut(new global::haxe.lang.Null<int>(3, true), null);
			}
			else if (global::haxe.lang.Runtime.eq("gemEquip", global::haxe.lang.Runtime.getField(Mark, "type", 1292432058, true))) {
				// ClickHero has to run before ClickEquip, because ClickEquip reads SelectHero and
				// ClickHero clears SelectEquip.
				this.ClickHero(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(Mark, "data", 1113806378, true), "heroIndex", 2053613752, true));
				this.ClickEquip(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(Mark, "data", 1113806378, true), "equipIndex", 1166472770, true)));
				// The three views are pushed in this order: equipment gems, hero bar, equipment
				// list; the last two use the hero chosen by ClickHero.
				this.GemOut(new global::haxe.lang.Null<int>(7, true), this.getGemSample(this.SelectEquip));
				this.GemOut(new global::haxe.lang.Null<int>(5, true), this.getHerosSample(this.SelectIndex));
				this.GemOut(new global::haxe.lang.Null<int>(6, true), this.getEquipSample(this.SelectIndex));
				// Runs the guide check for the gem condition using the highest stage point from
				// HxTollgateManager.
				HxNewGuideView.instance().checkGuide(HxTollgateManager.instance().getMaxPoint(), new global::haxe.lang.Null<int>(HxGuideCondition.GEM, true));
			}
			
			HxTimer.RegisterOne(new Array<object>(new object[]{this, 100, this.Release, null}));
		}
		
		
		/// <summary>
		/// Lists bag gems whose type equals _param for the wear list. Each entry carries Id,
		/// IsPerfect, Name and further gem fields, plus Index, the gem's position in _gemPack.
		/// </summary>
		public virtual Array getGemListByType(string _param) {
			Array array = new Array<object>(new object[]{});
			int count = (int) global::haxe.lang.Runtime.getField_f(this._gemPack, "length", 520590566, true);
			for (int i = 0; i < count; i++) {
				if (global::haxe.lang.Runtime.eq(_param, global::haxe.lang.Runtime.getField(this._gemPack[i], "type", 1292432058, true))) {
					// Index is the position in the full bag, not in the filtered list, so it can
					// be sent back through the Wear event to RightDrag.
					global::haxe.lang.DynamicObject result = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{16379, 3850876, 516015234, 547856931, 869834347, 898076237, 1695464137}), new Array<object>(new object[]{global::haxe.lang.Runtime.getField(this._gemPack[i], "id", 23515, true), global::haxe.lang.Runtime.getField(this._gemPack[i], "gemPoint", 1508326721, true), global::haxe.lang.Runtime.callField(this._gemPack[i], "getGemValue", 1795410712, (Array) null), global::haxe.lang.Runtime.callField(this._gemPack[i], "IsPerfect", 547856931, (Array) null), global::haxe.lang.Runtime.getField(this._gemPack[i], "name", 1224700491, true), global::haxe.lang.Runtime.callField(this._gemPack[i], "getMaxValue", 29988067, (Array) null), global::haxe.lang.Runtime.getField(this._gemPack[i], "valueType", 428714699, true)}), new Array<int>(new int[]{1363282674}), new Array<double>(new double[]{i}));
					global::haxe.lang.Runtime.callField(array, "push", 1247875546, new Array<object>(new object[]{result}));
				}
			}
			
			return array;
		}
		
		
		/// <summary>
		/// Builds the single-sale sample for bag gem _v: price, picture, amount, colour name and a
		/// nested object with the gem Id and Index. _v must be a valid bag index.
		/// </summary>
		public virtual object getSingleSellSample(int _v) {
			int index = _v;
			object si = this._gemPack[index];
			object amount = global::haxe.lang.Runtime.getField(si, "amount", 1426264536, true);
			object bg = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{16379}), new Array<object>(new object[]{global::haxe.lang.Runtime.getField(si, "id", 23515, true)}), new Array<int>(new int[]{1363282674}), new Array<double>(new double[]{_v}));
			object colorName = global::haxe.lang.Runtime.callField(si, "getColorName", 868456920, (Array) null);
			object point = global::haxe.lang.Runtime.callField(si, "getPoint", 644269018, (Array) null);
			object price = global::haxe.lang.Runtime.getField(si, "price", 1217089161, true);
			object sample = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{176021879, 937565914, 1033774062, 1505567792, 1939026099, 2142086430}), new Array<object>(new object[]{price, "Gem", bg, point, amount, colorName}), new Array<int>(new int[]{1363282674}), new Array<double>(new double[]{_v}));
			// Sp is set to false after construction.
			global::haxe.lang.Runtime.setField(sample, "Sp", 18621, (object) false);
			return sample;
		}
		
		
		/// <summary>
		/// Routes UI events by EventNode, then EventFrom, then EventThingsName. Only events from
		/// UIGemPanel and UIGemSingleSell on the GemPanel node change state.
		/// </summary>
		public virtual void event_in(object _v) {
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Menu")) {
				object EventFrom = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
				if (global::haxe.lang.Runtime.eq(EventFrom, "UIGameLevels") && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Show")) {
				}
				
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "GemPanel")) {
				object eventFrom = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
				if (global::haxe.lang.Runtime.eq(eventFrom, "UIGemPanel")) {
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Show")) {
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide")) {
						this.ClosePanel();
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "OneKeyWear")) {
						this.OneKeyWear(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Wear")) {
						// When the event carries CurPage, curPage is updated before the action
						// runs, so later bag views keep the page the user is on.
						if (Reflect.hasField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "CurPage")) {
							this.curPage = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "CurPage", 45642703, true));
						}
						
						this.RightDrag(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "TakeOff")) {
						if (Reflect.hasField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "CurPage")) {
							this.curPage = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "CurPage", 45642703, true));
						}
						
						this.CenterDrag(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "RightClick")) {
						if (Reflect.hasField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "CurPage")) {
							this.curPage = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "CurPage", 45642703, true));
						}
						
						this.RightClick(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "CenterClick")) {
						if (Reflect.hasField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "CurPage")) {
							this.curPage = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "CurPage", 45642703, true));
						}
						
						this.CenterClick(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "CheckEquipInfo")) {
						if (this.SelectEquip != null) {
							HxBagControl.instance().selectedIndex = this.SelectIndex;
							HxDes.CreateTips(this.SelectEquip, default(global::haxe.lang.Null<int>), null);
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "SellBtn")) {
						// The button toggles sell mode. Turning it on shows the sell board;
						// turning it off runs SellGem, which sends the flagged gems or shows text
						// 467 when none are flagged.
						this.SellStatus = ! (this.SellStatus);
						if ( ! (this.SellStatus) ) {
							this.SellGem();
						}
						else {
							this.OperateOut(new global::haxe.lang.Null<int>(3, true), null);
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Succinct")) {
						// Leaving for the refine screen first leaves sell mode, then opens
						// HxGemSuccinct with the gem id and whether it came from the bag.
						this.ClosePanel();
						object b = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
						HxGemSuccinct.instance().MenuOpen(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(b, "GemId", 612938282, true)), global::haxe.lang.Null<object>.ofDynamic<bool>(global::haxe.lang.Runtime.getField(b, "IsBag", 1417038814, true)));
					}
					else if (global::haxe.lang.Runtime.eq("GemWearAddList", global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true))) {
						// Sends the wear list for the requested type through GemOut mark 9.
						this.GemOut(new global::haxe.lang.Null<int>(9, true), this.getGemListByType(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true))));
					}
					else if (global::haxe.lang.Runtime.eq("WashAdd", global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true))) {
						// Sends the bag view to the refine panel through GemOut mark 10.
						this.GemOut(new global::haxe.lang.Null<int>(10, true), this.getPackSample());
					}
					else if (global::haxe.lang.Runtime.eq("Sell", global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true))) {
						// EventParam is the bag index of the gem to sell alone; the sample is
						// passed to HxBag with mark 5.
						object temp = this.getSingleSellSample(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
						if (temp != null) {
							HxBag.instance().BagCombineOut(new global::haxe.lang.Null<int>(5, true), temp);
						}
						
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(eventFrom, "UIGemSingleSell")) {
					// A single-sell confirmation flags the given index and runs SellGem at once.
					// Any other cells still flagged are sold in the same request.
					int index = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Index", 1363282674, true));
					this.SellArray[index] = (object) true;
					this.SellGem();
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Sends sell-related events to root. Mark 1 is SellSelect, 3 is Show, 4 is Hide (all from
		/// HxGemSell) and 5 is GemInfo from HxGemPanel. A missing mark means 1, and any other mark
		/// sends nothing.
		/// </summary>
		public virtual void OperateOut(global::haxe.lang.Null<int> markOpt, object param) {
			int mark = ( ! (markOpt.hasValue) ? 1 : markOpt.value );
			switch (mark) {
				case 1:
				{
					// Each event object carries EventFrom, EventNode, EventParam and
					// EventThingsName, the same fields event_in reads on incoming events, plus the
					// "click" value.
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGemSell", "GemPanel", "click", param, "SellSelect"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					break;
				}
				
				case 3:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGemSell", "GemPanel", "click", param, "Show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					break;
				}
				
				case 4:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGemSell", "GemPanel", "click", param, "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					break;
				}
				
				case 5:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGemPanel", "GemPanel", "click", param, "GemInfo"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					break;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Sends view data to root under a mark: 1 Init, 3 Show, 4 Hide, 5 Hero, 6 Equip, 7
		/// GemEquip, 8 GemPack, 9 GemWearAddList, 10 GemWashAddList and 11 SellSingal. A missing
		/// mark means 1, and a mark not listed sends nothing.
		/// </summary>
		public virtual void GemOut(global::haxe.lang.Null<int> markOpt, object param) {
			int mark = ( ! (markOpt.hasValue) ? 1 : markOpt.value );
			switch (mark) {
				case 1:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGemPanel", "GemPanel", "click", param, "Init"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					break;
				}
				
				case 3:
				{
					object panelEvent = null;
					object PanelData = null;
					// The Show event ignores param and instead sends an object with one flag from
					// CheckTaskOpen for the TATTOO entry.
					bool index = HxMainMenu.CheckTaskOpen(HxMainMenu.TYPE_TATTOO, new global::haxe.lang.Null<bool>(false, true));
					PanelData = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{638998564}), new Array<object>(new object[]{index}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
					panelEvent = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGemPanel", "GemPanel", "click", PanelData, "Show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{panelEvent}));
					break;
				}
				
				case 4:
				{
					// Hiding first calls cameraCloseOrOpen with "SHmain", then sends Hide.
					HxMainMenu.instance().cameraCloseOrOpen("SHmain");
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGemPanel", "GemPanel", "click", param, "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					break;
				}
				
				case 5:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGemPanel", "GemPanel", "click", param, "Hero"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					break;
				}
				
				case 6:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGemPanel", "GemPanel", "click", param, "Equip"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					break;
				}
				
				case 7:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGemPanel", "GemPanel", "click", param, "GemEquip"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					break;
				}
				
				case 8:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGemPanel", "GemPanel", "click", param, "GemPack"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					break;
				}
				
				case 9:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGemPanel", "GemPanel", "click", param, "GemWearAddList"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					break;
				}
				
				case 10:
				{
					// Marks 10 and 11 address the GemSuccinct node from HxGemSuccinct rather than
					// the gem panel.
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGemSuccinct", "GemSuccinct", "click", param, "GemWashAddList"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					break;
				}
				
				case 11:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGemSuccinct", "GemSuccinct", "click", param, "SellSingal"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					break;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Clears the bag, equipment gems, sell flags and both selections, and puts the indexes and
		/// page back to their starting values. The timer marks, RegisteArr and mk are left
		/// untouched.
		/// </summary>
		public virtual void init() {
			this._gemPack = new Array<object>(new object[]{});
			this.equipGemArray = new Array<object>(new object[]{});
			this.SellArray = new Array<object>(new object[]{});
			this.SelectHero = null;
			this.SelectEquip = null;
			this.SelectIndex = 0;
			this.EquipIndex = 0;
			this.SellArrLength = 0;
			this.curPage = 1;
		}
		
		
		/// <summary>
		/// Numeric setter for reflection: matches the field-name hash and stores value, converting
		/// to int for the int fields. Unknown hashes go to the base class.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			switch (hash) {
				// root is an object field, so the number is stored boxed and read back as a
				// double.
				case 1269755426: return global::haxe.lang.Runtime.toDouble(this.root = value);
				case 1324191748: return this.m_status = (int) value;
				case 2075276886: return this.SelectIndex = (int) value;
				case 1010301538: return this.EquipIndex = (int) value;
				case 1891483075: return this.prestige = (int) value;
				case 1797007381: return this.SellArrLength = (int) value;
				case 1053983047: return this.curVar = (int) value;
				case 1103710921: return this.curI = (int) value;
				case 1147272410: return this.gemI = (int) value;
				case 895962095: return this.curPage = (int) value;
				case 815032112: return this.Init = (int) value;
				case 1070496221: return this.TimeInit = value;
				case 24414: return this.mk = (int) value;
				case 753262666: return this.HeroInit = (int) value;
				case 1150498240: return this.EquipInit = (int) value;
				case 50392: return this.BagInit = (int) value;
				case 1572930335: return this.GemInit = (int) value;
				case 641641895: return this.Release = (int) value;
				case 914192844: return this.Rank = (int) value;
				case 50834029: return this.Empty = (int) value;
				case 1208365853: return this.UpdateBagList = (int) value;
				case 936770264: return this.Tips = (int) value;
				case 1378663687: return this.RfrPower = (int) value;
				default: return base.__hx_setField_f(@field, hash, value, handleProperties);
			}
		}
		
		
		/// <summary>
		/// General setter for reflection: matches the field-name hash and converts value to the
		/// field's type. The array, bool, string and object fields are settable only here, not
		/// through the numeric setter.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1269755426: return this.root = value;
				case 1324191748: return this.m_status = global::haxe.lang.Runtime.toInt(value);
				case 2075276886: return this.SelectIndex = global::haxe.lang.Runtime.toInt(value);
				case 1010301538: return this.EquipIndex = global::haxe.lang.Runtime.toInt(value);
				case 1321128073: return this._gemPack = (Array) value;
				case 718911834: return this.equipGemArray = (Array) value;
				case 1891483075: return this.prestige = global::haxe.lang.Runtime.toInt(value);
				case 1797007381: return this.SellArrLength = global::haxe.lang.Runtime.toInt(value);
				case 2018108548: return this.SellStatus = (bool) value;
				case 1736573063: return this.SellArray = (Array) value;
				case 222464395: return this._gemId = global::haxe.lang.Runtime.toString(value);
				case 1693224304: return this.CurWindow = global::haxe.lang.Runtime.toString(value);
				case 1053983047: return this.curVar = global::haxe.lang.Runtime.toInt(value);
				case 807432692: return this.SelectEquip = (Hx_Equip) value;
				case 710390070: return this.SelectHero = (Hx_Hero_Hero) value;
				case 1103710921: return this.curI = global::haxe.lang.Runtime.toInt(value);
				case 1147272410: return this.gemI = global::haxe.lang.Runtime.toInt(value);
				case 957926216: return this.ValueTypeS = (Array<object>) ((Array) value).cast<object>();
				case 895962095: return this.curPage = global::haxe.lang.Runtime.toInt(value);
				case 676192977: return this.EquipGemsShow = (bool) value;
				case 110649029: return this.BagShow = (bool) value;
				case 1416929775: return this.Sellarr = (Array) value;
				case 815032112: return this.Init = global::haxe.lang.Runtime.toInt(value);
				case 1070496221: return this.TimeInit = global::haxe.lang.Runtime.toDouble(value);
				case 1798078098: return this.RegisteArr = (Array) value;
				case 24414: return this.mk = global::haxe.lang.Runtime.toInt(value);
				case 753262666: return this.HeroInit = global::haxe.lang.Runtime.toInt(value);
				case 1150498240: return this.EquipInit = global::haxe.lang.Runtime.toInt(value);
				case 50392: return this.BagInit = global::haxe.lang.Runtime.toInt(value);
				case 1572930335: return this.GemInit = global::haxe.lang.Runtime.toInt(value);
				case 641641895: return this.Release = global::haxe.lang.Runtime.toInt(value);
				case 914192844: return this.Rank = global::haxe.lang.Runtime.toInt(value);
				case 50834029: return this.Empty = global::haxe.lang.Runtime.toInt(value);
				case 1208365853: return this.UpdateBagList = global::haxe.lang.Runtime.toInt(value);
				case 936770264: return this.Tips = global::haxe.lang.Runtime.toInt(value);
				case 1378663687: return this.RfrPower = global::haxe.lang.Runtime.toInt(value);
				default: return base.__hx_setField(@field, hash, value, handleProperties);
			}
		}
		
		
		/// <summary>
		/// Getter for reflection: returns field values directly, and for methods returns a closure
		/// bound to this panel so the runtime can call them by name, as the timers and UI do.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1269755426: return this.root;
				case 1169898256: return new global::haxe.lang.Closure(this, "init", 1169898256);
				case 1324191748: return this.m_status;
				case 2075276886: return this.SelectIndex;
				case 1010301538: return this.EquipIndex;
				case 1321128073: return this._gemPack;
				case 718911834: return this.equipGemArray;
				case 1891483075: return this.prestige;
				case 1797007381: return this.SellArrLength;
				case 2018108548: return this.SellStatus;
				case 1736573063: return this.SellArray;
				case 222464395: return this._gemId;
				case 1394069343: return new global::haxe.lang.Closure(this, "GemOut", 1394069343);
				case 203884042: return new global::haxe.lang.Closure(this, "OperateOut", 203884042);
				case 1088435754: return new global::haxe.lang.Closure(this, "event_in", 1088435754);
				case 721725114: return new global::haxe.lang.Closure(this, "getSingleSellSample", 721725114);
				case 893120040: return new global::haxe.lang.Closure(this, "getGemListByType", 893120040);
				case 1693224304: return this.CurWindow;
				case 944129524: return new global::haxe.lang.Closure(this, "UICreated", 944129524);
				case 701820201: return new global::haxe.lang.Closure(this, "MenuOpen", 701820201);
				case 2128927820: return new global::haxe.lang.Closure(this, "ClosePanel", 2128927820);
				case 1528365362: return new global::haxe.lang.Closure(this, "GetGemPack", 1528365362);
				case 1053983047: return this.curVar;
				case 723882121: return new global::haxe.lang.Closure(this, "CenterDrag", 723882121);
				case 1326014928: return new global::haxe.lang.Closure(this, "RightDrag", 1326014928);
				case 29169688: return new global::haxe.lang.Closure(this, "OneKeyWear", 29169688);
				case 2120292883: return new global::haxe.lang.Closure(this, "CenterClick", 2120292883);
				case 1104439020: return new global::haxe.lang.Closure(this, "RightClick", 1104439020);
				case 807432692: return this.SelectEquip;
				case 699615592: return new global::haxe.lang.Closure(this, "ClickEquip", 699615592);
				case 710390070: return this.SelectHero;
				case 1172145218: return new global::haxe.lang.Closure(this, "ClickHero", 1172145218);
				case 2076089165: return new global::haxe.lang.Closure(this, "getHerosSample", 2076089165);
				case 1103710921: return this.curI;
				case 1147272410: return this.gemI;
				case 562438660: return new global::haxe.lang.Closure(this, "getEquipSample", 562438660);
				case 686936220: return new global::haxe.lang.Closure(this, "getSelectGemByIdInEquip", 686936220);
				case 957926216: return this.ValueTypeS;
				case 98649763: return new global::haxe.lang.Closure(this, "getGemSample", 98649763);
				case 895962095: return this.curPage;
				case 1012477977: return new global::haxe.lang.Closure(this, "getPackSample", 1012477977);
				case 2071582233: return new global::haxe.lang.Closure(this, "GetCurPage", 2071582233);
				case 1883969722: return new global::haxe.lang.Closure(this, "refreshEquipGem", 1883969722);
				case 936573989: return new global::haxe.lang.Closure(this, "equipHasGem", 936573989);
				case 676192977: return this.EquipGemsShow;
				case 1807562926: return new global::haxe.lang.Closure(this, "LoadEquipGems", 1807562926);
				case 1365936761: return new global::haxe.lang.Closure(this, "refreshEquipGems", 1365936761);
				case 100979413: return new global::haxe.lang.Closure(this, "refreshEquip", 100979413);
				case 110649029: return this.BagShow;
				case 511046639: return new global::haxe.lang.Closure(this, "Load_BAG", 511046639);
				case 600306388: return new global::haxe.lang.Closure(this, "D_GET_GEM_BAG", 600306388);
				case 2062455466: return new global::haxe.lang.Closure(this, "getGemByType", 2062455466);
				case 1004893863: return new global::haxe.lang.Closure(this, "getEquipGemById", 1004893863);
				case 2045496095: return new global::haxe.lang.Closure(this, "MainLoad", 2045496095);
				case 1800273736: return new global::haxe.lang.Closure(this, "msgRebackCode", 1800273736);
				case 433847983: return new global::haxe.lang.Closure(this, "sendCodeSellSingle", 433847983);
				case 169576045: return new global::haxe.lang.Closure(this, "refreshGemPack", 169576045);
				case 1273724923: return new global::haxe.lang.Closure(this, "refreshGemEquiped", 1273724923);
				case 692428080: return new global::haxe.lang.Closure(this, "WearGem", 692428080);
				case 1759787831: return new global::haxe.lang.Closure(this, "OnekeyWearGem", 1759787831);
				case 1789416487: return new global::haxe.lang.Closure(this, "TakeOffGem", 1789416487);
				case 1416929775: return this.Sellarr;
				case 1415633917: return new global::haxe.lang.Closure(this, "SellGem", 1415633917);
				case 372840898: return new global::haxe.lang.Closure(this, "D_SellGem", 372840898);
				case 1797118709: return new global::haxe.lang.Closure(this, "D_WearGem", 1797118709);
				case 817733340: return new global::haxe.lang.Closure(this, "D_OneKeyWearGem", 817733340);
				case 873152386: return new global::haxe.lang.Closure(this, "D_TakeOffGem", 873152386);
				case 607116461: return new global::haxe.lang.Closure(this, "D_GemPack", 607116461);
				case 956207547: return new global::haxe.lang.Closure(this, "D_GemEquiped", 956207547);
				case 1316815289: return new global::haxe.lang.Closure(this, "DataReady", 1316815289);
				case 682476838: return new global::haxe.lang.Closure(this, "getPaperMap", 682476838);
				case 669108749: return new global::haxe.lang.Closure(this, "getEquipGemValueByType", 669108749);
				case 563067326: return new global::haxe.lang.Closure(this, "getAllGemValueByType", 563067326);
				case 815032112: return this.Init;
				case 1070496221: return this.TimeInit;
				case 1798078098: return this.RegisteArr;
				case 24414: return this.mk;
				case 753262666: return this.HeroInit;
				case 1150498240: return this.EquipInit;
				case 50392: return this.BagInit;
				case 1572930335: return this.GemInit;
				case 641641895: return this.Release;
				case 914192844: return this.Rank;
				case 50834029: return this.Empty;
				case 1208365853: return this.UpdateBagList;
				case 936770264: return this.Tips;
				case 1378663687: return this.RfrPower;
				case 1133897461: return new global::haxe.lang.Closure(this, "TimeOnePiece", 1133897461);
				case 425266817: return new global::haxe.lang.Closure(this, "TimePiece", 425266817);
				default: return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
			}
		}
		
		
		/// <summary>
		/// Numeric getter for reflection, covering only the numeric fields and root; other hashes
		/// go to the base class.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 1269755426: return global::haxe.lang.Runtime.toDouble(this.root);
				case 1324191748: return this.m_status;
				case 2075276886: return this.SelectIndex;
				case 1010301538: return this.EquipIndex;
				case 1891483075: return this.prestige;
				case 1797007381: return this.SellArrLength;
				case 1053983047: return this.curVar;
				case 1103710921: return this.curI;
				case 1147272410: return this.gemI;
				case 895962095: return this.curPage;
				case 815032112: return this.Init;
				case 1070496221: return this.TimeInit;
				case 24414: return this.mk;
				case 753262666: return this.HeroInit;
				case 1150498240: return this.EquipInit;
				case 50392: return this.BagInit;
				case 1572930335: return this.GemInit;
				case 641641895: return this.Release;
				case 914192844: return this.Rank;
				case 50834029: return this.Empty;
				case 1208365853: return this.UpdateBagList;
				case 936770264: return this.Tips;
				case 1378663687: return this.RfrPower;
				default: return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
			}
		}
		
		
		/// <summary>
		/// Calls a method by name hash with its arguments taken from dynargs. Optional int and bool
		/// arguments pass through Null.ofDynamic, so a missing value makes the method use its
		/// default. Methods with no result return null.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, Array dynargs) {
			switch (hash) {
				case 1169898256: this.init(); return null;
				case 1394069343: this.GemOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]); return null;
				case 203884042: this.OperateOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]); return null;
				case 1088435754: this.event_in(dynargs[0]); return null;
				case 721725114: return this.getSingleSellSample(global::haxe.lang.Runtime.toInt(dynargs[0]));
				case 893120040: return this.getGemListByType(global::haxe.lang.Runtime.toString(dynargs[0]));
				case 944129524: this.UICreated(dynargs[0]); return null;
				case 701820201: this.MenuOpen(dynargs[0]); return null;
				case 2128927820: this.ClosePanel(); return null;
				case 1528365362: return this.GetGemPack();
				case 723882121: this.CenterDrag(dynargs[0]); return null;
				case 1326014928: this.RightDrag(dynargs[0]); return null;
				case 29169688: this.OneKeyWear(dynargs[0]); return null;
				case 2120292883: this.CenterClick(dynargs[0]); return null;
				case 1104439020: this.RightClick(dynargs[0]); return null;
				case 699615592: this.ClickEquip(global::haxe.lang.Runtime.toInt(dynargs[0])); return null;
				case 1172145218: this.ClickHero(dynargs[0]); return null;
				case 2076089165: return this.getHerosSample(global::haxe.lang.Runtime.toInt(dynargs[0]));
				case 562438660: return this.getEquipSample(global::haxe.lang.Runtime.toInt(dynargs[0]));
				case 686936220: return this.getSelectGemByIdInEquip(global::haxe.lang.Runtime.toString(dynargs[0]));
				case 98649763: return this.getGemSample(dynargs[0]);
				case 1012477977: return this.getPackSample();
				case 2071582233: return this.GetCurPage();
				case 1883969722: this.refreshEquipGem(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1])); return null;
				case 936573989: return this.equipHasGem(global::haxe.lang.Runtime.toString(dynargs[0]));
				case 1807562926: this.LoadEquipGems((Array) dynargs[0], global::haxe.lang.Runtime.toString(dynargs[1]), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[2]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[3])); return null;
				case 1365936761: this.refreshEquipGems((Array) dynargs[0], global::haxe.lang.Runtime.toString(dynargs[1]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[2])); return null;
				case 100979413: this.refreshEquip((HxGem) dynargs[0], global::haxe.lang.Runtime.toString(dynargs[1])); return null;
				case 511046639: this.Load_BAG(dynargs[0], global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1])); return null;
				case 600306388: this.D_GET_GEM_BAG(dynargs[0]); return null;
				case 2062455466: return this.getGemByType(global::haxe.lang.Runtime.toString(dynargs[0]), (Array) dynargs[1]);
				case 1004893863: return this.getEquipGemById(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
				case 2045496095: this.MainLoad(); return null;
				case 1800273736: return this.msgRebackCode(global::haxe.lang.Runtime.toInt(dynargs[0]));
				case 433847983: this.sendCodeSellSingle(dynargs[0]); return null;
				case 169576045: this.refreshGemPack(); return null;
				case 1273724923: this.refreshGemEquiped(); return null;
				case 692428080: this.WearGem(global::haxe.lang.Runtime.toString(dynargs[0])); return null;
				case 1759787831: this.OnekeyWearGem(global::haxe.lang.Runtime.toString(dynargs[0])); return null;
				case 1789416487: this.TakeOffGem(global::haxe.lang.Runtime.toString(dynargs[0])); return null;
				case 1415633917: this.SellGem(); return null;
				case 372840898: this.D_SellGem(dynargs[0]); return null;
				case 1797118709: this.D_WearGem(dynargs[0]); return null;
				case 817733340: this.D_OneKeyWearGem(dynargs[0]); return null;
				case 873152386: this.D_TakeOffGem(dynargs[0]); return null;
				case 607116461: this.D_GemPack(dynargs[0]); return null;
				case 956207547: this.D_GemEquiped(dynargs[0]); return null;
				case 1316815289: this.DataReady(dynargs[0]); return null;
				case 682476838: return this.getPaperMap();
				case 669108749: return this.getEquipGemValueByType(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]));
				case 563067326: return this.getAllGemValueByType(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[2]));
				case 1133897461: this.TimeOnePiece(dynargs[0], dynargs[1]); return null;
				case 425266817: this.TimePiece(dynargs[0]); return null;
				default: return base.__hx_invokeField(@field, hash, dynargs);
			}
		}
		
		
		/// <summary>
		/// Adds this class's field names to baseArr and then lets the base class add its own.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr) {
			baseArr.push("root");
			baseArr.push("m_status");
			baseArr.push("SelectIndex");
			baseArr.push("EquipIndex");
			baseArr.push("_gemPack");
			baseArr.push("equipGemArray");
			baseArr.push("prestige");
			baseArr.push("SellArrLength");
			baseArr.push("SellStatus");
			baseArr.push("SellArray");
			baseArr.push("_gemId");
			baseArr.push("CurWindow");
			baseArr.push("curVar");
			baseArr.push("SelectEquip");
			baseArr.push("SelectHero");
			baseArr.push("curI");
			baseArr.push("gemI");
			baseArr.push("ValueTypeS");
			baseArr.push("curPage");
			baseArr.push("EquipGemsShow");
			baseArr.push("BagShow");
			baseArr.push("Sellarr");
			baseArr.push("Init");
			baseArr.push("TimeInit");
			baseArr.push("RegisteArr");
			baseArr.push("mk");
			baseArr.push("HeroInit");
			baseArr.push("EquipInit");
			baseArr.push("BagInit");
			baseArr.push("GemInit");
			baseArr.push("Release");
			baseArr.push("Rank");
			baseArr.push("Empty");
			baseArr.push("UpdateBagList");
			baseArr.push("Tips");
			baseArr.push("RfrPower");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// Static type code set once in the static constructor.
		/// </summary>
		public static int TYPE_GET_CHAT_GEM;
		
		public static int TYPE_GET_EQUIP_GEM;
		
		public static int TYPE_STATUS_CHANGE;
		
		public static int TYPE_REFRESH_BACK;
		
		public static int TYPE_REFRESH_BAG;
		
		public static int TYPE_REFRESH_EQUIP;
		
		public static int TYPE_SELL_GEM;
		
		public static int TYPE_CLEAN_SELL_BOARD;
		
		public static int TYPE_REFRESH_LOCK;
		
		public static int TYPE_REFRESH_PRESTIGE;
		
		/// <summary>
		/// Static flag, false after the static constructor.
		/// </summary>
		public static bool IS_SELL;
		
		/// <summary>
		/// Timer mark 16: TimeOnePiece refreshes user info.
		/// </summary>
		public int RfrPower;
		
		/// <summary>
		/// Timer mark 15: TimeOnePiece shows the text whose id is its param.
		/// </summary>
		public int Tips;
		
		/// <summary>
		/// Timer mark 14: accepted by TimeOnePiece without any action.
		/// </summary>
		public int UpdateBagList;
		
		/// <summary>
		/// Timer mark 9: a TimePiece entry that is consumed with no action.
		/// </summary>
		public int Empty;
		
		/// <summary>
		/// Timer mark 8: sorts the bag.
		/// </summary>
		public int Rank;
		
		/// <summary>
		/// Timer mark 5: releases the Gem loading entry; in TimePiece it also ends the sequence.
		/// </summary>
		public int Release;
		
		/// <summary>
		/// Timer mark 3: pushes the equipment gem view.
		/// </summary>
		public int GemInit;
		
		/// <summary>
		/// Timer mark 2: pushes the bag view.
		/// </summary>
		public int BagInit;
		
		/// <summary>
		/// Timer mark 1, set in __hx_ctor.
		/// </summary>
		public int EquipInit;
		
		/// <summary>
		/// Timer mark 0, the same value as Init.
		/// </summary>
		public int HeroInit;
		
		/// <summary>
		/// Cursor into RegisteArr; TimePiece advances it by one per handled tick and Release sets
		/// it back to 0.
		/// </summary>
		public int mk;
		
		/// <summary>
		/// The step sequence TimePiece walks through; each entry is one of the timer marks.
		/// </summary>
		public Array RegisteArr;
		
		/// <summary>
		/// Value passed to HxTimer.ReleaseByMilis when the TimePiece sequence ends; set to 64.
		/// </summary>
		public double TimeInit;
		
		/// <summary>
		/// Tick value TimePiece responds to; set to 0.
		/// </summary>
		public int Init;
		
		/// <summary>
		/// Ids collected by SellGem for the sell request, rebuilt on every call.
		/// </summary>
		public Array Sellarr;
		
		/// <summary>
		/// One-shot flag: when true, the next D_GET_GEM_BAG sends the bag view and clears it.
		/// </summary>
		public bool BagShow;
		
		/// <summary>
		/// One-shot flag: when true, the next refreshEquipGems sends the equipment gem view and
		/// clears it.
		/// </summary>
		public bool EquipGemsShow;
		
		/// <summary>
		/// Current bag page, 1-based with 18 gems per page; GetCurPage keeps it inside the bag.
		/// </summary>
		public int curPage;
		
		/// <summary>
		/// The eight gem type codes in the order that gives each gem's Loc.
		/// </summary>
		public Array<object> ValueTypeS;
		
		/// <summary>
		/// Gem counter kept only for reflection access.
		/// </summary>
		public int gemI;
		
		/// <summary>
		/// Last filled equipment slot seen by getEquipSample.
		/// </summary>
		public int curI;
		
		/// <summary>
		/// Hero whose equipment the panel shows; ClickHero sets it and MenuOpen clears it.
		/// </summary>
		public Hx_Hero_Hero SelectHero;
		
		/// <summary>
		/// Equipment whose gems are shown and changed; wear and take-off requests use its id.
		/// </summary>
		public Hx_Equip SelectEquip;
		
		/// <summary>
		/// Last index taken from a click or drag event, used to pick the gem in _gemPack or in the
		/// equipment.
		/// </summary>
		public int curVar;
		
		public string CurWindow;
		
		public string _gemId;
		
		/// <summary>
		/// One bool per bag gem marking it for sale; it must stay the same length and order as
		/// _gemPack.
		/// </summary>
		public Array SellArray;
		
		/// <summary>
		/// True while the bag is in sell mode, which turns right clicks into sell toggles and
		/// blocks take-off.
		/// </summary>
		public bool SellStatus;
		
		/// <summary>
		/// Number of true entries in SellArray, kept up to date by RightClick and reset when a sale
		/// finishes or the panel closes.
		/// </summary>
		public int SellArrLength;
		
		/// <summary>
		/// Prestige value from the last bag reply.
		/// </summary>
		public int prestige;
		
		/// <summary>
		/// One entry per equipment: an id and a gemArray of HxGem, each gem carrying its slot in
		/// index.
		/// </summary>
		public Array equipGemArray;
		
		/// <summary>
		/// Bag gems as HxGem objects, kept sorted by typeIndex ascending and finalValue descending
		/// after each rebuild.
		/// </summary>
		public Array _gemPack;
		
		/// <summary>
		/// equipList slot of the selected equipment, set by ClickEquip and sent with
		/// getEquipSample.
		/// </summary>
		public int EquipIndex;
		
		/// <summary>
		/// 1-based lineup position of the selected hero, set by ClickHero.
		/// </summary>
		public int SelectIndex;
		
	}
