/*
 * Drives a settings page with tabs for player info, sound volume, feedback and code redemption.
 * Start wires the view's buttons, slider and observer registration to handler methods. Most
 * handlers build a DynamicObject event and post it as "main_on_event". Feedback goes straight to
 * the main server through two coroutines that sign a GET request, parse the JSON reply and check
 * ServerData.code. The fields currentTab, questionType and feedbackTab record which tab, feedback
 * type and feedback sub-tab are highlighted; each restyle step reads the old value before
 * overwriting it.
 */
using UnityEngine;
using System;
using System.Collections;

using haxe.lang;

[System.Serializable]
public class M_SettingPage : MonoBehaviour
{
	/// <summary>
	/// View holding every widget this class restyles or reads; all handlers assume its arrays are
	/// indexed by tab or type number.
	/// </summary>
	public V_SettingPage Viewer;
	
	/// <summary>
	/// Not read anywhere in this class; every post goes through NotificationCenter.DefaultCenter()
	/// instead.
	/// </summary>
	public NotificationCenter Msger;
	
	//当前标签
	private int currentTab;
	
	/// <summary>
	/// Zero-based index of the selected feedback type; it is sent as questionType + 1, so button 0
	/// becomes type 1.
	/// </summary>
	private int questionType;
	
	/// <summary>
	/// Index of the visible feedback sub-tab: 0 is submit, 1 is check.
	/// </summary>
	private int feedbackTab;
	
	//上一次提交时间
	private float LastCommitTime = -60;
	
	/// <summary>
	/// Indexed by a feedback sub-tab index: entry 0 is the highlighted tint, entry 1 the dimmed
	/// one.
	/// </summary>
	private Color[] feedbackSprite = new Color[]{new Color(242/255.0f,176/255.0f,2/255.0f),new Color(141/255.0f,124/255.0f,124/255.0f)};
	
	private Color[] feddbackLabel = new Color[]{Color.white,Color.grey};
	
	/// <summary>
	/// Entry 0 shows a feedback panel and entry 1 hides it, using the same index as the colour
	/// arrays.
	/// </summary>
	private bool[] feedbackState = new bool[]{true,false};
	
	
	//---------------------------------------------------------
	//
	//			初始化
	//
	//---------------------------------------------------------
	
	public virtual void Start()
	{
		// on_tab_click ignores clicks on the current tab, so tab 0 is treated as already active.
		currentTab = 0;
		questionType = 0;
		addEventListener();
	}
	
	private void addEventListener()
	{
		// Posted with false here; on_close_click posts the same notification with true when the
		// page closes.
		NotificationCenter.DefaultCenter().AsynPostNotification(this,"show_hide_maincore",false);
		
		
		//本页通知监听
		NotificationCenter.DefaultCenter().AddObserver(this,"on_setting_page_message_come");
		//获取服务器
		sendServerList();
		
		// The observer for "on_setting_page_message_come" is added before sendServerList, so a
		// reply sent under that name can reach the handler below.
		NotificationCenter.DefaultCenter().PostNotification(this,"CreatePerfabDone");
		
		//关闭按钮
		Viewer.CloseBtn.onClick.Add(new EventDelegate(this,"on_close_click",new MVCPassObject(Viewer.CloseBtn,"close")));
		
		//兑换
		Viewer.RechargeBtn.onClick.Add(new EventDelegate(this,"on_recharge_click",new MVCPassObject(Viewer.RechargeBtn,"Charge")));
		
		// VipBtn and RechargeBtn share one handler; their MVCPassObject names ("Charge" and
		// "Show") become the EventThingsName that on_recharge_click sends.
		Viewer.VipBtn.onClick.Add(new EventDelegate(this,"on_recharge_click",new MVCPassObject(this,"Show")));
		
		Viewer.ExchangeBtn.onClick.Add(new EventDelegate(this,"on_exchange_click",new MVCPassObject(this,"exchange")));
		//标签按钮
		for(int i = 0;i < Viewer.Btns.Length;i ++)
			Viewer.Btns[i].onClick.Add(new EventDelegate(this,"on_tab_click",new MVCPassObject(this,"tab",i)));
		
		//声音
		EventDelegate.Set(Viewer.SoundVolumn.onChange, SoundVolumnChange);
		//反馈类型按钮
		for(int i = 0;i < Viewer.QuestionTypeBtn.Length;i++)
			Viewer.QuestionTypeBtn[i].onClick.Add(new EventDelegate(this,"on_type_click",new MVCPassObject(this,"type",i)));
		
		// The index carried in each MVCPassObject becomes e.data in on_feedbacktabclick: 0 is the
		// submit view, 1 is the check view.
		Viewer.SubmitTabBtn.onClick.Add(new EventDelegate(this,"on_feedbacktabclick",new MVCPassObject(this,"SubmitTabBtn",0)));
		
		Viewer.CheckTabBtn.onClick.Add(new EventDelegate(this,"on_feedbacktabclick",new MVCPassObject(this,"CheckTabBtn",1)));
		
		Viewer.SubmitBtn.onClick.Add(new EventDelegate(this,"on_submit_click",new MVCPassObject(this,"submit")));
	}
	
	
	//---------------------------------------------------------
	//
	//			获取服务器列表
	//
	//---------------------------------------------------------
	
