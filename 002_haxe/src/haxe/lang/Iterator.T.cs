/*
 * Generic Haxe iterator in which hasNext tests for more items and next returns a T.
 */
namespace haxe.lang
{
	public interface Iterator<T> : haxe.lang.IHxObject, haxe.lang.IGenericObject, haxe.lang.Iterator
	{
		T next();
		
		bool hasNext();
	}
}
