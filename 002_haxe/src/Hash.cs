/// <summary>
/// Haxe hash object interface that exposes only a generic cast.
/// </summary>
public interface Hash : haxe.lang.IHxObject, haxe.lang.IGenericObject {
	
	object cast<T1>();
}
