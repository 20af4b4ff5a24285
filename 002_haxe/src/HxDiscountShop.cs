/*
 * Keeps one discount-shop controller that asks the server for the list of discounted goods, fills
 * in item details for each good, counts down a time value per good, and passes purchases and UI
 * events on. A request goes out through initDiscountShop, which records in state why it was sent.
 * The reply arrives in DinitDiscountShop, which stores goods and TimeArr at matching indexes and
 * then either creates the window (state 2) or pushes a refresh to the open view (state 3).
 * UICreated, event_in and discountOut exchange events with the object held in root. TimeRunning
 * counts TimeArr down on each timer tick, and DbuyDiscountGood handles purchase replies; the
 * reflection overrides let the haxe.lang runtime read, write and call these members by name hash.
 */
using System;
using haxe.lang;
/// <summary>
/// Callers reach the shared object through instance(); the public constructors still allow separate
/// objects, and each one has its own fields.
/// </summary>
public class HxDiscountShop : haxe.lang.HxObject {
	/// <summary>
	/// Normal construction runs __hx_ctor, which sets nothing here, so every field starts at its
	/// CLR default until init() or a server reply fills it.
	/// </summary>
	public HxDiscountShop() {
		unchecked {
			HxDiscountShop.__hx_ctor(this);
		}
	}

	/// <summary>
	/// Takes the EmptyObject marker and skips __hx_ctor; __hx_createEmpty uses it to get a bare
	/// object.
	/// </summary>
	public HxDiscountShop(haxe.lang.EmptyObject empty) {
	}

	public static new void __hx_ctor(HxDiscountShop __temp_me94) {
		unchecked {
		}
	}

	public static new object __hx_createEmpty() {
		unchecked {
			return new HxDiscountShop(haxe.lang.EmptyObject.EMPTY);
		}
	}

	/// <summary>
	/// The arr argument is ignored, so a new object always goes through the normal constructor.
	/// </summary>
	public static new object __hx_create(Array arr) {
		unchecked {
			return new HxDiscountShop();
		}
	}

	/// <summary>
	/// Holds the object handed out by instance(). It stays null until the first call, and nothing
	/// in this class clears it.
	/// </summary>
	public static HxDiscountShop m_instance;
	#line 6 "HxDiscountShop.hx"
	/// <summary>
	/// Lazily creates the object on the first call and returns that same object on every later
	/// call. No lock is taken around the check and the assignment.
	/// </summary>
	public static HxDiscountShop instance() {
		#line 9 "HxDiscountShop.hx"
		if (( HxDiscountShop.m_instance == default(HxDiscountShop) )) {
			#line 11 "HxDiscountShop.hx"
			HxDiscountShop.m_instance = new HxDiscountShop();
		}
		#line 13 "HxDiscountShop.hx"
		return HxDiscountShop.m_instance;
	}
	
	
	/// <summary>
	/// Receives every outgoing UI event through its "event_out" member. It is assigned only through
	/// the reflection setters, so it must be set that way before discountOut, timeRefresh or
	/// UICreated runs.
	/// </summary>
	public object root;
	
	/// <summary>
	/// True between UICreated and a "hide" event from the shop view. TimeRunning re-requests the
	/// list for a finished countdown only while this is true.
	/// </summary>
	public bool isOpen;
	
	/// <summary>
	/// Scratch value of TimeRunning: the formatted text for the entry being visited.
	/// </summary>
	public string str;
	
	/// <summary>
	/// Set to -1 at the start of each TimeRunning pass and to 1 when any entry was still above
	/// zero. It decides whether the timer is released.
	/// </summary>
	public int timemark;
	
	/// <summary>
	/// Rebuilt on every TimeRunning pass with one formatted string per TimeArr entry, in TimeArr
	/// order.
	/// </summary>
	public Array<object> arr;
	
	/// <summary>
	/// Loop index of TimeRunning. It is kept as a field, so it keeps its last value between ticks.
	/// </summary>
	public int i;
	
	/// <summary>
	/// Set by initDiscountShop and read when the reply arrives: 2 means the request came from
	/// MenuOpen and a window should be created, 3 means the open view should be refreshed. Other
	/// values take neither branch in DinitDiscountShop.
	/// </summary>
	public int state;
	
	/// <summary>
	/// Mirrors what was last passed to HxMainMenu.discountButton.
	/// </summary>
	public bool DiscountIsOpen;
	
	/// <summary>
	/// Number of goods in the last successful list reply. Zero makes DinitDiscountShop hide the
	/// button.
	/// </summary>
	public int goodsLength;
	
	/// <summary>
	/// Good chosen by the last "buyPage" event; a later "buy" event from the info view purchases
	/// this id.
	/// </summary>
	public string currentGoodId;
	
	/// <summary>
	/// One value per good, pushed from each good's "lefttime" in the same order as goods, so
	/// TimeArr[i] belongs to goods[i]. TimeRunning lowers the values in place.
	/// </summary>
	public Array TimeArr;
	
	/// <summary>
	/// Dynamic good objects from the server's "content". setGoods adds "point", "name", "nameColor"
	/// and, for some item types, "level" to them.
	/// </summary>
	public Array goods;
	
