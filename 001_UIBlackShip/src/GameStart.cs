/*
 * Drives startup from the entry scene: a one-time local data setup, then either loading the server
 * select or low-memory scene, or logging in against the main server over HTTP. Login sends the
 * signed request from M1003_Model_Set, and on_php_return reads the JSON reply to pick the
 * create-role scene or to call www_set_online. That method sends the request from M1004_Model_Set,
 * stores the account and game server in SHUserInfo and posts game_start_load_scence. Static flags
 * keep state between instances of this component, so each later Start takes the branch an earlier
 * pass set. Network failures post reconnect_server_show_tip and server error codes post
 * php_Error_code_handle.
 */
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using System.Collections;
using System;
using haxe.lang;

/// <summary>
/// 游戏开始入口
/// </summary>
[Serializable]
public class GameStart : MonoBehaviour
{

  /// <summary>
  /// 游戏第一次进入时使用
  /// </summary>
  [NonSerialized]
  public static bool GameFirstIn = true;

  /// <summary>
  /// Guards the one-time database and local settings load in Start.
  /// </summary>
  [NonSerialized]
  private static bool DataFirstIn = true;

  public GameStart()
  {
    LoginLink = string.Empty;
  }
  /// <summary>
  /// Full login URL, built by form_link and requested by on_game_start; it stays empty until
  /// form_link runs.
  /// </summary>
  private string LoginLink;

  [NonSerialized]
  public static bool JumpFromRoleScene;

  [NonSerialized]
  public static bool JumpLowMemPage;

  /// <summary>
  /// When set, on_game_start skips the login request and goes straight to www_set_online; it is
  /// cleared there, and also when a login reply has no lastlogin.
  /// </summary>
  [NonSerialized]
  public static bool isLoad_scence;

  [NonSerialized]
  public static bool GameHasInit;
  /// <summary>
  /// 初始化 方法入口
  /// </summary>
  public virtual void Start()
  {
    if (DataFirstIn)
    {
      DataFirstIn = false;
      Sql_SH_Read_Write.init("rr.db");
      UtilTools.dirPath = (Application.persistentDataPath + "/");
      // The third entry of selfConfig.txt holds the music volume; a missing file, fewer than three
      // entries or an empty third entry keeps the current volume, and non-numeric text makes
      // float.Parse throw.
      string[] setDt = UtilTools.readFile_option("selfConfig.txt");
      if (setDt != null && setDt.Length >= 3 && (setDt[2] != string.Empty))
      {
        SHUserInfo.NowBgMusicVolumn = float.Parse(setDt[2]);
      }
    }
    // The first entry loads the server select scene, a pending low-memory jump loads that scene,
    // and any other entry logs in.
    if (GameFirstIn)
    {
      GameFirstIn = false;
      if (!GameHasInit)
      {
        GameHasInit = true;
        Bonjour.on_game_start_init();
      }
      // Looked up by name, so a LoadingSence component must sit on the same GameObject.
      LoadingSence _LoadingSceneScript = (LoadingSence)(this.GetComponent("LoadingSence"));
      _LoadingSceneScript.game_start_load_scence(Game_Scence_Info.ServerSelectScenceNum);
    }
    else if (JumpLowMemPage)
    {
      JumpLowMemPage = false;
      LoadingSence _LoadingSceneScript = (LoadingSence)(this.GetComponent("LoadingSence"));
      _LoadingSceneScript.game_start_load_scence(Game_Scence_Info.Low_Mem_ScenceNum);
    }
    else
    {
      // form_link has to run before the coroutine, because on_game_start requests LoginLink.
      form_link(SHUserInfo.NowPlatformAccountId);
      StartCoroutine(on_game_start());
    }
  }

  public virtual void form_link(string openid)
  {
    LoginLink = SHUserInfo.MAIN_SERVER_LINK;
    LoginLink = LoginLink + M1003_Model_Set(openid);
  }

