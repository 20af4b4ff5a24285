/*
 * Forwards login, logout, payment, user-centre, support-link, tagging and player-info calls to the
 * current Android activity through JNI, using Java method names that start with an underscore.
 * Each forwarding method fetches the activity lazily through initActivity, so callers need no
 * setup order. Arguments always travel as string arrays. The static fields hold shared state such
 * as the login flag, which logoutTGameSDK clears, and fixed values that the device getters return.
 */
using UnityEngine;

public class TGameSDK : MonoBehaviour {
	
	public static bool         IsLogined;                        // 是否已登录
	public static bool         LoginCheckBtn;                    // 登入的提示窗口（Btn开启和关闭）
	public static string       PF                    = "iostgame"; // 渠道值
	public static string       IDFA                  = string.Empty; // 广告Id
	public static string       MACAddress            = "00000"; 
	public static string       OpenId                = string.Empty;
	public static string       Token                 = string.Empty;
	public static string       OrderId               = string.Empty;  //订单
	public static string       ExtInfo               = string.Empty;
	public static string       SCURITYCODE           = "YOUR_SECURITY_CODE";   // 出入加密
	public static string       VersonCode            = string.Empty;   //版本号
	public static bool         IsShowOfficeButton    = false;
	public static string       OfficeButtonSwitchURL = "http://hz.game-config.example/api/work/iostgame/configure";
	/// <summary>
	/// Cached Android activity. It is null until initActivity runs, which the forwarding methods do
	/// on first use.
	/// </summary>
	public static AndroidJavaObject Activity;

	#region 初始化SDK（首函数）
	public static void initTGameSDK(){

		if(Activity == null) {
			initActivity();
		}
		
		Activity.Call("_initTGameSDK");
	}
	#endregion

	#region 领用id在Umeng上打标
	public static void setUmengTag(string _lv, string _vipLevel) {
			Debug.Log("UmengInfo" + _lv + _vipLevel);
			if(Activity == null){
				initActivity();
			}
			string[] param = {_lv, _vipLevel};
			// The string array binds directly as Call's params array, so the Java method receives
			// two separate string arguments in this order.
			Activity.Call("_setUmengTag", param);
	}
	#endregion

	#region 登录SDK
	public static void loginTGameSDK(){

		if(Activity == null) {
			initActivity();
		}
		
			 Activity.Call("_loginTGameSDK");//返回登陆界面
		  
	}
	#endregion
	
	#region 注销SDK
	public static void logoutTGameSDK(){
		
		if(Activity == null){
			initActivity();
		}
		Activity.Call("_logoutTGameSDK");//注销登陆，退出游戏；非常重要，一定要调用来结束sdk与平台的相关服务；
		// Cleared as soon as Call returns, without checking any result from the Java side.
		IsLogined = false; //注销成功，置 IsLogined 为 false；
	}
	#endregion
	
	#region 支付SDK
	public static void buyTGameSDK(string _v , string _orderId, string _price, string _json){
		if(Activity == null){
			initActivity();
		}
		string[] param = {_v, _orderId, _price, _json};
		// Order is _v, _orderId, _price, _json, and it must match the positional parameters on the
		// Java side.
		Activity.Call("_buyTGameSDK", param);
	}
	#endregion
	
	#region 用户中心
	public static void showCenterTGameSDK(){
		if(Activity == null){
			initActivity();
		}
		Activity.Call("_showCenterTGameSDK");
		
	}
	#endregion
	#region 游戏是点击客服按钮
	public static void openOfficeUrl(){
		if(Activity == null){
			initActivity();
		}
		Activity.Call("_openOfficeUrl");
	}
	#endregion
	public static void initActivity() {
		// Reads UnityPlayer.currentActivity, the static field that Unity's Android player exposes
		// for the running activity. It works only on Android.
		AndroidJavaClass jc = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
		Activity = jc.GetStatic<AndroidJavaObject>("currentActivity");
	}
	#region --
	public static void returnHome() {
		Debug.Log("_escapeTGameSDK");
		if(Activity == null) {
			initActivity();
		}
		
		Activity.Call("_escapeTGameSDK");
	}
	#endregion
	public static void setUserInfo(string _level, string _copper, string _gold, string _sex, string _nickName, string _serverName, string _serverId, string _userId) {
		if(Activity == null) {
			initActivity();
		}
		string[] param = {_level, _copper, _gold, _sex, _nickName, _serverName, _serverId, _userId};
		// Eight strings in fixed order. Numeric values such as level and gold are passed as text.
		Activity.Call("_setUserInfo", param);
	}
	
	public static string getIDFA(){
		
		return IDFA;
	}
	public static string GetMACAddress(){
		
		return MACAddress;
	}
	public static string get_device_string(){
		
		// Returns a constant string rather than reading the device.
		return "000";
	}
	
	public static string device_string(){
		
		
		return "000";
	}
	
	public static string GetGameVersionName(){
		return VersonCode;
	}
	public static float GetAvailableMem(){
		// Constant value, so nothing is queried from the system.
		return 10000000000f;
	}

}
