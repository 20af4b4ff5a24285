/*
 * Bridges game code and the TGameSDK and device layers through static methods: login and logout,
 * payment, device identifiers, quality setup and server links. Requests arrive as DynamicObject
 * values whose fields are read with Reflect.field and coerced to string or number before being
 * forwarded. Results go back to the game as NotificationCenter posts sent on behalf of
 * SendMessageObj. Static fields hold shared state: a stored payment record, cached MAC and IDFA
 * values, and the pay-type flags that SetPayType writes and callPayType reads.
 */
using System;
using haxe.lang;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Bonjour : MonoBehaviour
{
    /// <summary>
    /// Payment record used by real_pay when it is called with null, which is how Low_Mem_Scence
    /// resumes a payment after a scene load.
    /// </summary>
    [NonSerialized]
    private static DynamicObject PayInfo;
    /// <summary>
    /// Threshold compared with TGameSDK.GetAvailableMem in set_game_quality; any reading below it
    /// selects the lowest quality level.
    /// </summary>
    [NonSerialized]
    public static float MinMemNeeded = 200;
    /// <summary>
    /// Cache for get_mac_address: empty means not fetched yet, and null makes the getter return
    /// empty without asking the SDK.
    /// </summary>
    [NonSerialized]
    public static string MAC = string.Empty;
    [NonSerialized]
    public static string IDFA = string.Empty;
    /// <summary>
    /// Sum of flag values built by SetPayType (8, 4, 1); decoded only in callPayType.
    /// </summary>
    [NonSerialized]
    public static int Pay_Type = 1;

    /// <summary>
    /// Empty; calling it has no effect.
    /// </summary>
    public static void init_sdk()
    {
    }

    /// <summary>
    /// With judge_login_state true, an SDK session that is already open is reported by posting its
    /// OpenId instead of starting a new login; with false, SDK login always starts.
    /// </summary>
    public static void user_login(object SendMessageObj, bool judge_login_state)
    {
        if (judge_login_state)
        {
			if(TGameSDK.IsLogined)
			{NotificationCenter.DefaultCenter().PostNotification(SendMessageObj, "ios_in_tgame_set_openid",TGameSDK.OpenId);}
			else
			{TGameSDK.loginTGameSDK();}
        }
        else
        {
			TGameSDK.loginTGameSDK();
        }
    }

    /// <summary>
    /// Reads the level and vipLevel fields, coerces each to string, and passes the pair to the SDK
    /// tag call in that order.
    /// </summary>
    public static void set_umeng(DynamicObject _v)
    {
        object level = Reflect.field(_v, "level");
        if (!(level is string))
        {
            level = RuntimeServices.Coerce(level, typeof(string));
        }
        string str = (string)level;
        object vipLevel = Reflect.field(_v, "vipLevel");
        if (!(vipLevel is string))
        {
            vipLevel = RuntimeServices.Coerce(vipLevel, typeof(string));
        }
        string str2 = (string)vipLevel;
        TGameSDK.setUmengTag(str, str2);
    }

    /// <summary>
    /// The SDK logout is skipped on the server-select scene. Local state is then always cleared
    /// with a jump to the loading scene, and an SDK login always follows.
    /// </summary>
    public static void user_logout(object SendMessageObj)
    {
        if (Game_Scence_Info.GameNowScence != Game_Scence_Info.ServerSelectScenceNum)
        {
            TGameSDK.logoutTGameSDK();
        }
        logout_opt(SendMessageObj, true, true);
        user_login(SendMessageObj, false);
    }

    /// <summary>
    /// True only when the SDK reports a login and both the platform name and the platform account
    /// id differ from the empty string.
    /// </summary>
    public static bool is_user_logined()
    {
		bool flag = TGameSDK.IsLogined;
        if (flag)
        {
            flag = SHUserInfo.NowPlatform != string.Empty;
        }
        if (flag)
        {
            flag = SHUserInfo.NowPlatformAccountId != string.Empty;
        }
        return flag;
    }

    public static bool is_sdk_logined()
    {
		return TGameSDK.IsLogined;
    }

    public static string get_player_id()
    {
		return TGameSDK.OpenId;
    }

    public static string get_nick_name()
    {
      return string.Empty;
    }

    /// <summary>
    /// Returns the first line of people.txt under the Resources data folder when it is not a device
    /// login and the file exists; otherwise it returns a fixed label.
    /// </summary>
    private static string pc_get_nick_name()
    {
        string path = Application.dataPath + "/Resources/";
        if ((path != null) && (path.Length > 0))
        {
            if (!SHUserInfo.DeviceLogin && System.IO.File.Exists(path + "people.txt"))
            {
                System.IO.StreamReader reader = System.IO.File.OpenText(path + "people.txt");
                string str2 = reader.ReadLine();
                reader.Close();
                return str2;
            }
            return "设备登录";
        }
        return null;
    }

    public static void sdk_check_update()
    {
    }

    /// <summary>
    /// The loading notification is posted before the update check starts, so the scene shows
    /// loading while the check runs.
    /// </summary>
    public static void self_check_update(object SendMessageObj, DynamicObject _content)
    {
        object urlValue = Reflect.field(_content, "url");
        if (!(urlValue is string))
        {
            urlValue = RuntimeServices.Coerce(urlValue, typeof(string));
        }
        string url = (string)urlValue;
        NotificationCenter.DefaultCenter().PostNotification(SendMessageObj, "server_scene_show_loading", null);
        TpCallDeviceAPI.GetInStance().SelfCheckUpdate(url);
    }

    public static void set_game_main_link()
    {
        SHUserInfo.MAIN_SERVER_LINK = "http://cmt.example/api/?v=";
        SHUserInfo.php_login_charge = "http://cmt.example/api/";
        SHUserInfo.TokenCheckURL = "http://cmt.example/api/";
    }

    public static string get_game_pf_name()
    {
        return TGameSDK.PF;
    }

    /// <summary>
    /// Takes nums, orderid and amount from _v, converts them to strings, and passes _json through
    /// unchanged to the SDK purchase call.
    /// </summary>
    public static void pay_money(object SendMessageObj, DynamicObject _v, string _json)
    {
        int nums = RuntimeServices.UnboxInt32(Reflect.field(_v, "nums"));
        object orderIdValue = Reflect.field(_v, "orderid");
        if (!(orderIdValue is string))
        {
            orderIdValue = RuntimeServices.Coerce(orderIdValue, typeof(string));
        }
        string orderId = (string)orderIdValue;
        float price = RuntimeServices.UnboxSingle(Reflect.field(_v, "amount"));
		
        // Role details are pushed to the SDK before the purchase call; UserId becomes a string by
        // concatenation with the empty string.
        TGameSDK.setUserInfo(UtilTools.GetUserLevel().ToString(), UtilTools.GetUserCopper().ToString(), UtilTools.GetUserGold().ToString(), UtilTools.GetUserSex().ToString(), HxRoleUser.getNickName().ToString(), SHUserInfo.ServerName, SHUserInfo.ServerId, SHUserInfo.UserId + string.Empty);
        TGameSDK.buyTGameSDK(nums.ToString(), orderId.ToString(), price.ToString(), _json);
    }

    /// <summary>
    /// A null argument makes the method use the stored PayInfo; any other value is coerced to
    /// DynamicObject. Eleven fields are then extracted and handed to the device layer.
    /// </summary>
    public static void real_pay(object _data)
    {
        DynamicObject obj2 = null;
        if (_data == null)
        {
            obj2 = PayInfo;
        }
        else
        {
            object obj3 = _data;
            if (!(_data is DynamicObject))
            {
                obj3 = RuntimeServices.Coerce(obj3, typeof(DynamicObject));
            }
            obj2 = (DynamicObject)obj3;
        }
        object orderIdValue = Reflect.field(obj2, "orderid");
        if (!(orderIdValue is string))
        {
            orderIdValue = RuntimeServices.Coerce(orderIdValue, typeof(string));
        }
        string str = (string)orderIdValue;
        object orderNameValue = Reflect.field(obj2, "ordername");
        if (!(orderNameValue is string))
        {
            orderNameValue = RuntimeServices.Coerce(orderNameValue, typeof(string));
        }
        string str2 = (string)orderNameValue;
        float num = RuntimeServices.UnboxSingle(Reflect.field(obj2, "amount"));
        float cash = RuntimeServices.UnboxSingle(Reflect.field(obj2, "price"));
        float num3 = RuntimeServices.UnboxSingle(Reflect.field(obj2, "saleprice"));
        object obj4 = Reflect.field(obj2, "desc");
        if (!(obj4 is string))
        {
            obj4 = RuntimeServices.Coerce(obj4, typeof(string));
        }
        object obj5 = Reflect.field(obj2, "callbackurl");
        if (!(obj5 is string))
        {
            obj5 = RuntimeServices.Coerce(obj5, typeof(string));
        }
        int count = RuntimeServices.UnboxInt32(Reflect.field(obj2, "nums"));
        object productIdValue = Reflect.field(obj2, "productId");
        if (!(productIdValue is string))
        {
            productIdValue = RuntimeServices.Coerce(productIdValue, typeof(string));
        }
        string strA = (string)productIdValue;
        // Argument order is orderid, productId, ordername, nums, amount, price, saleprice, desc,
        // callbackurl, user id, platform server id; swapping two fields of the same type would
        // still compile.
        TpCallDeviceAPI.GetInStance().PayMoney(str.ToString(), strA.ToString(), str2.ToString(), count, num, cash, num3, obj4.ToString(), obj5.ToString(),SHUserInfo.UserId.ToString(),SHUserInfo.NowPlatformServerId);
    }

    public static void show_user_center(object SendMessageObj)
    {
    }


    public static void real_show_user_center()
    {
    }

    public static void set_screen_orientation(int Oritation)
    {
	}

    public static void open_account_listener()
    {
    }

    public static string get_pay_unit()
    {
        return null;
    }

    public static void on_game_exit(object SendMsgObj)
    {
		NotificationCenter.DefaultCenter().PostNotification(SendMsgObj, "dis_connect_server", null);
    }

    public static bool check_net_connection(object SendMessageObj)
    {
        bool flag = true;
        return flag;
    }

    /// <summary>
    /// Fetches from the SDK only while the cache is empty. If the SDK returns empty, the next call
    /// asks again; if it returns null, later calls return empty.
    /// </summary>
    public static string get_mac_address()//取mac
    {
        if (MAC == null)
        {
            return string.Empty;
        }
        if (MAC == string.Empty)
        {
			MAC= TGameSDK.GetMACAddress();
        }
        return MAC;
    }

    /// <summary>
    /// Quality is set first, then the game version is read from the SDK, then the server links are
    /// filled in.
    /// </summary>
    public static void on_game_start_init()
    {
        set_game_quality();
        SHUserInfo.GameVersion = TGameSDK.GetGameVersionName();
        set_game_main_link();
    }

    /// <summary>
    /// Example: with MinMemNeeded at 200, a reading of 150 sets LowMem and quality level 0, and a
    /// reading of 250 sets quality level 3.
    /// </summary>
    public static void set_game_quality()
    {
        float num = TGameSDK.GetAvailableMem();

        if (num < MinMemNeeded)
        {
            SHUserInfo.LowMem = true;
            QualitySettings.SetQualityLevel(0, true);
            CollectMemory();
        }
        else
        {
            QualitySettings.SetQualityLevel(3, true);
        }
    }

    public static float get_available_mem()
    {
        return TGameSDK.GetAvailableMem();

    }

    public static void open_url(string _url)
    {
    }

    /// <summary>
    /// The scene decides the branch. Main scene: clearing and jumping are independent.
    /// Server-select scene: the server list is always torn down. Any other scene acts only when
    /// if_clear_data is set, and then it jumps regardless of if_jump_main_scene.
    /// </summary>
    public static void logout_opt(object SendMessageObj, bool if_clear_data, bool if_jump_main_scene)
    {
        if (Game_Scence_Info.is_in_main_scence())
        {
            if (if_clear_data)
            {
                SignInOut_State_Machine.STATE_MACHINE = SignInOut_State_Machine.CHANGE_ACCOUNT_STATE;
                SHUserInfo.Game_Login_id = -1;
                SHUserInfo.UserId = -1;
            }
            if (if_jump_main_scene)
            {
                GameStart.GameFirstIn = true;
                ClickLayer.NowClickLayer = 0;
                // The payload tells the listener to load the loading scene and to disconnect.
                DynamicObject obj2 = new DynamicObject();
                Reflect.setField(obj2, "NextScene", Game_Scence_Info.LoadingScenceNum);
                Reflect.setField(obj2, "IfDisconnect", true);
                NotificationCenter.DefaultCenter().PostNotification(SendMessageObj, "load_scence_from_main_scence", obj2);
            }
        }
        else if (Game_Scence_Info.GameNowScence == Game_Scence_Info.ServerSelectScenceNum)
        {
            if (if_clear_data)
            {
                NotificationCenter.DefaultCenter().PostNotification(SendMessageObj, "set_all_to_no_login", null);
                SHUserInfo.Game_Login_id = -1;
                SHUserInfo.UserId = -1;
            }
            // The server list is destroyed and sign-out is handled even when if_clear_data is
            // false.
            NotificationCenter.DefaultCenter().PostNotification(SendMessageObj, "destroy_server_list_page", null);
            NotificationCenter.DefaultCenter().PostNotification(SendMessageObj, "sign_out_sucess_deal", null);
            ClickLayer.NowClickLayer = 1;
        }
        else if (if_clear_data)
        {
            // Same reset and loading-scene request as the main-scene branch, but ClickLayer is
            // left unchanged.
            SignInOut_State_Machine.STATE_MACHINE = SignInOut_State_Machine.CHANGE_ACCOUNT_STATE;
            SHUserInfo.Game_Login_id = -1;
            SHUserInfo.UserId = -1;
            GameStart.GameFirstIn = true;
            DynamicObject obj3 = new DynamicObject();
            Reflect.setField(obj3, "NextScene", Game_Scence_Info.LoadingScenceNum);
            Reflect.setField(obj3, "IfDisconnect", true);
            NotificationCenter.DefaultCenter().PostNotification(SendMessageObj, "load_scence_from_main_scence", obj3);
        }
    }

    public static void PostRoleInfo(bool IsCreatingRole)
    {

        TGameSDK.setUserInfo(UtilTools.GetUserLevel().ToString(), UtilTools.GetUserCopper().ToString(), UtilTools.GetUserGold().ToString(), UtilTools.GetUserSex().ToString(),

                             HxRoleUser.getNickName().ToString(), SHUserInfo.ServerName, SHUserInfo.ServerId, SHUserInfo.UserId.ToString());
    }

    public static void MainScenceOver(object SendMessageObj)
    {
    }

    public static void MainScenceShow(object SendMessageObj)
    {
        PostRoleInfo(false);
    }

    /// <summary>
    /// Same caching rules as get_mac_address: null returns empty, and empty triggers an SDK fetch.
    /// </summary>
    public static string getIDFA()
    {
        if (IDFA == null)
        {
            return string.Empty;
        }
        if (IDFA == string.Empty)
        {
          IDFA = TGameSDK.getIDFA();   
        }
        return IDFA;
    }

    public static string get_device_string()
    {
		return SystemInfo.deviceModel;
    }

    public static void CloseIAP()
    {
    }

    public static void EnterIapTransaction(int num, int type)
    {
		
    }

    public static int PayTYpe()
    {
		return 2;
    }

    /// <summary>
    /// Because PayTYpe returns 2, the result is 2. The decoding runs only when PayTYpe yields -1: a
    /// sum of 8 or more gives 0, 4 to 7 gives 1, 1 to 3 gives 2, and 0 gives 0.
    /// </summary>
    public static int callPayType()
    {
        if (PayTYpe() == -1)
        {
            return ((Pay_Type < 8) ? ((Pay_Type < 4) ? ((Pay_Type <= 0) ? 0 : 2) : 1) : 0);
        }
        return PayTYpe();
    }

    /// <summary>
    /// Recharge false adds 8, Appstore true adds 4, IGame true adds 1. Example: Recharge true,
    /// Appstore true and IGame false give 4, which callPayType would decode as 1.
    /// </summary>
    public static void SetPayType(object param)
    {
        Pay_Type = 0;
        Pay_Type += !RuntimeServices.ToBool(Reflect.field(param, "Recharge")) ? 8 : 0;
        Pay_Type += !RuntimeServices.ToBool(Reflect.field(param, "Appstore")) ? 0 : 4;
        Pay_Type += !RuntimeServices.ToBool(Reflect.field(param, "IGame")) ? 0 : 1;
    }

    public static int GetUserCenterBtnState()
    {
        return 2;
    }

    public static void CollectMemory()
    {
    }
} //class Bonjour
