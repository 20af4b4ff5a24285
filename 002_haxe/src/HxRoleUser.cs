/*
 * Keeps the current player's level, experience, currencies, token pools, healing-pack count, VIP
 * level and cached lineup combat power in one shared object reached through instance(). Server
 * payloads arrive as dynamic objects and are unpacked either into setters, which post a system
 * chat line describing the gain or loss before storing, or straight into fields with no message.
 * setLevel snapshots lineup attribute totals and raises showLevelup, so a later levelUp call can
 * show the before-and-after differences built by levelUpParam. initUserInfo and
 * sendCodeRefreshPurse send requests through the message manager. The __hx_ members at the end let
 * the haxe runtime read, write and call members by a name hash.
 */
using System;
/// <summary>
/// Player record whose shared copy is created lazily by instance(); the public constructors and
/// __hx_create can still build separate objects that instance() does not return.
/// </summary>
public class HxRoleUser : haxe.lang.HxObject
{
	/// <summary>
	/// Skips __hx_ctor, so every field keeps its C# default (0, null, false) rather than the
	/// starting values; __hx_createEmpty builds objects this way.
	/// </summary>
	public HxRoleUser(haxe.lang.EmptyObject empty)
	{
	}
	
	
	/// <summary>
	/// Normal construction runs __hx_ctor but not init, so m_level and m_exp stay 0 and
	/// lastAttributes stays null until init is called.
	/// </summary>
	public HxRoleUser()
	{
		// unchecked here, as in the other members that use it, makes int overflow wrap silently
		// instead of throwing.
		unchecked 
		{
			HxRoleUser.__hx_ctor(this);
		}
	}
	
	
	/// <summary>
	/// Runs once before the type is first used and fixes TYPE_UPDATE_HP.
	/// </summary>
	static HxRoleUser()
	{
		unchecked 
		{
			HxRoleUser.TYPE_UPDATE_HP = 1314;
		}
	}
	
	
	/// <summary>
	/// Sets starting values. FightPower starts at -1, the value getSumFightPower reads as "no
	/// cached sum". Currencies and current tokens start at 0 rather than -1, so the first change
	/// reported by setcopper, setgold, setGeste, setpveToken or setpvpToken does post a chat line;
	/// copper going from 0 to 500 posts a gain of 500.
	/// </summary>
	public static   void __hx_ctor(HxRoleUser __temp_me274)
	{
		unchecked 
		{
			__temp_me274.FightPower = - 1;
			__temp_me274.qualityLevel = - 1;
			__temp_me274.m_viplevel = 0;
			__temp_me274.m_pvpToken = 0;
			__temp_me274.m_pveToken = 0;
			__temp_me274.m_officialTitle = "";
			// sign and m_gangId take the same empty string as m_officialTitle; strings are
			// immutable, so a later assignment to one of the three leaves the others unchanged.
			__temp_me274.sign = __temp_me274.m_officialTitle;
			__temp_me274.m_gangId = __temp_me274.m_officialTitle;
			__temp_me274.geste = 0;
			__temp_me274.gold = 0;
			__temp_me274.copper = 0;
			__temp_me274.sex = 0;
			__temp_me274.side = 0;
		}
	}
	
	
	/// <summary>
	/// Creates the shared object on the first call and returns that same object afterwards. The new
	/// object has run __hx_ctor, but init still has to be called separately.
	/// </summary>
	public static   HxRoleUser instance()
	{
		unchecked 
		{
			if (( HxRoleUser.m_instance == null ))
			{
				HxRoleUser.m_instance = new global::HxRoleUser();
			}
			
			return global::HxRoleUser.m_instance;
		}
	}
	
	
	/// <summary>
	/// Reads the id from HxMessage.UserId and converts it with Std.string; the userId field of this
	/// object is not consulted.
	/// </summary>
	public static   string getUserId()
	{
		unchecked 
		{
			return global::Std.@string(global::HxMessage.UserId);
		}
	}
	
	
	/// <summary>
	/// Goes through instance(), so calling it before anything else creates the shared object, whose
	/// nickName is then still null.
	/// </summary>
	public static   string getNickName()
	{
		unchecked 
		{
			return global::HxRoleUser.instance().nickName;
		}
	}
	
	
	/// <summary>
	/// Sets level and experience to -1, the value the setters read as "not known yet". setLevel
	/// only snapshots attributes and flags a level-up when the old level is above 0, and setexp
	/// posts no gain while m_exp is -1, so the first server values after init are stored silently.
	/// lastAttributes gets five zero slots, which setLevel writes later.
	/// </summary>
	public  virtual   void init()
	{
		unchecked 
		{
			this.m_level = - 1;
			this.isFirstLogin = false;
			this.m_exp = - 1;
			this.showLevelup = false;
			this.lastAttributes = new global::Array<int>(new int[]{0, 0, 0, 0, 0});
		}
	}
	
	
	public  virtual   void setsex(int s)
	{
		unchecked 
		{
			this.sex = s;
		}
	}
	
	
	public  virtual   int getsex()
	{
		unchecked 
		{
			return this.sex;
		}
	}
	
	
	public  virtual   void setgangId(string param1)
	{
		unchecked 
		{
			this.m_gangId = param1;
		}
	}
	
	
	public  virtual   string getgangId()
	{
		unchecked 
		{
			return this.m_gangId;
		}
	}
	
	
	/// <summary>
	/// Posts a chat line for the change and then stores it. An equal value returns at once with no
	/// message, and an old value of -1 is overwritten silently. From 100 to 250, _int is 150 and
	/// text 199 is posted followed by "150"; from 250 to 100, _int is -150 and text 200 is posted
	/// followed by "150".
	/// </summary>
	public  virtual   void setcopper(int param1)
	{
		unchecked 
		{
			if (( this.copper == param1 ))
			{
				return;
			}
			
			if (( this.copper != - 1 ))
			{
				int _int = ( param1 - this.copper );
				if (( _int > 0 ))
				{
					HxChat.instance().appendNewSystemMsg(( ((string) (HxTEXT.OneString(199)) ) + _int ), HxChat.Black);
				}
				else
				{
					// Negating the difference turns a loss into a positive count, so the message
					// shows the amount without a minus sign.
					HxChat.instance().appendNewSystemMsg(( ((string) (HxTEXT.OneString(200)) ) + - ( _int ) ), HxChat.Black);
				}
				
			}
			
			this.copper = param1;
		}
	}
	
	
	public  virtual   int getcopper()
	{
		unchecked 
		{
			return this.copper;
		}
	}
	
	
	/// <summary>
	/// Same pattern as setcopper, using text 201 for gains and text 212 for losses.
	/// </summary>
	public  virtual   void setgold(int param1)
	{
		unchecked 
		{
			if (( this.gold == param1 ))
			{
				return;
			}
			
			if (( this.gold != - 1 ))
			{
				int _int = ( param1 - this.gold );
				if (( _int > 0 ))
				{
					HxChat.instance().appendNewSystemMsg(( ((string) (HxTEXT.OneString(201)) ) + _int ), HxChat.Black);
				}
				else
				{
					HxChat.instance().appendNewSystemMsg(( ((string) (HxTEXT.OneString(212)) ) + - ( _int ) ), HxChat.Black);
				}
				
			}
			
			this.gold = param1;
		}
	}
	
	
	public  virtual   int getgold()
	{
		unchecked 
		{
			return this.gold;
		}
	}
	
	
	/// <summary>
	/// Same pattern as setcopper, using text 202 for gains and text 203 for losses.
	/// </summary>
	public  virtual   void setGeste(int param1)
	{
		unchecked 
		{
			if (( this.geste == param1 ))
			{
				return;
			}
			
			if (( this.geste != - 1 ))
			{
				int _int = ( param1 - this.geste );
				if (( _int > 0 ))
				{
					HxChat.instance().appendNewSystemMsg(( ((string) (HxTEXT.OneString(202)) ) + _int ), HxChat.Black);
				}
				else
				{
					HxChat.instance().appendNewSystemMsg(( ((string) (HxTEXT.OneString(203)) ) + - ( _int ) ), HxChat.Black);
				}
				
			}
			
			this.geste = param1;
		}
	}
	
	
	public  virtual   int getGeste()
	{
		unchecked 
		{
			return this.geste;
		}
	}
	
	
	/// <summary>
	/// Only decreases are reported; increases are stored silently. Going from 10 to 7 posts text
	/// 204 followed by "3". An old value of -1 suppresses the message.
	/// </summary>
	public  virtual   void setpveToken(int param1)
	{
		unchecked 
		{
			if (( param1 == this.m_pveToken ))
			{
				return;
			}
			
			if (( this.m_pveToken != - 1 ))
			{
				int _int = ( param1 - this.m_pveToken );
				if (( _int < 0 ))
				{
					HxChat.instance().appendNewSystemMsg(( ((string) (HxTEXT.OneString(204)) ) + - ( _int ) ), HxChat.Black);
				}
				
			}
			
			this.m_pveToken = param1;
		}
	}
	
	
	public  virtual   int getpveToken()
	{
		unchecked 
		{
			return this.m_pveToken;
		}
	}
	
	
	/// <summary>
	/// Setter for m_pvpTokenSurplus that the dynamic dispatch reaches under the name
	/// pvpTokenSurplus; it posts no chat line.
	/// </summary>
	public  virtual   void pvpTokenSurplus(int param1)
	{
		unchecked 
		{
			if (( this.m_pvpTokenSurplus == param1 ))
			{
				return;
			}
			
			this.m_pvpTokenSurplus = param1;
		}
	}
	
	
	public  virtual   int getpvpTokenSurplus()
	{
		unchecked 
		{
			return this.m_pvpTokenSurplus;
		}
	}
	
	
	public  virtual   void setpveTokenSurplus(int param1)
	{
		unchecked 
		{
			if (( this.m_pveTokenSurplus == param1 ))
			{
				return;
			}
			
			this.m_pveTokenSurplus = param1;
		}
	}
	
	
	public  virtual   int getpveTokenSurplus()
	{
		unchecked 
		{
			return this.m_pveTokenSurplus;
		}
	}
	
	
	public  virtual   void setpveTokenMax(int param1)
	{
		unchecked 
		{
			this.m_pveTokenMax = param1;
		}
	}
	
	
	public  virtual   int getpveTokenMax()
	{
		unchecked 
		{
			return this.m_pveTokenMax;
		}
	}
	
	
	/// <summary>
	/// Same rule as setpveToken (only drops are reported), using text 205 and the literal colour
	/// string "[ffffff]" instead of HxChat.Black.
	/// </summary>
	public  virtual   void setpvpToken(int param1)
	{
		unchecked 
		{
			if (( param1 == this.m_pvpToken ))
			{
				return;
			}
			
			if (( this.m_pvpToken != - 1 ))
			{
				int _int = ( param1 - this.m_pvpToken );
				if (( _int < 0 ))
				{
					HxChat.instance().appendNewSystemMsg(( ((string) (HxTEXT.OneString(205)) ) + - ( _int ) ), "[ffffff]");
				}
				
			}
			
			this.m_pvpToken = param1;
		}
	}
	
	
	public  virtual   int getpvpToken()
	{
		unchecked 
		{
			return this.m_pvpToken;
		}
	}
	
	
	/// <summary>
	/// Plain setter with no message; DinitUserInfo fills it from stamina.buyPhyCount.
	/// </summary>
	public  virtual   void settodaybypvpTokenNum(int param1)
	{
		unchecked 
		{
			this.m_todaybypvpTokenNum = param1;
		}
	}
	
	
	public  virtual   int gettodaybypvpTokenNum()
	{
		unchecked 
		{
			return this.m_todaybypvpTokenNum;
		}
	}
	
	
	/// <summary>
	/// Plain setter with no message; DinitUserInfo fills it from stamina.buyEndCount.
	/// </summary>
	public  virtual   void settodaybypveTokenNum(int param1)
	{
		unchecked 
		{
			this.m_todaybypveTokenNum = param1;
		}
	}
	
	
	public  virtual   int gettodaybypveTokenNum()
	{
		unchecked 
		{
			return this.m_todaybypveTokenNum;
		}
	}
	
	
	public  virtual   void setpvpTokenMax(int param1)
	{
		unchecked 
		{
			this.m_pvpTokenMax = param1;
		}
	}
	
	
	public  virtual   int getpvpTokenMax()
	{
		unchecked 
		{
			return this.m_pvpTokenMax;
		}
	}
	
	
	/// <summary>
	/// Negative input is clamped to 0 first, so both the comparison and the store use the clamped
	/// value. Only gains are posted: from 40 to 55 posts text 206 followed by "15", while -3
	/// becomes 0 and posts nothing. Even when the value is unchanged, refreshMainExp is still
	/// called at the end.
	/// </summary>
	public  virtual   void setexp(int param1)
	{
		unchecked 
		{
			if (( param1 < 0 ))
			{
				param1 = 0;
			}
			
			if (( ( this.m_exp != - 1 ) && ( param1 != this.m_exp ) ))
			{
				int _int = ( param1 - this.m_exp );
				if (( _int > 0 ))
				{
					HxChat.instance().appendNewSystemMsg(( ((string) (HxTEXT.OneString(206)) ) + _int ), HxChat.Black);
				}
				
			}
			
			this.m_exp = param1;
			// m_exp is stored before this object is built, so refreshMainExp receives the new
			// experience alongside whatever levelExp currently holds, both carried as doubles.
			object _hx_dynamic = new haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{1037620740, 1927244921}), new global::Array<double>(new double[]{((double) (this.m_exp) ), ((double) (this.levelExp) )}));
			global::HxSystemConfigure.instance().refreshMainExp(_hx_dynamic);
		}
	}
	
	
	public  virtual   int getexp()
	{
		unchecked 
		{
			return this.m_exp;
		}
	}
	
	
	/// <summary>
	/// The value is stored first and then clamped, so any negative input leaves 0.
	/// </summary>
	public  virtual   void sethpPack(int param1)
	{
		unchecked 
		{
			this.m_hpPack = param1;
			if (( this.m_hpPack < 0 ))
			{
				this.m_hpPack = 0;
			}
			
		}
	}
	
	
	/// <summary>
	/// Adds a signed delta and floors the result at 0; 3 plus -5 gives 0. Because the block is
	/// unchecked, an overflowing sum wraps before the floor is applied.
	/// </summary>
	public  virtual   void AddhpPack(int param1)
	{
		unchecked 
		{
			this.m_hpPack += param1;
			if (( this.m_hpPack < 0 ))
			{
				this.m_hpPack = 0;
			}
			
		}
	}
	
	
	public  virtual   int gethpPack()
	{
		unchecked 
		{
			return this.m_hpPack;
		}
	}
	
	
	/// <summary>
	/// An equal level returns with no effect, but any other level, lower as well as higher, is
	/// processed. When the old level is above 0, the method snapshots the lineup's attack, defence,
	/// max HP and speed totals, raises showLevelup and posts text 165 with "LLLL" replaced by the
	/// new level. It then records lastLevel, stores the new level, loads the level-experience and
	/// growth tables for that level, refreshes user info and checks the VIP table.
	/// </summary>
	public  virtual   void setLevel(int lev)
	{
		unchecked 
		{
			if (( this.m_level == lev ))
			{
				return;
			}
			
			if (( this.m_level > 0 ))
			{
				this.showLevelup = true;
				global::Array arr = global::Hx_Hero_HeroManager.instance().getLineUpHerosAll(default(haxe.lang.Null<bool>));
				// lastAttributes is created only by init, so init must have run before a change
				// from a positive level reaches this line. The snapshot is taken before m_level
				// changes, so levelUpParam later compares current totals against these pre-change
				// totals.
				this.lastAttributes[global::HxHeroAttributeKey.ATTR_ATTACK] = this.getAttrSums(global::HxHeroAttributeKey.ATTR_ATTACK, arr);
				this.lastAttributes[global::HxHeroAttributeKey.ATTR_DEFENCE] = this.getAttrSums(global::HxHeroAttributeKey.ATTR_DEFENCE, arr);
				this.lastAttributes[global::HxHeroAttributeKey.ATTR_HP_MAX] = this.getAttrSums(global::HxHeroAttributeKey.ATTR_HP_MAX, arr);
				this.lastAttributes[global::HxHeroAttributeKey.ATTR_SPEED] = this.getAttrSums(global::HxHeroAttributeKey.ATTR_SPEED, arr);
				global::HxChat.instance().appendNewSystemMsg(global::HxTEXT.OneString(165).Replace("LLLL", global::Std.@string(lev)), global::HxChat.Black);
			}
			
			// lastLevel keeps the previous value even when it was -1 or 0, and levelUpParam prints
			// that value as it is.
			this.lastLevel = this.m_level;
			this.m_level = lev;
			// Each load receives its own HxDataManager id constant, wrapped in a one-field dynamic
			// object, together with the new level.
			global::HxDataManager.instance().loadPlayerLevelExp(new haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_PlayerLevelExp_ID})), this.m_level);
			global::HxDataManager.instance().loadGrowValueByLv(new haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_GROWVALUE_ID})), this.m_level);
			// refreshUserInfo is bracketed by ResetStatus(true) and ResetStatus(false); keep the
			// three calls together and in this order if they are moved.
			global::Hx_Hero_HeroModel.ResetStatus(true);
			global::HxSystemConfigure.instance().refreshUserInfo(default(haxe.lang.Null<int>));
			global::Hx_Hero_HeroModel.ResetStatus(false);
			global::HxTurnTable.instance().checkVipTableFlash(this.m_level);
		}
	}
	
	
	public  virtual   int getLevel()
	{
		unchecked 
		{
			return this.m_level;
		}
	}
	
	
	public  virtual   void setviplevel(int param1)
	{
		unchecked 
		{
			this.m_viplevel = param1;
		}
	}
	
	
	public  virtual   int getviplevel()
	{
		unchecked 
		{
			return this.m_viplevel;
		}
	}
	
	
	/// <summary>
	/// Looks up the VIP record for the current VIP level, reads its vipValue field, converts it to
	/// text and parses it as a float, so the field may hold either a number or numeric text.
	/// </summary>
	public  virtual   double getVipValue()
	{
		unchecked 
		{
			return global::Std.parseFloat(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(global::HxDataManager.instance().getVip(this.m_viplevel), "vipValue", 2020386900, true)));
		}
	}
	
	
	/// <summary>
	/// Replaces gold, copper and geste with absolute values from a purse object. A null purse, the
	/// literal string "null", and a value equal to a freshly built empty dynamic object all return
	/// early with nothing changed.
	/// </summary>
	public  virtual   void refreshPurse(object purse)
	{
		unchecked 
		{
			if (( ( purse == default(object) ) || haxe.lang.Runtime.eq(purse, ((object) ("null") )) ))
			{
				return;
			}
			
			if (( haxe.lang.Runtime.eq(purse, new haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) ))
			{
				return;
			}
			
			// gold becomes the parsed "gold" field plus the "gift" and "inter" fields, added
			// through Runtime.plus; a gold of "100" with gift 20 and inter 5 stores 125. The three
			// fields are written directly, bypassing the setters, so no chat lines appear.
			this.gold = haxe.lang.Runtime.toInt(haxe.lang.Runtime.plus(haxe.lang.Runtime.plus(global::Std.parseInt(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(purse, "gold", 1147769504, true))).toDynamic(), haxe.lang.Runtime.getField(purse, "gift", 1147469808, true)), haxe.lang.Runtime.getField(purse, "inter", 1042333468, true)));
			this.copper = haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(purse, "copper", 1227642649, true));
			this.geste = haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(purse, "geste", 291501382, true));
			// HxSystemConfigure.initUserInfo is called only while HxLaucher.isGameInit is false.
			if (( ! (global::HxLaucher.isGameInit) ))
			{
				global::HxSystemConfigure.instance().initUserInfo();
			}
			
		}
	}
	
	
	/// <summary>
	/// Every purse field is optional here. The gold total adds whichever of gift, inter and gold
	/// are present, but it is written only when the purse has a "gold" field: {gift:10, inter:5}
	/// leaves gold unchanged, while {gold:"100", gift:10} stores 110. Copper and geste are replaced
	/// only when present. Unlike refreshPurse, HxSystemConfigure.initUserInfo is always called for
	/// a non-null purse.
	/// </summary>
	public  virtual   void UIrefreshPurse(object purse)
	{
		unchecked 
		{
			if (( ( purse != default(object) ) && ! (haxe.lang.Runtime.eq(purse, ((object) ("null") ))) ))
			{
				int _int = 0;
				if (( haxe.lang.Runtime.getField(purse, "gift", 1147469808, true) != default(object) ))
				{
					_int += haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(purse, "gift", 1147469808, true));
				}
				
				if (( haxe.lang.Runtime.getField(purse, "inter", 1042333468, true) != default(object) ))
				{
					_int += haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(purse, "inter", 1042333468, true));
				}
				
				if (( haxe.lang.Runtime.getField(purse, "gold", 1147769504, true) != default(object) ))
				{
					// The nullable result of parseInt is read through .value without a hasValue
					// check.
					_int += global::Std.parseInt(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(purse, "gold", 1147769504, true))).value;
				}
				
				if (global::Reflect.hasField(purse, "gold"))
				{
					this.gold = _int;
				}
				
				if (( haxe.lang.Runtime.getField(purse, "copper", 1227642649, true) != default(object) ))
				{
					this.copper = haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(purse, "copper", 1227642649, true));
				}
				
				if (( haxe.lang.Runtime.getField(purse, "geste", 291501382, true) != default(object) ))
				{
					this.geste = haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(purse, "geste", 291501382, true));
				}
				
				global::HxSystemConfigure.instance().initUserInfo();
			}
			
		}
	}
	
	
	/// <summary>
	/// Routes curr.current into the field picked by curr.type: copper for the copper type, geste
	/// for the merit type, and gold for any of the gold, inter and gift types. Other types change
	/// nothing. The writes are direct, so no chat lines appear.
	/// </summary>
	public  virtual   void changeCurrency(object curr)
	{
		unchecked 
		{
			if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(curr, "type", 1292432058, true), global::HxMoneyType.KEY_MONEY_COPPER))
			{
				this.copper = haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(curr, "current", 1273207865, true));
			}
			else if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(curr, "type", 1292432058, true), global::HxMoneyType.KEY_MONEY_MERIT))
			{
				this.geste = haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(curr, "current", 1273207865, true));
			}
			else if (( haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(curr, "type", 1292432058, true), global::HxMoneyType.KEY_MONEY_GOLD) || ( haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(curr, "type", 1292432058, true), global::HxMoneyType.KEY_MONEY_INTER) || haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(curr, "type", 1292432058, true), global::HxMoneyType.KEY_MONEY_GIFT) ) ))
			{
				this.gold = haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(curr, "current", 1273207865, true));
			}
			
		}
	}
	
	
	/// <summary>
	/// The level is applied before the experience, and setLevel runs only when the incoming level
	/// differs from m_level. setexp runs every time, so refreshMainExp is called even when neither
	/// value changed.
	/// </summary>
	public  virtual   void changeLevelExp(object param1)
	{
		unchecked 
		{
			if (( ! (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(param1, "level", 1919096196, true), ((object) (this.m_level) ))) ))
			{
				this.setLevel(haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(param1, "level", 1919096196, true)));
			}
			
			this.setexp(haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(param1, "exp", 5049501, true)));
		}
	}
	
	
	/// <summary>
	/// Fetches the full lineup and returns the combat-power attribute total of the hero at the
	/// given position.
	/// </summary>
	public  virtual   int getSingleFightPower(int index, haxe.lang.Null<bool> __temp_mark272)
	{
		unchecked 
		{
			global::Array arr = global::Hx_Hero_HeroManager.instance().getLineUpHerosAll(default(haxe.lang.Null<bool>));
			global::Hx_Hero_Hero hero = ((global::Hx_Hero_Hero) (arr[index]) );
			return hero.getSumAttribute(global::HxHeroAttributeKey.ATTR_COMBAT_POWER);
		}
	}
	
	
	public  virtual   int getSumFightPower(haxe.lang.Null<bool> __temp_mark273)
	{
		unchecked 
		{
			// A missing argument counts as true. When useCache is true, or when refresh is currently
			// allowed, a cached value other than -1 is returned without summing; otherwise the
			// lineup is summed again and cached.
			bool useCache = ( __temp_mark273.hasValue ? ((bool) (__temp_mark273.value) ) : true );
			// With useCache false and refresh not allowed, the cache is skipped and the sum is
			// always rebuilt.
			if (( useCache || global::HxSystemConfigure.instance().GetRefreshAble() ))
			{
				if (( this.FightPower != - 1 ))
				{
					return this.FightPower;
				}
				
			}
			
			// Adds ATTR_COMBAT_POWER over every hero in the full lineup and caches the total.
			// Heroes with 1200, 950 and 800 give 2950. An empty lineup caches 0, which is not -1,
			// so later cached calls return 0 without summing again.
			global::Array arr = global::Hx_Hero_HeroManager.instance().getLineUpHerosAll(default(haxe.lang.Null<bool>));
			global::Hx_Hero_Hero hero = default(global::Hx_Hero_Hero);
			int _int = 0;
			{
				int _g1 = 0;
				// The array length is read through a runtime field lookup as a double and cast to
				// int for the loop bound.
				int _g = ((int) (haxe.lang.Runtime.getField_f(arr, "length", 520590566, true)) );
				while (( _g1 < _g ))
				{
					int i = _g1++;
					hero = ((global::Hx_Hero_Hero) (arr[i]) );
					_int += hero.getSumAttribute(global::HxHeroAttributeKey.ATTR_COMBAT_POWER);
				}
				
			}
			
			this.FightPower = _int;
			return _int;
		}
	}
	
	/// <summary>
	/// Cached lineup combat power, where -1 means not computed. In this class only __hx_ctor writes
	/// -1; otherwise the value changes through getSumFightPower or the dynamic setters.
	/// </summary>
	public int FightPower;
	
	/// <summary>
	/// Level held before the most recent setLevel change; levelUpParam shows it as "Lv." followed
	/// by the number.
	/// </summary>
	public int lastLevel;
	
	/// <summary>
	/// Five slots of attribute totals captured by setLevel, indexed by HxHeroAttributeKey
	/// constants; levelUpParam subtracts them from the current totals.
	/// </summary>
	public global::Array<int> lastAttributes;
	
	/// <summary>
	/// Raised by setLevel and cleared by levelUp, so each flagged level change opens the level-up
	/// panel once.
	/// </summary>
	public bool showLevelup;
	
	/// <summary>
	/// Stored by DataReady and sent with m_exp to refreshMainExp whenever setexp runs.
	/// </summary>
	public int levelExp;
	
	public int qualityLevel;
	
	/// <summary>
	/// -1 after init; only an old value above 0 lets setLevel treat a change as a level-up to
	/// announce.
	/// </summary>
	public int m_level;
	
	public int m_viplevel;
	
	public bool isFirstLogin;
	
	/// <summary>
	/// sethpPack and AddhpPack keep this at 0 or above, but UIrefreshState and the dynamic setters
	/// write it without clamping.
	/// </summary>
	public int m_hpPack;
	
	/// <summary>
	/// -1 after init, which makes the next setexp store its value without posting a gain.
	/// </summary>
	public int m_exp;
	
	/// <summary>
	/// The pve and pvp groups each hold a current count, a max, a surplus and a daily purchase
	/// count; only the two current counts go through setters that post chat lines.
	/// </summary>
	public int m_todaybypveTokenNum;
	
	public int m_pvpTokenSurplus;
	
	public int m_pvpTokenMax;
	
	public int m_pvpToken;
	
	public int m_todaybypvpTokenNum;
	
	public int m_pveTokenSurplus;
	
	public int m_pveTokenMax;
	
	public int m_pveToken;
	
	public string m_officialTitle;
	
	public string sign;
	
	public string nickName;
	
	public int status;
	
	public string m_gangId;
	
	/// <summary>
	/// geste, gold and copper are balances written by the setters (with messages) and by the purse
	/// and currency handlers (without messages).
	/// </summary>
	public int geste;
	
	public int gold;
	
	public int copper;
	
	public int sex;
	
	public int side;
	
	/// <summary>
	/// No method in this class reads or writes it apart from the dynamic field accessors; getUserId
	/// reads HxMessage.UserId instead.
	/// </summary>
	public string userId;
	
	public object root;
	
	public  virtual   int getLevelExp()
	{
		unchecked 
		{
			return this.levelExp;
		}
	}
	
	
	/// <summary>
	/// Does nothing unless setLevel has raised showLevelup. The flag is cleared before the panel is
	/// opened, so a repeated call opens nothing more.
	/// </summary>
	public  virtual   void levelUp()
	{
		unchecked 
		{
			if (this.showLevelup)
			{
				this.showLevelup = false;
				global::HxMainMenu.instance().LevelUp(this.levelUpParam());
			}
			
		}
	}
	
	
	/// <summary>
	/// Builds the object the level-up panel shows. LastLevel and NowLevel are "Lv." followed by the
	/// number; Hp, Attack, Armor and Speed are a label text, "  +" and the current lineup total
	/// minus the snapshot in lastAttributes. With an attack snapshot of 500 and a current total of
	/// 560, Attack reads as the label followed by "  +60".
	/// </summary>
	public  virtual   object levelUpParam()
	{
		unchecked 
		{
			object o = new haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::Array arr = global::Hx_Hero_HeroManager.instance().getLineUpHerosAll(default(haxe.lang.Null<bool>));
			global::Array<int> arrayAttr = new global::Array<int>(new int[]{0, 0, 0, 0, 0});
			arrayAttr[global::HxHeroAttributeKey.ATTR_ATTACK] = this.getAttrSums(global::HxHeroAttributeKey.ATTR_ATTACK, arr);
			arrayAttr[global::HxHeroAttributeKey.ATTR_DEFENCE] = this.getAttrSums(global::HxHeroAttributeKey.ATTR_DEFENCE, arr);
			arrayAttr[global::HxHeroAttributeKey.ATTR_HP_MAX] = this.getAttrSums(global::HxHeroAttributeKey.ATTR_HP_MAX, arr);
			arrayAttr[global::HxHeroAttributeKey.ATTR_SPEED] = this.getAttrSums(global::HxHeroAttributeKey.ATTR_SPEED, arr);
			haxe.lang.Runtime.setField(o, "LastLevel", 1625498414, ( "Lv." + this.lastLevel ));
			haxe.lang.Runtime.setField(o, "NowLevel", 255178926, ( "Lv." + this.m_level ));
			haxe.lang.Runtime.setField(o, "Hp", 16168, ( ( global::HxTEXT.OneString(53) + "  +" ) + ( arrayAttr[global::HxHeroAttributeKey.ATTR_HP_MAX] - this.lastAttributes[global::HxHeroAttributeKey.ATTR_HP_MAX] ) ));
			haxe.lang.Runtime.setField(o, "Attack", 346320872, ( ( global::HxTEXT.OneString(51) + "  +" ) + ( arrayAttr[global::HxHeroAttributeKey.ATTR_ATTACK] - this.lastAttributes[global::HxHeroAttributeKey.ATTR_ATTACK] ) ));
			haxe.lang.Runtime.setField(o, "Armor", 951656031, ( ( global::HxTEXT.OneString(52) + "  +" ) + ( arrayAttr[global::HxHeroAttributeKey.ATTR_DEFENCE] - this.lastAttributes[global::HxHeroAttributeKey.ATTR_DEFENCE] ) ));
			haxe.lang.Runtime.setField(o, "Speed", 345442151, ( ( global::HxTEXT.OneString(57) + "  +" ) + ( arrayAttr[global::HxHeroAttributeKey.ATTR_SPEED] - this.lastAttributes[global::HxHeroAttributeKey.ATTR_SPEED] ) ));
			return o;
		}
	}
	
	
	/// <summary>
	/// Sums one attribute key over every hero in arr, casting each element to Hx_Hero_Hero; an
	/// empty array returns 0.
	/// </summary>
	public  virtual   int getAttrSums(int _key, global::Array arr)
	{
		unchecked 
		{
			global::Hx_Hero_Hero hero = default(global::Hx_Hero_Hero);
			int _int = 0;
			{
				int _g1 = 0;
				int _g = ((int) (haxe.lang.Runtime.getField_f(arr, "length", 520590566, true)) );
				while (( _g1 < _g ))
				{
					int i = _g1++;
					hero = ((global::Hx_Hero_Hero) (arr[i]) );
					_int += hero.getSumAttribute(_key);
				}
				
			}
			
			return _int;
		}
	}
	
	
	/// <summary>
	/// Stores the level-experience number that setexp later sends out together with m_exp.
	/// </summary>
	public  virtual   void DataReady(int msg)
	{
		unchecked 
		{
			this.levelExp = msg;
		}
	}
	
	
	/// <summary>
	/// Does nothing when msg has no content. Otherwise it fills the pvp group from
	/// stamina.physical, maxPhysical and stamina.buyPhyCount, then the pve group from
	/// stamina.endurance, maxEndurance and stamina.buyEndCount, and finally hands content.purse to
	/// refreshPurse. The current counts go through their setters, so drops post chat lines. stamina
	/// is read without a presence check.
	/// </summary>
	public  virtual   void DinitUserInfo(object msg)
	{
		unchecked 
		{
			if (( haxe.lang.Runtime.getField(msg, "content", 427265337, true) != default(object) ))
			{
				object content = haxe.lang.Runtime.getField(msg, "content", 427265337, true);
				this.setpvpToken(haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(content, "stamina", 834979631, true), "physical", 1220568599, true)));
				this.setpvpTokenMax(haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(content, "maxPhysical", 1048998107, true)));
				this.settodaybypvpTokenNum(haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(content, "stamina", 834979631, true), "buyPhyCount", 1854127860, true)));
				this.setpveToken(haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(content, "stamina", 834979631, true), "endurance", 925807559, true)));
				this.setpveTokenMax(haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(content, "maxEndurance", 1320293507, true)));
				this.settodaybypveTokenNum(haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(content, "stamina", 834979631, true), "buyEndCount", 224070746, true)));
				this.refreshPurse(haxe.lang.Runtime.getField(content, "purse", 1250808991, true));
			}
			
		}
	}
	/// <summary>
	/// The shared object, created by instance() on its first call.
	/// </summary>
	public static   HxRoleUser m_instance;
	
	public static   int TYPE_UPDATE_HP;
	
	
	/// <summary>
	/// Sends U_INIT_USER_TOKEN only when HxSystemConfigure.GetRefreshAble() is false; otherwise it
	/// returns without sending.
	/// </summary>
	public  virtual   void initUserInfo()
	{
		unchecked 
		{
			if (global::HxSystemConfigure.instance().GetRefreshAble())
			{
				return;
			}
			
			global::HxMessage message = new global::HxMessage();
			message.code = global::HxMessageCode.U_INIT_USER_TOKEN;
			global::HxMessageManager.instance().sendMessage(message.gcontent(), default(haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Sends U_ROLE_PURSE with no condition.
	/// </summary>
	public  virtual   void sendCodeRefreshPurse()
	{
		unchecked 
		{
			global::HxMessage message = new global::HxMessage();
			message.code = global::HxMessageCode.U_ROLE_PURSE;
			global::HxMessageManager.instance().sendMessage(message.gcontent(), default(haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Reads stamina from the top level of param, not from a content wrapper, and updates pve
	/// before pvp. Both go through setters, so drops post chat lines.
	/// </summary>
	public  virtual   void refreshPower(object param1)
	{
		unchecked 
		{
			this.setpveToken(haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(param1, "stamina", 834979631, true), "endurance", 925807559, true)));
			this.setpvpToken(haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(param1, "stamina", 834979631, true), "physical", 1220568599, true)));
		}
	}
	
	
	/// <summary>
	/// Passes the value unchanged to refreshPurse, so the same null, "null" and empty-object checks
	/// apply.
	/// </summary>
	public  virtual   void DRolePurse(object _v)
	{
		unchecked 
		{
			this.refreshPurse(_v);
		}
	}
	
	
	/// <summary>
	/// Writes whichever of Physical, Endurance, Exp and HpPack are present straight into fields,
	/// bypassing the setters. There are no chat lines, no clamping of exp or the healing pack, and
	/// no refreshMainExp call. The capitalised keys differ from the lowercase stamina fields read
	/// by DinitUserInfo. HxSystemConfigure.initUserInfo follows for any non-null state.
	/// </summary>
	public  virtual   void UIrefreshState(object state)
	{
		unchecked 
		{
			if (( ( state != default(object) ) && ! (haxe.lang.Runtime.eq(state, ((object) ("null") ))) ))
			{
				if (( haxe.lang.Runtime.getField(state, "Physical", 577905207, true) != default(object) ))
				{
					this.m_pvpToken = haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(state, "Physical", 577905207, true));
				}
				
				if (( haxe.lang.Runtime.getField(state, "Endurance", 1493275559, true) != default(object) ))
				{
					this.m_pveToken = haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(state, "Endurance", 1493275559, true));
				}
				
				if (( haxe.lang.Runtime.getField(state, "Exp", 3458173, true) != default(object) ))
				{
					this.m_exp = haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(state, "Exp", 3458173, true));
				}
				
				if (( haxe.lang.Runtime.getField(state, "HpPack", 2076046881, true) != default(object) ))
				{
					this.m_hpPack = haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(state, "HpPack", 2076046881, true));
				}
				
				global::HxSystemConfigure.instance().initUserInfo();
			}
			
		}
	}
	
	
	/// <summary>
	/// Produces an object without starting values, using the EmptyObject constructor.
	/// </summary>
	public static   object __hx_createEmpty()
	{
		unchecked 
		{
			return new global::HxRoleUser(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
	}
	
	
	/// <summary>
	/// Builds through the normal constructor; the array contents are not passed on.
	/// </summary>
	public static   object __hx_create(global::Array arr)
	{
		unchecked 
		{
			return new global::HxRoleUser();
		}
	}
	
	
	/// <summary>
	/// Appends this class's field names, then lets the base class append its own. Methods are not
	/// listed here; they are reached through __hx_getField and __hx_invokeField.
	/// </summary>
	public override   void __hx_getFields(global::Array<object> baseArr)
	{
		unchecked 
		{
			baseArr.push("root");
			baseArr.push("userId");
			baseArr.push("side");
			baseArr.push("sex");
			baseArr.push("copper");
			baseArr.push("gold");
			baseArr.push("geste");
			baseArr.push("m_gangId");
			baseArr.push("status");
			baseArr.push("nickName");
			baseArr.push("sign");
			baseArr.push("m_officialTitle");
			baseArr.push("m_pveToken");
			baseArr.push("m_pveTokenMax");
			baseArr.push("m_pveTokenSurplus");
			baseArr.push("m_todaybypvpTokenNum");
			baseArr.push("m_pvpToken");
			baseArr.push("m_pvpTokenMax");
			baseArr.push("m_pvpTokenSurplus");
			baseArr.push("m_todaybypveTokenNum");
			baseArr.push("m_exp");
			baseArr.push("m_hpPack");
			baseArr.push("isFirstLogin");
			baseArr.push("m_viplevel");
			baseArr.push("m_level");
			baseArr.push("qualityLevel");
			baseArr.push("levelExp");
			baseArr.push("showLevelup");
			baseArr.push("lastAttributes");
			baseArr.push("lastLevel");
			baseArr.push("FightPower");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
	}
	
	
	/// <summary>
	/// Numeric write path, switched on the field-name hash (the same hashes passed alongside the
	/// names in the getField calls above). Each case casts the double to int, which truncates
	/// toward zero: 3.9 stores 3 and -1.5 stores -1. The case returns the stored value. String,
	/// bool and array fields have no case here and fall to the base class.
	/// </summary>
	public override   double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
	{
		unchecked 
		{
			switch (hash)
			{
				case 1016240181:
				{
					this.FightPower = ((int) (@value) );
					return this.FightPower;
				}
				
				
				case 1058030414:
				{
					this.lastLevel = ((int) (@value) );
					return this.lastLevel;
				}
				
				
				case 644675961:
				{
					this.levelExp = ((int) (@value) );
					return this.levelExp;
				}
				
				
				case 2036329541:
				{
					this.qualityLevel = ((int) (@value) );
					return this.qualityLevel;
				}
				
				
				case 586018034:
				{
					this.m_level = ((int) (@value) );
					return this.m_level;
				}
				
				
				case 1295306713:
				{
					this.m_viplevel = ((int) (@value) );
					return this.m_viplevel;
				}
				
				
				case 270215891:
				{
					this.m_hpPack = ((int) (@value) );
					return this.m_hpPack;
				}
				
				
				case 29723787:
				{
					this.m_exp = ((int) (@value) );
					return this.m_exp;
				}
				
				
				case 1690930822:
				{
					this.m_todaybypveTokenNum = ((int) (@value) );
					return this.m_todaybypveTokenNum;
				}
				
				
				case 1802242729:
				{
					this.m_pvpTokenSurplus = ((int) (@value) );
					return this.m_pvpTokenSurplus;
				}
				
				
				case 1798543587:
				{
					this.m_pvpTokenMax = ((int) (@value) );
					return this.m_pvpTokenMax;
				}
				
				
				case 1200818241:
				{
					this.m_pvpToken = ((int) (@value) );
					return this.m_pvpToken;
				}
				
				
				case 1965625745:
				{
					this.m_todaybypvpTokenNum = ((int) (@value) );
					return this.m_todaybypvpTokenNum;
				}
				
				
				case 1814472222:
				{
					this.m_pveTokenSurplus = ((int) (@value) );
					return this.m_pveTokenSurplus;
				}
				
				
				case 1523848664:
				{
					this.m_pveTokenMax = ((int) (@value) );
					return this.m_pveTokenMax;
				}
				
				
				case 1638273068:
				{
					this.m_pveToken = ((int) (@value) );
					return this.m_pveToken;
				}
				
				
				case 100394802:
				{
					this.status = ((int) (@value) );
					return this.status;
				}
				
				
				case 291501382:
				{
					this.geste = ((int) (@value) );
					return this.geste;
				}
				
				
				case 1147769504:
				{
					this.gold = ((int) (@value) );
					return this.gold;
				}
				
				
				case 1227642649:
				{
					this.copper = ((int) (@value) );
					return this.copper;
				}
				
				
				case 5741478:
				{
					this.sex = ((int) (@value) );
					return this.sex;
				}
				
				
				case 1280544151:
				{
					this.side = ((int) (@value) );
					return this.side;
				}
				
				
				case 1269755426:
				{
					// root takes the value boxed as a double, and the return converts it back.
					this.root = ((object) (@value) );
					return haxe.lang.Runtime.toDouble(this.root);
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, @value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Object write path keyed by name hash. Int fields convert through Runtime.toInt, strings
	/// through Runtime.toString, and bool fields use a direct unboxing cast, so a value that is not
	/// a boxed bool throws. Unknown hashes go to the base class.
	/// </summary>
	public override   object __hx_setField(string field, int hash, object @value, bool handleProperties)
	{
		unchecked 
		{
			switch (hash)
			{
				case 1269755426:
				{
					this.root = @value;
					return this.root;
				}
				
				
				case 1106197254:
				{
					this.userId = haxe.lang.Runtime.toString(@value);
					return this.userId;
				}
				
				
				case 1280544151:
				{
					this.side = haxe.lang.Runtime.toInt(@value);
					return this.side;
				}
				
				
				case 5741478:
				{
					this.sex = haxe.lang.Runtime.toInt(@value);
					return this.sex;
				}
				
				
				case 1227642649:
				{
					this.copper = haxe.lang.Runtime.toInt(@value);
					return this.copper;
				}
				
				
				case 1147769504:
				{
					this.gold = haxe.lang.Runtime.toInt(@value);
					return this.gold;
				}
				
				
				case 291501382:
				{
					this.geste = haxe.lang.Runtime.toInt(@value);
					return this.geste;
				}
				
				
				case 446036064:
				{
					this.m_gangId = haxe.lang.Runtime.toString(@value);
					return this.m_gangId;
				}
				
				
				case 100394802:
				{
					this.status = haxe.lang.Runtime.toInt(@value);
					return this.status;
				}
				
				
				case 117974926:
				{
					this.nickName = haxe.lang.Runtime.toString(@value);
					return this.nickName;
				}
				
				
				case 1280544829:
				{
					this.sign = haxe.lang.Runtime.toString(@value);
					return this.sign;
				}
				
				
				case 1912396507:
				{
					this.m_officialTitle = haxe.lang.Runtime.toString(@value);
					return this.m_officialTitle;
				}
				
				
				case 1638273068:
				{
					this.m_pveToken = haxe.lang.Runtime.toInt(@value);
					return this.m_pveToken;
				}
				
				
				case 1523848664:
				{
					this.m_pveTokenMax = haxe.lang.Runtime.toInt(@value);
					return this.m_pveTokenMax;
				}
				
				
				case 1814472222:
				{
					this.m_pveTokenSurplus = haxe.lang.Runtime.toInt(@value);
					return this.m_pveTokenSurplus;
				}
				
				
				case 1965625745:
				{
					this.m_todaybypvpTokenNum = haxe.lang.Runtime.toInt(@value);
					return this.m_todaybypvpTokenNum;
				}
				
				
				case 1200818241:
				{
					this.m_pvpToken = haxe.lang.Runtime.toInt(@value);
					return this.m_pvpToken;
				}
				
				
				case 1798543587:
				{
					this.m_pvpTokenMax = haxe.lang.Runtime.toInt(@value);
					return this.m_pvpTokenMax;
				}
				
				
				case 1802242729:
				{
					this.m_pvpTokenSurplus = haxe.lang.Runtime.toInt(@value);
					return this.m_pvpTokenSurplus;
				}
				
				
				case 1690930822:
				{
					this.m_todaybypveTokenNum = haxe.lang.Runtime.toInt(@value);
					return this.m_todaybypveTokenNum;
				}
				
				
				case 29723787:
				{
					this.m_exp = haxe.lang.Runtime.toInt(@value);
					return this.m_exp;
				}
				
				
				case 270215891:
				{
					this.m_hpPack = haxe.lang.Runtime.toInt(@value);
					return this.m_hpPack;
				}
				
				
				case 150031267:
				{
					this.isFirstLogin = ((bool) (@value) );
					return this.isFirstLogin;
				}
				
				
				case 1295306713:
				{
					this.m_viplevel = haxe.lang.Runtime.toInt(@value);
					return this.m_viplevel;
				}
				
				
				case 586018034:
				{
					this.m_level = haxe.lang.Runtime.toInt(@value);
					return this.m_level;
				}
				
				
				case 2036329541:
				{
					this.qualityLevel = haxe.lang.Runtime.toInt(@value);
					return this.qualityLevel;
				}
				
				
				case 644675961:
				{
					this.levelExp = haxe.lang.Runtime.toInt(@value);
					return this.levelExp;
				}
				
				
				case 2115141986:
				{
					this.showLevelup = ((bool) (@value) );
					return this.showLevelup;
				}
				
				
				case 184041165:
				{
					// The incoming value is cast to the untyped Array and then converted with
					// cast<int>() before being stored.
					this.lastAttributes = ((global::Array<int>) (((global::Array) (@value) ).cast<int>()) );
					return this.lastAttributes;
				}
				
				
				case 1058030414:
				{
					this.lastLevel = haxe.lang.Runtime.toInt(@value);
					return this.lastLevel;
				}
				
				
				case 1016240181:
				{
					this.FightPower = haxe.lang.Runtime.toInt(@value);
					return this.FightPower;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Returns field values by name hash. For method names it returns a new Closure bound to this
	/// object, carrying the name and hash, so each lookup yields a fresh closure object. Unknown
	/// hashes go to the base class.
	/// </summary>
	public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked 
		{
			switch (hash)
			{
				case 1269755426:
				{
					return this.root;
				}
				
				
				case 1169898256:
				{
					return new haxe.lang.Closure(this, "init", 1169898256);
				}
				
				
				case 1106197254:
				{
					return this.userId;
				}
				
				
				case 1280544151:
				{
					return this.side;
				}
				
				
				case 5741478:
				{
					return this.sex;
				}
				
				
				case 1227642649:
				{
					return this.copper;
				}
				
				
				case 1147769504:
				{
					return this.gold;
				}
				
				
				case 291501382:
				{
					return this.geste;
				}
				
				
				case 446036064:
				{
					return this.m_gangId;
				}
				
				
				case 100394802:
				{
					return this.status;
				}
				
				
				case 117974926:
				{
					return this.nickName;
				}
				
				
				case 1280544829:
				{
					return this.sign;
				}
				
				
				case 1912396507:
				{
					return this.m_officialTitle;
				}
				
				
				case 1638273068:
				{
					return this.m_pveToken;
				}
				
				
				case 1523848664:
				{
					return this.m_pveTokenMax;
				}
				
				
				case 1814472222:
				{
					return this.m_pveTokenSurplus;
				}
				
				
				case 1965625745:
				{
					return this.m_todaybypvpTokenNum;
				}
				
				
				case 1200818241:
				{
					return this.m_pvpToken;
				}
				
				
				case 1798543587:
				{
					return this.m_pvpTokenMax;
				}
				
				
				case 1802242729:
				{
					return this.m_pvpTokenSurplus;
				}
				
				
				case 1690930822:
				{
					return this.m_todaybypveTokenNum;
				}
				
				
				case 29723787:
				{
					return this.m_exp;
				}
				
				
				case 270215891:
				{
					return this.m_hpPack;
				}
				
				
				case 150031267:
				{
					return this.isFirstLogin;
				}
				
				
				case 1295306713:
				{
					return this.m_viplevel;
				}
				
				
				case 586018034:
				{
					return this.m_level;
				}
				
				
				case 2036329541:
				{
					return this.qualityLevel;
				}
				
				
				case 644675961:
				{
					return this.levelExp;
				}
				
				
				case 2115141986:
				{
					return this.showLevelup;
				}
				
				
				case 591338704:
				{
					return new haxe.lang.Closure(this, "getsex", 591338704);
				}
				
				
				case 1871147332:
				{
					return new haxe.lang.Closure(this, "setsex", 1871147332);
				}
				
				
				case 426140836:
				{
					return new haxe.lang.Closure(this, "getgangId", 426140836);
				}
				
				
				case 2092388528:
				{
					return new haxe.lang.Closure(this, "setgangId", 2092388528);
				}
				
				
				case 284060719:
				{
					return new haxe.lang.Closure(this, "getcopper", 284060719);
				}
				
				
				case 1950308411:
				{
					return new haxe.lang.Closure(this, "setcopper", 1950308411);
				}
				
				
				case 521447234:
				{
					return new haxe.lang.Closure(this, "setgold", 521447234);
				}
				
				
				case 739448374:
				{
					return new haxe.lang.Closure(this, "getgold", 739448374);
				}
				
				
				case 529817156:
				{
					return new haxe.lang.Closure(this, "setGeste", 529817156);
				}
				
				
				case 1899431120:
				{
					return new haxe.lang.Closure(this, "getGeste", 1899431120);
				}
				
				
				case 285875324:
				{
					return new haxe.lang.Closure(this, "setpveToken", 285875324);
				}
				
				
				case 110957936:
				{
					return new haxe.lang.Closure(this, "getpveToken", 110957936);
				}
				
				
				case 1851769806:
				{
					return new haxe.lang.Closure(this, "setpveTokenSurplus", 1851769806);
				}
				
				
				case 296784218:
				{
					return new haxe.lang.Closure(this, "getpveTokenSurplus", 296784218);
				}
				
				
				case 1052532155:
				{
					return new haxe.lang.Closure(this, "pvpTokenSurplus", 1052532155);
				}
				
				
				case 284554725:
				{
					return new haxe.lang.Closure(this, "getpvpTokenSurplus", 284554725);
				}
				
				
				case 1698738964:
				{
					return new haxe.lang.Closure(this, "getpveTokenMax", 1698738964);
				}
				
				
				case 90217352:
				{
					return new haxe.lang.Closure(this, "setpveTokenMax", 90217352);
				}
				
				
				case 1820986757:
				{
					return new haxe.lang.Closure(this, "getpvpToken", 1820986757);
				}
				
				
				case 1995904145:
				{
					return new haxe.lang.Closure(this, "setpvpToken", 1995904145);
				}
				
				
				case 397234378:
				{
					return new haxe.lang.Closure(this, "gettodaybypveTokenNum", 397234378);
				}
				
				
				case 1807097558:
				{
					return new haxe.lang.Closure(this, "settodaybypveTokenNum", 1807097558);
				}
				
				
				case 671929301:
				{
					return new haxe.lang.Closure(this, "gettodaybypvpTokenNum", 671929301);
				}
				
				
				case 2081792481:
				{
					return new haxe.lang.Closure(this, "settodaybypvpTokenNum", 2081792481);
				}
				
				
				case 1973433887:
				{
					return new haxe.lang.Closure(this, "getpvpTokenMax", 1973433887);
				}
				
				
				case 364912275:
				{
					return new haxe.lang.Closure(this, "setpvpTokenMax", 364912275);
				}
				
				
				case 1870455355:
				{
					return new haxe.lang.Closure(this, "setexp", 1870455355);
				}
				
				
				case 590646727:
				{
					return new haxe.lang.Closure(this, "getexp", 590646727);
				}
				
				
				case 2090392617:
				{
					return new haxe.lang.Closure(this, "setviplevel", 2090392617);
				}
				
				
				case 1915475229:
				{
					return new haxe.lang.Closure(this, "getviplevel", 1915475229);
				}
				
				
				case 509635338:
				{
					return new haxe.lang.Closure(this, "getVipValue", 509635338);
				}
				
				
				case 1821123266:
				{
					return new haxe.lang.Closure(this, "AddhpPack", 1821123266);
				}
				
				
				case 1916568355:
				{
					return new haxe.lang.Closure(this, "sethpPack", 1916568355);
				}
				
				
				case 250320663:
				{
					return new haxe.lang.Closure(this, "gethpPack", 250320663);
				}
				
				
				case 1379542286:
				{
					return new haxe.lang.Closure(this, "getLevel", 1379542286);
				}
				
				
				case 9928322:
				{
					return new haxe.lang.Closure(this, "setLevel", 9928322);
				}
				
				
				case 184041165:
				{
					return this.lastAttributes;
				}
				
				
				case 1058030414:
				{
					return this.lastLevel;
				}
				
				
				case 1712630031:
				{
					return new haxe.lang.Closure(this, "getAttrSums", 1712630031);
				}
				
				
				case 2021141262:
				{
					return new haxe.lang.Closure(this, "levelUpParam", 2021141262);
				}
				
				
				case 561432831:
				{
					return new haxe.lang.Closure(this, "levelUp", 561432831);
				}
				
				
				case 1281408047:
				{
					return new haxe.lang.Closure(this, "getLevelExp", 1281408047);
				}
				
				
				case 1016240181:
				{
					return this.FightPower;
				}
				
				
				case 1734108938:
				{
					return new haxe.lang.Closure(this, "getSumFightPower", 1734108938);
				}
				
				
				case 1476321651:
				{
					return new haxe.lang.Closure(this, "getSingleFightPower", 1476321651);
				}
				
				
				case 1020249189:
				{
					return new haxe.lang.Closure(this, "DRolePurse", 1020249189);
				}
				
				
				case 2141730569:
				{
					return new haxe.lang.Closure(this, "changeLevelExp", 2141730569);
				}
				
				
				case 1954563297:
				{
					return new haxe.lang.Closure(this, "changeCurrency", 1954563297);
				}
				
				
				case 519957130:
				{
					return new haxe.lang.Closure(this, "UIrefreshState", 519957130);
				}
				
				
				case 1702906136:
				{
					return new haxe.lang.Closure(this, "UIrefreshPurse", 1702906136);
				}
				
				
				case 1578094788:
				{
					return new haxe.lang.Closure(this, "refreshPurse", 1578094788);
				}
				
				
				case 1511802922:
				{
					return new haxe.lang.Closure(this, "refreshPower", 1511802922);
				}
				
				
				case 2097862393:
				{
					return new haxe.lang.Closure(this, "sendCodeRefreshPurse", 2097862393);
				}
				
				
				case 758579081:
				{
					return new haxe.lang.Closure(this, "initUserInfo", 758579081);
				}
				
				
				case 878204365:
				{
					return new haxe.lang.Closure(this, "DinitUserInfo", 878204365);
				}
				
				
				case 1316815289:
				{
					return new haxe.lang.Closure(this, "DataReady", 1316815289);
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
					return haxe.lang.Runtime.toDouble(this.root);
				}
				
				
				case 1280544151:
				{
					return this.side;
				}
				
				
				case 5741478:
				{
					return this.sex;
				}
				
				
				case 1227642649:
				{
					return this.copper;
				}
				
				
				case 1147769504:
				{
					return this.gold;
				}
				
				
				case 291501382:
				{
					return this.geste;
				}
				
				
				case 100394802:
				{
					return this.status;
				}
				
				
				case 1638273068:
				{
					return this.m_pveToken;
				}
				
				
				case 1523848664:
				{
					return this.m_pveTokenMax;
				}
				
				
				case 1814472222:
				{
					return this.m_pveTokenSurplus;
				}
				
				
				case 1965625745:
				{
					return this.m_todaybypvpTokenNum;
				}
				
				
				case 1200818241:
				{
					return this.m_pvpToken;
				}
				
				
				case 1798543587:
				{
					return this.m_pvpTokenMax;
				}
				
				
				case 1802242729:
				{
					return this.m_pvpTokenSurplus;
				}
				
				
				case 1690930822:
				{
					return this.m_todaybypveTokenNum;
				}
				
				
				case 29723787:
				{
					return this.m_exp;
				}
				
				
				case 270215891:
				{
					return this.m_hpPack;
				}
				
				
				case 1295306713:
				{
					return this.m_viplevel;
				}
				
				
				case 586018034:
				{
					return this.m_level;
				}
				
				
				case 2036329541:
				{
					return this.qualityLevel;
				}
				
				
				case 644675961:
				{
					return this.levelExp;
				}
				
				
				case 1058030414:
				{
					return this.lastLevel;
				}
				
				
				case 1016240181:
				{
					return this.FightPower;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Calls a method by name hash, converting dynargs entries with Runtime.toInt or
	/// Runtime.toString as each parameter needs. Methods that return a value give it back boxed;
	/// void methods break out and end with null. For the two fight-power methods, the flag argument
	/// is wrapped into a Null&lt;bool&gt; through ofDynamic, and getSumFightPower reads a wrapper
	/// with no value as true.
	/// </summary>
	public override   object __hx_invokeField(string field, int hash, global::Array dynargs)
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
				
				
				case 591338704:
				{
					return this.getsex();
				}
				
				
				case 1871147332:
				{
					this.setsex(haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 426140836:
				{
					return this.getgangId();
				}
				
				
				case 2092388528:
				{
					this.setgangId(haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 284060719:
				{
					return this.getcopper();
				}
				
				
				case 1950308411:
				{
					this.setcopper(haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 521447234:
				{
					this.setgold(haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 739448374:
				{
					return this.getgold();
				}
				
				
				case 529817156:
				{
					this.setGeste(haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 1899431120:
				{
					return this.getGeste();
				}
				
				
				case 285875324:
				{
					this.setpveToken(haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 110957936:
				{
					return this.getpveToken();
				}
				
				
				case 1851769806:
				{
					this.setpveTokenSurplus(haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 296784218:
				{
					return this.getpveTokenSurplus();
				}
				
				
				case 1052532155:
				{
					this.pvpTokenSurplus(haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 284554725:
				{
					return this.getpvpTokenSurplus();
				}
				
				
				case 1698738964:
				{
					return this.getpveTokenMax();
				}
				
				
				case 90217352:
				{
					this.setpveTokenMax(haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 1820986757:
				{
					return this.getpvpToken();
				}
				
				
				case 1995904145:
				{
					this.setpvpToken(haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 397234378:
				{
					return this.gettodaybypveTokenNum();
				}
				
				
				case 1807097558:
				{
					this.settodaybypveTokenNum(haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 671929301:
				{
					return this.gettodaybypvpTokenNum();
				}
				
				
				case 2081792481:
				{
					this.settodaybypvpTokenNum(haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 1973433887:
				{
					return this.getpvpTokenMax();
				}
				
				
				case 364912275:
				{
					this.setpvpTokenMax(haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 1870455355:
				{
					this.setexp(haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 590646727:
				{
					return this.getexp();
				}
				
				
				case 2090392617:
				{
					this.setviplevel(haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 1915475229:
				{
					return this.getviplevel();
				}
				
				
				case 509635338:
				{
					return this.getVipValue();
				}
				
				
				case 1821123266:
				{
					this.AddhpPack(haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 1916568355:
				{
					this.sethpPack(haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 250320663:
				{
					return this.gethpPack();
				}
				
				
				case 1379542286:
				{
					return this.getLevel();
				}
				
				
				case 9928322:
				{
					this.setLevel(haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 1712630031:
				{
					return this.getAttrSums(haxe.lang.Runtime.toInt(dynargs[0]), ((global::Array) (dynargs[1]) ));
				}
				
				
				case 2021141262:
				{
					return this.levelUpParam();
				}
				
				
				case 561432831:
				{
					this.levelUp();
					break;
				}
				
				
				case 1281408047:
				{
					return this.getLevelExp();
				}
				
				
				case 1734108938:
				{
					return this.getSumFightPower(haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0]));
				}
				
				
				case 1476321651:
				{
					return this.getSingleFightPower(haxe.lang.Runtime.toInt(dynargs[0]), haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]));
				}
				
				
				case 1020249189:
				{
					this.DRolePurse(dynargs[0]);
					break;
				}
				
				
				case 2141730569:
				{
					this.changeLevelExp(dynargs[0]);
					break;
				}
				
				
				case 1954563297:
				{
					this.changeCurrency(dynargs[0]);
					break;
				}
				
				
				case 519957130:
				{
					this.UIrefreshState(dynargs[0]);
					break;
				}
				
				
				case 1702906136:
				{
					this.UIrefreshPurse(dynargs[0]);
					break;
				}
				
				
				case 1578094788:
				{
					this.refreshPurse(dynargs[0]);
					break;
				}
				
				
				case 1511802922:
				{
					this.refreshPower(dynargs[0]);
					break;
				}
				
				
				case 2097862393:
				{
					this.sendCodeRefreshPurse();
					break;
				}
				
				
				case 758579081:
				{
					this.initUserInfo();
					break;
				}
				
				
				case 878204365:
				{
					this.DinitUserInfo(dynargs[0]);
					break;
				}
				
				
				case 1316815289:
				{
					this.DataReady(haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			// Reached by each void case after its break.
			return null;
		}
	}
	
}
