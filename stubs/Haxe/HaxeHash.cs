// Stands in for the Haxe C# runtime: the storage of Haxe's IntHash<T> that the generated iterator closures (IntHashIterators.cs) read.
public class IntHash<T> : haxe.lang.HxObject, global::IntHash
{
	// Slot i is in use when bits ((i & 15) << 1) of flags[i >> 4] are both 0.
	public int[] flags = new int[0];
	public int[] _keys = new int[0];
	public T[] vals = new T[0];
	public int cachedKey, cachedIndex = -1;

	public object cast<T1>()
	{
		return this;
	}
}