	private void sendServerList()
	{
		// The request URL is the main server link plus what GameStart.M1003_Model_Set returns for
		// the current account id; it is sent as EventParam.
		string url = SHUserInfo.MAIN_SERVER_LINK;
		url += GameStart.M1003_Model_Set(SHUserInfo.NowPlatformAccountId);
		
		DynamicObject httpData = new DynamicObject();
		
		Reflect.setField(httpData,"EventType","click");
		Reflect.setField(httpData,"EventNode","SettingPage");
		Reflect.setField(httpData,"EventParam",url);
		Reflect.setField(httpData,"EventThingsName","Show");
		Reflect.setField(httpData,"EventFrom","UIAccountCenter");
	
		NotificationCenter.DefaultCenter().AsynPostNotification(this,"main_on_event",httpData);
	}
	
	
	
	//---------------------------------------------------------
	//
	//			意见反馈提交按钮
	//
	//---------------------------------------------------------
	
	public virtual void on_submit_click(MVCPassObject e)
	{
		// Each click starts its own coroutine; the one-minute limit is checked inside
		// ApplayMyQues.
		StartCoroutine(ApplayMyQues());
	}
	
	//---------------------------------------------------------
	//
	//			主播声音控制
	//
	//---------------------------------------------------------
	public virtual void SoundVolumnChange()
	{
		// The slider value is forwarded unchanged to whoever handles "on_audio_volume".
		NotificationCenter.DefaultCenter().PostNotification(this,"on_audio_volume",Viewer.SoundVolumn.value);
	}
	
	
	//---------------------------------------------------------
	//
	//			设置意见反馈类型
	//
	//---------------------------------------------------------
	
	public virtual void on_type_click(MVCPassObject e)
	{
		// e.data is the button index from addEventListener; a click on the type already selected
		// changes nothing.
		int tmp_type = Convert.ToInt32(e.data);
		
		if(tmp_type != questionType)
		{
			// The old selection is dimmed before questionType is overwritten, because the old
			// index is needed to find it.
			Viewer.QuestionTypeSprite[questionType].color = new Color(122/255.0f,100/255.0f,100/255.0f);
			Viewer.QuestionTypeLabel[questionType].color = Color.grey;
			
			questionType = tmp_type;
			Viewer.QuestionTypeSprite[questionType].color = Color.white;
			Viewer.QuestionTypeLabel[questionType].color = Color.white;
		}
		
		
	}
	
	
	//意见反馈标签切换
	public virtual void on_feedbacktabclick(MVCPassObject e)
	{
		int _num = Convert.ToInt32(e.data);
		if(feedbackTab != _num)
		{
			// feedbackTabState needs feedbackTab to still hold the old index, and the guard above
			// keeps the two values different.
			feedbackTabState(_num);
			if(_num == 1)
			{
				// Only switching to the check view (1) fetches the list; the list is fetched again
				// each time that view is opened.
				StartCoroutine(set_get_question_list_msg());
			}
		}
	}
	
