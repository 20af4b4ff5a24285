/*
 * Shows queued messages as floating tips, starting at most one new tip every 0.4 seconds, and
 * turns server error codes into such messages. Text arrives through system_tip_show_text or
 * php_Error_code_handle and is appended to msg_list. showTips takes the oldest, builds a tip from
 * the TipsText prefab, and closes the isCanPop gate until delayShow reopens it and tries again.
 * Each tip's position tween ends in tipsFinished, which destroys the oldest live tip held in
 * tempTips.
 */
using System;
using UnityEngine;
using System.Collections;
using UnityScript.Lang;
using haxe.lang;

[Serializable]
public class CommonSystemTips : MonoBehaviour
{
	public GameObject TipsText;

	/// <summary>
	/// FIFO of texts still waiting to be shown.
	/// </summary>
	ArrayList msg_list;
	
	/// <summary>
	/// Live tip objects in creation order; all tips run the same 1.5 second tween, so they finish
	/// in this order and shift removes the one that just ended.
	/// </summary>
	UnityScript.Lang.Array tempTips;

	TweenPosition tween;
	
	/// <summary>
	/// Closed while a tip has just been started; showTips calls made meanwhile only leave their
	/// text queued.
	/// </summary>
	bool isCanPop = true;
	
	public void Start () {
		msg_list = new ArrayList ();
		tempTips = new UnityScript.Lang.Array();
		
		NotificationCenter.DefaultCenter().AddObserver(this,"php_Error_code_handle"); 
		NotificationCenter.DefaultCenter().AddObserver(this,"system_tip_show_text"); 
	}
	

	
	public void system_tip_show_text(Notification e){
		string data = (string)e.data;
		msg_list.Add(data);
		showTips();
	}
	private void showTips () { 
		if(isCanPop && msg_list.Count > 0){
			isCanPop = false;
			GameObject ins_obj = GameObject.Instantiate(TipsText) as GameObject;
			
			ins_obj.transform.parent = transform;
			ins_obj.transform.localScale = new Vector3(1,1,1);
			ins_obj.transform.localPosition = new Vector3(0,-120,-1000);
			
			UILabel label = ins_obj.GetComponent<UILabel>();
			UISprite sprite = ins_obj.GetComponentInChildren<UISprite>();
			label.text = msg_list[0] as string;
			// Background sprite is sized to the printed text plus 20 by 15 units of padding.
			sprite.SetDimensions((int)(label.printedSize.x+20),(int)(label.printedSize.y+15));
  			msg_list.RemoveAt(0);
			tempTips.push(ins_obj);
			// Tip rises from y -120 to 120 over 1.5 seconds while fading to transparent in 0.5
			// seconds after a 1 second delay.
			tween = TweenPosition.Begin(ins_obj, 1.5f, new Vector3(0,120,-1000));
			tween.SetOnFinished(new EventDelegate(tipsFinished));
			TweenAlpha tweenAlpha = TweenAlpha.Begin(ins_obj,0.5f,0);
			tweenAlpha.delay = 1;
		
			StartCoroutine(delayShow());
		}
	}
	/// <summary>
	/// Reopens the gate after 0.4 seconds and shows the next queued text; three messages posted
	/// together appear at 0, 0.4 and 0.8 seconds.
	/// </summary>
	private IEnumerator delayShow () { 
		yield return new WaitForSeconds(0.4f);
		
		isCanPop = true;
		showTips();
	}
	
	public void tipsFinished(){
		GameObject tips = tempTips.shift() as GameObject;
		GameObject.Destroy(tips); 
	}