	/// <summary>
	/// Scans every good and has no early exit, so if two goods share goodId the later one's
	/// "newprice" wins. It returns -1 when no good matches or the list is empty.
	/// </summary>
	public virtual int getNowPrice(string goodId) {
		unchecked {
			#line 59 "HxDiscountShop.hx"
			int result = -1;
			#line 61 "HxDiscountShop.hx"
			{
				#line 61 "HxDiscountShop.hx"
				int _g = 0;
				#line 61 "HxDiscountShop.hx"
				// The length is read once before the loop, so the bound is fixed for the whole
				// scan.
				int _g1 = ((int) (Runtime.getField_f(this.goods, "length", 520590566, true)) );
				#line 61 "HxDiscountShop.hx"
				while (( _g < _g1 )) {
					#line 61 "HxDiscountShop.hx"
					int i = _g++;
					#line 63 "HxDiscountShop.hx"
					if (Runtime.eq(goodId, Runtime.getField(((object) (this.goods[i]) ), "id", 23515, true))) {
						#line 65 "HxDiscountShop.hx"
						result = Runtime.toInt(((object) (Runtime.getField(((object) (this.goods[i]) ), "newprice", 1487413801, true)) ));
					}
					
				}
				
			}
			
			#line 70 "HxDiscountShop.hx"
			return result;
		}
	}
	
	
	/// <summary>
	/// Called once per timer tick. _time is divided by 1000 and floored, so every 1000 units of
	/// _time take 1 off each positive entry; for example, _time 2500 subtracts 2 and _time 999
	/// subtracts 0 but still counts as running.
	/// </summary>
	public virtual void TimeRunning(int _time) {
		unchecked {
			#line 73 "HxDiscountShop.hx"
			// Resets the shared index and the flag so each tick starts a full pass over TimeArr.
			this.i = 0;
			#line 75 "HxDiscountShop.hx"
			this.timemark = -1;
			#line 77 "HxDiscountShop.hx"
			this.arr = new Array<object>(new object[]{});
			#line 79 "HxDiscountShop.hx"
			while (( Runtime.compare(((object) (this.i) ), ((object) (((int) (Runtime.getField_f(this.TimeArr, "length", 520590566, true)) )) )) < 0 )) {
				#line 82 "HxDiscountShop.hx"
				// The text is built from the value before this tick's subtraction. The value is
				// multiplied by 1000 before formatting, the inverse of the division below.
				this.str = HxMainPromptBean.getFormatTime((Runtime.toDouble(((object) (this.TimeArr[this.i]) ))) * 1000);
				#line 84 "HxDiscountShop.hx"
				this.arr.push(this.str);
				#line 88 "HxDiscountShop.hx"
				// Only positive entries count down. An entry that drops below zero (for example 1
				// minus 2 gives -1) is neither positive nor zero, so later ticks leave it alone
				// and it never triggers a re-request.
				if (( Runtime.compare(((object) (this.TimeArr[this.i]) ), ((object) (0) )) > 0 )) {
					#line 90 "HxDiscountShop.hx"
					// For example, entry 10 with _time 3000 becomes 7. The result is stored back
					// as a double even if the entry was an integer.
					this.TimeArr[this.i] = (Runtime.toDouble(((object) (this.TimeArr[this.i]) ))) - ((int) (global::System.Math.Floor(((double) (_time) ) / 1000)));
					#line 92 "HxDiscountShop.hx"
					this.timemark = 1;
				}
				else if (( Runtime.eq(this.TimeArr[this.i], ((object) (0) )) && this.isOpen )) {
					#line 96 "HxDiscountShop.hx"
					// An entry at exactly zero asks the server for the list again in refresh mode,
					// on every tick while it stays zero and the view is open. The reply replaces
					// TimeArr.
					this.initDiscountShop(3);
				}
				
				#line 100 "HxDiscountShop.hx"
				this.i++;
			}
			
			#line 103 "HxDiscountShop.hx"
			// If no entry was positive in this pass, the object stops receiving ticks.
			// DinitDiscountShop or UICreated registers it again.
			if (( this.timemark == -1 )) {
				#line 105 "HxDiscountShop.hx"
				HxTimer.Release(this);
			}
			
			#line 108 "HxDiscountShop.hx"
			 {
			}
		}
	}
	
	
	/// <summary>
	/// Adds display data to every good from the item record that getItemSO returns for the good's
	/// id. The records must already be known to HxDataManager, which DinitDiscountShop arranges
	/// through setItemSO or loadGoodByIds.
	/// </summary>
	public virtual void setGoods() {
		unchecked {
			#line 123 "HxDiscountShop.hx"
			{
				#line 123 "HxDiscountShop.hx"
				int _g = 0;
				#line 123 "HxDiscountShop.hx"
				int _g1 = ((int) (Runtime.getField_f(this.goods, "length", 520590566, true)) );
				#line 123 "HxDiscountShop.hx"
				while (( _g < _g1 )) {
					#line 123 "HxDiscountShop.hx"
					int i = _g++;
					#line 124 "HxDiscountShop.hx"
					object tempInfo = new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
					#line 126 "HxDiscountShop.hx"
					object temp = new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
					#line 128 "HxDiscountShop.hx"
					// The empty objects created just above are replaced here by the looked-up
					// record.
					tempInfo = HxDataManager.instance().getItemSO(Runtime.toString(Runtime.getField(((object) (this.goods[i]) ), "id", 23515, true)));
					#line 130 "HxDiscountShop.hx"
					Runtime.setField(((object) (this.goods[i]) ), "point", 1183822928, Runtime.getField(tempInfo, "goodPoint", 154956243, true));
					#line 131 "HxDiscountShop.hx"
					Runtime.setField(((object) (this.goods[i]) ), "name", 1224700491, Runtime.getField(tempInfo, "name", 1224700491, true));
					#line 132 "HxDiscountShop.hx"
					// The colour comes from the record's quality index through
					// HxConstant.getEColorbyIndex.
					Runtime.setField(((object) (this.goods[i]) ), "nameColor", 1141980952, HxConstant.getEColorbyIndex(Runtime.toInt(Runtime.getField(tempInfo, "quality", 1145832639, true)))) ;
					#line 134 "HxDiscountShop.hx"
					// The range check includes both ends, from GTYPE_DRUG_HP to GTYPE_DRUG_GESTE.
					if (Runtime.compare(Runtime.getField(tempInfo, "itemType", 704997741, true), ((object) (((double) (Hx_Goods_GoodsType.GTYPE_DRUG_HP) )) )) >= 0 && Runtime.compare(Runtime.getField(tempInfo, "itemType", 704997741, true), ((object) (((double) (Hx_Goods_GoodsType.GTYPE_DRUG_GESTE) )) )) <= 0) {
						#line 136 "HxDiscountShop.hx"
						// Level is the last two characters of the record's id parsed as an
						// integer; for example, id "10203" gives "03" and level 3. The length is
						// read from the record's id, not the good's.
						Runtime.setField(((object) (this.goods[i]) ), "level", 1919096196, Std.parseInt(Runtime.toString(Runtime.callField(Runtime.getField(tempInfo, "id", 23515, true), "substr", 436924209, new Array<object>(new object[]{((object) ((Runtime.toDouble(Runtime.getField(Runtime.getField(tempInfo, "id", 23515, true), "length", 520590566, true))) - 2) ), ((object) (2) )})))).toDynamic()) ;
					}
					
				}
				
			}
			
			#line 144 "HxDiscountShop.hx"
			 {
			}
		}
	}
	
	
	/// <summary>
	/// Reacts only to data-ready events whose EventThingsName.Mark is "Discount", the same mark
	/// DinitDiscountShop passes to loadGoodByIds; other marks are ignored.
	/// </summary>
	public virtual void DataReady(object _v) {
		unchecked {
			#line 147 "HxDiscountShop.hx"
			if (Runtime.eq(Runtime.getField(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "Discount")) {
				#line 149 "HxDiscountShop.hx"
				this.setGoods();
			}
			
			#line 151 "HxDiscountShop.hx"
			 {
			}
		}
	}
	
	
	/// <summary>
	/// Handles the server reply to buyDiscountGood. Every known code shows a notice; any code not
	/// listed here does nothing.
	/// </summary>
	public virtual void DbuyDiscountGood(object msg) {
		unchecked {
			#line 156 "HxDiscountShop.hx"
			object code = Runtime.getField(msg, "code", 1103409453, true);
			#line 159 "HxDiscountShop.hx"
			// Code 0 is compared as an int and the others as doubles; Runtime.eq compares the
			// numeric values, so both kinds of reply match.
			if (Runtime.eq(code, ((object) (0) ))) {
				#line 161 "HxDiscountShop.hx"
				// On success the purse and bag are refreshed from the reply content before the
				// notice appears.
				HxRoleUser.instance().refreshPurse(Runtime.getField(Runtime.getField(msg, "content", 427265337, true), "purse", 1250808991, true));
				#line 163 "HxDiscountShop.hx"
				HxBagControl.instance().updateBagList(((Array) (Runtime.getField(Runtime.getField(msg, "content", 427265337, true), "items", 1108126720, true)) ));
				#line 165 "HxDiscountShop.hx"
				HxMessageManager.Notice(HxTEXT.OneString(121), default(HxNoticeTipData));
				#line 167 "HxDiscountShop.hx"
				// Asks for the list again in refresh mode, so the open view gets the new list
				// through discountOut(7) when DinitDiscountShop runs.
				this.initDiscountShop(3);
			}
			else if (Runtime.eq(code, ((object) (((double) (-3) )) ))) {
				#line 171 "HxDiscountShop.hx"
				HxMessageManager.Notice(HxTEXT.OneString(130), default(HxNoticeTipData));
				#line 173 "HxDiscountShop.hx"
				// For code -3 the charge flow opens after the notice.
				HxCharge.CallCharge();
			}
			else if (Runtime.eq(code, ((object) (((double) (-6) )) ))) {
				#line 178 "HxDiscountShop.hx"
				HxMessageManager.Notice(HxTEXT.OneString(131), default(HxNoticeTipData));
			}
			else if (Runtime.eq(code, ((object) (((double) (-4) )) ))) {
				#line 180 "HxDiscountShop.hx"
				HxMessageManager.Notice(HxTEXT.OneString(132), default(HxNoticeTipData));
			}
			else if (Runtime.eq(code, ((object) (((double) (-5) )) ))) {
				#line 182 "HxDiscountShop.hx"
				HxMessageManager.Notice(HxTEXT.OneString(133), default(HxNoticeTipData));
			}
			else if (Runtime.eq(code, ((object) (((double) (-2) )) ))) {
				#line 184 "HxDiscountShop.hx"
				HxMessageManager.Notice(HxTEXT.OneString(134), default(HxNoticeTipData));
			}
			else if (Runtime.eq(code, ((object) (((double) (-1) )) ))) {
				#line 186 "HxDiscountShop.hx"
				HxMessageManager.Notice(HxTEXT.OneString(135), default(HxNoticeTipData));
			}
			else if (Runtime.eq(code, ((object) (((double) (-7) )) ))) {
				#line 188 "HxDiscountShop.hx"
				HxMessageManager.Notice(HxTEXT.OneString(136), default(HxNoticeTipData));
			}
			else if (Runtime.eq(code, ((object) (((double) (-8) )) ))) {
				#line 190 "HxDiscountShop.hx"
				HxMessageManager.Notice(HxTEXT.OneString(137), default(HxNoticeTipData));
			}
			else if (Runtime.eq(code, ((object) (((double) (-9) )) ))) {
				#line 192 "HxDiscountShop.hx"
				HxMessageManager.Notice(HxTEXT.OneString(138), default(HxNoticeTipData));
			}
			else if (Runtime.eq(code, ((object) (((double) (-10) )) ))) {
				#line 194 "HxDiscountShop.hx"
				HxMessageManager.Notice(HxTEXT.OneString(139), default(HxNoticeTipData));
			}
			
			#line 197 "HxDiscountShop.hx"
			 {
			}
		}
	}
	
	
	/// <summary>
	/// Handles the reply to initDiscountShop. What it does after a successful reply depends on the
	/// state stored by the request that caused it.
	/// </summary>
	public virtual void DinitDiscountShop(object _v) {
		unchecked {
			#line 205 "HxDiscountShop.hx"
			if (Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), ((object) (0) ))) {
				#line 207 "HxDiscountShop.hx"
				 {
					#line 207 "HxDiscountShop.hx"
					// goods is replaced only on code 0; on failure the previous list and TimeArr
					// are kept.
					this.goods = ((Array) (Runtime.getField(_v, "content", 427265337, true)) );
					#line 208 "HxDiscountShop.hx"
					this.goodsLength = ((int) (Runtime.getField_f(this.goods, "length", 520590566, true)) );
					#line 210 "HxDiscountShop.hx"
					// An empty list hides the menu button and returns at once. No window is
					// created, the loading indicator that MenuOpen registered is released, and
					// TimeArr keeps its old entries.
					if (( this.goodsLength == 0 )) {
						#line 212 "HxDiscountShop.hx"
						this.DiscountIsOpen = false;
						#line 213 "HxDiscountShop.hx"
						HxMainMenu.instance().discountButton(false);
						if (( this.state == 2 )) {
							HxLoading.Release(HxLoading.Store, default(haxe.lang.Null<bool>));
						}
						#line 215 "HxDiscountShop.hx"
						return ;
					}
					else {
						#line 219 "HxDiscountShop.hx"
						this.DiscountIsOpen = true;
						#line 220 "HxDiscountShop.hx"
						HxMainMenu.instance().discountButton(true);
					}
					
					#line 222 "HxDiscountShop.hx"
					 {
						#line 222 "HxDiscountShop.hx"
						// Built new for each successful reply with at least one good, so
						// TimeRunning never sees times from an earlier list.
						this.TimeArr = new Array<object>(new object[]{});
						#line 223 "HxDiscountShop.hx"
						Array data = new Array<object>(new object[]{});
						#line 224 "HxDiscountShop.hx"
						{
							#line 224 "HxDiscountShop.hx"
							int _g = 0;
							#line 224 "HxDiscountShop.hx"
							int _g1 = ((int) (Runtime.getField_f(this.goods, "length", 520590566, true)) );
							#line 224 "HxDiscountShop.hx"
							while (( _g < _g1 )) {
								#line 224 "HxDiscountShop.hx"
								int i = _g++;
								#line 226 "HxDiscountShop.hx"
								// A good with "onsale" equal to 2 carries its item record inline,
								// which is registered right away. Any other good has only its id
								// queued in data for loadGoodByIds.
								if (Runtime.eq(Runtime.getField(((object) (this.goods[i]) ), "onsale", 67002150, true), ((object) (2) ))) {
									#line 228 "HxDiscountShop.hx"
									HxDataManager.instance().setItemSO(Runtime.getField(((object) (this.goods[i]) ), "itemInfo", 582463265, true));
								}
								else {
									#line 232 "HxDiscountShop.hx"
									object tempInfo = default(object);
									#line 233 "HxDiscountShop.hx"
									object tempId = Runtime.getField(((object) (this.goods[i]) ), "id", 23515, true);
									#line 234 "HxDiscountShop.hx"
									// Builds a one-field object that holds only the good's id.
									tempInfo = new haxe.lang.DynamicObject(new Array<int>(new int[]{23515}), new Array<object>(new object[]{tempId}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
									#line 236 "HxDiscountShop.hx"
									Runtime.callField(((object) (data) ), "push", 1247875546, new Array<object>(new object[]{tempInfo}));
								}
								
								#line 239 "HxDiscountShop.hx"
								// Pushed for every good, whichever branch ran above, so TimeArr
								// stays index-aligned with goods.
								Runtime.callField(((object) (this.TimeArr) ), "push", 1247875546, new Array<object>(new object[]{Runtime.getField(((object) (this.goods[i]) ), "lefttime", 1763632020, true)}));
							}
							
						}
						
						#line 242 "HxDiscountShop.hx"
						// Asks for the queued item records under the mark "Discount", which
						// DataReady checks before calling setGoods.
						HxDataManager.instance().loadGoodByIds(new haxe.lang.DynamicObject(new Array<int>(new int[]{858745901}), new Array<object>(new object[]{"Discount"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), data, default(haxe.lang.Null<bool>));
						#line 245 "HxDiscountShop.hx"
						// Starts ticks only when there is something to count down. This branch is
						// reached only with at least one good, so the check passes whenever the
						// list is not empty.
						if (( Runtime.compare(((object) (((int) (Runtime.getField_f(this.TimeArr, "length", 520590566, true)) )) ), ((object) (0) )) > 0 )) {
							#line 248 "HxDiscountShop.hx"
							HxTimer.Register(this);
						}
						
					}
					
					#line 252 "HxDiscountShop.hx"
					if (( this.state == 2 )) {
						#line 255 "HxDiscountShop.hx"
						// The window request carries this object and the WIN_DiscountStores id.
						// UICreated then releases the loading indicator and sends the list to the
						// view.
						object t = new haxe.lang.DynamicObject(new Array<int>(new int[]{3955238}), new Array<object>(new object[]{this}), new Array<int>(new int[]{1570215671}), new Array<double>(new double[]{HxWinIds.WIN_DiscountStores}));
						#line 258 "HxDiscountShop.hx"
						HxCreate.Create(t, default(haxe.lang.Null<bool>));
					}
					else if (( this.state == 3 )) {
						#line 262 "HxDiscountShop.hx"
						 {
							#line 262 "HxDiscountShop.hx"
							// Refresh mode fills item details at once and sends the list together
							// with the current gold to the view as a "refresh" event.
							this.setGoods();
							#line 263 "HxDiscountShop.hx"
							object outData = new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
							#line 265 "HxDiscountShop.hx"
							Runtime.setField(outData, "GoodList", 218594395, this.goods);
							#line 266 "HxDiscountShop.hx"
							Runtime.setField(outData, "OwnGold", 1861100518, HxRoleUser.instance().getgold());
							#line 267 "HxDiscountShop.hx"
							this.discountOut(7, outData);
						}
						
						#line 269 "HxDiscountShop.hx"
						return ;
					}
					
				}
				
				#line 272 "HxDiscountShop.hx"
				 {
				}
			}
			else {
				#line 273 "HxDiscountShop.hx"
				// A failed reply releases the loading indicator and shows a notice only when the
				// request came from the menu; refresh-mode failures show nothing.
				if (( this.state == 2 )) {
					#line 276 "HxDiscountShop.hx"
					HxLoading.Release(HxLoading.Store, default(haxe.lang.Null<bool>));
					#line 277 "HxDiscountShop.hx"
					HxMessageManager.Notice(HxTEXT.OneString(732), default(HxNoticeTipData));
				}
				
				#line 280 "HxDiscountShop.hx"
				// Code -1 hides the menu button as well; other failure codes leave it as it was.
				if (Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), ((object) (((double) (-1) )) ))) {
					#line 283 "HxDiscountShop.hx"
					this.DiscountIsOpen = false;
					#line 284 "HxDiscountShop.hx"
					HxMainMenu.instance().discountButton(false);
				}
				
				#line 286 "HxDiscountShop.hx"
				 {
				}
			}
			
			#line 287 "HxDiscountShop.hx"
			 {
			}
		}
	}
	
	
	/// <summary>
	/// A null count means 1. The request text is built by plain concatenation; for example, goodId
	/// "A1" and count 2 give {"goodid":"A1","count":2}. The reply is handled by DbuyDiscountGood.
	/// </summary>
	public virtual void buyDiscountGood(string goodId, haxe.lang.Null<int> __temp_count93) {
		unchecked {
			#line 289 "HxDiscountShop.hx"
			int count = ( ! (__temp_count93).hasValue ? 1 : (__temp_count93).@value );
			#line 291 "HxDiscountShop.hx"
			HxMessage hxMessage = new HxMessage();
			#line 292 "HxDiscountShop.hx"
			hxMessage.code = HxMessageCode.D_BUY_DISCOUNTGOOD;
			#line 297 "HxDiscountShop.hx"
			hxMessage.serverData = Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat("{\"goodid\":\"", goodId), "\",\"count\":"), global::haxe.lang.Runtime.toString(count)), "}");
			#line 299 "HxDiscountShop.hx"
			HxMessageManager.instance().sendMessage(hxMessage.gcontent(), default(haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// The state must be stored before sending, because DinitDiscountShop reads it when the reply
	/// comes back. A second request sent before the first reply replaces the stored state for both
	/// replies.
	/// </summary>
	public virtual void initDiscountShop(int _v) {
		unchecked {
			#line 303 "HxDiscountShop.hx"
			this.state = _v;
			#line 306 "HxDiscountShop.hx"
			HxMessage hxMessage = new HxMessage();
			#line 308 "HxDiscountShop.hx"
			hxMessage.code = HxMessageCode.D_INIT_DISCOUNTGOOD;
			#line 310 "HxDiscountShop.hx"
			HxMessageManager.instance().sendMessage(hxMessage.gcontent(), default(haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Shows the loading indicator and then requests the list. The indicator is released in
	/// UICreated, or in DinitDiscountShop when the reply fails or lists no goods.
	/// </summary>
	public virtual void MenuOpen() {
		unchecked {
			#line 314 "HxDiscountShop.hx"
			HxLoading.Register(HxLoading.Store, default(haxe.lang.Null<bool>));
			#line 315 "HxDiscountShop.hx"
			this.initDiscountShop(2);
		}
	}
	
	
	/// <summary>
	/// Called once the discount window exists. It sends the list and gold as "init", then "show",
	/// marks the view open and starts ticks, so TimeRunning can re-request the list while the view
	/// is visible.
	/// </summary>
	public virtual void UICreated(object Mark) {
		unchecked {
			#line 320 "HxDiscountShop.hx"
			HxLoading.Release(HxLoading.Store, default(haxe.lang.Null<bool>));
			#line 322 "HxDiscountShop.hx"
			// The view gets the goods as they stand now; item details appear only if setGoods has
			// already run.
			object outData = new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			#line 323 "HxDiscountShop.hx"
			Runtime.setField(outData, "GoodList", 218594395, this.goods);
			#line 324 "HxDiscountShop.hx"
			Runtime.setField(outData, "OwnGold", 1861100518, HxRoleUser.instance().getgold());
			#line 326 "HxDiscountShop.hx"
			this.discountOut(1, outData);
			#line 327 "HxDiscountShop.hx"
			this.discountOut(2, default(object));
			#line 329 "HxDiscountShop.hx"
			this.isOpen = true;
			#line 331 "HxDiscountShop.hx"
			HxTimer.Register(this);
			#line 336 "HxDiscountShop.hx"
			// Passes 1 to HxMainMenu.ActivityCommon after the view is shown.
			HxMainMenu.instance().ActivityCommon(1);
		}
	}
	
	
	/// <summary>
	/// Handles events addressed to node "DiscountShop". Events from "UIDiscountShop" and
	/// "UIDiscountInfo" are told apart by EventFrom, and the action by EventThingsName. Anything
	/// else is ignored.
	/// </summary>
	public virtual void event_in(object _v) {
		unchecked {
			#line 343 "HxDiscountShop.hx"
			if (Runtime.eq(Runtime.getField(_v, "EventNode", 434762524, true), "DiscountShop")) {
				#line 344 "HxDiscountShop.hx"
				 {
					#line 344 "HxDiscountShop.hx"
					if (Runtime.eq(Runtime.getField(_v, "EventFrom", 346197636, true), "UIDiscountShop")) {
						#line 346 "HxDiscountShop.hx"
						object eventThingsName = Runtime.getField(_v, "EventThingsName", 1171064394, true);
						#line 347 "HxDiscountShop.hx"
						if (Runtime.eq(eventThingsName, "buyPage")) {
							#line 350 "HxDiscountShop.hx"
							// Stores the chosen id first, because a later "buy" from the info view
							// uses this field and not its own parameter.
							this.currentGoodId = global::haxe.lang.Runtime.toString(Runtime.getField(_v, "EventParam", 811699763, true));
							#line 353 "HxDiscountShop.hx"
							// The buy details are built with the good's current discounted price;
							// getNowPrice gives -1 when the id is not in the list. The details are
							// sent before the info view is shown.
							this.discountOut(4, HxStore.getBuyGoods(this.currentGoodId, new haxe.lang.Null<int>(this.getNowPrice(this.currentGoodId), true)));
							#line 356 "HxDiscountShop.hx"
							this.discountOut(5, default(object));
						}
						else if (Runtime.eq(eventThingsName, "showTips")) {
							#line 360 "HxDiscountShop.hx"
							object best = Hx_Goods_GoodsParser.GetGoods(Runtime.getField(_v, "EventParam", 811699763, true));
							#line 361 "HxDiscountShop.hx"
							HxDes.CreateTips(best, default(haxe.lang.Null<int>), null);
						}
						else if (Runtime.eq(eventThingsName, "hide")) {
							#line 370 "HxDiscountShop.hx"
							// Clearing isOpen stops TimeRunning from re-requesting the list when a
							// countdown reaches zero. The timer itself stays registered until no
							// entry is positive.
							this.isOpen = false;
							#line 371 "HxDiscountShop.hx"
							this.discountOut(3, default(object));
						}
						
						#line 373 "HxDiscountShop.hx"
						 {
						}
					}
					else if (Runtime.eq(Runtime.getField(_v, "EventFrom", 346197636, true), "UIDiscountInfo")) {
						#line 373 "HxDiscountShop.hx"
						 {
							#line 373 "HxDiscountShop.hx"
							object eventThingsName1 = Runtime.getField(_v, "EventThingsName", 1171064394, true);
							#line 374 "HxDiscountShop.hx"
							// The info view is hidden before the purchase is sent. EventParam is
							// the count; if it is null, buyDiscountGood uses 1.
							if (Runtime.eq(eventThingsName1, "buy")) {
								#line 376 "HxDiscountShop.hx"
								this.discountOut(6, default(object));
								#line 377 "HxDiscountShop.hx"
								this.buyDiscountGood(this.currentGoodId, haxe.lang.Null<object>.ofDynamic<int>(Runtime.getField(_v, "EventParam", 811699763, true)));
							}
							else if (Runtime.eq(eventThingsName1, "hide")) {
								#line 381 "HxDiscountShop.hx"
								// Hides the info view without buying anything.
								this.discountOut(6, default(object));
							}
							
							#line 384 "HxDiscountShop.hx"
							 {
							}
						}
						
					}
					
					#line 344 "HxDiscountShop.hx"
					 {
					}
				}
				
			}
			
			#line 387 "HxDiscountShop.hx"
			 {
			}
		}
	}
	
	
	/// <summary>
	/// Sends a "timerefresh" event with the given parameter to root.
	/// </summary>
	public virtual void timeRefresh(object param) {
		unchecked {
			#line 392 "HxDiscountShop.hx"
			Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxDiscountShop", "DiscountShop", "click", param, "timerefresh"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
		}
	}
	
	
	/// <summary>
	/// Maps a mark to one event sent to root, each with action "click" and node "DiscountShop": 1
	/// init, 2 show, 3 hide, 4 discountInfo and 7 refresh come from "HxDiscountShop", while 5 show
	/// and 6 hide come from "HxDiscountInfo". Any other mark sends nothing.
	/// </summary>
	public virtual void discountOut(int mark, object param) {
		unchecked {
			#line 395 "HxDiscountShop.hx"
			switch (mark) {
				case 1:
				{
					#line 397 "HxDiscountShop.hx"
					Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxDiscountShop", "DiscountShop", "click", param, "init"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 2:
				{
					#line 399 "HxDiscountShop.hx"
					Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxDiscountShop", "DiscountShop", "click", param, "show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 3:
				{
					#line 401 "HxDiscountShop.hx"
					Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxDiscountShop", "DiscountShop", "click", param, "hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 4:
				{
					#line 403 "HxDiscountShop.hx"
					Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxDiscountShop", "DiscountShop", "click", param, "discountInfo"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 5:
				{
					#line 405 "HxDiscountShop.hx"
					Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxDiscountInfo", "DiscountShop", "click", param, "show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 6:
				{
					#line 407 "HxDiscountShop.hx"
					Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxDiscountInfo", "DiscountShop", "click", param, "hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 7:
				{
					#line 409 "HxDiscountShop.hx"
					Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxDiscountShop", "DiscountShop", "click", param, "refresh"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					break;
				}
				
				
			}
			
			#line 396 "HxDiscountShop.hx"
			 {
			}
		}
	}
	
	
	/// <summary>
	/// Resets the list, the times and the open flag. It leaves root, state and the other fields
	/// unchanged.
	/// </summary>
	public virtual void init() {
		unchecked {
			#line 413 "HxDiscountShop.hx"
			this.goods = new Array<object>(new object[]{});
			#line 412 "HxDiscountShop.hx"
			this.TimeArr = new Array<object>(new object[]{});
			#line 411 "HxDiscountShop.hx"
			this.isOpen = false;
		}
	}
	
	
	public virtual void destory() {
		unchecked {
		}
	}
	
	
	/// <summary>
	/// Numeric write path: handles the int fields and root by hash and passes unknown hashes to the
	/// base class. The int cases cast the double, so a fraction is dropped; for example, 2.9 stores
	/// 2.
	/// </summary>
	public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
		unchecked {
			#line 5 "HxDiscountShop.hx"
			switch (hash) {
				case 166239772:
				{
					#line 46 "HxDiscountShop.hx"
					return this.goodsLength = ((int) (value) );
				}
				
				
				case 67859985:
				{
					#line 26 "HxDiscountShop.hx"
					return this.state = ((int) (value) );
				}
				
				
				case 105:
				{
					#line 86 "HxDiscountShop.hx"
					return this.i = ((int) (value) );
				}
				
				
				case 2111739546:
				{
					#line 20 "HxDiscountShop.hx"
					return this.timemark = ((int) (value) );
				}
				
				
				case 1269755426:
				{
					#line 8 "HxDiscountShop.hx"
					// root is stored as the boxed double itself, and the returned value is
					// converted back to a double.
					return global::haxe.lang.Runtime.toDouble(this.root = ((object) (value) ));
				}
				
				
				default:
				{
					#line 5 "HxDiscountShop.hx"
					return base.__hx_setField_f(@field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Object write path: each case converts the value to the field's type. Unknown hashes go to
	/// the base class; m_instance is static and is not handled.
	/// </summary>
	public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
		unchecked {
			#line 5 "HxDiscountShop.hx"
			switch (hash) {
				case 1162076049:
				{
					#line 33 "HxDiscountShop.hx"
					return this.currentGoodId = global::haxe.lang.Runtime.toString(((object) (value) ));
				}
				
				
				case 166239772:
				{
					#line 46 "HxDiscountShop.hx"
					return this.goodsLength = ((int) (global::haxe.lang.Runtime.toInt(((object) (value) ))) );
				}
				
				
				case 4849249:
				{
					#line 82 "HxDiscountShop.hx"
					// The given array is cast to an object array before it is stored in arr.
					return this.arr = ((Array<object>) (((Array) (((object) (value) )) ).cast<object>()) );
				}
				
				
				case 402194582:
				{
					#line 39 "HxDiscountShop.hx"
					return this.goods = ((Array) (((object) (value) )) );
				}
				
				
				case 11822229:
				{
					#line 50 "HxDiscountShop.hx"
					return this.DiscountIsOpen = ((bool) (((object) (value) )) );
				}
				
				
				case 5744817:
				{
					#line 66 "HxDiscountShop.hx"
					return this.str = global::haxe.lang.Runtime.toString(((object) (value) ));
				}
				
				
				case 105:
				{
					#line 86 "HxDiscountShop.hx"
					return this.i = ((int) (global::haxe.lang.Runtime.toInt(((object) (value) ))) );
				}
				
				
				case 1729808596:
				{
					#line 101 "HxDiscountShop.hx"
					return this.isOpen = ((bool) (((object) (value) )) );
				}
				
				
				case 67859985:
				{
					#line 26 "HxDiscountShop.hx"
					return this.state = ((int) (global::haxe.lang.Runtime.toInt(((object) (value) ))) );
				}
				
				
				case 639981620:
				{
					#line 37 "HxDiscountShop.hx"
					return this.TimeArr = ((Array) (((object) (value) )) );
				}
				
				
				case 2111739546:
				{
					#line 20 "HxDiscountShop.hx"
					return this.timemark = ((int) (global::haxe.lang.Runtime.toInt(((object) (value) ))) );
				}
				
				
				case 1269755426:
				{
					#line 8 "HxDiscountShop.hx"
					return this.root = ((object) (value) );
				}
				
				
				default:
				{
					#line 5 "HxDiscountShop.hx"
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Read path: fields return their current values, and method names return a Closure bound to
	/// this object so the runtime can call it later. Any other hash is passed to the base class.
	/// </summary>
	public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		unchecked {
			#line 5 "HxDiscountShop.hx"
			switch (hash) {
				case 1162076049:
				{
					#line 33 "HxDiscountShop.hx"
					return this.currentGoodId;
				}
				
				
				case 166239772:
				{
					#line 46 "HxDiscountShop.hx"
					return this.goodsLength;
				}
				
				
				case 4849249:
				{
					#line 82 "HxDiscountShop.hx"
					return this.arr;
				}
				
				
				case 402194582:
				{
					#line 39 "HxDiscountShop.hx"
					return this.goods;
				}
				
				
				case 11822229:
				{
					#line 50 "HxDiscountShop.hx"
					return this.DiscountIsOpen;
				}
				
				
				case 5744817:
				{
					#line 66 "HxDiscountShop.hx"
					return this.str;
				}
				
				
				case 105:
				{
					#line 86 "HxDiscountShop.hx"
					return this.i;
				}
				
				
				case 1729808596:
				{
					#line 101 "HxDiscountShop.hx"
					return this.isOpen;
				}
				
				
				case 67859985:
				{
					#line 26 "HxDiscountShop.hx"
					return this.state;
				}
				
				
				case 639981620:
				{
					#line 37 "HxDiscountShop.hx"
					return this.TimeArr;
				}
				
				
				case 2111739546:
				{
					#line 20 "HxDiscountShop.hx"
					return this.timemark;
				}
				
				
				case 1269755426:
				{
					#line 8 "HxDiscountShop.hx"
					return this.root;
				}
				
				
				case 944129524:
				{
					#line 320 "HxDiscountShop.hx"
					return new haxe.lang.Closure(this, "UICreated", 944129524);
				}
				
				
				case 612624596:
				{
					#line 411 "HxDiscountShop.hx"
					return new haxe.lang.Closure(this, "destory", 612624596);
				}
				
				
				case 832567369:
				{
					#line 59 "HxDiscountShop.hx"
					return new haxe.lang.Closure(this, "getNowPrice", 832567369);
				}
				
				
				case 60203780:
				{
					#line 291 "HxDiscountShop.hx"
					return new haxe.lang.Closure(this, "buyDiscountGood", 60203780);
				}
				
				
				case 149813837:
				{
					#line 395 "HxDiscountShop.hx"
					return new haxe.lang.Closure(this, "discountOut", 149813837);
				}
				
				
				case 640510356:
				{
					#line 123 "HxDiscountShop.hx"
					return new haxe.lang.Closure(this, "setGoods", 640510356);
				}
				
				
				case 701820201:
				{
					#line 314 "HxDiscountShop.hx"
					return new haxe.lang.Closure(this, "MenuOpen", 701820201);
				}
				
				
				case 1106357586:
				{
					#line 73 "HxDiscountShop.hx"
					return new haxe.lang.Closure(this, "TimeRunning", 1106357586);
				}
				
				
				case 1026154887:
				{
					#line 211 "HxDiscountShop.hx"
					return new haxe.lang.Closure(this, "initDiscountShop", 1026154887);
				}
				
				
				case 99461579:
				{
					#line 206 "HxDiscountShop.hx"
					return new haxe.lang.Closure(this, "DinitDiscountShop", 99461579);
				}
				
				
				case 1601601870:
				{
					#line 392 "HxDiscountShop.hx"
					return new haxe.lang.Closure(this, "timeRefresh", 1601601870);
				}
				
				
				case 1818332992:
				{
					#line 157 "HxDiscountShop.hx"
					return new haxe.lang.Closure(this, "DbuyDiscountGood", 1818332992);
				}
				
				
				case 1088435754:
				{
					#line 343 "HxDiscountShop.hx"
					return new haxe.lang.Closure(this, "event_in", 1088435754);
				}
				
				
				case 1316815289:
				{
					#line 147 "HxDiscountShop.hx"
					return new haxe.lang.Closure(this, "DataReady", 1316815289);
				}
				
				
				case 1169898256:
				{
					#line 415 "HxDiscountShop.hx"
					return new haxe.lang.Closure(this, "init", 1169898256);
				}
				
				
				default:
				{
					#line 5 "HxDiscountShop.hx"
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Numeric read path for the int fields and root; any other hash is passed to the base class.
	/// </summary>
	public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
		unchecked {
			#line 5 "HxDiscountShop.hx"
			switch (hash) {
				case 166239772:
				{
					#line 46 "HxDiscountShop.hx"
					return ((double) (this.goodsLength) );
				}
				
				
				case 67859985:
				{
					#line 26 "HxDiscountShop.hx"
					return ((double) (this.state) );
				}
				
				
				case 105:
				{
					#line 86 "HxDiscountShop.hx"
					return ((double) (this.i) );
				}
				
				
				case 2111739546:
				{
					#line 20 "HxDiscountShop.hx"
					return ((double) (this.timemark) );
				}
				
				
				case 1269755426:
				{
					#line 8 "HxDiscountShop.hx"
					return global::haxe.lang.Runtime.toDouble(this.root);
				}
				
				
				default:
				{
					#line 5 "HxDiscountShop.hx"
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Calls a method by its hash with arguments taken from dynargs by position. Only getNowPrice
	/// returns a value; the others fall through to return null.
	/// </summary>
	public override object __hx_invokeField(string @field, int hash, Array dynargs) {
		unchecked {
			#line 5 "HxDiscountShop.hx"
			switch (hash) {
				case 944129524:
				{
					#line 320 "HxDiscountShop.hx"
					this.UICreated(((object) (dynargs[0]) ));
					#line 320 "HxDiscountShop.hx"
					break;
				}
				
				
				case 612624596:
				{
					#line 411 "HxDiscountShop.hx"
					this.destory();
					#line 411 "HxDiscountShop.hx"
					break;
				}
				
				
				case 832567369:
				{
					#line 59 "HxDiscountShop.hx"
					return this.getNowPrice(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )));
				}
				
				
				case 60203780:
				{
					#line 291 "HxDiscountShop.hx"
					// A missing or null second argument becomes a null count, which
					// buyDiscountGood treats as 1.
					this.buyDiscountGood(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )), haxe.lang.Null<object>.ofDynamic<int>(((object) (dynargs[1]) )));
					#line 291 "HxDiscountShop.hx"
					break;
				}
				
				
				case 149813837:
				{
					#line 395 "HxDiscountShop.hx"
					this.discountOut(((int) (global::haxe.lang.Runtime.toInt(((object) (dynargs[0]) ))) ), ((object) (dynargs[1]) ));
					#line 395 "HxDiscountShop.hx"
					break;
				}
				
				
				case 640510356:
				{
					#line 123 "HxDiscountShop.hx"
					this.setGoods();
					#line 123 "HxDiscountShop.hx"
					break;
				}
				
				
				case 701820201:
				{
					#line 314 "HxDiscountShop.hx"
					this.MenuOpen();
					#line 314 "HxDiscountShop.hx"
					break;
				}
				
				
				case 1106357586:
				{
					#line 73 "HxDiscountShop.hx"
					this.TimeRunning(((int) (global::haxe.lang.Runtime.toInt(((object) (dynargs[0]) ))) ));
					#line 73 "HxDiscountShop.hx"
					break;
				}
				
				
				case 1169898256:
				{
					#line 415 "HxDiscountShop.hx"
					this.init();
					#line 415 "HxDiscountShop.hx"
					break;
				}
				
				
				case 1818332992:
				{
					#line 157 "HxDiscountShop.hx"
					this.DbuyDiscountGood(((object) (dynargs[0]) ));
					#line 157 "HxDiscountShop.hx"
					break;
				}
				
				
				case 99461579:
				{
					#line 206 "HxDiscountShop.hx"
					this.DinitDiscountShop(((object) (dynargs[0]) ));
					#line 206 "HxDiscountShop.hx"
					break;
				}
				
				
				case 1026154887:
				{
					#line 211 "HxDiscountShop.hx"
					this.initDiscountShop(((int) (global::haxe.lang.Runtime.toInt(((object) (dynargs[0]) ))) ));
					#line 211 "HxDiscountShop.hx"
					break;
				}
				
				
				case 1601601870:
				{
					#line 392 "HxDiscountShop.hx"
					this.timeRefresh(((object) (dynargs[0]) ));
					#line 392 "HxDiscountShop.hx"
					break;
				}
				
				
				case 1088435754:
				{
					#line 343 "HxDiscountShop.hx"
					this.event_in(((object) (dynargs[0]) ));
					#line 343 "HxDiscountShop.hx"
					break;
				}
				
				
				case 1316815289:
				{
					#line 147 "HxDiscountShop.hx"
					this.DataReady(((object) (dynargs[0]) ));
					#line 147 "HxDiscountShop.hx"
					break;
				}
				
				
				default:
				{
					#line 5 "HxDiscountShop.hx"
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			#line 5 "HxDiscountShop.hx"
			return null;
		}
	}
	
	
	/// <summary>
	/// Adds the names of all twelve instance fields and then lets the base class add its own. The
	/// static m_instance and the methods are not listed.
	/// </summary>
	public override void __hx_getFields(Array<object> baseArr) {
		unchecked {
			#line 5 "HxDiscountShop.hx"
			baseArr.push("root");
			#line 5 "HxDiscountShop.hx"
			baseArr.push("goods");
			#line 5 "HxDiscountShop.hx"
			baseArr.push("TimeArr");
			#line 5 "HxDiscountShop.hx"
			baseArr.push("currentGoodId");
			#line 5 "HxDiscountShop.hx"
			baseArr.push("goodsLength");
			#line 5 "HxDiscountShop.hx"
			baseArr.push("DiscountIsOpen");
			#line 5 "HxDiscountShop.hx"
			baseArr.push("state");
			#line 5 "HxDiscountShop.hx"
			baseArr.push("i");
			#line 5 "HxDiscountShop.hx"
			baseArr.push("arr");
			#line 5 "HxDiscountShop.hx"
			baseArr.push("timemark");
			#line 5 "HxDiscountShop.hx"
			baseArr.push("str");
			#line 5 "HxDiscountShop.hx"
			baseArr.push("isOpen");
			#line 5 "HxDiscountShop.hx"
			base.__hx_getFields(baseArr);
		}
	}
	
}
