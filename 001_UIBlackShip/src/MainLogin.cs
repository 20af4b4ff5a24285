/*
 * Drives the login screen: button clicks post login-check requests, and notifications from
 * elsewhere trigger the server-list fetch, the sign-out label reset, showing or hiding the login
 * panel and the version label. After a sign-in notification, get_server_list_opt downloads the
 * server list and on_php_return parses it, storing the area data in serverListData and picking the
 * default server shown in ServerLabel. Only a successful download chains the notice request, which
 * rebuilds NoticeList and opens its parent. serverListData is the state shared with
 * server_select_change_server_btn_clicked, which hands it to a fresh server list copy, so that
 * copy gets null until a fetch has returned code 0.
 */
using System;
using UnityEngine;
using System.Collections;
using Boo.Lang.Runtime;
using System.Collections.Generic;
using haxe.lang;

[System.SerializableAttribute]
public class MainLogin : UnityEngine.MonoBehaviour
{
    public MainLogin() : 
            base()
    {
        // The start button posts this index; the server button posts SERVER_SELECT_INDEX instead,
        // and both go through the same player_has_login_check notification.
        btn_num = SignInOut_State_Machine.TGAME_INDEX;
    }
    
    private int btn_num;
    
    public MVCEventTrigger EnterGame;
    
    public MVCEventTrigger ServerBtn;
    
    public UILabel ServerLabel;
    
    public Main_Login_Register LoginPanel;
    
    public UnityEngine.Transform ServerList;
    
    public UnityEngine.Transform ServerListParent;
    
    public UnityEngine.Transform NoticeList;
    
    public UnityEngine.Transform NoticeItem;
    
    public MVCEventTrigger NoticeConfirm;
    
    public UILabel VersionText;
    
    /// <summary>
    /// Content object of the last server-list reply with code 0; stays null until then and is
    /// passed whole to each new server list copy.
    /// </summary>
    private haxe.lang.DynamicObject serverListData = default(haxe.lang.DynamicObject);
    
    public virtual void  Awake()
    {
        // Each name registered here is spelled exactly like one of this class's Notification
        // handler methods, so keep the two in step when renaming.
        NotificationCenter.DefaultCenter().AddObserver(this, "server_select_change_server_btn_clicked");
        NotificationCenter.DefaultCenter().AddObserver(this, "sign_in_sucess_deal");
        NotificationCenter.DefaultCenter().AddObserver(this, "sign_out_sucess_deal");
        NotificationCenter.DefaultCenter().AddObserver(this, "show_login_window");
        NotificationCenter.DefaultCenter().AddObserver(this, "hide_login_window");
        NotificationCenter.DefaultCenter().AddObserver(this, "set_version");
    }
    
