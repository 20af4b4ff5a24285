/// <summary>
/// The game's central timer, advanced by HxMain.every_frame through Count. Three kinds of
/// registration:
/// Register(obj): obj.TimeRunning(ms) once a second, ms being the whole seconds passed, in
/// milliseconds (1000 normally), until Release(obj).
/// RegisterOne([obj, ms, mark, param]): obj.TimeOnePiece(mark, param) once, ms milliseconds later.
/// RegisterByMilis([obj, ms, mark]): obj.TimePiece(mark) every ms milliseconds (at most once a
/// frame) until ReleaseByMilis with the same three values.
/// Time is the engine's unscaled clock, so it runs with the frames.
/// </summary>
public class HxTimer : global::haxe.lang.HxObject {
	
	public HxTimer() {
		global::HxTimer.__hx_ctor(this);
	}
	
	
	public HxTimer(global::haxe.lang.EmptyObject empty) {
	}
	
	
	public static void __hx_ctor(global::HxTimer __temp_me1) {
	}
	
	
	public static new object __hx_createEmpty() {
		return new global::HxTimer(global::haxe.lang.EmptyObject.EMPTY);
	}
	
	
	public static new object __hx_create(global::Array arr) {
		return new global::HxTimer();
	}
	
	
	/// <summary>
	/// Objects ticked every second.
	/// </summary>
	public static global::Array<object> secondList;
	
	/// <summary>
	/// One-shot entries [obj, due, mark, param].
	/// </summary>
	public static global::Array<object> oneList;
	
	/// <summary>
	/// Repeating entries [obj, interval, mark, due].
	/// </summary>
	public static global::Array<object> milisList;
	
	/// <summary>
	/// Milliseconds since init, as of the last Count.
	/// </summary>
	public static double now;
	
	/// <summary>
	/// Milliseconds gathered towards the next second tick.
	/// </summary>
	public static double secondTime;
	
	public static double startTime;
	
	public static void init() {
		global::HxTimer.secondList = new global::Array<object>(new object[]{});
		global::HxTimer.oneList = new global::Array<object>(new object[]{});
		global::HxTimer.milisList = new global::Array<object>(new object[]{});
		global::HxTimer.startTime = ( global::UnityEngine.Time.realtimeSinceStartup * 1000.0 );
		global::HxTimer.now = 0.0;
		global::HxTimer.secondTime = 0.0;
	}
	
	
	/// <summary>
	/// Registering an object that is already ticking changes nothing.
	/// </summary>
	public static void Register(object obj) {
		if (( global::HxTimer.secondList.indexOf(obj, default(global::haxe.lang.Null<int>)) == -1 )) {
			global::HxTimer.secondList.push(obj);
		}
		
	}
	
	
	public static void Release(object obj) {
		global::HxTimer.secondList.remove(obj);
	}
	
	
	public static void RegisterOne(global::Array<object> arr) {
		global::HxTimer.oneList.push(new global::Array<object>(new object[]{arr[0], ( global::HxTimer.now + global::haxe.lang.Runtime.toDouble(arr[1]) ), arr[2], arr[3]}));
	}
	
	
	/// <summary>
	/// A registration equal to one already running (same object, interval and mark) changes
	/// nothing.
	/// </summary>
	public static void RegisterByMilis(global::Array<object> arr) {
		if (( global::HxTimer.milisIndex(arr) == -1 )) {
			global::HxTimer.milisList.push(new global::Array<object>(new object[]{arr[0], global::haxe.lang.Runtime.toDouble(arr[1]), arr[2], ( global::HxTimer.now + global::haxe.lang.Runtime.toDouble(arr[1]) )}));
		}
		
	}
	
	
	public static void ReleaseByMilis(global::Array<object> arr) {
		int i = global::HxTimer.milisIndex(arr);
		if (( i != -1 )) {
			global::HxTimer.milisList.splice(i, 1);
		}
		
	}
	
	
	public static int milisIndex(global::Array<object> arr) {
		for (int i = 0; i < global::HxTimer.milisList.length; i++) {
			global::Array<object> e = ((global::Array<object>) (global::HxTimer.milisList[i]) );
			if (( ( e[0] == arr[0] ) && global::haxe.lang.Runtime.eq(e[1], arr[1]) && global::haxe.lang.Runtime.eq(e[2], arr[2]) )) {
				return i;
			}
			
		}
		
		return -1;
	}
	
	
	/// <summary>
	/// Called each frame. Callbacks may register or release during the pass: an entry released
	/// by an earlier callback of the same pass is not called, one added during it waits for the
	/// next frame.
	/// </summary>
	public static void Count() {
		if (( global::HxTimer.secondList == null )) {
			return;
		}
		
		double t = ( ( global::UnityEngine.Time.realtimeSinceStartup * 1000.0 ) - global::HxTimer.startTime );
		double elapsed = ( t - global::HxTimer.now );
		global::HxTimer.now = t;
		// One-shots run in the order they fall due.
		global::Array<object> due = new global::Array<object>(new object[]{});
		{
			int i = 0;
			while (( i < global::HxTimer.oneList.length )) {
				global::Array<object> e = ((global::Array<object>) (global::HxTimer.oneList[i]) );
				if (( global::haxe.lang.Runtime.toDouble(e[1]) <= t )) {
					global::HxTimer.oneList.splice(i, 1);
					int j = due.length;
					while (( ( j > 0 ) && ( global::haxe.lang.Runtime.toDouble(((global::Array<object>) (due[( j - 1 )]) )[1]) > global::haxe.lang.Runtime.toDouble(e[1]) ) )) {
						j--;
					}
					
					due.insert(j, e);
				}
				else {
					i++;
				}
				
			}
			
		}
		
		for (int k = 0; k < due.length; k++) {
			global::Array<object> e1 = ((global::Array<object>) (due[k]) );
			global::haxe.lang.Runtime.callField(e1[0], "TimeOnePiece", 1133897461, new global::Array<object>(new object[]{e1[2], e1[3]}));
		}
		
		global::Array<object> milis = global::HxTimer.milisList.copy();
		for (int m = 0; m < milis.length; m++) {
			global::Array<object> e2 = ((global::Array<object>) (milis[m]) );
			if (( ( global::HxTimer.milisList.indexOf(e2, default(global::haxe.lang.Null<int>)) != -1 ) && ( global::haxe.lang.Runtime.toDouble(e2[3]) <= t ) )) {
				e2[3] = ( t + global::haxe.lang.Runtime.toDouble(e2[1]) );
				global::haxe.lang.Runtime.callField(e2[0], "TimePiece", 425266817, new global::Array<object>(new object[]{e2[2]}));
			}
			
		}
		
		global::HxTimer.secondTime += elapsed;
		if (( global::HxTimer.secondTime >= 1000.0 )) {
			int passed = ( ((int) (global::System.Math.Floor(( global::HxTimer.secondTime / 1000.0 ))) ) * 1000 );
			global::HxTimer.secondTime -= passed;
			global::Array<object> seconds = global::HxTimer.secondList.copy();
			for (int n = 0; n < seconds.length; n++) {
				if (( global::HxTimer.secondList.indexOf(seconds[n], default(global::haxe.lang.Null<int>)) != -1 )) {
					global::haxe.lang.Runtime.callField(seconds[n], "TimeRunning", 1106357586, new global::Array<object>(new object[]{passed}));
				}
				
			}
			
		}
		
	}
	
	
}
