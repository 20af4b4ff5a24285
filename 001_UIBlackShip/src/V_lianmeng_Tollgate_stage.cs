using UnityEngine;

//关卡子项
public class V_lianmeng_Tollgate_stage : MonoBehaviour {
	public MVCEventTrigger FlagGangBtnClickEvent;//旗子帮会
	public MVCEventTrigger bgGangBtnClickEvent;//背景帮会
	public UIButton bg_button;//背景按钮
	public UISprite bg;//背景图片
	public UISprite bg_name;//背景名字
	public UISprite flagIcon;//旗子图片
	public UILabel Name;//名字
	/// <summary>
	/// Difficulty labels with pass labels further down, one pair per difficulty.
	/// </summary>
	public UILabel easy;//简单
	public UILabel mengyan;//梦魇
	public UILabel ordinary;//普通
	public UILabel Lock;//锁定
	/// <summary>
	/// Income factor for this stage.
	/// </summary>
	public UILabel starValue;//收益系数
	public UILabel Finish_click;//完成进度
	public UILabel Click_flag;//帮会旗帮
	public UILabel Speed;//速度
	public UILabel people_name;//人名
	/// <summary>
	/// Greys the card when not open.
	/// </summary>
	public SetColor_Grey TurnGrey;//灰度
	public UILabel Activate_num;//激活人数
	public UILabel ordinaryPass;//普通通关
	public UILabel easyPass;//简单通关
	public UILabel mengyanPass;//梦魇通关
	
	// Use this for initialization
	public void Main () 
	{
	
	}
}
