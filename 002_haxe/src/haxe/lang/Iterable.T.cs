/*
 * Generic Haxe iterable whose iterator() returns an untyped object.
 */
namespace haxe.lang
{
	public interface Iterable<T> : haxe.lang.IHxObject, haxe.lang.IGenericObject, haxe.lang.Iterable
	{
		object iterator();
	}
}
