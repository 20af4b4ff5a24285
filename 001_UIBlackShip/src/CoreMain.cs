/*
 * Bridges the scene's notifications and an HxMain instance that runs the game logic. Awake
 * registers the handlers; a main_internal_event carrying 0 marks the only check slot and starts
 * main_init. main_init creates HxMain, logs in, replays events that came earlier and, after one
 * second, switches event_out_asyn to asynchronous posting. Afterwards Update drives HxMain every
 * frame, incoming events, data and server replies are handed to it, and its output leaves as
 * on_event_out and send_php notifications or data reads.
 */
using System;
using UnityEngine;
using System.Collections;
using UnityScript.Lang;
using haxe.lang;

[Serializable]
public class CoreMain : MonoBehaviour
{
	  	private HxMain main;

	  	
	  	// 常用检查脚本环节
	  	public int[] main_acess = new int[1];
	  	
	  	
	   	public Acess acc;

	  	
	    public  void main_set_acess(int _num,int flag){
	  		 main_acess[_num] = flag;
	  	}
	  	
	  	/// <summary>
	  	/// Sums the single slot, so it is true once main_set_acess has put 1 into index 0.
	  	/// </summary>
	  	private bool main_check_length(){
	  		int acc = 0;
	  		for(int i = 0; i < 1;i ++){
	  			acc = acc + main_acess[i];
	  		};
	  		return acc == 1?true:false;
	  	}
	  	
  
  
  public void Awake(){
  	ClickLayer.NowClickLayer = 0;
  	Und3WindowId.SetId(0,1);

  	NotificationCenter.DefaultCenter().AddObserver(this,"main_on_event"); 
  	NotificationCenter.DefaultCenter().AddObserver(this,"main_data_event"); 	// 监听事件
	NotificationCenter.DefaultCenter().AddObserver(this,"main_internal_event"); 
	NotificationCenter.DefaultCenter().AddObserver(this,"main_php_in");
  }
  
  
  // 需要接受等main 传值进行控制流程
   	public IEnumerator main_init(){

   		// HxMain is created and linked back before Login_in, which calls into it; queued early
   		// events are replayed in arrival order after init and then cleared.
   		main = new HxMain();
    	main.MainMc = this;
    	Login_in();
   		main.init();
   		foreach(object v in early_events) main.event_in(v);
   		early_events.Clear();
   		yield return new WaitForSeconds(1);
   		NotificationCenter.DefaultCenter().PostNotification(this,"onAutoFixCamera",null); 
   		// From here event_out_asyn posts asynchronously instead of at once.
   		IsStartYeild = true;
	}
	
	
	private bool IsStartYeild = false;
	
	public  void Update () {
		if(main != null)main.every_frame();

	}
	
	// 加载方式
	// Events the screens post before main_init has made main are held and handed on once it has run.
	private ArrayList early_events = new ArrayList();
	public  void main_on_event(Notification e) {
		if(main == null){ early_events.Add(e.data); return; }
		main.event_in(e.data);
	}
	
	public  void main_data_event(Notification e) {
		// Expects main_init to have run: unlike main_on_event, this handler and main_php_in do not
		// queue when main is null.
		main.data_in(e.data);
	}

	public  void main_internal_event(Notification e) {
		main_set_acess(Convert.ToInt32(e.data),1);
		if(main_check_length()){
        	StartCoroutine_Auto(main_init());

		}
		
	}
	
	
	public  void event_out(DynamicObject _v) {
		NotificationCenter.DefaultCenter().PostNotification(this,"on_event_out",_v); 
	}
	
	public  void event_out_asyn(DynamicObject _v) {
		if(IsStartYeild) NotificationCenter.DefaultCenter().AsynPostNotification(this,"on_event_out",_v); 
		else NotificationCenter.DefaultCenter().PostNotification(this,"on_event_out",_v); 
	}
	
	public  void data_out(DynamicObject _v) {
		StartCoroutine_Auto(data(_v));
	}
	
	
	/// <summary>
	/// Reads and hands the result to HxMain before the first yield, so starting the coroutine runs
	/// it at once; data_out and data_out_asyn differ only in the StartCoroutine variant used.
	/// </summary>
	private IEnumerator data (DynamicObject _v){
		DynamicObject _data = Sql_SH_Read_Write.Sql_SH_read(_v);
		main.data_in(_data); 
		yield break;
	}
	
	
	public  void data_out_asyn(DynamicObject _v) {
		StartCoroutine(data(_v));
	}
	
  
  	public  void main_php_in (Notification e) {
  		main.php_in(e.data); 
  	}
  	
  	public  void main_php_out (string _v) {
		NotificationCenter.DefaultCenter().PostNotification(this,"send_php",_v); 
  	}

   public  void print_t(string _v) {
   }
   
   
   public    void main_php_out_www(string _link,DynamicObject _return_msg) {
   		  StartCoroutine(get_php_data_1002(_link,_return_msg)); 
	 }
   	 	
	/// <summary>
	/// Waits for the request; on a transport error or a ServerData.code other than 0 it posts the
	/// same network-error dialog. On code 0 it attaches the parsed reply as EventParam and posts it
	/// as main_on_event, which reaches HxMain or its early queue.
	/// </summary>
	private  IEnumerator get_php_data_1002 (string _link,DynamicObject _return_msg) {
		WWW www = new WWW (_link);
		
 		while (!www.isDone && www.error == null) {
          yield return www;
     	}
     	
     	
     	if(www.error != null){
     		var _send_data1 = new DynamicObject();
     		Reflect.setField(_send_data1,"Title","您的网络出现异常,请重新进入游戏!");
     		Reflect.setField(_send_data1,"BtnText","确定");
     		NotificationCenter.DefaultCenter().PostNotification(this,"reconnect_server_show_tip_by_text",_send_data1); 
     	}else{

	     	string _result = WWW.UnEscapeURL( www.text);
	     	
	     	DynamicObject _data1 = haxe.Json.parse(_result) as DynamicObject;
	     	
	     		    DynamicObject _server_data = Reflect.field( _data1,"ServerData") as DynamicObject;
     	
     		int _code = Convert.ToInt32(Reflect.field( _server_data,"code"));
     	
				if(_code == 0){
					DynamicObject _data =  haxe.Json.parse(_result)as DynamicObject;
					Reflect.setField(_return_msg,"EventParam",_data); 
					NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",_return_msg); 
					
				}else{
					var _send_data = new DynamicObject();
		     		Reflect.setField(_send_data,"Title","您的网络出现异常,请重新进入游戏!");
		     		Reflect.setField(_send_data,"BtnText","确定");
		     		NotificationCenter.DefaultCenter().PostNotification(this,"reconnect_server_show_tip_by_text",_send_data); 
				}
     	
     	}
	}
   
   
	/// <summary>
	/// Login data comes from SHUserInfo, with showWing always true.
	/// </summary>
	public void Login_in()
	{
		var _send_Info = new DynamicObject();
		
 		Reflect.setField(_send_Info, "account", SHUserInfo.UserName);
		Reflect.setField(_send_Info, "userId", SHUserInfo.UserId);
      	Reflect.setField(_send_Info, "showWing", true);
		
		main.Login_in(_send_Info);

	}
	               
	public void Main ()
	{
		
	}
}