	public void php_Error_code_handle(Notification e) {
		// Payload carries a numeric code and an isReconnect flag; code -1000 forces the flag on,
		// -9999 shows the server's own php_msg text when present, and any unlisted code falls back
		// to the generic message.
		int code = Convert.ToInt32(Reflect.field(e.data, "code"));
		bool reconnect_flag = Convert.ToBoolean(Reflect.field(e.data, "isReconnect"));

		// NGUI colour tag prefixed to the message text.
		String str = "[ffff00]";
		String e_str = String.Empty;
		switch (code) {
			case 500:   e_str = "服务器端发生错误";                     break;
			case  -1000: 
                        e_str = "未知错误,请退出重新登录后再尝试";   
                        reconnect_flag = true;
                        break;       
			case  -1001: e_str = "签名错误";                           break;
			case  -1002: e_str = "参数不正确,未传必选参数或有参数为空"; break;
			case  -1004: e_str = "指定的玩家账户未找到";                break;
			case  -1005: e_str = "指定的玩家角色未找到";                break;
			case  -1006: e_str = "账户被锁定";                        break;
			case  -1007: e_str = "角色被锁定";                        break;
			case  -1008: e_str = "设备被限制";                        break;
			case  -1009: e_str = "您的帐号已在其它地方登录,请重新登录"; break;
			case  -1010: e_str = "指定的账户已存在";                break;
			case  -1011: e_str = "指定的角色已存在";                      break;
			case  -1012: e_str = "两次输入的密码不相同";                   break;
			case  -1013: e_str = "EMAIL地址已经不存在";                   break;
			case  -1014: e_str = "EMAIL地址已经存在";                     break;
			case  -1015: e_str = "输入的密码错误";                       break;
			case  -1016: e_str = "用户名长度超过限制";                   break;
			case  -1017: e_str = "用户名已存在";                           break;
			case -1018: e_str = "用户名不存在"; break;
			case -1019: e_str = "超过最大角色数量"; break;
			case -1020: e_str = "角色名称长度限制(1-30字符)"; break;
			case -1021: e_str = "角色名称中含有非法字符"; break;
			case -1022: e_str = "用户名中含有非法字符"; break;
			case -1041: e_str = "邀请码不存在"; break;
			case -1042: e_str = "邀请码超过最大允许使用次数"; break;
			case -1043: e_str = "邀请码过期"; break;
			case -1070: e_str = "渠道或平台不存在"; break;
			case -1060: e_str = "指定的分区未找到"; break;
			case -1062: e_str = "指定的分区维护中"; break;
			case -1063: e_str = "指定的分区已关闭"; break;
			case -1031: e_str = "订单不存在"; break;
			case -1032: e_str = "订单未支付"; break;
			case -1033: e_str = "订单已支付成功，但未发钻石"; break;
			case -1034: e_str = "订单已过期"; break;
			case -1035: e_str = "订单已取消"; break;
			case -1036: e_str = "订单获取失败"; break;
			case -1037: e_str = "收据验证错误"; break;
			case -1038: e_str = "重复的订单"; break;
			case -1039: e_str = "订单信息丢失"; break;
			case -1050: e_str = "获取Token失败"; break;
			case -1051: e_str = "读取用户信息失败"; break;
			case -1052: e_str = "平台账户已退出"; break;
			case -1053: e_str = "输入的两次密码不一致"; break;
			case -1054: e_str = "绑定号码已经存在"; break;
			case -1055: e_str = "绑定的号码格式错误,请输入正确的格式"; break;
			case -1056: e_str = "邮箱格式不正确"; break;
			case -1057: e_str = "验证码错误"; break;
			case -1058: e_str = "验证码过期"; break;
			case -1059: e_str = "邮箱未绑定"; break;
			case -9999:
				var msg = Reflect.field(e.data, "php_msg");
				if (msg != null) {
					e_str = Std.@string(msg);
				} else {
					e_str = "未知错误,请退出重新登录后再尝试";
				}
				break;
			default:
				e_str = "未知错误,请退出重新登录后再尝试";
				break;
		}
		str += e_str;
		msg_list.Add(str);
		showTips();

		// When a reconnect is needed, the same text with a re-enter suffix is posted as a dialog
		// request with LogOut set.
		if(reconnect_flag == true) {
			var rco = new DynamicObject();
			e_str += ",请重新进入游戏!";
			if (reconnect_flag == true) {
				Reflect.setField(rco, "LogOut", true);
			}
			Reflect.setField(rco, "Title", e_str);
			Reflect.setField(rco, "BtnText", "确定");
			NotificationCenter.DefaultCenter().PostNotification(this, "reconnect_server_show_tip_by_text", rco);
		}
		
	}
	
	public void Main () {
	
	}

}
