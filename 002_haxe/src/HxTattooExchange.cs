/*
 * Runs the tattoo shop's client side: it keeps two tattoo lists and the player's gold and copper
 * point balances, builds display objects for the shop and purchase panels, and turns UI events
 * into server buy requests. Opening the menu creates the window, whose creation callback calls
 * StartLoad; StartLoad either asks the data manager to reload the shop for a new level tier, or
 * shows the lists already held. The loaded lists come back through DataIn, which must be called
 * with type 0 before type 1. Panels are driven through ShopOut and CommitOut, which send events to
 * root, so root must be set first. A buy goes event_in, then getCommitSample, then SendCodeBuy,
 * and the server reply arrives in DBuy.
 */
using System.IO;
using haxe.lang;

public class HxTattooExchange : HxObject
{
	public HxTattooExchange()
	{
		unchecked
		{
			HxTattooExchange.__hx_ctor(this);
		}
		
	}
	/// <summary>
	/// Skips __hx_ctor, so Level, CurTag and UTattooGo keep the CLR defaults; __hx_createEmpty uses
	/// this path.
	/// </summary>
	public HxTattooExchange(EmptyObject empty)
	{
		unchecked
		{
		}
		
	}
	public static   void __hx_ctor(HxTattooExchange __temp_me330)
	{
		unchecked
		{
			__temp_me330.Level = 0;
			__temp_me330.CurTag = 0;
			__temp_me330.UTattooGo = null;
		}
		
	}
	
	public static   object __hx_createEmpty()
	{
		unchecked
		{
			return new HxTattooExchange(((EmptyObject) (EmptyObject.EMPTY) ));
		}
		
	}
	
	/// <summary>
	/// The array argument is ignored; the object always comes from the initialising constructor.
	/// </summary>
	public static   object __hx_create(Array arr)
	{
		unchecked
		{
			return new HxTattooExchange();
		}
		
	}
	
	static HxTattooExchange()
	{
		unchecked
		{
			// Each string equals the name of a point-balance field, and the same text is compared
			// with Point_type() and with the Tag event's parameter to tell the two currencies
			// apart.
			HxTattooExchange.GOLD = "GOLD_POINT";
			HxTattooExchange.COPPER = "COPPER_POINT";
		}
		
	}
	
	public static string GOLD;
	
	public static string COPPER;
	
	/// <summary>
	/// Holds two lists, with index 0 for the gold list and index 1 for the copper list, indexed by
	/// CurTag; it stays null until DataIn runs with type 0.
	/// </summary>
	public Array DataVO;
	
	/// <summary>
	/// The level the current lists were loaded for; StartLoad compares it with the player's level
	/// to decide whether to reload.
	/// </summary>
	public int Level;
	
	/// <summary>
	/// Holds 0 for the gold tab or 1 for the copper tab, and selects which DataVO list the sample
	/// builders and the Tips and Buy events read.
	/// </summary>
	public int CurTag;
	
	public object UTattooGo;
	
	public int COPPER_POINT;
	
	public int GOLD_POINT;
	
	public object root;
	
	public HxTatooPack Pack;
	
	/// <summary>
	/// On code 0 it shows a notice, refreshes the purse from content.backpack.purse, stores the new
	/// balances and redisplays the status, then rebuilds the shop list and hides the purchase
	/// panel; any other code is passed as an int to Pack.Exception.
	/// </summary>
	public virtual   void DBuy(object _v)
	{
		unchecked
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", (int) (1103409453), true), (object) 0))
			{
				object backpack = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", (int) (427265337), true), "backpack", (int) (578310272), true);
				HxMessageManager.Notice(HxTEXT.OneString(((int) (71) )), null);
				HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(backpack, "purse", (int) (1250808991), true));
				this.SetPoints(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", (int) (427265337), true), "points", (int) (1999508003), true), new Null<bool>(true, true));
				this.ShopOut(new Null<int>(1, true), this.getShopSample());
				this.CommitOut(new Null<int>(4, true), null);
			}
			else
			{
				this.Pack.Exception(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", (int) (1103409453), true))) ));
			}
			
		}
		
	}
	
