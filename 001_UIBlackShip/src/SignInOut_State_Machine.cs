/*
 * Runs a sign-in flow as an integer state machine held in static fields, with sixteen per-platform
 * slots that each hold a platform name, an openid and a sessionid. Awake fills the slots and
 * subscribes to notifications. The handlers below write into the slots and move STATE_MACHINE
 * through _change_signinout_state, and juge_state then acts on the new value. Two coroutines call
 * SHUserInfo.MAIN_SERVER_LINK: one checks the version and the maintenance status, the other
 * exchanges a platform openid for a sessionid. A filled slot is copied into SHUserInfo before the
 * loading scene is requested, and UI effects such as spinners, button labels and errors are posted
 * as notifications.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class SignInOut_State_Machine : MonoBehaviour
{
    /// <summary>
    /// Has no initializer, so it is 0. For this value juge_state sets MODULE_1002_7_WAIT_STATE,
    /// shows loading and initialises TGameSDK.
    /// </summary>
    public static System.Int32 LOGIN_INIT_STATE;
    /// <summary>
    /// Static initializers run in textual order, so LOGIN_WAIT_STATE is still 0 when this runs.
    /// STATE_MACHINE therefore starts at 0, equal to LOGIN_INIT_STATE rather than 1, and the first
    /// on_load_over_scene_init enters the LOGIN_INIT_STATE branch.
    /// </summary>
    public static System.Int32 STATE_MACHINE = LOGIN_WAIT_STATE;
    /*第一次登陆*/
    public static System.Int32 LOGIN_WAIT_STATE = 1;            //初始化登陆状态
    /*拿到最后登录的平台的sessionid*/
    public static System.Int32 LASTLOGIN_WAIT_STATE = 2;        //上次登陆平台的sessionid验证阶段
    /*获取上次平台登录的信息成功，就直接开始游戏登陆*/
    public static System.Int32 LASTLOGIN_SUCCESS_STATE = 3;     
    /*调用外部SDK，进行第三方登陆*/
    public static System.Int32 OUTSIDE_SDK_WAIT_STATE = 4;      
    /*祖玛自已的SDK积分墙获取sessionid*/
    public static System.Int32 SELF_SDK_GET_SESSION_WAIT_STATE = 5;  
    /// <summary>
    /// Sub-state codes append digits to their parent, such as 5 to 501 and 11 to 1101 or 1102.
    /// Among these, juge_state acts only on 601, 1101 and 1102.
    /// </summary>
    public static System.Int32 SELF_SDK_GET_SESSION_SUCCESSS_STATE = 501;      
    /*1002_0登录GameServer*/
    public static System.Int32 MODULE_1002_0_WAIT_STATE = 6;   //登录游戏Server状态
    public static System.Int32 MODULE_1002_0_SUCCESS_STATE = 601;   //登录游戏Server状态       
    /*直接使用sessionid登陆祖玛 SDK*/
    public static System.Int32 SELF_SDK_UID_LOGIN_WAIT_STATE = 7;   
    /*用户登陆*/
    public static System.Int32 SELF_SDK_USER_LOGIN_STATE = 8;   
    /*用户注册*/
    public static System.Int32 SELF_SDK_USER_REG_STATE = 9;    
    /*1002_3请求信息*/
    public static System.Int32 MODULE_1002_3_WAIT_STATE = 10;   
    /*1002_7请求信息，版本号检测*/
    public static System.Int32 MODULE_1002_7_WAIT_STATE = 11;   
    public static System.Int32 MODULE_1002_7_SUCCESS_STATE = 1101;  
    /// <summary>
    /// 1102 makes juge_state start php_check_version before the SDK inits. 1101 skips the check,
    /// and a passing version check sets 1101.
    /// </summary>
    public static System.Int32 MODULE_1002_7_CHECK_VERSION = 1102;  
	/*玩家按下切换帐号*/
    public static System.Int32 CHANGE_ACCOUNT_STATE = 12;  

    /*********************普通登陆静态参数******************************/
    public static System.Int32 SERVER_SELECT_INDEX = 200;    
    public static System.Int32 SELF_INDEX = 0;                     //自己定义的平台的所有
    public static System.Int32 FACKBOOK_INDEX = 1;                  //Facebook平台的累加 1    
    public static System.Int32 SOHA_INDEX = 2;                  //Soha平台的累加 2  
    public static System.Int32 TGAME_INDEX = 3;                  //91平台的累加 3   
    /// <summary>
    /// Equal to FACKBOOK_INDEX, so both names address slot 1. Awake overwrites slot 1's names with
    /// Bonjour.get_game_pf_name(). The routing methods send index 1 to ios_android_sdk, because
    /// their FACKBOOK_INDEX branch requires the two values to differ.
    /// </summary>
    public static System.Int32 IOS_ANDROID_INDEX = 1;                  //IOS91平台的累加 1 
    public static System.Int32 SELECT_INDEX = 0;                  //当前载入的平台的累加    
    /// <summary>
    /// A slot whose flag here and whose PLATFORM_SIGNIN_CHECK flag are both 1 holds up the
    /// last-login phase. Awake sets slots 0 to 3 here to 0, and any index of 16 or more throws when
    /// these arrays are indexed.
    /// </summary>
    public static System.Int32 []PLATFORM_SDK_ACTIVE_CHECK = new System.Int32[16];   //判断平台是否开启的数组，自已定义的平台为0，公共平台为最后一个登陆的平台的ID
    /// <summary>
    /// The openid handlers, self_platform_auto_login_done and set_plate_last_login_done clear this
    /// per slot. get_last_loging_msg and is_last_login_check_done scan it.
    /// </summary>
    public static System.Int32 []PLATFORM_SIGNIN_CHECK  = new System.Int32[16];   //第三方平台上次登陆校验数组，已经属于最后一次登陆验证通过的平台，此数组改1置0，脱离最后一次登陆流程
    /// <summary>
    /// is_platfrom_logined checks these names and _game_start copies them into SHUserInfo. A
    /// successful sessionid reply overwrites the slot with the server's pf.
    /// </summary>
    public static System.String []PLATFORM_SDK_PF = new System.String []{"","","","","","","","","","","","","","","",""};           //用于发送给PHP的数组
    /// <summary>
    /// _php_get_sessionid sends this copy, so the name sent stays fixed even after PLATFORM_SDK_PF
    /// is replaced or cleared.
    /// </summary>
    public static System.String []PLATFORM_SDK_PF_STATIC = new System.String []{"","","","","","","","","","","","","","","",""};    //平台字符串静态数组
    public static System.String []PLATFORM_SDK_OPENID =  new System.String []{"","","","","","","","","","","","","","","",""};      //OpenID的值，如果是祖玛自身的OpenID是sessionid
    public static System.String []PLATFORM_SDK_SESSIONID  =  new System.String []{"","","","","","","","","","","","","","","",""};   //所有平台的组都会有sessionid
	/// <summary>
	/// Only php_check_version sets this, from the server's maintenance status. While it is true,
	/// player_has_login_check posts the maintenance notice instead of continuing.
	/// </summary>
	private System.Boolean Maintenance;
	private System.String MaintenanceContent;
    
    /// <summary>
    /// Fills slots 0 to 3 with their platform names and zeroed flags, then subscribes this
    /// component to its notification names.
    /// </summary>
    public void Awake () {
        /*初始化状态数组*/
          
        PLATFORM_SDK_ACTIVE_CHECK[SELF_INDEX] = 0;                         //自己定义的平台的所有
        PLATFORM_SDK_PF[SELF_INDEX] = "official";
        PLATFORM_SDK_PF_STATIC[SELF_INDEX] ="official";
        PLATFORM_SIGNIN_CHECK[SELF_INDEX] = 0;
         
        PLATFORM_SDK_ACTIVE_CHECK[FACKBOOK_INDEX] = 0;                     //Facebook平台的累加
        PLATFORM_SDK_PF[FACKBOOK_INDEX] = "facebook";
        PLATFORM_SDK_PF_STATIC[FACKBOOK_INDEX]= "facebook";
        PLATFORM_SIGNIN_CHECK[FACKBOOK_INDEX] = 0;
        
        PLATFORM_SDK_ACTIVE_CHECK[SOHA_INDEX] = 0;
        PLATFORM_SDK_PF[SOHA_INDEX] = "soha";
        PLATFORM_SDK_PF_STATIC[SOHA_INDEX]= "soha";
        PLATFORM_SIGNIN_CHECK[SOHA_INDEX] = 0;
              
        
        PLATFORM_SDK_ACTIVE_CHECK[TGAME_INDEX] = 0;                     //91平台的累加
        PLATFORM_SDK_PF[TGAME_INDEX] = TGameSDK.PF;
        PLATFORM_SDK_PF_STATIC[TGAME_INDEX]= TGameSDK.PF;
        PLATFORM_SIGNIN_CHECK[TGAME_INDEX] = 0;
         
        
        // Runs after the FACKBOOK_INDEX lines above and writes the same slot 1, so this value is
        // the one that remains.
        PLATFORM_SDK_PF[IOS_ANDROID_INDEX] = Bonjour.get_game_pf_name();          //后台平台的值，因为这个SDK提供了一个会员体系
        PLATFORM_SDK_PF_STATIC[IOS_ANDROID_INDEX]= Bonjour.get_game_pf_name();
        
            
        /*注册通知*/
        NotificationCenter.DefaultCenter().AddObserver(this,"set_tgame_pf");                        //设置TGAMESDK的平台值
        // Each name registered here matches a public method of this class that takes a
        // Notification.
        NotificationCenter.DefaultCenter().AddObserver(this, "ios_in_tgame_set_openid");            //TGAME SDK 登录成功
        NotificationCenter.DefaultCenter().AddObserver(this, "on_load_over_scene_init");            //关联状态到场景转换机，发送登陆和切换账户消息      
        NotificationCenter.DefaultCenter().AddObserver(this, "server_scene_hide_loading");
        NotificationCenter.DefaultCenter().AddObserver(this, "server_scene_show_loading");
        NotificationCenter.DefaultCenter().AddObserver(this, "change_signinout_state");             //状态变化方法
        NotificationCenter.DefaultCenter().AddObserver(this, "php_get_sessionid");                  //通知到PHP，去拿sessionid
        NotificationCenter.DefaultCenter().AddObserver(this, "server_select_game_start_btn_clicked");
        NotificationCenter.DefaultCenter().AddObserver(this, "self_platform_auto_login_done");
        NotificationCenter.DefaultCenter().AddObserver(this, "self_platform_set_params_done");
        NotificationCenter.DefaultCenter().AddObserver(this, "player_has_login_check");             //上次登陆成功游戏，进入游戏验证阶段
        NotificationCenter.DefaultCenter().AddObserver(this, "set_all_to_no_login");
    }
 
    /// <summary>
    /// Reads TGameSDK.PF again into both slot-3 arrays, picking up any value set after Awake.
    /// </summary>
    public void set_tgame_pf(Notification e)
    {
        PLATFORM_SDK_PF[TGAME_INDEX] = TGameSDK.PF;
        PLATFORM_SDK_PF_STATIC[TGAME_INDEX] = TGameSDK.PF;     
    }
    
    /// <summary>
    /// Skips automatic login after an account change. If Bonjour reports a logged-in user, an empty
    /// SHUserInfo.sessionid is fetched for slot 1 through php_get_sessionid; otherwise
    /// sign_in_sucess_deal is posted at once.
    /// </summary>
    public void Start () {
        if(STATE_MACHINE != CHANGE_ACCOUNT_STATE)                               //如果用户没有登陆，则开始状态机
        {
            if(Bonjour.is_user_logined())
            {
				if(SHUserInfo.sessionid==string.Empty)
				{
	            	NotificationCenter.DefaultCenter().PostNotification(this,"php_get_sessionid",IOS_ANDROID_INDEX);    //IOS的全部直接跳转为IOS91平台的sessionid获取
				}else{
					NotificationCenter.DefaultCenter().PostNotification(this,"sign_in_sucess_deal",null);
				}
            }
        }
    }
    
    /// <summary>
    /// Re-enters whatever STATE_MACHINE already holds; on the first load this is 0, which starts
    /// initialisation. Without a connection nothing changes.
    /// </summary>
    public void on_load_over_scene_init(Notification e)
    {
		if(Bonjour.check_net_connection(this))												//检测网络是否通畅
		{
		   _change_signinout_state(STATE_MACHINE);
		}
    }
    
    /// <summary>
    /// A null payload becomes -1, which _game_start turns into a Bonjour login. A real index is
    /// passed with false, so its slot is only copied into SHUserInfo and no scene is loaded.
    /// </summary>
    public void server_select_game_start_btn_clicked(Notification e)
    {
		if(e.data!=null)
		_game_start((int)e.data,false);
		else
		_game_start(-1,false);
    }
    
    /// <summary>
    /// Clears the openid, sessionid and pending flags, then SHUserInfo and the SDK sessions. The
    /// names in PLATFORM_SDK_PF survive.
    /// </summary>
    public void set_all_to_no_login(Notification e)
    {
        reset_platform_to_default_state();
        reset_user_info();
    }
    
    public void player_has_login_check(Notification e)
    {
		// Maintenance comes from the last php_check_version. Otherwise e.data must be a boxed int
		// holding a slot index or SERVER_SELECT_INDEX.
		if(Maintenance)
		{
			NotificationCenter.DefaultCenter().PostNotification(this,"need_system_maintenance",MaintenanceContent);		
		}else{
           Debug.Log("MaintenanceFalse");
		    _player_has_login_check((int)e.data);
		}
    }
    
    
    
    /// <summary>
    /// 200 is not a slot: if Bonjour has a user it opens server selection, otherwise it starts a
    /// Bonjour login. A complete slot goes straight to the loading scene. An incomplete slot gets
    /// its SDK's sign_in and LOGIN_WAIT_STATE; for example, index 3 with an empty sessionid calls
    /// tgame_sdk("sign_in").
    /// </summary>
    private void _player_has_login_check(int _PLAT_INDEX){
      if(_PLAT_INDEX == SERVER_SELECT_INDEX)                                                              //弹出服务器登陆平台选择界面
      {
          Debug.Log("is_user_logined"+Bonjour.is_user_logined());
          if(Bonjour.is_user_logined())
          {
              NotificationCenter.DefaultCenter().PostNotification(this,"server_select_change_server_btn_clicked",null);
          }
          else
          {
              Bonjour.user_login(this,true);
              _change_signinout_state(LOGIN_WAIT_STATE);   
          }
      }
      else
      {
            /*启动sessionid校验*/
          if(is_platfrom_logined((int)_PLAT_INDEX))
          {
              _game_start(_PLAT_INDEX,true);
          }
          else
          {   
              _change_plate_to_state_by_common(_PLAT_INDEX,"sign_in",LOGIN_WAIT_STATE);
          } 
      }
    }    
        
    /// <summary>
    /// Each field is compared only with "", so a slot counts as logged in when none of the three
    /// fields equals the empty string. The index must be 0 to 15.
    /// </summary>
    private bool is_platfrom_logined(int _PLAT_INDEX)
    {
        return (PLATFORM_SDK_PF[_PLAT_INDEX] != "" && PLATFORM_SDK_OPENID[_PLAT_INDEX] != "" && PLATFORM_SDK_SESSIONID[_PLAT_INDEX] != "");
    }

    /// <summary>
    /// SELECT_INDEX is recorded even for -1, which starts a Bonjour login, sets LOGIN_WAIT_STATE
    /// and leaves SHUserInfo untouched. For any other index the slot is copied into SHUserInfo, and
    /// the loading scene is requested only when _is_go_nextstep is true.
    /// </summary>
    private void _game_start(int _PLAT_INDEX,bool _is_go_nextstep)
    {
        SELECT_INDEX = _PLAT_INDEX;
        if(_PLAT_INDEX == -1)
        {
            Bonjour.user_login(this,true);
            _change_signinout_state(LOGIN_WAIT_STATE);
            return;
        }

        SHUserInfo.NowPlatform = PLATFORM_SDK_PF[_PLAT_INDEX];
        SHUserInfo.NowPlatformAccountId = PLATFORM_SDK_OPENID[_PLAT_INDEX];     
        SHUserInfo.sessionid = PLATFORM_SDK_SESSIONID[_PLAT_INDEX];
        SHUserInfo.NowStateIndex = _PLAT_INDEX;
        
        if(_is_go_nextstep == true)
        {
           _game_start_next_step();
        }
    }
       
    /// <summary>
    /// Passes NextScene from Game_Scence_Info.LoadingScenceNum and IfDisconnect false in the
    /// load_scence_from_main_scence payload.
    /// </summary>
    private void _game_start_next_step()
    {
        haxe.lang.DynamicObject data = new haxe.lang.DynamicObject();                                      //加载新场景
        Reflect.setField(data, "NextScene", Game_Scence_Info.LoadingScenceNum);
		Reflect.setField(data, "IfDisconnect", false);
        NotificationCenter.DefaultCenter().PostNotification(this,"load_scence_from_main_scence",data);       
    }
    
    public void change_signinout_state(Notification e)
    {
        _change_signinout_state((int)e.data);
    }
    
    /// <summary>
    /// The state is stored before juge_state starts, so juge_state reads the new value. juge_state
    /// has no yield before its end, so StartCoroutine runs it to completion before this method
    /// returns.
    /// </summary>
    private void _change_signinout_state(int _v){
        STATE_MACHINE = _v;
        StartCoroutine(juge_state());
    }
   
    public IEnumerator juge_state()
    {
     
     // Branches read this snapshot, so writing STATE_MACHINE inside a branch starts no other
     // branch; it only sets the value that later calls see.
     int s = STATE_MACHINE;
    
      if (s ==CHANGE_ACCOUNT_STATE)
      {                    
         reset_platform_to_default_state();
         reset_user_info();
      }
      
	  else if (s ==LOGIN_INIT_STATE)
      {
           // Stored directly, so juge_state does not run again for 11; nothing in this class acts
           // on 11 until another state is set.
           STATE_MACHINE = MODULE_1002_7_WAIT_STATE;                
           show_loading();
		   TGameSDK.initTGameSDK();
      }

      else if (s ==MODULE_1002_7_CHECK_VERSION || s == MODULE_1002_7_SUCCESS_STATE)
      {
           if (s ==MODULE_1002_7_CHECK_VERSION)
           {
	    		// php_check_version runs until its request is sent, and then the inits below run.
	    		// If the reply passes, it sets 1101, which repeats the inits and the last-login
	    		// step.
	    		StartCoroutine_Auto(php_check_version() );
           }
           self_sdk("init");
           fackbook_sdk("init");  
           soha_sdk("init"); 
           tgame_sdk("init");
           ios_android_sdk("init");                      
           // set_plate_last_login_done and the openid handlers test for LASTLOGIN_WAIT_STATE
           // before calling change_outside_singin_check_state.
           STATE_MACHINE = LASTLOGIN_WAIT_STATE;
           show_loading();
           // When no slot is pending, this sets LOGIN_WAIT_STATE itself and hides the loading
           // shown just above.
           get_last_loging_msg();
      }		  
	  
	  else if ( s ==LOGIN_WAIT_STATE ){hide_loading();}
	  else if ( s ==MODULE_1002_0_WAIT_STATE ){show_loading();}
      else if ( s ==MODULE_1002_0_SUCCESS_STATE  ){hide_loading();}                                
      yield break;
    }
  
  
    /// <summary>
    /// New arrays replace the old ones, so a reference taken earlier still sees the old values.
    /// PLATFORM_SDK_PF, its static copy and PLATFORM_SDK_ACTIVE_CHECK are kept.
    /// </summary>
    public void reset_platform_to_default_state()
    {
        PLATFORM_SIGNIN_CHECK = new System.Int32[16];
        PLATFORM_SDK_OPENID = new System.String[]{"","","","","","","","","","","","","","","",""};
        PLATFORM_SDK_SESSIONID = new System.String[]{"","","","","","","","","","","","","","","",""};
    }
    
    public void reset_user_info()
    {
        SHUserInfo.NowPlatform = "";
        SHUserInfo.NowPlatformAccountId = "";
        SHUserInfo.sessionid = "";
        // -100 lies outside the 0 to 15 slot range and differs from -1 and 200, so after a reset
        // NowStateIndex matches no platform.
        SHUserInfo.NowStateIndex = -100;        
        
        // Sign-out goes to the self, FACKBOOK_INDEX, TGAME_INDEX and SOHA_INDEX handlers.
        // ios_android_sdk, whose sign_out calls Bonjour.user_logout, is not called here.
        self_sdk("sign_out");      
        fackbook_sdk("sign_out");
        tgame_sdk("sign_out");
		soha_sdk("sign_out");
    }
    
    /// <summary>
    /// Show and hide post the same system_show_loading notification and differ by State; only Show
    /// sets Screen.
    /// </summary>
    private void show_loading(){
        haxe.lang.DynamicObject data = new haxe.lang.DynamicObject();
        Reflect.setField(data, "State", "Show");
        Reflect.setField(data, "Screen", true);
        NotificationCenter.DefaultCenter().PostNotification(this,"system_show_loading",data);
    }
    
    public void server_scene_hide_loading(Notification e){
        hide_loading();
    }
    
    public void server_scene_show_loading(Notification e){
        show_loading();
    }    
    
    private void hide_loading(){
        haxe.lang.DynamicObject data = new haxe.lang.DynamicObject();                                      //关闭旋转菊花
        Reflect.setField(data, "State", "Hide");
        NotificationCenter.DefaultCenter().PostNotification(this,"system_show_loading",data);
    }
    
    /*获取最后一次登陆的信息*/
    private void get_last_loging_msg()
    {
        // If the self slot is active and still pending, self_platform_auto_login_start is posted
        // before the scan below.
        if(PLATFORM_SDK_ACTIVE_CHECK[SELF_INDEX] == 1 && PLATFORM_SIGNIN_CHECK[SELF_INDEX] == 1)
        {
                NotificationCenter.DefaultCenter().AsynPostNotification(this,"self_platform_auto_login_start",null);
        }
   
        // If any slot still has both flags at 1, this returns and STATE_MACHINE stays at
        // LASTLOGIN_WAIT_STATE. If none does, for example when every active flag is 0 as Awake
        // leaves them, LOGIN_WAIT_STATE follows at once.
        for (int i = 0 ;i <PLATFORM_SDK_ACTIVE_CHECK.Length ; i ++)
        {
            if(PLATFORM_SDK_ACTIVE_CHECK[i] == 1 && PLATFORM_SIGNIN_CHECK[i] == 1) return;
        }

        _change_signinout_state(LOGIN_WAIT_STATE); 
    }
    
    /*检测第三方登陆是否全部处理完成*/
    private bool is_last_login_check_done()
    {
        // Same scan as get_last_loging_msg; it also returns true when every active flag is 0.
        for (int i = 0 ;i <PLATFORM_SDK_ACTIVE_CHECK.Length ; i ++)
        {
            if(PLATFORM_SDK_ACTIVE_CHECK[i] == 1 && PLATFORM_SIGNIN_CHECK[i] == 1) return false;
        }   

        return true;     
    }
    
    /*变化登陆验证阶段*/
    private void change_outside_singin_check_state()
    {
        // Once no slot is pending, slot 1 is copied into SHUserInfo and LOGIN_WAIT_STATE is set.
        // self_platform_set_params_done writes slot 0 into SHUserInfo after calling this, so its
        // values win.
        if(is_last_login_check_done()){
            SHUserInfo.NowPlatform = PLATFORM_SDK_PF[IOS_ANDROID_INDEX];
            SHUserInfo.NowPlatformAccountId = PLATFORM_SDK_OPENID[IOS_ANDROID_INDEX];     
            SHUserInfo.sessionid = PLATFORM_SDK_SESSIONID[IOS_ANDROID_INDEX];
            SHUserInfo.NowStateIndex = IOS_ANDROID_INDEX;
            _change_signinout_state(LOGIN_WAIT_STATE);
        }
    }
    
    /// <summary>
    /// Appends the URL-escaped JSON request, with no sig, to SHUserInfo.MAIN_SERVER_LINK and waits
    /// for the reply. Code -1003 posts the update window, and 0 reads maintenance and then
    /// testcode. Any other code sets LOGIN_WAIT_STATE and posts php_Error_code_handle, and a
    /// network error only sets LOGIN_WAIT_STATE. Every path hides loading.
    /// </summary>
    public IEnumerator php_check_version()
    {
            string version_check_link =  SHUserInfo.MAIN_SERVER_LINK;
            version_check_link = version_check_link + WWW.EscapeURL("{\"ServerData\":{\"version\":\""+ SHUserInfo.GameVersion+"\",\"idfa\":\""+ GetIDFA() + "\",\"mac\":\"" + GetMacAddress() + "\",\"referer\":\"" + get_device_string() + "\",\"deviceid\":\""+SystemInfo.deviceUniqueIdentifier+"\"},\"Code\":\""+SHUserInfo.VersionCheckCode+"\"}");  
                
            WWW www = new WWW(version_check_link);
            yield return www;

            if(www.error==null)                     /*链接正常,无提示*/
            {
                // The reply body is URL-unescaped before it is parsed as JSON.
                string  _result = WWW.UnEscapeURL(www.text);
                haxe.lang.DynamicObject _data = (haxe.lang.DynamicObject)haxe.Json.parse(_result);
                haxe.lang.DynamicObject _server_data = (haxe.lang.DynamicObject)Reflect.field(_data, "ServerData");
                int _code = System.Convert.ToInt32(Reflect.field(_server_data, "code"));
                haxe.lang.DynamicObject _content = (haxe.lang.DynamicObject)Reflect.field(_server_data, "content");
                if(_code == -1003)
                {
                     NotificationCenter.DefaultCenter().PostNotification(this,"version_need_update_window_init",_content);
                }
                else if(_code == 0)
                {
                    object _maintenance = Reflect.field(_content, "maintenance");
					Maintenance = (bool)Reflect.field(_maintenance, "status");		
					// When maintenance is on, the content is kept for player_has_login_check and
					// the coroutine stops here with STATE_MACHINE unchanged.
					if(Maintenance)
					{
						MaintenanceContent = (string)Reflect.field(_maintenance, "content");		
						NotificationCenter.DefaultCenter().PostNotification(this,"need_system_maintenance",MaintenanceContent);		
						hide_loading();
						yield break;
					}   
                    bool _testCode = (bool)Reflect.field(_content, "testcode");
                    // A true testcode posts need_invite_code_init and leaves the state alone.
                    // False sets 1101, which runs the SDK inits and the last-login step
                    // synchronously, before the hide_loading at the end.
                    if(_testCode)
                    {
                        NotificationCenter.DefaultCenter().PostNotification(this,"need_invite_code_init");
                    }
                    else
                    {
                        _change_signinout_state(MODULE_1002_7_SUCCESS_STATE);
                    }
                }
                else
                {
                    // The state changes before the error notification, so its handler already sees
                    // LOGIN_WAIT_STATE.
                    _change_signinout_state(LOGIN_WAIT_STATE);               //透传过来的错误码，显示为直接显示窗口
                    
                    haxe.lang.DynamicObject _php_Error_data = new haxe.lang.DynamicObject();
                    Reflect.setField(_php_Error_data, "code", _code);
                    Reflect.setField(_php_Error_data, "isReconnect", true);
                    Reflect.setField(_php_Error_data, "php_msg", Reflect.field(_server_data, "content"));
                  
                    NotificationCenter.DefaultCenter().PostNotification(this,"php_Error_code_handle",_php_Error_data);
                }
            }
            else
            {
                _change_signinout_state(LOGIN_WAIT_STATE);
            }	
           // Runs after any show_loading from the 1101 branch, so the indicator ends hidden even
           // while slots are still pending.
           hide_loading();
   
    }
     
    /************************登录控制器**************************************/
   public void php_get_sessionid(Notification e)
   {
        // e.data must be a boxed int slot index. StartCoroutine_Auto lets the request wait across
        // frames.
        this.StartCoroutine_Auto(_php_get_sessionid((int)e.data));
   }
    
   private IEnumerator _php_get_sessionid(int _PLAT_INDEX)                            //得到对应平台的sessionid方法
    {
        string  _openid = PLATFORM_SDK_OPENID[_PLAT_INDEX];
        /*免密码登陆*/
        string URL = SHUserInfo.MAIN_SERVER_LINK;
		// The keys are in alphabetical order and paired by position with the values. The signed
		// version value is GameVersion with TGameSDK.SCURITYCODE appended, while the JSON version
		// field carries GameVersion alone.
		string sig = make_sign( new string[] {"deviceid","idfa","mac","openid","pf","referer","version"}     , new string[] {SystemInfo.deviceUniqueIdentifier,GetIDFA(),GetMacAddress(),_openid,PLATFORM_SDK_PF_STATIC[_PLAT_INDEX],get_device_string(),SHUserInfo.GameVersion+TGameSDK.SCURITYCODE});
        // Sends the slot's static pf name, not PLATFORM_SDK_PF, together with Code 1002_0.
        URL   = URL + WWW.EscapeURL("{\"ServerData\":{\"pf\":\""+PLATFORM_SDK_PF_STATIC[_PLAT_INDEX]+"\",\"idfa\":\""+ GetIDFA() + "\",\"openid\":\"" + _openid + "\",\"sig\":\"" + sig + "\", \"deviceid\":\"" + SystemInfo.deviceUniqueIdentifier + "\", \"mac\":\"" + GetMacAddress() + "\",\"referer\":\""+get_device_string()+"\",\"version\":\""+SHUserInfo.GameVersion+"\"},\"Code\":\"1002_0\"}");
        WWW www = new WWW(URL);
        yield return www;
        // On a network error, a reconnect tip is shown, the slot's SDK gets
        // login_button_text_change_login and the state returns to LOGIN_WAIT_STATE.
        if(www.error != null)
        {
            NotificationCenter.DefaultCenter().PostNotification(this,"reconnect_server_show_tip",null);
            _change_plate_to_state_by_common(_PLAT_INDEX,"login_button_text_change_login",LOGIN_WAIT_STATE);
        }
        else
        {
            string Result = WWW.UnEscapeURL(www.text);               /*Result Is a String*/
            haxe.lang.DynamicObject _v = (haxe.lang.DynamicObject)haxe.Json.parse(Result);
            object _server_data = Reflect.field(_v, "ServerData");
            int _code = System.Convert.ToInt32(Reflect.field(_server_data, "code"));
            // A non-zero code leaves the state and the slot unchanged and passes the code and
            // content to php_Error_code_handle.
            if(_code != 0)
            {
                haxe.lang.DynamicObject _php_Error_data = new haxe.lang.DynamicObject();
                Reflect.setField(_php_Error_data, "code", _code);
                Reflect.setField(_php_Error_data, "isReconnect", true);
                Reflect.setField(_php_Error_data, "php_msg", Reflect.field(_server_data, "content"));
              
                NotificationCenter.DefaultCenter().PostNotification(this,"php_Error_code_handle",_php_Error_data);
            }
            else
            {
                // Stores the sessionid and the server's pf in the slot, so is_platfrom_logined
                // passes for it once an openid is set. NowStateIndex is not updated here.
                PLATFORM_SDK_SESSIONID[_PLAT_INDEX] = (string)Reflect.field(Reflect.field(Reflect.field(_v, "ServerData"), "content"), "sessionid");
                SHUserInfo.Game_Login_id = System.Convert.ToInt32(Reflect.field(Reflect.field(Reflect.field(_v, "ServerData"), "content"), "id"));
                PLATFORM_SDK_PF[_PLAT_INDEX] = (string)Reflect.field(Reflect.field(Reflect.field(_v, "ServerData"), "content"), "pf");
                SHUserInfo.NowPlatform = PLATFORM_SDK_PF[_PLAT_INDEX];
                SHUserInfo.NowPlatformAccountId = PLATFORM_SDK_OPENID[_PLAT_INDEX];     
                SHUserInfo.sessionid = PLATFORM_SDK_SESSIONID[_PLAT_INDEX];
                // Clears the pending flag before the state change below. During
                // LASTLOGIN_WAIT_STATE the completion check therefore runs first, and it may copy
                // slot 1 into SHUserInfo and set LOGIN_WAIT_STATE.
                set_plate_last_login_done(_PLAT_INDEX);
                _change_plate_to_state_by_common(_PLAT_INDEX,"login_button_text_change_start",LOGIN_WAIT_STATE);
                
                
                // Posted last, after SHUserInfo and the button label have been updated.
                NotificationCenter.DefaultCenter().PostNotification(this,"sign_in_sucess_deal",null);
            }
                    
        }    
    }
      
    /// <summary>
    /// Every branch ends in the same state change, and only the SDK that receives _COMMON differs;
    /// an unknown index skips the SDK. Index 1 reaches ios_android_sdk because FACKBOOK_INDEX
    /// equals IOS_ANDROID_INDEX.
    /// </summary>
    private void _change_plate_to_state_by_common(int _PLAT_INDEX,string _COMMON,int _ChangeState)
    {
        if(_PLAT_INDEX == SELF_INDEX)
        {
            self_sdk(_COMMON);
            _change_signinout_state(_ChangeState);
        }
        else if(_PLAT_INDEX == FACKBOOK_INDEX && FACKBOOK_INDEX != IOS_ANDROID_INDEX)
        {
            fackbook_sdk(_COMMON);
            _change_signinout_state(_ChangeState);
        }
        else if(_PLAT_INDEX == SOHA_INDEX)
        {
            soha_sdk(_COMMON);
            _change_signinout_state(_ChangeState);
        }
        else if(_PLAT_INDEX == TGAME_INDEX)
        {
            tgame_sdk(_COMMON);
            _change_signinout_state(_ChangeState);
        }
        else if(_PLAT_INDEX == IOS_ANDROID_INDEX)
        {
            ios_android_sdk(_COMMON);
            _change_signinout_state(_ChangeState);
        }
        else
        {
             _change_signinout_state(_ChangeState);
        }
    }
    
     /***********************祖玛SDK登陆都放在这里********************************************/
    
    public IEnumerator self_platform_auto_login_done(Notification e)
    {
        // Clears the self slot's pending flag and runs the completion check before reading e.data,
        // which must be a boxed bool.
        PLATFORM_SIGNIN_CHECK[SELF_INDEX] = 0;
        change_outside_singin_check_state();
        // True sets ClickLayer.NowClickLayer to 1 and the start label. False shows the login
        // label, sets the click layer to 0 and, after one second, sends sign_in, which posts
        // show_login_window. The delay takes effect only when this method runs as a coroutine.
        if((bool)e.data)                        /*自动登陆失败*/
        {
            ClickLayer.NowClickLayer = 1;
            self_sdk("login_button_text_change_start");
        }
        else
        {
            self_sdk("login_button_text_change_login");
            ClickLayer.NowClickLayer = 0;
            yield return new WaitForSeconds(1);
            self_sdk("sign_in");
        }
    }
    
    public void self_platform_set_params_done(Notification e)
    {
        // e.data must be a haxe DynamicObject with sessionid, pf and openid fields.
        haxe.lang.DynamicObject _v = (haxe.lang.DynamicObject)e.data;
        PLATFORM_SDK_SESSIONID[SELF_INDEX] = (string)Reflect.field(_v, "sessionid");
        PLATFORM_SDK_PF[SELF_INDEX] = (string)Reflect.field(_v, "pf");
        PLATFORM_SDK_OPENID[SELF_INDEX] = (string)Reflect.field(_v, "openid");
        
        // Called before the SHUserInfo writes below, so if the check completes and copies slot 1,
        // the self slot's values still replace it.
        change_outside_singin_check_state(); 
        SHUserInfo.NowPlatform = PLATFORM_SDK_PF[SELF_INDEX];
        SHUserInfo.NowPlatformAccountId = PLATFORM_SDK_OPENID[SELF_INDEX];     
        SHUserInfo.sessionid = PLATFORM_SDK_SESSIONID[SELF_INDEX];
        SHUserInfo.NowStateIndex = SELF_INDEX;
		NotificationCenter.DefaultCenter().PostNotification(this,"sign_in_sucess_deal",null);	
    } 
    
    private void show_tip(string _v)
    {
        // Puts fixed tag text in front of _v before posting it as system_tip_show_text.
        NotificationCenter.DefaultCenter().PostNotification(this,"system_tip_show_text","<s:0.03><c:00ff00>"+_v);
    }
    
    private void set_plate_last_login_done(int _PLAT_INDEX)
    {
        PLATFORM_SIGNIN_CHECK[_PLAT_INDEX] = 0;
        // Outside LASTLOGIN_WAIT_STATE only the flag changes, so SHUserInfo is not overwritten
        // with slot 1 and the state is not reset.
        if(STATE_MACHINE == LASTLOGIN_WAIT_STATE)
        change_outside_singin_check_state();
    }
  
    /// <summary>
    /// Routes the same way as _change_plate_to_state_by_common but changes no state; an index
    /// outside the named slots does nothing.
    /// </summary>
    public void sdk_common(int _PLAT_INDEX,string _common)
    {
        if(_PLAT_INDEX == SELF_INDEX){self_sdk(_common);}
        else if(_PLAT_INDEX == FACKBOOK_INDEX && FACKBOOK_INDEX != IOS_ANDROID_INDEX){ fackbook_sdk(_common);}        
        else if(_PLAT_INDEX == SOHA_INDEX){soha_sdk(_common);}                  
        else if(_PLAT_INDEX == TGAME_INDEX){tgame_sdk(_common);}                 
        else if(_PLAT_INDEX == IOS_ANDROID_INDEX){ios_android_sdk(_common);}
    }
    
    public void self_sdk(string _common)
    {
        // sign_in and show_login_window both post show_login_window; init and sign_out do nothing
        // for this slot.
        if(_common == "init")      /**初始化*/
        {
        }
        else if(_common == "sign_in")
        {
            NotificationCenter.DefaultCenter().PostNotification(this,"show_login_window",null);
        }
        else if(_common == "sign_out")                     /*退出账户*/
        {

        }
        else if(_common == "login_button_text_change_start")
        {
           NotificationCenter.DefaultCenter().PostNotification(this,"login_button_text_change_to","self:start_game");
        }
        else if(_common == "login_button_text_change_login")
        {
           NotificationCenter.DefaultCenter().PostNotification(this,"login_button_text_change_to","self:login_game");
        }
        else if(_common == "show_login_window")
        {
            NotificationCenter.DefaultCenter().PostNotification(this,"show_login_window",null);            
        }
    }       
    
    public void ios_in_face_book_set_openid(string _open_id)
    {
        // Clears pending for slot 1, which IOS_ANDROID_INDEX shares. Only the literal string
        // "null" means no account here, whereas ios_android_set_openid also rejects null and "".
        PLATFORM_SIGNIN_CHECK[FACKBOOK_INDEX] = 0;
        if(_open_id != "null")
        {
            PLATFORM_SDK_OPENID[FACKBOOK_INDEX] = _open_id;
            // A real openid fetches a sessionid for slot 1 through php_get_sessionid.
            NotificationCenter.DefaultCenter().AsynPostNotification(this,"php_get_sessionid",FACKBOOK_INDEX);
        }
        else
        {
            fackbook_sdk("login_button_text_change_login");
        }
        if(STATE_MACHINE == LASTLOGIN_WAIT_STATE)
        change_outside_singin_check_state();
    }
      
    public void fackbook_sdk(string _common)
    {
        // Of these commands, only sign_in has an effect: it posts a button label.
        if(_common == "init")      /**初始化*/
        {

        }
        else if(_common == "sign_in")
        {
            NotificationCenter.DefaultCenter().PostNotification(this,"login_button_text_change_to","self_login_game");
        }
        else if(_common == "sign_out")                     /*退出账户*/
        {

        }
        else if(_common == "login_button_text_change_start")
        {
        }
        else if(_common == "login_button_text_change_login")
        {
        }
        else if(_common == "show_login_window")
        {
            
        }
    }       
    
    
    /// <summary>
    /// e.data must be a string openid.
    /// </summary>
    public void ios_in_tgame_set_openid(Notification e)
    {
        _ios_in_tgame_set_openid((string)e.data);
    }
    
    public void _ios_in_tgame_set_openid(string _open_id)
    {
        // Same pattern as the FACKBOOK_INDEX handler, applied to slot 3.
        PLATFORM_SIGNIN_CHECK[TGAME_INDEX] = 0;
             if(_open_id != "null")
        {
            PLATFORM_SDK_OPENID[TGAME_INDEX] = _open_id;
            NotificationCenter.DefaultCenter().AsynPostNotification(this,"php_get_sessionid",TGAME_INDEX);
        }
        else
        {
            tgame_sdk("login_button_text_change_login");
        }
        if(STATE_MACHINE == LASTLOGIN_WAIT_STATE)
        change_outside_singin_check_state();
    }
      
    public void tgame_sdk(string _common)
    {
        // init only logs here; juge_state's LOGIN_INIT_STATE branch is where TGameSDK.initTGameSDK
        // is called.
        if(_common == "init")      /**初始化*/
        {
            Debug.Log("TGameSDK.initTGameSDK()");
        }
        else if(_common == "sign_in")
        {
            TGameSDK.loginTGameSDK();
            Debug.Log("TGameSDK.loginTGameSDK()");
            NotificationCenter.DefaultCenter().PostNotification(this,"login_button_text_change_to","self_login_game");
        }
        else if(_common == "sign_out")                     /*退出账户*/
        {
            TGameSDK.logoutTGameSDK();
            Debug.Log("TGameSDK.logoutTGameSDK()");
            NotificationCenter.DefaultCenter().PostNotification(this,"login_button_text_change_to","facebook_login_game");
        }
        else if(_common == "login_button_text_change_start")
        {
           NotificationCenter.DefaultCenter().PostNotification(this,"login_button_text_change_to","facebook:start_game");
        }
        else if(_common == "login_button_text_change_login")
        {
           NotificationCenter.DefaultCenter().PostNotification(this,"login_button_text_change_to","facebook:login_game");
        }
        else if(_common == "show_login_window")
        {
             TGameSDK.loginTGameSDK();  
             TGameSDK.logoutTGameSDK(); 
			Debug.Log("TGameSDK.login logoutTGameSDK()");			
	
        }
    }       
    
    /********************SOHA SDK*********************/
    public void ios_in_soha_set_openid(string _open_id)
    {
        // Same pattern, applied to slot 2. soha_sdk ignores every command, so the else branch
        // changes nothing.
        PLATFORM_SIGNIN_CHECK[SOHA_INDEX] = 0;
        if(_open_id != "null")
        {
            PLATFORM_SDK_OPENID[SOHA_INDEX] = _open_id;
            NotificationCenter.DefaultCenter().AsynPostNotification(this,"php_get_sessionid",SOHA_INDEX);
        }
        else
        {
            soha_sdk("login_button_text_change_login");
        }
        if(STATE_MACHINE == LASTLOGIN_WAIT_STATE)
        change_outside_singin_check_state();
    }
    
    /// <summary>
    /// Empty, so every command routed to SOHA_INDEX, including sign_in and sign_out, does nothing.
    /// </summary>
    public void soha_sdk(string _common)
    {

    }  
    /*********************IOS91***************************/
    public void ios_android_set_openid(Notification e)
    {
		// The cast fails unless e.data is a string or null.
		string _open_id = (string)e.data;
        // Null, the string "null" and "" all mean no account.
        if(_open_id != null && !_open_id.Equals("null") && !_open_id.Equals(""))
        {
			// Sets LASTLOGIN_WAIT_STATE directly without running juge_state, so the sessionid
			// success path runs the completion check. The request is posted synchronously, unlike
			// the other openid handlers.
			STATE_MACHINE = LASTLOGIN_WAIT_STATE;
			show_loading();
            PLATFORM_SDK_OPENID[IOS_ANDROID_INDEX] = _open_id; 
            NotificationCenter.DefaultCenter().PostNotification(this,"php_get_sessionid",IOS_ANDROID_INDEX);
        }
        else
        {
            // Clearing the name makes is_platfrom_logined(1) false. PLATFORM_SDK_PF_STATIC keeps
            // the name, so later requests still send it.
            PLATFORM_SDK_PF[IOS_ANDROID_INDEX] = "";
            PLATFORM_SDK_OPENID[IOS_ANDROID_INDEX] = "";     
            PLATFORM_SDK_SESSIONID[IOS_ANDROID_INDEX] = "";
            SHUserInfo.NowPlatformAccountId = "";
            SHUserInfo.NowPlatform = "";
            ios_android_sdk("login_button_text_change_login");
            // Marks slot 1 as done, so the last-login phase can finish without this login.
            set_plate_last_login_done(IOS_ANDROID_INDEX);
        }
    }
       
    public void ios_android_sdk(string _common)
    {
        // Bonjour handles init, login and logout for this slot directly, while labels go out as
        // notifications.
        if(_common == "init"){
            Bonjour.init_sdk();
        }else if(_common == "sign_in"){
            Bonjour.user_login(this,true);              //启动IOS91用户登陆流程 
        }else if(_common == "sign_out"){
            Bonjour.user_logout(this);                  //退出IOS91用户
        }else if(_common == "login_button_text_change_start"){
            NotificationCenter.DefaultCenter().PostNotification(this,"login_button_text_change_to","IOS91:start_game");
        }else if(_common == "login_button_text_change_login"){
            NotificationCenter.DefaultCenter().PostNotification(this,"login_button_text_change_to","IOS91:login_game");
        }
    }    
       
	/// <summary>
	/// These wrappers supply device fields to both server requests and to the signature.
	/// </summary>
	public static string GetMacAddress()
	{
		return Bonjour.get_mac_address();
	} 
    public static string GetIDFA()
	{
		return Bonjour.getIDFA();
	} 
	
	public static string get_device_string()
	{
		return Bonjour.get_device_string();
	} 

    /// <summary>
    /// Joins the pairs as key=value separated by &amp;; for example, keys {"a","b"} with values
    /// {"1","2"} give a=1&amp;b=2. The result is URL-escaped, upper-cased and passed to
    /// md5CS.Md5Sum. _Value needs at least as many entries as _Key, and an empty _Key gives the
    /// escaped empty string.
    /// </summary>
    public static string make_sign(string[]_Key,string[]_Value){
        string _sig = "";
        for(int i = 0;i<_Key.Length;i+=1)
        {
            _sig = _sig+_Key[i]+"="+_Value[i];
            if(i!=_Key.Length-1){
               _sig = _sig+"&";
            }
        }
        _sig = WWW.EscapeURL(_sig);
        // Upper-casing happens after escaping, so the escape sequences and the values are both
        // upper-cased before hashing.
        _sig = md5CS.Md5Sum(_sig.ToUpper());
        return _sig;
    }   
	
}