  /// <summary>
  /// The sig is the MD5 of the URL-escaped, uppercased key=value string, with keys in alphabetical
  /// order and TGameSDK.SCURITYCODE appended. The returned text is the URL-escaped JSON ServerData
  /// carrying that sig, tagged with ServerListCode, and is appended to the main server link.
  /// </summary>
  public static string M1003_Model_Set(string openid)
  {
    string str1 = UnityEngine.WWW.EscapeURL("idfa=" + SignInOut_State_Machine.GetIDFA() + "&mac=" + SignInOut_State_Machine.GetMacAddress() + "&openid=" + openid + "&pf=" + SHUserInfo.NowPlatform + "&sessionid=" + SHUserInfo.sessionid + TGameSDK.SCURITYCODE);
    // Uppercasing comes after escaping, so both the values and the percent escapes are hashed in
    // upper case.
    string str2 = md5CS.Md5Sum(str1.ToUpper());
    //经过测试 md5CS.Md5Encrypt 不适用  ios 有异常
    return UnityEngine.WWW.EscapeURL("{\"ServerData\":{\"openid\":\"" + openid + "\",\"pf\":\"" + SHUserInfo.NowPlatform + "\",\"sig\":\"" + str2 + "\",\"sessionid\":\"" + SHUserInfo.sessionid + "\" ,\"idfa\":\"" + SignInOut_State_Machine.GetIDFA() + "\" ,\"mac\":\"" + SignInOut_State_Machine.GetMacAddress() + "\"},\"Code\":\"" + SHUserInfo.ServerListCode + "\"}");
  }

  /// <summary>
  /// Uses the same signing scheme as M1003_Model_Set with areaId and user_id added (keys still
  /// alphabetical) and is tagged with SetOnlineCode.
  /// </summary>
  public virtual string M1004_Model_Set(string openid)
  {
    string str1 = UnityEngine.WWW.EscapeURL("areaId=" + SHUserInfo.NowPlatformServerId + "&idfa=" + SignInOut_State_Machine.GetIDFA() + "&mac=" + SignInOut_State_Machine.GetMacAddress() + "&openid=" + openid + "&pf=" + SHUserInfo.NowPlatform + "&sessionid=" + SHUserInfo.sessionid + "&user_id=" + SHUserInfo.UserId + TGameSDK.SCURITYCODE);
    string str2 = md5CS.Md5Sum(str1.ToUpper());
    return UnityEngine.WWW.EscapeURL("{\"ServerData\":{\"openid\":\"" + openid + "\",\"pf\":\"" + SHUserInfo.NowPlatform + "\",\"idfa\":\"" + SignInOut_State_Machine.GetIDFA() + "\",\"areaId\":\"" + SHUserInfo.NowPlatformServerId + "\",\"mac\":\"" + SignInOut_State_Machine.GetMacAddress() + "\",\"user_id\":\"" + SHUserInfo.UserId + "\",\"sig\":\"" + str2 + "\",\"sessionid\":\"" + SHUserInfo.sessionid + "\"},\"Code\":\"" + SHUserInfo.SetOnlineCode + "\"}");
  }

  public virtual IEnumerator on_game_start()
  {
    // A role change skips the login request: on_php_return ignores its empty argument and goes on
    // to www_set_online.
    if (SHUserInfo.JumpChangeRole)
    {
      StartCoroutine(on_php_return(string.Empty));
      yield break;
    }

    //用于断线后  重新连接服务器自动设置状态
    if (isLoad_scence)
    {

      int next_scence = 0;
      isLoad_scence = false;
      next_scence = Game_Scence_Info.GameMainScenceNum;

      StartCoroutine(www_set_online(next_scence));
    }
    else
    {
      // The loop yields until the request finishes or fails; a non-null error means the request
      // itself failed, and the raw reply text goes to on_php_return.
      var www = new WWW(LoginLink);
      while ((!www.isDone && www.error == null))
        yield return www;
      if (www.error != null)
      {
        NotificationCenter.DefaultCenter().PostNotification(this, "reconnect_server_show_tip", null);
      }
      else
      {
        string _result = www.text;
        StartCoroutine(on_php_return(_result));
      }
    }
  }




