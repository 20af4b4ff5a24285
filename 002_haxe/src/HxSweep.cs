/*
 * Routes sweep-screen UI events into calls on a shared HxSweepControl, and sends outgoing UI
 * events back through the dynamically typed root object. instance() lazily builds one HxSweep and
 * runs init(), which links it to HxSweepControl's own instance in both directions. event_in
 * filters incoming dynamic event objects by EventNode, EventFrom and EventThingsName, then either
 * calls sweepControl directly or calls sweepOut/sweepCoolOut. Those two map an integer mark code
 * to an outgoing event that is passed to root's event_out or event_out_asyn. The static
 * notTipAgain flag decides whether a cooldown request first shows a confirmation tip or clears the
 * cooldown at once, and the __hx_* overrides expose fields and methods to haxe.lang reflection by
 * field hash.
 */
using System;
using haxe.lang;
/// <summary>
/// HxObject base gives the haxe.lang runtime its dynamic field access, and the overrides at the end
/// of the class extend that access to this type's own members.
/// </summary>
public class HxSweep : HxObject {
	
	/// <summary>
	/// Singleton slot, filled on the first call to instance(); until then it is null.
	/// </summary>
	public static HxSweep m_instance;
	/// <summary>
	/// Mark codes for sweepOut and sweepCoolOut, assigned in the static constructor rather than
	/// declared const, so switch cases in those methods repeat the literal numbers and must be kept
	/// in step with these values by hand.
	/// </summary>
	public static int Sweep_Init;
	public static int Sweep_Show;
	public static int Sweep_Hide;
	public static int Sweep_Weapons;
	public static int Sweep_Cloak;
	public static int Sweep_Clothes;
	public static int Sweep_Belt;
	public static int Sweep_Ornaments;
	public static int Sweep_Boots;
	public static int Sweep_SingleSweep;
	public static int Sweep_StoneStars;
	public static int Sweep_Sweep;
	public static int Sweep_Result;
	public static int Sweep_SweepCool;
	public static int CoolTip_Init;
	public static int CoolTip_Show;
	public static int CoolTip_Hide;
	public static int SweepResult_Hide;
	/// <summary>
	/// Static, so the choice holds for every HxSweep and lasts for the process; it starts false and
	/// is only changed by the "Sure" reply from UISystemTip in event_in.
	/// </summary>
	public static bool notTipAgain;
	/// <summary>
	/// Filled by init() with HxSweepControl.instance(); MenuOpen, UICreated and most event_in
	/// branches dereference it, so they need init() to have run first.
	/// </summary>
	public HxSweepControl sweepControl;
	/// <summary>
	/// Target of every outgoing event; nothing in this class assigns it except the reflection
	/// setters, so it must be set from outside through __hx_setField before sweepOut or
	/// sweepCoolOut are used.
	/// </summary>
	public object root;
	/// <summary>
	/// Public constructor runs the empty __hx_ctor only and does not call init(), so an instance
	/// made this way has a null sweepControl; instance() is the path that also runs init().
	/// </summary>
	public HxSweep() {
		unchecked {
			#line 18 "Assets/Scripts/mm/event/HxSweep.hx"
			global::HxSweep.__hx_ctor(this);
		}
		#line default
	}
	
	/// <summary>
	/// Reflection constructor taking the EmptyObject marker; it skips __hx_ctor entirely and leaves
	/// every field at its default.
	/// </summary>
	public HxSweep(global::haxe.lang.EmptyObject empty) {
	}
	
