using UnityEngine;

//帮会镜像界面
public class V_lianmeng_jingxiang : MonoBehaviour {
	
	/// <summary>
	/// Triggers for every button on the mirror page.
	/// </summary>
	public MVCEventTrigger[] BtnClickEventx;//所有按钮点击监听
	public MVCEventTrigger ReturnBtnClickEvent;//返回按钮监听
	
	public MVCEventTrigger InstructionBtnClickEvent;//介绍点击监听
	public MVCEventTrigger InstructionHideBtnClickEvent;//介绍关闭监听
	public MVCEventTrigger Help_list;//协助名单
	//我的镜像
	public MVCEventTrigger FreeBtn;	//镜花水月
	public MVCEventTrigger ChallengeBtn;//化敌为镜
	public UILabel Difficulty_Label;//难度等级
	public UILabel Reward_Label;//奖励
	/// <summary>
	/// Diamond cost of the challenge.
	/// </summary>
	public UILabel Quality_Label;//消耗钻石
	public UILabel Cooling_time_label;//冷却时间
	public UILabel ongoing_Label;//进行中
	public UILabel Combat_bonus_Label;//战斗加成
	/// <summary>
	/// Button texts for the three rows.
	/// </summary>
	public UILabel label1;//第一行 按钮
	public UILabel label2;//第二行 按钮
	public UILabel label3;//第三行 按钮
	
	//镜像战报
	public UnityEngine.Transform Item;
	/// <summary>
	/// Battle report rows are cloned from Item under ScrollView.
	/// </summary>
	public UnityEngine.Transform ScrollView;
	public UILabel ongoing_Label2;
	
	//镜像队列
	public UISprite Sprite;
	/// <summary>
	/// Owner of the mirror queue.
	/// </summary>
	public UISprite PlayerOvSprite;
	public UILabel playerOv_name;
	public UILabel playerOv_fighting_Label;
	/// <summary>
	/// How much the bonus goes up.
	/// </summary>
	public UILabel Add; //加成上涨多少
	
	/// <summary>
	/// Queue arrays are matched by index, one entry per queued player.
	/// </summary>
	public UISprite[] PlayerSprite;
	public UILabel[] player_name;
	public UILabel[] player_fighting_Label;
	public MVCEventTrigger[] btn_Refuse;
	public MVCEventTrigger[] btn_set_grey;
	public UILabel[] label_color;
	public UISprite[] sprite;
	/// <summary>
	/// Greys the set button when it cannot be used.
	/// </summary>
	public SetGrey set_button_grey;
	
	//说明界面
	public UnityEngine.GameObject Instruction; //说明
	/// <summary>
	/// State_ing and State_over are swapped as the mirror moves from ongoing to done.
	/// </summary>
	public UnityEngine.GameObject State_ing;//状态-进行中
	public UnityEngine.GameObject State_over;//状态-完成 
	
	// Use this for initialization
	public void Main () 
	{
	
	}
}
