/*
 * Shows the reconnect and relogin dialogs in response to three notifications. Each copy is
 * instantiated from the ReconnectTip prefab under this object. GameObject.Find on
 * "Reconnect_Tip(Clone)", the name Unity gives an instantiated copy, lets an existing dialog be
 * reused rather than duplicated. Every handler sets SHUserInfo.DisconnectServer.
 */
using UnityEngine;
using haxe.lang;
[System.Serializable]

public class Reconnect_Tip_Show:MonoBehaviour{
	public virtual void  Awake (){
		WindowHasCreated = false;
		NotificationCenter.DefaultCenter().AddObserver( this , "reconnect_server_show_tip" );
		NotificationCenter.DefaultCenter().AddObserver( this , "relogin_page_show_tip" );
		NotificationCenter.DefaultCenter().AddObserver( this , "reconnect_server_show_tip_by_text" );
	}
	
	public GameObject ReconnectTip;
	bool WindowHasCreated;
	/// <summary>
	/// While WindowHasCreated is false, the handler creates a dialog with the prefab's own label
	/// text. After that flag is set, repeated calls only repost "dis_connect_server" and never
	/// create another dialog from this component.
	/// </summary>
	public virtual void  reconnect_server_show_tip (){
		if (WindowHasCreated == false) {
			if ( GameObject.Find("Reconnect_Tip(Clone)") == null ) {
				var obj = createObj();
			}
			WindowHasCreated = true;
		}
		NotificationCenter.DefaultCenter().PostNotification( this , "dis_connect_server" );
		SHUserInfo.DisconnectServer = true;
	}
	
	/// <summary>
	/// localScale is reset after reparenting, so the dialog uses this object's scale rather than
	/// keeping its world scale.
	/// </summary>
	ReconnectTips  createObj (){
		var obj = (GameObject)Object.Instantiate(ReconnectTip);
		var t = obj.transform;
		t.parent = transform;
		t.localScale = Vector3.one;
		return t.GetComponent<ReconnectTips>();
	}
	
	/// <summary>
	/// Title and BtnText fill the labels. Any non-null LogOut value, whatever it holds, switches
	/// the button to logout mode.
	/// </summary>
	public virtual void  reconnect_server_show_tip_by_text ( Notification  e  ){
		var tip = e .data as DynamicObject;
		string _mst = Reflect.field( tip , "Title" ) as string;
		string _btn = Reflect.field( tip , "BtnText" ) as string;
		var checkObj = GameObject.Find("Reconnect_Tip(Clone)");
		var LogOut = Reflect.field( tip , "LogOut" );
		
		if (WindowHasCreated == false) {
			
			WindowHasCreated = true;
		}
		
		ReconnectTips Rt = null;
		if ( checkObj == null ) {	
			Rt = createObj();
		} else {
			Rt = checkObj.GetComponent<ReconnectTips>();
		}	
		
		if (LogOut != null) {
			Rt.setLoginOut(true);
		}
		Rt.setInfo(_mst,_btn);
		
		SHUserInfo.DisconnectServer = true;
	}
	
	/// <summary>
	/// Uses the same create-or-reuse path as the text version, but always with fixed texts and in
	/// logout mode.
	/// </summary>
	public virtual void  relogin_page_show_tip (){
		var checkObj = GameObject.Find("Reconnect_Tip(Clone)");
		string _mst = "您的账号已经在其他地点上线,请重新登录!";
		string _btn = "重新登录";
		
		if (WindowHasCreated == false) {			
			WindowHasCreated = true;
		}
		
		ReconnectTips Rt = null;
		if ( checkObj == null ) {	
			Rt = createObj();
		} else {
			Rt = checkObj.GetComponent<ReconnectTips>();
		}
		Rt.setLoginOut(true);
		
		Rt.setInfo(_mst,_btn);

		SHUserInfo.DisconnectServer = true;
	}
	
	public virtual void  Main (){
	}
	
}
