/*
 * Wraps one dynamically typed array object and exposes index, pop and push operations on it by
 * calling the wrapped object's members by name through the Haxe runtime. A null constructor
 * argument is replaced with a new empty Array<object>. The two static helpers work on a typed
 * Array passed in directly instead of on the wrapped object. The reflection overrides let dynamic
 * code get and set the field and call the four methods by name hash.
 */
using System;

	public class HxArray : global::haxe.lang.HxObject
	{
		public HxArray(object arrIn)
		{
			global::HxArray.__hx_ctor(this, arrIn);
		}
		
		
		public HxArray(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// Keeps the caller's object as it is rather than copying it, so pushes and pops through
		/// this wrapper change that object.
		/// </summary>
		public static   void __hx_ctor(global::HxArray __temp_me16, object arrIn)
		{
			if (( arrIn == default(object) ))
			{
				__temp_me16.array = ((object) (new global::Array<object>()) );
			}
			else
			{
				__temp_me16.array = arrIn;
			}
			
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::HxArray(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Uses the first dynamic argument as the wrapped array.
		/// </summary>
		public static new object __hx_create(global::Array arr)
		{
			return new global::HxArray(((object) (arr[0]) ));
		}
		
		
		public   object array;
		
		/// <summary>
		/// Reads length through the runtime's numeric field getter, which returns a double, then
		/// casts it to int.
		/// </summary>
		public static   int getLength(global::Array arr)
		{
			return ((int) (global::haxe.lang.Runtime.getField_f(((object) (arr) ), "length", 520590566, true)) );
		}
		
		
		/// <summary>
		/// Indexes the typed Array directly instead of going through a dynamic call.
		/// </summary>
		public static   object getChildByIndex(global::Array arr, int i)
		{
			return arr[i];
		}
		
		
		public virtual   object getArr()
		{
			return this.array;
		}
		
		
		/// <summary>
		/// Calls __get on the wrapped object by name, so it works with any object that exposes that
		/// member, not only Array&lt;object&gt;.
		/// </summary>
		public virtual   object Child(int i)
		{
			return global::haxe.lang.Runtime.callField(this.array, "__get", 1915412854, new global::Array<object>(new object[]{i}));
		}
		
		
		/// <summary>
		/// Calls pop with no arguments and returns whatever the wrapped object gives back.
		/// </summary>
		public virtual   object Pop()
		{
			return global::haxe.lang.Runtime.callField(this.array, "pop", 5594513, default(global::Array));
		}
		
		
		public virtual   void Push(object a)
		{
			global::haxe.lang.Runtime.callField(this.array, "push", 1247875546, new global::Array<object>(new object[]{a}));
		}
		
		
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 630156697:
				{
					return global::haxe.lang.Runtime.toDouble(this.array = ((object) (value) ));
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 630156697:
				{
					this.array = value;
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 630156697:
				{
					return this.array;
				}
				
				
				case 893009402:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "Push", 893009402);
				}
				
				
				case 4003185:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "Pop", 4003185);
				}
				
				
				case 1491540348:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "Child", 1491540348);
				}
				
				
				case 588855147:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "getArr", 588855147);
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
				case 630156697:
				{
					return global::haxe.lang.Runtime.toDouble(this.array);
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		public override   object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case 893009402:
				{
					this.Push(dynargs[0]);
					break;
				}
				
				
				case 4003185:
				{
					// Pop, Child and getArr return their results, while Push falls through to the
					// final return null.
					return this.Pop();
				}
				
				
				case 1491540348:
				{
					return this.Child(global::haxe.lang.Runtime.toInt(dynargs[0]));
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
			
			return default(object);
		}
		
		
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("array");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
