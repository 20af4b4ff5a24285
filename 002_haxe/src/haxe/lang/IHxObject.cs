/*
 * Reflection contract for Haxe objects. Fields are read, written, invoked, deleted and listed by
 * name together with an int hash. The _f variants take and return double instead of object.
 * EmptyObject.EMPTY is an enum with a single value.
 */
using System;

namespace haxe.lang{
	public enum EmptyObject {
		EMPTY 
	}
	
	public interface IHxObject {
		double __hx_setField_f(string field, int hash, double value, bool handleProperties);
		
		object __hx_setField(string field, int hash, object value, bool handleProperties);
		
		object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties);
		
		double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties);
		
		object __hx_invokeField(string field, int hash, Array dynargs);
		
		bool __hx_deleteField(string field, int hash);
		
		object __hx_lookupField(string field, int hash, bool throwErrors, bool isCheck);
		
		double __hx_lookupField_f(string field, int hash, bool throwErrors);
		
		object __hx_lookupSetField(string field, int hash, object value);
		
		double __hx_lookupSetField_f(string field, int hash, double value);
		
		void __hx_getFields(Array<object> baseArr);
	}
}
