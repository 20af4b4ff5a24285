/*
 * Holds the scene references for a tattoo box screen. It has bag, exchange and left/right
 * triggers, points and cost labels, and box name and icon sprites. It also has count buttons, two
 * turn triggers, a prize list and a result area.
 */
using UnityEngine;

public class V_TattooBox : MonoBehaviour
{
	public MVCEventTrigger TattooBagBtn;
    public MVCEventTrigger ExchangeBtn;
	public MVCEventTrigger LeftBtn;
	public MVCEventTrigger RightBtn;
	
	public UILabel IntegralText; // 积分
	public UILabel TattooTips; // X倍
	public UILabel CostText;
	
	public UISprite BoxName; // 令牌盒名字
	public UISprite BoxIcon; // 令牌盒图片
	public UISprite BoxIcon2; // 令牌盒图片2
    
	/// <summary>
	/// Buttons on the two box icon sprites, kept so the icons can act as buttons.
	/// </summary>
	public UIButton BoxIconButton;
    public UIButton BoxIcon2Button;
    
	/// <summary>
	/// NumBtn and NumText form paired arrays, one label per count button.
	/// </summary>
	public MVCEventTrigger[] NumBtn;
	public UILabel[] NumText;
	
	public MVCEventTrigger TurnTattoo;
	public MVCEventTrigger TurnTattoo2; // 单次转2次
	
	/// <summary>
	/// TattooItem is the prize entry placed under TattooList.
	/// </summary>
	public Transform TattooItem; // 奖品
	public Transform TattooList; // 奖品
	
	public Transform TattooBoxEffect;
	
	
	// 转令牌结果
	public GameObject RewardResult;
	/// <summary>
	/// Only one of these three result layouts is meant for a given draw, chosen by how many tokens
	/// came out.
	/// </summary>
	public GameObject OneReward; // 抽到1个令牌的结果
	public GameObject DoubleReward; // 抽到2个令牌的结果
	public GameObject ManyReward; // 抽到多个令牌的结果
	public UISprite RewardIcon; // 令牌盒图片
	public UILabel RewardName; // 令牌盒名字
	
	public UILabel ManyRewardTitle;
	public UILabel ManyRewardContent;
	
	public MVCEventTrigger MangRewardBtn; //点击确定 取消转令牌结果
	public MVCEventTrigger BgBtn; //点击背景 取消转令牌结果
}
