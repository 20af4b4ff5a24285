/*
 * Builds a server-selection panel from one data object. InitData lays out one ServerItem per entry
 * in "areas" in a two-column grid, highlights the last-logged-in area (or the first one), and
 * fills the hero slots with that area's roles. The selected area is kept in ServerInfo;
 * notifications can change which item is highlighted and which area is shown. Clicking a hero icon
 * or an add button calls setting_page_leave_server_opt, which writes the role and server
 * connection details into SHUserInfo and posts "load_scence_from_main_scence". Button and
 * notification listeners are only registered at the end of InitData, so InitData must run first.
 */
using UnityEngine;
using System.Collections;
using haxe.lang;

[System.Serializable]
public class ServerListInit:MonoBehaviour
{	
	public MVCEventTrigger	CloseBtn;
	
	public MVCEventTrigger	ChangeBtn;
	
	public MVCEventTrigger	AddBtn1;
	
	public MVCEventTrigger	AddBtn2;
	
	/// <summary>
	/// setRoleInfo always hides entries 0 and 1, so this array needs at least two entries.
	/// </summary>
	public GameObject[]		HeroHeadObj;
	
	public MVCEventTrigger[]HeroIconBtn;
	
	public UISprite[]		HeroIcon;
	
	public UIButton[]		HeroIconButton;
	
	public UILabel[]		HeroLevel;
	
	public UILabel[]		HeroName;
	
	public UILabel			LastLogin;
	
	public UILabel			LoginAccount;
	
	public Transform		ServerListParent;

	public Transform		ServerItemT;
	
	//------------------
	
	private ArrayList serverListArr;
	
	/// <summary>
	/// Holds the area that role display and scene loading use. InitData sets it, and
	/// refresh_account_page_show_info replaces it.
	/// </summary>
	private DynamicObject ServerInfo;
	
	/// <summary>
	/// This is an index into serverListArr for the item that is currently highlighted.
	/// </summary>
	private int lastSelect;
	
	private void addEventListener()
	{
		CloseBtn.onClick.Add(new EventDelegate(this,"on_close_click",new MVCPassObject(CloseBtn,"close")));
		
		ChangeBtn.onClick.Add(new EventDelegate(this,"on_change_click",new MVCPassObject(ChangeBtn,"change")));
		
		// A value of -1 makes setting_page_leave_server_opt choose the create-role scene.
		AddBtn1.onClick.Add(new EventDelegate(this,"on_click",new MVCPassObject(AddBtn1,"creatrole",-1)));
		
		AddBtn2.onClick.Add(new EventDelegate(this,"on_click",new MVCPassObject(AddBtn2,"creatrole",-1)));
		
		for(int i=0;i<HeroIconBtn.Length;i++)
		{
			// Each hero button passes its slot index, which on_click turns back into an int role
			// index.
			HeroIconBtn[i].onClick.Add(new EventDelegate(this,"on_click",new MVCPassObject(HeroIconBtn[i],i.ToString(),i)));
		}
		
		NotificationCenter.DefaultCenter().AddObserver(this, "serverBtnSelect");
		
		NotificationCenter.DefaultCenter().AddObserver(this, "refresh_account_page_show_info");
	}

	/// <summary>
	/// This only removes the highlight from the previous item and records the new index. It leaves
	/// ServerInfo unchanged.
	/// </summary>
	public virtual void serverBtnSelect(Notification e)
	{
		int index = System.Convert.ToInt32(e.data);
		
		ServerItem obj = (ServerItem)serverListArr[lastSelect];
		
		obj.setSelectState(false);
		
		lastSelect = index;
	}
	
	public virtual void refresh_account_page_show_info(Notification e)
	{
		ServerInfo = (DynamicObject)e.data;
		
		setRoleInfo(ServerInfo);
	}
	
	public virtual void on_click(MVCPassObject e)
	{
		int index = System.Convert.ToInt32(e.data);
		
		setting_page_leave_server_opt(index);		
	}
	
	//**切换账号
	public virtual void on_change_click(MVCPassObject e)
	{
		TGameSDK.LoginCheckBtn = false;
		
		Bonjour.user_logout(this);
		
		GameObject.Destroy(this.gameObject);
	}
	
	//**关闭按钮
	public virtual void on_close_click(MVCPassObject e)
	{
		TGameSDK.LoginCheckBtn = false;
		
		GameObject.Destroy(this.gameObject);
	}

