/// <summary>
/// Wraps one Array&lt;object&gt; held in the field array and offers push and pop on it, plus two
/// static helpers that read any Array's length and an element by index. The normal constructor runs
/// __hx_ctor to create the empty list, while the EmptyObject constructor skips it and leaves array
/// null until something assigns it. Push and Pop reach the list only through Runtime.callField by
/// name and hash, so they act on whatever value array holds. The __hx_ overrides let runtime
/// reflection read, write, list and invoke these members by hash, and they pass unknown hashes to
/// the base class.
/// </summary>
public class HxnewArray : haxe.lang.HxObject
{
	
	public HxnewArray()
	{
		unchecked
		{
			HxnewArray.__hx_ctor(this);
		}
	}
	
	
	/// <summary>
	/// Leaves array null; __hx_createEmpty uses this for instances that reflection fills in later.
	/// </summary>
	public HxnewArray(haxe.lang.EmptyObject empty)
	{
	}
	
	
	public static   void __hx_ctor(HxnewArray __temp_me56)
	{
		unchecked
		{
			__temp_me56.array = new Array<object>();
		}
	}
	
	
	public static   int getLength(Array arr)
	{
		unchecked
		{
			// Reads length by name through the runtime rather than through a typed property, then
			// casts the returned object to int.
			return ((int) (haxe.lang.Runtime.getField_f(((object) (arr) ), "length", 520590566, true)) );
		}
	}
	
	
	public static   object getChildByIndex(Array arr, int i)
	{
		unchecked
		{
			return arr[i];
		}
	}
	
	
	public static new object __hx_createEmpty()
	{
		unchecked
		{
			return new HxnewArray(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
	}
	
	
	/// <summary>
	/// arr is not read; the result is a new wrapper around a new empty list.
	/// </summary>
	public static new object __hx_create(Array arr)
	{
		unchecked
		{
			return new HxnewArray();
		}
	}
	
	
	public virtual   object getArr()
	{
		unchecked
		{
			return this.array;
		}
	}
	
	
	public virtual   object Pop()
	{
		unchecked
		{
			// Null stands in for the argument list because pop takes no arguments.
			return haxe.lang.Runtime.callField(this.array, "pop", 5594513, ((Array) (null) ));
		}
	}
	
	
	public virtual   void Push(object a)
	{
		unchecked
		{
			// The runtime takes call arguments as an Array, so a is wrapped in a one-element list.
			haxe.lang.Runtime.callField(this.array, "push", 1247875546, ((Array) (new Array<object>(new object[]{((object) (a) )})) ));
		}
	}
	
	
	public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		unchecked
		{
			int __temp_hash278 = hash;
			if (__temp_hash278 == 630156697)
			{
				return haxe.lang.Runtime.toDouble(((object) (this.array = value) ));
			}
			else
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
		}
	}
	
	
	public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		unchecked
		{
			int __temp_hash279 = hash;
			if (__temp_hash279 == 630156697)
			{
				return this.array = value;
			}
			else
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
		}
	}
	
	
	public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 630156697:
				{
					return this.array;
				}
				
				
				case 893009402:
				{
					return new haxe.lang.Closure(((object) (this) ), "Push", 893009402);
				}
				
				
				case 4003185:
				{
					return new haxe.lang.Closure(((object) (this) ), "Pop", 4003185);
				}
				
				
				case 588855147:
				{
					return new haxe.lang.Closure(((object) (this) ), "getArr", 588855147);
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
			int __temp_hash281 = hash;
			if (__temp_hash281 == 630156697)
			{
				return haxe.lang.Runtime.toDouble(this.array);
			}
			else
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
		}
	}
	
	
	public override   object __hx_invokeField(string field, int hash, Array dynargs)
	{
		unchecked
		{
			switch (hash)
			{
				case 893009402:
				{
					// Push returns nothing, so this case leaves the switch and the method returns
					// null.
					this.Push(dynargs[0]);
					break;
				}
				
				
				case 4003185:
				{
					return this.Pop();
				}
				
				
				case 588855147:
				{
					return this.getArr();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
	}
	
	
	public override   void __hx_getFields(Array<object> baseArr)
	{
		unchecked
		{
			baseArr.push("array");
			{
				base.__hx_getFields(baseArr);
			}
		}
	}
	
	
	public  object array;
}
