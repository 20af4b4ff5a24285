/// <summary>
/// Sorting and searching arrays of dynamic objects by a field. A key is a path: "proto.level"
/// reads field proto, then its field level; a number part indexes an array ("0" of [a, b] is a);
/// empty parts are skipped, so "." or a null key is the element itself.
/// Flags: ASC or DESC (no ASC bit is descending), combined with NUMERIC (compare as numbers) or
/// BOOLEAN (false before true); with neither, numbers compare as numbers and texts as texts.
/// </summary>
public class HxArraySort : global::haxe.lang.HxObject {
	
	static HxArraySort() {
		global::HxArraySort.DESC = 0;
		global::HxArraySort.ASC = 1;
		global::HxArraySort.BOOLEAN = 4;
		global::HxArraySort.NUMERIC = 8;
	}
	
	
	public HxArraySort() {
		global::HxArraySort.__hx_ctor(this);
	}
	
	
	public HxArraySort(global::haxe.lang.EmptyObject empty) {
	}
	
	
	public static void __hx_ctor(global::HxArraySort __temp_me1) {
	}
	
	
	public static new object __hx_createEmpty() {
		return new global::HxArraySort(global::haxe.lang.EmptyObject.EMPTY);
	}
	
	
	public static new object __hx_create(global::Array arr) {
		return new global::HxArraySort();
	}
	
	
	public static int DESC;
	
	public static int ASC;
	
	public static int BOOLEAN;
	
	public static int NUMERIC;
	
	public static object getValue(object item, object key) {
		string path = global::haxe.lang.Runtime.toString(key);
		if (( path == null )) {
			return item;
		}
		
		object v = item;
		foreach (string part in path.Split('.')) {
			if (( part.Length == 0 )) {
				continue;
			}
			
			int index = 0;
			if (( ( v is global::Array ) && int.TryParse(part, out index) )) {
				v = ((global::Array) (v) )[index];
			}
			else {
				v = global::haxe.lang.Runtime.getField(v, part, 0, false);
			}
			
		}
		
		return v;
	}
	
	
	public static int compareBy(object a, object b, int flag) {
		int c = default(int);
		if (( ( flag & global::HxArraySort.NUMERIC ) != 0 )) {
			c = global::System.Math.Sign(( global::haxe.lang.Runtime.toDouble(a) - global::haxe.lang.Runtime.toDouble(b) ));
		}
		else if (( ( flag & global::HxArraySort.BOOLEAN ) != 0 )) {
			c = ( ( global::haxe.lang.Runtime.toBool(a) ? 1 : 0 ) - ( global::haxe.lang.Runtime.toBool(b) ? 1 : 0 ) );
		}
		else {
			c = global::haxe.lang.Runtime.compare(a, b);
		}
		
		return ( ( ( flag & global::HxArraySort.ASC ) != 0 ) ? c : -c );
	}
	
	
	/// <summary>
	/// Sorts arr in place, stably, by each key in turn (flags[i] for keys[i]) and returns it.
	/// </summary>
	public static global::Array sortArrayByKeys(global::Array arr, global::Array<object> keys, global::Array<int> flags) {
		int len = ((int) (global::haxe.lang.Runtime.getField_f(arr, "length", 520590566, true)) );
		global::System.Collections.Generic.List<object> items = new global::System.Collections.Generic.List<object>();
		for (int i = 0; i < len; i++) {
			items.Add(arr[i]);
		}
		
		// Insertion sort keeps equal elements in their order.
		for (int i1 = 1; i1 < items.Count; i1++) {
			object item = items[i1];
			int j = i1;
			while (( j > 0 )) {
				int c = 0;
				for (int k = 0; ( ( c == 0 ) && ( k < keys.length ) ); k++) {
					c = global::HxArraySort.compareBy(global::HxArraySort.getValue(items[( j - 1 )], keys[k]), global::HxArraySort.getValue(item, keys[k]), flags[k]);
				}
				
				if (( c <= 0 )) {
					break;
				}
				
				items[j] = items[( j - 1 )];
				j--;
			}
			
			items[j] = item;
		}
		
		for (int i2 = 0; i2 < len; i2++) {
			arr[i2] = items[i2];
		}
		
		return arr;
	}
	
	
	/// <summary>
	/// Sorts arr in place by key and returns it. order defaults to ASC; type is NUMERIC, BOOLEAN
	/// or neither.
	/// </summary>
	public static global::Array sortByKey(global::Array arr, string key, global::haxe.lang.Null<int> order, global::haxe.lang.Null<int> type) {
		int flag = ( ( order.hasValue ? order.value : global::HxArraySort.ASC ) | ( type.hasValue ? type.value : 0 ) );
		return global::HxArraySort.sortArrayByKeys(arr, new global::Array<object>(new object[]{key}), new global::Array<int>(new int[]{flag}));
	}
	
	
	/// <summary>
	/// The index of the first element whose key equals value, or -1.
	/// </summary>
	public static int GetArrayIndex(global::Array arr, object @value, object key) {
		int len = ((int) (global::haxe.lang.Runtime.getField_f(arr, "length", 520590566, true)) );
		for (int i = 0; i < len; i++) {
			if (global::haxe.lang.Runtime.eq(global::HxArraySort.getValue(arr[i], key), @value)) {
				return i;
			}
			
		}
		
		return -1;
	}
	
	
	/// <summary>
	/// The index of the first element whose keys[i] equals values[i] for every i, or -1.
	/// </summary>
	public static int GetArrayIndexByMulAttr(global::Array arr, global::Array<object> values, global::Array<object> keys) {
		int len = ((int) (global::haxe.lang.Runtime.getField_f(arr, "length", 520590566, true)) );
		for (int i = 0; i < len; i++) {
			bool all = true;
			for (int k = 0; ( all && ( k < keys.length ) ); k++) {
				all = global::haxe.lang.Runtime.eq(global::HxArraySort.getValue(arr[i], keys[k]), values[k]);
			}
			
			if (all) {
				return i;
			}
			
		}
		
		return -1;
	}
	
	
	/// <summary>
	/// The index of the (first) element with the largest key, compared as numbers, or -1 for an
	/// empty array.
	/// </summary>
	public static int MaxIndex(global::Array arr, string key) {
		return global::HxArraySort.extremeIndex(arr, key, 1);
	}
	
	
	public static int MinIndex(global::Array arr, string key) {
		return global::HxArraySort.extremeIndex(arr, key, -1);
	}
	
	
	public static int extremeIndex(global::Array arr, string key, int sign) {
		int len = ((int) (global::haxe.lang.Runtime.getField_f(arr, "length", 520590566, true)) );
		int best = -1;
		for (int i = 0; i < len; i++) {
			if (( ( best == -1 ) || ( ( ( global::haxe.lang.Runtime.toDouble(global::HxArraySort.getValue(arr[i], key)) - global::haxe.lang.Runtime.toDouble(global::HxArraySort.getValue(arr[best], key)) ) * sign ) > 0 ) )) {
				best = i;
			}
			
		}
		
		return best;
	}
	
	
}
