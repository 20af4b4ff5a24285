/*
 * Shared static state with no methods: any code can read or overwrite these fields, the strings
 * start as empty strings rather than null, the ints at zero and the flags at false.
 */
using System;

/// <summary>
/// The signed-in account, the chosen server and role, the server links, and the codes of the login
/// server's requests. The links are set at start-up (Bonjour.on_game_start_init) and by the login
/// replies.
/// </summary>
[Serializable]
public class SHUserInfo
{
	public static string MAIN_SERVER_LINK = string.Empty;
	public static string php_login_charge = string.Empty;
	public static string TokenCheckURL = string.Empty;
	public static string PHP_LINK = string.Empty;
	public static string MATCH_LINK = string.Empty;
	public static string SERVER_LINK = string.Empty;
	/// <summary>
	/// Stays zero until set; SocketClient connects to SERVER_LINK on this port, so both must be set
	/// before onSocketConnectServer runs.
	/// </summary>
	public static int SERVER_PORT;

	public static string VersionCheckCode = "1002_7";
	public static string CreateRoleCode = "1002_1";
	public static string SetOnlineCode = "1002_2";
	public static string ServerListCode = "1002_3";
	public static string SystemNoticeCode = "1002_8";
	/// <summary>
	/// The value ends in "?", so a caller can append a query string to it directly.
	/// </summary>
	public static string TGameRechangeCallBackToPhp = "http://cmt.example/api/tgame/pay_callback/?";

	public static string NowPlatform = string.Empty;
	public static string NowPlatformAccountId = string.Empty;
	public static string NowPlatformServerId = string.Empty;
	public static int NowStateIndex;
	public static string sessionid = string.Empty;
	public static int UserId;
	public static string UserName = string.Empty;
	public static int Game_Login_id;
	public static string ServerName = string.Empty;
	public static string ServerId = string.Empty;
	public static string GameLastServerId = string.Empty;

	public static string GameVersion = string.Empty;
	public static string AppServerType = string.Empty;
	public static bool LowMem;
	public static bool DeviceLogin;
	public static bool DisconnectServer;
	public static bool IsOnlyChat;
	/// <summary>
	/// Starts at 1, unlike the other numeric fields, which start at zero.
	/// </summary>
	public static float NowBgMusicVolumn = 1;
	public static bool JumpCreateRoleScence;
	public static bool JumpChangeRole;
}