	/// <summary>
	/// Fills the mark codes once per type load; the codes fall into equipment slots 1 to 6, window
	/// actions 8 to 17, and 903 for StoneStars.
	/// </summary>
	static HxSweep() {
		unchecked {
			#line 18 "Assets/Scripts/mm/event/HxSweep.hx"
			global::HxSweep.Sweep_Init = 8;
			#line 19 "Assets/Scripts/mm/event/HxSweep.hx"
			global::HxSweep.Sweep_Show = 9;
			#line 20 "Assets/Scripts/mm/event/HxSweep.hx"
			global::HxSweep.Sweep_Hide = 10;
			#line 22 "Assets/Scripts/mm/event/HxSweep.hx"
			// Equipment slot codes 1 to 6 double as the slot argument to sweepControl.getSweepList
			// in event_in and as sweepOut case labels.
			global::HxSweep.Sweep_Weapons = 1;
			#line 23 "Assets/Scripts/mm/event/HxSweep.hx"
			global::HxSweep.Sweep_Cloak = 6;
			#line 24 "Assets/Scripts/mm/event/HxSweep.hx"
			global::HxSweep.Sweep_Clothes = 2;
			#line 25 "Assets/Scripts/mm/event/HxSweep.hx"
			global::HxSweep.Sweep_Belt = 4;
			#line 26 "Assets/Scripts/mm/event/HxSweep.hx"
			global::HxSweep.Sweep_Ornaments = 3;
			#line 27 "Assets/Scripts/mm/event/HxSweep.hx"
			global::HxSweep.Sweep_Boots = 5;
			#line 30 "Assets/Scripts/mm/event/HxSweep.hx"
			// Same value as SweepResult_Hide below; this works only because SingleSweep is sent
			// through sweepOut and SweepResult_Hide through sweepCoolOut, and each of those
			// methods gives case 17 its own meaning.
			global::HxSweep.Sweep_SingleSweep = 17;
			#line 32 "Assets/Scripts/mm/event/HxSweep.hx"
			// Stands apart from the 1 to 6 slot range but takes the same route: getSweepList with
			// this value, then sweepOut case 903.
			global::HxSweep.Sweep_StoneStars = 903;
			#line 34 "Assets/Scripts/mm/event/HxSweep.hx"
			global::HxSweep.Sweep_Sweep = 11;
			#line 36 "Assets/Scripts/mm/event/HxSweep.hx"
			global::HxSweep.Sweep_Result = 12;
			#line 37 "Assets/Scripts/mm/event/HxSweep.hx"
			global::HxSweep.Sweep_SweepCool = 13;
			#line 38 "Assets/Scripts/mm/event/HxSweep.hx"
			global::HxSweep.CoolTip_Init = 14;
			#line 39 "Assets/Scripts/mm/event/HxSweep.hx"
			global::HxSweep.CoolTip_Show = 15;
			#line 40 "Assets/Scripts/mm/event/HxSweep.hx"
			global::HxSweep.CoolTip_Hide = 16;
			#line 41 "Assets/Scripts/mm/event/HxSweep.hx"
			// Shares 17 with Sweep_SingleSweep; passing it to sweepOut would send a SingleSweep
			// event instead of hiding the result window.
			global::HxSweep.SweepResult_Hide = 17;
			#line 43 "Assets/Scripts/mm/event/HxSweep.hx"
			// Explicit reset to false, so a cooldown request shows the tip until the user confirms
			// with a true EventParam.
			global::HxSweep.notTipAgain = false;
		}
		#line default
	}
	
	public static void __hx_ctor(global::HxSweep __temp_me301) {
		unchecked {
			#line default
		}
	}
	
	
	/// <summary>
	/// Lazy accessor: the first call builds the instance and runs init() on it, and every later
	/// call returns the same object without running init() again.
	/// </summary>
	public static global::HxSweep instance() {
		unchecked {
			#line 47 "Assets/Scripts/mm/event/HxSweep.hx"
			// init() runs only on the creating call, so the HxSweepControl link is made once, even
			// when instance() is called many times.
			if ((global::HxSweep.m_instance == default(global::HxSweep))) {
				#line 49 "Assets/Scripts/mm/event/HxSweep.hx"
				global::HxSweep.m_instance = new global::HxSweep();
				#line 51 "Assets/Scripts/mm/event/HxSweep.hx"
				global::HxSweep.m_instance.init();
			}
			
			#line 53 "Assets/Scripts/mm/event/HxSweep.hx"
			return global::HxSweep.m_instance;
		}
		#line default
	}
	
