/// <summary>
/// One game request. code is the request code ("x_y"), serverData the JSON text of its
/// arguments (null when it has none). gcontent gives the request text the server reads.
/// </summary>
public class HxMessage : global::haxe.lang.HxObject {
	
	static HxMessage() {
		global::HxMessage.UserId = 0;
	}
	
	
	public HxMessage() {
		global::HxMessage.__hx_ctor(this);
	}
	
	
	public HxMessage(global::haxe.lang.EmptyObject empty) {
	}
	
	
	public static void __hx_ctor(global::HxMessage __temp_me1) {
	}
	
	
	public static new object __hx_createEmpty() {
		return new global::HxMessage(global::haxe.lang.EmptyObject.EMPTY);
	}
	
	
	public static new object __hx_create(global::Array arr) {
		return new global::HxMessage();
	}
	
	
	/// <summary>
	/// Set by HxLaucher.SetConf from the login data; sent with every request.
	/// </summary>
	public static int UserId;
	
	/// <summary>
	/// The JSON array text of arr: strings quoted and escaped, other values as they print. For
	/// example ["a", 2] gives ["a",2].
	/// </summary>
	public static string getArrayStr(global::Array arr) {
		string str = "[";
		int len = ((int) (global::haxe.lang.Runtime.getField_f(arr, "length", 520590566, true)) );
		for (int i = 0; i < len; i++) {
			if (i > 0) {
				str = global::haxe.lang.Runtime.concat(str, ",");
			}
			
			object v = arr[i];
			if (v is string) {
				str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("\"", ((string) (v) ).Replace("\\", "\\\\").Replace("\"", "\\\"")), "\""));
			}
			else {
				str = global::haxe.lang.Runtime.concat(str, global::Std.@string(v));
			}
			
		}
		
		return global::haxe.lang.Runtime.concat(str, "]");
	}
	
	
	/// <summary>
	/// The request code. Some callers assign it as a dynamic value, so it is kept as one.
	/// </summary>
	public object code;
	
	public string serverData;
	
	/// <summary>
	/// The request as M_DevilGame builds it by hand: {"Code": "x_y","HasResult": false,
	/// "Compress": false,"ServerData": serverData,"ClientData": null,"Content": [],"UserId": n }.
	/// serverData goes in as raw JSON; null gives null.
	/// </summary>
	public virtual string gcontent() {
		string data = ( (this.serverData == null) ? "null" : this.serverData );
		return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"Code\": \"", global::Std.@string(this.code)), "\",\"HasResult\": false,\"Compress\": false,\"ServerData\": "), data), ",\"ClientData\": null,\"Content\": [],\"UserId\": "), global::Std.@string(global::HxMessage.UserId)), " }");
	}
	
	
}
