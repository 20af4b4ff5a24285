/*
 * Bridges the socket transport and the notification hub: it handles named notifications, hands
 * outgoing text to whichever component on this GameObject or its children answers a "send"
 * message, and turns each incoming "endpoint|payload" line into a main_php_in notification. It
 * also drives the clock-sync loop with SynServerTime: on connect it sets IsStart, SynServerTime
 * posts sent_to_server_current_time, this class sends a "T" line, and the "TimeCurrent" reply is
 * fed back through set_to. Cross-server requests go over HTTP through WWW instead of the socket.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using UnityEngine;
using haxe.lang;

[System.Serializable]
public class ModulesSocketIn : MonoBehaviour {

	private NotificationCenter T;
	private SynServerTime _SynServerTime;
	public string PHP_LINK;

	public ModulesSocketIn() {
		// Default only; Start replaces it with SHUserInfo.PHP_LINK before the send_php observer is
		// registered, so requests never use this value.
		PHP_LINK = "http://192.168.0.142/php/api/?v=";
	}

	public virtual void Awake() {
		// Registered in Awake, ahead of the other observers in Start, so a disconnect notification
		// is handled even before this component has started.
		NotificationCenter.DefaultCenter().AddObserver(this,"dis_connect_server");
   }

	public virtual void Start() {
		PHP_LINK = SHUserInfo.PHP_LINK;
		// Each registered name matches a method of this class that handles that notification.
		NotificationCenter.DefaultCenter().AddObserver(this,"send_php");
		NotificationCenter.DefaultCenter().AddObserver(this,"send_crosswar_php");
		this.T = NotificationCenter.DefaultCenter();
		this.T.AddObserver(this,"onSocketIn");
		this.T.AddObserver(this,"onSocketConnect");
		this.T.AddObserver(this,"sent_to_server_current_time");
		// Must be found here: Update calls frame_in on it every frame, and on_socket_connect and
		// on_socket_in use it as well.
		this._SynServerTime = ((SynServerTime)this.GetComponent("SynServerTime"));
		// Asks other components on this GameObject, through SendMessage, to open the connection;
		// it is the last step of Start, after all observers are in place.
		this.start_connect_server();
	}

	public virtual void Update() {
		this._SynServerTime.frame_in();
	}

	public virtual void onSocketIn(Notification e) {
		this.on_socket_in(((string)e.data));
	}

	public virtual void onSocketConnect() {
		this.on_socket_connect();
	}
	
	private void start_connect_server() {
		this.SendMessage("onSocketConnectServer");
	}
	
	private void dis_connect_server() {
		this.SendMessage("OnSocketDisConnectServer");
		SHUserInfo.DisconnectServer = true;
	}

	private void on_socket_connect() {
		// Clock sync starts only once connected, so no "T" request goes out before the socket is
		// up; the "C" line then identifies this client by user id.
		this._SynServerTime.IsStart = true;
		this.send_to_socket("C" + SHUserInfo.UserId);
		NotificationCenter.DefaultCenter().PostNotification(this,"main_internal_event",Acess.php_event);
	}

	private void send_to_socket(string _v) {
		// BroadcastMessage reaches this GameObject and all its children; every outgoing line
		// starts with a one-letter tag: C on connect, T for time sync, P for PHP requests.
		this.BroadcastMessage("send",_v);
	}

	private void reconnect_server_tips() {
		NotificationCenter.DefaultCenter().PostNotification(this,"reconnect_server_show_tip",null);
	}

	private void on_socket_in(string _v) {
		// Example: "TimeCurrent|1000*1080" gives endpoint "TimeCurrent" and payload "1000*1080";
		// Replace removes every occurrence of "endpoint|", not only the leading one.
		string[] str_arr = _v.Split("|"[0]);
		string _endpoint = str_arr[0];
		var formatted_v = _v.Replace(_endpoint + "|",string.Empty);
		// A line with an endpoint but nothing after it is dropped without any notification.
		if( formatted_v == string.Empty ) return;
		string _f = _endpoint;
		if( _f == "TimeCurrent") {
			string[] _param_str_arr;
			// The payload is "sendTime*serverTime"; both parts are parsed as doubles and handed to
			// SynServerTime.set_to.
			_param_str_arr = formatted_v.Split("*"[0]);
			double _send_time;
			double _server_time;
			_send_time = Double.Parse(_param_str_arr[0]);
			_server_time = Double.Parse(_param_str_arr[1]);
			_SynServerTime.set_to(_send_time,_server_time);
		} else if( _f == "php_return") {
			var _data = new haxe.lang.DynamicObject();
			Reflect.setField(_data,"EventType","SocketIn");		
			Reflect.setField(_data,"EventFrom","SocketIn");		
			Reflect.setField(_data,"EventNode","PhpIn");		
			Reflect.setField(_data,"EventThingsName","SocketIn");		
			Reflect.setField(_data,"EventParam",formatted_v);		
			NotificationCenter.DefaultCenter().PostNotification(this,"main_php_in",_data);
		} else if( _f == "recal_form_server") {
			// Only this exact JSON text raises the relogin tip; any other payload is URL-unescaped
			// and posted with node RecalFromServer.
			if( formatted_v == "{\"common\":\"ReLogin\"}" ) {
				NotificationCenter.DefaultCenter().PostNotification(this,"relogin_page_show_tip",null);
			} else {
				var _data1 = new haxe.lang.DynamicObject();
				Reflect.setField(_data1,"EventType","SocketIn");		
				Reflect.setField(_data1,"EventFrom","SocketIn");		
				Reflect.setField(_data1,"EventNode","RecalFromServer");		
				Reflect.setField(_data1,"EventThingsName","SocketIn");		
				Reflect.setField(_data1,"EventParam",WWW.UnEscapeURL(formatted_v));		
				NotificationCenter.DefaultCenter().PostNotification(this,"main_php_in",_data1);
			}
		} else {
			// Any other endpoint is passed on generically, with the endpoint as Command and the
			// stripped payload as Value.
			var _pre_data = new haxe.lang.DynamicObject();
			Reflect.setField(_pre_data,"Command",_endpoint);		
			Reflect.setField(_pre_data,"Value",formatted_v);		
			var _data1 = new haxe.lang.DynamicObject();
			Reflect.setField(_data1,"EventType","SocketIn");		
			Reflect.setField(_data1,"EventFrom","SocketIn");		
			Reflect.setField(_data1,"EventNode","SocketIn");		
			Reflect.setField(_data1,"EventThingsName","SocketIn");		
			Reflect.setField(_data1,"EventParam",_pre_data);		
			NotificationCenter.DefaultCenter().PostNotification(this,"main_php_in",_data1);
		}
	}

	public virtual void sent_to_server_current_time(Notification e) {
		// Sends the timestamp that SynServerTime posted; on_socket_in later reads the first field
		// of a TimeCurrent reply as this send time.
		this.send_to_socket("T" + e.data.ToString());
	}

	private void send_php(Notification e) {
		string _v = (e.data as string);
		// The request text is URL-escaped and appended to PHP_LINK, then sent over the socket with
		// the P tag instead of being fetched here.
		this.BroadcastMessage("send","P" + PHP_LINK + WWW.EscapeURL(_v));
	}

	private IEnumerator send_crosswar_php(Notification e) {
		string _o = ((string)e.data);
		string URL = SHUserInfo.MATCH_LINK + WWW.EscapeURL(_o);
		WWW www = new WWW(URL);
		// Waits until the request finishes or reports an error; an error ends the loop at once.
		while (!www.isDone && www.error == null){
			yield return www;
		}
		// On a network error the reconnect tip is posted and nothing is parsed.
		if (www.error != null) {
			NotificationCenter.DefaultCenter().PostNotification(this,"reconnect_server_show_tip",null);
		} else {
			var _result1 = WWW.UnEscapeURL(www.text);
			var _data1 = (haxe.Json.parse(_result1) as haxe.lang.DynamicObject);
			var resultData = Reflect.field(_data1,"ServerData");
			// code is read from the ServerData object inside the parsed reply.
			var _code = RuntimeServices.UnboxInt32(Reflect.field(resultData,"code"));
			// Code 0 means success: the whole parsed reply, not just ServerData, is posted.
			if( _code == 0 ) {
				NotificationCenter.DefaultCenter().PostNotification(this,"main_match_php_in",_data1);
				yield break;
			}
			var _php_Error_data = new haxe.lang.DynamicObject();
			Reflect.setField(_php_Error_data,"code",_code);
			// Any non-zero code goes to the shared error handler with isReconnect set to false.
			Reflect.setField(_php_Error_data,"isReconnect",false);
			NotificationCenter.DefaultCenter().PostNotification(this,"php_Error_code_handle",_php_Error_data);
		}
	}

	public virtual void Main() {}
}