	//发送获取反馈内容
	private IEnumerator set_get_question_list_msg()
	{
		// The signature input lists its keys in alphabetical order and appends
		// TGameSDK.SCURITYCODE; the escaped string is uppercased before hashing.
		UtilTools.ShowLoading(true);
		//md5加密
		string ss = WWW.EscapeURL("areaId="+SHUserInfo.NowPlatformServerId+
									"&idfa="+SignInOut_State_Machine.GetIDFA()+"&mac="+SignInOut_State_Machine.GetMacAddress()+
									"&openid="+SHUserInfo.NowPlatformAccountId+"&pf="+SHUserInfo.NowPlatform+
									"&sessionid="+SHUserInfo.sessionid+"&user_id="+SHUserInfo.UserId+
									TGameSDK.SCURITYCODE);
		string sig = md5CS.Md5Sum(ss.ToUpper());
		
		//发送
		string resultStr = WWW.EscapeURL("{\"ServerData\":{\"user_id\":\"" + SHUserInfo.UserId + "\",\"idfa\":\"" + SignInOut_State_Machine.GetIDFA() + "\",\"pf\":\"" + SHUserInfo.NowPlatform + "\",\"mac\":\"" + SignInOut_State_Machine.GetMacAddress() + "\",\"openid\":\"" + SHUserInfo.NowPlatformAccountId + "\",\"areaId\":\"" + SHUserInfo.NowPlatformServerId + "\",\"sig\":\"" + sig + "\",\"sessionid\":\"" + SHUserInfo.sessionid + "\"},\"Code\":\"" + "1002_103" + "\"}");
		string set_check_link = SHUserInfo.MAIN_SERVER_LINK + resultStr;
		//发送Get
		WWW www = new WWW(set_check_link);
        // Yielding the WWW waits for the download; the loop ends once it finishes or reports an
        // error.
        while(!www.isDone && www.error == null)
        {
            yield return www;
        }
		
		// A transport error only posts a reconnect tip, and HideLoading still runs after the
		// branch.
		if(www.error != null)
		{
			NotificationCenter.DefaultCenter().PostNotification(this,"reconnect_server_show_tip",null);
		}else
		{
			//解析网络数据
			DynamicObject _v = (DynamicObject)haxe.Json.parse(WWW.UnEscapeURL(www.text));
			//code状态
			int _code = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(Reflect.field(_v,"ServerData"),"code"));
			
			// A code of 0 means success, and ServerData.content holds the array of feedback
			// entries; any other code sends the code and content on as "php_Error_code_handle"
			// without reconnecting.
			if(_code == 0)
			{
				//成功
				setQuetionList(Reflect.field(Reflect.field(_v,"ServerData"),"content"));
			}
			else
			{
				DynamicObject _php_Error_data = new DynamicObject();
				Reflect.setField(_php_Error_data,"code",_code);
				Reflect.setField(_php_Error_data,"isReconnect",false);
				Reflect.setField(_php_Error_data,"php_msg",Reflect.field(Reflect.field(_v,"ServerData"),"content"));
				
				NotificationCenter.DefaultCenter().PostNotification(this,"php_Error_code_handle",_php_Error_data);
			}
		}
		UtilTools.HideLoading();
	}
	
	
	
	/// <summary>
	/// Rebuilds the feedback list from a Haxe array: existing rows are removed, then one
	/// QuestionItem copy is stacked per entry from the top down.
	/// </summary>
	private void setQuetionList(object _list)
	{
		//清除列表
		cleanFeedItem();
		
		DynamicObject _item = null;
		
		int _len = HxArray.getLength((Array)_list);
		
		//位置
		Transform _tmp = null;
		FeedbackItem _com = null;
		// Rows start at y = 380, and each row lowers the next by what its FeedbackItem.getLastPos
		// reports; for example, a first row reporting 120 places the second at y = 260.
		int _height = 380;
		for(int i = 0;i < _len;i ++)
		{
			_item = (DynamicObject)HxArray.getChildByIndex((Array)_list,i);
			//实例化
			_tmp = (Transform)GameObject.Instantiate(Viewer.QuestionItem);
			// The parent is set before scale and position, so localScale and localPosition are
			// relative to QuestionList.
			_tmp.parent = Viewer.QuestionList;
			_tmp.localScale = Vector3.one;
			//调整坐标位置
			Vector3 _pos = _tmp.localPosition;
			_pos.x = 4;
			_pos.y = _height;
			_tmp.localPosition = _pos;
			//添加数据
			_com = _tmp.GetComponent<FeedbackItem>();
			_com.SetData(_item);
			
			//变换高度
			_height -= _com.getLastPos();
		}
		
		
	}
	
	private void cleanFeedItem()
	{
		// Destroy is deferred to the end of the frame, so childCount stays the same while this
		// loop runs and every old row is visited.
		for(int i = 0;i < Viewer.QuestionList.childCount;i ++)
		{
			GameObject.Destroy(Viewer.QuestionList.GetChild(i).gameObject);
		}
	}
	
	
	//---------------------------------------------------------
	//
	//			发送意见反馈
	//
	//---------------------------------------------------------
	private IEnumerator ApplayMyQues()
	{
		//判断是否1分钟内多次提交
		if(Time.time - LastCommitTime >= 60)
		{
			//获取输入框内容
			string _content = Viewer.QuestionContent.value;
			//插入内容为空时提示
			if(_content == String.Empty)
			{
				// An empty input only shows a tip and leaves LastCommitTime unchanged, so the user
				// can retry at once.
				NotificationCenter.DefaultCenter().PostNotification(this,"system_tip_show_text","[ffff00]输入的内容不能为空,请重新输入!");
				yield break;
			}
			
			UtilTools.ShowLoading(true);
			//md5加密
			string ss = WWW.EscapeURL("areaId="+SHUserInfo.NowPlatformServerId+
										"&content="+_content+
										"&idfa="+SignInOut_State_Machine.GetIDFA()+"&mac="+SignInOut_State_Machine.GetMacAddress()+
										"&openid="+SHUserInfo.NowPlatformAccountId+"&pf="+SHUserInfo.NowPlatform+
										"&sessionid="+SHUserInfo.sessionid+
										"&type="+(questionType+1)+"&user_id="+SHUserInfo.UserId+
										TGameSDK.SCURITYCODE);
			// This signature is built like the list request but adds content and type in
			// alphabetical position; the JSON body below escapes backslashes and quotes in the
			// content so the string literal stays valid.
			string sig = md5CS.Md5Sum(ss.ToUpper());
			
			//发送
			string resultStr = WWW.EscapeURL("{\"ServerData\":{\"user_id\":\"" + SHUserInfo.UserId + "\",\"idfa\":\"" + SignInOut_State_Machine.GetIDFA() + "\",\"pf\":\"" + SHUserInfo.NowPlatform + "\",\"mac\":\"" + SignInOut_State_Machine.GetMacAddress() + "\",\"openid\":\"" + SHUserInfo.NowPlatformAccountId + "\",\"areaId\":\"" + SHUserInfo.NowPlatformServerId + "\",\"sig\":\"" + sig + "\",\"sessionid\":\"" + SHUserInfo.sessionid + "\",\"type\":" + (questionType+1) + ",\"content\":\"" + _content.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"},\"Code\":\"" + "1002_102" + "\"}");
			string set_commit_link = SHUserInfo.MAIN_SERVER_LINK + resultStr;
			//发送Get
			WWW www = new WWW(set_commit_link);
	        while(!www.isDone && www.error == null)
	        {
	            yield return www;
	        }
			
			if(www.error != null)
			{
				NotificationCenter.DefaultCenter().PostNotification(this,"reconnect_server_show_tip",null);
			}else
			{
				//解析网络数据
				DynamicObject _v = (DynamicObject)haxe.Json.parse(WWW.UnEscapeURL(www.text));
				//code状态
				int _code = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(Reflect.field(_v,"ServerData"),"code"));
				
				// On success the user sees text from HxTEXT entry 125; other codes go to the
				// shared error notification as in set_get_question_list_msg.
				if(_code == 0)
				{
					//成功
					NotificationCenter.DefaultCenter().PostNotification(this,"system_tip_show_text","[ffff00]" + HxTEXT.OneString(125));
				}
				else
				{
					DynamicObject _php_Error_data = new DynamicObject();
					Reflect.setField(_php_Error_data,"code",_code);
					Reflect.setField(_php_Error_data,"isReconnect",false);
					Reflect.setField(_php_Error_data,"php_msg",Reflect.field(Reflect.field(_v,"ServerData"),"content"));
					
					NotificationCenter.DefaultCenter().PostNotification(this,"php_Error_code_handle",_php_Error_data);
				}
			}
			
			// The timer restarts after any finished request, whether it succeeded or failed;
			// LastCommitTime starts at -60 so a first submit at time 0 passes (0 - (-60) = 60).
			LastCommitTime = Time.time;
			UtilTools.HideLoading();
		}else
		{
			// Reached when fewer than 60 seconds have passed since the last finished submission.
			NotificationCenter.DefaultCenter().PostNotification(this,"system_tip_show_text","[ffff00]您一分钟内只能提交一次，请稍后再试!");
		}
	}
	
	
	
	//---------------------------------------------------------
	//
	//			处理标签
	//
	//---------------------------------------------------------

	public virtual void on_tab_click(MVCPassObject e)
	{
        
		// A click on the active tab is ignored; otherwise the tab is restyled first and then the
		// switch sets up the new tab's content.
		int _NewTab = Convert.ToInt32(e.data);
		
		if(_NewTab != currentTab)
		{
			
			setTabState(_NewTab);
			switch(_NewTab)
			{
				case 0:
				
					//发送显示玩家信息页事件
					DynamicObject _httpData = new DynamicObject();
					
					Reflect.setField(_httpData,"EventType","click");
					Reflect.setField(_httpData,"EventNode","SettingPage");
					Reflect.setField(_httpData,"EventParam",null);
					Reflect.setField(_httpData,"EventThingsName","Show");
					Reflect.setField(_httpData,"EventFrom","UIPersonInfo");
				
					NotificationCenter.DefaultCenter().AsynPostNotification(this,"main_on_event",_httpData);
					
					break;
				
				//设置音量赋初值
				case 1:
					// The slider is set from the stored music volume each time this tab opens;
					// setting it may fire onChange and repost the volume.
					Viewer.SoundVolumn.value = SHUserInfo.NowBgMusicVolumn;
					break;
				
				//意见反馈
				case 2:
					//赋初值
					feedbackTab = 1;
					// feedbackTab is forced to 1 first so feedbackTabState(0) sees a different old
					// index, showing the submit view and hiding the check view.
					feedbackTabState(0);
					break;
				//激活码兑换
				case 3:
					// The redeem code field is cleared each time this tab is entered.
					Viewer.SequenceNum.value = String.Empty;
				break;
			}
		}
	}
	
	
	//意见反馈
	private void feedbackTabState(int _state)
	{
		// The submit widgets use the new index and the check widgets use the old one, which works
		// because the two always differ. For example, with _state = 1 and feedbackTab = 0, submit
		// is dimmed and hidden while check is highlighted and shown.
		Viewer.SubmitTabSprite.color = feedbackSprite[_state];
		
		Viewer.SubmitTabLabel.color = feddbackLabel[_state];
		
		Viewer.CheckTabSprite.color = feedbackSprite[feedbackTab];
		
		Viewer.CheckTabLabel.color = feddbackLabel[feedbackTab];
		
		Viewer.SubmitQuestionObj.SetActive(feedbackState[_state]);
		
		Viewer.CheckQuestionObj.SetActive(feedbackState[feedbackTab]);
		
		// Recorded last, after the old value has been used above.
		feedbackTab = _state;
	}
	
	//---------------------------------------------------------
	//
	//			激活码兑换
	//
	//---------------------------------------------------------
	public virtual void on_exchange_click(MVCPassObject e)
	{
		// The typed redeem code is sent as EventParam with no check here for an empty code.
		DynamicObject _httpData = new DynamicObject();
		
		Reflect.setField(_httpData,"EventType","click");
		Reflect.setField(_httpData,"EventNode","ServicePacks");
		Reflect.setField(_httpData,"EventParam",Viewer.SequenceNum.value);
		Reflect.setField(_httpData,"EventThingsName","GainCardReward");
		Reflect.setField(_httpData,"EventFrom","UIServicePacks");
	
		NotificationCenter.DefaultCenter().AsynPostNotification(this,"main_on_event",_httpData);
	}
	
	
	//---------------------------------------------------------
	//
	//			本页事件处理
	//
	//---------------------------------------------------------
	public virtual void on_close_click(MVCPassObject e)
	{
		//关闭本页
		NotificationCenter.DefaultCenter().PostNotification(this,"show_hide_maincore",true);
		// Requests a state switch to the person-info window.
		NotificationCenter.DefaultCenter().PostNotification(this,"SwitchState",WIN_ID.WIN_ID_B_PERSONINFO);
	}
	
	/// <summary>
	/// Forwards the clicked button's pass-object name so a single event covers both the VIP and
	/// recharge buttons.
	/// </summary>
	public virtual void on_recharge_click(MVCPassObject e)
	{
		DynamicObject _httpData = new DynamicObject();
		
		Reflect.setField(_httpData,"EventType","click");
		Reflect.setField(_httpData,"EventNode","Vip");
		Reflect.setField(_httpData,"EventParam",null);
		Reflect.setField(_httpData,"EventThingsName",e.name);
		Reflect.setField(_httpData,"EventFrom","UIVip");
	
		NotificationCenter.DefaultCenter().AsynPostNotification(this,"main_on_event",_httpData);
	}
	
	
	//获取到消息
	public virtual void on_setting_page_message_come(Notification e)
	{
		// Replies are routed by EventFrom and EventThingsName; only the "Init" replies from
		// "HxPersonInfo" and "HxAccountCenter" are handled, and anything else is ignored.
		DynamicObject _httpData = (DynamicObject)e.data;
		//涌出者
		string _EventFrom = (string)Reflect.field(_httpData,"EventFrom");
		//涌出内容
		string _EventThingsName = (string)Reflect.field(_httpData,"EventThingsName");
		
		if(_EventFrom == "HxPersonInfo")
		{
			if(_EventThingsName == "Init")
			{
				//设置玩家信息
				initPlayerInfo((DynamicObject)Reflect.field(_httpData,"EventParam"));
			}
		}else if(_EventFrom == "HxAccountCenter")
		{
			if(_EventThingsName == "Init")
			{
				//设置服务器列表
				Viewer.ServerList.InitData((DynamicObject)Reflect.field(_httpData,"EventParam"),(int)WIN_ID.WIN_ID_B_SETTING);
			}		
		}
	}
	
	//---------------------------------------------------------
	//
	//			处理显示
	//
	//---------------------------------------------------------
	
	//设置当前显示标签状态
	private void setTabState(int _nowTab)
	{
		//隐藏当前页签
		Viewer.TabGameObj[currentTab].SetActive(false);
		//修改按钮状态
		Viewer.BtnsSprite[currentTab].spriteName = "9_0001_btn_orange_b";
		// Both spriteName and normalSprite are set, so the old tab keeps its unselected look.
		Viewer.BtnsButton[currentTab].normalSprite = "9_0001_btn_orange_b";
		Viewer.BtnsLabel[currentTab].color = new Color(234/255.0f,184/255.0f,93/255.0f);
		
		Viewer.BtnsSprite[_nowTab].spriteName = "9_0001_btn_orange_a";
		Viewer.BtnsButton[_nowTab].normalSprite = "9_0001_btn_orange_a";
		Viewer.BtnsLabel[_nowTab].color = Color.white;
		
		// currentTab is updated only after the old tab is hidden, because the old index is needed
		// to find it.
		currentTab = _nowTab;
		//显示新的标签
		Viewer.TabGameObj[currentTab].SetActive(true);
	}
	
	
	//初始化玩家信息
	private void initPlayerInfo(DynamicObject _info)
	{
		//玩家信息
		float _hp = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(_info,"Hp"));
		// Each value is unboxed from a named field; a maximum of 0 is passed to getBarScaleData
		// unchanged.
		float _hpMax = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(_info,"MaxHp"));
		float _physical = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(_info,"Health"));
		float _physicalMax = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(_info,"MaxHealth"));
		float _stamina = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(_info,"Stamina"));
		float _staminaMax = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(_info,"MaxStamina"));
		int _nowExp = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(_info,"Exp"));
		int _needExp = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(_info,"MaxExp"));
		int _vipLevel = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(_info,"VIP_Level"));
		
		
		
		//设置数值
		Viewer.HpText.text = _hp.ToString();
		// HP shows only the current value, while physical and stamina show "current/max".
		Viewer.PhysicalText.text = _physical.ToString() + "/" + _physicalMax.ToString();
		Viewer.StaminaText.text = _stamina.ToString() + "/" + _staminaMax.ToString();
		
		//设置进度条控制变量
		Viewer.Hp.width = UtilTools.getBarScaleData(_hp,_hpMax,180);
		
		Viewer.Physical.width = UtilTools.getBarScaleData(_physical,_physicalMax,180);
		
		Viewer.Stamina.width = UtilTools.getBarScaleData(_stamina,_staminaMax,180);
		
		//经验条长度控制
		if(_needExp == 0)
		{
			// A required experience of 0 shows "MAX" and leaves the Exp bar width as it was.
			Viewer.ExpText.text = "MAX";
		}else
		{
			Viewer.ExpText.text = _nowExp.ToString() + "/" + _needExp.ToString();
			Viewer.Exp.width = UtilTools.getBarScaleData(_nowExp,_needExp,180);
		}
		
		
		
		//VIP等级,下一级VIP的信息
		Viewer.VipLevel.text = "VIP" + _vipLevel;
		Viewer.NextVipTips.text = (string)Reflect.field(_info,"VipTip");
		
		// The next VIP level is written only below level 10; at 10 or above, NextVipLevel keeps
		// its previous text.
		if(_vipLevel < 10)
		{
			Viewer.NextVipLevel.text = "VIP" + (_vipLevel + 1);
		}
		
		//名字和等级
		Viewer.HeroIcon.spriteName = (string)Reflect.field(_info,"HeadBmp");
		
		//等级
		Viewer.HeroLevel.text = "Lv." + Reflect.field(_info,"Level");
		//名字
		Viewer.HeroName.text = Reflect.field(_info,"Color").ToString() + Reflect.field(_info,"Name").ToString();
		
	}
}
