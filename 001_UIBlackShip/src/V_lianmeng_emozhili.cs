using UnityEngine;

//帮会恶魔之力界面
public class V_lianmeng_emozhili : MonoBehaviour {
	
	/// <summary>
	/// Triggers for every slot; read by index alongside Addition_num, Level and the sprite arrays.
	/// </summary>
	public MVCEventTrigger[] BtnClickEventx;//所有按钮点击监听
	public MVCEventTrigger ReturnBtnClickEvent;//返回按钮监听
	
	public UILabel GangName;//帮会名字
	public UILabel Fighting;//战力
	public UILabel Diamond_num;//钻石数量
	public UILabel Icon_num;//铜钱数量
	
	public MVCEventTrigger InstructionBtnClickEvent;//说明按钮事件
	public MVCEventTrigger InstructionHideBtnClickEvent;//关闭恶魔洞方法
	
	public MVCEventTrigger Contribution_list;//点击弹出贡献榜
	/// <summary>
	/// Instruction panel opened by InstructionBtnClickEvent and closed by
	/// InstructionHideBtnClickEvent.
	/// </summary>
	public UnityEngine.GameObject InstructionPanel;//出恶魔之力洞
	
	public UILabel[] Addition_num;// data
	public UILabel[] Level;// 级别
	/// <summary>
	/// Cost shown while hovering over a slot.
	/// </summary>
	public UILabel PowerLabel;//悬浮的消耗
	/// <summary>
	/// Sprites greyed for slots that are not active.
	/// </summary>
	public UISprite[] sprite;//灰阶用
	public UISprite[] btn_sprite;//灰阶用
	/// <summary>
	/// One grey helper per slot.
	/// </summary>
	public SetGrey[] SetGrey;//灰阶
	/// <summary>
	/// Glow shown on active slots.
	/// </summary>
	public UISprite[] shining_sprite;//激活发光
	
	// Use this for initialization
	public void Main () 
	{
	
	}
}