  /// <summary>
  /// Sets the chosen account online. On code 0 it copies the returned account and host into
  /// SHUserInfo and posts game_start_load_scence with next_scence; any other code is posted as an
  /// error that may be retried.
  /// </summary>
  public virtual IEnumerator www_set_online(int next_scence)
  {
    show_loading();
    // Cleared here, so only the next login reply after a return from the role scene keeps its
    // lastlogin fields uncopied.
    JumpFromRoleScene = false;
    string SetInGameLink = SHUserInfo.MAIN_SERVER_LINK;

    SetInGameLink = SetInGameLink + M1004_Model_Set(SHUserInfo.NowPlatformAccountId);

    var set_online_www = new WWW(SetInGameLink);
    //断网 或者服务器关闭的情况下 处理 ；
    while ((!set_online_www.isDone && set_online_www.error == null))
      yield return set_online_www;

    if (set_online_www.error != null)
    {
      NotificationCenter.DefaultCenter().PostNotification(this, "reconnect_server_show_tip", null);
    }
    else
    {
      string _result = UnityEngine.WWW.UnEscapeURL(set_online_www.text);
      DynamicObject _jsoninfo = ((DynamicObject)haxe.Json.parse(_result));
      DynamicObject _jsonServerData = ((DynamicObject)Reflect.field(_jsoninfo, "ServerData"));

      int _code = RuntimeServices.UnboxInt32(Reflect.field(_jsonServerData, "code"));
      // Hidden before the branch, so both the success path and the server error path close the
      // overlay.
      hide_loading();
      if (_code == 0)
      {
        DynamicObject _jsonContent = ((DynamicObject)Reflect.field(_jsonServerData, "content"));
        // The link ends with "?v=" so a value can be appended to it.
        SHUserInfo.PHP_LINK = Reflect.field(_jsonContent, "url") + "?v=";
        SHUserInfo.UserName = (string)Reflect.field(_jsonContent, "nickname");
        SHUserInfo.UserId = RuntimeServices.UnboxInt32(Reflect.field(_jsonContent, "user_id"));
        SHUserInfo.NowPlatform = (string)Reflect.field(_jsonContent, "pf");
        SHUserInfo.NowPlatformAccountId = (string)Reflect.field(_jsonContent, "openid");
        SHUserInfo.NowPlatformServerId = (string)Reflect.field(_jsonContent, "areaId");
        string _host = (string)Reflect.field(_jsonContent, "host");
        string[] _hostList = _host.Split(new string[] { ":" }, StringSplitOptions.RemoveEmptyEntries);
        SHUserInfo.SERVER_LINK = Get_Server_IP.get_ip_by_string(_hostList[0]);
        SHUserInfo.SERVER_PORT = int.Parse(_hostList[1]);
        NotificationCenter.DefaultCenter().PostNotification(this, "game_start_load_scence", next_scence);
      }
      else
      {
        DynamicObject error_ = new DynamicObject();
        Reflect.setField(error_, "code", _code);
        Reflect.setField(error_, "isReconnect", true);
        Reflect.setField(error_, "php_msg", Reflect.field(_jsonServerData, "content"));
        NotificationCenter.DefaultCenter().PostNotification(this, "php_Error_code_handle", error_);
      }
    }
  }


