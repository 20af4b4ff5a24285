/*
 * Drives a main-screen status panel from a single shared object and a once-a-second tick. init
 * builds a five-entry leftObj list of display records, takes the HxHangUp singleton and registers
 * with HxTimer; each tick then advances the idle-experience, shop, strengthen and fire-fighting
 * counters and writes formatted times or icon types into those records. Every visible change goes
 * out through mainInfoOut, which turns a numeric id into an event_out call on root. The __hx_
 * reflection methods map hashed field and method names onto the same fields and methods, so the
 * Haxe runtime can read, write and call them dynamically.
 */
using System;


using haxe.lang;

public class HxMainPromptBean : haxe.lang.HxObject
{
	public HxMainPromptBean()
	{
		global::HxMainPromptBean.__hx_ctor(this);
	}
	
	
	public HxMainPromptBean(haxe.lang.EmptyObject empty)
	{
	}
	
	
	/// <summary>
	/// Sets the defaults a full construction needs. The EmptyObject constructor skips this, so
	/// objects from __hx_createEmpty keep C# defaults: null taskId, hungupTime 0 and all three
	/// dispatch ids 0.
	/// </summary>
	public static void __hx_ctor(global::HxMainPromptBean __temp_me219)
	{
		__temp_me219.taskId = "";
		__temp_me219.hungupTime = 60;
		__temp_me219.CENTER_DELETE_ID = 4;
		__temp_me219.CENTER_ADD_ID = 3;
		__temp_me219.LEFT_INIT_ID = 1;
	}
	
	
	/// <summary>
	/// Creates the object on the first call and returns that same object on every later call. It
	/// does not call init, so leftObj, hung and the timer registration only exist after init has
	/// run.
	/// </summary>
	public static global::HxMainPromptBean instance()
	{
		if (( global::HxMainPromptBean.m_instance == null ))
		{
			global::HxMainPromptBean.m_instance = new global::HxMainPromptBean();
		}
		
		return global::HxMainPromptBean.m_instance;
	}
	
	
	/// <summary>
	/// Formats a millisecond duration, using DateTools.parse to split it into days, hours, minutes
	/// and seconds. For example, 3,725,000 gives 01:02:05. A value of exactly -1000 returns a fixed
	/// text entry and skips parsing. The result is built in the shared static fields d, h, m and
	/// dd, which getFormatShortTime also overwrites.
	/// </summary>
	public static string getFormatTime(double t)
	{
		if (( t == -1000.0 ))
		{
			return global::HxTEXT.OneString(922);
		}
		
		global::HxMainPromptBean.d = global::DateTools.parse(t);
		// Each part below 10 gets a leading zero, so 7 becomes "07" and 12 stays "12".
		global::HxMainPromptBean.h = ( ( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(global::HxMainPromptBean.d, "hours", 727985871, true), ((object) (10) )) < 0 ) ? global::haxe.lang.Runtime.concat("0", global::Std.@string(global::haxe.lang.Runtime.getField(global::HxMainPromptBean.d, "hours", 727985871, true))) : global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxMainPromptBean.d, "hours", 727985871, true)) );
		global::HxMainPromptBean.m = ( ( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(global::HxMainPromptBean.d, "minutes", 1407096607, true), ((object) (10) )) < 0 ) ? global::haxe.lang.Runtime.concat("0", global::Std.@string(global::haxe.lang.Runtime.getField(global::HxMainPromptBean.d, "minutes", 1407096607, true))) : global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxMainPromptBean.d, "minutes", 1407096607, true)) );
		global::HxMainPromptBean.dd = ( ( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(global::HxMainPromptBean.d, "seconds", 1519236735, true), ((object) (10) )) < 0 ) ? global::haxe.lang.Runtime.concat("0", global::Std.@string(global::haxe.lang.Runtime.getField(global::HxMainPromptBean.d, "seconds", 1519236735, true))) : global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxMainPromptBean.d, "seconds", 1519236735, true)) );
		// A negative seconds count, from a negative input, is shown as 00 and not as a signed
		// number.
		if (( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(global::HxMainPromptBean.d, "seconds", 1519236735, true), ((object) (0) )) < 0 ))
		{
			global::HxMainPromptBean.dd = "00";
		}
		
		// From one whole day on, the result is the day count and the hour count joined by two text
		// entries. The hours are not zero-padded here, and minutes and seconds are dropped. For
		// example, 90,000,000 ms gives 1 day and 1 hour.
		if (( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(global::HxMainPromptBean.d, "days", 1113807511, true), ((object) (0) )) > 0 ))
		{
			return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::Std.@string(global::haxe.lang.Runtime.getField(global::HxMainPromptBean.d, "days", 1113807511, true)), global::HxTEXT.OneString(923)), global::Std.@string(global::haxe.lang.Runtime.getField(global::HxMainPromptBean.d, "hours", 727985871, true))), global::HxTEXT.OneString(924));
		}
		
		return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxMainPromptBean.h, ":"), global::HxMainPromptBean.m), ":"), global::HxMainPromptBean.dd);
	}
	
	
	/// <summary>
	/// Same padding as getFormatTime, but only minutes and seconds, so hours and days are not
	/// shown. There is no -1000 special case. For example, 125,000 gives 02:05.
	/// </summary>
	public static string getFormatShortTime(double t)
	{
		global::HxMainPromptBean.d = global::DateTools.parse(t);
		global::HxMainPromptBean.m = ( ( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(global::HxMainPromptBean.d, "minutes", 1407096607, true), ((object) (10) )) < 0 ) ? global::haxe.lang.Runtime.concat("0", global::Std.@string(global::haxe.lang.Runtime.getField(global::HxMainPromptBean.d, "minutes", 1407096607, true))) : global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxMainPromptBean.d, "minutes", 1407096607, true)) );
		global::HxMainPromptBean.dd = ( ( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(global::HxMainPromptBean.d, "seconds", 1519236735, true), ((object) (10) )) < 0 ) ? global::haxe.lang.Runtime.concat("0", global::Std.@string(global::haxe.lang.Runtime.getField(global::HxMainPromptBean.d, "seconds", 1519236735, true))) : global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxMainPromptBean.d, "seconds", 1519236735, true)) );
		if (( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(global::HxMainPromptBean.d, "seconds", 1519236735, true), ((object) (0) )) < 0 ))
		{
			global::HxMainPromptBean.dd = "00";
		}
		
		return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxMainPromptBean.m, ":"), global::HxMainPromptBean.dd);
	}
	
	
	public static new object __hx_createEmpty()
	{
		return new global::HxMainPromptBean(haxe.lang.EmptyObject.EMPTY);
	}
	
	
	public static new object __hx_create(global::Array arr)
	{
		return new global::HxMainPromptBean();
	}
	
	
	/// <summary>
	/// Numeric fast path of the dynamic setter. Int fields take the value through a C# cast, which
	/// truncates, so 3.9 stores 3. Hashes not listed here fall to the base class.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
	{
		#line default
		switch (hash)
		{
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root = @value);
			}

			
			case 473105469:
			{
				return ((double) (this.maxLevelExp = ((int) (@value) )) );
			}

			
			case 300326702:
			{
				return ((double) (this.strengthTime = ((int) (@value) )) );
			}

			
			case 245840661:
			{
				this.fireFightingTime = @value;
				return @value;
			}

			
			case 1389586690:
			{
				this.blackShopTime = @value;
				return @value;
			}

			
			case 295085426:
			{
				return ((double) (this.LEFT_INIT_ID = ((int) (@value) )) );
			}

			
			case 1133187843:
			{
				return ((double) (this.CENTER_ADD_ID = ((int) (@value) )) );
			}

			
			case 1176723589:
			{
				return ((double) (this.CENTER_DELETE_ID = ((int) (@value) )) );
			}

			
			case 1373481230:
			{
				return ((double) (this.hungupTime = ((int) (@value) )) );
			}

			
			default:
			{
				return base.__hx_setField_f(field, hash, @value, handleProperties);
			}

		}

		#line default
	}
	
	
	/// <summary>
	/// Boxed-value setter. The bool, Array and HxHangUp cases use direct casts, so a value of the
	/// wrong type throws. Numeric fields go through Runtime conversions instead.
	/// </summary>
	public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
	{
		#line default
		switch (hash)
		{
			// This reflection path is the only place in this class that assigns root. root must be
			// set before any mainInfoOut call.
			case 1269755426:
			{
				return this.root = @value;
			}

			
			case 473105469:
			{
				return this.maxLevelExp = global::haxe.lang.Runtime.toInt(@value);
			}

			
			case 300326702:
			{
				return this.strengthTime = global::haxe.lang.Runtime.toInt(@value);
			}

			
			case 245840661:
			{
				return this.fireFightingTime = global::haxe.lang.Runtime.toDouble(@value);
			}

			
			case 49399900:
			{
				this.isHaveOpen = ((bool) (@value) );
				return @value;
			}

			
			case 1463191814:
			{
				this.isPickUP = ((bool) (@value) );
				return @value;
			}

			
			case 1389586690:
			{
				return this.blackShopTime = global::haxe.lang.Runtime.toDouble(@value);
			}

			
			case 1960951344:
			{
				this.leftObj = ((global::Array) (@value) );
				return @value;
			}

			
			case 295085426:
			{
				return this.LEFT_INIT_ID = global::haxe.lang.Runtime.toInt(@value);
			}

			
			case 1133187843:
			{
				return this.CENTER_ADD_ID = global::haxe.lang.Runtime.toInt(@value);
			}

			
			case 1176723589:
			{
				return this.CENTER_DELETE_ID = global::haxe.lang.Runtime.toInt(@value);
			}

			
			case 339098579:
			{
				this.HungMark = ((bool) (@value) );
				return @value;
			}

			
			case 371010786:
			{
				this.BlackShopMark = ((bool) (@value) );
				return @value;
			}

			
			case 1373481230:
			{
				return this.hungupTime = global::haxe.lang.Runtime.toInt(@value);
			}

			
			case 1159157894:
			{
				this.hung = ((global::HxHangUp) (@value) );
				return @value;
			}

			
			case 191869112:
			{
				this.isSetFlash = ((bool) (@value) );
				return @value;
			}

			
			case 127474304:
			{
				return this.taskId = global::haxe.lang.Runtime.toString(@value);
			}

			
			default:
			{
				return base.__hx_setField(field, hash, @value, handleProperties);
			}

		}

		#line default
	}
	
	
	/// <summary>
	/// Fields are returned by value; method names return a Closure bound to this object so the
	/// runtime can call them later. Unknown hashes go to the base class.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		#line default
		switch (hash)
		{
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

			
			case 473105469:
			{
				return this.maxLevelExp;
			}

			
			case 300326702:
			{
				return this.strengthTime;
			}

			
			case 245840661:
			{
				return this.fireFightingTime;
			}

			
			case 49399900:
			{
				return this.isHaveOpen;
			}

			
			case 1463191814:
			{
				return this.isPickUP;
			}

			
			case 1389586690:
			{
				return this.blackShopTime;
			}

			
			case 1960951344:
			{
				return this.leftObj;
			}

			
			case 295085426:
			{
				return this.LEFT_INIT_ID;
			}

			
			case 1133187843:
			{
				return this.CENTER_ADD_ID;
			}

			
			case 1176723589:
			{
				return this.CENTER_DELETE_ID;
			}

			
			case 787935623:
			{
				return new global::haxe.lang.Closure(this, "mainInfoOut", 787935623);
			}

			
			case 1088435754:
			{
				return new global::haxe.lang.Closure(this, "event_in", 1088435754);
			}

			
			case 339098579:
			{
				return this.HungMark;
			}

			
			case 371010786:
			{
				return this.BlackShopMark;
			}

			
			case 1902969669:
			{
				return new global::haxe.lang.Closure(this, "initLeftInfo", 1902969669);
			}

			
			case 2003545832:
			{
				return new global::haxe.lang.Closure(this, "fireFighting", 2003545832);
			}

			
			case 1839016990:
			{
				return new global::haxe.lang.Closure(this, "fireFightingIconShow", 1839016990);
			}

			
			case 1598366275:
			{
				return new global::haxe.lang.Closure(this, "onLineGift", 1598366275);
			}

			
			case 233111549:
			{
				return new global::haxe.lang.Closure(this, "robNotice", 233111549);
			}

			
			case 244241025:
			{
				return new global::haxe.lang.Closure(this, "strength", 244241025);
			}

			
			case 1373481230:
			{
				return this.hungupTime;
			}

			
			case 1159157894:
			{
				return this.hung;
			}

			
			case 1006857313:
			{
				return new global::haxe.lang.Closure(this, "hungup", 1006857313);
			}

			
			case 191869112:
			{
				return this.isSetFlash;
			}

			
			case 196420181:
			{
				return new global::haxe.lang.Closure(this, "blackShop", 196420181);
			}

			
			case 1175137680:
			{
				return new global::haxe.lang.Closure(this, "boatFlash", 1175137680);
			}

			
			case 127474304:
			{
				return this.taskId;
			}

			
			case 918160606:
			{
				return new global::haxe.lang.Closure(this, "checkPormotByTaskId", 918160606);
			}

			
			case 1840611231:
			{
				return new global::haxe.lang.Closure(this, "deleteCenterPormot", 1840611231);
			}

			
			case 1106053875:
			{
				return new global::haxe.lang.Closure(this, "addPromt", 1106053875);
			}

			
			case 1187234288:
			{
				return new global::haxe.lang.Closure(this, "removePromt", 1187234288);
			}

			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}

		}

		#line default
	}
	
	
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		#line default
		switch (hash)
		{
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root);
			}

			
			case 473105469:
			{
				return ((double) (this.maxLevelExp) );
			}

			
			case 300326702:
			{
				return ((double) (this.strengthTime) );
			}

			
			case 245840661:
			{
				return this.fireFightingTime;
			}

			
			case 1389586690:
			{
				return this.blackShopTime;
			}

			
			case 295085426:
			{
				return ((double) (this.LEFT_INIT_ID) );
			}

			
			case 1133187843:
			{
				return ((double) (this.CENTER_ADD_ID) );
			}

			
			case 1176723589:
			{
				return ((double) (this.CENTER_DELETE_ID) );
			}

			
			case 1373481230:
			{
				return ((double) (this.hungupTime) );
			}

			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}

		}

		#line default
	}
	
	
	/// <summary>
	/// Unpacks the dynamic argument array into typed arguments for each method. Every method here
	/// returns void, so after a match the result is null.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs)
	{
		#line default
		switch (hash)
		{
			case 612624596:
			{
				this.destory(  );
				break;
			}

			
			case 1169898256:
			{
				this.init(  );
				break;
			}

			
			case 787935623:
			{
				// The first argument becomes a nullable int; an absent value reaches mainInfoOut
				// with hasValue false, which it treats as id 1.
				this.mainInfoOut(((global::haxe.lang.Null<int>) (global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0])) ), dynargs[1]);
				break;
			}

			
			case 1088435754:
			{
				this.event_in(dynargs[0]);
				break;
			}

			
			case 1902969669:
			{
				this.initLeftInfo(  );
				break;
			}

			
			case 2003545832:
			{
				this.fireFighting(  );
				break;
			}

			
			case 1839016990:
			{
				this.fireFightingIconShow(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				break;
			}

			
			case 1598366275:
			{
				this.onLineGift(global::haxe.lang.Runtime.toString(dynargs[0]));
				break;
			}

			
			case 233111549:
			{
				this.robNotice(((bool) (dynargs[0]) ));
				break;
			}

			
			case 244241025:
			{
				this.strength(  );
				break;
			}

			
			case 1006857313:
			{
				this.hungup(  );
				break;
			}

			
			case 196420181:
			{
				this.blackShop(  );
				break;
			}

			
			case 1175137680:
			{
				this.boatFlash(((bool) (dynargs[0]) ));
				break;
			}

			
			case 918160606:
			{
				this.checkPormotByTaskId(global::haxe.lang.Runtime.toString(dynargs[0]));
				break;
			}

			
			case 1840611231:
			{
				this.deleteCenterPormot(global::haxe.lang.Runtime.toString(dynargs[0]));
				break;
			}

			
			case 1106053875:
			{
				this.addPromt(global::haxe.lang.Runtime.toString(dynargs[0]));
				break;
			}

			
			case 1187234288:
			{
				this.removePromt(  );
				break;
			}

			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}

		}

		#line default
		
		return null;
	}
	
	
	/// <summary>
	/// Lists the data fields for runtime reflection, then appends whatever the base class adds.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		#line default
		baseArr.push("root");
		baseArr.push("maxLevelExp");
		baseArr.push("strengthTime");
		baseArr.push("fireFightingTime");
		baseArr.push("isHaveOpen");
		baseArr.push("isPickUP");
		baseArr.push("blackShopTime");
		baseArr.push("leftObj");
		baseArr.push("LEFT_INIT_ID");
		baseArr.push("CENTER_ADD_ID");
		baseArr.push("CENTER_DELETE_ID");
		baseArr.push("HungMark");
		baseArr.push("BlackShopMark");
		baseArr.push("hungupTime");
		baseArr.push("hung");
		baseArr.push("isSetFlash");
		baseArr.push("taskId");
		{
			base.__hx_getFields(baseArr);
		}

		#line default
	}
	
	
	public static global::HxMainPromptBean m_instance;
	
	/// <summary>
	/// Scratch results shared by the two format helpers; each call overwrites them.
	/// </summary>
	public static object d;
	
	public static string h;
	
	public static string m;
	
	public static string dd;
	
	/// <summary>
	/// Id stored by the last checkPormotByTaskId call, even when no prompt was found;
	/// deleteCenterPormot compares against it.
	/// </summary>
	public string taskId;
	
	/// <summary>
	/// Last flash state sent to the menu; boatFlash uses it to skip repeat calls.
	/// </summary>
	public bool isSetFlash;
	
	public global::HxHangUp hung;
	
	/// <summary>
	/// Seconds counter for the idle-experience cycle. It runs 0 to 60; -1 stops the counting in
	/// hungup.
	/// </summary>
	public int hungupTime;
	
	public bool BlackShopMark;
	
	public bool HungMark;
	
	/// <summary>
	/// Three dispatch codes checked by mainInfoOut in this order: left-panel update, centre add,
	/// centre delete.
	/// </summary>
	public int CENTER_DELETE_ID;
	
	public int CENTER_ADD_ID;
	
	public int LEFT_INIT_ID;
	
	/// <summary>
	/// Five display records built in init. The tick methods write into them by index: 0
	/// fire-fighting icon, 1 hang-up icon, 2 online-gift time, 3 strengthen time and 4 shop time.
	/// </summary>
	public global::Array leftObj;
	
	/// <summary>
	/// Shop countdown in milliseconds, reduced by 1000 per blackShop call; -10 triggers a one-time
	/// state check.
	/// </summary>
	public double blackShopTime;
	
	public bool isPickUP;
	
	public bool isHaveOpen;
	
	public double fireFightingTime;
	
	/// <summary>
	/// Strengthen countdown in seconds; shown as time only while it is at least 14400.
	/// </summary>
	public int strengthTime;
	
	public int maxLevelExp;
	
	public object root;
	
	
	/// <summary>
	/// Sends an empty DELETE event to the centre tips. It does not clear taskId.
	/// </summary>
	public virtual void removePromt()
	{
		#line default
		#line default
		this.mainInfoOut(new global::haxe.lang.Null<int>(this.CENTER_DELETE_ID, true), default(object));
	}
	
	
	/// <summary>
	/// Sends the text as a centre ADD event and also raises it as a notice.
	/// </summary>
	public virtual void addPromt(string promt)
	{
		#line default
		#line default
		this.mainInfoOut(new global::haxe.lang.Null<int>(this.CENTER_ADD_ID, true), ((object) (promt) ));
		global::HxMessageManager.Notice(promt, null);
	}
	
	
	/// <summary>
	/// Removes the centre prompt only when the id matches the stored taskId. For example, after
	/// checkPormotByTaskId("a"), passing "a" removes it and "b" does nothing.
	/// </summary>
	public virtual void deleteCenterPormot(string param1)
	{
		#line default
		#line default
		if (string.Equals(param1, this.taskId))
		{
			this.removePromt();
		}
		
	}
	
	
	/// <summary>
	/// Looks up the prompt text for the id. It records the id first, so a later delete can match
	/// even when there was no text. A prompt is added only when the lookup gives a non-null string.
	/// </summary>
	public virtual void checkPormotByTaskId(string param1)
	{
		#line default
		#line default
		string msg = global::haxe.lang.Runtime.toString(global::HxDataManager.instance().getMainPromtByTaskId(param1));
		this.taskId = param1;
		if ( ! (object.ReferenceEquals(msg, default(object))) )
		{
			this.addPromt(msg);
		}
		
	}
	
	
	/// <summary>
	/// Passes the new state to the menu button only on a change. Since isSetFlash starts false, a
	/// first boatFlash(false) sends nothing.
	/// </summary>
	public virtual void boatFlash(bool _b)
	{
		#line default
		#line default
		if (( _b != this.isSetFlash ))
		{
			this.isSetFlash = _b;
			global::HxMainMenu.instance().MenuButtonFlash(global::HxWinIds.WIN_BlackShop, _b);
		}
		
	}
	
	
	/// <summary>
	/// Shop countdown step, run each tick while BlackShopMark is set. For example, from 3000 with
	/// isPickUP false it goes to 2000, flash off, and time 00:00:02. A later call moves 1000 to 0,
	/// showing 00:00:00.
	/// </summary>
	public virtual void blackShop()
	{
		#line default
		#line default
		// Above one second the countdown ticks down, and the flash follows isPickUP.
		if (( this.blackShopTime >= 1000.0 ))
		{
			this.blackShopTime -= 1000.0;
			if (this.isPickUP == false)
			{
				this.boatFlash(false);
			}
			else
			{
				this.boatFlash(true);
			}

			#line default
			global::haxe.lang.Runtime.setField(this.leftObj[4], "Time", 936769581, ((object) (global::HxMainPromptBean.getFormatTime(this.blackShopTime)) ));
			this.mainInfoOut(new global::haxe.lang.Null<int>(this.LEFT_INIT_ID, true), ((object) (this.leftObj) ));
		}
		else
		{
			// From 0 up to just under 1000 the value is left unchanged, so this branch runs on
			// every call: flash on, time cleared, panel sent again.
			if (( ( this.blackShopTime < 1000.0 ) && ( this.blackShopTime >= 0.0 ) ))
			{
				this.boatFlash(true);
				global::haxe.lang.Runtime.setField(this.leftObj[4], "Time", 936769581, ((object) ("") ));
				this.mainInfoOut(new global::haxe.lang.Null<int>(this.LEFT_INIT_ID, true), ((object) (this.leftObj) ));
			}
			else
			{
				// The -10 state runs once, because the decrement moves it to -11, which no branch
				// handles. If isPickUP and isHaveOpen are both false, the flash and text stay as
				// they were, but the panel is still sent.
				if (( this.blackShopTime == -10.0 ))
				{
					this.blackShopTime--;
					if (( this.isPickUP && this.isHaveOpen ))
					{
						this.boatFlash(true);
						global::haxe.lang.Runtime.setField(this.leftObj[4], "Time", 936769581, ((object) (global::HxTEXT.OneString(623)) ));
					}
					else
					{
						if (( this.isPickUP && ! (this.isHaveOpen) ))
						{
							this.boatFlash(true);
							global::haxe.lang.Runtime.setField(this.leftObj[4], "Time", 936769581, ((object) ("") ));
						}
						else
						{
							if (( ! (this.isPickUP) && this.isHaveOpen ))
							{
								this.boatFlash(false);
								global::haxe.lang.Runtime.setField(this.leftObj[4], "Time", 936769581, ((object) (global::HxTEXT.OneString(623)) ));
							}
							
						}

					}

					#line default
					this.mainInfoOut(new global::haxe.lang.Null<int>(this.LEFT_INIT_ID, true), ((object) (this.leftObj) ));
				}
				
			}

		}

		#line default
	}
	
	
	/// <summary>
	/// One step of the idle-experience cycle, run each tick while HungMark is set. The counter
	/// climbs from 0; when it reaches 60, efficiency is added to hung.nowExp. The next call, at 60,
	/// checks that total against maxExp and either restarts the cycle or stops it.
	/// </summary>
	public virtual void hungup()
	{
		#line default
		if (( this.hungupTime >= 60 ))
		{
			// At or over the cap the counter is set to -1. Negative values fall through both
			// branches below, so the cycle stops until something resets hungupTime. The icon type
			// becomes 4, and the refresh gets maxExp for both of its values.
			if (( this.hung.nowExp >= this.hung.maxExp ))
			{
				this.hungupTime = -1;
				global::haxe.lang.Runtime.setField(this.leftObj[1], "IconType", 1405252339, ((object) (4) ));
				this.mainInfoOut(new global::haxe.lang.Null<int>(this.LEFT_INIT_ID, true), ((object) (this.leftObj) ));
				this.hung.refreshExpTimer(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{1037620740, 1927244921}), new global::Array<double>(new double[]{this.hung.maxExp, this.hung.maxExp})));
			}
			else
			{
				// Below the cap the cycle restarts at 0 with icon type 0, and the refresh gets the
				// current and the maximum experience.
				this.hungupTime = 0;
				global::haxe.lang.Runtime.setField(this.leftObj[1], "IconType", 1405252339, ((object) (0) ));
				this.mainInfoOut(new global::haxe.lang.Null<int>(this.LEFT_INIT_ID, true), ((object) (this.leftObj) ));
				this.hung.refreshExpTimer(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{1037620740, 1927244921}), new global::Array<double>(new double[]{this.hung.nowExp, this.hung.maxExp})));
			}

		}
		else
		{
			// Only non-negative counters advance. The experience gain happens once, on the step
			// that makes the counter 60.
			if (( this.hungupTime >= 0 ))
			{
				this.hungupTime++;
				if (( this.hungupTime == 60 ))
				{
					this.hung.nowExp += this.hung.efficiency;
				}
				
			}
			
		}

		#line default
	}
	
	
	/// <summary>
	/// Strengthen countdown. For example, 14400 shows the time for 14399 seconds (value times 1000
	/// for the formatter). The next call, at 14399, sets -100 and clears the text. Negative values
	/// are left alone after that.
	/// </summary>
	public virtual void strength()
	{
		#line default
		if (( this.strengthTime >= 14400 ))
		{
			this.strengthTime--;
			global::haxe.lang.Runtime.setField(this.leftObj[3], "Time", 936769581, ((object) (global::HxMainPromptBean.getFormatTime(( this.strengthTime * 1000 ))) ));
			this.mainInfoOut(new global::haxe.lang.Null<int>(this.LEFT_INIT_ID, true), ((object) (this.leftObj) ));
		}
		else
		{
			if (( ( this.strengthTime < 14400 ) && ( this.strengthTime >= 0 ) ))
			{
				this.strengthTime = -100;
				global::haxe.lang.Runtime.setField(this.leftObj[3], "Time", 936769581, ((object) ("") ));
				this.mainInfoOut(new global::haxe.lang.Null<int>(this.LEFT_INIT_ID, true), ((object) (this.leftObj) ));
			}
			
		}

		#line default
	}
	
	
	/// <summary>
	/// Changes the shop flash only when the task check for TYPE_HAPPYFOREST passes; otherwise the
	/// call does nothing.
	/// </summary>
	public virtual void robNotice(bool Show)
	{
		#line default
		if (global::HxMainMenu.CheckTaskOpen(global::HxMainMenu.TYPE_HAPPYFOREST, new global::haxe.lang.Null<bool>(false, true)))
		{
			this.boatFlash(Show);
		}
		
	}
	
	
	/// <summary>
	/// Copies the given text as-is into the online-gift record and sends the panel.
	/// </summary>
	public virtual void onLineGift(string time)
	{
		#line default
		#line default
		global::haxe.lang.Runtime.setField(this.leftObj[2], "Time", 936769581, ((object) (time) ));
		this.mainInfoOut(new global::haxe.lang.Null<int>(this.LEFT_INIT_ID, true), ((object) (this.leftObj) ));
	}
	
	
	/// <summary>
	/// Sets the fire-fighting icon type only when the TYPE_FIRE check passes, then sends the panel.
	/// </summary>
	public virtual void fireFightingIconShow(int iconType)
	{
		#line default
		if (global::HxMainMenu.CheckOpen(global::HxMainMenu.TYPE_FIRE, new global::haxe.lang.Null<bool>(false, true), default(global::haxe.lang.Null<int>)))
		{
			global::haxe.lang.Runtime.setField(this.leftObj[0], "IconType", 1405252339, ((object) (iconType) ));
			this.mainInfoOut(new global::haxe.lang.Null<int>(this.LEFT_INIT_ID, true), ((object) (this.leftObj) ));
		}
		
	}
	
	
	/// <summary>
	/// Counts the fire-fighting value down by 1000 per call and sends nothing. From 2500 it goes
	/// 1500, 500, then -500. Once negative it no longer changes.
	/// </summary>
	public virtual void fireFighting()
	{
		#line default
		if (( this.fireFightingTime >= 1000.0 ))
		{
			this.fireFightingTime -= 1000.0;
		}
		else
		{
			if (( ( this.fireFightingTime < 1000.0 ) && ( this.fireFightingTime >= 0.0 ) ))
			{
				this.fireFightingTime -= 1000.0;
			}
			
		}

		#line default
	}
	
	
	/// <summary>
	/// Both marks start false in init, so neither step runs until something sets HungMark or
	/// BlackShopMark, for example through __hx_setField.
	/// </summary>
	public virtual void initLeftInfo()
	{
		#line default
		if (this.HungMark)
		{
			this.hungup();
		}
		
		if (this.BlackShopMark)
		{
			this.blackShop();
		}
		
	}
	
	
	/// <summary>
	/// HxTimer's once-a-second tick (registered in init): the marked idle and shop ticks, then the
	/// strengthen and fire-fighting counts.
	/// </summary>
	public virtual void TimeRunning(int _time)
	{
		this.initLeftInfo();
		this.strength();
		this.fireFighting();
	}
	
	
	/// <summary>
	/// Reacts only to a SlaveClick event from the left info box on the main scene. Everything else
	/// is ignored.
	/// </summary>
	public virtual void event_in(object _v)
	{
		#line default
		if (( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Main_Scence_Init") && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UILeft_Info_Box") ))
		{
			object eventType = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
			if (global::haxe.lang.Runtime.eq(eventType, "SlaveClick"))
			{
				// With the TYPE_CHICKEN check passed, the grip view opens if HxMainMenu.slaveOpen
				// is set. Otherwise a fixed text notice is shown.
				if (global::HxMainMenu.CheckOpen(global::HxMainMenu.TYPE_CHICKEN, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<int>)))
				{
					if (global::HxMainMenu.slaveOpen)
					{
						global::HxGripServant.instance().initGrip(false, new global::haxe.lang.Null<bool>(true, true));
					}
					else
					{
						#line default
						#line default
						global::HxMessageManager.Notice(global::HxTEXT.OneString(41), null);
					}

				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Turns a dispatch id into one event_out call on root. The call carries the fields EventFrom,
	/// EventNode and EventThingsName, plus a "click" value and param. An absent id counts as 1,
	/// which matches the default LEFT_INIT_ID. An id matching none of the three fields sends
	/// nothing.
	/// </summary>
	public virtual void mainInfoOut(global::haxe.lang.Null<int> __temp_mark218, object param)
	{
		#line default
		#line default
		int switcher = ( (  ! (__temp_mark218.hasValue) ) ? ( 1 ) : ( __temp_mark218.value ) );
		#line default
		#line default
		if (( switcher == this.LEFT_INIT_ID ))
		{
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxLeft_Info_Box", "Main_Scence_Init", "click", ((object) (param) ), "Left_Info_Box_Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
		}
		else
		{
			if (( switcher == this.CENTER_ADD_ID ))
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxCenterTips", "MainPromt", "click", ((object) (param) ), "ADD"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			else
			{
				if (( switcher == this.CENTER_DELETE_ID ))
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxCenterTips", "MainPromt", "click", ((object) (param) ), "DELETE"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				}
				
			}

		}

		#line default
	}
	
	
	/// <summary>
	/// Builds the five panel records, each with an empty Time text, IconType 0 and a window id from
	/// HxWinIds. It also resets taskId and the flags and registers for timer ticks. Every tick
	/// method indexes leftObj and uses hung, so this must run before the first tick.
	/// </summary>
	public virtual void init()
	{
		#line default
		#line default
		this.leftObj = new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{936769581}), new global::Array<object>(new object[]{""}), new global::Array<int>(new int[]{ 1405252339, 1570215671 }), new global::Array<double>(new double[]{ 0.0, (( global::HxWinIds.WIN_FireFighting )) })), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{936769581}), new global::Array<object>(new object[]{""}), new global::Array<int>(new int[]{ 1405252339, 1570215671 }), new global::Array<double>(new double[]{ 0.0, (( global::HxWinIds.WIN_HangUp )) })), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{936769581}), new global::Array<object>(new object[]{""}), new global::Array<int>(new int[]{ 1405252339, 1570215671 }), new global::Array<double>(new double[]{ 0.0, (( global::HxWinIds.WIN_OnLinePackage )) })), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{936769581}), new global::Array<object>(new object[]{""}), new global::Array<int>(new int[]{ 1405252339, 1570215671 }), new global::Array<double>(new double[]{ 0.0, (( global::HxWinIds.WIN_Bag )) })), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{936769581}), new global::Array<object>(new object[]{""}), new global::Array<int>(new int[]{ 1405252339, 1570215671 }), new global::Array<double>(new double[]{ 0.0, (( global::HxWinIds.WIN_BlackShop )) }))});
		this.taskId = "";
		this.hung = global::HxHangUp.instance();
		this.HungMark = false;
		this.BlackShopMark = false;
		this.isSetFlash = false;
		global::HxTimer.Register(this);
	}
	
	
	/// <summary>
	/// Has no body; calling it releases nothing and leaves the timer registration in place.
	/// </summary>
	public virtual void destory()
	{
		#line default
	}
}