    public virtual void  Start()
    {
        // Handlers are bound by method-name string with an MVCPassObject payload, and these three
        // handlers ignore that payload.
        EnterGame.onClick.Add(new EventDelegate(this, "on_start_click", new MVCPassObject(EnterGame, "EnterGame")));
        ServerBtn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(ServerBtn, "ServerBtn")));
        NoticeConfirm.onClick.Add(new EventDelegate(this, "on_NoticeConfirm_click", new MVCPassObject(NoticeConfirm, "NoticeConfirm")));
    }
    
    public virtual void  set_version(Notification e)
    {
        // Gives e.g. "ver 1.2" when GameVersion is "1.2".
        VersionText.text = RuntimeServices.op_Addition("ver ", SHUserInfo.GameVersion);
    }
    
    public virtual void  on_click(MVCPassObject e)
    {
        // The shared LoginCheckBtn flag makes this post only once: the first click sets it, and
        // while it stays set, further clicks do nothing.
        if (!TGameSDK.LoginCheckBtn)
        {
            TGameSDK.LoginCheckBtn = true;
            int index = SignInOut_State_Machine.SERVER_SELECT_INDEX;
            NotificationCenter.DefaultCenter().PostNotification(this, "player_has_login_check", index);
        }
    }
    
    public virtual void  on_start_click(MVCPassObject e)
    {
        NotificationCenter.DefaultCenter().PostNotification(this, "player_has_login_check", btn_num);
    }
    
    public virtual void  on_NoticeConfirm_click(MVCPassObject e)
    {
        // Hides the container that on_notice_php_return opens after filling the notices.
        NoticeList.parent.gameObject.SetActive(false);
    }

    public virtual void  server_select_change_server_btn_clicked(Notification e)
    {
        Transform copy = (Transform) UnityEngine.Object.Instantiate(ServerList);
        copy.parent = ServerListParent;
        // Assigning parent keeps the world scale, so the scale is reset to one under the new
        // parent.
        copy.localScale = Vector3.one;
        ServerListInit server_list_init = copy.GetComponent<ServerListInit>();
        // Passes whatever serverListData holds now, which is null if no server list has loaded
        // with code 0; the index argument is always 0 here.
        server_list_init.InitData(serverListData, 0);
    }
    
    public virtual void  show_login_window(Notification e)
    {
        LoginPanel.showLogin();
    }
    
    public virtual void  hide_login_window(Notification e)
    {
        float x;
        Vector3 now_pos = LoginPanel.transform.localPosition;
        // Hides the panel by moving it to local x 10000 instead of deactivating it, so the object
        // stays active.
        x = 10000;
        now_pos.x = x;
        LoginPanel.transform.localPosition = now_pos;
    }
    
    private void  sign_in_sucess_deal(Notification e)
    {
        MainLogin self_ = this;
        self_.set_now_account();
        // Starts the server-list download; its success path later chains the notice download.
        self_.StartCoroutine(self_.get_server_list_opt(self_.form_server_list_link()));
    }
    
    private void  sign_out_sucess_deal(Notification e)
    {
        // Resets the server button label to its signed-out prompt.
        ServerLabel.text = "点击登录";
    }
    
    private void  set_now_account()
    {
        string show_account = RuntimeServices.op_Addition("ID:", Bonjour.get_nick_name());
    }
    
    //设置服务器按钮名字功能
    private void  set_now_server(string server_name)
    {
        ServerLabel.text = server_name;
    }
    
    private System.Collections.IEnumerator  get_server_list_opt(string _link)
    {
        // The loading indicator shown here is hidden by on_notice_php_return, which this coroutine
        // starts only on success.
        UtilTools.ShowLoading(true);
        WWW www = new WWW(_link);
        // Loops until the request finishes or reports an error; yielding the WWW resumes the
        // coroutine once it completes.
        while (!www.isDone && www.error == null)
        {
            yield return www;
        }
        if (www.error != null)
        {
            NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "[ffff00]获取服务器数据错误!");
            haxe.lang.DynamicObject _send_data1 = new haxe.lang.DynamicObject();
            Reflect.setField(_send_data1, "Title", "您的网络出现异常,请重新进入游戏!");
            Reflect.setField(_send_data1, "BtnText", "确定");
            NotificationCenter.DefaultCenter().PostNotification(this, "reconnect_server_show_tip_by_text", _send_data1);
            // Stops here, so neither on_php_return nor the notice request runs after a network
            // error.
            yield break;
        }
        else
        {
            string _result = www.text;
            on_php_return(_result);
            // Started after the list reply is parsed, even when that reply carried a non-zero
            // code.
            StartCoroutine_Auto(on_notice_php_return(form_link()));
        }
    }

    private string  form_server_list_link()
    {
        // The signed text is idfa=..&mac=..&openid=..&pf=..&sessionid=.. with SCURITYCODE appended
        // and no separator (sessionid s and code K end it with sessionid=sK); it is URL-escaped,
        // upper-cased and then MD5-hashed.
        string _send_data = WWW.EscapeURL(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("idfa=", SignInOut_State_Machine.GetIDFA()), "&mac="), SignInOut_State_Machine.GetMacAddress()), "&openid="), SHUserInfo.NowPlatformAccountId), "&pf="), SHUserInfo.NowPlatform), "&sessionid="), SHUserInfo.sessionid), TGameSDK.SCURITYCODE));
        string sign = md5CS.Md5Sum(((string)(_send_data.ToUpper())));
        // The request is a URL-escaped JSON body appended to MAIN_SERVER_LINK, carrying the same
        // five values plus sig, with ServerListCode as Code.
        return RuntimeServices.op_Addition(SHUserInfo.MAIN_SERVER_LINK, WWW.EscapeURL(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("{\"ServerData\":{\"openid\":\"", SHUserInfo.NowPlatformAccountId), "\",\"idfa\":\""), SignInOut_State_Machine.GetIDFA()), "\",\"pf\":\""), SHUserInfo.NowPlatform), "\",\"mac\":\""), SignInOut_State_Machine.GetMacAddress()), "\",\"sig\":\""), sign), "\",\"sessionid\":\""), SHUserInfo.sessionid), "\"},\"Code\":\""), SHUserInfo.ServerListCode), "\"}")));
    }
    
    private void  on_php_return(string _result)
    {
        MainLogin self_ = this;
        // Unlike the notice reply, this text is parsed without UnEscapeURL.
        object temp = haxe.Json.parse(_result);
        if (!(temp is haxe.lang.DynamicObject)) temp = RuntimeServices.Coerce(temp, typeof(haxe.lang.DynamicObject));
        haxe.lang.DynamicObject _data_from_php = ((haxe.lang.DynamicObject)(temp));
        object _server_data_obj = Reflect.@field(_data_from_php, "ServerData");
        if (!(_server_data_obj is haxe.lang.DynamicObject)) _server_data_obj = RuntimeServices.Coerce(_server_data_obj, typeof(haxe.lang.DynamicObject));
        haxe.lang.DynamicObject _server_data = ((haxe.lang.DynamicObject)(_server_data_obj));
        object _content_obj = Reflect.@field(_server_data, "content");
        if (!(_content_obj is haxe.lang.DynamicObject)) _content_obj = RuntimeServices.Coerce(_content_obj, typeof(haxe.lang.DynamicObject));
        haxe.lang.DynamicObject _data_from_php_1 = ((haxe.lang.DynamicObject)(_content_obj));
        // code picks the branch; content is already coerced to an object here, while the error
        // branch forwards the raw content field instead.
        int _code = RuntimeServices.UnboxInt32(Reflect.@field(_server_data, "code"));
        if (_code == 0)
        {
            serverListData = _data_from_php_1;
            object _last_login_data_p = Reflect.@field(_data_from_php_1, "lastlogin");
            if (!(_last_login_data_p is haxe.lang.DynamicObject)) _last_login_data_p = RuntimeServices.Coerce(_last_login_data_p, typeof(haxe.lang.DynamicObject));
            haxe.lang.DynamicObject _last_login_data = ((haxe.lang.DynamicObject)(_last_login_data_p));
            object _server_array = Reflect.@field(_data_from_php_1, "areas");
            if (!(_server_array is Array)) _server_array = RuntimeServices.Coerce(_server_array, typeof(Array));
            int arrayLen = HxArray.getLength(((Array)(_server_array)));
            // With a last-login record, the label goes to the area whose id equals
            // lastlogin.areaId; if none matches, the loop ends without touching the label or
            // ServerId.
            if (!RuntimeServices.EqualityOperator(_last_login_data, null))
            {
                for (int i = 0; i < arrayLen; i++)
                {
                    object _server_info_obj = HxArray.getChildByIndex(((Array)(_server_array)), i);
                    if (!(_server_info_obj is haxe.lang.DynamicObject)) _server_info_obj = RuntimeServices.Coerce(_server_info_obj, typeof(haxe.lang.DynamicObject));
                    haxe.lang.DynamicObject _server_info = ((haxe.lang.DynamicObject)(_server_info_obj));
                    if (RuntimeServices.EqualityOperator(Reflect.@field(_server_info, "id"), Reflect.@field(_last_login_data, "areaId")))
                    {
                        object _id = Reflect.@field(_server_info, "id");
                        if (!(_id is string)) _id = RuntimeServices.Coerce(_id, typeof(string));
                        // The id must contain ':'; the text between the first and second colon
                        // becomes ServerId, e.g. "s:7" gives "7".
                        string[] _serverId = ((string)(_id)).Split((':'));
                        SHUserInfo.ServerId = ((string)(_serverId[1]));
                        object _name = Reflect.@field(_server_info, "name");
                        if (!(_name is string)) _name = RuntimeServices.Coerce(_name, typeof(string));
                        SHUserInfo.ServerName = ((string)(_name));
                        self_.set_now_server(((string)(_name)));
                        return ;
                    }
                }
            }
            else if (arrayLen > 0)
            {
                // With no last-login record, the first area becomes the default.
                object _server_info_obj = HxArray.getChildByIndex(((Array)(_server_array)), 0);
                if (!(_server_info_obj is haxe.lang.DynamicObject)) _server_info_obj = RuntimeServices.Coerce(_server_info_obj, typeof(haxe.lang.DynamicObject));
                haxe.lang.DynamicObject _server_info = ((haxe.lang.DynamicObject)(_server_info_obj));
                object _id = Reflect.@field(_server_info, "id");
                if (!(_id is string)) _id = RuntimeServices.Coerce(_id, typeof(string));
                string[] _serverId2 = ((string)(_id)).Split((':'));
                SHUserInfo.ServerId = ((string)(_serverId2[1]));
                object _name = Reflect.@field(_server_info, "name");
                if (!(_name is string)) _name = RuntimeServices.Coerce(_name, typeof(string));
                SHUserInfo.ServerName = ((string)(_name));
                self_.set_now_server(((string)(_name)));
                return ;
            }
            else
            {
                // With no last login and no areas, the label shows a placeholder and ServerId
                // keeps its previous value.
                self_.set_now_server("无");
                return ;
            }
        }
        else
        {
            haxe.lang.DynamicObject _send_data = new haxe.lang.DynamicObject();
            // A non-zero code is forwarded with isReconnect set and the server's content as
            // php_msg; serverListData keeps its previous value.
            Reflect.setField(_send_data, "code", _code);
            Reflect.setField(_send_data, "isReconnect", true);
            Reflect.setField(_send_data, "php_msg", Reflect.@field(_server_data, "content"));
            NotificationCenter.DefaultCenter().PostNotification(this, "php_Error_code_handle", _send_data);
        }
    }

    public virtual string  form_link()
    {
        MainLogin self_ = this;
        string _link = RuntimeServices.op_Addition(SHUserInfo.MAIN_SERVER_LINK, self_.M1002_8_Model_Set());
        return _link;
    }
    
    private string  M1002_8_Model_Set()
    {
        // The payload is JSON with the game version and SystemNoticeCode, URL-escaped; form_link
        // appends it to MAIN_SERVER_LINK.
        string _send_data = WWW.EscapeURL(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("{\"ServerData\":{\"version\":\"", SHUserInfo.GameVersion), "\"},\"Code\":\""), SHUserInfo.SystemNoticeCode), "\"}"));
        return _send_data;
    }
    
    public virtual System.Collections.IEnumerator  on_notice_php_return(string _url)
    {
        UtilTools.ShowLoading(true);
        WWW www = new WWW(_url);
        while (!www.isDone && www.error == null)
        {
            yield return www;
        }
        if (www.error == null)
        {
            // The notice reply is URL-unescaped before JSON parsing.
            string _result = WWW.UnEscapeURL(www.text);
            object temp = haxe.Json.parse(_result);
            if (!(temp is haxe.lang.DynamicObject)) temp = RuntimeServices.Coerce(temp, typeof(haxe.lang.DynamicObject));
            haxe.lang.DynamicObject _data = ((haxe.lang.DynamicObject)(temp));
            object _server_data_obj = Reflect.@field(_data, "ServerData");
            if (!(_server_data_obj is haxe.lang.DynamicObject)) _server_data_obj = RuntimeServices.Coerce(_server_data_obj, typeof(haxe.lang.DynamicObject));
            haxe.lang.DynamicObject _server_data = ((haxe.lang.DynamicObject)(_server_data_obj));
            int _code = RuntimeServices.UnboxInt32(Reflect.@field(_server_data, "code"));
            object _content = Reflect.@field(_server_data, "content");
            // A non-zero code only shows a tip; the old notices stay and the panel is not opened.
            if (_code != 0)
            {
                NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "[ffff00]获取服务器数据出错!");
            }
            else
            {
                object _content_array = _content;
                if (!(_content_array is Array)) _content_array = RuntimeServices.Coerce(_content_array, typeof(Array));
                int _len = HxArray.getLength(((Array)(_content_array)));
                string _text = null;
                Transform _tempT = null;
                // Y of the first row; each following row moves down by its label height plus 20.
                float _posY = 290;
                FeedbackItem _item = null;
                int i = 0;
                // Old rows are destroyed and detached first, so the new list starts from an empty
                // NoticeList.
                for (; i < NoticeList.childCount; i++)
                {
                    UnityEngine.Object.Destroy(NoticeList.GetChild(i).gameObject);
                }
                NoticeList.DetachChildren();

                for (i = 0; i < _len; i++)
                {
                    object _text_obj = HxArray.getChildByIndex(((Array)(_content_array)), i);
                    if (!(_text_obj is string)) _text_obj = RuntimeServices.Coerce(_text_obj, typeof(string));
                    _text = ((string)(_text_obj));
                    _tempT = (Transform) UnityEngine.Object.Instantiate(NoticeItem);
                    _item = _tempT.GetComponent<FeedbackItem>();
                    _item.Question.text = _text;
                    _tempT.parent = NoticeList;
                    _tempT.localScale = Vector3.one;
                    Vector3 _item_pos = _tempT.localPosition;
                    _item_pos.y = _posY;
                    _tempT.localPosition = _item_pos;
                    // The separator line sits 10 units below the bottom of the question label.
                    float _pos_y = _item.Question.transform.localPosition.y - _item.Question.height - 10;
                    Vector3 _line_pos = _item.Line.localPosition;
                    _line_pos.y = _pos_y;
                    _item.Line.localPosition = _line_pos;
                    // Example: a first row at 290 with a 40-high label puts the next row at 290 -
                    // 60 = 230.
                    _posY = _posY - (_item.Question.height + 20);
                }
                // Hides the last row's separator; with zero notices _item stays null and nothing
                // is hidden, but the empty panel still opens.
                if (_item != null)
                {
                    _item.Line.gameObject.SetActive(false);
                }
                NoticeList.parent.gameObject.SetActive(true);
            }
        }
        // Runs on error and success alike, closing the indicator that get_server_list_opt and this
        // method showed.
        UtilTools.HideLoading();
    }
}
