/// <summary>
/// Closures that walk an IntHash's slots, one pair for values and one pair for keys. Each pair
/// shares one-element arrays as mutable cells: _g1[0] holds the hash, i[0] the current slot and
/// len[0] the slot count. hasNext moves i[0] forward to the next slot whose two-bit flag is 0 and
/// leaves it there. next reads that slot and steps past it, so hasNext must run before each call to
/// next.
/// </summary>
public class IntHash_iterator_hasNext<T> : haxe.lang.Function
{
	public IntHash_iterator_hasNext(Array<int> i, Array<int> len, Array<object> _g1) : base(0, 0)
	{
		this.i = i;
		this.len = len;
		this._g1 = _g1;
	}
	
	
	public override object __hx_invoke0_o()
	{
		int __temp_i280 = this.i[0];
		while (__temp_i280 < this.len[0])
		{
			int i = __temp_i280++;
			// Flags pack 16 slots per int, two bits each. For i = 37 this reads flags[37 >> 4] =
			// flags[2], shifts it right by (37 & 15) << 1 = 10, and masks with 3.
			if (((int) (((uint) (((IntHash<T>) (((IntHash) (this._g1[0]) ).cast<T>()) ).flags[i >> 4]) >> ((i & 15) << 1)) & 3U)) == 0U)
			{
				this.i[0] = i;
				return true;
			}
		}
		
		// On false, i[0] keeps the value it had before the call.
		return false;
	}
	
	
	public Array<int> i;
	
	public Array<int> len;
	
	public Array<object> _g1;
}

public class IntHash_iterator_next<T> : haxe.lang.Function
{
	public IntHash_iterator_next(Array<object> _g1, Array<int> i) : base(0, 0)
	{
		this._g1 = _g1;
		this.i = i;
	}
	
	
	public override object __hx_invoke0_o()
	{
		T __temp_odecl283 = ((IntHash<T>) (((IntHash) (this._g1[0]) ).cast<T>()) ).vals[this.i[0]];
		this.i[0] = this.i[0] + 1;
		return ((T) (__temp_odecl283) );
	}
	
	
	public Array<object> _g1;
	
	public Array<int> i;
}

public class IntHash_keys_hasNext<T> : haxe.lang.Function
{
	public IntHash_keys_hasNext(Array<object> _g1, Array<int> i, Array<int> len) : base(0, 0)
	{
		this._g1 = _g1;
		this.i = i;
		this.len = len;
	}
	
	
	public override object __hx_invoke0_o()
	{
		int __temp_i285 = this.i[0];
		while (__temp_i285 < this.len[0])
		{
			int i = __temp_i285++;
			if (((int) (((uint) (((IntHash<T>) (((IntHash) (this._g1[0]) ).cast<T>()) ).flags[i >> 4]) >> ((i & 15) << 1)) & 3U)) == 0U)
			{
				this.i[0] = i;
				return true;
			}
		}
		
		return false;
	}
	
	
	public Array<object> _g1;
	
	public Array<int> i;
	
	public Array<int> len;
}

public class IntHash_keys_next<T> : haxe.lang.Function
{
	public IntHash_keys_next(Array<object> _g1, Array<int> i) : base(0, 1)
	{
		this._g1 = _g1;
		this.i = i;
	}
	
	
	public override double __hx_invoke0_f()
	{
		// Records the returned slot and key in cachedIndex and cachedKey on the hash before
		// advancing, and returns the key as a double through the float invoke path.
		int __temp_odecl286 = ((IntHash<T>) (((IntHash) (this._g1[0]) ).cast<T>()) )._keys[this.i[0]];
		((IntHash<T>) (((IntHash) (this._g1[0]) ).cast<T>()) ).cachedIndex = this.i[0];
		((IntHash<T>) (((IntHash) (this._g1[0]) ).cast<T>()) ).cachedKey = __temp_odecl286;
		this.i[0] = this.i[0] + 1;
		return ((double) (__temp_odecl286) );
	}
	
	
	public Array<object> _g1;
	
	public Array<int> i;
}
