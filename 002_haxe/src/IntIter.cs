/// <summary>
/// Iterates integers from min up to, but not including, max. hasNext compares the two fields, and
/// next returns min and then increments it, so the object itself is the cursor and each call to
/// next consumes one value. The __hx_ overrides let runtime reflection read and write min and max
/// by hash and call hasNext and next, and they fall back to the base class for anything else.
/// </summary>
public class IntIter : haxe.lang.HxObject
{
	
	public IntIter(int min, int max)
	{
		unchecked
		{
			IntIter.__hx_ctor(this, min, max);
		}
	}
	
	
	public IntIter(haxe.lang.EmptyObject empty)
	{
	}
	
	
	/// <summary>
	/// There is no check that min &lt;= max; if min &gt;= max, hasNext is false from the start and
	/// nothing is produced.
	/// </summary>
	public static   void __hx_ctor(IntIter __temp_me378, int min, int max)
	{
		unchecked
		{
			__temp_me378.min = min;
			__temp_me378.max = max;
		}
	}
	
	
	public static new object __hx_createEmpty()
	{
		unchecked
		{
			return new IntIter(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
	}
	
	
	public static new object __hx_create(Array arr)
	{
		unchecked
		{
			// arr[0] and arr[1] become min and max through Runtime.toInt, in the same order as the
			// (min, max) constructor.
			return new IntIter(((int) (haxe.lang.Runtime.toInt(arr[0])) ), ((int) (haxe.lang.Runtime.toInt(arr[1])) ));
		}
	}
	
	
	public virtual   int next()
	{
		unchecked
		{
			// Post-increment returns the old value: with min 2 and max 4, calls yield 2 and then
			// 3, after which hasNext is false. next does not test hasNext itself, and inside
			// unchecked a min of int.MaxValue wraps to int.MinValue.
			return this.min++;
		}
	}
	
	
	public virtual   bool hasNext()
	{
		unchecked
		{
			return this.min < this.max;
		}
	}
	
	
	public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 5443986:
				{
					// The double is cast to int, which drops any fraction, so setting 3.9 stores
					// 3.
					return ((double) (this.min = ((int) (value) )) );
				}
				
				
				case 5442212:
				{
					return ((double) (this.max = ((int) (value) )) );
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 5443986:
				{
					return this.min = ((int) (haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 5442212:
				{
					return this.max = ((int) (haxe.lang.Runtime.toInt(value)) );
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 5443986:
				{
					return this.min;
				}
				
				
				case 5442212:
				{
					return this.max;
				}
				
				
				case 407283053:
				{
					return new haxe.lang.Closure(((object) (this) ), "hasNext", 407283053);
				}
				
				
				case 1224901875:
				{
					return new haxe.lang.Closure(((object) (this) ), "next", 1224901875);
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
				case 5443986:
				{
					return ((double) (this.min) );
				}
				
				
				case 5442212:
				{
					return ((double) (this.max) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
	}
	
	
	public override   object __hx_invokeField(string field, int hash, Array dynargs)
	{
		unchecked
		{
			switch (hash)
			{
				case 407283053:
				{
					return this.hasNext();
				}
				
				
				case 1224901875:
				{
					return this.next();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
	}
	
	
	public override   void __hx_getFields(Array<object> baseArr)
	{
		unchecked
		{
			// These names are added before the base class adds its own.
			baseArr.push("min");
			baseArr.push("max");
			{
				base.__hx_getFields(baseArr);
			}
		}
	}
	
	
	public  int max;
	
	public  int min;
}