	/// <summary>
	/// Reflection factory that builds an instance without running __hx_ctor.
	/// </summary>
	public static new object __hx_createEmpty() {
		unchecked {
			#line 18 "Assets/Scripts/mm/event/HxSweep.hx"
			return new global::HxSweep(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		#line default
	}
	
	/// <summary>
	/// Reflection factory; arr is ignored and the public constructor runs, so the instance still
	/// has no sweepControl until init() is called.
	/// </summary>
	public static new object __hx_create(global::Array arr) {
		unchecked {
			#line 18 "Assets/Scripts/mm/event/HxSweep.hx"
			return new global::HxSweep();
		}
		#line default
	}
	
	
	/// <summary>
	/// Opens the sweep window only when HxMainMenu reports the TYPE_MOPUP task as open; otherwise
	/// the call does nothing at all.
	/// </summary>
	public virtual void MenuOpen(global::haxe.lang.Null<int> __temp_type298) {
		unchecked {
			#line 57 "Assets/Scripts/mm/event/HxSweep.hx"
			// A null argument falls back to 1, so MenuOpen(null) behaves like MenuOpen(1).
			int type = new global::haxe.lang.Null<int>(( (! (__temp_type298).hasValue) ? (1) : (__temp_type298.value) ), true).@value;
			#line 59 "Assets/Scripts/mm/event/HxSweep.hx"
			// Null<bool> default passes "no value" for the optional second argument of
			// CheckTaskOpen.
			bool _g = global::HxMainMenu.CheckTaskOpen(global::HxMainMenu.TYPE_MOPUP, default(global::haxe.lang.Null<bool>));
			#line 59 "Assets/Scripts/mm/event/HxSweep.hx"
			if (_g) {
				#line 61 "Assets/Scripts/mm/event/HxSweep.hx"
				this.sweepControl.initType = type;
				#line 63 "Assets/Scripts/mm/event/HxSweep.hx"
				// Creation request as a DynamicObject: one object slot carries this instance and
				// one numeric slot carries HxWinIds.WIN_Sweep as a double.
				global::haxe.lang.DynamicObject data = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{((object) (this) )}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Sweep}));
				#line 66 "Assets/Scripts/mm/event/HxSweep.hx"
				// initType is set on the line above before this call, so whatever builds the
				// window can already read the requested type from sweepControl.
				global::HxCreate.Create(((object) (data) ), default(global::haxe.lang.Null<bool>));
			}
			
		}
		#line default
	}
	
	
	/// <summary>
	/// Mark is not used; the method registers the Sweep loading entry and only then starts the
	/// cooldown setup on sweepControl.
	/// </summary>
	public virtual void UICreated(object Mark) {
		unchecked {
			#line 72 "Assets/Scripts/mm/event/HxSweep.hx"
			global::HxLoading.Register(global::HxLoading.Sweep, default(global::haxe.lang.Null<bool>));
			#line 74 "Assets/Scripts/mm/event/HxSweep.hx"
			this.sweepControl.initSweepCD();
		}
		#line default
	}
	
	
	/// <summary>
	/// Entry point for incoming events; _v is read only through runtime field lookups, and any
	/// event whose node, source or action matches no branch is silently ignored.
	/// </summary>
	public virtual void event_in(object _v) {
		unchecked {
			#line 81 "Assets/Scripts/mm/event/HxSweep.hx"
			// Every branch needs EventNode equal to "Sweep"; events for other nodes stop here.
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Sweep")) {
				#line 84 "Assets/Scripts/mm/event/HxSweep.hx"
				// EventFrom selects the source window: UISweep for the main sweep screen,
				// UISystemTip for the cooldown confirmation, UISweepResult for the result window.
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UISweep")) {
					#line 88 "Assets/Scripts/mm/event/HxSweep.hx"
					object _g = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
					#line 88 "Assets/Scripts/mm/event/HxSweep.hx"
					// Hide goes through sweepCoolOut, where Sweep_Hide (10) is a case; in
					// sweepOut, 10 has no case and the call would do nothing.
					if (global::haxe.lang.Runtime.eq(_g, "Hide")) {
						#line 91 "Assets/Scripts/mm/event/HxSweep.hx"
						this.sweepCoolOut(new global::haxe.lang.Null<int>(global::HxSweep.Sweep_Hide, true), default(object));
					}
					else if (global::haxe.lang.Runtime.eq(_g, "Weapons")) {
						#line 94 "Assets/Scripts/mm/event/HxSweep.hx"
						this.sweepOut(new global::haxe.lang.Null<int>(global::HxSweep.Sweep_Weapons, true), this.sweepControl.getSweepList(global::HxSweep.Sweep_Weapons, default(object)));
					}
					else if (global::haxe.lang.Runtime.eq(_g, "Cloak")) {
						#line 97 "Assets/Scripts/mm/event/HxSweep.hx"
						this.sweepOut(new global::haxe.lang.Null<int>(global::HxSweep.Sweep_Cloak, true), this.sweepControl.getSweepList(global::HxSweep.Sweep_Cloak, default(object)));
					}
					else if (global::haxe.lang.Runtime.eq(_g, "Clothes")) {
						#line 100 "Assets/Scripts/mm/event/HxSweep.hx"
						this.sweepOut(new global::haxe.lang.Null<int>(global::HxSweep.Sweep_Clothes, true), this.sweepControl.getSweepList(global::HxSweep.Sweep_Clothes, default(object)));
					}
					else if (global::haxe.lang.Runtime.eq(_g, "Belt")) {
						#line 105 "Assets/Scripts/mm/event/HxSweep.hx"
						this.sweepOut(new global::haxe.lang.Null<int>(global::HxSweep.Sweep_Belt, true), this.sweepControl.getSweepList(global::HxSweep.Sweep_Belt, default(object)));
					}
					else if (global::haxe.lang.Runtime.eq(_g, "Ornaments")) {
						#line 108 "Assets/Scripts/mm/event/HxSweep.hx"
						this.sweepOut(new global::haxe.lang.Null<int>(global::HxSweep.Sweep_Ornaments, true), this.sweepControl.getSweepList(global::HxSweep.Sweep_Ornaments, default(object)));
					}
					else if (global::haxe.lang.Runtime.eq(_g, "Boots")) {
						#line 111 "Assets/Scripts/mm/event/HxSweep.hx"
						this.sweepOut(new global::haxe.lang.Null<int>(global::HxSweep.Sweep_Boots, true), this.sweepControl.getSweepList(global::HxSweep.Sweep_Boots, default(object)));
					}
					else if (global::haxe.lang.Runtime.eq(_g, "StoneStars")) {
						#line 116 "Assets/Scripts/mm/event/HxSweep.hx"
						this.sweepOut(new global::haxe.lang.Null<int>(global::HxSweep.Sweep_StoneStars, true), this.sweepControl.getSweepList(global::HxSweep.Sweep_StoneStars, default(object)));
					}
					else if (global::haxe.lang.Runtime.eq(_g, "Sweep")) {
						#line 119 "Assets/Scripts/mm/event/HxSweep.hx"
						// Second argument is the repeat count: 1 here and 10 for "SweepTen", with
						// the same EventParam passed through unchanged.
						this.sweepControl.beginMoupup(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), 1);
					}
					else if (global::haxe.lang.Runtime.eq(_g, "SweepTen")) {
						#line 122 "Assets/Scripts/mm/event/HxSweep.hx"
						this.sweepControl.beginMoupup(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), 10);
					}
					else if (global::haxe.lang.Runtime.eq(_g, "SweepCool")) {
						#line 142 "Assets/Scripts/mm/event/HxSweep.hx"
						// With notTipAgain set, the cooldown is cleared at once with no tip;
						// otherwise the tip is set up and shown, and clearing waits for the "Sure"
						// reply below.
						if (global::HxSweep.notTipAgain) {
							#line 144 "Assets/Scripts/mm/event/HxSweep.hx"
							this.sweepControl.clearCD();
						}
						else {
							#line 156 "Assets/Scripts/mm/event/HxSweep.hx"
							// Turns CDTime into whole minutes rounded up: divide by 1000 and
							// floor, then divide by 60 and take the ceiling. Example: CDTime
							// 125500 gives 125.5, floored to 125; 125 / 60 is about 2.08, rounded
							// up to 3. CDTime 60000 gives exactly 1, and anything below 1000 gives
							// 0.
							this.sweepCoolOut(new global::haxe.lang.Null<int>(global::HxSweep.CoolTip_Init, true), ((object) (((int) (global::System.Math.Ceiling(( ((int) (global::System.Math.Floor(( this.sweepControl.CDTime / 1000.0 ))) ) / 60.0 ))) )) ));
							#line 168 "Assets/Scripts/mm/event/HxSweep.hx"
							// Init must go out before Show so the tip window holds the minute
							// count when it appears; Show itself sends no parameter.
							this.sweepCoolOut(new global::haxe.lang.Null<int>(global::HxSweep.CoolTip_Show, true), default(object));
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(_g, "CheckInfo")) {
						#line 181 "Assets/Scripts/mm/event/HxSweep.hx"
						// EventParam is passed as is to GetGoods, and the result goes to
						// CreateTips with no position or extra data.
						object _g1 = global::Hx_Goods_GoodsParser.GetGoods(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
						#line 181 "Assets/Scripts/mm/event/HxSweep.hx"
						global::HxDes.CreateTips(_g1, default(global::haxe.lang.Null<int>), default(object));
					}
					else if (global::haxe.lang.Runtime.eq(_g, "SingleSweep")) {
						#line 187 "Assets/Scripts/mm/event/HxSweep.hx"
						// EventParam must carry a "type" field convertible to int and an "id"
						// field convertible to string; getSweepListSingle builds the list from
						// them, and sweepOut sends it with mark 17.
						this.sweepOut(new global::haxe.lang.Null<int>(global::HxSweep.Sweep_SingleSweep, true), this.sweepControl.getSweepListSingle(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "type", 1292432058, true))) ), ((string) (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "id", 23515, true))) )));
						#line 190 "Assets/Scripts/mm/event/HxSweep.hx"
						// After a single sweep, the guide system is checked with the player's
						// highest tollgate point and the SWEEP condition.
						global::HxNewGuideView.instance().checkGuide(global::HxTollgateManager.instance().getMaxPoint(), new global::haxe.lang.Null<int>(global::HxGuideCondition.SWEEP, true));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UISystemTip")) {
					#line 115 "Assets/Scripts/mm/event/HxSweep.hx"
					// Replies from the confirmation tip: Hide just closes it, while Sure clears
					// the cooldown, closes the tip and stores the "don't ask again" choice.
					object _g2 = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
					#line 115 "Assets/Scripts/mm/event/HxSweep.hx"
					if (global::haxe.lang.Runtime.eq(_g2, "Hide")) {
						#line 128 "Assets/Scripts/mm/event/HxSweep.hx"
						this.sweepOut(new global::haxe.lang.Null<int>(global::HxSweep.CoolTip_Hide, true), default(object));
					}
					else if (global::haxe.lang.Runtime.eq(_g2, "Sure")) {
						#line 131 "Assets/Scripts/mm/event/HxSweep.hx"
						// clearCD runs before the tip is hidden and before notTipAgain changes, so
						// the cooldown is cleared whatever choice comes in EventParam.
						this.sweepControl.clearCD();
						#line 133 "Assets/Scripts/mm/event/HxSweep.hx"
						this.sweepOut(new global::haxe.lang.Null<int>(global::HxSweep.CoolTip_Hide, true), default(object));
						#line 135 "Assets/Scripts/mm/event/HxSweep.hx"
						// Unboxing cast: EventParam must be a boxed bool; another type throws
						// InvalidCastException and null throws NullReferenceException, leaving
						// notTipAgain unchanged after the CD is already cleared.
						global::HxSweep.notTipAgain = ((bool) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UISweepResult")) {
					#line 196 "Assets/Scripts/mm/event/HxSweep.hx"
					// Only Hide is handled from the result window; it is sent with mark 17, which
					// in sweepCoolOut means hiding HxSweepResult.
					object _g3 = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
					#line 196 "Assets/Scripts/mm/event/HxSweep.hx"
					if (global::haxe.lang.Runtime.eq(_g3, "Hide")) {
						#line 201 "Assets/Scripts/mm/event/HxSweep.hx"
						// Uses sweepCoolOut, because in sweepOut the same value 17 would send
						// SingleSweep instead.
						this.sweepCoolOut(new global::haxe.lang.Null<int>(global::HxSweep.SweepResult_Hide, true), default(object));
					}
					
				}
				
			}
			
		}
		#line default
	}
	
	
	/// <summary>
	/// Sends one outgoing event through root.event_out_asyn for marks 14, 15, 10 and 17; any other
	/// mark, including the default 1 used for a null argument, matches no case and sends nothing.
	/// </summary>
	public virtual void sweepCoolOut(global::haxe.lang.Null<int> __temp_mark299, object param) {
		unchecked {
			#line 205 "Assets/Scripts/mm/event/HxSweep.hx"
			// A null mark defaults to 1, which has no case in this switch.
			int mark = new global::haxe.lang.Null<int>(( (! (__temp_mark299).hasValue) ? (1) : (__temp_mark299.value) ), true).@value;
			#line 207 "Assets/Scripts/mm/event/HxSweep.hx"
			int _g = mark;
			#line 207 "Assets/Scripts/mm/event/HxSweep.hx"
			// Case labels are literals that must match CoolTip_Init, CoolTip_Show, Sweep_Hide and
			// SweepResult_Hide; changing a constant in the static constructor without changing its
			// label here breaks the routing.
			switch (_g) {
				case 14:
				{
					#line 221 "Assets/Scripts/mm/event/HxSweep.hx"
					// Event keys match the hashes event_in reads: EventFrom, EventNode, EventParam
					// and EventThingsName, plus a fifth key holding "click". Here the target is
					// HxSweep with action SystemTipInit, and param carries the minute count.
					global::haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxSweep", "Sweep", "click", param, "SystemTipInit"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}) )));
					break;
				}
				
				
				case 15:
				{
					#line 219 "Assets/Scripts/mm/event/HxSweep.hx"
					// Addressed to HxSystemTip rather than HxSweep, so the tip window, not the
					// sweep window, receives Show.
					global::haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxSystemTip", "Sweep", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}) )));
					break;
				}
				
				
				case 10:
				{
					#line 224 "Assets/Scripts/mm/event/HxSweep.hx"
					global::haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxSweep", "Sweep", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}) )));
					break;
				}
				
				
				// In this method 17 means hiding the result window; sweepOut treats the same
				// number as SingleSweep.
				case 17:
				{
					#line 227 "Assets/Scripts/mm/event/HxSweep.hx"
					global::haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxSweepResult", "Sweep", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}) )));
					break;
				}
				
				
			}
			
		}
		#line default
	}
	
	
	/// <summary>
	/// Maps a mark to an outgoing event; marks 8 and 9 use root.event_out, and every other handled
	/// mark uses root.event_out_asyn. Unknown marks send nothing, and a null mark defaults to 1
	/// (Weapons).
	/// </summary>
	public virtual void sweepOut(global::haxe.lang.Null<int> __temp_mark300, object param) {
		unchecked {
			#line 234 "Assets/Scripts/mm/event/HxSweep.hx"
			// The default 1 matches case 1, so a null mark sends a Weapons event with the given
			// param.
			int mark = new global::haxe.lang.Null<int>(( (! (__temp_mark300).hasValue) ? (1) : (__temp_mark300.value) ), true).@value;
			#line 236 "Assets/Scripts/mm/event/HxSweep.hx"
			int _g = mark;
			#line 236 "Assets/Scripts/mm/event/HxSweep.hx"
			switch (_g) {
				// Init and Show for the sweep window go through event_out instead of
				// event_out_asyn, unlike every other case in this method.
				case 8:
				{
					#line 239 "Assets/Scripts/mm/event/HxSweep.hx"
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxSweep", "Sweep", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}) )));
					break;
				}
				
				
				case 9:
				{
					#line 245 "Assets/Scripts/mm/event/HxSweep.hx"
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxSweep", "Sweep", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}) )));
					break;
				}
				
				
				// Equipment cases 1 to 6 and 903 differ only in the action name; param is the list
				// built by sweepControl for that slot in event_in.
				case 1:
				{
					#line 248 "Assets/Scripts/mm/event/HxSweep.hx"
					global::haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxSweep", "Sweep", "click", param, "Weapons"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}) )));
					break;
				}
				
				
				case 6:
				{
					#line 251 "Assets/Scripts/mm/event/HxSweep.hx"
					global::haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxSweep", "Sweep", "click", param, "Cloak"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}) )));
					break;
				}
				
				
				case 2:
				{
					#line 254 "Assets/Scripts/mm/event/HxSweep.hx"
					global::haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxSweep", "Sweep", "click", param, "Clothes"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}) )));
					break;
				}
				
				
				case 4:
				{
					#line 257 "Assets/Scripts/mm/event/HxSweep.hx"
					global::haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxSweep", "Sweep", "click", param, "Belt"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}) )));
					break;
				}
				
				
				case 3:
				{
					#line 260 "Assets/Scripts/mm/event/HxSweep.hx"
					global::haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxSweep", "Sweep", "click", param, "Ornaments"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}) )));
					break;
				}
				
				
				case 5:
				{
					#line 263 "Assets/Scripts/mm/event/HxSweep.hx"
					global::haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxSweep", "Sweep", "click", param, "Boots"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}) )));
					break;
				}
				
				
				case 903:
				{
					#line 266 "Assets/Scripts/mm/event/HxSweep.hx"
					global::haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxSweep", "Sweep", "click", param, "StoneStars"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}) )));
					break;
				}
				
				
				// Sweep_Sweep (11) tells HxSweep to run ResultInit, while Sweep_Result (12) shows
				// HxSweepResult; neither mark is sent from event_in.
				case 11:
				{
					#line 269 "Assets/Scripts/mm/event/HxSweep.hx"
					global::haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxSweep", "Sweep", "click", param, "ResultInit"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}) )));
					break;
				}
				
				
				case 12:
				{
					#line 272 "Assets/Scripts/mm/event/HxSweep.hx"
					global::haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxSweepResult", "Sweep", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}) )));
					break;
				}
				
				
				// Sweep_SweepCool (13) is addressed to HxSystemTip with action SweepCool.
				case 13:
				{
					#line 275 "Assets/Scripts/mm/event/HxSweep.hx"
					global::haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxSystemTip", "Sweep", "click", param, "SweepCool"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}) )));
					break;
				}
				
				
				// Reached from event_in with CoolTip_Hide when UISystemTip answers Hide or Sure.
				case 16:
				{
					#line 278 "Assets/Scripts/mm/event/HxSweep.hx"
					global::haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxSystemTip", "Sweep", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}) )));
					break;
				}
				
				
				// Reached from event_in's SingleSweep branch; param is the list from
				// getSweepListSingle.
				case 17:
				{
					#line 281 "Assets/Scripts/mm/event/HxSweep.hx"
					global::haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxSweep", "Sweep", "click", param, "SingleSweep"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}) )));
					break;
				}
				
				
			}
			
		}
		#line default
	}
	
	
	/// <summary>
	/// Links this instance with the HxSweepControl singleton in both directions, then lets the
	/// control run its own setup.
	/// </summary>
	public virtual void init() {
		unchecked {
			#line 285 "Assets/Scripts/mm/event/HxSweep.hx"
			this.sweepControl = global::HxSweepControl.instance();
			#line 286 "Assets/Scripts/mm/event/HxSweep.hx"
			// The back-reference is set before sweepControl.init(), so that call can already reach
			// this instance through its sweep field.
			this.sweepControl.sweep = this;
			#line 287 "Assets/Scripts/mm/event/HxSweep.hx"
			// instance() calls init only once, so this setup runs once per singleton; a direct
			// second call to init would run it again.
			this.sweepControl.init();
		}
		#line default
	}
	
	
	/// <summary>
	/// Has no body, so calling it directly or through reflection hash 612624596 changes nothing.
	/// </summary>
	public virtual void destory() {
		unchecked {
			#line default
		}
	}
	
	
	/// <summary>
	/// Reflection setter for numeric values; only the root hash is handled here, storing the double
	/// boxed into root and returning it converted back, and every other hash goes to the base
	/// class.
	/// </summary>
	public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
		unchecked {
			#line 18 "Assets/Scripts/mm/event/HxSweep.hx"
			int __temp_hash301 = 1269755426;
			#line 18 "Assets/Scripts/mm/event/HxSweep.hx"
			if ((hash == __temp_hash301)) {
				#line 18 "Assets/Scripts/mm/event/HxSweep.hx"
				// Assignment and conversion in one expression: root takes the boxed double, and
				// that value is returned as a double.
				return global::haxe.lang.Runtime.toDouble(this.root = value);
			}
			else {
				#line 18 "Assets/Scripts/mm/event/HxSweep.hx"
				return base.__hx_setField_f(@field, hash, value, handleProperties);
			}
			
		}
		#line default
	}
	
	
	/// <summary>
	/// Reflection setter for object values; the root and sweepControl hashes are stored here, and
	/// other hashes fall through to the base class.
	/// </summary>
	public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
		unchecked {
			#line 18 "Assets/Scripts/mm/event/HxSweep.hx"
			switch (hash) {
				case 1269755426:
				{
					#line 18 "Assets/Scripts/mm/event/HxSweep.hx"
					return this.root = value;
				}
				
				
				case 1944474321:
				{
					#line 18 "Assets/Scripts/mm/event/HxSweep.hx"
					// Cast to HxSweepControl: a value of another type throws InvalidCastException,
					// while null is accepted and clears the link.
					return this.sweepControl = ((global::HxSweepControl) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		#line default
	}
	
	
	/// <summary>
	/// Reflection getter: the root and sweepControl hashes return the stored fields, each method
	/// hash returns a Closure bound to this instance, and unknown hashes go to the base class.
	/// </summary>
	public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		unchecked {
			#line 18 "Assets/Scripts/mm/event/HxSweep.hx"
			switch (hash) {
				case 612624596:
				{
					#line 18 "Assets/Scripts/mm/event/HxSweep.hx"
					// A Closure keeps this instance, the method name and its hash, so calling it
					// later runs destory on this same object.
					return new global::haxe.lang.Closure(this, "destory", 612624596);
				}
				
				
				case 1269755426:
				{
					#line 18 "Assets/Scripts/mm/event/HxSweep.hx"
					return this.root;
				}
				
				
				case 1169898256:
				{
					#line 18 "Assets/Scripts/mm/event/HxSweep.hx"
					return new global::haxe.lang.Closure(this, "init", 1169898256);
				}
				
				
				case 1944474321:
				{
					#line 18 "Assets/Scripts/mm/event/HxSweep.hx"
					return this.sweepControl;
				}
				
				
				case 1508621826:
				{
					#line 18 "Assets/Scripts/mm/event/HxSweep.hx"
					return new global::haxe.lang.Closure(this, "sweepOut", 1508621826);
				}
				
				
				case 32024761:
				{
					#line 18 "Assets/Scripts/mm/event/HxSweep.hx"
					return new global::haxe.lang.Closure(this, "sweepCoolOut", 32024761);
				}
				
				
				case 1088435754:
				{
					#line 18 "Assets/Scripts/mm/event/HxSweep.hx"
					return new global::haxe.lang.Closure(this, "event_in", 1088435754);
				}
				
				
				case 944129524:
				{
					#line 18 "Assets/Scripts/mm/event/HxSweep.hx"
					return new global::haxe.lang.Closure(this, "UICreated", 944129524);
				}
				
				
				case 701820201:
				{
					#line 18 "Assets/Scripts/mm/event/HxSweep.hx"
					return new global::haxe.lang.Closure(this, "MenuOpen", 701820201);
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		#line default
	}
	
	
	public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
		unchecked {
			#line 18 "Assets/Scripts/mm/event/HxSweep.hx"
			int __temp_hash302 = 1269755426;
			#line 18 "Assets/Scripts/mm/event/HxSweep.hx"
			if ((hash == __temp_hash302)) {
				#line 18 "Assets/Scripts/mm/event/HxSweep.hx"
				return global::haxe.lang.Runtime.toDouble(this.root);
			}
			else {
				#line 18 "Assets/Scripts/mm/event/HxSweep.hx"
				return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
			}
			
		}
		#line default
	}
	
	
	/// <summary>
	/// Reflection call dispatch by method hash; dynargs supplies arguments by position, and
	/// nullable int arguments are unwrapped with ofDynamic before the typed call.
	/// </summary>
	public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
		unchecked {
			#line 18 "Assets/Scripts/mm/event/HxSweep.hx"
			switch (hash) {
				case 612624596:
				{
					#line 18 "Assets/Scripts/mm/event/HxSweep.hx"
					this.destory();
					#line 18 "Assets/Scripts/mm/event/HxSweep.hx"
					break;
				}
				
				
				case 1169898256:
				{
					#line 18 "Assets/Scripts/mm/event/HxSweep.hx"
					this.init();
					#line 18 "Assets/Scripts/mm/event/HxSweep.hx"
					break;
				}
				
				
				case 1508621826:
				{
					#line 18 "Assets/Scripts/mm/event/HxSweep.hx"
					// dynargs[0] becomes the mark as Null<int>, so a null dynamic argument reaches
					// sweepOut as "no value" and takes the default of 1.
					this.sweepOut(((global::haxe.lang.Null<int>) (global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0])) ), dynargs[1]);
					#line 18 "Assets/Scripts/mm/event/HxSweep.hx"
					break;
				}
				
				
				case 32024761:
				{
					#line 18 "Assets/Scripts/mm/event/HxSweep.hx"
					this.sweepCoolOut(((global::haxe.lang.Null<int>) (global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0])) ), dynargs[1]);
					#line 18 "Assets/Scripts/mm/event/HxSweep.hx"
					break;
				}
				
				
				case 1088435754:
				{
					#line 18 "Assets/Scripts/mm/event/HxSweep.hx"
					this.event_in(dynargs[0]);
					#line 18 "Assets/Scripts/mm/event/HxSweep.hx"
					break;
				}
				
				
				case 944129524:
				{
					#line 18 "Assets/Scripts/mm/event/HxSweep.hx"
					this.UICreated(dynargs[0]);
					#line 18 "Assets/Scripts/mm/event/HxSweep.hx"
					break;
				}
				
				
				case 701820201:
				{
					#line 18 "Assets/Scripts/mm/event/HxSweep.hx"
					this.MenuOpen(((global::haxe.lang.Null<int>) (global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0])) ));
					#line 18 "Assets/Scripts/mm/event/HxSweep.hx"
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			#line 18 "Assets/Scripts/mm/event/HxSweep.hx"
			// Every method dispatched here returns void, so the dynamic call yields null after the
			// matched call finishes.
			return null;
		}
		#line default
	}
	
	
	/// <summary>
	/// Adds only the two instance fields, root and sweepControl, before the base class appends its
	/// own; methods and statics are not listed.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr) {
		unchecked {
			#line 18 "Assets/Scripts/mm/event/HxSweep.hx"
			baseArr.push("root");
			#line 18 "Assets/Scripts/mm/event/HxSweep.hx"
			baseArr.push("sweepControl");
			#line 18 "Assets/Scripts/mm/event/HxSweep.hx"
			{
				#line 18 "Assets/Scripts/mm/event/HxSweep.hx"
				base.__hx_getFields(baseArr);
			}
			
		}
		#line default
	}
	
}
