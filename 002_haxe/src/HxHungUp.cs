/*
 * Keeps the hang-up panel's numbers (current and maximum exp, speed count, efficiency) in one
 * lazily created shared instance, and links UI events, outgoing server requests and incoming
 * replies. event_in reads an event's node, source and action strings, then either emits a Hide
 * event or calls speedExp, receiveExp or refreshHungUp, each of which sends a message carrying
 * only a request code. The D-prefixed handlers read a reply's content, update the fields and call
 * hungUpOut. hungUpOut passes an event object carrying a getUIData snapshot to root's event_out,
 * so root has to hold that receiver before any handler runs. The __hx_ methods expose the fields
 * and methods to the Haxe runtime's dynamic access by field hash.
 */
using System;

public class HxHungUp : haxe.lang.HxObject
{
	public     HxHungUp()
	{
		global::HxHungUp.__hx_ctor(this);
	}
	
	
	/// <summary>
	/// Leaves every field at its C# default (zero counters, null root) and skips __hx_ctor;
	/// __hx_createEmpty uses it when the runtime needs an uninitialised object.
	/// </summary>
	public     HxHungUp(haxe.lang.EmptyObject empty)
	{
	}
	
	
	/// <summary>
	/// Shared body of the normal constructor: it zeroes the four counters explicitly, while root
	/// stays null until something sets it.
	/// </summary>
	public static  void __hx_ctor(global::HxHungUp __temp_me44)
	{
		__temp_me44.efficiency = 0;
		__temp_me44.speedNum = 0;
		__temp_me44.maxExp = 0;
		__temp_me44.nowExp = 0;
	}

	/// <summary>
	/// Creates the shared object on the first call and returns that same object afterwards; objects
	/// made through the public constructors or __hx_create are separate and do not share its
	/// fields.
	/// </summary>
	public static     global::HxHungUp instance()
	{
		if ((global::HxHungUp.m_instance == null))
		{
			global::HxHungUp.m_instance = new global::HxHungUp();
		}
		
		return global::HxHungUp.m_instance;
	}
	
