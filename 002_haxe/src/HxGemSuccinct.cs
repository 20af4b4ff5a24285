/*
 * Drives a gem window as a lazily created singleton: MenuOpen registers a loading hold and asks
 * HxCreate for the window, UICreated builds the lock-item list, the cost table and the gem pack
 * and pushes the first snapshots, and event_in turns UI events into state changes and new
 * snapshots. SendCodeSuccint sends a U_SUCCINCT_GEM request built from SelectGem and
 * SelectFuIndex, and DSuccint handles a reply by refreshing purse, bag and gem before re-sending
 * the snapshots. All output goes through OperateOut, which wraps a payload in an event object and
 * calls event_out on root, so it relies on root being set. The override methods at the end route
 * Haxe dynamic field reads, writes and calls by name hash to these fields and methods.
 */
using System;
using haxe.lang;
 using UnityEngine; using System.Collections.Generic; using System.Text; 
/// <summary>
/// SelectGem and SelectFuIndex hold the current choice, KeepFu and FuArray are parallel
/// per-lock-item lists, GoldCost is indexed one below SelectFuIndex, and pack is the gem list that
/// UI indices point into.
/// </summary>
public class HxGemSuccinct : haxe.lang.HxObject
{
	/// <summary>
	/// Builds an instance without running __hx_ctor, so the int fields stay 0 and KeepFu stays null
	/// until a setter or Reset fills them; __hx_createEmpty uses this path.
	/// </summary>
	public HxGemSuccinct(haxe.lang.EmptyObject empty)
	{
	}
	
