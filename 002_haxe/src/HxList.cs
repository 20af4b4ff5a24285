/// <summary>
/// Haxe list object interface that exposes only a generic cast.
/// </summary>
public interface HxList : haxe.lang.IHxObject, haxe.lang.IGenericObject {
	object cast<T1>();
}