	/// <summary>
	/// Reads gold and copper from the role user and builds one text line per point balance, joined
	/// by a newline; the result has one string field and two numeric fields.
	/// </summary>
	public virtual   object GetStatus()
	{
		unchecked
		{
			object status = default(object);
			int copper = HxRoleUser.instance().getcopper();
			int gold = HxRoleUser.instance().getgold();
			string title = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(HxTEXT.OneString(((int) (64) )), global::haxe.lang.Runtime.toString(this.GOLD_POINT)), "\n"), HxTEXT.OneString(((int) (65) ))), global::haxe.lang.Runtime.toString(this.COPPER_POINT));
			status = new DynamicObject(new Array<int>(new int[]{734168643}), new Array<object>(new object[]{title}), new Array<int>(new int[]{792903360, 2109786937}), new Array<double>(new double[]{((double) (gold) ), ((double) (copper) )}));
			return status;
		}
		
	}
	
	/// <summary>
	/// A null Points leaves both balances unchanged and shows nothing; show defaults to false when
	/// the nullable carries no value.
	/// </summary>
	public virtual   void SetPoints(object Points, Null<bool> __temp_Com327)
	{
		unchecked
		{
			bool show = __temp_Com327.hasValue?__temp_Com327.value:false;
			if (Points != null)
			{
				this.COPPER_POINT = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(Points, "COPPER_POINT", (int) (2035355466), true));
				this.GOLD_POINT = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(Points, "GOLD_POINT", (int) (876168721), true));
				if (show)
				{
					// Only pushes the refreshed status to the HxTattooGo singleton when asked, as
					// DBuy does after a purchase.
					HxTattooGo.instance().ResultOut(new Null<int>(5, true), this.GetStatus());
				}
				
			}
			
		}
		
	}
	
	public virtual   void SendCodeBuy(object _v)
	{
		unchecked
		{
			HxMessage m = new HxMessage();
			m.code = HxMessageCode.U_TATTOO_BUY;
			// The JSON is assembled by string concatenation, with the shop id quoted and the count
			// left bare; for Shop_ID 7 and Shop_NUM 3 this gives {"buy":"7","num":3}.
			m.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"buy\":\"", global::Std.@string(global::haxe.lang.Runtime.getField(_v, "Shop_ID", (int) (1146988196), true))), "\",\"num\":"), global::Std.@string(global::haxe.lang.Runtime.getField(_v, "Shop_NUM", (int) (228066109), true))), "}");
			HxMessageManager.instance().sendMessage(m.gcontent(), default(Null<bool>));
		}
		
	}
	
	/// <summary>
	/// Converts each entry of the dynamic array _v into an HxTattoo and appends it to DataVO[type].
	/// </summary>
	public virtual   void DataIn(object _v, int type)
	{
		unchecked
		{
			// Type 0 replaces DataVO with two empty lists, so a type 1 call made without a fresh
			// type 0 call appends to the list already there.
			if (type == 0)
			{
				this.DataVO = new Array<object>(new object[]{new Array<object>(new object[]{}), new Array<object>(new object[]{})});
			}
			
			int next = 0;
			int count = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "length", (int) (520590566), true));
			while (next < count)
			{
				int i = next++;
				HxTattoo atto = new HxTattoo();
				atto.SetTattoo(global::haxe.lang.Runtime.callField(_v, "__get", (int) (1915412854), ((Array) (new Array<object>(new object[]{i}) ))));
				global::haxe.lang.Runtime.callField(this.DataVO[type], "push", (int) (1247875546), ((Array) (new Array<object>(new object[]{atto}) )));
			}
			
			// Only the type 1 load resets the tab to gold and shows the shop, so the gold list has
			// to arrive first.
			if (type == 1)
			{
				this.CurTag = 0;
				this.ShopOut(new Null<int>(1, true), this.getShopSample());
				this.ShopOut(new Null<int>(3, true), null);
			}
			
		}
		
	}
	
	/// <summary>
	/// Returns the index of the first threshold strictly greater than cur, or 100 when none is.
	/// With the thresholds in StartLoad, cur 0 gives 0, cur 65 gives 2, cur 60 gives 2 because the
	/// test is strict, and cur 120 gives 100.
	/// </summary>
	public virtual   int Scope(Array<int> arr, int cur)
	{
		unchecked
		{
			int next = 0;
			int count = arr.length;
			while (next < count)
			{
				int i = next++;
				if (arr[i] > cur)
				{
					return i;
				}
				
			}
			
			return 100;
		}
		
	}
	
	public virtual   void StartLoad()
	{
		unchecked
		{
			// Defines level tiers; a reload only happens when the player's level falls into a
			// higher tier than the one last loaded.
			Array<int> levels = new Array<int>(new int[]{1, 60, 80, 90, 95, 110});
			int l = HxRoleUser.instance().getLevel();
			// Example: stored Level 0 and player level 65 give tiers 0 and 2, so the shop reloads
			// at level 65; a later level of 70 is still tier 2, so the cached lists are shown
			// instead.
			if (( l != this.Level ) && ( this.Scope(levels, this.Level) < this.Scope(levels, l) ))
			{
				// Level is updated before the request so that a repeated StartLoad at the same
				// level takes the else branch.
				this.Level = l;
				HxDataManager.instance().loadTattooShop(new DynamicObject(new Array<int>(new int[]{858745901}), new Array<object>(new object[]{"TattooShop"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), this.Level);
			}
			else
			{
				// Reusing cached data still resets the tab to gold before showing the shop.
				this.CurTag = 0;
				this.ShopOut(new Null<int>(1, true), this.getShopSample());
				this.ShopOut(new Null<int>(3, true), null);
			}
			
		}
		
	}
	
	/// <summary>
	/// Builds the view model for the current tab. Each tattoo becomes an entry with image, quality
	/// colour, proto id, a price line prefixed by the tab's label, its name and its list index. The
	/// wrapper carries the entry list, the tab's currency string, that currency's balance and the
	/// longer list length.
	/// </summary>
	public virtual   object getShopSample()
	{
		unchecked
		{
			Array samples = new Array<object>(new object[]{});
			string pointLabel = ( this.CurTag == 0 ) ? HxTEXT.OneString(((int) (64) )) : HxTEXT.OneString(((int) (65) ));
			int next = 0;
			int count = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.DataVO[this.CurTag], "length", (int) (520590566), true));
			while (next < count)
			{
				int i = next++;
				HxTattoo dt = ((HxTattoo) (global::haxe.lang.Runtime.callField(this.DataVO[this.CurTag], "__get", (int) (1915412854), ((Array) (new Array<object>(new object[]{i}) )))) );
				object map = ((object) (dt.HeadMap()) );
				object name = ((object) (dt.Name()) );
				object points = ((object) (global::haxe.lang.Runtime.concat(pointLabel, global::Std.@string(dt.Points()))) );
				object quality = ((object) (HxConstant.getEColorbyIndex(((int) (dt.GetQuality()) ))) );
				// The empty string fills the entry's level slot until the branch below overwrites
				// it.
				object smp = new DynamicObject(new Array<int>(new int[]{3850876, 93357412, 295513247, 645151429, 734168643, 869834347}), new Array<object>(new object[]{map, "", quality, dt.protoId, points, name}), new Array<int>(new int[]{1363282674}), new Array<double>(new double[]{((double) (i) )}));
				// Activation items show the literal "NoActive" instead of a level; all others show
				// "Lv." followed by their level, for example "Lv.3".
				if (dt.getGoodType() == HxTattoo.TYPE_ACTIVATE)
				{
					global::haxe.lang.Runtime.setField(smp, "Level", (int) (93357412), "NoActive");
				}
				else
				{
					global::haxe.lang.Runtime.setField(smp, "Level", (int) (93357412), global::haxe.lang.Runtime.concat("Lv.", global::haxe.lang.Runtime.toString(dt.Level())));
				}
				
				global::haxe.lang.Runtime.callField(samples, "push", (int) (1247875546), ((Array) (new Array<object>(new object[]{smp}) )));
			}
			
			object rv = default(object);
			int len = this.getDataMaxLength();
			rv = new DynamicObject(new Array<int>(new int[]{848054398, 1936027866}), new Array<object>(new object[]{samples, (this.CurTag == 0)?GOLD:COPPER}), new Array<int>(new int[]{734168643, 1402734854}), new Array<double>(new double[]{((double) ((( this.CurTag == 0 )?((double) (this.GOLD_POINT) ):((double) (this.COPPER_POINT) ))) ), ((double) (len) )}));
			return rv;
		}
		
	}
	
	/// <summary>
	/// Returns the larger of the two list lengths; if the lists are 4 and 7 long it returns 7. It
	/// needs DataVO to be filled.
	/// </summary>
	public virtual   int getDataMaxLength()
	{
		unchecked
		{
			int maxCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.DataVO[0], "length", (int) (520590566), true));
			if (global::haxe.lang.Runtime.compare(((object) (maxCount) ), global::haxe.lang.Runtime.getField(this.DataVO[1], "length", (int) (520590566), true)) < 0)
			{
				maxCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.DataVO[1], "length", (int) (520590566), true));
			}
			
			return maxCount;
		}
		
	}
	
	/// <summary>
	/// Builds the purchase panel data for the item at index _v in the current tab, or null when the
	/// player cannot afford even one.
	/// </summary>
	public virtual   object getCommitSample(object _v)
	{
		unchecked
		{
			object rv = new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			int index = global::haxe.lang.Runtime.toInt(_v);
			HxTattoo dt = ((HxTattoo) (global::haxe.lang.Runtime.callField(this.DataVO[this.CurTag], "__get", (int) (1915412854), ((Array) (new Array<object>(new object[]{index}) )))) );
			// Max is the balance of the item's own currency divided by its price, floored: gold
			// balance 250 at price 100 gives 2, and balance 50 gives 0.
			global::haxe.lang.Runtime.setField(rv, "Max", (int) (3850884), (int) (global::System.Math.Floor((( (string.Equals(dt.Point_type(), GOLD))?((double) (this.GOLD_POINT) ):((double) (this.COPPER_POINT) ))) / ((double) (dt.Points()) ))));
			// A Max below 1 returns null, and event_in then shows a notice instead of opening the
			// panel.
			if (global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(rv, "Max", (int) (3850884), true), (object) 1) < 0)
			{
				return null;
			}
			
			global::haxe.lang.Runtime.setField(rv, "Name", (int) (869834347), global::haxe.lang.Runtime.concat(HxConstant.getLabelColorbyIndex(((int) (dt.GetQuality()) )), dt.Name()));
			global::haxe.lang.Runtime.setField(rv, "Index", (int) (1363282674), index);
			global::haxe.lang.Runtime.setField(rv, "Id", (int) (16379), dt.id());
			global::haxe.lang.Runtime.setField(rv, "Quality", (int) (295513247), HxConstant.getEColorbyIndex(((int) (dt.GetQuality()) )));
			global::haxe.lang.Runtime.setField(rv, "Map", (int) (3850876), dt.HeadMap());
			// NeedActivate is true when the item's list of required activation ids is not empty.
			global::haxe.lang.Runtime.setField(rv, "NeedActivate", (int) (1663032905), (global::haxe.lang.Runtime.compare(((object) ((int) (global::haxe.lang.Runtime.getField_f(dt.RequireActivateIds(), "length", (int) (520590566), true)) )), (object) 0) > 0));
			global::haxe.lang.Runtime.setField(rv, "Type", (int) (937565914), global::haxe.lang.Runtime.concat(HxTEXT.OneString(((int) (738) )), (string.Equals(dt.Point_type(), GOLD))?HxTEXT.OneString(((int) (69) )):HxTEXT.OneString(((int) (70) ))));
			global::haxe.lang.Runtime.setField(rv, "Point", (int) (1505567792), dt.Points());
			return rv;
		}
		
	}
	
	public virtual   void MenuOpen()
	{
		unchecked
		{
			// Passes this object and the shop window id to HxCreate; the window's creation is
			// answered by UICreated.
			object det = new DynamicObject(new Array<int>(new int[]{3955238}), new Array<object>(new object[]{this}), new Array<int>(new int[]{1570215671}), new Array<double>(new double[]{((double) (HxWinIds.WIN_TattooShop) )}));
			HxCreate.Create(det, default(Null<bool>));
		}
		
	}
	
	/// <summary>
	/// The Mark argument is unused; every window creation starts the load check.
	/// </summary>
	public virtual   void UICreated(object Mark)
	{
		unchecked
		{
			this.StartLoad();
		}
		
	}
	
	/// <summary>
	/// Dispatches on the event source and then on the event name; names that no branch matches are
	/// ignored.
	/// </summary>
	public virtual   void event_in(object _v)
	{
		unchecked
		{
			object frm = global::haxe.lang.Runtime.getField(_v, "EventFrom", (int) (346197636), true);
			if (global::haxe.lang.Runtime.eq(frm, "UITattooShop"))
			{
				object nm = global::haxe.lang.Runtime.getField(_v, "EventThingsName", (int) (1171064394), true);
				if (global::haxe.lang.Runtime.eq(nm, "Show"))
				{
					this.MenuOpen();
				}
				else
				{
					if (global::haxe.lang.Runtime.eq(nm, "Hide"))
					{
						this.ShopOut(new Null<int>(4, true), null);
					}
					else
					{
						if (global::haxe.lang.Runtime.eq(nm, "Tips"))
						{
							// EventParam is taken as an index into the current tab's list; the raw
							// HxTattoo is handed to the tip builder.
							int index = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", (int) (811699763), true));
							HxDes.CreateTips(global::haxe.lang.Runtime.callField(this.DataVO[this.CurTag], "__get", (int) (1915412854), ((Array) (new Array<object>(new object[]{index}) ))), default(Null<int>), null);
						}
						else
						{
							if (global::haxe.lang.Runtime.eq(nm, "ShowWindows"))
							{
							}
							else
							{
								if (global::haxe.lang.Runtime.eq(nm, "Buy"))
								{
									// EventParam is the list index from the shop entry, the same
									// index getShopSample stored.
									object commitSample = this.getCommitSample(global::haxe.lang.Runtime.getField(_v, "EventParam", (int) (811699763), true));
									if (commitSample != null)
									{
										// The panel is first initialised with the sample and only
										// then shown; Show is sent without data.
										this.CommitOut(new Null<int>(1, true), commitSample);
										this.CommitOut(new Null<int>(3, true), null);
									}
									else
									{
										HxMessageManager.Notice(HxTEXT.OneString(((int) (739) )), null);
									}
									
								}
								else
								{
									if (global::haxe.lang.Runtime.eq(nm, "Tag"))
									{
										// Any parameter other than the gold string selects the
										// copper tab.
										if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventParam", (int) (811699763), true), GOLD))
										{
											this.CurTag = 0;
										}
										else
										{
											this.CurTag = 1;
										}
										
										// Only the list is re-sent, with no Show step, since the
										// window is already open.
										this.ShopOut(new Null<int>(1, true), this.getShopSample());
									}
									
								}
								
							}
							
						}
						
					}
					
				}
				
			}
			else
			{
				if (global::haxe.lang.Runtime.eq(frm, "UITattooShopInfo"))
				{
					object nm1 = global::haxe.lang.Runtime.getField(_v, "EventThingsName", (int) (1171064394), true);
					if (global::haxe.lang.Runtime.eq(nm1, "Sure"))
					{
						// EventParam must carry Shop_ID and Shop_NUM fields, because SendCodeBuy
						// reads both.
						this.SendCodeBuy(global::haxe.lang.Runtime.getField(_v, "EventParam", (int) (811699763), true));
					}
					else
					{
						if (global::haxe.lang.Runtime.eq(nm1, "Hide"))
						{
							this.CommitOut(new Null<int>(4, true), null);
						}
						
					}
					
				}
				
			}
			
		}
		
	}
	
	/// <summary>
	/// Sends Init, Show or Hide to the purchase panel through root.event_out. The mark defaults to
	/// 1 when empty, and any mark other than 1, 3 or 4 sends nothing.
	/// </summary>
	public virtual   void CommitOut(Null<int> __temp_mark328, object param)
	{
		unchecked
		{
			int mark = __temp_mark328.hasValue?__temp_mark328.value:1;
			switch (mark)
			{
				case 1:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", (int) (55820969), ((Array) (new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxTattooShopInfo", "TattooShop", "click", param, "Init"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}) )));
					break;
				}
				
				
				case 3:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", (int) (55820969), ((Array) (new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxTattooShopInfo", "TattooShop", "click", param, "Show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}) )));
					break;
				}
				
				
				case 4:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", (int) (55820969), ((Array) (new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxTattooShopInfo", "TattooShop", "click", param, "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}) )));
					break;
				}
				
				
			}
			
		}
		
	}
	
	/// <summary>
	/// Does the same as CommitOut for the shop window; the Hide message carries UTattooGo, not
	/// param.
	/// </summary>
	public virtual   void ShopOut(Null<int> __temp_mark329, object param)
	{
		unchecked
		{
			int mark = __temp_mark329.hasValue?__temp_mark329.value:1;
			switch (mark)
			{
				case 1:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", (int) (55820969), ((Array) (new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxTattooShop", "TattooShop", "click", param, "Init"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}) )));
					break;
				}
				
				
				case 3:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", (int) (55820969), ((Array) (new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxTattooShop", "TattooShop", "click", param, "Show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}) )));
					break;
				}
				
				
				case 4:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", (int) (55820969), ((Array) (new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxTattooShop", "TattooShop", "click", this.UTattooGo, "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}) )));
					break;
				}
				
				
			}
			
		}
		
	}
	
	/// <summary>
	/// Numeric setter used by the dynamic runtime: each case matches a field's hash and narrows the
	/// double to the field's type, and unknown hashes go to HxObject.
	/// </summary>
	public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					this.root = ((object) (value) );
					return value;
				}
				
				
				case 876168721:
				{
					// The int cast drops any fraction, so 12.9 is stored as 12.
					this.GOLD_POINT = ((int) (value) );
					return this.GOLD_POINT;
				}
				
				
				case 2035355466:
				{
					this.COPPER_POINT = ((int) (value) );
					return this.COPPER_POINT;
				}
				
				
				case 99326858:
				{
					this.UTattooGo = ((object) (value) );
					return value;
				}
				
				
				case 1936027866:
				{
					this.CurTag = ((int) (value) );
					return this.CurTag;
				}
				
				
				case 93357412:
				{
					this.Level = ((int) (value) );
					return this.Level;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
	}
	
	/// <summary>
	/// Object setter for the dynamic runtime; int fields go through Runtime.toInt, and Pack and
	/// DataVO are cast to their declared types.
	/// </summary>
	public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 892011257:
				{
					return this.Pack = ((HxTatooPack) (value) );
				}
				
				
				case 1269755426:
				{
					return this.root = ((object) (value) );
				}
				
				
				case 876168721:
				{
					return this.GOLD_POINT = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 2035355466:
				{
					return this.COPPER_POINT = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 99326858:
				{
					return this.UTattooGo = ((object) (value) );
				}
				
				
				case 1936027866:
				{
					return this.CurTag = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 93357412:
				{
					return this.Level = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 1461285891:
				{
					return this.DataVO = ((Array) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
	}
	
	/// <summary>
	/// Dynamic getter: field hashes return the stored value, and method hashes return a Closure
	/// bound to this object so the method can be called later by name.
	/// </summary>
	public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 892011257:
				{
					return this.Pack;
				}
				
				
				case 1269755426:
				{
					return this.root;
				}
				
				
				case 876168721:
				{
					return this.GOLD_POINT;
				}
				
				
				case 2035355466:
				{
					return this.COPPER_POINT;
				}
				
				
				case 99326858:
				{
					return this.UTattooGo;
				}
				
				
				case 1146202392:
				{
					return new Closure(this, "ShopOut", 1146202392);
				}
				
				
				case 227794103:
				{
					return new Closure(this, "CommitOut", 227794103);
				}
				
				
				case 1088435754:
				{
					return new Closure(this, "event_in", 1088435754);
				}
				
				
				case 944129524:
				{
					return new Closure(this, "UICreated", 944129524);
				}
				
				
				case 701820201:
				{
					return new Closure(this, "MenuOpen", 701820201);
				}
				
				
				case 1076522295:
				{
					return new Closure(this, "getCommitSample", 1076522295);
				}
				
				
				case 1145029802:
				{
					return new Closure(this, "getDataMaxLength", 1145029802);
				}
				
				
				case 1936027866:
				{
					return this.CurTag;
				}
				
				
				case 1075519990:
				{
					return new Closure(this, "getShopSample", 1075519990);
				}
				
				
				case 93357412:
				{
					return this.Level;
				}
				
				
				case 578679688:
				{
					return new Closure(this, "StartLoad", 578679688);
				}
				
				
				case 201777524:
				{
					return new Closure(this, "Scope", 201777524);
				}
				
				
				case 1461285891:
				{
					return this.DataVO;
				}
				
				
				case 1461283023:
				{
					return new Closure(this, "DataIn", 1461283023);
				}
				
				
				case 1001385873:
				{
					return new Closure(this, "SendCodeBuy", 1001385873);
				}
				
				
				case 2024302405:
				{
					return new Closure(this, "SetPoints", 2024302405);
				}
				
				
				case 606425160:
				{
					return new Closure(this, "GetStatus", 606425160);
				}
				
				
				case 757398882:
				{
					return new Closure(this, "DBuy", 757398882);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
	}
	
	public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					return ((double) (global::haxe.lang.Runtime.toDouble(this.root)) );
				}
				
				
				case 876168721:
				{
					return ((double) (this.GOLD_POINT) );
				}
				
				
				case 2035355466:
				{
					return ((double) (this.COPPER_POINT) );
				}
				
				
				case 99326858:
				{
					return ((double) (global::haxe.lang.Runtime.toDouble(this.UTattooGo)) );
				}
				
				
				case 1936027866:
				{
					return ((double) (this.CurTag) );
				}
				
				
				case 93357412:
				{
					return ((double) (this.Level) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
	}
	
	/// <summary>
	/// Dynamic call entry: arguments are unpacked from dynargs by position, and value-returning
	/// methods return directly. Void methods break out and return null.
	/// </summary>
	public override   object __hx_invokeField(string field, int hash, Array dynargs)
	{
		unchecked
		{
			switch (hash)
			{
				case 1146202392:
				{
					// The first argument becomes a nullable int, so a missing mark falls back to
					// ShopOut's default of 1.
					this.ShopOut(Null<object>.ofDynamic<int>(dynargs[0]), ((object) (dynargs[1]) ));
					break;
				}
				
				
				case 227794103:
				{
					this.CommitOut(Null<object>.ofDynamic<int>(dynargs[0]), ((object) (dynargs[1]) ));
					break;
				}
				
				
				case 1088435754:
				{
					this.event_in(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 944129524:
				{
					this.UICreated(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 701820201:
				{
					this.MenuOpen();
					break;
				}
				
				
				case 1076522295:
				{
					return this.getCommitSample(((object) (dynargs[0]) ));
				}
				
				
				case 1145029802:
				{
					return this.getDataMaxLength();
				}
				
				
				case 1075519990:
				{
					return this.getShopSample();
				}
				
				
				case 578679688:
				{
					this.StartLoad();
					break;
				}
				
				
				case 201777524:
				{
					// The dynamic array is cast to an int array before Scope walks it.
					return this.Scope(((Array<int>) (((Array) (dynargs[0]) ).cast<int>()) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
				}
				
				
				case 1461283023:
				{
					this.DataIn(((object) (dynargs[0]) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
					break;
				}
				
				
				case 1001385873:
				{
					this.SendCodeBuy(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 2024302405:
				{
					this.SetPoints(((object) (dynargs[0]) ), Null<object>.ofDynamic<bool>(dynargs[1]));
					break;
				}
				
				
				case 606425160:
				{
					return this.GetStatus();
				}
				
				
				case 757398882:
				{
					this.DBuy(((object) (dynargs[0]) ));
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
	/// Adds this class's eight instance fields, then the base class's fields, to the list of
	/// reflectable names.
	/// </summary>
	public override   void __hx_getFields(Array<object> baseArr)
	{
		unchecked
		{
			baseArr.push("Pack");
			baseArr.push("root");
			baseArr.push("GOLD_POINT");
			baseArr.push("COPPER_POINT");
			baseArr.push("UTattooGo");
			baseArr.push("CurTag");
			baseArr.push("Level");
			baseArr.push("DataVO");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
	
}
