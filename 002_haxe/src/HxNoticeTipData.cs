/// <summary>
/// Extra data of a notice. Callers only ever pass none (null), so it holds nothing.
/// </summary>
public class HxNoticeTipData : global::haxe.lang.HxObject {
	
	public HxNoticeTipData() {
		global::HxNoticeTipData.__hx_ctor(this);
	}
	
	
	public HxNoticeTipData(global::haxe.lang.EmptyObject empty) {
	}
	
	
	public static void __hx_ctor(global::HxNoticeTipData __temp_me1) {
	}
	
	
	public static new object __hx_createEmpty() {
		return new global::HxNoticeTipData(global::haxe.lang.EmptyObject.EMPTY);
	}
	
	
	public static new object __hx_create(global::Array arr) {
		return new global::HxNoticeTipData();
	}
	
	
}
