/// <summary>
/// Untyped hash handle whose cast&lt;T&gt;() result iterators convert to IntHash&lt;T&gt;.
/// </summary>
public interface IntHash : haxe.lang.IHxObject, haxe.lang.IGenericObject {
	object cast<T1>();
}
