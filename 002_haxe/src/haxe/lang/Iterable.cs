/*
 * Non-generic Haxe iterable base that exposes a generic cast.
 */
namespace haxe.lang{
	public interface Iterable : IHxObject, IGenericObject {
		object cast<T>();
	}
}
