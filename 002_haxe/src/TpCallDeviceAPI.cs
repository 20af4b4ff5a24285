using System;
using UnityEngine;
/// <summary>
/// Lazily created singleton. Most members return fixed values or have empty bodies.
/// </summary>
public class TpCallDeviceAPI
{
    private static TpCallDeviceAPI mTpCallDeviceAPI;
	//登录模式测试模式为0，正式模式为1
	public static int LoginType = 1;
    //支付测试模式为0，正式模式为1
   	public static int PayType = 1;
    private TpCallDeviceAPI()
    {
    }

    public static TpCallDeviceAPI GetInStance()
    {
        // The instance is created on the first call. The private constructor keeps it the only
        // one.
        if (mTpCallDeviceAPI == null)
        {	
            mTpCallDeviceAPI = new TpCallDeviceAPI();
        }
        return mTpCallDeviceAPI;
    }

    public string GetDeviceID()
    {
        // This is Unity's per-device identifier.
        return SystemInfo.deviceUniqueIdentifier;
    }

    public string GetDeviceName()
    {
        return string.Empty;
    }

    public string GetPlatfrom()
    {
        return string.Empty;
    }

    public int GetChannelID(){
        return 0;
    }
    public string GetAppID(){
        return string.Empty;
    }

    public void SetRoleServerInfo(string RoleID,string RoleName,int ServerID,string ServerName,int RoleLV){
    }

    /// <summary>
	/// 初始化SDK
	/// </summary>
    public void InitSDK()
    {
        if(LoginType == 1){
        }
    }

	/// <summary>
	/// 登录游戏
	/// </summary>
	/// <param name="callback_url">
	/// 第三方服务器服务器为游戏服务器信息进行验证提供回调地址
	/// </param>
	public void LoginGame(string callback_url){
		if(LoginType == 1){

		}
	}

	/// <summary>
	/// 注销SDK
	/// </summary>
	/// <param name="nFlag">
	/// 参数
	/// </param>
    public void  LogOut(int nFlag){
		if(LoginType == 1){

		}
    }

	/// <summary>
	/// 判断是否已经登录
	/// </summary>
	/// <returns>
	/// true/false
	/// </returns>
	public bool IsLogined(int nFlag)
	{
		// With LoginType 1 this reports not logged in. With 0 or any other value it reports logged
		// in.
		if(LoginType == 1){
			return false;
		}else if(LoginType == 0){
			return true;
		}
		return true;
	}

	/// <summary>
	/// 获取玩家ID
	/// </summary>
	/// <returns>
	/// 玩家的ID（字符）
	/// </returns>
	public string GetPlayerID()
	{
		return string.Empty;
	}

	/// <summary>
	/// 获取玩家昵称
	/// </summary>
	/// <returns>
	/// 玩家的昵称
	/// </returns>
    public string GetNickName()
    {
        return string.Empty;
    }

	/// <summary>
	/// 获取支付单位
	/// </summary>
	/// <returns>
	/// 游戏匹配的支付
	/// </returns>
    public string GetPayUnit()
    {
        return string.Empty;
    }

	/// <summary>
	/// 支付方法
	/// </summary>
	/// <param name='cooOrderSerial'>
	/// Coo order serial.
	/// 订单流水
	/// </param>
	/// <param name='productId'>
	/// Product identifier.
	/// 商品Id
	/// </param>
	/// <param name='productName'>
	/// Product name.
	/// 物品名称
	/// </param>
	/// <param name='_num'>
	/// Product count.
	/// 物品数量
	/// </param>
	/// <param name='total_price'>
	/// Total_price.
	/// 基本价格
	/// </param>
	/// <param name='orgin_price'>
	/// Orgin_price.
	/// 基本价格
	/// </param>
	/// <param name='now_price'>
	/// Now_price.
	/// 当前价格
	/// </param>
	/// <param name='payDescription'>
	/// Pay description.
	/// 支付描述
	/// </param>
	/// <param name='notifyUrl'>
	/// Notify URL.
	/// </param>
    public void PayMoney(string cooOrderSerial, string productId, string productName,int _num, float total_price, float orgin_price, float now_price, string payDescription, string notifyUrl, string roleId,string serverId){
		// Only test mode (0) acts here, by opening notifyUrl. Mode 1 and any other value do
		// nothing.
		if(PayType == 1){
		} else
		if(PayType == 0){
			Application.OpenURL(notifyUrl);
		}
	}
	/// <summary>
	/// APPs the pay money.
	/// </summary>
	/// <param name='cooOrderSerial'>
	/// Coo order serial.
	/// </param>
    public void APPPayMoney(string cooOrderSerial,int num_money,string payDescription,string platform,string areaid,string mid,string accid,string roleid,string rolename,string notifyUrl){
		if(PayType == 1){
		} else
		if(PayType == 0){
			// As in PayMoney, only PayType 0 does anything, and it opens notifyUrl.
			Application.OpenURL(notifyUrl);
		}
     }
	
	/// <summary>
	/// 获取Mac地址
	/// </summary>
	/// <returns>
	/// Mac地址或者空不影响游戏
	/// </returns>
	public string GetMACAddress()
	{
		return string.Empty;
	}
	
	/// <summary>
	/// Gets the game main URL.
	/// </summary>
	/// <returns>
	/// The game main URL.
	/// </returns>
	public string GetGameMainUrl()
	{
		return string.Empty;
	}
	
	/// <summary>
	/// Gets the game pf name.
	/// </summary>
	/// <returns>
	/// The game pf name.
	/// </returns>
	public string GetGamePfName()
	{
		return string.Empty;
	}
	
	/// <summary>
	/// Gets the name of the game version.
	/// </summary>
	/// <returns>
	/// The game version name.
	/// </returns>
	public string GetGameVersionName()
	{
		return string.Empty;
	}
	
	/// <summary>
	/// Selfs the check update.
	/// </summary>
	/// <param name='url'>
	/// URL.
	/// </param>
	public void SelfCheckUpdate(string url)
	{
	}
	public void SDKCheckUpdate()
	{
	}
	public void TpShowUserCenter()
	{
	}
	
	public void OpenURL(string _url)
	{
		// The URL is passed to Unity unchanged.
		Application.OpenURL(_url);
	}

	
	public bool CheckNetConnnection(){
		// Always reports a connection.
		return true;
	}
	
	public void OpenAccountListener(){    
		
	}
    
    public void SetScreenOrientation(int Oritation)
    {    
    }
    
    public bool JudgeUserCenterLowMem()
    {
        return false;
    }
    
    public void PostRoleInfo(string[] param){}
    
    public void EnterMainScence()
	{
	}
	
	public void ExitMainScence()
	{
	}
	
	public string getIDFA()
	{
		// Returns the literal text, not a device advertising id.
		return "IDFA";
	}	
	
	public string device_string()
	{
		// Returns the device model reported by Unity.
		return SystemInfo.deviceModel;
	}
	
	public void PrintLog(string  o)
	{	
	}
	
	public void PrintLog(UnityEngine.Object  o)
	{	
	}
	
	public float GetAvailableMem()
	{
		// Returns a fixed value, which differs from the constant returned by
		// TGameSDK.GetAvailableMem.
		return 1000;
	}
	public void CollectMemory()
	{	
	}
}