	/// <summary>
	/// Normal construction; all default values are applied in __hx_ctor.
	/// </summary>
	public HxGemSuccinct()
	{
		unchecked
		{
			HxGemSuccinct.__hx_ctor(this);
		}
	}
	
	
	public static   void __hx_ctor(HxGemSuccinct __temp_me174)
	{
		unchecked
		{
			// The pack page starts at 1; getPackSample copies it into the snapshot as CurPage.
			__temp_me174.curPage = 1;
			// These four values are OperateOut marks: 1 emits SelectGem, 7 emits SelectFu, 6 emits
			// PackInit and 5 emits ValueInit.
			__temp_me174.SELECTGEM = 1;
			__temp_me174.SELECTFU = 7;
			__temp_me174.PACKINIT = 6;
			__temp_me174.VALUEINIT = 5;
			// Five lock-item entries, each holding only an item id under field hash 23515, which
			// UICreated reads back as "id"; their Good field is added lazily in UICreated, and
			// Reset rebuilds this same list.
			__temp_me174.KeepFu = new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{23515}), new Array<object>(new object[]{"it:lvsesuodingfu"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new haxe.lang.DynamicObject(new Array<int>(new int[]{23515}), new Array<object>(new object[]{"it:lansesuodingfu"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new haxe.lang.DynamicObject(new Array<int>(new int[]{23515}), new Array<object>(new object[]{"it:zisesuodingfu"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new haxe.lang.DynamicObject(new Array<int>(new int[]{23515}), new Array<object>(new object[]{"it:chengsesuodingfu"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new haxe.lang.DynamicObject(new Array<int>(new int[]{23515}), new Array<object>(new object[]{"it:hongsesuodingfu"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))});
		}
	}
	
	
	/// <summary>
	/// Creates the shared instance on the first call and returns that same object on every later
	/// call.
	/// </summary>
	public static   HxGemSuccinct instance()
	{
		unchecked
		{
			if (( global::HxGemSuccinct.m_instance == null ))
			{
				global::HxGemSuccinct.m_instance = new global::HxGemSuccinct();
			}
			
			
			return global::HxGemSuccinct.m_instance;
		}
	}
	
	
	/// <summary>
	/// Factory for reflective creation by the Haxe runtime; it skips the constructor defaults.
	/// </summary>
	public static object __hx_createEmpty()
	{
		unchecked
		{
			return new global::HxGemSuccinct(haxe.lang.EmptyObject.EMPTY);
		}
	}
	
	
	/// <summary>
	/// Factory for the Haxe runtime; the argument array is ignored and the full constructor runs.
	/// </summary>
	public static object __hx_create(Array arr)
	{
		unchecked
		{
			return new global::HxGemSuccinct();
		}
	}
	
	
	public static   global::HxGemSuccinct m_instance;
	
	/// <summary>
	/// Gem list that the indices of SelectGem and TipsGem events point into; refreshed from
	/// HxGemPanel.GetGemPack in UICreated and getPackSample, and re-sorted in DSuccint.
	/// </summary>
	public   Array pack;
	
	public   int curPage;
	
	/// <summary>
	/// One object with Map and Amount per KeepFu entry, in the same order; built in UICreated, and
	/// getValueSample updates Amount by position.
	/// </summary>
	public   Array FuArray;
	
	public   global::HxGem SelectGem;
	
	/// <summary>
	/// Zero-based lock choice, one below the UI Index: 0 means no lock item, and a value n &gt; 0
	/// pairs with KeepFu[n-1], GoldCost[n-1] and valueFluctuation[n].
	/// </summary>
	public   int SelectFuIndex;
	
	/// <summary>
	/// String pieces of the GEM:BIND_ITEM_COST config split on commas, read at SelectFuIndex - 1.
	/// </summary>
	public   Array GoldCost;
	
	/// <summary>
	/// Lock-item entries by id; UICreated caches the matching bag item on each entry as Good, which
	/// the amount checks and the fu tips read.
	/// </summary>
	public   Array KeepFu;
	
	public   int SELECTGEM;
	
	public   int SELECTFU;
	
	public   int PACKINIT;
	
	public   int VALUEINIT;
	
	/// <summary>
	/// Gem looked up by id in MenuOpen.
	/// </summary>
	public   global::HxGem needGem;
	
	/// <summary>
	/// Receiver of every event_out call made by OperateOut; within this class it is assigned only
	/// through the dynamic setters below.
	/// </summary>
	public   object root;
	
	/// <summary>
	/// Handles a reply object with code and content fields: code 0 applies the returned purse,
	/// items and gem attributes, and each listed negative code shows its own notice. Every path
	/// ends by releasing the HxLoading.Gem hold, which SendCodeSuccint registers before sending.
	/// </summary>
	public virtual   void DSuccint(object _v)
	{
		unchecked
		{
			object code = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
			if (global::haxe.lang.Runtime.eq(code, 0))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(483), default(global::haxe.lang.Null<bool>));
				global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
				// items is optional in the reply; the bag list is updated only when it is present.
				if (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "items", 1108126720, true) != default(global::haxe.lang.Null<object>))
				{
					global::HxBagControl.instance().updateBagList(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "items", 1108126720, true)) ));
				}
				
				// Writes content.gem.attr into the selected gem and recomputes its value before
				// any snapshot reads it.
				this.SelectGem.setValue(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "gem", 5144719, true), "attr", 1081482545, true));
				this.SelectGem.getGemValue();
				// Sorts by typeIndex ascending, then by finalValue descending, both compared as
				// numbers.
				this.pack = global::HxArraySort.sortArrayByKeys(this.pack, new Array<object>(new object[]{"typeIndex", "finalValue"}), new Array<int>(new int[]{(global::HxArraySort.ASC | global::HxArraySort.NUMERIC), (global::HxArraySort.DESC | global::HxArraySort.NUMERIC)}));
				// ValueInit goes out with animation on. PackInit follows, and getPackSample
				// replaces pack with the panel's list, so the SelectGem snapshot sent last
				// computes its Index against that list.
				this.OperateOut(new global::haxe.lang.Null<int>(this.VALUEINIT, true), this.getValueSample(new global::haxe.lang.Null<bool>(true, true)));
				this.OperateOut(new global::haxe.lang.Null<int>(this.PACKINIT, true), this.getPackSample());
				this.OperateOut(new global::haxe.lang.Null<int>(this.SELECTGEM, true), this.getSelectGemSample());
			}
			else
			{
				// Each failure code maps to a fixed text id; a code not listed here shows no
				// notice, but the loading hold is still released below.
				if (global::haxe.lang.Runtime.eq(code, ( - 1 )))
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(734), default(global::haxe.lang.Null<bool>));
				}
				else
				{
					if (global::haxe.lang.Runtime.eq(code, ( - 2 )))
					{
						// Code -2 also starts the charge flow after its notice.
						global::HxMessageManager.Notice(global::HxTEXT.OneString(386), default(global::haxe.lang.Null<bool>));
						global::HxCharge.CallCharge();
					}
					else
					{
						if (global::haxe.lang.Runtime.eq(code, ( - 3 )))
						{
							global::HxMessageManager.Notice(global::HxTEXT.OneString(735), default(global::haxe.lang.Null<bool>));
						}
						else
						{
							if (global::haxe.lang.Runtime.eq(code, ( - 4 )))
							{
								global::HxMessageManager.Notice(global::HxTEXT.OneString(736), default(global::haxe.lang.Null<bool>));
							}
							else
							{
								if (global::haxe.lang.Runtime.eq(code, ( - 5 )))
								{
									global::HxMessageManager.Notice(global::HxTEXT.OneString(737), default(global::haxe.lang.Null<bool>));
								}
								else
								{
									if (global::haxe.lang.Runtime.eq(code, ( - 6 )))
									{
										global::HxMessageManager.Notice(global::HxTEXT.OneString(484), default(global::haxe.lang.Null<bool>));
									}
									else
									{
										if (global::haxe.lang.Runtime.eq(code, ( - 100 )))
										{
											global::HxMessageManager.Notice(global::HxTEXT.OneString(485), default(global::haxe.lang.Null<bool>));
										}
										
									}
									
								}
								
							}
							
						}
						
					}
					
				}
				
			}
			
			// Runs after the success and failure branches alike, so the loading hold is released
			// after any reply.
			global::HxLoading.Release(global::HxLoading.Gem, default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Checks the selection and sends the request; passing gold=true lets the request go out even
	/// when the chosen lock item is not in the bag.
	/// </summary>
	public virtual   void SendCodeSuccint(bool gold)
	{
		unchecked
		{
			// With no gem chosen, only a notice appears and no loading hold is registered.
			if (( this.SelectGem == default(global::HxGem) ))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(481), default(global::haxe.lang.Null<bool>));
				return;
			}
			
			// Stops when a lock item is chosen, its bag amount is below 1 and gold is not used.
			// Example: SelectFuIndex 2 reads KeepFu[1].Good; with an amount of 0 and gold false,
			// the request is not sent.
			if (( ( ( this.SelectFuIndex > 0 ) && ( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(((object) (this.KeepFu[(this.SelectFuIndex - 1)]) ), "Good", 792904029, true), "getAmount", 1364826894, ((global::Array) (default(global::Array)) )), ((object) (1) )) < 0 ) ) && ( ! (gold) ) ))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(482), default(global::haxe.lang.Null<bool>));
				return;
			}
			
			// Registered before sending; DSuccint releases it when the reply arrives.
			global::HxLoading.Register(global::HxLoading.Gem, new global::haxe.lang.Null<bool>(false, true));
			global::HxMessage _msg = new global::HxMessage();
			_msg.code = global::HxMessageCode.U_SUCCINCT_GEM;
			// The JSON is built by concatenation. Example: gold false, gem id g7 and SelectFuIndex
			// 2 give {"useGold":false, "gemId":"g7", "bindCount":3}, so bindCount equals the UI
			// Index from the SelectFu event.
			_msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("{ \"useGold\":") ), global::Std.@string(((object) (gold) ))), ((string) (", \"gemId\":\"") )), this.SelectGem.id), ((string) ("\", \"bindCount\":") )), global::haxe.lang.Runtime.toString(((object) ((this.SelectFuIndex + 1)) ))), ((string) ("}") ));
			global::HxMessageManager.instance().sendMessage(_msg.gcontent(), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Returns the panel's pack snapshot with CurPage added, and also re-reads pack from the panel
	/// so later Index lookups match that list.
	/// </summary>
	public virtual   object getPackSample()
	{
		unchecked
		{
			object returnData = global::HxGemPanel.instance().getPackSample();
			global::haxe.lang.Runtime.setField(returnData, "CurPage", 45642703, ((object) (this.curPage) ));
			this.pack = ((global::Array) (global::HxGemPanel.instance().GetGemPack()) );
			return returnData;
		}
	}
	
	
	/// <summary>
	/// Returns null when no gem is selected; otherwise returns a snapshot of the gem's name,
	/// values, cost, its fluctuation for the current lock choice, and its position in pack.
	/// </summary>
	public virtual   object getSelectGemSample()
	{
		unchecked
		{
			object returnData = new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			if (( this.SelectGem == default(global::HxGem) ))
			{
				return default(object);
			}
			
			global::haxe.lang.Runtime.setField(returnData, "Name", 869834347, ((object) (this.SelectGem.name) ));
			// ValueMap is the type string, a colon and the gem value; Value below uses the type
			// abbreviation and an asterisk instead.
			global::haxe.lang.Runtime.setField(returnData, "ValueMap", 1207860171, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(this.SelectGem.getTypeString(), ((string) (":") )), global::haxe.lang.Runtime.toString(((object) (this.SelectGem.getGemValue()) )))) ));
			global::haxe.lang.Runtime.setField(returnData, "Map", 3850876, this.SelectGem.getPoint());
			global::haxe.lang.Runtime.setField(returnData, "Value", 1155919697, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(this.SelectGem.getTypeAbbreviation(), ((string) ("*") )), global::haxe.lang.Runtime.toString(((object) (this.SelectGem.getGemValue()) )))) ));
			// Indexed by SelectFuIndex directly, so entry 0 belongs to the no-lock-item case.
			global::haxe.lang.Runtime.setField(returnData, "Scope", 201777524, this.SelectGem.valueFluctuation[this.SelectFuIndex]);
			global::haxe.lang.Runtime.setField(returnData, "Copper", 2109786937, ((object) (this.SelectGem.costPrestige) ));
			global::haxe.lang.Runtime.setField(returnData, "IsPerfect", 547856931, ((object) (this.SelectGem.IsPerfect()) ));
			// Position of SelectGem inside pack, so pack must be current when this runs.
			global::haxe.lang.Runtime.setField(returnData, "Index", 1363282674, ((object) (global::HxArraySort.GetArrayIndex(this.pack, this.SelectGem, ".")) ));
			// Level is quality minus 2; for example, quality 4 gives Level 2.
			global::haxe.lang.Runtime.setField(returnData, "Level", 93357412, ((object) ((this.SelectGem.quality - 2)) ));
			return returnData;
		}
	}
	
	
	/// <summary>
	/// Builds the value-panel snapshot; a missing flag means no animation.
	/// </summary>
	public virtual   object getValueSample(global::haxe.lang.Null<bool> __temp_ani171)
	{
		unchecked
		{
			bool animation = ( ! (__temp_ani171.hasValue) ) ? false : __temp_ani171.value;
			object returnData = new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			if (( this.SelectGem == default(global::HxGem) ))
			{
				// With no gem selected, the UI still receives six values, all zero.
				global::haxe.lang.Runtime.setField(returnData, "Values", 72054786, ((object) (new global::Array<object>(new object[]{0, 0, 0, 0, 0, 0})) ));
			}
			else
			{
				global::haxe.lang.Runtime.setField(returnData, "Values", 72054786, ((object) (this.SelectGem.getValue()) ));
			}
			
			{
				int _g1 = 0;
				// Copies each lock item's current bag amount into FuArray by position, so it
				// relies on UICreated having filled FuArray with one entry per KeepFu item.
				int _g = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(((object) (this.KeepFu) ), "length", 520590566, true));
				while (( _g1 < _g ))
				{
					int i = _g1++;
					global::haxe.lang.Runtime.setField(this.FuArray[i], "Amount", 160925176, global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(((object) (this.KeepFu[i]) ), "Good", 792904029, true), "getAmount", 1364826894, ((global::Array) (default(global::Array)) )));
				}
				
			}
			
			global::haxe.lang.Runtime.setField(returnData, "Fu", 15727, ((object) (this.FuArray) ));
			global::haxe.lang.Runtime.setField(returnData, "Animation", 1829228260, ((object) (animation) ));
			// Sent in the UI's one-based numbering, one above SelectFuIndex.
			global::haxe.lang.Runtime.setField(returnData, "SelectFuIndex", 1061062535, ((object) ((this.SelectFuIndex + 1)) ));
			// Example: SelectFuIndex 0 gives Gold 0; SelectFuIndex 3 gives GoldCost[2], a string
			// piece from the config.
			if (( this.SelectFuIndex == 0 ))
			{
				global::haxe.lang.Runtime.setField(returnData, "Gold", 792903360, ((object) (0) ));
			}
			else
			{
				global::haxe.lang.Runtime.setField(returnData, "Gold", 792903360, this.GoldCost[(this.SelectFuIndex - 1)]);
			}
			
			return returnData;
		}
	}
	
	
	/// <summary>
	/// Clears the selection and rebuilds KeepFu with fresh entries, which drops every cached Good
	/// so UICreated looks the items up again; FuArray is left empty.
	/// </summary>
	public virtual   void Reset()
	{
		unchecked
		{
			this.SelectGem = default(global::HxGem);
			this.SelectFuIndex = 0;
			this.FuArray = new Array<object>(new object[]{});
			this.KeepFu = new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{23515}), new Array<object>(new object[]{"it:lvsesuodingfu"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new haxe.lang.DynamicObject(new Array<int>(new int[]{23515}), new Array<object>(new object[]{"it:lansesuodingfu"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new haxe.lang.DynamicObject(new Array<int>(new int[]{23515}), new Array<object>(new object[]{"it:zisesuodingfu"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new haxe.lang.DynamicObject(new Array<int>(new int[]{23515}), new Array<object>(new object[]{"it:chengsesuodingfu"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new haxe.lang.DynamicObject(new Array<int>(new int[]{23515}), new Array<object>(new object[]{"it:hongsesuodingfu"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))});
		}
	}
	
	
	/// <summary>
	/// Opens the window for an optional gem id; isBag goes into the Mark as Bag, and UICreated uses
	/// it to choose between a pack search and the equipped-gem lookup.
	/// </summary>
	public virtual   void MenuOpen(string gemId, global::haxe.lang.Null<bool> __temp_isBag172)
	{
		unchecked
		{
			bool isBag = ( ! (__temp_isBag172.hasValue) ) ? false : __temp_isBag172.value;
			// A null id becomes the empty string, which UICreated treats as no gem to preselect.
			if (( string.Equals(gemId, default(string)) ))
			{
				gemId = "" + default(string);
			}
			
			// UICreated releases this hold.
			global::HxLoading.Register(global::HxLoading.Gem, default(global::haxe.lang.Null<bool>));
			this.needGem = global::HxDataManager.instance().getGemById(gemId);
			// Mark carries isBag, this instance and gemId, the first and last read back as Bag and
			// GemId in UICreated, plus the window id HxWinIds.WIN_GemSuccinct.
			object Mark = new haxe.lang.DynamicObject(new Array<int>(new int[]{3303848, 3955238, 612938282}), new Array<object>(new object[]{isBag, this, gemId}), new Array<int>(new int[]{1570215671}), new Array<double>(new double[]{global::HxWinIds.WIN_GemSuccinct}));
			global::HxCreate.Create(((object) (Mark) ), new global::haxe.lang.Null<bool>(true, true));
		}
	}
	
	
	/// <summary>
	/// Sets up the window from the Mark: lock items, costs and pack first, then an optional
	/// preselected gem, then SelectGem, ValueInit and finally Show with no payload.
	/// </summary>
	public virtual   void UICreated(object Mark)
	{
		unchecked
		{
			// Reset wipes the Good caches, so each KeepFu entry is looked up again below.
			this.Reset();
			this.FuArray = new Array<object>(new object[]{});
			{
				object good = default(object);
				int _g1 = 0;
				int _g = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(((object) (this.KeepFu) ), "length", 520590566, true));
				while (( _g1 < _g ))
				{
					int i = _g1++;
					good = global::haxe.lang.Runtime.getField(((object) (this.KeepFu[i]) ), "Good", 792904029, true);
					// Good is resolved once from the bag by the entry's id and cached on the
					// entry; TipsFu, SendCodeSuccint and getValueSample read this cached object.
					if (( good == default(object) ))
					{
						good = global::HxBagControl.instance().getGoodByProtoId(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (this.KeepFu[i]) ), "id", 23515, true)));
						global::haxe.lang.Runtime.setField(this.KeepFu[i], "Good", 792904029, good);
					}
					
					object fu = default(object);
					object _g6 = global::haxe.lang.Runtime.callField(good, "getPoint", 644269018, ((global::Array) (default(global::Array)) ));
					object _g2 = global::haxe.lang.Runtime.callField(good, "getAmount", 1364826894, ((global::Array) (default(global::Array)) ));
					// Each FuArray entry holds the item's point as Map and its amount as Amount,
					// in KeepFu order.
					fu = new haxe.lang.DynamicObject(new Array<int>(new int[]{3850876, 160925176}), new Array<object>(new object[]{_g6, _g2}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
					global::haxe.lang.Runtime.callField(((object) (this.FuArray) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{fu})) ));
				}
				
			}
			
			// Split yields strings; for example, a config of 10,20,30 gives three entries, used as
			// Gold for SelectFuIndex 1 to 3.
			this.GoldCost = ((global::Array) (global::haxe.lang.Runtime.callField(global::HxDataManager.instance().getConfigValue("GEM:BIND_ITEM_COST"), "split", 24046298, ((global::Array) (new global::Array<object>(new object[]{","})) ))) );
			// Releases the hold registered in MenuOpen.
			global::HxLoading.Release(global::HxLoading.Gem, default(global::haxe.lang.Null<bool>));
			this.pack = ((global::Array) (global::HxGemPanel.instance().GetGemPack()) );
			// An empty GemId skips preselection and the SelectGem event.
			if (( ! (global::haxe.lang.Runtime.eq(string.Empty, global::haxe.lang.Runtime.getField(Mark, "GemId", 612938282, true))) ))
			{
				// When Bag is true, pack is searched by id; if nothing matches, SelectGem stays
				// null from Reset. Otherwise the panel's equipped-gem lookup supplies the gem.
				if (((bool) (global::haxe.lang.Runtime.getField(Mark, "Bag", 3303848, true)) ))
				{
					this.getSelectGemById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(Mark, "GemId", 612938282, true)));
				}
				else
				{
					this.SelectGem = ((global::HxGem) (global::HxGemPanel.instance().getSelectGemByIdInEquip(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(Mark, "GemId", 612938282, true)))) );
				}
				
				this.OperateOut(new global::haxe.lang.Null<int>(this.SELECTGEM, true), this.getSelectGemSample());
			}
			
			this.OperateOut(new global::haxe.lang.Null<int>(this.VALUEINIT, true), this.getValueSample(default(global::haxe.lang.Null<bool>)));
			// Mark 3 emits Show with no payload.
			this.OperateOut(new global::haxe.lang.Null<int>(3, true), default(object));
		}
	}
	
	
	/// <summary>
	/// Accepts only events whose EventNode is GemSuccinct and whose EventFrom is UIGemSuccinct,
	/// then dispatches on EventThingsName; names not matched below do nothing.
	/// </summary>
	public virtual   void event_in(object _v)
	{
		unchecked
		{
			if (( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "GemSuccinct") ))
			{
				object type = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
				if (( global::haxe.lang.Runtime.eq(type, "UIGemSuccinct") ))
				{
					if (( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide") ))
					{
						// Mark 4 emits Hide and also toggles the SHmain camera in OperateOut.
						this.OperateOut(new global::haxe.lang.Null<int>(4, true), default(object));
					}
					else
					{
						if (( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "SelectFu") ))
						{
							// The UI Index is one-based: Index 1 gives SelectFuIndex 0 (no lock
							// item), and Index 3 gives 2.
							this.SelectFuIndex = (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Index", 1363282674, true)) - 1);
							if (( this.SelectGem != default(global::HxGem) ))
							{
								// The gem snapshot depends on SelectFuIndex through Scope, so it
								// is re-sent only when a gem exists; the value snapshot then goes
								// out under SelectFu (mark 7) rather than ValueInit.
								this.OperateOut(new global::haxe.lang.Null<int>(1, true), this.getSelectGemSample());
							}
							
							this.OperateOut(new global::haxe.lang.Null<int>(7, true), this.getValueSample(default(global::haxe.lang.Null<bool>)));
						}
						else
						{
							if (( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "SelectGem") ))
							{
								int gemIndex = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Index", 1363282674, true));
								// The Index is used directly into pack, so it must match the order
								// of the pack last sent.
								this.SelectGem = ((global::HxGem) (this.pack[gemIndex]) );
								this.OperateOut(new global::haxe.lang.Null<int>(1, true), this.getSelectGemSample());
								this.OperateOut(new global::haxe.lang.Null<int>(this.VALUEINIT, true), this.getValueSample(default(global::haxe.lang.Null<bool>)));
							}
							else
							{
								if (( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Succinct") ))
								{
									// Here EventParam is the gold flag itself, not an object.
									this.SendCodeSuccint(((bool) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) ));
								}
								else
								{
									if (( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "GemPack") ))
									{
										// Hides this window before opening the gem panel with no
										// gem id.
										this.OperateOut(new global::haxe.lang.Null<int>(4, true), default(object));
										global::HxGemPanel.instance().MenuOpen(default(string));
									}
									else
									{
										if (( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "TipsFu") ))
										{
											int fuIndex = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Index", 1363282674, true));
											// Unlike SelectFu, this Index is zero-based into
											// KeepFu.
											global::HxDes.CreateTips(global::haxe.lang.Runtime.getField(((object) (this.KeepFu[fuIndex]) ), "Good", 792904029, true), default(global::haxe.lang.Null<int>), default(object));
										}
										else
										{
											if (( Convert.ToBoolean(global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "TipsGem")) ))
											{
												int index = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Index", 1363282674, true));
												// A zero-based index into pack, as in the SelectGem
												// case.
												global::HxDes.CreateTips(((object) (this.pack[index]) ), default(global::haxe.lang.Null<int>), default(object));
											}
											
										}
										
									}
									
								}
								
							}
							
						}
						
					}
					
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Searches pack in order for an exact id; the first match becomes SelectGem, and an unmatched
	/// id leaves SelectGem unchanged.
	/// </summary>
	public virtual   void getSelectGemById(string _id)
	{
		unchecked
		{
			global::HxGem gem = default(global::HxGem);
			{
				int _g1 = 0;
				int _g = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(((object) (this.pack) ), "length", 520590566, true));
				while (( _g1 < _g ))
				{
					int k = _g1++;
					gem = ((global::HxGem) (this.pack[k]) );
					if (( string.Equals(_id, gem.id) ))
					{
						this.SelectGem = gem;
						return;
					}
					
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Wraps param in an event with the same EventFrom, EventNode, EventParam and EventThingsName
	/// fields that event_in reads, plus a field set to click, and calls event_out on root. A
	/// missing mark defaults to 1; a mark with no case, such as 2, sends nothing.
	/// </summary>
	public virtual   void OperateOut(global::haxe.lang.Null<int> __temp_mark173, object param)
	{
		unchecked
		{
			int mark = ( ! (__temp_mark173.hasValue) ) ? 1 : __temp_mark173.value;
			switch (mark)
			{
				case 1:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGemSuccinct", "GemSuccinct", "click", param, "SelectGem"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))})) ));
					break;
					
				}
				
				
				case 3:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGemSuccinct", "GemSuccinct", "click", param, "Show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))})) ));
					break;
					
				}
				
				
				case 4:
				{
					// Hide is the only mark with an effect beyond the event: it calls
					// cameraCloseOrOpen on SHmain first.
					global::HxMainMenu.instance().cameraCloseOrOpen("SHmain");
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGemSuccinct", "GemSuccinct", "click", param, "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))})) ));
					break;
					
				}
				
				
				case 5:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGemSuccinct", "GemSuccinct", "click", param, "ValueInit"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))})) ));
					break;
					
				}
				
				
				case 6:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGemSuccinct", "GemSuccinct", "click", param, "PackInit"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))})) ));
					break;
					
				}
				
				
				case 7:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxGemSuccinct", "GemSuccinct", "click", param, "SelectFu"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))})) ));
					break;
					
				}
				
				
			}
			
		}
	}
	
	
	public virtual   void init()
	{
		unchecked
		{
			this.Reset();
		}
	}
	
	
	/// <summary>
	/// Float write path of Haxe dynamic access: a matching hash stores into an int field by a
	/// truncating cast (2.9 becomes 2) or boxes the value into root; other hashes go to the base
	/// class.
	/// </summary>
	public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					// root is typed as object, so the double is boxed and then read back as a
					// double.
					return global::haxe.lang.Runtime.toDouble(this.root = value);
				}
				
				
				case 582956769:
				{
					return this.VALUEINIT = ((int) (value) );
				}
				
				
				case 405373545:
				{
					return this.PACKINIT = ((int) (value) );
				}
				
				
				case 183679819:
				{
					return this.SELECTFU = ((int) (value) );
				}
				
				
				case 158456563:
				{
					return this.SELECTGEM = ((int) (value) );
				}
				
				
				case 1061062535:
				{
					return this.SelectFuIndex = ((int) (value) );
				}
				
				
				case 895962095:
				{
					return this.curPage = ((int) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Object write path using the same hashes as the getters; ints are converted with
	/// Runtime.toInt, and the HxGem and Array fields are cast.
	/// </summary>
	public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					return this.root = value;
				}
				
				
				case 705469913:
				{
					return this.needGem = ((global::HxGem) (value) );
				}
				
				
				case 582956769:
				{
					return this.VALUEINIT = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 405373545:
				{
					return this.PACKINIT = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 183679819:
				{
					return this.SELECTFU = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 158456563:
				{
					return this.SELECTGEM = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 1733586260:
				{
					return this.KeepFu = ((global::Array) (value) );
				}
				
				
				case 1409747245:
				{
					return this.GoldCost = ((global::Array) (value) );
				}
				
				
				case 1061062535:
				{
					return this.SelectFuIndex = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 802423507:
				{
					return this.SelectGem = ((global::HxGem) (value) );
				}
				
				
				case 1599901098:
				{
					return this.FuArray = ((global::Array) (value) );
				}
				
				
				case 895962095:
				{
					return this.curPage = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 1246877401:
				{
					return this.pack = ((global::Array) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Method names return a Closure bound to this instance, field names return the current value,
	/// and unknown hashes fall back to the base class.
	/// </summary>
	public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1169898256:
				{
					return new global::haxe.lang.Closure(this, "init", 1169898256);
				}
				
				
				case 1523177528:
				{
					return new global::haxe.lang.Closure(this, "SendCodeSuccint", hash);
				}
				
				
				case 1012477977:
				{
					return new global::haxe.lang.Closure(this, "getPackSample", hash);
				}
				
				
				case 1544212359:
				{
					return new global::haxe.lang.Closure(this, "getSelectGemSample", hash);
				}
				
				
				case 639127941:
				{
					return new global::haxe.lang.Closure(this, "getValueSample", hash);
				}
				
				
				case 1088435754:
				{
					return new global::haxe.lang.Closure(this, "event_in", hash);
				}
				
				
				case 1119217583:
				{
					return new global::haxe.lang.Closure(this, "getSelectGemById", hash);
				}
				
				
				case 203884042:
				{
					return new global::haxe.lang.Closure(this, "OperateOut", hash);
				}
				
				
				case 2046146991:
				{
					return new global::haxe.lang.Closure(this, "Reset", hash);
				}
				
				
				case 701820201:
				{
					return new global::haxe.lang.Closure(this, "MenuOpen", hash);
				}
				
				
				case 944129524:
				{
					return new global::haxe.lang.Closure(this, "UICreated", hash);
				}
				
				
				case 923312777:
				{
					return new global::haxe.lang.Closure(this, "DSuccint", hash);
				}
				
				
				case 1269755426:
				{
					return this.root;
				}
				
				
				case 705469913:
				{
					return this.needGem;
				}
				
				
				case 582956769:
				{
					return this.VALUEINIT;
				}
				
				
				case 405373545:
				{
					return this.PACKINIT;
				}
				
				
				case 183679819:
				{
					return this.SELECTFU;
				}
				
				
				case 158456563:
				{
					return this.SELECTGEM;
				}
				
				
				case 1733586260:
				{
					return this.KeepFu;
				}
				
				
				case 1409747245:
				{
					return this.GoldCost;
				}
				
				
				case 1061062535:
				{
					return this.SelectFuIndex;
				}
				
				
				case 802423507:
				{
					return this.SelectGem;
				}
				
				
				case 1599901098:
				{
					return this.FuArray;
				}
				
				
				case 895962095:
				{
					return this.curPage;
				}
				
				
				case 1246877401:
				{
					return this.pack;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Float read path, covering only root and the int fields.
	/// </summary>
	public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(this.root);
				}
				
				
				case 582956769:
				{
					return this.VALUEINIT;
				}
				
				
				case 405373545:
				{
					return this.PACKINIT;
				}
				
				
				case 183679819:
				{
					return this.SELECTFU;
				}
				
				
				case 158456563:
				{
					return this.SELECTGEM;
				}
				
				
				case 1061062535:
				{
					return this.SelectFuIndex;
				}
				
				
				case 895962095:
				{
					return this.curPage;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Calls the method matching the hash with arguments from dynargs; the void methods fall
	/// through to return null, while the three snapshot methods return their result.
	/// </summary>
	public override   object __hx_invokeField(string field, int hash, Array dynargs)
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
				
				
				case 1523177528:
				{
					this.SendCodeSuccint(((bool) (dynargs[0]) ));
					break;
					
				}
				
				
				case 1012477977:
				{
					return this.getPackSample();
				}
				
				
				case 1544212359:
				{
					return this.getSelectGemSample();
				}
				
				
				case 639127941:
				{
					// dynargs[0] becomes a nullable bool, and its no-value case means no animation
					// in getValueSample.
					return this.getValueSample(global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0]));
				}
				
				
				case 1088435754:
				{
					this.event_in(((object) (dynargs[0]) ));
					break;
					
				}
				
				
				case 1119217583:
				{
					this.getSelectGemById(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )));
					break;
					
				}
				
				
				case 203884042:
				{
					this.OperateOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), ((object) (dynargs[1]) ));
					break;
					
				}
				
				
				case 2046146991:
				{
					this.Reset();
					break;
					
				}
				
				
				case 701820201:
				{
					this.MenuOpen(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]));
					break;
					
				}
				
				
				case 944129524:
				{
					this.UICreated(((object) (dynargs[0]) ));
					break;
					
				}
				
				
				case 923312777:
				{
					this.DSuccint(((object) (dynargs[0]) ));
					break;
					
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
	}
	
	
	/// <summary>
	/// Lists the 13 instance field names for reflection, then appends the base class's names.
	/// </summary>
	public override   void __hx_getFields(Array<object> baseArr)
	{
		unchecked
		{
			baseArr.push("root");
			baseArr.push("needGem");
			baseArr.push("VALUEINIT");
			baseArr.push("PACKINIT");
			baseArr.push("SELECTFU");
			baseArr.push("SELECTGEM");
			baseArr.push("KeepFu");
			baseArr.push("GoldCost");
			baseArr.push("SelectFuIndex");
			baseArr.push("SelectGem");
			baseArr.push("FuArray");
			baseArr.push("curPage");
			baseArr.push("pack");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
	}
	
	
}
