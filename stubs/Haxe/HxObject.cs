// Stands in for the Haxe C# runtime: haxe.lang.HxObject (base of generated classes) and IGenericObject.
namespace haxe.lang
{
	public interface IGenericObject { }

	public class HxObject : IHxObject
	{
		public HxObject() { }

		public HxObject(EmptyObject empty) { }

		// The generated overrides switch on the hash; what they do not know is reached by name through reflection.
		public virtual object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			return Runtime.slowGetField(this, field, throwErrors, isCheck);
		}

		public virtual double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			return Runtime.toDouble(__hx_getField(field, hash, throwErrors, false, handleProperties));
		}

		public virtual object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			return Runtime.slowSetField(this, field, value);
		}

		public virtual double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			__hx_setField(field, hash, value, handleProperties);
			return value;
		}

		public virtual object __hx_invokeField(string field, int hash, Array dynargs)
		{
			if (Runtime.slowHasMethod(this, field)) return Runtime.slowCallField(this, field, dynargs);
			object f = __hx_getField(field, hash, true, false, false);
			if (f is Function fn) return fn.__hx_invokeDynamic(dynargs);
			throw new System.MissingMethodException(GetType().Name, field);
		}

		public virtual bool __hx_deleteField(string field, int hash) { return false; }

		public virtual object __hx_lookupField(string field, int hash, bool throwErrors, bool isCheck)
		{
			return __hx_getField(field, hash, throwErrors, isCheck, false);
		}

		public virtual double __hx_lookupField_f(string field, int hash, bool throwErrors)
		{
			return __hx_getField_f(field, hash, throwErrors, false);
		}

		public virtual object __hx_lookupSetField(string field, int hash, object value)
		{
			return __hx_setField(field, hash, value, false);
		}

		public virtual double __hx_lookupSetField_f(string field, int hash, double value)
		{
			return __hx_setField_f(field, hash, value, false);
		}

		public virtual void __hx_getFields(Array<object> baseArr) { }
	}
}
