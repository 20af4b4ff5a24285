/*
 * Bridges TGameSDK to the game. It starts the SDK activity, fetches the office-button switch, maps
 * the Escape key to returnHome and stores each value the SDK reports in TGameSDK's static fields.
 * OrderId and ExtInfo are stored by their callbacks, then consumed and cleared by
 * PurchasedSuccess. OpenId sets the login flag and Logout clears it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;

[System.Serializable]
public class TGameSDKCallBack : MonoBehaviour {

	// Use this for initialization
	public virtual void Start () {
		TGameSDK.initActivity();
    StartCoroutine_Auto(get_show_hide_office_bt_value());
	}

	// Update is called once per frame
	public virtual void Update () {
		if(Input.GetKeyDown(KeyCode.Escape)){
			TGameSDK.returnHome();
		}
	}

	public virtual void Escape(){
		Application.Quit();
	}

	public virtual void Logout(){
		// The flags are cleared before logout_opt, so a repeated call does nothing.
		if(TGameSDK.IsLogined){ 
			TGameSDK.IsLogined = false;
			TGameSDK.LoginCheckBtn = false;
			
			Bonjour.logout_opt(null,true,true);
		}
	}
 
  public virtual IEnumerator get_show_hide_office_bt_value(){
    WWW www = new WWW(TGameSDK.OfficeButtonSwitchURL);
    yield return www;
    // On a request error, IsShowOfficeButton keeps its previous value.
    if(www.error != null){
      yield break;
    }
    string _result = www.text;
    Debug.Log(_result);
    haxe.lang.DynamicObject _data = (haxe.lang.DynamicObject)(haxe.lang.DynamicObject)haxe.Json.parse(_result);
    haxe.lang.DynamicObject _content = (haxe.lang.DynamicObject)(haxe.lang.DynamicObject)Reflect.field(_data,"content");
    // Expects a JSON body shaped like {"content":{"gohome":true}}.
    TGameSDK.IsShowOfficeButton = RuntimeServices.UnboxBoolean(Reflect.field(_content,"gohome"));
  }

	public virtual void PF(string _v){
		Debug.Log("TGameSDK.PF");
		Debug.Log(_v);
		TGameSDK.PF = _v;
    NotificationCenter.DefaultCenter().PostNotification(this,"set_tgame_pf",null);
	}
	public virtual void IDFA(string _v){
		Debug.Log("TGameSDK.IDFA");
		Debug.Log(_v);
		TGameSDK.IDFA = _v;
	}
	public virtual void MACAddress(string _v){
		Debug.Log("TGameSDK.MACAddress");
		Debug.Log(_v);
		TGameSDK.MACAddress = _v;
	}
	public virtual void Token(string _v){
		Debug.Log("TGameSDK.Token");
		Debug.Log(_v);
		TGameSDK.Token = _v;
	}
	/// <summary>
	/// Must be run as a coroutine. LoginCheckBtn is cleared one second after the login
	/// notifications are posted.
	/// </summary>
	public virtual IEnumerator OpenId(string _v){
		Debug.Log("TGameSDK.OpenId");
		Debug.Log(_v);
		TGameSDK.OpenId = _v;
		TGameSDK.IsLogined = true;
    NotificationCenter.DefaultCenter().PostNotification(this,"ios_in_tgame_set_openid",_v);
    NotificationCenter.DefaultCenter().PostNotification(this,"system_tip_show_text","登陆成功");
	  yield return new WaitForSeconds(1);
	  TGameSDK.LoginCheckBtn = false;
	}
	public virtual void OrderId(string _v){
		Debug.Log("OrderId");
		Debug.Log(_v);
		TGameSDK.OrderId = _v;
	}
	public virtual void ExtInfo(string _v){
		Debug.Log("ExtInfo");
		Debug.Log(_v);
		TGameSDK.ExtInfo = _v;
	}
 
	public virtual IEnumerator PurchasedSuccess  (){
		Debug.Log("PurchasedSuccess");
    NotificationCenter.DefaultCenter().PostNotification(this,"system_tip_show_text","支付成功");
		// The stored OrderId is sent as transactionid and ExtInfo as orderid. Both are cleared
		// before the request, so the next purchase starts empty. The success tip appears before
		// the server answers.
		string ss = "transactionid="+TGameSDK.OrderId+"&orderid="+TGameSDK.ExtInfo;

		TGameSDK.OrderId = string.Empty;
		TGameSDK.ExtInfo = string.Empty;
    WWW www = new WWW(SHUserInfo.TGameRechangeCallBackToPhp+ss);
    while(!www.isDone && www.error == null) yield return www;
    if(www.error != null) NotificationCenter.DefaultCenter().PostNotification(this,"system_tip_show_text","服务器拒绝充值，请联系客户！");
    else {
      NotificationCenter.DefaultCenter().PostNotification(this,"system_tip_show_text","钻石已经下发，请注意查收。");
    }
  }
 
	public virtual void PurchasedFail(string _v){
		Debug.Log("PurchasedFail");
    NotificationCenter.DefaultCenter().PostNotification(this,"system_tip_show_text","支付失败："+_v);
	}
	
	public virtual void VersonCode(string _v){
		Debug.Log("VersonCode");
		Debug.Log(_v);
		TGameSDK.VersonCode = _v;
		// The version is also copied into SHUserInfo.GameVersion, then the sign-in state machine
		// moves to its version check step.
		SHUserInfo.GameVersion = _v;
    NotificationCenter.DefaultCenter().PostNotification(this,"set_version",null);
    NotificationCenter.DefaultCenter().PostNotification(this,"change_signinout_state",SignInOut_State_Machine.MODULE_1002_7_CHECK_VERSION);
		//开启更新流程
	}
	
	public virtual void Main(){
	}
}
