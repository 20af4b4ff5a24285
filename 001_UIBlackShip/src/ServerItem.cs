/*
 * Shows one server entry and acts on clicks on it. InitData reads state, name and roles from the
 * server record, sets the label and state badge, and turns state plus role count into a code
 * carried by the click delegate. on_click branches on that code: a selectable server posts
 * selection notifications and highlights itself, full or maintenance servers show a tip, and a
 * selectable server with no roles goes straight to setting_page_leave_server_opt, which stores
 * connection settings and requests a scene load.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using haxe.lang;

[System.SerializableAttribute]
public class ServerItem : UnityEngine.MonoBehaviour
{
    public ServerItem() : 
            base()
    {
    }
    
    /*****属性********/
    public MVCEventTrigger Btn;
    
    public UISprite BtnSprite;
    
    public UIButton BtnButton;
    
    public UISprite StateSprite;
    
    public UILabel StateLabel;
    
    public UILabel Content;
    
    /// <summary>
    /// Record passed to InitData; on_click and setting_page_leave_server_opt read it later.
    /// </summary>
    private haxe.lang.DynamicObject serverInfo = default(haxe.lang.DynamicObject);
    
    private int index;
    
    public virtual void  InitData(haxe.lang.DynamicObject _data, int _index)
    {
        serverInfo = _data;
        index = _index;
        object _state_obj = Reflect.@field(serverInfo, "state");
        if (!(_state_obj is string)) _state_obj = RuntimeServices.Coerce(_state_obj, typeof(string));
        string _state = ((string)(_state_obj));
        object _name_obj = Reflect.@field(serverInfo, "name");
        if (!(_name_obj is string)) _name_obj = RuntimeServices.Coerce(_name_obj, typeof(string));
        string _name = ((string)(_name_obj));
        // Click code: 1 select, 2 enter directly, 0 full, -1 maintenance; a state not listed below
        // keeps 0 and acts as full.
        int _isClick = 0;
        object _roleArr = Reflect.@field(serverInfo, "roles");
        if (!(_roleArr is Array)) _roleArr = RuntimeServices.Coerce(_roleArr, typeof(Array));
        int realCount = HxArray.getLength(((Array)(_roleArr)));
        if (realCount > 0)
        {
            // The role count is appended in full-width brackets, e.g. name S1 with 2 roles shows
            // S1（2）.
            _name = RuntimeServices.op_Addition(_name, RuntimeServices.op_Addition(RuntimeServices.op_Addition("（", realCount.ToString()), "）"));
        }
        Content.text = _name;
        if (_state == "normal")
        {
            _isClick = 1;
            // Normal, new and hot servers switch to 2 when the player has no roles there.
            if (realCount == 0)
            {
                _isClick = 2;
            }
            StateSprite.gameObject.SetActive(false);
        }
        else if (_state == "new")
        {
            _isClick = 1;
            if (realCount == 0)
            {
                _isClick = 2;
            }
        }
        else if (_state == "close")
        {
            _isClick = - 1;
            StateLabel.text = "[8E8E8E]维护";
            StateSprite.width = 60;
        }
        else if (_state == "hot")
        {
            _isClick = 1;
            if (realCount == 0)
            {
                _isClick = 2;
            }
            StateLabel.text = "热";
        }
        else if (_state == "full")
        {
            _isClick = 0;
            StateLabel.text = "满";
        }
        // The code is fixed in this payload, so on_click reads it back from e.data.
        Btn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(Btn, "click", _isClick)));
    }
    
    public virtual void  setSelectState(bool _select)
    {
        if (_select)
        {
            BtnSprite.color = Color.white;
            // defaultColor is set too, so the button's normal state keeps the same tint as the
            // sprite.
            BtnButton.defaultColor = Color.white;
        }
        else
        {
            BtnSprite.color = new Color(0.6039216f, 0.4509804f, 0.4509804f);
            BtnButton.defaultColor = new Color(0.6039216f, 0.4509804f, 0.4509804f);
        }
    }
    
    public virtual void  on_click(MVCPassObject e)
    {
        ServerItem self_ = this;
        int _returnNum = RuntimeServices.UnboxInt32(e.data);
        if (_returnNum == 1)
        {
            // Selection passes the whole record and this entry's list index to listeners before
            // highlighting; other entries are not dimmed here.
            NotificationCenter.DefaultCenter().PostNotification(this, "refresh_account_page_show_info", serverInfo);
            NotificationCenter.DefaultCenter().PostNotification(this, "serverBtnSelect", index);
            setSelectState(true);
        }
        else if (_returnNum == 0)
        {
            //已满
            NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "不好意思，该服务器人数已满!");
        }
        else if (_returnNum == -1)
        {
            //维护中
            NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "不好意思，该服务器正在维护!");
        }
        else if (_returnNum == 2)
        {
            self_.setting_page_leave_server_opt();
        }
    }
    
    //离开服务器
    private void  setting_page_leave_server_opt()
    {
        // Reached only for code 2. PHP_LINK gets the record's url plus "?v=".
        SHUserInfo.PHP_LINK = RuntimeServices.op_Addition(Reflect.@field(serverInfo, "url"), "?v=");
        object _id_obj = Reflect.@field(serverInfo, "id");
        if (!(_id_obj is string)) _id_obj = RuntimeServices.Coerce(_id_obj, typeof(string));
        SHUserInfo.NowPlatformServerId = ((string)(_id_obj));
        object _host_obj = Reflect.@field(serverInfo, "host");
        if (!(_host_obj is string)) _host_obj = RuntimeServices.Coerce(_host_obj, typeof(string));
        string _serverId_ip = ((string)(_host_obj));
        // host must be name:port; e.g. a host ending in :8001 gives port 8001, and the name part
        // goes through get_ip_by_string.
        string[] _serverId_ipArr = _serverId_ip.Split(new char[]{":"[0]}, global::System.StringSplitOptions.RemoveEmptyEntries);
        SHUserInfo.SERVER_LINK = Get_Server_IP.get_ip_by_string(((string)(_serverId_ipArr[0])));
        SHUserInfo.SERVER_PORT = int.Parse(((string)(_serverId_ipArr[1])));
        object _id_obj2 = Reflect.@field(serverInfo, "id");
        if (!(_id_obj2 is string)) _id_obj2 = RuntimeServices.Coerce(_id_obj2, typeof(string));
        string _serverId = ((string)(_id_obj2));
        string[] _serverIdArr = _serverId.Split((':'));
        // Concatenating with an empty string turns the name field into a string.
        SHUserInfo.ServerName = RuntimeServices.op_Addition(String.Empty, Reflect.@field(serverInfo, "name"));
        SHUserInfo.ServerId = ((string)(_serverIdArr[1]));
        // All settings above are written before the load notification is posted.
        SHUserInfo.JumpCreateRoleScence = true;
        ClickLayer.NowClickLayer = 0;
        haxe.lang.DynamicObject _send_data = new haxe.lang.DynamicObject();
        // Requests the loading scene with IfDisconnect set.
        Reflect.setField(_send_data, "NextScene", Game_Scence_Info.LoadingScenceNum);
        Reflect.setField(_send_data, "IfDisconnect", true);
        NotificationCenter.DefaultCenter().PostNotification(this, "load_scence_from_main_scence", _send_data);
    }
}