	public virtual void InitData(DynamicObject _data,int _startY)
	{
		serverListArr = new ArrayList();
		
		//以前帐号
		LoginAccount.text = Bonjour.get_nick_name();
		
		// The value is cleared so it stays empty when the data has no "lastlogin".
		SHUserInfo.GameLastServerId = string.Empty;
		
		DynamicObject lastLogin = (DynamicObject)Reflect.field(_data, "lastlogin");
		
		object areas = Reflect.field(_data, "areas");
		
		DynamicObject info;
		
		int arr_len = HxArray.getLength((Array)areas);
		
		string areaId = string.Empty;

		if(lastLogin != null)
		{
			areaId = (string)Reflect.field(lastLogin, "areaId");
			
			SHUserInfo.GameLastServerId = areaId;
		}
		else
		{
			LastLogin.text = "无";
			
			ServerInfo = (DynamicObject)HxArray.getChildByIndex((Array)areas, 0);
		}
		
		Transform obj;
		
		ServerItem serverItem;
		
		for(int i = 0; i < arr_len; i++)
		{
			info = (DynamicObject)HxArray.getChildByIndex((Array)areas, i);
			
			obj = GameObject.Instantiate (ServerItemT) as Transform;

			obj.parent = ServerListParent;

			Vector3 position = obj.localPosition;
			// Items alternate between columns: i=0 gives x=-130, i=1 gives x=130, and i=2 returns
			// to x=-130.
			position.x = i % 2 * 260 - 130;
			obj.localPosition = position;
			
			position = obj.localPosition;
			// Each pair of items shares a row: i=2 and i=3 both get y=_startY-70.
			position.y = _startY - (i/2) * 70;
			obj.localPosition = position;
			
			obj.localScale	= Vector3.one;

			serverItem = obj.GetComponent<ServerItem>();

			serverItem.InitData(info,i);
			
			serverListArr.Add(serverItem);
			
			// The item whose "id" equals the last-login areaId is highlighted and its roles are
			// shown. If no item matches, LastLogin.text is not set here.
			if(object.Equals(Reflect.field(info, "id"), areaId))
			{
				ServerInfo = info;
				
				LastLogin.text = (string)Reflect.field(info, "name");
				
				setRoleInfo(info);
				
				serverItem.setSelectState(true);
				
				lastSelect = i;
			}
			else if(areaId == string.Empty && i == 0)
			{
				serverItem.setSelectState(true);
				
				lastSelect = i;
			}
			else
				serverItem.setSelectState(false);
		}
		
		// This is the fallback when a last login exists but its areaId matches none of the areas.
		if(ServerInfo == null && arr_len > 0)
		{
			ServerInfo = (DynamicObject)HxArray.getChildByIndex((Array)areas, 0);
			
			((ServerItem)serverListArr[0]).setSelectState(true);
			
			lastSelect = 0;
		}
		
		addEventListener();
	}
	
	private void setRoleInfo(DynamicObject _data)
	{
		object roles = Reflect.field(_data, "roles");
		
		int arr_len = HxArray.getLength((Array)roles);
		
		DynamicObject roleData;
		
		string sexIndex;
		
		// Both slots are hidden first, so only slots that have a role become visible again.
		HeroHeadObj[0].SetActive(false);
		HeroHeadObj[1].SetActive(false);
		
		// Role i fills slot i, so the number of roles must not exceed the slot arrays' lengths.
		for(int i=0;i<arr_len;i++)
		{
			roleData = (DynamicObject)HxArray.getChildByIndex((Array)roles, i);
			
			HeroName[i].text = (string)Reflect.field(roleData, "nickname");
			
			HeroLevel[i].text = "Lv."+Reflect.field(roleData, "level");
			
			sexIndex = UtilTools.GetSpriteNameByGender(System.Convert.ToInt32(Reflect.field(roleData, "sex")));
			
			HeroIcon[i].spriteName = sexIndex;
			
			HeroIconButton[i].normalSprite = sexIndex;
			
			HeroHeadObj[i].SetActive(true);
		}
	}
	
	//**进入游戏 _index 选择角色的索引----》如果为负数则选择创建角色
	public virtual void setting_page_leave_server_opt(int _index)
	{
		object roles = Reflect.field(ServerInfo, "roles");
		
		DynamicObject _data = new DynamicObject();
		
		DynamicObject data;

		if(_index>=0)
		{
			data = (DynamicObject)HxArray.getChildByIndex((Array)roles, _index);
			
			int userId = System.Convert.ToInt32(Reflect.field(data, "user_id"));
			
			// Picking the role that is already the current user does nothing.
			if(SHUserInfo.UserId == userId)
				return;
				
			SHUserInfo.UserName =  (string)Reflect.field(data, "nickname");
			
			SHUserInfo.UserId = userId;
			
			SHUserInfo.NowPlatform = (string)Reflect.field(data, "pf");
			
			SHUserInfo.NowPlatformAccountId = (string)Reflect.field(data, "openid");

			SHUserInfo.JumpChangeRole = true;
			
			// An existing role goes to the loading scene; a negative index goes to the create-role
			// scene.
			Reflect.setField(_data, "NextScene", Game_Scence_Info.LoadingScenceNum);
		}
		else
			Reflect.setField(_data, "NextScene", Game_Scence_Info.CreateRoleScenceNum);
		
		SHUserInfo.PHP_LINK = Reflect.field(ServerInfo, "url")+"?v=";

		SHUserInfo.NowPlatformServerId = (string)Reflect.field(ServerInfo, "id");
		
		string areaDomain = (string)Reflect.field(ServerInfo, "host");
		
		// "host" must be "address:port". For example, "a:8000" gives path1[0]="a" and
		// path1[1]="8000".
		string[] path1 = areaDomain.Split(new string[]{":"}, System.StringSplitOptions.RemoveEmptyEntries);
		
		//**服务器IP地址
		SHUserInfo.SERVER_LINK = Get_Server_IP.get_ip_by_string(path1[0]);
		
		SHUserInfo.SERVER_PORT = int.Parse(path1[1]);
		
		Debug.Log("setting_page_leave_server_opt>>>"+Reflect.field(ServerInfo, "name"));
		
		SHUserInfo.ServerName = (string)Reflect.field(ServerInfo, "name");
		
		Debug.Log("setting_page_leave_server_opt>>>"+Reflect.field(ServerInfo, "id"));
		
		string ServerId = (string)Reflect.field(ServerInfo, "id");
		
		// "id" must contain ':'. For example, "s:12" stores "12" as ServerId.
		string[] path2 = ServerId.Split(":"[0]);
		
		SHUserInfo.ServerId = path2[1];
		
		Reflect.setField(_data, "IfDisconnect", true);

		// The IfDisconnect flag is sent along with the chosen scene number.
		NotificationCenter.DefaultCenter().PostNotification(this, "load_scence_from_main_scence", _data);
	}
}
