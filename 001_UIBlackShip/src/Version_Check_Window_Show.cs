/*
 * Reacts to three notifications from the default NotificationCenter by spawning panels under this
 * object: a version-update tip with an optional version and download link, an invite-code form,
 * and a maintenance message. The invite form prefills its input from selfConfig.txt and sends the
 * code to the main server in a JSON query. On success it stores the code back, advances the
 * sign-in state and removes the form. Network and server errors are reported through other
 * notifications.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using haxe.lang;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class Version_Check_Window_Show : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject VersionCheckTip = null;
    public UnityEngine.GameObject InviteCode = null;
    public UnityEngine.GameObject MaintenanceObj = null;
    /// <summary>
    /// Value sent with player_has_login_check after a successful code check.
    /// </summary>
    private int btn_num = 0;
    private UnityEngine.GameObject inviteObj = null;
    private UnityEngine.GameObject maintenance = null;
    private UIInput inviteInput = null;
    /// <summary>
    /// Holds the button of whichever invite or maintenance panel was built last.
    /// </summary>
    private MVCEventTrigger btn = null;

    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "version_need_update_window_init");
        NotificationCenter.DefaultCenter().AddObserver(this, "need_invite_code_init");
        NotificationCenter.DefaultCenter().AddObserver(this, "need_system_maintenance");
    }

    public virtual void version_need_update_window_init(Notification e)
    {
        // The data record carries new and url strings; each adds its line only when non-empty.
        DynamicObject data = RuntimeServices.Coerce(e.data, typeof(DynamicObject)) as DynamicObject;
        string newVersion = ((string)(RuntimeServices.Coerce( Reflect.field(data, "new"), typeof(string))));
        string url = ((string)(RuntimeServices.Coerce( Reflect.field(data, "url"), typeof(string))));
        UnityEngine.GameObject tipObj = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(this.VersionCheckTip)));
        UnityEngine.Transform tipTransform = tipObj.transform;
        tipTransform.parent = this.transform;
        tipTransform.localScale = UnityEngine.Vector3.one;
        string tipText = "[ffff00]您当前游戏版本过低,请下载最新版本进行游戏!";
        if (newVersion != string.Empty)
        {
            tipText = ((string)(RuntimeServices.op_Addition( tipText,RuntimeServices.op_Addition("\n\n最新游戏版本：",newVersion))));
        }
        if (url != string.Empty)
        {
            // Wraps the url in NGUI [url] and [u] markup between green and yellow color codes, so
            // the label shows it as an underlined link.
            tipText = ((string)(RuntimeServices.op_Addition( tipText,RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("\n\n请到 [00ff00][url=",url),"][u]"),url),"[/u][/url][ffff00] 下载"))));
        }
        // The prefab must contain a child named Version_Check_Tip_Content with a UILabel.
        UILabel tipLabel = (UILabel)tipTransform.Find("Version_Check_Tip_Content").GetComponent("UILabel");
        tipLabel.text = tipText;
    }

    public virtual void need_invite_code_init(Notification e)
    {
        this.inviteObj = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(this.InviteCode)));
        UnityEngine.Transform inviteTransform = this.inviteObj.transform;
        inviteTransform.parent = this.transform;
        inviteTransform.localScale = UnityEngine.Vector3.one;
        this.inviteInput = (UIInput)inviteTransform.Find("inputCode").GetComponent("UIInput");
        // Prefill runs after inviteInput is found, since it writes into that input.
        this.readFile_option();
        this.btn = (MVCEventTrigger)inviteTransform.Find("Btn").GetComponent("MVCEventTrigger");
        // The click is routed through MVCEventTrigger to on_click with an MVCPassObject carrying
        // enter.
        this.btn.onClick.Add(new EventDelegate(this, "on_click", new MVCPassObject(this, "enter")));
    }

    public virtual void need_system_maintenance(Notification e)
    {
        this.maintenance = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(this.MaintenanceObj)));
        UnityEngine.Transform maintenanceTransform = this.maintenance.transform;
        maintenanceTransform.parent = this.transform;
        maintenanceTransform.localScale = UnityEngine.Vector3.one;
        UILabel messageLabel = (UILabel)maintenanceTransform.Find("Label").GetComponent("UILabel");
        // The notification data becomes the message text.
        messageLabel.text = ((string)(RuntimeServices.op_Addition( string.Empty,e.data)));
        this.btn = (MVCEventTrigger)maintenanceTransform.Find("Btn").GetComponent("MVCEventTrigger");
        this.btn.onClick.Add(new EventDelegate(this, "on_maintenance_click", new MVCPassObject(this, string.Empty)));
    }

    public virtual void on_maintenance_click(MVCPassObject e)
    {
        UnityEngine.Object.Destroy(this.maintenance);
    }

    public virtual void on_click(MVCPassObject e)
    {
        // An empty code is rejected with a tip and no request is made; otherwise the request runs
        // as a coroutine.
        if (this.inviteInput.value == string.Empty)
        {
            NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "[ffff00]邀请码不能为空!");
        }
        else
        {
            this.StartCoroutine_Auto(this.on_php_return(this.form_link()));
        }
    }

    public virtual void readFile_option()
    {
        string[] options = UtilTools.readFile_option("selfConfig.txt");
        // The saved code is the fourth option, so files with fewer than four entries leave the
        // input unchanged.
        if (!RuntimeServices.EqualityOperator(options, null) && Extensions.get_length((System.Array)options) >= 4)
        {
            string savedCode = options[3];
            this.inviteInput.value = savedCode;
            this.inviteInput.UpdateLabel();
        }
    }

    public virtual string form_link()
    {
        // Example: code AB12 gives MAIN_SERVER_LINK followed by the escaped form of
        // {"ServerData":{"code":"AB12"},"Code":"1002_10"}.
        return ((string)(RuntimeServices.op_Addition( SHUserInfo.MAIN_SERVER_LINK,UnityEngine.WWW.EscapeURL(RuntimeServices.op_Addition(RuntimeServices.op_Addition("{\"ServerData\":{\"code\":\"",this.inviteInput.value),"\"},\"Code\":\"1002_10\"}")))));
    }

    public virtual IEnumerator on_php_return(string _url)
    {
        // Loading is shown for the whole request and hidden after both outcomes.
        UtilTools.ShowLoading(true);
        UnityEngine.WWW www = new UnityEngine.WWW(_url);
        // Yielding the WWW suspends until it finishes; the loop also ends as soon as an error is
        // set.
        while (!www.isDone && www.error == (string)null)
        {
            yield return www;
        }
        // A transport error posts a short tip and then a reconnect prompt with a title and button
        // text.
        if (www.error != (string)null)
        {
            NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "[ffff00]获取服务器数据错误!");
            DynamicObject sendData = new DynamicObject();
            Reflect.setField(sendData, "Title", "您的网络出现异常,请重新进入游戏!");
            Reflect.setField(sendData, "BtnText", "确定");
            NotificationCenter.DefaultCenter().PostNotification(this, "reconnect_server_show_tip_by_text", sendData);
        }
        else
        {
            string result = UnityEngine.WWW.UnEscapeURL(www.text);
            DynamicObject data = RuntimeServices.Coerce( haxe.Json.parse(result), typeof(DynamicObject)) as DynamicObject;
            DynamicObject serverData = RuntimeServices.Coerce( Reflect.field(data, "ServerData"), typeof(DynamicObject)) as DynamicObject;
            int code = ((int)(RuntimeServices.UnboxInt32( Reflect.field(serverData, "code"))));
            object content = Reflect.field(serverData, "content");
            // A nonzero ServerData.code goes to php_Error_code_handle with isReconnect false,
            // leaving the form open for another try.
            if (code != 0)
            {
                DynamicObject errorData = new DynamicObject();
                Reflect.setField(errorData, "code", code);
                Reflect.setField(errorData, "isReconnect", false);
                NotificationCenter.DefaultCenter().PostNotification(this, "php_Error_code_handle", errorData);
            }
            else
            {
                // On success the code is written back to selfConfig.txt, the same file
                // readFile_option prefills from. This happens before the state change and login
                // check are posted and the form is destroyed.
                UtilTools.writeFile_option("selfConfig.txt", new string[]{this.inviteInput.value}, new int[]{4}, 4);
                NotificationCenter.DefaultCenter().PostNotification(this, "change_signinout_state", SignInOut_State_Machine.MODULE_1002_7_SUCCESS_STATE);
                NotificationCenter.DefaultCenter().PostNotification(this, "player_has_login_check", this.btn_num);
                UnityEngine.Object.Destroy(this.inviteObj);
            }
        }
        UtilTools.HideLoading();
    }
}
