// Stands in for the Haxe C# runtime: haxe.lang.Null<T>, an optional basic value (Null<Int>, Null<Bool> ...).
namespace haxe.lang
{
	public struct Null<T> : INullValue
	{
		public readonly T value;
		public readonly bool hasValue;

		public Null(T v, bool hasValue)
		{
			value = v;
			this.hasValue = hasValue && !(v == null);
		}

		public static Null<D> ofDynamic<D>(object obj)
		{
			obj = Runtime.unwrap(obj);
			if (obj == null) return new Null<D>(default(D), false);
			return new Null<D>((D)Runtime.convert(obj, typeof(D)), true);
		}

		public object toDynamic() { return hasValue ? (object)value : null; }

		public static implicit operator Null<T>(T v) { return new Null<T>(v, true); }

		// Generated code compares a dynamic value with an empty Null<T>.
		public static bool operator ==(object a, Null<T> b) { return Runtime.eq(a, b.toDynamic()); }
		public static bool operator !=(object a, Null<T> b) { return !Runtime.eq(a, b.toDynamic()); }

		public override bool Equals(object o) { return Runtime.eq(toDynamic(), o); }

		public override int GetHashCode() { return hasValue ? value.GetHashCode() : 0; }

		public override string ToString() { return hasValue ? Runtime.toString(value) : "null"; }
	}
}
