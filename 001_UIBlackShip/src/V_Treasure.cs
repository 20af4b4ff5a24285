/*
 * View holding the references for a treasure screen. It has power, diamond, money, remaining count
 * and description labels, return, try, try-ten and VIP triggers, and an initial effect.
 */
using UnityEngine;

public class V_Treasure : ViewBase
{
	public UILabel TotalPower;
	public UILabel Diamond;
	public UILabel Money;
	public UILabel RestCount;
	public UILabel Des;
	
	public MVCEventTrigger ReturnBtn;
	public MVCEventTrigger TryX10Btn;
	public MVCEventTrigger TryBtn;
	public MVCEventTrigger VIPBtn;

	public GameObject InitEffect;//初始特效

    /// <summary>
    /// Only passes through to ViewBase.Awake; keeping the base call is needed for the view's setup
    /// to run.
    /// </summary>
    public override void Awake()   
    {  
        base.Awake();  
    } 
	
}
