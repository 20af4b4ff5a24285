/*
 * Non-generic Haxe iterator base that exposes a generic cast.
 */
namespace haxe.lang{
	public interface Iterator : IHxObject, IGenericObject {
		object cast<T>();
	}
}
