/*
 * Handles the button on the reconnect dialog. Awake wires Btn's click to on_click, while setInfo
 * fills the labels and setLoginOut chooses the action. IsClicked lets only the first click act.
 * That click calls Bonjour.user_logout in logout mode. Otherwise it calls Bonjour.logout_opt in
 * the main scene, or posts a loading-scene request elsewhere. The dialog's GameObject is then
 * destroyed.
 */
using UnityEngine;
using haxe.lang;
[System.Serializable]

public class ReconnectTips:MonoBehaviour{
	public virtual void  Awake (){
		IsClicked = false;
		WillLogOut = false;
		Btn.onClick.Add ( new EventDelegate( this , "on_click" , new MVCPassObject( Btn ,"Btn") ) );
	}
	
	public MVCEventTrigger Btn;
	public UILabel Content;
	public UILabel BtnLabel;
	bool IsClicked;
	bool WillLogOut;
	public virtual void  setInfo ( string _content , string _btnLabel  ){
		Content.text = _content;
		BtnLabel.text = _btnLabel;
	}
	
	public virtual void  setLoginOut ( bool _state  ){
		WillLogOut = _state;
	}
	
	public virtual void  on_click (){
		if (IsClicked == false) {
			IsClicked = true;
			if (WillLogOut == false) {
				if (Game_Scence_Info.is_in_main_scence()) {
					Bonjour.logout_opt (this , false , true);
				} else {
					GameStart.GameFirstIn = true;
					DynamicObject oo = new DynamicObject();
					Reflect.setField( oo , "NextScene" , Game_Scence_Info.LoadingScenceNum );
					Reflect.setField( oo , "IfDisconnect" , false );
					NotificationCenter.DefaultCenter().PostNotification( this , "load_scence_from_main_scence" , oo );
				}
			} else {
				Bonjour.user_logout (this);
			}
			// Destroyed at once, so a later GameObject.Find for the clone name no longer finds
			// this dialog.
			Object.DestroyImmediate(this.gameObject);
		}
	}
	
}
