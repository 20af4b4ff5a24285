// Stands in for the Haxe C# runtime: haxe.lang.Function (a callable value), Closure (a method bound by name).
namespace haxe.lang
{
	public class Function
	{
		// arity: number of arguments; type: 0 returns object, 1 returns double.
		public readonly int __fn_arity, __fn_type;

		public Function(int arity, int type) { __fn_arity = arity; __fn_type = type; }

		static object arg(double f, object d) { return d == Runtime.undefined ? (object)f : d; }

		public virtual object __hx_invokeDynamic(Array dynArgs)
		{
			object[] a = Runtime.toArray(dynArgs);
			switch (a.Length)
			{
				case 0: return __hx_invoke0_o();
				case 1: return __hx_invoke1_o(0, a[0]);
				case 2: return __hx_invoke2_o(0, a[0], 0, a[1]);
				case 3: return __hx_invoke3_o(0, a[0], 0, a[1], 0, a[2]);
				default: return __hx_invoke4_o(0, a[0], 0, a[1], 0, a[2], 0, a[3]);
			}
		}

		object dyn(params object[] a) { return __hx_invokeDynamic(new Array<object>(a)); }

		public virtual object __hx_invoke0_o() { return __fn_type == 1 ? __hx_invoke0_f() : dyn(); }
		public virtual double __hx_invoke0_f() { return Runtime.toDouble(__fn_type == 1 ? dyn() : __hx_invoke0_o()); }
		public virtual object __hx_invoke1_o(double f1, object d1) { return dyn(arg(f1, d1)); }
		public virtual double __hx_invoke1_f(double f1, object d1) { return Runtime.toDouble(__hx_invoke1_o(f1, d1)); }
		public virtual object __hx_invoke2_o(double f1, object d1, double f2, object d2) { return dyn(arg(f1, d1), arg(f2, d2)); }
		public virtual double __hx_invoke2_f(double f1, object d1, double f2, object d2) { return Runtime.toDouble(__hx_invoke2_o(f1, d1, f2, d2)); }
		public virtual object __hx_invoke3_o(double f1, object d1, double f2, object d2, double f3, object d3) { return dyn(arg(f1, d1), arg(f2, d2), arg(f3, d3)); }
		public virtual double __hx_invoke3_f(double f1, object d1, double f2, object d2, double f3, object d3) { return Runtime.toDouble(__hx_invoke3_o(f1, d1, f2, d2, f3, d3)); }
		public virtual object __hx_invoke4_o(double f1, object d1, double f2, object d2, double f3, object d3, double f4, object d4) { return dyn(arg(f1, d1), arg(f2, d2), arg(f3, d3), arg(f4, d4)); }
	}

	public class Closure : Function
	{
		public readonly object obj;
		public readonly string field;
		public readonly int hash;

		public Closure(object obj, string field, int hash) : base(0, 0)
		{
			this.obj = obj; this.field = field; this.hash = hash;
		}

		public override object __hx_invokeDynamic(Array dynArgs)
		{
			return Runtime.slowCallField(obj, field, dynArgs);
		}

		public override bool Equals(object o)
		{
			return o is Closure c && c.obj == obj && c.field == field;
		}

		public override int GetHashCode() { return (obj == null ? 0 : obj.GetHashCode()) ^ field.GetHashCode(); }
	}
}