  /// <summary>
  /// Handles the login reply. A negative code is reported and ends the coroutine; a pending
  /// create-role jump or a missing lastlogin loads the create-role scene; otherwise the lastlogin
  /// account is stored and www_set_online runs. Every path that does not end early then fetches the
  /// match server info.
  /// </summary>
  IEnumerator on_php_return(string _result)
  {
    int next_scence = 0;
    if (SHUserInfo.JumpChangeRole)
    {
      next_scence = Game_Scence_Info.GameMainScenceNum;
      SHUserInfo.JumpChangeRole = false;
      StartCoroutine(www_set_online(next_scence));
    }
    else
    {
      DynamicObject _jsoninfo = ((DynamicObject)haxe.Json.parse(_result));
      DynamicObject _jsonServerData = ((DynamicObject)Reflect.field(_jsoninfo, "ServerData"));
      int _code = RuntimeServices.UnboxInt32(Reflect.field(_jsonServerData, "code"));
      DynamicObject _jsonContent = ((DynamicObject)Reflect.field(_jsonServerData, "content"));
      // lastlogin is read before the code check, so an error reply must still carry a content
      // object for this line to run.
      DynamicObject _json_lastlogin = ((DynamicObject)Reflect.field(_jsonContent, "lastlogin"));

      // Only negative codes count as errors here, while www_set_online treats any nonzero code as
      // one.
      if (_code < 0)
      {
        DynamicObject error_ = new DynamicObject();
        Reflect.setField(error_, "code", _code);
        Reflect.setField(error_, "isReconnect", true);
        Reflect.setField(error_, "php_msg", _jsonContent);
        NotificationCenter.DefaultCenter().PostNotification(this, "php_Error_code_handle", error_);
        yield break;
      }

      if (SHUserInfo.JumpCreateRoleScence)
      {
        next_scence = Game_Scence_Info.CreateRoleScenceNum;
        SHUserInfo.JumpCreateRoleScence = false;
        NotificationCenter.DefaultCenter().PostNotification(this, "game_start_load_scence", next_scence);
      }
      else
      {
        if (_json_lastlogin == null)
        {
          isLoad_scence = false;
          next_scence = Game_Scence_Info.CreateRoleScenceNum;
          SHUserInfo.JumpCreateRoleScence = false;
          NotificationCenter.DefaultCenter().PostNotification(this, "game_start_load_scence", next_scence);
        }
        else
        {
          // When JumpFromRoleScene is set, lastlogin is not copied and www_set_online signs with
          // whatever SHUserInfo already holds.
          if (!JumpFromRoleScene)
          {
            SHUserInfo.PHP_LINK = Reflect.field(_json_lastlogin, "url") + "?v=";
            SHUserInfo.UserName = (string)Reflect.field(_json_lastlogin, "nickname");
            SHUserInfo.UserId = RuntimeServices.UnboxInt32(Reflect.field(_json_lastlogin, "user_id"));
            SHUserInfo.NowPlatform = (string)Reflect.field(_json_lastlogin, "pf");
            SHUserInfo.NowPlatformAccountId = (string)Reflect.field(_json_lastlogin, "openid");
            SHUserInfo.NowPlatformServerId = (string)Reflect.field(_json_lastlogin, "areaId");
            string _host = (string)Reflect.field(_json_lastlogin, "host");
            string[] _hostList = _host.Split(new string[] { ":" }, StringSplitOptions.RemoveEmptyEntries);
            SHUserInfo.SERVER_LINK = Get_Server_IP.get_ip_by_string(_hostList[0]);
            SHUserInfo.SERVER_PORT = int.Parse(_hostList[1]);
          }
          next_scence = Game_Scence_Info.GameMainScenceNum;
          StartCoroutine(www_set_online(next_scence));
        }
      }
    }
    // AppServerType stays empty until a successful reply fills it, so after one success later
    // logins skip this request.
    if (SHUserInfo.AppServerType == string.Empty)
    {
      string link = SHUserInfo.MAIN_SERVER_LINK;
      string model = "1002_9";
      // This request carries only the game version, idfa and mac, with no sig, under model code
      // 1002_9.
      link = link + UnityEngine.WWW.EscapeURL("{\"ServerData\":{\"version\":\"" + SHUserInfo.GameVersion + "\",\"idfa\":\"" + SignInOut_State_Machine.GetIDFA() + "\",\"mac\":\"" + SignInOut_State_Machine.GetMacAddress() + "\"},\"Code\":\"" + model + "\"}");
      var get_in_apns_www = new WWW(link);
      while ((!get_in_apns_www.isDone && get_in_apns_www.error == null))
        yield return get_in_apns_www;

      if (get_in_apns_www.error != null)
      {
        NotificationCenter.DefaultCenter().PostNotification(this, "reconnect_server_show_tip", null);
      }
      else
      {
        string _result_ApnsServer = UnityEngine.WWW.UnEscapeURL(get_in_apns_www.text);
        DynamicObject _jsoninfo_ApnsServer = ((DynamicObject)haxe.Json.parse(_result_ApnsServer));
        object _jsonServerData_ApnsServer = Reflect.field(_jsoninfo_ApnsServer, "ServerData");
        int _ApnsServer_code = RuntimeServices.UnboxInt32(Reflect.field(_jsonServerData_ApnsServer, "code"));
        object _jsonContent_ApnsServer = ((object)Reflect.field(_jsonServerData_ApnsServer, "content"));
        if (_ApnsServer_code == 0)
        {
          object matchinfo = Reflect.field(_jsonContent_ApnsServer, "matchinfo");
          // Concatenating string.Empty turns the field into a string whatever its JSON type is.
          SHUserInfo.AppServerType = Reflect.field(matchinfo, "app") + string.Empty;
          SHUserInfo.MATCH_LINK = Reflect.field(matchinfo, "url") + "?v=";
        }
        else
        {
          DynamicObject error_ = new DynamicObject();
          Reflect.setField(error_, "code", _ApnsServer_code);
          // Unlike the login and set-online errors, this one is flagged as not reconnecting.
          Reflect.setField(error_, "isReconnect", false);
          Reflect.setField(error_, "php_msg", Reflect.field(_jsonServerData_ApnsServer, "content"));
          NotificationCenter.DefaultCenter().PostNotification(this, "php_Error_code_handle", error_);
        }
      }
    }
  }

  //正在加载
  public virtual void show_loading()
  {
    DynamicObject info = new DynamicObject();
    Reflect.setField(info, "State", "Show");
    Reflect.setField(info, "Screen", true);
    // Showing and hiding share one notification name, and the State field tells them apart; only
    // showing sends Screen.
    NotificationCenter.DefaultCenter().PostNotification(this, "system_show_loading", info);
  }

  //关闭正在加载
  public virtual void hide_loading()
  {
    DynamicObject hide_info = new DynamicObject();
    Reflect.setField(hide_info, "State", "Hide");
    NotificationCenter.DefaultCenter().PostNotification(this, "system_show_loading", hide_info);
  }
}
