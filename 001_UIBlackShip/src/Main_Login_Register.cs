/*
 * Drives a login panel and a register panel that are shown or hidden by setting their local x to 0
 * or 10000. Button clicks arrive tagged with MVCPassObject names. login_to_server and
 * on_register_click send signed form posts to the account server and handle the JSON reply the
 * same way. On success they store the user id, save the credentials to selfConfig.txt and post
 * self_platform_set_params_done. An auto-login path, registered in Awake, reuses the saved
 * credentials and answers through self_platform_auto_login_done.
 */
using System;
using Boo.Lang.Runtime;

#pragma warning disable 109

[Serializable]
public class Main_Login_Register : global::UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Parents of the two sub-panels; only their local x is changed, with 0 showing a panel and
	/// 10000 moving it out of view.
	/// </summary>
	public global::UnityEngine.GameObject LoginObj = (global::UnityEngine.GameObject)null;

	public global::UnityEngine.GameObject RegisterObj = (global::UnityEngine.GameObject)null;

	/// <summary>
	/// Buttons wired in addEventListener; each click carries an MVCPassObject whose name picks a
	/// branch in on_click, or reaches the dedicated login or register handler.
	/// </summary>
	public global::MVCEventTrigger Login_CloseBtn = (global::MVCEventTrigger)null;

	public global::MVCEventTrigger Login_LoginBtn = (global::MVCEventTrigger)null;

	public global::MVCEventTrigger Login_RegisterBtn = (global::MVCEventTrigger)null;

	/// <summary>
	/// Filled from selfConfig.txt by readFile_option and read again by login_to_server for both the
	/// form and the signature.
	/// </summary>
	public global::UIInput Login_UserName = (global::UIInput)null;

	public global::UIInput Login_Password = (global::UIInput)null;

	public global::MVCEventTrigger Register_CloseBtn = (global::MVCEventTrigger)null;

	public global::MVCEventTrigger Register_Confirm = (global::MVCEventTrigger)null;

	/// <summary>
	/// on_register_click requires both values to be 6 to 12 characters long.
	/// </summary>
	public global::UIInput Register_UserName = (global::UIInput)null;

	public global::UIInput Register_Password = (global::UIInput)null;

	public Main_Login_Register()
	{
	}

	/// <summary>
	/// Registering here puts the listener in place before this object's Start; the handler is the
	/// method with the same name as the notification.
	/// </summary>
	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver((object)this, (global::System.String)"self_platform_auto_login_start");
	}

	public virtual void Start()
	{
		addEventListener();
	}

	/// <summary>
	/// Each EventDelegate names its target method by string, so renaming on_click, on_login_click
	/// or on_register_click without changing these strings breaks the wiring.
	/// </summary>
	private void addEventListener()
	{
		Login_CloseBtn.onClick.Add(new global::EventDelegate((global::UnityEngine.MonoBehaviour)this, (global::System.String)"on_click", new global::MVCPassObject((object)Login_CloseBtn, (global::System.String)"login_close")));
		Login_LoginBtn.onClick.Add(new global::EventDelegate((global::UnityEngine.MonoBehaviour)this, (global::System.String)"on_login_click", new global::MVCPassObject((object)Login_LoginBtn, (global::System.String)"login")));
		Login_RegisterBtn.onClick.Add(new global::EventDelegate((global::UnityEngine.MonoBehaviour)this, (global::System.String)"on_click", new global::MVCPassObject((object)Login_RegisterBtn, (global::System.String)"showRegister")));
		Register_CloseBtn.onClick.Add(new global::EventDelegate((global::UnityEngine.MonoBehaviour)this, (global::System.String)"on_click", new global::MVCPassObject((object)Register_CloseBtn, (global::System.String)"register_close")));
		Register_Confirm.onClick.Add(new global::EventDelegate((global::UnityEngine.MonoBehaviour)this, (global::System.String)"on_register_click", new global::MVCPassObject((object)Register_Confirm, (global::System.String)"register")));
	}

	/// <summary>
	/// Dispatches on the tag name, and an unknown tag does nothing. login_close also resets
	/// Game_Login_id to -1 before moving the whole panel away, while the other two swap which
	/// sub-panel sits at x 0.
	/// </summary>
	public virtual void on_click(MVCPassObject e)
	{
		String name = e.name;
		if ((global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator((object)name, (object)"login_close")))
		{
			SHUserInfo.Game_Login_id = -1;
			global::UnityEngine.Vector3 localPosition = transform.localPosition;
			localPosition.x = 10000;
			transform.localPosition = localPosition;
		}
		else if ((global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator((object)name, (object)"register_close")))
		{
			global::UnityEngine.Vector3 loginPosition = LoginObj.transform.localPosition;
			loginPosition.x = 0;
			LoginObj.transform.localPosition = loginPosition;
			global::UnityEngine.Vector3 registerPosition = RegisterObj.transform.localPosition;
			registerPosition.x = 10000;
			RegisterObj.transform.localPosition = registerPosition;
		}
		else if ((global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator((object)name, (object)"showRegister")))
		{
			global::UnityEngine.Vector3 loginPosition = LoginObj.transform.localPosition;
			loginPosition.x = 10000;
			LoginObj.transform.localPosition = loginPosition;
			global::UnityEngine.Vector3 registerPosition = RegisterObj.transform.localPosition;
			registerPosition.x = 0;
			RegisterObj.transform.localPosition = registerPosition;
		}
	}

	/// <summary>
	/// The loading indicator is shown first. The user name is checked before the password, so if
	/// both are empty only the user-name tip appears, and each rejection hides the indicator again.
	/// Only when both are non-empty does login_to_server start with the type click.
	/// </summary>
	public virtual void on_login_click(MVCPassObject e)
	{
		UtilTools.ShowLoading(true);
		if ((global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator((object)Login_UserName.value, (object)string.Empty)))
		{
			NotificationCenter.DefaultCenter().PostNotification((object)this, (global::System.String)"system_tip_show_text", (object)"[ffff00]用户名不能为空");
			UtilTools.HideLoading();
		}
		else if ((global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator((object)Login_Password.value, (object)string.Empty)))
		{
			NotificationCenter.DefaultCenter().PostNotification((object)this, (global::System.String)"system_tip_show_text", (object)"[ffff00]密码不能为空");
			UtilTools.HideLoading();
		}
		else
		{
			StartCoroutine_Auto(login_to_server((global::System.String)"click"));
		}
	}

	/// <summary>
	/// Brings the login sub-panel and this panel to x 0, moves the register sub-panel away, then
	/// refills the inputs from the saved file.
	/// </summary>
	public virtual void showLogin()
	{
		global::UnityEngine.Vector3 loginPosition = LoginObj.transform.localPosition;
		loginPosition.x = 0;
		LoginObj.transform.localPosition = loginPosition;
		global::UnityEngine.Vector3 registerPosition = RegisterObj.transform.localPosition;
		registerPosition.x = 10000;
		RegisterObj.transform.localPosition = registerPosition;
		global::UnityEngine.Vector3 localPosition = transform.localPosition;
		localPosition.x = 0;
		transform.localPosition = localPosition;
		readFile_option();
	}

	/// <summary>
	/// Saves name and password to selfConfig.txt through UtilTools.writeFile_option with the
	/// arguments 1, 2 and 2; SoundAndMusic writes its volume to the same file with 3.
	/// </summary>
	public virtual void writeFile_option(string custom_name, string custom_screct)
	{
		UtilTools.writeFile_option("selfConfig.txt", new string[2]
		{
			custom_name,
			custom_screct
		}, new int[2]
		{
			1,
			2
		}, 2);
	}

	/// <summary>
	/// A null result leaves the inputs unchanged. Otherwise entries 0 and 1 become user name and
	/// password, and UpdateLabel refreshes both; an array with fewer than two entries would throw
	/// on indexing.
	/// </summary>
	public virtual void readFile_option()
	{
		string[] saved = UtilTools.readFile_option("selfConfig.txt");
		if (!((object)saved == null))
		{
			String userName = saved[0];
			String password = saved[1];
			Login_UserName.value = userName;
			Login_UserName.UpdateLabel();
			Login_Password.value = password;
			Login_Password.UpdateLabel();
		}
	}

	/// <summary>
	/// Moves this panel away and posts server_select_game_start_btn_clicked with SELF_INDEX; it
	/// runs after a clicked login or a successful registration.
	/// </summary>
	public virtual void Game_Start_login()
	{
		global::UnityEngine.Vector3 localPosition = transform.localPosition;
		localPosition.x = 10000;
		transform.localPosition = localPosition;
		NotificationCenter.DefaultCenter().PostNotification((object)this, (global::System.String)"server_select_game_start_btn_clicked", (object)SignInOut_State_Machine.SELF_INDEX);
	}

	/// <summary>
	/// Loads the saved credentials. If either one is empty, it reports false through
	/// self_platform_auto_login_done without contacting the server.
	/// </summary>
	public virtual void self_platform_auto_login_start(Notification e)
	{
		readFile_option();
		if (Login_UserName.value == string.Empty || Login_Password.value == string.Empty)
		{
			auto_login_fail();
		}
		else
		{
			StartCoroutine_Auto(login_to_server((global::System.String)"auto"));
		}
	}

	private void auto_login_fail()
	{
		NotificationCenter.DefaultCenter().PostNotification((object)this, (global::System.String)"self_platform_auto_login_done", (object)false);
	}

	private void auto_login_success()
	{
		NotificationCenter.DefaultCenter().PostNotification((object)this, (global::System.String)"self_platform_auto_login_done", (object)true);
	}

	/// <summary>
	/// _login_type is auto or click; it changes only what happens after the server answers.
	/// </summary>
	public virtual global::System.Collections.IEnumerator login_to_server(global::System.String _login_type)
	{
		String URL = SHUserInfo.php_login_charge + (global::System.String)"user/login/";
		global::UnityEngine.WWWForm form = new global::UnityEngine.WWWForm();
		form.AddField((string)"username", (string)Login_UserName.value);
		form.AddField((string)"referer", (string)SignInOut_State_Machine.get_device_string());
		form.AddField((string)"password", (string)Login_Password.value);
		form.AddField((string)"pf", (string)SignInOut_State_Machine.PLATFORM_SDK_PF_STATIC[SignInOut_State_Machine.SELF_INDEX]);
		form.AddField((string)"mac", (string)SignInOut_State_Machine.GetMacAddress());
		form.AddField((string)"idfa", (string)SignInOut_State_Machine.GetIDFA());
		form.AddField((string)"version", (string)SHUserInfo.GameVersion);
		// The signature text lists the form fields in alphabetical key order (idfa, mac, password,
		// pf, referer, username, version) as key=value pairs joined by &, with
		// TGameSDK.SCURITYCODE appended straight after the version value. The text is URL-escaped,
		// upper-cased and hashed with md5CS.Md5Sum. Adding or changing a field means editing both
		// the form and this string in that order.
		String signText = global::UnityEngine.WWW.EscapeURL("idfa=" + SignInOut_State_Machine.GetIDFA() + "&mac=" + SignInOut_State_Machine.GetMacAddress() + "&password=" + Login_Password.value + "&pf=" + SignInOut_State_Machine.PLATFORM_SDK_PF_STATIC[SignInOut_State_Machine.SELF_INDEX] + "&referer=" + SignInOut_State_Machine.get_device_string() + "&username=" + Login_UserName.value + "&version=" + SHUserInfo.GameVersion + TGameSDK.SCURITYCODE);
		String sig = md5CS.Md5Sum((global::System.String)signText.ToUpper());
		form.AddField((string)"sig", (string)sig);
		global::UnityEngine.WWW www = new global::UnityEngine.WWW(URL, form);
		// Yields the WWW object until it is done or has an error; the error test comes first
		// below, so text is read only from a finished request.
		while (!www.isDone && www.error == (global::System.String)null)
		{
			yield return www;
		}
		if (www.error != (global::System.String)null)
		{
			NotificationCenter.DefaultCenter().PostNotification((object)this, (global::System.String)"reconnect_server_show_tip", (object)null);
		}
		else
		{
			// The body is URL-unescaped before JSON parsing, and a value that is not already a
			// DynamicObject is coerced. The field code, unboxed as an int, means success when it
			// is 0.
			String Result = global::UnityEngine.WWW.UnEscapeURL((global::System.String)www.text);
			global::System.Object parsed = global::haxe.Json.parse((global::System.String)Result);
			if (!(parsed is global::haxe.lang.DynamicObject))
			{
				parsed = global::Boo.Lang.Runtime.RuntimeServices.Coerce(parsed, typeof(global::haxe.lang.DynamicObject));
			}
			global::haxe.lang.DynamicObject _v = (global::haxe.lang.DynamicObject)parsed;
			int code = global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(global::Reflect.field((object)_v, (global::System.String)"code"));
			if ((global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator((object)code, (object)0)))
			{
				global::System.Object contentValue = global::Reflect.field((object)_v, (global::System.String)"content");
				if (!(contentValue is global::haxe.lang.DynamicObject))
				{
					contentValue = global::Boo.Lang.Runtime.RuntimeServices.Coerce(contentValue, typeof(global::haxe.lang.DynamicObject));
				}
				global::haxe.lang.DynamicObject content = (global::haxe.lang.DynamicObject)contentValue;
				// Stores the returned id, saves the credentials just used, clears DeviceLogin and
				// switches the button text to self:start_game. It then copies sessionid, pf and
				// openid from content into a new object for self_platform_set_params_done.
				SHUserInfo.Game_Login_id = global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(global::Reflect.field((object)content, (global::System.String)"id"));
				writeFile_option(Login_UserName.value, Login_Password.value);
				SHUserInfo.DeviceLogin = false;
				NotificationCenter.DefaultCenter().PostNotification((object)this, (global::System.String)"login_button_text_change_to", (object)"self:start_game");
				global::haxe.lang.DynamicObject _d = new global::haxe.lang.DynamicObject();
				global::Reflect.setField((object)_d, (global::System.String)"sessionid", (object)global::Reflect.field((object)content, (global::System.String)"sessionid"));
				global::Reflect.setField((object)_d, (global::System.String)"pf", (object)global::Reflect.field((object)content, (global::System.String)"pf"));
				global::Reflect.setField((object)_d, (global::System.String)"openid", (object)global::Reflect.field((object)content, (global::System.String)"openid"));
				NotificationCenter.DefaultCenter().PostNotification((object)this, (global::System.String)"self_platform_set_params_done", (object)_d);
				// An auto login only reports success. A clicked login goes to game start and keeps
				// this panel at x 10000.
				if ((global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator((object)_login_type, (object)"auto")))
				{
					auto_login_success();
				}
				else
				{
					Game_Start_login();
					global::UnityEngine.Vector3 localPosition = transform.localPosition;
					localPosition.x = 10000;
					transform.localPosition = localPosition;
				}
			}
			else if ((global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator((object)_login_type, (object)"auto")))
			{
				auto_login_fail();
			}
			else
			{
				// Sends the code, isReconnect false and the raw content field as php_msg to
				// php_Error_code_handle, then hides the loading indicator and resets the button
				// text to self:login_game.
				global::haxe.lang.DynamicObject _php_Error_data = new global::haxe.lang.DynamicObject();
				global::Reflect.setField((object)_php_Error_data, (global::System.String)"code", (object)code);
				global::Reflect.setField((object)_php_Error_data, (global::System.String)"isReconnect", (object)false);
				global::Reflect.setField((object)_php_Error_data, (global::System.String)"php_msg", (object)global::Reflect.field((object)_v, (global::System.String)"content"));
				NotificationCenter.DefaultCenter().PostNotification((object)this, (global::System.String)"php_Error_code_handle", (object)_php_Error_data);
				UtilTools.HideLoading();
				NotificationCenter.DefaultCenter().PostNotification((object)this, (global::System.String)"login_button_text_change_to", (object)"self:login_game");
			}
		}
	}

	/// <summary>
	/// Checks run in order: empty name, empty password, name length, password length. The first
	/// failure posts a tip, hides the indicator and stops. Lengths 6 to 12 pass, so the 5-character
	/// name abc12 fails while a 12-character name is accepted.
	/// </summary>
	public virtual global::System.Collections.IEnumerator on_register_click(MVCPassObject e)
	{
		UtilTools.ShowLoading(true);
		String name_text = Register_UserName.value;
		String pwd_text = Register_Password.value;
		if (name_text == string.Empty)
		{
			NotificationCenter.DefaultCenter().PostNotification((object)this, (global::System.String)"system_tip_show_text", (object)"[ffff00]用户名不能为空");
			UtilTools.HideLoading();
			yield break;
		}
		if (pwd_text == string.Empty)
		{
			NotificationCenter.DefaultCenter().PostNotification((object)this, (global::System.String)"system_tip_show_text", (object)"[ffff00]密码不能为空");
			UtilTools.HideLoading();
			yield break;
		}
		if (name_text.Length < 6 || name_text.Length > 12)
		{
			NotificationCenter.DefaultCenter().PostNotification((object)this, (global::System.String)"system_tip_show_text", (object)"[ffff00]用户名位数不对");
			UtilTools.HideLoading();
			yield break;
		}
		if (pwd_text.Length < 6 || pwd_text.Length > 12)
		{
			NotificationCenter.DefaultCenter().PostNotification((object)this, (global::System.String)"system_tip_show_text", (object)"[ffff00]密码位数不对");
			UtilTools.HideLoading();
			yield break;
		}
		// The signup form adds deviceid and repassword, the latter always equal to the password.
		// The signature covers deviceid, idfa, mac, password, pf, referer, repassword, username
		// and version in that alphabetical order, plus TGameSDK.SCURITYCODE, and is escaped,
		// upper-cased and hashed as for login.
		String URL = SHUserInfo.php_login_charge + (global::System.String)"user/signup/";
		global::UnityEngine.WWWForm form = new global::UnityEngine.WWWForm();
		form.AddField((string)"username", (string)name_text);
		form.AddField((string)"password", (string)pwd_text);
		form.AddField((string)"referer", (string)SignInOut_State_Machine.get_device_string());
		form.AddField((string)"repassword", (string)pwd_text);
		form.AddField((string)"deviceid", (string)global::UnityEngine.SystemInfo.deviceUniqueIdentifier);
		form.AddField((string)"mac", (string)SignInOut_State_Machine.GetMacAddress());
		form.AddField((string)"idfa", (string)SignInOut_State_Machine.GetIDFA());
		form.AddField((string)"pf", (string)SignInOut_State_Machine.PLATFORM_SDK_PF_STATIC[SignInOut_State_Machine.SELF_INDEX]);
		form.AddField((string)"version", (string)SHUserInfo.GameVersion);
		String signText = global::UnityEngine.WWW.EscapeURL("deviceid=" + global::UnityEngine.SystemInfo.deviceUniqueIdentifier + "&idfa=" + SignInOut_State_Machine.GetIDFA() + "&mac=" + SignInOut_State_Machine.GetMacAddress() + "&password=" + pwd_text + "&pf=" + SignInOut_State_Machine.PLATFORM_SDK_PF_STATIC[SignInOut_State_Machine.SELF_INDEX] + "&referer=" + SignInOut_State_Machine.get_device_string() + "&repassword=" + pwd_text + "&username=" + name_text + "&version=" + SHUserInfo.GameVersion + TGameSDK.SCURITYCODE);
		String sig = md5CS.Md5Sum((global::System.String)signText.ToUpper());
		form.AddField((string)"sig", (string)sig);
		global::UnityEngine.WWW www = new global::UnityEngine.WWW(URL, form);
		while (!www.isDone && www.error == (global::System.String)null)
		{
			yield return www;
		}
		if (www.error != (global::System.String)null)
		{
			NotificationCenter.DefaultCenter().PostNotification((object)this, (global::System.String)"reconnect_server_show_tip", (object)null);
		}
		else
		{
			String Result = global::UnityEngine.WWW.UnEscapeURL((global::System.String)www.text);
			global::System.Object parsed = global::haxe.Json.parse((global::System.String)Result);
			if (!(parsed is global::haxe.lang.DynamicObject))
			{
				parsed = global::Boo.Lang.Runtime.RuntimeServices.Coerce(parsed, typeof(global::haxe.lang.DynamicObject));
			}
			global::haxe.lang.DynamicObject _v = (global::haxe.lang.DynamicObject)parsed;
			int code = global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(global::Reflect.field((object)_v, (global::System.String)"code"));
			// A non-zero code takes the same error path as a clicked login.
			if (code != 0)
			{
				global::haxe.lang.DynamicObject _php_Error_data = new global::haxe.lang.DynamicObject();
				global::Reflect.setField((object)_php_Error_data, (global::System.String)"code", (object)code);
				global::Reflect.setField((object)_php_Error_data, (global::System.String)"isReconnect", (object)false);
				global::Reflect.setField((object)_php_Error_data, (global::System.String)"php_msg", (object)global::Reflect.field((object)_v, (global::System.String)"content"));
				NotificationCenter.DefaultCenter().PostNotification((object)this, (global::System.String)"php_Error_code_handle", (object)_php_Error_data);
				UtilTools.HideLoading();
				NotificationCenter.DefaultCenter().PostNotification((object)this, (global::System.String)"login_button_text_change_to", (object)"self:login_game");
			}
			else
			{
				// Mirrors a clicked login: it records the new id, the credentials and the session
				// parameters, then Game_Start_login moves the panel away.
				global::System.Object contentValue = global::Reflect.field((object)_v, (global::System.String)"content");
				if (!(contentValue is global::haxe.lang.DynamicObject))
				{
					contentValue = global::Boo.Lang.Runtime.RuntimeServices.Coerce(contentValue, typeof(global::haxe.lang.DynamicObject));
				}
				global::haxe.lang.DynamicObject content = (global::haxe.lang.DynamicObject)contentValue;
				SHUserInfo.Game_Login_id = global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(global::Reflect.field((object)content, (global::System.String)"id"));
				writeFile_option(name_text, pwd_text);
				SHUserInfo.DeviceLogin = false;
				NotificationCenter.DefaultCenter().PostNotification((object)this, (global::System.String)"login_button_text_change_to", (object)"self:start_game");
				global::haxe.lang.DynamicObject _d = new global::haxe.lang.DynamicObject();
				global::Reflect.setField((object)_d, (global::System.String)"sessionid", (object)global::Reflect.field((object)content, (global::System.String)"sessionid"));
				global::Reflect.setField((object)_d, (global::System.String)"pf", (object)global::Reflect.field((object)content, (global::System.String)"pf"));
				global::Reflect.setField((object)_d, (global::System.String)"openid", (object)global::Reflect.field((object)content, (global::System.String)"openid"));
				NotificationCenter.DefaultCenter().PostNotification((object)this, (global::System.String)"self_platform_set_params_done", (object)_d);
				Game_Start_login();
			}
		}
	}
}
