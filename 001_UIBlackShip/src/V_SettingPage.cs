/*
 * Holds the scene references for a settings page. It has tab buttons with their pages, a player
 * summary with VIP, experience, HP, physical and stamina bars, and server, volume and
 * serial-number controls. It also has a question section that switches between submitting and
 * checking.
 */
using UnityEngine;

public class V_SettingPage : MonoBehaviour
{
	public MVCEventTrigger CloseBtn;
	/// <summary>
	/// Btns, BtnsSprite, BtnsButton and BtnsLabel each hold one part per button; nothing here ties
	/// their lengths together, so code that indexes them together needs matching sizes set in the
	/// scene.
	/// </summary>
	public MVCEventTrigger[] Btns;
    public UISprite[] BtnsSprite;
	public UIButton[] BtnsButton;
    public UILabel[] BtnsLabel;
	
	/// <summary>
	/// One GameObject per tab page, shown or hidden alongside the tab buttons above.
	/// </summary>
	public GameObject[] TabGameObj;

	public UISprite HeroIcon;  // 玩家头像      
    public UISprite HeroIconBg;   // 头像背景       
	public UISprite HeroBorder;  // 头像边框
	public UILabel HeroLevel;    // 玩家等级       
	public UILabel HeroName;    // 玩家名字       
	public UILabel VipLevel; // 玩家VIP等级     
	public UILabel NextVipLevel; // 下一个vip等级    
	public UILabel NextVipTips; // VIP提示

	public MVCEventTrigger RechargeBtn;
	public MVCEventTrigger VipBtn;

	//经验加载
	public UILabel ExpText;
	/// <summary>
	/// Each bar below is a sprite paired with a text label, for experience, HP, physical and
	/// stamina values.
	/// </summary>
	public UISprite Exp;
	public UILabel HpText;
	public UISprite Hp;
    public UILabel PhysicalText;
	public UISprite Physical;
    public UILabel StaminaText;
	public UISprite Stamina;

	public ServerListInit ServerList;  
	public UISlider SoundVolumn; // 音量滑块
	public UIInput SequenceNum; // 序列号
	public MVCEventTrigger ExchangeBtn;

	/// <summary>
	/// The two question objects are the bodies behind SubmitTabBtn and CheckTabBtn, whose sprites
	/// and labels follow.
	/// </summary>
	public GameObject SubmitQuestionObj;
	public GameObject CheckQuestionObj;

	public MVCEventTrigger SubmitBtn;
    public MVCEventTrigger SubmitTabBtn;
	public MVCEventTrigger CheckTabBtn;
    public UISprite SubmitTabSprite;
	public UILabel SubmitTabLabel;
	public UISprite CheckTabSprite;
	public UILabel CheckTabLabel;


	/// <summary>
	/// Question type buttons, sprites and labels are separate arrays of matching purpose, one entry
	/// per type.
	/// </summary>
	public MVCEventTrigger[] QuestionTypeBtn;
	public UISprite[] QuestionTypeSprite;
	public UILabel[] QuestionTypeLabel;
	public UIInput QuestionContent; // 输入框

	/// <summary>
	/// QuestionItem is the entry placed under QuestionList when the list is filled.
	/// </summary>
	public Transform QuestionList;
	public Transform QuestionItem;
	
}
