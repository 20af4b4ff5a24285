/*
 * Turns result strings from the Bonjour SDK layer into NotificationCenter posts for the rest of
 * the game. Login, logout and update-check results arrive as "|"-separated fields whose first
 * field picks the reaction. Exit-user-center and pay callbacks share the IsJumping flag and send
 * the same scene-jump request. The purchase coroutine posts a signed form, reports non-zero result
 * codes and then hides the charge loading overlay through Hide_charge_loading.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;

[System.Serializable]
public class IOSAndroidMsgReceiver : MonoBehaviour {

  /// <summary>
  /// Set and cleared inside the same call, so it only blocks a second jump started while the
  /// load-scene notification is being handled.
  /// </summary>
  private bool IsJumping = false;
  /// <summary>
  /// Runs in this order once init reports back: orientation, update check, login, account listener.
  /// The _result text is not read.
  /// </summary>
  public virtual void InitSDKCallBack(string _result){
    Bonjour.set_screen_orientation(1);
		Bonjour.sdk_check_update();
    Bonjour.user_login(this,true);
    Bonjour.open_account_listener();
  }

  //scence manager 消息，sdk提供
	public virtual void LoginCallBack(string _result){
    // Empty entries are kept, so field positions stay fixed. "1" asks for logout, "0" means login
    // finished and "2" means failure with the code in field 1. For example, "1|true|false" calls
    // logout_opt(this, true, false). Any other type is ignored, and missing fields throw.
    string[] sArray = _result.Split(new string[]{"|"},System.StringSplitOptions.None);
    string type = sArray[0];
    if(type == "1"){
      bool isExitAccount = bool.Parse(sArray[1]);
      bool isExitGame = bool.Parse(sArray[2]);
      Bonjour.logout_opt(this,isExitAccount,isExitGame);
      return;
    }
    if(type == "0"){
      // The openid and success tip are sent only when the SDK reports a login, but the loading
      // screen is hidden in both cases.
      if(Bonjour.is_sdk_logined()){
        NotificationCenter.DefaultCenter().PostNotification(this, "ios_android_set_openid",Bonjour.get_player_id());
        NotificationCenter.DefaultCenter().PostNotification(this,"system_tip_show_text","登陆成功");
      }

      NotificationCenter.DefaultCenter().PostNotification(this,"server_scene_hide_loading",null);
      return;
    }
    if(type == "2"){
      NotificationCenter.DefaultCenter().PostNotification(this,"system_tip_show_text","登陆失败,错误代码："+sArray[1]);
      return;
    }
	}
	public virtual void SDKCheckUpdateCallBack(string _data){
		string[] sArray = _data.Split(new string[]{"|"},System.StringSplitOptions.None);
		// Codes below 7 end silently. 7 and above show the network error tip. A non-numeric first
		// field throws FormatException.
		int code = int.Parse(sArray[0]);
		if(code < 7 ){
      return;
		}
    NotificationCenter.DefaultCenter().PostNotification(this,"system_tip_show_text","网络出现异常,请重启游戏!");
	}

	//在退出充值界面时 请求回调 为的是根据App的一个变量判断出是否返回主场景
	public virtual void ExitUserCenterCallBack(string _result){
		// Acts only in low-memory mode while on the low-memory scene. It requests LoadingScenceNum
		// without disconnecting.
		if(SHUserInfo.LowMem && !IsJumping && Game_Scence_Info.GameNowScence == Game_Scence_Info.Low_Mem_ScenceNum){
      IsJumping = true;
      haxe.lang.DynamicObject NotificationParam= new haxe.lang.DynamicObject();
          Reflect.setField(NotificationParam,"NextScene",Game_Scence_Info.LoadingScenceNum);
          Reflect.setField(NotificationParam,"IfDisconnect",false);
      NotificationCenter.DefaultCenter().PostNotification(this,"load_scence_from_main_scence",NotificationParam);
      IsJumping = false;
    }
	}

  //充值回调
	public virtual void PayMoneyCallBack(string _data){
		// Same condition and jump request as ExitUserCenterCallBack.
		if(SHUserInfo.LowMem && !IsJumping && Game_Scence_Info.GameNowScence == Game_Scence_Info.Low_Mem_ScenceNum){
      IsJumping = true;
      haxe.lang.DynamicObject NotificationParam= new haxe.lang.DynamicObject();
          Reflect.setField(NotificationParam,"NextScene",Game_Scence_Info.LoadingScenceNum);
          Reflect.setField(NotificationParam,"IfDisconnect",false);
      NotificationCenter.DefaultCenter().PostNotification(this,"load_scence_from_main_scence",NotificationParam);
      IsJumping = false;
     }
	}
 
  public virtual void SoundManage(string _data){
      // Only the exact text "ON" resumes audio. Anything else, including "on", stops it.
      if(_data.Equals("ON")){ NotificationCenter.DefaultCenter().PostNotification(this,"on_audio_resume");}
      else{NotificationCenter.DefaultCenter().PostNotification(this,"on_audio_stop");}
  }
	        
  //IPHONE充值信息出来 继续充值信息入库
  public virtual IEnumerator pay_result_notify_process(string data){
    // Must run through StartCoroutine, because it yields on the request.
    string URL = SHUserInfo.php_login_charge+"ios/pay_result_notify_process/";
    WWWForm form = new WWWForm();
    form.AddField("areaId",SHUserInfo.NowPlatformServerId);
    form.AddField("pf",SHUserInfo.NowPlatform);
    form.AddField("user_id",SHUserInfo.UserId);
    form.AddField("openid",SHUserInfo.NowPlatformAccountId);
    form.AddField("sessionid",SHUserInfo.sessionid);
    form.AddField("receiptdata",data);
    // The signed string lists the fields in alphabetical key order, not in AddField order, with
    // TGameSDK.SCURITYCODE appended. It is then escaped and uppercased before Md5Sum.
    string ss = WWW.EscapeURL("areaId="+SHUserInfo.NowPlatformServerId+"&openid="+SHUserInfo.NowPlatformAccountId+"&pf="+SHUserInfo.NowPlatform+"&receiptdata="+data+"&sessionid="+SHUserInfo.sessionid+"&user_id="+SHUserInfo.UserId+TGameSDK.SCURITYCODE);
    string sig = md5CS.Md5Sum(ss.ToUpper());
    form.AddField("sig",sig);
    WWW w = new WWW(URL,form);
    yield return w;
    if(w.error == null){
      string Result = WWW.UnEscapeURL(w.text);
      haxe.lang.DynamicObject _v = null;
      _v = (haxe.lang.DynamicObject)haxe.Json.parse(Result);
      int code = RuntimeServices.UnboxInt32(Reflect.field(_v,"code"));
      // Every non-zero code is passed to the error handler with reconnect off.
      if(code != 0){
        haxe.lang.DynamicObject _php_Error_data = new haxe.lang.DynamicObject();
        Reflect.setField(_php_Error_data,"code",code);
        Reflect.setField(_php_Error_data,"isReconnect",false);
        NotificationCenter.DefaultCenter().PostNotification(this,"php_Error_code_handle",_php_Error_data);
      }
      // -1038 is also treated as a completed purchase, so it both triggers the error post above
      // and closes IAP. A CloseIAP exception is logged and does not stop the coroutine.
      if(code == 0 || code == -1038){
        try{
          Bonjour.CloseIAP();
        }catch(System.Exception){
          Debug.Log("IAP Close Error");
        }
        haxe.lang.DynamicObject v_goods =(haxe.lang.DynamicObject) Reflect.field(_v,"content");
        string orderid = (string)Reflect.field(v_goods,"orderid");
        double saleamount = RuntimeServices.UnboxDouble(Reflect.field(v_goods,"payamount"));
        double gold = RuntimeServices.UnboxDouble(Reflect.field(v_goods,"golds"));
        string goodsid = (string)Reflect.field(v_goods,"goodsid");
        string currency = (string)Reflect.field(v_goods,"currency");
      }
    }else{
      // A transport error shows the reconnect tip instead of parsing the response.
      NotificationCenter.DefaultCenter().PostNotification(this,"reconnect_server_show_tip",null);
    }
    // Reached after both a server reply and a transport error, so the charge overlay is hidden
    // either way.
    Hide_charge_loading(string.Empty);
  }
	
	/// <summary>
	/// The data argument is ignored. It hides the system loading overlay and posts a click event
	/// record for the charge loading node.
	/// </summary>
	public virtual void Hide_charge_loading(string data){
    haxe.lang.DynamicObject paramData = new haxe.lang.DynamicObject();
    Reflect.setField(paramData,"State","Hide");
    NotificationCenter.DefaultCenter().PostNotification(this,"system_show_loading",paramData);

    haxe.lang.DynamicObject temp_call_ads = new haxe.lang.DynamicObject();
    Reflect.setField(temp_call_ads,"EventType","click");
    Reflect.setField(temp_call_ads,"EventNode","Loding_Send");
    Reflect.setField(temp_call_ads,"EventFrom","UIChargeLoading");
    Reflect.setField(temp_call_ads,"EventThingsName","Hide");
    Reflect.setField(temp_call_ads,"EventParam",null);
    NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",temp_call_ads);
  }
	public virtual void Main(){
	}
}
