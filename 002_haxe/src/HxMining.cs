/*
 * Keeps the state of a mining screen in a lazily created singleton and passes events between that
 * screen and a root event handler. InitMining sends a MINING_INIT message. DInitMining takes a
 * reply carrying code and content, stores the ore list, ore count, remaining count and two id
 * arrays, then asks HxCreate for the WIN_Mining window. UICreated turns the stored state into one
 * entry per ore and sends it before an Init event, and event_in sends a Hide event back out
 * through miningOut. The __hx_ overrides let the haxe runtime read, write and call members by
 * field hash.
 */
using System;



using haxe.lang;
using UnityEngine;

public class HxMining : haxe.lang.HxObject
{
	public HxMining(haxe.lang.EmptyObject empty)
	{
	}
	
	
	public HxMining()
	{
		unchecked
		{
			HxMining.__hx_ctor(this);
		}
	}
	
	
	public static   void __hx_ctor(HxMining __temp_me229)
	{
	}
	
	
	/// <summary>
	/// Returns the shared instance and creates it on the first call. Unlike HxMission.instance it
	/// runs no init step, so fields keep their defaults until DInitMining or the reflection setters
	/// fill them.
	/// </summary>
	public static   HxMining instance()
	{
		if (( HxMining.m_instance == null )) 
		{
			HxMining.m_instance = new HxMining();
		}
		
		return HxMining.m_instance;
	}
	
	
	public static new object __hx_createEmpty()
	{
		unchecked
		{
			return new HxMining(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
	}
	
	
	public static new object __hx_create(Array arr)
	{
		return new HxMining();
	}
	
	
	/// <summary>
	/// Receives the nonzero reply code from the failure branch of DInitMining. The codes are
	/// matched as negative values.
	/// </summary>
	public  virtual   void errorCodeHandle(int code)
	{
		switch (code)
		{
			case -1:
			{
				break;
			}
			
			
			case -2:
			{
				break;
			}
			
			
			case -3:
			{
				break;
			}
			
			
			case -5:
			{
				break;
			}
			
			
			case -6:
			{
				break;
			}
			
			
			case -7:
			{
				break;
			}
			
			
			case -8:
			{
				break;
			}
			
			
			case -9:
			{
				break;
			}
			
			
			case -10:
			{
				break;
			}
			
			
			case -11:
			{
				break;
			}
			
			
			case -21:
			{
				break;
			}
			
			
			case -22:
			{
				break;
			}
			
			
			case -27:
			{
				break;
			}
			
			
			case -28:
			{
				break;
			}
			
			
			case -29:
			{
				break;
			}
			
			
			case -30:
			{
				break;
			}
			
			
			case -31:
			{
				break;
			}
			
			
			case -32:
			{
				break;
			}
			
			
			case -33:
			{
				break;
			}
			
			
			case -34:
			{
				break;
			}
			}
		
	}
	
	
	/// <summary>
	/// Handles a reply object. A code of 0 unpacks the content object; any other code goes to
	/// errorCodeHandle and no field changes. All fields are assigned before HxCreate.Create, so a
	/// later UICreated, which reads oreMax, oreList, highOre and middleOre, sees this reply.
	/// </summary>
	public  virtual   void DInitMining(object _v)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) )))
		{
			object content = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
			
			this.oreList = global::haxe.lang.Runtime.getField(content, "orestatelist", 32441549, true);
			
			this.currentOreId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(content, "currentore", 1195879241, true));
			
			// itemmax becomes oreMax, the number of ore entries getOreInitData builds. Keys 1
			// through oreMax are later looked up in orestatelist.
			this.oreMax = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "itemmax", 1602974577, true));
			
			this.remainRobs = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "remainrobs", 331348538, true));
			
			// item1 and item2 are cast straight to Array, and getOreInitData reads their elements
			// as 1-based ore ids.
			this.highOre = ((Array) (global::haxe.lang.Runtime.getField(content, "item1", 1108126654, true)) );
			
			this.middleOre = ((Array) (global::haxe.lang.Runtime.getField(content, "item2", 1108126655, true)) );
			
			// The window descriptor passes this object under one key and WIN_Mining as a number
			// under the key that HxMission reads back as WinId.
			object dyn = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{3955238}), new Array<object>(new object[]{this}), new Array<int>(new int[]{1570215671}), new Array<double>(new double[]{((double) (HxWinIds.WIN_Mining) )}));
			global::HxCreate.Create(dyn, default(global::haxe.lang.Null<bool>));
		}
		else
		{
			this.errorCodeHandle(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)));
		}
		
	}
	
	
	public  virtual   void changeArea(string oreId)
	{
	}
	
	
	/// <summary>
	/// Only sends the request. The fields stay unchanged until DInitMining runs.
	/// </summary>
	public  virtual   void InitMining()
	{
		HxMessage mes = new HxMessage();
		
		mes.code = HxMessageCode.MINING_INIT;
		
		HxMessageManager.instance().sendMessage(mes.gcontent(), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Builds one entry per ore, each with a state and a level. Ids are 1-based, so the entry for
	/// id i sits at index i-1, and its state is the workstate of oreList under the decimal string
	/// key of i. Levels start at 1; ids in _high are raised to 3, then ids in _middle are set to 2,
	/// so an id in both lists ends at 2. Example: oreMax 4, _high [2] and _middle [4] give levels
	/// 1, 3, 1, 2. With oreMax 0 the loop builds no entries.
	/// </summary>
	public  virtual   Array getOreInitData(Array _high, Array _middle)
	{
		Array result = new Array<object>(new object[]{});
		
		// i runs from 1 to oreMax inclusive, so oreList must hold the keys "1" up to the string
		// form of oreMax.
		for (int i = 1; (i < (this.oreMax + 1)); i++)
		{
			object ore = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{1919096196}), new Array<double>(new double[]{((double) (1) )}));
			
			global::haxe.lang.Runtime.setField(ore, "state", 67859985, global::haxe.lang.Runtime.getField(global::Reflect.field(((object) (this.oreList) ), global::Std.@string(((object) (i) ))), "workstate", 736181920, true));
			
			global::haxe.lang.Runtime.callField(((object) (result) ), "push", 1247875546, new Array<object>(new object[]{ore}));
		}
		
		{
			int _g1 = 0;
			
			int _g = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(((object) (_high) ), "length", 520590566, true));
			
			while (( _g1 < _g )) 
			{
				int i = _g1++;
				
				// Converts a 1-based id to an index. Ids must lie in 1..oreMax to land on an entry
				// built above.
				int index = ( global::haxe.lang.Runtime.toInt(((object) (_high[i]) )) - 1 );
				
				global::haxe.lang.Runtime.setField(((object) (result[index]) ), "level", 1919096196, ((object) (3) ));
			}
		}
		
		
		{
			// This pass runs after the high pass, so for shared ids the middle level overwrites
			// the high one.
			int _g11 = 0;
			
			int _g2 = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(((object) (_middle) ), "length", 520590566, true));
			
			while (( _g11 < _g2 )) 
			{
				int i = _g11++;
				
				int index = ( global::haxe.lang.Runtime.toInt(((object) (_middle[i]) )) - 1 );
				
				global::haxe.lang.Runtime.setField(((object) (result[index]) ), "level", 1919096196, ((object) (2) ));
			}
		}
		
		
		return result;
	}
	
	
	/// <summary>
	/// Sends the ore list event (mark 2) before the Init event (mark 1), so the screen has its
	/// entries before it initialises. Mark is not read.
	/// </summary>
	public  virtual   void UICreated(object Mark)
	{
		this.miningOut(2, this.getOreInitData(this.highOre, this.middleOre));
		
		this.miningOut(1, null);
	}
	
	
	/// <summary>
	/// Handles only events whose node is Mining and whose source is UIMining. Of those, only Hide
	/// is acted on: it is echoed back out with mark 3. Any other event is ignored.
	/// </summary>
	public  virtual   void event_in(object _v)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Mining") && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIMining"))
		{
			object thingsName = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
			
			if (global::haxe.lang.Runtime.eq(thingsName, "Hide"))
			{
				this.miningOut(3, null);
			}
		}
	}
	
	
	/// <summary>
	/// Sends one event to root's event_out with source HxMining, node Mining, the text click, param
	/// as the event parameter, and a thing name chosen by mark: 1 Init, 2 OreListInit, 3 Hide. Any
	/// other mark sends nothing. In this class root is assigned only through the reflection
	/// setters, so it must be set before any call.
	/// </summary>
	public  virtual   void miningOut(int mark, object param)
	{
		switch (mark)
		{
			case 1:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxMining", "Mining", "click", param, "Init"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
				
				break;
			}
			
			
			case 2:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxMining", "Mining", "click", param, "OreListInit"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
				
				break;
			}
			
			
			case 3:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxMining", "Mining", "click", param, "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
				
				break;
			}
			
			}
		
	}
	
	
	public  virtual   void init()
	{
	}
	
	
	
	/// <summary>
	/// Handles numeric writes by field hash. root and oreList take the boxed double. oreMax and
	/// remainRobs truncate it to int, so 3.9 stores 3 and returns 3.0. Unknown hashes go to the
	/// base class.
	/// </summary>
	public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				this.root = ((object) (value) );
				
				return value;
			}
			
			
			case 1988263776:
			{
				this.oreList = ((object) (value) );
				
				return value;
			}
			
			
			case 1212710370:
			{
				this.oreMax = ((int) (value) );
				
				return ((double) (this.oreMax) );
			}
			
			
			case 2123966042:
			{
				this.remainRobs = ((int) (value) );
				
				return ((double) (this.remainRobs) );
			}
			
			
			default:
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Handles object writes by field hash. oreMax and remainRobs go through Runtime.toInt,
	/// currentOreId goes through Runtime.toString, and the arrays are cast. Unmatched hashes go to
	/// the base class.
	/// </summary>
	public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				this.root = value;
				
				return value;
			}
			
			
			case 1988263776:
			{
				this.oreList = value;
				
				return value;
			}
			
			
			case 2083356516:
			{
				this.currentOreId = global::haxe.lang.Runtime.toString(value);
				
				return this.currentOreId;
			}
			
			
			case 245043405:
			{
				this.oreStateList = ((Array) (value) );
				
				return value;
			}
			
			
			case 1212710370:
			{
				this.oreMax = global::haxe.lang.Runtime.toInt(value);
				
				return this.oreMax;
			}
			
			
			case 866921101:
			{
				this.oreAreaList = ((Array) (value) );
				
				return value;
			}
			
			
			case 2123966042:
			{
				this.remainRobs = global::haxe.lang.Runtime.toInt(value);
				
				return this.remainRobs;
			}
			
			
			case 1936811936:
			{
				this.highOre = ((Array) (value) );
				
				return value;
			}
			
			
			case 1926399373:
			{
				this.middleOre = ((Array) (value) );
				
				return value;
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Handles reads by field hash. Data hashes return the field value. Method hashes return a
	/// Closure bound to this instance, so the method can be called later.
	/// </summary>
	public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return this.root;
			}
			
			
			case 1169898256:
			{
				return new global::haxe.lang.Closure(this, "init", 1169898256);
			}
			
			
			case 982618078:
			{
				return new global::haxe.lang.Closure(this, "miningOut", 982618078);
			}
			
			
			case 1088435754:
			{
				return new global::haxe.lang.Closure(this, "event_in", 1088435754);
			}
			
			
			case 944129524:
			{
				return new global::haxe.lang.Closure(this, "UICreated", 944129524);
			}
			
			
			case 1665328230:
			{
				return new global::haxe.lang.Closure(this, "getOreInitData", 1665328230);
			}
			
			
			case 1988263776:
			{
				return this.oreList;
			}
			
			
			case 2083356516:
			{
				return this.currentOreId;
			}
			
			
			case 245043405:
			{
				return this.oreStateList;
			}
			
			
			case 1212710370:
			{
				return this.oreMax;
			}
			
			
			case 866921101:
			{
				return this.oreAreaList;
			}
			
			
			case 2123966042:
			{
				return this.remainRobs;
			}
			
			
			case 1936811936:
			{
				return this.highOre;
			}
			
			
			case 1926399373:
			{
				return this.middleOre;
			}
			
			
			case 1307910624:
			{
				return new global::haxe.lang.Closure(this, "InitMining", 1307910624);
			}
			
			
			case 448643357:
			{
				return new global::haxe.lang.Closure(this, "changeArea", 448643357);
			}
			
			
			case 151625508:
			{
				return new global::haxe.lang.Closure(this, "DInitMining", 151625508);
			}
			
			
			case 1671537309:
			{
				return new global::haxe.lang.Closure(this, "errorCodeHandle", 1671537309);
			}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(((object) (this.root) ));
			}
			
			
			case 1988263776:
			{
				return global::haxe.lang.Runtime.toDouble(((object) (this.oreList) ));
			}
			
			
			case 1212710370:
			{
				return ((double) (this.oreMax) );
			}
			
			
			case 2123966042:
			{
				return ((double) (this.remainRobs) );
			}
			
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Calls a method by hash and reads its arguments by position from dynargs. Only getOreInitData
	/// returns a value; every other matched call returns null.
	/// </summary>
	public override   object __hx_invokeField(string field, int hash, Array dynargs)
	{
		switch (hash)
		{
			case 1169898256:
			{
				this.init();
				
				break;
			}
			
			
			case 982618078:
			{
				this.miningOut(global::haxe.lang.Runtime.toInt(dynargs[0]), dynargs[1]);
				
				break;
			}
			
			
			case 1088435754:
			{
				this.event_in(dynargs[0]);
				
				break;
			}
			
			
			case 944129524:
			{
				this.UICreated(dynargs[0]);
				
				break;
			}
			
			
			case 1665328230:
			{
				return this.getOreInitData(((Array) (dynargs[0]) ), ((Array) (dynargs[1]) ));
			}
			
			
			case 1307910624:
			{
				this.InitMining();
				
				break;
			}
			
			
			case 448643357:
			{
				this.changeArea(global::haxe.lang.Runtime.toString(dynargs[0]));
				
				break;
			}
			
			
			case 151625508:
			{
				this.DInitMining(dynargs[0]);
				
				break;
			}
			
			
			case 1671537309:
			{
				this.errorCodeHandle(global::haxe.lang.Runtime.toInt(dynargs[0]));
				
				break;
			}
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
		return default(object);
	}
	
	
	/// <summary>
	/// Pushes the data field names first, then lets the base class append its own.
	/// </summary>
	public override   void __hx_getFields(Array<object> baseArr)
	{
		baseArr.push("root");
		
		baseArr.push("oreList");
		
		baseArr.push("currentOreId");
		
		baseArr.push("oreStateList");
		
		baseArr.push("oreMax");
		
		baseArr.push("oreAreaList");
		
		baseArr.push("remainRobs");
		
		baseArr.push("highOre");
		
		baseArr.push("middleOre");
		
		base.__hx_getFields(baseArr);
	}
	
	
	/// <summary>
	/// Shared instance created by instance().
	/// </summary>
	public static  HxMining m_instance;
	
	/// <summary>
	/// 1-based ore ids from the reply's item2; getOreInitData gives them level 2.
	/// </summary>
	public  Array middleOre;
	
	/// <summary>
	/// 1-based ore ids from the reply's item1; getOreInitData gives them level 3.
	/// </summary>
	public  Array highOre;
	
	public  int remainRobs;
	
	public  Array oreAreaList;
	
	/// <summary>
	/// Number of ore entries, taken from the reply's itemmax.
	/// </summary>
	public  int oreMax;
	
	public  Array oreStateList;
	
	public  string currentOreId;
	
	/// <summary>
	/// The reply's orestatelist. It is indexed by decimal string ore id to read each entry's
	/// workstate.
	/// </summary>
	public  object oreList;
	
	/// <summary>
	/// Receiver of the events sent by miningOut.
	/// </summary>
	public  object root;
}
