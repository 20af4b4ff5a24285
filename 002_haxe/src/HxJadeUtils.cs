/*
 * Static helpers for dynamic data. sieveOut splits an array by matching a key path against a
 * second array, using reflect to read dotted paths. LastIndex finds a substring by searching
 * backward. The class holds no state.
 */
using System;

public class HxJadeUtils : haxe.lang.HxObject
{
	public     HxJadeUtils()
	{
		global::HxJadeUtils.__hx_ctor(this);
	}
	
	
	public     HxJadeUtils(haxe.lang.EmptyObject empty)
	{
	}
	
	
	public static  void __hx_ctor(global::HxJadeUtils __temp_me190)
	{
	}

	//全集减掉子集筛选
	public static     Array sieveOut(Array arr1, Array arr2, haxe.lang.Null<int> __temp_sign188, string key1, string key2)
	{
		// key1 and key2 default to id. With sign 1 the result is the elements of arr1 that match
		// some element of arr2; with 0 or any other value it is the rest. Example: arr1 ids
		// [1,2,3] and arr2 ids [2] give [1,3] with sign 0 and the id-2 item with sign 1. If either
		// array is null, sign 0 returns arr1 (or an empty array) and other signs return an empty
		// array.
		if (string.Equals(key2, ((string) (default(string)) )))
		{
			key2 = "id";
		}
		
		if (string.Equals(key1, ((string) (default(string)) )))
		{
			key1 = "id";
		}
		
		int sign = ((int) ((!(((haxe.lang.Null<int>) (__temp_sign188) ).hasValue) ? 0 : ((haxe.lang.Null<int>) (__temp_sign188) ).value)) );
		if (((arr1 == null) || (arr2 == null)))
		{
			if (sign == 0)
			{
				return ((arr1 == null) ? new Array<object>(new object[]{}) : ((Array<object>) (arr1.cast<object>()) ) );
			}
			
			return new Array<object>(new object[]{});
		}
		
		Array sonArray;
		Array surplusArray;
		object obj;
		object obj2;
		int i = 0;
		int j = 0;
		int loop = 0;
		// Removals are made on a copy, and i - loop maps an arr1 index to its current place in
		// that copy: once arr1[1] has been removed, arr1[2] sits at index 1.
		surplusArray = ((Array) (haxe.lang.Runtime.callField(((object) (arr1) ), "copy", 1103412149, default(Array))) );
		sonArray = new Array<object>(new object[]{});
		while ((haxe.lang.Runtime.compare(((object) (i) ), ((object) (((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(arr1, "length", 520590566, true))) )) )) < 0))
		{
			obj = arr1[i];
			j = 0;
			while ((haxe.lang.Runtime.compare(((object) (j) ), ((object) (((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(arr2, "length", 520590566, true))) )) )) < 0))
			{
				obj2 = arr2[j];
				if ((arr2[j] == null))
				{
					j++;
					continue;
				}
				
				if (((global::HxJadeUtils.reflect(obj, key1) != null) && (global::HxJadeUtils.reflect(obj2, key2) == null)))
				{
				}
				
				// An exception while reading or comparing the keys is dropped, and that pair
				// counts as no match.
				try
				{
					if (haxe.lang.Runtime.eq(((object) (global::HxJadeUtils.reflect(obj, key1)) ), ((object) (global::HxJadeUtils.reflect(obj2, key2)) )))
					{
						haxe.lang.Runtime.callField(((object) (sonArray) ), "push", 1247875546, new Array<object>(new object[]{
						((object) (obj) )}));
						haxe.lang.Runtime.callField(((object) (surplusArray) ), "splice", 1067353468, new Array<object>(new object[]{
						((object) ((i - loop)) ), 
						((object) (1) )}));
						loop++;
						// Stops at the first match, so each arr1 element is taken at most once.
						break;
					}
					
				}
				catch (global::System.Exception)
				{
				}
				
				j++;
			}
			
			i++;
		}
		
		if (sign == 1)
		{
			return sonArray;
		}
		else
		{
			return surplusArray;
		}
		
	}

	//反射
	public static     object reflect(object ob, string key)
	{
		// Splits key on dots and reads one field per segment, so key a.b yields ob.a.b.
		Array<object> keys = global::haxe.lang.StringExt.split(key, ".");
		object tmp = ob;
		{
			int _g = 0;
			int _g1 = ((int) (keys.length) );
			while ((_g < _g1))
			{
				int i = _g++;
				tmp = global::Reflect.field(tmp, haxe.lang.Runtime.toString(keys[i]));
			}
			
		}
		
		return tmp;
	}
	
	//开始查找位置
	public static     int LastIndex(string str, string pattern, haxe.lang.Null<int> __temp_starIndex189)
	{
		// Scans start positions from right to left, stopping at starIndex (default 0, inclusive).
		// The first candidate, str.Length - plen + 1, is one past the last position where a
		// full-length match fits. Example: for str abcab and pattern ab, i=4 gives b, i=3 gives
		// ab, and the result is 3.
		int starIndex = ((int) ((!(((haxe.lang.Null<int>) (__temp_starIndex189) ).hasValue) ? 0 : ((haxe.lang.Null<int>) (__temp_starIndex189) ).value)) );
		int plen = ((int) (pattern.Length) );
		int i = ((int) (((str.Length - plen) + 1)) );
		// A negative start means the pattern is at least two characters longer than str, so no
		// search is made.
		if ((i < 0))
		{
			return -1;
		}
		
		for ( ; (i >= starIndex); i--)
		{
			if (string.Equals(global::haxe.lang.StringExt.substr(str, i, new haxe.lang.Null<int>(plen, true)), pattern))
			{
				return ((int) (i) );
			}
			
		}
		
		return -1;
	}
	
	
	public static new object __hx_createEmpty()
	{
		return new global::HxJadeUtils(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	public static new object __hx_create(Array arr)
	{
		return new global::HxJadeUtils();
	}
	
}