	public static new object __hx_createEmpty()
	{
		return new global::HxHungUp(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	/// <summary>
	/// arr is ignored; the result is always a fresh object with zeroed counters.
	/// </summary>
	public static new object __hx_create(Array arr)
	{
		return new global::HxHungUp();
	}
	
	
	/// <summary>
	/// Backing store for instance(); assigning it directly changes what every later instance() call
	/// returns.
	/// </summary>
	public static  global::HxHungUp m_instance;
	
	public  int efficiency;
	
	public  int speedNum;
	
	public  int maxExp;
	
	public  int nowExp;
	
	/// <summary>
	/// Receiver of every outgoing event: hungUpOut calls its event_out through the dynamic runtime,
	/// so any object exposing that method can serve.
	/// </summary>
	public  object root;
	
	/// <summary>
	/// Copies the four counters into a new dynamic object under display keys (nowExp as CurrentExp,
	/// maxExp as MaxExp, speedNum as SpeedNum, efficiency as Efficiency). The ints are boxed at
	/// call time, so the snapshot does not follow later field changes.
	/// </summary>
	public virtual object getUIData()
	{
		object a = new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));

        haxe.lang.Runtime.setField(a, "CurrentExp", 1037620740, (object)this.nowExp);

        haxe.lang.Runtime.setField(a, "MaxExp", 1927244921, (object)this.maxExp);

        haxe.lang.Runtime.setField(a, "SpeedNum", 144173343, (object)this.speedNum);

        haxe.lang.Runtime.setField(a, "Efficiency", 103239689, (object)this.efficiency);

        return a;
	}
	
	
	public virtual void DspeedExp(object msg)
	{
		// A reply code of -255 ends the handler before any field is touched and without emitting
		// an event; any other code, including other negatives, goes on to parse content.
		object a = haxe.lang.Runtime.getField(msg, "code", 1103409453, true);
		if (haxe.lang.Runtime.eq(a, ((object) (-255) )))
		{
			return;
		}

        object b = haxe.lang.Runtime.getField(msg, "content", 427265337, true);

        this.maxExp = ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(b, "maxexp", 1046691961, true))) );

        this.nowExp = ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(b, "currentexp", 1195383300, true))) );

        // The difference is taken in doubles and then truncated toward zero by the int cast:
        // maxspeed 5 and speed 2.5 give 2.5, which is stored as 2.
        this.speedNum = ((int) (( (( ((double) (haxe.lang.Runtime.toDouble(haxe.lang.Runtime.getField(b, "maxspeed", 408517219, true))) ) ) - ( ((double) (haxe.lang.Runtime.toDouble(haxe.lang.Runtime.getField(b, "speed", 23697287, true))) ) ) )) ));

        this.efficiency = ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(b, "exp", 5049501, true))) );

        // Mark 4 makes hungUpOut emit the UpSpeed action with the freshly updated snapshot.
        this.hungUpOut(((haxe.lang.Null<int>) (haxe.lang.Null<int>.ofDynamic<int>(((int) (4) ))) ), this.getUIData());

    }
	
	
	/// <summary>
	/// Only checks that content is present; its value is never read. nowExp is reset to 0 locally,
	/// the other counters keep their values, and mark 3 emits GainExp with the updated snapshot.
	/// </summary>
	public virtual void DreceiveExp(object msg)
	{
		if ((haxe.lang.Runtime.getField(msg, "content", 427265337, true) != null))
		{
			this.nowExp = 0;
			this.hungUpOut(((haxe.lang.Null<int>) (haxe.lang.Null<int>.ofDynamic<int>(((int) (3) ))) ), this.getUIData());
		}
		
	}
	
	
	public virtual void DrefreshHungUp(object msg)
	{
		// Same parsing as DspeedExp but with no code check: a null content is the only thing that
		// skips the update and both events.
		object a = ((object) (haxe.lang.Runtime.getField(msg, "content", 427265337, true)) );
		if ((a != null))
		{
			this.maxExp = ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(a, "maxexp", 1046691961, true))) );
			this.nowExp = ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(a, "currentexp", 1195383300, true))) );
			this.speedNum = ((int) (( (( ((double) (haxe.lang.Runtime.toDouble(haxe.lang.Runtime.getField(a, "maxspeed", 408517219, true))) ) ) - ( ((double) (haxe.lang.Runtime.toDouble(haxe.lang.Runtime.getField(a, "speed", 23697287, true))) ) ) )) ));
			this.efficiency = ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(a, "exp", 5049501, true))) );
			// Init with the snapshot goes out before Show, which carries no data, so the receiver
			// has the numbers before the panel is shown.
			this.hungUpOut(((haxe.lang.Null<int>) (haxe.lang.Null<int>.ofDynamic<int>(((int) (5) ))) ), this.getUIData());
			this.hungUpOut(((haxe.lang.Null<int>) (haxe.lang.Null<int>.ofDynamic<int>(((int) (1) ))) ), default(object));
		}
		
	}
	
	
	/// <summary>
	/// Only sends a request and changes no field; speedExp, receiveExp and refreshHungUp differ
	/// only in the message code they set.
	/// </summary>
	public virtual void speedExp()
	{
		global::HxMessage sendMsg = new global::HxMessage();
		sendMsg.code = global::HxMessageCode.U_BEGIN_QUICKEN;
		global::HxMessageManager.instance().sendMessage(sendMsg.gcontent(), default(haxe.lang.Null<bool>));
	}
	
	
	public virtual void receiveExp()
	{
		global::HxMessage sendMsg = new global::HxMessage();
		sendMsg.code = global::HxMessageCode.U_STOP_ONHOOK;
		global::HxMessageManager.instance().sendMessage(sendMsg.gcontent(), default(haxe.lang.Null<bool>));
	}
	
	
	public virtual void refreshHungUp()
	{
		global::HxMessage sendMsg = new global::HxMessage();
		sendMsg.code = global::HxMessageCode.U_BEGIN_ONHOOK;
		global::HxMessageManager.instance().sendMessage(sendMsg.gcontent(), default(haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Routes UI events by comparing string fields with object.Equals. Menu from UIMenuHungUp with
	/// Show asks the server for fresh data. HangUp from UIHangUp maps Hide, GainExp and UpSpeed to
	/// an outgoing Hide event, a stop request and a speed-up request. Any other combination is
	/// ignored.
	/// </summary>
	public virtual void event_in(object _v)
	{
		if (object.Equals(haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Menu"))
		{
			object a = haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
			if (object.Equals(a, "UIMenuHungUp"))
			{
				if (object.Equals(((object) (haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true)) ), "Show"))
				{
					this.refreshHungUp();
				}
				
			}
			
		}
		else
		{
			if (object.Equals(((object) (haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true)) ), "HangUp"))
			{
				if (object.Equals(((object) (haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true)) ), "UIHangUp"))
				{
					object b = haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
					if (object.Equals(b, "Hide"))
					{
						// Hide is answered locally: no request is sent and the event's param is
						// null.
						this.hungUpOut(((haxe.lang.Null<int>) (haxe.lang.Null<int>.ofDynamic<int>(((int) (2) ))) ), default(object));
					}
					else
					{
						if (object.Equals(b, "GainExp"))
						{
							this.receiveExp();
						}
						else
						{
							if (object.Equals(b, "UpSpeed"))
							{
								this.speedExp();
							}
							
						}
						
					}
					
				}
				
			}
			
		}
		
	}
	
	
	public virtual void hungUpOut(haxe.lang.Null<int> __temp_mark43, object param)
	{
		haxe.lang.Null<int> state = ((haxe.lang.Null<int>) (__temp_mark43) );
		// A missing mark defaults to 1 (Show); a value outside 1 to 5 matches no case, so nothing
		// is emitted.
		int __temp_stateval44 = ((int) ((!(((haxe.lang.Null<int>) (state) ).hasValue) ? 1 : ((haxe.lang.Null<int>) (state) ).value)) );
		switch (__temp_stateval44)
		{
			case 1:
			{
				// Every case builds the same shape of event object, and only the final action
				// string differs (Show, Hide, GainExp, UpSpeed, Init). The value array lines up by
				// position with the hash array, so the two must change together if a field is
				// added.
				haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{
				((haxe.lang.DynamicObject) (new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxHangUp", "HangUp", "click", param, "Show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) )}))
				;
				break;
			}
			
			case 2:
			{
				haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{
				((haxe.lang.DynamicObject) (new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxHangUp", "HangUp", "click", param, "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) )}))
				;
				break;
			}
			
			case 3:
			{
				haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{
				((haxe.lang.DynamicObject) (new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxHangUp", "HangUp", "click", param, "GainExp"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) )}))
				;
				break;
			}
			
			case 4:
			{
				haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{
				((haxe.lang.DynamicObject) (new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxHangUp", "HangUp", "click", param, "UpSpeed"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) )}))
				;
				break;
			}
			
			case 5:
			{
				haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{
				((haxe.lang.DynamicObject) (new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxHangUp", "HangUp", "click", param, "Init"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) )}))
				;
				break;
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Empty; kept callable by name through __hx_getField and __hx_invokeField.
	/// </summary>
	public virtual void init()
	{
	}
	
	
	public virtual void destory()
	{
	}
	
	
	/// <summary>
	/// Numeric setter used by the runtime. Int fields take the double through a C# cast, which
	/// truncates, so 3.9 becomes 3. Unknown hashes go to the base class.
	/// </summary>
	public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return ((double) (haxe.lang.Runtime.toDouble(this.root = value)) );
			}
			
			
			case 865680679:
			{
				return this.nowExp = ((int) (value) );
			}
			
			
			case 1045100633:
			{
				return this.maxExp = ((int) (value) );
			}
			
			
			case 786836735:
			{
				return this.speedNum = ((int) (value) );
			}
			
			
			case 259410921:
			{
				return this.efficiency = ((int) (value) );
			}
			
			
			default:
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Object setter: int fields are converted with Runtime.toInt, root stores the value as given,
	/// and other hashes go to the base class.
	/// </summary>
	public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return this.root = value;
			}
			
			
			case 865680679:
			{
				return this.nowExp = ((int) (haxe.lang.Runtime.toInt(value)) );
			}
			
			
			case 1045100633:
			{
				return this.maxExp = ((int) (haxe.lang.Runtime.toInt(value)) );
			}
			
			
			case 786836735:
			{
				return this.speedNum = ((int) (haxe.lang.Runtime.toInt(value)) );
			}
			
			
			case 259410921:
			{
				return this.efficiency = ((int) (haxe.lang.Runtime.toInt(value)) );
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Field hashes return current values; method hashes return a new Closure bound to this object
	/// on each call. These hashes repeat in the setters, __hx_getField_f and __hx_invokeField, so
	/// renaming or adding a member means updating every switch as well as __hx_getFields.
	/// </summary>
	public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
			case 612624596:
			{
				return new haxe.lang.Closure(this, "destory", 612624596);
			}
			
			
			case 1269755426:
			{
				return this.root;
			}
			
			
			case 1169898256:
			{
				return new haxe.lang.Closure(this, "init", 1169898256);
			}
			
			
			case 865680679:
			{
				return this.nowExp;
			}
			
			
			case 1045100633:
			{
				return this.maxExp;
			}
			
			
			case 786836735:
			{
				return this.speedNum;
			}
			
			
			case 259410921:
			{
				return this.efficiency;
			}
			
			
			case 510627469:
			{
				return new haxe.lang.Closure(this, "hungUpOut", 510627469);
			}
			
			
			case 1088435754:
			{
				return new haxe.lang.Closure(this, "event_in", 1088435754);
			}
			
			
			case 977138876:
			{
				return new haxe.lang.Closure(this, "refreshHungUp", 977138876);
			}
			
			
			case 278557306:
			{
				return new haxe.lang.Closure(this, "receiveExp", 278557306);
			}
			
			
			case 786389846:
			{
				return new haxe.lang.Closure(this, "speedExp", 786389846);
			}
			
			
			case 1883773432:
			{
				return new haxe.lang.Closure(this, "DrefreshHungUp", 1883773432);
			}
			
			
			case 1269755838:
			{
				return new haxe.lang.Closure(this, "DreceiveExp", 1269755838);
			}
			
			
			case 922697626:
			{
				return new haxe.lang.Closure(this, "DspeedExp", 922697626);
			}
			
			
			case 2039782324:
			{
				return new haxe.lang.Closure(this, "getUIData", 2039782324);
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
				return ((double) (haxe.lang.Runtime.toDouble(this.root)) );
			}
			
			
			case 865680679:
			{
				return ((double) (this.nowExp) );
			}
			
			
			case 1045100633:
			{
				return ((double) (this.maxExp) );
			}
			
			
			case 786836735:
			{
				return ((double) (this.speedNum) );
			}
			
			
			case 259410921:
			{
				return ((double) (this.efficiency) );
			}
			
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Calls a method by hash, taking arguments from dynargs by position. The void methods break
	/// out and return null at the end; getUIData is the only case here that returns a value.
	/// </summary>
	public override   object __hx_invokeField(string field, int hash, Array dynargs)
	{
		switch (hash)
		{
			case 612624596:
			{
				this.destory();
				break;
			}
			
			
			case 1169898256:
			{
				this.init();
				break;
			}
			
			
			case 510627469:
			{
				// The mark is wrapped into a nullable int before the call, and hungUpOut then
				// applies its own default of 1 when it has no value.
				this.hungUpOut(haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 1088435754:
			{
				this.event_in(dynargs[0]);
				break;
			}
			
			
			case 977138876:
			{
				this.refreshHungUp();
				break;
			}
			
			
			case 278557306:
			{
				this.receiveExp();
				break;
			}
			
			
			case 786389846:
			{
				this.speedExp();
				break;
			}
			
			
			case 1883773432:
			{
				this.DrefreshHungUp(dynargs[0]);
				break;
			}
			
			
			case 1269755838:
			{
				this.DreceiveExp(dynargs[0]);
				break;
			}
			
			
			case 922697626:
			{
				this.DspeedExp(dynargs[0]);
				break;
			}
			
			
			case 2039782324:
			{
				return this.getUIData();
			}
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
		return default(object);
	}
	
	
	/// <summary>
	/// Lists the five instance data fields; the static m_instance and the methods are left out. The
	/// base class then appends its own fields.
	/// </summary>
	public override   void __hx_getFields(Array<object> baseArr)
	{
		baseArr.push("root");
		baseArr.push("nowExp");
		baseArr.push("maxExp");
		baseArr.push("speedNum");
		baseArr.push("efficiency");
		{
			base.__hx_getFields(baseArr);
		}
	}
	
}
