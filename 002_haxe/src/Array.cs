/*
 * Untyped Haxe array view with an integer indexer and a generic cast.
 */
using System;

public interface Array : haxe.lang.IHxObject, haxe.lang.IGenericObject {
	object this[int key]{
		get;
		set;
	}
	
	object cast<T1>();
}
